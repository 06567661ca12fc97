/*
 * Converts a device's configuration tables between the in-memory DeviceSettings model and byte
 * arrays, using table ids from two numbering schemes, DeviceDbIdV1 and the extended DeviceDbIdV2.
 * ReadRecords turns one table, or one indexed item of a list table, into bytes, mostly through
 * PacketSerializer. BuildOperationPacket wraps bytes like these, together with the table id,
 * record type, an index and an item size, into a serialized CCP_RSP_DB_OPER. In the other
 * direction, WriteRecords and WriteRecordsExtended cut a byte array into fixed-size records, parse
 * them with ProtocolModelParser and store or append them into the DeviceSettings object they are
 * given. GetRecordType and IsRecordWritable sort table ids into single-record and list tables, and
 * the remaining methods return fixed protocol constants. The only outside state these methods
 * change is the DeviceSettings argument and the ref count that ReadRecords reports.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Each scheme has 22 list-table ids, and the same 22 appear in four places per scheme: the
/// ReadRecords overload, the matching write method, IsRecordWritable and GetRecordType. In each of
/// those places they get per-item handling, which is an index and a count on read, or slicing by
/// packageSize on write. A table id added to one of these switches and not the others would be
/// handled as a list in one direction and ignored or treated as a single record in the other.
/// </summary>
public sealed class CodeplugDbHandler
{
    /// <summary>
    /// Used only by ReadRecords, to obtain the NS and CS short-message lists for the PML and CS_SMS
    /// tables instead of reading tableData.NsSms or tableData.CsSms directly. The write methods
    /// append parsed messages straight into those DeviceSettings lists without going through this
    /// manager.
    /// </summary>
    private readonly DbtStatusManager _dbtStatusManager = new DbtStatusManager();
    /// <summary>
    /// Consulted only while parsing CS_DC records. For each parsed DMR contact it decides whether
    /// that contact may join tableData.CsDmrContactLists, given the list as it stands and the
    /// ContactAdv flag.
    /// </summary>
    private readonly ContactManager2 _contactManager = new ContactManager2();
    /// <summary>
    /// Turns model objects into bytes. ReadRecords uses it for most tables, and all three
    /// BuildOperationPacket overloads use it for the final CCP_RSP_DB_OPER envelope. Encryption-key
    /// list items (via ToBytes) and the program key (returned as stored) bypass it.
    /// </summary>
    private readonly PacketSerializer _packetSerializer = new PacketSerializer();
    /// <summary>
    /// Does the reverse of _packetSerializer for WriteRecords and WriteRecordsExtended, turning
    /// either a whole message or one packageSize slice into a model object. The key-list tables use
    /// each key object's own ToModel instead.
    /// </summary>
    private readonly ProtocolModelParser _modelParser = new ProtocolModelParser();

    /// <summary>
    /// 下位机命令发送时，转换表中写数据。转换命令。
    /// </summary>
    /// <param name="tabalName">表名</param>
    /// <param name="startIndex">起始索引</param>
    /// <param name="itemCount">项数</param>
    /// <param name="itemLength">长度</param>
    /// <param name="message">发送字节数组</param>
    /// <returns></returns>
    public byte[] BuildOperationPacket(DeviceProgrammingIds.DeviceDbIdV1 tabalName, Int32 startIndex, int itemCount, Int32 itemLength, byte[] message)
    {
        // Builds one serialized CCP_RSP_DB_OPER from the table id and the caller's numbers. The
        // operation type comes from GetRecordType, so an id that is in neither the single-record
        // group nor the list group goes out with 0. The initial null is always replaced by the
        // serializer's result.
        byte[] result = null;
        Protocol_Model.CCP_RSP_DB_OPER cCP_RSP_DB_OPER = new Protocol_Model.CCP_RSP_DB_OPER();
        // The enum value is narrowed to a byte, so only its low 8 bits reach the packet. For
        // example, an underlying value of 0x105 would be sent as 0x05.
        cCP_RSP_DB_OPER.ucTableId = (byte)tabalName;
        // The V1 classifier returns 3 for single-record tables, 1 for list tables and 0 otherwise.
        // That value becomes the packet's ucOptType.
        cCP_RSP_DB_OPER.ucOptType = GetRecordType(tabalName);
        // startIndex is stored in usRspPara, not in the field named after a start index. The
        // ushort cast keeps only the low 16 bits, so 70000 would be sent as 4464.
        cCP_RSP_DB_OPER.usRspPara = (ushort)startIndex;
        // itemLength goes into usItemSize and is truncated to 16 bits in the same way. Nothing
        // checks it against the length of message.
        cCP_RSP_DB_OPER.usItemSize = (ushort)itemLength;
        // itemCount, not startIndex, is what lands in usCurItemStartIndex. A caller who wants a
        // value in usCurItemStartIndex has to pass it as itemCount.
        cCP_RSP_DB_OPER.usCurItemStartIndex = (ushort)itemCount;
        // The payload array is attached as given, with no length check against itemLength. A null
        // message is handed to the serializer unchanged.
        cCP_RSP_DB_OPER.ucnData = message;

        // The only work delegated is serializing the whole envelope, and the serializer's bytes
        // are returned to the caller as they are.
        result = _packetSerializer.Serialize(cCP_RSP_DB_OPER);
        return result;
    }

    /// <summary>
    /// 下位机命令发送时，转换表中写数据。转换命令。
    /// </summary>
    /// <param name="tabalName">表名</param>
    /// <param name="startIndex">起始索引</param>
    /// <param name="itemCount">项数</param>
    /// <param name="itemLength">长度</param>
    /// <param name="message">发送字节数组</param>
    /// <returns></returns>
    public byte[] BuildOperationPacket(DeviceProgrammingIds.DeviceDbIdV2 tabalName, Int32 startIndex, int itemCount, Int32 itemLength, byte[] message)
    {
        // Same construction as the DeviceDbIdV1 overload. The enum type picks which GetRecordType
        // overload classifies the id, and that matters because only the V2 classifier lists
        // PS_GPIO and PS_BLUETOOTH, while only the V1 classifier lists PS_PD.
        byte[] result = null;
        Protocol_Model.CCP_RSP_DB_OPER cCP_RSP_DB_OPER = new Protocol_Model.CCP_RSP_DB_OPER();
        // Same byte narrowing as in the V1 overload: any bits of the extended id above the low 8
        // are lost here.
        cCP_RSP_DB_OPER.ucTableId = (byte)tabalName;
        // Calls the DeviceDbIdV2 overload of GetRecordType. A number cast into this enum from a V1
        // value is classified by the V2 lists, not the V1 ones.
        cCP_RSP_DB_OPER.ucOptType = GetRecordType(tabalName);
        // The mapping is crossed here too: startIndex feeds usRspPara, and itemCount feeds
        // usCurItemStartIndex a few statements below. Both are cut to 16 bits.
        cCP_RSP_DB_OPER.usRspPara = (ushort)startIndex;
        cCP_RSP_DB_OPER.usItemSize = (ushort)itemLength;
        cCP_RSP_DB_OPER.usCurItemStartIndex = (ushort)itemCount;
        cCP_RSP_DB_OPER.ucnData = message;

        result = _packetSerializer.Serialize(cCP_RSP_DB_OPER);
        return result;
    }

    /// <summary>
    /// 下位机命令发送时，转换表中写数据。转换命令。
    /// </summary>
    /// <param name="tabalName">表名</param>
    /// <param name="startIndex">起始索引</param>
    /// <param name="itemCount">项数</param>
    /// <param name="itemLength">长度</param>
    /// <param name="message">发送字节数组</param>
    /// <returns></returns>
    public byte[] BuildOperationPacket(byte tabalName, Int32 startIndex, int itemCount, Int32 itemLength, byte[] message)
    {
        // Variant for a raw table-id byte with no enum lookup and no classification. Apart from
        // the fixed operation type, the fields are filled exactly as in the two enum overloads.
        byte[] result = null;
        Protocol_Model.CCP_RSP_DB_OPER cCP_RSP_DB_OPER = new Protocol_Model.CCP_RSP_DB_OPER();
        // The byte is used as given, so values that neither enum names can still be sent.
        cCP_RSP_DB_OPER.ucTableId = tabalName;
        // The operation type is fixed at 4, a value that neither GetRecordType method returns
        // (they return only 0, 1 or 3). Packets built here therefore carry a ucOptType that the
        // enum overloads cannot produce.
        cCP_RSP_DB_OPER.ucOptType = (byte)4;
        cCP_RSP_DB_OPER.usRspPara = (ushort)startIndex;
        cCP_RSP_DB_OPER.usItemSize = (ushort)itemLength;
        cCP_RSP_DB_OPER.usCurItemStartIndex = (ushort)itemCount;
        cCP_RSP_DB_OPER.ucnData = message;

        result = _packetSerializer.Serialize(cCP_RSP_DB_OPER);
        return result;
    }

    /// <summary>
    /// 将模型中的表数据转换为字节数组
    /// </summary>
    /// <param name="tableId"></param>
    /// <param name="tableData"></param>
    /// <param name="itemStartIndex"></param>
    /// <param name="dataLength">数据长度</param>
    /// <returns>byte[]</returns>
    /// <remarks></remarks>
    public byte[] ReadRecords(DeviceProgrammingIds.DeviceDbIdV1 tableId, DeviceSettings tableData, int itemStartIndex, ref int dataLength)
    {
        // Returns the bytes for one table, or for one item of a list table, taken from tableData.
        // For list tables it first writes the list's item count into dataLength through ref, then
        // serializes the item at zero-based itemStartIndex, so one call reports both the item and
        // the table size. For single-record tables dataLength is left as the caller passed it. The
        // result is null for an unhandled id, an empty list or any exception.
        byte[] message = null;

        // Every exception inside the switch is swallowed. An out-of-range itemStartIndex, a null
        // tableData or a null sub-object all end in a null result, and dataLength may already hold
        // the list count when that happens.
        try
        {
            // Ids without a case fall to default and return null. In this scheme that includes
            // CPS_DB_ID_Dev_R_PK, which GetRecordType still classifies as a single-record table.
            switch (tableId)
            {
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_PI:
                    // Single-record table: the whole ProductInfo object becomes the message.
                    // WriteRecords restores the same property with ParseProductInfo.
                    message = _packetSerializer.Serialize(tableData.ProductInfo);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_II:
                    // ClusterInfo is also sent whole. Its counterpart on the write side is
                    // ParseClusterInfo.
                    message = _packetSerializer.Serialize(tableData.ClusterInfo);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_W_PK:
                    // The program key's stored byte array is returned as the very same array,
                    // neither serialized nor copied, so a caller that changes the returned array
                    // changes tableData.ProgramKey. Neither write method has a case for this id.
                    message = tableData.ProgramKey.ucnProgramKey;
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_GS:
                    // Single-record tables like this one ignore itemStartIndex and leave
                    // dataLength unchanged. The write side replaces PsGeneralSettings through
                    // ParsePsGs.
                    message = _packetSerializer.Serialize(tableData.PsGeneralSettings);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_UI:
                    message = _packetSerializer.Serialize(tableData.PsUi);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_LW:
                    // Work-alone settings go out as one object. ParsePsWorkAlone fills the same
                    // property on the write side.
                    message = _packetSerializer.Serialize(tableData.PsWorkAlone);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_PD:
                    // In the V1 scheme one table id carries either the GPIO block or the upend
                    // block, chosen by the model's AllowDualDmr flag. Only an exact true selects
                    // PsGpio, and any other value selects PsUpend. WriteRecords makes the same
                    // choice, so if the flag differs between receiving and sending, the bytes come
                    // from the other property.
                    if (tableData.Transport.ModelFunction.SystemFunction.Dmr.AllowDualDmr == true)
                    {
                        message = _packetSerializer.Serialize(tableData.PsGpio);
                    }
                    else
                    {
                        message = _packetSerializer.Serialize(tableData.PsUpend);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_GPS:
                    // GPS settings are a single-record table in both schemes. The parse and
                    // serialize sides use the same PsGps property.
                    message = _packetSerializer.Serialize(tableData.PsGps);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_GS:
                    message = _packetSerializer.Serialize(tableData.NsGeneralSettings);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_TONE:
                    message = _packetSerializer.Serialize(tableData.NsVoice);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_BS:
                    message = _packetSerializer.Serialize(tableData.NsButton);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_OC:
                    // List-table pattern: the count is published through dataLength before any
                    // indexing, so the caller learns it even if itemStartIndex turns out to be out
                    // of range. Example: with 4 one-call entries and itemStartIndex 4, dataLength
                    // becomes 4, the indexer throws, the catch swallows it and the method returns
                    // null.
                    dataLength = tableData.NsOneCalls.Count;
                    // An empty list leaves message null and dataLength 0, which is how an empty
                    // table is reported. Only a count above zero is checked; itemStartIndex itself
                    // is never compared with the count.
                    if (dataLength > 0)
                    {
                        // Only one item is serialized per call, so reading a whole list takes one
                        // call per index from 0 to dataLength minus one.
                        message = _packetSerializer.Serialize(tableData.NsOneCalls[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_MENU:
                    message = _packetSerializer.Serialize(tableData.NsMenu);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DAL:
                    // Same count-then-index pattern for the digital alarm list. On the write side
                    // its entries come from ParseNsDailyAlarm.
                    dataLength = tableData.NsDigitalAlarms.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsDigitalAlarms[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_AAL:
                    // Analog alarms follow the same pattern. On the write side they are parsed by
                    // ParseNsAdvancedAlarm into NsAnalogAlarms.
                    dataLength = tableData.NsAnalogAlarms.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsAnalogAlarms[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_SCAN:
                    // The scan setting is a single object, while the scan lists in the next case
                    // are a per-item table.
                    message = _packetSerializer.Serialize(tableData.NsScanSetting);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_SL:
                    // Scan lists are read one entry per call. On the write side they are rebuilt
                    // by ParseNsScanList, one packageSize slice per entry.
                    dataLength = tableData.NsScanLists.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsScanLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DB:
                    // The DMR setting and the encrypt set that follows are single-record tables,
                    // sent whole regardless of itemStartIndex.
                    message = _packetSerializer.Serialize(tableData.NsDmrSetting);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DE:
                    message = _packetSerializer.Serialize(tableData.NsEncryptSet);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL:
                    // Key-list tables convert each entry with its own ToBytes instead of the
                    // packet serializer. The write side rebuilds entries by calling ToModel on a
                    // freshly constructed key object.
                    dataLength = tableData.NsDmrEncryptKeys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.NsDmrEncryptKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_ARC4:
                    // ARC4 keys use the same count-then-ToBytes pattern as the plain DMR key list,
                    // but over their own list.
                    dataLength = tableData.NsDmrArc4Keys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.NsDmrArc4Keys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_AES:
                    // AES keys likewise. Each key type keeps a separate list and a separate table
                    // id.
                    dataLength = tableData.NsDmrAesKeys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.NsDmrAesKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CL:
                    // NS digital contacts are read one entry per call. They are stored as parsed,
                    // with no contact check, unlike the CS DMR contact table.
                    dataLength = tableData.NsDigitalContacts.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsDigitalContacts[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_RXGL:
                    // Receive groups follow the same per-item pattern.
                    dataLength = tableData.NsRxGroups.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsRxGroups[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_PML:
                    // The PML list comes from _dbtStatusManager.GetNsSmsList, not from
                    // tableData.NsSms, which is the list the write methods append to. The count
                    // and the index below refer to whatever list that call returns, and the call
                    // is made again on every request, once for each item read.
                    IList<TD930DT_Model.NS_DBT_SMS> pml = _dbtStatusManager.GetNsSmsList(tableData);
                    dataLength = pml.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(pml[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_ZL:
                    // Zones are picked by list position alone. On the write side each parsed zone
                    // receives a Position equal to its 1-based place at the time it was appended.
                    dataLength = tableData.NsZones.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsZones[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CHL:
                    // Channels are read one per call. The zone parser on the write side is given
                    // the model's channel count, but this read path indexes the channel list
                    // directly.
                    dataLength = tableData.NsChannels.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsChannels[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_TONE:
                    // The CS voice, button and menu settings in this stretch are single-record
                    // tables, each sent as one whole object.
                    message = _packetSerializer.Serialize(tableData.CsVoice);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_BS:
                    message = _packetSerializer.Serialize(tableData.CsButton);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_OC:
                    // CS one-call entries follow the list pattern, separate from the NS one-call
                    // list.
                    dataLength = tableData.CsOneCalls.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsOneCalls[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_MENU:
                    message = _packetSerializer.Serialize(tableData.CsMenu);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_AL:
                    // The CS alarm table is serialized together with CsGeneralSettings and the
                    // ContactAdv flag, so the current values of both take part in the bytes
                    // produced. The write side parses it with the same ContactAdv flag.
                    message = _packetSerializer.Serialize(tableData.CsAlarm, tableData.CsGeneralSettings, tableData.Transport.ContactAdv);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_NET:
                    // The network and scan settings are single objects. CsScan matters on the
                    // write side as well, because fixed channel lists are parsed against it.
                    message = _packetSerializer.Serialize(tableData.CsNet);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SCAN:
                    message = _packetSerializer.Serialize(tableData.CsScan);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DE:
                    // The single CS_DE key object goes through the packet serializer, unlike the
                    // CS_DEL key lists, which use ToBytes per entry.
                    message = _packetSerializer.Serialize(tableData.CsDmrEncryptKey);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FIXED:
                    // Fixed channel lists are serialized one by one. The write side caps this list
                    // at ProtocolLimits.MaxItems, but no cap is applied when reading.
                    dataLength = tableData.CsFixedChannelLists.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsFixedChannelLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FLEX:
                    // Flex channel lists follow the same pattern and have the same write-side cap.
                    dataLength = tableData.CsFlexChannelLists.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsFlexChannelLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SYS:
                    // The CS system table is produced from CsGeneralSettings plus the whole
                    // DeviceSettings object, so its bytes can depend on other tables in the same
                    // model.
                    message = _packetSerializer.Serialize(tableData.CsGeneralSettings, tableData);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DC:
                    // On the way in, entries were filtered by CanAddDmrContactToList. Here the
                    // list is sent exactly as it currently stands, one entry per call.
                    dataLength = tableData.CsDmrContactLists.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsDmrContactLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_GROUP:
                    // CS groups are read per item. The group list in the next case is a
                    // single-record table.
                    dataLength = tableData.CsGroups.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsGroups[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_GL:
                    message = _packetSerializer.Serialize(tableData.CsGroupList);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL:
                    // CS key lists use ToBytes per entry, just like their NS counterparts.
                    dataLength = tableData.CsDmrEncryptKeys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.CsDmrEncryptKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_ARC4:
                    dataLength = tableData.CsDmrArc4Keys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.CsDmrArc4Keys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_AES:
                    dataLength = tableData.CsDmrAesKeys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.CsDmrAesKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SMS:
                    // CS short messages also come from _dbtStatusManager, this time through
                    // GetCsSmsList rather than tableData.CsSms.
                    IList<TD930DT_Model.CS_DBT_SMS> cSMS = _dbtStatusManager.GetCsSmsList(tableData);
                    dataLength = cSMS.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(cSMS[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_STATUS:
                    // Statuses are the last list table in this scheme and follow the same
                    // count-then-index pattern.
                    dataLength = tableData.CsStatuses.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsStatuses[itemStartIndex]);
                    }
                    break;
                // Unhandled ids leave both message and dataLength untouched, so the caller gets
                // null together with its own dataLength value.
                default:
                    break;
            }
        }
        catch
        {
        }
        // A null result can mean an unhandled table, an empty list or a swallowed exception. Only
        // the dataLength value helps tell the list cases apart.
        return message;
    }

    /// <summary>
    /// 将模型中的表数据转换为字节数组
    /// </summary>
    /// <param name="tableId"></param>
    /// <param name="tableData"></param>
    /// <param name="itemStartIndex"></param>
    /// <param name="dataLength">数据长度</param>
    /// <returns>byte[]</returns>
    /// <remarks></remarks>
    public byte[] ReadRecords(DeviceProgrammingIds.DeviceDbIdV2 tableId, DeviceSettings tableData, int itemStartIndex, ref int dataLength)
    {
        // Mirror of the V1 ReadRecords, keyed by DeviceDbIdV2. The cases and the ref count behave
        // the same, except that GPIO and Bluetooth have their own ids and the GPIO block no longer
        // depends on AllowDualDmr.
        byte[] message = null;

        // As in the V1 version, any exception leaves message null. Because dataLength is set
        // before indexing, a null result together with a positive dataLength means the index was
        // past the end or a conversion failed.
        try
        {
            // CPS_DB_ID_Dev_R_PK has no case here either and returns null, although the V2
            // GetRecordType classifies it as a single-record table.
            switch (tableId)
            {
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_PI:
                    message = _packetSerializer.Serialize(tableData.ProductInfo);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_II:
                    message = _packetSerializer.Serialize(tableData.ClusterInfo);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_W_PK:
                    // The stored program-key array itself is returned, just as in the V1 version,
                    // so changes to the result reach tableData.ProgramKey.
                    message = tableData.ProgramKey.ucnProgramKey;
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GS:
                    message = _packetSerializer.Serialize(tableData.PsGeneralSettings);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_UI:
                    message = _packetSerializer.Serialize(tableData.PsUi);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_LW:
                    message = _packetSerializer.Serialize(tableData.PsWorkAlone);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GPIO:
                    // In this scheme the GPIO block always goes out under its own id, regardless
                    // of AllowDualDmr. PsUpend has no id in this switch at all.
                    message = _packetSerializer.Serialize(tableData.PsGpio);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GPS:
                    message = _packetSerializer.Serialize(tableData.PsGps);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_BLUETOOTH:
                    // Bluetooth settings appear only in the extended switches, so a V1 table id
                    // cannot read or write them.
                    message = _packetSerializer.Serialize(tableData.PsBluetooth);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_GS:
                    message = _packetSerializer.Serialize(tableData.NsGeneralSettings);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_TONE:
                    message = _packetSerializer.Serialize(tableData.NsVoice);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_BS:
                    message = _packetSerializer.Serialize(tableData.NsButton);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_OC:
                    // Example: if NsOneCalls holds 2 items, itemStartIndex 0 and 1 each return one
                    // serialized entry with dataLength 2. itemStartIndex 2 returns null after the
                    // indexer throws, still with dataLength 2.
                    dataLength = tableData.NsOneCalls.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsOneCalls[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_MENU:
                    message = _packetSerializer.Serialize(tableData.NsMenu);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DAL:
                    dataLength = tableData.NsDigitalAlarms.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsDigitalAlarms[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_AAL:
                    dataLength = tableData.NsAnalogAlarms.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsAnalogAlarms[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_SCAN:
                    message = _packetSerializer.Serialize(tableData.NsScanSetting);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_SL:
                    dataLength = tableData.NsScanLists.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsScanLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DB:
                    message = _packetSerializer.Serialize(tableData.NsDmrSetting);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DE:
                    message = _packetSerializer.Serialize(tableData.NsEncryptSet);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL:
                    dataLength = tableData.NsDmrEncryptKeys.Count;
                    if (dataLength > 0)
                    {
                        // Each key entry produces its own bytes through ToBytes, so the key
                        // object's own layout decides the item length that the caller pairs with
                        // this table.
                        message = tableData.NsDmrEncryptKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_ARC4:
                    dataLength = tableData.NsDmrArc4Keys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.NsDmrArc4Keys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_AES:
                    dataLength = tableData.NsDmrAesKeys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.NsDmrAesKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CL:
                    dataLength = tableData.NsDigitalContacts.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsDigitalContacts[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_RXGL:
                    dataLength = tableData.NsRxGroups.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsRxGroups[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_PML:
                    // Same as in V1: the PML messages come from GetNsSmsList, called once per item
                    // requested.
                    IList<TD930DT_Model.NS_DBT_SMS> pml = _dbtStatusManager.GetNsSmsList(tableData);
                    dataLength = pml.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(pml[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_ZL:
                    dataLength = tableData.NsZones.Count;
                    if (dataLength > 0)
                    {
                        // Zones are read by index. The write side stamps each received zone with a
                        // 1-based Position.
                        message = _packetSerializer.Serialize(tableData.NsZones[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CHL:
                    dataLength = tableData.NsChannels.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.NsChannels[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_TONE:
                    message = _packetSerializer.Serialize(tableData.CsVoice);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_BS:
                    message = _packetSerializer.Serialize(tableData.CsButton);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_OC:
                    dataLength = tableData.CsOneCalls.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsOneCalls[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_MENU:
                    message = _packetSerializer.Serialize(tableData.CsMenu);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_AL:
                    // The alarm bytes still depend on CsGeneralSettings and ContactAdv in the
                    // extended scheme.
                    message = _packetSerializer.Serialize(tableData.CsAlarm, tableData.CsGeneralSettings, tableData.Transport.ContactAdv);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_NET:
                    message = _packetSerializer.Serialize(tableData.CsNet);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SCAN:
                    message = _packetSerializer.Serialize(tableData.CsScan);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DE:
                    message = _packetSerializer.Serialize(tableData.CsDmrEncryptKey);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FIXED:
                    dataLength = tableData.CsFixedChannelLists.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsFixedChannelLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FLEX:
                    dataLength = tableData.CsFlexChannelLists.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsFlexChannelLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SYS:
                    // Takes the whole DeviceSettings in addition to CsGeneralSettings, as in the
                    // V1 version.
                    message = _packetSerializer.Serialize(tableData.CsGeneralSettings, tableData);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DC:
                    dataLength = tableData.CsDmrContactLists.Count;
                    if (dataLength > 0)
                    {
                        // DMR contacts are sent in list order. That order is the order in which
                        // they passed the contact check when received.
                        message = _packetSerializer.Serialize(tableData.CsDmrContactLists[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_GROUP:
                    dataLength = tableData.CsGroups.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsGroups[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_GL:
                    message = _packetSerializer.Serialize(tableData.CsGroupList);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL:
                    dataLength = tableData.CsDmrEncryptKeys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.CsDmrEncryptKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_ARC4:
                    dataLength = tableData.CsDmrArc4Keys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.CsDmrArc4Keys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_AES:
                    dataLength = tableData.CsDmrAesKeys.Count;
                    if (dataLength > 0)
                    {
                        message = tableData.CsDmrAesKeys[itemStartIndex].ToBytes();
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SMS:
                    // CS short messages come from GetCsSmsList here as well, not from
                    // tableData.CsSms.
                    IList<TD930DT_Model.CS_DBT_SMS> cSMS = _dbtStatusManager.GetCsSmsList(tableData);
                    dataLength = cSMS.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(cSMS[itemStartIndex]);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_STATUS:
                    dataLength = tableData.CsStatuses.Count;
                    if (dataLength > 0)
                    {
                        message = _packetSerializer.Serialize(tableData.CsStatuses[itemStartIndex]);
                    }
                    break;
                // Unknown V2 ids leave dataLength as passed in and produce null.
                default:
                    break;
            }
        }
        catch
        {
        }
        // Returns the single item or table as bytes, or null in the empty, unhandled and failed
        // cases described above.
        return message;
    }

    /// <summary>
    /// 将收到的字节数组解析到模型中
    /// </summary>
    /// <param name="tableId">字节</param>
    /// <param name="tableData">模板</param>
    /// <param name="itemCount">数量</param>
    /// <param name="dataLength">数据长度</param>
    /// <param name="message">字节数组</param>
    /// <returns>true or false</returns>
    /// <remarks></remarks>
    public bool WriteRecords(byte tableId, DeviceSettings tableData, ushort itemCount, ushort dataLength, ushort packageSize, byte[] message)
    {
        // Parses bytes into tableData for a V1 table id. Single-record tables are replaced
        // wholesale by parsing the whole message. List tables are treated as consecutive records
        // of packageSize bytes, numbered from itemCount up to dataLength minus one, and each
        // parsed record is appended. Records are filtered only by the contact check and the
        // MaxItems caps. Returns false only when an exception occurs, while unknown ids and empty
        // ranges return true with nothing changed.
        bool result = true;
        // This buffer is never written or read. Only its Length, which equals packageSize, is
        // used, both as the record stride and as the copy length.
        byte[] str = new byte[packageSize];
        try
        {
            // The raw byte is reinterpreted as a V1 id. A value that the enum does not name simply
            // reaches default, and the method reports success.
            switch ((DeviceProgrammingIds.DeviceDbIdV1)tableId)
            {
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_PI:
                    // Single-record tables ignore itemCount, dataLength and packageSize. They hand
                    // the entire message to the parser and replace the previous object in
                    // tableData.
                    tableData.ProductInfo = _modelParser.ParseProductInfo(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_II:
                    tableData.ClusterInfo = _modelParser.ParseClusterInfo(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_GS:
                    tableData.PsGeneralSettings = _modelParser.ParsePsGs(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_UI:
                    tableData.PsUi = _modelParser.ParsePsUi(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_LW:
                    tableData.PsWorkAlone = _modelParser.ParsePsWorkAlone(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_PD:
                    // Makes the same AllowDualDmr choice as ReadRecords. The flag is read from the
                    // model's Transport data, so if that part of tableData is null the access
                    // throws and the method returns false.
                    if (tableData.Transport.ModelFunction.SystemFunction.Dmr.AllowDualDmr == true)
                    {
                        tableData.PsGpio = _modelParser.ParsePsGpio(message);
                    }
                    else
                    {
                        tableData.PsUpend = _modelParser.ParsePsUpend(message);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_GPS:
                    tableData.PsGps = _modelParser.ParsePsGps(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_GS:
                    tableData.NsGeneralSettings = _modelParser.ParseNsGs(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_TONE:
                    tableData.NsVoice = _modelParser.ParseNsVoice(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_BS:
                    tableData.NsButton = _modelParser.ParseNsButton(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_OC:
                    // itemCount is the number of the first record in this message and dataLength
                    // is one past the last, so the message holds dataLength minus itemCount
                    // records. Example: itemCount 4, dataLength 7 and packageSize 32 give num 4, 5
                    // and 6, with slices at offsets 0, 32 and 64, so the message needs at least 96
                    // bytes. If itemCount is not below dataLength, nothing is parsed and the
                    // result is true.
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        // The offset is relative to this message, not to the whole table, which is
                        // why itemCount is subtracted. If the message ends before the last slice
                        // does, Array.Copy throws, the catch returns false, and the records parsed
                        // before that point stay appended.
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_ONECALL onecall = _modelParser.ParseNsOneCall(bytes);
                        // Records are appended and never cleared or replaced, so the list grows
                        // across calls. Receiving the same range twice stores each record twice,
                        // and an existing list is extended rather than overwritten.
                        tableData.NsOneCalls.Add(onecall);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_MENU:
                    tableData.NsMenu = _modelParser.ParseNsMenu(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DAL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // Each slice is a fresh array, so the parsed alarm never shares a buffer
                        // with the next record.
                        TD930DT_Model.NS_DBT_DALARM dalarm = _modelParser.ParseNsDailyAlarm(bytes);
                        tableData.NsDigitalAlarms.Add(dalarm);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_AAL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_AALARM aalarm = _modelParser.ParseNsAdvancedAlarm(bytes);
                        tableData.NsAnalogAlarms.Add(aalarm);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_SCAN:
                    tableData.NsScanSetting = _modelParser.ParseNsScanSetting(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_SL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // Scan lists are parsed one slice at a time and appended in the order
                        // received, which is the order ReadRecords later indexes.
                        TD930DT_Model.NS_DBT_SCAN_LIST scantList = _modelParser.ParseNsScanList(bytes);
                        tableData.NsScanLists.Add(scantList);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DB:
                    tableData.NsDmrSetting = _modelParser.ParseNsDmrSetting(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DE:
                    tableData.NsEncryptSet = _modelParser.ParseNsEncryptSet(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DE:
                    // CS_DE sits among the NS cases but is a single CS table: one DMR encryption
                    // key object parsed from the whole message, separate from the CS_DEL key list.
                    tableData.CsDmrEncryptKey = _modelParser.ParseCsDmrEncryptKey(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        // Each key is a new object created with placeholder arguments and then
                        // filled in place by ToModel from its slice. The object is appended only
                        // after ToModel returns, so a slice that makes ToModel throw is not added.
                        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T dmrEncryptKeyT = new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);  //dmrEncryptKeyT取决于构造函数
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.NsDmrEncryptKeys.Add(dmrEncryptKeyT);
                    }

                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_ARC4:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        // The ARC4 key type takes four constructor arguments. Its contents still
                        // come entirely from ToModel, as with the plain key type.
                        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 dmrEncryptKeyT = new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.NsDmrArc4Keys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_AES:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        // AES keys use the same construct-then-ToModel step and go into
                        // NsDmrAesKeys.
                        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_AES dmrEncryptKeyT = new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.NsDmrAesKeys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // NS contacts are appended without any duplicate check, unlike the CS DMR
                        // contacts further down.
                        TD930DT_Model.NS_DBT_DCONTACT cl = _modelParser.ParseNsContact(bytes);
                        tableData.NsDigitalContacts.Add(cl);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_RXGL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // Receive groups are appended unfiltered in message order.
                        TD930DT_Model.NS_DBT_RXGROUP rxgroup = _modelParser.ParseNsRxGroup(bytes);
                        tableData.NsRxGroups.Add(rxgroup);
                    }

                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_PML:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // NS short messages go straight into tableData.NsSms. ReadRecords sends
                        // them back through _dbtStatusManager.GetNsSmsList instead.
                        TD930DT_Model.NS_DBT_SMS sms = _modelParser.ParseNsSms(bytes);
                        tableData.NsSms.Add(sms);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_ZL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // Zone parsing receives the channel count reported by the model's channel
                        // function, so Transport.ModelFunction must already be in place when zones
                        // are parsed. If it is not, the access throws and the method returns
                        // false.
                        TD930DT_Model.NS_DBT_ZONE zone = _modelParser.ParseZone(bytes, tableData.Transport.ModelFunction.ChannelFunction.GetChannelNumber());
                        // Position is 1-based and equals the zone's place in the list at the
                        // moment it is appended. With 3 zones already stored, the next parsed zone
                        // gets Position 4, and the count includes zones from earlier calls.
                        zone.Position = tableData.NsZones.Count + 1;
                        tableData.NsZones.Add(zone);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CHL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_CHANNEL channel = _modelParser.ParseNsChannel(bytes);
                        // Channels are appended unfiltered. Their number is not compared with the
                        // channel count that the zone parser receives.
                        tableData.NsChannels.Add(channel);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_TONE:
                    tableData.CsVoice = _modelParser.ParseCsVoice(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_BS:
                    tableData.CsButton = _modelParser.ParseCsButton(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_OC:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // CS one-call entries are appended to their own list, separate from
                        // NsOneCalls.
                        TD930DT_Model.CS_DBT_ONECALL onecall = _modelParser.ParseCsOneCall(bytes);
                        tableData.CsOneCalls.Add(onecall);
                    }

                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_MENU:
                    tableData.CsMenu = _modelParser.ParseCsMenu(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_AL:
                    // The CS alarm is parsed with the ContactAdv flag, the same flag ReadRecords
                    // passes when serializing it.
                    tableData.CsAlarm = _modelParser.ParseCsAlarm(message, tableData.Transport.ContactAdv);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_NET:
                    tableData.CsNet = _modelParser.ParseCsNet(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SCAN:
                    // Replacing CsScan here also changes what later fixed-channel-list parses are
                    // given.
                    tableData.CsScan = _modelParser.ParseCsScan(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FIXED:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // Each fixed channel list is parsed against the CsScan object currently in
                        // tableData, so the result depends on whether the scan table has been
                        // parsed before this one.
                        TD930DT_Model.CS_DBT_FIXED_CH_LIST fixedChList = _modelParser.ParseFixedChannelList(bytes, tableData.CsScan);
                        // Caps the list at ProtocolLimits.MaxItems. Records beyond the cap are
                        // still parsed but then dropped without notice, and the method still
                        // returns true. Example: if MaxItems entries are already stored, every
                        // record in this message is discarded.
                        if (tableData.CsFixedChannelLists.Count < ProtocolLimits.MaxItems)
                        {
                            tableData.CsFixedChannelLists.Add(fixedChList);
                        }
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FLEX:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_FLEX_CH_LIST flexChList = _modelParser.ParseFlexChannelList(bytes);
                        // Flex channel lists get the same MaxItems cap. Extra records are parsed
                        // and then dropped.
                        if (tableData.CsFlexChannelLists.Count < ProtocolLimits.MaxItems)
                        {
                            tableData.CsFlexChannelLists.Add(flexChList);
                        }
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SYS:
                    // The CS system table is parsed with the ContactAdv flag. Unlike
                    // WriteRecordsExtended, this V1 path does not update CsDmrEncryptKey.ubStatus
                    // afterwards.
                    tableData.CsGeneralSettings = _modelParser.ParseCsGs(message, tableData.Transport.ContactAdv);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DC:
                    // The ContactAdv flag is read once before the loop and passed to every contact
                    // check for this message.
                    bool isModel = tableData.Transport.ContactAdv;
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_DMRCONTACT_LIST dmrContact = _modelParser.ParseCsDmrContactList(bytes);

                        // A parsed contact is added only when _contactManager approves it against
                        // the list as it stands, including contacts added earlier in this same
                        // loop. Rejected records are dropped and do not affect the result.
                        if (_contactManager.CanAddDmrContactToList(dmrContact, tableData.CsDmrContactLists, isModel))
                        {
                            tableData.CsDmrContactLists.Add(dmrContact);
                        }
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_GROUP:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // CS groups are appended unfiltered. The group list in the next case is
                        // replaced whole.
                        TD930DT_Model.CS_DBT_GROUP group = _modelParser.ParseCsGroup(bytes);
                        tableData.CsGroups.Add(group);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_GL:
                    tableData.CsGroupList = _modelParser.ParseCsGroupList(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T dmrEncryptKeyT = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);  //dmrEncryptKeyT取决于构造函数
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // CS key entries are filled by ToModel from their slice, just as the NS
                        // key entries are.
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.CsDmrEncryptKeys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_ARC4:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 dmrEncryptKeyT = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.CsDmrArc4Keys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_AES:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES dmrEncryptKeyT = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.CsDmrAesKeys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SMS:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_SMS cSms = _modelParser.ParseCsSms(bytes);
                        // CS short messages go into tableData.CsSms. Reading them back goes
                        // through GetCsSmsList.
                        tableData.CsSms.Add(cSms);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_STATUS:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_STATUS status = _modelParser.ParseCsStatus(bytes);
                        // Statuses are appended in message order, and ReadRecords later reads them
                        // back in that order by index.
                        tableData.CsStatuses.Add(status);
                    }
                    break;
                // Ids without a case here, including both program-key ids, change nothing and
                // still return true.
                default:
                    break;
            }
        }
        catch
        {
            // Any exception turns the result false, but whatever was assigned or appended before
            // the failure stays in tableData.
            result = false;
        }
        // true means only that no exception escaped the switch. Dropped records and ignored ids
        // still count as success.
        return result;
    }

    /// <summary>
    /// 将收到的字节数组解析到模型中
    /// </summary>
    /// <param name="tableId">字节</param>
    /// <param name="tableData">模板</param>
    /// <param name="itemCount">数量</param>
    /// <param name="dataLength">数据长度</param>
    /// <param name="message">字节数组</param>
    /// <returns>true or false</returns>
    /// <remarks></remarks>
    public bool WriteRecordsExtended(byte tableId, DeviceSettings tableData, ushort itemCount, ushort dataLength, ushort packageSize, byte[] message)
    {
        // V2 counterpart of WriteRecords, with the same slicing, append and cap rules. GPIO and
        // Bluetooth are separate single-record tables here, and parsing the CS system table adds
        // one extra step.
        bool result = true;
        // As in WriteRecords, this array serves only to carry packageSize as its Length for the
        // copy arithmetic.
        byte[] str = new byte[packageSize];
        try
        {
            // The byte is read as a V2 id. Values the enum does not name fall to default and leave
            // tableData untouched.
            switch ((DeviceProgrammingIds.DeviceDbIdV2)tableId)
            {
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_PI:
                    tableData.ProductInfo = _modelParser.ParseProductInfo(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_II:
                    tableData.ClusterInfo = _modelParser.ParseClusterInfo(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GS:
                    tableData.PsGeneralSettings = _modelParser.ParsePsGs(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_UI:
                    tableData.PsUi = _modelParser.ParsePsUi(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_LW:
                    tableData.PsWorkAlone = _modelParser.ParsePsWorkAlone(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GPIO:
                    // GPIO has its own id here, so PsGpio is parsed unconditionally and this
                    // method never sets PsUpend.
                    tableData.PsGpio = _modelParser.ParsePsGpio(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GPS:
                    tableData.PsGps = _modelParser.ParsePsGps(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_BLUETOOTH:
                    // Bluetooth settings can only be received through this extended method.
                    tableData.PsBluetooth = _modelParser.ParsePsBluetooth(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_GS:
                    tableData.NsGeneralSettings = _modelParser.ParseNsGs(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_TONE:
                    tableData.NsVoice = _modelParser.ParseNsVoice(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_BS:
                    tableData.NsButton = _modelParser.ParseNsButton(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_OC:
                    // Example: itemCount 0, dataLength 3 and packageSize 16 parse three one-call
                    // records from offsets 0, 16 and 32, so the message needs at least 48 bytes.
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_ONECALL onecall = _modelParser.ParseNsOneCall(bytes);
                        tableData.NsOneCalls.Add(onecall);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_MENU:
                    tableData.NsMenu = _modelParser.ParseNsMenu(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DAL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_DALARM dalarm = _modelParser.ParseNsDailyAlarm(bytes);
                        // Alarms are appended after earlier ones, so repeated messages extend the
                        // list.
                        tableData.NsDigitalAlarms.Add(dalarm);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_AAL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_AALARM aalarm = _modelParser.ParseNsAdvancedAlarm(bytes);
                        tableData.NsAnalogAlarms.Add(aalarm);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_SCAN:
                    tableData.NsScanSetting = _modelParser.ParseNsScanSetting(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_SL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_SCAN_LIST scantList = _modelParser.ParseNsScanList(bytes);
                        tableData.NsScanLists.Add(scantList);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DB:
                    tableData.NsDmrSetting = _modelParser.ParseNsDmrSetting(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DE:
                    tableData.NsEncryptSet = _modelParser.ParseNsEncryptSet(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DE:
                    tableData.CsDmrEncryptKey = _modelParser.ParseCsDmrEncryptKey(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T dmrEncryptKeyT = new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);  //dmrEncryptKeyT取决于构造函数
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        // The key is appended only after ToModel has filled it from its slice.
                        tableData.NsDmrEncryptKeys.Add(dmrEncryptKeyT);
                    }

                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_ARC4:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 dmrEncryptKeyT = new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.NsDmrArc4Keys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_AES:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_AES dmrEncryptKeyT = new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.NsDmrAesKeys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_DCONTACT cl = _modelParser.ParseNsContact(bytes);
                        tableData.NsDigitalContacts.Add(cl);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_RXGL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_RXGROUP rxgroup = _modelParser.ParseNsRxGroup(bytes);
                        tableData.NsRxGroups.Add(rxgroup);
                    }

                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_PML:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_SMS sms = _modelParser.ParseNsSms(bytes);
                        // The extended path also stores NS messages directly in NsSms, not through
                        // _dbtStatusManager.
                        tableData.NsSms.Add(sms);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_ZL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // The channel count still comes from Transport.ModelFunction, which must
                        // be set before this table is parsed.
                        TD930DT_Model.NS_DBT_ZONE zone = _modelParser.ParseZone(bytes, tableData.Transport.ModelFunction.ChannelFunction.GetChannelNumber());
                        // Same 1-based Position rule as in the V1 method: the first zone in an
                        // empty list gets 1.
                        zone.Position = tableData.NsZones.Count + 1;
                        tableData.NsZones.Add(zone);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CHL:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.NS_DBT_CHANNEL channel = _modelParser.ParseNsChannel(bytes);
                        tableData.NsChannels.Add(channel);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_TONE:
                    tableData.CsVoice = _modelParser.ParseCsVoice(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_BS:
                    tableData.CsButton = _modelParser.ParseCsButton(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_OC:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_ONECALL onecall = _modelParser.ParseCsOneCall(bytes);
                        tableData.CsOneCalls.Add(onecall);
                    }

                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_MENU:
                    tableData.CsMenu = _modelParser.ParseCsMenu(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_AL:
                    tableData.CsAlarm = _modelParser.ParseCsAlarm(message, tableData.Transport.ContactAdv);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_NET:
                    tableData.CsNet = _modelParser.ParseCsNet(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SCAN:
                    tableData.CsScan = _modelParser.ParseCsScan(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FIXED:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        // Fixed channel lists are parsed against the current CsScan in this scheme
                        // too.
                        TD930DT_Model.CS_DBT_FIXED_CH_LIST fixedChList = _modelParser.ParseFixedChannelList(bytes, tableData.CsScan);
                        // The same MaxItems cap applies. Records past it are parsed and discarded
                        // while the result stays true.
                        if (tableData.CsFixedChannelLists.Count < ProtocolLimits.MaxItems)
                        {
                            tableData.CsFixedChannelLists.Add(fixedChList);
                        }
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FLEX:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_FLEX_CH_LIST flexChList = _modelParser.ParseFlexChannelList(bytes);
                        if (tableData.CsFlexChannelLists.Count < ProtocolLimits.MaxItems)
                        {
                            tableData.CsFlexChannelLists.Add(flexChList);
                        }
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SYS:
                    // The system table is parsed with the ContactAdv flag, the same as in the V1
                    // path.
                    tableData.CsGeneralSettings = _modelParser.ParseCsGs(message, tableData.Transport.ContactAdv);
                    // After parsing, the CS encryption key's ubStatus is derived from the
                    // authentication type: ueAuthType 1 gives false, and any other value, such as
                    // 0 or 2, gives true. This needs tableData.CsDmrEncryptKey to exist already.
                    // If it is null, the assignment throws, the method returns false, and the
                    // newly parsed CsGeneralSettings stays in place. Parsing CS_DE later replaces
                    // CsDmrEncryptKey with a fresh object, whose ubStatus then comes from that
                    // parse.
                    tableData.CsDmrEncryptKey.ubStatus = tableData.CsGeneralSettings.Part5.ueAuthType != 1;
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DC:
                    bool isModel = tableData.Transport.ContactAdv;
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_DMRCONTACT_LIST dmrContact = _modelParser.ParseCsDmrContactList(bytes);

                        // The same contact check applies as in the V1 method, with the ContactAdv
                        // flag read once before the loop.
                        if (_contactManager.CanAddDmrContactToList(dmrContact, tableData.CsDmrContactLists, isModel))
                        {
                            tableData.CsDmrContactLists.Add(dmrContact);
                        }
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_GROUP:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_GROUP group = _modelParser.ParseCsGroup(bytes);
                        tableData.CsGroups.Add(group);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_GL:
                    tableData.CsGroupList = _modelParser.ParseCsGroupList(message);
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T dmrEncryptKeyT = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);  //dmrEncryptKeyT取决于构造函数
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.CsDmrEncryptKeys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_ARC4:
                    for (int num = itemCount; num < dataLength; num++)
                    {

                        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 dmrEncryptKeyT = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.CsDmrArc4Keys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_AES:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES dmrEncryptKeyT = new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        dmrEncryptKeyT.ToModel(bytes);
                        tableData.CsDmrAesKeys.Add(dmrEncryptKeyT);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SMS:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_SMS cSms = _modelParser.ParseCsSms(bytes);
                        // CS messages are appended to CsSms, and later read back through
                        // GetCsSmsList.
                        tableData.CsSms.Add(cSms);
                    }
                    break;
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_STATUS:
                    for (int num = itemCount; num < dataLength; num++)
                    {
                        byte[] bytes = new byte[packageSize];
                        Array.Copy(message, (num - itemCount) * str.Length, bytes, 0, str.Length);
                        TD930DT_Model.CS_DBT_STATUS status = _modelParser.ParseCsStatus(bytes);
                        tableData.CsStatuses.Add(status);
                    }
                    break;
                default:
                    break;
            }
        }
        catch
        {
            // As in WriteRecords, a failure reports false but keeps every change made before it.
            result = false;
        }
        return result;
    }

    /// <summary>
    /// 是否允许访问该表
    /// </summary>
    /// <param name="tableId">表号</param>
    /// <param name="optType">操作类型</param>
    /// <returns>true</returns>
    public bool CanAccessRecord(ushort tableId, byte optType)
    {
        // Grants access for every table id and operation type; neither argument is inspected.
        return true;
    }

    /// <summary>
    /// 读命令码
    /// </summary>
    /// <returns></returns>
    public ushort GetReadCommandCode()
    {
        // Returns the same read command code, 76, for every table and both schemes.
        return 76;
    }

    /// <summary>
    /// 写命令码
    /// </summary>
    /// <returns></returns>
    public ushort GetWriteCommandCode()
    {
        // Returns the fixed write command code 77, independent of table id or scheme.
        return 77;
    }

    /// <summary>
    /// 判断表是否为多项记录表
    /// </summary>
    /// <param name="tableId">表号</param>
    /// <param name="isExtended">是否使用扩展表号</param>
    /// <returns>true or false</returns>
    public bool IsRecordWritable(ushort tableId, bool isExtended)
    {
        // Returns true exactly for the list tables: the same 22 ids per scheme that GetRecordType
        // marks with 1 and that the read and write methods handle item by item. It makes no other
        // check, and any other number, including one the enum does not name, yields false.
        bool writable = false;
        if (isExtended)
        {
            // The flag decides whether the ushort is looked up among the V2 ids or the V1 ids. The
            // same number can therefore be judged by either list.
            switch ((DeviceProgrammingIds.DeviceDbIdV2)tableId)
            {
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_OC:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DAL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_AAL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_SL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_ARC4:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_AES:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_RXGL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_PML:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_ZL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CHL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_OC:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FIXED:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FLEX:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_ARC4:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_AES:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DC:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_GROUP:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SMS:
                case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_STATUS:
                    writable = true;
                    break;
                default:
                    break;
            }
        }
        else
        {
            // V1 list ids. This set matches the list cases in ReadRecords and WriteRecords for
            // this scheme.
            switch ((DeviceProgrammingIds.DeviceDbIdV1)tableId)
            {
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_OC:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DAL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_AAL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_SL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_ARC4:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_AES:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_RXGL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_PML:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_ZL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CHL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_OC:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FIXED:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FLEX:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_ARC4:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_AES:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DC:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_GROUP:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SMS:
                case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_STATUS:
                    writable = true;
                    break;
                default:
                    break;
            }
        }
        // Stays false unless the id matched one of the list cases in the chosen enum.
        return writable;
    }

    /// <summary>
    /// 获取表的操作类型：3 表示单项表，1 表示多项表，0 表示未知表
    /// </summary>
    /// <param name="tableName">表名</param>
    /// <returns>操作类型</returns>
    /// <remarks></remarks>
    public byte GetRecordType(DeviceProgrammingIds.DeviceDbIdV1 tableName)
    {
        // Classifies a V1 id as 3 for a single-record table, 1 for a list table and 0 for anything
        // else. BuildOperationPacket writes this value into the packet as the operation type.
        byte interactiveFlag = 0;
        DeviceProgrammingIds.DeviceDbIdV1 dbName = tableName;
        switch (dbName)
        {
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_PI:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_II:
            // Dev_R_PK counts as a single-record table here, although neither ReadRecords nor
            // WriteRecords has a case for it.
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_R_PK:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_W_PK:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_GS:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_UI:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_LW:
            // PS_PD is a single-record table whichever of PsGpio or PsUpend it carries at the
            // time.
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_PD:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_PS_GPS:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_GS:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_TONE:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_BS:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_MENU:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_SCAN:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DB:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DE:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_TONE:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_BS:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_MENU:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_AL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_NET:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SCAN:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DE:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SYS:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_GL:
                // Single-record tables get 3. Both read and write handle these tables as one whole
                // object.
                interactiveFlag = 3;
                break;
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_OC:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DAL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_AAL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_SL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_ARC4:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_DEL_AES:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_RXGL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_PML:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_ZL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NS_CHL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_OC:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FIXED:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_FLEX:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_ARC4:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DEL_AES:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_DC:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_GROUP:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_SMS:
            case DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_CS_STATUS:
                // List tables get 1. This set must stay equal to the one IsRecordWritable accepts
                // and to the ids that the read and write methods index or slice.
                interactiveFlag = 1;
                break;
            // Any other id keeps the initial 0, the value the summary calls an unknown table.
            default:
                break;
        }
        return interactiveFlag;
    }

    /// <summary>
    /// 获取表的操作类型：3 表示单项表，1 表示多项表，0 表示未知表
    /// </summary>
    /// <param name="tableName">表名</param>
    /// <returns>操作类型</returns>
    /// <remarks></remarks>
    public byte GetRecordType(DeviceProgrammingIds.DeviceDbIdV2 tableName)
    {
        // V2 classification, with the same three results as the V1 method.
        byte interactiveFlag = 0;
        DeviceProgrammingIds.DeviceDbIdV2 dbName = tableName;
        switch (dbName)
        {
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_PI:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_II:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_R_PK:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_W_PK:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GS:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_UI:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_LW:
            // In this scheme GPIO is a single-record table of its own, in place of the V1 PS_PD
            // entry.
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GPIO:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_GPS:
            // Bluetooth is classified only here, so BuildOperationPacket gives it type 3 only when
            // called with a V2 id.
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_PS_BLUETOOTH:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_GS:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_TONE:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_BS:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_MENU:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_SCAN:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DB:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DE:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_TONE:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_BS:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_MENU:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_AL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_NET:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SCAN:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DE:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SYS:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_GL:
                interactiveFlag = 3;
                break;
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_OC:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DAL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_AAL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_SL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_ARC4:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_DEL_AES:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_RXGL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_PML:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_ZL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NS_CHL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_OC:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FIXED:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_FLEX:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_ARC4:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DEL_AES:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_DC:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_GROUP:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_SMS:
            case DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_CS_STATUS:
                // The V2 list set has the same 22 ids as IsRecordWritable's extended branch.
                interactiveFlag = 1;
                break;
            default:
                break;
        }
        return interactiveFlag;
    }

    /// <summary>
    /// 前缀码
    /// </summary>
    /// <returns></returns>
    public byte GetPrefixCode()
    {
        // Returns the constant 48 for the prefix code, the same value GetEndCode returns.
        return 48;
    }

    /// <summary>
    /// 后缀码
    /// </summary>
    /// <returns></returns>
    public byte GetSuffixCode()
    {
        // Returns the constant 49 for the suffix code.
        return 49;
    }

    /// <summary>
    /// 开始码
    /// </summary>
    /// <returns></returns>
    public byte GetStartCode()
    {
        // Returns the constant 47 for the start code.
        return 47;
    }

    /// <summary>
    /// 结束码
    /// </summary>
    /// <returns></returns>
    public byte GetEndCode()
    {
        // Returns the constant 48 for the end code, equal to the prefix code.
        return 48;
    }
}
