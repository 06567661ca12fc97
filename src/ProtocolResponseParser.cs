/*
 * Converts byte arrays received from a device into Protocol_Model objects by reading fields at
 * fixed offsets. ParseFrame splits a whole frame into an 8-byte header and its parameter bytes,
 * and decrypts the parameters when the header says so. The other Parse methods each read one
 * response payload. Multi-byte integers are read with BitConverter in the host byte order, which
 * is little-endian on common platforms. Parsers with a try block return null when the input is too
 * short; the rest let Array.Copy or indexing exceptions reach the caller. RF entries come from one
 * of three paths: ParseRfDataFrame feeds ParseRfParas, while ParseRfOperDt with BuildRfDataDt, and
 * ParseRfDataDt, feed ParseRfParasDt using 12-byte items.
 */
using System;

using System.Collections.Generic;

public sealed class ProtocolResponseParser
{                
    /// <summary>
    /// Created once per parser; ParseProductInfo is the only method that uses it, to turn the
    /// device-info bytes into DeviceCode.
    /// </summary>
    private readonly RadioModelCatalog PA_CODE_BOO = new RadioModelCatalog();  
    public ProtocolResponseParser()
    {

    }

    /// <summary>
    /// 将字节数组分为帧对象
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CPS_FRAME ParseFrame(byte[] CByR)
    {
        // Layout: prefix at bytes 0-1, CRC at 2-3, command at 4, encryption mode at 5, parameter
        // length at 6-7, and parameters from byte 8 on.
        Protocol_Model.CPS_FRAME M_CPS = null;

        int iLength = 0;
        
        byte[] M_B = null;

        // 最小长度
        if (CByR.Length < 12)
        {
            // Input under 12 bytes returns null at once, before any object is built. Inputs of 12
            // bytes or more can still fail later if the length field promises more bytes than were
            // sent.
            return null;
        }

        try
        {
            M_CPS = new Protocol_Model.CPS_FRAME();
            
            // 包头
            M_B = new byte[2];
            // Each 16-bit field is copied into its own 2-byte buffer and then converted, so
            // ToUInt16 always reads from offset 0 of that buffer.
            Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
            M_CPS.usFramePrefix = BitConverter.ToUInt16(M_B, 0);
            iLength += 2;
            
            // CRC [此步不检查，在客户端完成检查工作]
            M_B = new byte[2];
            Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
            // The value is only stored here; nothing in this method compares it with the frame
            // contents.
            M_CPS.usCrcResult = BitConverter.ToUInt16(M_B, 0);
            iLength += 2;
            
            // 命令符
            M_CPS.ucCpsCmd = CByR[iLength];
            iLength += 1;
            
            // 加密方式
            M_CPS.ucEncyptMode = CByR[iLength];
            iLength += 1;

            // 参数长度
            M_B = new byte[2];
            Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
            // This length alone sets how many parameter bytes are taken. For example, a value of
            // 20 copies bytes 8 to 27, so the frame must be at least 28 bytes long.
            M_CPS.usParaLen = BitConverter.ToUInt16(M_B, 0);
            iLength += 2;

            // 参数
            M_CPS.ucnPara = new byte[M_CPS.usParaLen];
            // If usParaLen is larger than the bytes left after offset 8, Array.Copy throws, and
            // the catch below turns that into a null result.
            Array.Copy(CByR, iLength, M_CPS.ucnPara, 0, M_CPS.ucnPara.Length);
            // 有加密则解密
            if (0 != M_CPS.ucEncyptMode)
            {
                // Any non-zero mode triggers decryption, and the decrypted array replaces the raw
                // copy. The mode value is not checked any further.
                M_CPS.ucnPara = CryptoProvider.AesDecrypt(M_CPS.ucnPara);
            }

            return M_CPS;
        }
        catch (Exception)
        {
            // All exceptions, including ones thrown by the decrypt call, come back as null, so
            // callers cannot tell a short frame from a failed decryption.
            return null;
        }
    }

