/*
 * Turns configuration records into byte arrays, mostly by handing each record to its own ToBytes.
 * Some encoders first fill derived fields in the record: fixed-width name buffers from the shared
 * CodeplugBuilder, a phone ID parsed from hex text, or zone channel arrays. The language-aware
 * encoders first resolve the default language through CodeplugBuilder.ResolveSpecialLabel and
 * return null when it yields null, so callers must treat null as a failed encode. Because derived
 * fields are written into the caller's record, encoding also changes that record. The last method
 * builds a database operation response by hand, with an 8-byte header before the data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Protocol_Model;
using TD930_Model;
using TD930DT_Model;

public sealed class PayloadSerializer
{
    /// <summary>
    /// One builder is shared by every encode call on this serializer, and it is used only for name
    /// text encoding and hex parsing.
    /// </summary>
    private readonly CodeplugBuilder builder = new CodeplugBuilder();

    public byte[] EncodeProductInfo(DBT_PRODUCT_INFO a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeIdentityInfo(DBT_IDENTITY_INFO a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeGs(DBT_GS a, string strDefLang, byte ucTotalLang)
    {
        // The resolved label is passed to ToBytes instead of the raw strDefLang; a null result
        // stops the encode before anything is serialized.
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        // The local time at the moment of encoding goes into the output, so encoding the same
        // record twice can give different bytes.
        DateTime dt = DateTime.Now;
        return a.ToBytes(strLastLang, ucTotalLang, dt);
    }

    public byte[] EncodeUiPrompt(DBT_UI_PROMPT a, string strDefLang, byte ucTotalLang)
    {
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        return a.ToBytes(strLastLang, ucTotalLang);
    }

    public byte[] EncodeButton(DBT_BUTTON a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeMenu(DBT_MENU a, string strDefLang, byte ucTotalLang)
    {
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        return a.ToBytes(strLastLang, ucTotalLang);
    }

    public byte[] EncodeGps(DBT_GPS a, string strDefLang, byte ucTotalLang)
    {
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        // Unlike the other language-aware encoders, this one ignores ucTotalLang and always passes
        // zero.
        return a.ToBytes(strLastLang, (byte)0);
    }

    public byte[] EncodePatrolUpdate(DBT_PATROL_UPDATE a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeGpio(DBT_GPIO a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeTelemetry(DBT_TELEMETRY a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeUpend(DBT_UPEND a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeBluetooth(PS_DBT_BLUETOOTH a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeVoiceRecording(DBT_VOICE_RECORDING a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeWorkAlone(DBT_WORK_ALONE a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeDigitalAlarm(DBT_DALARM a)
    {
        // The name is re-encoded from strName with a width argument of 34 on every call, so
        // whatever ucnName held before is replaced and later edits to strName are picked up.
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes();
    }

    public byte[] EncodeAnalogAlarm(DBT_AALARM a)
    {
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes();
    }

    public byte[] EncodeScanBasic(DBT_SCAN_BASIC a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeScan(DBT_SCAN a)
    {
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes();
    }

    public byte[] EncodeRoamBasic(DBT_ROAM_BASIC a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeRoam(DBT_ROAM a)
    {
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes();
    }

    public byte[] EncodeDmrBasic(DBT_DMR_BASIC a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeDmrEncryptKey(DBT_DMR_ENCRYPT_KEY a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeDmrEncryptKeyT(DBT_DMR_ENCRYPT_KEY_T a, byte ucUsedEncryptNum)
    {
        // The used-key count goes straight through to ToBytes, and the record's own serializer
        // decides how it is applied; the ARC4 and AES variants below work the same way.
        return a.ToBytes(ucUsedEncryptNum);
    }
    public byte[] EncodeDmrEncryptKeyArc4(DBT_DMR_ENCRYPT_KEY_T_ARC4 a, byte ucUsedEncryptNum)
    {
        return a.ToBytes(ucUsedEncryptNum);
    }
    public byte[] EncodeDmrEncryptKeyAes(DBT_DMR_ENCRYPT_KEY_T_AES a, byte ucUsedEncryptNum)
    {
        return a.ToBytes(ucUsedEncryptNum);
    }

    public byte[] EncodeDcg(DcgRecord a)
    {
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes();
    }

    public byte[] EncodeContact(DBT_DCONTACT a, string strDefLang, byte ucTotalLang)
    {
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        // The name is encoded only after the language check passes, so a null resolution leaves
        // ucnName unchanged.
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes(strLastLang, ucTotalLang);
    }

    public byte[] EncodeRxGroupList(DBT_RX_GROUP_LIST a, string strDefLang, byte ucTotalLang)
    {
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes(strLastLang, ucTotalLang);
    }

    public byte[] EncodePresetSms(DBT_PRESET_SMS a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeZone(DBT_ZONE a, string strDefLang, byte ucTotalLang, bool bUseRectNum)
    {
        ZoneManager w = new ZoneManager();
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        // In this branch, bUseRectNum decides which field receives the channel array: usnChArray
        // when true, usnChId when false. For any other resolved label, the array always goes to
        // usnChArray.
        if (strLastLang == CodeplugBuilder.UnsupportedValue || strLastLang == CodeplugBuilder.NoneValue)
        {
            if (bUseRectNum)
            {
                // BuildChannelArray receives the raw strDefLang, not the resolved label.
                a.usnChArray = w.BuildChannelArray(a.LstZoneChannel, strDefLang, bUseRectNum);
            }
            else
            {
                a.usnChId = w.BuildChannelArray(a.LstZoneChannel, strDefLang, bUseRectNum);
            }
        }
        else
        {
            a.usnChArray = w.BuildChannelArray(a.LstZoneChannel, strDefLang, bUseRectNum);
        }
        a.ucnZoneName = builder.EncodeUnicodeText(a.strName, 34);
        // The count is cast to a byte, so a list of 300 channels is stored as 44.
        a.ucChNum = (byte)a.LstZoneChannel.Count;
        return a.ToBytes(strLastLang, ucTotalLang, bUseRectNum);
    }

    public byte[] EncodeChannel(DBT_CHANNEL a, string strDefLang, byte ucTotalLang, bool bUseRectNum)
    {
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        a.ucnChName = builder.EncodeUnicodeText(a.strName, 34);
        return a.ToBytes(strLastLang, ucTotalLang, bUseRectNum);
    }

    private byte[] EncodeChannelAnalog(DBT_CHANNEL_ANALOG a)
    {
        return a.ToBytes();
    }

    private byte[] EncodeChannelDigital(DBT_CHANNEL_DIGITAL a, string strDefLang, byte ucTotalLang)
    {
        string strLastLang = CodeplugBuilder.ResolveSpecialLabel(strDefLang);
        if (strLastLang == null) { return null; }
        // The third ToBytes argument is fixed at false here, whereas EncodeChannel passes the
        // caller's bUseRectNum.
        return a.ToBytes(strLastLang, ucTotalLang, false);
    }

    public byte[] EncodePatrolSys(DBT_PATROL_SYS a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeVirtualCluster(DBT_VIRTUAL_CLUSTER a)
    {
        return a.ToBytes();
    }

    public byte[] EncodePrivateContact(DBT_PCONTACT a)
    {
        a.ucnName = builder.EncodeUnicodeText(a.strName, 34);
        // The parsed phone ID is written straight into the record's ucnPhoneID field through the
        // out argument, and the record is then serialized as it stands.
        builder.TryParseHexPadded(a.strPhoneNum, out a.ucnPhoneID);
        return a.ToBytes();
    }

    public byte[] EncodeSiteInfo(DBT_SITE_INFO a)
    {
        return a.ToBytes();
    }

    public byte[] EncodeDevIdList(DBT_DevID_Lst a)
    {
        return a.ToBytes();
    }

    //CCP_RSP_DB_OPER&#32467;&#26500;&#20307;
    public byte[] EncodeDbOperResponse(CCP_RSP_DB_OPER a)
    {
        // The 8 extra bytes are the header: table id (1), operation type (1) and three two-byte
        // fields (6). For example, 10 data bytes give an 18-byte buffer with the data starting at
        // offset 8.
        byte[] ucnBuffer = new byte[a.ucnData.Length + 8];
        int nPos = 0;

        ucnBuffer[nPos] = a.ucTableId; nPos++;
        ucnBuffer[nPos] = a.ucOptType; nPos++;
        // BitConverter writes in the machine's byte order, and each of these fields advances the
        // position by two bytes.
        byte[] buff = BitConverter.GetBytes(a.usRspPara); buff.CopyTo(ucnBuffer, nPos); nPos += 2;
        buff = BitConverter.GetBytes(a.usItemSize); buff.CopyTo(ucnBuffer, nPos); nPos += 2;
        buff = BitConverter.GetBytes(a.usCurItemStartIndex); buff.CopyTo(ucnBuffer, nPos); nPos += 2;
        a.ucnData.CopyTo(ucnBuffer, nPos);
        return ucnBuffer;
    }
}
