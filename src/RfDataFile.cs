/*
 * Saves codeplug database records and RF data records to a text file, one AES-encrypted,
 * hex-encoded record per line, with RF records placed after a separator line. Import reverses
 * this: each line is decoded and decrypted, lines before the separator are stored into a new
 * Codeplug through DbResponseBuilder, and lines after it are parsed as RF data. Import then pads
 * the preset SMS list and rebuilds each zone's channel list. Every method sets the AES key from
 * the same text before use, which is what lets import decrypt what export wrote.
 */
using BFDX_Common;
using Protocol_Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TD930_Model;
using TD930DT_Model;

public sealed class RfDataFile {
    /// <summary>
    /// Marker line: lines before it are database records and lines after it are RF data, and import
    /// switches parsers when it meets this exact text.
    /// </summary>
    private static string recordSeparator = "EEPROM------11111";

    /// <summary>
    /// Reads DB IDs from 1 up to a limit that depends on enabled features, frames each record with
    /// BuildRequest, encrypts it and writes one hex line per record; RF data follows after the
    /// separator.
    /// </summary>
    public static void ExportRfData(string path, Codeplug codeplug, IList<DBT_RF_DATA> rfData) {
        byte[] buffer2;
        int num = 0;
        ChannelProgrammingIds.ChannelDbId db_id_none = ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_NONE;
        CryptoProvider.SetAesKeyFromText(string.Empty);
        TXTManager manager = new TXTManager();
        FrameBuilder builder = new FrameBuilder();
        DeviceSession session = new DeviceSession();
        byte[] dByteData = null;
        DbResponseBuilder responses = new DbResponseBuilder();
        session.RefreshDigitalChannelIds(codeplug);
        // Upper DB ID bound: 0x2C (44) by default, 45 with dlr, 46 with dns. The dns check runs
        // last, so with both enabled the bound is 46.
        int num2 = 0x2c;
        if (codeplug.ConnectionState().ModelFunction.BodyOptions().GetGeneralFunction().dlr()) {
            num2 = 0x2d;
        }
        if (codeplug.ConnectionState().ModelFunction.BodyOptions().GetDataFunction().dns()) {
            num2 = 0x2e;
        }
        List<string> strList = new List<string>();
        for (int i = 1; i <= num2; i++) {
            int num4 = 1;
            num = 0;
            db_id_none = (ChannelProgrammingIds.ChannelDbId) i;
            // Unsupported IDs and the W_PK and R_PK IDs are left out.
            if (responses.IsSupportedCommand((ushort) db_id_none) && ((db_id_none != ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_W_PK) && (db_id_none != ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_R_PK))) {
                ChannelProgrammingIds.ChannelOperation bx = (ChannelProgrammingIds.ChannelOperation) responses.GetOptType(db_id_none);
                switch (bx) {
                    case ChannelProgrammingIds.ChannelOperation.O_UPDATE: {
                            // Update-type tables are exported as one record at index 0.
                            byte[] buffer = responses.ReadRecordData(db_id_none, codeplug, 0, ref num4);
                            if (buffer != null) {
                                // ImportRfData reads byte 0 of each decrypted line as the DB ID
                                // and drops the first 8 bytes, so any change to this framing needs
                                // a matching change there.
                                buffer = responses.BuildRequest(db_id_none, 0, 0, 0, buffer);
                                dByteData = CryptoProvider.AesEncrypt(buffer);
                                strList.Add(BFDX_EncodingConvert.ByteArrayToHexString(dByteData));
                            }
                            continue;
                        }
                    case ChannelProgrammingIds.ChannelOperation.O_INSERT:
                        break;

                    default:
                        continue;
                }
                // For insert-type tables, the first read at index 0 also returns the record count
                // through num4; for example, num4 = 3 leads to further reads at indices 1 and 2.
                buffer2 = responses.ReadRecordData(db_id_none, codeplug, 0, ref num4);
                if (buffer2 != null) {
                    buffer2 = responses.BuildRequest(db_id_none, 0, 0, 0, buffer2);
                    // The count is copied because each later ReadRecordData call writes num4
                    // again.
                    int num6 = num4;
                    dByteData = CryptoProvider.AesEncrypt(buffer2);
                    strList.Add(BFDX_EncodingConvert.ByteArrayToHexString(dByteData));
                    for (int j = 1; j < num6; j++) {
                        num = j;
                        buffer2 = responses.ReadRecordData(db_id_none, codeplug, num, ref num4);
                        if (buffer2 != null) {
                            buffer2 = responses.BuildRequest(db_id_none, 0, 0, 0, buffer2);
                            dByteData = CryptoProvider.AesEncrypt(buffer2);
                            strList.Add(BFDX_EncodingConvert.ByteArrayToHexString(dByteData));
                        }
                    }
                }
            }
        }
        // RF data is written only when the list is non-empty, and always after the separator.
        if ((rfData != null) && (rfData.Count > 0)) {
            strList.Add(recordSeparator);
            foreach (DBT_RF_DATA dbt_rf_data2 in rfData) {
                dByteData = builder.SerializeRfData(dbt_rf_data2);
                dByteData = CryptoProvider.AesEncrypt(dByteData);
                strList.Add(BFDX_EncodingConvert.ByteArrayToHexString(dByteData));
            }
        }
        // With no lines at all nothing is written and an existing file at the path is left in
        // place; otherwise that file is deleted and replaced.
        if (strList.Count > 0) {
            if (File.Exists(path)) {
                File.Delete(path);
            }
            manager.WriteTxt(path, strList);
        }
    }

