using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TD930DT_Model;
using BFDX_Common;

public sealed class RxGroupPanel : UserControl
{
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label label_notGroupList;
    private System.Windows.Forms.Label label_GroupingList;
    private System.Windows.Forms.Button button_GroupIn;
    private System.Windows.Forms.Button button_RemoveGroup;
    private System.Windows.Forms.ListBox listBox_notGroupList;
    private System.Windows.Forms.ListBox listBox_GroupingList;
    private System.Windows.Forms.Label label_RegionName;
    private System.Windows.Forms.TextBox textBox_RegionName;
    private Label label_GroupListTitle;
    int iMaxItem = 16;
    RxGroupManager tool = new RxGroupManager();
    CodeplugHelpers pubHelper = new CodeplugHelpers();
    NS_DBT_RXGROUP nsGroup = new NS_DBT_RXGROUP(0, null);
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="rxGroup"></param>
    public RxGroupPanel(NS_DBT_RXGROUP rxGroup)
    {
        nsGroup = rxGroup;
        InitializeComponent();
        this.Tag = "New";
    }
    /// <summary>
    /// 加载共通方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void SZ521GroupInfomationPannel_Load(object sender, EventArgs e)
    {
        LanguageExchang();
        BindLists(nsGroup, null, 0, false);
        ShowGroup(nsGroup);
    }

