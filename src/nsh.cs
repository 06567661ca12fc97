/*
 * Provides value nodes for a 16-bit integer and a reflected method, a small message window,
 * encrypted file export and import of radio programming data, and a grid for editing preset SMS
 * texts. On export, each supported database table is read from the codeplug and wrapped in a
 * packet. Each packet is then AES-encrypted and written as one hex line, and any RF records follow
 * a plain marker line. Import reverses this per line: it hex-decodes and decrypts, then stores
 * table packets by their first byte until the marker and parses every later line as an RF record.
 * The SMS grid normalizes the parent form's project list, binds a slot list indexed by SMS id, and
 * writes it back on validation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using BFDX_Common;
using System.Reflection;
using System.ComponentModel;

using Protocol_Model;
using TD930DT_Model;


/// <summary>
/// Conversions into this node narrow to 16 bits; explicit casts truncate, while the Convert
/// fallback throws on out-of-range input.
/// </summary>
internal sealed class Int16Value : ValueNode
{
    short value = 0;

    public short Value()
    {
        return value;
    }

    public void Value(short cvalue)
    {
        value = cvalue;
    }
    public override object GetBoxedValue()
    {
        return Value();
    }

    /// <summary>
    /// Each listed type is unboxed to its exact type before narrowing, because a boxed int cannot
    /// be cast straight to short. Unchecked narrowing wraps, so int 70000 becomes 4464 and float
    /// 3.9 becomes 3. Other types such as string, byte or decimal go to Convert.ToInt16, which
    /// throws OverflowException instead of wrapping.
    /// </summary>
    public override void SetValue(object cvalue)
    {
        if (cvalue is int)
        {
            Value((short)(int)cvalue);
        }
        else if (cvalue is long)
        {
            Value((short)(long)cvalue);
        }
        else if (cvalue is ushort)
        {
            Value((short)(ushort)cvalue);
        }
        else if (cvalue is uint)
        {
            Value((short)(uint)cvalue);
        }
        else if (cvalue is ulong)
        {
            Value((short)(ulong)cvalue);
        }
        else if (cvalue is float)
        {
            Value((short)(float)cvalue);
        }
        else if (cvalue is double)
        {
            Value((short)(double)cvalue);
        }
        else
        {
            Value(Convert.ToInt16(cvalue));
        }
    }

    /// <summary>
    /// The copy gets the same number and the same tag as this node.
    /// </summary>
    public override ValueNode Clone()
    {

        Int16Value pSp = new Int16Value();
        pSp.Value(value);
        pSp.Tag(Tag());
        return pSp;
    }

    public override ValueKind Kind()
    {
        return ValueKind.P_OBJ_TYPE_INT16;
    }

    /// <summary>
    /// The tag is copied before the kind is examined, so it is replaced even when the method then
    /// throws for an unsupported kind.
    /// </summary>
    public override ValueNode Assign(ValueNode cpObj)
    {
        Tag(cpObj.Tag());
        switch (cpObj.Kind())
        {
            case ValueKind.P_OBJ_TYPE_STRING:
                {
                    Value((short)Convert.ToByte(((BoolNode)cpObj).Value()));
                    break;
                }
            case ValueKind.P_OBJ_TYPE_BOOL:
                {
                    Value((short)((ByteVariant)cpObj).GetByte());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_UINT8:
                {
                    Value((short)((DoubleVariant)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_INT16:
                {
                    Value(((Int16Value)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_UINT16:
                {
                    Value((short)((IntValue)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_UINT32:
                {
                    Value((short)((LongValue)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_UINT8_ARRAY:
                {
                    Value(Convert.ToInt16(((DateTimeVariant)cpObj).Value()));
                    break;
                }
            case ValueKind.P_OBJ_TYPE_INT32:
                {
                    Value((short)((UInt16Variant)cpObj).GetValue());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_INT64:
                {
                    Value((short)((DecimalVariant)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_CHAR:
                {
                    Value((short)((UInt64Variant)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_INT8:
                {
                    Value((short)((DoubleNode)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_UINT64:
                {
                    Value((short)((FloatNode)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_POINT:
                {
                    Value((short)(int)((PointerValue)cpObj).Value());
                    break;
                }
            case ValueKind.P_OBJ_TYPE_T_NET_KEY_EXCHANGE:
                {
                    Value(Convert.ToInt16(((ObjectValue)cpObj).GetValue()));
                    break;
                }
            default:
                {
                    // Kinds not listed end here with the value unchanged but the tag already taken
                    // from cpObj.
                    throw new ArgumentOutOfRangeException();
                }
        }
        return this;
    }
}
/// <summary>
/// Window showing one text in a single auto-sized label at its top left.
/// </summary>
public sealed class MessageForm : System.Windows.Forms.Form
{

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label messageLabel;
    /// <summary>
    /// Text given to the constructor; the label only receives it on Load or a RefreshLabel call.
    /// </summary>
    private string message = string.Empty;

    /// <summary>
    /// The level argument is the text to display. It is stored after the controls exist but is not
    /// shown until the form loads.
    /// </summary>
    public MessageForm(string level)
    {
        InitializeComponent();
        message = level;
    }

    private void MessageForm_Load(object sender, System.EventArgs e)
    {
        RefreshLabel();
    }

    /// <summary>
    /// After the form has started closing, this shows an empty label, because FormClosing clears
    /// the stored text.
    /// </summary>
    public void RefreshLabel()
    {
        messageLabel.Text = message;
    }

    /// <summary>
    /// Clearing here means the stored text lives only for one showing of the form.
    /// </summary>
    private void MessageForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        message = string.Empty;

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        messageLabel = new System.Windows.Forms.Label();
        this.SuspendLayout();
        messageLabel.AutoSize = true;
        messageLabel.Location = new System.Drawing.Point(12, 9);
        messageLabel.Name = "label1";
        messageLabel.Size = new System.Drawing.Size(41, 12);
        messageLabel.TabIndex = 21;
        messageLabel.Text = "label1";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.ClientSize = new System.Drawing.Size(755, 332);
        this.Controls.Add(this.messageLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = StringResolver.GetString(1686952605);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1686953325);
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(MessageForm_FormClosing);
        this.Load += new System.EventHandler(MessageForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
/// <summary>
/// Writes and reads files in which each line is the hex form of one AES-encrypted packet.
/// </summary>
public sealed class RfDataFileIO
{

    /// <summary>
    /// This line is written unencrypted, so LoadFromFile can recognise it by plain string
    /// comparison before attempting any decoding.
    /// </summary>
    private static string RfSectionMarker = "TD_Y_001";

    /// <summary>
    /// Writes every supported table from the codeplug, followed by the RF records. The old file is
    /// replaced only when at least one line was produced.
    /// </summary>
    public static void SaveToFile(string fileName, Codeplug TD930Model, IList<DBT_RF_DATA> LstDtbCFG)
    {
        ProgrammingIds.DbIdentifier dbid = ProgrammingIds.DbIdentifier.CPS_DB_ID_NONE;
        byte[] retytedata = null;
        RadioDbPacketBuilder gstreeSortL2 = new RadioDbPacketBuilder();
        byte[] data = null;

        // The key must be set before any AesEncrypt call; LoadFromFile sets it the same way so it
        // can decrypt what is written here.
        CryptoProvider.SetAesKeyFromText(string.Empty);

        byte all_version = TD930Model.ConnectionState().Version;

        // PMR applies only to compact devices with the PMR option; both flags narrow which ids
        // IsIdSupported accepts.
        bool PMR = TD930Model.ConnectionState().IsCompact() && TD930Model.ConnectionState().OptionalFunction.IsPmrEnabled();
        bool PMR_ENCRYPT = TD930Model.ConnectionState().OptionalFunction.IsPmrEncryptEnabled();
        BFDX_Common.TXTManager TxtManager = new BFDX_Common.TXTManager();

        new DeviceSession().RefreshDigitalChannelIds(TD930Model);
        bool isLowEnd = RadioModelCatalog.IsLowEndModelCode(TD930Model.ConnectionState().ModelCode);
        // Upper bound of the id scan, which depends on whether the model code is low-end.
        byte maxL2Num = gstreeSortL2.GetFlagCode(isLowEnd);
        IList<string> data_array = new List<string>();

        // Ids run from 1 to maxL2Num inclusive. Unsupported ids and the W_PK and R_PK tables are
        // skipped, so those two are never exported.
        for (int i = 1; i <= (int)maxL2Num; i++)
        {
            // Reset for each id; ReadTableData reports the table's record count through this ref
            // parameter.
            int dataCount = 1;

            dbid = (ProgrammingIds.DbIdentifier)i;

            if (gstreeSortL2.IsIdSupported((ushort)dbid, all_version, PMR, PMR_ENCRYPT) == true && dbid != ProgrammingIds.DbIdentifier.CPS_DB_ID_W_PK && dbid != ProgrammingIds.DbIdentifier.CPS_DB_ID_R_PK)
            {
                ProgrammingIds.OperationKind operateType = (ProgrammingIds.OperationKind)gstreeSortL2.GetOptType(dbid);

                switch (operateType)
                {
                    // Update tables hold one record at index 0; null data skips the id through
                    // continue.
                    case ProgrammingIds.OperationKind.O_UPDATE:
                        data = gstreeSortL2.ReadTableData(dbid, TD930Model, 0, ref dataCount);
                        if (data == null)
                        {
                            continue;
                        }
                        // LoadFromFile takes the table id from byte 0 and the table data from byte
                        // 8 onward, so this packet layout must keep those positions.
                        data = gstreeSortL2.BuildDbOperPacket(dbid, 0,0,0,data);

                        retytedata = CryptoProvider.AesEncrypt(data);

                        data_array.Add(BFDX_EncodingConvert.ByteArrayToHexString(retytedata));
                        break;
                    // Insert tables are read record by record. Record 0 also yields the count, and
                    // if it returns null the whole table is skipped.
                    case ProgrammingIds.OperationKind.O_INSERT:
                        byte[] data2 = gstreeSortL2.ReadTableData(dbid, TD930Model, 0, ref dataCount);
                        if (data2 != null)
                        {
                            data2 = gstreeSortL2.BuildDbOperPacket(dbid, 0, 0, 0, data2);

                            // The count is copied because each later ReadTableData call rewrites
                            // dataCount through ref. With a count of 5, indexes 0 to 4 are read
                            // and up to five lines are written.
                            int tempRecondCount = dataCount;

                            retytedata = CryptoProvider.AesEncrypt(data2);

                            data_array.Add(BFDX_EncodingConvert.ByteArrayToHexString(retytedata));


                            for (int data_index = 1; data_index < tempRecondCount; data_index++)
                            {
                                int index = data_index;
                                data2 = gstreeSortL2.ReadTableData(dbid, TD930Model, index, ref dataCount);
                                // A null record is skipped, and the remaining indexes are still
                                // read.
                                if (data2 != null)
                                {
                                    data2 = gstreeSortL2.BuildDbOperPacket(dbid, 0, 0, 0, data2);

                                    retytedata = CryptoProvider.AesEncrypt(data2);

                                    data_array.Add(BFDX_EncodingConvert.ByteArrayToHexString(retytedata));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        // The marker is written only when there are RF records, so a file without RF data contains
        // no marker.
        if (LstDtbCFG != null && LstDtbCFG.Count > 0)
        {
            data_array.Add(RfSectionMarker);
            foreach (DBT_RF_DATA rf_data in LstDtbCFG)
            {
                data = new FrameBuilder().SerializeRfData(rf_data);

                retytedata = CryptoProvider.AesEncrypt(data);
               
                data_array.Add(BFDX_EncodingConvert.ByteArrayToHexString(retytedata));
               
            }
        }

        // With no lines produced, any existing file is left untouched rather than emptied.
        if (data_array.Count > 0)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            TxtManager.WriteTxt(fileName, data_array);
        }
    }

    /// <summary>
    /// Rebuilds a codeplug for the given device from a file written by SaveToFile or SaveRecords.
    /// Any exception shows the import-failure message and yields null. LstDtbCFG is created before
    /// the try block, so after a failure it keeps the RF records parsed so far.
    /// </summary>
    public static Codeplug LoadFromFile(string fileName, out IList<DBT_RF_DATA> LstDtbCFG, DeviceDescriptor mode)
    {
        Codeplug TD930Model = new Codeplug();
        TD930Model.SetConnectionState(mode);
        LstDtbCFG = new List<DBT_RF_DATA>();
        try
        {
            BFDX_Common.TXTManager TxtManager = new BFDX_Common.TXTManager();
            IList<string> allData = TxtManager.ReadTxt(fileName);
            RadioDbPacketBuilder gstreeSortL2 = new RadioDbPacketBuilder();
            ProtocolResponseParser dss = new ProtocolResponseParser();

            CryptoProvider.SetAesKeyFromText(string.Empty);


            bool bstrRFManager = false;//频道数据类型的标志位

            for (int i = 0; i < allData.Count; i++)
            {


                string vData = allData[i];

                // Once the marker is seen, every later line is parsed as an RF record; nothing
                // switches back.
                if (vData == RfSectionMarker)
                {
                    bstrRFManager = true;
                    continue;
                }
                //将字符串类型的数据转换为二进制数据
                byte[] analysisData = BFDX_Common.BFDX_EncodingConvert.HexStringToByteArray(vData);
                analysisData = CryptoProvider.AesDecrypt(analysisData);

                if (!bstrRFManager)
                {
                    // A decrypted packet shorter than 8 bytes gives a negative array length, which
                    // throws and ends in the catch block.
                    ProgrammingIds.DbIdentifier vDataID = (ProgrammingIds.DbIdentifier)analysisData[0];

                    byte[] vDataPar = new byte[analysisData.Length - 8];
                    Array.Copy(analysisData, 8, vDataPar, 0, vDataPar.Length);

                    // Only the bytes after the 8-byte header are stored, and their length comes
                    // from the copied payload.
                    gstreeSortL2.StoreTableData((byte)vDataID, TD930Model, 0, 1, (ushort)vDataPar.Length, vDataPar);

                }
                else
                {
                    //解析RF数据部分
                    LstDtbCFG.Add(dss.ParseRfData(analysisData));
                }
            }

            // Pads the preset SMS list to 10 entries, marking each added entry empty with id 0xFF.
            // With 3 loaded, 7 are added; with 10 or more, none are.
            for (int count = TD930Model.PresetSms().Count; count < 10; count++)
            {
                TD930_Model.DBT_PRESET_SMS dtb = new TD930_Model.DBT_PRESET_SMS();
                dtb.ucSmsId = 0xFF;
                TD930Model.PresetSms().Add(dtb);
            }
            // Rebuilds each zone's channel list from its stored ids. Special model codes use
            // usnChId unless the device is R7F; every other case uses usnChArray.
            ZoneManager expect = new ZoneManager();
            for (int i = 0; i < TD930Model.Zones().Count; i++)
            {
                if (RadioModelCatalog.IsSpecialModelCode(TD930Model.ConnectionState().ModelCode))
                {
                    if (TD930Model.ConnectionState().IsR7F)
                    {
                        TD930Model.Zones()[i].LstZoneChannel = expect.BuildChannelList(TD930Model, TD930Model.Zones()[i].usnChArray);
                    }
                    else
                    {
                        TD930Model.Zones()[i].LstZoneChannel = expect.BuildChannelList(TD930Model, TD930Model.Zones()[i].usnChId);
                    }
                }
                else
                {
                    TD930Model.Zones()[i].LstZoneChannel = expect.BuildChannelList(TD930Model, TD930Model.Zones()[i].usnChArray);
                }
            }

            return TD930Model;

        }
        catch
        {
            TD930Model = null;
            DeviceSession.ShowErrorMessage(null, CodeplugBuilder.ListItemNames["Import_Failure"]);
        }

        // Reached only through the catch block, so this returns null.
        return TD930Model;
    }

    /// <summary>
    /// Writes only the RF section, in the same marker-then-lines form that SaveToFile uses. Loading
    /// the result gives a codeplug with only the padded SMS entries and the RF list.
    /// </summary>
    public static void SaveRecords(string fileName, IList<DBT_RF_DATA> LstDtbCFG)
    {
        byte[] retytedata = null;
        byte[] data = null;

        new DeviceSession();
        CryptoProvider.SetAesKeyFromText(string.Empty);

        BFDX_Common.TXTManager TxtManager = new BFDX_Common.TXTManager();
        IList<string> data_array = new List<string>();

        // A null or empty list writes nothing and leaves any existing file in place.
        if (LstDtbCFG != null && LstDtbCFG.Count > 0)
        {
            data_array.Add(RfSectionMarker);
            foreach (DBT_RF_DATA rf_data in LstDtbCFG)
            {

                data = new FrameBuilder().SerializeRfData(rf_data);

                retytedata = CryptoProvider.AesEncrypt(data);
              
                data_array.Add(BFDX_EncodingConvert.ByteArrayToHexString(retytedata));
                
            }
            data = null;
        }


        if (data_array.Count > 0)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            TxtManager.WriteTxt(fileName, data_array);
        }
    }
}

/// <summary>
/// Editing grid for preset SMS texts. It must sit on a ProgramEditorForm, because every access to
/// the project casts ParentForm to that type.
/// </summary>
public sealed class SmsPresetGrid : System.Windows.Forms.UserControl
{

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView dataGridView;
    private System.Windows.Forms.DataGridViewTextBoxColumn contentColumn;
    private DbtStatusManager statusManager = new DbtStatusManager();
    /// <summary>
    /// Bound to the grid; slot i holds the message whose ucSmsId is i, or an entry with id 0xFF.
    /// </summary>
    private IList<NS_DBT_SMS> smsList = new List<NS_DBT_SMS>();

    public SmsPresetGrid()
    {
        InitializeComponent();
        // The tag marks the first bind; BindSmsList saves once and then clears it.
        this.Tag = "PresetSMS";
    }

    /// <summary>
    /// First adds one empty slot per project entry, then moves each used entry to the slot at its
    /// own id. For entries with ids 0xFF and 1, slot 1 gets the second entry and slot 0 stays
    /// empty. An id at or beyond the entry count throws ArgumentOutOfRangeException.
    /// </summary>
    private void BindSmsList()
    {
        dataGridView.AutoGenerateColumns = false;
        int total = ((ProgramEditorForm)this.ParentForm).Project.SmsList().Count;
        for (int i = 0; i < total; i++)
        {
            NS_DBT_SMS temp = new NS_DBT_SMS();
            temp.ucSmsId = 0xFF;
            smsList.Add(temp);

        }
        for (int i = 0; i < total; i++)
        {

            byte smsID = ((ProgramEditorForm)this.ParentForm).Project.SmsList()[i].ucSmsId;
            if (smsID != 0xFF)
            {
                smsList[smsID] = ((ProgramEditorForm)this.ParentForm).Project.SmsList()[i];
            }

        }    
        dataGridView.DataSource = smsList;
        // Mono starts editing row 1 as soon as the grid has rows, before RowPostPaint has put the
        // message into it; ending that edit would store its empty text over message 1.
        dataGridView.CancelEdit();
        // Only on the first bind is the normalized list written back to the project.
        if (this.Tag != null)
        {
            SaveSmsList();
            this.Tag = null;
        }
    }

    /// <summary>
    /// EndEdit commits a pending cell edit, which raises CellEndEdit, before the list is copied
    /// out. Slot 0 gets encoded empty text if its content is null. The list is stored, then the
    /// project's SMS list and one-call preset links are refreshed. Any exception is swallowed, so a
    /// failed call gives no message and the later calls are skipped.
    /// </summary>
    private void SaveSmsList()
    {
        dataGridView.EndEdit();

        try
        {
            if (smsList[0].strContent == null)
            {
                NS_DBT_SMS cf = smsList[0];
                cf.strContent = statusManager.EncodeText(string.Empty, 282);
                smsList[0] = cf;
            }

            ((ProgramEditorForm)this.ParentForm).Project.SetSmsList(smsList);
            statusManager.GetNsSmsList(((ProgramEditorForm)this.ParentForm).Project);
            statusManager.ResolveNsOneCallPresets(((ProgramEditorForm)this.ParentForm).Project);
        }
        catch
        {

        }
    }

    /// <summary>
    /// Draws a 1-based row number right-aligned in the header, so row index 0 shows 1. For used
    /// slots it also rewrites the cell from the bound item's decoded text with NUL characters
    /// removed.
    /// </summary>
    private void dataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rectangle = e.RowBounds;
        Point location = rectangle.Location;
        int X = location.X;
        rectangle = e.RowBounds;
        Rectangle rr = new Rectangle(X, location.Y, dataGridView.RowHeadersWidth - 4, rectangle.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView.RowHeadersDefaultCellStyle.Font, rr, dataGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        NS_DBT_SMS dr = (NS_DBT_SMS)dataGridView.Rows[e.RowIndex].DataBoundItem;
        if (dr.ucSmsId != 0xFF)
        {
            string content = statusManager.DecodeText(dr.strContent).Replace("\0","");
            GridCellValue.Set(dataGridView.Rows[e.RowIndex].Cells[0], content);
        }
    }


    /// <summary>
    /// Order matters: the project is normalized before BindSmsList reads it.
    /// </summary>
    private void SmsPresetGrid_Load(object sender, EventArgs e)
    {
        NameChange();
        NormalizeSmsContent();
        BindSmsList();
    }

    private void NameChange()
    {
        contentColumn.HeaderText = CodeplugHelpers.LocalizedStrings["PresetSMS"];
    }

    private void SmsPresetGrid_Validated(object sender, EventArgs e)
    {
        SaveSmsList();
    }

    private void dataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
    {
        
    }
    
        
    /// <summary>
    /// Rebuilds the row's slot from the cell text. A null cell empties the slot and unlinks any
    /// one-call entries pointing at it.
    /// </summary>
    private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        int Index;
        NS_DBT_SMS Sms = new NS_DBT_SMS();
        Index = e.RowIndex;
        try
        {
            if (dataGridView[0, Index].Value != null)
            {
                string temp = dataGridView[0, Index].Value.ToString().Replace("\0", "");
                dataGridView[0, Index].Value = temp;
                Sms.strContent = statusManager.EncodeText((string)dataGridView[0, Index].Value, 282);
                // The stored length counts characters of the stripped text, not encoded bytes.
                Sms.usContentLen = (ushort)dataGridView[0, Index].Value.ToString().Length;
                // The id becomes the row index, keeping the rule that slot i holds id i.
                Sms.ucSmsId = (byte)Index;
                smsList[Index] = Sms;
            }
            else
            {
                Sms.ucSmsId = 0xFF;
                Sms.usContentLen = 0;
                smsList[Index] = Sms;

                NS_DBT_ONECALL OneCall = new NS_DBT_ONECALL();

                // Each matching one-call entry is changed on a local copy and then written back by
                // index, so the change reaches the project list.
                for (int i = 0; i < ((ProgramEditorForm)this.ParentForm).Project.OneCalls().Count; i++)
                {
                    OneCall = ((ProgramEditorForm)this.ParentForm).Project.OneCalls()[i];
                    if(OneCall.ucPresetSmsId == (byte)Index)
                    {
                        OneCall.ucPresetSmsId = 0xFF;
                        ((ProgramEditorForm)this.ParentForm).Project.OneCalls()[i] = OneCall;    
                    }
                }
            }

            // The null-cell branch leaves strContent unset; this gives it encoded empty text, as
            // SaveSmsList does for slot 0.
            if (smsList[Index].strContent == null)
            {
                Sms.strContent = statusManager.EncodeText(string.Empty, 282);
                smsList[Index] = Sms;
            }
                   
        }
        catch
        {

        }

    }

    /// <summary>
    /// For the first RetryAttempts entries, each used message is decoded, stripped of NUL
    /// characters, and re-encoded at 282. Its length is then reset to the stripped character count.
    /// </summary>
    private void NormalizeSmsContent()
    {
        for (int i = 0; i < ProtocolLimits.RetryAttempts; i++)
        {
                NS_DBT_SMS tempSMS = new NS_DBT_SMS();
                tempSMS = ((ProgramEditorForm)this.ParentForm).Project.SmsList()[i];
                if (tempSMS.ucSmsId != 0xFF)
                {
                    string datachange = statusManager.DecodeText(tempSMS.strContent).Replace("\0", "");
                    tempSMS.strContent = statusManager.EncodeText(datachange, 282);
                    tempSMS.usContentLen = (ushort)datachange.Length;

                    ((ProgramEditorForm)this.ParentForm).Project.SmsList()[i] = tempSMS;
                }

       }       
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridView = new System.Windows.Forms.DataGridView();
        contentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
        this.SuspendLayout();
        this.dataGridView.AllowUserToAddRows = false;
        this.dataGridView.AllowUserToDeleteRows = false;
        this.dataGridView.AllowUserToResizeColumns = false;
        this.dataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.contentColumn});
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridView.DefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.dataGridView.Location = new System.Drawing.Point(0, 0);
        this.dataGridView.MultiSelect = false;
        this.dataGridView.Name = "dataGridView1";
        this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
        this.dataGridView.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridView.RowTemplate.Height = 39;
        this.dataGridView.Size = new System.Drawing.Size(297, 283);
        this.dataGridView.TabIndex = 5;
        this.dataGridView.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowLeave);
        this.dataGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_RowPostPaint);
        this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);

        this.contentColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.contentColumn.DataPropertyName = "strContent";
        this.contentColumn.HeaderText = "Name";
        this.contentColumn.MaxInputLength = 140;
        this.contentColumn.MinimumWidth = 100;
        this.contentColumn.Name = "strContent";
        this.contentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.dataGridView);
        this.Name = StringResolver.GetString(1687012256);
        this.Size = new System.Drawing.Size(297, 283);
        this.Load += new System.EventHandler(this.SmsPresetGrid_Load);
        this.Validated += new System.EventHandler(this.SmsPresetGrid_Validated);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        this.ResumeLayout(false);

    }
}

/// <summary>
/// Value node holding a reflected method.
/// </summary>
internal sealed class MethodBaseValue : ValueNode
{
    MethodBase method = null;

    public MethodBase Method()
    {
        return method;
    }

    public void Method(MethodBase cvalue)
    {
        method = cvalue;
    }
    /// <summary>
    /// Throws NullReferenceException when no method has been set.
    /// </summary>
    public IntPtr GetMethodPointer()
    {
        return Method().MethodHandle.GetFunctionPointer();
    }
    public override object GetBoxedValue()
    {
        return Method();
    }

    /// <summary>
    /// A non-MethodBase value throws InvalidCastException; null is accepted and stored.
    /// </summary>
    public override void SetValue(object cvalue)
    {
        Method((MethodBase)cvalue);
    }

    public override ValueKind Kind()
    {
        return ValueKind.P_OBJ_TYPE_METHOD_POINT;
    }

    /// <summary>
    /// Only another method node is accepted; the tag is copied first even when the method then
    /// throws.
    /// </summary>
    public override ValueNode Assign(ValueNode cpObj)
    {
        Tag(cpObj.Tag());
        ValueKind eObj = cpObj.Kind();
        if (eObj == ValueKind.P_OBJ_TYPE_METHOD_POINT)
        {
            Method(((MethodBaseValue)cpObj).Method());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    /// <summary>
    /// The copy refers to the same MethodBase object rather than a new one.
    /// </summary>
    public override ValueNode Clone()
    {

        MethodBaseValue pSp = new MethodBaseValue();
        pSp.Method(method);
        pSp.Tag(Tag());
        return pSp;
    }
}
