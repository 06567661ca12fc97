using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

partial class SettingsPanel
{
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel layoutPanel;
    private ExNumericUpDown groupHangTimeInput;
    private Label radioIdLabel;
    private Label repeaterIdLabel;
    private Label groupHangTimeLabel;
    private Label privateHangTimeLabel;
    private Label confirmChannelLabel;
    private ComboBox confirmChannelComboBox;
    private CheckBox refuseStrangersCheckBox;
    private CheckBox talkAroundCheckBox;
    private ExNumericUpDown radioIdInput;
    private ExNumericUpDown repeaterIdInput;
    private ExNumericUpDown preambleInput;
    private Label preambleLabel;
    private Label payloadLabel;
    private PasswordBox payloadBox;
    private Label titleLabel;
    private ExNumericUpDown privateHangTimeInput;
    private Label remoteMonitorTimeLabel;
    private ExNumericUpDown remoteMonitorTimeInput;
    private CheckBox allCallPriorCheckBox;
    private CheckBox stunPriorCheckBox;
    private CheckBox smsPriorCheckBox;
    private Label priorityLabel;
    private ExNumericUpDown priorityInput;
    private Label decodeTitleLabel;
    private CheckBox remoteCtrlDecodeCheckBox;
    private CheckBox remoteMonitorDecodeCheckBox;
    private CheckBox emgRemoteMonitorDecodeCheckBox;
    private CheckBox callAlertDecodeCheckBox;
    private CheckBox deviceCheckDecodeCheckBox;
    private Label authenticationTitleLabel;
    private CheckBox remoteCtrlAuthCheckBox;
    private CheckBox remoteMonitorAuthCheckBox;
    private Label deviceKeyLabel;
    private PasswordBox deviceKeyBox;
    private Label callModeLabel;
    private Label callGroupTypeLabel;
    private ComboBox callModeComboBox;
    private ComboBox callGroupTypeComboBox;
    private CheckBox dmrFlatCheckBox;

