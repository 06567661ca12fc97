/*
 * Builds default codeplug data for a connected radio model, converts between strings and
 * fixed-length byte fields, fills WinForms lists and controls, and hashes a whole codeplug.
 * BuildCodeplug asks RadioModelFactory for each table in turn, after the connection state is set,
 * and puts its three default channels into one zone by reference. The zone helpers then match
 * channels by usChId, and ReplaceChannelInZones swaps the updated channel into a zone slot. The
 * two MD5 methods walk table ids in ascending order, AES-encrypt each packet and hash the
 * concatenation, so the result depends on the order of ids and record indices. Static fields hold
 * state shared by every instance: the resolved label strings, the ListItemNames lookup used by the
 * list builders, the shared PairSlot and the cached data folder path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using TD930_Model;
using System.Drawing;
using BFDX.Windows.Forms;
using BFDX_Common;
using System.Text;
using System.Linq;
using System.Globalization;

public sealed class CodeplugBuilder
{
    #region Attriubte

    public static Codeplug CurrentCodeplug = null;
    public static DeviceDescriptor DefaultSource;
    /// <summary>
    /// 全部信道資料列表
    /// </summary>
    public static IList<DBT_CHANNEL> AllChannels = new List<DBT_CHANNEL>();
    /// <summary>
    /// 全部組呼列表
    /// </summary>
    public static IList<DBT_RX_GROUP_LIST> AllRxGroups = new List<DBT_RX_GROUP_LIST>();
    /// <summary>
    /// Cached by GetDataFolder on its first call and reused after that. Only GetDataFolder assigns
    /// it, so the Personal folder, company name and product name are read once per process.
    /// </summary>
    private static string strAppDataPath;
    /// <summary>
    /// Shared by every instance through GetSharedContext and SetSharedContext. The setter replaces
    /// the object, so a caller that kept the earlier reference goes on holding the old PairSlot.
    /// </summary>
    private static PairSlot objBackupRestore = new PairSlot();

    #endregion Attribute

    #region Property

    internal static PairSlot GetSharedContext()
    {
        return objBackupRestore;
    }

    internal static void SetSharedContext(PairSlot value)
    {
        objBackupRestore = value;
    }

    /// <summary>
    /// These strings are resolved once, when the type is initialised. ResolveSpecialLabel hands
    /// four of them back by model code, so changing one here changes what every later caller sees.
    /// </summary>
    public static string UnknownValue = StringResolver.GetString(1686903210);
    public static string UnsupportedValue = StringResolver.GetString(1686923295);
    public static string NoneValue = StringResolver.GetString(1686903228);
    public static string DefaultValue = StringResolver.GetString(1686903222);
    public static string BlankValue = StringResolver.GetString(1686903183);

    //替換字串的索引
    public static Dictionary<string, string> ListItemNames = new Dictionary<string, string>();

    #endregion Property

    /// <summary>
    /// Has the same signature as SetLabelTextSafe, so that method can wrap itself in this delegate
    /// and pass it to Control.Invoke.
    /// </summary>
    private delegate void LabelUpdateHandler(object objLabel, string strText);

    #region Method
    /// <summary>
    /// 依機型代碼取得替換字串
    /// </summary>
    /// <param name="strTemp"></param>
    /// <returns></returns>
    public static string ResolveSpecialLabel(string strTemp)
    {
        // The checks run in a fixed order and the first match wins. A code that satisfies more
        // than one catalog test gets the label of the earliest test that matches.
        if (RadioModelCatalog.IsAdvancedModelCode(strTemp))
        {
            return BlankValue;
        }
        if (RadioModelCatalog.IsMobileBModelCode(strTemp))
        {
            return NoneValue;
        }
        if (RadioModelCatalog.IsPrimaryModelCode(strTemp) || RadioModelCatalog.IsSecondaryModelCode(strTemp) || RadioModelCatalog.IsLowEndModelCode(strTemp))
        {
            return UnknownValue;
        }
        if (RadioModelCatalog.IsSpecialModelCode(strTemp))
        {
            return UnsupportedValue;
        }
        // A model code that none of the catalog tests recognises gives null rather than a label,
        // so callers must handle a missing label.
        return null;
    }
    #region 初始化資料

    /// <summary>
    /// 建立預設的資料
    /// </summary>
    /// <returns>預設資料</returns>
    public Codeplug BuildCodeplug(DeviceDescriptor objDevice, bool hideDefaultValue)
    {
        new EncryptionKeyManager();
        Codeplug objData = new Codeplug();
        RadioModelFactory objFactory = new RadioModelFactory();
        // The connection state must be set first. Every later step reads ConnectionState() for the
        // model code or product name, and CreateProductInfo receives objData itself.
        objData.SetConnectionState(objDevice);
        objData.ConnectionState().Version = 1;
        objData.SetProductInfo(objFactory.CreateProductInfo(objData));
        if (objData.ConnectionState().IsR7F)
        {
            objData.ProductInfo().fwVer.usFwMainVer = 2;
            if (objData.ConnectionState().ModelCode.Equals(RadioModelCatalog.CoreModel.ModelCode))
            {
                objData.ProductInfo().fwVer.usFwSubVer = 0;
                objData.ProductInfo().usFwModifiedVer = 0;
            }
            else if (RadioModelCatalog.IsStandardModelCode(objData.ConnectionState().ModelCode))
            {
                objData.ProductInfo().fwVer.usFwSubVer = 2;
            }
        }
        else if (RadioModelCatalog.IsPrimaryAltModelCode(objData.ConnectionState().ModelCode))
        {
            objData.ProductInfo().fwVer.usFwMainVer = 2;
            objData.ProductInfo().fwVer.usFwSubVer = 2;
        }
        else if (objData.ConnectionState().ModelCode.Equals(RadioModelCatalog.CompactModel.ModelCode))
        {
            objData.ProductInfo().fwVer.usFwSubVer = 0;
        }
        objData.ProductInfo().fwVer.usFwMainVer = 3;
        objData.ProductInfo().fwVer.usFwSubVer = 2;
        objData.ProductInfo().usFwModifiedVer = 2;
        // FirmwareVer is built from the three version fields as they stand after the assignments
        // just above. With 3, 2 and 2 it becomes Version 3.2.2.
        objData.ProductInfo().FirmwareVer = new Version(objData.ProductInfo().fwVer.usFwMainVer, objData.ProductInfo().fwVer.usFwSubVer, objData.ProductInfo().usFwModifiedVer);

        objData.SetIdentityInfo(objFactory.CreateIdentityInfo());
        // The global settings depend on the display product name, so they are created only after
        // the connection state is in place.
        objData.SetGlobalSettings(objFactory.CreateGsInfo(objData.ConnectionState().DispProductName));
        objData.SetUiPrompt(objFactory.CreateUiPrompt());
        objData.SetButtonConfig(objFactory.CreateButton());
        objData.SetMenuConfig(objFactory.CreateMenu());
        // Advanced model codes get the contact entry of the menu set to 0. All other models keep
        // the menu that the factory created.
        if (RadioModelCatalog.IsAdvancedModelCode(objData.ConnectionState().ModelCode))
        {
            objData.MenuConfig().ucContactVisible = 0;
        }
        objData.SetGpsConfig(objFactory.CreateGps());
        objData.SetPatrolUpdate(objFactory.CreatePatrolUpdate());
        objData.SetVirtualCluster(objFactory.CreateVirtualCluster());
        objData.SetVoiceRecordings(new List<DBT_VOICE_RECORDING>());
        objData.SetGpioConfig(objFactory.CreateGpio());
        objData.SetTelemetry(objFactory.CreateTelemetry());
        objData.SetUpend(objFactory.CreateUpend());
        objData.SetBluetooth(objFactory.CreateBluetooth());
        objData.SetWorkAlone(objFactory.CreateWorkAlone());
        objData.SetDmrBasic(objFactory.CreateDmrBasic());
        // The key factories receive objData, so they can read the model and product info already
        // stored on it.
        objData.SetDmrEncryptKey(objFactory.CreateDmrEncryptKey(objData));

        // Each encryption key list starts with exactly one factory-made key.
        objData.SetDmrEncryptKeysT(new List<DBT_DMR_ENCRYPT_KEY_T>());
        objData.DmrEncryptKeysT().Add(objFactory.CreateDmrEncryptKeyT(objData));
        objData.SetDmrArc4Keys(new List<DBT_DMR_ENCRYPT_KEY_T_ARC4>());
        objData.DmrArc4Keys().Add(objFactory.CreateDmrEncryptKeyArc4(objData));
        objData.SetDmrAesKeys(new List<DBT_DMR_ENCRYPT_KEY_T_AES>());
        objData.DmrAesKeys().Add(objFactory.CreateDmrEncryptKeyAes(objData));

        // Two DCG records are created, both with the same factory call on the same codeplug.
        objData.SetDcgs(new List<DcgRecord>());
        objData.Dcgs().Add(objFactory.CreateDcg(objData));
        objData.Dcgs().Add(objFactory.CreateDcg(objData));

        objData.SetDigitalContacts(new List<DBT_DCONTACT>());
        // The default contact list holds a single contact created with the Group caller state.
        objData.DigitalContacts().Add(objFactory.CreateDContact(ProgrammingIds.CallerState.Group, objData));

        objData.SetRxGroupLists(new List<DBT_RX_GROUP_LIST>());
        objData.RxGroupLists().Add(objFactory.CreateRxGroupList(objData));

        objData.SetPresetSms(objFactory.CreatePresetSms());

        objData.SetChannels(new List<DBT_CHANNEL>());
        // The channels are created with indices 0, 1 and 2, in that order, and added to the
        // channel list in that same order.
        DBT_CHANNEL objChannel1 = objFactory.CreateChannel(objData, 0);
        objData.Channels().Add(objChannel1);
        DBT_CHANNEL objChannel2 = objFactory.CreateChannel(objData, 1);
        objData.Channels().Add(objChannel2);
        DBT_CHANNEL objChannel3 = objFactory.CreateChannel(objData, 2);
        objData.Channels().Add(objChannel3);

        DBT_ZONE objZone = objFactory.CreateZone(objData);
        // The zone holds the same channel objects as the channel list, not copies. A change to one
        // of these three channels' fields shows through both lists.
        objZone.LstZoneChannel.Add(objChannel1);
        objZone.LstZoneChannel.Add(objChannel2);
        objZone.LstZoneChannel.Add(objChannel3);
        objData.SetZones(new List<DBT_ZONE>());
        objData.Zones().Add(objZone);

        objData.SetDigitalAlarms(new List<DBT_DALARM>());
        objData.DigitalAlarms().Add(objFactory.CreateDAlarm(objData));
        objData.SetAnalogAlarms(new List<DBT_AALARM>());
        objData.AnalogAlarms().Add(objFactory.CreateAAlarm(objData));

        objData.SetScanBasic(objFactory.CreateScanBasic());
        objData.SetScanLists(new List<DBT_SCAN>());
        objData.ScanLists().Add(objFactory.CreateScan(objData));

        objData.SetRoamBasic(objFactory.CreateRoamBasic());
        objData.SetRoamLists(new List<DBT_ROAM>());
        objData.RoamLists().Add(objFactory.CreateRoam(objData));

        objData.SetPatrolSys(objFactory.CreatePatrolSys());
        objData.PersonalContacts = new List<DBT_PCONTACT>();
        // The site info is added to whatever SiteInfos collection already exists on the new
        // codeplug, rather than to a new list, as the other tables are.
        objData.SiteInfos.Add(objFactory.CreateSiteInfo(objData));
        objData.SetDeviceIdList(objFactory.CreateDevIdList());
        return objData;
    }

    #endregion 初始化資料

    /// <summary>
    /// 在不需切換執行緒時直接設定Label的文字
    /// </summary>
    /// <param name="objLabel">Label</param>
    /// <param name="strText">文字</param>
    public static void SetLabelTextSafe(object objLabel, string strText)
    {
        // Any object that is not a Label is ignored without an error.
        if (objLabel is Label)
        {
            Label label = objLabel as Label;
            // When called off the UI thread, the method re-enters itself on the label's thread
            // through the synchronous Invoke. It returns afterwards, so the text is set only once.
            if (label.InvokeRequired)
            {
                LabelUpdateHandler handler = new LabelUpdateHandler(SetLabelTextSafe);
                label.Invoke(handler, new object[] { objLabel, strText });
                return;
            }
            // The text is set only when the window handle already exists. Labels that are not yet
            // shown keep their old text.
            if (label.IsHandleCreated)
            {
                label.Text = strText;
            }
        }
    }

    /// <summary>
    /// Byte[]轉成的string。
    /// </summary>
    /// <param name="bys">byte[]</param>
    /// <returns>string</returns>
    public string DecodeUnicodeText(byte[] bys)
    {
        // A 33-byte field is cut to its first 32 bytes, so it decodes as exactly 16 UTF-16
        // characters and the odd trailing byte is dropped.
        if (bys.Length == 33)
        {
            byte[] trimmed = new byte[32];
            Array.Copy(bys, 0, trimmed, 0, 32);
            bys = trimmed;
        }
        string strName = Encoding.Unicode.GetString(bys);
        // The result is cut at the first NUL character. For example, bytes 41 00 42 00 00 00 43 00
        // decode to "AB\0C", and the result is "AB". A field that begins with NUL gives an empty
        // string.
        int iZeroIdx = strName.IndexOf('\0');

        if (iZeroIdx == 0)
        {
            strName = string.Empty;
        }
        else if (iZeroIdx > 0)
        {
            strName = strName.Substring(0, iZeroIdx);
        }

        return strName;
    }

    /// <summary>
    /// string轉為Byte[]。
    /// </summary>
    /// <param name="value">string</param>
    /// <param name="bytesAryLength">要轉成bytes[]的長度</param>
    /// <returns>byte[]</returns>
    public byte[] EncodeUnicodeText(string value, int bytesAryLength)
    {
        // The buffer is always bytesAryLength bytes long and starts out zero-filled. An empty
        // value gives all zeros, and a shorter value leaves zero padding after it.
        byte[] bys = new byte[bytesAryLength];

        if (value != string.Empty)
        {
            // The text is written as UTF-16LE and cut to the buffer length. For example, "AB" with
            // length 6 gives 41 00 42 00 00 00, and "ABCD" with length 4 keeps only "AB".
            byte[] destination = Encoding.Unicode.GetBytes(value);
            if (destination.Length < bytesAryLength)
            {
                Array.Copy(destination, 0, bys, 0, destination.Length);
            }
            else
            {
                Array.Copy(destination, 0, bys, 0, bytesAryLength);
            }
        }

        return bys;
    }

    public string DecodeAsciiText(byte[] bys)
    {
        char[] blankSpace = new char[] { '\0' };
        // Trailing NULs are trimmed first. Any NUL still left then marks the end of the text, so
        // "AB\0C\0\0" gives "AB".
        string strTemp = (Encoding.ASCII.GetString(bys)).TrimEnd(blankSpace);//過濾空字串

        int iZeroPos = strTemp.IndexOf('\0');
        if (iZeroPos == 0)
        {
            strTemp = string.Empty;
        }
        else if (iZeroPos > 0)
        {
            strTemp = strTemp.Substring(0, iZeroPos);
        }

        return strTemp;
    }

    /// <summary>
    /// 全為0或全為F時返回空字串
    /// </summary>
    /// <param name="bys">byte[]</param>
    /// <returns>string</returns>
    public string DecodeAsciiIfNotBlank(byte[] bys)
    {
        string strTemp = DecodeAsciiText(bys);
        // The decoded text is upper-cased before the test and is returned upper-cased even when it
        // is not blank. For example, "ab" comes back as "AB".
        strTemp = strTemp.ToUpper();

        string tmpStr = strTemp;
        bool bEmpty = true;
        bool bAllF = true;
        char ch;
        // The scan stops as soon as the text is known to be neither all '0' nor all 'F'. For
        // example, "0F" clears both flags at its second character and is returned unchanged.
        for (int iLoopTime = 0; iLoopTime < tmpStr.Length; iLoopTime++)
        {
            ch = tmpStr[iLoopTime];
            if (ch != '0')
            {
                bEmpty = false;
            }
            if (ch != 'F')
            {
                bAllF = false;
            }

            if (!bEmpty && !bAllF)
            {
                break;
            }
        }

        // Text of all '0' or all 'F' becomes empty; "0000" and "ff" both give "". An empty decoded
        // string never enters the loop, so both flags stay true and it stays empty.
        if (bEmpty || bAllF)
        {
            strTemp = string.Empty;
        }

        return strTemp;
    }

    /// <summary>
    /// </summary>
    /// <param name="value"></param>
    /// <param name="bytesAryLength"></param>
    /// <returns></returns>
    public byte[] EncodeAsciiText(string value, int bytesAryLength)
    {
        // Works like EncodeUnicodeText but with one byte per character. Encoding.ASCII replaces
        // characters outside ASCII with '?', and the result is cut or zero-padded to
        // bytesAryLength.
        byte[] bys = new byte[bytesAryLength];

        if (value != string.Empty)
        {
            byte[] destination = Encoding.ASCII.GetBytes(value);
            if (destination.Length < bytesAryLength)
            {
                Array.Copy(destination, 0, bys, 0, destination.Length);
            }
            else
            {
                Array.Copy(destination, 0, bys, 0, bytesAryLength);
            }
        }

        return bys;
    }

    /// <summary>
    /// </summary>
    /// <param name="strTemp"></param>
    /// <returns></returns>
    public byte[] HexStringToBytes(string strTemp)
    {
        // The string is read two characters at a time, so it is expected to have an even length.
        // An empty string gives null rather than an empty array.
        if (strTemp != string.Empty)
        {
            int iNum = strTemp.Length;
            int iByteNum = iNum / 2;
            byte[] objBy = new byte[iByteNum];

            for (int loop = 0; loop < iNum; loop += 2)
            {
                int value = Convert.ToInt32(strTemp.Substring(loop, 2), 16);
                // Each pair is parsed as base-16. For example, "0A1B" gives { 0x0A, 0x1B }.
                objBy[loop / 2] = (byte)value;
            }
            return objBy;
        }
        return null;
    }
    /// <summary>
    /// Takes the same steps as DecodeAsciiText: trailing NULs are trimmed, then the text is cut at
    /// the first NUL left.
    /// </summary>
    public string DecodeAsciiTrimmed(byte[] bys)
    {
        char[] blankSpace = new char[] { '\0' };
        string strTemp = (Encoding.ASCII.GetString(bys)).TrimEnd(blankSpace);//過濾空字串

        int iZeroPos = strTemp.IndexOf('\0');
        if (iZeroPos == 0)
        {
            strTemp = string.Empty;
        }
        else if (iZeroPos > 0)
        {
            strTemp = strTemp.Substring(0, iZeroPos);
        }

        return strTemp;
    }
    public byte[] EncodeAsciiPadded(string value, int bytesAryLength)
    {
        byte[] bys = new byte[bytesAryLength];

        // Unlike EncodeAsciiText, a null value is handled here as well as an empty one. Both give
        // an all-zero buffer of the requested length.
        if (!string.IsNullOrEmpty(value))
        {
            byte[] destination = Encoding.ASCII.GetBytes(value);
            Array.Copy(destination, 0, bys, 0, Math.Min(destination.Length, bytesAryLength));
        }

        return bys;
    }

    /// <summary>
    /// 消除byte[]中的0xFF数值
    /// </summary>
    /// <param name="srcBytes"></param>
    /// <returns></returns>
    public byte[] CompactFillBytes(byte[] srcBytes)
    {
        // Every slot starts as 0xFF, so any slot not filled below stays 0xFF.
        byte[] destBytes = new byte[srcBytes.Length];
        for (int i = 0; i < srcBytes.Length; i++)
        {
            destBytes[i] = 0xFF;
            continue;
        }
        // Each byte that is not 0xFF goes into the first slot still holding 0xFF. This moves the
        // used bytes to the front in their original order, so { FF, 01, FF, 02 } becomes { 01, 02,
        // FF, FF }.
        for (int i = 0; i < srcBytes.Length; i++)
        {
            if (srcBytes[i] != 0xFF)
            {
                for (int j = 0; j < destBytes.Length; j++)
                {
                    if (destBytes[j] == 0xFF)
                    {
                        destBytes[j] = srcBytes[i];
                        break;
                    }
                }
            }
        }
        return destBytes;
    }

    #region 修改公共資料

    /// <summary>
    /// 修改公共資料中的某個通道的資料。
    /// </summary>
    /// <param name="objDbtChannel">某個更新後的通道資料</param>
    /// <param name="dtCPSContentToModify">欲修改的資料</param>
    public void ReplaceChannelInZones(DBT_CHANNEL objDbtChannel, Codeplug dtCPSContentToModify)
    {
        // Only the first zone entry whose usChId matches is replaced, and the method then returns.
        // Other zones that list the same channel id keep their old object, and a channel in no
        // zone changes nothing.
        for (int loopi = 0; loopi < dtCPSContentToModify.Zones().Count; loopi++)
        {
            for (int loopj = 0; loopj < dtCPSContentToModify.Zones()[loopi].LstZoneChannel.Count; loopj++)
            {
                if (dtCPSContentToModify.Zones()[loopi].LstZoneChannel[loopj].usChId == objDbtChannel.usChId)
                {
                    dtCPSContentToModify.Zones()[loopi].LstZoneChannel[loopj] = objDbtChannel;
                    return;
                }
            }
        }
    }

    #endregion 修改公共資料
    /// <summary>
    /// 消除ushort[]中的0xFFFF数值
    /// </summary>
    /// <param name="objValue"></param>
    /// <returns></returns>
    public ushort[] CompactFillUshorts(ushort[] objValue)
    {
        // Same compaction as CompactFillBytes, with 0xFFFF as the empty marker. For example, {
        // FFFF, 5, FFFF, 9 } becomes { 5, 9, FFFF, FFFF }.
        ushort[] objTemp = new ushort[objValue.Length];
        for (int loop = 0; loop < objValue.Length; loop++)
        {
            objTemp[loop] = ushort.MaxValue;
            continue;
        }

        for (int loop = 0; loop < objValue.Length; loop++)
        {
            if (objValue[loop] != ushort.MaxValue)
            {
                for (int idx = 0; idx < objTemp.Length; idx++)
                {
                    if (objTemp[idx] == ushort.MaxValue)
                    {
                        objTemp[idx] = objValue[loop];
                        break;
                    }
                }
            }
        }
        return objTemp;
    }

    /// <summary>
    /// Each byte is formatted with one resolved format string and the results are joined. The text
    /// is then either blanked or stripped of leading characters that equal a second resolved
    /// string. A null array gives null.
    /// </summary>
    public string BytesToHexTrimmed(byte[] bytesValue)
    {
        if (bytesValue == null)
        {
            return null;
        }

        string objStr = null;

        for (int idLoop = 0; idLoop < bytesValue.Length; idLoop++)
        {
            // Concatenating onto a null string treats it as empty, so the first byte's text starts
            // the result.
            objStr = objStr + bytesValue[idLoop].ToString(StringResolver.GetString(1686962101));
        }

        // When the whole text equals the second resolved string left-padded with 'F' to the text's
        // own length, the field counts as unset and an empty string is returned.
        if (objStr == StringResolver.GetString(1686961909).PadLeft(objStr.Length, 'F'))
        {
            objStr = string.Empty;
        }
        else
        {
            int iZeroPos = 0;
            // Otherwise, leading characters are skipped while each single character equals the
            // second resolved string, and the rest is returned.
            for (iZeroPos = 0; iZeroPos < objStr.Length; iZeroPos++)
            {
                if (StringResolver.GetString(1686961909) != objStr.Substring(iZeroPos, 1))
                {
                    break;
                }
            }
            objStr = objStr.Substring(iZeroPos);
        }
        return objStr;
    }

    /// <summary>
    /// </summary>
    /// <param name="strInput"></param>
    /// <param name="byteSave"></param>
    /// <returns></returns>
    public bool TryParseHexPadded(string strInput, out byte[] byteSave)
    {
        if (string.IsNullOrEmpty(strInput))
        {
            byteSave = null;
            return false;
        }

        string strEnter = strInput;
        // Input shorter than 16 characters is left-padded with 'F' before parsing. "1234" becomes
        // "FFFFFFFFFFFF1234", which gives the 8 bytes FF FF FF FF FF FF 12 34. Longer input is not
        // padded, and an odd trailing character is not parsed.
        strEnter = strEnter.PadLeft(16, 'F');
        byteSave = new byte[strEnter.Length / 2];
        for (int idx = 0; idx < strEnter.Length / 2; idx++)
        {
            byte byteTemp;
            // Hex is parsed with the invariant culture, so the machine's regional settings do not
            // change the result. A pair that fails to parse is stored as 0, and the method still
            // returns true for any non-empty input.
            if (byte.TryParse(strEnter.Substring(idx * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture.NumberFormat, out byteTemp))
            {
                byteSave.SetValue(byteTemp, idx);
            }
            else
            {
                byteSave.SetValue((byte)0, idx);
            }
        }
        return true;
    }

    /// <summary>
    /// 獲得區域中的信道
    /// </summary>
    /// <param name="dtCpsContent"></param>
    /// <returns></returns>
    public IList<DBT_CHANNEL> GetChannelsInZones(Codeplug dtCpsContent)
    {
        // Keeps channels whose ucChType is not 1 and whose usChId appears in at least one zone.
        // The result follows the order of the channel list, and each channel appears once, however
        // many zones hold it.
        IList<DBT_CHANNEL> lstChannel = new List<DBT_CHANNEL>();
        for (int i = 0; i < dtCpsContent.Channels().Count; i++)
        {
            if (dtCpsContent.Channels()[i].ucChType != 1)
            {
                bool bFound = false;
                for (int j = 0; j < dtCpsContent.Zones().Count; j++)
                {
                    for (int k = 0; k < dtCpsContent.Zones()[j].LstZoneChannel.Count; k++)
                    {
                        if (dtCpsContent.Zones()[j].LstZoneChannel[k].usChId == dtCpsContent.Channels()[i].usChId)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound == true)
                    {
                        break;
                    }
                }
                if (bFound == true)
                {
                    lstChannel.Add(dtCpsContent.Channels()[i]);
                }
            }
        }
        return lstChannel;
    }

    /// <summary>
    /// Builds combo items whose value is a channel id as decimal text and whose display text is a
    /// name. The fixed entries take their display text from ListItemNames, which must already hold
    /// the resolved keys, or the indexer throws KeyNotFoundException.
    /// </summary>
    public IList<ListItem> BuildChannelListItems(Codeplug dtCpsContent, bool isShowMidCenterFreqFlag)
    {
        IList<ListItem> lstItem = new List<ListItem>();
        if (isShowMidCenterFreqFlag == true)
        {
            // 0xFFFF.ToString() gives "65535", and 0xFFFE on the next line gives "65534". These
            // entries come before any channel and cannot clash with a channel id below 65534.
            lstItem.Add(new ListItem(0xFFFF.ToString(), ListItemNames[StringResolver.GetString(1686961697)]));
        }
        lstItem.Add(new ListItem(0xFFFE.ToString(), ListItemNames[StringResolver.GetString(1686903168)]));

        for (int i = 0; i < dtCpsContent.Channels().Count; i++)
        {
            // This filter is the reverse of GetChannelsInZones: only channels whose ucChType is
            // not 0 are listed, and each must still be in some zone.
            if (dtCpsContent.Channels()[i].ucChType != 0)
            {
                bool bFound = false;
                for (int j = 0; j < dtCpsContent.Zones().Count; j++)
                {
                    for (int k = 0; k < dtCpsContent.Zones()[j].LstZoneChannel.Count; k++)
                    {
                        if (dtCpsContent.Zones()[j].LstZoneChannel[k].usChId == dtCpsContent.Channels()[i].usChId)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound == true)
                    {
                        break;
                    }
                }
                if (bFound == true)
                {
                    lstItem.Add(new ListItem(dtCpsContent.Channels()[i].usChId.ToString(), dtCpsContent.Channels()[i].strName));
                }
            }
        }
        return lstItem;
    }
    /// <summary>
    /// 獲得區域中可選擇的信道
    /// </summary>
    /// <param name="dtCpsContent"></param>
    /// <returns></returns>
    public IList<DBT_CHANNEL> GetZoneChannels(Codeplug dtCpsContent)
    {
        // Unlike the other zone queries, this one applies no ucChType filter. The result keeps
        // channel-list order.
        int i;
        bool bFound = false;
        IList<DBT_CHANNEL> lstChannel = new List<DBT_CHANNEL>();
        for (i = 0; i < dtCpsContent.Channels().Count; i++)
        {
            // The flag is reset for each channel, so a match found for an earlier channel cannot
            // carry over.
            bFound = false;
            // When the model has virtual clusters, zone channels with the virtual-cluster bit set
            // are left out.
            if (dtCpsContent.ConnectionState().ModelFunction.BodyOptions().GetGeneralFunction().dlr())
            {
                for (int j = 0; j < dtCpsContent.Zones().Count; j++)
                {
                    for (int k = 0; k < dtCpsContent.Zones()[j].LstZoneChannel.Count; k++)
                    {
                        if (dtCpsContent.Zones()[j].LstZoneChannel[k].usChId == dtCpsContent.Channels()[i].usChId && !(dtCpsContent.Channels()[i].tDigital.Part2SDC.ubVirtualCluster))
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound == true)
                    {
                        break;
                    }
                }
            }
            else
            {
                for (int j = 0; j < dtCpsContent.Zones().Count; j++)
                {
                    for (int k = 0; k < dtCpsContent.Zones()[j].LstZoneChannel.Count; k++)
                    {
                        if (dtCpsContent.Zones()[j].LstZoneChannel[k].usChId == dtCpsContent.Channels()[i].usChId)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound == true)
                    {
                        break;
                    }
                }
            }
            if (bFound == true)
            {
                lstChannel.Add(dtCpsContent.Channels()[i]);
            }
        }
        return lstChannel;
    }

    /// <summary>
    /// The first item is the "65534" entry, with display text taken from ListItemNames. It is
    /// followed by every digital contact, in list order, with its id as decimal text and its name.
    /// </summary>
    public IList<ListItem> BuildContactListItems(Codeplug dtCpsContent)
    {
        int loop = 0;
        new ContactManager();
        IList<ListItem> lstItem = new List<ListItem>();
        lstItem.Add(new ListItem(0xFFFE.ToString(), ListItemNames[StringResolver.GetString(1686903168)]));
        for (loop = 0; loop < dtCpsContent.DigitalContacts().Count; loop++)
        {
            lstItem.Add(new ListItem(dtCpsContent.DigitalContacts()[loop].usContactId.ToString(), dtCpsContent.DigitalContacts()[loop].strName));
        }
        return lstItem;
    }

    /// <summary>
    /// 計算不為0xFF的個數
    /// </summary>
    public int CountUsedBytes(byte[] bys)
    {
        // Counts bytes that are not 0xFF, wherever they sit. For example, { 01, FF, 00 } gives 2,
        // because 0x00 counts as used.
        int iCount = 0;
        for (int loop = 0; loop < bys.Length; loop++)
        {
            if (bys[loop] != 0xFF)
            {
                iCount++;
            }
        }
        return iCount;
    }

    /// <summary>
    /// 計算不為0xFFFF的個數
    /// </summary>
    public int CountUsedUshorts(ushort[] objValue)
    {
        // Counts entries that are not 0xFFFF. For example, { FFFF, 0, 7 } gives 2.
        int iCount = 0;
        for (int loop = 0; loop < objValue.Length; loop++)
        {
            if (objValue[loop] != ushort.MaxValue)
            {
                iCount++;
            }
        }
        return iCount;
    }

    /// <summary>
    /// The first item is always added. Default and Extended each add a different second item, and
    /// any other list kind gets only the first item.
    /// </summary>
    public IList<ListItem> BuildModeListItems(ProgrammingIds.ListKind listKind)
    {
        IList<ListItem> lstItem = new List<ListItem>();
        lstItem.Add(new ListItem(StringResolver.GetString(1686946642), ListItemNames[StringResolver.GetString(1686933268)]));
        if (listKind == ProgrammingIds.ListKind.Default)
        {
            lstItem.Add(new ListItem(StringResolver.GetString(1686947238), ListItemNames[StringResolver.GetString(1686903195)]));
        }
        else if (listKind == ProgrammingIds.ListKind.Extended)
        {
            lstItem.Add(new ListItem(StringResolver.GetString(1686947238), ListItemNames[StringResolver.GetString(1686902894)]));
        }
        return lstItem;
    }

    /// <summary>
    /// 移除保留字元
    /// </summary>
    public string RemoveReservedChars(string strTemp)
    {
        // Keeps each character that is not in the Extended reserved set. The set is fetched again
        // for every character, and an empty set leaves the text unchanged.
        string strResult = string.Empty;
        char[] chars = strTemp.ToCharArray();
        for (int loop = 0; loop < chars.Length; loop++)
        {
            if (GetReservedChars(ProgrammingIds.ListKind.Extended).IndexOf(chars[loop]) < 0)
            {
                strResult += chars[loop].ToString();
            }
        }
        return strResult;
    }

    /// <summary>
    /// Only the Extended kind has a reserved set; every other kind gets an empty string, which
    /// reserves nothing.
    /// </summary>
    public string GetReservedChars(ProgrammingIds.ListKind listKind)
    {
        string strResult = string.Empty;
        if (listKind == ProgrammingIds.ListKind.Extended)
        {
            strResult = StringResolver.GetString(1686902881);
        }
        return strResult;
    }

    public decimal DivideByScale(int value, int scale)
    {
        // Multiplying by 1.0m makes the division decimal, not integer. For example, 12345 with
        // scale 100 gives 123.45, not 123. A scale of 0 throws DivideByZeroException.
        decimal result = value / (scale * 1.0m);
        return result;
    }

    public int MultiplyByScale(decimal value, int scale)
    {
        // The cast to int drops the fraction toward zero: 1.239 with scale 100 gives 123.9 and
        // then 123, and -1.239 gives -123. A product outside the int range throws
        // OverflowException.
        int result = (int)(value * scale);
        return result;
    }

    public IList<ListItem> BuildEmptyListItems(Codeplug dtCpsContent, bool isShowNone)
    {
        IList<ListItem> lstItem = new List<ListItem>();
        if (isShowNone)
        {
            // 0xFF.ToString() gives "255" as the item value. When isShowNone is false, the list is
            // empty.
            lstItem.Add(new ListItem(0xFF.ToString(), ListItemNames[StringResolver.GetString(1686933268)]));
        }
        return lstItem;
    }

    /// <summary>
    /// 計算資料的MD5值
    /// </summary>
    public string ComputeCodeplugMd5Hex(Codeplug dtCpsContent)
    {
        ProgrammingIds.DbIdentifier dbId;
        byte[] packet;
        byte[] encrypted;
        RadioDbPacketBuilder builder;
        List<byte> lstAllBytes;
        int packetCount;
        int recordIndex = 0;
        new DeviceSession();
        // The key is set once, before any packet is built, so every packet in this hash is
        // encrypted under the same key.
        CryptoProvider.SetAesKeyFromText(string.Empty);
        lstAllBytes = new List<byte>();
        builder = new RadioDbPacketBuilder();
        // Ids 1 to 44 are cast to DbIdentifier in ascending order. An id that the switch does not
        // name goes to default and is skipped, so it adds nothing to the hash.
        for (int id = 1; id <= 44; id++)
        {
            packetCount = 1;
            recordIndex = 0;
            dbId = (ProgrammingIds.DbIdentifier)id;
            switch (dbId)
            {
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_PI:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_GS:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_UI:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_BS:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_MENU:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_GPS:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_KW:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_GPIO:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_RC:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_PD:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_LW:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_SCAN:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_ROAM:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DB:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DE:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTSS:
                    // Single-record tables are read once at index 0, wrapped, encrypted and
                    // appended. A null packet means nothing is appended for that table.
                    packet = builder.ReadTableData(dbId, dtCpsContent, 0, ref packetCount);
                    if (packet == null)
                    {
                        continue;
                    }
                    packet = builder.BuildDbOperPacket(dbId, 0, 0, 0, packet);
                    encrypted = CryptoProvider.AesEncrypt(packet);
                    lstAllBytes.AddRange(encrypted);
                    continue;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DAL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_AAL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_SL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_RL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_ARC4:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_AES:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_CG:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_CL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_RXGL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_PML:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTS:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTCL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTF:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCS:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCM:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTDD:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTAA:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTS:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTF:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_ZL:
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_CHL:
                    break;
                default:
                    continue;
            }
            // Multi-record tables are read first at index 0. That call sets packetCount through
            // the ref parameter to the number of packets the table needs.
            packet = builder.ReadTableData(dbId, dtCpsContent, 0, ref packetCount);
            if (packet != null)
            {
                packet = builder.BuildDbOperPacket(dbId, 0, 0, 0, packet);
                // The count is copied before the loop because each later ReadTableData call takes
                // packetCount by ref again. The loop bound stays the one reported for index 0. For
                // example, a count of 3 reads indices 1 and 2 after index 0.
                int totalPackets = packetCount;
                encrypted = CryptoProvider.AesEncrypt(packet);
                lstAllBytes.AddRange(encrypted);
                for (int loop = 1; loop < totalPackets; loop++)
                {
                    recordIndex = loop;
                    packet = builder.ReadTableData(dbId, dtCpsContent, recordIndex, ref packetCount);
                    packet = builder.BuildDbOperPacket(dbId, 0, 0, 0, packet);
                    encrypted = CryptoProvider.AesEncrypt(packet);
                    lstAllBytes.AddRange(encrypted);
                }
            }
        }
        return GetMd5HexString(lstAllBytes.ToArray());
    }

    /// <summary>
    /// 依機型計算資料的MD5值
    /// </summary>
    public string ComputeCodeplugMd5ForModel(Codeplug dtCpsContent)
    {
        // Follows the same steps as ComputeCodeplugMd5Hex, but uses ChannelDbId and
        // DbResponseBuilder. Its single-record group names PS and VC where the other names KW, so
        // the two hashes cover different tables.
        ChannelProgrammingIds.ChannelDbId dbId;
        byte[] packet;
        byte[] encrypted;
        DbResponseBuilder builder;
        List<byte> lstAllBytes;
        int packetCount;
        int recordIndex = 0;
        new DeviceSession();
        CryptoProvider.SetAesKeyFromText(string.Empty);
        lstAllBytes = new List<byte>();
        builder = new DbResponseBuilder();
        // Ids run to 43, or to 45 (CPS_DB_ID_VC) when the model has virtual clusters, so those
        // models also hash the ids in that range that the switch names.
        int maxId = 43;
        if (dtCpsContent.ConnectionState().ModelFunction.BodyOptions().GetGeneralFunction().dlr())
        {
            maxId = 45;
        }
        for (int id = 1; id <= maxId; id++)
        {
            packetCount = 1;
            recordIndex = 0;
            dbId = (ChannelProgrammingIds.ChannelDbId)id;
            switch (dbId)
            {
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PI:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_UI:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_BS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_MENU:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GPS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GPIO:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RC:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PD:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_LW:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SCAN:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_ROAM:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DB:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DE:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTSS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_VC:
                    packet = builder.ReadRecordData(dbId, dtCpsContent, 0, ref packetCount);
                    if (packet == null)
                    {
                        continue;
                    }
                    packet = builder.BuildRequest(dbId, 0, 0, 0, packet);
                    encrypted = CryptoProvider.AesEncrypt(packet);
                    lstAllBytes.AddRange(encrypted);
                    continue;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DAL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AAL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_ARC4:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_AES:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CG:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RXGL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PML:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTCL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTF:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCM:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTDD:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTAA:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTF:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_ZL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CHL:
                    break;
                default:
                    continue;
            }
            packet = builder.ReadRecordData(dbId, dtCpsContent, 0, ref packetCount);
            if (packet != null)
            {
                packet = builder.BuildRequest(dbId, 0, 0, 0, packet);
                int totalPackets = packetCount;
                encrypted = CryptoProvider.AesEncrypt(packet);
                lstAllBytes.AddRange(encrypted);
                for (int loop = 1; loop < totalPackets; loop++)
                {
                    recordIndex = loop;
                    packet = builder.ReadRecordData(dbId, dtCpsContent, recordIndex, ref packetCount);
                    packet = builder.BuildRequest(dbId, 0, 0, 0, packet);
                    encrypted = CryptoProvider.AesEncrypt(packet);
                    lstAllBytes.AddRange(encrypted);
                }
            }
        }
        return GetMd5HexString(lstAllBytes.ToArray());
    }

    /// <summary>
    /// Hashes the whole concatenated buffer with MD5 and formats each of the 16 hash bytes with a
    /// resolved format string. A null buffer gives an empty string.
    /// </summary>
    private string GetMd5HexString(byte[] bys)
    {
        if (bys != null)
        {
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(bys);
            StringBuilder stringBuilder = new StringBuilder();
            for (int loop = 0; loop < hash.Length; loop++)
            {
                stringBuilder.Append(hash[loop].ToString(StringResolver.GetString(1686902898)));
            }
            return stringBuilder.ToString();
        }
        return string.Empty;
    }

    /// <summary>
    /// 取得資料夾路徑，不存在時建立並複製預設檔案
    /// </summary>
    public static string GetDataFolder()
    {
        // The path is built once, from the Personal folder, the company name and the product name,
        // each followed by the same resolved string. A blank company or product name is left out.
        if (string.IsNullOrWhiteSpace(strAppDataPath))
        {
            strAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringResolver.GetString(1686947614);
            if (!string.IsNullOrWhiteSpace(Application.CompanyName))
            {
                strAppDataPath = strAppDataPath + Application.CompanyName + StringResolver.GetString(1686947614);
            }
            if (!string.IsNullOrWhiteSpace(Application.ProductName))
            {
                strAppDataPath = strAppDataPath + Application.ProductName + StringResolver.GetString(1686947614);
            }
        }
        // The directory is checked on every call, not only the first. If it is missing, even after
        // being deleted, it is created again and filled once more from the folder under the
        // startup path.
        if (!Directory.Exists(strAppDataPath))
        {
            Directory.CreateDirectory(strAppDataPath);
            DirectoryInfo sourceDir = new DirectoryInfo(Application.StartupPath + StringResolver.GetString(1686962135));
            if (sourceDir.Exists)
            {
                foreach (FileInfo file in sourceDir.GetFiles())
                {
                    // Files are copied with overwrite set. Only top-level files are copied,
                    // because GetFiles does not recurse into subfolders.
                    file.CopyTo(Path.Combine(strAppDataPath, file.Name), true);
                }
            }
        }
        return strAppDataPath;
    }

    /// <summary>
    /// 取得未使用的檔案路徑
    /// </summary>
    public string CreateUniqueFilePath(Form ownerForm, string strFileName)
    {
        string strPath;
        int index = 0;
        // Tries suffix 1, then 2, and so on. The first path that neither exists on disk nor is
        // held by an open child form wins. The loop ends only when such a path is found.
        while (true)
        {
            index++;
            strPath = string.Concat(GetDataFolder(), strFileName, '-', index, StringResolver.GetString(1686902859));
            if (!File.Exists(strPath))
            {
                if (!IsFileOpened(ownerForm, strPath))
                {
                    break;
                }
            }
        }
        return strPath;
    }

    private bool IsFileOpened(Form ownerForm, string strPath)
    {
        // Only MDI child forms of the two listed types are checked, comparing their path with
        // exact string equality. A null owner, or one that is not an MDI container, reports no
        // open file.
        if (ownerForm != null && ownerForm.IsMdiContainer)
        {
            int count = ownerForm.MdiChildren.Count();
            for (int idx = 0; idx < count; idx++)
            {
                if (ownerForm.MdiChildren[idx] is MainForm2)
                {
                    MainForm2 mainForm = ownerForm.MdiChildren[idx] as MainForm2;
                    if (mainForm != null && mainForm.GetFilePath() == strPath)
                    {
                        return true;
                    }
                }
                else if (ownerForm.MdiChildren[idx] is ConfigTreeForm)
                {
                    ConfigTreeForm treeForm = ownerForm.MdiChildren[idx] as ConfigTreeForm;
                    if (treeForm != null && treeForm.GetFilePath() == strPath)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Works like EncodeAsciiText, but one character may take several UTF-8 bytes. For example, "é"
    /// takes 2 bytes, so the byte length counts against bytesAryLength, not the character count.
    /// </summary>
    public byte[] EncodeUtf8Padded(string value, int bytesAryLength)
    {
        byte[] bys = new byte[bytesAryLength];

        if (value != string.Empty)
        {
            byte[] destination = Encoding.UTF8.GetBytes(value);
            if (destination.Length < bytesAryLength)
            {
                Array.Copy(destination, 0, bys, 0, destination.Length);
            }
            else
            {
                Array.Copy(destination, 0, bys, 0, bytesAryLength);
            }
        }

        return bys;
    }

    /// <summary>
    /// Each character is drawn from the joined character set through NextSecureIndex.
    /// </summary>
    public string GenerateRandomToken(int length)
    {
        string strChars;
        string strResult;
        using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
        {
            strResult = null;
            strChars = string.Empty;
            strChars += StringResolver.GetString(1686902878);
            strChars += StringResolver.GetString(1686902831);
            // Zero or negative length skips the loop, so the result is null, not an empty string.
            for (int loop = 0; loop < length; loop++)
            {
                strResult += strChars.Substring(NextSecureIndex(rng, strChars.Length), 1);
            }
        }
        return strResult;
    }

    public string GenerateRandomPassword(int length)
    {
        string strChars;
        string strResult;
        // Same as GenerateRandomToken, except that the second part of the character set is a
        // different resolved string.
        using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
        {
            strResult = null;
            strChars = string.Empty;
            strChars += StringResolver.GetString(1686902878);
            strChars += StringResolver.GetString(1686902792);
            for (int loop = 0; loop < length; loop++)
            {
                strResult += strChars.Substring(NextSecureIndex(rng, strChars.Length), 1);
            }
        }
        return strResult;
    }

    /// <summary>
    /// Reads 4 bytes from the crypto random generator as a uint and reduces it modulo maxExclusive.
    /// For example, 1234567 with maxExclusive 10 gives index 7.
    /// </summary>
    private static int NextSecureIndex(RNGCryptoServiceProvider rng, int maxExclusive)
    {
        byte[] buffer = new byte[4];
        rng.GetBytes(buffer);
        return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxExclusive);
    }

    /// <summary>
    /// Uses the same per-byte format as BytesToHexTrimmed, but leaves out the blank check and the
    /// trimming. A null array gives null, and an empty array also gives null, since no
    /// concatenation happens.
    /// </summary>
    public string BytesToDecimalText(byte[] bytesValue)
    {
        if (bytesValue == null)
        {
            return null;
        }

        string objStr = null;
        for (int idLoop = 0; idLoop < bytesValue.Length; idLoop++)
        {
            objStr = objStr + bytesValue[idLoop].ToString(StringResolver.GetString(1686962101));
        }
        return objStr;
    }

    public bool TryParseHexOddPadded(string strInput, out byte[] byteSave)
    {
        if (string.IsNullOrEmpty(strInput))
        {
            byteSave = null;
            return false;
        }

        string strEnter = strInput;
        // An odd-length input gets a leading '0', so "ABC" becomes "0ABC" and gives { 0x0A, 0xBC
        // }. No 'F' padding or fixed length is applied here. Invalid pairs become 0, and any
        // non-empty input returns true.
        if (strEnter.Length % 2 == 1)
        {
            strEnter = string.Concat('0', strEnter);
        }
        byteSave = new byte[strEnter.Length / 2];
        for (int idx = 0; idx < strEnter.Length / 2; idx++)
        {
            byte byteTemp;
            if (byte.TryParse(strEnter.Substring(idx * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture.NumberFormat, out byteTemp))
            {
                byteSave.SetValue(byteTemp, idx);
            }
            else
            {
                byteSave.SetValue((byte)0, idx);
            }
        }
        return true;
    }

    public Codeplug SortCodeplugLists(Codeplug dtCpsContent)
    {
        // Each list is replaced by a new list sorted by its id. OrderBy is stable, so entries with
        // equal ids keep their relative order. The same codeplug object is returned.
        dtCpsContent.SetChannels(dtCpsContent.Channels().Cast<DBT_CHANNEL>().OrderBy(delegate(DBT_CHANNEL channel) { return channel.usChId; }).ToList<DBT_CHANNEL>());
        dtCpsContent.SetAnalogAlarms(dtCpsContent.AnalogAlarms().Cast<DBT_AALARM>().OrderBy(delegate(DBT_AALARM AAlarm) { return AAlarm.ucAAlarmId; }).ToList<DBT_AALARM>());
        dtCpsContent.SetDcgs(dtCpsContent.Dcgs().Cast<DcgRecord>().OrderBy(delegate(DcgRecord dcg) { return dcg.ucDcgId; }).ToList<DcgRecord>());
        dtCpsContent.SetDigitalContacts(dtCpsContent.DigitalContacts().Cast<DBT_DCONTACT>().OrderBy(delegate(DBT_DCONTACT dcontact) { return dcontact.usContactId; }).ToList<DBT_DCONTACT>());
        dtCpsContent.SetDigitalAlarms(dtCpsContent.DigitalAlarms().Cast<DBT_DALARM>().OrderBy(delegate(DBT_DALARM dalarm) { return dalarm.ucDAlarmId; }).ToList<DBT_DALARM>());
        dtCpsContent.SetPresetSms(dtCpsContent.PresetSms().Cast<DBT_PRESET_SMS>().OrderBy(delegate(DBT_PRESET_SMS preSMS) { return preSMS.ucSmsId; }).ToList<DBT_PRESET_SMS>());
        dtCpsContent.SetRoamLists(dtCpsContent.RoamLists().Cast<DBT_ROAM>().OrderBy(delegate(DBT_ROAM roam) { return roam.ucRoamId; }).ToList<DBT_ROAM>());

        // Special model codes sort receive group lists by usRglId; all other models sort them by
        // ucRglId.
        if (RadioModelCatalog.IsSpecialModelCode(dtCpsContent.ConnectionState().ModelCode))
        {
            dtCpsContent.SetRxGroupLists(dtCpsContent.RxGroupLists().Cast<DBT_RX_GROUP_LIST>().OrderBy(delegate(DBT_RX_GROUP_LIST rxl) { return rxl.usRglId; }).ToList<DBT_RX_GROUP_LIST>());
        }
        else
        {
            dtCpsContent.SetRxGroupLists(dtCpsContent.RxGroupLists().Cast<DBT_RX_GROUP_LIST>().OrderBy(delegate(DBT_RX_GROUP_LIST rxl) { return rxl.ucRglId; }).ToList<DBT_RX_GROUP_LIST>());
        }

        dtCpsContent.SetScanLists(dtCpsContent.ScanLists().Cast<DBT_SCAN>().OrderBy(delegate(DBT_SCAN scan) { return scan.ucScanId; }).ToList<DBT_SCAN>());
        dtCpsContent.SetZones(dtCpsContent.Zones().Cast<DBT_ZONE>().OrderBy(delegate(DBT_ZONE zone) { return zone.ucZoneId; }).ToList<DBT_ZONE>());
        return dtCpsContent;
    }

    #region popup combobox related
    public void SelectComboValue(ComboBox cmbCtrl, object value)
    {
        if (cmbCtrl == null || value == null)
        {
            return;
        }
        // Setting SelectedValue to a value with no match leaves it null, so the first item is
        // selected instead. The drop-down is resized in either case.
        cmbCtrl.SelectedValue = value;
        if (cmbCtrl.SelectedValue == null)
        {
            cmbCtrl.SelectedIndex = 0;
        }

        this.AutoSizeComboDropDown(cmbCtrl);
    }

    public void AutoSizeComboDropDown(ComboBox cmbCtrl)
    {
        if (cmbCtrl == null)
        {
            return;
        }
        // The drop-down is never narrower than the control. Any item whose measured width exceeds
        // the current width minus 16 widens it to that width plus 16, so an item 120 wide on a
        // 100-wide box gives 136.
        int maxWidth = cmbCtrl.Width;
        Graphics graphics = cmbCtrl.CreateGraphics();
        for (int i = 0; i < cmbCtrl.Items.Count; i++)
        {
            object item = cmbCtrl.Items[i];
            string strTemp = item.ToString();
            Size stringSize = graphics.MeasureString(strTemp, cmbCtrl.Font).ToSize();
            if (stringSize.Width > (maxWidth - 16))
            {
                maxWidth = stringSize.Width + 16;
            }
        }
        graphics.Dispose();
        cmbCtrl.DropDownWidth = maxWidth;
    }

    /// <summary>
    /// 數值設定到元件上
    /// </summary>
    /// <param name="nud">數值UI物件</param>
    /// <param name="value">欲顯示的數值</param>
    public void SetNumericValueClamped(ExNumericUpDown nud, int value)
    {
        if (nud == null)
        {
            return;
        }
        // A value outside the control's range is not clamped to the nearest bound. Values below
        // Minimum and above Maximum both show Maximum; with range 0 to 10, -5 shows 10.
        if (nud.Maximum < value || value < nud.Minimum)
        {
            nud.Value = nud.Maximum;
        }
        else
        {
            nud.Value = value;
        }
    }
    /// <summary>
    /// 數值設定到元件上
    /// </summary>
    /// <param name="nud">數值UI物件</param>
    /// <param name="value">欲顯示的數值</param>
    public void SetNumericValueClampedUnsigned(ExNumericUpDown nud, uint value)
    {
        if (nud == null)
        {
            return;
        }
        // Same rule as the int overload: any uint outside the range shows Maximum.
        if (nud.Maximum < value || value < nud.Minimum)
        {
            nud.Value = nud.Maximum;
        }
        else
        {
            nud.Value = value;
        }
    }

    #endregion popup combobox related

    public bool ContainsDeviceId(DBT_DevID_Lst objDevIdList, int devId)
    {
        // Linear scan of devIDLst that stops at the first match. An empty list gives false.
        foreach (int id in objDevIdList.devIDLst)
        {
            if (devId == id)
            {
                return true;
            }
        }
        return false;
    }
    #endregion Method
}
