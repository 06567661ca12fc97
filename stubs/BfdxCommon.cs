// Stands in for the maker's common library BFDX_Common: the list item of the list and combo boxes,
// hex text of record bytes, message boxes and line-by-line text files, on the .NET Framework.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BFDX_Common
{
	/// <summary>
	/// A key and its display text. The panels bind it by member name: the key as Key or ValueInner,
	/// the display text as Value, Text, Caption, Display or ValueName. Most panels bind the two under
	/// member names from the program's hidden string table; <see cref="ListItemProperties"/> answers
	/// those names too.
	/// </summary>
	[TypeDescriptionProvider(typeof(ListItemProperties))]
	public class ListItem
	{
		public ListItem(string key, string text)
		{
			Key = key;
			Value = text;
		}

		public string Key { get; }

		public string Value { get; }

		public string ValueInner => Key;

		public string Text => Value;

		public string Caption => Value;

		public string Display => Value;

		public string ValueName => Value;

		public override string ToString()
		{
			return Value;
		}
	}

	/// <summary>
	/// Adds to <see cref="ListItem"/>'s own properties the display and value member names that the
	/// panels bind through StringResolver, whatever text the table gives them.
	/// </summary>
	public sealed class ListItemProperties : TypeDescriptionProvider
	{
		private static readonly TypeDescriptionProvider basic = TypeDescriptor.GetProvider(typeof(object));

		public ListItemProperties() : base(basic)
		{
		}

		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			return new Descriptor(base.GetTypeDescriptor(objectType, instance));
		}

		private sealed class Descriptor : CustomTypeDescriptor
		{
			public Descriptor(ICustomTypeDescriptor parent) : base(parent)
			{
			}

			public override PropertyDescriptorCollection GetProperties()
			{
				return GetProperties(null);
			}

			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				PropertyDescriptorCollection own = base.GetProperties(attributes);
				List<PropertyDescriptor> all = new List<PropertyDescriptor>();
				foreach (PropertyDescriptor property in own)
				{
					all.Add(property);
				}
				all.Add(new Alias(StringResolver.GetString(1686954463), own["Value"]));
				all.Add(new Alias(StringResolver.GetString(1686947244), own["Key"]));
				return new PropertyDescriptorCollection(all.ToArray(), true);
			}
		}

		private sealed class Alias : PropertyDescriptor
		{
			private readonly PropertyDescriptor target;

			public Alias(string name, PropertyDescriptor target) : base(name, null)
			{
				this.target = target;
			}

			public override Type ComponentType => typeof(ListItem);

			public override bool IsReadOnly => true;

			public override Type PropertyType => target.PropertyType;

			public override bool CanResetValue(object component)
			{
				return false;
			}

			public override object GetValue(object component)
			{
				return target.GetValue(component);
			}

			public override void ResetValue(object component)
			{
			}

			public override void SetValue(object component, object value)
			{
			}

			public override bool ShouldSerializeValue(object component)
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Bytes as hex text: upper case, no separators. Reading also takes lower case and skips spaces
	/// and '-'.
	/// </summary>
	public static class BFDX_EncodingConvert
	{
		public static string ByteArrayToHexString(byte[] data)
		{
			return BitConverter.ToString(data).Replace("-", string.Empty);
		}

		public static byte[] HexStringToByteArray(string text)
		{
			StringBuilder digits = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (!char.IsWhiteSpace(c) && c != '-')
				{
					digits.Append(c);
				}
			}
			if (digits.Length % 2 != 0)
			{
				throw new FormatException("Hex text has an odd number of digits.");
			}
			byte[] data = new byte[digits.Length / 2];
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = Convert.ToByte(digits.ToString(i * 2, 2), 16);
			}
			return data;
		}
	}

	public static class BFDX_MessageBox
	{
		public static void DefaultMessage(IWin32Window owner, string text)
		{
			MessageBox.Show(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static void ErrorMessage(IWin32Window owner, string text)
		{
			MessageBox.Show(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Reads and writes a UTF-8 text file as a list of lines.
	/// </summary>
	public class TXTManager
	{
		public IList<string> ReadTxt(string path)
		{
			return new List<string>(File.ReadAllLines(path));
		}

		public void WriteTxt(string path, IList<string> lines)
		{
			File.WriteAllLines(path, lines);
		}
	}
}
