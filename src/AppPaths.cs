/*
 * Resolves and creates the per-user, machine-wide and log folders the program writes to, and
 * supplies fixed XML text configuration documents. Each folder path is built once from a special
 * system folder plus the non-blank company and product names, cached in a static field, and
 * checked for existence on every call so that a deleted folder is recreated. The log path helper
 * builds on the user folder, so calling it also creates that folder. The four string methods share
 * no state and return constants.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal sealed class AppPaths
{
	/// <summary>
	/// Cached result of GetUserDataFolder; a null or blank value means the path has not been built
	/// yet.
	/// </summary>
	private static string userDataFolder;

	/// <summary>
	/// Cached result of GetCommonDataFolder, which always ends in the Config subfolder.
	/// </summary>
	private static string commonDataFolder;

	/// <summary>
	/// Cached Log folder under the user data folder, set on the first BuildTempFilePath call.
	/// </summary>
	private static string logFolder;

	public static string GetUserDataFolder()
	{
		// The path is composed only once; later calls reuse the cached string even if the company
		// or product name changes afterwards.
		if (string.IsNullOrWhiteSpace(AppPaths.userDataFolder))
		{
			// Every segment is appended with a trailing backslash, so the result always ends in
			// one: the documents folder (SpecialFolder.Personal) with company C and product P
			// gives ...\C\P\.
			AppPaths.userDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
			// A blank company or product name is skipped rather than producing an empty path
			// segment.
			if (!string.IsNullOrWhiteSpace(Application.CompanyName))
			{
				AppPaths.userDataFolder = string.Concat(AppPaths.userDataFolder, Application.CompanyName, "\\");
			}
			if (!string.IsNullOrWhiteSpace(Application.ProductName))
			{
				AppPaths.userDataFolder = string.Concat(AppPaths.userDataFolder, Application.ProductName, "\\");
			}
		}
		// Existence is checked on every call, not only the first, so a folder removed while the
		// program runs is recreated before the path is returned; CreateDirectory also creates any
		// missing parent folders.
		if (!Directory.Exists(AppPaths.userDataFolder))
		{
			Directory.CreateDirectory(AppPaths.userDataFolder);
		}
		return AppPaths.userDataFolder;
	}

	public static string GetCommonDataFolder()
	{
		if (string.IsNullOrWhiteSpace(AppPaths.commonDataFolder))
		{
			// Built the same way as the user folder but rooted at the machine-wide application
			// data folder, with a trailing Config\ segment, giving ...\C\P\Config\.
			AppPaths.commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\";
			if (!string.IsNullOrWhiteSpace(Application.CompanyName))
			{
				AppPaths.commonDataFolder = string.Concat(AppPaths.commonDataFolder, Application.CompanyName, "\\");
			}
			if (!string.IsNullOrWhiteSpace(Application.ProductName))
			{
				AppPaths.commonDataFolder = string.Concat(AppPaths.commonDataFolder, Application.ProductName, "\\");
			}
			AppPaths.commonDataFolder = string.Concat(AppPaths.commonDataFolder, "Config\\");
		}
		if (!Directory.Exists(AppPaths.commonDataFolder))
		{
			Directory.CreateDirectory(AppPaths.commonDataFolder);
		}
		return AppPaths.commonDataFolder;
	}

	/// <summary>
	/// Returns a log file path without creating the file. For example, name "Read" with address 5
	/// and sequence 2 gives &lt;log folder&gt;TD930DT-PLUS-Read-Addr-5-2.log.
	/// </summary>
	public static string BuildTempFilePath(string name, int address, int sequence)
	{
		object[] objArray;
		if (string.IsNullOrWhiteSpace(AppPaths.logFolder))
		{
			// Going through GetUserDataFolder also ensures that folder exists before Log\ is
			// appended.
			AppPaths.logFolder = AppPaths.GetUserDataFolder();
			AppPaths.logFolder = string.Concat(AppPaths.logFolder, "Log\\");
		}
		// Checked on every call, like the other folders, so a removed Log folder is recreated.
		if (!Directory.Exists(AppPaths.logFolder))
		{
			Directory.CreateDirectory(AppPaths.logFolder);
		}
		objArray = new object[] { AppPaths.logFolder, name, address, sequence };
		return string.Format("{0}TD930DT-PLUS-{1}-Addr-{2}-{3}.log", objArray);
	}

	/// <summary>
	/// Returns a constant XML document of TxtConfig entries, each carrying a Name and Param
	/// attributes, rather than a path; no file is read or written here.
	/// </summary>
	public static string GetReportFileName()
	{
		return "<XMLTxtConfigs VERSION=\"1.0.0.1\">\r\n  <TxtConfigs>\r\n    <TxtConfig Name=\"Num Protocol factor code(to hex)\" Param1=\"0x3B\" Param2=\"0xA3\" Param3=\"0xC2\" Param4=\"0x09\" Param5=\"0x00\" />\r\n    <TxtConfig Name=\"Num Parameter main OR auxiliary(00=main 01=auxiliary)\" Param1=\"0x00\" Param2=\"0x00\" />\r\n    <TxtConfig Name=\"Title RequestCurrentInformation\" Param1=\"Request current information\" Param2=\"\" />\r\n    <TxtConfig Name=\"Title BasicInformation\" Param1=\"Basic information\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field DevModelName\" Param1=\"Device model name\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field BasicInformation\" Param1=\"Basic information\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f2-title\" Param1=\"<Title Value=\\%s01\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f1-factor\" Param1=\"<Factor Value1=\\%s02\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f3-factor-field\" Param1=\"<Factor Value1=\\%s00\\%s % s%s 2=&quot;& quot;%s\\        Value2=\\%s00\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n\r\n  </TxtConfigs>\r\n</XMLTxtConfigs>";
	}

	/// <summary>
	/// Holds the same entry names as GetReportFileName; only the Param values of the first entry
	/// differ, plus an extra blank line.
	/// </summary>
	public static string GetLogFileName()
	{
		return "<XMLTxtConfigs VERSION=\"1.0.0.1\">\r\n  <TxtConfigs>\r\n    <TxtConfig Name=\"Num Protocol factor code(to hex)\" Param1=\"0x18\" Param2=\"0xC0\" Param3=\"0x55\" Param4=\"0x60\" Param5=\"0x00\" />\r\n    <TxtConfig Name=\"Num Parameter main OR auxiliary(00=main 01=auxiliary)\" Param1=\"0x00\" Param2=\"0x00\" />\r\n    <TxtConfig Name=\"Title RequestCurrentInformation\" Param1=\"Request current information\" Param2=\"\" />\r\n    <TxtConfig Name=\"Title BasicInformation\" Param1=\"Basic information\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field DevModelName\" Param1=\"Device model name\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field BasicInformation\" Param1=\"Basic information\" Param2=\"\" />\r\n\r\n    <TxtConfig Name=\"infoToHex-f2-title\" Param1=\"<Title Value=\\%s01\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f1-factor\" Param1=\"<Factor Value1=\\%s02\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f3-factor-field\" Param1=\"<Factor Value1=\\%s00\\%s % s%s 2=&quot;& quot;%s\\        Value2=\\%s00\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n\r\n  </TxtConfigs>\r\n</XMLTxtConfigs>";
	}

	/// <summary>
	/// Returns a constant XML document with the set-operation entry names; GetCacheFileName holds
	/// the same entries and differs only in the Param values of the first one.
	/// </summary>
	public static string GetBackupFileName()
	{
		return "<XMLTxtConfigs VERSION=\"1.0.0.1\">\r\n  <TxtConfigs>\r\n    <TxtConfig Name=\"Num Protocol factor code(to hex)\" Param1=\"0x3B\" Param2=\"0xA3\" Param3=\"0xC2\" Param4=\"0x03\" Param5=\"0x00\" />\r\n    <TxtConfig Name=\"Num Parameter main OR auxiliary(00=main 01=auxiliary)\" Param1=\"0x00\" Param2=\"0x00\" />\r\n    <TxtConfig Name=\"Flag BeginOperationProtocol(Stop Wait Reset)\" Param1=\"0xFF\" Param2=\"\" />\r\n    <TxtConfig Name=\"Flag ResumeProtocol(Resume)\" Param1=\"0xAA\" Param2=\"\" />\r\n    <TxtConfig Name=\"Title RequestSetOperation\" Param1=\"Request set operation\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field ProtocolType\" Param1=\"Protocol type\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field EncryptType\" Param1=\"Encrypt type\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f2-title\" Param1=\"<Title Value=\\%s01\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f3-ReProtocol-field\" Param1=\"<Factor Value1=\\%s01\\%s % s%s 2=&quot;& quot;%s\\        Value2=\\%s00\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n  </TxtConfigs>\r\n</XMLTxtConfigs>";
	}

	public static string GetCacheFileName()
	{
		return "<XMLTxtConfigs VERSION=\"1.0.0.1\">\r\n  <TxtConfigs>\r\n    <TxtConfig Name=\"Num Protocol factor code(to hex)\" Param1=\"0x18\" Param2=\"0xC0\" Param3=\"0x55\" Param4=\"0x30\" Param5=\"0x00\" />\r\n    <TxtConfig Name=\"Num Parameter main OR auxiliary(00=main 01=auxiliary)\" Param1=\"0x00\" Param2=\"0x00\" />\r\n    <TxtConfig Name=\"Flag BeginOperationProtocol(Stop Wait Reset)\" Param1=\"0xFF\" Param2=\"\" />\r\n    <TxtConfig Name=\"Flag ResumeProtocol(Resume)\" Param1=\"0xAA\" Param2=\"\" />\r\n    <TxtConfig Name=\"Title RequestSetOperation\" Param1=\"Request set operation\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field ProtocolType\" Param1=\"Protocol type\" Param2=\"\" />\r\n    <TxtConfig Name=\"Field EncryptType\" Param1=\"Encrypt type\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f2-title\" Param1=\"<Title Value=\\%s01\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n    <TxtConfig Name=\"infoToHex-f3-ReProtocol-field\" Param1=\"<Factor Value1=\\%s01\\%s % s%s 2=&quot;& quot;%s\\        Value2=\\%s00\\%s % s%s 2=&quot;& quot;%s\\/>\" Param2=\"\" />\r\n  </TxtConfigs>\r\n</XMLTxtConfigs>";
	}
}