    /// <summary>
    /// If anything throws, it shows an error and returns null; rfData may still hold the records
    /// parsed before the failure.
    /// </summary>
    public static Codeplug ImportRfData(string path, out IList<DBT_RF_DATA> rfData, DeviceDescriptor descriptor) {
        Codeplug codeplug = new Codeplug();
        codeplug.SetConnectionState(descriptor);
        rfData = new List<DBT_RF_DATA>();
        try {
            TXTManager manager = new TXTManager();
            IList<string> list = manager.ReadTxt(path);
            CryptoProvider.SetAesKeyFromText(string.Empty);
            bool flag = false;
            for (int i = 0; i < list.Count; i++) {
                string str = list[i];
                // Every line after the separator is parsed as RF data; nothing switches back.
                if (str == recordSeparator) {
                    flag = true;
                }
                else {
                    byte[] src = BFDX_EncodingConvert.HexStringToByteArray(str);
                    src = CryptoProvider.AesDecrypt(src);
                    if (!flag) {
                        // Byte 0 is the DB ID; the 8-byte header is dropped and the rest is stored
                        // as a single record at offset 0.
                        byte ucDBId = src[0];
                        byte[] dst = new byte[src.Length - 8];
                        Array.Copy(src, 8, dst, 0, dst.Length);
                        new DbResponseBuilder().TryStoreRecords(ucDBId, codeplug, 0, 1, (ushort) dst.Length, dst);
                    }
                    else {
                        rfData.Add(new ProtocolResponseParser().ParseRfData(src));
                    }
                }
            }
            // Pads the preset SMS list to 10 entries with ucSmsId 0xFF; for example, 7 imported
            // entries get 3 padding entries, and 10 or more get none.
            for (int j = codeplug.PresetSms().Count; j < 10; j++) {
                DBT_PRESET_SMS item = new DBT_PRESET_SMS {
                    ucSmsId = 0xff
                };
                codeplug.PresetSms().Add(item);
            }
            ZoneManager zoneManager = new ZoneManager();
            for (int k = 0; k < codeplug.Zones().Count; k++) {
                // Channel source per zone: usnChId only for a special model code on a connection
                // that is not R7F, usnChArray otherwise.
                if (RadioModelCatalog.IsSpecialModelCode(codeplug.ConnectionState().ModelCode)) {
                    if (codeplug.ConnectionState().IsR7F) {
                        codeplug.Zones()[k].LstZoneChannel = zoneManager.BuildChannelList(codeplug, codeplug.Zones()[k].usnChArray);
                    }
                    else {
                        codeplug.Zones()[k].LstZoneChannel = zoneManager.BuildChannelList(codeplug, codeplug.Zones()[k].usnChId);
                    }
                }
                else {
                    codeplug.Zones()[k].LstZoneChannel = zoneManager.BuildChannelList(codeplug, codeplug.Zones()[k].usnChArray);
                }
            }
        }
        catch {
            // Callers must treat null as a failed import.
            codeplug = null;
            DeviceSession.ShowErrorMessage(null, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953761)]);
        }
        return codeplug;
    }

    /// <summary>
    /// Writes only RF data, with the separator as the first line, so ImportRfData reads every
    /// following line as RF data and stores no database records; a null or empty list writes no
    /// file.
    /// </summary>
    public static void ExportRfDataList(string path, IList<DBT_RF_DATA> rfData) {
        FrameBuilder builder = new FrameBuilder();
        DeviceSession session = new DeviceSession();
        CryptoProvider.SetAesKeyFromText(string.Empty);
        TXTManager manager = new TXTManager();
        IList<string> list = new List<string>();
        byte[] dByteData = null;
        if (rfData != null) {
            if (rfData.Count > 0) {
                list.Add(recordSeparator);
                foreach (DBT_RF_DATA dbt_rf_data2 in rfData) {
                    dByteData = builder.SerializeRfData(dbt_rf_data2);
                    dByteData = CryptoProvider.AesEncrypt(dByteData);
                    list.Add(BFDX_EncodingConvert.ByteArrayToHexString(dByteData));
                }
            }
        }
        if (list.Count > 0) {
            if (File.Exists(path)) {
                File.Delete(path);
            }
            manager.WriteTxt(path, list);
        }
    }
}
