/*
 * Builds the byte payloads and outer frames of a radio device's command protocol from the model
 * objects in Protocol_Model. Most methods allocate a fixed-size or length-derived buffer, move a
 * running index through it and write each field with BitConverter, so multi-byte values take the
 * machine's byte order and any byte not written stays zero as padding. BuildFrame and
 * BuildCpsFrame wrap a payload in an outer frame with a header, CRC, command, encryption flag and
 * length, while the other builders produce the payloads that go inside. No method writes instance
 * state, so calls need no particular order, and several Build and Serialize pairs produce
 * identical layouts.
 */
using System;
using System.Collections.Generic;
using Protocol_Model;

/// <summary>
/// 生成电台业务层协议指令的方法
/// </summary>
public sealed class FrameBuilder
{
    private readonly RadioModelCatalog _radioModelCatalog = new RadioModelCatalog();

    #region 构造函数
    public FrameBuilder()
    {
    }
    #endregion

    #region Public 获取协议指令数组的方法
    /// <summary>
    /// 生成短数据包协议的方法
    /// </summary>
    /// <param name="aCode">命令码</param>
    /// <param name="aEncrypt">加密方式，非0时数据段加密</param>
    /// <param name="aData">数据段</param>
    /// <returns>协议数据帧</returns>
    public byte[] BuildFrame(ProtocolEnums.CommandCode aCode, byte aEncrypt, byte[] aData)
    {
        // Encryption happens before anything else, so the length field, the CRC and the copied
        // data all describe the encrypted bytes rather than the caller's plain data.
        if (aEncrypt != 0)
        {
            aData = CryptoProvider.AesEncrypt(aData);
        }
        // The CRC input is the frame without its header and CRC: code, encryption flag, a two-byte
        // length and the data. For 3 data bytes this is 7 bytes.
        byte[] _info = new byte[aData.Length + 4];
        _info[0] = (byte)aCode;
        _info[1] = aEncrypt;
        // The cast to ushort keeps only the low 16 bits, so a payload of 65536 bytes or more gets
        // a length field that wraps around.
        byte[] reBuff = BitConverter.GetBytes((ushort)aData.Length);
        reBuff.CopyTo(_info, 2);
        aData.CopyTo(_info, 4);
        ushort crcStr = Checksum.Crc16(_info);

        int index = 0;
        // The final frame is the data plus 8 bytes: header (2), CRC (2), code (1), flag (1) and
        // length (2). A 3-byte unencrypted payload gives an 11-byte frame.
        byte[] _reBuff = new byte[aData.Length + 8];
        // BitConverter writes the header in machine byte order, so on a little-endian host the
        // first byte sent is 0x5A.
        reBuff = BitConverter.GetBytes((ushort)0xA55A);// 短包帧头
        reBuff.CopyTo(_reBuff, index);
        index += 2;
        reBuff = BitConverter.GetBytes(crcStr);     // CRC
        reBuff.CopyTo(_reBuff, index);
        index += 2;
        _reBuff[index] = (byte)aCode;
        index++;
        _reBuff[index] = aEncrypt;
        index++;
        reBuff = BitConverter.GetBytes((ushort)aData.Length);
        reBuff.CopyTo(_reBuff, index);
        index += 2;
        aData.CopyTo(_reBuff, index);
        return _reBuff;
    }

    public byte[] ReadAllChunks()
    {
        // Fills a 128-byte block from KeyAccess.GetSecondaryKeyBytes. Array.Copy throws if that
        // source holds fewer than 128 bytes.
        byte[] _DataBlock = new byte[128];
        int index = 0;
        byte[] keyBytes = KeyAccess.GetSecondaryKeyBytes();
        Array.Copy(keyBytes, 0, _DataBlock, index, 128);
        index += 128;
        return _DataBlock;
    }

    /// <summary>
    /// 生成单字节命令包
    /// </summary>
    /// <param name="aCmd">命令类型</param>
    /// <returns>协议数组</returns>
    public byte[] BuildOneByteMessage(ProtocolEnums.DeviceCommand aCmd)
    {
        // Only byte 0 carries the command value, and the other three bytes remain zero.
        byte[] _aa = new byte[4];
        int index = 0;
        _aa[index] = (byte)aCmd;
        return _aa;
    }

