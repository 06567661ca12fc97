/*
 * Converts radio database tables between a Codeplug object model and byte payloads for a
 * table-by-table programming exchange. ReadTableData picks the codeplug section for a table id and
 * encodes it with PayloadSerializer. For list tables it encodes one record at a time and reports
 * the list length through count. BuildDbOperPacket or BuildDbStatusPacket then wraps those bytes,
 * with the table id, operation type, response parameter, item size and start index, into an
 * encoded CCP_RSP_DB_OPER. StoreTableData runs the other way: RecordDecoder turns received bytes
 * into model objects that either replace a single codeplug section or are appended to a codeplug
 * list. IsListTable, GetOptType and IsIdSupported classify table ids so callers can decide how to
 * request or answer each one.
 */
using Protocol_Model;
using System;
using System.Collections.Generic;
using TD930_Model;

/// <summary>
/// The builder keeps no per-call fields of its own. All table contents are read from, and written
/// to, the Codeplug passed into each call, so one builder can serve any number of codeplugs.
/// </summary>
public sealed class RadioDbPacketBuilder
{
    /// <summary>
    /// Used only in ReadTableData, to assemble the preset SMS list for the PML table.
    /// </summary>
    readonly StringFieldCodec stringCodec = new StringFieldCodec();
    /// <summary>
    /// Turns model objects into payload bytes for ReadTableData, and turns the response struct into
    /// the final packet in both Build methods.
    /// </summary>
    readonly PayloadSerializer serializer = new PayloadSerializer();
    /// <summary>
    /// Used only by StoreTableData to turn received payload bytes back into model objects.
    /// </summary>
    readonly RecordDecoder decoder = new RecordDecoder();

    /// <summary>
    /// Wraps an already encoded payload in a database-operation response whose operation type comes
    /// from GetOptType. Single-section and tuning ids get 3, list tables get 1, and RS or any id
    /// GetOptType does not name gets 0. The numeric arguments are narrowed to ushort with no range
    /// check, so in an unchecked context 65536 becomes 0 and 70000 becomes 4464. The data array
    /// goes into the struct unmodified, and EncodeDbOperResponse alone decides the byte layout.
    /// </summary>
    public byte[] BuildDbOperPacket(ProgrammingIds.DbIdentifier tableId, int rspPara, int startIndex, int itemSize, byte[] data)
    {
        byte[] packet;
        Protocol_Model.CCP_RSP_DB_OPER oper = new Protocol_Model.CCP_RSP_DB_OPER();

        // The table id is narrowed to a single byte here, which is the same width StoreTableData
        // accepts, so ids a packet can carry fit in 0–255.
        oper.ucTableId = (byte)tableId;
        oper.ucOptType = GetOptType(tableId);
        oper.usRspPara = (ushort)rspPara;
        oper.usItemSize = (ushort)itemSize;
        oper.usCurItemStartIndex = (ushort)startIndex;
        oper.ucnData = data;
        // Encoding happens only after every field is set, because EncodeDbOperResponse reads the
        // whole struct at once.
        packet = serializer.EncodeDbOperResponse(oper);
           
        return packet;
    }

    /// <summary>
    /// Builds the same response as BuildDbOperPacket except for the operation type. That type is
    /// fixed at 4 for every table instead of being looked up, so the two methods differ only in
    /// that one field.
    /// </summary>
    public byte[] BuildDbStatusPacket(ProgrammingIds.DbIdentifier tableId, int rspPara, int startIndex, int itemSize, byte[] data)
    {
        byte[] packet;
        Protocol_Model.CCP_RSP_DB_OPER oper = new Protocol_Model.CCP_RSP_DB_OPER();

        oper.ucTableId = (byte)tableId;
        // Constant 4, independent of tableId; GetOptType never returns this value, so it keeps
        // these packets apart from ordinary operation responses.
        oper.ucOptType = 4;
        oper.usRspPara = (ushort)rspPara;
        oper.usItemSize = (ushort)itemSize;
        oper.usCurItemStartIndex = (ushort)startIndex;
        oper.ucnData = data;
        packet = serializer.EncodeDbOperResponse(oper);

        return packet;
    }

