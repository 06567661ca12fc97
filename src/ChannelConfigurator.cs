/*
 * Builds key/label selection lists for channel settings from a Codeplug's scan, roam, alarm,
 * receive-group, contact, site and encryption-key tables and from fixed tables, and edits the
 * codeplug's channel list. Labels mostly come from CodeplugBuilder.ListItemNames, looked up by
 * keys that StringResolver returns. Free channel ids and names come from FirstUnusedChannelIndex
 * and GenerateChannelName, which both scan the current channels. RemoveChannel deletes a channel
 * and then clears references to its id in alarms, scan lists, roam lists, zones and the four
 * preset channels in global settings, writing each changed record back into its list. The codeplug
 * is passed into every call; the class itself holds only helper objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BFDX_Common;
using TD930_Model;

/// <summary>
/// Holds no codeplug state of its own, so one instance can serve several codeplugs; each method
/// reads and writes only the Codeplug it is given.
/// </summary>
public sealed class ChannelConfigurator
{
    // The analog subtone (CTCSS) frequencies in Hz; index 0 stands for no subtone.
    private static double[] scaleValues = { 0, 67.0, 69.3, 71.9, 74.4, 77.0, 79.7, 82.5, 85.4, 88.5, 91.5, 94.8, 97.4, 100.0, 103.5, 107.2, 110.9, 114.8, 118.8, 123.0, 127.3, 131.8, 136.5, 141.3, 146.2, 151.4, 156.7, 159.8, 162.2, 165.5, 167.9, 171.3, 173.8, 177.3, 179.9, 183.5, 186.2, 189.9, 192.8, 196.6, 199.5, 203.5, 206.5, 210.7, 218.1, 225.7, 229.1, 233.6, 241.8, 250.3, 254.1 };
    /// <summary>
    /// Shared helper used to decode key aliases, compact channel-id arrays in scan and roam lists,
    /// and collect the channels that sit in zones.
    /// </summary>
    private CodeplugBuilder builder = new CodeplugBuilder();
    /// <summary>
    /// Used by LookupContactId to find a contact and decode its caller id.
    /// </summary>
    private ContactManager contactManager = new ContactManager();
    /// <summary>
    /// Used by RefreshDAlarmRevertChannels to turn zone channels into selectable items;
    /// RemoveChannel creates its own AlarmManager2 instead.
    /// </summary>
    private AlarmManager2 alarmManager = new AlarmManager2();

    #region 集合List构造
    public ChannelConfigurator()
    {
    }

    /// <summary>
    /// Returns the lowest id from 0 upward that no channel in the codeplug uses, so a gap left by a
    /// removed channel is reused before higher ids.
    /// </summary>
    public UInt16 FirstUnusedChannelIndex(Codeplug a)
    {
        UInt16 fistId = 0;

        // Each candidate id runs a full query over the channel list, so the cost grows with ids
        // tried times channel count. If every id below SizeLimits.MaxBufferSize is taken, the loop
        // ends without a break and 0 is returned.
        for (int i = 0x00; i < SizeLimits.MaxBufferSize; i++)
        {
            IEnumerable<DBT_CHANNEL> tempList = from scl in a.Channels()
                                                where scl.usChId == i
                                                select scl;
            // Count() of zero means no channel has this id, so it is the first free one.
            if (tempList.Count() <= 0)
            {
                fistId = (UInt16)i;
                break;
            }
        }
        return fistId;
    }

    public string GenerateChannelName(Codeplug a, byte type)
    {
        // This base name is used for any type other than 1, 2 or 3.
        string channelName = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897997)];
        if (type == 1)
        {
            channelName = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897984)];
        }
        else if (type == 2)
        {
            channelName = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898011)];
        }
        else if (type == 3)
        {
            channelName = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897966)];
        }
        string firstUsableName = string.Empty;
        // Appends 1, 2, 3 and so on to the base and stops at the first name not taken. Example: if
        // base+"1" and base+"2" exist, base+"3" is returned. If every candidate up to the limit is
        // taken, the last one tried is returned.
        for (int i = 0; i < SizeLimits.MaxBufferSize; i++)
        {
            firstUsableName = channelName + (i + 1).ToString();
            // 65535 is passed as the channel to exclude, so every channel whose id differs from
            // 65535 counts as a clash.
            if (!IsChannelNameTaken(firstUsableName, (ushort)65535, a))
            {
                break;
            }
        }
        return firstUsableName;
    }

    /// <summary>
    /// Builds a numbered name the same way GenerateChannelName does, from a single base name, with
    /// ProtocolLimits.MaxPayloadBytes as the number of tries.
    /// </summary>
    public string GenerateZoneName(Codeplug a, byte type)
    {
        string channelName = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899800)];

        string firstUsableName = string.Empty;
        for (int i = 0; i < ProtocolLimits.MaxPayloadBytes; i++)
        {
            firstUsableName = channelName + (i + 1).ToString();
            // Candidates are checked with IsChannelNameTaken, which compares them against channel
            // names.
            if (!IsChannelNameTaken(firstUsableName, (ushort)65535, a))
            {
                break;
            }
        }
        return firstUsableName;
    }

    /// <summary>
    /// A name counts as taken when some channel other than channelId already has it, so a channel
    /// keeps its own name when it is checked against itself. Comparison is exact and
    /// case-sensitive.
    /// </summary>
    public bool IsChannelNameTaken(string name, ushort channelId, Codeplug db)
    {
        bool exist = false;
        foreach (DBT_CHANNEL channel in db.Channels())
        {
            if (channel.strName == name && channel.usChId != channelId)
            {
                exist = true;
                break;
            }
        }
        // The static CodeplugBuilder.AllChannels list is searched only if the codeplug's own
        // channels had no clash.
        if (!exist && CodeplugBuilder.AllChannels.Count > 0)
        {
            foreach (DBT_CHANNEL channel in CodeplugBuilder.AllChannels)
            {
                if (channel.strName == name && channel.usChId != channelId)
                {
                    exist = true;
                    break;
                }
            }
        }
        return exist;
    }

    /// <summary>
    /// Returns three fixed items with label names taken from CodeplugBuilder.ListItemNames.
    /// </summary>
    public IList<ListItem> GetBasicListItems()
    {
        IList<ListItem> ls = new List<ListItem>();
        ls.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        ls.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897953)]));
        ls.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897972)]));
        return ls;
    }

    public IList<ListItem> GetDefaultSelectionItems()
    {
        IList<ListItem> ls = new List<ListItem>();
        ls.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933443)]));
        return ls;
    }

    /// <summary>
    /// The item count depends on DMRMode: 4 gives three or four items, 3 gives two or three, 1
    /// gives one, and any other value gives an empty list. The emergency item is added only when
    /// isEmergencyAlarm is true.
    /// </summary>
    public IList<ListItem> GetModeListItems(int DMRMode, bool isEmergencyAlarm)
    {
        IList<ListItem> ls = new List<ListItem>();
        if (DMRMode == 4)
        {
            ls.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897935)]));
            ls.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933405)]));
            if (isEmergencyAlarm)
            {
                ls.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935319)]));
            }
            // This key and label are the same as the single item for mode 1.
            ls.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897922)]));
        }
        else if (DMRMode == 3)
        {
            ls.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897935)]));
            ls.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933405)]));
            if (isEmergencyAlarm)
            {
                ls.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935319)]));
            }
        }
        else if (DMRMode == 1)
        {
            ls.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897922)]));
        }
        return ls;
    }

    /// <summary>
    /// Index 0 of scaleValues is skipped. Each key is the value times ten. Example: 67.0 gives key
    /// 670 formatted.
    /// </summary>
    public IList<ListItem> GetScaleItems()
    {
        double iStep = 0.0d;
        IList<ListItem> ls = new List<ListItem>();
        // Starts at 1 so the first array entry gets no item; with 51 entries in scaleValues this
        // yields 50 items.
        for (int i = 1; i < scaleValues.Length; ++i)
        {
            iStep = scaleValues[i] * 10d;
            ls.Add(new ListItem(iStep.ToString(StringResolver.GetString(1686898135)), scaleValues[i].ToString(StringResolver.GetString(1686898088))));
        }
        return ls;
    }

    /// <summary>
    /// Fixed list of code items whose keys are short digit strings and whose labels come from
    /// StringResolver; the order of the calls sets the list order.
    /// </summary>
    public IList<ListItem> GetPrimaryCodeItems()
    {
        IList<ListItem> ls = new List<ListItem>();
        ls.Add(new ListItem("23", StringResolver.GetString(1686898081)));
        ls.Add(new ListItem("25", StringResolver.GetString(1686898107)));
        ls.Add(new ListItem("26", StringResolver.GetString(1686898061)));
        ls.Add(new ListItem("31", StringResolver.GetString(1686898055)));
        ls.Add(new ListItem("32", StringResolver.GetString(1686898073)));
        ls.Add(new ListItem("43", StringResolver.GetString(1686898067)));
        ls.Add(new ListItem("47", StringResolver.GetString(1686897765)));
        ls.Add(new ListItem("51", StringResolver.GetString(1686897791)));
        ls.Add(new ListItem("54", StringResolver.GetString(1686897777)));
        ls.Add(new ListItem("65", StringResolver.GetString(1686897739)));
        ls.Add(new ListItem("71", StringResolver.GetString(1686897757)));
        ls.Add(new ListItem("72", StringResolver.GetString(1686897751)));
        ls.Add(new ListItem("73", StringResolver.GetString(1686897705)));
        ls.Add(new ListItem("74", StringResolver.GetString(1686897699)));
        ls.Add(new ListItem("114", StringResolver.GetString(1686897717)));
        ls.Add(new ListItem("115", StringResolver.GetString(1686897679)));
        ls.Add(new ListItem("116", StringResolver.GetString(1686897665)));
        ls.Add(new ListItem("125", StringResolver.GetString(1686897691)));
        ls.Add(new ListItem("131", StringResolver.GetString(1686897901)));
        ls.Add(new ListItem("132", StringResolver.GetString(1686897895)));
        ls.Add(new ListItem("134", StringResolver.GetString(1686897913)));
        ls.Add(new ListItem("143", StringResolver.GetString(1686897907)));
        ls.Add(new ListItem("152", StringResolver.GetString(1686897861)));
        ls.Add(new ListItem("155", StringResolver.GetString(1686897887)));
        ls.Add(new ListItem("156", StringResolver.GetString(1686897873)));
        ls.Add(new ListItem("162", StringResolver.GetString(1686897835)));
        ls.Add(new ListItem("165", StringResolver.GetString(1686897853)));
        ls.Add(new ListItem("172", StringResolver.GetString(1686897847)));
        ls.Add(new ListItem("174", StringResolver.GetString(1686897801)));
        ls.Add(new ListItem("205", StringResolver.GetString(1686897795)));
        ls.Add(new ListItem("223", StringResolver.GetString(1686897813)));
        ls.Add(new ListItem("226", StringResolver.GetString(1686898543)));
        ls.Add(new ListItem("243", StringResolver.GetString(1686898529)));
        ls.Add(new ListItem("244", StringResolver.GetString(1686898555)));
        ls.Add(new ListItem("245", StringResolver.GetString(1686898509)));
        ls.Add(new ListItem("251", StringResolver.GetString(1686898503)));
        ls.Add(new ListItem("261", StringResolver.GetString(1686898521)));
        ls.Add(new ListItem("263", StringResolver.GetString(1686898515)));
        ls.Add(new ListItem("265", StringResolver.GetString(1686898469)));
        ls.Add(new ListItem("271", StringResolver.GetString(1686898495)));
        ls.Add(new ListItem("306", StringResolver.GetString(1686898481)));
        ls.Add(new ListItem("311", StringResolver.GetString(1686898443)));
        ls.Add(new ListItem("315", StringResolver.GetString(1686898461)));
        ls.Add(new ListItem("331", StringResolver.GetString(1686898455)));
        ls.Add(new ListItem("343", StringResolver.GetString(1686898665)));
        ls.Add(new ListItem("346", StringResolver.GetString(1686898659)));
        ls.Add(new ListItem("351", StringResolver.GetString(1686898677)));
        ls.Add(new ListItem("364", StringResolver.GetString(1686898639)));
        ls.Add(new ListItem("365", StringResolver.GetString(1686898625)));
        ls.Add(new ListItem("371", StringResolver.GetString(1686898651)));
        ls.Add(new ListItem("411", StringResolver.GetString(1686898605)));
        ls.Add(new ListItem("412", StringResolver.GetString(1686898599)));
        ls.Add(new ListItem("413", StringResolver.GetString(1686898617)));
        ls.Add(new ListItem("423", StringResolver.GetString(1686898611)));
        ls.Add(new ListItem("431", StringResolver.GetString(1686898565)));
        ls.Add(new ListItem("432", StringResolver.GetString(1686898591)));
        ls.Add(new ListItem("445", StringResolver.GetString(1686898577)));
        ls.Add(new ListItem("464", StringResolver.GetString(1686898283)));
        ls.Add(new ListItem("465", StringResolver.GetString(1686898301)));
        ls.Add(new ListItem("466", StringResolver.GetString(1686898295)));
        ls.Add(new ListItem("503", StringResolver.GetString(1686898249)));
        ls.Add(new ListItem("506", StringResolver.GetString(1686898243)));
        ls.Add(new ListItem("516", StringResolver.GetString(1686898261)));
        ls.Add(new ListItem("532", StringResolver.GetString(1686898223)));
        ls.Add(new ListItem("546", StringResolver.GetString(1686898209)));
        ls.Add(new ListItem("565", StringResolver.GetString(1686898235)));
        ls.Add(new ListItem("606", StringResolver.GetString(1686898189)));
        ls.Add(new ListItem("612", StringResolver.GetString(1686898183)));
        ls.Add(new ListItem("624", StringResolver.GetString(1686898201)));
        ls.Add(new ListItem("627", StringResolver.GetString(1686898195)));
        ls.Add(new ListItem("631", StringResolver.GetString(1686898405)));
        ls.Add(new ListItem("632", StringResolver.GetString(1686898431)));
        ls.Add(new ListItem("654", StringResolver.GetString(1686898417)));
        ls.Add(new ListItem("662", StringResolver.GetString(1686898379)));
        ls.Add(new ListItem("664", StringResolver.GetString(1686898397)));
        ls.Add(new ListItem("703", StringResolver.GetString(1686898391)));
        ls.Add(new ListItem("712", StringResolver.GetString(1686898345)));
        ls.Add(new ListItem("723", StringResolver.GetString(1686898339)));
        ls.Add(new ListItem("731", StringResolver.GetString(1686898357)));
        ls.Add(new ListItem("732", StringResolver.GetString(1686898319)));
        ls.Add(new ListItem("734", StringResolver.GetString(1686898305)));
        ls.Add(new ListItem("743", StringResolver.GetString(1686898331)));
        ls.Add(new ListItem("754", StringResolver.GetString(1686903149)));
        return ls;
    }

    /// <summary>
    /// Returns the same keys and labels, in the same order, as GetPrimaryCodeItems.
    /// </summary>
    public IList<ListItem> GetSecondaryCodeItems()
    {
        IList<ListItem> ls = new List<ListItem>();
        ls.Add(new ListItem("23", StringResolver.GetString(1686898081)));
        ls.Add(new ListItem("25", StringResolver.GetString(1686898107)));
        ls.Add(new ListItem("26", StringResolver.GetString(1686898061)));
        ls.Add(new ListItem("31", StringResolver.GetString(1686898055)));
        ls.Add(new ListItem("32", StringResolver.GetString(1686898073)));
        ls.Add(new ListItem("43", StringResolver.GetString(1686898067)));
        ls.Add(new ListItem("47", StringResolver.GetString(1686897765)));
        ls.Add(new ListItem("51", StringResolver.GetString(1686897791)));
        ls.Add(new ListItem("54", StringResolver.GetString(1686897777)));
        ls.Add(new ListItem("65", StringResolver.GetString(1686897739)));
        ls.Add(new ListItem("71", StringResolver.GetString(1686897757)));
        ls.Add(new ListItem("72", StringResolver.GetString(1686897751)));
        ls.Add(new ListItem("73", StringResolver.GetString(1686897705)));
        ls.Add(new ListItem("74", StringResolver.GetString(1686897699)));
        ls.Add(new ListItem("114", StringResolver.GetString(1686897717)));
        ls.Add(new ListItem("115", StringResolver.GetString(1686897679)));
        ls.Add(new ListItem("116", StringResolver.GetString(1686897665)));
        ls.Add(new ListItem("125", StringResolver.GetString(1686897691)));
        ls.Add(new ListItem("131", StringResolver.GetString(1686897901)));
        ls.Add(new ListItem("132", StringResolver.GetString(1686897895)));
        ls.Add(new ListItem("134", StringResolver.GetString(1686897913)));
        ls.Add(new ListItem("143", StringResolver.GetString(1686897907)));
        ls.Add(new ListItem("152", StringResolver.GetString(1686897861)));
        ls.Add(new ListItem("155", StringResolver.GetString(1686897887)));
        ls.Add(new ListItem("156", StringResolver.GetString(1686897873)));
        ls.Add(new ListItem("162", StringResolver.GetString(1686897835)));
        ls.Add(new ListItem("165", StringResolver.GetString(1686897853)));
        ls.Add(new ListItem("172", StringResolver.GetString(1686897847)));
        ls.Add(new ListItem("174", StringResolver.GetString(1686897801)));
        ls.Add(new ListItem("205", StringResolver.GetString(1686897795)));
        ls.Add(new ListItem("223", StringResolver.GetString(1686897813)));
        ls.Add(new ListItem("226", StringResolver.GetString(1686898543)));
        ls.Add(new ListItem("243", StringResolver.GetString(1686898529)));
        ls.Add(new ListItem("244", StringResolver.GetString(1686898555)));
        ls.Add(new ListItem("245", StringResolver.GetString(1686898509)));
        ls.Add(new ListItem("251", StringResolver.GetString(1686898503)));
        ls.Add(new ListItem("261", StringResolver.GetString(1686898521)));
        ls.Add(new ListItem("263", StringResolver.GetString(1686898515)));
        ls.Add(new ListItem("265", StringResolver.GetString(1686898469)));
        ls.Add(new ListItem("271", StringResolver.GetString(1686898495)));
        ls.Add(new ListItem("306", StringResolver.GetString(1686898481)));
        ls.Add(new ListItem("311", StringResolver.GetString(1686898443)));
        ls.Add(new ListItem("315", StringResolver.GetString(1686898461)));
        ls.Add(new ListItem("331", StringResolver.GetString(1686898455)));
        ls.Add(new ListItem("343", StringResolver.GetString(1686898665)));
        ls.Add(new ListItem("346", StringResolver.GetString(1686898659)));
        ls.Add(new ListItem("351", StringResolver.GetString(1686898677)));
        ls.Add(new ListItem("364", StringResolver.GetString(1686898639)));
        ls.Add(new ListItem("365", StringResolver.GetString(1686898625)));
        ls.Add(new ListItem("371", StringResolver.GetString(1686898651)));
        ls.Add(new ListItem("411", StringResolver.GetString(1686898605)));
        ls.Add(new ListItem("412", StringResolver.GetString(1686898599)));
        ls.Add(new ListItem("413", StringResolver.GetString(1686898617)));
        ls.Add(new ListItem("423", StringResolver.GetString(1686898611)));
        ls.Add(new ListItem("431", StringResolver.GetString(1686898565)));
        ls.Add(new ListItem("432", StringResolver.GetString(1686898591)));
        ls.Add(new ListItem("445", StringResolver.GetString(1686898577)));
        ls.Add(new ListItem("464", StringResolver.GetString(1686898283)));
        ls.Add(new ListItem("465", StringResolver.GetString(1686898301)));
        ls.Add(new ListItem("466", StringResolver.GetString(1686898295)));
        ls.Add(new ListItem("503", StringResolver.GetString(1686898249)));
        ls.Add(new ListItem("506", StringResolver.GetString(1686898243)));
        ls.Add(new ListItem("516", StringResolver.GetString(1686898261)));
        ls.Add(new ListItem("532", StringResolver.GetString(1686898223)));
        ls.Add(new ListItem("546", StringResolver.GetString(1686898209)));
        ls.Add(new ListItem("565", StringResolver.GetString(1686898235)));
        ls.Add(new ListItem("606", StringResolver.GetString(1686898189)));
        ls.Add(new ListItem("612", StringResolver.GetString(1686898183)));
        ls.Add(new ListItem("624", StringResolver.GetString(1686898201)));
        ls.Add(new ListItem("627", StringResolver.GetString(1686898195)));
        ls.Add(new ListItem("631", StringResolver.GetString(1686898405)));
        ls.Add(new ListItem("632", StringResolver.GetString(1686898431)));
        ls.Add(new ListItem("654", StringResolver.GetString(1686898417)));
        ls.Add(new ListItem("662", StringResolver.GetString(1686898379)));
        ls.Add(new ListItem("664", StringResolver.GetString(1686898397)));
        ls.Add(new ListItem("703", StringResolver.GetString(1686898391)));
        ls.Add(new ListItem("712", StringResolver.GetString(1686898345)));
        ls.Add(new ListItem("723", StringResolver.GetString(1686898339)));
        ls.Add(new ListItem("731", StringResolver.GetString(1686898357)));
        ls.Add(new ListItem("732", StringResolver.GetString(1686898319)));
        ls.Add(new ListItem("734", StringResolver.GetString(1686898305)));
        ls.Add(new ListItem("743", StringResolver.GetString(1686898331)));
        ls.Add(new ListItem("754", StringResolver.GetString(1686903149)));
        return ls;
    }

    /// <summary>
    /// Merges scan lists and roam lists into one item list after a default entry keyed 65535. Scan
    /// items use the scan id as key; roam items use 256 OR the roam id, so their keys are 256 or
    /// higher and cannot collide with scan ids, which are bytes.
    /// </summary>
    public IList<ListItem> GetScanRoamItems(Codeplug a, ProgrammingIds.ChannelFilter filter)
    {
        bool HaveP25Scan = false;
        bool HaveDMRScan = false;
        IList<ListItem> scanListName = new List<ListItem>();
        ushort id = 65535;
        scanListName.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        // Any filter value not named in the switch leaves both flags false, so only the default
        // entry is returned.
        switch (filter)
        {
            case ProgrammingIds.ChannelFilter.LISTCONTROL_CASE_NONE:
                HaveP25Scan = HaveDMRScan = true;
                break;
            case ProgrammingIds.ChannelFilter.LISTCONTROL_CASE_P25_ANALOG:
                HaveDMRScan = false;
                HaveP25Scan = true;
                break;
            case ProgrammingIds.ChannelFilter.LISTCONTROL_CASE_DMR_ANALOG:
                HaveP25Scan = false;
                HaveDMRScan = true;
                break;
        }
        if (HaveP25Scan)
        {
            foreach (DBT_SCAN scan in a.ScanLists())
            {
                // Scan entries whose id is 255 are left out.
                if (scan.ucScanId != 255)
                {
                    id = scan.ucScanId;
                    scanListName.Add(new ListItem(id.ToString(), scan.strName));
                }
            }
        }
        if (HaveDMRScan)
        {
            foreach (DBT_ROAM roam in a.RoamLists())
            {
                if (roam.ucRoamId != 255)
                {
                    // Example: roam id 3 gives 256 | 3 = 259 as the key.
                    id = (ushort)(256 | (int)roam.ucRoamId);
                    scanListName.Add(new ListItem(id.ToString(), roam.strName));
                }
            }
        }
        return scanListName;
    }

    /// <summary>
    /// Lists the default entry, then every scan list, then every roam list when flag is 0. Each
    /// ChannelOption gets its position in the list as index, and the last argument is true for the
    /// default and scan entries and false for roam entries. Scan and roam keys are raw ids, so only
    /// that last argument tells them apart.
    /// </summary>
    public IList<ChannelOption> GetScanRoamOptions(Codeplug a, byte flag)
    {
        int index = 0;
        int id = 255;
        IList<ChannelOption> scanListName = new List<ChannelOption>();
        scanListName.Add(new ChannelOption(index, id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)], true));
        index++;
        foreach (DBT_SCAN scan in a.ScanLists())
        {
            if (scan.ucScanId != 255)
            {
                scanListName.Add(new ChannelOption(index, scan.ucScanId.ToString(), scan.strName, true));
                index++;
            }
        }
        // With any nonzero flag the roam lists are left out.
        if (flag == 0)
        {
            foreach (DBT_ROAM roam in a.RoamLists())
            {
                if (roam.ucRoamId != 255)
                {
                    scanListName.Add(new ChannelOption(index, roam.ucRoamId.ToString(), roam.strName, false));
                    index++;
                }
            }
        }
        return scanListName;
    }

    /// <summary>
    /// Same layout as GetScanRoamOptions without the scan lists; when flag is not 0 only the
    /// default entry is returned.
    /// </summary>
    public IList<ChannelOption> GetRoamOptions(Codeplug a, byte flag)
    {
        int index = 0;
        int id = 255;
        IList<ChannelOption> roamListName = new List<ChannelOption>();
        roamListName.Add(new ChannelOption(index, id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)], true));
        index++;
        if (flag == 0)
        {
            foreach (DBT_ROAM roam in a.RoamLists())
            {
                if (roam.ucRoamId != 255)
                {
                    roamListName.Add(new ChannelOption(index, roam.ucRoamId.ToString(), roam.strName, false));
                    index++;
                }
            }
        }
        return roamListName;
    }

    /// <summary>
    /// Flag 2 or 3 drops the first item, leaving four; any other flag gives five.
    /// </summary>
    public IList<ListItem> GetTypeListItems(byte flag)
    {
        IList<ListItem> alarmType = new List<ListItem>();
        if (flag != 2 && flag != 3)
        {
            alarmType.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897941)]));
        }
        alarmType.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898152)]));
        alarmType.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898147)]));
        alarmType.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898166)]));
        alarmType.Add(new ListItem(StringResolver.GetString(1686954471), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898121)]));
        return alarmType;
    }

    /// <summary>
    /// Flag 1 or 3 lists analog alarms; every other flag lists digital alarms. Both lists begin
    /// with a default entry keyed 255, and alarms with id 255 are left out.
    /// </summary>
    public IList<ListItem> GetAlarmItems(byte flag, Codeplug a)
    {
        int id = 255;
        IList<ListItem> revertChannelList = new List<ListItem>();
        revertChannelList.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        if (flag == 1 || flag == 3)
        {
            foreach (DBT_AALARM aAlarm in a.AnalogAlarms())
            {
                if (aAlarm.ucAAlarmId != 255)
                {
                    revertChannelList.Add(new ListItem(aAlarm.ucAAlarmId.ToString(), aAlarm.strName));
                }
            }
        }
        else
        {
            foreach (DBT_DALARM dAlarm in a.DigitalAlarms())
            {
                if (dAlarm.ucDAlarmId != 255)
                {
                    revertChannelList.Add(new ListItem(dAlarm.ucDAlarmId.ToString(), dAlarm.strName));
                }
            }
        }
        return revertChannelList;
    }

    // 获取组列表Id
    public IList<ListItem> GetRxGroupItems(Codeplug a)
    {
        IList<ListItem> list = new List<ListItem>();
        // The model check decides the id width: one kind of model uses the 16-bit usRglId with
        // 65535 as the default key, the other the byte ucRglId with 255. The same check is
        // repeated for each group list in the loop below.
        if (RadioModelCatalog.IsSpecialModelCode(a.ConnectionState().ModelCode))
        {
            int id = 65535;
            list.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        }
        else
        {
            int id = 255;
            list.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        }
        foreach (DBT_RX_GROUP_LIST groupList in a.RxGroupLists())
        {
            if (RadioModelCatalog.IsSpecialModelCode(a.ConnectionState().ModelCode))
            {
                if (groupList.usRglId != 65535)
                {
                    list.Add(new ListItem(groupList.usRglId.ToString(), groupList.strName));
                }
            }
            else
            {
                if (groupList.ucRglId != 255)
                {
                    list.Add(new ListItem(groupList.ucRglId.ToString(), groupList.strName));
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Contacts are keyed by their 16-bit id; the default entry and any contact with id 65535 both
    /// use key 65535, and such contacts are left out.
    /// </summary>
    public IList<ListItem> GetContactItems(Codeplug a)
    {
        IList<ListItem> list = new List<ListItem>();
        int id = 65535;
        list.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        foreach (DBT_DCONTACT group in a.DigitalContacts())
        {
            if (group.usContactId != 65535)
            {
                list.Add(new ListItem(group.usContactId.ToString(), group.strName));
            }
        }
        return list;
    }

    /// <summary>
    /// After a default entry keyed 255, a site is listed when any of its frequency pairs matches
    /// both the channel's receive and transmit frequency.
    /// </summary>
    public IList<ListItem> GetSiteItemsForChannel(TD930_Model.DBT_CHANNEL channelItem, Codeplug sys)
    {
        int groudID = 255;
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(groudID.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        foreach (TD930_Model.DBT_SITE_INFO ctrGroup in sys.SiteInfos)
        {
            if (ctrGroup.usId != 255)
            {
                foreach (TD930_Model.DBT_SITE_FREQ siteFreq in ctrGroup.lstSiteFreq)
                {
                    if (channelItem.ulRxFre == siteFreq.RxFre
                        && channelItem.ulTxFre == siteFreq.TxFre)
                    {
                        list.Add(new ListItem(ctrGroup.usId.ToString(), ctrGroup.strName));
                        // Stops at the first matching pair so a site with several matching pairs
                        // is still listed only once.
                        break;
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Returns a single default entry keyed 255 when isSms is true, and an empty list otherwise.
    /// </summary>
    public IList<ListItem> GetOptionalItems(ProgrammingIds.ListKind kind, Codeplug a, bool isSms)
    {
        IList<ListItem> ctrGroupList = new List<ListItem>();
        if (isSms)
        {
            int id = 255;
            ctrGroupList.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        }
        return ctrGroupList;
    }

    public IList<ListItem> GetDefaultOnlyItems(ProgrammingIds.ListKind kind, Codeplug a)
    {
        IList<ListItem> ls = new List<ListItem>();
        int id = 255;
        ls.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        return ls;
    }

    /// <summary>
    /// Flag 1 puts a default entry in front of the three fixed level items.
    /// </summary>
    public IList<ListItem> GetLevelItems(int flag)
    {
        IList<ListItem> ls = new List<ListItem>();
        if (flag == 1)
        {
            ls.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        }
        ls.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898140)]));
        ls.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933474)]));
        ls.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933493)]));
        return ls;
    }

    /// <summary>
    /// When the connection's Version is 0, an extra item keyed 32 comes first. Keys with id 255 or
    /// a null alias are left out, and each alias is turned into text by builder.DecodeUnicodeText.
    /// </summary>
    public IList<ListItem> GetDmrKeyItems(Codeplug a)
    {
        IList<ListItem> ls = new List<ListItem>();
        if (a.ConnectionState().Version == 0)
        {
            int id = 32;
            ls.Add(new ListItem(id.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903255)]));
        }
        foreach (DBT_DMR_ENCRYPT_KEY_T encryptKey in a.DmrEncryptKeysT())
        {
            if (encryptKey.ucKeyId != 255 && encryptKey.ucKeyAlias != null)
            {
                ls.Add(new ListItem(encryptKey.ucKeyId.ToString(), builder.DecodeUnicodeText(encryptKey.ucKeyAlias)));
            }
        }
        return ls;
    }

    // 选择ARC4_KEy
    public IList<ListItem> GetArc4KeyItems(Codeplug a)
    {
        IList<ListItem> ls = new List<ListItem>();
        foreach (DBT_DMR_ENCRYPT_KEY_T_ARC4 encryptKey in a.DmrArc4Keys())
        {
            if (encryptKey.ucKeyId == 255)
            {
                continue;
            }
            if (encryptKey.ucKeyAlias != null)
            {
                ls.Add(new ListItem(encryptKey.ucKeyId.ToString(), builder.DecodeUnicodeText(encryptKey.ucKeyAlias)));
            }
        }
        return ls;
    }

    // 选择AES_KEy
    public IList<ListItem> GetAesKeyItems(Codeplug a)
    {
        IList<ListItem> ls = new List<ListItem>();
        foreach (DBT_DMR_ENCRYPT_KEY_T_AES encryptKey in a.DmrAesKeys())
        {
            if (encryptKey.ucKeyId == 255)
            {
                continue;
            }
            if (encryptKey.ucKeyAlias != null)
            {
                ls.Add(new ListItem(encryptKey.ucKeyId.ToString(), builder.DecodeUnicodeText(encryptKey.ucKeyAlias)));
            }
        }
        return ls;
    }



    #endregion

    /// <summary>
    /// Returns the first channel whose id matches, or null when none does.
    /// </summary>
    public TD930_Model.DBT_CHANNEL FindChannelById(ushort chId, Codeplug a)
    {
        TD930_Model.DBT_CHANNEL channel = null;
        for (int i = 0; i < a.Channels().Count; ++i)
        {
            if (a.Channels()[i].usChId == chId)
            {
                channel = a.Channels()[i];
                break;
            }
        }
        return channel;
    }
    /// <summary>
    /// Sets or clears the encryption flag on every channel whose ucChType is not 1. The model check
    /// decides which digital sub-structure holds the flag.
    /// </summary>
    public void SetDigitalEncryption(Codeplug a, bool encrypt)
    {
        for (int i = 0; i < a.Channels().Count; i++)
        {
            TD930_Model.DBT_CHANNEL channeltemp = a.Channels()[i];
            TD930_Model.DBT_CHANNEL_DIGITAL dgtemp = new TD930_Model.DBT_CHANNEL_DIGITAL(false);

            if (channeltemp.ucChType != 1)
            {
                dgtemp = channeltemp.tDigital;
                if (RadioModelCatalog.IsSpecialModelCode(a.ConnectionState().ModelCode))
                {
                    dgtemp.Part2SDC.ubEncrypt = encrypt;
                }
                else
                {
                    dgtemp.digitalPart3.ubEncrypt = encrypt;
                }
                // The changed digital part is assigned back to the channel and the channel back
                // into the list, so the new flag is stored in the codeplug.
                channeltemp.tDigital = dgtemp;
                a.Channels()[i] = channeltemp;
            }
        }
    }

    /// <summary>
    /// Flag 0 makes the third item the same label GetModeListItems uses for emergency; any other
    /// flag gives a different third label under the same key.
    /// </summary>
    public IList<ListItem> GetCallTypeItems(int flag)
    {
        IList<ListItem> ls = new List<ListItem>();
        ls.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933405)]));
        ls.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933392)]));
        if (flag == 0)
        {
            ls.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935319)]));
        }
        else
        {
            ls.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933099)]));
        }
        return ls;
    }

    /// <summary>
    /// Same three items as GetCallTypeItems with a nonzero flag.
    /// </summary>
    public IList<ListItem> GetDefaultCallTypeItems()
    {
        IList<ListItem> ls = new List<ListItem>();
        ls.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933405)]));
        ls.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933392)]));
        ls.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933099)]));
        return ls;
    }


    /// <summary>
    /// Appends without checking whether the id or name is already in use; FirstUnusedChannelIndex
    /// and GenerateChannelName give a free id and name.
    /// </summary>
    public void AddChannel(TD930_Model.DBT_CHANNEL channelAdd, Codeplug a)
    {
        Codeplug _sys = a;
        _sys.Channels().Add(channelAdd);
    }

    /// <summary>
    /// Replaces the channel that has the same usChId and returns true, or returns false and changes
    /// nothing when no channel matches. The loop has no break, so if ids repeat the last match is
    /// replaced.
    /// </summary>
    public bool UpdateChannel(TD930_Model.DBT_CHANNEL channelUpdate, Codeplug a)
    {
        int j = -1;
        for (int i = 0; i < a.Channels().Count; i++)
        {
            if (a.Channels()[i].usChId == channelUpdate.usChId)
            {
                j = i;
            }
        }
        if (j == -1)
        {
            return false;
        }
        else
        {
            a.Channels()[j] = channelUpdate;
            return true;
        }
    }

    /// <summary>
    /// The order matters: the channel is removed first so that FixRevertChannels sees the list
    /// without it, and zones are cleaned before the preset channels are reassigned from the first
    /// zone.
    /// </summary>
    public void RemoveChannel(ushort id, Codeplug sys)
    {
        for (int i = 0; i < sys.Channels().Count; i++)
        {
            if (sys.Channels()[i].usChId == id)
            {
                // Only the first channel with this id is removed.
                sys.Channels().RemoveAt(i);
                break;
            }
        }
        AlarmManager2 alarmFixer = new AlarmManager2();
        alarmFixer.FixRevertChannels(sys);

        for (int k = 0; k < sys.ScanLists().Count; k++)
        {
            TD930_Model.DBT_SCAN scantemp = sys.ScanLists()[k];
            // Clearing the first priority channel also clears the second one.
            if (scantemp.usFirstPriChId == id)
            {
                scantemp.usFirstPriChId = 65535;
                scantemp.usSecondPriChId = 65535;
            }
            if (scantemp.usSecondPriChId == id)
            {
                scantemp.usSecondPriChId = 65535;
            }
            if (scantemp.usTxChId == id)
            {
                scantemp.usTxChId = 65533;
            }

            // Only the first slot holding the id is cleared per scan list. The count is
            // decremented and the array is passed through CompactFillUshorts before the scan list
            // is written back.
            for (int j = 0; j < scantemp.usnChArray.Length; j++)
            {
                if (scantemp.usnChArray[j] == id)
                {
                    scantemp.usnChArray[j] = 65535;
                    scantemp.ucChNum--;
                    scantemp.usnChArray = builder.CompactFillUshorts(scantemp.usnChArray);
                    break;
                }
            }

            sys.ScanLists()[k] = scantemp;
        }

        RemoveChannelFromRoams(id, sys);
        new ZoneManager();
        for (int i = 0; i < sys.Zones().Count; i++)
        {
            TD930_Model.DBT_ZONE zonetemp = sys.Zones()[i];
            for (int j = 0; j < zonetemp.LstZoneChannel.Count; j++)
            {
                if (zonetemp.LstZoneChannel[j].usChId == id)
                {
                    zonetemp.LstZoneChannel.RemoveAt(j);
                }
            }
            sys.Zones()[i] = zonetemp;
        }
        // Each preset channel equal to the removed id is set to the first channel of the first
        // zone whose id is not 255. If there is no such zone or it has no channels, indexing
        // throws, a message is logged, and that preset keeps its value.
        TD930_Model.DBT_GS gstemp = sys.GlobalSettings();
        if (gstemp.ucPresetChannel1 == id)
        {
            try
            {
                TD930_Model.DBT_ZONE zontemp = sys.Zones().Where(cht => cht.usZoneId != 255).ToList()[0];

                gstemp.ucPresetChannel1 = zontemp.LstZoneChannel[0].usChId;
            }
            catch
            {
                Logger.LogMessage(StringResolver.GetString(1686903143));
            }
        }

        if (gstemp.ucPresetChannel2 == id)
        {
            try
            {
                TD930_Model.DBT_ZONE zontemp = sys.Zones().Where(cht => cht.usZoneId != 255).ToList()[0];

                gstemp.ucPresetChannel2 = zontemp.LstZoneChannel[0].usChId;
            }
            catch
            {
                Logger.LogMessage(StringResolver.GetString(1686903131));
            }
        }

        if (gstemp.ucPresetChannel3 == id)
        {
            try
            {
                TD930_Model.DBT_ZONE zontemp = sys.Zones().Where(cht => cht.usZoneId != 255).ToList()[0];

                gstemp.ucPresetChannel3 = zontemp.LstZoneChannel[0].usChId;
            }
            catch
            {
                Logger.LogMessage(StringResolver.GetString(1686903055));
            }
        }

        if (gstemp.ucPresetChannel4 == id)
        {
            try
            {
                TD930_Model.DBT_ZONE zontemp = sys.Zones().Where(cht => cht.usZoneId != 255).ToList()[0];

                gstemp.ucPresetChannel4 = zontemp.LstZoneChannel[0].usChId;
            }
            catch
            {
                Logger.LogMessage(StringResolver.GetString(1686903267));
            }
        }
        // The changes made to the local copy of the global settings take effect only through this
        // call.
        sys.SetGlobalSettings(gstemp);
    }

    /// <summary>
    /// For each roam list, clears the first slot that holds the id, decrements the channel count,
    /// passes the array through CompactFillUshorts, and writes the roam list back.
    /// </summary>
    public void RemoveChannelFromRoams(ushort id, Codeplug a)
    {
        for (int i = 0; i < a.RoamLists().Count; i++)
        {
            TD930_Model.DBT_ROAM temp = a.RoamLists()[i];
            for (int j = 0; j < temp.usnChArray.Length; j++)
            {
                if (temp.usnChArray[j] == id)
                {
                    temp.usnChArray[j] = 65535;
                    temp.ucChNum--;
                    temp.usnChArray = builder.CompactFillUshorts(temp.usnChArray);
                    break;
                }
            }
            a.RoamLists()[i] = temp;
        }
    }

    /// <summary>
    /// Sets the revert channel to 65535 on every digital alarm that points at the given channel;
    /// other alarms are written back unchanged.
    /// </summary>
    public void ClearDAlarmRevertChannel(ushort id, Codeplug a)
    {
        for (int i = 0; i < a.DigitalAlarms().Count; i++)
        {
            TD930_Model.DBT_DALARM temp = a.DigitalAlarms()[i];
            if (temp.usRevertChId == id)
            {
                temp.usRevertChId = 65535;
            }
            a.DigitalAlarms()[i] = temp;
        }
    }

    /// <summary>
    /// Points matching digital alarms at the first channel item built from the channels that sit in
    /// zones. An alarm matches when its revert channel equals id, or when it is 65534 and the item
    /// list is not empty.
    /// </summary>
    public void RefreshDAlarmRevertChannels(ushort id, Codeplug a)
    {
        try
        {
            IList<TD930_Model.DBT_CHANNEL> list = builder.GetChannelsInZones(a);
            IList<ListItem> listIt = alarmManager.BuildChannelItems(list, false, a);

            for (int i = 0; i < a.DigitalAlarms().Count; i++)
            {
                TD930_Model.DBT_DALARM temp = a.DigitalAlarms()[i];
                if (temp.usRevertChId == id || (temp.usRevertChId == 65534 && listIt.Count > 0))
                {
                    // The item key is parsed as an int and narrowed to ushort.
                    temp.usRevertChId = (ushort)int.Parse(listIt[0].Key);
                }
                a.DigitalAlarms()[i] = temp;
            }
        }
        catch
        {

        }
    }

    /// <summary>
    /// Looks up the contact, decodes its ulCallerId into callerId through the ref parameter, and
    /// returns the same value. The decoded call type is kept in a local and discarded.
    /// </summary>
    public int LookupContactId(ushort contactId, ref int callerId, Codeplug a)
    {
        TD930_Model.DBT_DCONTACT contact = contactManager.FindContactById(contactId, a);
        int callType = 0;
        // The decode depends on the connection's ContactAdv setting and on whether the DMR basic
        // call mode is 2.
        contactManager.DecodeCallerId(contact.ulCallerId, ref callerId, ref callType, a.ConnectionState().ContactAdv, a.DmrBasic().ucCallMode == 2);
        return callerId;
    }

    /// <summary>
    /// Deep-copies the channel through ObjectCloner, so later changes to the result do not reach
    /// the source channel.
    /// </summary>
    public TD930_Model.DBT_CHANNEL CloneChannel(TD930_Model.DBT_CHANNEL source)
    {
        TD930_Model.DBT_CHANNEL target = ObjectCloner.DeepCopy<TD930_Model.DBT_CHANNEL>(source);
        return target;
    }

    /// <summary>
    /// Looks up the stored channel with the base channel's id and changes that object: it sets the
    /// new type, copies frequencies, the receive-only flag, power level and timeout fields from the
    /// base, and replaces both the analog and digital parts with fresh ones from RadioModelFactory.
    /// </summary>
    public TD930_Model.DBT_CHANNEL ConvertChannelType(Codeplug a, TD930_Model.DBT_CHANNEL baseChannelItem, ProgrammingIds.AddMode type)
    {
        RadioModelFactory channelComponent = new RadioModelFactory();

        // If no channel has this id, FindChannelById returns null and the next assignment throws.
        TD930_Model.DBT_CHANNEL channelAdd = FindChannelById(baseChannelItem.usChId, a);
        channelAdd.ucChType = (byte)type;
        channelAdd.ulRxFre = baseChannelItem.ulRxFre;
        channelAdd.ulTxFre = baseChannelItem.ulTxFre;
        channelAdd.channelPart1.ubRcvOnly=baseChannelItem.channelPart1.ubRcvOnly;
        channelAdd.ueTxPowerLevel = baseChannelItem.ueTxPowerLevel;
        channelAdd.usTotTime = baseChannelItem.usTotTime;
        channelAdd.ucTotRekeyDelayTime = baseChannelItem.ucTotRekeyDelayTime;
        channelAdd.tAnalog = channelComponent.CreateChannelAnalog();
        channelAdd.tDigital = channelComponent.CreateChannelDigital(a);
        return channelAdd;
    }


}
