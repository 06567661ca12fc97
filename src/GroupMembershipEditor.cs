/*
 * Lets the user choose which entries belong to one group, and in what order, using two list boxes:
 * the left one holds candidates and the right one holds current members. Every edit changes the
 * group's ucList byte array, where 0xFF marks a free slot. It then calls RefreshLists, which
 * rebuilds both lists from that array through GroupManager and resets the selections and the
 * right-arrow button. Adding a member fills the first free slot, removing one clears a slot and
 * passes the array through CompactBytesSkippingFF, and up/down swap neighbouring slots. On
 * Validated, the member count is written back and the group goes to the parent ProgramEditorForm's
 * project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

/// <summary>
///组成员分配控件
/// </summary>
public sealed class GroupMembershipEditor : System.Windows.Forms.UserControl
{
    #region Local Variable Declare
    /// <summary>
    /// Used here only for CompactBytesSkippingFF; the localized strings come from a static member
    /// instead.
    /// </summary>
    private CodeplugHelpers codeplugHelpers = new CodeplugHelpers();
    /// <summary>
    /// Turns the group into the left candidate list and the right member list.
    /// </summary>
    private GroupManager groupManager = new GroupManager();

    /// <summary>
    /// Upper bound on members: once the right list holds this many, the right-arrow button is
    /// disabled.
    /// </summary>
    private int maxMembers = 32;
    #endregion

    #region Constructer
    /// <summary>
    /// The group is stored before InitializeComponent so that the Load handler, which reads the
    /// field, sees this instance and not the field's default one.
    /// </summary>
    public GroupMembershipEditor(TD930DT_Model.CS_DBT_GROUP_LIST groupList)
    {
        this.groupList = groupList;
        InitializeComponent();
    }
    #endregion

    #region Form Event
    /// <summary>
    /// With no item and false, RefreshLists selects the first member on the right, or clears the
    /// selection when there are none. SetGroup then stores the same reference again.
    /// </summary>
    private void GroupMembershipEditor_Load(object sender, EventArgs e)
    {
        this.ApplyLocalizedText();
        this.RefreshLists(this.groupList, null, 0, false);
        this.SetGroup(this.groupList);
    }
    /// <summary>
    /// Commits the edits whenever focus leaves the control after validation, so there is no
    /// separate OK step.
    /// </summary>
    private void GroupMembershipEditor_Validated(object sender, EventArgs e)
    {
        this.btnOk_Click();
    }
    #endregion

    #region UI Control Event
    //左侧listbox的selectedindexchanged
    private void lbUnallocated_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListBox tempListBox = sender as ListBox;
        if (tempListBox != null)
        {
            if (tempListBox.SelectedItem != null)
            {
                //左侧列表框选中的项目数≥1的场合,启用【向右箭头】按钮
                if (this.lbOppAllocated.Items.Count < maxMembers)
                {
                    // This handler only ever enables the button; RefreshLists, the click handler
                    // and DisableMoveRightIfFull do the disabling.
                    this.btnOppToOppSelected.Enabled = true;
                }
            }
        }
    }
    //右侧listbox的selectedindexchanged
    private void lbAllocated_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListBox tempListBox = sender as ListBox;
        if (tempListBox != null)
        {
            if (tempListBox.SelectedItem != null)
            {
                // Keeps the left-arrow button disabled while only one member remains in the right
                // list.
                if (tempListBox.Items.Count > 1)
                {
                    //右侧列表框选中的项目数≥1的场合,启用【向左箭头】按钮
                    this.btnOppRemove.Enabled = true;
                    return;
                }
            }
        }
        //右侧列表框选中的项目数＜1的场合,禁用【向左箭头】按钮
        this.btnOppRemove.Enabled = false;
    }

    /// <summary>
    /// Re-checks the cap after a move, because the click handler may have just re-enabled the
    /// button.
    /// </summary>
    private void DisableMoveRightIfFull()
    {
        if (this.lbOppAllocated.Items.Count >= maxMembers)
        {
            this.btnOppToOppSelected.Enabled = false;
        }
    }

    private void btnMeritCancel_Click(object sender, EventArgs e)
    {
        // Clicking empty space in the layout panel moves focus onto panel1.
        this.panel1.Select();
    }
    #region 右移按钮事件
    private void btnOppToOppSelected_Click(object sender, EventArgs e)
    {
        if (this.lbOppAllocated.Items.Count >= maxMembers)
        {
            this.btnOppToOppSelected.Enabled = false;
        }
        else
        {
            this.MoveSelectedToAllocated();
            if (this.lbOppUnallocated.Items.Count > 0)
            {
                this.btnOppToOppSelected.Enabled = true;
            }
            else
            {
                this.btnOppToOppSelected.Enabled = false;
            }
        }
        // Needed after the else branch. Example: with 31 members and candidates left, a move makes
        // 32 and the branch enables the button; this call disables it again.
        DisableMoveRightIfFull();
    }
    #endregion
    #region 左移按钮事件
    private void btnOppRemove_Click(object sender, EventArgs e)
    {
        this.delectOfOppToOppAllocated();
        // Same rule as lbAllocated_SelectedIndexChanged: removal stays available only while more
        // than one member remains.
        if (this.lbOppAllocated.Items.Count > 1)
        {
            this.btnOppRemove.Enabled = true;
        }
        else
        {
            this.btnOppRemove.Enabled = false;
        }
    }
    #endregion
    #region 上移按钮事件
    private void btnOppUp_Click(object sender, EventArgs e)
    {
        ListBox tempListBox = this.lbOppAllocated;
        if (tempListBox != null)
        {
            if (tempListBox.SelectedItem != null)
            {
                if (tempListBox.Items.Count > 1)
                {
                    int selectedIndex = tempListBox.SelectedIndex;
                    // Index 0 cannot move up, and this check keeps selectedIndex - 1 inside
                    // ucList.
                    if (selectedIndex > 0)
                    {
                        // The list index is used directly as the ucList index, so the swap matches
                        // the screen only while the right list shows ucList entries in array order
                        // from slot 0. Example: selecting index 2 swaps ucList[2] and ucList[1].
                        BFDX_Common.ListItem selectedItem = tempListBox.SelectedItem as BFDX_Common.ListItem;
                        //同质交换
                        byte temp = this.groupList.ucList[selectedIndex];
                        this.groupList.ucList[selectedIndex] = this.groupList.ucList[selectedIndex - 1];
                        this.groupList.ucList[selectedIndex - 1] = temp;
                        // Passing true makes RefreshLists reselect the moved item on the right by
                        // its key, so it stays highlighted at its new position.
                        RefreshLists(this.groupList, selectedItem, selectedIndex, true);
                    }
                }
            }
        }
    }
    #endregion
    #region 下移按钮事件
    private void btnOppDown_Click(object sender, EventArgs e)
    {
        ListBox tempListBox = this.lbOppAllocated;
        if (tempListBox != null)
        {
            if (tempListBox.SelectedItem !=null)
            {
                if (tempListBox.Items.Count > 1)
                {
                    int selectedIndex = tempListBox.SelectedIndex;
                    // The last member cannot move down, and this check keeps selectedIndex + 1
                    // inside ucList.
                    if (selectedIndex < tempListBox.Items.Count - 1)
                    {
                        BFDX_Common.ListItem selectedItem = tempListBox.SelectedItem as BFDX_Common.ListItem;
                        //同质交换
                        byte temp = this.groupList.ucList[selectedIndex];
                        this.groupList.ucList[selectedIndex] = this.groupList.ucList[selectedIndex + 1];
                        this.groupList.ucList[selectedIndex + 1] = temp;
                        RefreshLists(this.groupList, selectedItem, selectedIndex, true);
                    }
                }
            }
        }
    }
    #endregion

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Both list boxes raise SelectedValueChanged into the *_SelectedIndexChanged handlers. The
    /// six-column table's two 50% outer columns centre the content. The button and label texts set
    /// here are replaced by ApplyLocalizedText on load.
    /// </summary>
    private void InitializeComponent()
    {
        this.lbOppUnallocated = new System.Windows.Forms.ListBox();
        this.lbOppAllocated = new System.Windows.Forms.ListBox();
        this.btnOppToOppSelected = new System.Windows.Forms.Button();
        this.btnOppRemove = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.TableLayoutPanel();
        this.btnOppDown = new System.Windows.Forms.Button();
        this.btnOppUp = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.gdTitle = new System.Windows.Forms.Label();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // lbAllocated
        // 
        this.lbOppUnallocated.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbOppUnallocated.FormattingEnabled = true;
        this.lbOppUnallocated.ItemHeight = 12;
        this.lbOppUnallocated.Items.AddRange(new object[] { "" });
        this.lbOppUnallocated.Location = new System.Drawing.Point(27, 87);
        this.lbOppUnallocated.Name = "lbMeritAllocated";
        this.panel1.SetRowSpan(this.lbOppUnallocated, 4);
        this.lbOppUnallocated.Size = new System.Drawing.Size(250, 304);
        this.lbOppUnallocated.TabIndex = 0;
        this.lbOppUnallocated.SelectedValueChanged += new System.EventHandler(this.lbUnallocated_SelectedIndexChanged);
        // 
        // lbUnallocated
        // 
        this.lbOppAllocated.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbOppAllocated.FormattingEnabled = true;
        this.lbOppAllocated.ItemHeight = 12;
        this.lbOppAllocated.Location = new System.Drawing.Point(364, 87);
        this.lbOppAllocated.Name = "lbMeritUnallocated";
        this.panel1.SetRowSpan(this.lbOppAllocated, 4);
        this.lbOppAllocated.Size = new System.Drawing.Size(250, 304);
        this.lbOppAllocated.TabIndex = 3;
        this.lbOppAllocated.SelectedValueChanged += new System.EventHandler(this.lbAllocated_SelectedIndexChanged);
        // 
        // btnMeritSelectOne
        // 
        this.btnOppToOppSelected.AutoSize = true;
        this.btnOppToOppSelected.Location = new System.Drawing.Point(283, 87);
        this.btnOppToOppSelected.Name = "btnMeritSelectOne";
        this.btnOppToOppSelected.Size = new System.Drawing.Size(75, 23);
        this.btnOppToOppSelected.TabIndex = 1;
        this.btnOppToOppSelected.Text = "->>";
        this.btnOppToOppSelected.UseVisualStyleBackColor = true;
        this.btnOppToOppSelected.Click += new System.EventHandler(this.btnOppToOppSelected_Click);
        // 
        // btnMeritRemove
        // 
        this.btnOppRemove.AutoSize = true;
        this.btnOppRemove.Location = new System.Drawing.Point(283, 116);
        this.btnOppRemove.Name = "btnMeritRemove";
        this.btnOppRemove.Size = new System.Drawing.Size(75, 23);
        this.btnOppRemove.TabIndex = 2;
        this.btnOppRemove.Text = "-<<";
        this.btnOppRemove.UseVisualStyleBackColor = true;
        this.btnOppRemove.Click += new System.EventHandler(this.btnOppRemove_Click);
        // 
        // panel1
        // 
        this.panel1.AutoScroll = true;
        this.panel1.ColumnCount = 6;
        this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.panel1.Controls.Add(this.label1, 1, 4);
        this.panel1.Controls.Add(this.label26, 3, 4);
        this.panel1.Controls.Add(this.lbOppUnallocated, 1, 5);
        this.panel1.Controls.Add(this.lbOppAllocated, 3, 5);
        this.panel1.Controls.Add(this.gdTitle, 0, 0);
        this.panel1.Controls.Add(this.btnOppToOppSelected, 2, 5);
        this.panel1.Controls.Add(this.btnOppRemove, 2, 6);
        this.panel1.Controls.Add(this.btnOppUp, 4, 5);
        this.panel1.Controls.Add(this.btnOppDown, 4, 6);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.RowCount = 10;
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel1.Size = new System.Drawing.Size(757, 442);
        this.panel1.TabIndex = 1;
        this.panel1.Click += new System.EventHandler(this.btnMeritCancel_Click);
        // 
        // btnMeritDown
        // 
        this.btnOppDown.Location = new System.Drawing.Point(620, 116);
        this.btnOppDown.Name = "btnMeritDown";
        this.btnOppDown.Size = new System.Drawing.Size(109, 23);
        this.btnOppDown.TabIndex = 61;
        this.btnOppDown.Text = "下移选座";
        this.btnOppDown.UseVisualStyleBackColor = true;
        this.btnOppDown.Click += new System.EventHandler(this.btnOppDown_Click);
        // 
        // btnMeritUp
        // 
        this.btnOppUp.Location = new System.Drawing.Point(620, 87);
        this.btnOppUp.Name = "btnMeritUp";
        this.btnOppUp.Size = new System.Drawing.Size(109, 23);
        this.btnOppUp.TabIndex = 60;
        this.btnOppUp.Text = "上移选座";
        this.btnOppUp.UseVisualStyleBackColor = true;
        this.btnOppUp.Click += new System.EventHandler(this.btnOppUp_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Silver;
        this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label1.Location = new System.Drawing.Point(27, 65);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(250, 19);
        this.label1.TabIndex = 0;
        this.label1.Text = "    問題未選択　";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.BackColor = System.Drawing.Color.Silver;
        this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label26.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label26.Location = new System.Drawing.Point(364, 65);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(250, 19);
        this.label26.TabIndex = 1;
        this.label26.Text = "    問題已選　";
        this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // gdTitle
        // 
        this.gdTitle.AutoSize = true;
        this.gdTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.panel1.SetColumnSpan(this.gdTitle, 5);
        this.gdTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gdTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
        this.gdTitle.Location = new System.Drawing.Point(0, 0);
        this.gdTitle.Margin = new System.Windows.Forms.Padding(0);
        this.gdTitle.Name = "gdTitle";
        this.gdTitle.Size = new System.Drawing.Size(732, 25);
        this.gdTitle.TabIndex = 39;
        this.gdTitle.Text = "问题名称定义";
        this.gdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // GroupMembershipEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panel1);
        this.Name = StringResolver.GetString(1686908021);
        this.Size = new System.Drawing.Size(757, 442);
        this.Load += new System.EventHandler(this.GroupMembershipEditor_Load);
        this.Validated += new System.EventHandler(this.GroupMembershipEditor_Validated);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
    #endregion

    #region Local Method
    /// <summary>
    /// Runs from Load, after InitializeComponent, so these strings override the designer texts.
    /// </summary>
    private void ApplyLocalizedText()
    {
        this.btnOppToOppSelected.Text = CodeplugHelpers.LocalizedStrings["Btn_ShiftRight"];
        this.btnOppRemove.Text = CodeplugHelpers.LocalizedStrings["Btn_ShiftLeft"];
        this.gdTitle.Text = CodeplugHelpers.LocalizedStrings["Lbl_ClassB"];
        this.label1.Text = CodeplugHelpers.LocalizedStrings["Lbl_Unused"];
        this.label26.Text = CodeplugHelpers.LocalizedStrings["Lbl_Used"];

        this.btnOppUp.Text = CodeplugHelpers.LocalizedStrings["Btn_MoveSelUp"];
        this.btnOppDown.Text = CodeplugHelpers.LocalizedStrings["Btn_MoveSelDown"];
    }

    #region LoadData
    /// <summary>
    /// 刷新左右两个列表
    /// </summary>
    public void RefreshLists(
        TD930DT_Model.CS_DBT_GROUP_LIST lVQuestion,
        BFDX_Common.ListItem selectedItemHbUnallocated,
        int smHandleIndex, bool smRefreshSelected)
    {
        // The passed group replaces the stored one, and every later step reads this.groupList.
        this.groupList = lVQuestion;
        //左右两个框都刷新
        this.lbOppUnallocated.DataSource = null;

        //已分配方案
        IList<BFDX_Common.ListItem> RefList = new List<BFDX_Common.ListItem>();

        //待分配方案
        IList<BFDX_Common.ListItem> listTemp = new List<BFDX_Common.ListItem>();

        // Returns the left candidates and fills RefList with the right members. ParentForm must be
        // a ProgramEditorForm: a null parent gives a NullReferenceException and another form type
        // an InvalidCastException, so the control must be hosted first.
        listTemp = this.groupManager.GetGroupListItems(this.groupList, ref RefList, ((ProgramEditorForm)this.ParentForm).Project);

        //左侧列表框
        this.lbOppUnallocated.DisplayMember = "Value";
        this.lbOppUnallocated.ValueMember = "Key";
        //设置数据源
        this.lbOppUnallocated.DataSource = listTemp;
        //刷新后，设置左侧的选中值
        if (!smRefreshSelected)
        {
            //左侧的选中值的设定
            //第一次加载窗口
            if (selectedItemHbUnallocated != null)
            {
                //刷新左侧的列表
                this.lbOppUnallocated.SelectedValue = selectedItemHbUnallocated.Key;
            }
        }
        else
        {
            if (smRefreshSelected)
            {
                // Keeps the left selection near the handled position. After moving index 4 out of
                // a five-item list, four items remain and 4 <= 5, so index 3 is selected; an empty
                // list gets -1, which means no selection.
                if (this.lbOppUnallocated.Items.Count <= smHandleIndex + 1)
                {
                    this.lbOppUnallocated.SelectedIndex = this.lbOppUnallocated.Items.Count - 1;
                }
                else
                {
                    this.lbOppUnallocated.SelectedIndex = smHandleIndex;
                }
            }
        }
        //右侧列表框
        this.lbOppAllocated.DataSource = null;
        this.lbOppAllocated.DisplayMember = "Value";
        this.lbOppAllocated.ValueMember = "Key";
        this.lbOppAllocated.DataSource = RefList;

        // Move-right and up/down pass true, so the item they handled is found on the right by its
        // key.
        if (smRefreshSelected && selectedItemHbUnallocated != null)
        {
            this.lbOppAllocated.SelectedValue = selectedItemHbUnallocated.Key;
        }
        else if (!smRefreshSelected)
        {
            // After a removal, the member now at the same position is selected. Removing index 2
            // of three leaves two items and 2 <= 3, so index 1 is selected.
            if (this.lbOppAllocated.Items.Count <= smHandleIndex + 1)
            {
                this.lbOppAllocated.SelectedIndex = this.lbOppAllocated.Items.Count - 1;
            }
            else
            {
                this.lbOppAllocated.SelectedIndex = smHandleIndex;
            }
        }
        // Moving right needs room on the right and something on the left. For example, 32 members
        // or zero candidates disables the button.
        if (RefList.Count >= maxMembers || listTemp.Count == 0)
        {
            this.btnOppToOppSelected.Enabled = false;
        }
        else
        {
            this.btnOppToOppSelected.Enabled = true;
        }
    }

    /// <summary>
    /// Stores the reference only; the lists are not rebuilt.
    /// </summary>
    public void SetGroup(TD930DT_Model.CS_DBT_GROUP_LIST lVQuestion)
    {
        this.groupList = lVQuestion;
    }

    #endregion

    #region Group部分方法
    private void btnOk_Click()
    {
        // The member count comes from the right list box's item count, not from scanning ucList.
        groupList.ucListMember = (byte)this.lbOppAllocated.Items.Count;
        ((ProgramEditorForm)this.ParentForm).Project.UpdateGroupList(this.groupList);
    }

    #endregion

    #endregion

    #region 右移按钮
    private void MoveSelectedToAllocated()
    {
        BFDX_Common.ListItem selectedItem_1 = null;
        // The selection is captured before RefreshLists rebinds both lists.
        int selectedIndex = this.lbOppUnallocated.SelectedIndex;
        BFDX_Common.ListItem selectedItem = this.lbOppUnallocated.SelectedItem as BFDX_Common.ListItem;
        selectedItem_1 = selectedItem;
        //添加组数
        AddMerit();
        //选择的group重新显示,且持续控制右移动按钮
        this.RefreshLists(this.groupList, selectedItem_1, selectedIndex, true);
    }

    /// <summary>
    /// Writes the selected candidate's Key, parsed as a byte, into the first 0xFF slot; if ucList
    /// has no 0xFF slot, nothing is written.
    /// </summary>
    private void AddMerit()
    {
        //添加方案至数据表中
        for (int i = 0; i < this.groupList.ucList.Length; i++)
        {
            if (this.groupList.ucList[i] == (byte)0xFF)
            {
                //方案添加至数组空闲位置
                this.groupList.ucList[i] = byte.Parse(((BFDX_Common.ListItem)this.lbOppUnallocated.SelectedItem).Key);
                break;
            }
        }
    }

    #endregion

    #region 左移按钮

    #region 删除组件方案
    //删除分配列表
    private void delectOfOppToOppAllocated()
    {
        //删除数据表中
        BFDX_Common.ListItem selectedItem_1 = null;
        // The index and item are captured before DelMerit and RefreshLists change the list, so the
        // removal position can be reselected afterwards.
        int selectedIndex = this.lbOppAllocated.SelectedIndex;
        BFDX_Common.ListItem selectedItem = this.lbOppAllocated.SelectedItem as BFDX_Common.ListItem;
        selectedItem_1 = selectedItem;
        this.DelMerit();
        //分组重新显示,且控制「右移动按钮」
        this.RefreshLists(this.groupList, selectedItem_1, selectedIndex, false);
    }

    /// <summary>
    /// Clears only the first slot equal to the selected key, so a duplicated value loses one
    /// occurrence per click. The array returned by CompactBytesSkippingFF then replaces ucList.
    /// </summary>
    private void DelMerit()
    {
        for (int i = 0; i < this.groupList.ucList.Length; i++)
        {
            if (this.groupList.ucList[i] == byte.Parse(((BFDX_Common.ListItem)this.lbOppAllocated.SelectedItem).Key))
            {
                this.groupList.ucList[i] = (byte)0xFF;
                break;
            }
        }
        //整理selectedList
        this.groupList.ucList = this.codeplugHelpers.CompactBytesSkippingFF(groupList.ucList);
    }

    #endregion

    #endregion

    #region Local Variable Declare

    /// <summary>
    /// The constructor replaces this default instance with the group being edited.
    /// </summary>
    TD930DT_Model.CS_DBT_GROUP_LIST groupList = new TD930DT_Model.CS_DBT_GROUP_LIST();
    #endregion
    #region UI Control Define
    private System.Windows.Forms.ListBox lbOppUnallocated;
    private System.Windows.Forms.ListBox lbOppAllocated;
    private System.Windows.Forms.Button btnOppToOppSelected;
    private System.Windows.Forms.Button btnOppRemove;
    private System.Windows.Forms.TableLayoutPanel panel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label gdTitle;
    private System.Windows.Forms.Button btnOppDown;
    private System.Windows.Forms.Button btnOppUp;
    #endregion
}
