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

	/// <summary>
	/// Answers the modal windows the job opens, in the order they open, with the answers given. An
	/// answer runs after the timer's tick, so the windows it opens are answered too. A window beyond
	/// the answers, or still open five seconds after its answer, is cancelled, so the job ends.
	/// </summary>
	public static List<string> Answer(Action action, params Action<Form>[] answers)
	{
		List<string> shown = new List<string>();
		Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
		using (Timer timer = new Timer { Interval = 50 })
		{
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					if (!answered.ContainsKey(form))
					{
						answered[form] = DateTime.Now;
						shown.Add(form.Text);
						form.BeginInvoke(shown.Count <= answers.Length ? answers[shown.Count - 1] : f => f.DialogResult = DialogResult.Cancel, form);
					}
					else if (DateTime.Now - answered[form] > TimeSpan.FromSeconds(5))
					{
						form.DialogResult = DialogResult.Cancel;
					}
				}
			};
			timer.Start();
			action();
		}
		return shown;
	}

	/// <summary>
	/// Types the file name into the name box of Mono's file dialog and accepts it.
	/// </summary>
	public static Action<Form> FileName(string path)
	{
		return dialog =>
		{
			All(dialog).OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			((Button)dialog.AcceptButton).PerformClick();
		};
	}

	public static IEnumerable<Control> All(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			yield return child;
			foreach (Control inner in All(child))
			{
				yield return inner;
			}
		}
	}
}
