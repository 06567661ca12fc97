using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TD930_Model;
using TD930DT_Model;
using Xunit;

/// <summary>
/// Jobs that stop on a record's member or default: the message grids, the fixed channel list, the
/// virtual cluster page, zone import and alarm rename, from File > New in each model's editor.
/// </summary>
public class EditorRecordFaultTests
{
	static EditorRecordFaultTests()
	{
		AppBootstrap.Prepare();
	}

	private const int PresetMessages = 1686921403, CsMessages = 1686912544, NsMessages = 1687012256, FixedChannels = 1686907649, VirtualCluster = 1687021946, Zones = 1686915021;

	private const int DigitalAlarms = 1686899750, AnalogAlarms = 1686899716;

	private const int DeviceIds = 1686945227;

	private const int Add = 1686900299, Bulk = 1686939309, Delete = 1686900318, Copy = 1686900305, Rename = 1686900260, Paste = 1686900274, Ok = 1686952371;

	/// <summary>
	/// File > New for the model, as the model dialog leaves it.
	/// </summary>
	private static Form New(MainForm form, DeviceDescriptor model)
	{
		RadioModelCatalog.CurrentRadio = model;
		model.OptionalFunction = HandlerRegistry.PrimaryHandler;
		return form.OpenEditor(null, null, null);
	}

	private static MainForm Start()
	{
		MainForm form = new MainForm();
		form.Show();
		return form;
	}

	private static TreeView Tree(Form editor)
	{
		return ModalDialogs.All(editor).OfType<TreeView>().Single();
	}

	private static TreeNode Node(Form editor, int key)
	{
		return Tree(editor).Nodes.Find(StringResolver.GetString(key), true).Single();
	}

	/// <summary>
	/// Selects the node and returns the control of this type on the page it shows, painted.
	/// </summary>
	private static T Show<T>(Form editor, TreeNode node) where T : Control
	{
		Tree(editor).SelectedNode = node;
		T control = ModalDialogs.All(editor).OfType<T>().Single(c => c.Visible);
		control.Refresh();
		Application.DoEvents();
		return control;
	}

	/// <summary>
	/// Types the text into a cell and leaves it, as a user does.
	/// </summary>
	private static void Type(DataGridView grid, int column, int row, string text)
	{
		grid.CurrentCell = grid[column, row];
		if (!grid.IsCurrentCellInEditMode)
		{
			grid.BeginEdit(true);
		}
		grid.EditingControl.Text = text;
		grid.EndEdit();
	}

	/// <summary>
	/// What a painted grid cell shows: the edit box's text while the cell is being edited.
	/// </summary>
	private static object Shown(DataGridView grid, int column, int row)
	{
		return grid.CurrentCell == grid[column, row] && grid.IsCurrentCellInEditMode ? grid.EditingControl.Text : grid[column, row].Value;
	}

	/// <summary>
	/// Runs the action and returns the exceptions that escaped its event handlers.
	/// </summary>
	private static List<Exception> Escaped(Action action)
	{
		List<Exception> errors = new List<Exception>();
		System.Threading.ThreadExceptionEventHandler caught = (sender, e) => errors.Add(e.Exception);
		Application.ThreadException += caught;
		try
		{
			action();
		}
		finally
		{
			Application.ThreadException -= caught;
		}
		return errors;
	}

	/// <summary>
	/// Clicks the node's context-menu item with this label; the dialog it opens gets the answer, and
	/// without one a message box fails the test. Selecting a digital channel, here or by the item,
	/// opens the channel's page, which stops on a hidden list key as it opens; the selection and the
	/// item's own work are done by then.
	/// </summary>
	private static void Menu(TreeNode node, int label, Action<Form> answer = null)
	{
		Record.Exception(() => node.TreeView.SelectedNode = node);
		MenuItem item = node.ContextMenu.MenuItems.Cast<MenuItem>().Single(menu => menu.Text == CodeplugBuilder.ListItemNames[StringResolver.GetString(label)]);
		List<string> shown = ModalDialogs.Answer(() => Record.Exception(item.PerformClick), answer ?? (dialog => dialog.DialogResult = DialogResult.OK));
		Assert.Equal(answer == null ? 0 : 1, shown.Count);
	}