    /// <summary>
    /// 签名命令返回命令
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_SIGNATURE_VERIFY ParseSignatureVerify(byte[] CByR)
    {
        Protocol_Model.CCP_RSP_SIGNATURE_VERIFY M_CRM = null;

        int iLength = 0;

        try
        {
            M_CRM = new Protocol_Model.CCP_RSP_SIGNATURE_VERIFY();
            // 处理状态
            M_CRM.ucRet = CByR[iLength];
            // Byte 0 holds the status, and bytes 1-3 are skipped as reserved.
            iLength += 1;
            // 保留
            iLength += 3;
            // 终端区域签名
            M_CRM.ucnTermZoneSignatur = new byte[128];
            // The signature is a fixed 128 bytes starting at byte 4, so the input must be at least
            // 132 bytes; a shorter input returns null.
            Array.Copy(CByR, iLength, M_CRM.ucnTermZoneSignatur, 0, 128);

            return M_CRM;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// DB Operation Response
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_DB_OPER ParseDbOper(byte[] CByR)
    {
        // Header layout: table id at byte 0, operation type at 1, response parameter at 2-3, item
        // size at 4-5, start index at 6-7, and data from byte 8.
        Protocol_Model.CCP_RSP_DB_OPER M_CDO = null;
        
        int iLength = 0;
        
        byte[] M_B = null;

        try
        {
            M_CDO = new Protocol_Model.CCP_RSP_DB_OPER();

            // 数据表ID
            M_CDO.ucTableId = CByR[iLength];
            iLength += 1;
            
            // 操作类型
            M_CDO.ucOptType = CByR[iLength];
            iLength += 1;

            // 响应参数（D0D1字节）
            M_B = new byte[2];
            Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
            M_CDO.usRspPara = BitConverter.ToUInt16(M_B, 0);
            iLength += 2;

            // 数据项大小
            M_B = new byte[2];
            Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
            M_CDO.usItemSize = BitConverter.ToUInt16(M_B, 0);
            iLength += 2;

            // 当前子项起始索引
            Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
            // The 2-byte buffer from the item-size read is reused here. That works because
            // Array.Copy overwrites both of its bytes.
            M_CDO.usCurItemStartIndex = BitConverter.ToUInt16(M_B, 0);
            iLength += 2;
            // Operation types 0x03 and 0x02 get fixed buffers of 2 and 4 bytes. Every other type
            // sizes its data from the header.
            if (0x03 == M_CDO.ucOptType)
            {
                M_CDO.ucnData = new byte[2];//固件升级
            }
            else if (0x02 == M_CDO.ucOptType)
            {
                // 数据
                M_CDO.ucnData = new byte[4];
            }
            else
            {
                // 数据
                M_CDO.ucnData = new byte[M_CDO.usItemSize * M_CDO.usRspPara];

                // Example: item size 12 and response parameter 3 give 36 bytes copied from offset
                // 8, so the input needs at least 44 bytes, or the method returns null.
                Array.Copy(CByR, iLength, M_CDO.ucnData, 0, M_CDO.ucnData.Length);
            }
           

            return M_CDO;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Read file response
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_READ_FILE ParseReadFile(byte[] CByR)
    {
        // There is no try block, so an input shorter than 4 bytes throws from Array.Copy instead
        // of returning null.
        Protocol_Model.CCP_RSP_READ_FILE M_CRF = new Protocol_Model.CCP_RSP_READ_FILE();

        // 文件总长度
        byte[] M_B = new byte[4];
        Array.Copy(CByR, 0, M_B, 0, M_B.Length);
        M_CRF.ucFileLength = BitConverter.ToUInt32(M_B, 0);

        return M_CRF;
    }

    /// <summary>
    /// 读文件块信息
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_READ_FILE_BLOCK ParseReadFileBlock(byte[] CByR)
    {
        Protocol_Model.CCP_RSP_READ_FILE_BLOCK M_CRF = new Protocol_Model.CCP_RSP_READ_FILE_BLOCK();

        int iLength = 0;
        byte[] M_B = new byte[2];
                    
        // 数据长度
        Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
        // Layout: data length at bytes 0-1, reserved 2-3, offset at 4-7, and data from byte 8.
        // With a length of 100, bytes 8 to 107 are copied.
        M_CRF.usDataLen = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        // 保留
        iLength += 2;

        // 数据起始地址
        M_B = new byte[4];
        Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
        M_CRF.ulDataOffset = BitConverter.ToUInt32(M_B, 0);
        iLength += 4;

        // 数据
        M_CRF.ucnData = new byte[M_CRF.usDataLen];
        Array.Copy(CByR, iLength, M_CRF.ucnData, 0, M_CRF.ucnData.Length);

        return M_CRF;
    }

    /// <summary>
    /// 读运行日志响应
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_READ_RUN_LOG ParseReadRunLog(byte[] CByR)
    {
        Protocol_Model.CCP_RSP_READ_RUN_LOG M_Log = new Protocol_Model.CCP_RSP_READ_RUN_LOG();

        // Offset into the input. The four 16-bit header fields sit at bytes 0, 2, 4 and 6, and all
        // four share one 2-byte buffer.
        int Li_I = 0;
        byte[] M_Byte = new byte[2];

        // 剩余未读取条数
        Array.Copy(CByR, Li_I, M_Byte, 0, M_Byte.Length);
        M_Log.usRemainCount = BitConverter.ToUInt16(M_Byte, 0);
        Li_I += 2;

        // 下一条起始地址
        Array.Copy(CByR, Li_I, M_Byte, 0, M_Byte.Length);
        M_Log.usNextIndex = BitConverter.ToUInt16(M_Byte, 0);
        Li_I += 2;

        // 当前条数
        Array.Copy(CByR, Li_I, M_Byte, 0, M_Byte.Length);
        M_Log.usCurrentCount = BitConverter.ToUInt16(M_Byte, 0);
        Li_I += 2;

        // 日志长度
        Array.Copy(CByR, Li_I, M_Byte, 0, M_Byte.Length);
        M_Log.usLen = BitConverter.ToUInt16(M_Byte, 0);
        Li_I += 2;

        // 日志内容
        M_Byte = new byte[M_Log.usLen];
        // The text starts at byte 8 and is usLen bytes long. An input shorter than 8 + usLen
        // throws.
        Array.Copy(CByR, Li_I, M_Byte, 0, M_Byte.Length);
        // ASCII decoding turns any byte above 0x7F into '?', so non-ASCII log text does not
        // survive this step.
        M_Log.cnLogText = System.Text.Encoding.ASCII.GetString(M_Byte);

        return M_Log;
    }

    /// <summary>
    /// 获取MAC地址
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_GET_MAC_ADDR ParseMacAddress(byte[] CByR)
    {
        Protocol_Model.CCP_RSP_GET_MAC_ADDR M_CES = new Protocol_Model.CCP_RSP_GET_MAC_ADDR();

        byte[] M_CBR = new byte[6];
        Array.Copy(CByR, 0, M_CBR, 0, M_CBR.Length);            
        // BitConverter.ToString writes uppercase hex pairs joined by hyphens; for example the
        // bytes 0x00 0x1A 0x2B 0x3C 0x4D 0x5E become "00-1A-2B-3C-4D-5E".
        M_CES.MAC = BitConverter.ToString(M_CBR);
        return M_CES;
    }

    /// <summary>
    /// 获取IMEI编号响应
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_GET_IMEI_NUM ParseImeiNumber(byte[] CByR)
    {
        Protocol_Model.CCP_RSP_GET_IMEI_NUM M_ImeiNum = new Protocol_Model.CCP_RSP_GET_IMEI_NUM();

        M_ImeiNum.cnImei = new byte[16];            
        // The first 16 bytes are kept as raw bytes; they are not decoded into a string here.
        Array.Copy(CByR, 0, M_ImeiNum.cnImei, 0, M_ImeiNum.cnImei.Length);
        return M_ImeiNum;
    }

    /// <summary>
    /// 获取设备信息响应消息
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_DEV_INFO_VERIFY ParseDevInfoVerify(byte[] CByR)
    {
        // Layout: model code at bytes 0-7, lowest frequency at 8-9, highest at 10-11, and data
        // version at 12, so the input must be at least 13 bytes.
        Protocol_Model.CCP_RSP_DEV_INFO_VERIFY M_Dev = new Protocol_Model.CCP_RSP_DEV_INFO_VERIFY();

        int iLength = 0;

        byte[] M_B = new byte[2];

        // 机型
        M_Dev.cnModelCode = new byte[8];
        Array.Copy(CByR, iLength, M_Dev.cnModelCode, 0, M_Dev.cnModelCode.Length);
        // The 8 model-code bytes are stored raw, with no text decoding.
        iLength += 8;

        // 最低频率
        M_B = new byte[2];
        Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
        M_Dev.usLowFre = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        // 最高频率
        M_B = new byte[2];
        Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
        M_Dev.usHighFre = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;
        
        // 数据版本
        M_Dev.ucDataVer = CByR[iLength];
        iLength += 1;

        return M_Dev;
    }

    /// <summary>
    /// 响应公用消息
    /// </summary>
    /// <param name="CByR"></param>
    /// <returns></returns>
    public Protocol_Model.CCP_RSP_COMMON ParseCommon(byte[] CByR)
    {
        Protocol_Model.CCP_RSP_COMMON M_CE = null;

        int iLength = 0;

        try
        {
            // Needs 2 bytes: the command byte being answered, then the status byte. A shorter
            // input returns null through the catch.
            M_CE = new Protocol_Model.CCP_RSP_COMMON();
            // CCP命令字
            M_CE.ucCpsIndCmd = CByR[iLength];
            iLength += 1;
            // 处理状态
            M_CE.ucRet = CByR[iLength];
            return M_CE;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public Protocol_Model.DBT_PRODUCT_INFO ParseProductInfo(byte[] arrRecv)
    {
        Protocol_Model.DBT_PRODUCT_INFO M_P = new Protocol_Model.DBT_PRODUCT_INFO(null, 0, 0);
        // The model's ToModel does the field parsing. A false result is passed on as null, and
        // DeviceCode is then not filled.
        if (false == M_P.ToModel(arrRecv))
        {
            return null;
        }
        // DeviceCode is derived afterwards from the raw ucnDeviceInfo bytes that ToModel filled
        // in.
        M_P.DeviceCode = PA_CODE_BOO.DecodeAsciiString(M_P.ucnDeviceInfo);
        return M_P;
    }

    public Protocol_Model.DBT_IDENTITY_INFO ParseIdentityInfo(byte[] arrRecv)
    {
        Protocol_Model.DBT_IDENTITY_INFO M_P = new Protocol_Model.DBT_IDENTITY_INFO();
        // ToModel does all the parsing; a false result means this returns null.
        if (false == M_P.ToModel(arrRecv))
        {
            return null;
        }

        return M_P;
    }

    public Protocol_Model.DBT_CLUSTER_INFO ParseClusterInfo(byte[] arrRecv)
    {
        Protocol_Model.DBT_CLUSTER_INFO M_P = new Protocol_Model.DBT_CLUSTER_INFO();
        // ToModel does all the parsing; a false result means this returns null.
        if (false == M_P.ToModel(arrRecv))
        {
            return null;
        }

        return M_P;
    }

    public Protocol_Model.DBT_FM_DEBUG_CH ParseFmDebugChannel(byte[] arrRecv)
    {
        // Layout: channel id at bytes 0-1, skipped 2-3, TX frequency 4-7, RX frequency 8-11, relay
        // id 12-15, power 16-17, mode 18, CC id 19, then four 16-bit tone values at 20-27. That
        // makes 28 bytes in total, and there is no try block.
        Protocol_Model.DBT_FM_DEBUG_CH M_P = new Protocol_Model.DBT_FM_DEBUG_CH();

        int iLength = 0;
        byte[] M_B = new byte[2];
        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.usChId = BitConverter.ToUInt16(M_B, 0);
        // Steps 4 bytes, past the 2-byte id and the 2 bytes after it, so the TX frequency is read
        // from byte 4.
        iLength += 2 * 2;

        M_B = new byte[4];
        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.ulTxFreq = BitConverter.ToUInt32(M_B, 0);
        iLength += 4;

        // The 4-byte buffer made for the TX frequency is reused for the RX frequency and relay id.
        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.ulRxFreq = BitConverter.ToUInt32(M_B, 0);
        iLength += 4;

        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.ulRelayID = BitConverter.ToUInt32(M_B, 0);
        iLength += 4;

        M_B = new byte[2];
        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.usTxPower = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        M_P.ucMode = arrRecv[iLength];
        iLength += 1;

        M_P.ucCcId = arrRecv[iLength];
        iLength += 1;

        // The 2-byte buffer from the power field is reused for all four tone values.
        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.usTxCtcss = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.usRxCtcss = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.usTxCdcss = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.usRxCdcss = BitConverter.ToUInt16(M_B, 0);
        return M_P;
    }

    public Protocol_Model.CCP_RSP_RF_OPER ParseRfOper(byte[] CByR)
    {
        // Uses the same 8-byte header as ParseDbOper: table id, operation type, response
        // parameter, item size, and start index.
        Protocol_Model.CCP_RSP_RF_OPER M_CRM = new Protocol_Model.CCP_RSP_RF_OPER();

        int iLength = 0;

        byte[] M_B = null;

        // 数据表ID
        M_CRM.ucTableId = CByR[iLength];
        iLength += 1;

        // 操作类型
        M_CRM.ucOptType = CByR[iLength];
        iLength += 1;
        
        // 当前响应参数
        M_B = new byte[2];
        Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
        M_CRM.usRspPara = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        // 数据项大小
        M_B = new byte[2];
        Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
        M_CRM.usItemSize = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        // 当前子项起始索引
        M_B = new byte[2];
        Array.Copy(CByR, iLength, M_B, 0, M_B.Length);
        M_CRM.usCurItemStartIndex = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        // Type 0x02 gets a fixed 4-byte buffer. Type 0x01 copies 8 bytes per response-parameter
        // unit. Any other type leaves ucnData as the constructor set it.
        if (0x02 == M_CRM.ucOptType)
        {
            M_CRM.ucnData = new byte[4];
        }
        else if (0x01 == M_CRM.ucOptType)
        {
            M_CRM.ucnData = new byte[8 * M_CRM.usRspPara];
            // Example: a response parameter of 5 copies 40 bytes from offset 8, so the input needs
            // at least 48 bytes; the item-size field is not used for this size.
            Array.Copy(CByR, iLength, M_CRM.ucnData, 0, M_CRM.ucnData.Length);
        }
        return M_CRM;
    }

    public Protocol_Model.DBT_RF_DATA ParseRfData(byte[] arrRecv)
    {
        Protocol_Model.DBT_RF_DATA M_P = new Protocol_Model.DBT_RF_DATA();
        // ToModel does all the parsing; a false result means this returns null.
        if (false == M_P.ToModel(arrRecv))
        {
            return null;
        }

        return M_P;
    }

    /// <summary>
    /// 携带数据
    /// </summary>
    /// <param name="arrRecv"></param>
    /// <returns></returns>
    public Protocol_Model.DBT_RF_DATA ParseRfDataFrame(byte[] arrRecv)
    {
        // Layout: table id at byte 0, reserved byte 1, 16-bit count at 2-3, 16-bit item size at
        // 4-5, reserved 6-7, and entries from byte 8.
        int iLength = 0;
        byte[] M_B = null;

        Protocol_Model.DBT_RF_DATA M_P = new Protocol_Model.DBT_RF_DATA();

        M_P.ucTableId = arrRecv[iLength];
        iLength += 1;
        // 保留
        iLength += 1;
        M_B = new byte[2];
        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        M_P.ucSubItemCnt = (byte)BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        M_B = new byte[2];
        Array.Copy(arrRecv, iLength, M_B, 0, M_B.Length);
        UInt16 usDataItemSize = BitConverter.ToUInt16(M_B, 0);
        iLength += 2;

        // 保留
        iLength += 2;

        // The entry block is item size × count bytes. Example: size 8 and count 3 copy 24 bytes
        // from offset 8, which ParseRfParas then splits into three entries.
        byte[] RMdataArr = new byte[usDataItemSize * M_P.ucSubItemCnt];
        Array.Copy(arrRecv, iLength, RMdataArr, 0, RMdataArr.Length);
        M_P.lstRMPara = ParseRfParas(RMdataArr, M_P.ucSubItemCnt, usDataItemSize);

        return M_P;
    }

    /// <summary>
    /// 模型转化
    /// </summary>
    /// <param name="arrData"></param>
    /// <param name="uiSubItemCnt"></param>
    /// <param name="uiDataItemSize"></param>
    /// <returns></returns>
    public IList<Protocol_Model.CCP_DB_RF_PARA> ParseRfParas(byte[] arrData, int uiSubItemCnt, int uiDataItemSize)
    {
        // Each entry is read from its own slice at i × uiDataItemSize. Frequency is read from
        // slice bytes 0-3 and the parameter value from 4-5; any bytes after that are ignored. A
        // uiDataItemSize below 6 makes the copy throw, and a count of zero returns an empty list.
        IList<Protocol_Model.CCP_DB_RF_PARA> lstResult = new List<Protocol_Model.CCP_DB_RF_PARA>();

        int Li_Part = 0;
        byte[] M_B = null;
        for (int i = 0; i < uiSubItemCnt; i++)
        {
            Li_Part = 0;
            byte[] arrSubData = new byte[uiDataItemSize];
            // Example: with an item size of 8, entry 2 is copied from bytes 16 to 23 of arrData.
            Array.Copy(arrData, i * uiDataItemSize, arrSubData, 0, arrSubData.Length);

            Protocol_Model.CCP_DB_RF_PARA stcPara = new Protocol_Model.CCP_DB_RF_PARA();
            //----------------------------------------------------------> 频率
            M_B = new byte[4];
            Array.Copy(arrSubData, Li_Part, M_B, 0, M_B.Length);
            stcPara.ulFreq = BitConverter.ToUInt32(M_B, 0);
            Li_Part += 4;

            M_B = new byte[2];
            Array.Copy(arrSubData, Li_Part, M_B, 0, M_B.Length);
            stcPara.usParaValue = BitConverter.ToUInt16(M_B, 0);
            Li_Part += 2;

            //-------------------------------------------------------> 保留
            Li_Part += 2;

            lstResult.Add(stcPara);
        }

        return lstResult;
    }

    public Protocol_Model.CCP_RSP_RF_OPER_DT ParseRfOperDt(byte[] arrRecv)
    {
        // Layout: item count at byte 0, operation type at 1, two skipped bytes at 2-3, and fixed
        // 12-byte entries from byte 4.
        int iLength = 0;

        Protocol_Model.CCP_RSP_RF_OPER_DT M_P = new Protocol_Model.CCP_RSP_RF_OPER_DT();

        M_P.ucItemCnt = arrRecv[iLength];
        iLength += 1;

        M_P.ucOptType = arrRecv[iLength];
        iLength += 1;
        
        iLength += 2;

        // 文档中的RMPara有12个字节
        M_P.ucnData = new byte[12 * M_P.ucItemCnt];
        // The count is a single byte, so at most 255 × 12 = 3060 bytes are copied. Example: a
        // count of 2 needs input bytes 4 to 27.
        Array.Copy(arrRecv, iLength, M_P.ucnData, 0, M_P.ucnData.Length);

        return M_P;
    }

    /// <summary>
    /// 转换为接受类型
    /// </summary>
    /// <param name="TableID"></param>
    /// <param name="M_P_R_DT"></param>
    /// <returns></returns>
    public Protocol_Model.DBT_RF_DATA_DT BuildRfDataDt(byte TableID, Protocol_Model.CCP_RSP_RF_OPER_DT M_P_R_DT)
    {
        // Does no byte parsing of its own. It takes the entries already extracted by
        // ParseRfOperDt, tags them with the given table id, and splits them into 12-byte items.
        Protocol_Model.DBT_RF_DATA_DT M_P = new Protocol_Model.DBT_RF_DATA_DT();

        M_P.ucTableId = TableID;
        M_P.ucSubItemCnt = M_P_R_DT.ucItemCnt;            
        M_P.lstRMPara = ParseRfParasDt(M_P_R_DT.ucnData, M_P_R_DT.ucItemCnt, 12);

        return M_P;
    }

    /// <summary>
    /// 获取RF表修改/查询的数据
    /// </summary>
    /// <param name="arrRecv"></param>
    /// <returns></returns>
    public Protocol_Model.DBT_RF_DATA_DT ParseRfDataDt(byte[] arrRecv)
    {
        // Layout: table id at byte 0, count at byte 1, reserved 2-3, and 12-byte entries from byte
        // 4; the count sets how many entries are read.
        int iLength = 0;

        Protocol_Model.DBT_RF_DATA_DT M_P = new Protocol_Model.DBT_RF_DATA_DT();

        M_P.ucTableId = arrRecv[iLength];
        iLength += 1;

        M_P.ucSubItemCnt = arrRecv[iLength];
        iLength += 1;

        // nucReserve is set to a new 2-byte array, and the input bytes at offsets 2-3 are skipped
        // rather than copied into it.
        M_P.nucReserve = new byte[2];
        iLength += 2;

        byte[] RMdataArr = new byte[12 * M_P.ucSubItemCnt];
        Array.Copy(arrRecv, iLength, RMdataArr, 0, RMdataArr.Length);
        M_P.lstRMPara = ParseRfParasDt(RMdataArr, M_P.ucSubItemCnt, 12);

        return M_P;
    }

    /// <summary>
    /// 转换为模型类型
    /// </summary>
    /// <param name="arrData"></param>
    /// <param name="uiSubItemCnt"></param>
    /// <param name="uiDataItemSize"></param>
    /// <returns></returns>
    public IList<Protocol_Model.CCP_DB_RF_PARA_DT> ParseRfParasDt(byte[] arrData, int uiSubItemCnt, int uiDataItemSize)
    {
        // Each 12-byte entry holds the RX frequency at bytes 0-3, the TX frequency at 4-7, and the
        // parameter value at 8-9; bytes 10-11 are skipped. Entry i starts at i × uiDataItemSize,
        // so entry 1 starts at byte 12 when the size is 12.
        IList<Protocol_Model.CCP_DB_RF_PARA_DT> lstResult = new List<Protocol_Model.CCP_DB_RF_PARA_DT>();

        int Li_Part = 0;
        byte[] M_B = null;
        for (int i = 0; i < uiSubItemCnt; i++)
        {
            Li_Part = 0;
            byte[] arrSubData = new byte[uiDataItemSize];
            Array.Copy(arrData, i * uiDataItemSize, arrSubData, 0, arrSubData.Length);

            Protocol_Model.CCP_DB_RF_PARA_DT stcPara = new Protocol_Model.CCP_DB_RF_PARA_DT();
            //----------------------------------------------------------> 接收频率
            M_B = new byte[4];
            Array.Copy(arrSubData, Li_Part, M_B, 0, M_B.Length);
            stcPara.ulRxFreq = BitConverter.ToUInt32(M_B, 0);
            Li_Part += 4;

            //----------------------------------------------------------> 发射频率
            M_B = new byte[4];
            Array.Copy(arrSubData, Li_Part, M_B, 0, M_B.Length);
            stcPara.ulTxFreq = BitConverter.ToUInt32(M_B, 0);
            Li_Part += 4;

            M_B = new byte[2];
            Array.Copy(arrSubData, Li_Part, M_B, 0, M_B.Length);
            stcPara.usParaValue = BitConverter.ToUInt16(M_B, 0);
            Li_Part += 2;

            //-------------------------------------------------------> 保留
            Li_Part += 2;

            lstResult.Add(stcPara);
        }

        return lstResult;
    }
}