    /// <summary>
    /// 数据库操作请求
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildDbOperation(Protocol_Model.CCP_IND_DB_OPER a)
    {
        // The header takes 8 bytes: table id, operation type, total item count, item size and
        // start index. The item data follows at offset 8. SerializeDbOper produces the same
        // layout.
        byte[] _DataBlock = new byte[a.ucnData.Length + 8];
        int index = 0;
        byte[] reBuff;
        _DataBlock[index] = a.ucTableId;
        index++;
        _DataBlock[index] = a.ucOptType;
        index++;
        reBuff = BitConverter.GetBytes(a.usItemTotalNum);
        reBuff.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        reBuff = BitConverter.GetBytes(a.usItemSize);
        reBuff.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        reBuff = BitConverter.GetBytes(a.usCurItemStartIndex);
        reBuff.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        a.ucnData.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    /// <summary>
    /// 获取参数类型的无线电参数数据包的函数重载
    /// </summary>
    /// <param name="aCMD"></param>
    /// <param name="aItemCount"></param>
    /// <returns></returns>
    public byte[] BuildStatusPacket(byte aCMD, ushort aItemCount)
    {
        // Gives a fixed 12-byte block of command, mode 4, two zero words, the item count at bytes
        // 6–7 and four trailing zero bytes. With aItemCount = 3, bytes 6–7 are 03 00 on a
        // little-endian host.
        byte[] _DataBlock = new byte[2 + 3 * sizeof(UInt16) + 4];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 4;
        index++;
        byte[] tempByte = new byte[2];
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        //单块数据个数
        tempByte = BitConverter.GetBytes(aItemCount);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = new byte[4];
        tempByte.CopyTo(_DataBlock, index);
        index += 4;
        return _DataBlock;
    }

    /// <summary>
    /// 获取一些无线电参数数据包
    /// </summary>
    /// <param name="aCMD"></param>
    /// <param name="aReqType"></param>
    /// <param name="usLength"></param>
    /// <param name="usDataOffset"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public byte[] BuildPayloadPacket(byte aCMD, ushort aReqType, ushort usLength, ushort usDataOffset, byte[] data)
    {
        // The header takes 8 bytes: command, mode 1, request type, offset, then length. The offset
        // is written before the length, even though the parameters list them the other way round.
        byte[] _DataBlock = new byte[data.Length + 2 + 3 * sizeof(UInt16)];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 1;
        index++;
        byte[] tempByte;
        tempByte = BitConverter.GetBytes(aReqType);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = BitConverter.GetBytes(usDataOffset);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = BitConverter.GetBytes(usLength);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        data.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    public byte[] BuildPayloadPacketMode3(byte aCMD, ushort aReqType, ushort usLength, ushort usDataOffset, byte[] data)
    {

        // Same layout as BuildPayloadPacket, but the mode byte is 3.
        byte[] _DataBlock = new byte[data.Length + 2 + 3 * sizeof(UInt16)];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 3;
        index++;
        byte[] tempByte;
        tempByte = BitConverter.GetBytes(aReqType);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = BitConverter.GetBytes(usDataOffset);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = BitConverter.GetBytes(usLength);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        data.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    public byte[] BuildCommand2(byte aCMD)
    {
        // Returns 12 bytes in which only the command and the mode byte 2 are nonzero.
        // BuildCommand5, BuildCommand6 and BuildRfInitPacket differ only in the mode byte: 5, 6
        // and 4.
        byte[] _DataBlock = new byte[2 + 3 * sizeof(UInt16) + 4];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 2;
        index++;
        byte[] tempByte;
        tempByte = new byte[2] { 0x00, 0x00 };
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = new byte[2] { 0x00, 0x00 };
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = new byte[4];
        tempByte.CopyTo(_DataBlock, index);
        index += 4;
        return _DataBlock;
    }

    public byte[] BuildCommand5(byte aCMD)
    {
        byte[] _DataBlock = new byte[2 + 3 * sizeof(UInt16) + 4];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 5;
        index++;
        byte[] tempByte;
        tempByte = new byte[2] { 0x00, 0x00 };
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = new byte[4];
        tempByte.CopyTo(_DataBlock, index);
        index += 4;
        return _DataBlock;
    }

    public byte[] BuildCommand6(byte aCMD)
    {
        byte[] _DataBlock = new byte[2 + 3 * sizeof(UInt16) + 4];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 6;
        index++;
        byte[] tempByte;
        tempByte = new byte[2] { 0x00, 0x00 };
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = new byte[2] { 0x00, 0x00 };
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = new byte[4];
        tempByte.CopyTo(_DataBlock, index);
        index += 4;
        return _DataBlock;
    }

    /// <summary>
    /// 读文件请求
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildReadFileRequest(CCP_IND_READ_FILE a)
    {
        // The file name takes a 32-byte slot. A shorter name leaves zero padding, and CopyTo
        // throws ArgumentException for a name longer than 32 bytes.
        byte[] _DataBlock = new byte[4 * 8];
        int index = 0;
        a.ucnFileName.CopyTo(_DataBlock, index);
        index = index + 4 * 8;
        return _DataBlock;
    }

    /// <summary>
    /// 读文件块请求
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildReadFileBlockRequest(CCP_IND_READ_FILE_BLOCK a)
    {
        // The payload holds only the four-byte data offset of the block to read.
        byte[] _DataBlock = new byte[4];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.ulDataOffset);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        return _DataBlock;
    }
    /// <summary>
    /// 写文件请求
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildWriteFileRequest(CCP_IND_WRITE_FILE a)
    {
        // The 32-byte file name slot is followed by the file size at offset 32, which makes a
        // 36-byte payload.
        byte[] _DataBlock = new byte[4 * 8 + 4];
        int index = 0;
        a.ucnFileName.CopyTo(_DataBlock, index);
        index = index + 4 * 8;
        byte[] reBuff = BitConverter.GetBytes(a.ucFileSize);
        reBuff.CopyTo(_DataBlock, index);
        return _DataBlock;
    }
    /// <summary>
    /// 写文件块请求
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildWriteFileBlock(CCP_IND_WRITE_FILE_BLOCK a)
    {
        // Data length goes at bytes 0–1, bytes 2–3 stay zero, the offset goes at 4–7 and the block
        // data starts at 8.
        byte[] _DataBlock = new byte[a.ucnData.Length + 8];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.usDataLen);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        reBuff = BitConverter.GetBytes(a.ulDataOffset);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        a.ucnData.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    /// <summary>
    /// 写参数包请求
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildRfDataPacket(DBT_RF_DATA a)
    {
        // The payload is 8 header bytes plus 8 bytes per RF parameter, so two parameters give 24
        // bytes.
        byte[] _DataBlock = new byte[8 * a.lstRMPara.Count + 8];
        int index = 0;
        _DataBlock[index] = a.ucTableId;
        index++;
        _DataBlock[index] = 3;
        index++;
        byte[] reBuff = BitConverter.GetBytes(a.ucSubItemCnt);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(8);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(0);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        // Each parameter comes from EncodeRfPara and fills one 8-byte slot after the header, in
        // list order.
        for (int i = 0; i < a.lstRMPara.Count; i++)
        {
            byte[] _temp = EncodeRfPara(a.lstRMPara[i]);
            _temp.CopyTo(_DataBlock, index);
            index = index + 8;
        }

        return _DataBlock;
    }

    public byte[] BuildRfInitPacket(byte aCMD)
    {
        byte[] _DataBlock = new byte[2 + 3 * sizeof(UInt16) + 4];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 4;
        index++;
        byte[] tempByte;
        tempByte = BitConverter.GetBytes((UInt16)0x0000);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = BitConverter.GetBytes((UInt16)0x0000);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = BitConverter.GetBytes((UInt16)0x0000);
        tempByte.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        tempByte = new byte[4];
        tempByte.CopyTo(_DataBlock, index);
        index += 4;
        return _DataBlock;
    }

    public byte[] SerializeRfData(DBT_RF_DATA a)
    {
        // Serialization is left to the model's own ToBytes, so the layout comes from DBT_RF_DATA,
        // not from this class.
        DBT_RF_DATA _dataRF = a as DBT_RF_DATA;
        byte[] _DataBlock = _dataRF.ToBytes();
        return _DataBlock;
    }

    /// <summary>
    /// 生成8字节的参数数据
    /// </summary>
    /// <param name="a">参数数据</param>
    private byte[] EncodeRfPara(CCP_DB_RF_PARA a)
    {
        // A slot is 8 bytes: frequency at offset 0, parameter value at offset 4, and two trailing
        // zero bytes as padding. SerializeRfPara is identical.
        byte[] _DataBlock = new byte[sizeof(float) + sizeof(UInt16) + 2];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.ulFreq);
        reBuff.CopyTo(_DataBlock, index);
        index = index + sizeof(float);
        reBuff = BitConverter.GetBytes(a.usParaValue);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        return _DataBlock;
    }
    public byte[] BuildSaveRfData(CCP_IND_SAVE_RF_DATA a)
    {
        // Returns four zero bytes and ignores its argument. BuildRebootRequest, BuildMacAddrGet,
        // BuildDevInfoVerify, SerializeMacAddrGet, CreateZeroBuffer and CreateEmptyBuffer do the
        // same.
        byte[] _DataBlock = new byte[4];
        return _DataBlock;
    }

    public byte[] BuildRfParaPacket(Byte aCMD, CCP_DB_RF_PARA aPara)
    {
        // A single-parameter packet of 16 bytes: an 8-byte header, the frequency at offset 8, the
        // value at 12 and two zero bytes at the end.
        byte[] _DataBlock = new byte[16];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 3;
        index++;
        byte[] reBuff = BitConverter.GetBytes(1);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(8);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(0);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(aPara.ulFreq);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        reBuff = BitConverter.GetBytes(aPara.usParaValue);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        return _DataBlock;
    }

    public byte[] BuildRfParaDtPacket(Byte aCMD, CCP_DB_RF_PARA_DT aPara)
    {
        // Like BuildRfParaPacket but 20 bytes, with the receive frequency at 8, the transmit
        // frequency at 12 and the value at 16.
        byte[] _DataBlock = new byte[20];
        int index = 0;
        _DataBlock[index] = aCMD;
        index++;
        _DataBlock[index] = 3;
        index++;
        byte[] reBuff = BitConverter.GetBytes(1);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(8);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(0);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(aPara.ulRxFreq); //接受频率
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        reBuff = BitConverter.GetBytes(aPara.ulTxFreq);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        reBuff = BitConverter.GetBytes(aPara.usParaValue);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        return _DataBlock;
    }



    /// <summary>
    /// 生成射频调试命令帧的方法
    /// </summary>
    /// <param name="a">射频发射控制参数</param>
    /// <returns>协议数据帧</returns>
    public byte[] BuildRfTxControl(Protocol_Model.CCP_IND_RF_TX_CONTROL a)
    {
        // An 8-byte control block of id, state, sine-wave flag, one zero byte, and the frequency
        // at offset 4.
        byte[] _DataBlock = new byte[8];
        int index = 0;
        _DataBlock[index] = a.ucID;
        index++;
        _DataBlock[index] = a.ucState;
        index++;
        _DataBlock[index] = a.ucSineWave;
        index++;
        _DataBlock[index] = 0x00;
        index++;
        byte[] reBuff = BitConverter.GetBytes(a.ucFrequency);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        return _DataBlock;
    }

    public byte[] BuildRfDataDtPacket(DBT_RF_DATA_DT a)
    {
        // The payload is 12 bytes per entry plus a 4-byte header (12n + 8 − 4), so two entries
        // give 28 bytes.
        byte[] _DataBlock = new byte[12 * a.lstRMPara.Count + 8 - 4];
        int index = 0;
        // In this header the sub-item count comes first, then the fixed bytes 3 and 2, then the
        // table id. SerializeRfDataDt uses a different order.
        _DataBlock[index] = a.ucSubItemCnt;
        index++;
        _DataBlock[index] = 3;
        index++;
        _DataBlock[index] = 2;
        index++;
        _DataBlock[index] = a.ucTableId;
        index++;
        for (int i = 0; i < a.lstRMPara.Count; i++)
        {
            byte[] _temp = EncodeRfParaDt(a.lstRMPara[i]);
            _temp.CopyTo(_DataBlock, index);
            index = index + 12;
        }

        return _DataBlock;
    }

    /// <summary>
    /// 写参数类型的数据包的包头
    /// </summary>
    /// <param name="aState"></param>
    /// <returns></returns>
    public byte[] BuildRfStatusPacket(byte aState)
    {
        // Fixed 8-byte header of 1, 4, 2 and the state byte, followed by four zero bytes.
        byte[] _DataBlock = new byte[8];
        int index = 0;
        _DataBlock[index] = 1;
        index++;
        _DataBlock[index] = 4;
        index++;
        _DataBlock[index] = 2;
        index++;
        _DataBlock[index] = aState;
        index++;
        index = index + 4;
        return _DataBlock;
    }

    public byte[] SerializeRfDataDt(DBT_RF_DATA_DT a)
    {
        // The header here is table id, sub-item count and two zero bytes, followed by 12-byte
        // entries from EncodeRfParaDt.
        byte[] _DataBlock = new byte[12 * a.lstRMPara.Count + 4];
        int index = 0;
        _DataBlock[index] = a.ucTableId;
        index++;
        _DataBlock[index] = a.ucSubItemCnt;
        index++;
        index = index + 2;
        for (int i = 0; i < a.lstRMPara.Count; i++)
        {
            byte[] _temp = EncodeRfParaDt(a.lstRMPara[i]);
            _temp.CopyTo(_DataBlock, index);
            index = index + 12;
        }
        return _DataBlock;
    }


    /// <summary>
    /// 生成12字节的参数数据
    /// </summary>
    /// <param name="a">参数数据</param>
    private byte[] EncodeRfParaDt(CCP_DB_RF_PARA_DT a)
    {
        // A 12-byte slot: receive frequency at 0, transmit frequency at 4, value at 8 and two zero
        // padding bytes. SerializeRfParaDt is identical.
        byte[] _DataBlock = new byte[3 * sizeof(float)];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.ulRxFreq);//接受频率
        reBuff.CopyTo(_DataBlock, index);
        index = index + sizeof(float);
        reBuff = BitConverter.GetBytes(a.ulTxFreq);
        reBuff.CopyTo(_DataBlock, index);
        index = index + sizeof(float);
        reBuff = BitConverter.GetBytes(a.usParaValue);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        return _DataBlock;
    }

