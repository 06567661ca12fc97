using System;
using System.ComponentModel;
using System.Drawing;

/// <summary>
/// DMR_BASIC页
/// </summary>
partial class RadioSettingsControl
{
    /// <summary>
    /// 释放资源
    /// </summary>
    /// <param name="disposing">true 如果受管资源应释放; 否则 false</param>
    protected override void Dispose( bool disposing )
    {
        if ( disposing && ( components != null ) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    /// <summary>
    /// 初始化控件
    /// </summary>
    private void InitializeComponent()
    {
        this.layout = new System.Windows.Forms.TableLayoutPanel();
        this.nudTAGroupCallHangTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblRadioID = new System.Windows.Forms.Label();
        this.lblRepeatorID = new System.Windows.Forms.Label();
        this.lblTAGroupCallHangTime = new System.Windows.Forms.Label();
        this.lblTAPrivateCallHangTime = new System.Windows.Forms.Label();
        this.chkPreventStrangeCall = new System.Windows.Forms.CheckBox();
        this.chkEnableTalkaroundMode = new System.Windows.Forms.CheckBox();
        this.nudRepeatorID = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudTxPreambleDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblTxPreambleDuration = new System.Windows.Forms.Label();
        this.lblTitle = new System.Windows.Forms.Label();
        this.nudTAPrivateCallHangTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblRemoteMonitorDuration = new System.Windows.Forms.Label();
        this.nudRemoteMonitorDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        this.chkAllCallPrior = new System.Windows.Forms.CheckBox();
        this.chkRemoteKillPrior = new System.Windows.Forms.CheckBox();
        this.chkSMSPrior = new System.Windows.Forms.CheckBox();
        this.lblCallPriorLevel = new System.Windows.Forms.Label();
        this.nudCallPriorLevel = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudRadioID = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblPrivacySignalling = new System.Windows.Forms.Label();
        this.chkRemoteCtlDecode = new System.Windows.Forms.CheckBox();
        this.chkRemoteMonitorDecode = new System.Windows.Forms.CheckBox();
        this.chkEmgRemoteMonitorDecode = new System.Windows.Forms.CheckBox();
        this.chkCallAlertDecode = new System.Windows.Forms.CheckBox();
        this.chkDeviceCheckDecode = new System.Windows.Forms.CheckBox();
        this.lblCallCtl = new System.Windows.Forms.Label();
        this.chkRemoteCtrlAuthentication = new System.Windows.Forms.CheckBox();
        this.chkRemoteMonitorAuthentication = new System.Windows.Forms.CheckBox();
        this.lblAuthenticationKey = new System.Windows.Forms.Label();
        this.txtAuthenticationKey = new BFDX.Windows.Forms.PasswordBox();
        this.lblCallCtlSetRemark = new System.Windows.Forms.Label();
        this.lblCallMode = new System.Windows.Forms.Label();
        this.lblGroupQueue = new System.Windows.Forms.Label();
        this.cbxGroupQueue = new System.Windows.Forms.ComboBox();
        this.cbxCallMode = new System.Windows.Forms.ComboBox();
        this.layout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudTAGroupCallHangTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudRepeatorID)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudTxPreambleDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudTAPrivateCallHangTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudRemoteMonitorDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudCallPriorLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudRadioID)).BeginInit();
        this.SuspendLayout();
        // 
        // layout
        // 
        this.layout.AutoScroll = true;
        this.layout.ColumnCount = 4;
        this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layout.Controls.Add(this.nudTAGroupCallHangTime, 2, 8);
        this.layout.Controls.Add(this.lblRadioID, 1, 2);
        this.layout.Controls.Add(this.lblRepeatorID, 1, 4);
        this.layout.Controls.Add(this.lblTAGroupCallHangTime, 1, 8);
        this.layout.Controls.Add(this.lblTAPrivateCallHangTime, 1, 9);
        this.layout.Controls.Add(this.chkPreventStrangeCall, 1, 11);
        this.layout.Controls.Add(this.chkEnableTalkaroundMode, 1, 12);
        this.layout.Controls.Add(this.nudRepeatorID, 2, 4);
        this.layout.Controls.Add(this.nudTxPreambleDuration, 2, 7);
        this.layout.Controls.Add(this.lblTxPreambleDuration, 1, 7);
        this.layout.Controls.Add(this.lblTitle, 0, 0);
        this.layout.Controls.Add(this.nudTAPrivateCallHangTime, 2, 9);
        this.layout.Controls.Add(this.lblRemoteMonitorDuration, 1, 10);
        this.layout.Controls.Add(this.nudRemoteMonitorDuration, 2, 10);
        this.layout.Controls.Add(this.chkAllCallPrior, 1, 16);
        this.layout.Controls.Add(this.chkRemoteKillPrior, 1, 15);
        this.layout.Controls.Add(this.chkSMSPrior, 1, 14);
        this.layout.Controls.Add(this.lblCallPriorLevel, 1, 13);
        this.layout.Controls.Add(this.nudCallPriorLevel, 2, 13);
        this.layout.Controls.Add(this.nudRadioID, 2, 2);
        this.layout.Controls.Add(this.lblPrivacySignalling, 1, 18);
        this.layout.Controls.Add(this.chkRemoteCtlDecode, 1, 19);
        this.layout.Controls.Add(this.chkRemoteMonitorDecode, 1, 20);
        this.layout.Controls.Add(this.chkEmgRemoteMonitorDecode, 1, 21);
        this.layout.Controls.Add(this.chkCallAlertDecode, 1, 22);
        this.layout.Controls.Add(this.chkDeviceCheckDecode, 1, 23);
        this.layout.Controls.Add(this.lblCallCtl, 1, 25);
        this.layout.Controls.Add(this.chkRemoteCtrlAuthentication, 1, 26);
        this.layout.Controls.Add(this.chkRemoteMonitorAuthentication, 1, 27);
        this.layout.Controls.Add(this.lblAuthenticationKey, 1, 28);
        this.layout.Controls.Add(this.txtAuthenticationKey, 2, 28);
        this.layout.Controls.Add(this.lblCallCtlSetRemark, 2, 30);
        this.layout.Controls.Add(this.lblCallMode, 1, 5);
        this.layout.Controls.Add(this.lblGroupQueue, 1, 6);
        this.layout.Controls.Add(this.cbxCallMode, 2, 5);
        this.layout.Controls.Add(this.cbxGroupQueue, 2, 6);
        this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layout.Location = new System.Drawing.Point(0, 0);
        this.layout.Name = "layout";
        this.layout.RowCount = 32;
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layout.Size = new System.Drawing.Size(540, 704);
        this.layout.TabIndex = 1;
        this.layout.Click += new System.EventHandler(this.page_LostFocus);
        // 
        // nudTAGroupCallHangTime
        // 
        this.nudTAGroupCallHangTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudTAGroupCallHangTime.Arithmetic = true;
        this.nudTAGroupCallHangTime.Increment = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.nudTAGroupCallHangTime.Location = new System.Drawing.Point(296, 180);
        this.nudTAGroupCallHangTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudTAGroupCallHangTime.Maximum = new decimal(new int[] {
        7000,
        0,
        0,
        0});
        this.nudTAGroupCallHangTime.MaximumText = null;
        this.nudTAGroupCallHangTime.MinimumText = "";
        this.nudTAGroupCallHangTime.Name = "nudTAGroupCallHangTime";
        this.nudTAGroupCallHangTime.Size = new System.Drawing.Size(128, 21);
        this.nudTAGroupCallHangTime.TabIndex = 32;
        this.nudTAGroupCallHangTime.Value = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.nudTAGroupCallHangTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nub_KeyPress);
        // 
        // lblRadioID
        // 
        this.lblRadioID.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRadioID.AutoSize = true;
        this.lblRadioID.Location = new System.Drawing.Point(235, 51);
        this.lblRadioID.Name = "lblRadioID";
        this.lblRadioID.Size = new System.Drawing.Size(53, 12);
        this.lblRadioID.TabIndex = 0;
        this.lblRadioID.Text = "Radio ID:";
        // 
        // lblRepeatorID
        // 
        this.lblRepeatorID.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRepeatorID.AutoSize = true;
        this.lblRepeatorID.Location = new System.Drawing.Point(211, 78);
        this.lblRepeatorID.Name = "lblTxPreambleDuration";
        this.lblRepeatorID.Size = new System.Drawing.Size(77, 12);
        this.lblRepeatorID.TabIndex = 2;
        this.lblRepeatorID.Text = "Tx Preamble:";
        // 
        // lblTAGroupCallHangTime
        // 
        this.lblTAGroupCallHangTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTAGroupCallHangTime.AutoSize = true;
        this.lblTAGroupCallHangTime.Location = new System.Drawing.Point(127, 184);
        this.lblTAGroupCallHangTime.Name = "lblTAGroupCallHangTime";
        this.lblTAGroupCallHangTime.Size = new System.Drawing.Size(161, 12);
        this.lblTAGroupCallHangTime.TabIndex = 6;
        this.lblTAGroupCallHangTime.Text = "TA Group Call Hang Time:";
        // 
        // lblTAPrivateCallHangTime
        // 
        this.lblTAPrivateCallHangTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTAPrivateCallHangTime.AutoSize = true;
        this.lblTAPrivateCallHangTime.Location = new System.Drawing.Point(139, 211);
        this.lblTAPrivateCallHangTime.Name = "lblTAPrivateCallHangTime";
        this.lblTAPrivateCallHangTime.Size = new System.Drawing.Size(149, 12);
        this.lblTAPrivateCallHangTime.TabIndex = 8;
        this.lblTAPrivateCallHangTime.Text = "TA Private Call Hang Time:";
        // 
        // chkPreventStrangeCall
        // 
        this.chkPreventStrangeCall.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkPreventStrangeCall.AutoSize = true;
        this.chkPreventStrangeCall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkPreventStrangeCall.Location = new System.Drawing.Point(192, 261);
        this.chkPreventStrangeCall.Name = "chkPreventStrangeCall";
        this.chkPreventStrangeCall.Size = new System.Drawing.Size(96, 16);
        this.chkPreventStrangeCall.TabIndex = 13;
        this.chkPreventStrangeCall.Text = "Prevent Strane Call";
        this.chkPreventStrangeCall.UseVisualStyleBackColor = true;
        // 
        // chkEnableTalkaroundMode
        // 
        this.chkEnableTalkaroundMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEnableTalkaroundMode.AutoSize = true;
        this.chkEnableTalkaroundMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkEnableTalkaroundMode.Location = new System.Drawing.Point(216, 283);
        this.chkEnableTalkaroundMode.Name = "chkEnableTalkaroundMode";
        this.chkEnableTalkaroundMode.Size = new System.Drawing.Size(72, 16);
        this.chkEnableTalkaroundMode.TabIndex = 14;
        this.chkEnableTalkaroundMode.Text = "Talkaround";
        this.chkEnableTalkaroundMode.UseVisualStyleBackColor = true;
        this.chkEnableTalkaroundMode.CheckedChanged += new System.EventHandler(this.chkEnableTalkaroundMode_Validated);
        // 
        // nudRepeatorID
        // 
        this.nudRepeatorID.Arithmetic = true;
        this.nudRepeatorID.Location = new System.Drawing.Point(296, 74);
        this.nudRepeatorID.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudRepeatorID.Maximum = new decimal(new int[] {
        16777215,
        0,
        0,
        0});
        this.nudRepeatorID.MaximumText = null;
        this.nudRepeatorID.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nudRepeatorID.MinimumText = null;
        this.nudRepeatorID.Name = "nudRepeatorID";
        this.nudRepeatorID.Size = new System.Drawing.Size(128, 21);
        this.nudRepeatorID.TabIndex = 34;
        this.nudRepeatorID.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nudRepeatorID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nub_KeyPress);
        // 
        // nudTxPreambleDuration
        // 
        this.nudTxPreambleDuration.Arithmetic = true;
        this.nudTxPreambleDuration.Increment = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.nudTxPreambleDuration.Location = new System.Drawing.Point(296, 153);
        this.nudTxPreambleDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudTxPreambleDuration.Maximum = new decimal(new int[] {
        8640,
        0,
        0,
        0});
        this.nudTxPreambleDuration.MaximumText = null;
        this.nudTxPreambleDuration.MinimumText = null;
        this.nudTxPreambleDuration.Name = "nudTxPreambleDuration";
        this.nudTxPreambleDuration.Size = new System.Drawing.Size(128, 21);
        this.nudTxPreambleDuration.TabIndex = 35;
        this.nudTxPreambleDuration.Value = new decimal(new int[] {
        960,
        0,
        0,
        0});
        this.nudTxPreambleDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nub_KeyPress);
        // 
        // lblTxPreambleDuration
        // 
        this.lblTxPreambleDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTxPreambleDuration.AutoSize = true;
        this.lblTxPreambleDuration.Location = new System.Drawing.Point(115, 157);
        this.lblTxPreambleDuration.Name = "lblCallMode";
        this.lblTxPreambleDuration.Size = new System.Drawing.Size(173, 12);
        this.lblTxPreambleDuration.TabIndex = 4;
        this.lblTxPreambleDuration.Text = "Tx Preamble Duration(10ms):";
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layout.SetColumnSpan(this.lblTitle, 4);
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(540, 25);
        this.lblTitle.TabIndex = 38;
        this.lblTitle.Text = "DMR Basic";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // nudTAPrivateCallHangTime
        // 
        this.nudTAPrivateCallHangTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudTAPrivateCallHangTime.Arithmetic = true;
        this.nudTAPrivateCallHangTime.Increment = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.nudTAPrivateCallHangTime.Location = new System.Drawing.Point(296, 207);
        this.nudTAPrivateCallHangTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudTAPrivateCallHangTime.Maximum = new decimal(new int[] {
        7000,
        0,
        0,
        0});
        this.nudTAPrivateCallHangTime.MaximumText = null;
        this.nudTAPrivateCallHangTime.MinimumText = "";
        this.nudTAPrivateCallHangTime.Name = "nudTAPrivateCallHangTime";
        this.nudTAPrivateCallHangTime.Size = new System.Drawing.Size(128, 21);
        this.nudTAPrivateCallHangTime.TabIndex = 39;
        this.nudTAPrivateCallHangTime.Value = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.nudTAPrivateCallHangTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nub_KeyPress);
        // 
        // lblRemoteMonitorDuration
        // 
        this.lblRemoteMonitorDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRemoteMonitorDuration.AutoSize = true;
        this.lblRemoteMonitorDuration.Location = new System.Drawing.Point(139, 238);
        this.lblRemoteMonitorDuration.Name = "lblRemoteMonitorDuration";
        this.lblRemoteMonitorDuration.Size = new System.Drawing.Size(149, 12);
        this.lblRemoteMonitorDuration.TabIndex = 40;
        this.lblRemoteMonitorDuration.Text = "Tx Remote Monitor (S):";
        // 
        // nudRemoteMonitorDuration
        // 
        this.nudRemoteMonitorDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudRemoteMonitorDuration.Arithmetic = true;
        this.nudRemoteMonitorDuration.Increment = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudRemoteMonitorDuration.Location = new System.Drawing.Point(296, 234);
        this.nudRemoteMonitorDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudRemoteMonitorDuration.Maximum = new decimal(new int[] {
        120,
        0,
        0,
        0});
        this.nudRemoteMonitorDuration.MaximumText = null;
        this.nudRemoteMonitorDuration.Minimum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudRemoteMonitorDuration.MinimumText = "";
        this.nudRemoteMonitorDuration.Name = "nudRemoteMonitorDuration";
        this.nudRemoteMonitorDuration.Size = new System.Drawing.Size(128, 21);
        this.nudRemoteMonitorDuration.TabIndex = 41;
        this.nudRemoteMonitorDuration.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudRemoteMonitorDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nub_KeyPress);
        // 
        // chkAllCallPrior
        // 
        this.chkAllCallPrior.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkAllCallPrior.AutoSize = true;
        this.chkAllCallPrior.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkAllCallPrior.Location = new System.Drawing.Point(192, 376);
        this.chkAllCallPrior.Name = "chkAllCallPrior";
        this.chkAllCallPrior.Size = new System.Drawing.Size(96, 16);
        this.chkAllCallPrior.TabIndex = 67;
        this.chkAllCallPrior.Text = "All Call Prior";
        this.chkAllCallPrior.UseVisualStyleBackColor = true;
        // 
        // chkRemoteKillPrior
        // 
        this.chkRemoteKillPrior.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkRemoteKillPrior.AutoSize = true;
        this.chkRemoteKillPrior.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRemoteKillPrior.Location = new System.Drawing.Point(192, 354);
        this.chkRemoteKillPrior.Name = "chkRemoteKillPrior";
        this.chkRemoteKillPrior.Size = new System.Drawing.Size(96, 16);
        this.chkRemoteKillPrior.TabIndex = 66;
        this.chkRemoteKillPrior.Text = "Remote Kill Prior";
        this.chkRemoteKillPrior.UseVisualStyleBackColor = true;
        // 
        // chkSMSPrior
        // 
        this.chkSMSPrior.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkSMSPrior.AutoSize = true;
        this.chkSMSPrior.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkSMSPrior.Location = new System.Drawing.Point(192, 332);
        this.chkSMSPrior.Name = "chkSMSPrior";
        this.chkSMSPrior.Size = new System.Drawing.Size(96, 16);
        this.chkSMSPrior.TabIndex = 65;
        this.chkSMSPrior.Text = "SMS Prior";
        this.chkSMSPrior.UseVisualStyleBackColor = true;
        // 
        // lblCallPriorLevel
        // 
        this.lblCallPriorLevel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallPriorLevel.AutoSize = true;
        this.lblCallPriorLevel.Location = new System.Drawing.Point(199, 309);
        this.lblCallPriorLevel.Name = "lblCallPriorLevel";
        this.lblCallPriorLevel.Size = new System.Drawing.Size(89, 12);
        this.lblCallPriorLevel.TabIndex = 68;
        this.lblCallPriorLevel.Text = "Call Prior Level:";
        // 
        // nudCallPriorLevel
        // 
        this.nudCallPriorLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.nudCallPriorLevel.Arithmetic = true;
        this.nudCallPriorLevel.Location = new System.Drawing.Point(296, 305);
        this.nudCallPriorLevel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudCallPriorLevel.Maximum = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.nudCallPriorLevel.MaximumText = null;
        this.nudCallPriorLevel.MinimumText = "(0: Lowest)";
        this.nudCallPriorLevel.Name = "nudCallPriorLevel";
        this.nudCallPriorLevel.Size = new System.Drawing.Size(128, 21);
        this.nudCallPriorLevel.TabIndex = 69;
        this.nudCallPriorLevel.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nudCallPriorLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nub_KeyPress);
        // 
        // nudRadioID
        // 
        this.nudRadioID.Arithmetic = true;
        this.nudRadioID.Location = new System.Drawing.Point(296, 47);
        this.nudRadioID.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudRadioID.Maximum = new decimal(new int[] {
        16776415,
        0,
        0,
        0});
        this.nudRadioID.MaximumText = null;
        this.nudRadioID.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nudRadioID.MinimumText = null;
        this.nudRadioID.Name = "nudRadioID";
        this.nudRadioID.Size = new System.Drawing.Size(128, 21);
        this.nudRadioID.TabIndex = 33;
        this.nudRadioID.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nudRadioID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nub_KeyPress);
        this.nudRadioID.Validated += new System.EventHandler(this.nudRadioID_Validated);
        // 
        // lblPrivacySignalling
        // 
        this.lblPrivacySignalling.AutoSize = true;
        this.lblPrivacySignalling.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layout.SetColumnSpan(this.lblPrivacySignalling, 2);
        this.lblPrivacySignalling.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPrivacySignalling.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
        this.lblPrivacySignalling.Location = new System.Drawing.Point(115, 415);
        this.lblPrivacySignalling.Name = "lblPrivacySignalling";
        this.lblPrivacySignalling.Size = new System.Drawing.Size(309, 20);
        this.lblPrivacySignalling.TabIndex = 70;
        this.lblPrivacySignalling.Text = "Privacy Signalling";
        this.lblPrivacySignalling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkRemoteCtlDecode
        // 
        this.chkRemoteCtlDecode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkRemoteCtlDecode.AutoSize = true;
        this.chkRemoteCtlDecode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRemoteCtlDecode.Location = new System.Drawing.Point(186, 438);
        this.chkRemoteCtlDecode.Name = "chkRemoteCtlDecode";
        this.chkRemoteCtlDecode.Size = new System.Drawing.Size(102, 16);
        this.chkRemoteCtlDecode.TabIndex = 71;
        this.chkRemoteCtlDecode.Text = "Remote Control";
        this.chkRemoteCtlDecode.UseVisualStyleBackColor = true;
        // 
        // chkRemoteMonitorDecode
        // 
        this.chkRemoteMonitorDecode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkRemoteMonitorDecode.AutoSize = true;
        this.chkRemoteMonitorDecode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRemoteMonitorDecode.Location = new System.Drawing.Point(192, 460);
        this.chkRemoteMonitorDecode.Name = "chkRemoteMonitorDecode";
        this.chkRemoteMonitorDecode.Size = new System.Drawing.Size(96, 16);
        this.chkRemoteMonitorDecode.TabIndex = 72;
        this.chkRemoteMonitorDecode.Text = "Remote Monitor";
        this.chkRemoteMonitorDecode.UseVisualStyleBackColor = true;
        this.chkRemoteMonitorDecode.CheckedChanged += new System.EventHandler(this.chkAudioCCHMsg_CheckedChanged);
        // 
        // chkEmgRemoteMonitorDecode
        // 
        this.chkEmgRemoteMonitorDecode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEmgRemoteMonitorDecode.AutoSize = true;
        this.chkEmgRemoteMonitorDecode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkEmgRemoteMonitorDecode.Location = new System.Drawing.Point(132, 482);
        this.chkEmgRemoteMonitorDecode.Name = "chkEmgRemoteMonitorDecode";
        this.chkEmgRemoteMonitorDecode.Size = new System.Drawing.Size(156, 16);
        this.chkEmgRemoteMonitorDecode.TabIndex = 73;
        this.chkEmgRemoteMonitorDecode.Text = "Emg Remote Monitor";
        this.chkEmgRemoteMonitorDecode.UseVisualStyleBackColor = true;
        // 
        // chkCallAlertDecode
        // 
        this.chkCallAlertDecode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkCallAlertDecode.AutoSize = true;
        this.chkCallAlertDecode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkCallAlertDecode.Location = new System.Drawing.Point(192, 504);
        this.chkCallAlertDecode.Name = "chkCallAlertDecode";
        this.chkCallAlertDecode.Size = new System.Drawing.Size(96, 16);
        this.chkCallAlertDecode.TabIndex = 74;
        this.chkCallAlertDecode.Text = "Call Alert";
        this.chkCallAlertDecode.UseVisualStyleBackColor = true;
        // 
        // chkDeviceCheckDecode
        // 
        this.chkDeviceCheckDecode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkDeviceCheckDecode.AutoSize = true;
        this.chkDeviceCheckDecode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkDeviceCheckDecode.Location = new System.Drawing.Point(180, 526);
        this.chkDeviceCheckDecode.Name = "chkDeviceCheckDecode";
        this.chkDeviceCheckDecode.Size = new System.Drawing.Size(108, 16);
        this.chkDeviceCheckDecode.TabIndex = 75;
        this.chkDeviceCheckDecode.Text = "Device Check";
        this.chkDeviceCheckDecode.UseVisualStyleBackColor = true;
        // 
        // lblCallCtl
        // 
        this.lblCallCtl.AutoSize = true;
        this.lblCallCtl.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layout.SetColumnSpan(this.lblCallCtl, 2);
        this.lblCallCtl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblCallCtl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
        this.lblCallCtl.Location = new System.Drawing.Point(115, 565);
        this.lblCallCtl.Name = "lblCallCtl";
        this.lblCallCtl.Size = new System.Drawing.Size(309, 20);
        this.lblCallCtl.TabIndex = 76;
        this.lblCallCtl.Text = "Call Control";
        this.lblCallCtl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkRemoteCtrlAuthentication
        // 
        this.chkRemoteCtrlAuthentication.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkRemoteCtrlAuthentication.AutoSize = true;
        this.chkRemoteCtrlAuthentication.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRemoteCtrlAuthentication.Location = new System.Drawing.Point(186, 588);
        this.chkRemoteCtrlAuthentication.Name = "chkRemoteCtrlAuthentication";
        this.chkRemoteCtrlAuthentication.Size = new System.Drawing.Size(102, 16);
        this.chkRemoteCtrlAuthentication.TabIndex = 77;
        this.chkRemoteCtrlAuthentication.Text = "Remote Ctrl";
        this.chkRemoteCtrlAuthentication.UseVisualStyleBackColor = true;
        // 
        // chkRemoteMonitorAuthentication
        // 
        this.chkRemoteMonitorAuthentication.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkRemoteMonitorAuthentication.AutoSize = true;
        this.chkRemoteMonitorAuthentication.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRemoteMonitorAuthentication.Location = new System.Drawing.Point(192, 610);
        this.chkRemoteMonitorAuthentication.Name = "chkRemoteMonitorAuthentication";
        this.chkRemoteMonitorAuthentication.Size = new System.Drawing.Size(96, 16);
        this.chkRemoteMonitorAuthentication.TabIndex = 78;
        this.chkRemoteMonitorAuthentication.Text = "Monitor";
        this.chkRemoteMonitorAuthentication.UseVisualStyleBackColor = true;
        // 
        // lblAuthenticationKey
        // 
        this.lblAuthenticationKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lblAuthenticationKey.AutoSize = true;
        this.lblAuthenticationKey.Location = new System.Drawing.Point(199, 629);
        this.lblAuthenticationKey.Name = "lblAuthenticationKey";
        this.layout.SetRowSpan(this.lblAuthenticationKey, 2);
        this.lblAuthenticationKey.Size = new System.Drawing.Size(89, 47);
        this.lblAuthenticationKey.TabIndex = 79;
        this.lblAuthenticationKey.Text = "PC link Authentication\r\n Key(8Byte HEX):";
        this.lblAuthenticationKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtAuthenticationKey
        // 
        this.txtAuthenticationKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left)));
        this.txtAuthenticationKey.Location = new System.Drawing.Point(296, 632);
        this.txtAuthenticationKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txtAuthenticationKey.MaxLength = 16;
        this.txtAuthenticationKey.Multiline = true;
        this.txtAuthenticationKey.Name = "txtAuthenticationKey";
        this.txtAuthenticationKey.PasswordFixedLength = false;
        this.txtAuthenticationKey.PasswordType = BFDX.Windows.Forms.PasswordTypes.AllVisible;
        this.layout.SetRowSpan(this.txtAuthenticationKey, 2);
        this.txtAuthenticationKey.ShortcutsEnabled = false;
        this.txtAuthenticationKey.Size = new System.Drawing.Size(128, 41);
        this.txtAuthenticationKey.TabIndex = 80;
        this.txtAuthenticationKey.UseSystemPasswordChar = true;
        this.txtAuthenticationKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAuthenticationKey_KeyPress);
        this.txtAuthenticationKey.Validating += new System.ComponentModel.CancelEventHandler(this.txtAuthenticationKey_Validating);
        // 
        // lblCallCtlSetRemark
        // 
        this.lblCallCtlSetRemark.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallCtlSetRemark.AutoSize = true;
        this.lblCallCtlSetRemark.Location = new System.Drawing.Point(395, 680);
        this.lblCallCtlSetRemark.Name = "lblCallCtlSetRemark";
        this.lblCallCtlSetRemark.Size = new System.Drawing.Size(29, 12);
        this.lblCallCtlSetRemark.TabIndex = 145;
        this.lblCallCtlSetRemark.Text = "提示";
        this.lblCallCtlSetRemark.Visible = false;
        this.lblCallCtlSetRemark.Click += new System.EventHandler(this.lblCallCtlSetRemark_Click);
        // 
        // lblCallMode
        // 
        this.lblCallMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallMode.AutoSize = true;
        this.lblCallMode.Location = new System.Drawing.Point(223, 105);
        this.lblCallMode.Name = "lblCCHLabelText";
        this.lblCallMode.Size = new System.Drawing.Size(65, 12);
        this.lblCallMode.TabIndex = 2;
        this.lblCallMode.Text = "Call Mode:";
        // 
        // lblGroupQueue
        // 
        this.lblGroupQueue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblGroupQueue.AutoSize = true;
        this.lblGroupQueue.Location = new System.Drawing.Point(223, 131);
        this.lblGroupQueue.Name = "lblGroupQueue";
        this.lblGroupQueue.Size = new System.Drawing.Size(65, 12);
        this.lblGroupQueue.TabIndex = 2;
        this.lblGroupQueue.Text = "Queue Info:";
        // 
        // cbxGroupQueue
        // 
        this.cbxGroupQueue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxGroupQueue.FormattingEnabled = true;
        this.cbxGroupQueue.Location = new System.Drawing.Point(294, 127);
        this.cbxGroupQueue.Name = "cbxGroupQueue";
        this.cbxGroupQueue.Size = new System.Drawing.Size(121, 20);
        this.cbxGroupQueue.TabIndex = 147;
        this.cbxGroupQueue.SelectedIndexChanged += new System.EventHandler(this.cbxGroupQueueSelectedIndexChanged);
        // 
        // cbxCallMode
        // 
        this.cbxCallMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxCallMode.FormattingEnabled = true;
        this.cbxCallMode.Location = new System.Drawing.Point(294, 101);
        this.cbxCallMode.Name = "cbxCallMode";
        this.cbxCallMode.Size = new System.Drawing.Size(121, 20);
        this.cbxCallMode.TabIndex = 146;
        this.cbxCallMode.SelectedIndexChanged += new System.EventHandler(this.cbxCallModeSelectedIndexChanged);
        // 
        // RadioSettingsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layout);
        this.Name = StringResolver.GetString(1686939505);
        this.Size = new System.Drawing.Size(540, 704);
        this.Load += new System.EventHandler(this.OnLanguageChanged);
        this.Validated += new System.EventHandler(this.page基本参数_Validated);
        this.layout.ResumeLayout(false);
        this.layout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudTAGroupCallHangTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudRepeatorID)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudTxPreambleDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudTAPrivateCallHangTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudRemoteMonitorDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudCallPriorLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudRadioID)).EndInit();
        this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel layout;
    private BFDX.Windows.Forms.ExNumericUpDown nudTAGroupCallHangTime;
    private System.Windows.Forms.Label lblRadioID;
    private System.Windows.Forms.Label lblRepeatorID;
    private System.Windows.Forms.Label lblTAGroupCallHangTime;
    private System.Windows.Forms.Label lblTAPrivateCallHangTime;
    private System.Windows.Forms.CheckBox chkPreventStrangeCall;
    private System.Windows.Forms.CheckBox chkEnableTalkaroundMode;
    private BFDX.Windows.Forms.ExNumericUpDown nudRadioID;
    private BFDX.Windows.Forms.ExNumericUpDown nudRepeatorID;
    private BFDX.Windows.Forms.ExNumericUpDown nudTxPreambleDuration;
    private System.Windows.Forms.Label lblTxPreambleDuration;
    private System.Windows.Forms.Label lblTitle;
    private BFDX.Windows.Forms.ExNumericUpDown nudTAPrivateCallHangTime;
    private System.Windows.Forms.Label lblRemoteMonitorDuration;
    private BFDX.Windows.Forms.ExNumericUpDown nudRemoteMonitorDuration;
    private System.Windows.Forms.CheckBox chkAllCallPrior;
    private System.Windows.Forms.CheckBox chkRemoteKillPrior;
    private System.Windows.Forms.CheckBox chkSMSPrior;
    private System.Windows.Forms.Label lblCallPriorLevel;
    private BFDX.Windows.Forms.ExNumericUpDown nudCallPriorLevel;
    private System.Windows.Forms.Label lblPrivacySignalling;
    private System.Windows.Forms.CheckBox chkRemoteCtlDecode;
    private System.Windows.Forms.CheckBox chkRemoteMonitorDecode;
    private System.Windows.Forms.CheckBox chkEmgRemoteMonitorDecode;
    private System.Windows.Forms.CheckBox chkCallAlertDecode;
    private System.Windows.Forms.CheckBox chkDeviceCheckDecode;
    private System.Windows.Forms.Label lblCallCtl;
    private System.Windows.Forms.CheckBox chkRemoteCtrlAuthentication;
    private System.Windows.Forms.CheckBox chkRemoteMonitorAuthentication;
    private System.Windows.Forms.Label lblAuthenticationKey;
    private BFDX.Windows.Forms.PasswordBox txtAuthenticationKey;
    private System.Windows.Forms.Label lblCallCtlSetRemark;
    private System.Windows.Forms.Label lblCallMode;
    private System.Windows.Forms.Label lblGroupQueue;
    private System.Windows.Forms.ComboBox cbxCallMode;
    private System.Windows.Forms.ComboBox cbxGroupQueue;
}
