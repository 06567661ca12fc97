using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TD930DT_Model;
using Xunit;

/// <summary>
/// The DT editor on a default configuration: its three trees, the panel a node opens, and the
/// context-menu actions on zones, channels, receive groups and groups.
/// </summary>
public class ProgramEditorTests : EnglishLanguageTest
{
	private readonly List<ProgramEditorForm> editors = new List<ProgramEditorForm>();

	public ProgramEditorTests()
	{
		CryptoProvider.Initialize();
	}

	public override void Dispose()
	{
		foreach (ProgramEditorForm editor in editors)
		{
			editor.Dispose();
		}
		base.Dispose();
	}

	private static DeviceSettings DefaultSettings(bool legacy)
	{
		// As the model dialog does when a compact model is chosen.
		RadioModelCatalog.LegacyModel.OptionalFunction = HandlerRegistry.PrimaryHandler;
		return new CodeplugHelpers().BuildCodeplug(legacy ? RadioModelCatalog.LegacyModel : RadioModelCatalog.DigitalModelA);
	}

	private ProgramEditorForm Open(DeviceSettings settings)
	{
		ProgramEditorForm editor = new ProgramEditorForm(settings, string.Empty);
		editors.Add(editor);
		editor.Show();
		return editor;
	}

	private static TreeView Tree(ProgramEditorForm editor)
	{
		return ModalDialogs.All(editor).OfType<TreeView>().Single();
	}

	/// <summary>
	/// A fixed node by its key, or an item node by its key and the record's id.
	/// </summary>
	private static TreeNode Node(ProgramEditorForm editor, int key, object id = null)
	{
		string name = StringResolver.GetString(key) + (id == null ? string.Empty : StringResolver.GetString(1686948076) + id);
		return Tree(editor).Nodes.Find(name, true).Single();
	}

	/// <summary>
	/// Selects the node, which makes the editor show the node's panel; returns the one panel shown.
	/// </summary>
	private static Control Select(ProgramEditorForm editor, TreeNode node)
	{
		Tree(editor).SelectedNode = node;
		SplitContainer split = ModalDialogs.All(editor).OfType<SplitContainer>().First();
		return split.Panel2.Controls.Cast<Control>().Single(panel => panel.Visible);
	}

	private static object[] Rows(Control panel)
	{
		return ModalDialogs.All(panel).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(row => row.DataBoundItem).ToArray();
	}

