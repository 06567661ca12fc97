/*
 * Drives request and reply exchanges with an attached radio. Each operation builds a payload with
 * FrameBuilder or a table-specific builder and wraps it with BuildFrame. It then sends the frame
 * through DeviceConnection, polls once and parses DeviceConnection.ReceivedData with
 * ProtocolResponseParser, comparing the reply's command byte with the expected CPS_*_RSP constant;
 * a CPS_COMMON_RSP reply carries a status code that HandleCommonResponse turns into an error
 * dialog. Larger jobs set the AES key on CryptoProvider, then bracket their table, file or RF
 * traffic between an ExecuteOperation enter command and an EXIT command. The RSA and MD5 objects,
 * PACKAGE_MAX_LENGTH512 and AbortRequested are static, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using BFDX.Cryptography;
using Protocol_Model;

/// <summary>
/// 软件功能逻辑帮助类
/// </summary>
public sealed class DeviceSession
{
    /// <summary>
    /// Reply command bytes that ParseFrame exposes as ucCpsCmd. Every exchange compares against one
    /// of these before it trusts the parameter bytes. CPS_COMMON_RSP (129) is the generic status
    /// reply that can arrive in place of any specific reply, so most methods test it first and pass
    /// its parameters to HandleCommonResponse.
    /// </summary>
    private const byte CPS_COMMON_RSP = 129;
    private const byte CPS_SIGNATURE_VERIFY_RSP = 130;
    private const byte CPS_DB_OPER_RSP = 131;
    private const byte CPS_READ_FILE_RSP = 132;
    private const byte CPS_READ_FILE_BLOCK_RSP = 133;
    private const byte CPS_RF_OPER_DT_RSP = 134;

    /// <summary>
    /// Static, so each new DeviceSession replaces the instance seen by every other session; the
    /// constructor builds it from a resolved string.
    /// </summary>
    static RSAsvr RsaServer;
    /// <summary>
    /// Shared hasher for ComputeMd5. It is static and recreated by every constructor call. It
    /// yields 16-byte digests, which SafeHandle_CheckProductEnd sends as a single item.
    /// </summary>
    static MD5CryptoServiceProvider MD5;
    /// <summary>
    /// Transport flag; it is only read and written through IsUsbConnected and SetUsbConnected, and
    /// the constructor seeds it from the stored application settings.
    /// </summary>
    bool _IsUSBConnect;
    /// <summary>
    /// Per-instance helpers. modelCatalog maps device info bytes to model descriptors and formats
    /// byte arrays for logging, parser decodes reply frames, frameBuilder encodes payloads and
    /// frames, and dbOperationBuilder fills generic table-operation requests.
    /// </summary>
    private readonly RadioModelCatalog modelCatalog = new RadioModelCatalog();
    private readonly ProtocolResponseParser parser = new ProtocolResponseParser();
    private readonly FrameBuilder frameBuilder = new FrameBuilder();
    private readonly DbOperationBuilder dbOperationBuilder = new DbOperationBuilder();

    /// <summary>
    /// Reads the USB flag from stored settings, then creates the RSA and MD5 objects; because both
    /// fields are static, constructing any session resets them for all sessions.
    /// </summary>
    public DeviceSession()
    {
        SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);

        RsaServer = new RSAsvr(StringResolver.GetString(1686954573));
        MD5 = new MD5CryptoServiceProvider();
    }

    /// <summary>
    /// Packet size bound used by all four table writers. They subtract 8 from it and divide by the
    /// item size to get how many items go in one packet, so 524 leaves 516 bytes for items. It is
    /// public and static, so changing it alters every later write.
    /// </summary>
    public static int PACKAGE_MAX_LENGTH512 = 524;    //升级数据包最大长度，超过此长度分包发送
    public static bool Switchdatabase = false;

    /// <summary>
    /// Set when the restart dialog closes; a running Connect then makes no further attempt.
    /// </summary>
    public static volatile bool AbortRequested;

    /// <summary>
    /// Is USB Connect?
    /// </summary>
    /// <returns></returns>
    public bool IsUsbConnected()
    {
        return _IsUSBConnect;
    }

    /// <summary>
    /// Set USB Connect, only be set to False when using serial.
    /// </summary>
    /// <param name="IsUSB"></param>
    public void SetUsbConnected(bool IsUSB)
    {
        _IsUSBConnect = IsUSB;
    }

    /// <summary>
    /// USB传输
    /// </summary>
    /// <param name="data"></param>
    public void SendFrame(byte[] data)
    {
        // Sends bytes that are already framed; every caller here passes the output of
        // frameBuilder.BuildFrame.
        DeviceConnection.SendData(data);
    }

    /// <summary>
    /// 接收数据
    /// </summary>
    public void PollResponse()
    {
        // Every exchange calls this exactly once right after SendFrame; the reply, if any, is then
        // read through GetRecvData.
        DeviceConnection.PollConnection();
    }

    /// <summary>
    /// 获取数据
    /// </summary>
    /// <returns></returns>
    private byte[] GetRecvData()
    {
        // Yields null when nothing arrived, and every caller tests for null before parsing.
        // Callers call this again instead of keeping the array, so each call returns whatever
        // DeviceConnection holds at that moment.
        return DeviceConnection.ReceivedData;
    }

    /// <summary>
    /// 建立连接并校验设备签名
    /// </summary>
    public bool Connect(Form form)
    {
        // The signature-verify payload is every chunk frameBuilder returns from ReadAllChunks; the
        // frame is built once and the same bytes are resent on each retry.
        byte[] payload = frameBuilder.ReadAllChunks();
        byte[] frame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.SIGNATURE_VERIFY, 0, payload);
        // Logs the outgoing frame through BytesToHexString before the first send.
        Logger.LogTrace(string.Format(StringResolver.GetString(1686955383), modelCatalog.BytesToHexString(frame)));
        // Only a missing reply is retried, up to 3 times, and not once a closing dialog asked to
        // abort. Any reply, valid or not, ends the attempt after one check.
        AbortRequested = false;
        for (int i = 0; i < 3 && !AbortRequested; i++)
        {
            // Each round sends the frame and then polls once; there is no wait between rounds
            // other than what PollConnection itself does.
            SendFrame(frame);
            PollResponse();
            // A null reply means no answer in this round, so the loop goes on to the next send.
            if (GetRecvData() != null)
            {
                // CheckProduct decides acceptance; it may already have shown its own dialog for a
                // common response or a bad signature before this method adds its own.
                if (CheckProduct(form, GetRecvData()))
                {
                    return true;
                }
                // A reply that failed CheckProduct ends Connect at once with this message, so a
                // device that answers wrongly is never asked a second time.
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955354)]);
                return false;
            }
        }
        // Reached after three silent rounds, or when an abort was requested before any reply
        // arrived; both cases show the same message and return false.
        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955309)]);
        return false;
    }

    /// <summary>
    /// 校验设备返回的签名
    /// </summary>
    private bool CheckProduct(Form form, byte[] data)
    {
        // Accepts a device only when the reply is a signature-verify response with ucRet 0 whose
        // signature passes one of two checks. Every other outcome returns false, and only the
        // common-response and bad-signature cases show a dialog.
        if (data == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(data);
        if (cpsframe == null)
        {
            return false;
        }
        // A common response in place of the signature reply is shown through HandleCommonResponse,
        // and false is returned whatever its status, even a status of 0.
        if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
        {
            HandleCommonResponse(form, cpsframe.ucnPara);
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_SIGNATURE_VERIFY_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        // Decodes the signature fields from the reply parameters; a null result means the
        // parameters could not be decoded.
        CCP_RSP_SIGNATURE_VERIFY iddc = parser.ParseSignatureVerify(cpsframe.ucnPara);
        if (iddc == null)
        {
            return false;
        }
        // A nonzero ucRet returns false without a message of its own; Connect then shows its
        // generic failure text.
        if (iddc.ucRet == 0)
        {
            //验证设备的RSA签名
            RSAsvr ier = CryptoProvider.GetRsa();
            // The signature passes if the RSA check against the bytes from KeyAccess.GetKeyBytes
            // succeeds or if KeyAccess.VerifyKey accepts it directly. The mismatch message is
            // shown only when both checks reject it.
            if (ier.VerifySignature(KeyAccess.GetKeyBytes(), iddc.ucnTermZoneSignatur) || KeyAccess.VerifyKey(iddc.ucnTermZoneSignatur))
            {
                return true;
            }
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955296)]);
            return false;
        }
        return false;
    }

    /// <summary>
    /// 解析设备发回的信息
    /// </summary>
    /// <param name="data">设备返回的数据</param>
    /// <returns>是否成功</returns>
    public bool HandleCommonResponse(Form form, byte[] data)
    {
        // Returns true only for a reply that decodes and has ucRet 0. Null or undecodable data
        // returns false with no dialog. A nonzero code shows the text from CPS_CMD_RSP_Ret, which
        // is empty for codes that method does not map.
        if (data == null)
        {
            return false;
        }
        CCP_RSP_COMMON rsp = parser.ParseCommon(data);
        if (rsp == null)
        {
            return false;
        }

        if (rsp.ucRet == 0)
        {
            return true;
        }

        string path = CPS_CMD_RSP_Ret(rsp.ucRet);
        ShowErrorMessage(form, path);
        return false;
    }

    /// <summary>
    /// 解析设备发回的信息
    /// </summary>
    /// <param name="data">设备返回的数据</param>
    /// <returns>是否成功</returns>
    public bool HandleResponse(Form form, byte[] data, bool isShowErrorInfo)
    {
        // Same checks as HandleCommonResponse, but the dialog for a nonzero code is optional;
        // ReadFileLength passes false so that a refused file request fails without a message.
        if (data == null)
        {
            return false;
        }
        CCP_RSP_COMMON rsp = parser.ParseCommon(data);
        if (rsp == null)
        {
            return false;
        }

        if (rsp.ucRet == 0)
        {
            return true;
        }

        if (isShowErrorInfo)
        {
            string path = CPS_CMD_RSP_Ret(rsp.ucRet);
            ShowErrorMessage(form, path);
        }

        return false;
    }

    /// <summary>
    /// Maps a common-response status byte to message text through LookupTable. Codes 2 and 4 share
    /// one message, and 10 and 14 share another. Codes 0, 11 to 13 and 15 and above fall to default
    /// and give an empty string, so the error dialog then shows a blank message.
    /// </summary>
    private string CPS_CMD_RSP_Ret(byte ret)
    {
        string info = string.Empty;
        switch (ret)
        {
            case 1:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686953730)];
                break;
            case 3:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955323)];
                break;
            case 2:
            case 4:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955278)];
                break;
            case 5:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955265)];
                break;
            case 6:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955284)];
                break;
            case 7:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955503)];
                break;
            case 8:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955490)];
                break;
            case 9:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955509)];
                break;
            case 10:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955464)];
                break;
            case 14:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955464)];
                break;
            default:
                break;
        }
        return info;
    }

    /// <summary>
    /// 设备操作指令
    /// </summary>
    public bool ExecuteOperation(Form form, ProtocolEnums.DeviceCommand command, byte mode)
    {
        // Sends a one-byte device command such as ENTER_READ or EXIT with the given mode. It
        // succeeds only when a common response reports status 0. Every failure shows a dialog: no
        // reply, an undecodable frame or missing parameters, or a reply with some other command
        // byte.
        byte[] payload = frameBuilder.BuildOneByteMessage(command);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DEVICE_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        // No reply at all gets its own message, distinct from the message for a malformed reply
        // below.
        if (GetRecvData() == null)
        {
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955459)]);
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        // A frame without parameters is treated like an undecodable one, because
        // HandleCommonResponse would have nothing to read.
        if (cpsframe == null || cpsframe.ucnPara == null)
        {
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955278)]);
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_COMMON_RSP)
        {
            // The message starts with the number of the unexpected command byte; for example, a
            // reply with command 131 shows "131" followed by the separator string and the lookup
            // text.
            ShowErrorMessage(form, string.Concat(cpsframe.ucCpsCmd, StringResolver.GetString(1686952524), RadioModelCatalog.LookupTable[StringResolver.GetString(1686955478)]));
            return false;
        }
        // The final result is the device's status: true for 0, otherwise false with a status
        // dialog.
        return HandleCommonResponse(form, cpsframe.ucnPara);
    }

    /// <summary>
    /// 读取运行状态
    /// </summary>
    public bool ReadRuntimeState(Form form)
    {
        // Sends an empty RUN_STATE request. Success means only that the device answered with a
        // common response of status 0; no state data is returned to the caller, and only a nonzero
        // status shows a dialog.
        byte[] payload = frameBuilder.CreateEmptyBuffer();
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.RUN_STATE, 0, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_COMMON_RSP)
        {
            return false;
        }
        return HandleCommonResponse(form, cpsframe.ucnPara);
    }

    /// <summary>
    /// 复位运行参数
    /// </summary>
    public bool ResetRuntimeParam(Form form, byte id, byte mode)
    {
        // Builds the reset request for parameter id with a 3-byte zeroed reserved field and sends
        // it in the given mode. It succeeds only on a common response with status 0.
        CCP_IND_RESET_RUNTIME_PARA para = new CCP_IND_RESET_RUNTIME_PARA();
        para.ucId = id;
        para.ucnReserve = new byte[3];
        byte[] payload = frameBuilder.BuildResetRuntimePara(para);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.RESET_RUNTIME_PARA, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_COMMON_RSP)
        {
            return false;
        }
        return HandleCommonResponse(form, cpsframe.ucnPara);
    }

    /// <summary>
    /// 重启设备
    /// </summary>
    public bool RebootDevice(Form form)
    {
        // Sends a reboot request with a 4-byte zeroed reserved field and mode 0. Success needs a
        // common response with status 0, so a device that restarts before answering makes this
        // return false.
        CCP_IND_DEVICE_REBOOT reboot = new CCP_IND_DEVICE_REBOOT();
        reboot.cnReserve = new byte[4];
        byte[] payload = frameBuilder.BuildRebootRequest(reboot);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DEVICE_REBOOT, 0, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_COMMON_RSP)
        {
            return false;
        }
        return HandleCommonResponse(form, cpsframe.ucnPara);
    }

    /// <summary>
    /// 表格操作
    /// </summary>
    public bool SendDbOperation(Form form, ProtocolEnums.DbTableKind table, int optType, ushort startIndex, int itemSize, byte[] data, byte mode)
    {
        // Generic table write. dbOperationBuilder fills the request, widening startIndex to int.
        // Success needs the reply to name the same table id with usRspPara 0. Any other reply
        // shows GetErrorMessageText for the low byte of usRspPara, so a table-id mismatch with
        // status 0 shows an empty message.
        CCP_IND_DB_OPER request = dbOperationBuilder.CreateRequest(table, optType, (int)startIndex, itemSize, data);
        byte[] payload = frameBuilder.BuildDbOperation(request);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        // Both conditions must hold together; a reply for another table is rejected even when its
        // status is 0.
        if (opr.ucTableId == (byte)table && opr.usRspPara == 0)
        {
            return true;
        }
        string info = GetErrorMessageText((byte)opr.usRspPara);
        ShowErrorMessage(form, info);
        return false;
    }

    /// <summary>
    /// 计算MD5
    /// </summary>
    public byte[] ComputeMd5(string text)
    {
        // Null and empty text both become the empty string, so both hash zero input bytes and give
        // the same digest.
        if (string.IsNullOrEmpty(text))
        {
            text = string.Empty;
        }
        // Encoding.ASCII turns each non-ASCII character into '?', so texts that differ only in
        // such characters hash alike.
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        bytes = MD5.ComputeHash(bytes);
        return bytes;
    }

    /// <summary>
    /// 读文件长度
    /// </summary>
    /// <returns></returns>
    public uint ReadFileLength(Form form, string FileName)
    {
        // Asks for the length of a named file, sending the name as 32 UTF-8 bytes padded by
        // EncodeUtf8Padded and frame mode 2. It returns 0 for every failure as well as for an
        // empty file; DownloadFile treats 0 as failure.
        uint length = 0;
        try
        {
            CCP_IND_READ_FILE fileName = new CCP_IND_READ_FILE();
            fileName.ucnFileName = modelCatalog.EncodeUtf8Padded(FileName, 32);
            byte[] readBuffer = frameBuilder.BuildReadFileRequest(fileName);

            byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.READ_FILE, 2, readBuffer);
            SendFrame(cpsFrame);
            PollResponse();  //接收手台返回

            if (GetRecvData() == null)
            {
                return 0;
            }
            CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
            if (cpsframe == null)
            {
                return 0;
            }
            // A common response means the device refused the request. Its status is handled
            // without a dialog, and the method returns 0.
            if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
            {
                HandleResponse(form, cpsframe.ucnPara, false);
                return 0;
            }
            // Any reply other than a read-file response also gives 0.
            if (cpsframe.ucCpsCmd != CPS_READ_FILE_RSP)
            {
                return 0;
            }
            //获取读取文件大小
            if (cpsframe.ucnPara != null)
            {
                CCP_RSP_READ_FILE rsp = parser.ParseReadFile(cpsframe.ucnPara);
                length = rsp.ucFileLength;
            }
            return length;
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// 读文件数据块
    /// </summary>
    /// <param name="form"></param>
    /// <param name="DataOffset">读文件偏移</param>
    /// <returns>CCP_RSP_READ_FILE_BLOCK结构体</returns>
    public CCP_RSP_READ_FILE_BLOCK ReadFileBlock(Form form, uint DataOffset)
    {
        //读数据块    
        CCP_IND_READ_FILE_BLOCK fileBlock = new CCP_IND_READ_FILE_BLOCK();
        // Requests the block that starts at DataOffset in frame mode 2; the device decides how
        // many bytes come back and reports that count in usDataLen.
        fileBlock.ulDataOffset = DataOffset;
        CCP_RSP_READ_FILE_BLOCK rspData;

        byte[] block = frameBuilder.BuildReadFileBlockRequest(fileBlock); //编码

        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.READ_FILE_BLOCK, 2, block);
        SendFrame(cpsFrame);
        PollResponse();   //接受数据
        // This empty object is returned when the reply has a command byte that is neither a block
        // reply nor a common response, so callers must check usDataLen as well as null.
        rspData = new CCP_RSP_READ_FILE_BLOCK();

        //解析数据
        if (GetRecvData() == null)
        {
            // Null is returned for no reply, an undecodable frame, a block reply without
            // parameters, or a common response, whose status is shown first.
            return null;
        }

        CPS_FRAME frame = parser.ParseFrame(GetRecvData());
        if (frame == null)
        {
            return null;
        }

        if (frame.ucCpsCmd == CPS_READ_FILE_BLOCK_RSP)
        {
            if (frame.ucnPara == null)
            {
                return null;
            }
            rspData = parser.ParseReadFileBlock(frame.ucnPara);
        }
        else if (frame.ucCpsCmd == CPS_COMMON_RSP)
        {
            this.HandleCommonResponse(form, frame.ucnPara);
            return null;
        }

        return rspData;
    }

    /// <summary>
    /// 从设备中读取文件
    /// </summary>
    /// <param name="form">窗体</param>
    /// <param name="bw"></param>
    /// <param name="fileName"></param>
    /// <param name="openFlag"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public bool DownloadFile(Form form, BackgroundWorker bw, string fileName, string openFlag, string path)
    {
        // The AES key comes from openFlag before the first command, so every exchange of this
        // download runs under that key.
        CryptoProvider.SetAesKeyFromText(openFlag);

        // Progress goes from 1 at the start, to the share of bytes read after each block, to 100
        // after EXIT.
        bw.ReportProgress(1);

        // Enters read-file mode with mode 2; a refusal has already been shown by ExecuteOperation.
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_READ_FILE, 2))
        {
            return false;
        }

        // The uint length is cast to int for the progress division. A length of 0 stops here with
        // a message, before the output file is created or truncated.
        int FileAddress = (int)ReadFileLength(form, fileName);
        if (FileAddress == 0)
        {
            ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955433)]);
            return false;
        }

        // Create truncates an existing file, so no old bytes remain past the downloaded length.
        FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
        try
        {
            // The seed object only supplies offset 0 for the first request; each reply then
            // replaces fb.
            CCP_RSP_READ_FILE_BLOCK fb = new CCP_RSP_READ_FILE_BLOCK();
            fb.ulDataOffset = 0;
            do
            {
                // The next request uses fb.ulDataOffset, which after this call is the offset
                // carried in the device's reply, so progress depends on the device echoing the
                // requested offset.
                fb = ReadFileBlock(form, fb.ulDataOffset);
                // A missing or empty block stops the download with a message. The stream is closed
                // here and disposed again in finally, and the bytes already written stay in the
                // file.
                if (fb == null || fb.usDataLen == 0)
                {
                    ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955452)]);
                    fs.Close();
                    fs.Dispose();
                    return false;
                }
                // Only usDataLen bytes of ucnData are written, so ucnData may be longer than the
                // block it carries.
                fs.Write(fb.ucnData, 0, fb.usDataLen);
                fb.ulDataOffset += fb.usDataLen;
                // Moves the stream to the new offset; when blocks arrive in order this is where
                // the write already left it.
                fs.Position = fb.ulDataOffset;
                // Worked example: with a 2000-byte file and offset 512, 512 * 100 = 51200 and
                // 51200 / 2000 gives 25 percent.
                bw.ReportProgress((int)(fb.ulDataOffset * 100u) / FileAddress);
            } while (fb.ulDataOffset < FileAddress);
        }
        finally
        {
            fs.Dispose();
        }

        // EXIT is sent only after a complete read; the failure paths above return while the device
        // is still in read-file mode.
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, 2))
        {
            return false;
        }
        bw.ReportProgress(100);
        ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955447)]);
        return true;
    }

    /// <summary>
    /// 读取信道表
    /// </summary>
    public byte[] ReadChannelTable(Form form, uint start, uint count)
    {
        // Asks for count channel records from start. Both values go into an 8-byte parameter block
        // through BitConverter, which uses the machine's byte order, little-endian on usual
        // Windows hardware.
        int offset = 0;
        byte[] para = new byte[8];
        byte[] bytes = BitConverter.GetBytes(start);
        bytes.CopyTo(para, offset);
        offset += 4;
        bytes = BitConverter.GetBytes(count);
        bytes.CopyTo(para, offset);
        offset += 4;

        // Sent with CHANNEL_TABLE and mode 0; the reply's command byte is only tested for a common
        // response, and any other reply is parsed as channel data.
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.CHANNEL_TABLE, 0, para);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return null;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return null;
        }
        // A common response means a refusal; its status is shown and null is returned.
        if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
        {
            this.HandleCommonResponse(form, cpsframe.ucnPara);
            return null;
        }
        // The reply needs at least 8 bytes: a 4-byte length followed by 4 more bytes before the
        // record data.
        if (cpsframe.ucnPara == null || cpsframe.ucnPara.Length < 8)
        {
            return null;
        }
        // The length must be non-negative and fit in what follows the 8-byte header. For example,
        // 72 parameter bytes with length 64 pass, because 64 <= 72 - 8.
        int length = BitConverter.ToInt32(cpsframe.ucnPara, 0);
        if (length < 0 || length > cpsframe.ucnPara.Length - 8)
        {
            return null;
        }
        byte[] data = new byte[length];
        Array.Copy(cpsframe.ucnPara, 8, data, 0, length);
        // Records are 32 bytes long in the reply. A trailing partial record is dropped by the
        // integer division, so length 70 gives 2 records.
        int recordCount = length / 32;
        // Each output record keeps 27 of the 32 bytes, the bytes at positions 4 to 30; the first 4
        // and the last byte of each record are dropped, so two records give a 54-byte result.
        byte[] result = new byte[recordCount * 27];
        for (int i = 0; i < recordCount; i++)
        {
            // Copies a 27-byte record from offset 32*i + 4 into slot 27*i of the result. For
            // example, i = 2 reads from 68 and writes at 54. Every slot of the result is filled.
            Array.Copy(data, 4 * (i + 1) + 28 * i, result, 27 * i, 27);
        }
        return result;
    }

    private byte[] UploadFileData(FileStream fs, int pointPosition, int a, string str)
    {
        // Reads up to a bytes starting at pointPosition. A short read, whether at the end of the
        // file or otherwise, is trimmed so the array length equals the bytes actually read, and
        // UploadFiles advances its offset by that length.
        byte[] fileData = new byte[a];
        fs.Position = pointPosition;//偏移量
        int len = fs.Read(fileData, 0, a);
        // Example: at offset 256 of a 300-byte file with a = 128, Read returns 44 and a 44-byte
        // copy is returned.
        if (len < a)
        {
            byte[] temp = new byte[len];
            Array.Copy(fileData, 0, temp, 0, len);
            return temp;
        }
        return fileData;
    }

    /// <summary>
    /// 发送写文件设置信息
    /// </summary>
    public bool BeginFileWrite(Form form, string fileName, long fileSize)
    {
        // Announces an upload in frame mode 1 with the file name as 32 padded UTF-8 bytes and the
        // size cast to uint.
        CCP_IND_WRITE_FILE writeRequest = new CCP_IND_WRITE_FILE();
        CPS_FRAME fram;
        byte[] filename = modelCatalog.EncodeUtf8Padded(fileName, 32);
        writeRequest.ucnFileName = filename;
        writeRequest.ucFileSize = (uint)fileSize;
        byte[] requestData = frameBuilder.BuildWriteFileRequest(writeRequest);

        byte[] cmd = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.WRITE_FILE, 1, requestData);
        SendFrame(cmd);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        fram = parser.ParseFrame(GetRecvData());
        if (fram == null)
        {
            return false;
        }
        // Succeeds only when the reply is a common response with status 0; any other command byte
        // fails without a dialog.
        return (fram.ucCpsCmd == CPS_COMMON_RSP && this.HandleCommonResponse(form, fram.ucnPara));
    }

    /// <summary>
    /// 发送写文件数据块信息
    /// </summary>
    /// <returns>结果</returns>
    public bool WriteFileBlock(Form form, ushort usLen, uint dataOffset, byte[] filedata)
    {
        // Sends one chunk with its offset and length in frame mode 1. UploadFiles passes the
        // length of the trimmed chunk, so usLen matches filedata.Length there.
        CCP_IND_WRITE_FILE_BLOCK block = new CCP_IND_WRITE_FILE_BLOCK();
        block.usDataLen = usLen;
        block.ulDataOffset = dataOffset;
        block.ucnData = filedata;
        byte[] write = frameBuilder.BuildWriteFileBlock(block);

        byte[] cmd1 = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.WRITE_FILE_BLOCK, 1, write);
        SendFrame(cmd1);
        PollResponse();

        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME rece = parser.ParseFrame(GetRecvData());
        if (rece == null)
        {
            return false;
        }
        else if (rece.ucCpsCmd != CPS_COMMON_RSP)
        {
            return false;
        }

        // Success needs a common response with status 0; a nonzero status is shown by
        // HandleCommonResponse.
        return this.HandleCommonResponse(form, rece.ucnPara);
    }

    /// <summary>
    /// 升级文件写入设备
    /// </summary>
    public bool UploadFiles(Form form, BackgroundWorker bw, FileInfo[] files, string openFlag)
    {
        // Runs an upgrade. It sets the AES key and enters read mode to fetch the product record
        // and compare its model with the current radio, then sends EXIT. It then enters upgrade
        // mode with mode 1, announces each file and sends it in 128-byte chunks, and finally sends
        // EXIT with mode 1. The result stays false unless that last EXIT succeeds.
        bool result = false;
        CryptoProvider.SetAesKeyFromText(openFlag);
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_READ, 0))
        {
            return false;
        }
        DBT_PRODUCT_INFO productInfo = new DBT_PRODUCT_INFO((byte[])null, (ushort)0, (ushort)0);
        // When the product record cannot be read, the model comparison is skipped and the upload
        // goes on.
        if (ReadProductInfoRecord(form, ref productInfo, 2))
        {
            RadioModelCatalog catalog = new RadioModelCatalog();
            DeviceDescriptor device = catalog.FindModelFromBytes(productInfo.ucnDeviceInfo, productInfo.FirmwareVer);
            // A different model code stops the upgrade while the device is still in read mode,
            // before EXIT is sent.
            if (RadioModelCatalog.CurrentRadio.ModelCode != device.ModelCode)
            {
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686953780)]);
                return false;
            }
        }
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, 0))
        {
            return false;
        }
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_UPGRADE, 1))
        {
            return false;
        }
        bw.ReportProgress(1);
        // Files are sent one after another in array order; a failure at any file stops the run
        // with the earlier files already sent.
        for (int i = 0; i < files.Length; i++)
        {
            // A file that no longer exists stops the run with a message, and the device is left in
            // upgrade mode.
            if (!File.Exists(files[i].FullName))
            {
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955402)]);
                return false;
            }
            try
            {
                using (FileStream fs = new FileStream(files[i].FullName, FileMode.OpenOrCreate, FileAccess.Read))
                {
                    // The file length is cast to int and each offset to uint for the block
                    // request.
                    int length = (int)fs.Length;
                    int pointPosition = 0;
                    // The file's short Name, not its full path, is what the device receives.
                    if (!BeginFileWrite(form, files[i].Name, (long)length))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955421)]);
                        return false;
                    }
                    byte[] fileData;
                    // Worked example: a 300-byte file goes out as blocks at offsets 0, 128 and 256
                    // with lengths 128, 128 and 44. An empty file still sends one zero-length
                    // block at offset 0, because the loop condition is only tested after the first
                    // send.
                    do
                    {
                        fileData = UploadFileData(fs, pointPosition, 128, files[i].FullName);
                        int len = fileData.Length;
                        if (!WriteFileBlock(form, (ushort)len, (uint)pointPosition, fileData))
                        {
                            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955421)]);
                            return false;
                        }
                        pointPosition += fileData.Length;//偏移
                    } while (pointPosition < length);
                }
            }
            catch (Exception v)
            {
                // Any exception is shown in a message box and rethrown with its original stack, so
                // the caller still sees it.
                MessageBox.Show(v.ToString());
                throw;
            }
            // Progress after file i uses i, not i + 1; with 4 files it reports 0, 25, 50 and 75,
            // and then 100 after the final EXIT.
            bw.ReportProgress((int)((double)i / (double)files.Length * 100d));
        }
        if (ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, 1))
        {
            bw.ReportProgress(100);
            ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955408)]);
            result = true;
        }
        return result;
    }

    /// <summary>
    /// 读取身份信息
    /// </summary>
    public bool ReadIdentityInfo(Form form, ref DBT_IDENTITY_INFO info, byte mode)
    {
        // Reads table 2 at index 0 and decodes the data as identity information. All failures
        // return false without a dialog: no reply, a wrong command byte, missing parameters, an
        // undecodable reply, another table id, or data the identity parser rejects. info is
        // replaced only on success.
        byte[] payload = frameBuilder.BuildStatusPacket((byte)2, (ushort)0);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr == null)
        {
            return false;
        }
        if (opr.ucTableId == 2)
        {
            DBT_IDENTITY_INFO identity = parser.ParseIdentityInfo(opr.ucnData);
            if (identity != null)
            {
                info = identity;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 读取集群信息
    /// </summary>
    public bool ReadClusterInfo(Form form, ref DBT_CLUSTER_INFO info, byte mode)
    {
        // Sends the same table-2 request as ReadIdentityInfo and applies the same checks; the only
        // difference is that the returned data is decoded as cluster information.
        byte[] payload = frameBuilder.BuildStatusPacket((byte)2, (ushort)0);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr == null)
        {
            return false;
        }
        if (opr.ucTableId == 2)
        {
            DBT_CLUSTER_INFO cluster = parser.ParseClusterInfo(opr.ucnData);
            if (cluster != null)
            {
                info = cluster;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 读取产品信息
    /// </summary>
    /// <param name="data">DBT_PRODUCT_INFO数据</param>
    /// <returns></returns>
    public DeviceDescriptor ReadProductInfo(Form form, ref DBT_PRODUCT_INFO data)
    {
        // Opens a read session with a key set from empty text, reads table 1 in mode 0, sends
        // EXIT, and then maps the device info bytes and firmware version to a model descriptor.
        // data is already filled when EXIT or the model lookup fails, because
        // ReadProductInfoRecord assigns it first.
        CryptoProvider.SetAesKeyFromText(string.Empty);
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_READ, 0))
        {
            return null;
        }
        if (!ReadProductInfoRecord(form, ref data, 0))
        {
            return null;
        }
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, 0))
        {
            return null;
        }

        // A null descriptor means the device's model is not in the catalog, which gets its own
        // message.
        DeviceDescriptor info = modelCatalog.FindModelFromBytes(data.ucnDeviceInfo, data.FirmwareVer);
        if (info == null)
        {
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686953780)]);
            return null;
        }

        // The descriptor gets its frequency range from the record's low and high band values and a
        // version from the catalog for that model and firmware.
        info.Frequency = new IntRange(data.usRfFreqLow, data.usRfFreqHigh);
        info.Version = modelCatalog.GetModelVersion(info.ModelCode, data.FirmwareVer);

        return info;
    }

    /// <summary>
    /// 读取产品信息表
    /// </summary>
    public bool ReadProductInfoRecord(Form form, ref DBT_PRODUCT_INFO info, byte mode)
    {
        // Table-1 counterpart of ReadIdentityInfo. It does not enter or leave a mode itself, so
        // callers wrap it between ENTER_READ and EXIT as ReadProductInfo, UploadFiles and
        // CheckProductCompatibility do.
        byte[] payload = frameBuilder.BuildStatusPacket((byte)1, (ushort)0);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr == null)
        {
            return false;
        }
        if (opr.ucTableId == 1)
        {
            DBT_PRODUCT_INFO product = parser.ParseProductInfo(opr.ucnData);
            if (product != null)
            {
                info = product;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 从设备读取配置
    /// </summary>
    public bool WriteDeviceConfig(Form form, DeviceDescriptor device, object config, string openFlag)
    {
        // Reads the device's configuration tables into config, which must be a Codeplug or a
        // DeviceSettings matching the model family, between ENTER_READ and EXIT in mode 2. A model
        // code in none of the families reads nothing but still sends EXIT and reports success.
        CryptoProvider.SetAesKeyFromText(openFlag);
        byte mode = 2;
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_READ, mode))
        {
            return false;
        }
        // Primary, secondary and low-end models share the codeplug reader; only this family adds
        // its own message when reading fails.
        if (RadioModelCatalog.IsPrimaryModelCode(device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(device.ModelCode) || RadioModelCatalog.IsLowEndModelCode(device.ModelCode))
        {
            if (!ReadCodeplugTables(form, device, (Codeplug)config, mode))
            {
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955115)]);
                return false;
            }
        }
        else if (RadioModelCatalog.IsSpecialModelCode(device.ModelCode))
        {
            if (!ReadSpecialCodeplugTables(form, device, (Codeplug)config, mode))
            {
                return false;
            }
        }
        else if (RadioModelCatalog.IsPortableModelCode(device.ModelCode) || RadioModelCatalog.IsMobileModelCode(device.ModelCode) || RadioModelCatalog.IsLegacyModelCode(device.ModelCode))
        {
            if (!ReadDeviceSettingsTables(form, device, (DeviceSettings)config, mode))
            {
                return false;
            }
        }
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, mode))
        {
            return false;
        }
        ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955134)]);
        return true;
    }

    /// <summary>
    /// 读取表格记录数
    /// </summary>
    private int GetTableItemCount(Form form, byte tableId, byte mode)
    {
        // Asks how many records a table holds. The count is usRspPara of a DB_OPER reply that
        // names the same table with operation type 3. Every failure, and any other table or type,
        // gives 0, and the read loops then request no records for that table.
        int count = 0;
        byte[] payload = frameBuilder.BuildCommand6(tableId);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return count;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return 0;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return 0;
        }
        if (cpsframe.ucnPara == null)
        {
            return 0;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr == null)
        {
            return 0;
        }
        if (opr.ucTableId == tableId && opr.ucOptType == 3)
        {
            count = opr.usRspPara;
        }
        return count;
    }

    /// <summary>
    /// Walks table ids 1 to tableCount and skips ids that the connection's version and optional
    /// features do not support. Single-record tables take one request; list tables are counted and
    /// then read in pages, each stored into the codeplug. Afterwards every zone's channel list is
    /// rebuilt from its stored channel ids.
    /// </summary>
    private bool ReadCodeplugTables(Form form, DeviceDescriptor device, Codeplug codeplug, byte mode)
    {
        RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
        bool lowEnd = RadioModelCatalog.IsLowEndModelCode(device.ModelCode);
        byte tableCount = builder.GetFlagCode(lowEnd);
        // The compact feature holds only for compact connections that also have the extended
        // optional function; both flags feed the support test below.
        bool compactFeature = codeplug.ConnectionState().IsCompact() && codeplug.ConnectionState().OptionalFunction.HasExtendedFunction();
        bool advancedFeature = codeplug.ConnectionState().OptionalFunction.HasAdvancedFunction();
        for (int tableId = 1; tableId <= tableCount; tableId++)
        {
            if (!builder.IsIdSupported((ushort)tableId, codeplug.ConnectionState().Version, compactFeature, advancedFeature))
            {
                continue;
            }
            int itemTotal = 1;
            if (builder.IsListTable((ushort)tableId))
            {
                // The count query always uses mode 2, whatever mode the caller passed.
                itemTotal = GetTableItemCount(form, (byte)tableId, 2);
            }
            ushort startIndex = 0;
            ushort endIndex = 0;
            // Runs once for single-record tables (itemTotal 1, left through the break below) and
            // for list tables until the page end passes itemTotal - 1. Example: 40 records
            // returned 16 at a time give pages 0-16, 16-32 and 32-40, and then 40 > 39 ends the
            // loop. A list with a count of exactly 1 behaves like a single-record table.
            while (itemTotal == 1 || endIndex <= itemTotal - 1)
            {
                // Each page request names the table and the start index; the trailing 4-byte array
                // is zero filled.
                byte[] request = builder.BuildDbStatusPacket((ProgrammingIds.DbIdentifier)tableId, 0, startIndex, 0, new byte[4]);
                byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, request);
                SendFrame(cpsFrame);
                PollResponse();
                if (GetRecvData() == null)
                {
                    return false;
                }
                CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
                if (cpsframe == null)
                {
                    return false;
                }
                // A common response during paging is a refusal; its status is shown and the whole
                // read fails.
                if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
                {
                    this.HandleCommonResponse(form, cpsframe.ucnPara);
                    return false;
                }
                if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
                {
                    return false;
                }
                if (cpsframe.ucnPara == null)
                {
                    return false;
                }
                CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
                if (opr == null)
                {
                    return false;
                }
                // A page with no records is fatal except for table 11, where it ends that table
                // and the walk moves on to the next id.
                if (opr.usRspPara == 0)
                {
                    if (tableId == 11)
                    {
                        break;
                    }
                    return false;
                }
                // The page end is the start index reported by the device plus the records in this
                // page, kept as ushort; the device's start index, not the requested one, drives
                // the paging.
                endIndex = (ushort)(opr.usCurItemStartIndex + opr.usRspPara);
                // Storage uses the table id reported in the reply rather than the loop's id.
                if (!builder.StoreTableData(opr.ucTableId, codeplug, opr.usCurItemStartIndex, endIndex, opr.usItemSize, opr.ucnData))
                {
                    return false;
                }
                if (itemTotal == 1)
                {
                    break;
                }
                startIndex = endIndex;
            }
        }
        // Zone channel lists are built after every table has been read, since zones refer to
        // channels that may arrive in later tables.
        ZoneManager zoneManager = new ZoneManager();
        for (int i = 0; i < codeplug.Zones().Count; i++)
        {
            codeplug.Zones()[i].LstZoneChannel = zoneManager.BuildChannelList(codeplug, codeplug.Zones()[i].usnChArray);
        }
        return true;
    }

    private bool ReadSpecialCodeplugTables(Form form, DeviceDescriptor device, Codeplug codeplug, byte mode)
    {
        // Same paging scheme as ReadCodeplugTables, using the special-model builder and a table
        // count chosen by whether the data function is extended.
        DbResponseBuilder builder = new DbResponseBuilder();
        byte tableCount = builder.GetStatusCode(codeplug.ConnectionState().ModelFunction.GetFunctionSet().GetDataFunction().IsExtended());
        for (int tableId = 1; tableId <= tableCount; tableId++)
        {
            if (!builder.IsSupportedCommand((ushort)tableId))
            {
                continue;
            }
            int itemTotal = 1;
            if (builder.IsListType((ushort)tableId))
            {
                itemTotal = GetTableItemCount(form, (byte)tableId, 2);
            }
            ushort startIndex = 0;
            ushort endIndex = 0;
            while (itemTotal == 1 || endIndex <= itemTotal - 1)
            {
                byte[] request = builder.BuildReadRequest((ChannelProgrammingIds.ChannelDbId)tableId, 0, (int)startIndex, 0, new byte[4]);
                byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, request);
                SendFrame(cpsFrame);
                PollResponse();
                if (GetRecvData() == null)
                {
                    return false;
                }
                CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
                if (cpsframe == null)
                {
                    return false;
                }
                if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
                {
                    this.HandleCommonResponse(form, cpsframe.ucnPara);
                    return false;
                }
                if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
                {
                    return false;
                }
                if (cpsframe.ucnPara == null)
                {
                    return false;
                }
                CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
                if (opr == null)
                {
                    return false;
                }
                if (opr.usRspPara == 0)
                {
                    // Unlike ReadCodeplugTables, an empty page returns success at once: later
                    // tables stay unread and the zone channel lists below are not rebuilt.
                    return true;
                }
                endIndex = (ushort)(opr.usCurItemStartIndex + opr.usRspPara);
                if (!builder.TryStoreRecords(opr.ucTableId, codeplug, opr.usCurItemStartIndex, endIndex, opr.usItemSize, opr.ucnData))
                {
                    return false;
                }
                if (itemTotal == 1)
                {
                    break;
                }
                startIndex = endIndex;
            }
        }
        ZoneManager zoneManager = new ZoneManager();
        // Zones are linked by usnChArray when the connection is flagged IsR7F and by usnChId
        // otherwise.
        if (codeplug.ConnectionState().IsR7F)
        {
            for (int i = 0; i < codeplug.Zones().Count; i++)
            {
                codeplug.Zones()[i].LstZoneChannel = zoneManager.BuildChannelList(codeplug, codeplug.Zones()[i].usnChArray);
            }
        }
        else
        {
            for (int i = 0; i < codeplug.Zones().Count; i++)
            {
                codeplug.Zones()[i].LstZoneChannel = zoneManager.BuildChannelList(codeplug, codeplug.Zones()[i].usnChId);
            }
        }
        return true;
    }

    private bool ReadDeviceSettingsTables(Form form, DeviceDescriptor device, DeviceSettings settings, byte mode)
    {
        // Same paging over table ids for device-settings models. The legacy flag chooses the table
        // count, the list test and which record writer stores each page. After reading, the SMS
        // lists are padded, zone channels are resolved and the fixed channel lists are filtered to
        // the product's band.
        CodeplugDbHandler handler = new CodeplugDbHandler();
        bool legacy = RadioModelCatalog.IsLegacyModelCode(settings.Transport().ModelCode);
        int tableCount;
        if (legacy)
        {
            tableCount = handler.GetEndCode();
        }
        else
        {
            tableCount = handler.GetStartCode();
        }
        for (int tableId = 1; tableId <= tableCount; tableId++)
        {
            if (!handler.CanAccessRecord((ushort)tableId, settings.Transport().Version))
            {
                continue;
            }
            int itemTotal = 1;
            // Here the list test is IsRecordWritable with the legacy flag; when it holds, the
            // table is counted and read in pages.
            if (handler.IsRecordWritable((ushort)tableId, legacy))
            {
                itemTotal = GetTableItemCount(form, (byte)tableId, 2);
            }
            ushort startIndex = 0;
            ushort endIndex = 0;
            while (itemTotal == 1 || endIndex <= itemTotal - 1)
            {
                byte[] request = handler.BuildOperationPacket((byte)tableId, 0, (int)startIndex, 0, new byte[4]);
                byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, request);
                SendFrame(cpsFrame);
                PollResponse();
                if (GetRecvData() == null)
                {
                    return false;
                }
                CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
                if (cpsframe == null)
                {
                    return false;
                }
                if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
                {
                    this.HandleCommonResponse(form, cpsframe.ucnPara);
                    return false;
                }
                if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
                {
                    return false;
                }
                if (cpsframe.ucnPara == null)
                {
                    return false;
                }
                CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
                if (opr == null)
                {
                    return false;
                }
                if (opr.usRspPara == 0)
                {
                    // An empty page returns success at once and skips all the post-processing
                    // below: no SMS padding, no zone resolution and no band filtering.
                    return true;
                }
                endIndex = (ushort)(opr.usCurItemStartIndex + opr.usRspPara);
                // Legacy models store pages with WriteRecordsExtended and the others with
                // WriteRecords; both receive the same page bounds and item size.
                if (legacy)
                {
                    if (!handler.WriteRecordsExtended(opr.ucTableId, settings, opr.usCurItemStartIndex, endIndex, opr.usItemSize, opr.ucnData))
                    {
                        return false;
                    }
                }
                else if (!handler.WriteRecords(opr.ucTableId, settings, opr.usCurItemStartIndex, endIndex, opr.usItemSize, opr.ucnData))
                {
                    return false;
                }
                if (itemTotal == 1)
                {
                    break;
                }
                startIndex = endIndex;
            }
        }
        // Pads the normal SMS list to 10 entries, each with id 255 and a zeroed 282-byte content
        // buffer; a list already holding 10 or more is left alone.
        for (int i = settings.NsSms().Count; i < 10; i++)
        {
            TD930DT_Model.NS_DBT_SMS sms = new TD930DT_Model.NS_DBT_SMS();
            sms.ucSmsId = 255;
            sms.strContent = new byte[282];
            settings.NsSms().Add(sms);
        }
        // Pads the other SMS list to 30 entries in the same way, with 48-byte content buffers.
        for (int i = settings.CsSms().Count; i < 30; i++)
        {
            TD930DT_Model.CS_DBT_SMS sms = new TD930DT_Model.CS_DBT_SMS();
            sms.ucSmsId = 255;
            sms.strContent = new byte[48];
            settings.CsSms().Add(sms);
        }
        ZoneChannelManager zoneManager = new ZoneChannelManager();
        for (int i = 0; i < settings.NsZones().Count; i++)
        {
            // Each zone is read out, given the channels resolved from its usnChArray and stored
            // back at the same index.
            TD930DT_Model.NS_DBT_ZONE zone = settings.NsZones()[i];
            zone.LstChannel = zoneManager.ResolveChannels(settings, zone.usnChArray);
            settings.NsZones()[i] = zone;
        }
        // Band limits come from the product record scaled by 1,000,000; for example, values 400
        // and 470 give 400,000,000 and 470,000,000.
        uint freqHigh = settings.ProductInfo().usRfFreqHigh * 1000000u;
        uint freqLow = settings.ProductInfo().usRfFreqLow * 1000000u;
        IList<TD930DT_Model.CS_DBT_FIXED_CH_LIST> fixedLists = settings.CsFixedChannelLists();
        // With no fixed lists there is nothing to filter, and the read succeeds.
        if (fixedLists.Count == 0)
        {
            return true;
        }
        IList<TD930DT_Model.CS_DBT_FIXED_CH_LIST> validLists = new List<TD930DT_Model.CS_DBT_FIXED_CH_LIST>();
        for (int i = 0; i < fixedLists.Count; i++)
        {
            // Channel n lies (n - 1) steps of 12500 above the base frequency; base 400,000,000 and
            // channel 3 give 400,025,000. Both the receive and the transmit frequency must lie
            // inside the band for the list to be kept.
            uint revFreq = (uint)((long)settings.CsScan().ucRevBasicFre + (fixedLists[i].ucCHNum - 1) * 12500);
            uint sendFreq = (uint)((long)settings.CsScan().ucSendBasicFre + (fixedLists[i].ucCHNum - 1) * 12500);
            if (revFreq >= freqLow && revFreq <= freqHigh && sendFreq >= freqLow && sendFreq <= freqHigh)
            {
                validLists.Add(fixedLists[i]);
            }
        }
        // If no list passes, the first list is reset to channel 1 at the base receive and transmit
        // frequencies and kept alone, so the stored result is never empty when lists were read.
        if (validLists.Count == 0)
        {
            fixedLists[0].ucCHNum = 1;
            fixedLists[0].ucRevFre = settings.CsScan().ucRevBasicFre;
            fixedLists[0].ucSendFre = settings.CsScan().ucSendBasicFre;
            validLists.Add(fixedLists[0]);
        }
        settings.CsFixedChannelLists(validLists);
        return true;
    }

    /// <summary>
    /// 写入身份信息
    /// </summary>
    public bool WriteIdentityInfo(Form form, DBT_IDENTITY_INFO info, byte mode)
    {
        // Writes the encoded identity record as one operation of type 1 at index 0. Success needs
        // the reply to name table 2 with status 0; otherwise the low byte of the status is looked
        // up and shown.
        byte[] data = frameBuilder.BuildIdentityInfo(info);
        CCP_IND_DB_OPER request = dbOperationBuilder.CreateRequest(ProtocolEnums.DbTableKind.IDENTITY_INFO, 1, 0, data.Length, data);
        byte[] payload = frameBuilder.BuildDbOperation(request);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr.ucTableId == 2 && opr.usRspPara == 0)
        {
            return true;
        }
        string info2 = GetErrorMessageText((byte)opr.usRspPara);
        ShowErrorMessage(form, info2);
        return false;
    }

    /// <summary>
    /// 写入集群信息
    /// </summary>
    public bool WriteClusterInfo(Form form, DBT_CLUSTER_INFO info, byte mode)
    {
        // Same request shape and checks as WriteIdentityInfo, sent to the IDENTITY_INFO table with
        // the encoded cluster record as data.
        byte[] data = frameBuilder.BuildClusterInfo(info);
        CCP_IND_DB_OPER request = dbOperationBuilder.CreateRequest(ProtocolEnums.DbTableKind.IDENTITY_INFO, 1, 0, data.Length, data);
        byte[] payload = frameBuilder.BuildDbOperation(request);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr.ucTableId == 2 && opr.usRspPara == 0)
        {
            return true;
        }
        string info2 = GetErrorMessageText((byte)opr.usRspPara);
        ShowErrorMessage(form, info2);
        return false;
    }

    /// <summary>
    /// 写入产品信息
    /// </summary>
    public bool WriteProductInfo(Form form, DBT_PRODUCT_INFO info, byte mode)
    {
        // Writes the encoded product record to the PRODUCT_INFO table; success needs the reply to
        // name table 1 with status 0.
        byte[] data = frameBuilder.BuildProductInfo(info);
        CCP_IND_DB_OPER request = dbOperationBuilder.CreateRequest(ProtocolEnums.DbTableKind.PRODUCT_INFO, 1, 0, data.Length, data);
        byte[] payload = frameBuilder.BuildDbOperation(request);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr.ucTableId == 1 && opr.usRspPara == 0)
        {
            return true;
        }
        string info2 = GetErrorMessageText((byte)opr.usRspPara);
        ShowErrorMessage(form, info2);
        return false;
    }

    /// <summary>
    /// 配置写入设备
    /// </summary>
    public bool ApplyDeviceSettings(Form form, DeviceDescriptor device, object config, object key, bool isKeyBytes, bool lowEnd)
    {
        // The AES key comes from raw bytes or from text, depending on isKeyBytes; key must be of
        // the matching type or the cast throws.
        if (isKeyBytes)
        {
            CryptoProvider.SetAesKey((byte[])key);
        }
        else
        {
            CryptoProvider.SetAesKeyFromText((string)key);
        }
        // The mode byte is 3 for a byte key and 1 otherwise, and that one value is used for
        // ENTER_WRITE, every table packet and EXIT.
        byte intype = 1;
        if (isKeyBytes)
        {
            intype = 3;
        }
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_WRITE, intype))
        {
            return false;
        }
        // With a byte key, tables 3 and 4 are written by SafeHandle_CheckProductEnd before the
        // configuration tables, and the write continues whatever that call returns.
        if (isKeyBytes)
        {
            this.SafeHandle_CheckProductEnd(form);
        }

        // Four model families choose among four table writers; unlike the read path, legacy models
        // have their own writer here. A code outside every family writes nothing but still sends
        // EXIT and reports success.
        if (RadioModelCatalog.IsPrimaryModelCode(device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(device.ModelCode) || RadioModelCatalog.IsLowEndModelCode(device.ModelCode))
        {
            if (!WriteCodeplugTables(form, (Codeplug)config, intype, lowEnd))
            {
                return false;
            }
        }
        else if (RadioModelCatalog.IsSpecialModelCode(device.ModelCode))
        {
            if (!WriteSpecialCodeplugTables(form, (Codeplug)config, intype))
            {
                return false;
            }
        }
        else if (RadioModelCatalog.IsPortableModelCode(device.ModelCode) || RadioModelCatalog.IsMobileModelCode(device.ModelCode))
        {
            if (!WriteDeviceSettingsTables(form, (DeviceSettings)config, intype))
            {
                return false;
            }
        }
        else if (RadioModelCatalog.IsLegacyModelCode(device.ModelCode) && !WriteLegacyDeviceSettingsTables(form, (DeviceSettings)config, intype))
        {
            return false;
        }
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, intype))
        {
            return false;
        }
        ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957196)]);
        return true;
    }

    /// <summary>
    /// 修正数字告警的回复信道
    /// </summary>
    public void RefreshDigitalChannelIds(Codeplug codeplug)
    {
        // Before a write, every digital alarm whose revert channel id is not among the keys of the
        // selectable channel items is reset to the first item's key. Keys are compared as decimal
        // strings of the 16-bit id. An alarm that needs a reset when the item list is empty makes
        // items[0] throw.
        CodeplugBuilder builder = new CodeplugBuilder();
        IList<TD930_Model.DBT_CHANNEL> channels = builder.GetChannelsInZones(codeplug);
        AlarmManager2 alarmManager = new AlarmManager2();
        IList<BFDX_Common.ListItem> items = alarmManager.BuildChannelItems(channels, false, codeplug);
        int count = codeplug.DigitalAlarms().Count;
        for (int i = 0; i < count; i++)
        {
            TD930_Model.DBT_DALARM alarm = codeplug.DigitalAlarms()[i];
            bool found = false;
            foreach (BFDX_Common.ListItem item in items)
            {
                if (item.Key == alarm.usRevertChId.ToString())
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                // Example: with item keys "3" and "7", an alarm reverting to 5 is set to 3, and
                // one reverting to 7 keeps 7.
                alarm.usRevertChId = Convert.ToUInt16(items[0].Key);
            }
        }
    }

    /// <summary>
    /// 修正数字告警的回复信道
    /// </summary>
    public void RefreshAnalogChannelIds(DeviceSettings settings)
    {
        // Same repair for the digital alarms of device settings, using the channels that
        // GetChannelsByType returns for false and the items that AlarmRuleChecker builds from
        // them.
        CodeplugHelpers helpers = new CodeplugHelpers();
        IList<TD930DT_Model.NS_DBT_CHANNEL> channels = helpers.GetChannelsByType(settings, false);
        AlarmRuleChecker checker = new AlarmRuleChecker();
        IList<BFDX_Common.ListItem> items = checker.BuildChannelItems(channels, false, settings);
        int count = settings.NsDigitalAlarms().Count;
        for (int i = 0; i < count; i++)
        {
            TD930DT_Model.NS_DBT_DALARM alarm = settings.NsDigitalAlarms()[i];
            bool found = false;
            foreach (BFDX_Common.ListItem item in items)
            {
                if (item.Key == alarm.usRevertChId.ToString())
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                alarm.usRevertChId = Convert.ToUInt16(items[0].Key);
            }
        }
    }

    #region 发送数据
    /// <summary>
    /// 发送表格数据
    /// </summary>
    /// <param name="para">模式</param>
    /// <param name="blockData">块参数</param>
    /// <returns>结果</returns>
    private bool SendCCP(Form form, byte para, byte[] blockData)
    {
        // Shared sender for table packets. It frames them as DB_OPER with the given mode and
        // succeeds only on a DB_OPER reply whose usRspPara is 0. Unlike SendDbOperation, it does
        // not check the table id and shows no text for a nonzero status; only a common response
        // produces a dialog, and other failures are logged at debug level.
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, para, blockData);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            Logger.LogDebug(string.Format(StringResolver.GetString(1686955121)));
            return false;
        }
        CPS_FRAME ccpframe = parser.ParseFrame(GetRecvData());
        if (ccpframe == null)
        {
            // The raw reply is logged when it cannot be parsed as a frame.
            Logger.LogDebug(string.Format(StringResolver.GetString(1686955088), modelCatalog.BytesToHexString(GetRecvData())));
            return false;
        }
        if (ccpframe.ucCpsCmd == CPS_COMMON_RSP)
        {
            this.HandleCommonResponse(form, ccpframe.ucnPara);
            return false;
        }
        if (ccpframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (ccpframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(ccpframe.ucnPara);
        if (opr == null)
        {
            Logger.LogDebug(string.Format(StringResolver.GetString(1686955014), ccpframe.ucCpsCmd, modelCatalog.BytesToHexString(ccpframe.ucnPara)));
            return false;
        }
        // Any nonzero status fails silently; the callers then show their own write-failure
        // message.
        if (opr.usRspPara != 0)
        {
            return false;
        }
        return true;
    }
    #endregion

    /// <summary>
    /// 清空表格
    /// </summary>
    /// <param name="usTableId">表格编码</param>
    /// <param name="mode">模式</param>
    /// <returns>结果</returns>
    private bool CheckSafeCPSFrame(Form form, byte usTableId, byte mode)
    {
        // Sends the per-table command built by BuildCommand5, which every insert-type table gets
        // before its records are sent. Success needs the reply to name the same table with
        // operation type 2 and status 0.
        byte[] cmd = frameBuilder.BuildCommand5(usTableId);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, mode, cmd);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            Logger.LogDebug(string.Format(StringResolver.GetString(1686955212), usTableId));
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            Logger.LogDebug(string.Format(StringResolver.GetString(1686955182), usTableId, modelCatalog.BytesToHexString(GetRecvData())));
            return false;
        }
        // The reply's command byte and parameters are logged before any check, so refused and
        // malformed replies both leave a trace.
        Logger.LogDebug(string.Format(StringResolver.GetString(1686955167), cpsframe.ucCpsCmd, modelCatalog.BytesToHexString(cpsframe.ucnPara)));
        if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
        {
            this.HandleCommonResponse(form, cpsframe.ucnPara);
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
        if (opr == null)
        {
            Logger.LogDebug(string.Format(StringResolver.GetString(1686955182), cpsframe.ucCpsCmd, modelCatalog.BytesToHexString(cpsframe.ucnPara)));
            return false;
        }
        // A reply for another table, or with an operation type other than 2, counts as failure
        // even if its status is 0.
        if (opr.ucTableId != usTableId || opr.ucOptType != 2)
        {
            Logger.LogDebug(StringResolver.GetString(1686955892));
            return false;
        }
        if (opr.usRspPara != 0)
        {
            Logger.LogDebug(StringResolver.GetString(1686955859));
            return false;
        }
        return true;
    }

    private bool WriteCodeplugTables(Form form, Codeplug codeplug, byte mode, bool lowEnd)
    {
        // Writes tables 5 to tableCount after repairing alarm revert channels. An update table is
        // sent whole in one mode-3 payload packet; an insert table first gets the BuildCommand5
        // command and then its records in packets; other operation types are skipped. Returns true
        // only if at least one table was handled, so a range with nothing supported returns false.
        RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
        byte[] item;
        byte[] buffer;
        byte[] packet;
        byte[] updateData;
        byte[] updatePacket;
        int index, itemSize, slot, remaining, itemCount, k;
        ushort perPacket, startIndex;
        byte optType;
        byte tableCount = builder.GetFlagCode(lowEnd);
        bool written = false;
        bool compactFeature = codeplug.ConnectionState().IsCompact() && codeplug.ConnectionState().OptionalFunction.HasExtendedFunction();
        bool advancedFeature = codeplug.ConnectionState().OptionalFunction.HasAdvancedFunction();
        RefreshDigitalChannelIds(codeplug);
        Logger.LogDebug(StringResolver.GetString(1686955829) + tableCount.ToString());
        // Starting at 5 means ids 1 to 4 are never written here; tables 3 and 4 are written only
        // by SafeHandle_CheckProductEnd.
        for (int tableId = 5; tableId <= tableCount; tableId++)
        {
            itemCount = 1;
            Logger.LogDebug(string.Format(StringResolver.GetString(1686955804), (ProgrammingIds.DbIdentifier)tableId));
            if (!builder.IsIdSupported((ushort)tableId, codeplug.ConnectionState().Version, compactFeature, advancedFeature))
            {
                Logger.LogDebug(StringResolver.GetString(1686956012));
                continue;
            }
            optType = builder.GetOptType((ProgrammingIds.DbIdentifier)tableId);
            Logger.LogDebug(string.Format(StringResolver.GetString(1686956003), (ProgrammingIds.DbIdentifier)tableId, (ProgrammingIds.OperationKind)optType));
            switch ((ProgrammingIds.OperationKind)optType)
            {
                case ProgrammingIds.OperationKind.O_UPDATE:
                    // ReadTableData sets itemCount through ref; the whole update table goes out
                    // with that count and its full byte length as the item size.
                    updateData = builder.ReadTableData((ProgrammingIds.DbIdentifier)tableId, codeplug, 0, ref itemCount);
                    updatePacket = frameBuilder.BuildPayloadPacketMode3((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)updateData.Length, updateData);
                    if (!SendCCP(form, mode, updatePacket))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)] + StringResolver.GetString(1686955978) + tableId.ToString());
                        return false;
                    }
                    written = true;
                    continue;
                case ProgrammingIds.OperationKind.O_INSERT:
                    break;
                default:
                    continue;
            }
            // A refused table command stops the whole write before any record of that table is
            // sent.
            if (!CheckSafeCPSFrame(form, (byte)tableId, mode))
            {
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955996)]);
                return false;
            }
            index = 0;
            startIndex = 0;
            // The first read gives the item size and sets itemCount through ref. A null item means
            // the table has no data, and it still counts as written.
            item = builder.ReadTableData((ProgrammingIds.DbIdentifier)tableId, codeplug, 0, ref itemCount);
            if (item == null)
            {
                written = true;
                Logger.LogDebug(StringResolver.GetString(1686955991));
            }
            else
            {
                itemSize = item.Length;
                // Items per packet is (524 - 8) / itemSize; for 40-byte items that is 516 / 40 =
                // 12.
                perPacket = (ushort)((PACKAGE_MAX_LENGTH512 - 8) / itemSize);
                // Example with 30 items of 40 bytes: perPacket is 12, so the loop sends 12 items
                // at start 0 and 12 at start 12, leaving 6 for the final packet at start 24.
                if (itemCount > perPacket)
                {
                    remaining = itemCount;
                    for (; remaining > perPacket; remaining -= perPacket)
                    {
                        slot = 0;
                        buffer = new byte[perPacket * itemSize];
                        for (k = 0; k < perPacket; k++)
                        {
                            // Each record is fetched again by its running index and copied to its
                            // slot in this packet's buffer; slot restarts at 0 for each packet
                            // while index keeps counting.
                            item = builder.ReadTableData((ProgrammingIds.DbIdentifier)tableId, codeplug, index, ref itemCount);
                            item.CopyTo(buffer, slot * itemSize);
                            index++;
                            slot++;
                        }
                        packet = frameBuilder.BuildPayloadPacket((byte)tableId, perPacket, startIndex, (ushort)itemSize, buffer);
                        if (!SendCCP(form, mode, packet))
                        {
                            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)] + StringResolver.GetString(1686954255));
                            return false;
                        }
                        // startIndex records the index of the first item of the next packet.
                        startIndex = (ushort)index;
                    }
                    slot = 0;
                    buffer = new byte[remaining * itemSize];
                    for (k = 0; k < remaining; k++)
                    {
                        item = builder.ReadTableData((ProgrammingIds.DbIdentifier)tableId, codeplug, index, ref itemCount);
                        item.CopyTo(buffer, slot * itemSize);
                        index++;
                        slot++;
                    }
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)remaining, startIndex, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)] + StringResolver.GetString(1686954261));
                        return false;
                    }
                }
                else
                {
                    // Tables that fit go out in a single packet starting at index 0; index doubles
                    // as the slot because it also starts at 0.
                    buffer = new byte[itemCount * itemSize];
                    for (k = 0; k < itemCount; k++)
                    {
                        item = builder.ReadTableData((ProgrammingIds.DbIdentifier)tableId, codeplug, index, ref itemCount);
                        item.CopyTo(buffer, index * itemSize);
                        index++;
                    }
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)] + StringResolver.GetString(1686954471));
                        return false;
                    }
                }
                Logger.LogDebug(StringResolver.GetString(1686955963));
                written = true;
            }
        }
        return written;
    }

    private bool WriteSpecialCodeplugTables(Form form, Codeplug codeplug, byte mode)
    {
        // Same update and insert handling as WriteCodeplugTables, using the special-model builder
        // and a table count chosen by whether the data function is extended. Its error dialogs
        // carry no table suffix.
        DbResponseBuilder builder = new DbResponseBuilder();
        byte[] item;
        byte[] buffer;
        byte[] packet;
        byte[] updateData;
        byte[] updatePacket;
        int index, itemSize, slot, remaining, itemCount, k;
        ushort perPacket, startIndex;
        byte optType;
        byte tableCount = builder.GetStatusCode(codeplug.ConnectionState().ModelFunction.GetFunctionSet().GetDataFunction().IsExtended());
        bool written = false;
        RefreshDigitalChannelIds(codeplug);
        Logger.LogDebug(StringResolver.GetString(1686955907));
        for (int tableId = 5; tableId <= tableCount; tableId++)
        {
            itemCount = 1;
            if (!builder.IsSupportedCommand((ushort)tableId))
            {
                continue;
            }
            optType = builder.GetOptType((ChannelProgrammingIds.ChannelDbId)tableId);
            Logger.LogDebug(string.Format(StringResolver.GetString(1686956003), (ChannelProgrammingIds.ChannelDbId)tableId, (ChannelProgrammingIds.ChannelOperation)optType));
            // The operation type is cast to ProgrammingIds.OperationKind for the switch, so the
            // special-model operation values must line up with that enum's update and insert
            // values.
            switch ((ProgrammingIds.OperationKind)optType)
            {
                case ProgrammingIds.OperationKind.O_UPDATE:
                    updateData = builder.ReadRecordData((ChannelProgrammingIds.ChannelDbId)tableId, codeplug, 0, ref itemCount);
                    updatePacket = frameBuilder.BuildPayloadPacketMode3((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)updateData.Length, updateData);
                    if (!SendCCP(form, mode, updatePacket))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                    written = true;
                    continue;
                case ProgrammingIds.OperationKind.O_INSERT:
                    break;
                default:
                    continue;
            }
            if (!CheckSafeCPSFrame(form, (byte)tableId, mode))
            {
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955996)]);
                return false;
            }
            index = 0;
            startIndex = 0;
            item = builder.ReadRecordData((ChannelProgrammingIds.ChannelDbId)tableId, codeplug, 0, ref itemCount);
            if (item == null)
            {
                written = true;
            }
            else
            {
                itemSize = item.Length;
                perPacket = (ushort)((PACKAGE_MAX_LENGTH512 - 8) / itemSize);
                if (itemCount > perPacket)
                {
                    remaining = itemCount;
                    for (; remaining > perPacket; remaining -= perPacket)
                    {
                        slot = 0;
                        buffer = new byte[perPacket * itemSize];
                        for (k = 0; k < perPacket; k++)
                        {
                            item = builder.ReadRecordData((ChannelProgrammingIds.ChannelDbId)tableId, codeplug, index, ref itemCount);
                            item.CopyTo(buffer, slot * itemSize);
                            index++;
                            slot++;
                        }
                        packet = frameBuilder.BuildPayloadPacket((byte)tableId, perPacket, startIndex, (ushort)itemSize, buffer);
                        if (!SendCCP(form, mode, packet))
                        {
                            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                            return false;
                        }
                        startIndex = (ushort)index;
                    }
                    slot = 0;
                    buffer = new byte[remaining * itemSize];
                    for (k = 0; k < remaining; k++)
                    {
                        item = builder.ReadRecordData((ChannelProgrammingIds.ChannelDbId)tableId, codeplug, index, ref itemCount);
                        item.CopyTo(buffer, slot * itemSize);
                        index++;
                        slot++;
                    }
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)remaining, startIndex, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                }
                else
                {
                    buffer = new byte[itemCount * itemSize];
                    for (k = 0; k < itemCount; k++)
                    {
                        item = builder.ReadRecordData((ChannelProgrammingIds.ChannelDbId)tableId, codeplug, index, ref itemCount);
                        item.CopyTo(buffer, index * itemSize);
                        index++;
                    }
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                }
                written = true;
            }
        }
        return written;
    }

    private bool WriteDeviceSettingsTables(Form form, DeviceSettings settings, byte mode)
    {
        // Device-settings writer for non-legacy models. Table ids are read as DeviceDbIdV1, access
        // is checked against the transport version, alarm revert channels are repaired with
        // RefreshAnalogChannelIds first, and each packet buffer is logged.
        CodeplugDbHandler handler = new CodeplugDbHandler();
        byte[] item;
        byte[] buffer;
        byte[] packet;
        byte[] updateData;
        byte[] updatePacket;
        int index, itemSize, slot, remaining, itemCount, k;
        ushort perPacket, startIndex;
        byte optType;
        byte tableCount = handler.GetStartCode();
        bool written = false;
        RefreshAnalogChannelIds(settings);
        Logger.LogDebug(StringResolver.GetString(1686955627));
        for (int tableId = 5; tableId <= tableCount; tableId++)
        {
            itemCount = 1;
            if (!handler.CanAccessRecord((ushort)tableId, settings.Transport().Version))
            {
                continue;
            }
            DeviceProgrammingIds.DeviceDbIdV1 dbId = (DeviceProgrammingIds.DeviceDbIdV1)tableId;
            optType = handler.GetRecordType(dbId);
            Logger.LogDebug(string.Format(StringResolver.GetString(1686956003), dbId, (DeviceProgrammingIds.DeviceOperationKind)optType));
            switch ((ProgrammingIds.OperationKind)optType)
            {
                case ProgrammingIds.OperationKind.O_UPDATE:
                    updateData = handler.ReadRecords(dbId, settings, 0, ref itemCount);
                    // The whole update record is logged at trace level before it is sent.
                    Logger.LogTrace(string.Format(StringResolver.GetString(1686955634), modelCatalog.BytesToHexString(updateData)));
                    updatePacket = frameBuilder.BuildPayloadPacketMode3((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)updateData.Length, updateData);
                    if (!SendCCP(form, mode, updatePacket))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                    written = true;
                    continue;
                case ProgrammingIds.OperationKind.O_INSERT:
                    break;
                default:
                    continue;
            }
            if (!CheckSafeCPSFrame(form, (byte)tableId, mode))
            {
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955996)]);
                return false;
            }
            index = 0;
            startIndex = 0;
            item = handler.ReadRecords(dbId, settings, 0, ref itemCount);
            if (item == null)
            {
                written = true;
            }
            else
            {
                itemSize = item.Length;
                perPacket = (ushort)((PACKAGE_MAX_LENGTH512 - 8) / itemSize);
                if (itemCount > perPacket)
                {
                    remaining = itemCount;
                    for (; remaining > perPacket; remaining -= perPacket)
                    {
                        slot = 0;
                        buffer = new byte[perPacket * itemSize];
                        for (k = 0; k < perPacket; k++)
                        {
                            item = handler.ReadRecords(dbId, settings, index, ref itemCount);
                            item.CopyTo(buffer, slot * itemSize);
                            index++;
                            slot++;
                        }
                        Logger.LogDebug(string.Format(StringResolver.GetString(1686955586), modelCatalog.BytesToHexString(buffer)));
                        packet = frameBuilder.BuildPayloadPacket((byte)tableId, perPacket, startIndex, (ushort)itemSize, buffer);
                        if (!SendCCP(form, mode, packet))
                        {
                            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                            return false;
                        }
                        startIndex = (ushort)index;
                    }
                    slot = 0;
                    buffer = new byte[remaining * itemSize];
                    for (k = 0; k < remaining; k++)
                    {
                        item = handler.ReadRecords(dbId, settings, index, ref itemCount);
                        item.CopyTo(buffer, slot * itemSize);
                        index++;
                        slot++;
                    }
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)remaining, startIndex, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                }
                else
                {
                    buffer = new byte[itemCount * itemSize];
                    for (k = 0; k < itemCount; k++)
                    {
                        item = handler.ReadRecords(dbId, settings, index, ref itemCount);
                        item.CopyTo(buffer, index * itemSize);
                        index++;
                    }
                    Logger.LogDebug(string.Format(StringResolver.GetString(1686955560), modelCatalog.BytesToHexString(buffer)));
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                }
                written = true;
            }
        }
        return written;
    }

    private bool WriteLegacyDeviceSettingsTables(Form form, DeviceSettings settings, byte mode)
    {
        // Legacy counterpart of WriteDeviceSettingsTables. It uses DeviceDbIdV2 and the table
        // count from GetEndCode, and it does not repair alarm revert channels before writing.
        CodeplugDbHandler handler = new CodeplugDbHandler();
        byte[] item;
        byte[] buffer;
        byte[] packet;
        byte[] updateData;
        byte[] updatePacket;
        int index, itemSize, slot, remaining, itemCount, k;
        ushort perPacket, startIndex;
        byte optType;
        byte tableCount = handler.GetEndCode();
        bool written = false;
        Logger.LogDebug(StringResolver.GetString(1686955569));
        for (int tableId = 5; tableId <= tableCount; tableId++)
        {
            itemCount = 1;
            if (!handler.CanAccessRecord((ushort)tableId, settings.Transport().Version))
            {
                continue;
            }
            DeviceProgrammingIds.DeviceDbIdV2 dbId = (DeviceProgrammingIds.DeviceDbIdV2)tableId;
            optType = handler.GetRecordType(dbId);
            Logger.LogDebug(string.Format(StringResolver.GetString(1686956003), dbId, (DeviceProgrammingIds.DeviceOperationKind)optType));
            switch ((ProgrammingIds.OperationKind)optType)
            {
                case ProgrammingIds.OperationKind.O_UPDATE:
                    updateData = handler.ReadRecords(dbId, settings, 0, ref itemCount);
                    Logger.LogTrace(string.Format(StringResolver.GetString(1686955634), modelCatalog.BytesToHexString(updateData)));
                    updatePacket = frameBuilder.BuildPayloadPacketMode3((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)updateData.Length, updateData);
                    if (!SendCCP(form, mode, updatePacket))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                    written = true;
                    continue;
                case ProgrammingIds.OperationKind.O_INSERT:
                    break;
                default:
                    continue;
            }
            if (!CheckSafeCPSFrame(form, (byte)tableId, mode))
            {
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955996)]);
                return false;
            }
            index = 0;
            startIndex = 0;
            item = handler.ReadRecords(dbId, settings, 0, ref itemCount);
            if (item == null)
            {
                written = true;
            }
            else
            {
                itemSize = item.Length;
                perPacket = (ushort)((PACKAGE_MAX_LENGTH512 - 8) / itemSize);
                if (itemCount > perPacket)
                {
                    remaining = itemCount;
                    for (; remaining > perPacket; remaining -= perPacket)
                    {
                        slot = 0;
                        buffer = new byte[perPacket * itemSize];
                        for (k = 0; k < perPacket; k++)
                        {
                            item = handler.ReadRecords(dbId, settings, index, ref itemCount);
                            item.CopyTo(buffer, slot * itemSize);
                            index++;
                            slot++;
                        }
                        Logger.LogDebug(string.Format(StringResolver.GetString(1686955586), modelCatalog.BytesToHexString(buffer)));
                        packet = frameBuilder.BuildPayloadPacket((byte)tableId, perPacket, startIndex, (ushort)itemSize, buffer);
                        if (!SendCCP(form, mode, packet))
                        {
                            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                            return false;
                        }
                        startIndex = (ushort)index;
                    }
                    slot = 0;
                    buffer = new byte[remaining * itemSize];
                    for (k = 0; k < remaining; k++)
                    {
                        item = handler.ReadRecords(dbId, settings, index, ref itemCount);
                        item.CopyTo(buffer, slot * itemSize);
                        index++;
                        slot++;
                    }
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)remaining, startIndex, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                }
                else
                {
                    buffer = new byte[itemCount * itemSize];
                    for (k = 0; k < itemCount; k++)
                    {
                        item = handler.ReadRecords(dbId, settings, index, ref itemCount);
                        item.CopyTo(buffer, index * itemSize);
                        index++;
                    }
                    Logger.LogDebug(string.Format(StringResolver.GetString(1686955560), modelCatalog.BytesToHexString(buffer)));
                    packet = frameBuilder.BuildPayloadPacket((byte)tableId, (ushort)itemCount, (ushort)0, (ushort)itemSize, buffer);
                    if (!SendCCP(form, mode, packet))
                    {
                        ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
                        return false;
                    }
                }
                written = true;
            }
        }
        return written;
    }

    /// <summary>
    /// 验证本机型和手台是否一致
    /// </summary>
    /// <returns>结果</returns>
    public bool CheckProductCompatibility(Form form, DBT_PRODUCT_INFO DbtProductInfo, out DBT_PRODUCT_INFO dbtProductInfo)
    {
        // Compares the product record passed in as DbtProductInfo with the record read now from
        // the device and returned through dbtProductInfo. The passed record's model decides which
        // device models are accepted, and any model outside the four listed is rejected. A compact
        // model with differing optional functions asks the user, and both band limits must then
        // match.
        CryptoProvider.SetAesKeyFromText(string.Empty);
        dbtProductInfo = new DBT_PRODUCT_INFO((byte[])null, (ushort)0, (ushort)0);

        // The device is entered and left in mode 0 around the read, so the comparison below runs
        // with the device already out of read mode.
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_READ, 0))
        {
            return false;
        }
        if (!ReadProductInfoRecord(form, ref dbtProductInfo, 0))
        {
            return false;
        }
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, 0))
        {
            return false;
        }

        Logger.LogDebug(string.Format(StringResolver.GetString(1686955551), DbtProductInfo.DeviceCode));
        // The passed record is mapped first and chooses the acceptance row; the freshly read
        // record is tested against that row.
        DeviceDescriptor dbtProductInfoInDevice = modelCatalog.FindModelFromBytes(DbtProductInfo.ucnDeviceInfo, DbtProductInfo.FirmwareVer);
        DeviceDescriptor dbtProductInfoInThis = modelCatalog.FindModelFromBytes(dbtProductInfo.ucnDeviceInfo, dbtProductInfo.FirmwareVer);
        bool bFlag = false;
        // Acceptance rows: LowEnd accepts LowEnd or PrimaryAlt; PrimaryAlt accepts only
        // PrimaryAlt; LowEndAlt accepts LowEndAlt or SecondaryAlt; SecondaryAlt accepts only
        // SecondaryAlt.
        if (dbtProductInfoInDevice.ModelCode.Equals(RadioModelCatalog.LowEndModel.ModelCode))
        {
            bFlag = dbtProductInfoInThis.ModelCode.Equals(RadioModelCatalog.LowEndModel.ModelCode) || dbtProductInfoInThis.ModelCode.Equals(RadioModelCatalog.PrimaryAltModel.ModelCode);
        }
        else if (dbtProductInfoInDevice.ModelCode.Equals(RadioModelCatalog.PrimaryAltModel.ModelCode))
        {
            bFlag = dbtProductInfoInThis.ModelCode.Equals(RadioModelCatalog.PrimaryAltModel.ModelCode);
        }
        else if (dbtProductInfoInDevice.ModelCode.Equals(RadioModelCatalog.LowEndAltModel.ModelCode))
        {
            bFlag = dbtProductInfoInThis.ModelCode.Equals(RadioModelCatalog.LowEndAltModel.ModelCode) || dbtProductInfoInThis.ModelCode.Equals(RadioModelCatalog.SecondaryAltModel.ModelCode);
        }
        else if (dbtProductInfoInDevice.ModelCode.Equals(RadioModelCatalog.SecondaryAltModel.ModelCode))
        {
            bFlag = dbtProductInfoInThis.ModelCode.Equals(RadioModelCatalog.SecondaryAltModel.ModelCode);
        }
        if (bFlag)
        {
            // The question is asked only when the passed model is compact and the two records
            // disagree on isHaveBuldRectifier. The dialog lists the freshly read record's
            // functions first and the passed record's second.
            if (dbtProductInfoInDevice.IsCompact() && dbtProductInfoInDevice.OptionalFunction.isHaveBuldRectifier() != dbtProductInfoInThis.OptionalFunction.isHaveBuldRectifier())
            {
                //当前终端功能和本产品功能不符合,是否继续下载？
                DialogResult dialogResult = MessageBox.Show(string.Format(RadioModelCatalog.LookupTable[StringResolver.GetString(1686955748)],
                                                                          dbtProductInfoInThis.OptionalFunction.ToCommonString(),
                                                                          dbtProductInfoInDevice.OptionalFunction.ToCommonString()),
                                                            RadioModelCatalog.LookupTable[StringResolver.GetString(1686946946)],
                                                            MessageBoxButtons.YesNo);
                // No stops the check; Yes goes on to the band comparison.
                if (dialogResult == DialogResult.No)
                {
                    return false;
                }
            }
        }
        else
        {
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955775)]);
            return false;
        }

        // The band check fails when either the low or the high bound differs. Both must match to
        // pass.
        if (DbtProductInfo.usRfFreqLow != dbtProductInfo.usRfFreqLow || DbtProductInfo.usRfFreqHigh != dbtProductInfo.usRfFreqHigh)
        {
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955762)]);
            return false;
        }

        return true;
    }

    /// <summary>
    /// 写入空的密钥表
    /// </summary>
    /// <returns>是否成功</returns>
    private bool SafeHandle_CheckProductEnd(Form form)
    {
        // Writes table 3 and then table 4 in mode 3, each as one update item holding the 16-byte
        // digest that ComputeMd5 gives for empty text. Table 4 is not written if table 3 fails,
        // and each failure message names its table through the suffix string.
        byte mode = 3;
        byte tableId = 3;
        byte[] zt = ComputeMd5(string.Empty);
        byte[] cmd1 = frameBuilder.BuildPayloadPacketMode3(tableId, (ushort)1, (ushort)0, (ushort)zt.Length, zt);
        if (!SendCCP(form, mode, cmd1))
        {
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)] + StringResolver.GetString(1686955717));
            return false;
        }

        tableId = 4;
        zt = ComputeMd5(string.Empty);
        cmd1 = frameBuilder.BuildPayloadPacketMode3(tableId, (ushort)1, (ushort)0, (ushort)zt.Length, zt);
        if (!SendCCP(form, mode, cmd1))
        {
            ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)] + StringResolver.GetString(1686955741));
            return false;
        }
        return true;
    }

    /// <summary>
    /// 返回码对应的错误信息
    /// </summary>
    public string GetErrorMessageText(byte ret)
    {
        // Maps a table-operation status to message text. Unlike CPS_CMD_RSP_Ret, code 2 has its
        // own message and 10 and 14 are not mapped, so they give an empty string. Callers cast the
        // 16-bit usRspPara to byte, so 258 is looked up as 2.
        string info = string.Empty;
        switch (ret)
        {
            default:
                break;
            case 1:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686953730)];
                break;
            case 2:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955734)];
                break;
            case 3:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955323)];
                break;
            case 4:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955278)];
                break;
            case 5:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955265)];
                break;
            case 6:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955284)];
                break;
            case 7:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955503)];
                break;
            case 8:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955490)];
                break;
            case 9:
                info = RadioModelCatalog.LookupTable[StringResolver.GetString(1686955509)];
                break;
        }
        return info;
    }

    /// <summary>
    /// 读取射频数据
    /// </summary>
    public DBT_RF_DATA ReadRfData(byte id)
    {
        // Reads one RF record by id in mode 0 without dialogs. Returns null for no reply, a wrong
        // command byte, missing parameters or a failed parse; callers also treat a record with
        // ucTableId 0 as missing.
        byte[] payload = frameBuilder.BuildRfInitPacket(id);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, 0, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return null;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return null;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return null;
        }
        if (cpsframe.ucnPara == null)
        {
            return null;
        }
        DBT_RF_DATA data = parser.ParseRfDataFrame(cpsframe.ucnPara);
        if (data == null)
        {
            return null;
        }
        return data;
    }

    /// <summary>
    /// 写入射频参数
    /// </summary>
    public bool WriteRfPara(Form form, byte id, CCP_DB_RF_PARA para)
    {
        // Writes RF parameters for an id in mode 0. Success needs a DB_OPER reply whose status is
        // 0 and operation type 2; a common response shows its status and fails.
        byte[] payload = frameBuilder.BuildRfParaPacket(id, para);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, 0, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
        {
            this.HandleCommonResponse(form, cpsframe.ucnPara);
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
        {
            return false;
        }
        CCP_RSP_RF_OPER rsp = parser.ParseRfOper(cpsframe.ucnPara);
        if (rsp.usRspPara == 0 && rsp.ucOptType == 2)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 写入射频数据
    /// </summary>
    public bool WriteRfData(Form form, DBT_RF_DATA data)
    {
        try
        {
            // A record with no parameters counts as success without any device traffic.
            if (data.lstRMPara.Count == 0)
            {
                return true;
            }
            // Logs the parameter count and the sub-item count before the record is encoded and
            // sent in mode 0.
            string message = string.Format(StringResolver.GetString(1686955689), data.lstRMPara.Count, data.ucSubItemCnt);
            Logger.LogDebug(message);
            byte[] payload = frameBuilder.BuildRfDataPacket(data);
            byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.DB_OPER, 0, payload);
            SendFrame(cpsFrame);
            PollResponse();
            if (GetRecvData() == null)
            {
                Logger.LogDebug(StringResolver.GetString(1686955660));
                return false;
            }
            CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
            if (cpsframe == null)
            {
                Logger.LogDebug(StringResolver.GetString(1686960491));
                return false;
            }
            if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
            {
                this.HandleCommonResponse(form, cpsframe.ucnPara);
                Logger.LogDebug(StringResolver.GetString(1686960456));
                return false;
            }
            if (cpsframe.ucCpsCmd != CPS_DB_OPER_RSP)
            {
                Logger.LogDebug(StringResolver.GetString(1686960428));
                return false;
            }
            if (cpsframe.ucnPara == null)
            {
                Logger.LogDebug(StringResolver.GetString(1686960397));
                return false;
            }
            CCP_RSP_DB_OPER opr = parser.ParseDbOper(cpsframe.ucnPara);
            // Success needs status 0 together with operation type 2.
            if (opr.usRspPara == 0 && opr.ucOptType == 2)
            {
                Logger.LogDebug(StringResolver.GetString(1686960618));
                return true;
            }
            // A nonzero status, or status 0 with another operation type, shows the text for the
            // status's low byte and then falls through to the final false.
            string info = GetErrorMessageText((byte)opr.usRspPara);
            ShowErrorMessage(form, info);
        }
        catch (Exception ex)
        {
            Logger.LogDebug(ex.StackTrace);
            Logger.LogDebug(ex.Message);
        }
        Logger.LogDebug(StringResolver.GetString(1686960585));
        return false;
    }

    /// <summary>
    /// 保存射频数据
    /// </summary>
    public bool SaveRfData(Form form, byte mode)
    {
        // Sends a save request with a 4-byte zeroed reserved field in the given mode; success
        // needs a common response with status 0.
        CCP_IND_SAVE_RF_DATA save = new CCP_IND_SAVE_RF_DATA();
        save.ucReserve = new byte[4];
        byte[] payload = frameBuilder.BuildSaveRfData(save);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.SAVE_RF_DATA, mode, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_COMMON_RSP)
        {
            return false;
        }
        return HandleCommonResponse(form, cpsframe.ucnPara);
    }

    /// <summary>
    /// 导出射频数据
    /// </summary>
    public bool ExportRfData(Form form, string path)
    {
        // Reads RF records for ids from GetFinalOptType up to, but not including, GetRecordLength
        // and saves them all to path. The first missing record, null or with ucTableId 0, aborts
        // with a message before the file is written.
        RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
        List<DBT_RF_DATA> list = new List<DBT_RF_DATA>();
        byte first = builder.GetFinalOptType();
        ushort last = builder.GetRecordLength();
        for (byte id = first; id < last; id++)
        {
            DBT_RF_DATA data = ReadRfData(id);
            if (data == null || data.ucTableId == 0)
            {
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960592)]);
                return false;
            }
            list.Add(data);
        }
        RfDataFileIO.SaveRecords(path, (IList<DBT_RF_DATA>)list);
        return true;
    }

    /// <summary>
    /// 导入射频数据
    /// </summary>
    public void ImportRfData(Form form, string path, DeviceDescriptor device)
    {
        // Writes each loaded record with a nonzero sub-item count, skips records whose count is 0,
        // and stops at the first failed write with a message. The completion message is shown even
        // when the list is empty.
        IList<DBT_RF_DATA> list;
        RfDataFileIO.LoadFromFile(path, out list, device);
        foreach (DBT_RF_DATA data in list)
        {
            if (data.ucSubItemCnt != 0)
            {
                if (!WriteRfData(form, data))
                {
                    ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960555)]);
                    return;
                }
            }
        }
        ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960574)]);
    }

    /// <summary>
    /// 射频发射控制
    /// </summary>
    public bool SetRfTxControl(Form form, CCP_IND_RF_TX_CONTROL control)
    {
        // Sends a transmit-control request in mode 0; success needs a common response with status
        // 0.
        byte[] payload = frameBuilder.BuildRfTxControl(control);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.RF_TX_CONTROL, 0, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_COMMON_RSP)
        {
            return false;
        }
        return HandleCommonResponse(form, cpsframe.ucnPara);
    }

    /// <summary>
    /// 读取射频数据
    /// </summary>
    public DBT_RF_DATA_DT ReadRfDataDt(Form form, byte id)
    {
        // Reads one RF record through RF_OPER_DT in mode 0; a normal reply is decoded and combined
        // with the id by BuildRfDataDt.
        byte[] payload = frameBuilder.BuildRfStatusPacket(id);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.RF_OPER_DT, 0, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return null;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return null;
        }
        // A common response shows its status. If its second parameter byte is 10, a marker record
        // with ubNoEnter set is returned instead of null, so callers can tell that case apart from
        // other failures.
        if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
        {
            this.HandleCommonResponse(form, cpsframe.ucnPara);
            if (cpsframe.ucnPara[1] == 10)
            {
                DBT_RF_DATA_DT noEnter = new DBT_RF_DATA_DT();
                noEnter.ubNoEnter = true;
                return noEnter;
            }
            return null;
        }
        if (cpsframe.ucCpsCmd != CPS_RF_OPER_DT_RSP)
        {
            return null;
        }
        if (cpsframe.ucnPara == null)
        {
            return null;
        }
        CCP_RSP_RF_OPER_DT rsp = parser.ParseRfOperDt(cpsframe.ucnPara);
        if (rsp == null)
        {
            return null;
        }
        DBT_RF_DATA_DT data = parser.BuildRfDataDt(id, rsp);
        if (data == null)
        {
            return null;
        }
        return data;
    }

    /// <summary>
    /// 写入射频数据
    /// </summary>
    public bool WriteRfDataDt(Form form, DBT_RF_DATA_DT data)
    {
        // Writes one RF record through RF_OPER_DT in mode 0; a common response shows its status
        // and fails.
        byte[] payload = frameBuilder.BuildRfDataDtPacket(data);
        byte[] cpsFrame = frameBuilder.BuildFrame(ProtocolEnums.CommandCode.RF_OPER_DT, 0, payload);
        SendFrame(cpsFrame);
        PollResponse();
        if (GetRecvData() == null)
        {
            return false;
        }
        CPS_FRAME cpsframe = parser.ParseFrame(GetRecvData());
        if (cpsframe == null)
        {
            return false;
        }
        if (cpsframe.ucCpsCmd == CPS_COMMON_RSP)
        {
            this.HandleCommonResponse(form, cpsframe.ucnPara);
            return false;
        }
        if (cpsframe.ucCpsCmd != CPS_RF_OPER_DT_RSP)
        {
            return false;
        }
        if (cpsframe.ucnPara == null)
        {
            return false;
        }
        CCP_RSP_RF_OPER_DT rsp = parser.ParseRfOperDt(cpsframe.ucnPara);
        // Success needs ucItemCnt 0 and operation type 2. Otherwise ucItemCnt is looked up as a
        // status code and shown, so a nonzero item count is treated as an error code.
        if (rsp.ucItemCnt == 0 && rsp.ucOptType == 2)
        {
            return true;
        }
        string info = GetErrorMessageText(rsp.ucItemCnt);
        ShowErrorMessage(form, info);
        return false;
    }

    /// <summary>
    /// 导出射频数据
    /// </summary>
    public bool ExportRfDataDt(Form form, string path, bool legacy)
    {
        // The id range depends on the legacy flag: GetSuffixCode up to GetWriteCommandCode, or
        // GetPrefixCode up to GetReadCommandCode, with the end excluded.
        CodeplugDbHandler handler = new CodeplugDbHandler();
        List<DBT_RF_DATA_DT> list = new List<DBT_RF_DATA_DT>();
        byte first, last;
        if (legacy)
        {
            first = handler.GetSuffixCode();
            last = (byte)handler.GetWriteCommandCode();
        }
        else
        {
            first = handler.GetPrefixCode();
            last = (byte)handler.GetReadCommandCode();
        }
        for (byte id = first; id < last; id++)
        {
            DBT_RF_DATA_DT data = ReadRfDataDt(form, id);
            // Only null aborts here, whereas ReadAllRfDataDt also rejects records with ucTableId
            // 0, so a marker record from ReadRfDataDt can end up in the saved list.
            if (data == null)
            {
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960592)]);
                return false;
            }
            list.Add(data);
        }
        RecordFileWriter.SaveRecordList(path, (IList<DBT_RF_DATA_DT>)list);
        return true;
    }

    /// <summary>
    /// 导入射频数据
    /// </summary>
    public void ImportRfDataDt(Form form, string path, DeviceDescriptor device)
    {
        // Writes every loaded record in order with no skip rule and stops at the first failure
        // with a message; the completion message is shown only when all writes pass.
        IList<DBT_RF_DATA_DT> list;
        RecordFileWriter.LoadRecordsFromFile(path, out list, device);
        foreach (DBT_RF_DATA_DT data in list)
        {
            if (!WriteRfDataDt(form, data))
            {
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960555)]);
                return;
            }
        }
        ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960574)]);
    }

    private IList<DBT_RF_DATA> ReadAllRfData(Form form)
    {
        // Same id range and checks as ExportRfData, but returns the list instead of saving it;
        // null means a record was missing and a message was already shown.
        RadioDbPacketBuilder builder = new RadioDbPacketBuilder();
        List<DBT_RF_DATA> list = new List<DBT_RF_DATA>();
        byte first = builder.GetFinalOptType();
        ushort last = builder.GetRecordLength();
        for (byte id = first; id < last; id++)
        {
            DBT_RF_DATA data = ReadRfData(id);
            if (data == null || data.ucTableId == 0)
            {
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960592)]);
                return null;
            }
            list.Add(data);
        }
        return list;
    }

    private IList<DBT_RF_DATA> ReadAllSpecialRfData(Form form)
    {
        // Special-model variant: the id range runs from GetBlockCode up to, but not including,
        // GetPayloadLimit, with the same null and ucTableId 0 checks.
        DbResponseBuilder builder = new DbResponseBuilder();
        List<DBT_RF_DATA> list = new List<DBT_RF_DATA>();
        byte first = builder.GetBlockCode();
        ushort last = builder.GetPayloadLimit();
        for (byte id = first; id < last; id++)
        {
            DBT_RF_DATA data = ReadRfData(id);
            if (data == null || data.ucTableId == 0)
            {
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960592)]);
                return null;
            }
            list.Add(data);
        }
        return list;
    }

    private IList<DBT_RF_DATA_DT> ReadAllRfDataDt(Form form, bool legacy)
    {
        // Collects RF_OPER_DT records over the same legacy-dependent id range as ExportRfDataDt. A
        // marker or other record with ucTableId 0 aborts the whole read.
        CodeplugDbHandler handler = new CodeplugDbHandler();
        List<DBT_RF_DATA_DT> list = new List<DBT_RF_DATA_DT>();
        byte first, last;
        if (legacy)
        {
            first = handler.GetSuffixCode();
            last = (byte)handler.GetWriteCommandCode();
        }
        else
        {
            first = handler.GetPrefixCode();
            last = (byte)handler.GetReadCommandCode();
        }
        for (byte id = first; id < last; id++)
        {
            DBT_RF_DATA_DT data = ReadRfDataDt(form, id);
            if (data == null || data.ucTableId == 0)
            {
                ShowErrorMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960592)]);
                return null;
            }
            list.Add(data);
        }
        return list;
    }

    /// <summary>
    /// 从设备读取配置和射频数据并保存到文件
    /// </summary>
    public bool DownloadRfData(Form form, BackgroundWorker bw, string openFlag, string path, DeviceDescriptor device)
    {
        // Backup flow. It enters RF read mode in mode 2, reads the configuration tables into a new
        // object tied to the device, reads every RF record, sends EXIT and saves both to path.
        // Progress reports 50 after the tables and 100 at the end.
        CryptoProvider.SetAesKeyFromText(openFlag);
        byte mode = 2;
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_RF_READ, mode))
        {
            return false;
        }
        // Only primary and secondary models take this path; low-end models, which share the table
        // reader elsewhere, are not matched by any branch here.
        if (RadioModelCatalog.IsPrimaryModelCode(device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(device.ModelCode))
        {
            Codeplug codeplug = new Codeplug();
            codeplug.SetConnectionState(device);
            if (!ReadCodeplugTables(form, device, codeplug, mode))
            {
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686955115)]);
                return false;
            }
            bw.ReportProgress(50);
            IList<DBT_RF_DATA> rfData = ReadAllRfData(form);
            if (rfData == null)
            {
                return false;
            }
            if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, mode))
            {
                return false;
            }
            RfDataFileIO.SaveToFile(path, codeplug, rfData);
            bw.ReportProgress(100);
            ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960561)]);
            return true;
        }
        if (RadioModelCatalog.IsSpecialModelCode(device.ModelCode))
        {
            Codeplug codeplug = new Codeplug();
            codeplug.SetConnectionState(device);
            if (!ReadSpecialCodeplugTables(form, device, codeplug, mode))
            {
                return false;
            }
            bw.ReportProgress(50);
            IList<DBT_RF_DATA> rfData = ReadAllSpecialRfData(form);
            if (rfData == null)
            {
                return false;
            }
            if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, mode))
            {
                return false;
            }
            RfDataFile.ExportRfData(path, codeplug, rfData);
            bw.ReportProgress(100);
            ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960561)]);
            return true;
        }
        // Legacy models share the device-settings path but read the legacy RF id range.
        if (RadioModelCatalog.IsPortableModelCode(device.ModelCode) || RadioModelCatalog.IsMobileModelCode(device.ModelCode) || RadioModelCatalog.IsLegacyModelCode(device.ModelCode))
        {
            DeviceSettings settings = new DeviceSettings();
            settings.Transport(device);
            if (!ReadDeviceSettingsTables(form, device, settings, mode))
            {
                return false;
            }
            bw.ReportProgress(50);
            IList<DBT_RF_DATA_DT> rfData = ReadAllRfDataDt(form, RadioModelCatalog.IsLegacyModelCode(device.ModelCode));
            if (rfData == null)
            {
                return false;
            }
            if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, mode))
            {
                return false;
            }
            RecordFileWriter.SaveRecordsToFile(path, settings, rfData);
            bw.ReportProgress(100);
            ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960561)]);
            return true;
        }
        // A model outside every family returns false after RF read mode was entered, without
        // sending EXIT.
        return false;
    }

    /// <summary>
    /// 将文件中的配置和射频数据写入设备
    /// </summary>
    public bool UploadRfData(Form form, BackgroundWorker bw, string openFlag, string path, DeviceDescriptor device, bool lowEnd)
    {
        // Restore flow in mode 1. It enters RF write mode, loads the file for the model family,
        // writes its tables, writes each RF record and sends EXIT. The AES key is set from
        // openFlag again after each file load and before the tables are written.
        CryptoProvider.SetAesKeyFromText(openFlag);
        byte mode = 1;
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.ENTER_RF_WRITE, mode))
        {
            return false;
        }
        // In this branch every RF record is written, including those with ucSubItemCnt 0, which
        // ImportRfData skips; WriteRfData itself returns true for a record with no parameters.
        if (RadioModelCatalog.IsPrimaryModelCode(device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(device.ModelCode))
        {
            IList<DBT_RF_DATA> rfData;
            Codeplug codeplug = RfDataFileIO.LoadFromFile(path, out rfData, device);
            if (codeplug == null)
            {
                return false;
            }
            CryptoProvider.SetAesKeyFromText(openFlag);
            codeplug.SetConnectionState(device);
            if (!WriteCodeplugTables(form, codeplug, mode, lowEnd))
            {
                Logger.LogDebug(StringResolver.GetString(1686960516));
                return false;
            }
            bw.ReportProgress(50);
            Logger.LogDebug(StringResolver.GetString(1686960530));
            foreach (DBT_RF_DATA data in rfData)
            {
                Logger.LogDebug(StringResolver.GetString(1686960255));
                if (WriteRfData(form, data))
                {
                    continue;
                }
                Logger.LogDebug(StringResolver.GetString(1686960221));
                ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960555)]);
                return false;
            }
            Logger.LogDebug(StringResolver.GetString(1686960185));
        }
        else if (RadioModelCatalog.IsSpecialModelCode(device.ModelCode))
        {
            IList<DBT_RF_DATA> rfData;
            Codeplug codeplug = RfDataFile.ImportRfData(path, out rfData, device);
            if (codeplug == null)
            {
                return false;
            }
            CryptoProvider.SetAesKeyFromText(openFlag);
            codeplug.SetConnectionState(device);
            if (!WriteSpecialCodeplugTables(form, codeplug, mode))
            {
                return false;
            }
            bw.ReportProgress(50);
            foreach (DBT_RF_DATA data in rfData)
            {
                if (!WriteRfData(form, data))
                {
                    ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960555)]);
                    return false;
                }
            }
        }
        else if (RadioModelCatalog.IsPortableModelCode(device.ModelCode) || RadioModelCatalog.IsMobileModelCode(device.ModelCode))
        {
            IList<DBT_RF_DATA_DT> rfData;
            DeviceSettings settings = RecordFileWriter.LoadRecordsFromFile(path, out rfData, device);
            if (settings == null)
            {
                return false;
            }
            CryptoProvider.SetAesKeyFromText(openFlag);
            settings.Transport(device);
            if (!WriteDeviceSettingsTables(form, settings, mode))
            {
                return false;
            }
            Logger.LogDebug(StringResolver.GetString(1686960155));
            bw.ReportProgress(50);
            foreach (DBT_RF_DATA_DT data in rfData)
            {
                if (!WriteRfDataDt(form, data))
                {
                    ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960555)]);
                    return false;
                }
            }
        }
        else if (RadioModelCatalog.IsLegacyModelCode(device.ModelCode))
        {
            IList<DBT_RF_DATA_DT> rfData;
            DeviceSettings settings = RecordFileWriter.LoadRecordsModern(path, out rfData, device);
            if (settings == null)
            {
                return false;
            }
            CryptoProvider.SetAesKeyFromText(openFlag);
            settings.Transport(device);
            if (!WriteLegacyDeviceSettingsTables(form, settings, mode))
            {
                return false;
            }
            bw.ReportProgress(50);
            foreach (DBT_RF_DATA_DT data in rfData)
            {
                if (!WriteRfDataDt(form, data))
                {
                    ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960555)]);
                    return false;
                }
            }
        }
        // A model outside every family writes nothing but still reaches EXIT and reports success.
        Logger.LogDebug(StringResolver.GetString(1686960352));
        if (!ExecuteOperation(form, ProtocolEnums.DeviceCommand.EXIT, mode))
        {
            return false;
        }
        bw.ReportProgress(100);
        ShowInfoMessage(form, RadioModelCatalog.LookupTable[StringResolver.GetString(1686960329)]);
        return true;
    }

    /// <summary>
    /// 设置电台ID
    /// </summary>
    public void SetRadioId(DeviceDescriptor device, object config, int radioId)
    {
        // Only primary and secondary codeplugs are changed: the DMR basic record is fetched, given
        // the new id and stored back with SetDmrBasic. Other models are left untouched, and a
        // negative radioId wraps when cast to uint.
        if (RadioModelCatalog.IsPrimaryModelCode(device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(device.ModelCode))
        {
            TD930_Model.DBT_DMR_BASIC basic = ((Codeplug)config).DmrBasic();
            basic.ulRadioId = (uint)radioId;
            ((Codeplug)config).SetDmrBasic(basic);
        }
    }

    /// <summary>
    /// 获取电台ID
    /// </summary>
    public uint GetRadioId(DeviceDescriptor device, object config, ref bool isCallerId)
    {
        // Codeplug models, including special ones, return the DMR radio id with isCallerId false;
        // SetRadioId does not cover special models.
        if (RadioModelCatalog.IsPrimaryModelCode(device.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(device.ModelCode) || RadioModelCatalog.IsSpecialModelCode(device.ModelCode))
        {
            isCallerId = false;
            TD930_Model.DBT_DMR_BASIC basic = ((Codeplug)config).DmrBasic();
            return basic.ulRadioId;
        }
        if (RadioModelCatalog.IsPortableModelCode(device.ModelCode) || RadioModelCatalog.IsMobileModelCode(device.ModelCode) || RadioModelCatalog.IsLegacyModelCode(device.ModelCode))
        {
            DeviceSettings settings = (DeviceSettings)config;
            // Device-settings models choose by power-on mode: 0 gives the DMR radio id, and any
            // other value gives the caller id with isCallerId true.
            if (settings.PsGeneralSettings().ucPowerOnMode == 0)
            {
                isCallerId = false;
                return settings.NsDmrSetting().ulRadioId;
            }
            isCallerId = true;
            return settings.CsGeneralSettings().ucCallerID;
        }
        // Unknown models return uint.MaxValue and leave isCallerId as the caller passed it.
        return uint.MaxValue;
    }

    #region 显示信息
    /// <summary>
    /// 确认信息
    /// </summary>
    public static DialogResult ConfirmMessage(Form form, string info)
    {
        // Every dialog helper below shows a modal box owned by form with an empty caption. This
        // one offers OK and Cancel with the question icon and returns the user's choice.
        return MessageBox.Show(form, info, string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
    }

    /// <summary>
    /// 提示信息
    /// </summary>
    public static DialogResult ShowInfoMessage(Form form, string info)
    {
        // OK box with the information icon, used for completion and notice messages throughout
        // this class.
        return MessageBox.Show(form, info, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// 错误信息
    /// </summary>
    public static DialogResult ShowErrorMessage(Form form, string info)
    {
        // OK box with the error icon, used by every failure dialog in this class, including those
        // whose text is empty.
        return MessageBox.Show(form, info, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// 警告信息
    /// </summary>
    public static DialogResult ShowWarningMessage(Form form, string info)
    {
        // OK box with the warning icon; it differs from the other helpers only in the icon.
        return MessageBox.Show(form, info, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    #endregion
}
