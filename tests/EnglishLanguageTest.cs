using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// A test class that runs each test with the English language file loaded, and puts back the
/// string tables it replaced after each test.
/// </summary>
public abstract class EnglishLanguageTest : IDisposable
{
	/// <summary>
	/// The English language file, copied beside the tests as beside Program.exe.
	/// </summary>
	public static readonly string LanguageFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "IVT960Tool", "en-us.po");

	private readonly Dictionary<string, string> table = RadioModelCatalog.LookupTable;

	protected EnglishLanguageTest()
	{
		LanguageManager.LoadLanguageText(LanguageFile, true);
	}

	public virtual void Dispose()
	{
		RadioModelCatalog.LookupTable = table;
		CodeplugBuilder.ListItemNames = table;
		CodeplugHelpers.LocalizedStrings = table;
	}
}
