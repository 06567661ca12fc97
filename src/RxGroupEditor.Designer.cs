using System.Windows.Forms;

public sealed partial class RxGroupEditor : UserControl
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// lbGroupMembers holds the candidates and lbSelectGroup holds the members. Each spans four
    /// rows and raises its handler on SelectedValueChanged.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlWrapper = new System.Windows.Forms.TableLayoutPanel();
        this.gbRxGroupList = new System.Windows.Forms.Label();
        this.gbDetails = new System.Windows.Forms.Label();
        this.lbGroupMembers = new System.Windows.Forms.ListBox();
        this.lbSelectGroup = new System.Windows.Forms.ListBox();
        this.lbInfo = new System.Windows.Forms.Label();
        this.btnDetailAdd = new System.Windows.Forms.Button();
        this.btnDetailDel = new System.Windows.Forms.Button();
        this.tlWrapper.SuspendLayout();
        this.SuspendLayout();
        // 
        // tlWrapper
        // 
        this.tlWrapper.AutoScroll = true;
        this.tlWrapper.ColumnCount = 5;
        this.tlWrapper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlWrapper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlWrapper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlWrapper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlWrapper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlWrapper.Controls.Add(this.gbRxGroupList, 1, 3);
        this.tlWrapper.Controls.Add(this.gbDetails, 3, 3);
        this.tlWrapper.Controls.Add(this.lbGroupMembers, 1, 4);
        this.tlWrapper.Controls.Add(this.lbSelectGroup, 3, 4);
        this.tlWrapper.Controls.Add(this.lbInfo, 0, 0);
        this.tlWrapper.Controls.Add(this.btnDetailAdd, 2, 4);
        this.tlWrapper.Controls.Add(this.btnDetailDel, 2, 5);
        this.tlWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlWrapper.Location = new System.Drawing.Point(0, 0);
        this.tlWrapper.Name = StringResolver.GetString(1686947817);
        this.tlWrapper.RowCount = 9;
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlWrapper.Size = new System.Drawing.Size(700, 442);
        this.tlWrapper.TabIndex = 1;
        this.tlWrapper.Click += new System.EventHandler(this.tlWrapper_Click);
        // 
        // gbRxGroupList
        // 
        this.gbRxGroupList.AutoSize = true;
        this.gbRxGroupList.BackColor = System.Drawing.Color.Silver;
        this.gbRxGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gbRxGroupList.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.gbRxGroupList.Location = new System.Drawing.Point(81, 65);
        this.gbRxGroupList.Name = StringResolver.GetString(1686944716);
        this.gbRxGroupList.Size = new System.Drawing.Size(225, 19);
        this.gbRxGroupList.TabIndex = 0;
        this.gbRxGroupList.Text = StringResolver.GetString(1686944722);
        this.gbRxGroupList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // gbDetails
        // 
        this.gbDetails.AutoSize = true;
        this.gbDetails.BackColor = System.Drawing.Color.Silver;
        this.gbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gbDetails.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.gbDetails.Location = new System.Drawing.Point(393, 65);
        this.gbDetails.Name = StringResolver.GetString(1686944673);
        this.gbDetails.Size = new System.Drawing.Size(225, 19);
        this.gbDetails.TabIndex = 1;
        this.gbDetails.Text = StringResolver.GetString(1686944645);
        this.gbDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbGroupMembers
        // 
        this.lbGroupMembers.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbGroupMembers.FormattingEnabled = true;
        this.lbGroupMembers.ItemHeight = 12;
        this.lbGroupMembers.Location = new System.Drawing.Point(81, 87);
        this.lbGroupMembers.Name = StringResolver.GetString(1686944660);
        this.tlWrapper.SetRowSpan(this.lbGroupMembers, 4);
        this.lbGroupMembers.Size = new System.Drawing.Size(225, 304);
        this.lbGroupMembers.TabIndex = 0;
        this.lbGroupMembers.SelectedValueChanged += new System.EventHandler(this.GroupListBox_SelectedIndexChanged);
        // 
        // lbSelectGroup
        // 
        this.lbSelectGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbSelectGroup.FormattingEnabled = true;
        this.lbSelectGroup.ItemHeight = 12;
        this.lbSelectGroup.Location = new System.Drawing.Point(393, 87);
        this.lbSelectGroup.Name = StringResolver.GetString(1686944377);
        this.tlWrapper.SetRowSpan(this.lbSelectGroup, 4);
        this.lbSelectGroup.Size = new System.Drawing.Size(225, 304);
        this.lbSelectGroup.TabIndex = 3;
        this.lbSelectGroup.SelectedValueChanged += new System.EventHandler(this.SelectGroupListBox_SelectedIndexChanged);
        // 
        // lbInfo
        // 
        this.lbInfo.AutoSize = true;
        this.lbInfo.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlWrapper.SetColumnSpan(this.lbInfo, 5);
        this.lbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbInfo.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.lbInfo.Location = new System.Drawing.Point(0, 0);
        this.lbInfo.Margin = new System.Windows.Forms.Padding(0);
        this.lbInfo.Name = StringResolver.GetString(1686944324);
        this.lbInfo.Size = new System.Drawing.Size(700, 25);
        this.lbInfo.TabIndex = 39;
        this.lbInfo.Text = StringResolver.GetString(1686944337);
        this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnDetailAdd
        // 
        this.btnDetailAdd.AutoSize = true;
        this.btnDetailAdd.Location = new System.Drawing.Point(312, 87);
        this.btnDetailAdd.Name = StringResolver.GetString(1686944130);
        this.btnDetailAdd.Size = new System.Drawing.Size(75, 23);
        this.btnDetailAdd.TabIndex = 1;
        this.btnDetailAdd.Text = StringResolver.GetString(1686944583);
        this.btnDetailAdd.UseVisualStyleBackColor = true;
        this.btnDetailAdd.Click += new System.EventHandler(this.btnDetailAdd_Click);
        // 
        // btnDetailDel
        // 
        this.btnDetailDel.AutoSize = true;
        this.btnDetailDel.Location = new System.Drawing.Point(312, 116);
        this.btnDetailDel.Name = StringResolver.GetString(1686944552);
        this.btnDetailDel.Size = new System.Drawing.Size(75, 23);
        this.btnDetailDel.TabIndex = 2;
        this.btnDetailDel.Text = StringResolver.GetString(1686944569);
        this.btnDetailDel.UseVisualStyleBackColor = true;
        this.btnDetailDel.Click += new System.EventHandler(this.btnDetailDel_Click);
        // 
        // RxGroupEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlWrapper);
        this.Name = StringResolver.GetString(1686944316);
        this.Size = new System.Drawing.Size(700, 442);
        this.Load += new System.EventHandler(this.RxGroupEditor_Load);
        this.Validated += new System.EventHandler(this.RxGroupEditor_Validated);
        this.tlWrapper.ResumeLayout(false);
        this.tlWrapper.PerformLayout();
        this.ResumeLayout(false);

    }

    private TableLayoutPanel tlWrapper;
    private Label lbInfo;
    private Label gbRxGroupList;
    private Label gbDetails;
    private ListBox lbGroupMembers;
    private ListBox lbSelectGroup;
    private Button btnDetailAdd;
    private Button btnDetailDel;
}
