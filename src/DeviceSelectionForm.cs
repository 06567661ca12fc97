/*
 * A dialog that loads an external contact list into a checkable tree of organizations and their
 * devices, then copies the checked entries into the codeplug's digital contact list. Reload fills
 * the contacts field, validates each entry and builds one root node with organization children and
 * device grandchildren. OK walks that tree and calls ImportOrganization and then ImportDevice for
 * each node, and these share the counters and the busy flag. OK sets busy from the checkbox before
 * the walk, and it decides whether a name or caller ID clash replaces the existing contact or
 * skips the entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using TD930_Model;

public sealed class DeviceSelectionForm : Form {
    /// <summary>
    /// Target whose DigitalContacts list is searched, shrunk through RemoveContact and appended to
    /// by the import methods.
    /// </summary>
    private readonly Codeplug codeplug;

    /// <summary>
    /// Filled by btnReload_Click through TryLoadContacts; the import methods look up tree node text
    /// in it, so it must be loaded before OK builds anything.
    /// </summary>
    private ContactImporter.Contacts contacts;
    /// <summary>
    /// Reset by btnOK_Click and incremented only after a contact is actually appended.
    /// </summary>
    private int addedCount;
    /// <summary>
    /// Incremented for every entry that reaches the capacity check, so requestedCount minus
    /// addedCount is the number dropped because the list was full.
    /// </summary>
    private int requestedCount;
    /// <summary>
    /// Re-entrancy guard for treeView_NodeMouseClick, which changes Checked on nodes while it runs.
    /// </summary>
    private bool handlingClick;
    private IContainer components;
    private SplitContainer splitContainer;
    private TreeView treeView;
    private TableLayoutPanel buttonPanel;
    private RichTextBox logBox;
    private Button btnReload;
    private Button btnOK;
    private Button btnCancel;
    private CheckBox chkSave;
    /// <summary>
    /// Set from chkSave at the start of OK; when false, entries whose name or caller ID already
    /// exist are logged and skipped instead of replacing the existing contact.
    /// </summary>
    private bool busy;

    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    private readonly ContactManager contactManager = new ContactManager();

    public DeviceSelectionForm(Codeplug codeplug) {
        this.codeplug = codeplug;
        InitializeComponent();
    }

    /// <summary>
    /// Writes three localized lines and one unlocalized line to the log before any contacts are
    /// loaded.
    /// </summary>
    private void DeviceSelectionForm_Load(object sender, EventArgs e) {
        ApplyLanguage();
        LogInfo(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021952)]);
        LogInfo(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021979)]);
        LogInfo(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021678)]);
        LogInfo(StringResolver.GetString(1687021665));
    }

    /// <summary>
    /// Re-invokes itself on the UI thread when called from another thread; if the window handle
    /// does not exist yet, nothing is relabelled.
    /// </summary>
    private void ApplyLanguage() {
        if (InvokeRequired) {
            MethodInvoker invoker = new MethodInvoker(ApplyLanguage);
            Invoke(invoker);
        }
        else if (IsHandleCreated) {
            SuspendLayout();
            Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953167)];
            chkSave.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021660)];
            btnReload.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021655)];
            btnOK.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686952371)];
            btnCancel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686946965)];
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// SelectionColor is set before AppendText so the appended text takes that colour; LogError
    /// differs only in using red.
    /// </summary>
    private void LogInfo(string message) {
        logBox.SelectionColor = Color.Black;
        logBox.AppendText(message);
        logBox.AppendText(Environment.NewLine);
        logBox.ScrollToCaret();
    }

    private void LogError(string message) {
        logBox.SelectionColor = Color.Red;
        logBox.AppendText(message);
        logBox.AppendText(Environment.NewLine);
        logBox.ScrollToCaret();
    }

    /// <summary>
    /// Only the low nine bits are checked, and they must fall in 1..475. For example, 476 gives 476
    /// and fails, 512 gives 0 and fails, and 513 gives 1 and passes.
    /// </summary>
    private bool IsValidNumber(int number) {
        int num = number & 0x1FF;
        if (num <= 0 || num > 475) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Linear scan that stops at the first exact, case-sensitive name match; contact is written
    /// only on a match, so on false it keeps the caller's value.
    /// </summary>
    private bool FindContactByName(string name, ref DBT_DCONTACT contact) {
        for (int i = 0; i < codeplug.DigitalContacts().Count; i++) {
            if (codeplug.DigitalContacts()[i].strName == name) {
                contact = codeplug.DigitalContacts()[i];
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same scan as FindContactByName, but it matches on the encoded caller ID.
    /// </summary>
    private bool FindContactByCallerId(uint callerId, ref DBT_DCONTACT contact) {
        for (int i = 0; i < codeplug.DigitalContacts().Count; i++) {
            if (codeplug.DigitalContacts()[i].ulCallerId == callerId) {
                contact = codeplug.DigitalContacts()[i];
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// flag stays true only when neither the name nor the caller ID matches an existing contact; in
    /// that case a fresh contact ID is allocated.
    /// </summary>
    private void ImportOrganization(TreeNode node) {
        bool flag = true;
        if (!node.Checked) {
            return;
        }

        ContactImporter.Organization organization = contacts.Organizations.FindByName(node.Text);
        if (organization == null) {
            LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953730)], node.Text));
            return;
        }

        // The first argument 1 is the kind used for organizations; ImportDevice passes 2. The
        // result also depends on ContactAdv and on whether ucCallMode is 2.
        uint callerId = contactManager.EncodeCallerId(1, (uint)organization.Number, codeplug.ConnectionState().ContactAdv, codeplug.DmrBasic().ucCallMode == 2);
        DBT_DCONTACT contact = new DBT_DCONTACT(0, 0u, null);
        if (FindContactByName(organization.Name, ref contact)) {
            if (!IsBusy()) {
                LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021610)], CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898028)], organization.Name, organization.Number));
                return;
            }

            // The existing contact is removed, and its usContactId is kept in contact so the
            // replacement reuses that ID.
            contactManager.RemoveContact(contact.usContactId, codeplug, false);
            contact.usSortId = 0;
            contact.ulCallerId = callerId;
            contact.strName = organization.Name;
            contact.ubInUse = 0;
            contact.ubJson = false;
            flag = false;
        }

        // Checked independently of the name match. If the name and the caller ID belong to two
        // different contacts, RemoveContact is called for both, and the ID of the caller-ID match
        // is the one reused.
        if (FindContactByCallerId(callerId, ref contact)) {
            if (!IsBusy()) {
                LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021629)], CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898028)], organization.Name, organization.Number));
                return;
            }

            contactManager.RemoveContact(contact.usContactId, codeplug, false);
            contact.usSortId = 0;
            contact.ulCallerId = callerId;
            contact.strName = organization.Name;
            contact.ubInUse = 0;
            contact.ubJson = false;
            flag = false;
        }

        if (flag) {
            contact.usContactId = contactManager.FindFreeContactId(codeplug);
            contact.usSortId = 0;
            contact.ulCallerId = callerId;
            contact.strName = organization.Name;
            contact.ubInUse = 0;
            contact.ubJson = false;
        }

        // Counted before the capacity check. The limit is ContactNumberLimit when IsR7F is set and
        // ContactCapacity otherwise.
        requestedCount++;
        int limit = 0;
        limit = (codeplug.ConnectionState().IsR7F ? ItemLimits.ContactNumberLimit : ItemLimits.ContactCapacity);
        int count = codeplug.DigitalContacts().Count;
        // A full list drops this entry without a log line; OK reports the total shortfall
        // afterwards.
        if (count >= limit) {
            return;
        }

        codeplug.DigitalContacts().Add(contact);
        addedCount++;
    }

    /// <summary>
    /// Mirrors ImportOrganization for one device node: it encodes the caller ID with kind 2 and
    /// uses the device label in messages, and it follows the same match, replace, allocate and
    /// capacity steps.
    /// </summary>
    private void ImportDevice(TreeNode node) {
        bool flag = true;
        if (!node.Checked) {
            return;
        }

        ContactImporter.Device device = contacts.Devices.FindByName(node.Text);
        if (device == null) {
            LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953730)], node.Text));
            return;
        }

        uint callerId = contactManager.EncodeCallerId(2, (uint)device.Number, codeplug.ConnectionState().ContactAdv, codeplug.DmrBasic().ucCallMode == 2);
        DBT_DCONTACT contact = new DBT_DCONTACT(0, 0u, null);
        if (FindContactByName(device.Name, ref contact)) {
            if (!IsBusy()) {
                LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021610)], CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898023)], device.Name, device.Number));
                return;
            }

            contactManager.RemoveContact(contact.usContactId, codeplug, false);
            contact.usSortId = 0;
            contact.ulCallerId = callerId;
            contact.strName = device.Name;
            contact.ubInUse = 0;
            contact.ubJson = false;
            flag = false;
        }

        if (FindContactByCallerId(callerId, ref contact)) {
            if (!IsBusy()) {
                LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021629)], CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898023)], device.Name, device.Number));
                return;
            }

            contactManager.RemoveContact(contact.usContactId, codeplug, false);
            contact.usSortId = 0;
            contact.ulCallerId = callerId;
            contact.strName = device.Name;
            contact.ubInUse = 0;
            contact.ubJson = false;
            flag = false;
        }

        if (flag) {
            contact.usContactId = contactManager.FindFreeContactId(codeplug);
            contact.usSortId = 0;
            contact.ulCallerId = callerId;
            contact.strName = device.Name;
            contact.ubInUse = 0;
            contact.ubJson = false;
        }

        requestedCount++;
        int limit = (codeplug.ConnectionState().IsR7F ? ItemLimits.ContactNumberLimit : ItemLimits.ContactCapacity);
        int count = codeplug.DigitalContacts().Count;
        if (count >= limit) {
            return;
        }

        codeplug.DigitalContacts().Add(contact);
        addedCount++;
    }

    /// <summary>
    /// An entry passes when its name is not blank, is at most 16 characters long and its number
    /// passes IsValidNumber. A failure is logged with a group or individual label chosen from
    /// state.
    /// </summary>
    private bool ValidateEntry(ProgrammingIds.CallerState state, string name, int number) {
        string text = ((state == ProgrammingIds.CallerState.Group) ? CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898028)] : CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898023)]);
        if (string.IsNullOrWhiteSpace(name) || name.Length > 16) {
            LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021616)], text, name, number));
            return false;
        }

        if (!IsValidNumber(number)) {
            LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021579)], text, name, number));
            return false;
        }

        return true;
    }

    /// <summary>
    /// When loading fails, the existing tree and contacts are left in place.
    /// </summary>
    private void btnReload_Click(object sender, EventArgs e) {
        ContactImporter.Organization currentOrg = default(ContactImporter.Organization);
        if (!ContactImporter.TryLoadContacts(ref contacts)) {
            LogError(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686953730)]);
            return;
        }

        treeView.Nodes.Clear();
        TreeNode root = new TreeNode(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021598)]);
        // An organization that fails validation is skipped together with all of its devices;
        // devices are found through the organization's DmrID rather than its name.
        foreach (ContactImporter.Organization organization in contacts.Organizations) {
            currentOrg = organization;
            if (!ValidateEntry(ProgrammingIds.CallerState.Group, currentOrg.Name, currentOrg.Number)) {
                continue;
            }

            TreeNode orgNode = new TreeNode(currentOrg.Name);
            root.Nodes.Add(orgNode);
            ContactImporter.DeviceList devices = contacts.Devices.FindByOrganization(currentOrg.DmrID);
            foreach (ContactImporter.Device device in devices) {
                if (ValidateEntry(ProgrammingIds.CallerState.Individual, device.Name, device.Number)) {
                    TreeNode deviceNode = new TreeNode(device.Name);
                    orgNode.Nodes.Add(deviceNode);
                }
            }
        }

        // The root is shown only if at least one organization is valid; otherwise the tree stays
        // empty and OK refuses to run.
        if (root.Nodes.Count > 0) {
            treeView.Nodes.Add(root);
            treeView.ExpandAll();
            root.EnsureVisible();
            LogInfo(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021585)]);
            LogInfo(string.Format(StringResolver.GetString(1687021796), contacts.Supplier, contacts.Time));
        }
    }

    /// <summary>
    /// Recursive depth-first walk; a null node or a leaf does nothing. Setting Checked here does
    /// not raise BeforeCheck with ByMouse, so treeView_BeforeCheck does not cancel it.
    /// </summary>
    private static void SetChildrenChecked(TreeNode parent, bool isChecked) {

        if (parent != null && parent.Nodes.Count > 0) {
            foreach (TreeNode node in parent.Nodes) {
                node.Checked = isChecked;
                SetChildrenChecked(node, isChecked);
            }
        }
    }

    /// <summary>
    /// Any mouse click on a node toggles its check here, because BeforeCheck cancels the tree's own
    /// mouse toggling. A right click also copies the new state to every descendant.
    /// </summary>
    private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
        if (handlingClick) {
            return;
        }

        handlingClick = true;
        if (e.Node != null) {
            TreeNode node = e.Node;
            node.Checked = !node.Checked;
            if (e.Button == MouseButtons.Right) {
                SetChildrenChecked(node, node.Checked);
            }
        }

        handlingClick = false;
    }

    /// <summary>
    /// Only mouse-driven checks are cancelled; keyboard and code changes still go through.
    /// </summary>
    private void treeView_BeforeCheck(object sender, TreeViewCancelEventArgs e) {
        if (e.Action == TreeViewAction.ByMouse) {
            e.Cancel = true;
        }
    }

    public bool IsBusy() {
        return busy;
    }

    public void SetBusy(bool value) {
        busy = value;
    }

    /// <summary>
    /// The dialog stays open after import so the log can be read; only Cancel sets DialogResult.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e) {
        if (treeView.Nodes.Count <= 0) {
            LogError(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021813)]);
            return;
        }

        SetBusy(chkSave.Checked);
        if (IsBusy()) {
            LogInfo(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021768)]);
            LogInfo(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021763)]);
        }
        else {
            LogInfo(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021782)]);
        }

        addedCount = 0;
        requestedCount = 0;

        // Device nodes are visited even when their organization is unchecked, so a checked device
        // under an unchecked organization is still imported.
        foreach (TreeNode node in treeView.Nodes[0].Nodes) {
            ImportOrganization(node);
            if (node.Nodes.Count <= 0) {
                continue;
            }

            foreach (TreeNode item in node.Nodes) {
                ImportDevice(item);
            }
        }

        // For example, five checked entries with room for three gives requestedCount 5 and
        // addedCount 3, and that pair is reported.
        if (requestedCount != addedCount) {
            LogError(string.Format(CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021737)], requestedCount, addedCount));
        }
    }

    /// <summary>
    /// Setting DialogResult closes the form when it is shown modally.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e) {
        base.DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The button panel has six columns; the two outer 50% columns centre the buttons. chkSave
    /// starts checked, so OK defaults to replacing existing contacts.
    /// </summary>
    private void InitializeComponent() {
        splitContainer = new SplitContainer();
        treeView = new TreeView();
        logBox = new RichTextBox();
        buttonPanel = new TableLayoutPanel();
        btnReload = new Button();
        btnOK = new Button();
        btnCancel = new Button();
        chkSave = new CheckBox();
        ((ISupportInitialize)splitContainer).BeginInit();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.Panel2.SuspendLayout();
        splitContainer.SuspendLayout();
        buttonPanel.SuspendLayout();
        SuspendLayout();
        splitContainer.Dock = DockStyle.Fill;
        splitContainer.Location = new Point(0, 0);
        splitContainer.Name = StringResolver.GetString(1686897083);
        splitContainer.Panel1.Controls.Add(treeView);
        splitContainer.Panel2.Controls.Add(logBox);
        splitContainer.Size = new Size(684, 400);
        splitContainer.SplitterDistance = 430;
        splitContainer.TabIndex = 0;
        treeView.CheckBoxes = true;
        treeView.Dock = DockStyle.Fill;
        treeView.Font = new Font(StringResolver.GetString(1686951953), 12f);
        treeView.ItemHeight = 18;
        treeView.Location = new Point(0, 0);
        treeView.Name = StringResolver.GetString(1687021756);
        treeView.Size = new Size(430, 400);
        treeView.TabIndex = 0;
        treeView.BeforeCheck += new TreeViewCancelEventHandler(treeView_BeforeCheck);
        treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView_NodeMouseClick);
        logBox.BackColor = SystemColors.Info;
        logBox.BorderStyle = BorderStyle.None;
        logBox.Dock = DockStyle.Fill;
        logBox.Location = new Point(0, 0);
        logBox.Name = StringResolver.GetString(1687021708);
        logBox.ReadOnly = true;
        logBox.Size = new Size(250, 400);
        logBox.TabIndex = 0;
        logBox.Text = string.Empty;
        buttonPanel.BackColor = Color.WhiteSmoke;
        buttonPanel.ColumnCount = 6;
        buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        buttonPanel.ColumnStyles.Add(new ColumnStyle());
        buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        buttonPanel.ColumnStyles.Add(new ColumnStyle());
        buttonPanel.ColumnStyles.Add(new ColumnStyle());
        buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        buttonPanel.Controls.Add(btnReload, 1, 1);
        buttonPanel.Controls.Add(btnOK, 3, 1);
        buttonPanel.Controls.Add(btnCancel, 4, 1);
        buttonPanel.Controls.Add(chkSave, 3, 0);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 400);
        buttonPanel.Name = StringResolver.GetString(1686947817);
        buttonPanel.RowCount = 2;
        buttonPanel.RowStyles.Add(new RowStyle());
        buttonPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        buttonPanel.Size = new Size(684, 62);
        buttonPanel.TabIndex = 0;
        btnReload.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnReload.Location = new Point(213, 25);
        btnReload.Name = StringResolver.GetString(1687021727);
        btnReload.Size = new Size(75, 34);
        btnReload.TabIndex = 2;
        btnReload.Text = StringResolver.GetString(1687022447);
        btnReload.UseVisualStyleBackColor = true;
        btnReload.Click += new EventHandler(btnReload_Click);
        btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnOK.Location = new Point(314, 25);
        btnOK.Name = StringResolver.GetString(1686957081);
        btnOK.Size = new Size(75, 34);
        btnOK.TabIndex = 0;
        btnOK.Text = StringResolver.GetString(1686952132);
        btnOK.UseVisualStyleBackColor = true;
        btnOK.Click += new EventHandler(btnOK_Click);
        btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnCancel.Location = new Point(395, 25);
        btnCancel.Name = StringResolver.GetString(1687022434);
        btnCancel.Size = new Size(75, 34);
        btnCancel.TabIndex = 1;
        btnCancel.Text = StringResolver.GetString(1687022448);
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += new EventHandler(btnCancel_Click);
        chkSave.AutoSize = true;
        chkSave.Checked = true;
        chkSave.CheckState = CheckState.Checked;
        chkSave.Location = new Point(314, 3);
        chkSave.Name = StringResolver.GetString(1687022411);
        chkSave.Size = new Size(72, 16);
        chkSave.TabIndex = 3;
        chkSave.Text = StringResolver.GetString(1687022422);
        chkSave.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(684, 462);
        Controls.Add(splitContainer);
        Controls.Add(buttonPanel);
        Name = StringResolver.GetString(1687022373);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringResolver.GetString(1687022385);
        Load += new EventHandler(DeviceSelectionForm_Load);
        splitContainer.Panel1.ResumeLayout(false);
        splitContainer.Panel2.ResumeLayout(false);
        ((ISupportInitialize)splitContainer).EndInit();
        splitContainer.ResumeLayout(false);
        buttonPanel.ResumeLayout(false);
        buttonPanel.PerformLayout();
        ResumeLayout(false);
    }
}
