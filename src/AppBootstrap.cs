using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using DP3800.Properties;

/// <summary>
/// The program's start: prepares Windows Forms, the cipher, the language tables and the saved UDP
/// address, then runs the main window. An exception that escapes an event handler shows the
/// exception dialog, as .NET Framework does by default; Mono would end the program instead.
/// </summary>
internal static class AppBootstrap
{
	public static void Run()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Application.ThreadException += ShowException;
		Prepare();
		Application.Run(new MainForm());
	}

	/// <summary>
	/// As .NET Framework does without a handler: the program goes on after the dialog, unless the
	/// user quits there (Abort), which ends the process.
	/// </summary>
	internal static void ShowException(object sender, ThreadExceptionEventArgs e)
	{
		using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
		{
			if (dialog.ShowDialog() == DialogResult.Abort)
			{
				Environment.Exit(0);
			}
		}
	}

	/// <summary>
	/// Everything the windows rely on before the first one opens.
	/// </summary>
	internal static void Prepare()
	{
		// Mono saves blank values for the settings never assigned in this process, so every
		// setting is assigned its own value before anything saves them.
		foreach (SettingsProperty property in Settings.Default.Properties)
		{
			Settings.Default[property.Name] = Settings.Default[property.Name];
		}
		CryptoProvider.Initialize();
		LanguageManager.SelectLanguage();
		DeviceConnection.SetIpAddress(Settings.Default.UDPIP);
		DeviceConnection.SetPort((ushort)Settings.Default.UDPPORT);
	}
}
