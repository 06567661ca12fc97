/*
 * Picks, checks and edits scan lists and fixed and flex channel entries inside a DeviceSettings
 * model passed to each call. Each method searches one of the accessors NsScanLists, NsChannels,
 * CsFixedChannelLists or CsFlexChannelLists from the start, calling it again on each step, and
 * writes edits back into the list it returns. The free-id and free-number finders return the
 * lowest unused value in a fixed range, and fall back to 0 when the whole range is taken. Sentinel
 * values mark special cases: 0xFF stands for a channel with no scan id, and 0xFFFF, 0xFFFE and
 * 0xFFFD are the keys of special rows at the head of pick lists. Fixed channels tie frequency to
 * channel number in steps of 12500 above a base: ApplyFrequencies derives frequencies from
 * numbers, and RecalculateChannelNumbers derives numbers from frequencies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TD930DT_Model;
using BFDX_Common;
using System.Windows.Forms;

/// <summary>
/// @brief 扫描与漫游信道类。
/// </summary>
public sealed class ChannelPlanner
{
    #region 字段

    private readonly CodeplugHelpers _feature = new CodeplugHelpers();

    #endregion

    #region 方法

    #region 获取（检查）
    /// <summary>
    /// @brief 获取下一个可用的扫描ID。
    /// </summary>
    /// <param name="dbtFile"></param>
    /// <returns>扫描ID。</returns>
    public byte FindFreeScanId(DeviceSettings dbtFile)
    {
        // Stays 0 unless a free value is found, so a model whose ids fill the whole range also
        // gets 0 back.
        byte validScanId = (byte)0;
        bool bContain = false;

        // Tries candidate ids from 0 upward and returns the first one that no scan list uses; for
        // example, with ids {0, 1, 3} taken the result is 2.
        for (int index = 0; index < ProtocolLimits.MaxNameLength; index++)
        {
            bContain = false;
            foreach (NS_DBT_SCAN_LIST aScanList in dbtFile.NsScanLists())
            {
                if (aScanList.ucScanId == index)
                {
                    bContain = true;
                    break;
                }
            }
            //如果不包含这个扫描ID则表明扫描ID号是可用的。
            if (!bContain)
            {
                validScanId = (byte)index;
                break;
            }
        }

        return validScanId;
    }

    /// <summary>
    /// 获取新创建的扫描ID名称。
    /// </summary>
    /// <param name="dbtFile">数据库文件。</param>
    /// <returns></returns>
    public string NextScanName(DeviceSettings dbtFile)
    {
        // The name is the localized base followed by a 1-based counter, and the first counter
        // value that gives an unused name wins.
        string scanBasicName = CodeplugHelpers.LocalizedStrings["SCAN_LIST"];
        string newScanName = string.Empty;

        for (int index = 0; index < ProtocolLimits.MaxNameLength; index++)
        {
            newScanName = scanBasicName + (index + 1).ToString();
            // Passing 0xFF as the excluded id means only a list whose id is 0xFF is left out of
            // the comparison.
            if (!ScanNameConflicts(newScanName, 0xFF, dbtFile))
            {
                break;
            }
        }

        // If every tried name clashes, the last candidate is returned anyway; for example, with
        // base+"1" and base+"2" taken, base+"3" is returned.
        return newScanName;
    }

    /// <summary>
    /// 检查扫描列表名是否唯一（一个数据库只准有一个同名的扫描列表）。
    /// </summary>
    /// <param name="scanName">扫描名。</param>
    /// <param name="specialId">特别编辑的ID，该ID的名字檢查将不进行。</param>
    /// <param name="dbtFile">数据库文件。</param>
    /// <returns>是否存在同名的扫描列表。</returns>
    public bool ScanNameConflicts(string scanName, byte specialId, DeviceSettings dbtFile)
    {
        // Pass the id of the list being renamed as specialId, so that its current name does not
        // count against itself.
        bool isNameExist = false;

        foreach (NS_DBT_SCAN_LIST aScanList in dbtFile.NsScanLists())
        {
            // Uses string ==, which is an exact, case-sensitive comparison; only the first clash
            // is needed, so the loop stops there.
            if (aScanList.strScanName == scanName && aScanList.ucScanId != specialId)
            {
                isNameExist = true;
                break;
            }
        }

        return isNameExist;
    }

    /// <summary>
    /// 检查漫游组ID和信道类型组合后是否已经存在。
    /// </summary>
    /// <param name="fixedCHNum">固定信道号。</param>
    /// <param name="fixCHId">漫游组ID。</param>
    /// <param name="chType">信道类型。</param>
    /// <param name="fileModel">数据库文件模型。</param>
    /// <returns>是否已经存在。</returns>
    public bool ChannelConflicts(ushort fixedCHNum, ushort fixCHId, DeviceSettings fileModel, DeviceProgrammingIds.ChannelKind chType)
    {
        bool isExistWithType = false;
        // Any kind other than Fixed is checked against the flex list. In each branch, an entry
        // with the same channel number but a different entry id counts as a clash, so the entry
        // being edited can keep its own number.
        if (chType == DeviceProgrammingIds.ChannelKind.Fixed)
        {
            foreach (CS_DBT_FIXED_CH_LIST eachList in fileModel.CsFixedChannelLists())
            {
                if (eachList.ucCHNum == fixedCHNum && eachList.ucFixCHID != fixCHId)
                {
                    isExistWithType = true;
                    break;
                }
            }
        }
        else
        {
            foreach (CS_DBT_FLEX_CH_LIST eachList in fileModel.CsFlexChannelLists())
            {
                if (eachList.ucCHNum == fixedCHNum && eachList.ucFlexCHID != fixCHId)
                {
                    isExistWithType = true;
                    break;
                }
            }
        }

        return isExistWithType;
    }
    #endregion

    #region ListItem 获取
    /// <summary>
    /// 获取某一扫描组下的较多信道列表。
    /// 被选择信道中剔除特殊信道。
    /// </summary>
    /// <param name="nsDbtScanList">扫描组。</param>
    /// <param name="chList">已经创建的信道列表。</param>
    /// <returns>列表。</returns>
    public IList<ListItem> BuildChannelItems(NS_DBT_SCAN_LIST nsDbtScanList, IList<NS_DBT_CHANNEL> chList)
    {
        // The result holds the channels that the scan list does not already contain, which are the
        // candidates a user can add.
        IList<ListItem> moreItems = new List<ListItem>();
        ListItem item = null;
        bool bContain = false;

        // Reassigning the parameter to a new sorted copy leaves the caller's list order untouched.
        // OrderBy is stable, so channels of equal type keep their relative order.
        chList = chList.OrderBy(c => c.ucChType).ToList();
        foreach (NS_DBT_CHANNEL aCh in chList)
        {
            bContain = false;
            // Channels with id 0xFFFF are never offered.
            if (aCh.usChId != 0xFFFF)
            {
                foreach (ushort chId in nsDbtScanList.usnChArray)
                {
                    if (aCh.usChId == chId)
                    {
                        bContain = true;
                        break;
                    }
                }
                //如果不包括，需要添加。   
                if (!bContain)
                {
                    // The item key is the channel id in decimal text (for example "12"), and its
                    // text is the channel's stored name.
                    item = new ListItem(aCh.usChId.ToString(), aCh.strName);                        
                    moreItems.Add(item);
                }
            }          
        }

        return moreItems;
    }

    /// <summary>
    /// 获取某一扫描信道列表下的信道列表。
    /// </summary>
    /// <param name="nsDbtScanList">扫描组。</param>
    /// <param name="dbtType">创建的扫描组类型。</param>
    /// <param name="chList">信道列表。</param>
    /// <param name="defaultCHID">默认信道ID,0xfffe代表没有默认信道。</param>
    /// <returns>列表。</returns>
    public IList<ListItem> BuildScanChannelItems(NS_DBT_SCAN_LIST nsDbtScanList, DeviceProgrammingIds.ChannelListKind dbtType, IList<NS_DBT_CHANNEL> chList, ushort defaultCHID)
    {
        // Rows are built in this order: sentinel rows first, then real channels. Each key is the
        // decimal text of an id, for example "65535" for 0xFFFF.
        ListItem item = null;
        IList<ListItem> items = new List<ListItem>();
        item = null;

        // Only the two scan kinds get the 0xFFFF special-channel row.
        if (dbtType == DeviceProgrammingIds.ChannelListKind.FIXED_SCAN || dbtType == DeviceProgrammingIds.ChannelListKind.FLEX_SCAN)
        {
            ushort chId = 0xFFFF;
            item = new ListItem(chId.ToString(), CodeplugHelpers.LocalizedStrings["SPECIAL_CHANNEL"]);
            items.Add(item);
        }

        // A defaultCHID of 0xFFFE means there is no default. Any other value adds a default row
        // keyed 0xFFFE rather than by the default's own id.
        if (defaultCHID != 0xFFFE)
        {
            ushort chId = 0xFFFE;
            item = new ListItem(chId.ToString(), CodeplugHelpers.LocalizedStrings["DEFALUT_CHANNEL"]);
            items.Add(item);
        }

        // Only roam lists get the 0xFFFD inquire-channel row.
        if (dbtType == DeviceProgrammingIds.ChannelListKind.ROAM_LIST)
        {
            ushort chId = 0xFFFD;
            item = new ListItem(chId.ToString(), CodeplugHelpers.LocalizedStrings["INQUIRE_CHANNEL"]);
            items.Add(item);
        }

        string name = string.Empty;
        // Non-roam lists show the slots of the scan array, while roam lists ignore the array and
        // show every channel.
        if (dbtType != DeviceProgrammingIds.ChannelListKind.ROAM_LIST)
        {
            for (int index = 0; index < nsDbtScanList.usnChArray.Length; index++)
            {
                // Slots holding 0xFFFF or 0xFFFE, and the default channel (already shown as its
                // own row), are skipped.
                if (nsDbtScanList.usnChArray[index] != 0xFFFF && 
                    nsDbtScanList.usnChArray[index] != 0xFFFE && nsDbtScanList.usnChArray[index] != defaultCHID)
                {
                    name = GetChNameByChId(nsDbtScanList.usnChArray[index], chList);
                    if (name != string.Empty)
                    {
                        item = new ListItem(nsDbtScanList.usnChArray[index].ToString(), name);
                        items.Add(item);
                    }
                    else
                    {
                        // This changes the scan list's own array: a slot whose id matches no
                        // channel in chList is reset to 0xFFFF, so building the list also drops
                        // dangling references.
                        nsDbtScanList.usnChArray[index] = 0xFFFF;
                    }
                }
            }
        }
        else
        {
            // Every channel except those with id 0xFFFF is listed, in chList order.
            foreach (NS_DBT_CHANNEL aCh in chList)
            {
                if (aCh.usChId != 0xFFFF)
                {
                    item = new ListItem(aCh.usChId.ToString(), aCh.strName);
                    items.Add(item);
                }
            }
        }

        return items;
    }


    /// <summary>
    /// 获取扫描ID在数据库里的编辑名字。
    /// </summary>
    /// <param name="chId">扫描ID。</param>
    /// <param name="chList">信道列表。</param>
    /// <returns>编辑名字。</returns>
    private string GetChNameByChId(ushort chId, IList<NS_DBT_CHANNEL> chList)
    {
        // Returns the name of the first channel with a matching id. string.Empty is returned when
        // no channel matches, and callers treat that as "not found".
        string chName = string.Empty;
        foreach (NS_DBT_CHANNEL aCh in chList)
        {
            if (aCh.usChId == chId)
            {
                chName = aCh.strName;
                break;
            }
        }

        return chName;
    }
    #endregion

    #region 删除操作
    /// <summary>
    /// 删除ID为nID的扫描。
    /// </summary>
    /// <param name="scanId">扫描ID。</param>
    /// <param name="dbtSystem">模型对象。</param>
    public void RemoveScanReferences(byte scanId, DeviceSettings dbtSystem)
    {
        // Removes only the first scan list with this id, then clears the channels that refer to
        // it.
        for (int scanIndex = 0; scanIndex < dbtSystem.NsScanLists().Count; scanIndex++)
        {
            if (scanId == dbtSystem.NsScanLists()[scanIndex].ucScanId)
            {
                dbtSystem.NsScanLists().RemoveAt(scanIndex);
                break;
            }
        }

        //所有无效的信道设为扫描ID无效。
        for (int index = 0; index < dbtSystem.NsChannels().Count; index++)
        {
            NS_DBT_CHANNEL tempCH = dbtSystem.NsChannels()[index];
            // For type-0 channels, the reference is cleared only when ucIsScanOrRoam is 0. For
            // other types, a matching ucScanOrRoamId is cleared whatever the flag says. Cleared
            // references become 0xFF, the no-scan value.
            if (tempCH.ucChType == 0)
            {
                if (tempCH.ucIsScanOrRoam == 0 && tempCH.ucScanOrRoamId == scanId)
                {
                    tempCH.ucIsScanOrRoam = 0;
                    tempCH.ucScanOrRoamId = 0xFF;
                }
            }
            else
            {
                if (tempCH.ucScanOrRoamId == scanId)
                {
                    tempCH.ucScanOrRoamId = 0xFF;
                }
            }

            // The modified copy is stored back at the same index so the change is kept in the list
            // even if NS_DBT_CHANNEL is a value type.
            dbtSystem.NsChannels()[index] = tempCH;
        }

    }

    /// <summary>
    /// 获取扫描组。
    /// </summary>
    /// <param name="scanId">扫描ID。</param>
    /// <param name="dbtSystem">数据库系统。</param>
    /// <returns> </returns>
    public NS_DBT_SCAN_LIST FindScanById(byte scanId, DeviceSettings dbtSystem)
    {
        // Returns the first scan list with a matching id, or null when there is none.
        NS_DBT_SCAN_LIST scanList = null;
        for (int scanIndex = 0; scanIndex < dbtSystem.NsScanLists().Count; scanIndex++)
        {
            if (scanId == dbtSystem.NsScanLists()[scanIndex].ucScanId)
            {
                scanList = dbtSystem.NsScanLists()[scanIndex];
                break;
            }
        }

        return scanList;
    }

    #endregion

    #region 信道号操作

    /// <summary>
    /// 获取下一个可用的信道号。
    /// </summary>
    /// <param name="dbtFile"></param>
    /// <param name="dbtFlag">信道类型。</param>
    /// <returns>信道号。</returns>
    public ushort FindFreeChannelNumber(DeviceSettings dbtFile, DeviceProgrammingIds.ChannelKind dbtFlag)
    {
        // Channel numbers start at 1, so a result of 0 means no free number was found in the
        // range.
        ushort validChNum = 0;
        bool bContain = false;

        if (dbtFlag == DeviceProgrammingIds.ChannelKind.Fixed)
        {
            // Fixed numbers are tried from 1 through ProtocolLimits.MaxRecordBytes inclusive; with
            // numbers {1, 2, 4} used, the result is 3.
            for (int index = 1; index <= ProtocolLimits.MaxRecordBytes; index++)
            {
                bContain = false;
                foreach (CS_DBT_FIXED_CH_LIST aFixedList in dbtFile.CsFixedChannelLists())
                {
                    if (aFixedList.ucCHNum == index)
                    {
                        bContain = true;
                        break;
                    }
                }

                if (!bContain)
                {
                    validChNum = (ushort)index;
                    break;
                }
            }
        }
        else
        {
            // Flex numbers are tried from 1 up to ProtocolLimits.MaxRecordBytes, excluding that
            // bound itself.
            for (int index = 1; index < ProtocolLimits.MaxRecordBytes; index++)
            {
                bContain = false;
                foreach (CS_DBT_FLEX_CH_LIST aFlexList in dbtFile.CsFlexChannelLists())
                {
                    if (aFlexList.ucCHNum == index)
                    {
                        bContain = true;
                        break;
                    }
                }

                if (!bContain)
                {
                    validChNum = (ushort)index;
                    break;
                }
            }
        }


        return validChNum;
    }

    /// <summary>
    /// 获取下一个可用的固定信道ID。
    /// </summary>
    /// <param name="dbtFile"></param>
    /// <returns>固定信道ID。</returns>
    public ushort FindFreeFixedId(DeviceSettings dbtFile)
    {
        ushort validChId = 0;
        bool bContain = false;

        // Fixed entry ids are tried from 0 up to ProtocolLimits.MaxPayloadBytes, excluding that
        // bound. Because 0 is also the fallback, a return of 0 alone does not show whether the
        // range was full.
        for (int index = 0; index < ProtocolLimits.MaxPayloadBytes; index++)
        {
            bContain = false;
            foreach (CS_DBT_FIXED_CH_LIST aList in dbtFile.CsFixedChannelLists())
            {
                if (aList.ucFixCHID == index)
                {
                    bContain = true;
                    break;
                }
            }
            //如果不包含这个ID则表明ID号是可用的。
            if (!bContain)
            {
                validChId = (ushort)index;
                break;
            }
        }

        return validChId;
    }

    /// <summary>
    /// 获取下一个可用的漫游信道ID。
    /// </summary>
    /// <param name="dbtFile"></param>
    /// <returns>漫游信道ID。</returns>
    public ushort FindFreeFlexId(DeviceSettings dbtFile)
    {
        ushort validChId = 0;
        bool bContain = false;

        // Flex entry ids are tried from 0 up to ProtocolLimits.MaxItems, excluding that bound,
        // with the same fallback of 0.
        for (int index = 0; index < ProtocolLimits.MaxItems; index++)
        {
            bContain = false;
            foreach (CS_DBT_FLEX_CH_LIST aList in dbtFile.CsFlexChannelLists())
            {
                if (aList.ucFlexCHID == index)
                {
                    bContain = true;
                    break;
                }
            }
            //如果不包含这个ID则表明ID号是可用的。
            if (!bContain)
            {
                validChId = (ushort)index;
                break;
            }
        }

        return validChId;
    }

    /// <summary>
    /// 获取一个固定信道。
    /// </summary>
    /// <param name="chId">固定信道ID。</param>
    /// <param name="dbtSystem">数据库系统。</param>
    /// <returns>是否返回，如果null表示未找到。</returns>
    public CS_DBT_FIXED_CH_LIST FindFixedChannel(ushort chId, DeviceSettings dbtSystem)
    {
        // Returns the first fixed entry with a matching id, or null; the flex version below works
        // the same way on ucFlexCHID.
        CS_DBT_FIXED_CH_LIST list = null;
        for (int chIndex = 0; chIndex < dbtSystem.CsFixedChannelLists().Count; chIndex++)
        {
            if (dbtSystem.CsFixedChannelLists()[chIndex].ucFixCHID == chId)
            {
                list = dbtSystem.CsFixedChannelLists()[chIndex];
                break;
            }
        }

        return list;
    }

    /// <summary>
    ///  获取一个漫游信道。
    /// </summary>
    /// <param name="chId">漫游信道ID。</param>
    /// <param name="dbtSystem">数据库系统。</param>
    /// <returns>是否返回，如果null表示未找到。</returns>
    public CS_DBT_FLEX_CH_LIST FindFlexChannel(ushort chId, DeviceSettings dbtSystem)
    {
        CS_DBT_FLEX_CH_LIST list = null;
        for (int chIndex = 0; chIndex < dbtSystem.CsFlexChannelLists().Count; chIndex++)
        {
            if (dbtSystem.CsFlexChannelLists()[chIndex].ucFlexCHID == chId)
            {
                list = dbtSystem.CsFlexChannelLists()[chIndex];
                break;
            }
        }

        return list;
    }

    /// <summary>
    /// 删除一个固定信道。
    /// </summary>
    /// <param name="chId">固定信道ID。</param>
    /// <param name="dbtSystem">数据库系统。</param>
    public void RemoveFixedChannel(ushort chId, DeviceSettings dbtSystem)
    {
        // Removes at most one entry, the first match, and does nothing when no id matches;
        // RemoveFlexChannel does the same for flex entries.
        for (int chIndex = 0; chIndex < dbtSystem.CsFixedChannelLists().Count; chIndex++)
        {
            if (dbtSystem.CsFixedChannelLists()[chIndex].ucFixCHID == chId)
            {
                dbtSystem.CsFixedChannelLists().RemoveAt(chIndex);
                return;
            }
        } 
    }

    /// <summary>
    ///  删除一个漫游信道。
    /// </summary>
    /// <param name="chId">漫游信道ID。</param>
    /// <param name="dbtSystem">数据库系统。</param>
    public void RemoveFlexChannel(ushort chId, DeviceSettings dbtSystem)
    {
        for (int chIndex = 0; chIndex < dbtSystem.CsFlexChannelLists().Count; chIndex++)
        {
            if (dbtSystem.CsFlexChannelLists()[chIndex].ucFlexCHID == chId)
            {
                dbtSystem.CsFlexChannelLists().RemoveAt(chIndex);
                return;
            }
        }
    }

    /// <summary>
    /// 修改固定信道收、发频率。
    /// </summary>
    /// <param name="revFre">接收频率。</param>
    /// <param name="sndFre">发送频率。</param>
    /// <param name="dbtSystem">模型对象。</param>
    public void ApplyFrequencies(uint revFre, uint sndFre, DeviceSettings dbtSystem)
    {
        // Each fixed channel's frequencies are rebuilt from its channel number, so numbers must
        // already be correct before this call.
        int fixIndex = 0;
        while (fixIndex < dbtSystem.CsFixedChannelLists().Count)
        {
            CS_DBT_FIXED_CH_LIST fixCh = dbtSystem.CsFixedChannelLists()[fixIndex];

            // Channel n sits (n-1) steps of 12500 above the base. For example, base 400000000 with
            // channel 3 gives 400025000. Channel 0 would give base minus 12500, computed in int
            // and then cast to uint.
            fixCh.ucRevFre = (uint)(revFre + 12500 * (fixCh.ucCHNum - 1));
            fixCh.ucSendFre = (uint)(sndFre + 12500 * (fixCh.ucCHNum - 1));

            dbtSystem.CsFixedChannelLists()[fixIndex] = fixCh;
            fixIndex++;
        }
    }

    /// <summary>
    /// 修改固定信道的信道号由频率（两种频率都改）。
    /// </summary>
    /// <param name="dbtSystem">模型对象。</param>
    public void RecalculateChannelNumbers(DeviceSettings dbtSystem)
    {
        // This is the reverse of ApplyFrequencies: it takes each fixed channel's receive frequency
        // and turns it back into a channel number measured from CsScan's receive base.
        int index = 0;
        while (index < dbtSystem.CsFixedChannelLists().Count)
        {
            CS_DBT_FIXED_CH_LIST fixCh = dbtSystem.CsFixedChannelLists()[index];

            // The subtraction is done in uint, then cast to int, so a frequency below the base
            // gives a negative delta.
            int deltaFre = (int)(fixCh.ucRevFre - dbtSystem.CsScan().ucRevBasicFre);
            int lesFre = deltaFre%12500;
            // Integer division truncates toward zero. For example, base 400000000 and receive
            // frequency 400030000 give delta 30000, quotient 2 and remainder 5000.
            int largeFre = deltaFre/12500;

            // Only the low 8 bits of quotient+1 are kept; the example above gives channel 3.
            fixCh.ucCHNum = (byte)(largeFre + 1);

            //如果不为0，表示不是12.5的倍数。
            if (lesFre != 0)
            {
                // When the frequency is off the 12500 grid, both frequencies are snapped to the
                // channel's grid point from their own bases; in the example, receive becomes
                // 400025000. On-grid channels keep their send frequency unchanged.
                fixCh.ucRevFre = (uint)(dbtSystem.CsScan().ucRevBasicFre + 12500 * (fixCh.ucCHNum - 1));
                fixCh.ucSendFre = (uint)(dbtSystem.CsScan().ucSendBasicFre + 12500 * (fixCh.ucCHNum - 1));
            }
            // The copy is written back to the same slot, just as ApplyFrequencies does.
            dbtSystem.CsFixedChannelLists()[index] = fixCh;

            index++;
        }            
    }

    #endregion

    #region 修改操作
    /// <summary>
    /// 修改漫游组的信道对。
    /// </summary>
    /// <param name="form">指定窗体。</param>
    /// <param name="fileModel">DBT文件对象。</param>
    /// <param name="fromList">来自草稿列表。</param>
    /// <param name="toList">保存到的列表。</param>
    public void ReplaceFlexChannel(Form form, DeviceSettings fileModel, CS_DBT_FLEX_CH_LIST fromList, CS_DBT_FLEX_CH_LIST toList)
    {
        for (int forIndex = 0; forIndex < fileModel.CsFlexChannelLists().Count; forIndex++)
        {
            CS_DBT_FLEX_CH_LIST nsScanList = fileModel.CsFlexChannelLists()[forIndex];
            // The match uses fromList's flex id, and toList replaces the whole slot. toList may
            // carry a different id, and if no entry matches, nothing changes.
            if (nsScanList.ucFlexCHID == fromList.ucFlexCHID)
            {
                fileModel.CsFlexChannelLists()[forIndex] = toList;
                break;
            }
            continue;
        }
    }

    /// <summary>
    /// 修改固定信道的信道对。
    /// </summary>
    /// <param name="form">指定窗体。</param>
    /// <param name="fileModel">DBT文件对象。</param>
    /// <param name="fromList">来自草稿列表。</param>
    /// <param name="toList">保存到的列表。</param>
    public void ReplaceFixedChannel(Form form, DeviceSettings fileModel, CS_DBT_FIXED_CH_LIST fromList, CS_DBT_FIXED_CH_LIST toList)
    {
        for (int forIndex = 0; forIndex < fileModel.CsFixedChannelLists().Count; forIndex++)
        {
            CS_DBT_FIXED_CH_LIST nsScanList = fileModel.CsFixedChannelLists()[forIndex];
            // Same replacement as the flex version, matched on ucFixCHID; only the first match is
            // replaced.
            if (nsScanList.ucFixCHID == fromList.ucFixCHID)
            {
                fileModel.CsFixedChannelLists()[forIndex] = toList;
                break;
            }
            continue;
        }
    }

    #endregion

    #endregion
}
