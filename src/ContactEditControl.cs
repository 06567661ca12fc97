/*
 * Edits one digital contact's name, call type and call ID, held in a DeviceSettings instance. The
 * constructor only stores its arguments. On Load the control localizes its texts and fills the
 * call-type list, then LoadContact splits the stored caller ID into type and ID and sets the ID
 * range for the current call mode. Changes to the type or ID rerun checks through ContactManager2.
 * OK runs SaveContact, which joins the ID again, writes the contact into the settings' digital
 * contact list and closes the parent form only on success.
 */
using BFDX.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class ContactEditControl : UserControl {
    private DeviceSettings settings;
    /// <summary>
    /// Type and ID split from the loaded contact's caller ID. The type is 1-based and maps to combo
    /// index type - 1; both are used to put the fields back after a failed check.
    /// </summary>
    private int originalCallType;
    private int originalCallId;
    /// <summary>
    /// When false, the type combo is disabled, the three-entry type list is used, and changing the
    /// selection never rebuilds the contact.
    /// </summary>
    private bool allowCallTypeChange;
    private Form ownerForm;
    /// <summary>
    /// Delegate list kept by AddChangedListener and RemoveChangedListener.
    /// </summary>
    private EventHandler<EventArgs> changed;
    private ContactManager2 contactManager = new ContactManager2();
    private CodeplugHelpers helpers = new CodeplugHelpers();
    private NS_DBT_DCONTACT contact = new NS_DBT_DCONTACT(0, 0, 0u, null);
    private ModelBuilder modelBuilder = new ModelBuilder();
    private IContainer components;
    private TableLayoutPanel tlpButton;
    private Label lblCallID;
    private ComboBox cmbCallType;
    private Label lblCName;
    private TextBox txtCName;
    private ExNumericUpDown txtCID;
    private Label lblCInformation;
    private Button bdnOK;
    private Button bdnCancel;
    private Label lblCallType;

    /// <summary>
    /// Only stores the arguments; filling the controls waits for Load, because that step needs
    /// ParentForm, which exists only once the control sits on a form.
    /// </summary>
    public ContactEditControl(Form owner, NS_DBT_DCONTACT contact, DeviceSettings settings, bool allowCallTypeChange) {
        this.allowCallTypeChange = allowCallTypeChange;
        this.ownerForm = owner;
        this.contact = contact;
        this.settings = settings;
        this.InitializeComponent();
    }

    /// <summary>
    /// The type list must be filled before LoadContact, because LoadContact sets SelectedIndex from
    /// the split type, and an index past the item count throws.
    /// </summary>
    private void ContactEditControl_Load(object sender, EventArgs e) {
        this.ParentForm.AcceptButton = this.bdnOK;
        this.ParentForm.CancelButton = this.bdnCancel;
        this.ApplyLocalizedText();
        this.FillCallTypes();
        this.LoadContact(this.contact);
    }

    private void ApplyLocalizedText() {
        // Each text is looked up in CodeplugHelpers.LocalizedStrings by a key from StringResolver.
        this.lblCInformation.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939482)];
        this.lblCName.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939437)];
        this.lblCallType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939424)];
        this.lblCallID.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939451)];
        this.bdnOK.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939406)];
        this.bdnCancel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686952326)];
    }

    /// <summary>
    /// The third entry is added unless HasAnyAllCallContact reports true and type changes are
    /// allowed; with only two entries, index 2 and thus type 3 can't be chosen.
    /// </summary>
    private void FillCallTypes() {
        if (this.contactManager.HasAnyAllCallContact(this.settings) && this.allowCallTypeChange) {
            this.cmbCallType.Items.Clear();
            this.cmbCallType.Items.AddRange(new object[] { CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939393)], CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939412)] });
        }
        else {
            this.cmbCallType.Items.Clear();
            this.cmbCallType.Items.AddRange(new object[] { CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939393)], CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939412)], CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939631)] });
        }
    }

    public void LoadContact(NS_DBT_DCONTACT contact) {
        this.contact = contact;
        // The ContactAdv flag is passed to both SplitCallId and JoinCallId, so splitting here and
        // joining in SaveContact use the same setting.
        this.contactManager.SplitCallId(this.contact.ulCallerId, ref this.originalCallType, ref this.originalCallId, this.settings.Transport().ContactAdv);
        // Assigning SelectedIndex raises SelectedIndexChanged when the index actually changes,
        // which can re-enter this method through CallType_SelectedIndexChanged.
        this.cmbCallType.SelectedIndex = this.originalCallType - 1;
        // In call mode 0 the range depends only on whether index 2 is chosen: index 2 locks the
        // field with a maximum of 16777215, others allow up to 16776415, and the minimum is not
        // touched.
        if (this.settings.NsDmrSetting().ucCallMode == 0) {
            if (this.cmbCallType.SelectedIndex == 2) {
                this.txtCID.Enabled = false;
                this.txtCID.Maximum = 16777215;
            }
            else {
                this.txtCID.Enabled = true;
                this.txtCID.Maximum = 16776415;
            }
        }
        else if (this.cmbCallType.SelectedIndex == 1) {
            this.txtCID.Maximum = 80689899;
            this.txtCID.Minimum = 32820200;
        }
        else {
            switch (this.settings.NsDmrSetting().ucGroupQueue) {
                case 1:
                    this.txtCID.Maximum = 80699999;
                    this.txtCID.Minimum = 32890000;
                    break;

                case 0:
                    this.txtCID.Maximum = 80689999;
                    this.txtCID.Minimum = 32820900;
                    break;

                case 2:
                    this.txtCID.Maximum = 80699999;
                    this.txtCID.Minimum = 32820900;
                    break;
            }
        }
        // Assigned only after the bounds are set, so the split ID is placed against the range of
        // the current mode.
        this.txtCID.Value = this.originalCallId;
        this.txtCName.Text = this.contact.strDContactName;
        if (this.allowCallTypeChange) {
            this.cmbCallType.Enabled = true;
        }
        else {
            this.cmbCallType.Enabled = false;
        }
    }

    /// <summary>
    /// Returns true only when IsValidDmrContactNumber accepts the ID for kind index + 1 and
    /// HasOtherDigitalContactInSlot reports no clash for this usContactId, ID and kind. On either
    /// failure the ID field is reset to its minimum.
    /// </summary>
    private bool ValidateCallId() {
        // The ID is turned into text with a format string from StringResolver before the number
        // check.
        bool valid = this.contactManager.IsValidDmrContactNumber((DeviceProgrammingIds.ContactKind) (this.cmbCallType.SelectedIndex + 1), this.txtCID.Value.ToString(StringResolver.GetString(1687015102)), this.settings);
        if (!valid) {
            this.txtCID.Value = this.txtCID.Minimum;
            return false;
        }
        if (this.contactManager.HasOtherDigitalContactInSlot(this.contact.usContactId, (int) this.txtCID.Value, (DeviceProgrammingIds.ContactKind) (this.cmbCallType.SelectedIndex + 1), this.settings)) {
            // When the clash is on the contact's own original ID, the original type is selected
            // again too, so the type and ID shown still belong together.
            if (this.txtCID.Value == this.originalCallId) {
                this.cmbCallType.SelectedIndex = this.originalCallType - 1;
            }
            this.txtCID.Value = this.txtCID.Minimum;
            return false;
        }
        return true;
    }

    /// <summary>
    /// Checks run in order: a non-empty trimmed name, a name not used by other contacts, then the
    /// call ID. Each failure shows a message and returns false before anything in the settings
    /// changes.
    /// </summary>
    private bool SaveContact() {
        bool flag = false;
        if (this.txtCName.Text.Trim() == string.Empty) {
            DeviceSession.ShowErrorMessage(this.ownerForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939618)]);
            return flag;
        }
        if (this.contactManager.IsContactNameUsed(this.txtCName.Text.Trim(), this.contact.usContactId, this.settings)) {
            DeviceSession.ShowErrorMessage(this.ownerForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939637)]);
            return flag;
        }
        // Type 3 (combo index 2) is saved without the ID check.
        if ((this.cmbCallType.SelectedIndex + 1 != 3) && !this.ValidateCallId()) {
            DeviceSession.ShowErrorMessage(this.ownerForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939592)]);
            // ValidateCallId already reset the field to its minimum; this puts the loaded ID back
            // instead.
            this.txtCID.Value = this.originalCallId;
            return flag;
        }
        this.contact.ulCallerId = this.contactManager.JoinCallId(this.cmbCallType.SelectedIndex + 1, (int) this.txtCID.Value, this.settings.Transport().ContactAdv);
        this.contact.strDContactName = this.txtCName.Text.Trim();
        bool flag2 = false;
        // Replaces the entry with the same usContactId in place; if none matches, the contact is
        // appended, so saving a contact not yet in the list adds it.
        for (int i = 0; i < this.settings.NsDigitalContacts().Count; i++) {
            if (this.settings.NsDigitalContacts()[i].usContactId == this.contact.usContactId) {
                flag2 = true;
                this.settings.NsDigitalContacts()[i] = this.contact;
                break;
            }
        }
        if (!flag2) {
            this.settings.NsDigitalContacts().Add(this.contact);
        }
        flag = true;
        return flag;
    }

    /// <summary>
    /// Runs the check on every value change, so an invalid or clashing ID is reset to the minimum
    /// as soon as it is entered, not only on OK.
    /// </summary>
    private void CallId_ValueChanged(object sender, EventArgs e) {
        this.ValidateCallId();
    }

    /// <summary>
    /// Clicking empty space moves focus to the layout panel, away from the edit fields.
    /// </summary>
    private void ContactEditControl_Click(object sender, EventArgs e) {
        this.tlpButton.Select();
    }

    /// <summary>
    /// Index 2 fills in a fixed localized name and pins the ID at 0xFFFFFF (16777215) with the
    /// field disabled. Other indices load a contact built by BuildNsContact for the new kind, and
    /// the edited contact becomes the built one. LoadContact then sets SelectedIndex from that
    /// contact's split type; a value equal to the current index raises no further change event.
    /// </summary>
    private void CallType_SelectedIndexChanged(object sender, EventArgs e) {
        if (this.allowCallTypeChange) {
            if (this.cmbCallType.SelectedIndex == 2) {
                this.txtCName.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939631)];
                this.txtCID.Maximum = 0xffffff;
                this.txtCID.Value = 0xffffff;
                this.txtCID.Enabled = false;
            }
            else {
                NS_DBT_DCONTACT ns_dbt_dcontact = this.modelBuilder.BuildNsContact((DeviceProgrammingIds.ContactKind) (this.cmbCallType.SelectedIndex + 1), this.settings);
                this.LoadContact(ns_dbt_dcontact);
            }
        }
    }

    /// <summary>
    /// The form stays open when SaveContact fails, so the input can be corrected.
    /// </summary>
    private void Ok_Click(object sender, EventArgs e) {
        if (this.SaveContact()) {
            this.ParentForm.Close();
        }
    }

    private void Cancel_Click(object sender, EventArgs e) {
        this.ParentForm.Close();
    }

    /// <summary>
    /// Adds the handler with a compare-and-swap loop: it combines the handler with the current
    /// delegate and swaps the result in only if the field still holds that delegate. Otherwise it
    /// retries with the value another thread stored in the meantime.
    /// </summary>
    public void AddChangedListener(EventHandler<EventArgs> handler) {
        EventHandler<EventArgs> comparand = this.changed;
        EventHandler<EventArgs> objA;
        do {
            objA = comparand;
            EventHandler<EventArgs> handler3 = (EventHandler<EventArgs>) Delegate.Combine(objA, handler);
            comparand = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.changed, handler3, objA);
        }
        while (comparand != objA);
    }

    /// <summary>
    /// Same retry loop as AddChangedListener, using Delegate.Remove.
    /// </summary>
    public void RemoveChangedListener(EventHandler<EventArgs> handler) {
        EventHandler<EventArgs> comparand = this.changed;
        EventHandler<EventArgs> objA;
        do {
            objA = comparand;
            EventHandler<EventArgs> handler3 = (EventHandler<EventArgs>) Delegate.Remove(objA, handler);
            comparand = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.changed, handler3, objA);
        }
        while (comparand != objA);
    }

    private void Layout_Click(object sender, EventArgs e) {
        this.tlpButton.Focus();
    }

    /// <summary>
    /// While the field text is shorter than 10 characters, the minus key is rejected and all other
    /// keys pass; at 10 or more characters only backspace passes, which caps the typed length.
    /// </summary>
    private void CallId_KeyPress(object sender, KeyPressEventArgs e) {
        ExNumericUpDown down = sender as ExNumericUpDown;
        if (down.Text.Length < 10) {
            if (e.KeyChar == '-') {
                if (e.KeyChar != '\b') {
                    e.Handled = true;
                    return;
                }
                e.Handled = false;
            }
            else {
                e.Handled = false;
            }
        }
        else {
            if (e.KeyChar != '\b') {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The label and button texts set here are replaced by ApplyLocalizedText on
    /// Load, and the call ID's starting bounds of 1 to 16776415 match the range LoadContact uses in
    /// call mode 0 for indices other than 2.
    /// </summary>
    private void InitializeComponent() {
        this.tlpButton = new TableLayoutPanel();
        this.lblCallType = new Label();
        this.lblCallID = new Label();
        this.cmbCallType = new ComboBox();
        this.lblCName = new Label();
        this.txtCName = new TextBox();
        this.txtCID = new ExNumericUpDown();
        this.lblCInformation = new Label();
        this.bdnOK = new Button();
        this.bdnCancel = new Button();
        this.tlpButton.SuspendLayout();
        this.txtCID.BeginInit();
        base.SuspendLayout();
        this.tlpButton.ColumnCount = 2;
        this.tlpButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
        this.tlpButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
        this.tlpButton.Controls.Add(this.lblCallType, 0, 3);
        this.tlpButton.Controls.Add(this.lblCallID, 0, 4);
        this.tlpButton.Controls.Add(this.cmbCallType, 1, 3);
        this.tlpButton.Controls.Add(this.lblCName, 0, 2);
        this.tlpButton.Controls.Add(this.txtCName, 1, 2);
        this.tlpButton.Controls.Add(this.txtCID, 1, 4);
        this.tlpButton.Controls.Add(this.lblCInformation, 0, 0);
        this.tlpButton.Controls.Add(this.bdnOK, 0, 7);
        this.tlpButton.Controls.Add(this.bdnCancel, 1, 7);
        this.tlpButton.Dock = DockStyle.Fill;
        this.tlpButton.Location = new Point(0, 0);
        this.tlpButton.Name = "tlpButton";
        this.tlpButton.RowCount = 9;
        this.tlpButton.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
        this.tlpButton.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tlpButton.RowStyles.Add(new RowStyle());
        this.tlpButton.RowStyles.Add(new RowStyle());
        this.tlpButton.RowStyles.Add(new RowStyle());
        this.tlpButton.RowStyles.Add(new RowStyle());
        this.tlpButton.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tlpButton.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        this.tlpButton.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tlpButton.Size = new Size(0x17f, 0x1a8);
        this.tlpButton.TabIndex = 2;
        this.tlpButton.Click += new EventHandler(this.Layout_Click);
        this.lblCallType.Anchor = AnchorStyles.Right;
        this.lblCallType.AutoSize = true;
        this.lblCallType.Location = new Point(0x55, 0x4f);
        this.lblCallType.Name = "lblCallType";
        this.lblCallType.Size = new Size(0x41, 12);
        this.lblCallType.TabIndex = 0;
        this.lblCallType.Text = "CallType:";
        this.lblCallID.Anchor = AnchorStyles.Right;
        this.lblCallID.AutoSize = true;
        this.lblCallID.Location = new Point(0x55, 0x69);
        this.lblCallID.Name = "lblCallID";
        this.lblCallID.Size = new Size(0x41, 12);
        this.lblCallID.TabIndex = 2;
        this.lblCallID.Text = "CallID:";
        this.cmbCallType.Anchor = AnchorStyles.Left;
        this.cmbCallType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbCallType.FormattingEnabled = true;
        this.cmbCallType.Location = new Point(0x9e, 0x4b);
        this.cmbCallType.Margin = new Padding(5, 3, 3, 3);
        this.cmbCallType.Name = "cmbCallType";
        this.cmbCallType.Size = new Size(0x80, 20);
        this.cmbCallType.TabIndex = 0x26;
        this.cmbCallType.SelectedIndexChanged += new EventHandler(this.CallType_SelectedIndexChanged);
        this.lblCName.Anchor = AnchorStyles.Right;
        this.lblCName.AutoSize = true;
        this.lblCName.Location = new Point(0x49, 0x34);
        this.lblCName.Name = "lblCName";
        this.lblCName.Size = new Size(0x4d, 12);
        this.lblCName.TabIndex = 4;
        this.lblCName.Text = "Contact Name:";
        this.txtCName.Location = new Point(0x9e, 0x30);
        this.txtCName.Margin = new Padding(5, 3, 3, 3);
        this.txtCName.MaxLength = 0x10;
        this.txtCName.Name = "txtCName";
        this.txtCName.Size = new Size(0xd4, 0x15);
        this.txtCName.TabIndex = 0x27;
        this.txtCName.Text = "qwertyuiop12345";
        this.txtCID.Arithmetic = true;
        this.txtCID.Location = new Point(0x9e, 0x65);
        this.txtCID.Margin = new Padding(5, 3, 3, 3);
        this.txtCID.Maximum = 16776415;
        this.txtCID.MaximumText = string.Empty;
        this.txtCID.Minimum = 1;
        this.txtCID.MinimumText = null;
        this.txtCID.Name = "txtCID";
        this.txtCID.Size = new Size(0x80, 0x15);
        this.txtCID.TabIndex = 40;
        this.txtCID.Value = 1;
        this.txtCID.KeyPress += new KeyPressEventHandler(this.CallId_KeyPress);
        this.txtCID.ValueChanged += new EventHandler(this.CallId_ValueChanged);
        this.lblCInformation.AutoSize = true;
        this.lblCInformation.BackColor = SystemColors.ActiveBorder;
        this.tlpButton.SetColumnSpan(this.lblCInformation, 2);
        this.lblCInformation.Dock = DockStyle.Fill;
        this.lblCInformation.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold);
        this.lblCInformation.Location = new Point(0, 0);
        this.lblCInformation.Margin = new Padding(0);
        this.lblCInformation.Name = "lblCInformation";
        this.lblCInformation.Size = new Size(0x17f, 0x19);
        this.lblCInformation.TabIndex = 0x29;
        this.lblCInformation.Text = "Contact Information";
        this.lblCInformation.TextAlign = ContentAlignment.MiddleCenter;
        this.bdnOK.Anchor = AnchorStyles.Right;
        this.bdnOK.Location = new Point(0x5d, 0x94);
        this.bdnOK.Name = "bdnOK";
        this.bdnOK.Size = new Size(0x39, 0x18);
        this.bdnOK.TabIndex = 0x2a;
        this.bdnOK.Text = "OK";
        this.bdnOK.UseVisualStyleBackColor = true;
        this.bdnOK.Click += new EventHandler(this.Ok_Click);
        this.bdnCancel.Anchor = AnchorStyles.Left;
        this.bdnCancel.Location = new Point(0x9c, 0x94);
        this.bdnCancel.Name = "bdnCancel";
        this.bdnCancel.Size = new Size(0x39, 0x18);
        this.bdnCancel.TabIndex = 0x2b;
        this.bdnCancel.Text = "Cancel";
        this.bdnCancel.UseVisualStyleBackColor = true;
        this.bdnCancel.Click += new EventHandler(this.Cancel_Click);
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.tlpButton);
        base.Name = "ContactInformationFrom";
        base.Size = new Size(0x17f, 0x1a8);
        base.Load += new EventHandler(this.ContactEditControl_Load);
        base.Click += new EventHandler(this.ContactEditControl_Click);
        this.tlpButton.ResumeLayout(false);
        this.tlpButton.PerformLayout();
        this.txtCID.EndInit();
        base.ResumeLayout(false);
    }
}
