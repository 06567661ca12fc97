// Stands in for the maker's text catalogue BFDX.PO.UIText: a reader of gettext .po files (UTF-8).
// It reads msgid, msgstr and msgstr[n] with their continued lines and escapes; comments, msgctxt
// and msgid_plural are passed over, and the header entry (empty msgid) is left out.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BFDX.PO.UIText
{
	public class Catalog
	{
		private readonly Dictionary<string, CatalogEntry> entries = new Dictionary<string, CatalogEntry>();

		/// <summary>
		/// Replaces the entries with those of the file.
		/// </summary>
		public void Load(string poPath)
		{
			entries.Clear();
			StringBuilder msgid = null;
			List<StringBuilder> msgstr = new List<StringBuilder>();
			StringBuilder field = null;
			foreach (string rawLine in File.ReadLines(poPath))
			{
				string line = rawLine.Trim();
				if (line.StartsWith("\""))
				{
					field?.Append(Unquote(line));
					continue;
				}
				int space = line.IndexOf(' ');
				if (line.StartsWith("#") || space < 0)
				{
					field = null;
					continue;
				}
				string keyword = line.Substring(0, space);
				field = new StringBuilder(Unquote(line.Substring(space + 1).Trim()));
				if (keyword == "msgid" || keyword == "msgctxt")
				{
					if (msgstr.Count > 0)
					{
						Add(msgid, msgstr);
						msgid = null;
						msgstr.Clear();
					}
					if (keyword == "msgid")
					{
						msgid = field;
					}
				}
				else if (keyword.StartsWith("msgstr"))
				{
					int index = keyword == "msgstr" ? 0 : int.Parse(keyword.Substring(7).TrimEnd(']'));
					while (msgstr.Count <= index)
					{
						msgstr.Add(new StringBuilder());
					}
					msgstr[index] = field;
				}
			}
			Add(msgid, msgstr);
		}

		/// <summary>
		/// The entry of the msgid, or null.
		/// </summary>
		public CatalogEntry FindItem(string msgid)
		{
			CatalogEntry entry;
			return entries.TryGetValue(msgid, out entry) ? entry : null;
		}

		/// <summary>
		/// Each msgid with its translation, or with itself when translated is false.
		/// </summary>
		public Dictionary<string, string> GetText(bool translated)
		{
			Dictionary<string, string> table = new Dictionary<string, string>();
			foreach (CatalogEntry entry in entries.Values)
			{
				table[entry.String] = translated ? entry.GetTranslation(0) : entry.String;
			}
			return table;
		}

		private void Add(StringBuilder msgid, List<StringBuilder> msgstr)
		{
			if (msgid == null || msgid.Length == 0)
			{
				return;
			}
			string[] translations = msgstr.ConvertAll(s => s.ToString()).ToArray();
			entries[msgid.ToString()] = new CatalogEntry(msgid.ToString(), translations);
		}

		private static string Unquote(string quoted)
		{
			StringBuilder text = new StringBuilder(quoted.Length);
			for (int i = 1; i < quoted.Length - 1; i++)
			{
				char c = quoted[i];
				if (c == '\\' && i < quoted.Length - 2)
				{
					c = quoted[++i];
					switch (c)
					{
						case 'n':
							c = '\n';
							break;
						case 't':
							c = '\t';
							break;
						case 'r':
							c = '\r';
							break;
					}
				}
				text.Append(c);
			}
			return text.ToString();
		}
	}

	public class CatalogEntry
	{
		private readonly string[] translations;

		internal CatalogEntry(string msgid, string[] translations)
		{
			String = msgid;
			this.translations = translations;
		}

		/// <summary>The msgid.</summary>
		public string String { get; }

		/// <summary>
		/// msgstr[index]; an empty or missing translation gives the msgid, as in gettext.
		/// </summary>
		public string GetTranslation(int index)
		{
			string text = index < translations.Length ? translations[index] : null;
			return string.IsNullOrEmpty(text) ? String : text;
		}
	}
}
