/*
 * A dialog that writes two password hashes to a connected radio and then reboots it. On load it
 * builds a BackgroundWorker and passes OnConnectionChanged to DeviceConnection; that handler
 * stores the connection flag and mode and enables Write only while connected. Clicking Write
 * checks KeyAccess and the connection, locks the inputs and starts the worker. The worker
 * connects, authenticates, checks the radio model, sends hashes of the firmware and config
 * passwords as two table writes, then reboots. RunWorkerCompleted unlocks the controls, and
 * FormClosing blocks closing while the worker runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Common;
using BFDX.Cryptography;
using BFDX.IO;
using BFDX.TcpUdpCommunication;
using DP3800.Properties;
using Protocol_Model;

public sealed class ConfigForm : Form
{
    private readonly RadioModelCatalog modelCatalog = new RadioModelCatalog();
    private readonly DeviceSession deviceSession = new DeviceSession();
    /// <summary>
    /// Created in ConfigForm_Load rather than the constructor, so it is null until the form loads;
    /// WriteButton_Click and FormClosing check for that.
    /// </summary>
    private BackgroundWorker worker;
    /// <summary>
    /// Both values are written only by OnConnectionChanged. WriteButton_Click reads them to decide
    /// whether to start a write and whether to reset the USB pipe first.
    /// </summary>
    private bool isConnected;
    private ProtocolEnums.ConnectionMode connectionMode;
    private IContainer components;
    private TableLayoutPanel layoutPanel;
    private ProgressBar progressBar;
    private Label passwordLabel;
    private Label statusLabel;
    private Button writeButton;
    private Button cancelButton;
    private TextBox passwordBox;
    private Label firmwareLabel;
    public TextBox firmwareBox;
    public TextBox configBox;
    private Label configLabel;

    public ConfigForm()
    {
        InitializeComponent();
        // Passes the saved USB setting to the session before the form loads and any connection is
        // made.
        deviceSession.SetUsbConnected(Settings.Default.IfUSB);
    }

    private void ConfigForm_Load(object sender, EventArgs e)
    {
        ApplyLocalizedText();
        worker = new BackgroundWorker {WorkerReportsProgress = true};
        worker.DoWork += Worker_DoWork;
        worker.ProgressChanged += Worker_ProgressChanged;
        worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        DeviceConnection.ConnectWithHandler(OnConnectionChanged);
    }

    private void OnConnectionChanged(ProtocolEnums.ConnectionMode mode, bool connected)
    {
        isConnected = connected;
        connectionMode = mode;
        UpdateConnectionStatus(connected);
    }

    public void ApplyLocalizedText()
    {
        Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686953393)];
        passwordLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952910)];
        configLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686957222)];
        firmwareLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686957267)];
        writeButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952371)];
        cancelButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952326)];
    }

    private void UpdateConnectionStatus(bool connected)
    {
        if (connected)
        {
            statusLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947626)];
            statusLabel.BackColor = Color.LimeGreen;
            writeButton.Enabled = true;
        }
        else
        {
            statusLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686947645)];
            statusLabel.BackColor = BackColor;
            writeButton.Enabled = false;
        }
    }

    private void WriteButton_Click(object sender, EventArgs e)
    {
        // Write is disabled while disconnected and during a running write, so the click is ignored
        // in those states.
        if (!writeButton.Enabled) return;
        if (!KeyAccess.IsEnabled())
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951987)]);
            cancelButton.Enabled = true;
            writeButton.Enabled = true;
            return;
        }
        // The unbraced if pairs the first else with the inner check (no worker, or worker busy)
        // and the second else with the outer check (not connected).
        if (isConnected)
            if (worker != null && !worker.IsBusy)
            {
                Cursor = Cursors.WaitCursor;
                passwordBox.Enabled = false;
                cancelButton.Enabled = false;
                writeButton.Enabled = false;
                // Only USB connections reset the device pipe, and this happens before the worker
                // starts.
                if (connectionMode == ProtocolEnums.ConnectionMode.Usb)
                    DeviceConnection.GetUsbDevice().ResetPipe();
                progressBar.Style = ProgressBarStyle.Marquee;
                worker.RunWorkerAsync();
            }
            else
            {
                DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951973)]);
                cancelButton.Enabled = true;
                writeButton.Enabled = true;
            }
        else
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686951992)]);
            cancelButton.Enabled = true;
            writeButton.Enabled = true;
        }
    }

    private void Worker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Nothing below sets the result to true, so every early return leaves it false.
        e.Result = false;
        var backgroundWorker = sender as BackgroundWorker;
        if (backgroundWorker == null) return;
        backgroundWorker.ReportProgress(0);
        // The key comes from an empty string for Connect. It is replaced with the trimmed password
        // only after Connect succeeds, so Authenticate is the first step to use the password key.
        CryptoProvider.SetAesKeyFromText(string.Empty);
        if (!deviceSession.Connect(this)) return;
        backgroundWorker.ReportProgress(50);
        CryptoProvider.SetAesKeyFromText(passwordBox.Text.Trim());
        if (!deviceSession.ExecuteOperation(this, ProtocolEnums.DeviceCommand.Authenticate, 1))
            return;
        var productInfo = new DBT_PRODUCT_INFO(null, 0, 0);
        if (!deviceSession.ReadProductInfoRecord(this, ref productInfo, 1))
            return;
        DeviceDescriptor model = modelCatalog.FindModelFromBytes(
            productInfo.ucnDeviceInfo, productInfo.FirmwareVer);
        // Stops if the reported device bytes and firmware version match no catalog model, or match
        // a model other than the current one.
        if (model == null || !modelCatalog.IsCurrentModel(model.ModelCode))
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686953780)]);
            return;
        }
        ProtocolEnums.DbTableKind tableKind;
        byte[] passwordHash;
        tableKind = ProtocolEnums.DbTableKind.FirmwarePassword;
        passwordHash = deviceSession.ComputeMd5(firmwareBox.Text.Trim());
        // Firmware is written before config. If the firmware write fails, config is never sent,
        // and both failures show the same message.
        if (!deviceSession.SendDbOperation(this, tableKind, 1, 0,
            passwordHash.Length, passwordHash, 1))
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
            return;
        }
        tableKind = ProtocolEnums.DbTableKind.ConfigPassword;
        passwordHash = deviceSession.ComputeMd5(configBox.Text.Trim());
        if (!deviceSession.SendDbOperation(this, tableKind, 1, 0,
            passwordHash.Length, passwordHash, 1))
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957241)]);
            return;
        }
        // Progress reaches 100 whether or not the reboot succeeds; the info message appears only
        // on success.
        if (!deviceSession.RebootDevice(this))
            backgroundWorker.ReportProgress(100);
        else
        {
            DeviceSession.ShowInfoMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686957196)]);
            backgroundWorker.ReportProgress(100);
        }
    }

    private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // Caps the value at Maximum. The worker reports only 0, 50 and 100, so with the default
        // Maximum of 100 no capping occurs. While the bar is in Marquee style the value is not
        // drawn.
        progressBar.Value = e.ProgressPercentage <= progressBar.Maximum
            ? e.ProgressPercentage
            : progressBar.Maximum;
    }

    private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Switches back to Blocks and zeroes the value so the next run starts from an empty bar.
        progressBar.Style = ProgressBarStyle.Blocks;
        passwordBox.Enabled = true;
        cancelButton.Enabled = true;
        writeButton.Enabled = true;
        writeButton.Focus();
        Cursor = Cursors.Default;
        progressBar.Value = 0;
    }

    private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The dialog stays open while a write is running.
        if (worker != null && worker.IsBusy)
        {
            e.Cancel = true;
            return;
        }
        // The connection is released only when closing actually proceeds, not when the close is
        // cancelled above.
        DeviceConnection.ReleaseConnection();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        // Sets Cancel explicitly before closing, so the caller sees Cancel even though the
        // button's own DialogResult already has that value.
        DialogResult = DialogResult.Cancel;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a 5-column, 8-row table. Each password box is masked and limited to 8 characters, and
    /// Enter and Escape map to Write and Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        layoutPanel = new TableLayoutPanel();
        configLabel = new Label();
        progressBar = new ProgressBar();
        statusLabel = new Label();
        firmwareLabel = new Label();
        passwordLabel = new Label();
        passwordBox = new TextBox();
        cancelButton = new Button();
        firmwareBox = new TextBox();
        configBox = new TextBox();
        writeButton = new Button();
        layoutPanel.SuspendLayout();
        SuspendLayout();
        layoutPanel.AutoSize = true;
        layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layoutPanel.BackgroundImageLayout = ImageLayout.None;
        layoutPanel.ColumnCount = 5;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        layoutPanel.Controls.Add(configLabel, 0, 4);
        layoutPanel.Controls.Add(progressBar, 0, 6);
        layoutPanel.Controls.Add(statusLabel, 1, 1);
        layoutPanel.Controls.Add(firmwareLabel, 0, 3);
        layoutPanel.Controls.Add(passwordLabel, 1, 2);
        layoutPanel.Controls.Add(cancelButton, 3, 5);
        layoutPanel.Controls.Add(writeButton, 2, 5);
        layoutPanel.Controls.Add(passwordBox, 3, 2);
        layoutPanel.Controls.Add(firmwareBox, 3, 3);
        layoutPanel.Controls.Add(configBox, 3, 4);
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Location = new Point(0, 0);
        layoutPanel.Name = StringResolver.GetString(1686947817);
        layoutPanel.RowCount = 8;
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        layoutPanel.Size = new Size(684, 181);
        layoutPanel.TabIndex = 1;
        configLabel.Anchor = AnchorStyles.Right;
        configLabel.AutoSize = true;
        layoutPanel.SetColumnSpan(configLabel, 3);
        configLabel.Location = new Point(456, 104);
        configLabel.Name = StringResolver.GetString(1686957191);
        configLabel.Size = new Size(77, 12);
        configLabel.TabIndex = 104;
        configLabel.Text = StringResolver.GetString(1686957931);
        layoutPanel.SetColumnSpan(progressBar, 5);
        progressBar.Dock = DockStyle.Bottom;
        progressBar.Location = new Point(3, 156);
        progressBar.Name = StringResolver.GetString(1686951942);
        progressBar.Size = new Size(678, 23);
        progressBar.TabIndex = 1;
        statusLabel.Anchor = AnchorStyles.None;
        statusLabel.AutoSize = true;
        statusLabel.BackColor = SystemColors.Control;
        layoutPanel.SetColumnSpan(statusLabel, 3);
        statusLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
        statusLabel.Location = new Point(299, 14);
        statusLabel.Name = StringResolver.GetString(1686947451);
        statusLabel.Size = new Size(76, 21);
        statusLabel.TabIndex = 5;
        statusLabel.Text = StringResolver.GetString(1686947403);
        firmwareLabel.Anchor = AnchorStyles.Right;
        firmwareLabel.AutoSize = true;
        layoutPanel.SetColumnSpan(firmwareLabel, 3);
        firmwareLabel.Location = new Point(456, 76);
        firmwareLabel.Name = StringResolver.GetString(1686957942);
        firmwareLabel.Size = new Size(77, 12);
        firmwareLabel.TabIndex = 88;
        firmwareLabel.Text = StringResolver.GetString(1686957913);
        passwordLabel.Anchor = AnchorStyles.Right;
        passwordLabel.AutoSize = true;
        layoutPanel.SetColumnSpan(passwordLabel, 2);
        passwordLabel.Location = new Point(474, 47);
        passwordLabel.Name = StringResolver.GetString(1686952099);
        passwordLabel.Size = new Size(59, 12);
        passwordLabel.TabIndex = 0;
        passwordLabel.Text = StringResolver.GetString(1686952674);
        passwordBox.Anchor = AnchorStyles.Left;
        passwordBox.Font = new Font(StringResolver.GetString(1686951953), 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
        passwordBox.Location = new Point(539, 42);
        passwordBox.MaxLength = 8;
        passwordBox.Name = StringResolver.GetString(1686952066);
        passwordBox.PasswordChar = '*';
        passwordBox.Size = new Size(80, 23);
        passwordBox.TabIndex = 87;
        cancelButton.Anchor = AnchorStyles.None;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(540, 127);
        cancelButton.Name = StringResolver.GetString(1686952159);
        cancelButton.Size = new Size(120, 23);
        cancelButton.TabIndex = 2;
        cancelButton.Text = StringResolver.GetString(1686952104);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += CancelButton_Click;
        firmwareBox.Anchor = AnchorStyles.Left;
        firmwareBox.Location = new Point(541, 72);
        firmwareBox.Margin = new Padding(5, 3, 3, 3);
        firmwareBox.MaxLength = 8;
        firmwareBox.Name = StringResolver.GetString(1686957860);
        firmwareBox.PasswordChar = '*';
        firmwareBox.Size = new Size(120, 21);
        firmwareBox.TabIndex = 89;
        configBox.Anchor = AnchorStyles.Left;
        configBox.Location = new Point(541, 100);
        configBox.Margin = new Padding(5, 3, 3, 3);
        configBox.MaxLength = 8;
        configBox.Name = StringResolver.GetString(1686957839);
        configBox.PasswordChar = '*';
        configBox.Size = new Size(120, 21);
        configBox.TabIndex = 105;
        writeButton.Anchor = AnchorStyles.Left;
        writeButton.Location = new Point(153, 127);
        writeButton.Name = StringResolver.GetString(1686952183);
        writeButton.Size = new Size(120, 23);
        writeButton.TabIndex = 1;
        writeButton.Text = StringResolver.GetString(1686952132);
        writeButton.UseVisualStyleBackColor = true;
        writeButton.Click += WriteButton_Click;
        AcceptButton = writeButton;
        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(684, 181);
        Controls.Add(layoutPanel);
        MaximizeBox = false;
        MaximumSize = new Size(700, 250);
        MinimizeBox = false;
        MinimumSize = new Size(700, 217);
        Name = StringResolver.GetString(1686957843);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringResolver.GetString(1686952629);
        FormClosing += ConfigForm_FormClosing;
        Load += ConfigForm_Load;
        layoutPanel.ResumeLayout(false);
        layoutPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
