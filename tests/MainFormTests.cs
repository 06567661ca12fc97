using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The start and the file jobs, through the main window as the program joins them.
/// </summary>
public class MainFormTests
{
	static MainFormTests()
	{
		AppBootstrap.Prepare();
		RadioModelCatalog.MobileModelA.OptionalFunction = HandlerRegistry.PrimaryHandler;
	}

	private static MainForm Start()
	{
		MainForm form = new MainForm();
		form.Show();
		return form;
	}

	[Fact]
	public void StartBuildsTheMainWindowWithItsMenusAndALanguage()
	{
		using (MainForm form = Start())
		{
			Assert.True(RadioModelCatalog.LookupTable.Count > 0);
			Assert.Same(RadioModelCatalog.LookupTable, CodeplugHelpers.LocalizedStrings);
			Assert.True(form.IsMdiContainer);
			Assert.Equal(6, form.MainMenuStrip.Items.Count);
		}
	}

	[Theory]
	[InlineData("PrimaryModel", typeof(MainForm2))]
	[InlineData("MobileModelA", typeof(ConfigTreeForm))]
	[InlineData("DigitalModelA", typeof(ProgramEditorForm))]
	public void NewThenSaveThenOpenGivesBackTheDocumentInItsFamilysEditor(string model, Type editorType)
	{
		RadioModelCatalog.CurrentRadio = (DeviceDescriptor)typeof(RadioModelCatalog).GetField(model).GetValue(null);
		// As the model dialog does for a chosen model.
		RadioModelCatalog.CurrentRadio.OptionalFunction = HandlerRegistry.PrimaryHandler;
		string path = Path.Combine(Path.GetTempPath(), model + ".bin");
		using (MainForm form = Start())
		{
			Form created = form.OpenEditor(null, null, null);
			Assert.IsType(editorType, created);
			int zones = ZoneCount(created);
			form.SaveActive(path);
			created.Close();

			Form opened = form.OpenFile(path);
			Assert.IsType(editorType, opened);
			Assert.Equal(path, opened.GetType().GetMethod("GetFilePath").Invoke(opened, null));
			Assert.Equal(zones, ZoneCount(opened));
		}
	}

	[Fact]
	public void AFileOfAnotherFormatIsRefused()
	{
		RadioModelCatalog.CurrentRadio = RadioModelCatalog.PrimaryModel;
		string path = Path.Combine(Path.GetTempPath(), "not-a-codeplug.bin");
		File.WriteAllText(path, "plain text");
		using (MainForm form = Start())
		{
			Form opened = null;
			List<string> messages = ModalDialogs.Answer(() => opened = form.OpenFile(path), DialogResult.OK);
			Assert.Null(opened);
			Assert.Single(messages);
			Assert.Empty(form.MdiChildren);
		}
	}

	private static int ZoneCount(Form editor)
	{
		switch (editor)
		{
			case MainForm2 codeplugEditor:
				return codeplugEditor.Document.Zones().Count;
			case ConfigTreeForm codeplugEditor:
				return codeplugEditor.Document.Zones().Count;
			default:
				return ((ProgramEditorForm)editor).Project.NsZones().Count;
		}
	}
}
