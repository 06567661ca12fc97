/*
 * Converts between the in-memory codeplug model and the byte payloads exchanged table by table.
 * ReadRecordData picks the Codeplug section for a table id and encodes it through a
 * PayloadSerializer, one record at a time for list tables, and reports the list size through its
 * ref parameter. BuildRequest and BuildReadRequest wrap such bytes in a CCP_RSP_DB_OPER header.
 * TryStoreRecords goes the other way: it decodes a received block with a RecordDecoder and either
 * replaces a single-record section or appends fixed-size items to a list section. Smaller helpers
 * classify table ids, return fixed protocol byte codes and build id/name pick lists from channels
 * and contacts, reading model code and version from the Codeplug's connection state on each call.
 */
using Protocol_Model;
using System;
using System.Collections.Generic;
using TD930_Model;

/// <summary>
/// Holds no Codeplug of its own, so every data method receives the model as a parameter. The three
/// helper objects are the only state and are never reassigned after construction.
/// </summary>
public sealed class DbResponseBuilder
{
    /// <summary>
    /// Decoder for incoming table bytes; only TryStoreRecords uses it.
    /// </summary>
    private readonly RecordDecoder Processor_DataTable;
    /// <summary>
    /// Encoder for outgoing data. ReadRecordData uses it for record bodies, and both Build methods
    /// use it to serialize the header-plus-data wrapper.
    /// </summary>
    private readonly PayloadSerializer FProcessor;
    /// <summary>
    /// Used only for the preset message table, where ReadRecordData gets its list from this codec
    /// instead of a direct Codeplug accessor.
    /// </summary>
    private readonly StringFieldCodec IoProcessor;

    /// <summary>
    /// Each builder creates its own helper instances here, so separate builders share no encoder or
    /// decoder objects.
    /// </summary>
    public DbResponseBuilder()
    {
        Processor_DataTable = new RecordDecoder();
        FProcessor = new PayloadSerializer();
        IoProcessor = new StringFieldCodec();
    }

    /// <summary>
    /// Wraps an already encoded payload in a CCP_RSP_DB_OPER header. The operation type comes from
    /// GetOptType, so single-record, list and other tables get 0x03, 0x01 or 0x00. The int
    /// arguments are narrowed to 16 bits, and in C#'s default unchecked context larger values wrap:
    /// index 70000 becomes 4464. content goes into ucnData unchanged, and EncodeDbOperResponse
    /// produces the final bytes.
    /// </summary>
    public byte[] BuildRequest(ChannelProgrammingIds.ChannelDbId dbType, int index, int curIndex, int itemSize, byte[] content)
    {
        // The table id is narrowed to a byte to fill the one-byte table field of the header.
        CCP_RSP_DB_OPER pCgsDbPara = new CCP_RSP_DB_OPER { ucTableId = (byte)dbType };
        pCgsDbPara.ucOptType = GetOptType(dbType);
        pCgsDbPara.usRspPara = (ushort)index;
        pCgsDbPara.usItemSize = (ushort)itemSize;
        pCgsDbPara.usCurItemStartIndex = (ushort)curIndex;
        pCgsDbPara.ucnData = content;
        return FProcessor.EncodeDbOperResponse(pCgsDbPara);
    }

    /// <summary>
    /// Builds the same header as BuildRequest, but the operation type is fixed at 4 for every
    /// table, so GetOptType's classification is not used here. All other fields are narrowed and
    /// filled the same way.
    /// </summary>
    public byte[] BuildReadRequest(ChannelProgrammingIds.ChannelDbId dbType, int index, int curIndex, int itemSize, byte[] content)
    {
        var pCgsDbPara = new CCP_RSP_DB_OPER { ucTableId = (byte)dbType };
        pCgsDbPara.ucOptType = 4;
        pCgsDbPara.usRspPara = (ushort)index;
        pCgsDbPara.usItemSize = (ushort)itemSize;
        pCgsDbPara.usCurItemStartIndex = (ushort)curIndex;
        pCgsDbPara.ucnData = content;
        return FProcessor.EncodeDbOperResponse(pCgsDbPara);
    }

