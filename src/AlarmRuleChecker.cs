/*
 * Helpers for editing the digital alarm list and the channels that point at it; every method works
 * on a DeviceSettings passed in per call, not on stored state. New alarms get the lowest unused ID
 * and a default name with a numeric suffix that no alarm uses yet, and IsAlarmNameTaken also
 * serves as the rename check. Channel lists for pickers keep only channels whose default contact
 * resolves and whose call ID splits with a DMR flag of 1. Deleting an alarm removes its entry and
 * resets each type 0x00 or 0x02 channel that referenced it to 0xff.
 */
using BFDX_Common;
using System.Collections.Generic;
using System.Text;
using TD930DT_Model;

#region "TechAlarm"

public sealed class AlarmRuleChecker
{
    private readonly CodeplugHelpers _codeplugHelpers = new CodeplugHelpers();

    #region public

    public AlarmRuleChecker()
    {
    }

    /// <summary>
    /// Scans IDs 0 up to ProtocolLimits.InitialSlots - 1 and returns the first one no alarm uses;
    /// with alarms holding 0, 1 and 3 the result is 2. When every slot is used, or InitialSlots is
    /// 0, the loop ends without a match and 0 is returned, the same value as a genuinely free slot
    /// 0.
    /// </summary>
    public byte FindFreeAlarmId(DeviceSettings data)
    {
        int i = 0;
        bool exist = false;
        byte nAlarm = 0;
        for (i = 0; i < ProtocolLimits.InitialSlots; i++)
        {
            exist = false;
            foreach (NS_DBT_DALARM item in data.NsDigitalAlarms())
            {
                if (item.ucDAlarmId == i)
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                nAlarm = (byte)i;
                break;
            }
        }
        return nAlarm;
    }

