sealed partial class EncryptKeyPanel
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.DataGridView keyDataGridView;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.CheckBox encryptionCheckBox;
    private System.Windows.Forms.Button deleteKeyButton;
    private System.Windows.Forms.Button addKeyButton;
    private System.Windows.Forms.Button buttonEdit;
    private System.Windows.Forms.Button deleteAllButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn keyIDText;
    private System.Windows.Forms.DataGridViewTextBoxColumn spaceNumKeyIDText;
    private System.Windows.Forms.DataGridViewTextBoxColumn aliasKeyText;
    private System.Windows.Forms.DataGridViewTextBoxColumn valueKeyText;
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
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.encryptionCheckBox = new System.Windows.Forms.CheckBox();
        this.labelTitle = new System.Windows.Forms.Label();
        this.keyDataGridView = new System.Windows.Forms.DataGridView();
        this.keyIDText = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spaceNumKeyIDText = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.aliasKeyText = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.valueKeyText = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.addKeyButton = new System.Windows.Forms.Button();
        this.buttonEdit = new System.Windows.Forms.Button();
        this.deleteKeyButton = new System.Windows.Forms.Button();
        this.deleteAllButton = new System.Windows.Forms.Button();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.keyDataGridView)).BeginInit();
        this.SuspendLayout();
        //
        // tableLayoutPanel1
        //
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        this.tableLayoutPanel1.Controls.Add(this.encryptionCheckBox, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.labelTitle, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.keyDataGridView, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.addKeyButton, 3, 7);
        this.tableLayoutPanel1.Controls.Add(this.buttonEdit, 3, 6);
        this.tableLayoutPanel1.Controls.Add(this.deleteKeyButton, 3, 8);
        this.tableLayoutPanel1.Controls.Add(this.deleteAllButton, 3, 9);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 11;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.Size = new System.Drawing.Size(909, 418);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.tableLayoutPanel1_Click);
        //
        // encryptionCheckBox
        //
        this.encryptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.encryptionCheckBox.AutoSize = true;
        this.encryptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.encryptionCheckBox.Location = new System.Drawing.Point(326, 53);
        this.encryptionCheckBox.Name = "encryptionCheckBox";
        this.encryptionCheckBox.Size = new System.Drawing.Size(54, 16);
        this.encryptionCheckBox.TabIndex = 118;
        this.encryptionCheckBox.Text = "加密啟用";
        this.encryptionCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.encryptionCheckBox.UseVisualStyleBackColor = true;
        this.encryptionCheckBox.Visible = false;
        this.encryptionCheckBox.CheckedChanged += new System.EventHandler(this.encryptionCheckBox_CheckedChanged);
        //
        // labelTitle
        //
        this.labelTitle.AutoSize = true;
        this.labelTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel1.SetColumnSpan(this.labelTitle, 3);
        this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelTitle.Font = new System.Drawing.Font("細明體", 15.75F, System.Drawing.FontStyle.Bold);
        this.labelTitle.Location = new System.Drawing.Point(20, 0);
        this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
        this.labelTitle.Name = "labelTitle";
        this.labelTitle.Size = new System.Drawing.Size(850, 30);
        this.labelTitle.TabIndex = 59;
        this.labelTitle.Text = "密碼表";
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // keyDataGridView
        //
        this.keyDataGridView.AllowUserToAddRows = false;
        this.keyDataGridView.AllowUserToDeleteRows = false;
        this.keyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.keyDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.keyIDText,
        this.spaceNumKeyIDText,
        this.aliasKeyText,
        this.valueKeyText});
        this.tableLayoutPanel1.SetColumnSpan(this.keyDataGridView, 2);
        this.keyDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.keyDataGridView.Location = new System.Drawing.Point(23, 95);
        this.keyDataGridView.MultiSelect = false;
        this.keyDataGridView.Name = "keyDataGridView";
        this.tableLayoutPanel1.SetRowSpan(this.keyDataGridView, 7);
        this.keyDataGridView.RowTemplate.Height = 25;
        this.keyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.keyDataGridView.Size = new System.Drawing.Size(720, 320);
        this.keyDataGridView.TabIndex = 3;
        this.keyDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.keyDataGridView_CellClick);
        this.keyDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.keyDataGridView_CellEndEdit);
        this.keyDataGridView.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.keyDataGridView_CellParsing);
        this.keyDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.keyDataGridView_EditingControlShowing);
        this.keyDataGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.keyDataGridView_RowPostPaint);
        //
        // keyIDText
        //
        this.keyIDText.DataPropertyName = "ucKeyId";
        this.keyIDText.HeaderText = "主鍵值";
        this.keyIDText.MaxInputLength = 16;
        this.keyIDText.Name = "keyIDText";
        this.keyIDText.ReadOnly = true;
        this.keyIDText.Visible = false;
        //
        // spaceNumKeyIDText
        //
        this.spaceNumKeyIDText.HeaderText = "主鍵值";
        this.spaceNumKeyIDText.MaxInputLength = 3;
        this.spaceNumKeyIDText.Name = "spaceNumKeyIDText";
        //
        // aliasKeyText
        //
        this.aliasKeyText.HeaderText = "密碼別名";
        this.aliasKeyText.MaxInputLength = 16;
        this.aliasKeyText.Name = "aliasKeyText";
        this.aliasKeyText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.aliasKeyText.Width = 220;
        //
        // valueKeyText
        //
        this.valueKeyText.HeaderText = "密碼";
        this.valueKeyText.MaxInputLength = 10;
        this.valueKeyText.Name = "valueKeyText";
        this.valueKeyText.Width = 400;
        //
        // addKeyButton
        //
        this.addKeyButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.addKeyButton.Location = new System.Drawing.Point(749, 171);
        this.addKeyButton.Name = "addKeyButton";
        this.addKeyButton.Size = new System.Drawing.Size(118, 30);
        this.addKeyButton.TabIndex = 120;
        this.addKeyButton.Text = "新增";
        this.addKeyButton.UseVisualStyleBackColor = true;
        this.addKeyButton.Click += new System.EventHandler(this.addKeyButton_Click);
        //
        // buttonEdit
        //
        this.buttonEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.buttonEdit.Location = new System.Drawing.Point(749, 135);
        this.buttonEdit.Name = "buttonEdit";
        this.buttonEdit.Size = new System.Drawing.Size(118, 30);
        this.buttonEdit.TabIndex = 119;
        this.buttonEdit.Text = "刪除";
        this.buttonEdit.UseVisualStyleBackColor = true;
        this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
        //
        // deleteKeyButton
        //
        this.deleteKeyButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.deleteKeyButton.Location = new System.Drawing.Point(749, 207);
        this.deleteKeyButton.Name = "deleteKeyButton";
        this.deleteKeyButton.Size = new System.Drawing.Size(118, 30);
        this.deleteKeyButton.TabIndex = 121;
        this.deleteKeyButton.Text = StringResolver.GetString(1686944143);
        this.deleteKeyButton.UseVisualStyleBackColor = true;
        this.deleteKeyButton.Click += new System.EventHandler(this.deleteKeyButton_Click);
        //
        // deleteAllButton
        //
        this.deleteAllButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.deleteAllButton.Location = new System.Drawing.Point(749, 243);
        this.deleteAllButton.Name = "deleteAllButton";
        this.deleteAllButton.Size = new System.Drawing.Size(118, 30);
        this.deleteAllButton.TabIndex = 123;
        this.deleteAllButton.Text = "清空";
        this.deleteAllButton.UseVisualStyleBackColor = true;
        this.deleteAllButton.Click += new System.EventHandler(this.deleteAllButton_Click);
        //
        // EncryptKeyPanel
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.GetString(1686907146);
        this.Size = new System.Drawing.Size(909, 418);
        this.Load += new System.EventHandler(this.MultiLanguageChanged);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.EditControl_Validating);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.keyDataGridView)).EndInit();
        this.ResumeLayout(false);
    }
}
