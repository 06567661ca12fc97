partial class ContactEditorControl
{
    System.ComponentModel.IContainer components;
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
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
        this.m_dgvContactList = new System.Windows.Forms.DataGridView();
        this.C_Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.C_ContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.C_CallMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.C_ContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.m_pnlControl = new System.Windows.Forms.Panel();
        this.m_btnFromDeviceImport = new System.Windows.Forms.Button();
        this.m_cboBuiltInType = new System.Windows.Forms.ComboBox();
        this.m_btnSelectAll = new System.Windows.Forms.Button();
        this.m_btnAdd = new System.Windows.Forms.Button();
        this.m_chkAll = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.m_dgvContactList)).BeginInit();
        this.m_pnlControl.SuspendLayout();
        this.SuspendLayout();
        // 
        // m_dgvContactList
        // 
        this.m_dgvContactList.AllowUserToAddRows = false;
        this.m_dgvContactList.AllowUserToDeleteRows = false;
        this.m_dgvContactList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.m_dgvContactList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.C_Selected,
			this.C_ContactName,
			this.C_CallMode,
			this.C_ContactID});
        this.m_dgvContactList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_dgvContactList.Location = new System.Drawing.Point(0, 60);
        this.m_dgvContactList.Name = "m_dgvContactList";
        this.m_dgvContactList.ReadOnly = true;
        this.m_dgvContactList.RowTemplate.Height = 23;
        this.m_dgvContactList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.m_dgvContactList.Size = new System.Drawing.Size(830, 411);
        this.m_dgvContactList.TabIndex = 3;
        this.m_dgvContactList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClick);
        this.m_dgvContactList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._dgv_DoubleClick);
        this.m_dgvContactList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.m_dgvRecord_RowPostPaint);
        // 
        // C_Selected
        // 
        this.C_Selected.FalseValue = "0";
        this.C_Selected.HeaderText = "";
        this.C_Selected.IndeterminateValue = "0";
        this.C_Selected.Name = "C_Selected";
        this.C_Selected.ReadOnly = true;
        this.C_Selected.TrueValue = "1";
        this.C_Selected.Width = 30;
        // 
        // C_ContactName
        // 
        this.C_ContactName.HeaderText = "Contact Name";
        this.C_ContactName.Name = "C_ContactName";
        this.C_ContactName.ReadOnly = true;
        this.C_ContactName.Width = 300;
        // 
        // C_CallMode
        // 
        this.C_CallMode.HeaderText = "Call Mode";
        this.C_CallMode.Name = "C_CallMode";
        this.C_CallMode.ReadOnly = true;
        this.C_CallMode.Width = 200;
        // 
        // C_ContactID
        // 
        this.C_ContactID.HeaderText = "Contact ID";
        this.C_ContactID.Name = "C_ContactID";
        this.C_ContactID.ReadOnly = true;
        this.C_ContactID.Width = 200;
        // 
        // m_pnlControl
        // 
        this.m_pnlControl.Controls.Add(this.m_btnFromDeviceImport);
        this.m_pnlControl.Controls.Add(this.m_cboBuiltInType);
        this.m_pnlControl.Controls.Add(this.m_btnSelectAll);
        this.m_pnlControl.Controls.Add(this.m_btnAdd);
        this.m_pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
        this.m_pnlControl.Location = new System.Drawing.Point(0, 0);
        this.m_pnlControl.Name = "m_pnlControl";
        this.m_pnlControl.Size = new System.Drawing.Size(830, 60);
        this.m_pnlControl.TabIndex = 2;
        // 
        // m_btnFromDeviceImport
        // 
        this.m_btnFromDeviceImport.Location = new System.Drawing.Point(646, 13);
        this.m_btnFromDeviceImport.Name = "m_btnFromDeviceImport";
        this.m_btnFromDeviceImport.Size = new System.Drawing.Size(180, 41);
        this.m_btnFromDeviceImport.TabIndex = 5;
        this.m_btnFromDeviceImport.Text = "From EXCEL Import";
        this.m_btnFromDeviceImport.UseVisualStyleBackColor = true;
        this.m_btnFromDeviceImport.Click += new System.EventHandler(this.btnFromDeviceImport_Click);
        // 
        // m_cboBuiltInType
        // 
        this.m_cboBuiltInType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.m_cboBuiltInType.FormattingEnabled = true;
        this.m_cboBuiltInType.Location = new System.Drawing.Point(288, 24);
        this.m_cboBuiltInType.Name = "m_cboBuiltInType";
        this.m_cboBuiltInType.Size = new System.Drawing.Size(352, 20);
        this.m_cboBuiltInType.TabIndex = 4;
        this.m_cboBuiltInType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
        // 
        // m_btnSelectAll
        // 
        this.m_btnSelectAll.Location = new System.Drawing.Point(152, 13);
        this.m_btnSelectAll.Name = "m_btnSelectAll";
        this.m_btnSelectAll.Size = new System.Drawing.Size(130, 41);
        this.m_btnSelectAll.TabIndex = 2;
        this.m_btnSelectAll.Text = "Delete";
        this.m_btnSelectAll.UseVisualStyleBackColor = true;
        this.m_btnSelectAll.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // m_btnAdd
        // 
        this.m_btnAdd.Location = new System.Drawing.Point(3, 13);
        this.m_btnAdd.Name = "m_btnAdd";
        this.m_btnAdd.Size = new System.Drawing.Size(130, 41);
        this.m_btnAdd.TabIndex = 0;
        this.m_btnAdd.Text = "Add";
        this.m_btnAdd.UseVisualStyleBackColor = true;
        this.m_btnAdd.Click += new System.EventHandler(this.btnNew_Click);
        // 
        // m_chkAll
        // 
        this.m_chkAll.AutoSize = true;
        this.m_chkAll.Location = new System.Drawing.Point(50, 64);
        this.m_chkAll.Name = "m_chkAll";
        this.m_chkAll.Size = new System.Drawing.Size(15, 14);
        this.m_chkAll.TabIndex = 4;
        this.m_chkAll.UseVisualStyleBackColor = true;
        this.m_chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
        // 
        // CtrContactList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.m_chkAll);
        this.Controls.Add(this.m_dgvContactList);
        this.Controls.Add(this.m_pnlControl);
        this.Name = StringResolver.GetString(1686943865);
        this.Size = new System.Drawing.Size(830, 471);
        this.Load += new System.EventHandler(this._UserControl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.m_dgvContactList)).EndInit();
        this.m_pnlControl.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
    private System.Windows.Forms.DataGridView m_dgvContactList;
    private System.Windows.Forms.Panel m_pnlControl;
    private System.Windows.Forms.ComboBox m_cboBuiltInType;
    private System.Windows.Forms.Button m_btnSelectAll;
    private System.Windows.Forms.Button m_btnAdd;
    private System.Windows.Forms.Button m_btnFromDeviceImport;
    private System.Windows.Forms.CheckBox m_chkAll;
    private System.Windows.Forms.DataGridViewCheckBoxColumn C_Selected;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_ContactName;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_CallMode;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_ContactID;
}