    /// <summary>
    /// 重启设备接口
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildRebootRequest(CCP_IND_DEVICE_REBOOT a)
    {
        byte[] _DataBlock = new byte[4];
        return _DataBlock;
    }

     /// <summary>
    /// 日志开关接口
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildLogControl(CCP_IND_LOG_CONTROL a)
    {
        byte[] _DataBlock = new byte[4];
        int index = 0;
        // Only the log status byte is written into the four-byte payload.
        _DataBlock[index] = a.ucLogStatus;
        index++;
        return _DataBlock;
    }

    public byte[] BuildResetRuntimePara(CCP_IND_RESET_RUNTIME_PARA a)
    {
        byte[] _DataBlock = new byte[4];
        int index = 0;
        // The id is the only field written, at byte 0 of four.
        _DataBlock[index] = a.ucId;
        index++;
        return _DataBlock;
    }

    public byte[] BuildRunLogRequest(CCP_IND_RUN_LOG a)
    {
        byte[] _DataBlock = new byte[4];
        int index = 0;
        // The start index fills bytes 0–1 and the end index fills bytes 2–3.
        byte[] reBuff = BitConverter.GetBytes(a.usStartIndex);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(a.usEndIndex);
        reBuff.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    /// <summary>
    /// 读取MAC地址接口
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildMacAddrGet(CCP_IND_MAC_ADDR_GET a)
    {
        byte[] _DataBlock = new byte[4];
        return _DataBlock;
    }

    /// <summary>
    /// 设置MAC地址接口
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildMacAddrSet(CCP_IND_MAC_ADDR_SET a)
    {
        byte[] _DataBlock = new byte[8];
        int index = 0;
        // The MAC string is read as six consecutive hex pairs with no separators, for example
        // "A1B2C3D4E5F6" giving A1 B2 C3 D4 E5 F6. Bytes 6–7 stay zero. A string shorter than 12
        // characters makes Substring throw, and a non-hex pair such as ":0" makes Convert.ToByte
        // throw FormatException.
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(0, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(2, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(4, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(6, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(8, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(10, 2), 16);
        return _DataBlock;
    }

    public byte[] CreateZeroBuffer()
    {
        byte[] _DataBlock = new byte[4];
        return _DataBlock;
    }

    public byte[] CreateEmptyBuffer()
    {
        byte[] _DataBlock = new byte[4];
        return _DataBlock;
    }

    /// <summary>
    /// 设备信息验证
    /// </summary>
    public byte[] BuildDevInfoVerify(CCP_IND_DEV_INFO_VERIFY a)
    {
        byte[] _DataBlock = new byte[4];
        return _DataBlock;
    }

    /// <summary>
    /// 设备信息
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildProductInfo(Protocol_Model.DBT_PRODUCT_INFO a)
    {

        // A 16-byte layout: device info in bytes 0–7, low and high RF frequency at 8 and 10, then
        // one byte each for firmware version, firmware modification, UI version and database
        // version at 12–15.
        byte[] _DataBlock = new byte[16];
        int index = 0;
        a.ucnDeviceInfo.CopyTo(_DataBlock, index);
        index = index + 8;
        byte[] _b = BitConverter.GetBytes(a.usRfFreqLow);
        _b.CopyTo(_DataBlock, index);
        index = index + 2;
        _b = BitConverter.GetBytes(a.usRfFreqHigh);
        _b.CopyTo(_DataBlock, index);
        index = index + 2;
        _DataBlock[index] = a.fwVer.toByte();
        index++;
        _DataBlock[index] = a.usFwModifiedVer;
        index++;
        _DataBlock[index] = a.uiVer.toByte();
        index++;
        _DataBlock[index] = a.usDataBaseVer;
        index++;
        return _DataBlock;
    }

    /// <summary>
    /// 权限文件
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildIdentityInfo(DBT_IDENTITY_INFO a)
    {
        byte[] _DataBlock = new byte[16 + 16 + 128];
        // If any of the three arrays is null, the method returns the full 160-byte buffer with
        // every byte zero instead of throwing.
        if (a.ucnSerialNumber != null && a.ucnZoneCipherText != null && a.ucnZoneSignature != null)
        {
            int index = 0;
            // Serial number at 0 (16 bytes), ciphertext at 16 (16 bytes) and signature at 32 (128
            // bytes).
            a.ucnSerialNumber.CopyTo(_DataBlock, index);
            index = index + 16;
            a.ucnZoneCipherText.CopyTo(_DataBlock, index);
            index = index + 16;
            a.ucnZoneSignature.CopyTo(_DataBlock, index);
        }
        return _DataBlock;
    }

    /// <summary>
    /// 集群信息
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildClusterInfo(DBT_CLUSTER_INFO a)
    {
        byte[] _DataBlock = new byte[16 + 16 + 128 + 16];
        // All four arrays must be non-null, otherwise the method returns 176 zero bytes. When they
        // are present, sen is written after the signature at offset 160.
        if (a.sen != null && a.ucnSerialNumber != null && a.ucnZoneCipherText != null && a.ucnZoneSignature != null)
        {
            int index = 0;
            a.ucnSerialNumber.CopyTo(_DataBlock, index);
            index = index + 16;
            a.ucnZoneCipherText.CopyTo(_DataBlock, index);
            index = index + 16;
            a.ucnZoneSignature.CopyTo(_DataBlock, index);
            index = index + 128;
            a.sen.CopyTo(_DataBlock, index);
        }
        return _DataBlock;
    }

    /// <summary>
    /// fm信信道表
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] BuildFmDebugChannel(DBT_FM_DEBUG_CH a)
    {
        // The buffer is 28 bytes. The channel id gets a 4-byte slot, the three 32-bit fields sit
        // at 4, 8 and 12, the power at 16, mode and CC id at 18 and 19, and the four tone codes at
        // 20, 22, 24 and 26.
        byte[] _DataBlock = new byte[4 + 4 + 4 + 4 + 2 + 1 + 1 + 2 + 2 + 2 + 2];
        int index = 0;
        byte[] _b = BitConverter.GetBytes(a.usChId);
        _b.CopyTo(_DataBlock, index);
        index = index + 4;
        _b = BitConverter.GetBytes(a.ulTxFreq);
        _b.CopyTo(_DataBlock, index);
        index = index + 4;
        _b = BitConverter.GetBytes(a.ulRxFreq);
        _b.CopyTo(_DataBlock, index);
        index = index + 4;
        _b = BitConverter.GetBytes(a.ulRelayID);
        _b.CopyTo(_DataBlock, index);
        index = index + 4;
        _b = BitConverter.GetBytes(a.usTxPower);
        _b.CopyTo(_DataBlock, index);
        index = index + 2;
        _DataBlock[index] = a.ucMode;
        index++;
        _DataBlock[index] = a.ucCcId;
        index++;
        _b = BitConverter.GetBytes(a.usTxCtcss);
        _b.CopyTo(_DataBlock, index);
        index = index + 2;
        _b = BitConverter.GetBytes(a.usRxCtcss);
        _b.CopyTo(_DataBlock, index);
        index = index + 2;
        _b = BitConverter.GetBytes(a.usTxCdcss);
        _b.CopyTo(_DataBlock, index);
        index = index + 2;
        _b = BitConverter.GetBytes(a.usRxCdcss);
        _b.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    /// <summary>
    /// 软件升级接口
    /// </summary>
    public byte[] BuildUpdateInfo(CCP_IND_UPDATE_INFO a)
    {
        // Two bytes: the enter-update flag, then the target board.
        byte[] _DataBlock = new byte[2];
        int index = 0;
        _DataBlock[index] = a.ubIsEnterUpdate;
        index++;
        _DataBlock[index] = a.ucTargetBoard;
        index++;
        return _DataBlock;
    }

    /// <summary>
    /// 生成8字节的参数数据
    /// </summary>
    /// <param name="a">参数数据</param>
    public byte[] SerializeRfPara(CCP_DB_RF_PARA a)
    {
        byte[] _DataBlock = new byte[sizeof(float) + sizeof(UInt16) + 2];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.ulFreq);
        reBuff.CopyTo(_DataBlock, index);
        index = index + sizeof(float);
        reBuff = BitConverter.GetBytes(a.usParaValue);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        return _DataBlock;
    }

    /// <summary>
    /// 生成12字节的参数数据
    /// </summary>
    /// <param name="a">参数数据</param>
    public byte[] SerializeRfParaDt(CCP_DB_RF_PARA_DT a)
    {
        byte[] _DataBlock = new byte[3 * sizeof(float)];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.ulRxFreq);//接受频率
        reBuff.CopyTo(_DataBlock, index);
        index = index + sizeof(float);
        reBuff = BitConverter.GetBytes(a.ulTxFreq);
        reBuff.CopyTo(_DataBlock, index);
        index = index + sizeof(float);
        reBuff = BitConverter.GetBytes(a.usParaValue);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        return _DataBlock;
    }


    #endregion




    #region Public 基本方法
    /// <summary>
    /// 生成CPS高级协议的方法
    /// </summary>
    /// <param name="a">高级协议数据段</param>
    /// <param name="b">前缀第一字节</param>
    /// <param name="c">前缀第二字节</param>
    /// <returns>CPS高级协议数组</returns>
    public byte[] BuildCpsFrame(CPS_FRAME a, byte b, byte c)
    {
        // Rebuilds the inner frame from the fields already stored in the model. The CRC is copied
        // from usCrcResult and is not computed here, so the caller must set it beforehand.
        byte[] _aa = new byte[a.ucnPara.Length + 8];
        int index = 0;
        byte[] _b = BitConverter.GetBytes(a.usFramePrefix);
        _b.CopyTo(_aa, index);
        index = index + 2;
        _b = BitConverter.GetBytes(a.usCrcResult);
        _b.CopyTo(_aa, index);
        index = index + 2;
        _aa[index] = a.ucCpsCmd;
        index++;
        _aa[index] = a.ucEncyptMode;
        index++;
        _b = BitConverter.GetBytes(a.usParaLen);
        _b.CopyTo(_aa, index);
        index = index + 2;
        a.ucnPara.CopyTo(_aa, index);
        // The result carries four extra leading bytes: b and c at 0 and 1, zeros at 2 and 3, then
        // the frame from offset 4. A 10-byte parameter block gives an 18-byte frame and a 22-byte
        // result.
        byte[] result = new byte[_aa.Length + 4];
        result[0] = b;
        result[1] = c;
        _aa.CopyTo(result, 4);
        return result;
    }
    #endregion
    #region
    public byte[] SerializeWriteFile(CCP_IND_WRITE_FILE a)
    {
        // Same 36-byte layout as BuildWriteFileRequest: a 32-byte name slot followed by the file
        // size.
        byte[] _DataBlock = new byte[4 * 8 + 4];
        int index = 0;
        a.ucnFileName.CopyTo(_DataBlock, index);
        index = index + 4 * 8;
        byte[] reBuff = BitConverter.GetBytes(a.ucFileSize);
        reBuff.CopyTo(_DataBlock, index);
        return _DataBlock;
    }
    /// <summary>
    /// 写文件块请求
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public byte[] SerializeWriteFileBlock(CCP_IND_WRITE_FILE_BLOCK a)
    {
        // Same layout as BuildWriteFileBlock: length, two zero bytes, offset, then the data from
        // offset 8.
        byte[] _DataBlock = new byte[a.ucnData.Length + 8];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.usDataLen);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        index = index + 2;
        reBuff = BitConverter.GetBytes(a.ulDataOffset);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        a.ucnData.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    public byte[] SerializeDbOper(CCP_IND_DB_OPER a)
    {
        byte[] _DataBlock = new byte[a.ucnData.Length + 8];
        int index = 0;
        byte[] reBuff;
        _DataBlock[index] = a.ucTableId;
        index++;
        _DataBlock[index] = a.ucOptType;
        index++;
        reBuff = BitConverter.GetBytes(a.usItemTotalNum);
        reBuff.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        reBuff = BitConverter.GetBytes(a.usItemSize);
        reBuff.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        reBuff = BitConverter.GetBytes(a.usCurItemStartIndex);
        reBuff.CopyTo(_DataBlock, index);
        index += sizeof(UInt16);
        a.ucnData.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    public byte[] SerializeRunLog(CCP_IND_RUN_LOG a)
    {
        byte[] _DataBlock = new byte[4];
        int index = 0;
        // Same as BuildRunLogRequest: start index at bytes 0–1, end index at bytes 2–3.
        byte[] reBuff = BitConverter.GetBytes(a.usStartIndex);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 2;
        reBuff = BitConverter.GetBytes(a.usEndIndex);
        reBuff.CopyTo(_DataBlock, index);
        return _DataBlock;
    }

    public byte[] BuildMacAddr(CCP_MAC_ADDR a)
    {
        byte[] _DataBlock = new byte[8];
        int index = 0;
        // Parses the MAC exactly as BuildMacAddrSet does, as six unseparated hex pairs into bytes
        // 0–5 of an 8-byte buffer.
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(0, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(2, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(4, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(6, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(8, 2), 16);
        index++;
        _DataBlock[index] = System.Convert.ToByte(a.MAC.Substring(10, 2), 16);
        return _DataBlock;
    }

    public byte[] SerializeReadFileBlock(CCP_IND_READ_FILE_BLOCK a)
    {
        byte[] _DataBlock = new byte[4];
        int index = 0;
        byte[] reBuff = BitConverter.GetBytes(a.ulDataOffset);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        return _DataBlock;
    }

    public byte[] SerializeMacAddrGet(CCP_IND_MAC_ADDR_GET a)
    {
        byte[] _DataBlock = new byte[4];
        return _DataBlock;
    }
    #endregion



    public byte[] SerializeRfTxControl(CCP_IND_RF_TX_CONTROL a)
    {
        // Unlike BuildRfTxControl, bytes 2 and 3 both stay zero because no sine-wave flag is
        // written. The frequency still goes at offset 4.
        byte[] _DataBlock = new byte[8];
        int index = 0;
        _DataBlock[index] = a.ucID;
        index++;
        _DataBlock[index] = a.ucState;
        index++;
        index++;
        index++;
        byte[] reBuff = BitConverter.GetBytes(a.ucFrequency);
        reBuff.CopyTo(_DataBlock, index);
        index = index + 4;
        return _DataBlock;
    }

    public byte[] SerializeReadFile(CCP_IND_READ_FILE a)
    {
        // Same 32-byte file name slot as BuildReadFileRequest.
        byte[] _DataBlock = new byte[4 * 8];
        int index = 0;
        a.ucnFileName.CopyTo(_DataBlock, index);
        index = index + 4 * 8;
        return _DataBlock;
    }
}