	/// <summary>
	/// Runs the action while a timer hands the first modal window it opens to answer, then closes
	/// that window.
	/// </summary>
	private static void Answering(Action<Form> answer, Action action)
	{
		using (Timer timer = new Timer { Interval = 50 })
		{
			timer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
				if (dialog != null)
				{
					timer.Stop();
					answer(dialog);
					dialog.Close();
				}
			};
			timer.Start();
			action();
		}
	}

	/// <summary>
	/// Selects the node and clicks its context-menu item with this label; a message box fails the
	/// test.
	/// </summary>
	private static void Menu(ProgramEditorForm editor, TreeNode node, int label, Action<Form> answer = null)
	{
		Form shown = null;
		Tree(editor).SelectedNode = node;
		MenuItem item = node.ContextMenu.MenuItems.Cast<MenuItem>().Single(menu => menu.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(label)]);
		Answering(answer ?? (dialog => shown = dialog), item.PerformClick);
		Assert.Null(shown);
	}

	private const int Add = 1686900299, Bulk = 1686939309, Delete = 1686900318, Copy = 1686900305, Paste = 1686900274;

	private const int ZoneFolder = 1687011556, RxGroupFolder = 1687017634, GroupFolder = 1687017628, Group = 1686908380;

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void OpenedDocumentBuildsItsTreesAndShowsTheRecordsOfASelectedNode(bool legacy)
	{
		DeviceSettings settings = DefaultSettings(legacy);
		ProgramEditorForm editor = Open(settings);

		TreeNode root = Tree(editor).Nodes.Cast<TreeNode>().Single();
		Assert.Equal(new[] { 1687018366, 1687018317, 1687018327 }.Select(StringResolver.GetString), root.Nodes.Cast<TreeNode>().Select(node => node.Name));
		NS_DBT_ZONE zone = settings.NsZones().Single();
		TreeNode zoneNode = Node(editor, ZoneFolder).Nodes.Cast<TreeNode>().Single();
		Assert.Same(zone, zoneNode.Tag);
		Assert.Equal(zone.LstChannel, zoneNode.Nodes.Cast<TreeNode>().Select(node => node.Tag));
		Assert.Equal(settings.CsGroups(), Node(editor, GroupFolder).Nodes.Cast<TreeNode>().Select(node => node.Tag));

		Assert.Equal(zone.LstChannel, Rows(Select(editor, zoneNode)));
		Assert.Equal(settings.NsDigitalContacts(), Rows(Select(editor, Node(editor, 1687011660))));
		object[] csContacts = Rows(Select(editor, Node(editor, 1686912606)));
		Assert.NotEmpty(csContacts);
		Assert.Subset(new HashSet<object>(settings.CsDmrContactLists()), new HashSet<object>(csContacts));
		CS_DBT_GROUP group = settings.CsGroups().Single();
		Assert.Contains(ModalDialogs.All(Select(editor, Node(editor, Group, group.ucGroupID))).OfType<TextBox>(), box => box.Text == group.strGroupName);
		Assert.Contains(ModalDialogs.All(Select(editor, zoneNode.Nodes[1])), control => control.Text == zone.LstChannel[1].strName);
	}

	[Fact]
	public void PanelEditReachesTheSettings()
	{
		DeviceSettings settings = DefaultSettings(false);
		ProgramEditorForm editor = Open(settings);
		CS_DBT_GROUP group = settings.CsGroups().Single();
		Control panel = Select(editor, Node(editor, Group, group.ucGroupID));
		Assert.All(group.usnContactArray, id => Assert.Equal(ushort.MaxValue, id));

		ModalDialogs.All(panel).OfType<Button>().Single(button => button.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943779)]).PerformClick();
		Assert.Contains(settings.CsDmrContactLists(), contact => contact.ucContactID == settings.CsGroups().Single().usnContactArray[0]);
	}

	[Fact]
	public void ContextMenuAddCopyPasteAndDeleteChangeTheLists()
	{
		DeviceSettings settings = DefaultSettings(false);
		// Short names leave room for the suffix a paste appends.
		settings.NsZones()[0].strZoneName = "Z";
		foreach (NS_DBT_CHANNEL channel in settings.NsChannels())
		{
			channel.strName = "C" + channel.usChId;
		}
		ProgramEditorForm editor = Open(settings);
		TreeNode folder = Node(editor, ZoneFolder);

		Menu(editor, folder, Add);
		NS_DBT_ZONE added = settings.NsZones()[1];
		Assert.Same(added, folder.LastNode.Tag);
		Assert.Equal(4, settings.NsChannels().Count);
		Assert.Same(settings.NsChannels()[3], added.LstChannel.Single());

		NS_DBT_CHANNEL copied = settings.NsZones()[0].LstChannel[0];
		Menu(editor, folder.FirstNode.FirstNode, Copy);
		Menu(editor, folder.LastNode, Paste);
		NS_DBT_CHANNEL pasted = added.LstChannel[1];
		Assert.Same(settings.NsChannels()[4], pasted);
		Assert.StartsWith(copied.strName, pasted.strName);
		Assert.NotEqual(copied.usChId, pasted.usChId);

		Menu(editor, folder.FirstNode, Copy);
		Menu(editor, folder, Paste);
		NS_DBT_ZONE pastedZone = settings.NsZones()[2];
		Assert.Equal(8, settings.NsChannels().Count);
		Assert.Equal(settings.NsChannels().Skip(5), pastedZone.LstChannel);
		Assert.Same(pastedZone, folder.LastNode.Tag);

		Menu(editor, folder.Nodes[1].LastNode, Delete);
		Assert.DoesNotContain(pasted, settings.NsChannels());
		Assert.Equal(new[] { settings.NsChannels()[3] }, added.LstChannel);
		Assert.Single(folder.Nodes[1].Nodes);

		Menu(editor, folder.LastNode, Delete);
		Assert.Equal(2, settings.NsZones().Count);
		Assert.Equal(4, settings.NsChannels().Count);
		Assert.Equal(2, folder.Nodes.Count);

		TreeNode groups = Node(editor, GroupFolder);
		Menu(editor, groups, Add);
		Assert.Equal(2, settings.CsGroups().Count);
		Assert.Same(settings.CsGroups()[1], groups.LastNode.Tag);
		Menu(editor, groups.FirstNode, Delete);
		Assert.Equal(groups.Nodes.Cast<TreeNode>().Select(node => node.Tag), settings.CsGroups());
	}

	/// <summary>
	/// A zone paste that stops on a channel's too-long name leaves the channels as they were.
	/// </summary>
	[Fact]
	public void ZonePasteStoppedByALongChannelNameAddsNoChannels()
	{
		DeviceSettings settings = DefaultSettings(false);
		settings.NsZones()[0].strZoneName = "Z";
		foreach (NS_DBT_CHANNEL channel in settings.NsChannels())
		{
			channel.strName = "C" + channel.usChId;
		}
		// The suffix a paste appends takes this name past 16 characters; the first channel's fits.
		settings.NsZones()[0].LstChannel[1].strName = "LONGNAME";
		ProgramEditorForm editor = Open(settings);
		TreeNode folder = Node(editor, ZoneFolder);
		string[] channels = settings.NsChannels().Select(channel => channel.strName).ToArray();

		Menu(editor, folder.FirstNode, Copy);
		Form shown = null;
		Menu(editor, folder, Paste, dialog => shown = dialog);
		Assert.NotNull(shown);
		Assert.Single(settings.NsZones());
		Assert.Equal(channels, settings.NsChannels().Select(channel => channel.strName));
	}

	/// <summary>
	/// Asks the bulk-create dialog for two entries.
	/// </summary>
	private static void CreateTwo(Form dialog)
	{
		ModalDialogs.All(dialog).OfType<NumericUpDown>().Single().Value = 2;
		ModalDialogs.All(dialog).OfType<Button>().Single(button => button.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686952371)]).PerformClick();
	}

	[Fact]
	public void BulkCreateAddsTheRequestedEntries()
	{
		DeviceSettings settings = DefaultSettings(false);
		ProgramEditorForm editor = Open(settings);

		TreeNode rxGroups = Node(editor, RxGroupFolder);
		Menu(editor, rxGroups, Bulk, CreateTwo);
		Assert.Equal(3, settings.NsRxGroups().Count);
		Assert.Equal(settings.NsRxGroups(), rxGroups.Nodes.Cast<TreeNode>().Select(node => node.Tag));

		TreeNode zoneNode = Node(editor, ZoneFolder).FirstNode;
		NS_DBT_ZONE zone = settings.NsZones().Single();
		Menu(editor, zoneNode, Bulk, CreateTwo);
		Assert.Equal(5, settings.NsChannels().Count);
		Assert.Equal(settings.NsChannels(), zone.LstChannel);
		Assert.Equal(zone.LstChannel, zoneNode.Nodes.Cast<TreeNode>().Select(node => node.Tag));
	}

	/// <summary>
	/// Receive and transmit frequencies typed into the flexible channel list's grid.
	/// </summary>
	[Fact]
	public void FlexibleChannelFrequencyTypedWithFourDecimalsIsStoredToTheHertz()
	{
		DeviceSettings settings = DefaultSettings(false);
		settings.ProductInfo().usRfFreqLow = 500;
		settings.ProductInfo().usRfFreqHigh = 520;
		ProgramEditorForm editor = Open(settings);
		DataGridView grid = ModalDialogs.All(Select(editor, Node(editor, 1686907799))).OfType<DataGridView>().Single();

		foreach (int column in new[] { 4, 5 })
		{
			grid.CurrentCell = grid[column, 0];
			grid.BeginEdit(true);
			grid.EditingControl.Text = "512.0002";
			grid.EndEdit();
		}
		CS_DBT_FLEX_CH_LIST channel = settings.CsFlexChannelLists().Single();
		Assert.Equal(512000200u, channel.ucRevFre);
		Assert.Equal(512000200u, channel.ucSendFre);
	}

	/// <summary>
	/// Unticking the team option on the call options page and declining the prompt, then leaving
	/// the page.
	/// </summary>
	[Fact]
	public void DeclinedTeamUntickKeepsTheOwnTeamResponse()
	{
		DeviceSettings settings = DefaultSettings(false);
		settings.CsGeneralSettings().Part4.GroupTeam = true;
		settings.CsGeneralSettings().Part4.ucRespondCurrent = true;
		ProgramEditorForm editor = Open(settings);
		Control page = Select(editor, Node(editor, 1686901631));
		CheckBox team = ModalDialogs.All(page).OfType<CheckBox>().Single(box => box.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686904127)]);

		team.Focus();
		ModalDialogs.Answer(() => team.Checked = false, DialogResult.Cancel);
		Tree(editor).Focus();
		Assert.True(team.Checked);
		Assert.True(settings.CsGeneralSettings().Part4.ucRespondCurrent);
	}

	/// <summary>
	/// The work-alone, GPS and call options pages load the default records.
	/// </summary>
	[Fact]
	public void DefaultRecordsLoadIntoTheirPages()
	{
		List<Exception> errors = new List<Exception>();
		System.Threading.ThreadExceptionEventHandler caught = (sender, e) => errors.Add(e.Exception);
		Application.ThreadException += caught;
		ProgramEditorForm editor = Open(DefaultSettings(false));
		foreach (int key in new[] { 1687012946, 1687012420, 1686901631 })
		{
			errors.Add(Record.Exception(() => Select(editor, Node(editor, key))));
		}
		Application.ThreadException -= caught;
		Assert.All(errors, Assert.Null);
	}
}
