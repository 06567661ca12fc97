/*
 * Edits one digital contact of a codeplug inside a user control hosted by a parent form. The
 * constructor stores the contact, the codeplug and whether the call type may change. Load fills
 * texts and type entries from CodeplugBuilder.ListItemNames, then decodes the contact's caller ID
 * into a type index and number. The DmrBasic call mode and the selected type set the allowed
 * number range, and CheckNumber normalizes the number and tests it for a clash. OK runs
 * TrySaveContact, which validates, encodes and writes the contact into DigitalContacts before
 * closing the parent form.
 */
#pragma warning disable 0436

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using BFDX.Common.Model;
using BFDX.Common;

using TD930DT_Model;
using TD930_Model;
using Protocol_Model;

using BFDX.Windows.Forms;

public sealed partial class ContactEditor2 : UserControl
{

    private ContactManager contactManager = new ContactManager();
    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();
    private TD930_Model.DBT_DCONTACT contact = new TD930_Model.DBT_DCONTACT(0, 0, null);
    /// <summary>
    /// Last type decoded from a caller ID; it is 1-based, so the combo index is callType - 1, and
    /// it is restored when a number is rejected.
    /// </summary>
    private int callType;
    /// <summary>
    /// Last decoded number; TrySaveContact writes it back into the box when validation fails.
    /// </summary>
    private int callNumber;
    private Codeplug codeplug;
    /// <summary>
    /// When false, the type combo is disabled and selection changes do not rebuild the contact.
    /// </summary>
    private bool canChangeType;
    public ContactEditor2(Form owner, TD930_Model.DBT_DCONTACT editContact, Codeplug data, bool allowTypeChange)
    {
        canChangeType = allowTypeChange;
        ownerForm = owner;
        contact = editContact;
        codeplug = data;
        InitializeComponent();
    }

    private RadioModelFactory modelFactory = new RadioModelFactory();
    private void ContactEditor2_Load(object sender, EventArgs e)
    {
        // Enter triggers OK and Escape triggers Close; ParentForm must be non-null here, so the
        // control has to be on a form before it loads.
        ParentForm.AcceptButton = okButton;
        ParentForm.CancelButton = closeButton;
        ApplyTexts();
        // Items must exist before ShowContact sets SelectedIndex, or the assignment would be out
        // of range.
        FillDirectionItems();
        ShowContact(contact);
    }

    private void ApplyTexts()
    {

        titleLabel.Text = CodeplugBuilder.ListItemNames["1142"];
        nameLabel.Text = CodeplugBuilder.ListItemNames["1127"];
        directionLabel.Text = CodeplugBuilder.ListItemNames["1114"];
        phoneLabel.Text = CodeplugBuilder.ListItemNames["1141"];
        okButton.Text = CodeplugBuilder.ListItemNames["1096"];
        closeButton.Text = CodeplugBuilder.ListItemNames["1140"];
    }

    private void FillDirectionItems()
    {

        directionComboBox.Items.Clear();
        // When HasSpecialCaller is true and the type can change, only two entries are offered, so
        // index 2 cannot be picked.
        if (contactManager.HasSpecialCaller(codeplug) && canChangeType)
        {
            directionComboBox.Items.AddRange(new object[] { CodeplugBuilder.ListItemNames["1083"], CodeplugBuilder.ListItemNames["1102"] });
            return;
        }

        directionComboBox.Items.AddRange(new object[] { CodeplugBuilder.ListItemNames["1083"], CodeplugBuilder.ListItemNames["1102"], CodeplugBuilder.ListItemNames["1320"] });
    }

    /// <summary>
    /// Call modes 0 and 2 keep the designer Minimum of 1: index 2 pins the box at 16777215 and
    /// disables it, and other indices allow up to 16776415. Other modes use a fixed range for index
    /// 1, or a range chosen by ucGroupQueue; values other than 0 to 2 leave the range unchanged.
    /// </summary>
    private void UpdateNumberRange()
    {
        if (codeplug.DmrBasic().ucCallMode == 0 || codeplug.DmrBasic().ucCallMode == 2)
        {
            if (directionComboBox.SelectedIndex == 2)
            {
                phoneUpDown.Enabled = false;
                phoneUpDown.Maximum = 16777215;
            }
            else
            {
                phoneUpDown.Enabled = true;
                phoneUpDown.Maximum = 16776415;
            }
        }
        else if (directionComboBox.SelectedIndex == 1)
        {
            // Maximum is raised before Minimum, so the new Minimum never exceeds the current
            // Maximum.
            phoneUpDown.Maximum = 80689899;
            phoneUpDown.Minimum = 32820200;
        }
        else
        {
            switch (codeplug.DmrBasic().ucGroupQueue)
            {
            case 0:
                phoneUpDown.Maximum = 80689999;
                phoneUpDown.Minimum = 32820900;
                break;
            case 1:
                phoneUpDown.Maximum = 80699999;
                phoneUpDown.Minimum = 32890000;
                break;
            case 2:
                phoneUpDown.Maximum = 80699999;
                phoneUpDown.Minimum = 32820900;
                break;

            }

        }

    }

