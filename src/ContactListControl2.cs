/*
 * Shows a project's digital contacts in a grid and lets the user add, bulk-add, edit, delete and
 * re-sort them. Every change runs through SortComboBox_SelectedIndexChanged. That handler sorts
 * the project list by the chosen order, rebinds the grid in RefreshContacts, then resyncs the
 * select-all box and delete button with the row checks. Cells are not bound by column;
 * RowPostPaint fills name, call type and number from each bound contact while the row is painted.
 * The control assumes its ParentForm is a ProgramEditorForm whose Project holds the contacts, and
 * the handleSelectAll flag keeps programmatic select-all updates from rewriting every row.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;

#endregion

public sealed class ContactListControl2 : UserControl
{
    #region Fields

    /// <summary>
    /// Scratch output of SplitCallId, overwritten for each painted row, so after painting it holds
    /// only the last row's split.
    /// </summary>
    private int callType;

    private int callNumber;

    /// <summary>
    /// Cached in RefreshContacts from the project's transport settings and passed to SplitCallId,
    /// so the split follows the setting as of the last refresh.
    /// </summary>
    private bool contactAdvanced;

    private IContainer components;

    private DataGridView contactGrid;

    private Panel buttonPanel;

    private ComboBox sortComboBox;

    private Button deleteButton;

    private Button addButton;

    private Button bulkAddButton;

    private CheckBox selectAllCheckBox;

    private DataGridViewCheckBoxColumn selectColumn;

    private DataGridViewTextBoxColumn nameColumn;

    private DataGridViewTextBoxColumn callTypeColumn;

    private DataGridViewTextBoxColumn callIdColumn;

    private CodeplugHelpers helpers = new CodeplugHelpers();

    private ContactManager2 contactManager = new ContactManager2();

    private ModelBuilder modelBuilder = new ModelBuilder();

    /// <summary>
    /// Cleared around programmatic changes to selectAllCheckBox so that its CheckedChanged handler
    /// does not set every row's check cell; true means a change came from the user.
    /// </summary>
    private bool handleSelectAll = true;

    #endregion

    #region Constructors and Destructors

    public ContactListControl2()
    {
        this.InitializeComponent();
        // The sort options are filled before Load sets SelectedIndex to 0; index 0 picks
        // SortDigitalContacts and any other index picks the alternate sort.
        this.sortComboBox.Items.AddRange(
            new object[]
                {
                    CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939296)],
                    CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939323)]
                });
        // Delete stays off until at least one row is checked.
        this.deleteButton.Enabled = false;
    }

    #endregion

    #region Public Methods and Operators

    /// <summary>
    /// Rebinds the grid to the project's contact list and enables adding only while the count is
    /// below ProtocolLimits.MaxEntries; with no contacts the grid is left unbound. The casts throw
    /// if ParentForm is not a ProgramEditorForm.
    /// </summary>
    public void RefreshContacts()
    {
        this.contactAdvanced =
            ((ProgramEditorForm)this.ParentForm).Project.Transport().ContactAdv;
        if (((ProgramEditorForm)this.ParentForm).Project.NsDigitalContacts().Count > 0)
        {
            // Setting the DataSource to null first forces a rebind even when NsDigitalContacts() returns the
            // same list instance after a sort.
            this.contactGrid.DataSource = null;
            // The designed columns are kept; cell text is written by RowPostPaint rather than by
            // column binding.
            this.contactGrid.AutoGenerateColumns = false;
            this.contactGrid.DataSource =
                ((ProgramEditorForm)this.ParentForm).Project.NsDigitalContacts();
            if (((ProgramEditorForm)this.ParentForm).Project.NsDigitalContacts().Count 
                >= ProtocolLimits.MaxEntries)
            {
                this.addButton.Enabled = false;
                this.bulkAddButton.Enabled = false;
            }
            else
            {
                this.addButton.Enabled = true;
                this.bulkAddButton.Enabled = true;
            }
        }
        else
        {
            this.contactGrid.DataSource = null;
            this.addButton.Enabled = true;
        }
    }

    #endregion

    #region Methods

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void ContactListControl2_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();

        // Moving from no selection to index 0 raises SelectedIndexChanged, which performs the
        // first sort and fill of the grid.
        this.sortComboBox.SelectedIndex = 0;
    }

    private void ApplyTexts()
    {
        this.addButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939335)];
        this.deleteButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
        this.nameColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939437)];
        this.callTypeColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939424)];
        this.callIdColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939451)];
        this.bulkAddButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)];
    }

    /// <summary>
    /// Draws the 1-based row number right-aligned in the row header, so row index 0 shows "1",
    /// inside a box 4 pixels narrower than the header. It then writes the contact's name, call type
    /// text and call number into cells 1 to 3.
    /// </summary>
    private void ContactGrid_RowPostPaint(
        object sender, 
        DataGridViewRowPostPaintEventArgs e)
    {
        // 行结构对象RowBounds
        Rectangle rowBounds = e.RowBounds; 
        
        // 当前行数居中
        Point location = rowBounds.Location;     
        
        // 绘制序号
        int x = location.X;
        Rectangle bounds = e.RowBounds;
        Rectangle headerBounds;
        headerBounds = new Rectangle(
            x, 
            location.Y, 
            this.contactGrid.RowHeadersWidth - 4, 
            bounds.Height);
        TextRenderer.DrawText(
            e.Graphics, 
            (e.RowIndex + 1).ToString(),
            this.contactGrid.RowHeadersDefaultCellStyle.Font, 
            headerBounds, 
            this.contactGrid.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        // Assumes every row is bound to an NS_DBT_DCONTACT; the cast throws otherwise.
        NS_DBT_DCONTACT contact = 
            (NS_DBT_DCONTACT)this.contactGrid.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(this.contactGrid.Rows[e.RowIndex].Cells[1],
            contact.strDContactName);
        // Splits the stored caller id into type and number using the cached contactAdvanced
        // setting.
        this.contactManager.SplitCallId(
            contact.ulCallerId, 
            ref this.callType, 
            ref this.callNumber, 
            this.contactAdvanced);
        GridCellValue.Set(this.contactGrid.Rows[e.RowIndex].Cells[2], this.GetCallTypeText(this.callType));
        GridCellValue.Set(this.contactGrid.Rows[e.RowIndex].Cells[3],
            this.callNumber.ToString());
    }

    /// <summary>
    /// Maps call types 1, 2 and 3 to localized labels; any other value gives an empty string, which
    /// leaves the call type cell blank.
    /// </summary>
    private string GetCallTypeText(int type)
    {
        string text = string.Empty;
        int value = type;
        switch (value)
        {
            default:
                break;

            case 1:
                text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939393)];
                break;

            case 2:
                text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939412)];
                break;

            case 3:
                text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939631)];
                break;
        }

        return text;
    }

    /// <summary>
    /// The check column is read-only, so a click in column 0 toggles the cell by hand between the
    /// column's TrueValue and FalseValue strings, treating null as unchecked. Every click, in any
    /// column, then resyncs select-all and the delete button.
    /// </summary>
    private void ContactGrid_CellClick(
        object sender, 
        DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            if (this.contactGrid.Rows[e.RowIndex].Cells[0].Value == null
                || this.contactGrid.Rows[e.RowIndex].Cells[0].Value.ToString()
                == StringResolver.GetString(1686939278))
            {
                this.contactGrid.Rows[e.RowIndex].Cells[0].Value = 
                    StringResolver.GetString(1686939270);
            }
            else
            {
                this.contactGrid.Rows[e.RowIndex].Cells[0].Value = 
                    StringResolver.GetString(1686939278);
            }
        }

        // handleSelectAll is dropped while the box is set so that the change does not check or
        // uncheck all rows.
        if (this.CountChecked() == 0)
        {
            this.handleSelectAll = false;
            this.selectAllCheckBox.Checked = false;
            this.deleteButton.Enabled = false;
            this.handleSelectAll = true;
        }
        else
        {
            this.handleSelectAll = false;
            // Select-all shows as checked only when every row is checked: 3 of 3 checks it, 2 of 3
            // does not.
            if (this.CountChecked() == this.contactGrid.Rows.Count)
            {
                this.selectAllCheckBox.Checked = true;
            }
            else
            {
                this.selectAllCheckBox.Checked = false;
            }

            this.deleteButton.Enabled = true;
            this.handleSelectAll = true;
        }
    }

    private int CountChecked()
    {
        int count = 0;
        for (int row = 0; row < this.contactGrid.Rows.Count; row++)
        {
            if (this.contactGrid.Rows[row].Cells[0].Value != null
                && this.contactGrid.Rows[row].Cells[0].Value.ToString()
                == StringResolver.GetString(1686939270))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Creates a new contact of kind DC_DOOR_INDIVID for the project and opens it in a modal
    /// editor. The final true argument sets this path apart from the double-click path, which
    /// passes false for an existing contact.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        HostForm host = new HostForm();
        NS_DBT_DCONTACT contact = 
            this.modelBuilder.BuildNsContact(DeviceProgrammingIds.ContactKind.DC_DOOR_INDIVID, 
                ((ProgramEditorForm)this.ParentForm).Project);
        ContactEditControl editor = 
            new ContactEditControl(this.ParentForm, contact, 
                ((ProgramEditorForm)this.ParentForm).Project, true)
            {
                Dock = DockStyle.Fill
            };
        host.Controls.Add(editor);
        host.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
        host.ShowDialog();

        // Resorts and rebinds whatever the dialog returns, so any contact the editor stored
        // appears in the grid.
        this.SortComboBox_SelectedIndexChanged(null, null);
    }

    private void ContactGrid_CellDoubleClick(
        object sender, 
        DataGridViewCellEventArgs e)
    {
        // Skips header clicks: row -1 is the column header and column -1 is the row header.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            HostForm host = new HostForm();
            // The editor receives the bound contact object itself, not a new one.
            NS_DBT_DCONTACT contact =
                (NS_DBT_DCONTACT)this.contactGrid.Rows[e.RowIndex]
                    .DataBoundItem;
            ContactEditControl editor = 
                new ContactEditControl(this.ParentForm, contact, 
                    ((ProgramEditorForm)this.ParentForm).Project, false)
                {
                    Dock = DockStyle.Fill
                };
            host.Controls.Add(editor);
            host.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
            host.ShowDialog();

            this.SortComboBox_SelectedIndexChanged(null, null);
        }
    }

    /// <summary>
    /// Asks for confirmation, using a different message when every row is checked. It then removes
    /// the references of each checked contact by id and renumbers the sort ids.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e)
    {
        string message = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944125)];
        if (this.CountChecked() == this.contactGrid.Rows.Count)
        {
            message = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939294)];
        }

        if (DeviceSession.ConfirmMessage(this.ParentForm, message)
                 == DialogResult.OK)
        {
            // Placeholder only; each checked row replaces it with that row's bound contact.
            NS_DBT_DCONTACT contact = 
                new NS_DBT_DCONTACT(
                    0, 
                    0, 
                    0, 
                    null);
            int row = 0;
            IList<ushort> contactIds = new List<ushort>();
            for (row = 0; row < this.contactGrid.Rows.Count; row++)
            {
                if (this.contactGrid.Rows[row].Cells[0].Value != null
                    && this.contactGrid.Rows[row].Cells[0].Value.ToString()
                    == StringResolver.GetString(1686939270))
                {
                    contact = (NS_DBT_DCONTACT)
                        this.contactGrid.Rows[row].DataBoundItem;
                    contactIds.Add(contact.usContactId);
                }
            }

            if (contactIds.Count > 0)
            {
                // When all rows are checked, the first collected id is dropped so that one contact
                // remains: with 5 of 5 checked, 4 are removed.
                if (contactIds.Count == this.contactGrid.Rows.Count)
                {
                    contactIds.RemoveAt(0);
                }

                for (int index = 0; index < contactIds.Count; index++)
                {
                    this.contactManager.RemoveContactReferences(contactIds[index], 
                        ((ProgramEditorForm)this.ParentForm).Project);
                }
            }

            // Runs after any confirmed delete, even when no rows were checked.
            this.contactManager.RenumberContactSortIds(((ProgramEditorForm)this.ParentForm).Project);
            this.SortComboBox_SelectedIndexChanged(null, null);
        }
    }

    /// <summary>
    /// Also called directly with null arguments after each add, edit or delete, to resort and
    /// rebind the grid.
    /// </summary>
    private void SortComboBox_SelectedIndexChanged(
        object sender, 
        EventArgs e)
    {
        if (this.sortComboBox.SelectedIndex == 0)
        {
            this.contactManager.SortDigitalContacts(((ProgramEditorForm)this.ParentForm).Project);
        }
        else
        {
            this.contactManager.SortDigitalContactsAlt(((ProgramEditorForm)this.ParentForm).Project);
        }

        this.RefreshContacts();
        // Syncs select-all from the checks left after the rebind; this path sets the delete button
        // only when no row is checked.
        if (this.CountChecked() == 0)
        {
            this.handleSelectAll = false;
            this.selectAllCheckBox.Checked = false;
            this.deleteButton.Enabled = false;
            this.handleSelectAll = true;
        }
        else
        {
            this.handleSelectAll = false;
            if (this.CountChecked() == this.contactGrid.Rows.Count)
            {
                this.selectAllCheckBox.Checked = true;
            }
            else
            {
                this.selectAllCheckBox.Checked = false;
            }

            this.handleSelectAll = true;
        }
    }

    private void BulkAddButton_Click(object sender, EventArgs e)
    {
        // Free slots passed to the dialog; for example, a limit of 100 with 97 contacts gives 3.
        int available = ProtocolLimits.MaxEntries
                - ((ProgramEditorForm)this.ParentForm).Project.NsDigitalContacts().Count;

        BulkCreateDialog dialog = new BulkCreateDialog(
            available, 
            ((ProgramEditorForm)this.ParentForm).Project,
            0,
            DeviceProgrammingIds.ContactMode.DigitalContact);

        // The grid is refreshed only when the dialog returns OK.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            this.SortComboBox_SelectedIndexChanged(null, null);
        }
    }

    /// <summary>
    /// Acts only on user changes. It sets every row's check cell to the checked or unchecked
    /// string, then enables delete only if some row ended up checked.
    /// </summary>
    private void SelectAllCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.handleSelectAll)
        {
            if (this.selectAllCheckBox.Checked)
            {
                for (int row = 0; row < this.contactGrid.Rows.Count; row++)
                {
                    this.contactGrid.Rows[row].Cells[0].Value =
                        StringResolver.GetString(1686939270);
                }
            }
            else
            {
                for (int row = 0; row < this.contactGrid.Rows.Count; row++)
                {
                    this.contactGrid.Rows[row].Cells[0].Value =
                        StringResolver.GetString(1686939278);
                }
            }

            if (this.CountChecked() == 0)
            {
                this.deleteButton.Enabled = false;
            }
            else
            {
                this.deleteButton.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Builds the layout: a top panel holding add, delete, sort and bulk-add, a docked read-only
    /// grid whose check column is read-only so that CellClick does the toggling, and the select-all
    /// box placed just below the top panel.
    /// </summary>
    private void InitializeComponent()
    {
        this.contactGrid = new DataGridView();
        this.selectColumn = new DataGridViewCheckBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.callTypeColumn = new DataGridViewTextBoxColumn();
        this.callIdColumn = new DataGridViewTextBoxColumn();
        this.buttonPanel = new Panel();
        this.bulkAddButton = new Button();
        this.sortComboBox = new ComboBox();
        this.deleteButton = new Button();
        this.addButton = new Button();
        this.selectAllCheckBox = new CheckBox();
        ((ISupportInitialize)this.contactGrid).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();

        this.contactGrid.AllowUserToAddRows = false;
        this.contactGrid.AllowUserToDeleteRows = false;
        this.contactGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.contactGrid.Columns.AddRange(
            new DataGridViewColumn[]
                {
                    this.selectColumn,
                    this.nameColumn,
                    this.callTypeColumn,
                    this.callIdColumn
                });
        this.contactGrid.Dock = DockStyle.Fill;
        this.contactGrid.Location = new Point(0, 60);
        this.contactGrid.Name = StringResolver.GetString(1686944112);
        this.contactGrid.ReadOnly = true;
        this.contactGrid.RowTemplate.Height = 23;
        this.contactGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.contactGrid.Size = new Size(910, 411);
        this.contactGrid.TabIndex = 3;
        this.contactGrid.CellClick += this.ContactGrid_CellClick;
        this.contactGrid.CellDoubleClick += this.ContactGrid_CellDoubleClick;
        this.contactGrid.RowPostPaint += this.ContactGrid_RowPostPaint;

        this.selectColumn.FalseValue = StringResolver.GetString(1686939278);
        this.selectColumn.HeaderText = string.Empty;
        this.selectColumn.IndeterminateValue = StringResolver.GetString(1686939278);
        this.selectColumn.Name = StringResolver.GetString(1686944066);
        this.selectColumn.ReadOnly = true;
        this.selectColumn.TrueValue = StringResolver.GetString(1686939270);
        this.selectColumn.Width = 30;

        this.nameColumn.HeaderText = StringResolver.GetString(1686944082);
        this.nameColumn.Name = StringResolver.GetString(1686944035);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 300;

        this.callTypeColumn.HeaderText = StringResolver.GetString(1686934800);
        this.callTypeColumn.Name = StringResolver.GetString(1686944013);
        this.callTypeColumn.ReadOnly = true;
        this.callTypeColumn.Width = 200;

        this.callIdColumn.HeaderText = StringResolver.GetString(1686944024);
        this.callIdColumn.Name = StringResolver.GetString(1686944239);
        this.callIdColumn.ReadOnly = true;
        this.callIdColumn.Width = 200;

        this.buttonPanel.Controls.Add(this.bulkAddButton);
        this.buttonPanel.Controls.Add(this.sortComboBox);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.addButton);
        this.buttonPanel.Dock = DockStyle.Top;
        this.buttonPanel.Location = new Point(0, 0);
        this.buttonPanel.Name = StringResolver.GetString(1686944248);
        this.buttonPanel.Size = new Size(910, 60);
        this.buttonPanel.TabIndex = 2;

        this.bulkAddButton.Location = new Point(643, 17);
        this.bulkAddButton.Name = StringResolver.GetString(1686944205);
        this.bulkAddButton.Size = new Size(230, 32);
        this.bulkAddButton.TabIndex = 5;
        this.bulkAddButton.Text = StringResolver.GetString(1686944216);
        this.bulkAddButton.UseVisualStyleBackColor = true;
        this.bulkAddButton.Click += this.BulkAddButton_Click;

        this.sortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sortComboBox.FormattingEnabled = true;
        this.sortComboBox.Location = new Point(281, 22);
        this.sortComboBox.Name = StringResolver.GetString(1686944175);
        this.sortComboBox.Size = new Size(344, 20);
        this.sortComboBox.TabIndex = 4;
        this.sortComboBox.SelectedIndexChanged += this.SortComboBox_SelectedIndexChanged;

        this.deleteButton.Location = new Point(149, 17);
        this.deleteButton.Name = StringResolver.GetString(1686944190);
        this.deleteButton.Size = new Size(114, 32);
        this.deleteButton.TabIndex = 2;
        this.deleteButton.Text = StringResolver.GetString(1686944143);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += this.DeleteButton_Click;

        this.addButton.Location = new Point(18, 17);
        this.addButton.Name = StringResolver.GetString(1686944130);
        this.addButton.Size = new Size(114, 32);
        this.addButton.TabIndex = 0;
        this.addButton.Text = StringResolver.GetString(1686944144);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += this.AddButton_Click;

        this.selectAllCheckBox.AutoSize = true;
        this.selectAllCheckBox.Location = new Point(50, 64);
        this.selectAllCheckBox.Name = StringResolver.GetString(1686943851);
        this.selectAllCheckBox.Size = new Size(15, 14);
        this.selectAllCheckBox.TabIndex = 4;
        this.selectAllCheckBox.UseVisualStyleBackColor = true;
        this.selectAllCheckBox.CheckedChanged += this.SelectAllCheckBox_CheckedChanged;

        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.selectAllCheckBox);
        this.Controls.Add(this.contactGrid);
        this.Controls.Add(this.buttonPanel);
        this.Name = StringResolver.GetString(1687011660);
        this.Size = new Size(910, 471);
        this.Load += this.ContactListControl2_Load;
        ((ISupportInitialize)this.contactGrid).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
