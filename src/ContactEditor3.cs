using System;
using System.Linq;
using System.Windows.Forms;

using TD930_Model;

/// <summary>
/// Edits one phone book contact of the codeplug, its name and its number, on a host dialog. OK
/// checks and stores them, adds a new contact to the codeplug and closes the dialog; Cancel closes
/// it and changes nothing.
/// </summary>
public sealed partial class ContactEditor3 : UserControl
{
	private readonly ContactService contactService = new ContactService();
	private readonly CodeplugBuilder builder = new CodeplugBuilder();
	private readonly Form owner;
	private readonly DBT_PCONTACT contact;
	private readonly Codeplug codeplug;
	private readonly bool isNew;

	public ContactEditor3(Form owner, DBT_PCONTACT contact, Codeplug codeplug, bool isNew)
	{
		this.owner = owner;
		this.contact = contact;
		this.codeplug = codeplug;
		this.isNew = isNew;
		InitializeComponent();
	}

	/// <summary>
	/// Runs once the control is on its dialog, which then takes Enter and Esc for OK and Cancel.
	/// </summary>
	private void ContactEditor3Load(object sender, EventArgs e)
	{
		this.ParentForm.AcceptButton = this.okButton;
		this.ParentForm.CancelButton = this.cancelButton;
		this.nameLabel.Text = Caption(1687016835);
		this.phoneLabel.Text = Caption(1686939451);
		this.okButton.Text = Caption(1686939406);
		this.cancelButton.Text = Caption(1686952326);
		this.nameTextBox.Text = this.contact.strName;
		this.phoneTextBox.Text = this.contact.strPhoneNum;
	}

	/// <summary>
	/// The name must be given and belong to no other contact; the number must be decimal digits and
	/// belong to no other contact. Both are stored as text and as the record's bytes.
	/// </summary>
	private bool TrySave()
	{
		string name = this.nameTextBox.Text.Trim();
		string phone = this.phoneTextBox.Text.Trim();
		int error = 0;
		if (name == string.Empty)
		{
			error = 1686939618;
		}
		else if (this.contactService.ContactNameExists(name, this.contact.usContactId, this.codeplug))
		{
			error = 1686939637;
		}
		else if (phone == string.Empty || phone.Any(c => c < '0' || c > '9'))
		{
			error = 1686901685;
		}
		else if (this.codeplug.PersonalContacts.Any(c => c.usContactId != this.contact.usContactId && c.strPhoneNum == phone))
		{
			error = 1686939592;
		}
		if (error != 0)
		{
			DeviceSession.ShowErrorMessage(this.owner, Caption(error));
			return false;
		}
		this.contact.strName = name;
		this.contact.ucnName = this.builder.EncodeUnicodeText(name, 34);
		this.contact.strPhoneNum = phone;
		this.builder.TryParseHexPadded(phone, out this.contact.ucnPhoneID);
		if (this.isNew)
		{
			this.codeplug.PersonalContacts.Add(this.contact);
		}
		return true;
	}

	private void OkButtonClick(object sender, EventArgs e)
	{
		if (TrySave())
		{
			this.ParentForm.Close();
		}
	}

	private void CancelButtonClick(object sender, EventArgs e)
	{
		this.ParentForm.Close();
	}

	private static string Caption(int id)
	{
		return CodeplugBuilder.ListItemNames[StringResolver.GetString(id)];
	}
}
