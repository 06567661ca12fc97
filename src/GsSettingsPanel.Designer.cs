using BFDX.Windows.Forms;
using System.Windows.Forms;

public sealed partial class GsSettingsPanel
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// 布局面板
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

    /// <summary>
    /// 显示方式标签
    /// </summary>
    private System.Windows.Forms.Label lblShowMode;

    /// <summary>
    /// 显示方式
    /// </summary>
    private System.Windows.Forms.ComboBox cmbShowMode;

    /// <summary>
    /// 待机延时标签
    /// </summary>
    private System.Windows.Forms.Label lblPowerSaveDelay;

    /// <summary>
    /// 省电模式标签
    /// </summary>
    private System.Windows.Forms.Label lblPowerSaveMode;

    /// <summary>
    /// 节省功率模式
    /// </summary>
    private System.Windows.Forms.ComboBox cmbPowerSaveMode;

    /// <summary>
    /// 预设标签
    /// </summary>
    private System.Windows.Forms.Label lblPresets;

    /// <summary>
    /// 预设1
    /// </summary>
    private System.Windows.Forms.Label lblPreset1;

    /// <summary>
    /// 常规设置对话框标记
    /// </summary>
    private System.Windows.Forms.Label lblTitle;

    /// <summary>
    /// 待机延时
    /// </summary>
    private ExNumericUpDown nudPowerSaveDelay;

    /// <summary>
    /// 预设2
    /// </summary>
    private System.Windows.Forms.Label lblPreset2;

    /// <summary>
    /// 预设3
    /// </summary>
    private System.Windows.Forms.Label lblPreset3;

    /// <summary>
    /// 预设4
    /// </summary>
    private System.Windows.Forms.Label lblPreset4;

    /// <summary>
    /// 预设区域
    /// </summary>
    private System.Windows.Forms.Label lblZoneHeader;

    /// <summary>
    /// 预设信道
    /// </summary>
    private System.Windows.Forms.Label lblChannelHeader;

    /// <summary>
    /// 区域1
    /// </summary>
    private System.Windows.Forms.ComboBox cmbZone1;

    /// <summary>
    /// 区域2
    /// </summary>
    private System.Windows.Forms.ComboBox cmbZone2;

    /// <summary>
    /// 区域3
    /// </summary>
    private System.Windows.Forms.ComboBox cmbZone3;

    /// <summary>
    /// 区域4
    /// </summary>
    private System.Windows.Forms.ComboBox cmbZone4;

    /// <summary>
    /// 信道1
    /// </summary>
    private System.Windows.Forms.ComboBox cmbChannel1;

    /// <summary>
    /// 信道2
    /// </summary>
    private System.Windows.Forms.ComboBox cmbChannel2;

    /// <summary>
    /// 信道3
    /// </summary>
    private System.Windows.Forms.ComboBox cmbChannel3;

    /// <summary>
    /// 信道4
    /// </summary>
    private System.Windows.Forms.ComboBox cmbChannel4;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be
    /// disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.lblTitle = new System.Windows.Forms.Label();
        this.lblPresets = new System.Windows.Forms.Label();
        this.lblPowerSaveDelay = new System.Windows.Forms.Label();
        this.nudPowerSaveDelay = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblPreset1 = new System.Windows.Forms.Label();
        this.lblPreset2 = new System.Windows.Forms.Label();
        this.lblPreset3 = new System.Windows.Forms.Label();
        this.lblPreset4 = new System.Windows.Forms.Label();
        this.lblZoneHeader = new System.Windows.Forms.Label();
        this.lblChannelHeader = new System.Windows.Forms.Label();
        this.cmbZone1 = new System.Windows.Forms.ComboBox();
        this.cmbZone2 = new System.Windows.Forms.ComboBox();
        this.cmbZone3 = new System.Windows.Forms.ComboBox();
        this.cmbZone4 = new System.Windows.Forms.ComboBox();
        this.cmbChannel1 = new System.Windows.Forms.ComboBox();
        this.cmbChannel2 = new System.Windows.Forms.ComboBox();
        this.cmbChannel3 = new System.Windows.Forms.ComboBox();
        this.cmbChannel4 = new System.Windows.Forms.ComboBox();
        this.lblShowMode = new System.Windows.Forms.Label();
        this.cmbShowMode = new System.Windows.Forms.ComboBox();
        this.lblPowerSaveMode = new System.Windows.Forms.Label();
        this.cmbPowerSaveMode = new System.Windows.Forms.ComboBox();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudPowerSaveDelay)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 7;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.lblTitle, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.lblPresets, 2, 20);
        this.tableLayoutPanel.Controls.Add(this.lblPowerSaveDelay, 2, 14);
        this.tableLayoutPanel.Controls.Add(this.nudPowerSaveDelay, 4, 14);
        this.tableLayoutPanel.Controls.Add(this.lblPreset1, 2, 22);
        this.tableLayoutPanel.Controls.Add(this.lblPreset2, 2, 23);
        this.tableLayoutPanel.Controls.Add(this.lblPreset3, 2, 24);
        this.tableLayoutPanel.Controls.Add(this.lblPreset4, 2, 25);
        this.tableLayoutPanel.Controls.Add(this.lblZoneHeader, 3, 21);
        this.tableLayoutPanel.Controls.Add(this.lblChannelHeader, 4, 21);
        this.tableLayoutPanel.Controls.Add(this.cmbZone1, 3, 22);
        this.tableLayoutPanel.Controls.Add(this.cmbZone2, 3, 23);
        this.tableLayoutPanel.Controls.Add(this.cmbZone3, 3, 24);
        this.tableLayoutPanel.Controls.Add(this.cmbZone4, 3, 25);
        this.tableLayoutPanel.Controls.Add(this.cmbChannel1, 4, 22);
        this.tableLayoutPanel.Controls.Add(this.cmbChannel2, 4, 23);
        this.tableLayoutPanel.Controls.Add(this.cmbChannel3, 4, 24);
        this.tableLayoutPanel.Controls.Add(this.cmbChannel4, 4, 25);
        this.tableLayoutPanel.Controls.Add(this.lblShowMode, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.cmbShowMode, 4, 2);
        this.tableLayoutPanel.Controls.Add(this.lblPowerSaveMode, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.cmbPowerSaveMode, 4, 5);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = StringResolver.GetString(1686937927);
        this.tableLayoutPanel.RowCount = 30;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(572, 379);
        this.tableLayoutPanel.TabIndex = 0;
        this.tableLayoutPanel.Click += new System.EventHandler(this.tableLayoutPanel_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.lblTitle, 7);
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitle.Name = StringResolver.GetString(1686943555);
        this.lblTitle.Size = new System.Drawing.Size(576, 25);
        this.lblTitle.TabIndex = 58;
        this.lblTitle.Text = StringResolver.GetString(1686943528);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblPresets
        // 
        this.lblPresets.AutoSize = true;
        this.lblPresets.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.lblPresets, 3);
        this.lblPresets.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPresets.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblPresets.Location = new System.Drawing.Point(-1, 144);
        this.lblPresets.Margin = new System.Windows.Forms.Padding(0);
        this.lblPresets.Name = StringResolver.GetString(1686952584);
        this.lblPresets.Size = new System.Drawing.Size(578, 20);
        this.lblPresets.TabIndex = 22;
        this.lblPresets.Text = StringResolver.GetString(1686943732);
        this.lblPresets.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblPowerSaveDelay
        // 
        this.lblPowerSaveDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPowerSaveDelay.AutoSize = true;
        this.tableLayoutPanel.SetColumnSpan(this.lblPowerSaveDelay, 2);
        this.lblPowerSaveDelay.Location = new System.Drawing.Point(128, 104);
        this.lblPowerSaveDelay.Name = StringResolver.GetString(1686943678);
        this.lblPowerSaveDelay.Size = new System.Drawing.Size(161, 12);
        this.lblPowerSaveDelay.TabIndex = 8;
        this.lblPowerSaveDelay.Text = StringResolver.GetString(1686943645);
        // 
        // nudPowerSaveDelay
        // 
        this.nudPowerSaveDelay.Arithmetic = true;
        this.nudPowerSaveDelay.Location = new System.Drawing.Point(297, 100);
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
        this.nudPowerSaveDelay.Name = StringResolver.GetString(1686943352);
        this.nudPowerSaveDelay.Size = new System.Drawing.Size(181, 21);
        this.nudPowerSaveDelay.TabIndex = 61;
        this.nudPowerSaveDelay.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nudPowerSaveDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPowerSaveDelay_KeyPress);
        // 
        // lblPreset1
        // 
        this.lblPreset1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPreset1.AutoSize = true;
        this.lblPreset1.Location = new System.Drawing.Point(2, 201);
        this.lblPreset1.Name = StringResolver.GetString(1686915328);
        this.lblPreset1.Size = new System.Drawing.Size(59, 12);
        this.lblPreset1.TabIndex = 28;
        this.lblPreset1.Text = StringResolver.GetString(1686915561);
        // 
        // lblPreset2
        // 
        this.lblPreset2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPreset2.AutoSize = true;
        this.lblPreset2.Location = new System.Drawing.Point(2, 227);
        this.lblPreset2.Name = StringResolver.GetString(1686915578);
        this.lblPreset2.Size = new System.Drawing.Size(59, 12);
        this.lblPreset2.TabIndex = 64;
        this.lblPreset2.Text = StringResolver.GetString(1686915523);
        // 
        // lblPreset3
        // 
        this.lblPreset3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPreset3.AutoSize = true;
        this.lblPreset3.Location = new System.Drawing.Point(2, 253);
        this.lblPreset3.Name = StringResolver.GetString(1686915500);
        this.lblPreset3.Size = new System.Drawing.Size(59, 12);
        this.lblPreset3.TabIndex = 66;
        this.lblPreset3.Text = StringResolver.GetString(1686915509);
        // 
        // lblPreset4
        // 
        this.lblPreset4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPreset4.AutoSize = true;
        this.lblPreset4.Location = new System.Drawing.Point(2, 279);
        this.lblPreset4.Name = StringResolver.GetString(1686915462);
        this.lblPreset4.Size = new System.Drawing.Size(59, 12);
        this.lblPreset4.TabIndex = 65;
        this.lblPreset4.Text = StringResolver.GetString(1686915183);
        // 
        // lblZoneHeader
        // 
        this.lblZoneHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.lblZoneHeader.AutoSize = true;
        this.lblZoneHeader.Location = new System.Drawing.Point(163, 164);
        this.lblZoneHeader.Name = StringResolver.GetString(1686915192);
        this.lblZoneHeader.Size = new System.Drawing.Size(29, 30);
        this.lblZoneHeader.TabIndex = 67;
        this.lblZoneHeader.Text = StringResolver.GetString(1686915151);
        this.lblZoneHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblChannelHeader
        // 
        this.lblChannelHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.lblChannelHeader.AutoSize = true;
        this.lblChannelHeader.Location = new System.Drawing.Point(420, 164);
        this.lblChannelHeader.Name = StringResolver.GetString(1686915138);
        this.lblChannelHeader.Size = new System.Drawing.Size(29, 30);
        this.lblChannelHeader.TabIndex = 68;
        this.lblChannelHeader.Text = StringResolver.GetString(1686933036);
        this.lblChannelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cmbZone1
        // 
        this.cmbZone1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbZone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZone1.FormattingEnabled = true;
        this.cmbZone1.Location = new System.Drawing.Point(69, 197);
        this.cmbZone1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbZone1.Name = StringResolver.GetString(1686915116);
        this.cmbZone1.Size = new System.Drawing.Size(220, 20);
        this.cmbZone1.TabIndex = 69;
        this.cmbZone1.SelectedValueChanged += new System.EventHandler(this.cmbZone1_SelectedValueChanged);
        // 
        // cmbZone2
        // 
        this.cmbZone2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZone2.FormattingEnabled = true;
        this.cmbZone2.Location = new System.Drawing.Point(69, 223);
        this.cmbZone2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbZone2.Name = StringResolver.GetString(1686915124);
        this.cmbZone2.Size = new System.Drawing.Size(220, 20);
        this.cmbZone2.TabIndex = 70;
        this.cmbZone2.SelectedValueChanged += new System.EventHandler(this.cmbZone2_SelectedValueChanged);
        // 
        // cmbZone3
        // 
        this.cmbZone3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbZone3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZone3.FormattingEnabled = true;
        this.cmbZone3.Location = new System.Drawing.Point(69, 249);
        this.cmbZone3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbZone3.Name = StringResolver.GetString(1686915100);
        this.cmbZone3.Size = new System.Drawing.Size(220, 20);
        this.cmbZone3.TabIndex = 71;
        this.cmbZone3.SelectedValueChanged += new System.EventHandler(this.cmbZone3_SelectedValueChanged);
        // 
        // cmbZone4
        // 
        this.cmbZone4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbZone4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbZone4.FormattingEnabled = true;
        this.cmbZone4.Location = new System.Drawing.Point(69, 275);
        this.cmbZone4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbZone4.Name = StringResolver.GetString(1686915300);
        this.cmbZone4.Size = new System.Drawing.Size(220, 20);
        this.cmbZone4.TabIndex = 72;
        this.cmbZone4.SelectedValueChanged += new System.EventHandler(this.cmbZone4_SelectedValueChanged);
        // 
        // cmbChannel1
        // 
        this.cmbChannel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbChannel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbChannel1.FormattingEnabled = true;
        this.cmbChannel1.Location = new System.Drawing.Point(297, 197);
        this.cmbChannel1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbChannel1.Name = StringResolver.GetString(1686915276);
        this.cmbChannel1.Size = new System.Drawing.Size(220, 20);
        this.cmbChannel1.TabIndex = 73;
        // 
        // cmbChannel2
        // 
        this.cmbChannel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbChannel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbChannel2.FormattingEnabled = true;
        this.cmbChannel2.Location = new System.Drawing.Point(297, 223);
        this.cmbChannel2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbChannel2.Name = StringResolver.GetString(1686915287);
        this.cmbChannel2.Size = new System.Drawing.Size(220, 20);
        this.cmbChannel2.TabIndex = 74;
        // 
        // cmbChannel3
        // 
        this.cmbChannel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbChannel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbChannel3.FormattingEnabled = true;
        this.cmbChannel3.Location = new System.Drawing.Point(297, 249);
        this.cmbChannel3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbChannel3.Name = StringResolver.GetString(1686915258);
        this.cmbChannel3.Size = new System.Drawing.Size(220, 20);
        this.cmbChannel3.TabIndex = 75;
        // 
        // cmbChannel4
        // 
        this.cmbChannel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbChannel4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbChannel4.FormattingEnabled = true;
        this.cmbChannel4.Location = new System.Drawing.Point(297, 275);
        this.cmbChannel4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbChannel4.Name = StringResolver.GetString(1686915229);
        this.cmbChannel4.Size = new System.Drawing.Size(220, 20);
        this.cmbChannel4.TabIndex = 76;
        // 
        // lblShowMode
        // 
        this.lblShowMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblShowMode.AutoSize = true;
        this.tableLayoutPanel.SetColumnSpan(this.lblShowMode, 2);
        this.lblShowMode.Location = new System.Drawing.Point(200, 52);
        this.lblShowMode.Name = StringResolver.GetString(1686916036);
        this.lblShowMode.Size = new System.Drawing.Size(89, 12);
        this.lblShowMode.TabIndex = 4;
        this.lblShowMode.Text = StringResolver.GetString(1687011336);
        // 
        // cmbShowMode
        // 
        this.cmbShowMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbShowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbShowMode.DropDownWidth = 220;
        this.cmbShowMode.FormattingEnabled = true;
        this.cmbShowMode.Location = new System.Drawing.Point(297, 48);
        this.cmbShowMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbShowMode.Name = StringResolver.GetString(1686915745);
        this.cmbShowMode.Size = new System.Drawing.Size(277, 20);
        this.cmbShowMode.TabIndex = 5;
        // 
        // lblPowerSaveMode
        // 
        this.lblPowerSaveMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPowerSaveMode.AutoSize = true;
        this.tableLayoutPanel.SetColumnSpan(this.lblPowerSaveMode, 2);
        this.lblPowerSaveMode.Location = new System.Drawing.Point(224, 78);
        this.lblPowerSaveMode.Name = StringResolver.GetString(1686943327);
        this.lblPowerSaveMode.Size = new System.Drawing.Size(65, 12);
        this.lblPowerSaveMode.TabIndex = 10;
        this.lblPowerSaveMode.Text = StringResolver.GetString(1686943265);
        // 
        // cmbPowerSaveMode
        // 
        this.cmbPowerSaveMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbPowerSaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPowerSaveMode.FormattingEnabled = true;
        this.cmbPowerSaveMode.Location = new System.Drawing.Point(297, 74);
        this.cmbPowerSaveMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbPowerSaveMode.Name = StringResolver.GetString(1686943282);
        this.cmbPowerSaveMode.Size = new System.Drawing.Size(181, 20);
        this.cmbPowerSaveMode.TabIndex = 11;
        this.cmbPowerSaveMode.SelectedIndexChanged += new System.EventHandler(this.cmbPowerSaveMode_SelectedIndexChanged);
        // 
        // GsSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringResolver.GetString(1687011349);
        this.Size = new System.Drawing.Size(572, 379);
        this.Load += new System.EventHandler(this.GsSettingsPanel_Load);
        this.Validated += new System.EventHandler(this.GsSettingsPanel_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudPowerSaveDelay)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion Designer generated code
}