    /// <summary>
    /// Encodes the record data for one table. Single-record tables return their whole section and
    /// leave len untouched. List tables set len to the list's count and encode only the element at
    /// index, so a caller can learn the count on the first call and then request each index in
    /// turn. Table ids without a case return null.
    /// </summary>
    public byte[] ReadRecordData(ChannelProgrammingIds.ChannelDbId dbType, Codeplug dataTableModel, int index, ref int len)
    {
        // Stays null for a table id with no case below and for a list table whose list is empty,
        // so callers must handle a null result.
        byte[] bytes = null;
        // Model code and version are read once here and passed to the encoders whose layout
        // depends on them. Later cases call ConnectionState() again for Version and IsR7F.
        string mcode = dataTableModel.ConnectionState().ModelCode;
        byte version = dataTableModel.ConnectionState().Version;
        switch (dbType)
        {
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PI:
                bytes = FProcessor.EncodeProductInfo(dataTableModel.ProductInfo());
                break;
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_II:
                bytes = FProcessor.EncodeIdentityInfo(dataTableModel.IdentityInfo());
                break;
            // The program key is returned as the model's raw byte array, without going through the
            // serializer.
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_W_PK:
                bytes = dataTableModel.ProgramKey().ucnProgramKey;
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GS:
                // Global settings, UI prompts, menu and GPS take the model code and version, so
                // the same section can encode differently for different connected devices.
                bytes = FProcessor.EncodeGs(dataTableModel.GlobalSettings(), mcode, version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_UI:
                bytes = FProcessor.EncodeUiPrompt(dataTableModel.UiPrompt(), mcode, version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_BS:
                bytes = FProcessor.EncodeButton(dataTableModel.ButtonConfig());
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_MENU:
                bytes = FProcessor.EncodeMenu(dataTableModel.MenuConfig(), mcode, version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GPS:
                bytes = FProcessor.EncodeGps(dataTableModel.GpsConfig(), mcode, version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PS:
                bytes = FProcessor.EncodePatrolSys(dataTableModel.PatrolSys());
                break;
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_VC:
                bytes = FProcessor.EncodeVirtualCluster(dataTableModel.VirtualCluster());
                break;
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GPIO:
                bytes = FProcessor.EncodeGpio(dataTableModel.GpioConfig());
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RC:
                bytes = FProcessor.EncodeTelemetry(dataTableModel.Telemetry());
                break;
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PD:
                bytes = FProcessor.EncodeUpend(dataTableModel.Upend());
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_LW:
                bytes = FProcessor.EncodeWorkAlone(dataTableModel.WorkAlone());
                break;
            // List pattern: len gets the full count, and the record at index is encoded only when
            // the list is not empty. For example, with 3 alarms and index 1, len becomes 3 and
            // bytes holds alarm 1. With an empty list, len is 0 and bytes stays null. When the
            // list is not empty, index must lie in 0..len-1 because it goes straight to the list
            // indexer.
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DAL:
                len = dataTableModel.DigitalAlarms().Count;
                if (dataTableModel.DigitalAlarms().Count > 0)
                    bytes = FProcessor.EncodeDigitalAlarm(dataTableModel.DigitalAlarms()[index]);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AAL:
                len = dataTableModel.AnalogAlarms().Count;
                if (dataTableModel.AnalogAlarms().Count > 0)
                    bytes = FProcessor.EncodeAnalogAlarm(dataTableModel.AnalogAlarms()[index]);
                break;
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SCAN:
                bytes = FProcessor.EncodeScanBasic(dataTableModel.ScanBasic());
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SL:
                len = dataTableModel.ScanLists().Count;
                if (dataTableModel.ScanLists().Count > 0)
                    bytes = FProcessor.EncodeScan(dataTableModel.ScanLists()[index]);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_ROAM:
                bytes = FProcessor.EncodeRoamBasic(dataTableModel.RoamBasic());
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RL:
                len = dataTableModel.RoamLists().Count;
                if (dataTableModel.RoamLists().Count > 0)
                    bytes = FProcessor.EncodeRoam(dataTableModel.RoamLists()[index]);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DB:
                bytes = FProcessor.EncodeDmrBasic(dataTableModel.DmrBasic());
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DE:

                bytes = FProcessor.EncodeDmrEncryptKey(dataTableModel.DmrEncryptKey());
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL:
                len = dataTableModel.DmrEncryptKeysT().Count;
                // Same list pattern, but it tests the len just assigned. The key encoders here and
                // in the next two cases also take the connection's Version.
                if (len > 0)
                    bytes = FProcessor.EncodeDmrEncryptKeyT(dataTableModel.DmrEncryptKeysT()[index], dataTableModel.ConnectionState().Version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_ARC4:
                len = dataTableModel.DmrArc4Keys().Count;
                if (len > 0)
                    bytes = FProcessor.EncodeDmrEncryptKeyArc4(dataTableModel.DmrArc4Keys()[index], dataTableModel.ConnectionState().Version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_AES:
                len = dataTableModel.DmrAesKeys().Count;
                if (len > 0)
                    bytes = FProcessor.EncodeDmrEncryptKeyAes(dataTableModel.DmrAesKeys()[index], dataTableModel.ConnectionState().Version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CG:
                len = dataTableModel.Dcgs().Count;
                if (dataTableModel.Dcgs().Count > 0)
                    bytes = FProcessor.EncodeDcg(dataTableModel.Dcgs()[index]);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CL:
                len = dataTableModel.DigitalContacts().Count;
                // Contacts and receive group lists also pass the model code and version read at
                // the top of the method.
                if (dataTableModel.DigitalContacts().Count > 0)
                    bytes = FProcessor.EncodeContact(dataTableModel.DigitalContacts()[index], mcode, version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RXGL:
                len = dataTableModel.RxGroupLists().Count;
                if (dataTableModel.RxGroupLists().Count > 0)
                    bytes = FProcessor.EncodeRxGroupList(dataTableModel.RxGroupLists()[index], mcode, version);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PML:
                // Preset messages come from the codec's list built from the whole model, not from
                // a direct Codeplug list. TryStoreRecords appends received messages to PresetSms()
                // instead.
                IList<DBT_PRESET_SMS> mMessageslst = IoProcessor.GetPresetSmsList(dataTableModel);
                len = mMessageslst.Count;
                if (mMessageslst.Count > 0)
                    bytes = FProcessor.EncodePresetSms(mMessageslst[index]);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_ZL:
                len = dataTableModel.Zones().Count;
                // Zones and channels also pass the connection's IsR7F flag, which picks the record
                // layout together with the model code and version.
                if (dataTableModel.Zones().Count > 0)
                    bytes = FProcessor.EncodeZone(dataTableModel.Zones()[index], mcode, version, dataTableModel.ConnectionState().IsR7F);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CHL:
                len = dataTableModel.Channels().Count;
                if (dataTableModel.Channels().Count > 0)
                    bytes = FProcessor.EncodeChannel(dataTableModel.Channels()[index], mcode, version, dataTableModel.ConnectionState().IsR7F);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TEL:
                // Personal contacts and site infos are reached through properties rather than
                // accessor methods, but they follow the same count-then-index pattern.
                len = dataTableModel.PersonalContacts.Count;
                if (len > 0)
                    bytes = FProcessor.EncodePrivateContact(dataTableModel.PersonalContacts[index]);
                break;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SITE:
                len = dataTableModel.SiteInfos.Count;
                if (dataTableModel.SiteInfos.Count > 0)
                    bytes = FProcessor.EncodeSiteInfo(dataTableModel.SiteInfos[index]);
                break;
        }

        return bytes;
    }

    /// <summary>
    /// Decodes a received block for table id type and stores it in the model. It returns false only
    /// if an exception is thrown while copying, decoding or storing. Single-record tables replace
    /// their section from the whole of lcData. List tables append len - index items, each taken
    /// from the next itemSize bytes of lcData. Ids with no case, and the ids grouped at the end,
    /// change nothing and still return true.
    /// </summary>
    public bool TryStoreRecords(byte type, Codeplug dataTableModel, ushort index, ushort len, ushort itemSize, byte[] lcData)
    {
        byte[] data;
        // These are loop counters reused by the list cases. Each case sets the pair it uses before
        // its loop, so no value carries over between cases.
        int i, j, k, l, m, n, nStart;
        bool bRet = true;

        // The raw byte is cast to the enum without validation. A value that matches no case simply
        // falls through the switch.
        ChannelProgrammingIds.ChannelDbId dbType = (ChannelProgrammingIds.ChannelDbId)type;
        byte version = dataTableModel.ConnectionState().Version;
        string mcode = dataTableModel.ConnectionState().ModelCode;

        // Any exception in the cases is caught and turned into a false return. One example is
        // lcData shorter than (len - index) * itemSize, which makes Array.Copy throw. Items
        // appended before the failure stay in the model's lists.
        try
        {
            switch (dbType)
            {
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PI:
                    dataTableModel.SetProductInfo(Processor_DataTable.DecodeProductInfo(lcData));
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_II:
                    dataTableModel.SetIdentityInfo(Processor_DataTable.DecodeIdentityInfo(lcData));
                    break;

                // Reading the program key table stores a new, empty DBT_PROGRAM_KEY and ignores
                // lcData entirely.
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_R_PK:
                    dataTableModel.SetProgramKey(new DBT_PROGRAM_KEY());
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GS:
                    dataTableModel.SetGlobalSettings(Processor_DataTable.DecodeGs(lcData, mcode, version));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_UI:
                    dataTableModel.SetUiPrompt(Processor_DataTable.DecodeUiPrompt(lcData, mcode, version));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_BS:
                    dataTableModel.SetButtonConfig(Processor_DataTable.DecodeButton(lcData));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_MENU:
                    dataTableModel.SetMenuConfig(Processor_DataTable.DecodeMenu(lcData, mcode, version));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GPS:
                    dataTableModel.SetGpsConfig(Processor_DataTable.DecodeGps(lcData, mcode, version));
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_GPIO:
                    dataTableModel.SetGpioConfig(Processor_DataTable.DecodeGpio(lcData));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PS:
                    dataTableModel.SetPatrolSys(Processor_DataTable.DecodePatrolSys(lcData));
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_VC:
                    dataTableModel.SetVirtualCluster(Processor_DataTable.DecodeVirtualCluster(lcData));
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RC:
                    dataTableModel.SetTelemetry(Processor_DataTable.DecodeTelemetry(lcData));
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PD:
                    dataTableModel.SetUpend(Processor_DataTable.DecodeUpend(lcData));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_LW:
                    dataTableModel.SetWorkAlone(Processor_DataTable.DecodeWorkAlone(lcData));
                    break;
                // List loop: index and len only set how many items are read (len - index). Item
                // offsets always start at 0 of lcData. For example, index 2, len 5 and itemSize 40
                // read three items from offsets 0, 40 and 80, so lcData needs at least 120 bytes.
                // If index is at least len, nothing is added. Decoded items are appended after
                // whatever the list already holds.
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DAL:
                    k = index;
                    m = 0;
                    while (k < len)
                    {
                        data = new byte[itemSize];
                        // Each item is copied into a fresh itemSize array, so every decoder call
                        // gets its own buffer holding only that item's bytes.
                        Array.Copy(lcData, m * data.Length, data, 0, data.Length);
                        dataTableModel.DigitalAlarms().Add(Processor_DataTable.DecodeDAlarm(data));
                        k++;
                        m++;
                    }
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AAL:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        dataTableModel.AnalogAlarms().Add(Processor_DataTable.DecodeAAlarm(data));
                        l++;
                        n++;
                    }
                    break;
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SCAN:
                    dataTableModel.SetScanBasic(Processor_DataTable.DecodeScanBasic(lcData));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SL:
                    i = index;
                    // The same list loop written as a for loop: i counts from index up to len, and
                    // j selects each item's offset in lcData.
                    for (j = 0; i < len; i++, j++)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, j * data.Length, data, 0, data.Length);
                        dataTableModel.ScanLists().Add(Processor_DataTable.DecodeScan(data));
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_ROAM:
                    dataTableModel.SetRoamBasic(Processor_DataTable.DecodeRoamBasic(lcData));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RL:
                    k = index;
                    m = 0;
                    while (k < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, m * data.Length, data, 0, data.Length);
                        dataTableModel.RoamLists().Add(Processor_DataTable.DecodeRoam(data));
                        k++;
                        m++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DB:
                    dataTableModel.SetDmrBasic(Processor_DataTable.DecodeDmrBasic(lcData));
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DE:
                    dataTableModel.SetDmrEncryptKey(Processor_DataTable.DecodeDmrEncryptKey(lcData));
                    break;

                // The three key list tables pass the connection's Version to their decoders,
                // matching the encoders used in ReadRecordData.
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        dataTableModel.DmrEncryptKeysT().Add(Processor_DataTable.DecodeDmrEncryptKeyT(data, dataTableModel.ConnectionState().Version));
                        l++;
                        n++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_ARC4:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        dataTableModel.DmrArc4Keys().Add(Processor_DataTable.DecodeArc4Key(data, dataTableModel.ConnectionState().Version));
                        l++;
                        n++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_AES:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        dataTableModel.DmrAesKeys().Add(Processor_DataTable.DecodeAesKey(data, dataTableModel.ConnectionState().Version));
                        l++;
                        n++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CG:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        dataTableModel.Dcgs().Add(Processor_DataTable.DecodeDcg(data));
                        l++;
                        n++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CL:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        // Contacts and receive group lists decode with the model code and version
                        // read at the start of the method.
                        dataTableModel.DigitalContacts().Add(Processor_DataTable.DecodeDContact(data, mcode, version));
                        l++;
                        n++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RXGL:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        dataTableModel.RxGroupLists().Add(Processor_DataTable.DecodeRxGroupList(data, mcode, version));
                        l++;
                        n++;
                    }
                    break;

                // Received preset messages are appended to PresetSms(), while ReadRecordData gets
                // its messages through the StringFieldCodec list.
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PML:
                    k = index;
                    m = 0;
                    while (k < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, m * data.Length, data, 0, data.Length);
                        dataTableModel.PresetSms().Add(Processor_DataTable.DecodePresetSms(data));
                        k++;
                        m++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_ZL:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        // Each zone's Position is set to the zone count before adding plus one, so
                        // zones stored in arrival order are numbered consecutively. For example,
                        // with 4 zones already stored, the next one decoded gets Position 5.
                        DBT_ZONE mZone = Processor_DataTable.DecodeZone(data, mcode, version, dataTableModel.ConnectionState().IsR7F);
                        mZone.Position = dataTableModel.Zones().Count + 1;
                        dataTableModel.Zones().Add(mZone);
                        l++;
                        n++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CHL:
                    nStart = index;
                    m = 0;
                    while (nStart < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, m * data.Length, data, 0, data.Length);
                        // Channels use the same model code, version and IsR7F inputs as zones, but
                        // no Position is assigned to them here.
                        DBT_CHANNEL mChl = Processor_DataTable.DecodeChannel(data, mcode, version, dataTableModel.ConnectionState().IsR7F);
                        dataTableModel.Channels().Add(mChl);
                        nStart++;
                        m++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TEL:
                    l = index;
                    n = 0;
                    while (l < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, n * data.Length, data, 0, data.Length);
                        // Personal contacts and site infos are appended through properties rather
                        // than accessor methods, with the same offset arithmetic as the other list
                        // tables.
                        dataTableModel.PersonalContacts.Add(Processor_DataTable.DecodePContact(data));
                        l++;
                        n++;
                    }
                    break;

                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SITE:
                    nStart = index;
                    m = 0;
                    while (nStart < len)
                    {
                        data = new byte[itemSize];
                        Array.Copy(lcData, m * data.Length, data, 0, data.Length);
                        dataTableModel.SiteInfos.Add((Processor_DataTable.DecodeSiteInfo(data)));
                        nStart++;
                        m++;
                    }
                    break;
                // These ids are accepted without touching the model, so the method returns true
                // for them. The write program key id has no decode step here.
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_W_PK:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTCL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTF:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTSS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCM:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTDD:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTAA:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTS:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCL:
                case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTF:
                    break;
            }
        }
        catch
        {
            // A failure is reported only through the return value. The exception itself is
            // discarded.
            bRet = false;
        }

        return bRet;
    }

    /// <summary>
    /// Classifies a table number by fixed ranges: 11 is rejected, everything else below 31 is
    /// accepted, 31 through 41 is rejected, and 42 or above is accepted. For example, 5 gives true,
    /// 11 false, 35 false and 42 true.
    /// </summary>
    public bool IsSupportedCommand(ushort tableType)
    {
        if (tableType == 11)
            return false;
        if (tableType < 31)
            return true;
        return tableType > 41;
    }

    /// <summary>
    /// Returns the fixed value 76 on every call.
    /// </summary>
    public ushort GetPayloadLimit()
    {
        return 76;
    }

    /// <summary>
    /// Maps a table id to the operation type byte that BuildRequest puts in its header.
    /// Single-record configuration tables and the AT, AR and DT entries give 0x03. List tables give
    /// 0x01. CPS_DB_ID_RS and any id not listed, including values outside the enum, give 0x00.
    /// </summary>
    public byte GetOptType(ChannelProgrammingIds.ChannelDbId tableType)
    {
        switch (tableType)
        {
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PI:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_II:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_R_PK:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_W_PK:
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
            case ChannelProgrammingIds.ChannelDbId.AT_FREQ_ACC:
            case ChannelProgrammingIds.ChannelDbId.AT_POWER_L:
            case ChannelProgrammingIds.ChannelDbId.AT_POWER_H:
            case ChannelProgrammingIds.ChannelDbId.AT_BAL_L:
            case ChannelProgrammingIds.ChannelDbId.AT_BAL_H:
            case ChannelProgrammingIds.ChannelDbId.DT_4FSK_FO:
            case ChannelProgrammingIds.ChannelDbId.AT_MODU_LIMIT:
            case ChannelProgrammingIds.ChannelDbId.AT_CTCSS_FO:
            case ChannelProgrammingIds.ChannelDbId.AT_CDCSS_FO:
            case ChannelProgrammingIds.ChannelDbId.AR_RCV_BP:
            case ChannelProgrammingIds.ChannelDbId.AR_SQL_ON_D:
            case ChannelProgrammingIds.ChannelDbId.AR_SQL_ON_S:
            case ChannelProgrammingIds.ChannelDbId.AR_SQL_OFF_D:
            case ChannelProgrammingIds.ChannelDbId.AR_SQL_OFF_S:
            case ChannelProgrammingIds.ChannelDbId.AR_RSSI_SAMP:
            case ChannelProgrammingIds.ChannelDbId.AR_MAX_VOL:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AT_SUBT_LIMIT:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DT_INT_MIC_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DT_EXT_MIC_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DT_DUP_MIC_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AT_INT_MIC_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AT_EXT_MIC_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AT_VOX_THRE:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DR_INT_VOL_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DR_EXT_VOL_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DR_DUP_VOL_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AR_INT_VOL_G:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AR_EXT_VOL_G:

                return 0X03;
            // List tables. This group matches IsListType's set, except that CPS_DB_ID_SITE appears
            // here and not there.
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
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TEL:
            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SITE:
                return 0X01;

            case ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RS:
            default:
                return 0x00;
        }
    }

    /// <summary>
    /// Returns the fixed byte 0x30 on every call.
    /// </summary>
    public byte GetBlockCode()
    {
        return 0x30;
    }

    /// <summary>
    /// true gives 0x2E and false gives 0x2C. The true value equals the byte returned by
    /// GetFailureCode.
    /// </summary>
    public byte GetStatusCode(bool sql)
    {
        return sql ? (byte)0x2E : (byte)0x2C;
    }

    /// <summary>
    /// Returns the fixed byte 0x2E, the same value GetStatusCode gives for true.
    /// </summary>
    public byte GetFailureCode()
    {
        return 0x2E;
    }

    /// <summary>
    /// Builds an id/name pick list for virtual cluster selection. It always starts with one fixed
    /// entry, then adds every channel whose ucChType is 0 and whose digital virtual cluster flag is
    /// set, keyed by channel id, in the model's channel order.
    /// </summary>
    public List<KeyValuePair<int, string>> GetVirtualClusterChannels(Codeplug tableModel)
    {
        DBT_CHANNEL lcChannel = null;
        List<KeyValuePair<int, string>> retLst = new List<KeyValuePair<int, string>>();
        // The leading entry has key 0x0000FFFE, which is 65534, so it cannot collide with a real
        // 16-bit channel id. Its display text is looked up through StringResolver and
        // CodeplugBuilder.ListItemNames.
        retLst.Add(new KeyValuePair<int, string>(0x0000FFFE, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903168)]));
        foreach (var channel in tableModel.Channels())
        {
            lcChannel = channel;
            // Only channels with ucChType 0 are considered; every other channel type is skipped
            // before the flag is read.
            if (lcChannel.ucChType != 0)
                continue;
            if (lcChannel.tDigital.Part2SDC.ubVirtualCluster)
            {
                retLst.Add(new KeyValuePair<int, string>(lcChannel.usChId, lcChannel.strName));
            }
        }

        return retLst;
    }

    /// <summary>
    /// Builds an id/name list of the digital contacts whose decoded caller id type is 1, in model
    /// order and keyed by contact id. A new ContactManager is created on each call to do the
    /// decoding.
    /// </summary>
    public List<KeyValuePair<ushort, string>> GetContactList(Codeplug tableModel)
    {
        ContactManager contactHelper = new ContactManager();
        List<KeyValuePair<ushort, string>> retLst = new List<KeyValuePair<ushort, string>>();

        // type and tan are outputs of DecodeCallerId passed by ref. They are declared once and are
        // not reset between contacts.
        int type = 0;
        int tan = 0;
        foreach (var contact in tableModel.DigitalContacts())
        {
            // Decoding depends on the connection's ContactAdv setting and on whether the DMR basic
            // call mode equals 2. Both are read again for each contact.
            contactHelper.DecodeCallerId(contact.ulCallerId, ref type, ref tan, tableModel.ConnectionState().ContactAdv, tableModel.DmrBasic().ucCallMode == 2);
            // Only contacts whose decoded type is 1 go into the list. tan is computed but not used
            // here.
            if (type == 1)
                retLst.Add(new KeyValuePair<ushort, string>(contact.usContactId, contact.strName));
        }

        return retLst;
    }

    /// <summary>
    /// Returns true for the table numbers treated as lists: alarms, scan and roam lists, key lists,
    /// contact groups and contacts, receive groups, preset messages, the TT and FT list ids, zones,
    /// channels and personal contacts. Any other number, including CPS_DB_ID_SITE, gives false.
    /// </summary>
    public bool IsListType(ushort tableType)
    {
        bool bIsContainTxChange = false;
        switch (tableType)
        {
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DAL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_AAL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_SL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_ARC4:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_DEL_AES:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CG:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_RXGL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_PML:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTS:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTCL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TTF:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCS:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCM:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTDD:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTAA:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTS:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTCL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_FTF:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_ZL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_CHL:
            case (ushort)ChannelProgrammingIds.ChannelDbId.CPS_DB_ID_TEL:
                bIsContainTxChange = true;
                break;
        }
        return bIsContainTxChange;
    }
}