    /// <summary>
    /// Clean out any resources being used.
    /// </summary>
    /// <param name="disposing">Set to <see langword="true"/> if we should dispose of resources.</param>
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
        this.layoutPanel = new TableLayoutPanel();
        this.groupHangTimeInput = new ExNumericUpDown();
        this.radioIdLabel = new Label();
        this.repeaterIdLabel = new Label();
        this.groupHangTimeLabel = new Label();
        this.privateHangTimeLabel = new Label();
        this.confirmChannelLabel = new Label();
        this.confirmChannelComboBox = new ComboBox();
        this.refuseStrangersCheckBox = new CheckBox();
        this.talkAroundCheckBox = new CheckBox();
        this.repeaterIdInput = new ExNumericUpDown();
        this.preambleInput = new ExNumericUpDown();
        this.preambleLabel = new Label();
        this.payloadLabel = new Label();
        this.payloadBox = new PasswordBox();
        this.titleLabel = new Label();
        this.privateHangTimeInput = new ExNumericUpDown();
        this.remoteMonitorTimeLabel = new Label();
        this.remoteMonitorTimeInput = new ExNumericUpDown();
        this.allCallPriorCheckBox = new CheckBox();
        this.stunPriorCheckBox = new CheckBox();
        this.smsPriorCheckBox = new CheckBox();
        this.priorityLabel = new Label();
        this.priorityInput = new ExNumericUpDown();
        this.radioIdInput = new ExNumericUpDown();
        this.decodeTitleLabel = new Label();
        this.remoteCtrlDecodeCheckBox = new CheckBox();
        this.remoteMonitorDecodeCheckBox = new CheckBox();
        this.emgRemoteMonitorDecodeCheckBox = new CheckBox();
        this.callAlertDecodeCheckBox = new CheckBox();
        this.deviceCheckDecodeCheckBox = new CheckBox();
        this.authenticationTitleLabel = new Label();
        this.remoteCtrlAuthCheckBox = new CheckBox();
        this.remoteMonitorAuthCheckBox = new CheckBox();
        this.deviceKeyLabel = new Label();
        this.deviceKeyBox = new PasswordBox();
        this.callModeLabel = new Label();
        this.callGroupTypeLabel = new Label();
        this.callModeComboBox = new ComboBox();
        this.callGroupTypeComboBox = new ComboBox();
        this.dmrFlatCheckBox = new CheckBox();
        this.layoutPanel.SuspendLayout();
        ((ISupportInitialize)(this.groupHangTimeInput)).BeginInit();
        ((ISupportInitialize)(this.repeaterIdInput)).BeginInit();
        ((ISupportInitialize)(this.preambleInput)).BeginInit();
        ((ISupportInitialize)(this.privateHangTimeInput)).BeginInit();
        ((ISupportInitialize)(this.remoteMonitorTimeInput)).BeginInit();
        ((ISupportInitialize)(this.priorityInput)).BeginInit();
        ((ISupportInitialize)(this.radioIdInput)).BeginInit();
        this.SuspendLayout();
        // 
        // _sub
        // 
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.ColumnCount = 4;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.groupHangTimeInput, 2, 9);
        this.layoutPanel.Controls.Add(this.radioIdLabel, 1, 2);
        this.layoutPanel.Controls.Add(this.repeaterIdLabel, 1, 4);
        this.layoutPanel.Controls.Add(this.groupHangTimeLabel, 1, 9);
        this.layoutPanel.Controls.Add(this.privateHangTimeLabel, 1, 10);
        this.layoutPanel.Controls.Add(this.confirmChannelLabel, 1, 12);
        this.layoutPanel.Controls.Add(this.confirmChannelComboBox, 2, 12);
        this.layoutPanel.Controls.Add(this.refuseStrangersCheckBox, 1, 14);
        this.layoutPanel.Controls.Add(this.talkAroundCheckBox, 1, 15);
        this.layoutPanel.Controls.Add(this.repeaterIdInput, 2, 4);
        this.layoutPanel.Controls.Add(this.preambleInput, 2, 8);
        this.layoutPanel.Controls.Add(this.preambleLabel, 1, 8);
        this.layoutPanel.Controls.Add(this.payloadLabel, 1, 13);
        this.layoutPanel.Controls.Add(this.payloadBox, 2, 13);
        this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
        this.layoutPanel.Controls.Add(this.privateHangTimeInput, 2, 10);
        this.layoutPanel.Controls.Add(this.remoteMonitorTimeLabel, 1, 11);
        this.layoutPanel.Controls.Add(this.remoteMonitorTimeInput, 2, 11);
        this.layoutPanel.Controls.Add(this.allCallPriorCheckBox, 1, 19);
        this.layoutPanel.Controls.Add(this.stunPriorCheckBox, 1, 18);
        this.layoutPanel.Controls.Add(this.smsPriorCheckBox, 1, 17);
        this.layoutPanel.Controls.Add(this.priorityLabel, 1, 16);
        this.layoutPanel.Controls.Add(this.priorityInput, 2, 16);
        this.layoutPanel.Controls.Add(this.radioIdInput, 2, 2);
        this.layoutPanel.Controls.Add(this.decodeTitleLabel, 1, 21);
        this.layoutPanel.Controls.Add(this.remoteCtrlDecodeCheckBox, 1, 22);
        this.layoutPanel.Controls.Add(this.remoteMonitorDecodeCheckBox, 1, 23);
        this.layoutPanel.Controls.Add(this.emgRemoteMonitorDecodeCheckBox, 1, 24);
        this.layoutPanel.Controls.Add(this.callAlertDecodeCheckBox, 1, 25);
        this.layoutPanel.Controls.Add(this.deviceCheckDecodeCheckBox, 1, 26);
        this.layoutPanel.Controls.Add(this.authenticationTitleLabel, 1, 28);
        this.layoutPanel.Controls.Add(this.remoteCtrlAuthCheckBox, 1, 29);
        this.layoutPanel.Controls.Add(this.remoteMonitorAuthCheckBox, 1, 30);
        this.layoutPanel.Controls.Add(this.deviceKeyLabel, 1, 31);
        this.layoutPanel.Controls.Add(this.deviceKeyBox, 2, 31);
        this.layoutPanel.Controls.Add(this.callModeLabel, 1, 5);
        this.layoutPanel.Controls.Add(this.callGroupTypeLabel, 1, 7);
        this.layoutPanel.Controls.Add(this.callModeComboBox, 2, 5);
        this.layoutPanel.Controls.Add(this.callGroupTypeComboBox, 2, 7);
        this.layoutPanel.Controls.Add(this.dmrFlatCheckBox, 1, 6);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutPanel.Name = "_sub";
        this.layoutPanel.RowCount = 35;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.Size = new System.Drawing.Size(540, 704);
        this.layoutPanel.TabIndex = 1;
        this.layoutPanel.Click += new System.EventHandler(this.layoutPanel_Click);
        // 
        // _tuning
        // 
        this.groupHangTimeInput.Anchor = AnchorStyles.Left;
        this.groupHangTimeInput.Arithmetic = true;
        this.groupHangTimeInput.Increment = new decimal(new int[] { 500, 0, 0, 0 });
        this.groupHangTimeInput.Location = new System.Drawing.Point(296, 202);
        this.groupHangTimeInput.Margin = new Padding(5, 3, 3, 3);
        this.groupHangTimeInput.Maximum = new decimal(new int[] { 7000, 0, 0, 0 });
        this.groupHangTimeInput.MaximumText = null;
        this.groupHangTimeInput.MinimumText = string.Empty;
        this.groupHangTimeInput.Name = "_tuning";
        this.groupHangTimeInput.Size = new System.Drawing.Size(128, 21);
        this.groupHangTimeInput.TabIndex = 32;
        this.groupHangTimeInput.Value = new decimal(new int[] { 2000, 0, 0, 0 });
        this.groupHangTimeInput.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // _rxId
        // 
        this.radioIdLabel.Anchor = AnchorStyles.Right;
        this.radioIdLabel.AutoSize = true;
        this.radioIdLabel.Location = new System.Drawing.Point(235, 51);
        this.radioIdLabel.Name = "_rxId";
        this.radioIdLabel.Size = new System.Drawing.Size(53, 12);
        this.radioIdLabel.TabIndex = 0;
        this.radioIdLabel.Text = "Rx ID";
        // 
        // _repeaterId
        // 
        this.repeaterIdLabel.Anchor = AnchorStyles.Right;
        this.repeaterIdLabel.AutoSize = true;
        this.repeaterIdLabel.Location = new System.Drawing.Point(211, 78);
        this.repeaterIdLabel.Name = "_repeaterId";
        this.repeaterIdLabel.Size = new System.Drawing.Size(77, 12);
        this.repeaterIdLabel.TabIndex = 2;
        this.repeaterIdLabel.Text = "RepeaterId";
        // 
        // _bgTTL
        // 
        this.groupHangTimeLabel.Anchor = AnchorStyles.Right;
        this.groupHangTimeLabel.AutoSize = true;
        this.groupHangTimeLabel.Location = new System.Drawing.Point(127, 206);
        this.groupHangTimeLabel.Name = "_bgTTL";
        this.groupHangTimeLabel.Size = new System.Drawing.Size(161, 12);
        this.groupHangTimeLabel.TabIndex = 6;
        this.groupHangTimeLabel.Text = "Hang Time(Group)(0-7000ms)";
        // 
        // _privateTTL
        // 
        this.privateHangTimeLabel.Anchor = AnchorStyles.Right;
        this.privateHangTimeLabel.AutoSize = true;
        this.privateHangTimeLabel.Location = new System.Drawing.Point(139, 233);
        this.privateHangTimeLabel.Name = "_privateTTL";
        this.privateHangTimeLabel.Size = new System.Drawing.Size(149, 12);
        this.privateHangTimeLabel.TabIndex = 8;
        this.privateHangTimeLabel.Text = "Hang Time(Private)(0-7000ms)";
        // 
        // _confirmChannelLabel
        // 
        this.confirmChannelLabel.Anchor = AnchorStyles.Right;
        this.confirmChannelLabel.AutoSize = true;
        this.confirmChannelLabel.Location = new System.Drawing.Point(199, 287);
        this.confirmChannelLabel.Name = "_confirmChannelLabel";
        this.confirmChannelLabel.Size = new System.Drawing.Size(89, 12);
        this.confirmChannelLabel.TabIndex = 10;
        this.confirmChannelLabel.Text = "Confirmed Channel";
        this.confirmChannelLabel.Visible = false;
        // 
        // _confirmChannel
        // 
        this.confirmChannelComboBox.Anchor = AnchorStyles.Left;
        this.confirmChannelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.confirmChannelComboBox.FormattingEnabled = true;
        this.confirmChannelComboBox.Location = new System.Drawing.Point(296, 283);
        this.confirmChannelComboBox.Margin = new Padding(5, 3, 3, 3);
        this.confirmChannelComboBox.Name = "_confirmChannel";
        this.confirmChannelComboBox.Size = new System.Drawing.Size(128, 20);
        this.confirmChannelComboBox.TabIndex = 11;
        this.confirmChannelComboBox.Visible = false;
        this.confirmChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.confirmChannelComboBox_SelectedIndexChanged);
        // 
        // _refuseStrangersCalls
        // 
        this.refuseStrangersCheckBox.Anchor = AnchorStyles.Right;
        this.refuseStrangersCheckBox.AutoSize = true;
        this.refuseStrangersCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.refuseStrangersCheckBox.Location = new System.Drawing.Point(192, 336);
        this.refuseStrangersCheckBox.Name = "_refuseStrangersCalls";
        this.refuseStrangersCheckBox.Size = new System.Drawing.Size(96, 16);
        this.refuseStrangersCheckBox.TabIndex = 13;
        this.refuseStrangersCheckBox.Text = "Not Listening";
        this.refuseStrangersCheckBox.UseVisualStyleBackColor = true;
        // 
        // _talkAround
        // 
        this.talkAroundCheckBox.Anchor = AnchorStyles.Right;
        this.talkAroundCheckBox.AutoSize = true;
        this.talkAroundCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.talkAroundCheckBox.Location = new System.Drawing.Point(216, 358);
        this.talkAroundCheckBox.Name = "_talkAround";
        this.talkAroundCheckBox.Size = new System.Drawing.Size(72, 16);
        this.talkAroundCheckBox.TabIndex = 14;
        this.talkAroundCheckBox.Text = "TalkAround";
        this.talkAroundCheckBox.UseVisualStyleBackColor = true;
        // 
        // _repeaterIdInput
        // 
        this.repeaterIdInput.Arithmetic = true;
        this.repeaterIdInput.Location = new System.Drawing.Point(296, 74);
        this.repeaterIdInput.Margin = new Padding(5, 3, 3, 3);
        this.repeaterIdInput.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
        this.repeaterIdInput.MaximumText = null;
        this.repeaterIdInput.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.repeaterIdInput.MinimumText = null;
        this.repeaterIdInput.Name = "_repeaterIdInput";
        this.repeaterIdInput.Size = new System.Drawing.Size(128, 21);
        this.repeaterIdInput.TabIndex = 34;
        this.repeaterIdInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.repeaterIdInput.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // _preamble
        // 
        this.preambleInput.Arithmetic = true;
        this.preambleInput.Increment = new decimal(new int[] { 60, 0, 0, 0 });
        this.preambleInput.Location = new System.Drawing.Point(296, 175);
        this.preambleInput.Margin = new Padding(5, 3, 3, 3);
        this.preambleInput.Maximum = new decimal(new int[] { 8640, 0, 0, 0 });
        this.preambleInput.MaximumText = null;
        this.preambleInput.MinimumText = null;
        this.preambleInput.Name = "_preamble";
        this.preambleInput.Size = new System.Drawing.Size(128, 21);
        this.preambleInput.TabIndex = 35;
        this.preambleInput.Value = new decimal(new int[] { 960, 0, 0, 0 });
        this.preambleInput.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // _preLabel
        // 
        this.preambleLabel.Anchor = AnchorStyles.Right;
        this.preambleLabel.AutoSize = true;
        this.preambleLabel.Location = new System.Drawing.Point(115, 179);
        this.preambleLabel.Name = "_preLabel";
        this.preambleLabel.Size = new System.Drawing.Size(173, 12);
        this.preambleLabel.TabIndex = 4;
        this.preambleLabel.Text = "Tx Preamble Length(0-8640ms)";
        // 
        // _payloadlabel
        // 
        this.payloadLabel.Anchor = AnchorStyles.Right;
        this.payloadLabel.AutoSize = true;
        this.payloadLabel.Location = new System.Drawing.Point(199, 313);
        this.payloadLabel.Name = "_payloadlabel";
        this.payloadLabel.Size = new System.Drawing.Size(89, 12);
        this.payloadLabel.TabIndex = 36;
        this.payloadLabel.Text = "Network Prefix";
        this.payloadLabel.Visible = false;
        // 
        // _payload
        // 
        this.payloadBox.Anchor = AnchorStyles.Left;
        this.payloadBox.Location = new System.Drawing.Point(296, 309);
        this.payloadBox.Margin = new Padding(5, 3, 3, 3);
        this.payloadBox.MaxLength = 10;
        this.payloadBox.Name = "_payload";
        this.payloadBox.PasswordFixedLength = false;
        this.payloadBox.PasswordType = BFDX.Windows.Forms.PasswordTypes.OneByteDecimal_WithF;
        this.payloadBox.ShortcutsEnabled = false;
        this.payloadBox.Size = new System.Drawing.Size(128, 21);
        this.payloadBox.TabIndex = 37;
        this.payloadBox.UseSystemPasswordChar = true;
        this.payloadBox.Visible = false;
        this.payloadBox.KeyPress += new KeyPressEventHandler(this.payloadBox_KeyPress);
        this.payloadBox.Leave += new System.EventHandler(this.payloadBox_Leave);
        // 
        // Title_Configure
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan(this.titleLabel, 4);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = "Title_Configure";
        this.titleLabel.Size = new System.Drawing.Size(540, 25);
        this.titleLabel.TabIndex = 38;
        this.titleLabel.Text = "Configure";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // _talkDuration
        // 
        this.privateHangTimeInput.Anchor = AnchorStyles.Left;
        this.privateHangTimeInput.Arithmetic = true;
        this.privateHangTimeInput.Increment = new decimal(new int[] { 500, 0, 0, 0 });
        this.privateHangTimeInput.Location = new System.Drawing.Point(296, 229);
        this.privateHangTimeInput.Margin = new Padding(5, 3, 3, 3);
        this.privateHangTimeInput.Maximum = new decimal(new int[] { 7000, 0, 0, 0 });
        this.privateHangTimeInput.MaximumText = null;
        this.privateHangTimeInput.MinimumText = string.Empty;
        this.privateHangTimeInput.Name = "_talkDuration";
        this.privateHangTimeInput.Size = new System.Drawing.Size(128, 21);
        this.privateHangTimeInput.TabIndex = 39;
        this.privateHangTimeInput.Value = new decimal(new int[] { 2000, 0, 0, 0 });
        this.privateHangTimeInput.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // _remoteMonitorTimeLabel
        // 
        this.remoteMonitorTimeLabel.Anchor = AnchorStyles.Right;
        this.remoteMonitorTimeLabel.AutoSize = true;
        this.remoteMonitorTimeLabel.Location = new System.Drawing.Point(139, 260);
        this.remoteMonitorTimeLabel.Name = "_remoteMonitorTimeLabel";
        this.remoteMonitorTimeLabel.Size = new System.Drawing.Size(149, 12);
        this.remoteMonitorTimeLabel.TabIndex = 40;
        this.remoteMonitorTimeLabel.Text = "Tx Time Limit(10-120s)";
        // 
        // RemoteMonitorTimetxt
        // 
        this.remoteMonitorTimeInput.Anchor = AnchorStyles.Left;
        this.remoteMonitorTimeInput.Arithmetic = true;
        this.remoteMonitorTimeInput.Increment = new decimal(new int[] { 10, 0, 0, 0 });
        this.remoteMonitorTimeInput.Location = new System.Drawing.Point(296, 256);
        this.remoteMonitorTimeInput.Margin = new Padding(5, 3, 3, 3);
        this.remoteMonitorTimeInput.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
        this.remoteMonitorTimeInput.MaximumText = null;
        this.remoteMonitorTimeInput.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
        this.remoteMonitorTimeInput.MinimumText = string.Empty;
        this.remoteMonitorTimeInput.Name = "RemoteMonitorTimetxt";
        this.remoteMonitorTimeInput.Size = new System.Drawing.Size(128, 21);
        this.remoteMonitorTimeInput.TabIndex = 41;
        this.remoteMonitorTimeInput.Value = new decimal(new int[] { 10, 0, 0, 0 });
        this.remoteMonitorTimeInput.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // _smsChkBox
        // 
        this.allCallPriorCheckBox.Anchor = AnchorStyles.Right;
        this.allCallPriorCheckBox.AutoSize = true;
        this.allCallPriorCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.allCallPriorCheckBox.Location = new System.Drawing.Point(192, 451);
        this.allCallPriorCheckBox.Name = "_smsChkBox";
        this.allCallPriorCheckBox.Size = new System.Drawing.Size(96, 16);
        this.allCallPriorCheckBox.TabIndex = 67;
        this.allCallPriorCheckBox.Text = "All Call";
        this.allCallPriorCheckBox.UseVisualStyleBackColor = true;
        // 
        // StunChkBox
        // 
        this.stunPriorCheckBox.Anchor = AnchorStyles.Right;
        this.stunPriorCheckBox.AutoSize = true;
        this.stunPriorCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.stunPriorCheckBox.Location = new System.Drawing.Point(192, 429);
        this.stunPriorCheckBox.Name = "StunChkBox";
        this.stunPriorCheckBox.Size = new System.Drawing.Size(96, 16);
        this.stunPriorCheckBox.TabIndex = 66;
        this.stunPriorCheckBox.Text = "Selectived Call";
        this.stunPriorCheckBox.UseVisualStyleBackColor = true;
        // 
        // SMSChkBox
        // 
        this.smsPriorCheckBox.Anchor = AnchorStyles.Right;
        this.smsPriorCheckBox.AutoSize = true;
        this.smsPriorCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.smsPriorCheckBox.Location = new System.Drawing.Point(192, 407);
        this.smsPriorCheckBox.Name = "SMSChkBox";
        this.smsPriorCheckBox.Size = new System.Drawing.Size(96, 16);
        this.smsPriorCheckBox.TabIndex = 65;
        this.smsPriorCheckBox.Text = "SMS Call";
        this.smsPriorCheckBox.UseVisualStyleBackColor = true;
        // 
        // _priorityLabel
        // 
        this.priorityLabel.Anchor = AnchorStyles.Right;
        this.priorityLabel.AutoSize = true;
        this.priorityLabel.Location = new System.Drawing.Point(199, 384);
        this.priorityLabel.Name = "_priorityLabel";
        this.priorityLabel.Size = new System.Drawing.Size(89, 12);
        this.priorityLabel.TabIndex = 68;
        this.priorityLabel.Text = "Priority Setting";
        // 
        // PriorityTxt
        // 
        this.priorityInput.Anchor = AnchorStyles.Left;
        this.priorityInput.Arithmetic = true;
        this.priorityInput.Location = new System.Drawing.Point(296, 380);
        this.priorityInput.Margin = new Padding(5, 3, 3, 3);
        this.priorityInput.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
        this.priorityInput.MaximumText = null;
        this.priorityInput.MinimumText = "Normal";
        this.priorityInput.Name = "PriorityTxt";
        this.priorityInput.Size = new System.Drawing.Size(128, 21);
        this.priorityInput.TabIndex = 69;
        this.priorityInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.priorityInput.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // _framNumTxt
        // 
        this.radioIdInput.Arithmetic = true;
        this.radioIdInput.Location = new System.Drawing.Point(296, 47);
        this.radioIdInput.Margin = new Padding(5, 3, 3, 3);
        this.radioIdInput.Maximum = new decimal(new int[] { 16776415, 0, 0, 0 });
        this.radioIdInput.MaximumText = null;
        this.radioIdInput.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.radioIdInput.MinimumText = null;
        this.radioIdInput.Name = "_framNumTxt";
        this.radioIdInput.Size = new System.Drawing.Size(128, 21);
        this.radioIdInput.TabIndex = 33;
        this.radioIdInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.radioIdInput.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // DMR_FLAT
        // 
        this.decodeTitleLabel.AutoSize = true;
        this.decodeTitleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan(this.decodeTitleLabel, 2);
        this.decodeTitleLabel.Dock = DockStyle.Fill;
        this.decodeTitleLabel.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
        this.decodeTitleLabel.Location = new System.Drawing.Point(115, 490);
        this.decodeTitleLabel.Name = "DMR_FLAT";
        this.decodeTitleLabel.Size = new System.Drawing.Size(309, 20);
        this.decodeTitleLabel.TabIndex = 70;
        this.decodeTitleLabel.Text = "DMR FLAT";
        this.decodeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Remote_Ctrl_Dec
        // 
        this.remoteCtrlDecodeCheckBox.Anchor = AnchorStyles.Right;
        this.remoteCtrlDecodeCheckBox.AutoSize = true;
        this.remoteCtrlDecodeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.remoteCtrlDecodeCheckBox.Location = new System.Drawing.Point(186, 513);
        this.remoteCtrlDecodeCheckBox.Name = "Remote_Ctrl_Dec";
        this.remoteCtrlDecodeCheckBox.Size = new System.Drawing.Size(102, 16);
        this.remoteCtrlDecodeCheckBox.TabIndex = 71;
        this.remoteCtrlDecodeCheckBox.Text = "Remote Control";
        this.remoteCtrlDecodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // Remote_Monitor_Dec
        // 
        this.remoteMonitorDecodeCheckBox.Anchor = AnchorStyles.Right;
        this.remoteMonitorDecodeCheckBox.AutoSize = true;
        this.remoteMonitorDecodeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.remoteMonitorDecodeCheckBox.Location = new System.Drawing.Point(192, 535);
        this.remoteMonitorDecodeCheckBox.Name = "Remote_Monitor_Dec";
        this.remoteMonitorDecodeCheckBox.Size = new System.Drawing.Size(96, 16);
        this.remoteMonitorDecodeCheckBox.TabIndex = 72;
        this.remoteMonitorDecodeCheckBox.Text = "Remote Monitor";
        this.remoteMonitorDecodeCheckBox.UseVisualStyleBackColor = true;
        this.remoteMonitorDecodeCheckBox.CheckedChanged += new System.EventHandler(this.remoteMonitorDecodeCheckBox_CheckedChanged);
        // 
        // Emg_Remote_Monitor_Dec
        // 
        this.emgRemoteMonitorDecodeCheckBox.Anchor = AnchorStyles.Right;
        this.emgRemoteMonitorDecodeCheckBox.AutoSize = true;
        this.emgRemoteMonitorDecodeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.emgRemoteMonitorDecodeCheckBox.Location = new System.Drawing.Point(132, 557);
        this.emgRemoteMonitorDecodeCheckBox.Name = "Emg_Remote_Monitor_Dec";
        this.emgRemoteMonitorDecodeCheckBox.Size = new System.Drawing.Size(156, 16);
        this.emgRemoteMonitorDecodeCheckBox.TabIndex = 73;
        this.emgRemoteMonitorDecodeCheckBox.Text = "Emergency Remote Monitor";
        this.emgRemoteMonitorDecodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // Call_Alert_Dec
        // 
        this.callAlertDecodeCheckBox.Anchor = AnchorStyles.Right;
        this.callAlertDecodeCheckBox.AutoSize = true;
        this.callAlertDecodeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.callAlertDecodeCheckBox.Location = new System.Drawing.Point(192, 579);
        this.callAlertDecodeCheckBox.Name = "Call_Alert_Dec";
        this.callAlertDecodeCheckBox.Size = new System.Drawing.Size(96, 16);
        this.callAlertDecodeCheckBox.TabIndex = 74;
        this.callAlertDecodeCheckBox.Text = "Call Alert";
        this.callAlertDecodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // Device_Check_Dec
        // 
        this.deviceCheckDecodeCheckBox.Anchor = AnchorStyles.Right;
        this.deviceCheckDecodeCheckBox.AutoSize = true;
        this.deviceCheckDecodeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.deviceCheckDecodeCheckBox.Location = new System.Drawing.Point(180, 601);
        this.deviceCheckDecodeCheckBox.Name = "Device_Check_Dec";
        this.deviceCheckDecodeCheckBox.Size = new System.Drawing.Size(108, 16);
        this.deviceCheckDecodeCheckBox.TabIndex = 75;
        this.deviceCheckDecodeCheckBox.Text = "Device Checking";
        this.deviceCheckDecodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // OTA_Update_Dec_Title
        // 
        this.authenticationTitleLabel.AutoSize = true;
        this.authenticationTitleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan(this.authenticationTitleLabel, 2);
        this.authenticationTitleLabel.Dock = DockStyle.Fill;
        this.authenticationTitleLabel.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
        this.authenticationTitleLabel.Location = new System.Drawing.Point(115, 640);
        this.authenticationTitleLabel.Name = "OTA_Update_Dec_Title";
        this.authenticationTitleLabel.Size = new System.Drawing.Size(309, 20);
        this.authenticationTitleLabel.TabIndex = 76;
        this.authenticationTitleLabel.Text = "OTA UPDATE";
        this.authenticationTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Remote_Ctrl_Authentication
        // 
        this.remoteCtrlAuthCheckBox.Anchor = AnchorStyles.Right;
        this.remoteCtrlAuthCheckBox.AutoSize = true;
        this.remoteCtrlAuthCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.remoteCtrlAuthCheckBox.Location = new System.Drawing.Point(186, 663);
        this.remoteCtrlAuthCheckBox.Name = "Remote_Ctrl_Authentication";
        this.remoteCtrlAuthCheckBox.Size = new System.Drawing.Size(102, 16);
        this.remoteCtrlAuthCheckBox.TabIndex = 77;
        this.remoteCtrlAuthCheckBox.Text = "Remote Control";
        this.remoteCtrlAuthCheckBox.UseVisualStyleBackColor = true;
        // 
        // Remote_Monitor_Authentication
        // 
        this.remoteMonitorAuthCheckBox.Anchor = AnchorStyles.Right;
        this.remoteMonitorAuthCheckBox.AutoSize = true;
        this.remoteMonitorAuthCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.remoteMonitorAuthCheckBox.Location = new System.Drawing.Point(192, 685);
        this.remoteMonitorAuthCheckBox.Name = "Remote_Monitor_Authentication";
        this.remoteMonitorAuthCheckBox.Size = new System.Drawing.Size(96, 16);
        this.remoteMonitorAuthCheckBox.TabIndex = 78;
        this.remoteMonitorAuthCheckBox.Text = "Remote Monitor";
        this.remoteMonitorAuthCheckBox.UseVisualStyleBackColor = true;
        // 
        // Device_Check_Key
        // 
        this.deviceKeyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.deviceKeyLabel.AutoSize = true;
        this.deviceKeyLabel.Location = new System.Drawing.Point(199, 704);
        this.deviceKeyLabel.Name = "Device_Check_Key";
        this.layoutPanel.SetRowSpan(this.deviceKeyLabel, 2);
        this.deviceKeyLabel.Size = new System.Drawing.Size(89, 47);
        this.deviceKeyLabel.TabIndex = 79;
        this.deviceKeyLabel.Text = "Device Checking Key";
        this.deviceKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Device_KeyTxt
        // 
        this.deviceKeyBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.deviceKeyBox.Location = new System.Drawing.Point(296, 707);
        this.deviceKeyBox.Margin = new Padding(5, 3, 3, 3);
        this.deviceKeyBox.MaxLength = 16;
        this.deviceKeyBox.Multiline = true;
        this.deviceKeyBox.Name = "Device_KeyTxt";
        this.deviceKeyBox.PasswordFixedLength = false;
        this.deviceKeyBox.PasswordType = BFDX.Windows.Forms.PasswordTypes.OneByteDecimal_WithF;
        this.layoutPanel.SetRowSpan(this.deviceKeyBox, 2);
        this.deviceKeyBox.ShortcutsEnabled = false;
        this.deviceKeyBox.Size = new System.Drawing.Size(128, 41);
        this.deviceKeyBox.TabIndex = 80;
        this.deviceKeyBox.UseSystemPasswordChar = true;
        this.deviceKeyBox.KeyPress += new KeyPressEventHandler(this.deviceKeyBox_KeyPress);
        this.deviceKeyBox.Validating += new CancelEventHandler(this.deviceKeyBox_Validating);
        // 
        // _callModeLabel
        // 
        this.callModeLabel.Anchor = AnchorStyles.Right;
        this.callModeLabel.AutoSize = true;
        this.callModeLabel.Location = new System.Drawing.Point(235, 105);
        this.callModeLabel.Name = "_callModeLabel";
        this.callModeLabel.Size = new System.Drawing.Size(53, 12);
        this.callModeLabel.TabIndex = 2;
        this.callModeLabel.Text = "Call Type";
        // 
        // _callGroupTypeLabel
        // 
        this.callGroupTypeLabel.Anchor = AnchorStyles.Right;
        this.callGroupTypeLabel.AutoSize = true;
        this.callGroupTypeLabel.Location = new System.Drawing.Point(235, 153);
        this.callGroupTypeLabel.Name = "_callGroupTypeLabel";
        this.callGroupTypeLabel.Size = new System.Drawing.Size(53, 12);
        this.callGroupTypeLabel.TabIndex = 2;
        this.callGroupTypeLabel.Text = "Call Mode";
        // 
        // _callMode
        // 
        this.callModeComboBox.Anchor = AnchorStyles.Left;
        this.callModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.callModeComboBox.FormattingEnabled = true;
        this.callModeComboBox.Location = new System.Drawing.Point(296, 101);
        this.callModeComboBox.Margin = new Padding(5, 3, 3, 3);
        this.callModeComboBox.Name = "_callMode";
        this.callModeComboBox.Size = new System.Drawing.Size(128, 20);
        this.callModeComboBox.TabIndex = 11;
        this.callModeComboBox.SelectedIndexChanged += new System.EventHandler(this.callModeComboBox_SelectedIndexChanged);
        // 
        // _callGroupType
        // 
        this.callGroupTypeComboBox.Anchor = AnchorStyles.Left;
        this.callGroupTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.callGroupTypeComboBox.FormattingEnabled = true;
        this.callGroupTypeComboBox.Location = new System.Drawing.Point(296, 149);
        this.callGroupTypeComboBox.Margin = new Padding(5, 3, 3, 3);
        this.callGroupTypeComboBox.Name = "_callGroupType";
        this.callGroupTypeComboBox.Size = new System.Drawing.Size(128, 20);
        this.callGroupTypeComboBox.TabIndex = 11;
        this.callGroupTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.callGroupTypeComboBox_SelectedIndexChanged);
        // 
        // DMR_FLAT_
        // 
        this.dmrFlatCheckBox.Anchor = AnchorStyles.Right;
        this.dmrFlatCheckBox.AutoSize = true;
        this.dmrFlatCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.dmrFlatCheckBox.Location = new System.Drawing.Point(156, 127);
        this.dmrFlatCheckBox.Name = "DMR_FLAT_";
        this.dmrFlatCheckBox.Size = new System.Drawing.Size(132, 16);
        this.dmrFlatCheckBox.TabIndex = 13;
        this.dmrFlatCheckBox.Text = "DMR_Tier_III FLAT Mode";
        this.dmrFlatCheckBox.UseVisualStyleBackColor = true;
        // 
        // _CtrlConfig
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = StringResolver.GetString(1687015130);
        this.Size = new System.Drawing.Size(540, 704);
        this.Load += new System.EventHandler(this.SettingsPanel_Load);
        this.Validated += new System.EventHandler(this.SettingsPanel_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((ISupportInitialize)(this.groupHangTimeInput)).EndInit();
        ((ISupportInitialize)(this.repeaterIdInput)).EndInit();
        ((ISupportInitialize)(this.preambleInput)).EndInit();
        ((ISupportInitialize)(this.privateHangTimeInput)).EndInit();
        ((ISupportInitialize)(this.remoteMonitorTimeInput)).EndInit();
        ((ISupportInitialize)(this.priorityInput)).EndInit();
        ((ISupportInitialize)(this.radioIdInput)).EndInit();
        this.ResumeLayout(false);
    }
}