    public void ShowContact(TD930_Model.DBT_DCONTACT value)
    {
        contact = value;
        // Fills callType and callNumber by ref; the last argument is true only in call mode 2.
        contactManager.DecodeCallerId(contact.ulCallerId, ref callType, ref callNumber, codeplug.ConnectionState().ContactAdv, codeplug.DmrBasic().ucCallMode == 2);
        directionComboBox.SelectedIndex = callType - 1;
        // The range must be set before Value, because NumericUpDown rejects a value outside
        // Minimum..Maximum.
        UpdateNumberRange();
        phoneUpDown.Value = callNumber;
        nameTextBox.Text = contact.strName;
        if (canChangeType)
        {
            directionComboBox.Enabled = true;
        }
        else
        {
            directionComboBox.Enabled = false;
        }

        // Called directly so the text box width fits the loaded name.
        NameTextBox_Leave(null, null);
    }

    /// <summary>
    /// Set while CheckNumber writes a normalized value, so PhoneUpDown_ValueChanged does not
    /// re-enter CheckNumber.
    /// </summary>
    private bool suppressValueChanged = false;
    /// <summary>
    /// Normalizes the number for the call mode and writes it back if it changed. It returns false
    /// when another contact already uses it under caller state SelectedIndex + 1. On a clash with
    /// the original number still shown, the original type index is restored.
    /// </summary>
    private bool CheckNumber()
    {
        bool result = false;

        // The decimal value is truncated to int.
        int number = (int)phoneUpDown.Value;
        int normalized;
        if (codeplug.DmrBasic().ucCallMode == 1)
        {
            bool secondTypeSelected = directionComboBox.SelectedIndex == 1;
            normalized = contactManager.NormalizeNumber(number, secondTypeSelected, codeplug.DmrBasic().ucGroupQueue);
        }
        else if (codeplug.DmrBasic().ucCallMode == 2)
        {
            normalized = contactManager.NormalizeFullNumber(number, true);
        }
        else
        {
            normalized = number;
        }

        if (normalized != number)
        {
            suppressValueChanged = true;
            phoneUpDown.Value = normalized;
        }

        // The caller state is the 1-based index; for example, index 1 maps to state 2.
        if (contactManager.IsCallerIdInUse(contact.usContactId, normalized, (ProgrammingIds.CallerState)(directionComboBox.SelectedIndex + 1), codeplug))
        {
            if (phoneUpDown.Value == callNumber)
            {
                directionComboBox.SelectedIndex = callType - 1;
            }

            result = false;
        }
        else
        {
            result = true;
        }

        suppressValueChanged = false;
        return result;
    }

    private bool TrySaveContact()
    {
        bool result = false;

        // Checks run in order: blank name, then a name held by another contact id, then the
        // number. Each failure shows a message and returns false before the codeplug changes.
        if (nameTextBox.Text.Trim() == string.Empty)
        {
            DeviceSession.ShowErrorMessage(ownerForm, CodeplugBuilder.ListItemNames["1129"]);
            return result;
        }

        if (contactManager.IsContactNameTaken(nameTextBox.Text.Trim(), contact.usContactId, codeplug))
        {
            DeviceSession.ShowErrorMessage(ownerForm, CodeplugBuilder.ListItemNames["1145"]);
            return result;
        }

        // Type 3 (index 2) skips the number check.
        if (directionComboBox.SelectedIndex + 1 != 3 && !CheckNumber())
        {
            DeviceSession.ShowErrorMessage(ownerForm, CodeplugBuilder.ListItemNames["1113"]);
            phoneUpDown.Value = callNumber;
            return result;
        }

        contact.ulCallerId = contactManager.EncodeCallerId(directionComboBox.SelectedIndex + 1, (uint)phoneUpDown.Value, codeplug.ConnectionState().ContactAdv, codeplug.DmrBasic().ucCallMode == 2);
        contact.strName = nameTextBox.Text.Trim();
        bool found = false;
        // Replaces the first entry with the same usContactId, or appends the contact if none
        // matches.
        for (int i = 0; i < codeplug.DigitalContacts().Count; i++)
        {
            if (codeplug.DigitalContacts()[i].usContactId == contact.usContactId)
            {
                found = true;
                codeplug.DigitalContacts()[i] = contact;
                break;
            }
        }

        if (!found)
        {
            codeplug.DigitalContacts().Add(contact);
        }

        result = true;
        return result;
    }

