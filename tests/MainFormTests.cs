using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

	[Fact]
	public void NewOpensAnEditorForTheModelAndBandChosenInTheModelDialog()
	{
		using (MainForm form = Start())
		{
			// OK takes the dialog's first product and band.
			ModalDialogs.Answer(() => Click(form, "&New..."), dialog => Press(dialog, 1686952371));
			DeviceDescriptor model = Assert.IsType<MainForm2>(Assert.Single(form.MdiChildren)).Document.ConnectionState();
			Assert.Same(RadioModelCatalog.CurrentRadio, model);
			Assert.Equal(new[] { 136, 174 }, new[] { model.Frequency.Minimum, model.Frequency.Maximum });
		}
	}

	[Fact]
	public void AJsonContactsFileImportsIntoTheActiveCodeplug()
	{
		RadioModelCatalog.CurrentRadio = RadioModelCatalog.PrimaryModel;
		RadioModelCatalog.CurrentRadio.OptionalFunction = HandlerRegistry.PrimaryHandler;
		string path = Path.Combine(Path.GetTempPath(), "contacts.json");
		File.WriteAllText(path, "{\"orgs\":[{\"orgShortName\":\"Dispatch\",\"dmrId\":\"0x0010\",\"orgIsVirtual\":0}],"
			+ "\"devices\":[{\"selfId\":\"Unit 7\",\"dmrId\":\"0x0107\",\"orgDmrId\":\"0x0010\"}],\"exportUser\":\"\",\"exportTime\":\"\"}");
		using (MainForm form = Start())
		{
			Codeplug codeplug = ((MainForm2)form.OpenEditor(null, null, null)).Document;
			int before = codeplug.DigitalContacts().Count;
			ModalDialogs.Answer(() => Click(form, "Import Contacts..."), dialog =>
			{
				Press(dialog, 1687021655);
				foreach (TreeNode organization in ModalDialogs.All(dialog).OfType<TreeView>().Single().Nodes[0].Nodes)
				{
					organization.Checked = organization.Nodes[0].Checked = true;
				}
				Press(dialog, 1686952371);
				Press(dialog, 1686946965);
			}, ModalDialogs.FileName(path));

			Assert.Equal(before + 2, codeplug.DigitalContacts().Count);
			Assert.Equal(new[] { "Dispatch:16", "Unit 7:263" }, codeplug.DigitalContacts().Skip(before).Select(contact => contact.strName + ":" + Number(codeplug, contact)));
		}
	}

	private static void Press(Form dialog, int captionId)
	{
		string caption = CodeplugBuilder.ListItemNames[StringResolver.GetString(captionId)];
		ModalDialogs.All(dialog).OfType<Button>().Single(button => button.Text == caption).PerformClick();
	}

	private static int Number(Codeplug codeplug, TD930_Model.DBT_DCONTACT contact)
	{
		int callType = 0;
		int number = 0;
		new ContactManager().DecodeCallerId(contact.ulCallerId, ref callType, ref number, codeplug.ConnectionState().ContactAdv, codeplug.DmrBasic().ucCallMode == 2);
		return number;
	}

	/// <summary>
	/// Clicks the main menu's item with this text, in a menu or one of its submenus.
	/// </summary>
	internal static void Click(MainForm form, string text)
	{
		form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>())
			.SelectMany(item => item.DropDownItems.OfType<ToolStripMenuItem>().Prepend(item)).First(item => item.Text == text).PerformClick();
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

	[Fact]
	public void NewWithAnEditorOpenOpensTheModelChosenInTheDialog()
	{
		using (MainForm form = Start())
		{
			ModalDialogs.Answer(() => Click(form, "&New..."), dialog => Press(dialog, 1686952371));
			ModalDialogs.Answer(() => Click(form, "&New..."), dialog =>
			{
				ComboBox products = ModalDialogs.All(dialog).OfType<ComboBox>().Single(box => box.DataSource is List<DeviceDescriptor>);
				products.SelectedItem = products.Items.Cast<DeviceDescriptor>().Single(model => RadioModelCatalog.IsPortableModelCode(model.ModelCode));
				Press(dialog, 1686952371);
			});
			Assert.IsType<ProgramEditorForm>(form.ActiveMdiChild);
		}
	}

	[Fact]
	public void PasswordsAsksForTheModelFirst()
	{
		RadioModelCatalog.CurrentRadio = null;
		using (MainForm form = Start())
		{
			List<string> shown = ModalDialogs.Answer(() => Click(form, "Passwords..."), DialogResult.Cancel);
			Assert.Equal(new[] { RadioModelCatalog.LookupTable[StringResolver.GetString(1686957146)] }, shown);
		}
	}

	[Theory]
	[InlineData("ExtendedModel", typeof(ConfigTreeForm))]
	[InlineData("DigitalModelB", typeof(ProgramEditorForm))]
	[InlineData("LegacyModel", typeof(ProgramEditorForm))]
	public void AModelTheDialogLacksGetsNewSaveAndOpenFromTheFileMenu(string model, Type editorType)
	{
		DeviceDescriptor chosen = (DeviceDescriptor)typeof(RadioModelCatalog).GetField(model).GetValue(null);
		string path = Path.Combine(Path.GetTempPath(), model + "-other.bin");
		File.Delete(path);
		using (MainForm form = Start())
		{
			ToolStripMenuItem others = ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems.OfType<ToolStripMenuItem>().Single(item => item.Text == "New &Other Model");
			others.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == chosen.ProductName).PerformClick();
			Form created = form.ActiveMdiChild;
			Assert.IsType(editorType, created);
			Assert.Equal(chosen.ModelCode, RadioModelCatalog.CurrentRadio.ModelCode);
			int zones = ZoneCount(created);
			ModalDialogs.Answer(() => Click(form, "Save &As..."), ModalDialogs.FileName(path));
			created.Close();

			ModalDialogs.Answer(() => Click(form, "&Open..."), ModalDialogs.FileName(path));
			Form opened = Assert.Single(form.MdiChildren);
			Assert.IsType(editorType, opened);
			Assert.Equal(path, opened.GetType().GetMethod("GetFilePath").Invoke(opened, null));
			Assert.Equal(zones, ZoneCount(opened));
		}
	}
}