    /// <summary>
    /// Tries the localized default text D with suffixes 1, 2, … up to InitialSlots and returns the
    /// first candidate with no conflict; if alarms named D1 and D2 exist, the result is D3. If all
    /// are taken, the last candidate is returned anyway, and an InitialSlots of 0 yields an empty
    /// string.
    /// </summary>
    public string GenerateUniqueAlarmName(DeviceSettings data)
    {
        string strDefaultName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945562)];
        string strAlarmName = string.Empty;
        for (int i = 0; i < ProtocolLimits.InitialSlots; i++)
        {
            strAlarmName = strDefaultName + (i + 1).ToString();
            // 0xff is passed as the ID to exclude, so a name match against any alarm counts unless
            // that alarm's own ID is 0xff.
            if (!IsAlarmNameTaken(strAlarmName, 0xff, data))
            {
                break;
            }
        }
        return strAlarmName;
    }

    /// <summary>
    /// The comparison is exact and case-sensitive; the alarm whose ID equals nAlarmID is skipped,
    /// so an alarm that keeps its own name while being edited is not reported as a duplicate.
    /// </summary>
    public bool IsAlarmNameTaken(string strAlarmName, byte nAlarmID, DeviceSettings data)
    {
        NS_DBT_DALARM item = default(NS_DBT_DALARM);
        bool exist = false;
        foreach (var alarm in (data.NsDigitalAlarms()))
        {
            item = alarm;
            if (item.strAlarmName == strAlarmName && item.ucDAlarmId != nAlarmID)
            {
                exist = true;
                break;
            }
        }
        return exist;
    }

    /// <summary>
    /// Entries come in this order: the optional 65535 entry from the flag, then 65534 when
    /// ChannelsHaveValidContacts passes, then one entry per qualifying channel keyed by its channel
    /// ID and captioned with its name.
    /// </summary>
    public IList<ListItem> BuildChannelItems(IList<TD930DT_Model.NS_DBT_CHANNEL> data, bool boolIscallListAddNoSel, DeviceSettings dataT)
    {
        IList<ListItem> list = new List<ListItem>();
        TD930DT_Model.NS_DBT_CHANNEL_DIGITAL digital = new TD930DT_Model.NS_DBT_CHANNEL_DIGITAL();
        ContactManager2 _fun = new ContactManager2();

        if (boolIscallListAddNoSel == true)
        {
            list.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        }
        if (ChannelsHaveValidContacts(data, dataT) == true)
        {
            list.Add(new ListItem(65534.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686903168)]));
        }
        TD930DT_Model.NS_DBT_DCONTACT useContactInfo;
        int chDMR = 0;
        int chMDC = 0;
        bool boolUseID = dataT.Transport().ContactAdv;
        foreach (var channel in data)
        {
            // Unused (0xffff) and receive-only channels are left out; receive-only channels are
            // skipped only here and still count in ChannelsHaveValidContacts.
            if ((channel.usChId != (ushort)0xffff) && !channel.channelPart1.ubRcvOnly)
            {
                digital = channel.tDigital;
                if (digital.usDefContactId != (ushort)0xffff)
                {
                    useContactInfo = _fun.FindContactById(digital.usDefContactId, dataT);

                    if (useContactInfo == null)
                    {
                        // A default contact ID that matches no contact ends the scan and returns
                        // what has been collected so far, skipping the fallback below, so the
                        // caller can receive an empty list.
                        return list;
                    }
                    // chDMR is written through ref on each call and only a value of 1 admits the
                    // channel; chMDC is not read.
                    _fun.SplitCallId(useContactInfo.ulCallerId, ref chDMR, ref chMDC, boolUseID);
                    if (chDMR == 1)
                    {
                        list.Add(new ListItem(channel.usChId.ToString(), channel.strName));
                    }
                }
            }
        }
        // Guarantees at least one entry; when the flag already added 65535, the list is non-empty
        // and that entry is not added twice.
        if (list.Count == 0)
        {
            list.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        }
        return list;
    }

    /// <summary>
    /// True only if the list is non-empty and every channel whose ID is not 0xffff has a default
    /// contact that resolves and splits with a DMR flag of 1; the first failure stops the scan. A
    /// non-empty list holding only 0xffff channels returns true.
    /// </summary>
    public bool ChannelsHaveValidContacts(IList<TD930DT_Model.NS_DBT_CHANNEL> data, DeviceSettings dataT)
    {
        bool exist = true;
        TD930DT_Model.NS_DBT_CHANNEL_DIGITAL digital = new TD930DT_Model.NS_DBT_CHANNEL_DIGITAL();
        ContactManager2 _fun = new ContactManager2();

        if (data.Count == 0)
        {
            exist = false;
        }

        TD930DT_Model.NS_DBT_DCONTACT useContactInfo;
        int chDMR = 0;
        int chMDC = 0;
        bool boolUseID = dataT.Transport().ContactAdv;
        foreach (var channel in data)
        {
            if (channel.usChId != (ushort)0xffff)
            {
                digital = channel.tDigital;
                if (digital.usDefContactId != (ushort)0xffff)
                {
                    useContactInfo = _fun.FindContactById(digital.usDefContactId, dataT);
                    if (useContactInfo == null)
                    {
                        exist = false;
                        break;
                    }

                    _fun.SplitCallId(useContactInfo.ulCallerId, ref chDMR, ref chMDC, boolUseID);
                    if (chDMR == 1)
                    {
                        continue;
                    }
                    else
                    {
                        exist = false;
                        break;
                    }
                }
                else
                {
                    exist = false;
                    break;
                }
            }
        }
        return exist;
    }

    /// <summary>
    /// Removes only the first alarm with the given ID, then clears references to it from channels
    /// of type 0x00 or 0x02; other channel types keep their ucAlarmId.
    /// </summary>
    public void ClearAlarmAssignments(byte modifyAlarmDefID, DeviceSettings dataT)
    {
        #region Alarm data module
        for (int i = 0; i < dataT.NsDigitalAlarms().Count; i++)
        {
            if (dataT.NsDigitalAlarms()[i].ucDAlarmId == modifyAlarmDefID)
            {
                dataT.NsDigitalAlarms().RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < dataT.NsChannels().Count; i++)
        {
            TD930DT_Model.NS_DBT_CHANNEL channelInfo = dataT.NsChannels()[i];
            if (channelInfo.ucChType == 0x00 || channelInfo.ucChType == 0x02)
            {
                if (channelInfo.ucAlarmId == modifyAlarmDefID)
                {
                    channelInfo.ucAlarmId = 0xff;
                }
            }
            // Each channel is stored back after being read into a local; if NS_DBT_CHANNEL is a
            // struct, the 0xff assignment would otherwise change only the copy.
            dataT.NsChannels()[i] = channelInfo;
        }
        #endregion
    }

    #endregion
}

#endregion
