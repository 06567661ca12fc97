/*
 * Shows the project's DMR contacts whose call ID splits to call type 2 in a grid, sorted by
 * ucNameSortID, and lets the user check rows, delete them, bulk-add them or open an editor dialog.
 * RefreshContacts rebuilds the bound list from the ProgramEditorForm that must host this control,
 * and every action ends by calling cbxGroup_SelectedIndexChanged to rebuild the list and resync
 * the select-all box. The grid columns have no data bindings, so RowPostPaint writes every text
 * cell from the row's bound contact on each paint. The callType and callNumber fields are shared
 * scratch values that SplitCallId overwrites.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class ContactListControl3 : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Filled by reference on each SplitCallId call, in RefreshContacts and on every row paint;
	/// each value is read only right after the call that set it.
	/// </summary>
	private int callType;
	private int callNumber;
	/// <summary>
	/// Read from the project's transport on each refresh and passed to both SplitCallId and
	/// JoinCallId, so splitting and joining use the same call ID layout.
	/// </summary>
	private bool contactAdvanced;
    private CodeplugHelpers helpers = new CodeplugHelpers();
    private ContactManager2 contactManager = new ContactManager2();
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.DataGridView dgvContacts;
    private Panel panel1;
    private Button btnDel;
    private Button btnAdd;
    private Button btnModify;
    private CheckBox cbxSel;
    private ComboBox cbxGroup;
	private DataGridViewCheckBoxColumn DCheck;
	private DataGridViewTextBoxColumn DName;
	private DataGridViewTextBoxColumn DID;
	private DataGridViewTextBoxColumn dataGridTextBoxColumn;
	private DataGridViewTextBoxColumn DCallType;
    private ModelBuilder modelBuilder = new ModelBuilder();
	/// <summary>
	/// Filtered and sorted list bound as the grid's DataSource; its Count is also checked against
	/// ProtocolLimits.HeaderBytes for the add limit.
	/// </summary>
	private System.Collections.Generic.List<CS_DBT_DMRCONTACT_LIST> contacts = new System.Collections.Generic.List<CS_DBT_DMRCONTACT_LIST>();

	/// <summary>
	/// While false, cbxSel_CheckedChanged does nothing, so code that sets cbxSel.Checked to mirror
	/// the rows does not check or clear every row.
	/// </summary>
	private bool handleSelectAll = true;

	public ContactListControl3()
	{
		this.InitializeComponent();

		// No row is checked yet, so there is nothing to delete.
		this.btnDel.Enabled = false;
	}

	private void ContactListControl3_Load(object sender, System.EventArgs e)
	{
		this.ApplyLocalizedText();
		// RefreshContacts casts ParentForm to ProgramEditorForm, so it can only run once the
		// control sits on that form.
		this.RefreshContacts();
	}

	private void ApplyLocalizedText()
	{
		object[] groupItems;
		this.btnModify.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939335)];
		this.btnDel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
		this.DName.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939437)];
		this.DID.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939424)];
		this.dataGridTextBoxColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907486)];
		this.DCallType.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939451)];
        this.btnAdd.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)];
        // Only one entry is added, so index 0 is the only choice. Setting SelectedIndex from -1 to
        // 0 raises SelectedIndexChanged, which already refreshes the grid before Load calls
        // RefreshContacts.
        ComboBox.ObjectCollection groupList = this.cbxGroup.Items;
        {
            groupItems = new object[]
			{
				CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939296)]
			};
        }
		groupList.AddRange(groupItems);
        this.cbxGroup.SelectedIndex = 0;
	}

	public void RefreshContacts()
	{
        this.contactAdvanced = ((ProgramEditorForm)this.ParentForm).Project.Transport().ContactAdv;
        // With no contacts in the project, the else branch unbinds the grid and leaves both
        // buttons enabled.
        if (((ProgramEditorForm)this.ParentForm).Project.CsDmrContactLists().Count > 0)
		{
            this.contacts = new List<CS_DBT_DMRCONTACT_LIST>();
            foreach (CS_DBT_DMRCONTACT_LIST item in ((ProgramEditorForm)this.ParentForm).Project.CsDmrContactLists())
			{
                this.contactManager.SplitCallId(item.ucCallID, ref this.callType, ref this.callNumber, this.contactAdvanced);
				if (this.callType == 2)
				{
                    this.contacts.Add(item);
				}
			}
            // OrderBy is a stable sort, so contacts with equal ucNameSortID keep their project
            // order.
            this.contacts = this.contacts.Cast<CS_DBT_DMRCONTACT_LIST>().OrderBy(c => c.ucNameSortID).ToList();

            // AutoGenerateColumns is false, so binding adds no column for each property of the
            // contact type. Only the five designer columns stay, and RowPostPaint fills them.
            this.dgvContacts.DataSource = null;
            this.dgvContacts.AutoGenerateColumns = false;
            this.dgvContacts.DataSource = this.contacts;

            // When the list reaches the limit, Add and Modify are disabled. btnAdd_Click uses the
            // same limit to work out how many slots are left.
            if (this.contacts.Count >= ProtocolLimits.HeaderBytes)
            {
                this.btnAdd.Enabled = false;
                this.btnModify.Enabled = false;
            }
            else
            {
                this.btnAdd.Enabled = true;
                this.btnModify.Enabled = true;
            }
		}
		else
		{
            this.contacts = new List<CS_DBT_DMRCONTACT_LIST>();
            this.dgvContacts.DataSource = null;
            this.btnAdd.Enabled = true;
            this.btnModify.Enabled = true;
		}
	}

	private void dgvContacts_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
	{
        // Draws the 1-based row number right-aligned in the row header, 4 pixels inside its width,
        // so row index 0 shows "1".
        Rectangle bounds = e.RowBounds;
        Point location = bounds.Location;
        int x = location.X;
        bounds = e.RowBounds;
        Rectangle rectangle = new Rectangle(x, location.Y, this.dgvContacts.RowHeadersWidth - 4, bounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.dgvContacts.RowHeadersDefaultCellStyle.Font, rectangle, this.dgvContacts.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        // Cell indexes follow the designer column order: 1 name, 2 a fixed localized label, 3 the
        // call type label, 4 the number or phone ID.
        CS_DBT_DMRCONTACT_LIST contact = (CS_DBT_DMRCONTACT_LIST)this.dgvContacts.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(this.dgvContacts.Rows[e.RowIndex].Cells[1], contact.strDMRName);
        this.contactManager.SplitCallId(contact.ucCallID, ref this.callType, ref this.callNumber, this.contactAdvanced);
        GridCellValue.Set(this.dgvContacts.Rows[e.RowIndex].Cells[2], CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939412)]);
        GridCellValue.Set(this.dgvContacts.Rows[e.RowIndex].Cells[3], this.contactManager.GetCallTypeLabel(contact, this.callType));
		// For ucCallType 0 the number comes from the split just above. Any other type shows
		// strPhoneId instead.
		if (contact.ucCallType == 0)
		{
            GridCellValue.Set(this.dgvContacts.Rows[e.RowIndex].Cells[4], this.callNumber.ToString());
		}
		else
		{
            GridCellValue.Set(this.dgvContacts.Rows[e.RowIndex].Cells[4], contact.strPhoneId);
		}
	}


	/// <summary>
	/// The check column is read-only, so clicks on column 0 are toggled here. A null value, or the
	/// unchecked string, becomes the checked string that CountCheckedRows counts; any other value
	/// becomes unchecked.
	/// </summary>
	private void dgvContacts_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		if (e.RowIndex >= 0 && e.ColumnIndex == 0)
		{
			if (this.dgvContacts.Rows[e.RowIndex].Cells[0].Value == null || this.dgvContacts.Rows[e.RowIndex].Cells[0].Value.ToString() == StringResolver.GetString(1686939278))
			{
				this.dgvContacts.Rows[e.RowIndex].Cells[0].Value = StringResolver.GetString(1686939270);
			}
			else
			{
				this.dgvContacts.Rows[e.RowIndex].Cells[0].Value = StringResolver.GetString(1686939278);
			}
		}

        // Runs after a click on any cell. With 3 rows, 3 checked sets cbxSel and 2 checked clears
        // it, and both cases enable Delete. The flag around each assignment stops the select-all
        // handler from rewriting the rows.
        if (this.CountCheckedRows() == 0)
        {
            this.handleSelectAll = false;
            this.cbxSel.Checked = false;
            this.btnDel.Enabled = false;
            this.handleSelectAll = true;
        }
        else
        {
            this.handleSelectAll = false;
            if (this.CountCheckedRows() == this.dgvContacts.Rows.Count)
            {
                this.cbxSel.Checked = true;
            }
            else
            {
                this.cbxSel.Checked = false;
            }
            this.btnDel.Enabled = true;
            this.handleSelectAll = true;
        }
	}

	/// <summary>
	/// Counts rows whose check cell equals the checked string; a null cell counts as unchecked.
	/// </summary>
	private int CountCheckedRows()
	{
		int count = 0;
        for (int i = 0; i < this.dgvContacts.Rows.Count; i++)
        {
            if (this.dgvContacts.Rows[i].Cells[0].Value != null && this.dgvContacts.Rows[i].Cells[0].Value.ToString() == StringResolver.GetString(1686939270))
            {
                count += 1;
            }
        }
        return count;
	}

	/// <summary>
	/// Builds a fresh contact from the project and gives it the next phone ID after the current
	/// list. It then edits it modally with the editor flag true and refreshes afterwards, whatever
	/// the dialog returned.
	/// </summary>
	private void btnModify_Click(object sender, System.EventArgs e)
	{
        HostForm hostForm = new HostForm();
        CS_DBT_DMRCONTACT_LIST contact = this.modelBuilder.BuildCsDmrContactList(((ProgramEditorForm)this.ParentForm).Project);
        contact.strPhoneId = this.contactManager.GenerateNextPhoneId(this.contacts);
        ContactEditor editor = new ContactEditor(this.ParentForm, contact, ((ProgramEditorForm)this.ParentForm).Project, true);
        editor.Dock = DockStyle.Fill;
        hostForm.Controls.Add(editor);
        hostForm.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
		hostForm.ShowDialog();
		this.cbxGroup_SelectedIndexChanged(null, null);
	}

	private void btnDel_Click(object sender, System.EventArgs e)
	{
        // Contact IDs are gathered from the checked rows before any removal, so the scan reads the
        // grid as it was.
        int i = 0;
		IList<ushort> list = new List<ushort>();
        for (i = 0; i < this.dgvContacts.Rows.Count; i++)
        {
            if (this.dgvContacts.Rows[i].Cells[0].Value != null && this.dgvContacts.Rows[i].Cells[0].Value.ToString() == StringResolver.GetString(1686939270))
            {
                CS_DBT_DMRCONTACT_LIST contact = (CS_DBT_DMRCONTACT_LIST)this.dgvContacts.Rows[i].DataBoundItem;
                list.Add(contact.ucContactID);
            }
        }
        if (list.Count > 0)
        {
            for (int index = 0; index < list.Count; index++)
            {
                this.contactManager.RemoveDmrContactAndSave(list[index], ((ProgramEditorForm)this.ParentForm).Project);
            }
        }
        // Sort IDs are renumbered even when nothing was removed. The refresh that follows rebinds
        // the grid and resyncs Delete from the new rows.
        this.contactManager.RenumberDmrNameSortIds(((ProgramEditorForm)this.ParentForm).Project);
        this.cbxGroup_SelectedIndexChanged(null, null);
	}

	private void dgvContacts_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		// An index of -1 means the header row or header column, which is ignored.
		if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
		{
			HostForm domainForm = new HostForm();
            CS_DBT_DMRCONTACT_LIST contact = (CS_DBT_DMRCONTACT_LIST)this.dgvContacts.Rows[e.RowIndex].DataBoundItem;
            int num;
            // The bound contact is changed before the editor opens. Type 0 gets a new phone ID;
            // other types get a call ID joined from type 2 and the next free DMR number.
            if (contact.ucCallType == 0)
			{
                contact.strPhoneId = this.contactManager.GenerateNextPhoneId(this.contacts);
			}
			else
			{
                num = this.contactManager.FindNextDmrCallIdForMode(((ProgramEditorForm)this.ParentForm).Project);
                contact.ucCallID = this.contactManager.JoinCallId(2, num, this.contactAdvanced);
			}
            ContactEditor editor = new ContactEditor(this.ParentForm, contact, ((ProgramEditorForm)this.ParentForm).Project, false);
            editor.Dock = DockStyle.Fill;
            domainForm.Controls.Add(editor);
            domainForm.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
            domainForm.ShowDialog();
            this.cbxGroup_SelectedIndexChanged(null, null);
		}
	}

	private void cbxGroup_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (this.cbxGroup.SelectedIndex == 0)
		{
            this.contactManager.GetDmrContactsByCallType(((ProgramEditorForm)this.ParentForm).Project, DeviceProgrammingIds.ContactKind.Group);
		}
        // Unlike CellClick, this leaves Delete as it is when some rows are still checked, and
        // disables it only when none are.
        this.RefreshContacts();
        if (this.CountCheckedRows() == 0)
        {
            this.handleSelectAll = false;
            this.cbxSel.Checked = false;
            this.btnDel.Enabled = false;
            this.handleSelectAll = true;
        }
        else
        {
            this.handleSelectAll = false;
            if (this.CountCheckedRows() == this.dgvContacts.Rows.Count)
            {
                this.cbxSel.Checked = true;
            }
            else
            {
                this.cbxSel.Checked = false;
            }
            this.handleSelectAll = true;
        }
	}

	private void btnAdd_Click(object sender, System.EventArgs e)
	{
        int num;
        // Remaining capacity: if the limit were 10 with 7 contacts shown, the dialog would be
        // offered 3. The list is refreshed only when the dialog returns OK.
        num = ProtocolLimits.HeaderBytes - this.contacts.Count;
        BulkCreateDialog domainForm = new BulkCreateDialog(num, ((ProgramEditorForm)this.ParentForm).Project, 0, DeviceProgrammingIds.ContactMode.CallDMRAdd);
        if (domainForm.ShowDialog() == DialogResult.OK)
        {
            this.cbxGroup_SelectedIndexChanged(null, null);
        }
	}

	private void cbxSel_CheckedChanged(object sender, System.EventArgs e)
	{
        if (this.handleSelectAll)
        {
            // Writes the checked or unchecked string into every row. With zero rows, checking the
            // box still leaves Delete disabled because the count stays 0.
            if (this.cbxSel.Checked)
            {
                for (int i = 0; i < this.dgvContacts.Rows.Count; i++)
                {
                    this.dgvContacts.Rows[i].Cells[0].Value = StringResolver.GetString(1686939270);
                }
            }
            else
            {
                for (int i = 0; i < this.dgvContacts.Rows.Count; i++)
                {
                    this.dgvContacts.Rows[i].Cells[0].Value = StringResolver.GetString(1686939278);
                }
            }

            if (this.CountCheckedRows() == 0)
            {
                this.btnDel.Enabled = false;
            }
            else
            {
                this.btnDel.Enabled = true;
            }
        }
	}


	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Columns are added in the order the index-based code relies on: check, name, and three text
	/// columns at indexes 2 to 4. The check column is read-only, so toggling happens in CellClick.
	/// </summary>
	private void InitializeComponent()
	{
        this.dgvContacts = new System.Windows.Forms.DataGridView();
        this.DCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.DName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DCallType = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.panel1 = new System.Windows.Forms.Panel();
        this.cbxGroup = new System.Windows.Forms.ComboBox();
        this.btnAdd = new System.Windows.Forms.Button();
        this.btnDel = new System.Windows.Forms.Button();
        this.btnModify = new System.Windows.Forms.Button();
        this.cbxSel = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // dgvContacts
        // 
        this.dgvContacts.AllowUserToAddRows = false;
        this.dgvContacts.AllowUserToDeleteRows = false;
        this.dgvContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvContacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DCheck,
            this.DName,
            this.DID,
            this.dataGridTextBoxColumn,
            this.DCallType});
        this.dgvContacts.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvContacts.Location = new System.Drawing.Point(0, 60);
        this.dgvContacts.Name = "dgvContacts";
        this.dgvContacts.ReadOnly = true;
        this.dgvContacts.RowTemplate.Height = 23;
        this.dgvContacts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvContacts.Size = new System.Drawing.Size(1008, 411);
        this.dgvContacts.TabIndex = 3;
        this.dgvContacts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContacts_CellClick);
        this.dgvContacts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContacts_CellDoubleClick);
        this.dgvContacts.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvContacts_RowPostPaint);
        // 
        // DCheck
        // 
        this.DCheck.FalseValue = "No";
        this.DCheck.HeaderText = "";
        this.DCheck.IndeterminateValue = "No";
        this.DCheck.Name = "DCheck";
        this.DCheck.ReadOnly = true;
        this.DCheck.TrueValue = "Yes";
        this.DCheck.Width = 30;
        // 
        // DName
        // 
        this.DName.HeaderText = "Name";
        this.DName.Name = "DName";
        this.DName.ReadOnly = true;
        this.DName.Width = 300;
        // 
        // DID
        // 
        this.DID.HeaderText = "ID";
        this.DID.Name = "DID";
        this.DID.ReadOnly = true;
        this.DID.Width = 150;
        // 
        // dataGridTextBoxColumn
        // 
        this.dataGridTextBoxColumn.HeaderText = "CallType";
        this.dataGridTextBoxColumn.Name = "dataGridTextBoxColumn";
        this.dataGridTextBoxColumn.ReadOnly = true;
        this.dataGridTextBoxColumn.Width = 250;
        // 
        // DCallType
        // 
        this.DCallType.HeaderText = "Call ID";
        this.DCallType.Name = "DCallType";
        this.DCallType.ReadOnly = true;
        this.DCallType.Width = 150;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.cbxGroup);
        this.panel1.Controls.Add(this.btnAdd);
        this.panel1.Controls.Add(this.btnDel);
        this.panel1.Controls.Add(this.btnModify);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1008, 60);
        this.panel1.TabIndex = 2;
        // 
        // cbxGroup
        // 
        this.cbxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxGroup.FormattingEnabled = true;
        this.cbxGroup.Location = new System.Drawing.Point(341, 16);
        this.cbxGroup.Name = "cbxGroup";
        this.cbxGroup.Size = new System.Drawing.Size(331, 20);
        this.cbxGroup.TabIndex = 7;
        this.cbxGroup.SelectedIndexChanged += new System.EventHandler(this.cbxGroup_SelectedIndexChanged);
        // 
        // btnAdd
        // 
        this.btnAdd.Location = new System.Drawing.Point(697, 13);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(249, 30);
        this.btnAdd.TabIndex = 5;
        this.btnAdd.Text = "Add Relative Contact From Digital Contact";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // btnDel
        // 
        this.btnDel.Location = new System.Drawing.Point(205, 13);
        this.btnDel.Name = "btnDel";
        this.btnDel.Size = new System.Drawing.Size(121, 30);
        this.btnDel.TabIndex = 2;
        this.btnDel.Text = "Delete";
        this.btnDel.UseVisualStyleBackColor = true;
        this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
        // 
        // btnModify
        // 
        this.btnModify.Location = new System.Drawing.Point(66, 13);
        this.btnModify.Name = "btnModify";
        this.btnModify.Size = new System.Drawing.Size(121, 30);
        this.btnModify.TabIndex = 0;
        this.btnModify.Text = "Modify";
        this.btnModify.UseVisualStyleBackColor = true;
        this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
        // 
        // cbxSel
        // 
        this.cbxSel.AutoSize = true;
        this.cbxSel.Location = new System.Drawing.Point(50, 64);
        this.cbxSel.Name = "cbxSel";
        this.cbxSel.Size = new System.Drawing.Size(15, 14);
        this.cbxSel.TabIndex = 4;
        this.cbxSel.UseVisualStyleBackColor = true;
        this.cbxSel.CheckedChanged += new System.EventHandler(this.cbxSel_CheckedChanged);
        // 
        // ContactListControl3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.cbxSel);
        this.Controls.Add(this.dgvContacts);
        this.Controls.Add(this.panel1);
        this.Name = StringResolver.GetString(1686912606);
        this.Size = new System.Drawing.Size(1008, 471);
        this.Load += new System.EventHandler(this.ContactListControl3_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

	}
}