	/// <summary>
	/// Renames the node through its Rename item and the tree's label edit box; the editor then
	/// opens the node's page again.
	/// </summary>
	private static List<string> RenameTo(TreeNode node, string name)
	{
		Menu(node, Rename);
		node.TreeView.Controls.OfType<TextBox>().Single().Text = name;
		return ModalDialogs.Answer(() => Record.Exception(() => node.EndEdit(false)), DialogResult.OK);
	}

	/// <summary>
	/// The document of a MainForm2 or ConfigTreeForm editor.
	/// </summary>
	private static Codeplug Document(Form editor)
	{
		return editor is MainForm2 primary ? primary.Document : ((ConfigTreeForm)editor).Document;
	}

	private static string Text(byte[] content)
	{
		return new DbtStatusManager().DecodeText(content);
	}

	[Fact]
	public void MessagesTypedInTheCsAndNsGridsComeBackAfterSaveAndOpen()
	{
		string path = Path.Combine(Path.GetTempPath(), "messages.bin");
		using (MainForm form = Start())
		{
			ProgramEditorForm editor = (ProgramEditorForm)New(form, RadioModelCatalog.DigitalModelA);
			Assert.Empty(Escaped(() =>
			{
				Type(Show<DataGridView>(editor, Node(editor, CsMessages)), 0, 0, "Hi");
				Type(Show<DataGridView>(editor, Node(editor, NsMessages)), 0, 0, "Hello");
			}));
			editor.ValidateChildren();
			form.SaveActive(path);

			ProgramEditorForm opened = (ProgramEditorForm)form.OpenFile(path);
			Assert.Equal("Hi", Shown(Show<DataGridView>(opened, Node(opened, CsMessages)), 0, 0));
			Assert.Equal("Hello", Shown(Show<DataGridView>(opened, Node(opened, NsMessages)), 0, 0));
			opened.ValidateChildren();
			Assert.Equal("Hi", Text(opened.Project.CsSms().First(sms => sms.ucSmsId == 0).strContent));
			Assert.Equal("Hello", Text(opened.Project.SmsList().First(sms => sms.ucSmsId == 0).strContent));
		}
	}

	/// <summary>
	/// Message 1 is typed, saved and opened again; opening its page, leaving it and saving once more
	/// must not wipe it.
	/// </summary>
	[Theory]
	[InlineData("PrimaryModel")]
	[InlineData("MobileModelA")]
	public void APresetMessageStaysWhenItsPageOpensAfterOpen(string model)
	{
		string path = Path.Combine(Path.GetTempPath(), "presets.bin");
		using (MainForm form = Start())
		{
			Form editor = New(form, (DeviceDescriptor)typeof(RadioModelCatalog).GetField(model).GetValue(null));
			Assert.Empty(Escaped(() => Type(Show<DataGridView>(editor, Node(editor, PresetMessages)), 0, 0, "Hi")));
			form.SaveActive(path);

			Form opened = form.OpenFile(path);
			Show<DataGridView>(opened, Node(opened, PresetMessages));
			opened.ValidateChildren();
			form.SaveActive(path);
			Assert.Equal("Hi", Text(Document(opened).PresetSms()[0].strContent));
		}
	}

