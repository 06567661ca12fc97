using BFDX.Windows.Forms;

partial class VirtualClusterEditor
{
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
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
        this.lblScanListTitle = new System.Windows.Forms.Label();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.clbSelectedChannelList = new System.Windows.Forms.ListBox();
        this.lblScanListTitleEx = new System.Windows.Forms.Label();
        this.lblDeviceId = new System.Windows.Forms.Label();
        this.btnDeselect = new System.Windows.Forms.Button();
        this.btnSelect = new System.Windows.Forms.Button();
        this.lblName = new System.Windows.Forms.Label();
        this.lblGroup = new System.Windows.Forms.Label();
        this.lbScanList = new System.Windows.Forms.ListBox();
        this.lblInterval = new System.Windows.Forms.Label();
        this.numThreshold = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblThreshold = new System.Windows.Forms.Label();
        this.txbAuthKey = new System.Windows.Forms.TextBox();
        this.lblAuthKey = new System.Windows.Forms.Label();
        this.lblTitleChannelList = new System.Windows.Forms.Label();
        this.cbxGroup = new System.Windows.Forms.ComboBox();
        this.numInterval = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numThreshold)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
        this.SuspendLayout();
        // 
        // lblScanListTitle
        // 
        this.lblScanListTitle.AutoSize = true;
        this.lblScanListTitle.BackColor = System.Drawing.Color.Silver;
        this.tableLayoutPanel1.SetColumnSpan(this.lblScanListTitle, 4);
        this.lblScanListTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblScanListTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblScanListTitle.Location = new System.Drawing.Point(76, 197);
        this.lblScanListTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblScanListTitle.Name = "lblScanListTitle";
        this.lblScanListTitle.Size = new System.Drawing.Size(573, 25);
        this.lblScanListTitle.TabIndex = 74;
        this.lblScanListTitle.Text = "LblScanListTitle";
        this.lblScanListTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 6;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.clbSelectedChannelList, 3, 11);
        this.tableLayoutPanel1.Controls.Add(this.lblScanListTitleEx, 3, 10);
        this.tableLayoutPanel1.Controls.Add(this.lblDeviceId, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.btnDeselect, 2, 13);
        this.tableLayoutPanel1.Controls.Add(this.btnSelect, 2, 12);
        this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.lblGroup, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.lbScanList, 1, 11);
        this.tableLayoutPanel1.Controls.Add(this.lblScanListTitle, 1, 8);
        this.tableLayoutPanel1.Controls.Add(this.numThreshold, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.lblInterval, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.numInterval, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.lblThreshold, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.txbAuthKey, 2, 6);
        this.tableLayoutPanel1.Controls.Add(this.lblAuthKey, 1, 6);
        this.tableLayoutPanel1.Controls.Add(this.lblTitleChannelList, 1, 10);
        this.tableLayoutPanel1.Controls.Add(this.cbxGroup, 2, 3);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 16;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(726, 487);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // clbSelectedChannelList
        // 
        this.clbSelectedChannelList.FormattingEnabled = true;
        this.clbSelectedChannelList.ItemHeight = 12;
        this.clbSelectedChannelList.Location = new System.Drawing.Point(406, 255);
        this.clbSelectedChannelList.Name = "clbSelectedChannelList";
        this.tableLayoutPanel1.SetRowSpan(this.clbSelectedChannelList, 4);
        this.clbSelectedChannelList.Size = new System.Drawing.Size(240, 232);
        this.clbSelectedChannelList.TabIndex = 138;
        this.clbSelectedChannelList.SelectedIndexChanged += new System.EventHandler(this.clbSelectedChannelList_SelectedIndexChanged);
        // 
        // lblSelectedChannelListTitle
        // 
        this.lblScanListTitleEx.AutoSize = true;
        this.lblScanListTitleEx.BackColor = System.Drawing.Color.Silver;
        this.lblScanListTitleEx.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblScanListTitleEx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblScanListTitleEx.Location = new System.Drawing.Point(403, 232);
        this.lblScanListTitleEx.Margin = new System.Windows.Forms.Padding(0);
        this.lblScanListTitleEx.Name = "lblSelectedChannelListTitle";
        this.lblScanListTitleEx.Size = new System.Drawing.Size(246, 20);
        this.lblScanListTitleEx.TabIndex = 74;
        this.lblScanListTitleEx.Text = "LblSelectedList";
        this.lblScanListTitleEx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblDeviceId
        // 
        this.lblDeviceId.AutoSize = true;
        this.lblDeviceId.BackColor = System.Drawing.Color.Silver;
        this.lblDeviceId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDeviceId.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblDeviceId.Location = new System.Drawing.Point(76, 45);
        this.lblDeviceId.Margin = new System.Windows.Forms.Padding(0);
        this.lblDeviceId.Name = "lblDeviceId";
        this.tableLayoutPanel1.SetColumnSpan(this.lblDeviceId, 4);
        this.lblDeviceId.Size = new System.Drawing.Size(573, 25);
        this.lblDeviceId.TabIndex = 74;
        this.lblDeviceId.Text = "LblDeviceID";
        this.lblDeviceId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnDeselect
        // 
        this.btnDeselect.Location = new System.Drawing.Point(325, 309);
        this.btnDeselect.Name = "btnDeselect";
        this.btnDeselect.Size = new System.Drawing.Size(75, 23);
        this.btnDeselect.TabIndex = 137;
        this.btnDeselect.Text = "LblDeSelect";
        this.btnDeselect.UseVisualStyleBackColor = true;
        this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
        // 
        // btnSelect
        // 
        this.btnSelect.Location = new System.Drawing.Point(325, 280);
        this.btnSelect.Name = "btnSelect";
        this.btnSelect.Size = new System.Drawing.Size(75, 23);
        this.btnSelect.TabIndex = 136;
        this.btnSelect.Text = "LblSelect";
        this.btnSelect.UseVisualStyleBackColor = true;
        this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.BackColor = System.Drawing.Color.Silver;
        this.tableLayoutPanel1.SetColumnSpan(this.lblName, 6);
        this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblName.Location = new System.Drawing.Point(0, 0);
        this.lblName.Margin = new System.Windows.Forms.Padding(0);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(726, 25);
        this.lblName.TabIndex = 74;
        this.lblName.Text = "LblName";
        this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblGroup
        // 
        this.lblGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblGroup.AutoSize = true;
        this.lblGroup.Location = new System.Drawing.Point(254, 77);
        this.lblGroup.Name = "lblGroup";
        this.lblGroup.Size = new System.Drawing.Size(65, 12);
        this.lblGroup.TabIndex = 123;
        this.lblGroup.Text = "LblGroup";
        // 
        // lbScanList
        // 
        this.lbScanList.FormattingEnabled = true;
        this.lbScanList.ItemHeight = 12;
        this.lbScanList.Location = new System.Drawing.Point(79, 255);
        this.lbScanList.Name = "lbScanList";
        this.tableLayoutPanel1.SetRowSpan(this.lbScanList, 4);
        this.lbScanList.Size = new System.Drawing.Size(240, 232);
        this.lbScanList.TabIndex = 138;
        // 
        // lblInterval
        // 
        this.lblInterval.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblInterval.AutoSize = true;
        this.lblInterval.Location = new System.Drawing.Point(242, 103);
        this.lblInterval.Name = "lblInterval";
        this.lblInterval.Size = new System.Drawing.Size(77, 12);
        this.lblInterval.TabIndex = 123;
        this.lblInterval.Text = "LblInterval";
        // 
        // numThreshold
        // 
        this.numThreshold.Arithmetic = true;
        this.tableLayoutPanel1.SetColumnSpan(this.numThreshold, 2);
        this.numThreshold.Location = new System.Drawing.Point(327, 126);
        this.numThreshold.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numThreshold.Maximum = new decimal(new int[] {
        80,
        0,
        0,
        0});
        this.numThreshold.MaximumText = null;
        this.numThreshold.Minimum = new decimal(new int[] {
        120,
        0,
        0,
        -2147483648});
        this.numThreshold.MinimumText = null;
        this.numThreshold.Name = "numThreshold";
        this.numThreshold.Size = new System.Drawing.Size(120, 21);
        this.numThreshold.TabIndex = 109;
        this.numThreshold.Value = new decimal(new int[] {
        80,
        0,
        0,
        -2147483648});
        // 
        // lblThreshold
        // 
        this.lblThreshold.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblThreshold.AutoSize = true;
        this.lblThreshold.Location = new System.Drawing.Point(266, 130);
        this.lblThreshold.Name = "lblThreshold";
        this.lblThreshold.Size = new System.Drawing.Size(53, 12);
        this.lblThreshold.TabIndex = 123;
        this.lblThreshold.Text = "LblThreshold";
        // 
        // txbAuthKey
        // 
        this.txbAuthKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tableLayoutPanel1.SetColumnSpan(this.txbAuthKey, 2);
        this.txbAuthKey.Location = new System.Drawing.Point(325, 153);
        this.txbAuthKey.MaxLength = 32;
        this.txbAuthKey.Name = "txbAuthKey";
        this.txbAuthKey.ShortcutsEnabled = false;
        this.txbAuthKey.Size = new System.Drawing.Size(210, 21);
        this.txbAuthKey.TabIndex = 135;
        this.txbAuthKey.Text = "AuthKey";
        this.txbAuthKey.Validated += new System.EventHandler(this.txbAuthKey_Validated);
        // 
        // lblAuthKey
        // 
        this.lblAuthKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAuthKey.AutoSize = true;
        this.lblAuthKey.Location = new System.Drawing.Point(266, 157);
        this.lblAuthKey.Name = "lblAuthKey";
        this.lblAuthKey.Size = new System.Drawing.Size(53, 12);
        this.lblAuthKey.TabIndex = 123;
        this.lblAuthKey.Text = "LblAuthKey";
        // 
        // lblTitleChannelList
        // 
        this.lblTitleChannelList.AutoSize = true;
        this.lblTitleChannelList.BackColor = System.Drawing.Color.Silver;
        this.lblTitleChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitleChannelList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblTitleChannelList.Location = new System.Drawing.Point(76, 232);
        this.lblTitleChannelList.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitleChannelList.Name = "lblTitleChannelList";
        this.lblTitleChannelList.Size = new System.Drawing.Size(246, 20);
        this.lblTitleChannelList.TabIndex = 74;
        this.lblTitleChannelList.Text = "LblCandidate";
        this.lblTitleChannelList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbxGroup
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.cbxGroup, 2);
        this.cbxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxGroup.FormattingEnabled = true;
        this.cbxGroup.Location = new System.Drawing.Point(325, 73);
        this.cbxGroup.Name = "cbxGroup";
        this.cbxGroup.Size = new System.Drawing.Size(210, 20);
        this.cbxGroup.TabIndex = 139;
        // 
        // numInterval
        // 
        this.numInterval.Arithmetic = true;
        this.tableLayoutPanel1.SetColumnSpan(this.numInterval, 2);
        this.numInterval.Increment = new decimal(new int[] {
        120,
        0,
        0,
        0});
        this.numInterval.Location = new System.Drawing.Point(327, 99);
        this.numInterval.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numInterval.Maximum = new decimal(new int[] {
        18000,
        0,
        0,
        0});
        this.numInterval.MaximumText = null;
        this.numInterval.Minimum = new decimal(new int[] {
        960,
        0,
        0,
        0});
        this.numInterval.MinimumText = null;
        this.numInterval.Name = "numInterval";
        this.numInterval.Size = new System.Drawing.Size(120, 21);
        this.numInterval.TabIndex = 109;
        this.numInterval.Value = new decimal(new int[] {
        3600,
        0,
        0,
        0});
        // 
        // VirtualClusterEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.GetString(1687021946);
        this.Size = new System.Drawing.Size(726, 487);
        this.Load += new System.EventHandler(this.VirtualClusterEditor_Load);
        this.Validated += new System.EventHandler(this.VirtualClusterEditor_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numThreshold)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.Label lblDeviceId;
    private System.Windows.Forms.Label lblGroup;
    private ExNumericUpDown numInterval;
    private System.Windows.Forms.Label lblInterval;
    private ExNumericUpDown numThreshold;
    private System.Windows.Forms.Label lblThreshold;
    private System.Windows.Forms.Label lblAuthKey;
    private System.Windows.Forms.TextBox txbAuthKey;
    private System.Windows.Forms.Label lblTitleChannelList;
    private System.Windows.Forms.Label lblScanListTitle;
    private System.Windows.Forms.ListBox lbScanList;
    private System.Windows.Forms.Button btnSelect;
    private System.Windows.Forms.Button btnDeselect;
    private System.Windows.Forms.Label lblScanListTitleEx;
    private System.Windows.Forms.ListBox clbSelectedChannelList;
    private System.Windows.Forms.ComboBox cbxGroup;
}
