/*
 * Shows the personal contacts of the parent form's document in a grid with a checkbox column, and
 * lets the user add, edit, delete and import them. On load it sets localized captions and calls
 * RefreshGrid, which binds the grid to Document.PersonalContacts; add, edit, delete and an
 * accepted import each call RefreshGrid again to rebind and re-evaluate the buttons. Row checks
 * are held as the strings "True" or "False" in column 0. CellClick and the select-all box keep
 * that column, the select-all box and the delete button in step, and handleCheckChanged stops the
 * select-all handler from reacting while CellClick sets the box. The data operations cast
 * ParentForm to ConfigTreeForm to reach the document, so the control must be hosted on one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

public sealed class ContactListControl : UserControl
{
    /// <summary>
    /// While false, selectAllCheckBox_CheckedChanged ignores changes, so code can set the
    /// select-all box without overwriting every row's check.
    /// </summary>
    private bool handleCheckChanged = true;
    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();
    private ContactService contactService = new ContactService();
    private RadioModelFactory radioModelFactory = new RadioModelFactory();

    public ContactListControl()
    {
        this.InitializeComponent();
        this.deleteButton.Enabled = false; //在未选中时，禁用
    }

    private void ContactListControl_Load(object sender, EventArgs e)
    {
        this.ApplyLanguage();
        this.RefreshGrid();
    }
    private void ApplyLanguage()
    {
        // Each caption is found by resolving a numeric id to a key and then looking that key up in
        // ListItemNames; this replaces the design-time texts.
        this.addButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939335)];
        this.deleteButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939354)];
        this.nameColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687016835)];
        this.phoneColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939451)];
        this.importButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)];
    }
    /// <summary>
    /// Check state is reset before rebinding: the delete button goes off and select-all is cleared,
    /// since no row is checked after a rebind.
    /// </summary>
    private void RefreshGrid()
    {
        this.deleteButton.Enabled = false;
        this.selectAllCheckBox.Checked = false;
        if (((ConfigTreeForm)(this.ParentForm)).Document.PersonalContacts.Count > 0)
        {
            // Clearing DataSource first makes the next assignment rebind from scratch even when
            // the same list instance is assigned again. Turning off AutoGenerateColumns keeps only
            // the three designed columns.
            this.contactGrid.DataSource = null;
            this.contactGrid.AutoGenerateColumns = false;
            //刷新当前dgv的数据
            this.contactGrid.DataSource = ((ConfigTreeForm)(this.ParentForm)).Document.PersonalContacts;
            // At the slot limit, add and import are both disabled. If the limit were 100, then 100
            // contacts disables them and 99 leaves them enabled.
            if (((ConfigTreeForm)(this.ParentForm)).Document.PersonalContacts.Count >= ItemLimits.TotalCallSlots)
            {
                this.addButton.Enabled = false;
                this.importButton.Enabled = false;
            }
            else
            {
                this.addButton.Enabled = true;
                this.importButton.Enabled = true;
            }
        }
        else
        {
            // An empty list unbinds the grid and leaves both add and import available.
            this.contactGrid.DataSource = null;
            this.addButton.Enabled = true;
            this.importButton.Enabled = true;
        }
    }
    /// <summary>
    /// Draws a 1-based row number right-aligned in the row header, so index 0 shows "1". The width
    /// is reduced by 4 to keep the text off the edge. It then writes the bound contact's name and
    /// phone into cells 1 and 2 by index, so the column order set in InitializeComponent must not
    /// change.
    /// </summary>
    private void contactGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rectangle = e.RowBounds;
        Point location = rectangle.Location;
        int x = location.X;
        Rectangle rowBounds = e.RowBounds;
        Rectangle rectangle2 = new Rectangle(x, rowBounds.Y, this.contactGrid.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.contactGrid.RowHeadersDefaultCellStyle.Font, rectangle2, this.contactGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        DBT_PCONTACT dBT_PCONTACT = (DBT_PCONTACT)this.contactGrid.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(this.contactGrid.Rows[e.RowIndex].Cells[1], dBT_PCONTACT.strName);
        GridCellValue.Set(this.contactGrid.Rows[e.RowIndex].Cells[2], dBT_PCONTACT.strPhoneNum);

    }

    /// <summary>
    /// The grid is read-only, so ticks are toggled here, only for data rows (RowIndex 0 or more) in
    /// column 0. A null value counts as unchecked. The sync below runs on every click, including
    /// clicks in other columns.
    /// </summary>
    private void contactGrid_CellClick(object sender, DataGridViewCellEventArgs e)//增加checked事件
    {
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            if (this.contactGrid.Rows[e.RowIndex].Cells[0].Value == null || this.contactGrid.Rows[e.RowIndex].Cells[0].Value.ToString() == "False")
            {
                this.contactGrid.Rows[e.RowIndex].Cells[0].Value = "True";
            }
            else
            {
                this.contactGrid.Rows[e.RowIndex].Cells[0].Value = "False";
            }
        }
        /*
         * checkbox联动
         * */
        if (this.CountChecked() == 0)
        {//如果没有选中的，则全选取消值为false
            this.handleCheckChanged = false;
            this.selectAllCheckBox.Checked = false;
            deleteButton.Enabled = false; //为0，则说明全不选，将按钮禁用
            this.handleCheckChanged = true;
            return;
        }
        else
        {
            // Setting the select-all box with the flag still true would make its handler rewrite
            // every row's check.
            this.handleCheckChanged = false;
            // With 3 rows all checked the box is ticked; with 2 of 3 it is cleared.
            if (this.CountChecked() == this.contactGrid.Rows.Count)
            {//如果选中的等于绑定的总数，则全选值为true
                this.selectAllCheckBox.Checked = true;
            }
            else
            {
                this.selectAllCheckBox.Checked = false;
            }
            deleteButton.Enabled = true;//启用按钮
            this.handleCheckChanged = true;
        }
    }

    /// <summary>
    /// 统计选中列表的个数
    /// </summary>
    /// <returns></returns>
    private int CountChecked()
    {
        // Compares with the string "True" because the check column's TrueValue is that string;
        // null cells count as unchecked.
        int num = 0;
        for (int rownum = 0; rownum < this.contactGrid.Rows.Count; rownum++)
        {
            if (this.contactGrid.Rows[rownum].Cells[0].Value != null && this.contactGrid.Rows[rownum].Cells[0].Value.ToString() == "True")
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// 添加联系人
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void addButton_Click(object sender, EventArgs e)
    {
        // Creates a new contact for the document and opens the editor modally with true, where
        // editing passes false. The grid refreshes after the dialog closes, whatever its result.
        HostForm skinForm = new HostForm();
        DBT_PCONTACT dBT_PCONTACT = this.radioModelFactory.CreatePContact(((ConfigTreeForm)(this.ParentForm)).Document);
        ContactEditor3 editor = new ContactEditor3(this.ParentForm, dBT_PCONTACT, ((ConfigTreeForm)(this.ParentForm)).Document, true);
        editor.Dock = DockStyle.Fill;
        skinForm.Controls.Add(editor);
        skinForm.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919919)];
        skinForm.ShowDialog();
        this.RefreshGrid();
    }

    /// <summary>
    /// 删除联系人
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
        int num;
        IList<ushort> list;
        int num2;
        DBT_PCONTACT dBT_PCONTACT;
        // Nothing changes unless the confirmation returns OK.
        string by = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944125)];
        if (DeviceSession.ConfirmMessage(this.ParentForm, by) == DialogResult.OK)
        {
            dBT_PCONTACT = new DBT_PCONTACT();
            num = 0;
            list = new List<ushort>();
            num = 0;
            // The ids of checked rows are gathered first and removed in a second pass, so the scan
            // over grid rows ends before the bound list changes.
            for (; num < this.contactGrid.Rows.Count; num++)
            {
                if (this.contactGrid.Rows[num].Cells[0].Value != null && this.contactGrid.Rows[num].Cells[0].Value.ToString() == "True")
                {
                    dBT_PCONTACT = (DBT_PCONTACT)this.contactGrid.Rows[num].DataBoundItem;
                    list.Add(dBT_PCONTACT.usContactId);
                }
            }
            if (list.Count > 0)
            {
                for (num2 = 0; num2 < list.Count; num2++)
                {
                    this.contactService.RemoveContact(list[num2], ((ConfigTreeForm)(this.ParentForm)).Document);
                }
            }
            // Reindexing and the refresh also run when no row was checked.
            this.contactService.ReindexContacts(((ConfigTreeForm)(this.ParentForm)).Document);
            this.RefreshGrid();
        }
    }

    /// <summary>
    /// 编辑一个通讯录
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void contactGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // These bounds exclude the column-header row and the row-header column. The editor
        // receives the bound contact object itself, not a new one.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            HostForm skinForm = new HostForm();
            DBT_PCONTACT dBT_PCONTACT = (DBT_PCONTACT)this.contactGrid.Rows[e.RowIndex].DataBoundItem;
            ContactEditor3 editor = new ContactEditor3(this.ParentForm, dBT_PCONTACT, ((ConfigTreeForm)(this.ParentForm)).Document, false);
            editor.Dock = DockStyle.Fill;
            skinForm.Controls.Add(editor);
            skinForm.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919919)];
            skinForm.ShowDialog();
            this.RefreshGrid();
        }
    }

    /// <summary>
    /// 添加数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void importButton_Click(object sender, EventArgs e)
    {
        // The free slot count is passed to the import dialog; a limit of 100 with 97 contacts
        // gives 3.
        int num = ItemLimits.TotalCallSlots - ((ConfigTreeForm)(this.ParentForm)).Document.PersonalContacts.Count;
        ChannelScanForm scanForm = new ChannelScanForm(num, ((ConfigTreeForm)(this.ParentForm)).Document, ProgrammingIds.AddMode.Default, ProgrammingIds.ImportSource.PersonalContact);
        if (scanForm.ShowDialog() == DialogResult.OK)
        {
            // The grid is refreshed only when the dialog returns OK.
            this.RefreshGrid();
        }
    }

    /// <summary>
    /// 全选，changed事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void selectAllCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Writes the box's state into every row, then sets the delete button from the count, so
        // ticking select-all on an empty grid leaves delete disabled.
        if (this.handleCheckChanged)
        {
            if (this.selectAllCheckBox.Checked)
            {//如果是选中状态，将设置选中
                for (int num = 0; num < this.contactGrid.Rows.Count; num++)
                {
                    this.contactGrid.Rows[num].Cells[0].Value = "True";
                }
            }
            else
            {
                for (int num = 0; num < this.contactGrid.Rows.Count; num++)
                {
                    this.contactGrid.Rows[num].Cells[0].Value = "False";
                }
            }

            if (this.CountChecked() == 0)
            {//如果没有选中的，禁用按钮
                this.deleteButton.Enabled = false;
                return;
            }
            else
            {
                this.deleteButton.Enabled = true;
            }
        }
    }

    ///<summary> 
    ///必需的设计器变量。
    ///</summary>
    private System.ComponentModel.IContainer components;

    ///<summary> 
    ///清理所有正在使用的资源。
    ///</summary>
    ///<param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        // Releases the components container, if one was created, before the base control is
        // disposed.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary>
    /// The column order added here fixes indices 0, 1 and 2 used by the handlers. The check
    /// column's TrueValue and FalseValue strings match the comparisons elsewhere, and the button
    /// texts set here are replaced on load.
    /// </summary>
    private void InitializeComponent()
    {
        this.contactGrid = new System.Windows.Forms.DataGridView();
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.importButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
        this.selectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();

        ((System.ComponentModel.ISupportInitialize)(this.contactGrid)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // DG
        // 
        this.contactGrid.AllowUserToAddRows = false;
        this.contactGrid.AllowUserToDeleteRows = false;
        this.contactGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.contactGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.selectColumn,
        this.nameColumn,
        this.phoneColumn});
        this.contactGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.contactGrid.Location = new System.Drawing.Point(0, 42);
        this.contactGrid.Name = "DG";
        this.contactGrid.ReadOnly = true;
        this.contactGrid.RowTemplate.Height = 23;
        this.contactGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.contactGrid.Size = new System.Drawing.Size(579, 429);
        this.contactGrid.TabIndex = 3;
        this.contactGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.contactGrid_CellClick);
        this.contactGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.contactGrid_CellDoubleClick);
        this.contactGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.contactGrid_RowPostPaint);
        // 
        // btn_ctrl
        // 
        this.buttonPanel.Controls.Add(this.importButton);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.addButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.buttonPanel.Location = new System.Drawing.Point(0, 0);
        this.buttonPanel.Name = "btn_ctrl";
        this.buttonPanel.Size = new System.Drawing.Size(579, 42);
        this.buttonPanel.TabIndex = 2;
        // 
        // btn_del
        // 
        this.importButton.Location = new System.Drawing.Point(214, 13);
        this.importButton.Name = "btn_del";
        this.importButton.Size = new System.Drawing.Size(100, 23);
        this.importButton.TabIndex = 5;
        this.importButton.Text = "批量删除";
        this.importButton.UseVisualStyleBackColor = true;
        this.importButton.Click += new System.EventHandler(this.importButton_Click);
        // 
        // btn_edit
        // 
        this.deleteButton.Location = new System.Drawing.Point(136, 13);
        this.deleteButton.Name = "btn_edit";
        this.deleteButton.Size = new System.Drawing.Size(57, 23);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = "编辑";
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // btn_add
        // 
        this.addButton.Location = new System.Drawing.Point(55, 13);
        this.addButton.Name = "btn_add";
        this.addButton.Size = new System.Drawing.Size(57, 23);
        this.addButton.TabIndex = 0;
        this.addButton.Text = "添加";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        // 
        // chosebox
        // 
        this.selectAllCheckBox.AutoSize = true;
        this.selectAllCheckBox.Location = new System.Drawing.Point(50, 46);
        this.selectAllCheckBox.Name = "chosebox";
        this.selectAllCheckBox.Size = new System.Drawing.Size(15, 14);
        this.selectAllCheckBox.TabIndex = 4;
        this.selectAllCheckBox.UseVisualStyleBackColor = true;
        this.selectAllCheckBox.CheckedChanged += new System.EventHandler(this.selectAllCheckBox_CheckedChanged);
        // 
        // chose
        // 
        this.selectColumn.FalseValue = "False";
        this.selectColumn.HeaderText = "";
        this.selectColumn.IndeterminateValue = "False";
        this.selectColumn.Name = "chose";
        this.selectColumn.ReadOnly = true;
        this.selectColumn.TrueValue = "True";
        this.selectColumn.Width = 30;
        // 
        // channel_name
        // 
        this.nameColumn.HeaderText = "对讲机姓名";
        this.nameColumn.MinimumWidth = 300;
        this.nameColumn.Name = "channel_name";
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 300;
        // 
        // callname
        // 
        this.phoneColumn.HeaderText = "呼号";
        this.phoneColumn.Name = "callname";
        this.phoneColumn.ReadOnly = true;
        // 
        // NonConventionalRelative
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.selectAllCheckBox);
        this.Controls.Add(this.contactGrid);
        this.Controls.Add(this.buttonPanel);
        this.Name = StringResolver.GetString(1687016515);
        this.Size = new System.Drawing.Size(579, 471);
        this.Load += new System.EventHandler(this.ContactListControl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.contactGrid)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private System.Windows.Forms.DataGridView contactGrid;
    private System.Windows.Forms.Panel buttonPanel;
    private System.Windows.Forms.Button deleteButton;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Button importButton;
    private System.Windows.Forms.CheckBox selectAllCheckBox;
    /// <summary>
    /// Column 0, which holds each row's check as a string.
    /// </summary>
    private System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
    #endregion
}
