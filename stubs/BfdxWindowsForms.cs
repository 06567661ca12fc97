// Stands in for the maker's control library BFDX.Windows.Forms: a numeric box that can show a text
// at its limits, and a password box, on the WinForms NumericUpDown and TextBox.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
	/// <summary>
	/// At Maximum or Minimum the box shows MaximumText or MinimumText, where set, in place of the
	/// number; typing that text sets the limit again.
	/// </summary>
	public class ExNumericUpDown : NumericUpDown
	{
		private string maximumText;
		private string minimumText;

		/// <summary>Kept for the designer; stepping is that of NumericUpDown.</summary>
		public bool Arithmetic { get; set; }

		public string MaximumText
		{
			get { return maximumText; }
			set
			{
				maximumText = value;
				UpdateEditText();
			}
		}

		public string MinimumText
		{
			get { return minimumText; }
			set
			{
				minimumText = value;
				UpdateEditText();
			}
		}

		protected override void UpdateEditText()
		{
			base.UpdateEditText();
			string limitText = Value == Maximum ? maximumText : Value == Minimum ? minimumText : null;
			if (!string.IsNullOrEmpty(limitText))
			{
				ChangingText = true;
				Text = limitText;
			}
		}

		protected override void ValidateEditText()
		{
			if (UserEdit && !string.IsNullOrEmpty(Text) && (Text == maximumText || Text == minimumText))
			{
				UserEdit = false;
				Value = Text == maximumText ? Maximum : Minimum;
				UpdateEditText();
			}
			else
			{
				base.ValidateEditText();
			}
		}
	}

	public enum PasswordTypes
	{
		AllVisible,
		Hex,
		OneByteDecimal_WithF
	}

	/// <summary>
	/// The callers filter the keys and pad the text themselves; the two settings are only kept.
	/// </summary>
	public class PasswordBox : TextBox
	{
		public bool PasswordFixedLength { get; set; }

		public PasswordTypes PasswordType { get; set; }
	}
}
