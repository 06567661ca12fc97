/*
 * A WinForms dialog that reads a radio's product record and rewrites its model code and RF
 * frequency range, or imports an RF data file matched to that range. A connection callback
 * registered on load drives a status label and the button states. BTNConnect_Click must succeed
 * before the write and set-frequency buttons become usable. After it succeeds, gridFreqLimit shows
 * the device's model and variant, and the user's selection there supplies the values that
 * BTN_Write_Click and btnSetFreq_Click send or use.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Protocol_Model;

public sealed class RfFrequencyForm : Form
{
    /// <summary>
    /// Lets SetConnectionState re-invoke itself on the UI thread when the connection callback
    /// arrives on another thread.
    /// </summary>
    public delegate void StatusSetter(bool connected);

    private readonly RadioModelCatalog ModelCatalog = new RadioModelCatalog();
    private readonly DeviceSession ConMgt = new DeviceSession();
    /// <summary>
    /// Set once write mode has been entered, so that closing the form sends a Restart command to
    /// the device.
    /// </summary>
    private bool Cancel;
    private bool System_State;
    /// <summary>
    /// The model returned by the last successful connect; its IsCompact result decides whether the
    /// option controls are shown and filled.
    /// </summary>
    private DeviceDescriptor Temp_DiviceInfo;

    private bool USB_Connected;
    private ProtocolEnums.ConnectionMode UpdateState;

    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tab_Temp;
    private Label Device_Model_Lab;
    private Label Device_Freq_Lab;
    private Label TBDevice_Model;
    private Label TBDevice_Freq;
    private Button BTNConnect;
    private Button BTN_Write;
    private Button Btn_Exit;
    private Label lblState;
    private Button btnSetFreq;
    private ModelSelectorPanel gridFreqLimit;
    private Label label8;
    private CheckBox Set_Option_CHK;
    private CheckBox W_RF_Power_CHK;
    private CheckBox Advanced_Mode_CHK;
    private Panel Tx_Option;
    private RadioButton Option_Always_BTN;
    private RadioButton Option_Periodic_BTN;

    public RfFrequencyForm()
    {
        InitializeComponent();
        // The USB mode comes from the saved application settings before any connection is
        // attempted.
        ConMgt.SetUsbConnected(DP3800.Properties.Settings.Default.IfUSB);
        CryptoProvider.SetAesKeyFromText(string.Empty);
    }

    private void RfFrequencyForm_Load(object sender, EventArgs e)
    {
        ApplyTexts();
        // Registering here, after ApplyTexts, means a status callback can only update controls
        // whose captions are already set.
        DeviceConnection.ConnectWithHandler(new DeviceConnection.StatusChangedHandler(OnConnectionStatusChanged));
    }

    private void OnConnectionStatusChanged(ProtocolEnums.ConnectionMode mode, bool connected)
    {
        // The last mode and state reported by the connection layer are kept before the UI is
        // updated.
        USB_Connected = connected;
        UpdateState = mode;
        SetConnectionState(connected);
    }

    private void ApplyTexts()
    {
        // Each caption is looked up in the catalog's table using a resolved key. Load runs after
        // InitializeComponent, so these texts replace the designer texts.
        Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947035)];
        BTNConnect.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686946990)];
        btnSetFreq.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686946977)];
        Device_Model_Lab.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686946996)];
        Device_Freq_Lab.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686946959)];
        BTN_Write.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686946946)];
        Btn_Exit.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686946965)];
        label8.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947688)];
        W_RF_Power_CHK.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947683)];
        Advanced_Mode_CHK.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947702)];
        Set_Option_CHK.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947657)];
        Option_Periodic_BTN.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947676)];
        Option_Always_BTN.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947671)];
        // The compact-only option controls stay hidden until BTNConnect_Click reads a compact
        // device.
        SetOptionsVisible(false);
    }

    private void SetConnectionState(bool connected)
    {
        if (InvokeRequired)
        {
            Invoke(new StatusSetter(SetConnectionState),
                new object[]
                {
                    connected
                });
            return;
        }

        // A fresh connection enables only Connect. Writing and setting the frequency wait until a
        // product record has been read.
        if (connected)
        {
            lblState.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947626)];
            lblState.BackColor = Color.LimeGreen;
            BTNConnect.Enabled = true;
            BTN_Write.Enabled = false;
            btnSetFreq.Enabled = false;
            return;
        }

        lblState.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947645)];
        lblState.BackColor = BackColor;
        BTNConnect.Enabled = false;
        BTN_Write.Enabled = false;
        btnSetFreq.Enabled = false;
    }

    private void BTNConnect_Click(object sender, EventArgs e)
    {
        // The button is disabled while connecting, so a second click cannot start an overlapping
        // session. Each exit path below turns it back on.
        BTNConnect.Enabled = false;
        if (!ConMgt.Connect(this))
        {
            BTN_Write.Enabled = false;
            BTNConnect.Enabled = true;
            btnSetFreq.Enabled = false;
            return;
        }

        var device = new DBT_PRODUCT_INFO(null, 0, 0);
        // ReadProductInfo fills device through the ref parameter and returns the matching model,
        // or null when none is found.
        var model = ConMgt.ReadProductInfo(this, ref device);
        if (model == null)
        {
            BTN_Write.Enabled = false;
            BTNConnect.Enabled = true;
            btnSetFreq.Enabled = false;
            return;
        }

        gridFreqLimit.SetProductEnabled(true);
        gridFreqLimit.SelectProduct(model);
        gridFreqLimit.SelectVariant(model.Frequency.ToString());
        Temp_DiviceInfo = model;
        SetOptionsVisible(Temp_DiviceInfo.IsCompact());
        if (Temp_DiviceInfo.IsCompact())
        {
            // Byte 7 of the device info selects the handler. Its three flags set the checkboxes,
            // and ThirdFlag picks exactly one of the two radio buttons. These controls are
            // disabled in the designer, so they only display the values.
            Temp_DiviceInfo.OptionalFunction = HandlerRegistry.FindHandler(device.ucnDeviceInfo[7]);
            W_RF_Power_CHK.Checked = Temp_DiviceInfo.OptionalFunction.FirstFlag();
            Advanced_Mode_CHK.Checked = Temp_DiviceInfo.OptionalFunction.SecondFlag();
            Set_Option_CHK.Checked = true;
            Option_Periodic_BTN.Checked = !Temp_DiviceInfo.OptionalFunction.ThirdFlag();
            Option_Always_BTN.Checked = Temp_DiviceInfo.OptionalFunction.ThirdFlag();
        }

        TBDevice_Model.Text = model.ProductName;
        // The range is shown as low, separator, high; the same separator appears between the range
        // values in btnSetFreq_Click's path and error text.
        var range = device.usRfFreqLow.ToString() + StringResolver.GetString(1686946858) + device.usRfFreqHigh.ToString();
        TBDevice_Freq.Text = range;
        BTN_Write.Enabled = true;
        BTNConnect.Enabled = true;
        btnSetFreq.Enabled = true;
    }

    private void SetOptionsVisible(bool visible)
    {
        Tx_Option.Visible = visible;
        Set_Option_CHK.Visible = visible;
        Advanced_Mode_CHK.Visible = visible;
        // The chained assignment sets label8 and W_RF_Power_CHK to the same visibility.
        label8.Visible = W_RF_Power_CHK.Visible = visible;
    }

    private void RfFrequencyForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (Cancel)
        {
            // The Restart is sent only after a write-mode entry, so simply viewing the device
            // leaves it untouched.
            ConMgt.ExecuteOperation(this, ProtocolEnums.DeviceCommand.Restart, 0);
        }

        // The connection is released on every close, whether or not a Restart was sent.
        DeviceConnection.ReleaseConnection();
    }

    private void Btn_Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void BTN_Write_Click(object sender, EventArgs e)
    {
        // On failure Connect stays enabled, so the user can reconnect before trying again.
        if (!ConMgt.ExecuteOperation(this, ProtocolEnums.DeviceCommand.EnterWriteMode, 0))
        {
            BTN_Write.Enabled = false;
            btnSetFreq.Enabled = false;
            BTNConnect.Enabled = true;
            return;
        }

        Cancel = true;
        var info = new DBT_PRODUCT_INFO(null, 0, 0);
        info.DeviceCode = gridFreqLimit.ResolveModelCode();
        // The selected model code is padded to 8 ASCII bytes, the same width used in
        // btnSetFreq_Click.
        info.ucnDeviceInfo = ModelCatalog.EncodeAsciiPadded(gridFreqLimit.ResolveModelCode(), 8);
        var range = gridFreqLimit.GetSelectedVariant();
        string[] parts;
        var separators = new[]
        {
            '-'
        };
        // The variant must have the form low-high. For example, "400-470" splits into "400" and
        // "470", giving low 400 and high 470.
        parts = range.Split(separators);
        info.usRfFreqLow = (ushort)int.Parse(parts[0]);
        info.usRfFreqHigh = (ushort)int.Parse(parts[1]);
        if (ConMgt.WriteProductInfo(this, info, 0))
        {
            DeviceSession.ShowInfoMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686947632)]);
            return;
        }

        DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686947595)]);
    }

    private void btnSetFreq_Click(object sender, EventArgs e)
    {
        var deviceInfo = new DBT_PRODUCT_INFO(null, 0, 0);
        // The current record is read first. If the read fails, the method returns with no message.
        if (!ConMgt.ReadProductInfoRecord(this, ref deviceInfo, 0))
        {
            return;
        }

        object[] pathParts;
        // If the model is not recognised from the device bytes and firmware version, nothing more
        // happens.
        var model = ModelCatalog.FindModelFromBytes(deviceInfo.ucnDeviceInfo, deviceInfo.FirmwareVer);
        if (model != null)
        {
            deviceInfo.ucnDeviceInfo = ModelCatalog.EncodeAsciiPadded(gridFreqLimit.ResolveModelCode(), 8);
            var range = gridFreqLimit.GetSelectedVariant();
            var separators = new[]
            {
                '-'
            };
            var parts = range.Split(separators);
            deviceInfo.usRfFreqLow = (ushort)int.Parse(parts[0]);
            deviceInfo.usRfFreqHigh = (ushort)int.Parse(parts[1]);
            // The path is the startup folder, then a resolved segment, then the model code, low
            // and high joined by the same separator as the displayed range.
            pathParts = new object[]
            {
                Application.StartupPath,
                StringResolver.GetString(1686947614),
                model.ModelCode,
                StringResolver.GetString(1686946858),
                deviceInfo.usRfFreqLow,
                StringResolver.GetString(1686946858),
                deviceInfo.usRfFreqHigh
            };
            var path = string.Concat(pathParts);
            if (File.Exists(path))
            {
                // Portable, mobile and legacy model codes use ImportRfDataDt; every other code
                // uses ImportRfData.
                if (RadioModelCatalog.IsPortableModelCode(model.ModelCode) || RadioModelCatalog.IsMobileModelCode(model.ModelCode) || RadioModelCatalog.IsLegacyModelCode(model.ModelCode))
                {
                    ConMgt.ImportRfDataDt(this, path, model);
                    return;
                }

                ConMgt.ImportRfData(this, path, model);
                return;
            }

            // When no file exists for the selected range, the error text begins with that range.
            DeviceSession.ShowErrorMessage(this, deviceInfo.usRfFreqLow + StringResolver.GetString(1686946858) + deviceInfo.usRfFreqHigh + RadioModelCatalog.LookupTable[StringResolver.GetString(1686947606)]);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: a 5-column table with 20px outer gutters, two 50% columns and a 10px middle
    /// gap. It has 13 rows, and only row 10, which holds gridFreqLimit, stretches with the form.
    /// </summary>
    private void InitializeComponent()
    {
        tab_Temp = new TableLayoutPanel();
        Device_Model_Lab = new Label();
        Device_Freq_Lab = new Label();
        TBDevice_Model = new Label();
        TBDevice_Freq = new Label();
        lblState = new Label();
        BTN_Write = new Button();
        Btn_Exit = new Button();
        BTNConnect = new Button();
        btnSetFreq = new Button();
        label8 = new Label();
        Set_Option_CHK = new CheckBox();
        W_RF_Power_CHK = new CheckBox();
        Advanced_Mode_CHK = new CheckBox();
        Tx_Option = new Panel();
        Option_Periodic_BTN = new RadioButton();
        Option_Always_BTN = new RadioButton();
        gridFreqLimit = new ModelSelectorPanel();
        tab_Temp.SuspendLayout();
        Tx_Option.SuspendLayout();
        SuspendLayout();
        tab_Temp.ColumnCount = 5;
        tab_Temp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        tab_Temp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tab_Temp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
        tab_Temp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tab_Temp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        tab_Temp.Controls.Add(Device_Model_Lab, 1, 1);
        tab_Temp.Controls.Add(Device_Freq_Lab, 1, 2);
        tab_Temp.Controls.Add(TBDevice_Model, 2, 1);
        tab_Temp.Controls.Add(TBDevice_Freq, 2, 2);
        tab_Temp.Controls.Add(lblState, 1, 0);
        tab_Temp.Controls.Add(BTN_Write, 1, 11);
        tab_Temp.Controls.Add(Btn_Exit, 3, 11);
        tab_Temp.Controls.Add(BTNConnect, 1, 8);
        tab_Temp.Controls.Add(btnSetFreq, 3, 8);
        tab_Temp.Controls.Add(gridFreqLimit, 1, 10);
        tab_Temp.Controls.Add(label8, 1, 3);
        tab_Temp.Controls.Add(Set_Option_CHK, 2, 5);
        tab_Temp.Controls.Add(W_RF_Power_CHK, 2, 3);
        tab_Temp.Controls.Add(Advanced_Mode_CHK, 2, 4);
        tab_Temp.Controls.Add(Tx_Option, 3, 6);
        tab_Temp.Dock = DockStyle.Fill;
        tab_Temp.Location = new System.Drawing.Point(0, 0);
        tab_Temp.Name = StringResolver.GetString(1686947817);
        tab_Temp.RowCount = 13;
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
        tab_Temp.RowStyles.Add(new RowStyle());
        tab_Temp.RowStyles.Add(new RowStyle());
        tab_Temp.RowStyles.Add(new RowStyle());
        tab_Temp.RowStyles.Add(new RowStyle());
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        tab_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tab_Temp.Size = new System.Drawing.Size(284, 496);
        tab_Temp.TabIndex = 0;
        Device_Model_Lab.Anchor = AnchorStyles.Right;
        Device_Model_Lab.AutoSize = true;
        Device_Model_Lab.Location = new System.Drawing.Point(93, 26);
        Device_Model_Lab.Name = StringResolver.GetString(1686947825);
        Device_Model_Lab.Size = new System.Drawing.Size(41, 12);
        Device_Model_Lab.TabIndex = 4;
        Device_Model_Lab.Text = StringResolver.GetString(1686947807);
        Device_Freq_Lab.Anchor = AnchorStyles.Right;
        Device_Freq_Lab.AutoSize = true;
        Device_Freq_Lab.Location = new System.Drawing.Point(93, 51);
        Device_Freq_Lab.Name = StringResolver.GetString(1686947756);
        Device_Freq_Lab.Size = new System.Drawing.Size(41, 12);
        Device_Freq_Lab.TabIndex = 5;
        Device_Freq_Lab.Text = StringResolver.GetString(1686947771);
        TBDevice_Model.Anchor = AnchorStyles.Left;
        TBDevice_Model.AutoSize = true;
        tab_Temp.SetColumnSpan(TBDevice_Model, 2);
        TBDevice_Model.Location = new System.Drawing.Point(142, 26);
        TBDevice_Model.Margin = new Padding(5, 3, 3, 3);
        TBDevice_Model.Name = StringResolver.GetString(1686947720);
        TBDevice_Model.Size = new System.Drawing.Size(0, 12);
        TBDevice_Model.TabIndex = 6;
        TBDevice_Freq.Anchor = AnchorStyles.Left;
        TBDevice_Freq.AutoSize = true;
        tab_Temp.SetColumnSpan(TBDevice_Freq, 2);
        TBDevice_Freq.Location = new System.Drawing.Point(142, 51);
        TBDevice_Freq.Margin = new Padding(5, 3, 3, 3);
        TBDevice_Freq.Name = StringResolver.GetString(1686947729);
        TBDevice_Freq.Size = new System.Drawing.Size(0, 12);
        TBDevice_Freq.TabIndex = 7;
        lblState.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        lblState.AutoSize = true;
        tab_Temp.SetColumnSpan(lblState, 3);
        lblState.Location = new System.Drawing.Point(121, 0);
        lblState.Margin = new Padding(0);
        lblState.Name = StringResolver.GetString(1686947451);
        lblState.Size = new System.Drawing.Size(41, 20);
        lblState.TabIndex = 11;
        lblState.Text = StringResolver.GetString(1686947403);
        lblState.TextAlign = ContentAlignment.MiddleCenter;
        BTN_Write.Anchor = AnchorStyles.Right;
        BTN_Write.Location = new System.Drawing.Point(50, 450);
        BTN_Write.Margin = new Padding(3, 3, 30, 3);
        BTN_Write.Name = StringResolver.GetString(1686947416);
        BTN_Write.Size = new System.Drawing.Size(57, 22);
        BTN_Write.TabIndex = 9;
        BTN_Write.Text = StringResolver.GetString(1686947368);
        BTN_Write.UseVisualStyleBackColor = true;
        BTN_Write.Click += BTN_Write_Click;
        Btn_Exit.Anchor = AnchorStyles.Left;
        Btn_Exit.Location = new System.Drawing.Point(177, 449);
        Btn_Exit.Margin = new Padding(30, 3, 3, 3);
        Btn_Exit.Name = StringResolver.GetString(1686947363);
        Btn_Exit.Size = new System.Drawing.Size(57, 24);
        Btn_Exit.TabIndex = 10;
        Btn_Exit.Text = StringResolver.GetString(1686947379);
        Btn_Exit.UseVisualStyleBackColor = true;
        Btn_Exit.Click += Btn_Exit_Click;
        BTNConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        BTNConnect.Location = new System.Drawing.Point(33, 203);
        BTNConnect.Name = StringResolver.GetString(1686947334);
        BTNConnect.Size = new System.Drawing.Size(91, 24);
        BTNConnect.TabIndex = 8;
        BTNConnect.Text = StringResolver.GetString(1686947351);
        BTNConnect.UseVisualStyleBackColor = true;
        BTNConnect.Click += BTNConnect_Click;
        btnSetFreq.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        btnSetFreq.Location = new System.Drawing.Point(160, 203);
        btnSetFreq.Name = StringResolver.GetString(1686947558);
        btnSetFreq.Size = new System.Drawing.Size(91, 24);
        btnSetFreq.TabIndex = 12;
        btnSetFreq.Text = StringResolver.GetString(1686947569);
        btnSetFreq.UseVisualStyleBackColor = true;
        btnSetFreq.Click += btnSetFreq_Click;
        label8.Anchor = AnchorStyles.Right;
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(69, 75);
        label8.Name = StringResolver.GetString(1686947548);
        label8.Size = new System.Drawing.Size(65, 12);
        label8.TabIndex = 5;
        label8.Text = StringResolver.GetString(1686947501);
        Set_Option_CHK.AutoSize = true;
        tab_Temp.SetColumnSpan(Set_Option_CHK, 2);
        Set_Option_CHK.Enabled = false;
        Set_Option_CHK.Location = new System.Drawing.Point(140, 117);
        Set_Option_CHK.Name = StringResolver.GetString(1686947518);
        Set_Option_CHK.Size = new System.Drawing.Size(72, 16);
        Set_Option_CHK.TabIndex = 14;
        Set_Option_CHK.Text = StringResolver.GetString(1686947471);
        Set_Option_CHK.UseVisualStyleBackColor = true;
        W_RF_Power_CHK.AutoSize = true;
        tab_Temp.SetColumnSpan(W_RF_Power_CHK, 2);
        W_RF_Power_CHK.Enabled = false;
        W_RF_Power_CHK.Location = new System.Drawing.Point(140, 73);
        W_RF_Power_CHK.Name = StringResolver.GetString(1686947486);
        W_RF_Power_CHK.Size = new System.Drawing.Size(48, 16);
        W_RF_Power_CHK.TabIndex = 15;
        W_RF_Power_CHK.Text = StringResolver.GetString(1686952297);
        W_RF_Power_CHK.UseVisualStyleBackColor = true;
        Advanced_Mode_CHK.AutoSize = true;
        tab_Temp.SetColumnSpan(Advanced_Mode_CHK, 2);
        Advanced_Mode_CHK.Enabled = false;
        Advanced_Mode_CHK.Location = new System.Drawing.Point(140, 95);
        Advanced_Mode_CHK.Name = StringResolver.GetString(1686952316);
        Advanced_Mode_CHK.Size = new System.Drawing.Size(72, 16);
        Advanced_Mode_CHK.TabIndex = 14;
        Advanced_Mode_CHK.Text = StringResolver.GetString(1686952268);
        Advanced_Mode_CHK.UseVisualStyleBackColor = true;
        Tx_Option.Controls.Add(Option_Always_BTN);
        Tx_Option.Controls.Add(Option_Periodic_BTN);
        Tx_Option.Enabled = false;
        Tx_Option.Location = new System.Drawing.Point(150, 139);
        Tx_Option.Name = StringResolver.GetString(1686952259);
        Tx_Option.Size = new System.Drawing.Size(111, 38);
        Tx_Option.TabIndex = 16;
        Option_Periodic_BTN.AutoSize = true;
        Option_Periodic_BTN.Location = new System.Drawing.Point(0, 1);
        Option_Periodic_BTN.Name = StringResolver.GetString(1686952274);
        Option_Periodic_BTN.Size = new System.Drawing.Size(101, 16);
        Option_Periodic_BTN.TabIndex = 0;
        Option_Periodic_BTN.TabStop = true;
        Option_Periodic_BTN.Text = StringResolver.GetString(1686952231);
        Option_Periodic_BTN.UseVisualStyleBackColor = true;
        Option_Always_BTN.AutoSize = true;
        Option_Always_BTN.Location = new System.Drawing.Point(0, 18);
        Option_Always_BTN.Name = StringResolver.GetString(1686952243);
        Option_Always_BTN.Size = new System.Drawing.Size(89, 16);
        Option_Always_BTN.TabIndex = 1;
        Option_Always_BTN.TabStop = true;
        Option_Always_BTN.Text = StringResolver.GetString(1686952192);
        Option_Always_BTN.UseVisualStyleBackColor = true;
        gridFreqLimit.AutoSize = true;
        tab_Temp.SetColumnSpan(gridFreqLimit, 3);
        gridFreqLimit.Dock = DockStyle.Fill;
        gridFreqLimit.SetControlsEnabled(true);
        gridFreqLimit.Location = new System.Drawing.Point(23, 253);
        gridFreqLimit.Name = StringResolver.GetString(1686952210);
        gridFreqLimit.SelectVariant(StringResolver.GetString(1686952417));
        gridFreqLimit.Size = new System.Drawing.Size(238, 190);
        gridFreqLimit.TabIndex = 13;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(284, 496);
        Controls.Add(tab_Temp);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(1686952439);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringResolver.GetString(1686952414);
        FormClosing += RfFrequencyForm_FormClosing;
        Load += RfFrequencyForm_Load;
        tab_Temp.ResumeLayout(false);
        tab_Temp.PerformLayout();
        Tx_Option.ResumeLayout(false);
        Tx_Option.PerformLayout();
        ResumeLayout(false);
    }
}
