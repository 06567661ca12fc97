/*
 * Edits one group: its name and its ordered list of contact members, shown as an "available" list
 * box and a "members" list box. On load the group is looked up in the parent form's project. The
 * add, remove and move buttons change group.usnContactArray directly, where ushort.MaxValue marks
 * a free slot. RefreshLists then rebinds both lists from GroupManager. SaveGroup runs on
 * Validated, and once on first load, and writes the name and member count back into the project's
 * group list. Every path casts ParentForm to ProgramEditorForm, so the control has to be hosted in
 * one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;
public sealed class GroupEditor : UserControl
{
	private IContainer components;

	private TableLayoutPanel layoutPanel;

	private Label titleLabel;

	private Label availableLabel;

	private Label membersLabel;

	private ListBox availableListBox;

	private ListBox membersListBox;

	private Button addButton;

	private Button removeButton;

	private Label nameLabel;

	private TextBox nameTextBox;

	private Button moveUpButton;

	private Button moveDownButton;

	private CodeplugHelpers helpers = new CodeplugHelpers();

	private GroupManager groupManager = new GroupManager();

	/// <summary>
	/// A placeholder. The constructor replaces it, and LoadGroup replaces it again with the group
	/// FindGroup returns.
	/// </summary>
	private CS_DBT_GROUP group = new CS_DBT_GROUP(0, null);

	/// <summary>
	/// The cap RefreshLists uses to disable Add. The click and selection handlers compare
	/// CountContacts against a literal 16 instead.
	/// </summary>
	private int maxMembers = 16;

	/// <summary>
	/// A non-null Tag works as a one-time flag: LoadGroup saves once while Tag is set, then clears
	/// it.
	/// </summary>
	public GroupEditor(CS_DBT_GROUP group)
	{
		this.group = group;
		InitializeComponent();
		base.Tag = StringResolver.GetString(1686932814);
	}

	/// <summary>
	/// The text goes first because RefreshLists compares titleLabel.Text with a localized string.
	/// LoadGroup has to run before RefreshLists so the lists are built from the project's group.
	/// </summary>
	private void GroupEditor_Load(object sender, EventArgs e)
	{
		ApplyLocalizedText();
		LoadGroup(group);
		RefreshLists(null, 0, false);
	}

	private void ApplyLocalizedText()
	{
		titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908267)];
		nameLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908286)];
		availableLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943829)];
		membersLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943784)];
		addButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943779)];
		removeButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943798)];
		moveUpButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908273)];
		moveDownButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908228)];
	}

	/// <summary>
	/// GetGroupContacts returns the members and, through its out parameter, the contacts not in the
	/// group. With selectInMembers true, the item just added or moved is selected by key in
	/// Members, and Available keeps the same position. With false, the removed item is selected by
	/// key in Available, and Members keeps the position. A kept position is clamped to the last
	/// item. For example, index 5 with 4 items selects index 3, and 0 items gives -1, which means
	/// no selection.
	/// </summary>
	public void RefreshLists(ListItem selectedItem, int index, bool selectInMembers)
	{
		// This initial list is discarded, because the out parameter below replaces it.
		System.Collections.Generic.IList<ListItem> availableItems = new System.Collections.Generic.List<ListItem>();
		membersListBox.DisplayMember = StringResolver.GetString(1686954463);
		membersListBox.ValueMember = StringResolver.GetString(1686947244);
		membersListBox.DataSource = groupManager.GetGroupContacts(group, ((ProgramEditorForm)ParentForm).Project, out availableItems);
		if (selectInMembers)
		{
			if (selectedItem != null)
			{
				membersListBox.SelectedValue = selectedItem.Key;
			}
		}
		else if (membersListBox.Items.Count <= index + 1)
		{
			membersListBox.SelectedIndex = membersListBox.Items.Count - 1;
		}
		else
		{
			membersListBox.SelectedIndex = index;
		}
		availableListBox.DisplayMember = StringResolver.GetString(1686954463);
		availableListBox.ValueMember = StringResolver.GetString(1686947244);
		availableListBox.DataSource = availableItems;
		if (availableItems.Count == 0)
		{
			addButton.Enabled = false;
		}
		if (!selectInMembers && selectedItem != null)
		{
			availableListBox.SelectedValue = selectedItem.Key;
		}
		else if (selectInMembers)
		{
			if (availableListBox.Items.Count <= index + 1)
			{
				availableListBox.SelectedIndex = availableListBox.Items.Count - 1;
			}
			else
			{
				availableListBox.SelectedIndex = index;
			}
		}
		// Add is disabled when the group is at maxMembers or when there is nothing left to add.
		if (membersListBox.Items.Count >= maxMembers || availableItems.Count == 0)
		{
			addButton.Enabled = false;
		}
		else if (titleLabel.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943753)] && membersListBox.Items.Count >= maxMembers)
		{
			addButton.Enabled = false;
		}
		else
		{
			addButton.Enabled = true;
		}
		// Remove is enabled only while a member is selected.
		if (membersListBox.Items.Count > 0 && membersListBox.SelectedItem != null)
		{
			removeButton.Enabled = true;
		}
		else
		{
			removeButton.Enabled = false;
		}
	}

	/// <summary>
	/// NameTextBox_Leave is called here only to size the text box to the loaded name.
	/// </summary>
	public void LoadGroup(CS_DBT_GROUP source)
	{
		group = groupManager.FindGroup(source.ucGroupID, ((ProgramEditorForm)ParentForm).Project);
		nameTextBox.Text = group.strGroupName;
		NameTextBox_Leave(null, null);
		if (base.Tag != null)
		{
			SaveGroup();
			base.Tag = null;
		}
	}

	/// <summary>
	/// A blank name or one already used by another group reverts to the stored name. An ID of
	/// byte.MaxValue marks a new group: it gets a free ID and is appended. Otherwise the project
	/// entry with the same ID is replaced. The tree node is then updated with the name and a key
	/// ending in the ID.
	/// </summary>
	private void SaveGroup()
	{
		string strGroupName = group.strGroupName;
		if (nameTextBox.Text.Trim() == string.Empty)
		{
			nameTextBox.Text = strGroupName;
		}
		if (groupManager.IsGroupNameTaken(nameTextBox.Text.Trim(), group.ucGroupID, ((ProgramEditorForm)ParentForm).Project))
		{
			nameTextBox.Text = strGroupName;
		}
		group.strGroupName = nameTextBox.Text.Trim();
		// The member count comes from the list box rather than from the array.
		group.ucMember = (byte)membersListBox.Items.Count;
		if (group.ucGroupID == byte.MaxValue)
		{
			group.ucGroupID = groupManager.FindFreeGroupId(((ProgramEditorForm)ParentForm).Project);
			((ProgramEditorForm)ParentForm).Project.CsGroups().Add(group);
		}
		else
		{
			for (int i = 0; i < ((ProgramEditorForm)ParentForm).Project.CsGroups().Count; i++)
			{
				if (((ProgramEditorForm)ParentForm).Project.CsGroups()[i].ucGroupID == group.ucGroupID)
				{
					((ProgramEditorForm)ParentForm).Project.CsGroups()[i] = group;
					break;
				}
			}
		}
		((ProgramEditorForm)ParentForm).UpdateNodeTag(nameTextBox.Text.Trim(), StringResolver.GetString(1686908380) + StringResolver.GetString(1686948076) + group.ucGroupID, group);
	}

	/// <summary>
	/// The selected contact's key is parsed as a ushort and written into the first slot holding
	/// ushort.MaxValue. When no slot is free, the array stays unchanged.
	/// </summary>
	private void AddButton_Click(object sender, EventArgs e)
	{
		ListItem item;
		if (groupManager.CountContacts(group) < 16)
		{
			int selectedIndex = availableListBox.SelectedIndex;
			item = availableListBox.SelectedItem as ListItem;
			for (int i = 0; i < group.usnContactArray.Length; i++)
			{
				if (group.usnContactArray[i] == ushort.MaxValue)
				{
					group.usnContactArray[i] = ushort.Parse(item.Key);
					break;
				}
			}
			// Passing true keeps the new member selected and leaves the Available selection at the
			// old position.
			RefreshLists(item, selectedIndex, true);
			if (availableListBox.SelectedItem != null)
			{
				if (groupManager.CountContacts(group) >= 16)
				{
					addButton.Enabled = false;
				}
				else
				{
					addButton.Enabled = true;
				}
			}
			else
			{
				addButton.Enabled = false;
			}
		}
		else
		{
			// At 16 contacts no slot is filled, and an error message is shown instead.
			DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943772)]);
		}
	}

	/// <summary>
	/// Add tracks both the selection and the 16-contact limit.
	/// </summary>
	private void AvailableListBox_SelectedValueChanged(object sender, EventArgs e)
	{
		ListBox listBox = sender as ListBox;
		if (listBox != null && listBox.SelectedItem != null)
		{
			if (groupManager.CountContacts(group) >= 16)
			{
				addButton.Enabled = false;
			}
			else
			{
				addButton.Enabled = true;
			}
		}
		else
		{
			addButton.Enabled = false;
		}
	}

	private void MembersListBox_SelectedValueChanged(object sender, EventArgs e)
	{
		ListBox listBox = sender as ListBox;
		if (listBox != null && listBox.SelectedItem != null && listBox.Items.Count > 0)
		{
			removeButton.Enabled = true;
		}
		else
		{
			removeButton.Enabled = false;
		}
	}

	/// <summary>
	/// Only the first slot matching the selected key is cleared. The array is then passed through
	/// CompactUshortsSkippingFFFF before rebinding. The move handlers index the array by list
	/// position.
	/// </summary>
	private void RemoveButton_Click(object sender, EventArgs e)
	{
		int selectedIndex = membersListBox.SelectedIndex;
		ListItem item = membersListBox.SelectedItem as ListItem;
		int num = 0;
		while (num < group.usnContactArray.Length)
		{
			if (group.usnContactArray[num] == ushort.Parse(item.Key))
			{
				group.usnContactArray[num] = ushort.MaxValue;
				break;
			}
			num++;
		}
		group.usnContactArray = helpers.CompactUshortsSkippingFFFF(group.usnContactArray);
		// Passing false selects the removed contact in Available and keeps the Members position,
		// clamped.
		RefreshLists(item, selectedIndex, false);
		if (membersListBox.SelectedItem != null && membersListBox.Items.Count > 0)
		{
			removeButton.Enabled = true;
		}
		else
		{
			removeButton.Enabled = false;
		}
	}

	private void GroupEditor_Validated(object sender, EventArgs e)
	{
		SaveGroup();
	}

	/// <summary>
	/// Takes focus from the name box and applies the same name reverts as SaveGroup, without
	/// saving.
	/// </summary>
	private void LayoutPanel_Click(object sender, EventArgs e)
	{
		layoutPanel.Select();
		string strGroupName = group.strGroupName;
		if (nameTextBox.Text.Trim() == string.Empty)
		{
			nameTextBox.Text = strGroupName;
		}
		if (groupManager.IsGroupNameTaken(nameTextBox.Text.Trim(), group.ucGroupID, ((ProgramEditorForm)ParentForm).Project))
		{
			nameTextBox.Text = strGroupName;
		}
	}

	/// <summary>
	/// The box is widened to the measured text width plus 12 when that width is over 108; otherwise
	/// it goes back to 134. For example, a width of 150 gives 162.
	/// </summary>
	private void NameTextBox_Leave(object sender, EventArgs e)
	{
		string text = nameTextBox.Text;
		Size size = nameTextBox.CreateGraphics().MeasureString(nameTextBox.Text, nameTextBox.Font).ToSize();
		if (size.Width > 108)
		{
			nameTextBox.Width = size.Width + 12;
		}
		else
		{
			nameTextBox.Width = 134;
		}
		nameTextBox.Clear();
		nameTextBox.Text = text;
	}

	/// <summary>
	/// Swaps the selected slot with the one above it, using the list index as the array index. The
	/// refresh then reselects the moved contact by key.
	/// </summary>
	private void MoveUpButton_Click(object sender, EventArgs e)
	{
		ListBox listBox = membersListBox;
		if (listBox != null && listBox.SelectedItem != null && listBox.Items.Count > 1)
		{
			int selectedIndex = listBox.SelectedIndex;
			if (selectedIndex > 0)
			{
				ListItem item = listBox.SelectedItem as ListItem;
				ushort num = group.usnContactArray[selectedIndex];
				group.usnContactArray[selectedIndex] = group.usnContactArray[selectedIndex - 1];
				group.usnContactArray[selectedIndex - 1] = num;
				RefreshLists(item, selectedIndex, true);
			}
		}
	}

	/// <summary>
	/// Swaps the selected slot with the one below it. The last item can't move down.
	/// </summary>
	private void MoveDownButton_Click(object sender, EventArgs e)
	{
		ListBox listBox = membersListBox;
		if (listBox != null && listBox.SelectedItem != null && listBox.Items.Count > 1)
		{
			int selectedIndex = listBox.SelectedIndex;
			if (selectedIndex < listBox.Items.Count - 1)
			{
				ListItem item = listBox.SelectedItem as ListItem;
				ushort num = group.usnContactArray[selectedIndex];
				group.usnContactArray[selectedIndex] = group.usnContactArray[selectedIndex + 1];
				group.usnContactArray[selectedIndex + 1] = num;
				RefreshLists(item, selectedIndex, true);
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The layout has five columns (the first takes 50%) and ten rows. The list boxes span three
	/// rows, and the name is limited to 16 characters.
	/// </summary>
	private void InitializeComponent()
	{
		layoutPanel = new TableLayoutPanel();
		moveUpButton = new Button();
		titleLabel = new Label();
		availableLabel = new Label();
		membersLabel = new Label();
		availableListBox = new ListBox();
		membersListBox = new ListBox();
		addButton = new Button();
		removeButton = new Button();
		nameLabel = new Label();
		nameTextBox = new TextBox();
		moveDownButton = new Button();
		layoutPanel.SuspendLayout();
		SuspendLayout();
		layoutPanel.AutoScroll = true;
		layoutPanel.ColumnCount = 5;
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.Controls.Add(moveUpButton, 4, 5);
		layoutPanel.Controls.Add(titleLabel, 0, 0);
		layoutPanel.Controls.Add(availableLabel, 1, 4);
		layoutPanel.Controls.Add(membersLabel, 3, 4);
		layoutPanel.Controls.Add(availableListBox, 1, 5);
		layoutPanel.Controls.Add(membersListBox, 3, 5);
		layoutPanel.Controls.Add(addButton, 2, 5);
		layoutPanel.Controls.Add(removeButton, 2, 6);
		layoutPanel.Controls.Add(nameLabel, 1, 2);
		layoutPanel.Controls.Add(nameTextBox, 2, 2);
		layoutPanel.Controls.Add(moveDownButton, 4, 6);
		layoutPanel.Dock = DockStyle.Fill;
		layoutPanel.Location = new Point(0, 0);
		layoutPanel.Name = StringResolver.GetString(1686947817);
		layoutPanel.RowCount = 10;
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.Size = new Size(736, 594);
		layoutPanel.TabIndex = 2;
		layoutPanel.Click += LayoutPanel_Click;
		moveUpButton.Location = new Point(624, 114);
		moveUpButton.Name = StringResolver.GetString(1686908196);
		moveUpButton.Size = new Size(109, 23);
		moveUpButton.TabIndex = 3;
		moveUpButton.Text = StringResolver.GetString(1686908213);
		moveUpButton.UseVisualStyleBackColor = true;
		moveUpButton.Click += MoveUpButton_Click;
		titleLabel.AutoSize = true;
		titleLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(titleLabel, 5);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Margin = new Padding(0);
		titleLabel.Name = StringResolver.GetString(1686908168);
		titleLabel.Size = new Size(736, 25);
		titleLabel.TabIndex = 58;
		titleLabel.Text = StringResolver.GetString(1686908186);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		availableLabel.AutoSize = true;
		availableLabel.BackColor = Color.Silver;
		availableLabel.Dock = DockStyle.Fill;
		availableLabel.Font = new Font(StringResolver.GetString(1686951953), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
		availableLabel.Location = new Point(31, 92);
		availableLabel.Name = StringResolver.GetString(1686943949);
		availableLabel.Size = new Size(250, 19);
		availableLabel.TabIndex = 0;
		availableLabel.Text = StringResolver.GetString(1686943958);
		availableLabel.TextAlign = ContentAlignment.MiddleCenter;
		membersLabel.AutoSize = true;
		membersLabel.BackColor = Color.Silver;
		membersLabel.Dock = DockStyle.Fill;
		membersLabel.Font = new Font(StringResolver.GetString(1686951953), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
		membersLabel.Location = new Point(368, 92);
		membersLabel.Name = StringResolver.GetString(1686943905);
		membersLabel.Size = new Size(250, 19);
		membersLabel.TabIndex = 1;
		membersLabel.Text = StringResolver.GetString(1686943876);
		membersLabel.TextAlign = ContentAlignment.MiddleCenter;
		availableListBox.Dock = DockStyle.Fill;
		availableListBox.FormattingEnabled = true;
		availableListBox.ItemHeight = 12;
		availableListBox.Location = new Point(31, 114);
		availableListBox.Name = StringResolver.GetString(1686943893);
		layoutPanel.SetRowSpan(availableListBox, 3);
		availableListBox.Size = new Size(250, 256);
		availableListBox.TabIndex = 0;
		availableListBox.SelectedValueChanged += AvailableListBox_SelectedValueChanged;
		membersListBox.Dock = DockStyle.Fill;
		membersListBox.FormattingEnabled = true;
		membersListBox.ItemHeight = 12;
		membersListBox.Location = new Point(368, 114);
		membersListBox.MinimumSize = new Size(100, 100);
		membersListBox.Name = StringResolver.GetString(1686944638);
		layoutPanel.SetRowSpan(membersListBox, 3);
		membersListBox.Size = new Size(250, 256);
		membersListBox.TabIndex = 3;
		membersListBox.SelectedValueChanged += MembersListBox_SelectedValueChanged;
		addButton.Anchor = AnchorStyles.None;
		addButton.AutoSize = true;
		addButton.Location = new Point(287, 114);
		addButton.Name = StringResolver.GetString(1686944130);
		addButton.Size = new Size(75, 23);
		addButton.TabIndex = 1;
		addButton.Text = StringResolver.GetString(1686944583);
		addButton.UseVisualStyleBackColor = true;
		addButton.Click += AddButton_Click;
		removeButton.Anchor = AnchorStyles.None;
		removeButton.AutoSize = true;
		removeButton.Location = new Point(287, 143);
		removeButton.Name = StringResolver.GetString(1686944552);
		removeButton.Size = new Size(75, 23);
		removeButton.TabIndex = 2;
		removeButton.Text = StringResolver.GetString(1686944569);
		removeButton.UseVisualStyleBackColor = true;
		removeButton.Click += RemoveButton_Click;
		nameLabel.Anchor = AnchorStyles.Right;
		nameLabel.AutoSize = true;
		nameLabel.Location = new Point(216, 52);
		nameLabel.Name = StringResolver.GetString(1686939236);
		nameLabel.Size = new Size(65, 12);
		nameLabel.TabIndex = 16;
		nameLabel.Text = StringResolver.GetString(1686908397);
		layoutPanel.SetColumnSpan(nameTextBox, 2);
		nameTextBox.Location = new Point(289, 48);
		nameTextBox.Margin = new Padding(5, 3, 3, 3);
		nameTextBox.MaxLength = 16;
		nameTextBox.Name = StringResolver.GetString(1686939201);
		nameTextBox.Size = new Size(134, 21);
		nameTextBox.TabIndex = 17;
		nameTextBox.Leave += NameTextBox_Leave;
		moveDownButton.Location = new Point(624, 143);
		moveDownButton.Name = StringResolver.GetString(1686908414);
		moveDownButton.Size = new Size(109, 23);
		moveDownButton.TabIndex = 59;
		moveDownButton.Text = StringResolver.GetString(1686908361);
		moveDownButton.UseVisualStyleBackColor = true;
		moveDownButton.Click += MoveDownButton_Click;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(layoutPanel);
		base.Name = StringResolver.GetString(1686908380);
		base.Size = new Size(736, 594);
		base.Load += GroupEditor_Load;
		base.Validated += GroupEditor_Validated;
		layoutPanel.ResumeLayout(false);
		layoutPanel.PerformLayout();
		ResumeLayout(false);
	}
}
