partial class EncryptKeyPanel2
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
        this.m_tlpUpper = new System.Windows.Forms.TableLayoutPanel();
        this.m_ccbxEableCcs = new System.Windows.Forms.CheckBox();
        this.m_lblTitle = new System.Windows.Forms.Label();
        this.m_dgvCcsList = new System.Windows.Forms.DataGridView();
        this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.m_btnAdd = new System.Windows.Forms.Button();
        this.m_btnEdit = new System.Windows.Forms.Button();
        this.m_btnDel = new System.Windows.Forms.Button();
        this.m_btnReset = new System.Windows.Forms.Button();
        this.m_tlpUpper.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_dgvCcsList)).BeginInit();
        this.SuspendLayout();
        // 
        // m_tlpUpper
        // 
        this.m_tlpUpper.ColumnCount = 5;
        this.m_tlpUpper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tlpUpper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_tlpUpper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.m_tlpUpper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.m_tlpUpper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.m_tlpUpper.Controls.Add(this.m_ccbxEableCcs, 1, 2);
        this.m_tlpUpper.Controls.Add(this.m_lblTitle, 1, 0);
        this.m_tlpUpper.Controls.Add(this.m_dgvCcsList, 1, 4);
        this.m_tlpUpper.Controls.Add(this.m_btnAdd, 3, 7);
        this.m_tlpUpper.Controls.Add(this.m_btnEdit, 3, 6);
        this.m_tlpUpper.Controls.Add(this.m_btnDel, 3, 8);
        this.m_tlpUpper.Controls.Add(this.m_btnReset, 3, 9);
        this.m_tlpUpper.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_tlpUpper.Location = new System.Drawing.Point(0, 0);
        this.m_tlpUpper.Name = "m_tlpUpper";
        this.m_tlpUpper.RowCount = 11;
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
        this.m_tlpUpper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.m_tlpUpper.Size = new System.Drawing.Size(892, 418);
        this.m_tlpUpper.TabIndex = 0;
        this.m_tlpUpper.Click += new System.EventHandler(this.m_tlpUpper_Click);
        // 
        // m_ccbxEableCcs
        // 
        this.m_ccbxEableCcs.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_ccbxEableCcs.AutoSize = true;
        this.m_ccbxEableCcs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.m_ccbxEableCcs.Location = new System.Drawing.Point(321, 53);
        this.m_ccbxEableCcs.Name = "m_ccbxEableCcs";
        this.m_ccbxEableCcs.Size = new System.Drawing.Size(54, 16);
        this.m_ccbxEableCcs.TabIndex = 118;
        this.m_ccbxEableCcs.Text = "是否启用";
        this.m_ccbxEableCcs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.m_ccbxEableCcs.UseVisualStyleBackColor = true;
        this.m_ccbxEableCcs.Visible = false;
        this.m_ccbxEableCcs.CheckedChanged += new System.EventHandler(this.m_ccbxEableCcs_CheckedChanged);
        // 
        // m_lblTitle
        // 
        this.m_lblTitle.AutoSize = true;
        this.m_lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.m_tlpUpper.SetColumnSpan(this.m_lblTitle, 3);
        this.m_lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_lblTitle.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
        this.m_lblTitle.Location = new System.Drawing.Point(20, 0);
        this.m_lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.m_lblTitle.Name = "m_lblTitle";
        this.m_lblTitle.Size = new System.Drawing.Size(840, 30);
        this.m_lblTitle.TabIndex = 59;
        this.m_lblTitle.Text = "选择协同密钥";
        this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // m_dgvCcsList
        // 
        this.m_dgvCcsList.AllowUserToAddRows = false;
        this.m_dgvCcsList.AllowUserToDeleteRows = false;
        this.m_dgvCcsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.m_dgvCcsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumn1,
        this.dataGridViewTextBoxColumn2,
        this.dataGridViewTextBoxColumn3,
        this.dataGridViewTextBoxColumn4});
        this.m_tlpUpper.SetColumnSpan(this.m_dgvCcsList, 2);
        this.m_dgvCcsList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_dgvCcsList.Location = new System.Drawing.Point(23, 95);
        this.m_dgvCcsList.MultiSelect = false;
        this.m_dgvCcsList.Name = "m_dgvCcsList";
        this.m_tlpUpper.SetRowSpan(this.m_dgvCcsList, 7);
        this.m_dgvCcsList.RowTemplate.Height = 25;
        this.m_dgvCcsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.m_dgvCcsList.Size = new System.Drawing.Size(710, 320);
        this.m_dgvCcsList.TabIndex = 3;
        this.m_dgvCcsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvCcsList_CellClick);
        this.m_dgvCcsList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvCcsList_CellEndEdit);
        this.m_dgvCcsList.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.m_dgvCcsList_CellParsing);
        this.m_dgvCcsList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.m_dgvCcsList_EditingControlShowing);
        this.m_dgvCcsList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.m_dgvCcsList_RowPostPaint);
        // 
        // dataGridViewTextBoxColumn1
        // 
        this.dataGridViewTextBoxColumn1.DataPropertyName = "ucKeyId";
        this.dataGridViewTextBoxColumn1.HeaderText = "密钥索引";
        this.dataGridViewTextBoxColumn1.MaxInputLength = 16;
        this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
        this.dataGridViewTextBoxColumn1.ReadOnly = true;
        this.dataGridViewTextBoxColumn1.Visible = false;
        // 
        // dataGridViewTextBoxColumn2
        // 
        this.dataGridViewTextBoxColumn2.HeaderText = "密钥代码";
        this.dataGridViewTextBoxColumn2.MaxInputLength = 3;
        this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
        // 
        // dataGridViewTextBoxColumn3
        // 
        this.dataGridViewTextBoxColumn3.HeaderText = "密钥别名";
        this.dataGridViewTextBoxColumn3.MaxInputLength = 16;
        this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
        this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewTextBoxColumn3.Width = 200;
        // 
        // dataGridViewTextBoxColumn4
        // 
        this.dataGridViewTextBoxColumn4.HeaderText = "密钥值";
        this.dataGridViewTextBoxColumn4.MaxInputLength = 64;
        this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
        this.dataGridViewTextBoxColumn4.Width = 400;
        // 
        // m_btnAdd
        // 
        this.m_btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.m_btnAdd.Location = new System.Drawing.Point(739, 171);
        this.m_btnAdd.Name = "m_btnAdd";
        this.m_btnAdd.Size = new System.Drawing.Size(118, 30);
        this.m_btnAdd.TabIndex = 120;
        this.m_btnAdd.Text = "增加";
        this.m_btnAdd.UseVisualStyleBackColor = true;
        this.m_btnAdd.Click += new System.EventHandler(this.m_ccsKeyAdd_Set);
        // 
        // m_btnEdit
        // 
        this.m_btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.m_btnEdit.Location = new System.Drawing.Point(739, 135);
        this.m_btnEdit.Name = "m_btnEdit";
        this.m_btnEdit.Size = new System.Drawing.Size(118, 30);
        this.m_btnEdit.TabIndex = 119;
        this.m_btnEdit.Text = "编辑";
        this.m_btnEdit.UseVisualStyleBackColor = true;
        this.m_btnEdit.Click += new System.EventHandler(this.m_ccsKeyEdit_Set);
        // 
        // m_btnDel
        // 
        this.m_btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.m_btnDel.Location = new System.Drawing.Point(739, 207);
        this.m_btnDel.Name = "m_btnDel";
        this.m_btnDel.Size = new System.Drawing.Size(118, 30);
        this.m_btnDel.TabIndex = 121;
        this.m_btnDel.Text = "删除";
        this.m_btnDel.UseVisualStyleBackColor = true;
        this.m_btnDel.Click += new System.EventHandler(this.m_ccsKeyDel_Set);
        // 
        // m_btnReset
        // 
        this.m_btnReset.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.m_btnReset.Location = new System.Drawing.Point(739, 243);
        this.m_btnReset.Name = "m_btnReset";
        this.m_btnReset.Size = new System.Drawing.Size(118, 30);
        this.m_btnReset.TabIndex = 122;
        this.m_btnReset.Text = "重置";
        this.m_btnReset.UseVisualStyleBackColor = true;
        this.m_btnReset.Click += new System.EventHandler(this.m_ccsKeyReset_Set);
        // 
        // EncryptKeyPanel2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.m_tlpUpper);
        this.Name = StringResolver.GetString(1686907155);
        this.Size = new System.Drawing.Size(892, 418);
        this.Load += new System.EventHandler(this.Dbt_AesSet_Load);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.CcsAesSet_Validating);
        this.m_tlpUpper.ResumeLayout(false);
        this.m_tlpUpper.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_dgvCcsList)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel m_tlpUpper;
    private System.Windows.Forms.DataGridView m_dgvCcsList;
    private System.Windows.Forms.Label m_lblTitle;
    private System.Windows.Forms.Button m_btnAdd;
    private System.Windows.Forms.Button m_btnEdit;
    private System.Windows.Forms.Button m_btnDel;
    private System.Windows.Forms.Button m_btnReset;
    private System.Windows.Forms.CheckBox m_ccbxEableCcs;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
}
