/*
 * Builds the key/display option lists that channel editing screens bind to, and maintains channels
 * inside a DeviceSettings model. It finds free channel ids and unique names, clones and retypes
 * channels, replaces a channel inside a zone, and deletes a channel while repointing alarms, scan
 * lists and preset channels that referred to it. Id and name checks consult both
 * settings.NsChannels() and the static CodeplugHelpers.ChannelList, so a value counts as used if
 * it appears in either. Most lists start with a "none" entry whose key is a sentinel (255 for byte
 * ids, 65535 for ushort ids), and records carrying that sentinel are skipped. Edited records are
 * assigned back into their list slot by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TD930DT_Model;
using BFDX_Common;

/// <summary>
/// 信道参数选项及信道维护业务类。
/// </summary>
public sealed partial class ChannelOptionsProvider
{
    #region 类全局变量

    /// <summary>
    /// Step values for BuildFrequencyItems, which reads from element 1 onward, so element 0 never
    /// appears in the list. The array must hold values before that method runs.
    /// </summary>
    private static double[] frequencySteps;                                 //频率步进表
    /// <summary>
    /// Shared helper instances created once per provider; none of them is replaced after
    /// construction.
    /// </summary>
    private CodeplugHelpers helpers = new CodeplugHelpers();                //公共方法类
    private ContactManager2 contactManager = new ContactManager2();         //联系人业务类
    private AlarmRuleChecker alarmRuleChecker = new AlarmRuleChecker();     //告警业务类

    //亚音代码与显示文字的对照表
    private static readonly int[,] SubtoneTable =
    {
        { 23, 1686898081 }, { 25, 1686898107 }, { 26, 1686898061 }, { 31, 1686898055 },
        { 32, 1686898073 }, { 43, 1686898067 }, { 47, 1686897765 }, { 51, 1686897791 },
        { 54, 1686897777 }, { 65, 1686897739 }, { 71, 1686897757 }, { 72, 1686897751 },
        { 73, 1686897705 }, { 74, 1686897699 }, { 114, 1686897717 }, { 115, 1686897679 },
        { 116, 1686897665 }, { 125, 1686897691 }, { 131, 1686897901 }, { 132, 1686897895 },
        { 134, 1686897913 }, { 143, 1686897907 }, { 152, 1686897861 }, { 155, 1686897887 },
        { 156, 1686897873 }, { 162, 1686897835 }, { 165, 1686897853 }, { 172, 1686897847 },
        { 174, 1686897801 }, { 205, 1686897795 }, { 223, 1686897813 }, { 226, 1686898543 },
        { 243, 1686898529 }, { 244, 1686898555 }, { 245, 1686898509 }, { 251, 1686898503 },
        { 261, 1686898521 }, { 263, 1686898515 }, { 265, 1686898469 }, { 271, 1686898495 },
        { 306, 1686898481 }, { 311, 1686898443 }, { 315, 1686898461 }, { 331, 1686898455 },
        { 343, 1686898665 }, { 346, 1686898659 }, { 351, 1686898677 }, { 364, 1686898639 },
        { 365, 1686898625 }, { 371, 1686898651 }, { 411, 1686898605 }, { 412, 1686898599 },
        { 413, 1686898617 }, { 423, 1686898611 }, { 431, 1686898565 }, { 432, 1686898591 },
        { 445, 1686898577 }, { 464, 1686898283 }, { 465, 1686898301 }, { 466, 1686898295 },
        { 503, 1686898249 }, { 506, 1686898243 }, { 516, 1686898261 }, { 532, 1686898223 },
        { 546, 1686898209 }, { 565, 1686898235 }, { 606, 1686898189 }, { 612, 1686898183 },
        { 624, 1686898201 }, { 627, 1686898195 }, { 631, 1686898405 }, { 632, 1686898431 },
        { 654, 1686898417 }, { 662, 1686898379 }, { 664, 1686898397 }, { 703, 1686898391 },
        { 712, 1686898345 }, { 723, 1686898339 }, { 731, 1686898357 }, { 732, 1686898319 },
        { 734, 1686898305 }, { 743, 1686898331 }, { 754, 1686903149 }
    };

    #endregion

    #region 构造函数

    /// <summary>
    /// Nothing to set up here; the instance fields are filled by their initializers.
    /// </summary>
    public ChannelOptionsProvider()
    {
    }

    #endregion

    #region 公共方法

    /// <summary>
    /// 查找未使用的信道ID。
    /// </summary>
    /// <param name="settings">工程模型。</param>
    public ushort FindFreeChannelId(DeviceSettings settings)
    {
        // Tries each candidate id from 0 up to ProtocolLimits.MaxPayloadBytes - 1 and returns the
        // first one found in neither list. For example, with ids 0, 1 and 3 in settings and 2 in
        // ChannelList, ids 0 to 3 are all rejected and 4 is returned. When every candidate is
        // taken the loop ends without a match and 0 is returned.
        ushort freeId = 0;
        bool used = false;
        for (int id = 0; id < ProtocolLimits.MaxPayloadBytes; id++)
        {
            // Reset for each candidate, otherwise a hit on an earlier id would mark every later id
            // as used.
            used = false;
            foreach (NS_DBT_CHANNEL channel in settings.NsChannels())
            {
                if (channel.usChId == id)
                {
                    used = true;
                    break;
                }
            }
            if (!used)
            {
                // ChannelList is only searched when the settings list does not already hold the
                // id.
                if (CodeplugHelpers.ChannelList.Count > 0)
                {
                    foreach (NS_DBT_CHANNEL channel in CodeplugHelpers.ChannelList)
                    {
                        if (channel.usChId == id)
                        {
                            used = true;
                            break;
                        }
                    }
                }
                if (!used)
                {
                    freeId = (ushort)id;
                    break;
                }
            }
        }
        return freeId;
    }

    /// <summary>
    /// 生成不重复的信道名称。
    /// </summary>
    public string GenerateUniqueChannelName(DeviceSettings settings, byte mode)
    {
        // Candidate names are the localized prefix followed by 1, 2, 3 and so on. If the prefix
        // plus 1 and plus 2 already exist, the result is the prefix plus 3. When every candidate
        // up to the limit is taken, the last candidate tried is returned even though it is in use.
        string prefix = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899800)];
        string name = string.Empty;
        for (int i = 0; i < ProtocolLimits.MaxPayloadBytes; i++)
        {
            name = prefix + (i + 1).ToString();
            // 65535 is passed as the excluded id so that every existing channel is compared,
            // except one whose own id is 65535.
            if (!IsChannelNameTaken(name, (ushort)65535, settings))
            {
                break;
            }
        }
        return name;
    }

    /// <summary>
    /// 判断信道名称是否已被其他信道使用。
    /// </summary>
    public bool IsChannelNameTaken(string name, ushort excludeChId, DeviceSettings settings)
    {
        // Names are compared with ==, so the match is exact and case-sensitive. excludeChId lets a
        // channel being edited keep its current name without counting as a clash with itself.
        // ChannelList is searched only when the settings list gave no match.
        bool taken = false;
        foreach (NS_DBT_CHANNEL channel in settings.NsChannels())
        {
            if (channel.strName == name && channel.usChId != excludeChId)
            {
                taken = true;
                break;
            }
        }
        if (!taken && CodeplugHelpers.ChannelList.Count > 0)
        {
            foreach (NS_DBT_CHANNEL channel in CodeplugHelpers.ChannelList)
            {
                if (channel.strName == name && channel.usChId != excludeChId)
                {
                    taken = true;
                    break;
                }
            }
        }
        return taken;
    }

    /// <summary>
    /// Three fixed entries. Keys and display texts are both resolved at call time, so the texts
    /// follow the current contents of LocalizedStrings.
    /// </summary>
    public IList<ListItem> BuildBasicItemList()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897953)]));
        items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897972)]));
        return items;
    }

    public IList<ListItem> BuildSingleItemList()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933443)]));
        return items;
    }

    /// <summary>
    /// Category 4 gives four entries, category 3 gives the first three of those, and category 1
    /// gives only the fourth. Any other value returns an empty list.
    /// </summary>
    public IList<ListItem> BuildCategoryItems(int category)
    {
        IList<ListItem> items = new List<ListItem>();
        if (category == 4)
        {
            items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897935)]));
            items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933405)]));
            items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935319)]));
            items.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897922)]));
        }
        else if (category == 3)
        {
            items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897935)]));
            items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933405)]));
            items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935319)]));
        }
        else if (category == 1)
        {
            items.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897922)]));
        }
        return items;
    }

    /// <summary>
    /// Modes 2 and 3 drop the first entry and leave four. Every other mode gets all five.
    /// </summary>
    public IList<ListItem> BuildModeItems(byte mode)
    {
        IList<ListItem> items = new List<ListItem>();
        if (mode != 2 && mode != 3)
        {
            items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897941)]));
        }
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898152)]));
        items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898147)]));
        items.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898166)]));
        items.Add(new ListItem(StringResolver.GetString(1686954471), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898121)]));
        return items;
    }

    /// <summary>
    /// 扫描列表选项（首项为“无”）。
    /// </summary>
    public IList<ScanEntry> BuildScanListOptions(DeviceSettings settings, byte mode)
    {
        // The position index counts only the entries actually added, so positions stay contiguous
        // (0, 1, 2...) even when scan lists with id 255 are skipped. The "none" entry always takes
        // position 0 with key "255".
        IList<ScanEntry> items = new List<ScanEntry>();
        int index = 0;
        items.Add(new ScanEntry(index, 255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)], true));
        index++;
        foreach (NS_DBT_SCAN_LIST scanModel in settings.NsScanLists())
        {
            if (scanModel.ucScanId != 255)
            {
                items.Add(new ScanEntry(index, scanModel.ucScanId.ToString(), scanModel.strScanName, true));
                index++;
            }
        }
        return items;
    }

    /// <summary>
    /// 告警选项（模拟或数字，首项为“无”）。
    /// </summary>
    public IList<ListItem> BuildAlarmOptions(byte chType, DeviceSettings settings)
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        // Channel types 1 and 3 list analog alarms. Every other type value lists digital alarms.
        if (chType == 1 || chType == 3)
        {
            foreach (NS_DBT_AALARM alarm in settings.NsAnalogAlarms())
            {
                if (alarm.ucAAlarmId != 255)
                {
                    items.Add(new ListItem(alarm.ucAAlarmId.ToString(), alarm.strAlarmName));
                }
            }
        }
        else
        {
            foreach (NS_DBT_DALARM alarm in settings.NsDigitalAlarms())
            {
                if (alarm.ucDAlarmId != 255)
                {
                    items.Add(new ListItem(alarm.ucDAlarmId.ToString(), alarm.strAlarmName));
                }
            }
        }
        return items;
    }

    /// <summary>
    /// 接收组选项（首项为“无”）。
    /// </summary>
    public IList<ListItem> BuildRxGroupOptions(DeviceSettings settings)
    {
        // Receive groups whose id is 255 are left out, so they cannot collide with the "none" key.
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        foreach (NS_DBT_RXGROUP rxGroup in settings.NsRxGroups())
        {
            if (rxGroup.ucRglId != 255)
            {
                items.Add(new ListItem(rxGroup.ucRglId.ToString(), rxGroup.strRXName));
            }
        }
        return items;
    }

    /// <summary>
    /// 数字联系人选项（首项为“无”）。
    /// </summary>
    public IList<ListItem> BuildContactOptions(DeviceSettings settings)
    {
        IList<ListItem> items = new List<ListItem>();
        // Contact ids are ushort, so the "none" key and the skipped id are 65535 rather than 255.
        items.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        foreach (NS_DBT_DCONTACT contact in settings.NsDigitalContacts())
        {
            if (contact.usContactId != 65535)
            {
                items.Add(new ListItem(contact.usContactId.ToString(), contact.strDContactName));
            }
        }
        return items;
    }

    /// <summary>
    /// The result is either empty or holds only the "none" entry, depending on includeNone.
    /// </summary>
    public IList<ListItem> BuildOptionalChannelItems(DeviceProgrammingIds.ListMode mode, DeviceSettings settings, bool includeNone)
    {
        IList<ListItem> items = new List<ListItem>();
        if (includeNone)
        {
            items.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        }
        return items;
    }

    /// <summary>
    /// Only mode 1 gets a leading "none" entry; the three remaining entries are the same for every
    /// mode.
    /// </summary>
    public IList<ListItem> BuildDisplayItems(int mode)
    {
        IList<ListItem> items = new List<ListItem>();
        if (mode == 1)
        {
            items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        }
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898140)]));
        items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933474)]));
        items.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933493)]));
        return items;
    }

    /// <summary>
    /// 频率步进选项。
    /// </summary>
    public IList<ListItem> BuildFrequencyItems()
    {
        IList<ListItem> items = new List<ListItem>();
        // The key is the step multiplied by 10. For example, a step of 12.5 gives 125 before
        // formatting, while the display text formats the step itself.
        for (int i = 1; i < frequencySteps.Length; i++)
        {
            double key = frequencySteps[i] * 10d;
            items.Add(new ListItem(key.ToString(StringResolver.GetString(1686898135)), frequencySteps[i].ToString(StringResolver.GetString(1686898088))));
        }
        return items;
    }

    /// <summary>
    /// 数字亚音选项。
    /// </summary>
    public IList<ListItem> BuildSubtoneItems()
    {
        // Each call builds a new list, so two controls bound to the results of separate calls do
        // not share one list instance.
        return CreateSubtoneItems();
    }

    /// <summary>
    /// 数字亚音选项（副本）。
    /// </summary>
    public IList<ListItem> BuildSubtoneItemsCopy()
    {
        // Returns a second, independent list built the same way as BuildSubtoneItems.
        return CreateSubtoneItems();
    }

    /// <summary>
    /// Always a one-entry list holding just the "none" entry with key 255.
    /// </summary>
    public IList<ListItem> BuildChannelSelectItems(DeviceProgrammingIds.ListMode mode, DeviceSettings settings)
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        return items;
    }

    /// <summary>
    /// 删除信道并清除所有对该信道的引用。
    /// </summary>
    /// <param name="node">区域树节点。</param>
    /// <param name="chId">信道ID。</param>
    /// <param name="settings">工程模型。</param>
    /// <param name="removeFromZones">是否同时从区域中删除。</param>
    public void RemoveChannelReferences(TreeNode node, ushort chId, DeviceSettings settings, bool removeFromZones)
    {
        // Steps run in this order: remove the channel from the channel list, optionally from
        // zones, then repoint digital and analog alarm revert channels, clean scan lists, and
        // finally re-resolve the four preset channels. Only the first channel with this id is
        // removed from NsChannels().
        PresetContext context = new PresetContext();
        for (int i = 0; i < settings.NsChannels().Count; i++)
        {
            if (settings.NsChannels()[i].usChId == chId)
            {
                settings.NsChannels().RemoveAt(i);
                break;
            }
        }

        // Used later to pick a replacement preset channel from the preset zone.
        ZoneChannelManager zoneManager = new ZoneChannelManager();
        if (removeFromZones)
        {
            // In each zone only the first entry with this id is removed. When a node is given and
            // holds that zone, its Tag is set to the edited zone so the tree shows the same data.
            for (int i = 0; i < settings.NsZones().Count; i++)
            {
                NS_DBT_ZONE zoneModel = settings.NsZones()[i];
                for (int j = 0; j < zoneModel.LstChannel.Count; j++)
                {
                    NS_DBT_CHANNEL channelModel = zoneModel.LstChannel[j];
                    if (channelModel.usChId == chId)
                    {
                        zoneModel.LstChannel.RemoveAt(j);
                        if (node != null && node.Tag is NS_DBT_ZONE && ((NS_DBT_ZONE)node.Tag).ucZoneId == zoneModel.ucZoneId)
                        {
                            node.Tag = zoneModel;
                        }
                        // The edited zone is written back into its slot in the zone list.
                        settings.NsZones()[i] = zoneModel;
                        break;
                    }
                }
            }
        }

        // The first channel in this list becomes the new revert channel for any alarm that pointed
        // at the deleted one.
        IList<NS_DBT_CHANNEL> remaining = helpers.GetChannelsFilteredByIpSite(settings, false);

        //数字告警的回退信道
        for (int i = 0; i < settings.NsDigitalAlarms().Count; i++)
        {
            NS_DBT_DALARM alarm = settings.NsDigitalAlarms()[i];
            // With no channel left to fall back on, the revert channel is set to 65535.
            if (alarm.usRevertChId == chId)
            {
                if (remaining.Count > 0)
                {
                    alarm.usRevertChId = remaining[0].usChId;
                }
                else
                {
                    alarm.usRevertChId = 65535;
                }
                settings.NsDigitalAlarms()[i] = alarm;
            }
        }

        //模拟告警的回退信道
        for (int i = 0; i < settings.NsAnalogAlarms().Count; i++)
        {
            // Analog alarms follow the same rule as digital ones: the first remaining channel is
            // used, or 65535 when none remain.
            NS_DBT_AALARM alarm = settings.NsAnalogAlarms()[i];
            if (alarm.usRevertChId == chId)
            {
                if (remaining.Count > 0)
                {
                    alarm.usRevertChId = remaining[0].usChId;
                }
                else
                {
                    alarm.usRevertChId = 65535;
                }
                settings.NsAnalogAlarms()[i] = alarm;
            }
        }

        //扫描列表
        for (int i = 0; i < settings.NsScanLists().Count; i++)
        {
            NS_DBT_SCAN_LIST scanModel = settings.NsScanLists()[i];
            // Losing the first priority channel also clears the second. Checking the second
            // priority afterwards still clears it when only the second matched.
            if (scanModel.usFirstPriChId == chId)
            {
                scanModel.usFirstPriChId = 65535;
                scanModel.usSecondPriChId = 65535;
            }
            if (scanModel.usSecondPriChId == chId)
            {
                scanModel.usSecondPriChId = 65535;
            }
            if (scanModel.usTxChId == chId)
            {
                // The transmit channel gets 65533 here, a different value from the 65535 used for
                // the priority fields.
                scanModel.usTxChId = 65533;
            }
            // Only the first occurrence is cleared. The count drops by one and the array is
            // replaced by the result of CompactUshortsSkippingFFFF, so the loop stops there
            // because the array has been reassigned.
            for (int j = 0; j < scanModel.usnChArray.Length; j++)
            {
                if (scanModel.usnChArray[j] == chId)
                {
                    scanModel.usnChArray[j] = 65535;
                    scanModel.ucChNum--;
                    scanModel.usnChArray = helpers.CompactUshortsSkippingFFFF(scanModel.usnChArray);
                    break;
                }
            }
            // Every scan list is written back, changed or not.
            settings.NsScanLists()[i] = scanModel;
        }

        //预置信道
        context.GlobalSettings = settings.NsGeneralSettings();
        // The preset channel becomes the key of the first channel item in its preset zone. If no
        // zone matches, the zone yields no items, or the key does not convert, the exception is
        // caught and the preset keeps its old value.
        if (context.GlobalSettings.ucPresetChannel1 == chId)
        {
            try
            {
                NS_DBT_ZONE zoneModel = settings.NsZones().Where(context.MatchesPresetZone1).ToList()[0];
                context.GlobalSettings.ucPresetChannel1 = Convert.ToUInt16(zoneManager.GetZoneChannelItems(zoneModel, settings)[0].Key);
            }
            catch
            {
            }
        }
        if (context.GlobalSettings.ucPresetChannel2 == chId)
        {
            try
            {
                NS_DBT_ZONE zoneModel = settings.NsZones().Where(context.MatchesPresetZone2).ToList()[0];
                context.GlobalSettings.ucPresetChannel2 = Convert.ToUInt16(zoneManager.GetZoneChannelItems(zoneModel, settings)[0].Key);
            }
            catch
            {
            }
        }
        if (context.GlobalSettings.ucPresetChannel3 == chId)
        {
            try
            {
                NS_DBT_ZONE zoneModel = settings.NsZones().Where(context.MatchesPresetZone3).ToList()[0];
                context.GlobalSettings.ucPresetChannel3 = Convert.ToUInt16(zoneManager.GetZoneChannelItems(zoneModel, settings)[0].Key);
            }
            catch
            {
            }
        }
        if (context.GlobalSettings.ucPresetChannel4 == chId)
        {
            try
            {
                NS_DBT_ZONE zoneModel = settings.NsZones().Where(context.MatchesPresetZone4).ToList()[0];
                context.GlobalSettings.ucPresetChannel4 = Convert.ToUInt16(zoneManager.GetZoneChannelItems(zoneModel, settings)[0].Key);
            }
            catch
            {
            }
        }
        // The edited copy of the general settings is stored back into the model; without this step
        // the preset changes would not be saved.
        settings.NsGeneralSettings(context.GlobalSettings);
    }

    public void OnChannelCleared(ushort chId, DeviceSettings settings)
    {
    }

    /// <summary>
    /// 清除数字告警中指向该信道的回退信道。
    /// </summary>
    public void ClearRevertChannelInAlarms(ushort chId, DeviceSettings settings)
    {
        // Matching revert channels are set to 65535. Every alarm is written back, and any
        // exception ends the loop silently, leaving the alarms already processed changed.
        try
        {
            for (int i = 0; i < settings.NsDigitalAlarms().Count; i++)
            {
                NS_DBT_DALARM alarm = settings.NsDigitalAlarms()[i];
                if (alarm.usRevertChId == chId)
                {
                    alarm.usRevertChId = 65535;
                }
                settings.NsDigitalAlarms()[i] = alarm;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// 更新数字告警的回退信道为第一个可用信道。
    /// </summary>
    public void UpdateAlarmRevertChannels(ushort chId, DeviceSettings settings)
    {
        // Alarms whose revert channel is the given id, or is 65534, get the key of the first
        // channel item. When there are no channel items the alarms keep their value. A parse or
        // lookup failure is caught and ends the loop.
        try
        {
            IList<NS_DBT_CHANNEL> channels = helpers.GetChannelsByType(settings, false);
            IList<ListItem> channelItems = alarmRuleChecker.BuildChannelItems(channels, false, settings);
            for (int i = 0; i < settings.NsDigitalAlarms().Count; i++)
            {
                NS_DBT_DALARM alarm = settings.NsDigitalAlarms()[i];
                if ((alarm.usRevertChId == chId || alarm.usRevertChId == 65534) && channelItems.Count > 0)
                {
                    alarm.usRevertChId = (ushort)int.Parse(channelItems[0].Key);
                }
                settings.NsDigitalAlarms()[i] = alarm;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// 加密密钥选项。
    /// </summary>
    public IList<ListItem> BuildEncryptKeyItems(DeviceSettings settings, DeviceProgrammingIds.EncryptionType encryptType)
    {
        // Each encryption type reads its own key table. Keys with id 255 or a null alias are
        // skipped, and the alias is turned into display text by DecodeUnicodeField.
        IList<ListItem> items = new List<ListItem>();
        if (encryptType == DeviceProgrammingIds.EncryptionType.Basic)
        {
            foreach (NS_DBT_DMR_ENCRYPT_KEY_T key in settings.NsDmrEncryptKeys())
            {
                if (key.ucKeyId != 255 && key.ucKeyAlias != null)
                {
                    items.Add(new ListItem(key.ucKeyId.ToString(), helpers.DecodeUnicodeField(key.ucKeyAlias)));
                }
            }
        }
        if (encryptType == DeviceProgrammingIds.EncryptionType.Arc4)
        {
            foreach (NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 key in settings.NsDmrArc4Keys())
            {
                if (key.ucKeyId != 255 && key.ucKeyAlias != null)
                {
                    items.Add(new ListItem(key.ucKeyId.ToString(), helpers.DecodeUnicodeField(key.ucKeyAlias)));
                }
            }
        }
        if (encryptType == DeviceProgrammingIds.EncryptionType.Aes)
        {
            foreach (NS_DBT_DMR_ENCRYPT_KEY_T_AES key in settings.NsDmrAesKeys())
            {
                if (key.ucKeyId != 255 && key.ucKeyAlias != null)
                {
                    items.Add(new ListItem(key.ucKeyId.ToString(), helpers.DecodeUnicodeField(key.ucKeyAlias)));
                }
            }
        }
        // When no key qualifies, including for an encryption type outside the three handled, a
        // single placeholder entry keyed 255 is returned, so the list is never empty.
        if (items.Count == 0)
        {
            items.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        }
        return items;
    }

    /// <summary>
    /// 根据信道ID查找信道。
    /// </summary>
    public NS_DBT_CHANNEL FindChannelById(ushort chId, DeviceSettings settings)
    {
        // Returns the first channel with the id, or null when none matches. Callers that
        // dereference the result must handle null.
        NS_DBT_CHANNEL channelModel = null;
        for (int i = 0; i < settings.NsChannels().Count; i++)
        {
            if (settings.NsChannels()[i].usChId == chId)
            {
                channelModel = settings.NsChannels()[i];
                break;
            }
        }
        return channelModel;
    }

    /// <summary>
    /// 设置所有非模拟信道的加密开关。
    /// </summary>
    public void SetDigitalEncryption(DeviceSettings settings, bool encrypt)
    {
        // Only channel type 1 is skipped, so every other type, including 3, gets the flag set. The
        // digital part is edited through a local copy and assigned back to the channel and to its
        // list slot.
        for (int i = 0; i < settings.NsChannels().Count; i++)
        {
            NS_DBT_CHANNEL channelModel = settings.NsChannels()[i];
            if (channelModel.ucChType != 1)
            {
                NS_DBT_CHANNEL_DIGITAL digital = channelModel.tDigital;
                digital.digitalPart3.ubEncrypt = encrypt;
                channelModel.tDigital = digital;
                settings.NsChannels()[i] = channelModel;
            }
        }
    }

    /// <summary>
    /// Mode 0 changes only the display text of the third entry; all three keys are the same for
    /// every mode.
    /// </summary>
    public IList<ListItem> BuildTransmitItems(int mode)
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933405)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933392)]));
        if (mode == 0)
        {
            items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935319)]));
        }
        else
        {
            items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933099)]));
        }
        return items;
    }

    /// <summary>
    /// Yields the same three entries as BuildTransmitItems with a nonzero mode.
    /// </summary>
    public IList<ListItem> BuildDefaultItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933405)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933392)]));
        items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933099)]));
        return items;
    }

    /// <summary>
    /// 根据联系人ID解析呼叫号码的高位部分。
    /// </summary>
    public int ResolveContactAdvancedIndex(ushort contactId, ref int primary, DeviceSettings settings)
    {
        // When the contact is not found, 0 is returned and primary is left untouched. Otherwise
        // the caller id is split according to settings.Transport().ContactAdv; the secondary part
        // is discarded, and primary is both written through the ref parameter and returned.
        NS_DBT_DCONTACT contact = contactManager.FindContactById(contactId, settings);
        if (contact == null)
        {
            return 0;
        }
        int secondary = 0;
        contactManager.SplitCallId(contact.ulCallerId, ref primary, ref secondary, settings.Transport().ContactAdv);
        return primary;
    }

    /// <summary>
    /// Returns the first fixed list whose id matches, or null when none does.
    /// </summary>
    public CS_DBT_FIXED_CH_LIST FindFixedChannelList(ushort listId, DeviceSettings settings)
    {
        CS_DBT_FIXED_CH_LIST list = null;
        for (int i = 0; i < settings.CsFixedChannelLists().Count; i++)
        {
            if (settings.CsFixedChannelLists()[i].ucFixCHID == listId)
            {
                list = settings.CsFixedChannelLists()[i];
                break;
            }
        }
        return list;
    }

    /// <summary>
    /// Returns the first flex list whose id matches, or null when none does.
    /// </summary>
    public CS_DBT_FLEX_CH_LIST FindFlexChannelList(ushort listId, DeviceSettings settings)
    {
        CS_DBT_FLEX_CH_LIST list = null;
        for (int i = 0; i < settings.CsFlexChannelLists().Count; i++)
        {
            if (settings.CsFlexChannelLists()[i].ucFlexCHID == listId)
            {
                list = settings.CsFlexChannelLists()[i];
                break;
            }
        }
        return list;
    }

    /// <summary>
    /// 复制信道。
    /// </summary>
    public NS_DBT_CHANNEL CloneChannel(NS_DBT_CHANNEL source)
    {
        // Copies field by field into a new channel, and builds each nested part as a new object
        // rather than reusing the source's. A field that is not listed here keeps the value given
        // by the constructor call, so a new channel field must be added here to be cloned.
        NS_DBT_CHANNEL copy = new NS_DBT_CHANNEL(0, 0, 0u, 0u, null);
        copy.usChId = source.usChId;
        copy.ucChType = source.ucChType;
        copy.ucAnalogCallHangTime = source.ucAnalogCallHangTime;
        copy.ulRxFre = source.ulRxFre;
        copy.ulTxFre = source.ulTxFre;
        copy.ucIsScanOrRoam = source.ucIsScanOrRoam;
        copy.ucScanOrRoamId = source.ucScanOrRoamId;
        copy.strName = source.strName;

        // Only these six flags are copied from channelPart1.
        NsChannelPart1 channelPart1 = new NsChannelPart1();
        channelPart1.ubAutoScan = source.channelPart1.ubAutoScan;
        channelPart1.ubRcvOnly = source.channelPart1.ubRcvOnly;
        channelPart1.ubEnableTalkAround = source.channelPart1.ubEnableTalkAround;
        channelPart1.ubEmergencyAlarmInd = source.channelPart1.ubEmergencyAlarmInd;
        channelPart1.ubEmergencyAlarmAck = source.channelPart1.ubEmergencyAlarmAck;
        channelPart1.ubEmergencyCallInd = source.channelPart1.ubEmergencyCallInd;
        copy.channelPart1 = channelPart1;
        copy.ucAlarmId = source.ucAlarmId;
        copy.ueTxPowerLevel = source.ueTxPowerLevel;
        copy.ueChAcess = source.ueChAcess;
        copy.usTotTime = source.usTotTime;
        copy.ucTotRekeyDelayTime = source.ucTotRekeyDelayTime;
        copy.ucDefTxChType = source.ucDefTxChType;

        //模拟参数
        NS_DBT_CHANNEL_ANALOG analog = new NS_DBT_CHANNEL_ANALOG();
        analog.ucSignalType = source.tAnalog.ucSignalType;
        analog.ucPropertyList = source.tAnalog.ucPropertyList;
        analog.ucChannelBand = source.tAnalog.ucChannelBand;
        NsAnalogPart1 analogPart1 = new NsAnalogPart1();
        analogPart1.ubSendRightInvalid = source.tAnalog.analogPart1.ubSendRightInvalid;
        analogPart1.ubWeightFlag = source.tAnalog.analogPart1.ubWeightFlag;
        analogPart1.ubCompandEnable = source.tAnalog.analogPart1.ubCompandEnable;
        analogPart1.ubScrambleEnable = source.tAnalog.analogPart1.ubScrambleEnable;
        analogPart1.ubEndtoneEliminate = source.tAnalog.analogPart1.ubEndtoneEliminate;
        analog.analogPart1 = analogPart1;
        analog.usScrambleFre = source.tAnalog.usScrambleFre;
        analog.ucSqLevel = source.tAnalog.ucSqLevel;
        analog.ucAutoResetTime = source.tAnalog.ucAutoResetTime;
        analog.ucCallRespondTime = source.tAnalog.ucCallRespondTime;
        analog.ucRecvSubtoneType = source.tAnalog.ucRecvSubtoneType;
        analog.ucSendSubtoneType = source.tAnalog.ucSendSubtoneType;
        analog.ucRecvSignalSys = source.tAnalog.ucRecvSignalSys;
        analog.ucRecvAnalogSubtoneCode = source.tAnalog.ucRecvAnalogSubtoneCode;
        analog.ucRecvDigtalSubtoneCode = source.tAnalog.ucRecvDigtalSubtoneCode;
        analog.ucSendAnalogSubtoneCode = source.tAnalog.ucSendAnalogSubtoneCode;
        analog.ucSendDigtalSubtoneCode = source.tAnalog.ucSendDigtalSubtoneCode;
        analog.ucSqRecvMode = source.tAnalog.ucSqRecvMode;
        analog.ucSqMonitorMode = source.tAnalog.ucSqMonitorMode;
        analog.ucSqSwitch = source.tAnalog.ucSqSwitch;
        analog.ucAutoResetMode = source.tAnalog.ucAutoResetMode;
        analog.ueEndToneType = source.tAnalog.ueEndToneType;
        analog.uePlosiveType = source.tAnalog.uePlosiveType;
        analog.ueAnalogAllowMode = source.tAnalog.ueAnalogAllowMode;

        //数字参数
        NS_DBT_CHANNEL_DIGITAL digital = new NS_DBT_CHANNEL_DIGITAL();
        digital.usDefContactId = source.tDigital.usDefContactId;
        digital.ucCcId = source.tDigital.ucCcId;
        digital.ucSelectSlot = source.tDigital.ucSelectSlot;
        digital.ucDefaultSlot = source.tDigital.ucDefaultSlot;
        digital.ucCallTransAccess = source.tDigital.ucCallTransAccess;
        digital.ucRxGroupListId = source.tDigital.ucRxGroupListId;
        NsDigitalPart1 digitalPart1 = new NsDigitalPart1();
        digitalPart1.ucAutoRoam = source.tDigital.digitalPart1.ucAutoRoam;
        digitalPart1.ucIpSiteConnect = source.tDigital.digitalPart1.ucIpSiteConnect;
        digitalPart1.ucPriorIntDecode = source.tDigital.digitalPart1.ucPriorIntDecode;
        digitalPart1.ucPriorIntEncode = source.tDigital.digitalPart1.ucPriorIntEncode;
        digitalPart1.ucPrivateCallConfirm = source.tDigital.digitalPart1.ucPrivateCallConfirm;
        digitalPart1.ucReliablePriorInt = source.tDigital.digitalPart1.ucReliablePriorInt;
        digitalPart1.ueWorkMode = source.tDigital.digitalPart1.ueWorkMode;
        digital.digitalPart1 = digitalPart1;
        NsDigitalPart2 digitalPart2 = new NsDigitalPart2();
        digitalPart2.ubTdmaModeEnable = source.tDigital.digitalPart2.ubTdmaModeEnable;
        digitalPart2.ucDataConfirm = source.tDigital.digitalPart2.ucDataConfirm;
        digitalPart2.ueChslotCalibrator = source.tDigital.digitalPart2.ueChslotCalibrator;
        digitalPart2.ubSingleTransfer = source.tDigital.digitalPart2.ubSingleTransfer;
        digital.digitalPart2 = digitalPart2;
        NsDigitalPart3 digitalPart3 = new NsDigitalPart3();
        digitalPart3.ubEncrypt = source.tDigital.digitalPart3.ubEncrypt;
        digitalPart3.ueEncryptType = source.tDigital.digitalPart3.ueEncryptType;
        digitalPart3.ueMultikey = source.tDigital.digitalPart3.ueMultikey;
        digitalPart3.ueRandomkey = source.tDigital.digitalPart3.ueRandomkey;
        digital.digitalPart3 = digitalPart3;
        digital.ucEncryptKeyId = source.tDigital.ucEncryptKeyId;
        digital.ueChCompatibleMode = source.tDigital.ueChCompatibleMode;

        // The copy's analog and digital parts are attached once fully filled; the source's parts
        // are never assigned to the copy.
        copy.tDigital = digital;
        copy.tAnalog = analog;
        return copy;
    }

    /// <summary>
    /// 修改信道类型，并重置模拟与数字参数。
    /// </summary>
    public NS_DBT_CHANNEL ApplyChannelType(DeviceSettings settings, NS_DBT_CHANNEL source, DeviceProgrammingIds.ChannelType chType)
    {
        // Edits the channel stored in settings, found by the source's id, and returns that same
        // object, so the changes are live in the model. Frequencies, receive-only, power, TOT and
        // rekey delay come from source. The analog and digital parts are reset to ModelBuilder
        // defaults, with squelch level 3 when the dmk feature check passes. If the id is not in
        // settings, the lookup returns null and the first assignment throws.
        ModelBuilder builder = new ModelBuilder();
        NS_DBT_CHANNEL channelModel = FindChannelById(source.usChId, settings);
        channelModel.ucChType = (byte)chType;
        channelModel.ulRxFre = source.ulRxFre;
        channelModel.ulTxFre = source.ulTxFre;
        channelModel.channelPart1.ubRcvOnly = source.channelPart1.ubRcvOnly;
        channelModel.ueTxPowerLevel = source.ueTxPowerLevel;
        channelModel.usTotTime = source.usTotTime;
        channelModel.ucTotRekeyDelayTime = source.ucTotRekeyDelayTime;
        channelModel.tAnalog = builder.BuildNsAnalogChannel();
        if (settings.Transport().ModelFunction.BodyOptions().GetChannelFeatures().dmk())
        {
            channelModel.tAnalog.ucSqLevel = 3;
        }
        channelModel.tDigital = builder.BuildNsDigitalChannel(settings);
        return channelModel;
    }

    /// <summary>
    /// 用新信道替换区域中的同ID信道。
    /// </summary>
    public bool UpdateChannelInZone(TreeNode node, NS_DBT_CHANNEL channel, DeviceSettings settings)
    {
        // node.Tag must hold an NS_DBT_ZONE, or the cast throws. Both index searches run to the
        // end without stopping, so the last match wins.
        NS_DBT_ZONE zoneModel = (NS_DBT_ZONE)node.Tag;
        int channelIndex = -1;
        int zoneIndex = -1;
        for (int i = 0; i < settings.NsChannels().Count; i++)
        {
            if (settings.NsChannels()[i].usChId == channel.usChId)
            {
                channelIndex = i;
            }
        }
        for (int i = 0; i < settings.NsZones().Count; i++)
        {
            if (settings.NsZones()[i].ucZoneId == zoneModel.ucZoneId)
            {
                zoneIndex = i;
            }
        }
        // Returns false with nothing changed when the channel or the zone is missing from
        // settings.
        if (channelIndex == -1 || zoneIndex == -1)
        {
            return false;
        }
        bool replaced = false;
        // Only the first entry in the zone with this id is replaced. The channel list, the zone
        // list and the node Tag are updated only when that replacement happened.
        for (int i = 0; i < zoneModel.LstChannel.Count; i++)
        {
            if (zoneModel.LstChannel[i].usChId == channel.usChId)
            {
                zoneModel.LstChannel[i] = channel;
                replaced = true;
                break;
            }
        }
        if (replaced)
        {
            settings.NsChannels()[channelIndex] = channel;
            settings.NsZones()[zoneIndex] = zoneModel;
            node.Tag = zoneModel;
        }
        return replaced;
    }

    #endregion

    #region 私有方法

    /// <summary>
    /// Builds one entry per table row, using the code as decimal text for the key and the resolved
    /// string from the second column as display text. The first row, for example, gives key "23".
    /// </summary>
    private static IList<ListItem> CreateSubtoneItems()
    {
        IList<ListItem> items = new List<ListItem>();
        for (int i = 0; i < SubtoneTable.GetLength(0); i++)
        {
            items.Add(new ListItem(SubtoneTable[i, 0].ToString(), StringResolver.GetString(SubtoneTable[i, 1])));
        }
        return items;
    }

    #endregion

    /// <summary>
    /// 预置信道处理时使用的全局设置。
    /// </summary>
    private sealed partial class PresetContext
    {
        /// <summary>
        /// Assigned by RemoveChannelReferences before any predicate runs. The predicates read the
        /// preset zone ids from this field.
        /// </summary>
        public GsSettingsData GlobalSettings;

        /// <summary>
        /// Passed as a method group to Where, so it is called once per zone with no extra state
        /// beyond GlobalSettings.
        /// </summary>
        public bool MatchesPresetZone1(NS_DBT_ZONE zone)
        {
            return zone.ucZoneId == GlobalSettings.ucPresetZone1;
        }

        public bool MatchesPresetZone2(NS_DBT_ZONE zone)
        {
            return zone.ucZoneId == GlobalSettings.ucPresetZone2;
        }

        public bool MatchesPresetZone3(NS_DBT_ZONE zone)
        {
            return zone.ucZoneId == GlobalSettings.ucPresetZone3;
        }

        public bool MatchesPresetZone4(NS_DBT_ZONE zone)
        {
            return zone.ucZoneId == GlobalSettings.ucPresetZone4;
        }
    }
}
