using System;
using System.Linq;
using System.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// The second Cs contact-list page: the DMR contacts whose call id splits to call type 1, in name
/// sort order. ContactEditForm edits one on a double click and BulkCreateDialog adds them in its
/// ContactListAlt mode; ContactListControl3 lists those of call type 2.
/// </summary>
public sealed class ContactListControl4 : UserControl
{
	private readonly ContactManager2 contactManager = new ContactManager2();

	private DataGridView contactGrid;

	private DataGridViewTextBoxColumn nameColumn;

	private DataGridViewTextBoxColumn callTypeColumn;

	private DataGridViewTextBoxColumn callIdColumn;

	private Panel buttonPanel;

	private Button addButton;

	private Button deleteButton;

	public ContactListControl4()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Runs once the page sits on the editor form, whose project RefreshContacts reads.
	/// </summary>
	private void ContactListControl4_Load(object sender, EventArgs e)
	{
		addButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)];
		deleteButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
		nameColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939437)];
		callTypeColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907486)];
		callIdColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939451)];
		RefreshContacts();
	}

	public void RefreshContacts()
	{
		DeviceSettings project = ((ProgramEditorForm)ParentForm).Project;
		bool contactAdvanced = project.Transport().ContactAdv;
		int callType = 0;
		int callNumber = 0;
		contactGrid.Rows.Clear();
		foreach (CS_DBT_DMRCONTACT_LIST contact in project.CsDmrContactLists().OrderBy(c => c.ucNameSortID))
		{
			contactManager.SplitCallId(contact.ucCallID, ref callType, ref callNumber, contactAdvanced);
			if (callType == 1)
			{
				int row = contactGrid.Rows.Add(contact.strDMRName, contactManager.GetCallTypeLabel(contact, 1), callNumber.ToString());
				contactGrid.Rows[row].Tag = contact;
			}
		}
		addButton.Enabled = contactGrid.Rows.Count < ProtocolLimits.HeaderBytes;
	}

	private void addButton_Click(object sender, EventArgs e)
	{
		BulkCreateDialog dialog = new BulkCreateDialog(ProtocolLimits.HeaderBytes - contactGrid.Rows.Count, ((ProgramEditorForm)ParentForm).Project, 0, DeviceProgrammingIds.ContactMode.ContactListAlt);
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			RefreshContacts();
		}
	}

	private void deleteButton_Click(object sender, EventArgs e)
	{
		DeviceSettings project = ((ProgramEditorForm)ParentForm).Project;
		foreach (DataGridViewRow row in contactGrid.SelectedRows)
		{
			contactManager.RemoveDmrContactAndSave(((CS_DBT_DMRCONTACT_LIST)row.Tag).ucContactID, project);
		}
		contactManager.RenumberDmrNameSortIdsCopy(project);
		RefreshContacts();
	}

	private void contactGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		// A header row or column has index -1 and opens nothing.
		if (e.RowIndex < 0 || e.ColumnIndex < 0)
		{
			return;
		}
		HostForm hostForm = new HostForm();
		ContactEditForm editor = new ContactEditForm(ParentForm, (CS_DBT_DMRCONTACT_LIST)contactGrid.Rows[e.RowIndex].Tag, ((ProgramEditorForm)ParentForm).Project, false);
		editor.Dock = DockStyle.Fill;
		hostForm.Controls.Add(editor);
		hostForm.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
		hostForm.ShowDialog();
		RefreshContacts();
	}

	private void InitializeComponent()
	{
		contactGrid = new DataGridView();
		nameColumn = new DataGridViewTextBoxColumn();
		callTypeColumn = new DataGridViewTextBoxColumn();
		callIdColumn = new DataGridViewTextBoxColumn();
		buttonPanel = new Panel();
		addButton = new Button();
		deleteButton = new Button();
		((System.ComponentModel.ISupportInitialize)contactGrid).BeginInit();
		buttonPanel.SuspendLayout();
		SuspendLayout();
		contactGrid.AllowUserToAddRows = false;
		contactGrid.AllowUserToDeleteRows = false;
		contactGrid.Columns.AddRange(new DataGridViewColumn[] { nameColumn, callTypeColumn, callIdColumn });
		contactGrid.Dock = DockStyle.Fill;
		contactGrid.ReadOnly = true;
		contactGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		contactGrid.CellDoubleClick += contactGrid_CellDoubleClick;
		nameColumn.Width = 300;
		callTypeColumn.Width = 250;
		callIdColumn.Width = 150;
		addButton.Location = new System.Drawing.Point(3, 3);
		addButton.Size = new System.Drawing.Size(120, 23);
		addButton.Click += addButton_Click;
		deleteButton.Location = new System.Drawing.Point(129, 3);
		deleteButton.Size = new System.Drawing.Size(120, 23);
		deleteButton.Click += deleteButton_Click;
		buttonPanel.Controls.Add(addButton);
		buttonPanel.Controls.Add(deleteButton);
		buttonPanel.Dock = DockStyle.Top;
		buttonPanel.Size = new System.Drawing.Size(1008, 30);
		Controls.Add(contactGrid);
		Controls.Add(buttonPanel);
		Name = StringResolver.GetString(1686907521);
		Size = new System.Drawing.Size(1008, 471);
		Load += ContactListControl4_Load;
		((System.ComponentModel.ISupportInitialize)contactGrid).EndInit();
		buttonPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}