    private void PhoneUpDown_ValueChanged(object sender, EventArgs e)
    {
        if (suppressValueChanged)
        {
            return;
        }

        CheckNumber();
    }

    private void Apply_Click(object sender, EventArgs e)
    {
        TrySaveContact();
    }

    /// <summary>
    /// Clicking the background moves focus to the layout panel, which makes the name box raise
    /// Leave.
    /// </summary>
    private void ContactEditor2_Click(object sender, EventArgs e)
    {
        listTableLayout.Select();
    }

    private void DirectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (canChangeType)
        {
            // Index 2 sets a fixed name and the pinned value 16777215, and builds no new contact.
            if (directionComboBox.SelectedIndex == 2)
            {
                nameTextBox.Text = CodeplugBuilder.ListItemNames["1320"];
                phoneUpDown.Enabled = false;
                phoneUpDown.Maximum = 16777215;
                phoneUpDown.Value = 16777215;
            }
            else
            {
                UpdateNumberRange();
                TD930_Model.DBT_DCONTACT newContact;
                // Builds a default contact for the chosen state; decoding it refreshes callType
                // and callNumber before ShowContact replaces the edited contact.
                newContact = modelFactory.CreateDContact((ProgrammingIds.CallerState)(directionComboBox.SelectedIndex + 1), codeplug);
                contactManager.DecodeCallerId(newContact.ulCallerId, ref callType, ref callNumber, codeplug.ConnectionState().ContactAdv, codeplug.DmrBasic().ucCallMode == 2);
                phoneUpDown.Value = callNumber;
                ShowContact(newContact);
            }
        }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        if (TrySaveContact())
        {
            ParentForm.Close();
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        ParentForm.Close();
    }

    /// <summary>
    /// Handler list changed only through compare-exchange loops, so concurrent add and remove calls
    /// do not lose each other's updates.
    /// </summary>
    private EventHandler<EventArgs> contactChanged;
    public void AddChangedHandler(EventHandler<EventArgs> handler)
    {
        EventHandler<EventArgs> current = contactChanged;
        EventHandler<EventArgs> previous;
        do
        {
            previous = current;
            EventHandler<EventArgs> combined = (EventHandler<EventArgs>)
            (Delegate)Delegate.Combine((Delegate)previous, (Delegate)handler);
            current = (EventHandler<EventArgs>)
            (Delegate)Interlocked.CompareExchange(
                ref contactChanged,
                combined,
                previous
            );
        } while ((object)current != (object)previous);
    }

    public void RemoveChangedHandler(EventHandler<EventArgs> handler)
    {
        EventHandler<EventArgs> current = contactChanged;
        EventHandler<EventArgs> previous;
        do
        {
            previous = current;
            EventHandler<EventArgs> reduced = (EventHandler<EventArgs>)
            (Delegate)Delegate.Remove((Delegate)previous, (Delegate)handler);
            current = (EventHandler<EventArgs>)
            (Delegate)Interlocked.CompareExchange(
                ref contactChanged,
                reduced,
                previous
            );
        } while ((object)current != (object)previous);
    }

    private System.Windows.Forms.Form ownerForm;
    private void OnContactChanged()
    {
        if (contactChanged != null)
        {
            // Raised with null event data.
            contactChanged(this, null);
        }
    }

    private void ListTableLayout_Click(object sender, EventArgs e)
    {
        listTableLayout.Focus();
    }

    private void PhoneUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        ExNumericUpDown upDown = sender as ExNumericUpDown;
        // Once the text has 10 or more characters, or the key is '-', every key except backspace
        // (char 8) is swallowed. For example, "1234567890" rejects '5' but accepts backspace.
        if (upDown.Text.Length >= 10 || e.KeyChar == '-')
        {
            if (e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }

        e.Handled = false;
    }

    private void NameTextBox_Leave(object sender, EventArgs e)
    {
        string text = nameTextBox.Text;
        System.Drawing.Graphics graphics = nameTextBox.CreateGraphics();
        System.Drawing.Size size = graphics.MeasureString(nameTextBox.Text, nameTextBox.Font).ToSize();
        // Text wider than 108 px widens the box to the width plus 12 (150 becomes 162); otherwise
        // the box resets to 121.
        if (size.Width > 108)
        {
            nameTextBox.Width = size.Width + 12;
        }
        else
        {
            nameTextBox.Width = 121;
        }

        nameTextBox.Clear();
        nameTextBox.Text = text;
    }

    /// <summary>
    /// Disposes the designer component container, if any, before the base class cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
}

#pragma warning restore 0436
