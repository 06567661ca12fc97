using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class DeviceSettingsControl
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel mainLayout;
    private System.Windows.Forms.Label lblDeviceName;
    private System.Windows.Forms.TextBox txtDeviceName;
    private System.Windows.Forms.Label lblPowerOnPassword;
    private System.Windows.Forms.TextBox txtPowerOnPassword;
    private System.Windows.Forms.Label lblChannelDisplay;
    private System.Windows.Forms.Label lblPowerSaveDelay;
    private System.Windows.Forms.Label lblPowerSaveMode;
    private System.Windows.Forms.ComboBox cboPowerSaveMode;
    private System.Windows.Forms.CheckBox chkCloseMenu;
    private System.Windows.Forms.CheckBox chkPowerOnUi;
    private System.Windows.Forms.Label lblVoxLevel;
    private System.Windows.Forms.Label lblVoxDelay;
    private System.Windows.Forms.Label lblPresetTitle;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.ComboBox cboLanguage;
    private System.Windows.Forms.Label lblZone1;
    private System.Windows.Forms.Label lblTitle;
    private BFDX.Windows.Forms.ExNumericUpDown nudPowerSaveDelay;
    private BFDX.Windows.Forms.ExNumericUpDown nudVoxLevel;
    private BFDX.Windows.Forms.ExNumericUpDown nudVoxDelay;
    private System.Windows.Forms.Label lblZone2;
    private System.Windows.Forms.Label lblZone3;
    private System.Windows.Forms.Label lblZone4;
    private System.Windows.Forms.Label lblZoneHeader;
    private System.Windows.Forms.Label lblChannelHeader;
    private System.Windows.Forms.ComboBox cboZone1;
    private System.Windows.Forms.ComboBox cboZone2;
    private System.Windows.Forms.ComboBox cboZone3;
    private System.Windows.Forms.ComboBox cboZone4;
    private System.Windows.Forms.ComboBox cboChannel1;
    private System.Windows.Forms.ComboBox cboChannel2;
    private System.Windows.Forms.ComboBox cboChannel3;
    private System.Windows.Forms.ComboBox cboChannel4;
    private BFDX.Windows.Forms.ExNumericUpDown nudPasswordRetry;
    private System.Windows.Forms.Label lblPasswordRetry;
    private System.Windows.Forms.Label lblLowBatteryTime;
    private BFDX.Windows.Forms.ExNumericUpDown nudLowBatteryTime;
    private System.Windows.Forms.Label lblCallShowMode;
    private System.Windows.Forms.ComboBox cboCallShowMode;
    private System.Windows.Forms.CheckBox chkShowStrangeNumber;
    private System.Windows.Forms.CheckBox chkAllowEraseData;
    private System.Windows.Forms.Timer clockTimer;
    private System.Windows.Forms.ComboBox cboChannelDisplay;
    private System.Windows.Forms.TableLayoutPanel gpsLayout;
    private System.Windows.Forms.Label lblGpsTitle;
    private System.Windows.Forms.Label lblTimeZone;
    private System.Windows.Forms.ComboBox cboTimeZone;
    private System.Windows.Forms.Label lblHourOffset;
    private BFDX.Windows.Forms.ExNumericUpDown nudHourOffset;
    private System.Windows.Forms.Label lblMinuteOffset;
    private BFDX.Windows.Forms.ExNumericUpDown nudMinuteOffset;
    private System.Windows.Forms.Label lblCurrentTime;
    private System.Windows.Forms.Label lblCurrentTimeValue;
    private System.Windows.Forms.Button btnSyncPcTime;
    private System.Windows.Forms.Label lblHidden;
    private System.Windows.Forms.Label lblVocoderType;
    private System.Windows.Forms.Label lblProtocolType;
    private System.Windows.Forms.ComboBox cboVocoderType;
    private System.Windows.Forms.ComboBox cboProtocolType;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.lblTitle = new System.Windows.Forms.Label();
        this.lblDeviceName = new System.Windows.Forms.Label();
        this.txtDeviceName = new System.Windows.Forms.TextBox();
        this.lblPresetTitle = new System.Windows.Forms.Label();
        this.chkCloseMenu = new System.Windows.Forms.CheckBox();
        this.lblPowerSaveDelay = new System.Windows.Forms.Label();
        this.nudPowerSaveDelay = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblPowerSaveMode = new System.Windows.Forms.Label();
        this.cboPowerSaveMode = new System.Windows.Forms.ComboBox();
        this.chkPowerOnUi = new System.Windows.Forms.CheckBox();
        this.lblLanguage = new System.Windows.Forms.Label();
        this.cboLanguage = new System.Windows.Forms.ComboBox();
        this.lblVoxLevel = new System.Windows.Forms.Label();
        this.nudVoxLevel = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblVoxDelay = new System.Windows.Forms.Label();
        this.nudVoxDelay = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblZone1 = new System.Windows.Forms.Label();
        this.lblZone2 = new System.Windows.Forms.Label();
        this.lblZone3 = new System.Windows.Forms.Label();
        this.lblZone4 = new System.Windows.Forms.Label();
        this.lblZoneHeader = new System.Windows.Forms.Label();
        this.lblChannelHeader = new System.Windows.Forms.Label();
        this.cboZone1 = new System.Windows.Forms.ComboBox();
        this.cboZone2 = new System.Windows.Forms.ComboBox();
        this.cboZone3 = new System.Windows.Forms.ComboBox();
        this.cboZone4 = new System.Windows.Forms.ComboBox();
        this.cboChannel1 = new System.Windows.Forms.ComboBox();
        this.cboChannel2 = new System.Windows.Forms.ComboBox();
        this.cboChannel3 = new System.Windows.Forms.ComboBox();
        this.cboChannel4 = new System.Windows.Forms.ComboBox();
        this.lblPowerOnPassword = new System.Windows.Forms.Label();
        this.txtPowerOnPassword = new System.Windows.Forms.TextBox();
        this.nudPasswordRetry = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblPasswordRetry = new System.Windows.Forms.Label();
        this.lblChannelDisplay = new System.Windows.Forms.Label();
        this.lblLowBatteryTime = new System.Windows.Forms.Label();
        this.nudLowBatteryTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblCallShowMode = new System.Windows.Forms.Label();
        this.cboCallShowMode = new System.Windows.Forms.ComboBox();
        this.chkShowStrangeNumber = new System.Windows.Forms.CheckBox();
        this.chkAllowEraseData = new System.Windows.Forms.CheckBox();
        this.cboChannelDisplay = new System.Windows.Forms.ComboBox();
        this.gpsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.lblGpsTitle = new System.Windows.Forms.Label();
        this.lblTimeZone = new System.Windows.Forms.Label();
        this.cboTimeZone = new System.Windows.Forms.ComboBox();
        this.lblHourOffset = new System.Windows.Forms.Label();
        this.nudHourOffset = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblMinuteOffset = new System.Windows.Forms.Label();
        this.nudMinuteOffset = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblCurrentTime = new System.Windows.Forms.Label();
        this.lblCurrentTimeValue = new System.Windows.Forms.Label();
        this.btnSyncPcTime = new System.Windows.Forms.Button();
        this.lblHidden = new System.Windows.Forms.Label();
        this.lblVocoderType = new System.Windows.Forms.Label();
        this.lblProtocolType = new System.Windows.Forms.Label();
        this.cboVocoderType = new System.Windows.Forms.ComboBox();
        this.cboProtocolType = new System.Windows.Forms.ComboBox();
        this.clockTimer = new System.Windows.Forms.Timer(this.components);
        this.mainLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudPowerSaveDelay)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudVoxLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudVoxDelay)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPasswordRetry)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudLowBatteryTime)).BeginInit();
        this.gpsLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudHourOffset)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudMinuteOffset)).BeginInit();
        this.SuspendLayout();
        // 
        // mainLayout
        // 
        this.mainLayout.AutoScroll = true;
        this.mainLayout.ColumnCount = 7;
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mainLayout.Controls.Add(this.lblTitle, 0, 0);
        this.mainLayout.Controls.Add(this.lblDeviceName, 2, 2);
        this.mainLayout.Controls.Add(this.txtDeviceName, 4, 2);
        this.mainLayout.Controls.Add(this.lblPresetTitle, 2, 21);
        this.mainLayout.Controls.Add(this.chkCloseMenu, 2, 9);
        this.mainLayout.Controls.Add(this.lblPowerSaveDelay, 2, 12);
        this.mainLayout.Controls.Add(this.nudPowerSaveDelay, 4, 12);
        this.mainLayout.Controls.Add(this.lblPowerSaveMode, 2, 11);
        this.mainLayout.Controls.Add(this.cboPowerSaveMode, 4, 11);
        this.mainLayout.Controls.Add(this.chkPowerOnUi, 2, 10);
        this.mainLayout.Controls.Add(this.lblLanguage, 2, 13);
        this.mainLayout.Controls.Add(this.cboLanguage, 4, 13);
        this.mainLayout.Controls.Add(this.lblVoxLevel, 2, 14);
        this.mainLayout.Controls.Add(this.nudVoxLevel, 4, 14);
        this.mainLayout.Controls.Add(this.lblVoxDelay, 2, 15);
        this.mainLayout.Controls.Add(this.nudVoxDelay, 4, 15);
        this.mainLayout.Controls.Add(this.lblZone1, 2, 23);
        this.mainLayout.Controls.Add(this.lblZone2, 2, 24);
        this.mainLayout.Controls.Add(this.lblZone3, 2, 25);
        this.mainLayout.Controls.Add(this.lblZone4, 2, 26);
        this.mainLayout.Controls.Add(this.lblZoneHeader, 3, 22);
        this.mainLayout.Controls.Add(this.lblChannelHeader, 4, 22);
        this.mainLayout.Controls.Add(this.cboZone1, 3, 23);
        this.mainLayout.Controls.Add(this.cboZone2, 3, 24);
        this.mainLayout.Controls.Add(this.cboZone3, 3, 25);
        this.mainLayout.Controls.Add(this.cboZone4, 3, 26);
        this.mainLayout.Controls.Add(this.cboChannel1, 4, 23);
        this.mainLayout.Controls.Add(this.cboChannel2, 4, 24);
        this.mainLayout.Controls.Add(this.cboChannel3, 4, 25);
        this.mainLayout.Controls.Add(this.cboChannel4, 4, 26);
        this.mainLayout.Controls.Add(this.lblPowerOnPassword, 2, 3);
        this.mainLayout.Controls.Add(this.txtPowerOnPassword, 4, 3);
        this.mainLayout.Controls.Add(this.nudPasswordRetry, 4, 4);
        this.mainLayout.Controls.Add(this.lblPasswordRetry, 2, 4);
        this.mainLayout.Controls.Add(this.lblChannelDisplay, 2, 5);
        this.mainLayout.Controls.Add(this.lblLowBatteryTime, 2, 16);
        this.mainLayout.Controls.Add(this.nudLowBatteryTime, 4, 16);
        this.mainLayout.Controls.Add(this.lblCallShowMode, 2, 6);
        this.mainLayout.Controls.Add(this.cboCallShowMode, 4, 6);
        this.mainLayout.Controls.Add(this.chkShowStrangeNumber, 2, 7);
        this.mainLayout.Controls.Add(this.chkAllowEraseData, 2, 8);
        this.mainLayout.Controls.Add(this.cboChannelDisplay, 4, 5);
        this.mainLayout.Controls.Add(this.gpsLayout, 2, 28);
        this.mainLayout.Controls.Add(this.lblHidden, 4, 36);
        this.mainLayout.Controls.Add(this.lblVocoderType, 2, 17);
        this.mainLayout.Controls.Add(this.lblProtocolType, 2, 18);
        this.mainLayout.Controls.Add(this.cboVocoderType, 4, 17);
        this.mainLayout.Controls.Add(this.cboProtocolType, 4, 18);
        this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLayout.Location = new System.Drawing.Point(0, 0);
        this.mainLayout.Name = "mainLayout";
        this.mainLayout.RowCount = 39;
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.Size = new System.Drawing.Size(571, 709);
        this.mainLayout.TabIndex = 0;
        this.mainLayout.Click += new System.EventHandler(this.mainLayout_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.mainLayout.SetColumnSpan(this.lblTitle, 7);
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(571, 25);
        this.lblTitle.TabIndex = 58;
        this.lblTitle.Text = "通用设置";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblDeviceName
        // 
        this.lblDeviceName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDeviceName.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblDeviceName, 2);
        this.lblDeviceName.Location = new System.Drawing.Point(250, 52);
        this.lblDeviceName.Name = "lblDeviceName";
        this.lblDeviceName.Size = new System.Drawing.Size(65, 12);
        this.lblDeviceName.TabIndex = 0;
        this.lblDeviceName.Text = "机身名称：";
        // 
        // txtDeviceName
        // 
        this.txtDeviceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtDeviceName.Location = new System.Drawing.Point(323, 48);
        this.txtDeviceName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txtDeviceName.MaxLength = 16;
        this.txtDeviceName.Name = "txtDeviceName";
        this.txtDeviceName.Size = new System.Drawing.Size(120, 21);
        this.txtDeviceName.TabIndex = 1;
        this.txtDeviceName.Leave += new System.EventHandler(this.txtDeviceName_Leave);
        this.txtDeviceName.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeviceName_Validating);
        // 
        // lblPresetTitle
        // 
        this.lblPresetTitle.AutoSize = true;
        this.lblPresetTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.mainLayout.SetColumnSpan(this.lblPresetTitle, 3);
        this.lblPresetTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPresetTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblPresetTitle.Location = new System.Drawing.Point(25, 508);
        this.lblPresetTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblPresetTitle.Name = "lblPresetTitle";
        this.lblPresetTitle.Size = new System.Drawing.Size(521, 20);
        this.lblPresetTitle.TabIndex = 22;
        this.lblPresetTitle.Text = "遥控器快捷键";
        this.lblPresetTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkCloseMenu
        // 
        this.chkCloseMenu.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkCloseMenu.AutoSize = true;
        this.chkCloseMenu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.chkCloseMenu, 2);
        this.chkCloseMenu.Location = new System.Drawing.Point(231, 229);
        this.chkCloseMenu.Name = "chkCloseMenu";
        this.chkCloseMenu.Size = new System.Drawing.Size(84, 16);
        this.chkCloseMenu.TabIndex = 12;
        this.chkCloseMenu.Text = "禁止退出菜单";
        this.chkCloseMenu.UseVisualStyleBackColor = true;
        // 
        // lblPowerSaveDelay
        // 
        this.lblPowerSaveDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPowerSaveDelay.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblPowerSaveDelay, 2);
        this.lblPowerSaveDelay.Location = new System.Drawing.Point(154, 303);
        this.lblPowerSaveDelay.Name = "lblPowerSaveDelay";
        this.lblPowerSaveDelay.Size = new System.Drawing.Size(161, 12);
        this.lblPowerSaveDelay.TabIndex = 8;
        this.lblPowerSaveDelay.Text = "节电功能延迟时间(s)[5-60]：";
        // 
        // nudPowerSaveDelay
        // 
        this.nudPowerSaveDelay.Arithmetic = true;
        this.nudPowerSaveDelay.Location = new System.Drawing.Point(323, 299);
        this.nudPowerSaveDelay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudPowerSaveDelay.Maximum = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.nudPowerSaveDelay.MaximumText = null;
        this.nudPowerSaveDelay.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nudPowerSaveDelay.MinimumText = "";
        this.nudPowerSaveDelay.Name = "nudPowerSaveDelay";
        this.nudPowerSaveDelay.Size = new System.Drawing.Size(120, 21);
        this.nudPowerSaveDelay.TabIndex = 61;
        this.nudPowerSaveDelay.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nudPowerSaveDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblPowerSaveMode
        // 
        this.lblPowerSaveMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPowerSaveMode.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblPowerSaveMode, 2);
        this.lblPowerSaveMode.Location = new System.Drawing.Point(250, 277);
        this.lblPowerSaveMode.Name = "lblPowerSaveMode";
        this.lblPowerSaveMode.Size = new System.Drawing.Size(65, 12);
        this.lblPowerSaveMode.TabIndex = 10;
        this.lblPowerSaveMode.Text = "节电方式：";
        // 
        // cboPowerSaveMode
        // 
        this.cboPowerSaveMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboPowerSaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboPowerSaveMode.FormattingEnabled = true;
        this.cboPowerSaveMode.Location = new System.Drawing.Point(323, 273);
        this.cboPowerSaveMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboPowerSaveMode.Name = "cboPowerSaveMode";
        this.cboPowerSaveMode.Size = new System.Drawing.Size(120, 20);
        this.cboPowerSaveMode.TabIndex = 11;
        this.cboPowerSaveMode.SelectedIndexChanged += new System.EventHandler(this.cboPowerSaveMode_SelectedIndexChanged);
        // 
        // chkPowerOnUi
        // 
        this.chkPowerOnUi.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkPowerOnUi.AutoSize = true;
        this.chkPowerOnUi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.chkPowerOnUi, 2);
        this.chkPowerOnUi.Location = new System.Drawing.Point(243, 251);
        this.chkPowerOnUi.Name = "chkPowerOnUi";
        this.chkPowerOnUi.Size = new System.Drawing.Size(72, 16);
        this.chkPowerOnUi.TabIndex = 14;
        this.chkPowerOnUi.Text = "开机界面开";
        this.chkPowerOnUi.UseVisualStyleBackColor = true;
        // 
        // lblLanguage
        // 
        this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblLanguage.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblLanguage, 2);
        this.lblLanguage.Location = new System.Drawing.Point(250, 330);
        this.lblLanguage.Name = "lblLanguage";
        this.lblLanguage.Size = new System.Drawing.Size(65, 12);
        this.lblLanguage.TabIndex = 26;
        this.lblLanguage.Text = "显示语言：";
        // 
        // cboLanguage
        // 
        this.cboLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboLanguage.FormattingEnabled = true;
        this.cboLanguage.Location = new System.Drawing.Point(323, 326);
        this.cboLanguage.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboLanguage.Name = "cboLanguage";
        this.cboLanguage.Size = new System.Drawing.Size(120, 20);
        this.cboLanguage.TabIndex = 27;
        // 
        // lblVoxLevel
        // 
        this.lblVoxLevel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblVoxLevel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblVoxLevel, 2);
        this.lblVoxLevel.Location = new System.Drawing.Point(250, 356);
        this.lblVoxLevel.Name = "lblVoxLevel";
        this.lblVoxLevel.Size = new System.Drawing.Size(65, 12);
        this.lblVoxLevel.TabIndex = 18;
        this.lblVoxLevel.Text = "语音等级：";
        // 
        // nudVoxLevel
        // 
        this.nudVoxLevel.Arithmetic = true;
        this.nudVoxLevel.Location = new System.Drawing.Point(323, 352);
        this.nudVoxLevel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudVoxLevel.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        0});
        this.nudVoxLevel.MaximumText = null;
        this.nudVoxLevel.MinimumText = StringResolver.GetString(1686946642);
        this.nudVoxLevel.Name = "nudVoxLevel";
        this.nudVoxLevel.Size = new System.Drawing.Size(156, 21);
        this.nudVoxLevel.TabIndex = 62;
        this.nudVoxLevel.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.nudVoxLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblVoxDelay
        // 
        this.lblVoxDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblVoxDelay.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblVoxDelay, 2);
        this.lblVoxDelay.Location = new System.Drawing.Point(214, 383);
        this.lblVoxDelay.Name = "lblVoxDelay";
        this.lblVoxDelay.Size = new System.Drawing.Size(101, 12);
        this.lblVoxDelay.TabIndex = 20;
        this.lblVoxDelay.Text = "VOX延迟时间(ms)：";
        // 
        // nudVoxDelay
        // 
        this.nudVoxDelay.Arithmetic = true;
        this.nudVoxDelay.Increment = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.nudVoxDelay.Location = new System.Drawing.Point(323, 379);
        this.nudVoxDelay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudVoxDelay.Maximum = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        this.nudVoxDelay.MaximumText = null;
        this.nudVoxDelay.Minimum = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.nudVoxDelay.MinimumText = "";
        this.nudVoxDelay.Name = "nudVoxDelay";
        this.nudVoxDelay.Size = new System.Drawing.Size(120, 21);
        this.nudVoxDelay.TabIndex = 63;
        this.nudVoxDelay.Value = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.nudVoxDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblZone1
        // 
        this.lblZone1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblZone1.AutoSize = true;
        this.lblZone1.Location = new System.Drawing.Point(28, 565);
        this.lblZone1.Name = "lblZone1";
        this.lblZone1.Size = new System.Drawing.Size(59, 12);
        this.lblZone1.TabIndex = 28;
        this.lblZone1.Text = "第一区域：";
        // 
        // lblZone2
        // 
        this.lblZone2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblZone2.AutoSize = true;
        this.lblZone2.Location = new System.Drawing.Point(28, 591);
        this.lblZone2.Name = "lblZone2";
        this.lblZone2.Size = new System.Drawing.Size(59, 12);
        this.lblZone2.TabIndex = 64;
        this.lblZone2.Text = "第二区域：";
        // 
        // lblZone3
        // 
        this.lblZone3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblZone3.AutoSize = true;
        this.lblZone3.Location = new System.Drawing.Point(28, 617);
        this.lblZone3.Name = "lblZone3";
        this.lblZone3.Size = new System.Drawing.Size(59, 12);
        this.lblZone3.TabIndex = 66;
        this.lblZone3.Text = "第三区域：";
        // 
        // lblZone4
        // 
        this.lblZone4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblZone4.AutoSize = true;
        this.lblZone4.Location = new System.Drawing.Point(28, 643);
        this.lblZone4.Name = "lblZone4";
        this.lblZone4.Size = new System.Drawing.Size(59, 12);
        this.lblZone4.TabIndex = 65;
        this.lblZone4.Text = "第四区域：";
        // 
        // lblZoneHeader
        // 
        this.lblZoneHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.lblZoneHeader.AutoSize = true;
        this.lblZoneHeader.Location = new System.Drawing.Point(189, 528);
        this.lblZoneHeader.Name = "lblZoneHeader";
        this.lblZoneHeader.Size = new System.Drawing.Size(29, 30);
        this.lblZoneHeader.TabIndex = 67;
        this.lblZoneHeader.Text = "区域";
        this.lblZoneHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblChannelHeader
        // 
        this.lblChannelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.lblChannelHeader.AutoSize = true;
        this.lblChannelHeader.Location = new System.Drawing.Point(417, 528);
        this.lblChannelHeader.Name = "lblChannelHeader";
        this.lblChannelHeader.Size = new System.Drawing.Size(29, 30);
        this.lblChannelHeader.TabIndex = 68;
        this.lblChannelHeader.Text = "第一频道";
        this.lblChannelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cboZone1
        // 
        this.cboZone1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboZone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboZone1.FormattingEnabled = true;
        this.cboZone1.Location = new System.Drawing.Point(95, 561);
        this.cboZone1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboZone1.Name = "cboZone1";
        this.cboZone1.Size = new System.Drawing.Size(220, 20);
        this.cboZone1.TabIndex = 69;
        this.cboZone1.SelectedValueChanged += new System.EventHandler(this.cboZone1_SelectedValueChanged);
        // 
        // cboZone2
        // 
        this.cboZone2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboZone2.FormattingEnabled = true;
        this.cboZone2.Location = new System.Drawing.Point(95, 587);
        this.cboZone2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboZone2.Name = "cboZone2";
        this.cboZone2.Size = new System.Drawing.Size(220, 20);
        this.cboZone2.TabIndex = 70;
        this.cboZone2.SelectedValueChanged += new System.EventHandler(this.cboZone2_SelectedValueChanged);
        // 
        // cboZone3
        // 
        this.cboZone3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboZone3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboZone3.FormattingEnabled = true;
        this.cboZone3.Location = new System.Drawing.Point(95, 613);
        this.cboZone3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboZone3.Name = "cboZone3";
        this.cboZone3.Size = new System.Drawing.Size(220, 20);
        this.cboZone3.TabIndex = 71;
        this.cboZone3.SelectedValueChanged += new System.EventHandler(this.cboZone3_SelectedValueChanged);
        // 
        // cboZone4
        // 
        this.cboZone4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboZone4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboZone4.FormattingEnabled = true;
        this.cboZone4.Location = new System.Drawing.Point(95, 639);
        this.cboZone4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboZone4.Name = "cboZone4";
        this.cboZone4.Size = new System.Drawing.Size(220, 20);
        this.cboZone4.TabIndex = 72;
        this.cboZone4.SelectedValueChanged += new System.EventHandler(this.cboZone4_SelectedValueChanged);
        // 
        // cboChannel1
        // 
        this.cboChannel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboChannel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel1.FormattingEnabled = true;
        this.cboChannel1.Location = new System.Drawing.Point(323, 561);
        this.cboChannel1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboChannel1.Name = "cboChannel1";
        this.cboChannel1.Size = new System.Drawing.Size(220, 20);
        this.cboChannel1.TabIndex = 73;
        // 
        // cboChannel2
        // 
        this.cboChannel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboChannel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel2.FormattingEnabled = true;
        this.cboChannel2.Location = new System.Drawing.Point(323, 587);
        this.cboChannel2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboChannel2.Name = "cboChannel2";
        this.cboChannel2.Size = new System.Drawing.Size(220, 20);
        this.cboChannel2.TabIndex = 74;
        // 
        // cboChannel3
        // 
        this.cboChannel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboChannel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel3.FormattingEnabled = true;
        this.cboChannel3.Location = new System.Drawing.Point(323, 613);
        this.cboChannel3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboChannel3.Name = "cboChannel3";
        this.cboChannel3.Size = new System.Drawing.Size(220, 20);
        this.cboChannel3.TabIndex = 75;
        // 
        // cboChannel4
        // 
        this.cboChannel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboChannel4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannel4.FormattingEnabled = true;
        this.cboChannel4.Location = new System.Drawing.Point(323, 639);
        this.cboChannel4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboChannel4.Name = "cboChannel4";
        this.cboChannel4.Size = new System.Drawing.Size(220, 20);
        this.cboChannel4.TabIndex = 76;
        // 
        // lblPowerOnPassword
        // 
        this.lblPowerOnPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPowerOnPassword.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblPowerOnPassword, 2);
        this.lblPowerOnPassword.Location = new System.Drawing.Point(250, 79);
        this.lblPowerOnPassword.Name = "lblPowerOnPassword";
        this.lblPowerOnPassword.Size = new System.Drawing.Size(65, 12);
        this.lblPowerOnPassword.TabIndex = 2;
        this.lblPowerOnPassword.Text = "开机密码：";
        // 
        // txtPowerOnPassword
        // 
        this.txtPowerOnPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtPowerOnPassword.Location = new System.Drawing.Point(323, 75);
        this.txtPowerOnPassword.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txtPowerOnPassword.MaxLength = 6;
        this.txtPowerOnPassword.Name = "txtPowerOnPassword";
        this.txtPowerOnPassword.PasswordChar = '*';
        this.txtPowerOnPassword.Size = new System.Drawing.Size(120, 21);
        this.txtPowerOnPassword.TabIndex = 3;
        this.txtPowerOnPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPowerOnPassword_KeyPress);
        this.txtPowerOnPassword.Leave += new System.EventHandler(this.txtPowerOnPassword_Leave);
        // 
        // nudPasswordRetry
        // 
        this.nudPasswordRetry.Arithmetic = true;
        this.nudPasswordRetry.Location = new System.Drawing.Point(323, 102);
        this.nudPasswordRetry.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudPasswordRetry.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudPasswordRetry.MaximumText = null;
        this.nudPasswordRetry.MinimumText = "禁锢";
        this.nudPasswordRetry.Name = "nudPasswordRetry";
        this.nudPasswordRetry.Size = new System.Drawing.Size(120, 21);
        this.nudPasswordRetry.TabIndex = 80;
        this.nudPasswordRetry.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.nudPasswordRetry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblPasswordRetry
        // 
        this.lblPasswordRetry.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPasswordRetry.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblPasswordRetry, 2);
        this.lblPasswordRetry.Location = new System.Drawing.Point(178, 106);
        this.lblPasswordRetry.Name = "lblPasswordRetry";
        this.lblPasswordRetry.Size = new System.Drawing.Size(137, 12);
        this.lblPasswordRetry.TabIndex = 79;
        this.lblPasswordRetry.Text = "开机密码错误重试次数：";
        // 
        // lblChannelDisplay
        // 
        this.lblChannelDisplay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChannelDisplay.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblChannelDisplay, 2);
        this.lblChannelDisplay.Location = new System.Drawing.Point(226, 133);
        this.lblChannelDisplay.Name = "lblChannelDisplay";
        this.lblChannelDisplay.Size = new System.Drawing.Size(89, 12);
        this.lblChannelDisplay.TabIndex = 4;
        this.lblChannelDisplay.Text = "亮度调节(1-3)：";
        // 
        // lblLowBatteryTime
        // 
        this.lblLowBatteryTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblLowBatteryTime.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblLowBatteryTime, 2);
        this.lblLowBatteryTime.Location = new System.Drawing.Point(178, 410);
        this.lblLowBatteryTime.Name = "lblLowBatteryTime";
        this.lblLowBatteryTime.Size = new System.Drawing.Size(137, 12);
        this.lblLowBatteryTime.TabIndex = 83;
        this.lblLowBatteryTime.Text = "低电压警告时间(mS)[0-635]：";
        // 
        // nudLowBatteryTime
        // 
        this.nudLowBatteryTime.Arithmetic = true;
        this.nudLowBatteryTime.Increment = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nudLowBatteryTime.Location = new System.Drawing.Point(323, 406);
        this.nudLowBatteryTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudLowBatteryTime.Maximum = new decimal(new int[] {
        635,
        0,
        0,
        0});
        this.nudLowBatteryTime.MaximumText = null;
        this.nudLowBatteryTime.MinimumText = "";
        this.nudLowBatteryTime.Name = "nudLowBatteryTime";
        this.nudLowBatteryTime.Size = new System.Drawing.Size(120, 21);
        this.nudLowBatteryTime.TabIndex = 84;
        this.nudLowBatteryTime.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nudLowBatteryTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblCallShowMode
        // 
        this.lblCallShowMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallShowMode.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblCallShowMode, 2);
        this.lblCallShowMode.Location = new System.Drawing.Point(214, 160);
        this.lblCallShowMode.Name = "lblCallShowMode";
        this.lblCallShowMode.Size = new System.Drawing.Size(101, 12);
        this.lblCallShowMode.TabIndex = 86;
        this.lblCallShowMode.Text = "来电信号显示方式：";
        // 
        // cboCallShowMode
        // 
        this.cboCallShowMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboCallShowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCallShowMode.DropDownWidth = 220;
        this.cboCallShowMode.FormattingEnabled = true;
        this.cboCallShowMode.Location = new System.Drawing.Point(323, 156);
        this.cboCallShowMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCallShowMode.Name = "cboCallShowMode";
        this.cboCallShowMode.Size = new System.Drawing.Size(220, 20);
        this.cboCallShowMode.TabIndex = 87;
        this.cboCallShowMode.SelectedIndexChanged += new System.EventHandler(this.cboCallShowMode_SelectedIndexChanged);
        // 
        // chkShowStrangeNumber
        // 
        this.chkShowStrangeNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkShowStrangeNumber.AutoSize = true;
        this.chkShowStrangeNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.chkShowStrangeNumber, 2);
        this.chkShowStrangeNumber.Location = new System.Drawing.Point(219, 183);
        this.chkShowStrangeNumber.Name = "chkShowStrangeNumber";
        this.chkShowStrangeNumber.Size = new System.Drawing.Size(96, 16);
        this.chkShowStrangeNumber.TabIndex = 88;
        this.chkShowStrangeNumber.Text = "开启隐藏来电";
        this.chkShowStrangeNumber.UseVisualStyleBackColor = true;
        // 
        // chkAllowEraseData
        // 
        this.chkAllowEraseData.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkAllowEraseData.AutoSize = true;
        this.chkAllowEraseData.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.chkAllowEraseData, 2);
        this.chkAllowEraseData.Location = new System.Drawing.Point(219, 206);
        this.chkAllowEraseData.Name = "chkAllowEraseData";
        this.chkAllowEraseData.Size = new System.Drawing.Size(96, 16);
        this.chkAllowEraseData.TabIndex = 89;
        this.chkAllowEraseData.Text = "开启未知来电";
        this.chkAllowEraseData.UseVisualStyleBackColor = true;
        // 
        // cboChannelDisplay
        // 
        this.cboChannelDisplay.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboChannelDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboChannelDisplay.DropDownWidth = 220;
        this.cboChannelDisplay.FormattingEnabled = true;
        this.cboChannelDisplay.Location = new System.Drawing.Point(323, 129);
        this.cboChannelDisplay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboChannelDisplay.Name = "cboChannelDisplay";
        this.cboChannelDisplay.Size = new System.Drawing.Size(220, 20);
        this.cboChannelDisplay.TabIndex = 141;
        // 
        // gpsLayout
        // 
        this.mainLayout.SetColumnSpan(this.gpsLayout, 3);
        this.gpsLayout.ColumnCount = 2;
        this.gpsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.1165F));
        this.gpsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.8835F));
        this.gpsLayout.Controls.Add(this.lblGpsTitle, 0, 0);
        this.gpsLayout.Controls.Add(this.lblTimeZone, 0, 2);
        this.gpsLayout.Controls.Add(this.cboTimeZone, 1, 2);
        this.gpsLayout.Controls.Add(this.lblHourOffset, 0, 3);
        this.gpsLayout.Controls.Add(this.nudHourOffset, 1, 3);
        this.gpsLayout.Controls.Add(this.lblMinuteOffset, 0, 4);
        this.gpsLayout.Controls.Add(this.nudMinuteOffset, 1, 4);
        this.gpsLayout.Controls.Add(this.lblCurrentTime, 0, 5);
        this.gpsLayout.Controls.Add(this.lblCurrentTimeValue, 1, 5);
        this.gpsLayout.Controls.Add(this.btnSyncPcTime, 0, 6);
        this.gpsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gpsLayout.Location = new System.Drawing.Point(28, 685);
        this.gpsLayout.Name = "gpsLayout";
        this.gpsLayout.RowCount = 9;
        this.mainLayout.SetRowSpan(this.gpsLayout, 7);
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.gpsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.gpsLayout.Size = new System.Drawing.Size(515, 205);
        this.gpsLayout.TabIndex = 142;
        this.gpsLayout.Visible = false;
        // 
        // lblGpsTitle
        // 
        this.lblGpsTitle.AutoSize = true;
        this.lblGpsTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.gpsLayout.SetColumnSpan(this.lblGpsTitle, 3);
        this.lblGpsTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblGpsTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblGpsTitle.Location = new System.Drawing.Point(0, 0);
        this.lblGpsTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblGpsTitle.Name = "lblGpsTitle";
        this.lblGpsTitle.Size = new System.Drawing.Size(515, 20);
        this.lblGpsTitle.TabIndex = 91;
        this.lblGpsTitle.Text = "GPS设置";
        this.lblGpsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTimeZone
        // 
        this.lblTimeZone.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTimeZone.AutoSize = true;
        this.lblTimeZone.Location = new System.Drawing.Point(244, 47);
        this.lblTimeZone.Name = "lblTimeZone";
        this.lblTimeZone.Size = new System.Drawing.Size(41, 12);
        this.lblTimeZone.TabIndex = 132;
        this.lblTimeZone.Text = "时区：";
        // 
        // cboTimeZone
        // 
        this.cboTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTimeZone.DropDownWidth = 181;
        this.cboTimeZone.FormattingEnabled = true;
        this.cboTimeZone.Location = new System.Drawing.Point(293, 43);
        this.cboTimeZone.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboTimeZone.Name = "cboTimeZone";
        this.cboTimeZone.Size = new System.Drawing.Size(117, 20);
        this.cboTimeZone.TabIndex = 133;
        this.cboTimeZone.SelectedIndexChanged += new System.EventHandler(this.cboTimeZone_SelectedIndexChanged);
        // 
        // lblHourOffset
        // 
        this.lblHourOffset.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblHourOffset.AutoSize = true;
        this.lblHourOffset.Location = new System.Drawing.Point(220, 73);
        this.lblHourOffset.Name = "lblHourOffset";
        this.lblHourOffset.Size = new System.Drawing.Size(65, 12);
        this.lblHourOffset.TabIndex = 140;
        this.lblHourOffset.Text = "东西时差：";
        // 
        // nudHourOffset
        // 
        this.nudHourOffset.Arithmetic = true;
        this.nudHourOffset.Location = new System.Drawing.Point(293, 69);
        this.nudHourOffset.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudHourOffset.Maximum = new decimal(new int[] {
        14,
        0,
        0,
        0});
        this.nudHourOffset.MaximumText = null;
        this.nudHourOffset.Minimum = new decimal(new int[] {
        12,
        0,
        0,
        -2147483648});
        this.nudHourOffset.MinimumText = "";
        this.nudHourOffset.Name = "nudHourOffset";
        this.nudHourOffset.Size = new System.Drawing.Size(117, 21);
        this.nudHourOffset.TabIndex = 141;
        this.nudHourOffset.Value = new decimal(new int[] {
        8,
        0,
        0,
        0});
        this.nudHourOffset.ValueChanged += new System.EventHandler(this.nudHourOffset_ValueChanged);
        // 
        // lblMinuteOffset
        // 
        this.lblMinuteOffset.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblMinuteOffset.AutoSize = true;
        this.lblMinuteOffset.Location = new System.Drawing.Point(220, 100);
        this.lblMinuteOffset.Name = "lblMinuteOffset";
        this.lblMinuteOffset.Size = new System.Drawing.Size(65, 12);
        this.lblMinuteOffset.TabIndex = 142;
        this.lblMinuteOffset.Text = "分钟差值：";
        // 
        // nudMinuteOffset
        // 
        this.nudMinuteOffset.Arithmetic = true;
        this.nudMinuteOffset.Location = new System.Drawing.Point(293, 96);
        this.nudMinuteOffset.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudMinuteOffset.Maximum = new decimal(new int[] {
        59,
        0,
        0,
        0});
        this.nudMinuteOffset.MaximumText = null;
        this.nudMinuteOffset.MinimumText = "";
        this.nudMinuteOffset.Name = "nudMinuteOffset";
        this.nudMinuteOffset.Size = new System.Drawing.Size(117, 21);
        this.nudMinuteOffset.TabIndex = 143;
        // 
        // lblCurrentTime
        // 
        this.lblCurrentTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCurrentTime.AutoSize = true;
        this.lblCurrentTime.Location = new System.Drawing.Point(220, 124);
        this.lblCurrentTime.Name = "lblCurrentTime";
        this.lblCurrentTime.Size = new System.Drawing.Size(65, 12);
        this.lblCurrentTime.TabIndex = 145;
        this.lblCurrentTime.Text = "当前系统时间：";
        // 
        // lblCurrentTimeValue
        // 
        this.lblCurrentTimeValue.AutoSize = true;
        this.lblCurrentTimeValue.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblCurrentTimeValue.Location = new System.Drawing.Point(291, 120);
        this.lblCurrentTimeValue.Name = "lblCurrentTimeValue";
        this.lblCurrentTimeValue.Size = new System.Drawing.Size(221, 20);
        this.lblCurrentTimeValue.TabIndex = 144;
        this.lblCurrentTimeValue.Text = "2015-08-05　17:45:00";
        this.lblCurrentTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnSyncPcTime
        // 
        this.gpsLayout.SetColumnSpan(this.btnSyncPcTime, 2);
        this.btnSyncPcTime.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnSyncPcTime.Location = new System.Drawing.Point(83, 143);
        this.btnSyncPcTime.Name = "btnSyncPcTime";
        this.btnSyncPcTime.Size = new System.Drawing.Size(429, 26);
        this.btnSyncPcTime.TabIndex = 146;
        this.btnSyncPcTime.Text = "使用电脑时间更新";
        this.btnSyncPcTime.UseVisualStyleBackColor = true;
        this.btnSyncPcTime.Click += new System.EventHandler(this.btnSyncPcTime_Click);
        // 
        // lblHidden
        // 
        this.lblHidden.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblHidden.AutoSize = true;
        this.lblHidden.Location = new System.Drawing.Point(514, 899);
        this.lblHidden.Name = "lblHidden";
        this.lblHidden.Size = new System.Drawing.Size(29, 12);
        this.lblHidden.TabIndex = 143;
        this.lblHidden.Text = "label4";
        this.lblHidden.Visible = false;
        this.lblHidden.Click += new System.EventHandler(this.lblHidden_Click);
        // 
        // lblVocoderType
        // 
        this.lblVocoderType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblVocoderType.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblVocoderType, 2);
        this.lblVocoderType.Location = new System.Drawing.Point(250, 437);
        this.lblVocoderType.Name = "lblVocoderType";
        this.lblVocoderType.Size = new System.Drawing.Size(65, 12);
        this.lblVocoderType.TabIndex = 83;
        this.lblVocoderType.Text = "HORUS版：";
        // 
        // lblProtocolType
        // 
        this.lblProtocolType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblProtocolType.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.lblProtocolType, 2);
        this.lblProtocolType.Location = new System.Drawing.Point(262, 463);
        this.lblProtocolType.Name = "lblProtocolType";
        this.lblProtocolType.Size = new System.Drawing.Size(53, 12);
        this.lblProtocolType.TabIndex = 83;
        this.lblProtocolType.Text = "通用版：";
        // 
        // cboVocoderType
        // 
        this.cboVocoderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboVocoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboVocoderType.FormattingEnabled = true;
        this.cboVocoderType.Location = new System.Drawing.Point(323, 433);
        this.cboVocoderType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboVocoderType.Name = "cboVocoderType";
        this.cboVocoderType.Size = new System.Drawing.Size(220, 20);
        this.cboVocoderType.TabIndex = 27;
        // 
        // cboProtocolType
        // 
        this.cboProtocolType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboProtocolType.FormattingEnabled = true;
        this.cboProtocolType.Location = new System.Drawing.Point(323, 459);
        this.cboProtocolType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboProtocolType.Name = "cboProtocolType";
        this.cboProtocolType.Size = new System.Drawing.Size(220, 20);
        this.cboProtocolType.TabIndex = 27;
        // 
        // clockTimer
        // 
        this.clockTimer.Interval = 1000;
        this.clockTimer.Tick += new System.EventHandler(this.clockTimer_Tick);
        // 
        // DeviceSettingsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.mainLayout);
        this.Name = StringResolver.GetString(1686916296);
        this.Size = new System.Drawing.Size(571, 709);
        this.Load += new System.EventHandler(this.DeviceSettingsControl_Load);
        this.Validated += new System.EventHandler(this.DeviceSettingsControl_Validated);
        this.mainLayout.ResumeLayout(false);
        this.mainLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudPowerSaveDelay)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudVoxLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudVoxDelay)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPasswordRetry)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudLowBatteryTime)).EndInit();
        this.gpsLayout.ResumeLayout(false);
        this.gpsLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudHourOffset)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudMinuteOffset)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

}