    void LanguageExchang()
    {
        label_GroupListTitle.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944531)];
        label_RegionName.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687011664)];
        label_notGroupList.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944742)];
        label_GroupingList.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944761)];
        button_GroupIn.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943779)];
        button_RemoveGroup.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943798)];
    }

    /// <summary>
    /// 画面初期化
    /// </summary>
    public void BindLists(NS_DBT_RXGROUP rxGroup, ListItem itm, int selectedIndex, bool downFlag)
    {
        nsGroup = rxGroup;
        listBox_notGroupList.DataSource = null;
        IList<ListItem> li = new List<ListItem>();
        IList<ListItem> not = new List<ListItem>();
        not = tool.SplitContactItems(nsGroup, ref li, ((ProgramEditorForm)this.ParentForm).Project);
        listBox_notGroupList.DisplayMember = "Value";
        listBox_notGroupList.ValueMember = "Key";
        listBox_notGroupList.DataSource = not;
        if (!downFlag && itm != null)
        {
            listBox_notGroupList.SelectedValue = itm.Key;
        }
        if (downFlag)
        {
            if (listBox_notGroupList.Items.Count <= selectedIndex + 1)
            {
                listBox_notGroupList.SelectedIndex = listBox_notGroupList.Items.Count - 1;
            }
            else
            {
                listBox_notGroupList.SelectedIndex = selectedIndex;
            }
        }
        listBox_GroupingList.DataSource = null;
        listBox_GroupingList.DisplayMember = "Value";
        listBox_GroupingList.ValueMember = "Key";
        listBox_GroupingList.DataSource = li;
        if (downFlag && itm != null)
        {
            listBox_GroupingList.SelectedValue = itm.Key;
        }
        else if (!downFlag)
        {
            if (listBox_GroupingList.Items.Count <= selectedIndex + 1)
            {
                listBox_GroupingList.SelectedIndex = listBox_GroupingList.Items.Count - 1;
            }
            else
            {
                listBox_GroupingList.SelectedIndex = selectedIndex;
            }
        }
        if (li.Count >= iMaxItem || not.Count == 0)
        {
            this.button_GroupIn.Enabled = false;
        }
        else
        {
            this.button_GroupIn.Enabled = true;
        }
    }

    public void ShowGroup(NS_DBT_RXGROUP nsrxgroup)
    {
        this.nsGroup = nsrxgroup;
        textBox_RegionName.Text = nsGroup.strRXName;
        if (this.Tag != null)
        {
            setNSDMGroup();
            this.Tag = null;
        }
    }
    /// <summary>
    /// 设置DM数据
    /// </summary>
    private void setNSDMGroup()
    {
        if (textBox_RegionName.Text.Trim() == string.Empty)
        {
            textBox_RegionName.Text = nsGroup.strRXName;
        }
        if (tool.HasDuplicateName(textBox_RegionName.Text.Trim(), nsGroup.ucRglId, ((ProgramEditorForm)this.ParentForm).Project))
        {
            textBox_RegionName.Text = nsGroup.strRXName;
        }
        nsGroup.strRXName = textBox_RegionName.Text.Trim();
        nsGroup.ucGroupNum = (byte)listBox_GroupingList.Items.Count;
        for (int i = 0; i < ((ProgramEditorForm)this.ParentForm).Project.NsGroupList.Count; i++)
        {
            if (((ProgramEditorForm)this.ParentForm).Project.NsGroupList[i].ucRglId == nsGroup.ucRglId)
            {
                ((ProgramEditorForm)this.ParentForm).Project.NsGroupList[i] = nsGroup;
                break;
            }
        }
        ((ProgramEditorForm)this.ParentForm).UpdateNodeTag(textBox_RegionName.Text.Trim(), StringResolver.GetString(1687011615) + StringResolver.GetString(1686948076) + nsGroup.ucRglId.ToString(), nsGroup);
    }
    /// <summary>
    /// 事件：未加入组合的区域名称列表
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_GroupIn_Click(object sender, EventArgs e)
    {
        if (listBox_GroupingList.Items.Count >= iMaxItem)
        {
            this.button_GroupIn.Enabled = false;
            return;
        }
        else
        {
            NS_groupdatain();
        }
        if (listBox_notGroupList.Items.Count > 0)
        {
            this.button_GroupIn.Enabled = true;
        }
        else
        {
            this.button_GroupIn.Enabled = false;
        }
        this_Changed();
    }

    private void this_Changed()
    {
        if (listBox_GroupingList.Items.Count >= iMaxItem)
        {
            this.button_GroupIn.Enabled = false;
        }
    }

    /// <summary>
    /// 事件：移动区域名称到未组合的区域名称列表
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_ReMoveGroup_Click(object sender, EventArgs e)
    {
        int selectedIndex = listBox_GroupingList.SelectedIndex;
        ListItem item = (listBox_GroupingList.SelectedItem as ListItem);
        NS_groupdataRemove();
        this.BindLists(nsGroup, item, selectedIndex, false);
        if (listBox_GroupingList.Items.Count > 0)
        {
            this.button_RemoveGroup.Enabled = true;
        }
        else
        {
            this.button_RemoveGroup.Enabled = false;
        }
    }

    private void NS_groupdataRemove()
    {
        ListItem item = (listBox_GroupingList.SelectedItem as ListItem);
        if (item == null)
        {
            return;
        }
        for (int i = 0; i < nsGroup.usnGroupArray.Length; i++)
        {
            if (nsGroup.usnGroupArray[i] == ushort.Parse(item.Key))
            {
                nsGroup.usnGroupArray[i] = 0xFFFF;
                break;
            }
        }
        nsGroup.usnGroupArray = pubHelper.CompactUshortsSkippingFFFF(nsGroup.usnGroupArray);
    }

    private void NS_groupdatain()
    {
        int selectedIndex = listBox_notGroupList.SelectedIndex;
        ListItem item = (listBox_notGroupList.SelectedItem as ListItem);
        for (int i = 0; i < nsGroup.usnGroupArray.Length; i++)
        {
            if (nsGroup.usnGroupArray[i] == 0xFFFF)
            {
                nsGroup.usnGroupArray[i] = ushort.Parse(item.Key);
                break;
            }
        }
        this.BindLists(nsGroup, item, selectedIndex, true);
    }
    /// <summary>
    /// 获取选中区域名称列表下标
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void listBox_notGroupList_SelectedValueChanged(object sender, EventArgs e)
    {
        ListBox list = sender as ListBox;
        if (list != null)
        {
            if (list.SelectedItem != null)
            {
                if (listBox_GroupingList.Items.Count < iMaxItem)
                {
                    this.button_GroupIn.Enabled = true;
                }
            }
        }
    }
    /// <summary>
    /// 获取选中的区域名称列表下标
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void listBox_GroupingList_SelectedValueChanged(object sender, EventArgs e)
    {
        ListBox list = sender as ListBox;
        if (list != null && list.SelectedItem != null)
        {
            button_RemoveGroup.Enabled = true;
        }
        else
        {
            button_RemoveGroup.Enabled = false;
        }
    }
    /// <summary>
    /// 画面清理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tableLayoutPanel1_Click(object sender, EventArgs e)
    {
        this.tableLayoutPanel1.Select();
        if (textBox_RegionName.Text.Trim() == string.Empty)
        {
            textBox_RegionName.Text = this.nsGroup.strRXName;
        }
        if (tool.HasDuplicateName(textBox_RegionName.Text.Trim(), nsGroup.ucRglId, ((ProgramEditorForm)this.ParentForm).Project))
        {
            textBox_RegionName.Text = nsGroup.strRXName;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
            base.Dispose(disposing);
        
    }
    #region 设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.label_notGroupList = new System.Windows.Forms.Label();
        this.label_GroupingList = new System.Windows.Forms.Label();
        this.listBox_notGroupList = new System.Windows.Forms.ListBox();
        this.listBox_GroupingList = new System.Windows.Forms.ListBox();
        this.label_RegionName = new System.Windows.Forms.Label();
        this.textBox_RegionName = new System.Windows.Forms.TextBox();
        this.label_GroupListTitle = new System.Windows.Forms.Label();
        this.button_GroupIn = new System.Windows.Forms.Button();
        this.button_RemoveGroup = new System.Windows.Forms.Button();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoScroll = true;
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.label_notGroupList, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.label_GroupingList, 3, 4);
        this.tableLayoutPanel1.Controls.Add(this.listBox_notGroupList, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.listBox_GroupingList, 3, 5);
        this.tableLayoutPanel1.Controls.Add(this.label_RegionName, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.textBox_RegionName, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.label_GroupListTitle, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.button_GroupIn, 2, 5);
        this.tableLayoutPanel1.Controls.Add(this.button_RemoveGroup, 2, 6);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 10;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(703, 442);
        this.tableLayoutPanel1.TabIndex = 1;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.tableLayoutPanel1_Click);
        // 
        // label_notGroupList
        // 
        this.label_notGroupList.AutoSize = true;
        this.label_notGroupList.BackColor = System.Drawing.Color.Silver;
        this.label_notGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_notGroupList.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label_notGroupList.Location = new System.Drawing.Point(58, 92);
        this.label_notGroupList.Name = "label_notGroupList";
        this.label_notGroupList.Size = new System.Drawing.Size(250, 19);
        this.label_notGroupList.TabIndex = 0;
        this.label_notGroupList.Text = "未加入的区域名称list：";
        this.label_notGroupList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label_GroupingList
        // 
        this.label_GroupingList.AutoSize = true;
        this.label_GroupingList.BackColor = System.Drawing.Color.Silver;
        this.label_GroupingList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_GroupingList.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label_GroupingList.Location = new System.Drawing.Point(395, 92);
        this.label_GroupingList.Name = "label_GroupingList";
        this.label_GroupingList.Size = new System.Drawing.Size(250, 19);
        this.label_GroupingList.TabIndex = 1;
        this.label_GroupingList.Text = "已加入的区域名称list：";
        this.label_GroupingList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // listBox_notGroupList
        // 
        this.listBox_notGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listBox_notGroupList.FormattingEnabled = true;
        this.listBox_notGroupList.ItemHeight = 12;
        this.listBox_notGroupList.Location = new System.Drawing.Point(58, 114);
        this.listBox_notGroupList.Name = "listBox_notGroupList";
        this.tableLayoutPanel1.SetRowSpan(this.listBox_notGroupList, 4);
        this.listBox_notGroupList.Size = new System.Drawing.Size(250, 304);
        this.listBox_notGroupList.TabIndex = 0;
        this.listBox_notGroupList.SelectedValueChanged += new System.EventHandler(this.listBox_notGroupList_SelectedValueChanged);
        // 
        // listBox_GroupingList
        // 
        this.listBox_GroupingList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listBox_GroupingList.FormattingEnabled = true;
        this.listBox_GroupingList.ItemHeight = 12;
        this.listBox_GroupingList.Location = new System.Drawing.Point(395, 114);
        this.listBox_GroupingList.Name = "listBox_GroupingList";
        this.tableLayoutPanel1.SetRowSpan(this.listBox_GroupingList, 4);
        this.listBox_GroupingList.Size = new System.Drawing.Size(250, 304);
        this.listBox_GroupingList.TabIndex = 3;
        this.listBox_GroupingList.SelectedValueChanged += new System.EventHandler(this.listBox_GroupingList_SelectedValueChanged);
        // 
        // label_RegionName
        // 
        this.label_RegionName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_RegionName.AutoSize = true;
        this.label_RegionName.Location = new System.Drawing.Point(231, 52);
        this.label_RegionName.Name = "label_RegionName";
        this.label_RegionName.Size = new System.Drawing.Size(77, 12);
        this.label_RegionName.TabIndex = 4;
        this.label_RegionName.Text = "区域名称：";
        // 
        // textBox_RegionName
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.textBox_RegionName, 2);
        this.textBox_RegionName.Location = new System.Drawing.Point(316, 48);
        this.textBox_RegionName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBox_RegionName.MaxLength = 16;
        this.textBox_RegionName.Name = "textBox_RegionName";
        this.textBox_RegionName.Size = new System.Drawing.Size(202, 21);
        this.textBox_RegionName.TabIndex = 5;
        // 
        // label_GroupListTitle
        // 
        this.label_GroupListTitle.AutoSize = true;
        this.label_GroupListTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel1.SetColumnSpan(this.label_GroupListTitle, 5);
        this.label_GroupListTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_GroupListTitle.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold);
        this.label_GroupListTitle.Location = new System.Drawing.Point(0, 0);
        this.label_GroupListTitle.Margin = new System.Windows.Forms.Padding(0);
        this.label_GroupListTitle.Name = "label_GroupListTitle";
        this.label_GroupListTitle.Size = new System.Drawing.Size(703, 25);
        this.label_GroupListTitle.TabIndex = 39;
        this.label_GroupListTitle.Text = "选中的区域";
        this.label_GroupListTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // button_GroupIn
        // 
        this.button_GroupIn.AutoSize = true;
        this.button_GroupIn.Location = new System.Drawing.Point(314, 114);
        this.button_GroupIn.Name = "button_GroupIn";
        this.button_GroupIn.Size = new System.Drawing.Size(75, 23);
        this.button_GroupIn.TabIndex = 1;
        this.button_GroupIn.Text = "追加 >";
        this.button_GroupIn.UseVisualStyleBackColor = true;
        this.button_GroupIn.Click += new System.EventHandler(this.button_GroupIn_Click);
        // 
        // button_RemoveGroup
        // 
        this.button_RemoveGroup.AutoSize = true;
        this.button_RemoveGroup.Location = new System.Drawing.Point(314, 143);
        this.button_RemoveGroup.Name = "button_RemoveGroup";
        this.button_RemoveGroup.Size = new System.Drawing.Size(75, 23);
        this.button_RemoveGroup.TabIndex = 2;
        this.button_RemoveGroup.Text = "< 移除";
        this.button_RemoveGroup.UseVisualStyleBackColor = true;
        this.button_RemoveGroup.Click += new System.EventHandler(this.button_ReMoveGroup_Click);
        // 
        // RxGroupPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.GetString(1687011615);
        this.Size = new System.Drawing.Size(703, 442);
        this.Load += new System.EventHandler(this.SZ521GroupInfomationPannel_Load);
        this.Validated += new System.EventHandler(this.SZ521GroupInfomationPannel_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);

    }

    private void SZ521GroupInfomationPannel_Validated(object sender, EventArgs e)
    {
        setNSDMGroup();
    }

    #endregion
}
