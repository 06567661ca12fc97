using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TD930_Model;
using Xunit;

public class CodeplugEditorTests
{
	static CodeplugEditorTests()
	{
		CryptoProvider.Initialize();
		LanguageManager.LoadLanguageText(EnglishLanguageTest.LanguageFile, true);
	}

	/// <summary>
	/// The primary model as the model dialog or a radio read hands it to the editor.
	/// </summary>
	private static DeviceDescriptor PrimaryModel()
	{
		return new RadioModelCatalog().FindModelOrDefault(RadioModelCatalog.PrimaryModel.ModelCode, RadioModelCatalog.FirmwareThreshold, false);
	}

	/// <summary>
	/// A special model with the optional function the model dialog gives every non-compact model.
	/// </summary>
	private static DeviceDescriptor SpecialModel()
	{
		RadioModelCatalog.MobileModelA.OptionalFunction = HandlerRegistry.PrimaryHandler;
		return RadioModelCatalog.MobileModelA;
	}

	private static SplitContainer Split(Form editor)
	{
		return editor.Controls.OfType<SplitContainer>().Single();
	}

	private static TreeNode Node(Form editor, int key)
	{
		return Split(editor).Panel1.Controls.OfType<TreeView>().Single().Nodes.Find(StringResolver.GetString(key), true).Single();
	}

	/// <summary>
	/// Selects the node and returns the panel of the given type the editor holds for it.
	/// </summary>
	private static T Select<T>(Form editor, TreeNode node) where T : Control
	{
		node.TreeView.SelectedNode = node;
		return Split(editor).Panel2.Controls.OfType<T>().Last();
	}

	private static IEnumerable<Control> Descendants(Control parent)
	{
		return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
	}

	private static void Command(TreeNode node, int command)
	{
		node.TreeView.SelectedNode = node;
		IEnumerable<MenuItem> items = node.ContextMenu.MenuItems.Cast<MenuItem>();
		items.Concat(items.SelectMany(m => m.MenuItems.Cast<MenuItem>())).Single(m => m.Text == StringResolver.GetString(command)).PerformClick();
	}

	/// <summary>
	/// The zone list, the contact list and the DMR basic page, whose edit is stored on validation.
	/// </summary>
	private static void ShowsZonesContactsAndKeepsDmrBasicEdit(Form editor, Codeplug codeplug)
	{
		Assert.Same(codeplug.Zones(), Descendants(Select<ZoneSelector>(editor, Node(editor, 1686915021))).OfType<DataGridView>().Single().DataSource);
		Assert.Same(codeplug.DigitalContacts(), Descendants(Select<ContactEditorControl>(editor, Node(editor, 1686943865))).OfType<DataGridView>().Single().DataSource);

		bool refuse = codeplug.DmrBasic().DMR_BASICPart1.ubRefuseStraneCall;
		RadioSettingsControl page = Select<RadioSettingsControl>(editor, Node(editor, 1686939505));
		CheckBox box = Descendants(page).OfType<CheckBox>().Single(c => c.Text == "DmrPreventStrangeCallText");
		box.Checked = !refuse;
		editor.ValidateChildren();
		Assert.Equal(!refuse, codeplug.DmrBasic().DMR_BASICPart1.ubRefuseStraneCall);
	}

	[Fact]
	public void PrimaryEditorBuildsItsTreeAndPanelsFromTheCodeplug()
	{
		Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(PrimaryModel(), false);
		using (MainForm2 editor = new MainForm2(codeplug, null))
		{
			editor.Show();
			int[] typeFolders = { 1686900546, 1686900526, 1686900538 };
			for (byte type = 0; type < typeFolders.Length; type++)
			{
				Assert.Equal(codeplug.Channels().Where(c => c.ucChType == type).Select(c => c.strName), Node(editor, typeFolders[type]).Nodes.Cast<TreeNode>().Select(n => n.Text));
			}
			Assert.Equal(codeplug.Zones().Select(z => z.strName), Node(editor, 1686915021).Nodes.Cast<TreeNode>().Select(n => n.Text));
			ShowsZonesContactsAndKeepsDmrBasicEdit(editor, codeplug);
		}
	}

	[Fact]
	public void SpecialEditorBuildsItsTreeAndPanelsFromTheCodeplug()
	{
		Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(SpecialModel(), false);
		using (ConfigTreeForm editor = new ConfigTreeForm(codeplug, null))
		{
			editor.Show();
			DBT_ZONE zone = codeplug.Zones().Single();
			TreeNode zoneNode = Node(editor, 1686915021).Nodes.Cast<TreeNode>().Single();
			Assert.Equal(zone.strName, zoneNode.Text);
			Assert.Equal(zone.LstZoneChannel.Select(c => c.strName), zoneNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
			ShowsZonesContactsAndKeepsDmrBasicEdit(editor, codeplug);
		}
	}

	[Fact]
	public void ZoneFolderMenuAddsAndSortsZones()
	{
		Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(PrimaryModel(), false);
		using (MainForm2 editor = new MainForm2(codeplug, null))
		{
			editor.Show();
			TreeNode zones = Node(editor, 1686915021);
			DBT_ZONE first = codeplug.Zones().Single();
			first.strName = "Z";

			Command(zones, 1686900299);
			DBT_ZONE added = codeplug.Zones().Last();
			Assert.NotEqual(first.ucZoneId, added.ucZoneId);
			Assert.Equal(new[] { codeplug.Channels()[0] }, added.LstZoneChannel);
			Assert.Equal(added.strName, zones.LastNode.Text);

			Command(zones, 1686900229);
			Assert.Equal(new[] { added, first }, codeplug.Zones());
			Assert.Equal(new[] { added.strName, "Z" }, zones.Nodes.Cast<TreeNode>().Select(n => n.Text));
		}
	}

	[Fact]
	public void ZoneNodeOpensItsPanelAndItsMenuDeletesTheZone()
	{
		Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(PrimaryModel(), false);
		using (MainForm2 editor = new MainForm2(codeplug, null))
		{
			editor.Show();
			TreeNode zones = Node(editor, 1686915021);
			DBT_ZONE first = codeplug.Zones().Single();
			ListBox channels = Descendants(Select<ZoneChannelEditor>(editor, zones.FirstNode)).OfType<ListBox>().Single(b => b.Name == StringResolver.GetString(1686922116));
			Assert.Equal(first.LstZoneChannel.Select(c => c.strName), channels.Items.Cast<object>().Select(channels.GetItemText));

			Command(zones, 1686900299);
			Command(zones.LastNode, 1686900318);
			Assert.Equal(new[] { first }, codeplug.Zones());
			Assert.Equal(new[] { first.strName }, zones.Nodes.Cast<TreeNode>().Select(n => n.Text));
		}
	}

	/// <summary>
	/// Stored auto-start times above the spin boxes' maximum of 99 are shown as 99.
	/// </summary>
	[Fact]
	public void PatrolPageOpensWithAutoStartTimesAboveTheBoxesMaximum()
	{
		Codeplug codeplug = new CodeplugBuilder().BuildCodeplug(SpecialModel(), false);
		codeplug.PatrolSys().ucAutoStartMonitor = 200;
		codeplug.PatrolSys().ucAutoStartTrackingTime = 200;
		using (ConfigTreeForm editor = new ConfigTreeForm(codeplug, null))
		{
			editor.Show();
			PatrolSettingsControl page = Select<PatrolSettingsControl>(editor, Node(editor, 1687016887));
			Assert.Equal(2, Descendants(page).OfType<NumericUpDown>().Count(box => box.Maximum == 99 && box.Value == 99));
		}
	}
}
