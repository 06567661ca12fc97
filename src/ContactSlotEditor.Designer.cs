partial class ContactSlotEditor
{
    /// <summary> 
    /// 필수 디자이너 변수입니다.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel BaseTable;
    private System.Windows.Forms.Label SelectedGroupNameLabel;
    private System.Windows.Forms.Label UnselectedListLabel;
    private System.Windows.Forms.Label SelectedListLabel;
    private System.Windows.Forms.ListBox UnselectedListBox;
    private System.Windows.Forms.ListBox SelectedListBox;
    private System.Windows.Forms.Button AddButton;
    private System.Windows.Forms.Button RemoveButton;

    /// <summary> 
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 구성 요소 디자이너에서 생성한 코드

    /// <summary> 
    /// 디자이너 지원에 필요한 메서드입니다. 
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
    /// </summary>
    private void InitializeComponent()
    {
        this.BaseTable = new System.Windows.Forms.TableLayoutPanel();
        this.SelectedGroupNameLabel = new System.Windows.Forms.Label();
        this.UnselectedListLabel = new System.Windows.Forms.Label();
        this.SelectedListLabel = new System.Windows.Forms.Label();
        this.UnselectedListBox = new System.Windows.Forms.ListBox();
        this.SelectedListBox = new System.Windows.Forms.ListBox();
        this.AddButton = new System.Windows.Forms.Button();
        this.RemoveButton = new System.Windows.Forms.Button();
        this.BaseTable.SuspendLayout();
        this.SuspendLayout();
        // 
        // BaseTable
        // 
        this.BaseTable.AutoScroll = true;
        this.BaseTable.ColumnCount = 5;
        this.BaseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.BaseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.BaseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.BaseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.BaseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.BaseTable.Controls.Add(this.SelectedGroupNameLabel, 0, 0);
        this.BaseTable.Controls.Add(this.UnselectedListLabel, 1, 3);
        this.BaseTable.Controls.Add(this.SelectedListLabel, 3, 3);
        this.BaseTable.Controls.Add(this.UnselectedListBox, 1, 4);
        this.BaseTable.Controls.Add(this.SelectedListBox, 3, 4);
        this.BaseTable.Controls.Add(this.AddButton, 2, 4);
        this.BaseTable.Controls.Add(this.RemoveButton, 2, 5);
        this.BaseTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.BaseTable.Location = new System.Drawing.Point(0, 0);
        this.BaseTable.Name = "BaseTable";
        this.BaseTable.RowCount = 9;
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.BaseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.BaseTable.Size = new System.Drawing.Size(655, 594);
        this.BaseTable.TabIndex = 2;
        this.BaseTable.Click += new System.EventHandler(this.BaseTable_Click);
        // 
        // SelectedGroupNameLabel
        // 
        this.SelectedGroupNameLabel.AutoSize = true;
        this.SelectedGroupNameLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.BaseTable.SetColumnSpan(this.SelectedGroupNameLabel, 5);
        this.SelectedGroupNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.SelectedGroupNameLabel.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold);
        this.SelectedGroupNameLabel.Location = new System.Drawing.Point(0, 0);
        this.SelectedGroupNameLabel.Margin = new System.Windows.Forms.Padding(0);
        this.SelectedGroupNameLabel.Name = "SelectedGroupNameLabel";
        this.SelectedGroupNameLabel.Size = new System.Drawing.Size(655, 25);
        this.SelectedGroupNameLabel.TabIndex = 58;
        this.SelectedGroupNameLabel.Text = "선택 그룹 명칭";
        this.SelectedGroupNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // UnselectedListLabel
        // 
        this.UnselectedListLabel.AutoSize = true;
        this.UnselectedListLabel.BackColor = System.Drawing.Color.Silver;
        this.UnselectedListLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.UnselectedListLabel.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.UnselectedListLabel.Location = new System.Drawing.Point(23, 65);
        this.UnselectedListLabel.Name = "UnselectedListLabel";
        this.UnselectedListLabel.Size = new System.Drawing.Size(261, 19);
        this.UnselectedListLabel.TabIndex = 0;
        this.UnselectedListLabel.Text = "미선택 명칭";
        this.UnselectedListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // SelectedListLabel
        // 
        this.SelectedListLabel.AutoSize = true;
        this.SelectedListLabel.BackColor = System.Drawing.Color.Silver;
        this.SelectedListLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.SelectedListLabel.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.SelectedListLabel.Location = new System.Drawing.Point(371, 65);
        this.SelectedListLabel.Name = "SelectedListLabel";
        this.SelectedListLabel.Size = new System.Drawing.Size(261, 19);
        this.SelectedListLabel.TabIndex = 1;
        this.SelectedListLabel.Text = "선택 명칭";
        this.SelectedListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // UnselectedListBox
        // 
        this.UnselectedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.UnselectedListBox.FormattingEnabled = true;
        this.UnselectedListBox.ItemHeight = 12;
        this.UnselectedListBox.Location = new System.Drawing.Point(23, 87);
        this.UnselectedListBox.Name = "UnselectedListBox";
        this.BaseTable.SetRowSpan(this.UnselectedListBox, 3);
        this.UnselectedListBox.Size = new System.Drawing.Size(261, 256);
        this.UnselectedListBox.TabIndex = 0;
        this.UnselectedListBox.SelectedValueChanged += new System.EventHandler(this.UnselectedListBox_SelectedValueChanged);
        // 
        // SelectedListBox
        // 
        this.SelectedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.SelectedListBox.FormattingEnabled = true;
        this.SelectedListBox.ItemHeight = 12;
        this.SelectedListBox.Location = new System.Drawing.Point(371, 87);
        this.SelectedListBox.MinimumSize = new System.Drawing.Size(100, 100);
        this.SelectedListBox.Name = "SelectedListBox";
        this.BaseTable.SetRowSpan(this.SelectedListBox, 3);
        this.SelectedListBox.Size = new System.Drawing.Size(261, 256);
        this.SelectedListBox.TabIndex = 3;
        this.SelectedListBox.SelectedValueChanged += new System.EventHandler(this.SelectedListBox_SelectedValueChanged);
        // 
        // AddButton
        // 
        this.AddButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.AddButton.AutoSize = true;
        this.AddButton.Location = new System.Drawing.Point(290, 87);
        this.AddButton.Name = "AddButton";
        this.AddButton.Size = new System.Drawing.Size(75, 23);
        this.AddButton.TabIndex = 1;
        this.AddButton.Text = ">>>>>";
        this.AddButton.UseVisualStyleBackColor = true;
        this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // RemoveButton
        // 
        this.RemoveButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.RemoveButton.AutoSize = true;
        this.RemoveButton.Location = new System.Drawing.Point(290, 116);
        this.RemoveButton.Name = "RemoveButton";
        this.RemoveButton.Size = new System.Drawing.Size(75, 23);
        this.RemoveButton.TabIndex = 2;
        this.RemoveButton.Text = "<<<<<";
        this.RemoveButton.UseVisualStyleBackColor = true;
        this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
        // 
        // ContactSlotEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.BaseTable);
        this.Name = StringResolver.GetString(1686944514);
        this.Size = new System.Drawing.Size(655, 594);
        this.Load += new System.EventHandler(this.ContactSlotEditor_Load);
        this.Validated += new System.EventHandler(this.ContactSlotEditor_Validated);
        this.BaseTable.ResumeLayout(false);
        this.BaseTable.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion
}
