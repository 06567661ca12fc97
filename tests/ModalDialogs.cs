using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Answers the modal windows (message boxes) that a job opens, so a test can run it to the end.
/// </summary>
internal static class ModalDialogs
{
	public static List<string> Answer(Action action, DialogResult result)
	{
		List<string> shown = new List<string>();
		using (Timer timer = new Timer { Interval = 50 })
		{
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					shown.Add(form.Text);
					form.DialogResult = result;
				}
			};
			timer.Start();
			action();
		}
		return shown;
	}
}