    /// <summary>
    /// Returns the encoded bytes of a whole single-section table or, for a list table, of only the
    /// record at index. Only list-table branches write count, setting it to the full list length;
    /// every other branch leaves the caller's count unchanged. That lets a caller read list tables
    /// by calling once, learning count, and then looping index from 0 to count-1. Example: with
    /// three channels and index 2, count becomes 3 and the result is the encoding of Channels()[2].
    /// The result is null for an empty list, for a Bluetooth table whose model check fails, for the
    /// ids with empty branches, and for any id not handled in the switch.
    /// </summary>
    public byte[] ReadTableData(ProgrammingIds.DbIdentifier tableId, Codeplug codeplug, int index, ref int count)
    {
        byte[] data = null;

        // ConnectionState is read once up front for model code and version, which the GS, UI,
        // MENU, GPS, CL, RXGL, ZL and CHL encoders need because their layout depends on both. The
        // three key-list branches read Version again straight from ConnectionState.
        string modelCode = codeplug.ConnectionState().ModelCode;
        byte version = codeplug.ConnectionState().Version;

        switch (tableId)
        {
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_PI:
                data = serializer.EncodeProductInfo(codeplug.ProductInfo());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_II:
                data = serializer.EncodeIdentityInfo(codeplug.IdentityInfo());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_W_PK:
                // The program key bytes are returned as stored in the model, with no serializer
                // step.
                data = codeplug.ProgramKey().ucnProgramKey;
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_GS:
                data = serializer.EncodeGs(codeplug.GlobalSettings(), modelCode, version);
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_UI:
                data = serializer.EncodeUiPrompt(codeplug.UiPrompt(), modelCode, version);
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_BS:
                data = serializer.EncodeButton(codeplug.ButtonConfig());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_MENU:
                data = serializer.EncodeMenu(codeplug.MenuConfig(), modelCode, version);
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_GPS:
                data = serializer.EncodeGps(codeplug.GpsConfig(), modelCode, version);
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_KW:
                data = serializer.EncodePatrolUpdate(codeplug.PatrolUpdate());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_GPIO:
                data = serializer.EncodeGpio(codeplug.GpioConfig());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_RC:
                data = serializer.EncodeTelemetry(codeplug.Telemetry());           
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_PD:
                data = serializer.EncodeUpend(codeplug.Upend());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_BLUETOOTH:
                // The Bluetooth section is encoded only when the model's header options pass
                // doe(). Otherwise data stays null, so the caller gets no payload for this table.
                if (codeplug.ConnectionState().ModelFunction.HeaderOptions().Bluetooth().doe())
                {
                    data = serializer.EncodeBluetooth(codeplug.Bluetooth());
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_LW:
                data = serializer.EncodeWorkAlone(codeplug.WorkAlone());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DAL:
                // count is set before the emptiness test, so an empty list reports count 0
                // together with null data rather than leaving a stale count.
                count = codeplug.DigitalAlarms().Count;
                if (codeplug.DigitalAlarms().Count > 0)
                {
                    data = serializer.EncodeDigitalAlarm(codeplug.DigitalAlarms()[index]);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_AAL:
                count = codeplug.AnalogAlarms().Count;
                if (codeplug.AnalogAlarms().Count > 0)
                {
                    data = serializer.EncodeAnalogAlarm(codeplug.AnalogAlarms()[index]);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_SCAN:
                data = serializer.EncodeScanBasic(codeplug.ScanBasic());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_SL:
                count = codeplug.ScanLists().Count;
                if (codeplug.ScanLists().Count > 0)
                {
                    data = serializer.EncodeScan(codeplug.ScanLists()[index]);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_ROAM:
                data = serializer.EncodeRoamBasic(codeplug.RoamBasic());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_RL:
                count = codeplug.RoamLists().Count;
                if (codeplug.RoamLists().Count > 0)
                {
                    data = serializer.EncodeRoam(codeplug.RoamLists()[index]);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DB:
                data = serializer.EncodeDmrBasic(codeplug.DmrBasic());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DE:
                data = serializer.EncodeDmrEncryptKey(codeplug.DmrEncryptKey());
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL:
                count = codeplug.DmrEncryptKeysT().Count;
                // The encryption-key branches test the count just stored instead of asking the
                // codeplug for the list again; the outcome is the same as in the other list
                // branches.
                if (count > 0)
                {
                    data = serializer.EncodeDmrEncryptKeyT(codeplug.DmrEncryptKeysT()[index], codeplug.ConnectionState().Version);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_ARC4:
                count = codeplug.DmrArc4Keys().Count;
                if (count > 0)
                {
                    data = serializer.EncodeDmrEncryptKeyArc4(codeplug.DmrArc4Keys()[index], codeplug.ConnectionState().Version);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_AES:
                count = codeplug.DmrAesKeys().Count;
                if (count > 0)
                {
                    data = serializer.EncodeDmrEncryptKeyAes(codeplug.DmrAesKeys()[index], codeplug.ConnectionState().Version);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_CG:
                count = codeplug.Dcgs().Count;
                if (codeplug.Dcgs().Count > 0)
                {
                    data = serializer.EncodeDcg(codeplug.Dcgs()[index]);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_CL:
                count = codeplug.DigitalContacts().Count;
                if (codeplug.DigitalContacts().Count > 0)
                {
                    data = serializer.EncodeContact(codeplug.DigitalContacts()[index], modelCode, version);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_RXGL:
                count = codeplug.RxGroupLists().Count;
                if (codeplug.RxGroupLists().Count > 0)
                {
                    data = serializer.EncodeRxGroupList(codeplug.RxGroupLists()[index], modelCode, version);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_PML:
                { 
                    // Unlike the other lists, PML records come from stringCodec.GetPresetSmsList
                    // rather than straight from the codeplug. Both count and the indexed record
                    // use that returned list, and it is requested again on every call, once per
                    // record read.
                    IList<TD930_Model.DBT_PRESET_SMS> presetSmsList = stringCodec.GetPresetSmsList(codeplug);
                    count = presetSmsList.Count;		
                    if (presetSmsList.Count > 0)
                    {
                        data = serializer.EncodePresetSms(presetSmsList[index]);
                    }
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_ZL:
                count = codeplug.Zones().Count;
                if (codeplug.Zones().Count > 0)
                {
                    // Zones and channels also pass the IsR7F flag, so their encoding depends on
                    // three connection values rather than two.
                    data = serializer.EncodeZone(codeplug.Zones()[index], modelCode, version, codeplug.ConnectionState().IsR7F);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_CHL:
                count = codeplug.Channels().Count;
                if (codeplug.Channels().Count > 0)
                {
                    data = serializer.EncodeChannel(codeplug.Channels()[index], modelCode, version, codeplug.ConnectionState().IsR7F);
                }
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEVIDLST:
                data = serializer.EncodeDevIdList(codeplug.DeviceIdList());
                break;
            // These ids, and any id missing from the switch, produce no payload, so the method
            // returns null for them. GetOptType still assigns them a type, and IsListTable counts
            // the TT and FT ids other than FTSS as lists.
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_R_PK:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_RS:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTS:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTCL:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTF:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTSS:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCS:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCM:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTDD:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTAA:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTS:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCL:
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTF:
                break;
        }

        return data;
    }

    /// <summary>
    /// Decodes a received payload into the codeplug. Single-section tables replace their section
    /// with the decoding of the whole data array. List tables cut data into endIndex - startIndex
    /// records of itemSize bytes and append each decoded record to the existing list, so storing
    /// the same chunk twice adds duplicates. Chunks must arrive in list order for the lists to
    /// match the radio. Example: startIndex 10, endIndex 13, itemSize 82 gives slices at bytes
    /// 0–81, 82–163 and 164–245, and three records are appended. When endIndex is not above
    /// startIndex, nothing is appended and the method still returns true.
    /// </summary>
    public bool StoreTableData(byte tableId, Codeplug codeplug, ushort startIndex, ushort endIndex, ushort itemSize, byte[] data)
    {       
        byte[] item;
        int offset = 0;

        TD930_Model.DBT_VOICE_RECORDING voiceRecording = new TD930_Model.DBT_VOICE_RECORDING();
        bool success = true;

        // The byte id is cast to the enum without validation; a value with no matching case falls
        // through the switch and the method reports success.
        ProgrammingIds.DbIdentifier table = (ProgrammingIds.DbIdentifier)tableId;
        byte version = codeplug.ConnectionState().Version;
        string modelCode = codeplug.ConnectionState().ModelCode;
        // Every branch runs inside this try, so any decoder or copy exception turns into a false
        // return instead of reaching the caller.
        try
        {
            switch (table)
            {
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_PI:
                    codeplug.SetProductInfo(decoder.DecodeProductInfo(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_II:
                    codeplug.SetIdentityInfo(decoder.DecodeIdentityInfo(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_R_PK:
                    // The received bytes are ignored for this id, and the program key is replaced
                    // by a newly constructed DBT_PROGRAM_KEY.
                    codeplug.SetProgramKey(new TD930_Model.DBT_PROGRAM_KEY());
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_GS:
                    codeplug.SetGlobalSettings(decoder.DecodeGs(data, modelCode, version));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_UI:
                    codeplug.SetUiPrompt(decoder.DecodeUiPrompt(data, modelCode, version));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_BS:
                    codeplug.SetButtonConfig(decoder.DecodeButton(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_MENU:
                    codeplug.SetMenuConfig(decoder.DecodeMenu(data, modelCode, version));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_GPS:
                    codeplug.SetGpsConfig(decoder.DecodeGps(data, modelCode, version));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_GPIO:
                    codeplug.SetGpioConfig(decoder.DecodeGpio(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_KW:
                    codeplug.SetPatrolUpdate(decoder.DecodePatrolUpdate(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_RS:
                    // The index and offset advance together in the loop header. When a record is
                    // skipped by continue, offset still moves on, and the next slice stays aligned
                    // with its record.
                    for (ushort index = startIndex; index < endIndex; index++, offset++)
                    {
                        item = new byte[itemSize];
                        // A slice starts at offset * itemSize within this chunk, not at index *
                        // itemSize, because data holds only this chunk's records. An index of 10
                        // still reads from byte 0.
                        Array.Copy(data, offset * item.Length, item, 0, item.Length);
                        voiceRecording = decoder.DecodeVoiceRecording(item);
                        // A record whose id is all ones (0xFFFFFFFF) is dropped rather than added
                        // to VoiceRecordings, so that list can end up shorter than endIndex -
                        // startIndex.
                        if (voiceRecording.ulVoiceRecId == 0xFFFFFFFF)
                        {
                            continue;
                        } 
                        codeplug.VoiceRecordings().Add(voiceRecording);
                    }
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_RC:
                    codeplug.SetTelemetry(decoder.DecodeTelemetry(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_PD:
                    codeplug.SetUpend(decoder.DecodeUpend(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_BLUETOOTH:
                    // The same doe() check as in ReadTableData applies here. When it fails, the
                    // payload is discarded and the method still returns true.
                    if (codeplug.ConnectionState().ModelFunction.HeaderOptions().Bluetooth().doe())
                    {
                        codeplug.SetBluetooth(decoder.DecodeBluetooth(data));
                    }
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_LW:
                    codeplug.SetWorkAlone(decoder.DecodeWorkAlone(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DAL:
                    {
                        // From here on the list branches increment offset in the loop body after
                        // Add. If a decode throws, offset no longer matters, because control
                        // leaves for the catch.
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            // If data is shorter than (endIndex - startIndex) * itemSize, this
                            // copy throws on the first slice that runs past the end. Records
                            // appended before that stay in the list when false is returned.
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.DigitalAlarms().Add(decoder.DecodeDAlarm(item));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_AAL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.AnalogAlarms().Add(decoder.DecodeAAlarm(item));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_SCAN:
                    codeplug.SetScanBasic(decoder.DecodeScanBasic(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_SL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.ScanLists().Add(decoder.DecodeScan(item));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_ROAM:
                    codeplug.SetRoamBasic(decoder.DecodeRoamBasic(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_RL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.RoamLists().Add(decoder.DecodeRoam(item));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DB:
                    codeplug.SetDmrBasic(decoder.DecodeDmrBasic(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DE:
                    codeplug.SetDmrEncryptKey(decoder.DecodeDmrEncryptKey(data));
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            // Each key record is decoded with the version read from
                            // ConnectionState at that moment, the same version the matching read
                            // branch encodes with.
                            codeplug.DmrEncryptKeysT().Add(decoder.DecodeDmrEncryptKeyT(item, codeplug.ConnectionState().Version));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_ARC4:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.DmrArc4Keys().Add(decoder.DecodeArc4Key(item, codeplug.ConnectionState().Version));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_AES:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.DmrAesKeys().Add(decoder.DecodeAesKey(item, codeplug.ConnectionState().Version));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_CG:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.Dcgs().Add(decoder.DecodeDcg(item));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_CL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.DigitalContacts().Add(decoder.DecodeDContact(item, modelCode, version));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_RXGL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.RxGroupLists().Add(decoder.DecodeRxGroupList(item, modelCode, version));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_PML:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            codeplug.PresetSms().Add(decoder.DecodePresetSms(item));
                            offset++;
                        }
                        break;
                    }
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_ZL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            // Zones and channels decode with model code, version and IsR7F,
                            // mirroring the arguments their encoders receive in ReadTableData.
                            TD930_Model.DBT_ZONE zone = decoder.DecodeZone(item, modelCode, version, codeplug.ConnectionState().IsR7F);
                            // Position is 1-based and follows append order: the first zone stored
                            // into an empty list gets 1 and the fifth gets 5. Zones already in the
                            // list push new positions up, so numbering continues across chunks.
                            // Channels are appended without any such numbering.
                            zone.Position = codeplug.Zones().Count + 1;
                            codeplug.Zones().Add(zone);
                            offset++;
                        }
                        break;
                    }

                case ProgrammingIds.DbIdentifier.CPS_DB_ID_CHL:
                    {
                        for (ushort index = startIndex; index < endIndex; index++)
                        {
                            item = new byte[itemSize];
                            Array.Copy(data, offset * item.Length, item, 0, item.Length);
                            TD930_Model.DBT_CHANNEL channel = decoder.DecodeChannel(item, modelCode, version, codeplug.ConnectionState().IsR7F);
                            codeplug.Channels().Add(channel);
                            offset++;
                        }
                        break;
                    }

                case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEVIDLST:
                    codeplug.SetDeviceIdList(decoder.DecodeDevIdList(data));
                    break;
                // Payloads for these ids are accepted and discarded; the method returns true
                // without touching the codeplug.
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_W_PK:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTS:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTCL:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_TTF:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTSS:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCS:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCM:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTDD:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTAA:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTS:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCL:
                    break;
                case ProgrammingIds.DbIdentifier.CPS_DB_ID_FTF:
                    break;
            }
        }
        catch
        {
            // Any failure, such as a slice past the end of data or a decoder exception, is
            // reported only as false. Changes made before the failure, like records already
            // appended or a section already replaced, are not undone.
            success = false;
        }

        return success;
    }

    /// <summary>
    /// The checks run in order and the first match decides. Id 44 depends only on isPcMode, and id
    /// 11 depends only on isIpExist. Under protocol version 0, ids 25 and 26 are rejected. Ids 31
    /// through 41 inclusive are rejected under every version, and every other id is accepted.
    /// Examples: id 44 with isPcMode false gives false; id 25 with protocolVersion 1 gives true; id
    /// 35 always gives false.
    /// </summary>
    public bool IsIdSupported(ushort id, byte protocolVersion, bool isPcMode, bool isIpExist)
    {
        if (44 == id)
        {
            return isPcMode;
        }
        if (11 == id)
        {
            return isIpExist;
        }
        if (0 == protocolVersion)
        {
            if (25 == id || 26 == id)
            {
                return false;
            }
        }
        // This range test comes after the special cases, so 44 and 11 never reach it and ids 25
        // and 26 reach it only when protocolVersion is not 0.
        if (id >= 31 && id <= 41)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the constant 82 with no input, so every caller gets the same length whatever table
    /// it handles.
    /// </summary>
    public ushort GetRecordLength()
    {
        return 82;
    }

    /// <summary>
    /// Returns true for exactly the ids that GetOptType maps to 1, so both switches must change
    /// together when a list table is added. RS is not listed here even though StoreTableData stores
    /// it in a record loop. FTSS is also absent, matching its type 3 in GetOptType. The parameter
    /// is a ushort, so each enum case is cast for comparison, and any value not named returns
    /// false.
    /// </summary>
    public bool IsListTable(ushort tableId)
    {
        bool isList = false;

        switch (tableId)
        {
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_DAL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_AAL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_SL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_RL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_ARC4:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_DEL_AES:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_CG:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_CL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_RXGL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_PML:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_TTS:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_TTCL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_TTF:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCS:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCM:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_FTDD:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_FTAA:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_FTS:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_FTCL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_FTF:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_ZL:
            case (ushort)ProgrammingIds.DbIdentifier.CPS_DB_ID_CHL:
                isList = true;
                break;
        }

        return isList;
    }

    /// <summary>
    /// Maps a table id to the operation type BuildDbOperPacket places in the response.
    /// Single-section tables and the tuning ids (AT_, AR_, DT_, PLL_ and the CPS_DB_ID_ gain and
    /// threshold entries) give 3, list tables give 1, and RS gives 0. Any id not named also yields
    /// the initial 0, so a newly added table silently gets 0 until it is listed here.
    /// </summary>
    public byte GetOptType(ProgrammingIds.DbIdentifier tableId)
    {
        byte optType = 0;

        switch (tableId)
        {
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_PI:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_II:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_R_PK:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_W_PK:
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
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_BLUETOOTH:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DEVIDLST:
            case ProgrammingIds.DbIdentifier.AT_FREQ_ACC:
            case ProgrammingIds.DbIdentifier.AT_POWER_L:
            case ProgrammingIds.DbIdentifier.AT_POWER_H:
            case ProgrammingIds.DbIdentifier.AT_BAL_L:
            case ProgrammingIds.DbIdentifier.AT_BAL_H:
            case ProgrammingIds.DbIdentifier.DT_4FSK_FO:
            case ProgrammingIds.DbIdentifier.AT_MODU_LIMIT:
            case ProgrammingIds.DbIdentifier.AT_CTCSS_FO:
            case ProgrammingIds.DbIdentifier.AT_CDCSS_FO:
            case ProgrammingIds.DbIdentifier.AR_RCV_BP:
            case ProgrammingIds.DbIdentifier.AR_SQL_ON_D:
            case ProgrammingIds.DbIdentifier.AR_SQL_ON_S:
            case ProgrammingIds.DbIdentifier.AR_SQL_OFF_D:
            case ProgrammingIds.DbIdentifier.AR_SQL_OFF_S:
            case ProgrammingIds.DbIdentifier.AR_RSSI_SAMP:
            case ProgrammingIds.DbIdentifier.AR_MAX_VOL:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_SUBT_LIMIT:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DT_INT_MIC_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DT_EXT_MIC_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DT_DUP_MIC_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_INT_MIC_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_EXT_MIC_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_AT_VOX_THRE:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DR_INT_VOL_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DR_EXT_VOL_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_DR_DUP_VOL_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_AR_INT_VOL_G:
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_AR_EXT_VOL_G:
            case ProgrammingIds.DbIdentifier.PLL_TX_R:
            case ProgrammingIds.DbIdentifier.PLL_TX_CPG:
            case ProgrammingIds.DbIdentifier.PLL_RX_R:
            case ProgrammingIds.DbIdentifier.PLL_RX_CPG:
                // FTSS falls in this group alongside the single-section tables, although the other
                // FT ids are list tables below.
                optType = 3;
                break;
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
                // This group must stay in step with the switch in IsListTable, which lists the
                // same ids.
                optType = 1;
                break;
            case ProgrammingIds.DbIdentifier.CPS_DB_ID_RS:
                // RS is named explicitly, although it already returns the same 0 that unlisted ids
                // get.
                optType = 0;
                break;
        }

        return optType;
    }

    /// <summary>
    /// Returns the constant 48, independent of any table or state, for use as a closing operation
    /// type.
    /// </summary>
    public byte GetFinalOptType()
    {
        return 48;
    }
    /// <summary>
    /// Maps a boolean onto one of two constant codes: true gives 45 and false gives 44.
    /// </summary>
    public byte GetFlagCode(bool flag)
    {
        if (flag)
        {
            return 45;
        }
        else
        {
            return 44;
        }
    }
}
