/*
 * Helpers for a radio programming tool, gathered in one class. The class builds a default
 * DeviceSettings codeplug, converts fixed-length device byte fields to and from strings and hex
 * ids, and compacts arrays padded with 0xFF. It also fills list items and numeric controls for the
 * WinForms editors, sorts the codeplug lists by id, finds the data folder and free file names, and
 * produces an MD5 digest of AES-encrypted record packets. Shared state lives in static fields:
 * LocalizedStrings must be loaded before any list builder that looks up labels, sort-key delegates
 * are cached on first use, and one PairSlot is shared process-wide. GetFirmwareIdentifier picks
 * one of two digest builders, and each feeds packets from CodeplugDbHandler through CryptoProvider
 * into ComputeMd5Hex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using BFDX_Common;
using BFDX.Windows.Forms;
using BFDX_PO_UIText;

using TD930DT_Model;

public sealed class CodeplugHelpers
{
    /// <summary>
    /// Public static and mutable, so every user of the class reads the same descriptor, whichever
    /// code last assigned it.
    /// </summary>
    public static DeviceDescriptor ActiveModelSettings;

    /// <summary>
    /// Cache for GetDataFolder: empty until the first call builds the path, then reused for every
    /// later call.
    /// </summary>
    private static String dataFolder;

    /// <summary>
    /// Sort-key delegates for SortCodeplug, one per list type. Each starts null and is assigned the
    /// matching GetSortKey overload on its first use, then reused on later sorts.
    /// </summary>
    private static Func<NS_DBT_CHANNEL, ushort> nsChannelKey;

    private static Func<NS_DBT_ONECALL, byte> nsOneCallKey;

    private static Func<NS_DBT_AALARM, byte> nsAnalogAlarmKey;

    private static Func<NS_DBT_DALARM, byte> nsDigitalAlarmKey;

    private static Func<NS_DBT_SCAN_LIST, byte> nsScanListKey;

    private static Func<NS_DBT_DCONTACT, uint> nsContactKey;

    private static Func<NS_DBT_RXGROUP, byte> nsRxGroupKey;

    private static Func<NS_DBT_SMS, byte> nsSmsKey;

    private static Func<NS_DBT_ZONE, byte> nsZoneKey;

    private static Func<CS_DBT_ONECALL, byte> csOneCallKey;

    private static Func<CS_DBT_FIXED_CH_LIST, ushort> csFixedChListKey;

    private static Func<CS_DBT_FLEX_CH_LIST, ushort> csFlexChListKey;

    private static Func<CS_DBT_DMRCONTACT_LIST, ushort> csContactListKey;

    private static Func<CS_DBT_GROUP, byte> csGroupKey;

    private static Func<CS_DBT_SMS, byte> csSmsKey;

    private static Func<CS_DBT_STATUS, byte> csStatusKey;

    /// <summary>
    /// Null until some caller assigns it; nothing in this class sets it.
    /// </summary>
    public static DeviceSettings ActiveCodeplug = null;

    /// <summary>
    /// Static lists shared by all callers; they start empty and nothing here fills them.
    /// </summary>
    public static IList<NS_DBT_CHANNEL> ChannelList = new List<NS_DBT_CHANNEL>();
    public static IList<NS_DBT_RXGROUP> RxGroupList = new List<NS_DBT_RXGROUP>();

    /// <summary>
    /// One helper instance for the whole process, read and replaced only through GetSharedHelper
    /// and SetSharedHelper.
    /// </summary>
    private static PairSlot sharedHelper = new PairSlot();

    /// <summary>
    /// Public mutable port value, starting at 10086, for callers to read or override.
    /// </summary>
    public static int ServerPort = 10086;

    /// <summary>
    /// Defaults to IPAddress.Any, the all-interfaces address, until a caller replaces it.
    /// </summary>
    public static IPAddress ListenAddress = IPAddress.Any;

    /// <summary>
    /// Label text keyed by UITextManager ids. It stays null until assigned, and
    /// BuildChannelListItems, BuildYesNoItems, BuildDefaultItems and SetNumericValueFromObject
    /// index into it, so it must be loaded before they run or the lookups throw.
    /// </summary>
    public static Dictionary<string, string> LocalizedStrings = null;

    /// <summary>
    /// The same text table as LocalizedStrings.
    /// </summary>
    public static Dictionary<string, string> LabelTable
    {
        // Returns the same dictionary reference, so it is null exactly when LocalizedStrings is,
        // and edits through either name show in both.
        get
        {
            return LocalizedStrings;
        }
    }

    internal static PairSlot GetSharedHelper()
    {
        return sharedHelper;
    }
    /// <summary>
    /// Replaces the process-wide slot, so every later GetSharedHelper call sees the new instance.
    /// </summary>
    internal static void SetSharedHelper(PairSlot helper)
    {
        sharedHelper = helper;
    }

    /// <summary>
    /// Builds a fresh codeplug with default content for the given device. Transport is resolved
    /// first because most builders below receive the partly built settings and read from it. The
    /// result holds one zone with three channels, seventeen one-touch entries on each side, and one
    /// entry in most other lists.
    /// </summary>
    public DeviceSettings BuildCodeplug(DeviceDescriptor device)
    {
        DeviceSettings settings;
        KeyManager keyManager = new KeyManager();
        EncryptKeyManager encryptKeyManager = new EncryptKeyManager();
        RadioModelCatalog catalog = new RadioModelCatalog();

        //初始化对象
        settings = new DeviceSettings();

        ModelBuilder builder = new ModelBuilder();

        // The model code becomes ASCII bytes so the catalog can match it by bytes. For compact
        // devices byte 7 is overwritten with the optional-function code, so the model code must be
        // at least eight characters long or the index throws.
        byte[] modelBytes = Encoding.ASCII.GetBytes(device.ModelCode);
        if (device.IsCompact())
        {
            modelBytes[7] = (byte)device.OptionalFunction.GetCode();
        }
        // If the catalog finds no model for these bytes and version, the passed descriptor is used
        // as the transport. The device frequency is then copied onto whichever one was chosen.
        settings.Transport = catalog.FindModelFromBytes(modelBytes, device.DeviceInfo.DeviceVersion) ?? device;
        settings.Transport.Frequency = device.Frequency;

        // ProductInfo is built from settings, so it must stay after Transport is assigned.
        settings.ProductInfo = builder.BuildProductInfo(settings);
        settings.ClusterInfo = builder.BuildClusterInfo();
        settings.PsGeneralSettings = builder.BuildPsGs(device.DispProductName);

        settings.PsUi = builder.BuildPsUi();
        settings.PsWorkAlone = builder.BuildPsWorkAlone();
        settings.PsUpend = builder.BuildPsUpend();
        settings.PsGpio = builder.BuildPsGpio();
        settings.PsGps = builder.BuildPsGps();
        settings.PsBluetooth = builder.BuildPsBluetooth();
        settings.NsGeneralSettings = builder.BuildNsGs();
        settings.NsVoice = builder.BuildNsVoice();
        settings.NsButton = builder.BuildNsButton();
        settings.NsMenu = builder.BuildNsMenu();
        settings.NsScanSetting = builder.BuildNsScanSetting();
        settings.NsDmrSetting = builder.BuildNsDmrSetting();
        settings.NsEncryptSet = builder.BuildNsEncryptSet();

        // Each encryption-key list starts with a single key created from the current settings.
        settings.NsDmrEncryptKeys = new List<NS_DBT_DMR_ENCRYPT_KEY_T>();
        settings.NsDmrEncryptKeys.Add(keyManager.CreateDmrKey(settings));

        settings.NsDmrArc4Keys = new List<NS_DBT_DMR_ENCRYPT_KEY_T_ARC4>();
        settings.NsDmrArc4Keys.Add(keyManager.CreateArc4Key(settings));

        settings.NsDmrAesKeys = new List<NS_DBT_DMR_ENCRYPT_KEY_T_AES>();
        settings.NsDmrAesKeys.Add(keyManager.CreateAesKey(settings));

        // The loop builds one-touch entries with ids 0 through 16, seventeen in all. Each comes
        // from BuildNsOneCall, and only usOneTouchID is changed afterwards.
        settings.NsOneCalls = new List<NS_DBT_ONECALL>();//生成17个
        for (int oneCallId = 0; oneCallId <= 16; oneCallId++)
        {
            NS_DBT_ONECALL oneCall = new NS_DBT_ONECALL();
            oneCall = builder.BuildNsOneCall();
            oneCall.usOneTouchID = (byte)oneCallId;
            settings.NsOneCalls.Add(oneCall);
        }

        settings.NsDigitalAlarms = new List<NS_DBT_DALARM>();
        settings.NsDigitalAlarms.Add(builder.BuildDAlarm(settings));

        settings.NsAnalogAlarms = new List<NS_DBT_AALARM>();
        settings.NsAnalogAlarms.Add(builder.BuildAAlarm(settings));

        settings.NsScanLists = new List<NS_DBT_SCAN_LIST>();
        settings.NsScanLists.Add(builder.BuildNsScanList(settings));

        settings.NsDigitalContacts = new List<NS_DBT_DCONTACT>();
        settings.NsDigitalContacts.Add(builder.BuildNsContact(DeviceProgrammingIds.ContactKind.ANALOG, settings)); //现在一个联系人

        settings.NsDigitalContacts = new List<NS_DBT_DCONTACT>();
        settings.NsDigitalContacts.Add(builder.BuildNsContact(DeviceProgrammingIds.ContactKind.ANALOG, settings)); //现在一个联系人

        settings.NsRxGroups = new List<NS_DBT_RXGROUP>();
        settings.NsRxGroups.Add(builder.BuildNsRxGroup(settings));

        settings.NsSms = builder.BuildNsSmsList();

        //在这里加载必要的手持数据
        settings.NsChannels = new List<NS_DBT_CHANNEL>();

        settings.NsChannels.Add(builder.BuildNsChannel(settings, 0));
        settings.NsChannels.Add(builder.BuildNsChannel(settings, 1));
        settings.NsChannels.Add(builder.BuildNsChannel(settings, 2));

        NS_DBT_ZONE zone = builder.BuildNsZone(settings);
        settings.NsZones = new List<NS_DBT_ZONE>();
        zone.LstChannel.Add(settings.NsChannels[0]);
        zone.LstChannel.Add(settings.NsChannels[1]);
        zone.LstChannel.Add(settings.NsChannels[2]);
        settings.NsZones.Add(zone);

        settings.CsVoice = builder.BuildCsVoice();
        settings.CsButton = builder.BuildCsButton();
        settings.CsMenu = builder.BuildCsMenu();
        settings.CsAlarm = builder.BuildCsAlarm();
        settings.CsNet = builder.BuildCsNet();
        settings.CsScan = builder.BuildCsScan(settings);

        settings.CsGeneralSettings = builder.BuildCsGs();
        // For model codes that IsPortableModelCode accepts, ucPTTAllow is cleared. This must
        // follow BuildCsGs, because rebuilding the general settings would restore the builder's
        // default.
        if (RadioModelCatalog.IsPortableModelCode(settings.Transport.ModelCode))
        {
            settings.CsGeneralSettings.Part3.ucPTTAllow = false;
        }

        settings.CsGroupList = builder.BuildCsGroupList();

        // Same pattern as the NS side: seventeen CS one-touch entries with ids 0 to 16.
        settings.CsOneCalls = new List<CS_DBT_ONECALL>();//生成17个
        for (int csOneCallId = 0; csOneCallId <= 16; csOneCallId++)
        {
            CS_DBT_ONECALL csOneCall = new CS_DBT_ONECALL();
            csOneCall = builder.BuildCsOneCall();
            csOneCall.usOneTouchID = (byte)csOneCallId;
            settings.CsOneCalls.Add(csOneCall);
        }

        settings.CsFixedChannelLists = new List<CS_DBT_FIXED_CH_LIST>();
        settings.CsFixedChannelLists.Add(builder.BuildCsFixedChList(settings));

        settings.CsFlexChannelLists = new List<CS_DBT_FLEX_CH_LIST>();
        settings.CsFlexChannelLists.Add(builder.BuildCsFlexChList(settings));

        // Two contact lists are added: the alternate-built one first, then the regular one.
        // SortCodeplug later reorders them by ucContactID.
        settings.CsDmrContactLists = new List<CS_DBT_DMRCONTACT_LIST>();
        settings.CsDmrContactLists.Add(builder.BuildCsDmrContactListAlt(settings));
        settings.CsDmrContactLists.Add(builder.BuildCsDmrContactList(settings));

        settings.CsDmrEncryptKey = builder.BuildCsDmrEncryptKey();

        settings.CsDmrEncryptKeys = new List<CS_DBT_DMR_ENCRYPT_KEY_T>();
        settings.CsDmrEncryptKeys.Add(encryptKeyManager.CreateDmrKey(settings));

        settings.CsDmrArc4Keys = new List<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4>();
        settings.CsDmrArc4Keys.Add(encryptKeyManager.CreateArc4Key(settings));

        settings.CsDmrAesKeys = new List<CS_DBT_DMR_ENCRYPT_KEY_T_AES>();
        settings.CsDmrAesKeys.Add(encryptKeyManager.CreateAesKey(settings));

        settings.CsGroups = new List<CS_DBT_GROUP>();

        settings.CsGroups.Add(builder.BuildCsGroup(settings));

        settings.CsSms = builder.BuildCsSmsList();

        settings.CsStatuses = new List<CS_DBT_STATUS>();
        settings.CsStatuses.Add(builder.BuildCsStatus());

        return settings;
    }

    /// <summary>
    /// 将数据输出到指定的Label控件上
    /// </summary>
    /// <param name="control">控件实例 Label</param>
    /// <param name="text">输出的数据</param>
    public static void SetLabelTextSafe(Object control, String text)
    {
        // Anything that is not a Label is ignored silently.
        if (control is Label)
        {
            Label label = control as Label;
            // Called from a non-UI thread, the method calls itself again through Invoke, which
            // blocks until the UI thread has set the text. On the UI thread the text is set only
            // once the window handle exists; otherwise the update is dropped.
            if (label.InvokeRequired)
            {
                TextSetter setter = new TextSetter(SetLabelTextSafe);
                label.Invoke(setter, new Object[] { control, text });
            }
            else
            {
                if (label.IsHandleCreated)
                {
                    label.Text = text;
                }
            }
        }
    }

    /// <summary>
    /// 将字节数组(Unicode)转为字符串，33字节时只取前32字节
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public String DecodeUnicodeField(byte[] data)
    {
        //这个是在读的时候，与设备对应的数据存储是一致的，两个字节表示一个字符。
        if (data.Length == 33)
        {
            byte[] trimmed = new byte[32];
            Array.Copy(data, 0, trimmed, 0, 32);
            data = trimmed;

        }
        String text = Encoding.Unicode.GetString(data);

        //字符串中是否包含终止符
        int terminator = text.IndexOf('\0');
        if (terminator == 0)
        {
            text = String.Empty;
        }
        else if (terminator > 0)
        {
            text = text.Substring(0, terminator);
        }
        return text;
    }

    /// <summary>
    /// 将字符串按Unicode转为指定长度的字节数组
    /// </summary>
    /// <param name="text"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    public byte[] EncodeUnicodeField(String text, int length)
    {
        // The result always has exactly length bytes: unused bytes stay zero, and longer encodings
        // are cut off at length. Empty text gives an all-zero field. Null text is not equal to
        // String.Empty, so it reaches GetBytes, which throws ArgumentNullException.
        byte[] result = new byte[length];
        if (text != String.Empty)
        {
            //这个进行写的时候，是按照UNICODE进行写进去。
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            if (bytes.Length < length)
            {
                Array.Copy(bytes, 0, result, 0, bytes.Length);
            }
            else
            {
                Array.Copy(bytes, 0, result, 0, length);
            }
        }
        return result;
    }

    /// <summary>
    /// CS_DBT_SESSION 中的ucModelCode的处理
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public String DecodeAsciiField(byte[] data)
    {
        // Trailing NULs are trimmed first, and then the text is cut at any NUL still inside it.
        // For example, "AB\0C\0\0" trims to "AB\0C" and returns "AB".
        String raw = Encoding.ASCII.GetString(data);
        string text = raw.TrimEnd('\0');

        //字符串中是否包含终止符
        int terminator = text.IndexOf('\0');
        if (terminator == 0)
        {
            text = String.Empty;
        }
        else if (terminator > 0)
        {
            text = text.Substring(0, terminator);
        }
        return text;
    }

    /// <summary>
    /// Treats a field made only of '0' or only of 'F' (compared after uppercasing) as blank and
    /// returns an empty string. "00000000" and "ffff" both give "", while "00FF" is returned as
    /// "00FF". An empty decoded string leaves both flags true and stays empty.
    /// </summary>
    public String DecodeIdIgnoringBlank(byte[] data)
    {
        String text = DecodeAsciiField(data);
        //大机型需要判断是否为空域全F或0
        text = text.ToUpper();
        bool allZero = true;
        bool allF = true;
        foreach (char c in text)
        {
            if (c != '0')
            {
                allZero = false;
            }
            if (c != 'F')
            {
                allF = false;
            }
            // Once neither flag can be true, further characters cannot change the outcome, so the
            // scan stops early.
            if (!allZero && !allF)
            {
                break;
            }
        }
        if (allZero || allF)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// CS_DBT_SESSION 中的ucModelCode的处理
    /// </summary>
    /// <param name="text"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    public byte[] EncodeAsciiField(String text, int length)
    {
        // Same fixed-length layout as EncodeUnicodeField, but with one byte per character.
        // Characters outside ASCII are replaced by Encoding.ASCII, and null text throws in
        // GetBytes.
        byte[] result = new byte[length];
        if (text != String.Empty)
        {
            //这个进行写的时候，是按照ASCII进行写进去。
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            if (bytes.Length < length)
            {
                Array.Copy(bytes, 0, result, 0, bytes.Length);
            }
            else
            {
                Array.Copy(bytes, 0, result, 0, length);
            }
        }
        return result;
    }

    /// <summary>
    /// 字符串转换为字节数组
    /// 用于转换ID字符为字节
    /// </summary>
    /// <param name="text"></param>
    /// <returns>byte[]</returns>
    public byte[] ParseHexBytes(String text)
    {
        // Reads the text as pairs of hex digits, so "1A2B" becomes {0x1A, 0x2B}. An odd length
        // makes the last Substring run past the end and throw, and a non-hex pair makes
        // Convert.ToInt32 throw FormatException. Empty text returns null, not an empty array.
        if (text != String.Empty)
        {
            int length = text.Length;
            int byteCount = length / 2;
            byte[] result = new byte[byteCount];
            for (int i = 0; i < length; i += 2)
            {
                int value = Convert.ToInt32(text.Substring(i, 2), 16);
                result[i / 2] = (byte)value;
            }
            return result;
        }
        return null;
    }

    /// <summary>
    /// 字节数组转换为字符串
    /// 用于转换字节为ID字符
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public String DecodeTrimmedAscii(byte[] data)
    {
        // Same decoding as DecodeAsciiField: trailing NULs are trimmed, and the text is cut at the
        // first NUL left inside it.
        String raw = Encoding.ASCII.GetString(data);
        string text = raw.TrimEnd('\0');

        //字符串中是否包含终止符
        int terminator = text.IndexOf('\0');
        if (terminator == 0)
        {
            text = String.Empty;
        }
        else if (terminator > 0)
        {
            text = text.Substring(0, terminator);
        }
        return text;
    }

    /// <summary>
    /// Unlike EncodeAsciiField, null is handled like empty and gives an all-zero array of length
    /// bytes. Longer text is cut off through Math.Min.
    /// </summary>
    public byte[] EncodeAsciiNullSafe(String text, int length)
    {
        byte[] result = new byte[length];
        if (!String.IsNullOrEmpty(text))
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Array.Copy(bytes, 0, result, 0, Math.Min(bytes.Length, length));
        }
        return result;
    }

    //表示从设备中读取的数据，在再次写到设备之前，首先要进行一些特殊处理才可以。
    /// <summary>
    /// 对byte数组进行梳理，将无效的数据0xff后中的数据，往前压实一位，确保最后数据的最后是0xff，其中是有效的数据
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public byte[] CompactBytesSkippingFF(byte[] data)
    {
        // The result starts as all 0xFF, and each non-0xFF input byte, in order, takes the first
        // slot still holding 0xFF. So {FF, 03, FF, 07} becomes {03, 07, FF, FF}: the order of the
        // kept values is preserved and the 0xFF padding moves to the end. The input array is not
        // changed.
        byte[] result = new byte[data.Length];
        //用0xff初始化一个新数组
        for (int i = 0; i < data.Length; i++)
        {
            result[i] = (byte)0xff;
        }
        for (int source = 0; source < data.Length; source++)
        {
            if (data[source] != 0xff)
            {
                for (int target = 0; target < result.Length; target++)
                {
                    if (result[target] == 0xff)
                    {
                        result[target] = data[source];
                        break;
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// 对ushort数组进行梳理，将无效的数据ffff后中的数据，往前压实一位，确保最后数据的最后是fffff，其中是有效的数据
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public ushort[] CompactUshortsSkippingFFFF(ushort[] data)
    {
        // The same compaction for 16-bit entries with 0xFFFF as the empty marker: {FFFF, 0005,
        // FFFF, 0009} becomes {0005, 0009, FFFF, FFFF}.
        ushort[] result = new ushort[data.Length];
        //用0xffff初始化一个新数组
        for (int i = 0; i < data.Length; i++)
        {
            result[i] = (ushort)0xffff;
        }
        for (int source = 0; source < data.Length; source++)
        {
            if (data[source] != 0xffff)
            {
                for (int target = 0; target < result.Length; target++)
                {
                    if (result[target] == 0xffff)
                    {
                        result[target] = data[source];
                        break;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// 根据NS_DBT_CHANNEL的ID替换各区域中的对应通道
    /// </summary>
    /// <param name="channel"></param>
    /// <param name="settings"></param>
    public void ReplaceChannel(NS_DBT_CHANNEL channel, DeviceSettings settings)
    {
        // Finds the first zone entry whose usChId matches and replaces it, then stops. Matching
        // entries in later zones, or later in the same zone, stay as they were, and if there is no
        // match nothing changes.
        for (int zoneIndex = 0; zoneIndex < settings.NsZones.Count; zoneIndex++)
        {
            for (int channelIndex = 0; channelIndex < settings.NsZones[zoneIndex].LstChannel.Count; channelIndex++)
            {
                if (settings.NsZones[zoneIndex].LstChannel[channelIndex].usChId == channel.usChId)
                {
                    settings.NsZones[zoneIndex].LstChannel[channelIndex] = channel;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// 返回类型为0或2的通道信息
    /// </summary>
    /// <param name="settings">数据结构</param>
    /// <param name="replace">未使用</param>
    /// <returns></returns>
    public IList<NS_DBT_CHANNEL> GetChannelsByType(DeviceSettings settings, bool replace)
    {
        IList<NS_DBT_CHANNEL> channels = new List<NS_DBT_CHANNEL>();
        // Zones are walked in list order, and entries of type 0 or 2 are collected. A channel
        // listed in several zones appears once for each listing.
        foreach (NS_DBT_ZONE zone in settings.NsZones)
        {
            for (int i = 0; i < zone.LstChannel.Count; i++)
            {
                if (zone.LstChannel[i].ucChType == 0 || zone.LstChannel[i].ucChType == 2)
                {
                    channels.Add(zone.LstChannel[i]);
                }
            }
        }
        return channels;
    }
    /// <summary>
    /// 返回用于进行绑定的选项数据
    /// </summary>
    /// <param name="settings">数据结构</param>
    /// <param name="withNone">true 添加NONE；NO_CHANGE 总是添加</param>
    /// <returns></returns>
    public IList<ListItem> BuildChannelListItems(DeviceSettings settings, bool withNone)
    {
        IList<ListItem> items = new List<ListItem>();
        if (withNone)
        {
            // The value 65535 goes first, and only when withNone is set. 65534 follows in every
            // case. Both values are written as decimal strings so they can sit alongside real
            // channel ids.
            items.Add(new ListItem((65535).ToString(), LocalizedStrings[UITextManager.ENUM_GLOBAL_DATA_ChannelType_001]));
        }
        items.Add(new ListItem((65534).ToString(), LocalizedStrings[UITextManager.ENUM_GLOBAL_DATA_ChannelType_002]));
        foreach (NS_DBT_ZONE zone in settings.NsZones)
        {
            for (int i = 0; i < zone.LstChannel.Count; i++)
            {
                // Only channels of type 0 are offered, each with its usChId as the value and
                // strName as the text.
                if (zone.LstChannel[i].ucChType == 0)
                {
                    items.Add(new ListItem(zone.LstChannel[i].usChId.ToString(), zone.LstChannel[i].strName));
                }
            }
        }
        return items;
    }
    /// <summary>
    /// 返回与类型对应的通道数据
    /// </summary>
    /// <param name="settings"></param>
    /// <param name="ipSiteOnly"></param>
    /// <returns></returns>
    public IList<NS_DBT_CHANNEL> GetChannelsFilteredByIpSite(DeviceSettings settings, bool ipSiteOnly)
    {
        IList<NS_DBT_CHANNEL> channels = new List<NS_DBT_CHANNEL>();
        foreach (NS_DBT_ZONE zone in settings.NsZones)
        {
            for (int i = 0; i < zone.LstChannel.Count; i++)
            {
                // With ipSiteOnly false, every zone entry is returned. With it true, only entries
                // whose digital part has ucIpSiteConnect set are returned. As in
                // GetChannelsByType, duplicates across zones are kept.
                if (ipSiteOnly)
                {
                    if (zone.LstChannel[i].tDigital.digitalPart1.ucIpSiteConnect)
                    {
                        channels.Add(zone.LstChannel[i]);
                    }
                }
                else
                {
                    channels.Add(zone.LstChannel[i]);
                }
            }
        }
        return channels;
    }
    /// <summary>
    /// 确认数组中有效数据的个数
    /// </summary>
    /// <param name="data">数组</param>
    /// <returns></returns>
    public int CountUsedBytes(byte[] data)
    {
        // Counts every entry that is not 0xFF, wherever it sits, so {01, FF, 02} gives 2. The
        // count equals the used prefix length only after CompactBytesSkippingFF has run.
        int count = 0;
        for (int i = 0; i < data.Length; i++)
        {
            if (data[i] != 0xff)
            {
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// 确认数组中有效数据的个数
    /// </summary>
    /// <param name="data">数组</param>
    /// <returns></returns>
    public int CountUsedUshorts(ushort[] data)
    {
        // Counts 16-bit entries other than 0xFFFF, anywhere in the array.
        int count = 0;
        for (int i = 0; i < data.Length; i++)
        {
            if (data[i] != 0xffff)
            {
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// 返回模拟/数字呼叫单呼联系人类型列表
    /// </summary>
    /// <param name="mode">模式</param>
    /// <returns></returns>
    public IList<ListItem> BuildYesNoItems(DeviceProgrammingIds.ListMode mode)
    {
        // The ANALOG item is always first. DIGITAL and FM both add a second item with the UNIT
        // value, but with different label text. Any other mode returns only the analog item.
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(((int)DeviceProgrammingIds.ContactKind.ANALOG).ToString(), LocalizedStrings[UITextManager.ENUM_GLOBAL_DATA_DbtContactRecType_CT_ANALOG]));
        if (mode == DeviceProgrammingIds.ListMode.DIGITAL)
        {
            items.Add(new ListItem(((int)DeviceProgrammingIds.ContactKind.UNIT).ToString(), LocalizedStrings[UITextManager.ENUM_GLOBAL_DATA_DbtContactRecType_CT_PRIVATE_CALL]));
        }
        else if (mode == DeviceProgrammingIds.ListMode.FM)
        {
            items.Add(new ListItem(((int)DeviceProgrammingIds.ContactKind.UNIT).ToString(), LocalizedStrings[UITextManager.ENUM_GLOBAL_DATA_DbtContactRecType_CT_DTMF]));
        }
        return items;
    }
    /// <summary>
    /// 过滤出能在联系人名称中有效使用的字符
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    public string StripExcludedCharacters(string text)
    {
        // Always filters with the FM exclusion set, whatever mode a caller works in: "A*B\tC"
        // becomes "ABC". GetExcludedCharacters is called again for each character, and the result
        // string is rebuilt by concatenation.
        string result = string.Empty;
        char[] chars = text.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            if (GetExcludedCharacters(DeviceProgrammingIds.ListMode.FM).IndexOf(chars[i]) < 0)
            {
                result += chars[i].ToString();
            }
        }
        return result;
    }
    /// <summary>
    /// 返回对应模式下不可使用的字符
    /// </summary>
    /// <param name="mode">模式</param>
    /// <returns></returns>
    public string GetExcludedCharacters(DeviceProgrammingIds.ListMode mode)
    {
        // Only FM has a non-empty set: character code 22, carriage return, line feed, tab, and
        // '*', '#', '+'. Every other mode excludes nothing.
        string result = string.Empty;
        if (mode == DeviceProgrammingIds.ListMode.FM)
        {
            result = (char)22 + "" + (char)13 + "" + (char)10 + "" + (char)9 + "*#+";
        }
        return result;
    }
    /// <summary>
    /// 功能：
    /// 解析模拟对讲机参数，返回小数数据
    /// </summary>
    /// <param name="value">采样值</param>
    /// <param name="scale">采样树脂</param>
    /// <returns>解析结果</returns>
    public decimal ComputeRatio(int value, int scale)
    {
        // The divisor is scale times the decimal 1.0, built as 10 with scale 1, so the result is
        // value / scale kept in decimal. For example, 125 and 10 give 12.5. A scale of 0 throws
        // DivideByZeroException.
        decimal result = (decimal)value / ((decimal)scale * new decimal(10, 0, 0, false, 1));
        return result;
    }

    /// <summary>
    /// 功能：
    /// 将小数数据按比例转换为整数
    /// </summary>
    /// <param name="value">数据</param>
    /// <param name="scale">比例</param>
    /// <returns>转换结果</returns>
    public int ScaleToInt(decimal value, int scale)
    {
        // The cast cuts off the fraction, rounding toward zero: 12.57 with scale 10 gives 125.7
        // and then 125. A product outside the int range makes the decimal-to-int conversion throw
        // OverflowException.
        int result = (int)(value * scale);
        return result;
    }
    /// <summary>
    /// 返回用于进行绑定的选项数据
    /// </summary>
    /// <param name="settings">数据结构</param>
    /// <param name="withDefault">true 添加,false</param>
    /// <returns></returns>
    public IList<ListItem> BuildDefaultItems(DeviceSettings settings, bool withDefault)
    {
        // With withDefault false the list is empty. With it true there is one item with value 255,
        // labelled with the analog contact-type text.
        IList<ListItem> items = new List<ListItem>();
        if (withDefault)
        {
            items.Add(new ListItem(255.ToString(), LocalizedStrings[UITextManager.ENUM_GLOBAL_DATA_DbtContactRecType_CT_ANALOG]));
        }
        return items;
    }

    /// <summary>
    /// 处理升级软件升级时生成的全版本号
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public string GetFirmwareIdentifier(DeviceSettings settings)
    {
        //预留处理，大小型机号的区别会有区别。
        if (RadioModelCatalog.IsLegacyModelCode(settings.Transport.ModelCode))
        {
            return BuildSecondaryDigest(settings);
        }
        return BuildCodeplugDigest(settings);
    }

    //升级文件MD5校验大机型
    /// <summary>
    /// 处理升级软件升级时生成的全版本号
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public string BuildCodeplugDigest(DeviceSettings settings)
    {
        new DeviceSession();

        // The key is set before the loop because every packet below goes through
        // CryptoProvider.AesEncrypt. The bytes hashed therefore depend on this key.
        CryptoProvider.SetAesKeyFromText(String.Empty);

        CodeplugDbHandler dbHandler = new CodeplugDbHandler();
        List<byte> buffer = new List<byte>();
        byte[] record;
        byte[] encrypted;
        int i;
        int total;
        int count;
        byte version = settings.Transport.Version;
        int recordCount = dbHandler.GetStartCode();
        // Walks record ids 1 through GetStartCode. A record is used only if CanAccessRecord allows
        // it for this transport version, and the R_PK and W_PK records are always skipped.
        for (i = 1; i <= recordCount; i++)
        {
            count = 1;
            int index = 0;
            DeviceProgrammingIds.DeviceDbIdV1 recordId = (DeviceProgrammingIds.DeviceDbIdV1)i;
            if (dbHandler.CanAccessRecord((ushort)(int)recordId, version))
            {
                //以0来设置所有计算时，无效的数据都以0表示
                if (recordId != DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_R_PK && recordId != DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_W_PK)
                {
                    DeviceProgrammingIds.DeviceOperationKind mode = (DeviceProgrammingIds.DeviceOperationKind)dbHandler.GetRecordType(recordId);
                    switch (mode)
                    {
                        // An update record adds one packet: the record read at index 0, wrapped by
                        // BuildOperationPacket with zeroed header arguments and then encrypted. A
                        // null read adds nothing.
                        case DeviceProgrammingIds.DeviceOperationKind.O_UPDATE:
                            record = dbHandler.ReadRecords(recordId, settings, 0, ref count);
                            if (record != null)
                            {
                                record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
                                encrypted = CryptoProvider.AesEncrypt(record);
                                buffer.AddRange(encrypted);
                            }
                            break;
                        // Insert records can hold several rows. The first read at index 0 reports
                        // the row count through ref count, and that count is saved in total
                        // because later reads pass count by ref again. Indices 1 through total-1
                        // are then read, and each is wrapped, encrypted and appended in order.
                        case DeviceProgrammingIds.DeviceOperationKind.O_INSERT:
                            record = dbHandler.ReadRecords(recordId, settings, 0, ref count);
                            if (record != null)
                            {
                                record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
                                total = count;
                                encrypted = CryptoProvider.AesEncrypt(record);
                                buffer.AddRange(encrypted);
                                for (int j = 1; j < total; j++)
                                {
                                    index = j;
                                    record = dbHandler.ReadRecords(recordId, settings, index, ref count);
                                    record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
                                    encrypted = CryptoProvider.AesEncrypt(record);
                                    buffer.AddRange(encrypted);
                                }
                            }
                            break;
                        // Any other operation kind adds nothing to the digest.
                        default:
                            break;
                    }
                }
            }
        }
        // The encrypted packets are joined in id and index order and then hashed. Changing the
        // order of records, or any key or packet field, changes the digest.
        byte[] data = buffer.ToArray();

        return ComputeMd5Hex(data);
    }

    //升级文件MD5校验小机型
    /// <summary>
    /// 处理升级软件升级时生成的全版本号
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public string BuildSecondaryDigest(DeviceSettings settings)
    {
        // Mirrors BuildCodeplugDigest step for step, but walks DeviceDbIdV2 ids from 1 to
        // GetEndCode.
        new DeviceSession();

        CryptoProvider.SetAesKeyFromText(String.Empty);

        CodeplugDbHandler dbHandler = new CodeplugDbHandler();
        List<byte> buffer = new List<byte>();
        byte[] record;
        byte[] encrypted;
        int i;
        int total;
        int count;
        byte version = settings.Transport.Version;
        int recordCount = dbHandler.GetEndCode();
        for (i = 1; i <= recordCount; i++)
        {
            count = 1;
            int index = 0;
            DeviceProgrammingIds.DeviceDbIdV2 recordId = (DeviceProgrammingIds.DeviceDbIdV2)i;
            if (dbHandler.CanAccessRecord((ushort)(int)recordId, version))
            {
                //以0来设置所有计算时，无效的数据都以0表示
                if (recordId != DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_R_PK && recordId != DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_W_PK)
                {
                    DeviceProgrammingIds.DeviceOperationKind mode = (DeviceProgrammingIds.DeviceOperationKind)dbHandler.GetRecordType(recordId);
                    switch (mode)
                    {
                        case DeviceProgrammingIds.DeviceOperationKind.O_UPDATE:
                            record = dbHandler.ReadRecords(recordId, settings, 0, ref count);
                            if (record != null)
                            {
                                record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
                                encrypted = CryptoProvider.AesEncrypt(record);
                                buffer.AddRange(encrypted);
                            }
                            break;
                        case DeviceProgrammingIds.DeviceOperationKind.O_INSERT:
                            record = dbHandler.ReadRecords(recordId, settings, 0, ref count);
                            if (record != null)
                            {
                                record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
                                total = count;
                                encrypted = CryptoProvider.AesEncrypt(record);
                                buffer.AddRange(encrypted);
                                for (int j = 1; j < total; j++)
                                {
                                    index = j;
                                    record = dbHandler.ReadRecords(recordId, settings, index, ref count);
                                    record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
                                    encrypted = CryptoProvider.AesEncrypt(record);
                                    buffer.AddRange(encrypted);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        byte[] data = buffer.ToArray();

        return ComputeMd5Hex(data);
    }

    /// <summary>
    /// 合并Byte数组计算md5的值
    /// </summary>
    /// <param name="data">数据</param>
    /// <returns></returns>
    private string ComputeMd5Hex(byte[] data)
    {
        // A null array gives an empty string. Otherwise each of the 16 MD5 hash bytes is appended
        // as lowercase hex.
        if (data != null)
        {
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(data);
            System.Text.StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x"));
            }
            return builder.ToString();
        }
        return String.Empty;
    }

    /// <summary>
    /// 返回wTmp文件的存储路径
    /// </summary>
    /// <returns></returns>
    public static String GetDataFolder()
    {
        // The path is built only once: the Personal folder, then CompanyName and ProductName when
        // they are not blank, each followed by a backslash. Later calls reuse the cached string.
        if (String.IsNullOrWhiteSpace(dataFolder))
        {
            dataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";

            if (!String.IsNullOrWhiteSpace(Application.CompanyName))
            {
                dataFolder = dataFolder + Application.CompanyName + "\\";
            }

            if (!String.IsNullOrWhiteSpace(Application.ProductName))
            {
                dataFolder = dataFolder + Application.ProductName + "\\";
            }
        }

        // Runs whenever the folder is missing, including after it has been deleted. The folder is
        // created and seeded with the top-level files from the wTmp folder beside the executable,
        // overwriting any files with the same names. An existing folder is never reseeded.
        if (!Directory.Exists(dataFolder))
        {
            Directory.CreateDirectory(dataFolder);

            DirectoryInfo sourceFolder = new DirectoryInfo(Application.StartupPath + @"\wTmp\");

            if (sourceFolder.Exists)
            {
                foreach (FileInfo sourceFile in sourceFolder.GetFiles())
                {
                    sourceFile.CopyTo(Path.Combine(dataFolder, sourceFile.Name), true);
                }
            }
        }
        return dataFolder;
    }
    /// <summary>
    /// 获取程序的全路径
    /// </summary>
    /// <param name="form">启动的窗体</param>
    /// <param name="baseName">文件名称</param>
    /// <returns></returns>
    public String GetNextAvailableFileName(Form form, String baseName)
    {
        String path;

        // The numbering starts at 1 and stops at the first "<baseName>-<n>.cmr" that neither
        // exists on disk nor is open in an editor. With "Radio-1.cmr" on disk, the result is
        // "Radio-2.cmr".
        int index = 0;
        do
        {
            index++;
            path = CodeplugHelpers.GetDataFolder() + baseName + "-" + index + ".cmr";
        }
        while (File.Exists(path) || IsFileOpenInEditor(form, path));
        return path;
    }
    /// <summary>
    /// 确认文件名称是否有重复
    /// </summary>
    /// <param name="form">相应的窗口</param>
    /// <param name="path">路径</param>
    /// <returns></returns>
    private bool IsFileOpenInEditor(Form form, String path)
    {
        // Only an MDI container is searched. A null form, or one that is not a container, always
        // reports the path as free. ProgramEditorForm children are compared by exact string
        // equality of their file path.
        if (form != null)
        {
            if (form.IsMdiContainer)
            {
                int childCount = form.MdiChildren.Count();
                bool found = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (form.MdiChildren[i] is ProgramEditorForm)
                    {
                        ProgramEditorForm editor = (ProgramEditorForm)form.MdiChildren[i];
                        if (editor != null)
                        {
                            if (editor.GetFilePath() == path)
                            {
                                found = true;
                                break;
                            }

                        }
                    }
                }
                return found;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// 字符串转为字节集，字符为UTF8
    /// </summary>
    /// <param name="text"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    public byte[] EncodeUtf8Field(String text, int length)
    {
        // Same fixed-length layout as EncodeUnicodeField, but with UTF-8. Characters outside ASCII
        // take more than one byte, so fewer characters fit in length bytes.
        byte[] result = new byte[length];
        if (text != String.Empty)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            if (bytes.Length < length)
            {
                Array.Copy(bytes, 0, result, 0, bytes.Length);
            }
            else
            {
                Array.Copy(bytes, 0, result, 0, length);
            }
        }
        return result;
    }
    /// <summary>
    /// 获取相应位数的随机数字密码
    /// </summary>
    /// <param name="length"></param>
    /// <returns></returns>
    public String GenerateRandomCode(int length)
    {
        String code;
        int index;
        using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
        {
            // The code starts as null, so a length of 0 returns null rather than an empty string.
            // Each character is taken from the digits-then-letters set at an index from
            // NextSecureIndex.
            code = null;
            String chars = String.Empty;
            chars += "1234567890";
            chars += "ABCDEFGHIGKLMNOPQRSTUVWXYZ";
            for (index = 0; index < length; index++)
            {
                code += chars.Substring(NextSecureIndex(rng, chars.Length - 1), 1);
            }
        }
        return code;
    }

    /// <summary>
    /// 获取相应位数的随机字母密码
    /// </summary>
    /// <param name="length"></param>
    /// <returns></returns>
    public String GenerateRandomKey(int length)
    {
        String code;
        int index;
        using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
        {
            // Same construction as GenerateRandomCode, with the same character set and index
            // source, and null for a length of 0.
            code = null;
            String chars = String.Empty;
            chars += "1234567890";
            chars += "ABCDEFGHIGKLMNOPQRSTUVWXYZ";
            for (index = 0; index < length; index++)
            {
                code += chars.Substring(NextSecureIndex(rng, chars.Length - 1), 1);
            }
        }
        return code;
    }

    /// <summary>
    /// 返回 0 到 maxExclusive - 1 之间均匀分布的随机数
    /// </summary>
    /// <param name="rng"></param>
    /// <param name="maxExclusive"></param>
    /// <returns></returns>
    private static int NextSecureIndex(RandomNumberGenerator rng, int maxExclusive)
    {
        byte[] buffer = new byte[4];
        uint range = (uint)maxExclusive;
        // Uses rejection sampling. limit is the largest multiple of range that does not exceed
        // uint.MaxValue, and draws at or above it are rejected so every remainder is equally
        // likely. With range 35, uint.MaxValue % 35 is 10, limit is 4294967285, and the top 10
        // values are redrawn. maxExclusive must be positive, because 0 makes the modulo throw.
        uint limit = uint.MaxValue - (uint.MaxValue % range);
        uint value;
        do
        {
            rng.GetBytes(buffer);
            value = BitConverter.ToUInt32(buffer, 0);
        }
        while (value >= limit);
        return (int)(value % range);
    }

    /// <summary>
    /// 字节集转换为十六进制字符串，全F时返回空字符串，否则去掉前导0
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public String DecodeBcdString(byte[] data)
    {
        // Null input and an empty array both return null, since text only becomes non-null once a
        // byte is appended.
        if (data == null)
        {
            return null;
        }
        string text = null;
        {
            for (int i = 0; i < data.Length; i++)
            {
                text += data[i].ToString("X2");
            }
        }
        if (text == null)
        {
            return null;
        }
        if (text == "0".PadLeft(text.Length, 'F'))
        {
            text = string.Empty;
        }
        else
        {
            // Leading '0' characters are dropped: {0x00, 0x12, 0x34} gives "001234" and then
            // "1234". A string made only of zeros becomes empty.
            int start = 0;
            for (start = 0; start < text.Length; start++)
            {
                if ("0" != text.Substring(start, 1))
                {
                    break;
                }
            }
            text = text.Substring(start);
        }
        return text;
    }
    /// <summary>
    /// Joins two uppercase hex digits per byte, so {0x01, 0xAB} gives "01AB". Null input and an
    /// empty array both return null.
    /// </summary>
    public String BytesToDecimalString(byte[] data)
    {
        if (data == null)
        {
            return null;
        }
        string text = null;
        {
            for (int i = 0; i < data.Length; i++)
            {
                text += data[i].ToString("X2");
            }
        }
        return text;
    }

    /// <summary>
    /// 字符串转着字节集，左侧以F补足18位
    /// </summary>
    /// <param name="text"></param>
    /// <param name="result"></param>
    /// <returns></returns>
    public bool TryParseHexId(String text, out byte[] result)
    {
        // Null or empty input returns false with a null result. Any other text returns true.
        if (String.IsNullOrEmpty(text))
        {
            result = null;
            return false;
        }
        String padded = text;
        // Pads on the left with 'F' to 18 characters and reads nine hex pairs. "1234" becomes
        // seven 0xFF bytes followed by 0x12, 0x34. A pair that is not hex is stored as 0 and does
        // not fail. Text longer than 18 characters is not padded and gives Length/2 bytes.
        padded = padded.PadLeft(18, 'F');
        result = new byte[padded.Length / 2];
        {
            for (int i = 0; i < padded.Length / 2; i++)
            {
                byte value;
                if (Byte.TryParse(padded.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier,
                    System.Globalization.CultureInfo.InvariantCulture, out value))
                {
                    result.SetValue(value, i);
                }
                else
                {
                    result.SetValue((byte)0, i);
                }
            }
        }
        return true;
    }
    /// <summary>
    /// 字符串转着字节集,大机型仿真使用
    /// </summary>
    /// <param name="text"></param>
    /// <param name="result"></param>
    /// <returns></returns>
    public bool TryParseHexPadOdd(String text, out byte[] result)
    {
        if (String.IsNullOrEmpty(text))
        {
            result = null;
            return false;
        }
        String padded = text;
        // An odd length gets a leading '0' so the digits pair up from the right: "ABC" becomes
        // "0ABC", giving {0x0A, 0xBC}. As in TryParseHexId, bad pairs become 0 and non-empty input
        // always returns true.
        if (padded.Length % 2 == 1)
        {
            padded = '0' + padded;
        }
        result = new byte[padded.Length / 2];
        {
            for (int i = 0; i < padded.Length / 2; i++)
            {
                byte value;
                if (Byte.TryParse(padded.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier,
                    System.Globalization.CultureInfo.InvariantCulture, out value))
                {
                    result.SetValue(value, i);
                }
                else
                {
                    result.SetValue((byte)0, i);
                }
            }
        }
        return true;
    }
    #region List排序
    /// <summary>
    /// List 排序
    /// </summary>
    /// <param name="settings">要排序的数据结构</param>
    /// <returns>根据ID排序后的对象</returns>
    public DeviceSettings SortCodeplug(DeviceSettings settings)
    {
        // sorted is the same object as settings. Every list property is replaced in place by a new
        // sorted List, and that instance is returned. A null list makes Cast throw
        // ArgumentNullException.
        DeviceSettings sorted = settings;

        IEnumerable<NS_DBT_CHANNEL> nsChannels = sorted.NsChannels.Cast<NS_DBT_CHANNEL>();
        if (nsChannelKey == null)
        {
            // The method group picks the GetSortKey overload that matches the delegate's type. The
            // delegate is stored in its static field, so later calls reuse it.
            nsChannelKey = GetSortKey;
        }
        // OrderBy is a stable sort, so items with equal ids keep their previous relative order.
        sorted.NsChannels = nsChannels.OrderBy(nsChannelKey).ToList();

        IEnumerable<NS_DBT_ONECALL> nsOneCalls = sorted.NsOneCalls.Cast<NS_DBT_ONECALL>();
        if (nsOneCallKey == null)
        {
            nsOneCallKey = GetSortKey;
        }
        sorted.NsOneCalls = nsOneCalls.OrderBy(nsOneCallKey).ToList();

        IEnumerable<NS_DBT_AALARM> nsAnalogAlarms = sorted.NsAnalogAlarms.Cast<NS_DBT_AALARM>();
        if (nsAnalogAlarmKey == null)
        {
            nsAnalogAlarmKey = GetSortKey;
        }
        sorted.NsAnalogAlarms = nsAnalogAlarms.OrderBy(nsAnalogAlarmKey).ToList();

        IEnumerable<NS_DBT_DALARM> nsDigitalAlarms = sorted.NsDigitalAlarms.Cast<NS_DBT_DALARM>();
        if (nsDigitalAlarmKey == null)
        {
            nsDigitalAlarmKey = GetSortKey;
        }
        sorted.NsDigitalAlarms = nsDigitalAlarms.OrderBy(nsDigitalAlarmKey).ToList();

        IEnumerable<NS_DBT_SCAN_LIST> nsScanLists = sorted.NsScanLists.Cast<NS_DBT_SCAN_LIST>();
        if (nsScanListKey == null)
        {
            nsScanListKey = GetSortKey;
        }
        sorted.NsScanLists = nsScanLists.OrderBy(nsScanListKey).ToList();

        //联系人
        IEnumerable<NS_DBT_DCONTACT> nsContacts = sorted.NsDigitalContacts.Cast<NS_DBT_DCONTACT>();
        if (nsContactKey == null)
        {
            nsContactKey = GetSortKey;
        }
        sorted.NsDigitalContacts = nsContacts.OrderBy(nsContactKey).ToList();

        //组呼
        IEnumerable<NS_DBT_RXGROUP> nsRxGroups = sorted.NsRxGroups.Cast<NS_DBT_RXGROUP>();
        if (nsRxGroupKey == null)
        {
            nsRxGroupKey = GetSortKey;
        }
        sorted.NsRxGroups = nsRxGroups.OrderBy(nsRxGroupKey).ToList();

        IEnumerable<NS_DBT_SMS> nsSms = sorted.NsSms.Cast<NS_DBT_SMS>();
        if (nsSmsKey == null)
        {
            nsSmsKey = GetSortKey;
        }
        sorted.NsSms = nsSms.OrderBy(nsSmsKey).ToList();

        IEnumerable<NS_DBT_ZONE> nsZones = sorted.NsZones.Cast<NS_DBT_ZONE>();
        if (nsZoneKey == null)
        {
            nsZoneKey = GetSortKey;
        }
        sorted.NsZones = nsZones.OrderBy(nsZoneKey).ToList();

        IEnumerable<CS_DBT_ONECALL> csOneCalls = sorted.CsOneCalls.Cast<CS_DBT_ONECALL>();
        if (csOneCallKey == null)
        {
            csOneCallKey = GetSortKey;
        }
        sorted.CsOneCalls = csOneCalls.OrderBy(csOneCallKey).ToList();

        IEnumerable<CS_DBT_FIXED_CH_LIST> csFixedChLists = sorted.CsFixedChannelLists.Cast<CS_DBT_FIXED_CH_LIST>();
        if (csFixedChListKey == null)
        {
            csFixedChListKey = GetSortKey;
        }
        sorted.CsFixedChannelLists = csFixedChLists.OrderBy(csFixedChListKey).ToList();

        IEnumerable<CS_DBT_FLEX_CH_LIST> csFlexChLists = sorted.CsFlexChannelLists.Cast<CS_DBT_FLEX_CH_LIST>();
        if (csFlexChListKey == null)
        {
            csFlexChListKey = GetSortKey;
        }
        sorted.CsFlexChannelLists = csFlexChLists.OrderBy(csFlexChListKey).ToList();

        IEnumerable<CS_DBT_DMRCONTACT_LIST> csContactLists = sorted.CsDmrContactLists.Cast<CS_DBT_DMRCONTACT_LIST>();
        if (csContactListKey == null)
        {
            csContactListKey = GetSortKey;
        }
        sorted.CsDmrContactLists = csContactLists.OrderBy(csContactListKey).ToList();

        IEnumerable<CS_DBT_GROUP> csGroups = sorted.CsGroups.Cast<CS_DBT_GROUP>();
        if (csGroupKey == null)
        {
            csGroupKey = GetSortKey;
        }
        sorted.CsGroups = csGroups.OrderBy(csGroupKey).ToList();

        IEnumerable<CS_DBT_SMS> csSms = sorted.CsSms.Cast<CS_DBT_SMS>();
        if (csSmsKey == null)
        {
            csSmsKey = GetSortKey;
        }
        sorted.CsSms = csSms.OrderBy(csSmsKey).ToList();

        IEnumerable<CS_DBT_STATUS> csStatuses = sorted.CsStatuses.Cast<CS_DBT_STATUS>();
        if (csStatusKey == null)
        {
            csStatusKey = GetSortKey;
        }
        sorted.CsStatuses = csStatuses.OrderBy(csStatusKey).ToList();
        return sorted;

    }
    #endregion

    /// <summary>
    /// 处理 ComboxBox对应的数据关系绑定
    /// </summary>
    /// <param name="combo">绑定的控件</param>
    /// <param name="value">绑定的数据</param>
    public void SelectComboValue(ComboBox combo, Object value)
    {
        // A null combo or null value leaves everything unchanged.
        if (combo == null || value == null)
        {
            return;
        }
        combo.SelectedValue = value;
        // If the value matches no item, SelectedValue reads back as null and the first item is
        // selected. This needs at least one item, or setting SelectedIndex to 0 throws.
        if (combo.SelectedValue == null)
        {
            combo.SelectedIndex = 0;
        }
        AdjustDropDownWidth(combo);
    }

    /// <summary>
    /// 调整控件的大小，使内容能全部显示
    /// </summary>
    /// <param name="combo"></param>
    public void AdjustDropDownWidth(ComboBox combo)
    {
        if (combo == null)
        {
            return;
        }
        // The drop-down width starts at the control width and only grows. It widens so that each
        // item's measured text plus 16 pixels fits: with a width of 100 and an item measuring 120,
        // the result is 136.
        int width = combo.Width;
        Graphics graphics = combo.CreateGraphics();
        for (int i = 0; i < combo.Items.Count; i++)
        {
            Object item = combo.Items[i];
            String itemText = item.ToString();
            Size size = graphics.MeasureString(itemText, combo.Font).ToSize();
            if (size.Width > width - 16)
            {
                width = size.Width + 16;
            }
        }
        // The Graphics object from CreateGraphics is disposed here. An exception inside the loop
        // would skip this call.
        graphics.Dispose();
        combo.DropDownWidth = width;
    }
    /// <summary>
    /// 通道ID独有的方法
    /// </summary>
    /// <param name="control"></param>
    /// <param name="value"></param>
    public void SetNumericValueInt(ExNumericUpDown control, int value)
    {
        if (control != null)
        {
            // A value outside Minimum..Maximum is shown as Maximum, even when it is below Minimum.
            // With a range of 1..16, both 0 and 20 display 16.
            if (control.Maximum < value || value < control.Minimum)
            {
                control.Value = control.Maximum;
                return;
            }
            control.Value = (decimal)value;
        }
    }
    /// <summary>
    /// 联系人ID独有的方法
    /// </summary>
    /// <param name="control"></param>
    /// <param name="value"></param>
    public void SetNumericValueUInt(ExNumericUpDown control, uint value)
    {
        // Same rule as SetNumericValueInt for uint ids. The comparisons promote both sides to
        // decimal, so large uint values compare correctly.
        if (control != null)
        {
            if (control.Maximum < value || value < control.Minimum)
            {
                control.Value = control.Maximum;
                return;
            }
            control.Value = (decimal)value;
        }
    }
    public bool CheckFeatureEnabled(String feature)
    {
        bool enabled = false;
        return enabled;
    }

    /// <summary>
    /// 组呼列表ID独有
    /// </summary>
    /// <param name="mode"></param>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <param name="third"></param>
    /// <param name="splitBits"></param>
    /// <returns></returns>
    public String BuildBinaryAddress(String mode, String first, String second, String third, String splitBits)
    {
        String result = String.Empty;
        // The first, second and third fields are 1-based in the text and stored zero-based.
        // Non-numeric input makes int.Parse throw FormatException.
        int modeValue = int.Parse(mode);
        int firstValue = int.Parse(first) - 1;
        int secondValue = int.Parse(second) - 1;
        int thirdValue = int.Parse(third) - 1;
        int split = int.Parse(splitBits);
        String modeBits = Convert.ToString(modeValue, 2).PadLeft(2, '0');
        string firstBits = String.Empty;
        string secondBits = String.Empty;
        string thirdBits = String.Empty;
        // The mode picks how many bits the first field gets (9, 7, 4 or 2). The remaining 3, 5, 8
        // or 10 bits are split: splitBits go to the second field and the rest to the third. Every
        // mode therefore totals 14 bits. A mode outside 0..3 leaves all three fields empty.
        switch (modeValue)
        {
            case 0:
                firstBits = Convert.ToString(firstValue, 2).PadLeft(9, '0');
                if (split != 0)
                {
                    secondBits = Convert.ToString(secondValue, 2).PadLeft(split, '0');
                }
                if (split != 3)
                {
                    thirdBits = Convert.ToString(thirdValue, 2).PadLeft(3 - split, '0');
                }
                break;
            case 1:
                firstBits = Convert.ToString(firstValue, 2).PadLeft(7, '0');
                if (split != 0)
                {
                    secondBits = Convert.ToString(secondValue, 2).PadLeft(split, '0');
                }
                if (split != 5)
                {
                    thirdBits = Convert.ToString(thirdValue, 2).PadLeft(5 - split, '0');
                }
                break;
            case 2:
                firstBits = Convert.ToString(firstValue, 2).PadLeft(4, '0');
                if (split != 0)
                {
                    secondBits = Convert.ToString(secondValue, 2).PadLeft(split, '0');
                }
                if (split != 8)
                {
                    thirdBits = Convert.ToString(thirdValue, 2).PadLeft(8 - split, '0');
                }
                break;
            case 3:
                firstBits = Convert.ToString(firstValue, 2).PadLeft(2, '0');
                if (split != 0)
                {
                    secondBits = Convert.ToString(secondValue, 2).PadLeft(split, '0');
                }
                if (split != 10)
                {
                    thirdBits = Convert.ToString(thirdValue, 2).PadLeft(10 - split, '0');
                }
                break;
            default:
                break;
        }
        // For example, mode "1", first "3", second "2", third "4" and split "2" give "01",
        // "0000010", "01" and "011", so the result is "01.0000010.01011". PadLeft never shortens,
        // so values wider than their field make the result longer.
        result = modeBits + "." + firstBits + "." + secondBits + thirdBits;
        return result;
    }

    /// <summary>
    /// 设置当前的内容  标准值比例
    /// </summary>
    /// <param name="control"></param>
    /// <param name="value"></param>
    public void SetNumericValueFromObject(ExNumericUpDown control, Object value)
    {
        if (control != null && value != null)
        {
            // MaximumText is set from the localized table on every call, so LocalizedStrings must
            // be loaded beforehand.
            control.MaximumText = LocalizedStrings["ENUM_Text_000138"];
            try
            {
                // Any value above Maximum - Increment is shown as Maximum. With Maximum 255 and
                // Increment 1, 255 and 300 both show the top step, while 200 shows 200. A value
                // that cannot be parsed falls back to Minimum through the catch.
                if (decimal.Parse(value.ToString()) > control.Maximum - control.Increment)
                {
                    control.Value = control.Maximum;
                }
                else
                {
                    control.Value = decimal.Parse(value.ToString());

                }

            }
            catch
            {
                control.Value = control.Minimum;
            }
        }
    }
    /// <summary>
    /// 设置当前的内容 兼容旧版本的控件的数据处理
    /// </summary>
    /// <param name="control"></param>
    /// <returns></returns>
    public byte GetNumericByteValue(ExNumericUpDown control)
    {
        byte result;
        // This is the reverse of SetNumericValueFromObject. A value above Maximum - Increment is
        // stored as 0xFF, so with Maximum 255 and Increment 1, 255 becomes 0xFF and 254 stays 254.
        // A value outside 0..255 at or below the limit makes the decimal-to-byte cast throw
        // OverflowException.
        decimal limit = control.Maximum - control.Increment;
        if (control.Value > limit)
        {
            result = 0xff;
        }
        else
        {
            result = (byte)control.Value;
        }
        return result;
    }

    /// <summary>
    /// 设置当前的内容 兼容旧版本的控件的数据处理   2byte
    /// </summary>
    /// <param name="control"></param>
    /// <returns></returns>
    public ushort GetNumericUshortValue(ExNumericUpDown control)
    {
        ushort result;
        // The 16-bit form of GetNumericByteValue: the top step is stored as 0xFFFF, and anything
        // else is cast, throwing if it falls outside 0..65535.
        decimal limit = control.Maximum - control.Increment;
        if (control.Value > limit)
        {
            result = 0xffff;
        }
        else
        {
            result = (ushort)control.Value;
        }
        return result;
    }
    /// <summary>
    /// 排序用的键
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private static ushort GetSortKey(NS_DBT_CHANNEL item)
    {
        return item.usChId;
    }
    private static byte GetSortKey(NS_DBT_ONECALL item)
    {
        return item.usOneTouchID;
    }

    private static byte GetSortKey(NS_DBT_AALARM item)
    {
        return item.ucAAlarmId;
    }

    private static byte GetSortKey(NS_DBT_DALARM item)
    {
        return item.ucDAlarmId;
    }

    private static byte GetSortKey(NS_DBT_SCAN_LIST item)
    {
        return item.ucScanId;
    }

    private static uint GetSortKey(NS_DBT_DCONTACT item)
    {
        return item.ulCallerId;
    }

    private static byte GetSortKey(NS_DBT_RXGROUP item)
    {
        return item.ucRglId;
    }

    private static byte GetSortKey(NS_DBT_SMS item)
    {
        return item.ucSmsId;
    }

    private static byte GetSortKey(NS_DBT_ZONE item)
    {
        return item.ucZoneId;
    }

    private static byte GetSortKey(CS_DBT_ONECALL item)
    {
        return item.usOneTouchID;
    }

    private static ushort GetSortKey(CS_DBT_FIXED_CH_LIST item)
    {
        return item.ucFixCHID;
    }

    private static ushort GetSortKey(CS_DBT_FLEX_CH_LIST item)
    {
        return item.ucFlexCHID;
    }

    private static ushort GetSortKey(CS_DBT_DMRCONTACT_LIST item)
    {
        return item.ucContactID;
    }

    private static byte GetSortKey(CS_DBT_GROUP item)
    {
        return item.ucGroupID;
    }

    private static byte GetSortKey(CS_DBT_SMS item)
    {
        return item.ucSmsId;
    }

    private static byte GetSortKey(CS_DBT_STATUS item)
    {
        return item.ucStatusId;
    }

    #region Delegate

    /// <summary>
    /// Matches the SetLabelTextSafe signature, so Invoke can call that method again on the UI
    /// thread.
    /// </summary>
    private delegate void TextSetter(Object control, String text);
    #endregion
}