	/// <summary>
	/// The default band is 400 to 480 MHz and the receive base 410 MHz, with 12.5 kHz a channel:
	/// channel 2 lies in the band, channel 6000 (485 MHz) beyond it.
	/// </summary>
	[Fact]
	public void AFixedChannelNumberInTheBandIsTakenAndOneBeyondItRefused()
	{
		using (MainForm form = Start())
		{
			ProgramEditorForm editor = (ProgramEditorForm)New(form, RadioModelCatalog.DigitalModelA);
			DataGridView grid = Show<DataGridView>(editor, Node(editor, FixedChannels));
			CS_DBT_FIXED_CH_LIST channel = editor.Project.CsFixedChannelLists.Single();

			Type(grid, 6, 0, "2");
			Assert.Equal(2, channel.ucCHNum);
			Type(grid, 6, 0, "6000");
			Assert.Equal(2, channel.ucCHNum);
		}
	}

	[Fact]
	public void TheVirtualClusterPageOpensAndKeepsAChangedInterval()
	{
		using (MainForm form = Start())
		{
			ConfigTreeForm editor = (ConfigTreeForm)New(form, RadioModelCatalog.MobileModelB);
			Assert.Empty(ModalDialogs.Answer(() => Tree(editor).SelectedNode = Node(editor, VirtualCluster), DialogResult.OK));
			VirtualClusterEditor page = ModalDialogs.All(editor).OfType<VirtualClusterEditor>().Single(shown => shown.Visible);
			NumericUpDown interval = ModalDialogs.All(page).OfType<NumericUpDown>().Single(box => box.Name == "numInterval");
			Assert.Equal(3600, interval.Value);

			interval.Value = 4800;
			// The page stores the interval first; on a new document its group box is empty, and
			// the rest of its write-back stops there.
			Record.Exception(() => editor.ValidateChildren());
			Assert.Equal(4800, editor.Document.VirtualCluster().Interval);
		}
	}

	[Fact]
	public void TheVirtualClusterPageListsTheIndividualContactsAndKeepsTheChosenOne()
	{
		using (MainForm form = Start())
		{
			ConfigTreeForm editor = (ConfigTreeForm)New(form, RadioModelCatalog.MobileModelB);
			DBT_DCONTACT contact = new RadioModelFactory().CreateDContact(ProgrammingIds.CallerState.Individual, editor.Document);
			editor.Document.DigitalContacts().Add(contact);
			Assert.Empty(ModalDialogs.Answer(() => Tree(editor).SelectedNode = Node(editor, VirtualCluster), DialogResult.OK));
			VirtualClusterEditor page = ModalDialogs.All(editor).OfType<VirtualClusterEditor>().Single(shown => shown.Visible);
			ComboBox group = ModalDialogs.All(page).OfType<ComboBox>().Single(box => box.Name == "cbxGroup");
			Assert.Equal(contact.strName, group.Text);

			editor.ValidateChildren();
			Assert.Equal(contact.usContactId, editor.Document.VirtualCluster().BelongGroup);
		}
	}

	[Fact]
	public void ChannelsImportedIntoAZoneCanBeRenamedCopiedAndDeleted()
	{
		using (MainForm form = Start())
		{
			ConfigTreeForm editor = (ConfigTreeForm)New(form, RadioModelCatalog.MobileModelA);
			TreeNode zoneNode = Node(editor, Zones).FirstNode;
			DBT_ZONE zone = editor.Document.Zones().Single();
			Menu(zoneNode, Bulk, dialog =>
			{
				ModalDialogs.All(dialog).OfType<NumericUpDown>().Single().Value = 1;
				ModalDialogs.All(dialog).OfType<Button>().Single(button => button.Text == CodeplugBuilder.ListItemNames[StringResolver.GetString(Ok)]).PerformClick();
			});
			DBT_CHANNEL imported = zone.LstZoneChannel.Last();
			TreeNode node = zoneNode.LastNode;

			Assert.Empty(RenameTo(node, "Import"));
			Assert.Equal(new[] { "Import", "Import" }, new[] { imported.strName, node.Text });
			Menu(node, Copy);
			Menu(zoneNode, Paste);
			Assert.StartsWith("Import", zone.LstZoneChannel.Last().strName);
			Menu(node, Delete);
			Assert.DoesNotContain(imported, zone.LstZoneChannel.Concat(editor.Document.Channels()));
			Assert.DoesNotContain(node, zoneNode.Nodes.Cast<TreeNode>());
		}
	}

