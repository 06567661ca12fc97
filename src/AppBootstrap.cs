using System;
using System.Windows.Forms;

/// <summary>
/// The program's start: prepares Windows Forms and runs the main window.
/// </summary>
internal static class AppBootstrap
{
	public static void Run()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
	}
}
