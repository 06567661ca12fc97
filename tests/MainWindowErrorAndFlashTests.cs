using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The main window's menus from the program's own start: an exception that escapes a job, and the
/// basic model-code dialog's band list.
/// </summary>
public class MainWindowErrorAndFlashTests
{
	static MainWindowErrorAndFlashTests()
	{
		AppBootstrap.Prepare();
	}

	[Fact]
	public void AnExceptionThatEscapesAJobShowsTheExceptionDialogAndTheMainWindowGoesOn()
	{
		bool stillOpen = false;
		List<Type> shown = new List<Type>();
		using (Timer start = new Timer { Interval = 50 })
		{
			start.Tick += (sender, e) =>
			{
				start.Stop();
				MainForm main = Application.OpenForms.OfType<MainForm>().Single();
				// The codeplug radios' tuning form stops at the closed KeyAccess gate while it loads.
				MainFormTests.Click(main, "Codeplug Radios...");
				stillOpen = main.Visible;
				// Disposed rather than closed, so the settings are not saved.
				main.Dispose();
			};
			start.Start();
			try
			{
				// The exception dialog, then the tuning form, which still opens after its load failed.
				ModalDialogs.Answer(AppBootstrap.Run, Enumerable.Repeat<Action<Form>>(dialog =>
				{
					shown.Add(dialog.GetType());
					dialog.DialogResult = DialogResult.Cancel;
				}, 2).ToArray());
			}
			finally
			{
				// Mono keeps the handler for the whole process; the other tests expect none.
				Application.ThreadException -= AppBootstrap.ShowException;
			}
		}
		Assert.Contains(typeof(ThreadExceptionDialog), shown);
		Assert.True(stillOpen);
	}

	[Fact]
	public void TheBasicModelCodeDialogListsTheBands()
	{
		List<object> bands = null;
		using (MainForm main = new MainForm())
		{
			main.Show();
			ModalDialogs.Answer(() => MainFormTests.Click(main, "Model Code (Basic)..."), dialog =>
			{
				ComboBox band = ModalDialogs.All(dialog).OfType<ComboBox>().Single(box => box.Name == "comboBox2");
				bands = band.Items.Cast<object>().Append(band.SelectedItem).ToList();
				dialog.DialogResult = DialogResult.Cancel;
			});
		}
		List<string> sizes = new RadioModelCatalog().GetDisplaySizes();
		Assert.Equal(sizes.Append(sizes[0]), bands);
	}
}