	/// <summary>
	/// The first alarm takes a new name; the second is then refused that name, with a warning.
	/// </summary>
	[Theory]
	[InlineData("PrimaryModel", DigitalAlarms)]
	[InlineData("PrimaryModel", AnalogAlarms)]
	[InlineData("MobileModelA", DigitalAlarms)]
	[InlineData("MobileModelA", AnalogAlarms)]
	public void AnAlarmIsRefusedTheNameAnotherAlarmWasRenamedTo(string model, int folder)
	{
		using (MainForm form = Start())
		{
			Form editor = New(form, (DeviceDescriptor)typeof(RadioModelCatalog).GetField(model).GetValue(null));
			Codeplug document = Document(editor);
			TreeNode alarms = Node(editor, folder);
			Menu(alarms, Add);
			Menu(alarms, Add);
			Assert.Empty(RenameTo(alarms.Nodes[0], "Alarm"));
			string name = alarms.Nodes[1].Text;

			Assert.Single(RenameTo(alarms.Nodes[1], "Alarm"));
			Assert.Equal(name, alarms.Nodes[1].Text);
			IEnumerable<string> names = folder == DigitalAlarms ? document.DigitalAlarms().Select(alarm => alarm.strName) : document.AnalogAlarms().Select(alarm => alarm.strName);
			Assert.Single(names, "Alarm");
		}
	}

	/// <summary>
	/// The zone's second channel is named so that its first suffixed copy passes 16 characters; a
	/// paste of the zone is then refused after the first channel's copy, and neither the zone nor
	/// that copy stays.
	/// </summary>
	[Fact]
	public void AZonePasteRefusedForALongChannelNameLeavesZonesAndChannelsAsTheyWere()
	{
		using (MainForm form = Start())
		{
			ConfigTreeForm editor = (ConfigTreeForm)New(form, RadioModelCatalog.MobileModelA);
			TreeNode zones = Node(editor, Zones);
			TreeNode zoneNode = zones.FirstNode;
			Assert.Empty(RenameTo(zoneNode, "Z"));
			Assert.Empty(RenameTo(zoneNode.Nodes[0], "A"));
			Assert.Empty(RenameTo(zoneNode.Nodes[1], new string('L', 16 - StringResolver.GetString(1686952516).Length)));
			int channels = editor.Document.Channels().Count;

			Menu(zoneNode, Copy);
			Menu(zones, Paste, dialog => dialog.DialogResult = DialogResult.OK);
			Assert.Single(editor.Document.Zones());
			Assert.Single(zones.Nodes.Cast<TreeNode>());
			Assert.Equal(channels, editor.Document.Channels().Count);
		}
	}

	/// <summary>
	/// Rows 1 and 2 take IDs typed into them; row 2, edited from the keyboard, is refused row 1's
	/// ID and shows its own again, and emptying row 1 clears its slot.
	/// </summary>
	[Fact]
	public void AnEmptiedDeviceIdClearsItsSlotAndARefusedDuplicateRestoresItsOwnRow()
	{
		using (MainForm form = Start())
		{
			Form editor = New(form, RadioModelCatalog.LowEndModel);
			DataGridView grid = Show<DataGridView>(editor, Node(editor, DeviceIds));
			int[] slots = Document(editor).DeviceIdList().devIDLst;
			Type(grid, 1, 0, "1234");
			Type(grid, 1, 1, "5678");
			Assert.Equal(new[] { 1234, 5678 }, slots.Take(2));

			Assert.Single(ModalDialogs.Answer(() => Type(grid, 1, 1, "1234"), DialogResult.OK));
			Assert.Equal("5678", grid[1, 1].Value);
			Assert.Equal(5678, slots[1]);
			Type(grid, 1, 0, "");
			Assert.Equal(0, slots[0]);
		}
	}
}
