/*
 * Shows a codeplug as a tree of settings sections on the left and an editor panel on the right,
 * and lets the user create, remove, rename, copy, paste, bulk-add and sort records from node
 * context menus. BuildTree turns the Document's lists into nodes whose Name is a type key,
 * optionally followed by a separator and a record id, and whose Tag holds that id. GetNodeType
 * recovers the key, and lazily built CodeTables dictionaries map it to a switch case in the popup,
 * click, select, double-click, rename and tag-update handlers. Each handler changes the Document
 * and the tree together, so the two must stay in step. Panels are created once per type in Panel2,
 * found again by Name and reloaded on each selection, and a hash taken at load is compared at
 * closing to offer a save.
 */
using Protocol_Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TD930_Model;

/// <summary>
/// The form keeps one Document for its lifetime. Every handler reads the model straight from it and
/// edits its lists in place, and the editor panels are handed the same Document when they load.
/// </summary>
public sealed class ConfigTreeForm : Form
{
	/// <summary>
	/// Public so callers can read it. The constructor sets it before BuildTree runs, and BuildTree,
	/// the handlers and the snapshot hash all read it afterwards.
	/// </summary>
	public Codeplug Document;

	/// <summary>
	/// Children placed under the node keyed by the first root row. Each row holds menu flags, image
	/// index, tag, node key, display text from ListItemNames and the model code that hides the row.
	/// Flags 0 give these nodes an empty context menu.
	/// </summary>
	private static readonly TreeEntry[] FirstNodeEntries = new TreeEntry[]
	{
		new TreeEntry(0, 30, 0, StringResolver.GetString(1686916296), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941336)], string.Empty),
		new TreeEntry(0, 24, 0, StringResolver.GetString(1686927150), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899795)], string.Empty)
	};

	/// <summary>
	/// Parents for the two alarm kinds. Both have flag 1, so their menu offers only the item that
	/// creates a record. AddAlarmNodes finds the first by key and fills it with digital alarms, and
	/// the second with analog alarms.
	/// </summary>
	private static readonly TreeEntry[] AlarmTypeEntries = new TreeEntry[]
	{
		new TreeEntry(1, 16, 0, StringResolver.GetString(1686899750), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899761)], string.Empty),
		new TreeEntry(1, 16, 0, StringResolver.GetString(1686899716), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899734)], string.Empty)
	};

	/// <summary>
	/// The first row gets no menu items. The second gets flag 1 and becomes the parent that
	/// AddScanNodes fills with one node per scan list.
	/// </summary>
	private static readonly TreeEntry[] ScanTypeEntries = new TreeEntry[]
	{
		new TreeEntry(0, 37, 0, StringResolver.GetString(1686927732), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899945)], string.Empty),
		new TreeEntry(1, 36, 0, StringResolver.GetString(1686899964), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899912)], string.Empty)
	};

	/// <summary>
	/// Same layout as ScanTypeEntries: only the second row has a menu, and AddRoamNodes fills it
	/// with one node per roam list.
	/// </summary>
	private static readonly TreeEntry[] RoamTypeEntries = new TreeEntry[]
	{
		new TreeEntry(0, 37, 0, StringResolver.GetString(1686922624), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899907)], string.Empty),
		new TreeEntry(1, 35, 0, StringResolver.GetString(1686899926), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899874)], string.Empty)
	};

	/// <summary>
	/// The fourth row has flags 3 (create plus the bulk-add item) and becomes the parent of the
	/// receive-group-list nodes. The second row becomes the parent of the GainEntries. The other
	/// rows are leaves without menu items.
	/// </summary>
	private static readonly TreeEntry[] GroupEntries = new TreeEntry[]
	{
		new TreeEntry(0, 37, 0, StringResolver.GetString(1686939505), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941331)], string.Empty),
		new TreeEntry(0, 6, 0, StringResolver.GetString(1686942499), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942504)], string.Empty),
		new TreeEntry(0, 14, 0, StringResolver.GetString(1686943865), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899893)], string.Empty),
		new TreeEntry(3, 20, 0, StringResolver.GetString(1686900591), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900596)], string.Empty),
		new TreeEntry(0, 39, 0, StringResolver.GetString(1686921403), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900559)], string.Empty)
	};

	/// <summary>
	/// Three leaves without menu items, placed under the second GroupEntries row by AddGainNodes.
	/// OnAfterSelect maps their keys to cases 27, 28 and 29, three separate key panels.
	/// </summary>
	private static readonly TreeEntry[] GainEntries = new TreeEntry[]
	{
		new TreeEntry(0, 6, 0, StringResolver.GetString(1686942531), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)], string.Empty),
		new TreeEntry(0, 6, 0, StringResolver.GetString(1686941892), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935331)], string.Empty),
		new TreeEntry(0, 6, 0, StringResolver.GetString(1686942582), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935350)], string.Empty)
	};

	/// <summary>
	/// Owns the ImageList and is disposed in Dispose; the panels added to Panel2 are not placed in
	/// it.
	/// </summary>
	private IContainer components;

	private SplitContainer splitContainer;

	private TreeView treeView;

	private ImageList imageList;

	/// <summary>
	/// Hash stored by SaveSnapshot. IsModified treats null or empty as nothing to save, and
	/// OnFormClosing clears it after a save or a refusal so no second prompt appears.
	/// </summary>
	private string snapshot;

	/// <summary>
	/// Path used by the save offered at closing. SetFilePath also derives the window title from it.
	/// </summary>
	private string filePath = string.Empty;

	/// <summary>
	/// These helpers are reused for the form's lifetime. Several handlers instead create their own
	/// short-lived helper objects for a single operation.
	/// </summary>
	private RadioModelFactory factory = new RadioModelFactory();

	private CodeplugBuilder builder = new CodeplugBuilder();

	private ContactManager contactManager = new ContactManager();

	private ChannelConfigurator channelConfigurator = new ChannelConfigurator();

	private ZoneManager zoneManager = new ZoneManager();

	/// <summary>
	/// Order matters here. Document must be set before BuildTree reads it, and InitializeComponent
	/// must create treeView before BuildTree fills it and before the root Nodes[0] is selected as
	/// the starting node. The baseline hash is taken later, in OnFormLoad.
	/// </summary>
	public ConfigTreeForm(Codeplug document, string path)
	{
		this.Document = document;
		this.InitializeComponent();
		this.SetFilePath(path);
		this.BuildTree();
		this.treeView.SelectedNode = this.treeView.Nodes[0];
	}

	public string GetFilePath()
	{
		return this.filePath;
	}

	/// <summary>
	/// The title becomes the file name without folder or extension. A null path gives a fixed
	/// resolved title instead.
	/// </summary>
	public void SetFilePath(string path)
	{
		this.filePath = path;
		if (this.filePath != null)
		{
			this.Text = Path.GetFileNameWithoutExtension(this.filePath);
			return;
		}
		this.Text = StringResolver.GetString(1686900506);
	}

	/// <summary>
	/// Taking the hash only once the form loads means every change made after opening counts as a
	/// modification at closing.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		this.SaveSnapshot();
	}

	/// <summary>
	/// The order of Add calls is the order of the root's children. The five flags only decide
	/// whether their optional rows are included. The row with flags 97 (1 + 32 + 64) gets the
	/// create item, the sort submenu and the clipboard-paste item, and it is the parent that
	/// AddZoneNodes fills.
	/// </summary>
	private TreeEntry[] BuildRootEntries(bool showPublicMode, bool showRadioSetting, bool showMicGain, bool showSatellite, bool showSites)
	{
		List<TreeEntry> list = new List<TreeEntry>();
		list.Add(new TreeEntry(0, 37, 0, StringResolver.GetString(1686899980), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899999)], string.Empty));
		list.Add(new TreeEntry(0, 30, 0, StringResolver.GetString(1686935034), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899986)], string.Empty));
		list.Add(new TreeEntry(0, 41, 0, StringResolver.GetString(1686921441), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900197)], string.Empty));
		if (showPublicMode)
		{
			list.Add(new TreeEntry(0, 29, 0, StringResolver.GetString(1686914860), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900216)], string.Empty));
		}
		list.Add(new TreeEntry(0, 21, 0, StringResolver.GetString(1686899511), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900211)], string.Empty));
		if (showRadioSetting)
		{
			list.Add(new TreeEntry(0, 38, 0, StringResolver.GetString(1686899187), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900166)], string.Empty));
		}
		list.Add(new TreeEntry(0, 17, 0, StringResolver.GetString(1686900185), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900138)], string.Empty));
		list.Add(new TreeEntry(0, 36, 0, StringResolver.GetString(1686900157), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900109)], string.Empty));
		list.Add(new TreeEntry(0, 35, 0, StringResolver.GetString(1686900096), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900112)], string.Empty));
		list.Add(new TreeEntry(0, 14, 0, StringResolver.GetString(1686899819), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899834)], string.Empty));
		list.Add(new TreeEntry(0, 21, 0, StringResolver.GetString(1687016515), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919919)], string.Empty));
		list.Add(new TreeEntry(0, 32, 0, StringResolver.GetString(1687016887), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018575)], string.Empty));
		if (showMicGain)
		{
			list.Add(new TreeEntry(0, 19, 0, StringResolver.GetString(1687021946), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687017332)], string.Empty));
		}
		list.Add(new TreeEntry(97, 18, 0, StringResolver.GetString(1686915021), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914849)], string.Empty));
		if (showSatellite)
		{
			list.Add(new TreeEntry(0, 51, 0, StringResolver.GetString(1686932979), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932801)], string.Empty));
		}
		if (showSites)
		{
			list.Add(new TreeEntry(1, 53, 0, StringResolver.GetString(1686900387), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902965)], string.Empty));
		}
		return list.ToArray();
	}

	/// <summary>
	/// A row is skipped when its RequiredModelCode equals the connected ModelCode. Otherwise the
	/// node takes its Name from Key so FindNode can locate it, and uses one image for the selected
	/// and unselected states. Its menu then comes from the row's flags.
	/// </summary>
	private void AddEntryNode(TreeNode parent, TreeEntry entry)
	{
		if (entry.RequiredModelCode == this.Document.ConnectionState().ModelCode)
		{
			return;
		}
		TreeNode treeNode = new TreeNode(entry.Text);
		treeNode.Name = entry.Key;
		treeNode.ImageIndex = entry.ImageIndex;
		treeNode.SelectedImageIndex = entry.ImageIndex;
		treeNode.Tag = entry.Tag;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, entry.MenuFlags);
	}

	/// <summary>
	/// Each set bit of menuFlags adds one item, in bit order. The handlers treat them as: 1 create,
	/// 2 bulk add through ChannelScanForm, 4 remove, 8 copy to the clipboard, 16 rename, 32 sort
	/// submenu, 64 paste. For example, 20 = 4 + 16 gives remove then rename, 28 adds copy between
	/// them, and 127 gives all seven. Item text is the only link to the handlers, which compare
	/// menuItem.Text with the same ListItemNames lookups.
	/// </summary>
	private void AttachContextMenu(TreeNode node, byte menuFlags)
	{
		IList<string> items = new List<string>();
		if ((menuFlags & 1) != 0)
		{
			items.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)]);
		}
		if ((menuFlags & 2) != 0)
		{
			items.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)]);
		}
		if ((menuFlags & 4) != 0)
		{
			items.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)]);
		}
		if ((menuFlags & 8) != 0)
		{
			items.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900305)]);
		}
		if ((menuFlags & 16) != 0)
		{
			items.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)]);
		}
		if ((menuFlags & 32) != 0)
		{
			items.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900287)]);
		}
		if ((menuFlags & 64) != 0)
		{
			items.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900274)]);
		}
		// Each node gets its own ContextMenu. Its Popup handler recomputes Enabled for every item
		// just before the menu opens.
		node.ContextMenu = new ContextMenu();
		node.ContextMenu.Popup += new EventHandler(this.OnContextMenuPopup);
		for (int i = 0; i < items.Count; i++)
		{
			MenuItem menuItem = new MenuItem(items[i]);
			// The sort item gets two children: index 0 orders by name and index 1 by Position.
			// Index 1 starts checked, and the Tag is the marker UpdateSortChecks searches for to
			// move the check later.
			if (menuItem.Text == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900287)])
			{
				menuItem.MenuItems.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900229)]);
				menuItem.MenuItems.Add(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900248)]);
				menuItem.MenuItems[0].Click += new EventHandler(this.OnMenuItemClick);
				menuItem.MenuItems[1].Click += new EventHandler(this.OnMenuItemClick);
				menuItem.MenuItems[1].Checked = true;
				menuItem.Tag = StringResolver.GetString(1686900243);
			}
			node.ContextMenu.MenuItems.Add(menuItem);
			menuItem.Click += new EventHandler(this.OnMenuItemClick);
		}
	}

	/// <summary>
	/// Adds the FirstNodeChildren rows through AddEntryNode, so the model-code filter applies to
	/// them as well.
	/// </summary>
	private void AddFirstNodeChildren(TreeNode parent)
	{
		for (int i = 0; i < ConfigTreeForm.FirstNodeEntries.Length; i++)
		{
			TreeEntry entry = ConfigTreeForm.FirstNodeEntries[i];
			this.AddEntryNode(parent, entry);
		}
	}

	/// <summary>
	/// The Name is the type key, the separator and the id, so GetNodeType strips it back to the
	/// key. Tag keeps the byte id, and handlers unbox it with (byte); unboxing needs the exact
	/// boxed type, so this must stay a byte. The image follows the parent's section icon, and flags
	/// 20 give remove and rename.
	/// </summary>
	private TreeNode AddDigitalAlarmNode(TreeNode parent, DBT_DALARM alarm)
	{
		TreeNode treeNode = new TreeNode(alarm.strName);
		treeNode.Name = StringResolver.GetString(1686942015) + StringResolver.GetString(1686948076) + alarm.ucDAlarmId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = alarm.ucDAlarmId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 20);
		return treeNode;
	}

	/// <summary>
	/// One node per digital alarm, in the Document's list order.
	/// </summary>
	private void AddDigitalAlarmNodes(TreeNode parent)
	{
		foreach (DBT_DALARM alarm in this.Document.DigitalAlarms())
		{
			this.AddDigitalAlarmNode(parent, alarm);
		}
	}

	/// <summary>
	/// Same layout as AddDigitalAlarmNode, with a different type key and the byte ucAAlarmId as
	/// Tag.
	/// </summary>
	private TreeNode AddAnalogAlarmNode(TreeNode parent, DBT_AALARM alarm)
	{
		TreeNode treeNode = new TreeNode(alarm.strName);
		treeNode.Name = StringResolver.GetString(1686936220) + StringResolver.GetString(1686948076) + alarm.ucAAlarmId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = alarm.ucAAlarmId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 20);
		return treeNode;
	}

	private void AddAnalogAlarmNodes(TreeNode parent)
	{
		foreach (DBT_AALARM alarm in this.Document.AnalogAlarms())
		{
			this.AddAnalogAlarmNode(parent, alarm);
		}
	}

	/// <summary>
	/// FindNode searches the whole tree from the roots, not only parent, so the row keys must be
	/// unique in the tree. A row skipped by AddEntryNode yields null, and its records are then not
	/// shown.
	/// </summary>
	private void AddAlarmNodes(TreeNode parent)
	{
		for (int i = 0; i < ConfigTreeForm.AlarmTypeEntries.Length; i++)
		{
			TreeEntry entry = ConfigTreeForm.AlarmTypeEntries[i];
			this.AddEntryNode(parent, entry);
		}
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1686899750));
		if (treeNode != null)
		{
			this.AddDigitalAlarmNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686899716));
		if (treeNode != null)
		{
			this.AddAnalogAlarmNodes(treeNode);
		}
	}

	/// <summary>
	/// The Tag is the byte ucScanId; OnAfterSelect case 22 and OnScanMenu unbox it as byte.
	/// </summary>
	private TreeNode AddScanNode(TreeNode parent, DBT_SCAN scan)
	{
		TreeNode treeNode = new TreeNode(scan.strName);
		treeNode.Name = StringResolver.GetString(1686922955) + StringResolver.GetString(1686948076) + scan.ucScanId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = scan.ucScanId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 20);
		return treeNode;
	}

	/// <summary>
	/// Only the second ScanTypeEntries row receives scan nodes; the first stays a leaf.
	/// </summary>
	private void AddScanNodes(TreeNode parent)
	{
		for (int i = 0; i < ConfigTreeForm.ScanTypeEntries.Length; i++)
		{
			TreeEntry entry = ConfigTreeForm.ScanTypeEntries[i];
			this.AddEntryNode(parent, entry);
		}
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1686899964));
		if (treeNode != null)
		{
			foreach (DBT_SCAN scan in this.Document.ScanLists())
			{
				this.AddScanNode(treeNode, scan);
			}
		}
	}

	/// <summary>
	/// The Tag is the byte ucRoamId, read back by OnRoamMenu and by OnAfterSelect case 24.
	/// </summary>
	private TreeNode AddRoamNode(TreeNode parent, DBT_ROAM roam)
	{
		TreeNode treeNode = new TreeNode(roam.strName);
		treeNode.Name = StringResolver.GetString(1686921848) + StringResolver.GetString(1686948076) + roam.ucRoamId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = roam.ucRoamId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 20);
		return treeNode;
	}

	/// <summary>
	/// Mirrors AddScanNodes: only the second RoamTypeEntries row is filled from RoamLists.
	/// </summary>
	private void AddRoamNodes(TreeNode parent)
	{
		for (int i = 0; i < ConfigTreeForm.RoamTypeEntries.Length; i++)
		{
			TreeEntry entry = ConfigTreeForm.RoamTypeEntries[i];
			this.AddEntryNode(parent, entry);
		}
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1686899926));
		if (treeNode != null)
		{
			foreach (DBT_ROAM roam in this.Document.RoamLists())
			{
				this.AddRoamNode(treeNode, roam);
			}
		}
	}

	/// <summary>
	/// The rows are added first because the two FindNode calls below look for them in the live
	/// tree.
	/// </summary>
	private void AddGroupNodes(TreeNode parent)
	{
		for (int i = 0; i < ConfigTreeForm.GroupEntries.Length; i++)
		{
			TreeEntry entry = ConfigTreeForm.GroupEntries[i];
			this.AddEntryNode(parent, entry);
		}
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1686942499));
		if (treeNode != null)
		{
			this.AddGainNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686900591));
		if (treeNode != null)
		{
			this.AddRxGroupNodes(treeNode);
		}
	}

	/// <summary>
	/// Adds only static leaves; no Document records are listed under this node.
	/// </summary>
	private void AddGainNodes(TreeNode parent)
	{
		for (int i = 0; i < ConfigTreeForm.GainEntries.Length; i++)
		{
			TreeEntry entry = ConfigTreeForm.GainEntries[i];
			this.AddEntryNode(parent, entry);
		}
	}

	/// <summary>
	/// The Tag is the ushort usRglId. OnMenuItemClick, OnAfterSelect and OnAfterLabelEdit unbox it
	/// as ushort, so it must not become a byte.
	/// </summary>
	private TreeNode AddRxGroupNode(TreeNode parent, DBT_RX_GROUP_LIST group)
	{
		TreeNode treeNode = new TreeNode(group.strName);
		treeNode.Name = StringResolver.GetString(1686944316) + StringResolver.GetString(1686948076) + group.usRglId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = group.usRglId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 20);
		return treeNode;
	}

	/// <summary>
	/// One node per receive group list, in RxGroupLists order.
	/// </summary>
	private void AddRxGroupNodes(TreeNode parent)
	{
		foreach (DBT_RX_GROUP_LIST group in this.Document.RxGroupLists())
		{
			this.AddRxGroupNode(parent, group);
		}
	}

	/// <summary>
	/// ucChType 0, 1 and 2 pick one of three type keys, which choose the panel in OnAfterSelect
	/// (cases 39, 38 and 40). Any other value leaves the key empty, so GetNodeType returns an empty
	/// string, which OnAfterSelect maps to the caption case. Image 22 and flags 28 (remove, copy,
	/// rename) are fixed, and Tag holds the ushort usChId.
	/// </summary>
	private void AddChannelNode(TreeNode parent, DBT_CHANNEL channel)
	{
		string text = string.Empty;
		if (channel.ucChType == 0)
		{
			text = StringResolver.GetString(1686941694);
		}
		else if (channel.ucChType == 1)
		{
			text = StringResolver.GetString(1686931345);
		}
		else if (channel.ucChType == 2)
		{
			text = StringResolver.GetString(1686941061);
		}
		TreeNode treeNode = new TreeNode(channel.strName);
		treeNode.Name = text + StringResolver.GetString(1686948076) + channel.usChId;
		treeNode.ImageIndex = 22;
		treeNode.SelectedImageIndex = 22;
		treeNode.Tag = channel.usChId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 28);
	}

	/// <summary>
	/// Flags 127 give all seven items. The Tag is the byte ucZoneId, which channel handlers read
	/// through node.Parent.Tag to find their zone.
	/// </summary>
	private TreeNode AddZoneNode(TreeNode parent, DBT_ZONE zone)
	{
		TreeNode treeNode = new TreeNode(zone.strName);
		treeNode.Name = StringResolver.GetString(1686899591) + StringResolver.GetString(1686948076) + zone.ucZoneId;
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = zone.ucZoneId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 127);
		return treeNode;
	}

	/// <summary>
	/// Builds each zone node followed by its channels in LstZoneChannel order. The sort handlers
	/// clear the section and call this again after reordering the Document's zone list.
	/// </summary>
	private void AddZoneNodes(TreeNode parent)
	{
		foreach (DBT_ZONE zone in this.Document.Zones())
		{
			TreeNode treeNode = this.AddZoneNode(parent, zone);
			foreach (DBT_CHANNEL channel in zone.LstZoneChannel)
			{
				this.AddChannelNode(treeNode, channel);
			}
		}
	}

	/// <summary>
	/// The channels are appended to the zone's list and to the tree, then the zone node is
	/// expanded. Document.Channels is not changed here.
	/// </summary>
	private void AddChannelsToZone(TreeNode zoneNode, IList<DBT_CHANNEL> channels, DBT_ZONE zone)
	{
		for (int i = 0; i < channels.Count; i++)
		{
			DBT_CHANNEL channel = channels[i];
			this.AddChannelNode(zoneNode, channel);
			zone.LstZoneChannel.Add(channel);
		}
		zoneNode.ExpandAll();
	}

	/// <summary>
	/// Only tree nodes are added here; the groups themselves are not appended to RxGroupLists by
	/// this method.
	/// </summary>
	private void AddRxGroups(TreeNode parent, IList<DBT_RX_GROUP_LIST> groups)
	{
		for (int i = 0; i < groups.Count; i++)
		{
			DBT_RX_GROUP_LIST group = groups[i];
			this.AddRxGroupNode(parent, group);
		}
		parent.ExpandAll();
	}

	/// <summary>
	/// Lists SiteInfos, the one Document list here read as a property rather than through a method
	/// call.
	/// </summary>
	private void AddSiteNodes(TreeNode parent)
	{
		foreach (DBT_SITE_INFO site in this.Document.SiteInfos)
		{
			this.AddSiteNode(parent, site);
		}
	}

	/// <summary>
	/// Every site node gets the same Name with no separator or id, so FindNode cannot tell them
	/// apart. Sites are identified by the ushort Tag, which OnAfterSelect reads through
	/// Convert.ToByte. Image 54, flags 20.
	/// </summary>
	private TreeNode AddSiteNode(TreeNode parent, DBT_SITE_INFO site)
	{
		TreeNode treeNode = new TreeNode(site.strName);
		treeNode.Name = StringResolver.GetString(1687017321);
		treeNode.ImageIndex = 54;
		treeNode.SelectedImageIndex = 54;
		treeNode.Tag = site.usId;
		parent.Nodes.Add(treeNode);
		this.AttachContextMenu(treeNode, 20);
		return treeNode;
	}

	/// <summary>
	/// Returns with an empty tree when ConnectionState is null. Otherwise the root gets the product
	/// name and image 52 for mobile or 31 for other models. The root rows follow, then each section
	/// found by key is filled from the Document. Sections whose rows were left out are skipped by
	/// the null checks, and only the root is expanded.
	/// </summary>
	private void BuildTree()
	{
		this.treeView.Nodes.Clear();
		if (this.Document.ConnectionState() == null)
		{
			return;
		}
		TreeNode rootNode = new TreeNode(this.Document.ConnectionState().ProductName);
		if (this.Document.ConnectionState().IsMobile)
		{
			rootNode.ImageIndex = 52;
			rootNode.SelectedImageIndex = 52;
		}
		else
		{
			rootNode.ImageIndex = 31;
			rootNode.SelectedImageIndex = 31;
		}
		rootNode.Name = StringResolver.GetString(1686945550);
		this.treeView.Nodes.Add(rootNode);
		// Model functions decide which optional root nodes appear. When IsCompact() is true, the
		// optional-function flags override the public-mode and satellite choices.
		bool showPublicMode = true;
		bool showSatellite;
		bool showRadioSetting = this.Document.ConnectionState().ModelFunction.HeaderOptions().Upend().dqa();
		bool showMicGain = this.Document.ConnectionState().ModelFunction.BodyOptions().GetGeneralFunction().dlr();
		bool showSites = this.Document.ConnectionState().ModelFunction.BodyOptions().GetDataFunction().dns();
		showSatellite = this.Document.ConnectionState().ModelFunction.HeaderOptions().Bluetooth().doe();
		if (this.Document.ConnectionState().IsCompact())
		{
			showPublicMode = this.Document.ConnectionState().OptionalFunction.SecondFlag();
			showSatellite = this.Document.ConnectionState().OptionalFunction.FirstFlag();
		}
		// All root rows are added before any FindNode call, since those lookups search the live
		// tree.
		foreach (TreeEntry entry in this.BuildRootEntries(showPublicMode, showRadioSetting, showMicGain, showSatellite, showSites))
		{
			this.AddEntryNode(rootNode, entry);
		}
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1686899980));
		if (treeNode != null)
		{
			this.AddFirstNodeChildren(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686900185));
		if (treeNode != null)
		{
			this.AddAlarmNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686900157));
		if (treeNode != null)
		{
			this.AddScanNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686900096));
		if (treeNode != null)
		{
			this.AddRoamNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686899819));
		if (treeNode != null)
		{
			this.AddGroupNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686915021));
		if (treeNode != null)
		{
			this.AddZoneNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1686900387));
		if (treeNode != null)
		{
			this.AddSiteNodes(treeNode);
		}
		rootNode.Expand();
	}

	/// <summary>
	/// Only the create and bulk-add items are limited: digital alarms up to
	/// ItemLimits.ChannelTypeCount and analog alarms up to ItemLimits.ScanSlotCount. With a limit
	/// of 8 and 8 digital alarms, both items are disabled; every other item stays enabled.
	/// </summary>
	private bool CanAddAlarm(string menuText, bool digital)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)] || menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)])
		{
			if (digital)
			{
				if (this.Document.DigitalAlarms().Count >= ItemLimits.ChannelTypeCount)
				{
					result = false;
				}
			}
			else if (this.Document.AnalogAlarms().Count >= ItemLimits.ScanSlotCount)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Keeps at least one alarm of each kind. With one left the remove item is disabled, and with
	/// two it is enabled.
	/// </summary>
	private bool CanDeleteAlarm(string menuText, bool digital)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			if (digital)
			{
				if (this.Document.DigitalAlarms().Count <= 1)
				{
					result = false;
				}
			}
			else if (this.Document.AnalogAlarms().Count <= 1)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Create and bulk add are disabled once ScanLists reaches ItemLimits.ChannelsPerZone.
	/// </summary>
	private bool CanAddScan(string menuText)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)] || menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)])
		{
			if (this.Document.ScanLists().Count >= ItemLimits.ChannelsPerZone)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Removing is refused when only one scan list is left.
	/// </summary>
	private bool CanDeleteScan(string menuText)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			if (this.Document.ScanLists().Count <= 1)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Create and bulk add are disabled once RoamLists reaches ItemLimits.ChannelsPerScan.
	/// </summary>
	private bool CanAddRoam(string menuText)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)] || menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)])
		{
			if (this.Document.RoamLists().Count >= ItemLimits.ChannelsPerScan)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Removing is refused when only one roam list is left.
	/// </summary>
	private bool CanDeleteRoam(string menuText)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			if (this.Document.RoamLists().Count <= 1)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Uses the same ItemLimits.ChannelCapacity that OnRxGroupListMenu uses to size the bulk-add
	/// dialog, so the two stay consistent.
	/// </summary>
	private bool CanAddRxGroup(string menuText)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)] || menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)])
		{
			if (this.Document.RxGroupLists().Count >= ItemLimits.ChannelCapacity)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Removing is refused when only one receive group list is left.
	/// </summary>
	private bool CanDeleteRxGroup(string menuText)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			if (this.Document.RxGroupLists().Count <= 1)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// The zone limit depends on IsR7F. Create is disabled at the limit, and paste is disabled
	/// unless the shared clipboard holds a zone and the limit has not been reached. Other items
	/// stay enabled.
	/// </summary>
	private bool CanEditZoneList(string menuText)
	{
		bool result = true;
		int zoneLimit;
		if (this.Document.ConnectionState().IsR7F)
		{
			zoneLimit = ItemLimits.DmrContactCapacity;
		}
		else
		{
			zoneLimit = ItemLimits.AlarmCapacity;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			if (this.Document.Zones().Count >= zoneLimit)
			{
				result = false;
			}
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900274)] && (CodeplugBuilder.GetSharedContext().GetClipboardMode() != ChannelMode.Zone || this.Document.Zones().Count >= zoneLimit))
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Remove is refused for a preset zone or the last zone. Create and bulk add stop at the total
	/// channel limit or the per-zone limit, and paste also needs a channel on the clipboard. Copy
	/// is refused when the zone name has 15 or more characters or when no channel name is shorter
	/// than 15. For example, 3 channels with two 15-character names leave copyable = 1, so copy
	/// stays enabled.
	/// </summary>
	private bool CanEditZone(string menuText, TreeNode node)
	{
		bool result = true;
		byte zoneId = (byte)node.Tag;
		DBT_ZONE zone = this.zoneManager.FindZone(zoneId, this.Document);
		int channelLimit;
		int perZoneLimit;
		if (this.Document.ConnectionState().IsR7F)
		{
			channelLimit = ItemLimits.SmsCapacity;
			perZoneLimit = ItemLimits.ScanMemberLimit;
		}
		else
		{
			channelLimit = ItemLimits.EncryptKeyCapacity;
			perZoneLimit = ItemLimits.GroupMemberCapacity;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			if (this.IsPresetZone(zoneId) || this.Document.Zones().Count <= 1)
			{
				result = false;
			}
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)] || menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)])
		{
			int count = this.Document.Channels().Count;
			if (count >= channelLimit || zone.LstZoneChannel.Count >= perZoneLimit)
			{
				result = false;
			}
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900274)])
		{
			if (CodeplugBuilder.GetSharedContext().GetClipboardMode() != ChannelMode.Channel || zone.LstZoneChannel.Count >= perZoneLimit || this.Document.Channels().Count >= channelLimit)
			{
				result = false;
			}
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900305)])
		{
			if (zone.strName.Length >= 15)
			{
				result = false;
			}
			int copyable = zone.LstZoneChannel.Count;
			for (int i = 0; i < zone.LstZoneChannel.Count; i++)
			{
				if (zone.LstZoneChannel[i].strName.Length >= 15)
				{
					copyable--;
				}
			}
			if (copyable < 1)
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// The channel comes from its own Tag and the zone from the parent's Tag. Remove is refused
	/// while IsChannelInUse reports a reference or when this is the zone's only channel. Copy is
	/// refused for names of 15 or more characters.
	/// </summary>
	private bool CanEditZoneChannel(string menuText, TreeNode node)
	{
		bool result = true;
		DBT_CHANNEL channel = this.channelConfigurator.FindChannelById((ushort)node.Tag, this.Document);
		DBT_ZONE zone = this.zoneManager.FindZone((byte)node.Parent.Tag, this.Document);
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			if (this.IsChannelInUse(channel.usChId) || zone.LstZoneChannel.Count <= 1)
			{
				result = false;
			}
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900305)] && channel.strName.Length >= 15)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Only the create item is limited, by ItemLimits.GroupSlotCount; the remove and rename items
	/// on site nodes are not routed here.
	/// </summary>
	private bool CanAddSite(string menuText)
	{
		bool result = true;
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)] && this.Document.SiteInfos.Count >= ItemLimits.GroupSlotCount)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Sets Enabled on each item from the Can methods, chosen by the selected node's type. It reads
	/// treeView.SelectedNode rather than the menu's owner, which works because OnNodeMouseClick
	/// selects a node on right-click. For types not in the map, the items keep their default
	/// Enabled state.
	/// </summary>
	private void OnContextMenuPopup(object sender, EventArgs e)
	{
		ContextMenu contextMenu = (ContextMenu)sender;
		TreeNode selectedNode = this.treeView.SelectedNode;
		string nodeType = this.GetNodeType(selectedNode.Name);
		for (int i = 0; i < contextMenu.MenuItems.Count; i++)
		{
			MenuItem menuItem = contextMenu.MenuItems[i];
			if (nodeType != null)
			{
				// NameIndexMap8 is a static CodeTables table built on the first popup and reused
				// afterwards. Its numbers only serve the switch below. Parent rows map to the add
				// checks and record keys to the remove checks.
				if (CodeTables.NameIndexMap8 == null)
				{
					CodeTables.NameIndexMap8 = new Dictionary<string, int>(17)
					{
						{ StringResolver.GetString(1686899750), 0 },
						{ StringResolver.GetString(1686942015), 1 },
						{ StringResolver.GetString(1686899716), 2 },
						{ StringResolver.GetString(1686936220), 3 },
						{ StringResolver.GetString(1686899964), 4 },
						{ StringResolver.GetString(1686922955), 5 },
						{ StringResolver.GetString(1686899926), 6 },
						{ StringResolver.GetString(1686921848), 7 },
						{ StringResolver.GetString(1686900591), 8 },
						{ StringResolver.GetString(1686944316), 9 },
						{ StringResolver.GetString(1686915021), 10 },
						{ StringResolver.GetString(1686899591), 11 },
						{ StringResolver.GetString(1686900454), 12 },
						{ StringResolver.GetString(1686931345), 13 },
						{ StringResolver.GetString(1686941694), 14 },
						{ StringResolver.GetString(1686941061), 15 },
						{ StringResolver.GetString(1686900387), 16 }
					};
				}
				int index;
				if (CodeTables.NameIndexMap8.TryGetValue(nodeType, out index))
				{
					// Cases 12 to 15 cover four channel keys, including the three AddChannelNode
					// uses. Case 16 is the sites row; individual site nodes are not listed.
					switch (index)
					{
					case 0:
						menuItem.Enabled = this.CanAddAlarm(menuItem.Text, true);
						break;
					case 1:
						menuItem.Enabled = this.CanDeleteAlarm(menuItem.Text, true);
						break;
					case 2:
						menuItem.Enabled = this.CanAddAlarm(menuItem.Text, false);
						break;
					case 3:
						menuItem.Enabled = this.CanDeleteAlarm(menuItem.Text, false);
						break;
					case 4:
						menuItem.Enabled = this.CanAddScan(menuItem.Text);
						break;
					case 5:
						menuItem.Enabled = this.CanDeleteScan(menuItem.Text);
						break;
					case 6:
						menuItem.Enabled = this.CanAddRoam(menuItem.Text);
						break;
					case 7:
						menuItem.Enabled = this.CanDeleteRoam(menuItem.Text);
						break;
					case 8:
						menuItem.Enabled = this.CanAddRxGroup(menuItem.Text);
						break;
					case 9:
						menuItem.Enabled = this.CanDeleteRxGroup(menuItem.Text);
						break;
					case 10:
						menuItem.Enabled = this.CanEditZoneList(menuItem.Text);
						break;
					case 11:
						menuItem.Enabled = this.CanEditZone(menuItem.Text, selectedNode);
						break;
					case 12:
					case 13:
					case 14:
					case 15:
						menuItem.Enabled = this.CanEditZoneChannel(menuItem.Text, selectedNode);
						break;
					case 16:
						menuItem.Enabled = this.CanAddSite(menuItem.Text);
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Only the create item acts here. The factory builds the record from the Document, the node is
	/// added before the record joins DigitalAlarms, and selecting LastNode (the new node) opens its
	/// panel.
	/// </summary>
	private void OnDigitalAlarmTypeMenu(TreeNode node, string menuText)
	{
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_DALARM alarm = this.factory.CreateDAlarm(this.Document);
			this.AddDigitalAlarmNode(node, alarm);
			this.Document.DigitalAlarms().Add(alarm);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	/// <summary>
	/// The neighbour to select is chosen before removal: the next sibling, else the previous one,
	/// and null when there are no siblings. Remove deletes the record through AlarmManager2, then
	/// the node. Rename turns LabelEdit on and starts editing; OnAfterLabelEdit turns it off again.
	/// </summary>
	private void OnDigitalAlarmMenu(TreeNode node, string menuText, byte alarmId)
	{
		AlarmManager2 alarmManager = new AlarmManager2();
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			alarmManager.RemoveAlarm(alarmId, this.Document);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
			}
		}
	}

	/// <summary>
	/// Same flow as OnDigitalAlarmTypeMenu, creating the record with CreateAAlarm and appending it
	/// to AnalogAlarms.
	/// </summary>
	private void OnAnalogAlarmTypeMenu(TreeNode node, string menuText)
	{
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_AALARM alarm = this.factory.CreateAAlarm(this.Document);
			this.AddAnalogAlarmNode(node, alarm);
			this.Document.AnalogAlarms().Add(alarm);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	/// <summary>
	/// Analog alarms use AlarmManager while digital ones use AlarmManager2, matching the split in
	/// OnAfterLabelEdit cases 5 and 6.
	/// </summary>
	private void OnAnalogAlarmMenu(TreeNode node, string menuText, byte alarmId)
	{
		AlarmManager alarmManager = new AlarmManager();
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			alarmManager.RemoveAlarm(alarmId, this.Document);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
			}
		}
	}

	/// <summary>
	/// Adds the node first and then appends the scan to ScanLists; selecting LastNode shows the new
	/// list.
	/// </summary>
	private void OnScanTypeMenu(TreeNode node, string menuText)
	{
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_SCAN scan = this.factory.CreateScan(this.Document);
			this.AddScanNode(node, scan);
			this.Document.ScanLists().Add(scan);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	/// <summary>
	/// Unlike the other create handlers, the site is appended to SiteInfos before its node is
	/// added.
	/// </summary>
	private void OnSiteListMenu(TreeNode node, string menuText)
	{
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_SITE_INFO site = this.factory.CreateSiteInfo(this.Document);
			this.Document.SiteInfos.Add(site);
			this.AddSiteNode(node, site);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	/// <summary>
	/// The id is the ushort Tag; SiteChannelLists removes the site from the Document before the
	/// node goes.
	/// </summary>
	private void OnSiteMenu(TreeNode node, string menuText, ushort siteId)
	{
		SiteChannelLists siteLists = new SiteChannelLists();
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			siteLists.RemoveSite(siteId, this.Document);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
			}
		}
	}

	/// <summary>
	/// ChannelListBuilder removes the scan from the Document; otherwise this follows the remove and
	/// rename pattern of the alarm handlers.
	/// </summary>
	private void OnScanMenu(TreeNode node, string menuText, byte scanId)
	{
		ChannelListBuilder scanBuilder = new ChannelListBuilder();
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			scanBuilder.RemoveScan(scanId, this.Document);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
			}
		}
	}

	/// <summary>
	/// Same create pattern, appending the new record to RoamLists after its node.
	/// </summary>
	private void OnRoamTypeMenu(TreeNode node, string menuText)
	{
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_ROAM roam = this.factory.CreateRoam(this.Document);
			this.AddRoamNode(node, roam);
			this.Document.RoamLists().Add(roam);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	/// <summary>
	/// RoamEditor removes the roam from the Document; the neighbour selection is chosen before the
	/// node is removed.
	/// </summary>
	private void OnRoamMenu(TreeNode node, string menuText, byte roamId)
	{
		RoamEditor roamEditor = new RoamEditor();
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			roamEditor.RemoveRoam(roamId, this.Document);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
			}
		}
	}

	/// <summary>
	/// For bulk add, remaining is the room left under ChannelCapacity; for example, 250 with 240
	/// lists gives 10. The dialog leaves its picks in the static CodeplugBuilder.AllRxGroups, which
	/// are shown and then cleared so the next dialog starts empty. Selecting the parent and then
	/// the node makes AfterSelect fire again, since assigning the already selected node raises no
	/// event.
	/// </summary>
	private void OnRxGroupListMenu(TreeNode node, string menuText)
	{
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_RX_GROUP_LIST group = this.factory.CreateRxGroupList(this.Document);
			this.AddRxGroupNode(node, group);
			this.Document.RxGroupLists().Add(group);
			this.treeView.SelectedNode = node.LastNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)])
		{
			int remaining = ItemLimits.ChannelCapacity - this.Document.RxGroupLists().Count;
			ChannelScanForm form = new ChannelScanForm(remaining, this.Document, ProgrammingIds.AddMode.Append, ProgrammingIds.ImportSource.RxGroupList);
			if (form.ShowDialog() == DialogResult.OK && CodeplugBuilder.AllRxGroups.Count > 0)
			{
				this.AddRxGroups(node, CodeplugBuilder.AllRxGroups);
				CodeplugBuilder.AllRxGroups.Clear();
				this.treeView.SelectedNode = node.Parent;
				this.treeView.SelectedNode = node;
			}
		}
	}

	/// <summary>
	/// The ushort id goes to RxGroupHelper.RemoveGroup; rename uses the shared label-edit path.
	/// </summary>
	private void OnRxGroupMenu(TreeNode node, string menuText, ushort groupId)
	{
		RxGroupHelper groupHelper = new RxGroupHelper();
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			groupHelper.RemoveGroup(groupId, this.Document);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
			}
		}
	}

	/// <summary>
	/// The zone and channel limits depend on IsR7F. Create adds a zone and, while Document.Channels
	/// is under the channel limit, one default channel so the new zone is not empty.
	/// </summary>
	private void OnZoneListMenu(TreeNode node, string menuText)
	{
		int zoneLimit;
		int channelLimit;
		if (this.Document.ConnectionState().IsR7F)
		{
			zoneLimit = ItemLimits.DmrContactCapacity;
			channelLimit = ItemLimits.SmsCapacity;
		}
		else
		{
			zoneLimit = ItemLimits.AlarmCapacity;
			channelLimit = ItemLimits.EncryptKeyCapacity;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_ZONE newZone = this.factory.CreateZone(this.Document);
			TreeNode newZoneNode = this.AddZoneNode(node, newZone);
			this.Document.Zones().Add(newZone);
			if (this.Document.Channels().Count < channelLimit)
			{
				DBT_CHANNEL channel = this.factory.CreateChannel(this.Document, 0);
				newZone.LstZoneChannel.Add(channel);
				this.AddChannelNode(newZoneNode, channel);
				this.Document.Channels().Add(channel);
			}
			this.treeView.SelectedNode = node.LastNode;
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900274)])
		{
			// Paste does nothing unless the shared clipboard holds a zone. The clone gets a free
			// zone id before any names are tested.
			if (CodeplugBuilder.GetSharedContext().GetClipboardMode() != ChannelMode.Zone)
			{
				return;
			}
			ZoneManager pasteManager = new ZoneManager();
			DBT_ZONE zone = pasteManager.CloneZone((DBT_ZONE)CodeplugBuilder.GetSharedContext().GetClipboardData());
			zone.ucZoneId = pasteManager.FindFreeZoneId(this.Document);
			// Suffixes 1 to zoneLimit - 1 are tried, and the first name not taken by another zone
			// is kept; if suffix 1 is taken and 2 is free, the copy gets suffix 2. If every
			// candidate is taken, the cloned name stays unchanged.
			for (int i = 1; i < zoneLimit; i++)
			{
				string text = zone.strName + StringResolver.GetString(1686952516) + i;
				if (!pasteManager.IsZoneNameTaken(text, zone.ucZoneId, this.Document))
				{
					zone.strName = text;
					break;
				}
			}
			// Names over 16 characters are rejected before anything is added to the Document, so
			// nothing needs undoing at this point.
			if (zone.strName.Length > 16)
			{
				DeviceSession.ShowErrorMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018278)]);
				return;
			}
			// Position is one past the current count, so ordering by Position puts the pasted zone
			// last.
			zone.Position = this.Document.Zones().Count + 1;
			this.Document.Zones().Add(zone);
			TreeNode zoneNode = this.AddZoneNode(node, zone);
			ChannelConfigurator configurator = new ChannelConfigurator();
			int count = zone.LstZoneChannel.Count;
			// When the channel limit has already been reached, the pasted zone is kept with no
			// channels.
			if (this.Document.Channels().Count >= channelLimit)
			{
				zone.LstZoneChannel.Clear();
			}
			else
			{
				List<DBT_CHANNEL> copies = new List<DBT_CHANNEL>();
				// count is read before the loop because LstZoneChannel is rebuilt from copies
				// afterwards. The loop stops once Document.Channels reaches channelLimit, and a
				// copy that finds no free suffixed name is dropped without a message.
				for (int j = 0; j < count; j++)
				{
					DBT_CHANNEL copy = configurator.CloneChannel(zone.LstZoneChannel[j]);
					copy.usChId = configurator.FirstUnusedChannelIndex(this.Document);
					if (this.Document.Channels().Count >= channelLimit)
					{
						break;
					}
					copy.Position = j + 1;
					// Each copy is added to Document.Channels as soon as it has a name, so later
					// copies are checked against it by IsChannelNameTaken.
					for (int k = 1; k < channelLimit; k++)
					{
						string text2 = copy.strName + StringResolver.GetString(1686952516) + k;
						if (!configurator.IsChannelNameTaken(text2, copy.usChId, this.Document))
						{
							// A suffixed name longer than 16 aborts the paste. The zone and any
							// earlier copies are taken out of the document and the tree first.
							if (text2.Length > 16)
							{
								foreach (DBT_CHANNEL added in copies)
								{
									this.Document.Channels().Remove(added);
								}
								this.Document.Zones().Remove(zone);
								node.Nodes.Remove(zoneNode);
								DeviceSession.ShowErrorMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900438)]);
								return;
							}
							copy.strName = text2;
							this.Document.Channels().Add(copy);
							copies.Add(copy);
							break;
						}
					}
				}
				// The cloned list is replaced by the successful copies in their original order,
				// and only then are their nodes added under the zone.
				zone.LstZoneChannel.Clear();
				count = copies.Count;
				for (int l = 0; l < count; l++)
				{
					zone.LstZoneChannel.Add(copies[l]);
					this.AddChannelNode(zoneNode, copies[l]);
				}
			}
			this.treeView.SelectedNode = node.LastNode;
		}
		// Both sort items rewrite the Document's zone list, rebuild the section from it and move
		// the check mark. OrderBy uses the default string comparer, not CompareNodeNames, and the
		// by-position branch restores the Position order.
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900229)])
		{
			this.Document.SetZones(this.Document.Zones().OrderBy(zone => zone.strName).ToList());
			node.Nodes.Clear();
			this.AddZoneNodes(node);
			this.UpdateSortChecks(node, true);
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900248)])
		{
			this.Document.SetZones(this.Document.Zones().OrderBy(zone => zone.Position).ToList());
			node.Nodes.Clear();
			this.AddZoneNodes(node);
			this.UpdateSortChecks(node, false);
		}
	}

	/// <summary>
	/// The neighbour and the zone are looked up first because the remove branch deletes the zone
	/// before it selects the neighbour.
	/// </summary>
	private void OnZoneMenu(TreeNode node, string menuText, byte zoneId)
	{
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		DBT_ZONE zone = this.zoneManager.FindZone(zoneId, this.Document);
		// Sorting reorders only this zone's channel list, then rebuilds its child nodes and moves
		// the submenu check.
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900229)])
		{
			zone.LstZoneChannel = zone.LstZoneChannel.OrderBy(channel => channel.strName).ToList();
			node.Nodes.Clear();
			foreach (DBT_CHANNEL channel in zone.LstZoneChannel)
			{
				this.AddChannelNode(node, channel);
			}
			this.UpdateSortChecks(node, true);
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900248)])
		{
			zone.LstZoneChannel = zone.LstZoneChannel.OrderBy(channel => channel.Position).ToList();
			node.Nodes.Clear();
			foreach (DBT_CHANNEL channel in zone.LstZoneChannel)
			{
				this.AddChannelNode(node, channel);
			}
			this.UpdateSortChecks(node, false);
		}
		int channelLimit;
		int perZoneLimit;
		if (this.Document.ConnectionState().IsR7F)
		{
			channelLimit = ItemLimits.SmsCapacity;
			perZoneLimit = ItemLimits.ScanMemberLimit;
		}
		else
		{
			channelLimit = ItemLimits.EncryptKeyCapacity;
			perZoneLimit = ItemLimits.GroupMemberCapacity;
		}
		// DeleteZone removes the zone through ZoneManager, then the node is removed and the
		// precomputed neighbour selected.
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			this.zoneManager.DeleteZone(zone.ucZoneId, this.Document, false);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		// Adds one type-0 channel to the zone, the tree and Document.Channels, then selects it.
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900299)])
		{
			DBT_CHANNEL item = this.factory.CreateChannel(this.Document, 0);
			zone.LstZoneChannel.Add(item);
			this.AddChannelNode(node, item);
			this.Document.Channels().Add(item);
			node.Tag = zone.ucZoneId;
			this.treeView.SelectedNode = node.LastNode;
			return;
		}
		// The dialog gets the smaller of the two rooms left. For example, channelLimit 100 with 95
		// channels gives 5, perZoneLimit 16 with 14 in the zone gives 2, so 2 is passed. The picks
		// come back in the static AllChannels list, which is cleared after use.
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939309)])
		{
			int remaining = channelLimit - this.Document.Channels().Count;
			int zoneRemaining = perZoneLimit - zone.LstZoneChannel.Count;
			if (remaining > zoneRemaining)
			{
				remaining = zoneRemaining;
			}
			ChannelScanForm form = new ChannelScanForm(remaining, this.Document, ProgrammingIds.AddMode.Append, ProgrammingIds.ImportSource.Channel);
			if (form.ShowDialog() == DialogResult.OK && CodeplugBuilder.AllChannels.Count > 0)
			{
				this.AddChannelsToZone(node, CodeplugBuilder.AllChannels, zone);
				CodeplugBuilder.AllChannels.Clear();
				this.zoneManager.UpdateZone(zone, this.Document);
				node.Tag = zone.ucZoneId;
				this.treeView.SelectedNode = node.Parent;
				this.treeView.SelectedNode = node;
			}
			return;
		}
		// Pastes a channel only if the clipboard holds one. The clone gets the next Position in
		// the zone and a fresh id, then the same suffix search as zone paste with a 16-character
		// limit.
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900274)])
		{
			if (CodeplugBuilder.GetSharedContext().GetClipboardMode() != ChannelMode.Channel)
			{
				return;
			}
			ChannelConfigurator configurator = new ChannelConfigurator();
			DBT_CHANNEL copy = configurator.CloneChannel((DBT_CHANNEL)CodeplugBuilder.GetSharedContext().GetClipboardData());
			copy.Position = zone.LstZoneChannel.Count + 1;
			copy.usChId = configurator.FirstUnusedChannelIndex(this.Document);
			for (int i = 1; i < channelLimit; i++)
			{
				string text = copy.strName + StringResolver.GetString(1686952516) + i;
				if (!configurator.IsChannelNameTaken(text, copy.usChId, this.Document))
				{
					copy.strName = text;
					break;
				}
			}
			if (copy.strName.Length > 16)
			{
				DeviceSession.ShowErrorMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900438)]);
				return;
			}
			zone.LstZoneChannel.Add(copy);
			this.AddChannelNode(node, copy);
			this.Document.Channels().Add(copy);
			node.Tag = zone.ucZoneId;
			this.treeView.SelectedNode = node.Parent;
			this.treeView.SelectedNode = node;
			return;
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
				return;
			}
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900305)])
		{
			ZoneManager copyManager = new ZoneManager();
			DBT_ZONE zoneCopy = copyManager.CloneZone(zone);
			for (int j = 0; j < zone.LstZoneChannel.Count; j++)
			{
				if (zone.LstZoneChannel[j].strName.Length >= 15)
				{
					zoneCopy.LstZoneChannel.Remove(zone.LstZoneChannel[j]);
				}
			}
			if (zoneCopy.LstZoneChannel.Count < 1)
			{
				DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1687018297));
				return;
			}
			CodeplugBuilder.GetSharedContext().SetClipboard(ChannelMode.Zone, zoneCopy);
		}
	}

	/// <summary>
	/// Finds the submenu by the Tag marker AttachContextMenu set, then checks index 0 for name
	/// order or index 1 for Position order, so exactly one is checked. Nodes without that submenu
	/// are left unchanged.
	/// </summary>
	private void UpdateSortChecks(TreeNode node, bool byName)
	{
		MenuItem sortItem = null;
		for (int i = 0; i < node.ContextMenu.MenuItems.Count; i++)
		{
			MenuItem menuItem = node.ContextMenu.MenuItems[i];
			if ((string)menuItem.Tag == StringResolver.GetString(1686900243))
			{
				sortItem = menuItem;
			}
		}
		if (sortItem != null)
		{
			sortItem.MenuItems[0].Checked = byName;
			sortItem.MenuItems[1].Checked = !byName;
		}
	}

	/// <summary>
	/// Natural ordering: runs of digits are compared as numbers, other characters by code value.
	/// For example, "CH2" against "CH10" compares 2 with 10 and returns -1. When the loop ends
	/// without a difference, the full lengths decide, so "A01" against "A1" returns 1. Null Text
	/// throws ArgumentException, and int.Parse throws OverflowException for digit runs beyond the
	/// int range.
	/// </summary>
	public int CompareNodeNames(TreeNode first, TreeNode second)
	{
		if (first.Text == null || second.Text == null)
		{
			throw new ArgumentException(StringResolver.GetString(1686900471));
		}
		string text = first.Text;
		string text2 = second.Text;
		char[] array = text.ToCharArray();
		char[] array2 = text2.ToCharArray();
		int i = 0;
		int num = 0;
		while (i < array.Length && num < array2.Length)
		{
			if (char.IsDigit(array[i]) && char.IsDigit(array2[num]))
			{
				string text3 = string.Empty;
				while (i < array.Length && char.IsDigit(array[i]))
				{
					text3 += array[i];
					i++;
				}
				string text4 = string.Empty;
				while (num < array2.Length && char.IsDigit(array2[num]))
				{
					text4 += array2[num];
					num++;
				}
				if (int.Parse(text3) > int.Parse(text4))
				{
					return 1;
				}
				if (int.Parse(text3) < int.Parse(text4))
				{
					return -1;
				}
			}
			else
			{
				if (array[i] > array2[num])
				{
					return 1;
				}
				if (array[i] < array2[num])
				{
					return -1;
				}
				i++;
				num++;
			}
		}
		if (array.Length == array2.Length)
		{
			return 0;
		}
		if (array.Length > array2.Length)
		{
			return 1;
		}
		return -1;
	}

	/// <summary>
	/// Remove deletes the channel from the Document, takes it out of its parent zone's list, and
	/// has ZoneManager update the zone before the node goes. Copy places a clone on the shared
	/// clipboard.
	/// </summary>
	private void OnZoneChannelMenu(TreeNode node, string menuText, ushort channelId)
	{
		TreeNode nextNode = node.NextNode;
		if (nextNode == null)
		{
			nextNode = node.PrevNode;
		}
		DBT_CHANNEL channel = this.channelConfigurator.FindChannelById(channelId, this.Document);
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900318)])
		{
			this.channelConfigurator.RemoveChannel(channel.usChId, this.Document);
			DBT_ZONE zone = this.zoneManager.FindZone((byte)node.Parent.Tag, this.Document);
			zone.LstZoneChannel.Remove(channel);
			this.zoneManager.UpdateZone(zone, this.Document);
			node.Remove();
			this.treeView.SelectedNode = nextNode;
			return;
		}
		if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
				return;
			}
		}
		else if (menuText == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900305)])
		{
			ChannelConfigurator configurator = new ChannelConfigurator();
			DBT_CHANNEL channelCopy = configurator.CloneChannel(channel);
			CodeplugBuilder.GetSharedContext().SetClipboard(ChannelMode.Channel, channelCopy);
		}
	}

	/// <summary>
	/// A click on the item with the special resolved text fills the Document up to the model's
	/// limits. Other items are routed by the selected node's type to the handlers above, which
	/// receive the unboxed Tag.
	/// </summary>
	private void OnMenuItemClick(object sender, EventArgs e)
	{
		MenuItem menuItem = (MenuItem)sender;
		// Fill order: digital contacts up to contactLimit, then each existing zone up to
		// perZoneLimit, then new zones up to zoneLimit. For example, with zoneLimit 4,
		// perZoneLimit 3, channelLimit 10 and one zone holding 1 channel, that zone reaches 3,
		// zones two and three get 3 each (total 9), and zone four gets 1.
		if (menuItem.Text == StringResolver.GetString(1687021909))
		{
			int contactLimit;
			int zoneLimit;
			int channelLimit;
			int perZoneLimit;
			if (this.Document.ConnectionState().IsR7F)
			{
				contactLimit = ItemLimits.ContactNumberLimit;
				zoneLimit = ItemLimits.DmrContactCapacity;
				channelLimit = ItemLimits.SmsCapacity;
				perZoneLimit = ItemLimits.ScanMemberLimit;
			}
			else
			{
				contactLimit = ItemLimits.ContactCapacity;
				zoneLimit = ItemLimits.AlarmCapacity;
				channelLimit = ItemLimits.EncryptKeyCapacity;
				perZoneLimit = ItemLimits.GroupMemberCapacity;
			}
			int count = this.Document.DigitalContacts().Count;
			// Contacts are created as Individual until DigitalContacts reaches contactLimit;
			// nothing happens if it is already at or above the limit.
			for (int i = count; i < contactLimit; i++)
			{
				DBT_DCONTACT contact = this.factory.CreateDContact(ProgrammingIds.CallerState.Individual, this.Document);
				this.Document.DigitalContacts().Add(contact);
			}
			int zoneCount = this.Document.Zones().Count;
			TreeNode zoneListNode = this.FindNode(StringResolver.GetString(1686915021));
			int channelTotal = 0;
			// Existing zones are filled to perZoneLimit without checking channelLimit;
			// channelTotal only counts the channels in zones.
			for (int j = 0; j < zoneCount; j++)
			{
				DBT_ZONE zone = this.Document.Zones()[j];
				TreeNode zoneNode = this.FindChildNode(zoneListNode, string.Format(StringResolver.GetString(1687021860), zone.ucZoneId));
				int channelIndex = zone.LstZoneChannel.Count;
				while (channelIndex < perZoneLimit)
				{
					DBT_CHANNEL channel = this.factory.CreateChannel(this.Document, 0);
					this.Document.Channels().Add(channel);
					zone.LstZoneChannel.Add(channel);
					this.AddChannelNode(zoneNode, channel);
					channelIndex++;
				}
				channelTotal += channelIndex;
			}
			// New zones get channels only while channelTotal is below channelLimit, so late zones
			// can end up empty.
			for (int k = zoneCount; k < zoneLimit; k++)
			{
				DBT_ZONE newZone = this.factory.CreateZone(this.Document);
				this.Document.Zones().Add(newZone);
				TreeNode newZoneNode = this.AddZoneNode(zoneListNode, newZone);
				for (int l = 0; l < perZoneLimit; l++)
				{
					if (channelTotal >= channelLimit)
					{
						break;
					}
					channelTotal++;
					DBT_CHANNEL newChannel = this.factory.CreateChannel(this.Document, 0);
					this.Document.Channels().Add(newChannel);
					newZone.LstZoneChannel.Add(newChannel);
					this.AddChannelNode(newZoneNode, newChannel);
				}
			}
			MessageBox.Show(StringResolver.GetString(1687021878));
			return;
		}
		TreeNode selectedNode = this.treeView.SelectedNode;
		string nodeType = this.GetNodeType(selectedNode.Name);
		if (nodeType != null)
		{
			// NameIndexMap9 repeats NameIndexMap8 and adds the site node key as 17, so site nodes
			// have click handling but no popup checks.
			if (CodeTables.NameIndexMap9 == null)
			{
				CodeTables.NameIndexMap9 = new Dictionary<string, int>(18)
				{
					{ StringResolver.GetString(1686899750), 0 },
					{ StringResolver.GetString(1686942015), 1 },
					{ StringResolver.GetString(1686899716), 2 },
					{ StringResolver.GetString(1686936220), 3 },
					{ StringResolver.GetString(1686899964), 4 },
					{ StringResolver.GetString(1686922955), 5 },
					{ StringResolver.GetString(1686899926), 6 },
					{ StringResolver.GetString(1686921848), 7 },
					{ StringResolver.GetString(1686900591), 8 },
					{ StringResolver.GetString(1686944316), 9 },
					{ StringResolver.GetString(1686915021), 10 },
					{ StringResolver.GetString(1686899591), 11 },
					{ StringResolver.GetString(1686900454), 12 },
					{ StringResolver.GetString(1686931345), 13 },
					{ StringResolver.GetString(1686941694), 14 },
					{ StringResolver.GetString(1686941061), 15 },
					{ StringResolver.GetString(1686900387), 16 },
					{ StringResolver.GetString(1687017321), 17 }
				};
			}
			int index;
			if (CodeTables.NameIndexMap9.TryGetValue(nodeType, out index))
			{
				switch (index)
				{
				case 0:
					this.OnDigitalAlarmTypeMenu(selectedNode, menuItem.Text);
					break;
				case 1:
					this.OnDigitalAlarmMenu(selectedNode, menuItem.Text, (byte)selectedNode.Tag);
					break;
				case 2:
					this.OnAnalogAlarmTypeMenu(selectedNode, menuItem.Text);
					break;
				case 3:
					this.OnAnalogAlarmMenu(selectedNode, menuItem.Text, (byte)selectedNode.Tag);
					break;
				case 4:
					this.OnScanTypeMenu(selectedNode, menuItem.Text);
					break;
				case 5:
					this.OnScanMenu(selectedNode, menuItem.Text, (byte)selectedNode.Tag);
					break;
				case 6:
					this.OnRoamTypeMenu(selectedNode, menuItem.Text);
					break;
				case 7:
					this.OnRoamMenu(selectedNode, menuItem.Text, (byte)selectedNode.Tag);
					break;
				case 8:
					this.OnRxGroupListMenu(selectedNode, menuItem.Text);
					break;
				case 9:
					this.OnRxGroupMenu(selectedNode, menuItem.Text, (ushort)selectedNode.Tag);
					break;
				case 10:
					this.OnZoneListMenu(selectedNode, menuItem.Text);
					break;
				case 11:
					this.OnZoneMenu(selectedNode, menuItem.Text, (byte)selectedNode.Tag);
					break;
				case 12:
				case 13:
				case 14:
				case 15:
					this.OnZoneChannelMenu(selectedNode, menuItem.Text, (ushort)selectedNode.Tag);
					break;
				case 16:
					this.OnSiteListMenu(selectedNode, menuItem.Text);
					break;
				case 17:
					this.OnSiteMenu(selectedNode, menuItem.Text, (ushort)selectedNode.Tag);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Right-click selects the node under the pointer first, so the popup and click handlers, which
	/// read SelectedNode, act on the node that was clicked.
	/// </summary>
	private void OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
	{
		if (e.Button == MouseButtons.Right)
		{
			TreeView tree = sender as TreeView;
			if (tree != null)
			{
				tree.SelectedNode = e.Node;
			}
		}
	}

	/// <summary>
	/// Finds the cached panel for the node's type, shows it and hides the rest. The switch then
	/// either creates, docks and loads a new panel or reloads the existing one from the current
	/// Document. A node whose type is not in the map only goes through the show and hide step.
	/// </summary>
	private void OnAfterSelect(object sender, TreeViewEventArgs e)
	{
		if (e.Node == null)
		{
			return;
		}
		Control panel = this.GetPanelForNode(e.Node);
		if (panel != null)
		{
			panel.Show();
			this.ShowPanelForNode(e.Node.Name.ToString());
		}
		string nodeType = this.GetNodeType(e.Node.Name);
		if (nodeType == null)
		{
			return;
		}
		// NameIndexMap10 covers every node key built in this class; cases 0 to 10 match the
		// caption set in IsCaptionNode.
		if (CodeTables.NameIndexMap10 == null)
		{
			CodeTables.NameIndexMap10 = new Dictionary<string, int>(42)
			{
				{ string.Empty, 0 },
				{ StringResolver.GetString(1686899980), 1 },
				{ StringResolver.GetString(1686900185), 2 },
				{ StringResolver.GetString(1686899750), 3 },
				{ StringResolver.GetString(1686899716), 4 },
				{ StringResolver.GetString(1686900157), 5 },
				{ StringResolver.GetString(1686899964), 6 },
				{ StringResolver.GetString(1686900096), 7 },
				{ StringResolver.GetString(1686899926), 8 },
				{ StringResolver.GetString(1686899819), 9 },
				{ StringResolver.GetString(1686900591), 10 },
				{ StringResolver.GetString(1686945550), 11 },
				{ StringResolver.GetString(1686916296), 12 },
				{ StringResolver.GetString(1686927150), 13 },
				{ StringResolver.GetString(1686935034), 14 },
				{ StringResolver.GetString(1686921441), 15 },
				{ StringResolver.GetString(1686914860), 16 },
				{ StringResolver.GetString(1686899187), 17 },
				{ StringResolver.GetString(1686899511), 18 },
				{ StringResolver.GetString(1686936220), 19 },
				{ StringResolver.GetString(1686942015), 20 },
				{ StringResolver.GetString(1686927732), 21 },
				{ StringResolver.GetString(1686922955), 22 },
				{ StringResolver.GetString(1686922624), 23 },
				{ StringResolver.GetString(1686921848), 24 },
				{ StringResolver.GetString(1686939505), 25 },
				{ StringResolver.GetString(1686942499), 26 },
				{ StringResolver.GetString(1686942531), 27 },
				{ StringResolver.GetString(1686941892), 28 },
				{ StringResolver.GetString(1686942582), 29 },
				{ StringResolver.GetString(1686943865), 30 },
				{ StringResolver.GetString(1686944316), 31 },
				{ StringResolver.GetString(1686921403), 32 },
				{ StringResolver.GetString(1687016515), 33 },
				{ StringResolver.GetString(1687016887), 34 },
				{ StringResolver.GetString(1687021946), 35 },
				{ StringResolver.GetString(1686915021), 36 },
				{ StringResolver.GetString(1686899591), 37 },
				{ StringResolver.GetString(1686931345), 38 },
				{ StringResolver.GetString(1686941694), 39 },
				{ StringResolver.GetString(1686941061), 40 },
				{ StringResolver.GetString(1687017321), 41 }
			};
		}
		int index;
		if (!CodeTables.NameIndexMap10.TryGetValue(nodeType, out index))
		{
			return;
		}
		switch (index)
		{
		case 0:
		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
		case 6:
		case 7:
		case 8:
		case 9:
		case 10:
			// Caption sections share one TitleLabelControl, named with the caption key that
			// GetPanelForNode and ShowPanelForNode look for; only its title changes between nodes.
			if (panel == null)
			{
				TitleLabelControl captionPanel = new TitleLabelControl();
				captionPanel.Name = StringResolver.GetString(1686900401);
				this.splitContainer.Panel2.Controls.Add(captionPanel);
				captionPanel.Dock = DockStyle.Fill;
				captionPanel.Title(e.Node.Text);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((TitleLabelControl)panel).Title(e.Node.Text);
			return;
		// The root node shows device status; it is reloaded on every selection so the status
		// reflects the current Document.
		case 11:
			if (panel == null)
			{
				DeviceInfoPanel deviceInfoPanel = new DeviceInfoPanel();
				this.splitContainer.Panel2.Controls.Add(deviceInfoPanel);
				deviceInfoPanel.Dock = DockStyle.Fill;
				deviceInfoPanel.ShowDeviceStatus(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((DeviceInfoPanel)panel).ShowDeviceStatus(this.Document);
			return;
		case 12:
			if (panel == null)
			{
				DeviceSettingsControl deviceSettings = new DeviceSettingsControl();
				this.splitContainer.Panel2.Controls.Add(deviceSettings);
				deviceSettings.Dock = DockStyle.Fill;
				deviceSettings.LoadDevice(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((DeviceSettingsControl)panel).LoadDevice(this.Document);
			return;
		case 13:
			if (panel == null)
			{
				ChannelSetPanel channelSetPanel = new ChannelSetPanel();
				this.splitContainer.Panel2.Controls.Add(channelSetPanel);
				channelSetPanel.Dock = DockStyle.Fill;
				channelSetPanel.LoadSettings(this.Document, this.Document.ConnectionState().ModelCode);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((ChannelSetPanel)panel).LoadSettings(this.Document, this.Document.ConnectionState().ModelCode);
			return;
		case 14:
			if (panel == null)
			{
				KeyMappingPanel keyMappingPanel = new KeyMappingPanel(this.Document.ConnectionState().ModelCode, this.Document);
				this.splitContainer.Panel2.Controls.Add(keyMappingPanel);
				keyMappingPanel.Dock = DockStyle.Fill;
				keyMappingPanel.LoadSettings(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((KeyMappingPanel)panel).LoadSettings(this.Document);
			return;
		case 15:
			if (panel == null)
			{
				MenuSettingsControl menuSettings = new MenuSettingsControl();
				this.splitContainer.Panel2.Controls.Add(menuSettings);
				menuSettings.Dock = DockStyle.Fill;
				menuSettings.LoadDevice(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((MenuSettingsControl)panel).LoadDevice(this.Document);
			return;
		case 16:
			if (panel == null)
			{
				DeviceInfoPanel2 deviceInfoPanel2 = new DeviceInfoPanel2();
				this.splitContainer.Panel2.Controls.Add(deviceInfoPanel2);
				deviceInfoPanel2.Dock = DockStyle.Fill;
				deviceInfoPanel2.LoadSettings(this.Document.GpsConfig(), this.Document.ConnectionState());
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((DeviceInfoPanel2)panel).LoadSettings(this.Document.GpsConfig(), this.Document.ConnectionState());
			return;
		case 17:
			if (panel == null)
			{
				ManDownSettingsPanel manDownPanel = new ManDownSettingsPanel();
				this.splitContainer.Panel2.Controls.Add(manDownPanel);
				manDownPanel.Dock = DockStyle.Fill;
				manDownPanel.LoadSettings(this.Document.Upend());
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((ManDownSettingsPanel)panel).LoadSettings(this.Document.Upend());
			return;
		case 18:
			if (panel == null)
			{
				ScanListPanel scanListPanel = new ScanListPanel();
				this.splitContainer.Panel2.Controls.Add(scanListPanel);
				scanListPanel.Dock = DockStyle.Fill;
				scanListPanel.LoadSettings(this.Document.WorkAlone());
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((ScanListPanel)panel).LoadSettings(this.Document.WorkAlone());
			return;
		// The analog alarm id is unboxed from Tag as byte before the panel loads that alarm.
		case 19:
		{
			byte analogAlarmId = (byte)e.Node.Tag;
			if (panel == null)
			{
				AlarmSettingsPanel2 alarmPanel2 = new AlarmSettingsPanel2();
				this.splitContainer.Panel2.Controls.Add(alarmPanel2);
				alarmPanel2.Dock = DockStyle.Fill;
				alarmPanel2.LoadAlarm(this.Document, analogAlarmId);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((AlarmSettingsPanel2)panel).LoadAlarm(this.Document, analogAlarmId);
			return;
		}
		case 20:
		{
			byte digitalAlarmId = (byte)e.Node.Tag;
			if (panel == null)
			{
				AlarmSettingsPanel alarmPanel = new AlarmSettingsPanel();
				this.splitContainer.Panel2.Controls.Add(alarmPanel);
				alarmPanel.Dock = DockStyle.Fill;
				alarmPanel.LoadAlarm(this.Document, digitalAlarmId);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((AlarmSettingsPanel)panel).LoadAlarm(this.Document, digitalAlarmId);
			return;
		}
		case 21:
			if (panel == null)
			{
				OptionPanel optionPanel = new OptionPanel();
				this.splitContainer.Panel2.Controls.Add(optionPanel);
				optionPanel.Dock = DockStyle.Fill;
				optionPanel.LoadSettings(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((OptionPanel)panel).LoadSettings(this.Document);
			return;
		case 22:
		{
			byte scanId = (byte)e.Node.Tag;
			if (panel == null)
			{
				ScanSettingsPanel scanPanel = new ScanSettingsPanel();
				this.splitContainer.Panel2.Controls.Add(scanPanel);
				scanPanel.LoadScan(this.Document, scanId);
				scanPanel.Dock = DockStyle.Fill;
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((ScanSettingsPanel)panel).LoadScan(this.Document, scanId);
			return;
		}
		case 23:
			if (panel == null)
			{
				VersionPanel versionPanel = new VersionPanel();
				this.splitContainer.Panel2.Controls.Add(versionPanel);
				versionPanel.LoadSettings(this.Document.RoamBasic());
				versionPanel.Dock = DockStyle.Fill;
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((VersionPanel)panel).LoadSettings(this.Document.RoamBasic());
			return;
		case 24:
		{
			byte roamId = (byte)e.Node.Tag;
			if (panel == null)
			{
				RoamSettingsPanel roamPanel = new RoamSettingsPanel();
				this.splitContainer.Panel2.Controls.Add(roamPanel);
				roamPanel.Dock = DockStyle.Fill;
				roamPanel.LoadRoam(this.Document, roamId);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((RoamSettingsPanel)panel).LoadRoam(this.Document, roamId);
			return;
		}
		case 25:
			if (panel == null)
			{
				RadioSettingsControl radioSettings = new RadioSettingsControl(this);
				this.splitContainer.Panel2.Controls.Add(radioSettings);
				radioSettings.Dock = DockStyle.Fill;
				radioSettings.LoadRadio(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((RadioSettingsControl)panel).LoadRadio(this.Document);
			return;
		case 26:
			if (panel == null)
			{
				EncryptionSettingsPanel2 encryptionPanel = new EncryptionSettingsPanel2();
				this.splitContainer.Panel2.Controls.Add(encryptionPanel);
				encryptionPanel.Dock = DockStyle.Fill;
				encryptionPanel.LoadDevice(this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((EncryptionSettingsPanel2)panel).LoadDevice(this.Document);
			return;
		case 27:
			if (panel == null)
			{
				EncryptKeyPanel5 keyPanel5 = new EncryptKeyPanel5();
				this.splitContainer.Panel2.Controls.Add(keyPanel5);
				keyPanel5.Dock = DockStyle.Fill;
				keyPanel5.LoadSettings(this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((EncryptKeyPanel5)panel).LoadSettings(this.Document);
			return;
		case 28:
			if (panel == null)
			{
				EncryptKeyPanel4 keyPanel4 = new EncryptKeyPanel4();
				this.splitContainer.Panel2.Controls.Add(keyPanel4);
				keyPanel4.Dock = DockStyle.Fill;
				keyPanel4.LoadKeys(this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((EncryptKeyPanel4)panel).LoadKeys(this.Document);
			return;
		case 29:
			if (panel == null)
			{
				EncryptKeyPanel3 keyPanel3 = new EncryptKeyPanel3();
				this.splitContainer.Panel2.Controls.Add(keyPanel3);
				keyPanel3.Dock = DockStyle.Fill;
				keyPanel3.BindKeyStore(this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((EncryptKeyPanel3)panel).BindKeyStore(this.Document);
			return;
		case 30:
			if (panel == null)
			{
				ContactEditorControl contactEditor = new ContactEditorControl();
				this.splitContainer.Panel2.Controls.Add(contactEditor);
				contactEditor.Dock = DockStyle.Fill;
				contactEditor.BindSession(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((ContactEditorControl)panel).BindSession(this.Document);
			return;
		case 31:
		{
			ushort groupId = (ushort)e.Node.Tag;
			if (panel == null)
			{
				RxGroupEditor groupEditor = new RxGroupEditor();
				this.splitContainer.Panel2.Controls.Add(groupEditor);
				groupEditor.Dock = DockStyle.Fill;
				groupEditor.LoadGroup(this.Document, groupId);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((RxGroupEditor)panel).LoadGroup(this.Document, groupId);
			return;
		}
		case 32:
			if (panel == null)
			{
				PresetSmsEditor smsPanel = new PresetSmsEditor();
				this.splitContainer.Panel2.Controls.Add(smsPanel);
				smsPanel.Dock = DockStyle.Fill;
				smsPanel.BindPresets(this.Document);
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((PresetSmsEditor)panel).BindPresets(this.Document);
			return;
		// The contact list panel is created once and not reloaded on later selections.
		case 33:
			if (panel == null)
			{
				ContactListControl contactList = new ContactListControl();
				this.splitContainer.Panel2.Controls.Add(contactList);
				contactList.Dock = DockStyle.Fill;
				this.ShowPanelForNode(e.Node.Name.ToString());
			}
			return;
		// A new patrol panel takes the Document in its constructor; an existing one rebinds its
		// call contacts and then loads PatrolSys.
		case 34:
			if (panel == null)
			{
				PatrolSettingsControl patrolSettings = new PatrolSettingsControl(this.Document);
				this.splitContainer.Panel2.Controls.Add(patrolSettings);
				patrolSettings.Dock = DockStyle.Fill;
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((PatrolSettingsControl)panel).BindCallContacts();
			((PatrolSettingsControl)panel).LoadSettings(this.Document.PatrolSys());
			return;
		case 35:
			if (panel == null)
			{
				VirtualClusterEditor clusterEditor = new VirtualClusterEditor(this.Document);
				this.splitContainer.Panel2.Controls.Add(clusterEditor);
				clusterEditor.Dock = DockStyle.Fill;
				this.ShowPanelForNode(e.Node.Name.ToString());
				return;
			}
			((VirtualClusterEditor)panel).LoadCluster(this.Document.VirtualCluster());
			return;
		// The zone selector raises OnZoneSelected so a pick in the panel selects the matching
		// child node in the tree.
		case 36:
			if (panel == null)
			{
				ZoneSelector zoneListPanel = new ZoneSelector();
				zoneListPanel.AddZoneSelected(new EventHandler<ZoneTreeArgs>(this.OnZoneSelected));
				this.splitContainer.Panel2.Controls.Add(zoneListPanel);
				zoneListPanel.Dock = DockStyle.Fill;
				zoneListPanel.LoadZones(e.Node, this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((ZoneSelector)panel).LoadZones(e.Node, this.Document);
			return;
		// The zone comes from the byte Tag, and ZoneChannelView reports picks through
		// OnZoneChannelSelected.
		case 37:
		{
			DBT_ZONE zone = this.zoneManager.FindZone((byte)e.Node.Tag, this.Document);
			if (panel == null)
			{
				ZoneChannelView zoneChannelView = new ZoneChannelView();
				zoneChannelView.AddChannelHandler(new EventHandler<ChannelNodeEventArgs>(this.OnZoneChannelSelected));
				this.splitContainer.Panel2.Controls.Add(zoneChannelView);
				zoneChannelView.Dock = DockStyle.Fill;
				zoneChannelView.ShowZone(e.Node, zone);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((ZoneChannelView)panel).ShowZone(e.Node, zone);
			return;
		}
		// Channel panels get their Name set to the channel type key so GetPanelForNode finds them
		// on the next selection. Their change event goes to OnChannelChanged.
		case 38:
			if (panel == null)
			{
				AnalogChannelPanel channelPanel = new AnalogChannelPanel();
				channelPanel.AddChannelChanged(new EventHandler<ChannelSelectedEventArgs2>(this.OnChannelChanged));
				this.splitContainer.Panel2.Controls.Add(channelPanel);
				channelPanel.Dock = DockStyle.Fill;
				channelPanel.Name = StringResolver.GetString(1686931345);
				channelPanel.LoadChannel(e.Node, this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((AnalogChannelPanel)panel).LoadChannel(e.Node, this.Document);
			return;
		case 39:
			if (panel == null)
			{
				ChannelEditorPanel2 channelEditor = new ChannelEditorPanel2();
				channelEditor.SubscribeChannelChanged(new EventHandler<ChannelSelectedEventArgs2>(this.OnChannelChanged));
				this.splitContainer.Panel2.Controls.Add(channelEditor);
				channelEditor.Dock = DockStyle.Fill;
				channelEditor.Name = StringResolver.GetString(1686941694);
				channelEditor.ShowChannelNode(e.Node, this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((ChannelEditorPanel2)panel).ShowChannelNode(e.Node, this.Document);
			return;
		case 40:
			if (panel == null)
			{
				ChannelSettingsPanel channelSettings = new ChannelSettingsPanel();
				channelSettings.AddChannelChanged(new EventHandler<ChannelSelectedEventArgs2>(this.OnChannelChanged));
				this.splitContainer.Panel2.Controls.Add(channelSettings);
				channelSettings.Dock = DockStyle.Fill;
				channelSettings.Name = StringResolver.GetString(1686941061);
				channelSettings.LoadChannel(e.Node, this.Document);
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((ChannelSettingsPanel)panel).LoadChannel(e.Node, this.Document);
			return;
		// The site Tag is a ushort, converted to byte for LoadSite.
		case 41:
			if (panel == null)
			{
				SiteFrequencyControl sitePanel = new SiteFrequencyControl();
				sitePanel.AddSiteInfoChanged(new EventHandler<SiteInfoChangedEventArgs>(this.OnSiteChanged));
				this.splitContainer.Panel2.Controls.Add(sitePanel);
				sitePanel.Dock = DockStyle.Fill;
				sitePanel.Name = StringResolver.GetString(1687017321);
				sitePanel.LoadSite(this.Document, Convert.ToByte(e.Node.Tag));
				this.ShowPanelForNode(e.Node.Name);
				return;
			}
			((SiteFrequencyControl)panel).LoadSite(this.Document, Convert.ToByte(e.Node.Tag));
			return;
		}
	}

	/// <summary>
	/// Double-click starts in-place renaming for the record types in NameIndexMap11. The first key
	/// is skipped when its Tag is 0, and other types ignore the double-click.
	/// </summary>
	private void OnNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
	{
		if (e.Node == null)
		{
			return;
		}
		string nodeType = this.GetNodeType(e.Node.Name);
		if (nodeType != null)
		{
			if (CodeTables.NameIndexMap11 == null)
			{
				CodeTables.NameIndexMap11 = new Dictionary<string, int>(10)
				{
					{ StringResolver.GetString(1686944514), 0 },
					{ StringResolver.GetString(1686936220), 1 },
					{ StringResolver.GetString(1686942015), 2 },
					{ StringResolver.GetString(1686922955), 3 },
					{ StringResolver.GetString(1686921848), 4 },
					{ StringResolver.GetString(1686944316), 5 },
					{ StringResolver.GetString(1686899591), 6 },
					{ StringResolver.GetString(1686931345), 7 },
					{ StringResolver.GetString(1686941694), 8 },
					{ StringResolver.GetString(1686941061), 9 }
				};
			}
			int index;
			if (CodeTables.NameIndexMap11.TryGetValue(nodeType, out index) && index >= 0 && index <= 9)
			{
				if (index == 0)
				{
					byte id = (byte)e.Node.Tag;
					if (id == 0)
					{
						return;
					}
				}
				this.treeView.LabelEdit = true;
				if (!this.treeView.SelectedNode.IsEditing)
				{
					this.treeView.SelectedNode.BeginEdit();
				}
			}
		}
	}

	/// <summary>
	/// A null label means the edit was cancelled, so only LabelEdit is reset. An empty label is
	/// refused and editing restarts on the same node.
	/// </summary>
	private void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
	{
		if (e.Label == null)
		{
			this.treeView.LabelEdit = false;
			return;
		}
		if (e.Label.Length <= 0)
		{
			e.CancelEdit = true;
			e.Node.BeginEdit();
			return;
		}
		string label = e.Label;
		// Labels are cut to 16 characters. If the cut text equals the current text, for example 20
		// typed characters whose first 16 match the node, the edit is simply cancelled.
		if (label.Length > 16)
		{
			label = label.Substring(0, 16);
			if (label == e.Node.Text)
			{
				e.CancelEdit = true;
				return;
			}
		}
		string nodeType = this.GetNodeType(e.Node.Name);
		if (nodeType != null)
		{
			if (CodeTables.NameIndexMap12 == null)
			{
				CodeTables.NameIndexMap12 = new Dictionary<string, int>(12)
				{
					{ StringResolver.GetString(1686900454), 0 },
					{ StringResolver.GetString(1686931345), 1 },
					{ StringResolver.GetString(1686941694), 2 },
					{ StringResolver.GetString(1686941061), 3 },
					{ StringResolver.GetString(1686899591), 4 },
					{ StringResolver.GetString(1686936220), 5 },
					{ StringResolver.GetString(1686942015), 6 },
					{ StringResolver.GetString(1686922955), 7 },
					{ StringResolver.GetString(1686921848), 8 },
					{ StringResolver.GetString(1686944514), 9 },
					{ StringResolver.GetString(1686944316), 10 },
					{ StringResolver.GetString(1687017321), 11 }
				};
			}
			int index;
			if (CodeTables.NameIndexMap12.TryGetValue(nodeType, out index))
			{
				switch (index)
				{
				// Channel renames locate the channel in its parent zone. They refuse a name
				// already taken, then write it to the channel, the node, the zone slot and the
				// open panel's title.
				case 0:
				case 1:
				case 2:
				case 3:
				{
					DBT_CHANNEL channel = this.channelConfigurator.FindChannelById((ushort)e.Node.Tag, this.Document);
					DBT_ZONE zone = this.zoneManager.FindZone((byte)e.Node.Parent.Tag, this.Document);
					int position = -1;
					for (int i = 0; i < zone.LstZoneChannel.Count; i++)
					{
						if (zone.LstZoneChannel[i].usChId == channel.usChId)
						{
							position = i;
							break;
						}
					}
					// A channel missing from its zone's list is reported with the zone id, and
					// nothing is changed.
					if (position == -1)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1687018490) + zone.ucZoneId);
						return;
					}
					if (this.channelConfigurator.IsChannelNameTaken(label, channel.usChId, this.Document))
					{
						e.CancelEdit = true;
						return;
					}
					channel.strName = label;
					e.Node.Text = label;
					zone.LstZoneChannel[position] = channel;
					// The open panel is cast by node type: the type-0 key uses
					// ChannelEditorPanel2, the type-1 key AnalogChannelPanel, and any other
					// channel key ChannelSettingsPanel.
					Control panel = this.GetPanelForNode(e.Node);
					if (panel != null)
					{
						if (nodeType == StringResolver.GetString(1686941694))
						{
							((ChannelEditorPanel2)panel).SetTitleText(label);
						}
						else if (nodeType == StringResolver.GetString(1686931345))
						{
							((AnalogChannelPanel)panel).SetChannelName(label);
						}
						else
						{
							((ChannelSettingsPanel)panel).SetChannelName(label);
						}
					}
					break;
				}
				// A zone name is changed only if no other zone uses it; otherwise the edit is
				// cancelled without a message.
				case 4:
				{
					DBT_ZONE zone = this.zoneManager.FindZone((byte)e.Node.Tag, this.Document);
					if (this.zoneManager.IsZoneNameTaken(label, zone.ucZoneId, this.Document))
					{
						e.CancelEdit = true;
						return;
					}
					zone.strName = label;
					e.Node.Text = label;
					break;
				}
				// For alarms and the record types below, a missing record shows an error with the
				// id, and a taken name shows a warning and cancels the edit.
				case 5:
				{
					AlarmManager alarmManager = new AlarmManager();
					byte alarmId = (byte)e.Node.Tag;
					DBT_AALARM alarm = alarmManager.FindAlarm(alarmId, this.Document);
					if (alarm == null)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1686896968) + alarmId);
						return;
					}
					if (alarmManager.IsNameTaken(label, alarm.ucAAlarmId, this.Document))
					{
						DeviceSession.ShowWarningMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897004)]);
						e.CancelEdit = true;
						return;
					}
					alarm.strName = label;
					e.Node.Text = label;
					break;
				}
				case 6:
				{
					AlarmManager2 alarmManager = new AlarmManager2();
					byte alarmId = (byte)e.Node.Tag;
					DBT_DALARM alarm = alarmManager.FindAlarm(alarmId, this.Document);
					if (alarm == null)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1686896940) + alarmId);
						return;
					}
					if (alarmManager.IsAlarmNameTaken(label, alarm.ucDAlarmId, this.Document))
					{
						DeviceSession.ShowWarningMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897004)]);
						e.CancelEdit = true;
						return;
					}
					alarm.strName = label;
					e.Node.Text = label;
					break;
				}
				case 7:
				{
					ChannelListBuilder scanBuilder = new ChannelListBuilder();
					byte scanId = (byte)e.Node.Tag;
					DBT_SCAN scan = scanBuilder.FindScan(scanId, this.Document);
					if (scan == null)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1686896944) + scanId);
						return;
					}
					if (scanBuilder.IsScanNameTaken(label, scan.ucScanId, this.Document))
					{
						DeviceSession.ShowWarningMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897004)]);
						e.CancelEdit = true;
						return;
					}
					scan.strName = label;
					e.Node.Text = label;
					break;
				}
				case 8:
				{
					RoamEditor roamEditor = new RoamEditor();
					byte roamId = (byte)e.Node.Tag;
					DBT_ROAM roam = roamEditor.FindRoam(roamId, this.Document);
					if (roam == null)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1686896921) + roamId);
						return;
					}
					if (roamEditor.IsRoamNameTaken(label, roam.ucRoamId, this.Document))
					{
						DeviceSession.ShowWarningMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897004)]);
						e.CancelEdit = true;
						return;
					}
					roam.strName = label;
					e.Node.Text = label;
					break;
				}
				case 9:
				{
					DcgHelper dcgHelper = new DcgHelper();
					byte dcgId = (byte)e.Node.Tag;
					DcgRecord dcg = dcgHelper.FindDcgById(dcgId, this.Document);
					if (dcg == null)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1686897122) + dcgId);
						return;
					}
					if (dcgHelper.IsNameTaken(label, dcg.ucDcgId, this.Document))
					{
						DeviceSession.ShowWarningMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897004)]);
						e.CancelEdit = true;
						return;
					}
					dcg.strName = label;
					e.Node.Text = label;
					break;
				}
				case 10:
				{
					RxGroupHelper groupHelper = new RxGroupHelper();
					ushort groupId = (ushort)e.Node.Tag;
					DBT_RX_GROUP_LIST group = groupHelper.FindGroupById(groupId, this.Document);
					if (group == null)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1686897098) + groupId);
						return;
					}
					if (groupHelper.IsGroupNameTaken(label, group.usRglId, this.Document))
					{
						DeviceSession.ShowWarningMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897004)]);
						e.CancelEdit = true;
						return;
					}
					group.strName = label;
					e.Node.Text = label;
					break;
				}
				// The ushort id is cast to byte for SiteNameTaken, so only its low eight bits are
				// compared.
				case 11:
				{
					SiteChannelLists siteLists = new SiteChannelLists();
					ushort siteId = (ushort)e.Node.Tag;
					DBT_SITE_INFO site = siteLists.FindSiteInfo(siteId, this.Document);
					if (site == null)
					{
						DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1687021835) + siteId);
						return;
					}
					if (siteLists.SiteNameTaken(label, (byte)site.usId, this.Document))
					{
						DeviceSession.ShowWarningMessage(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897004)]);
						e.CancelEdit = true;
						return;
					}
					site.strName = label;
					e.Node.Text = label;
					break;
				}
				}
			}
		}
		// The panel is refreshed by calling OnAfterSelect directly. The edit is then marked
		// cancelled because the model and node text were already set above, so the truncated label
		// is the one kept, and LabelEdit is turned off.
		this.OnAfterSelect(this.treeView, new TreeViewEventArgs(e.Node));
		e.CancelEdit = true;
		this.treeView.LabelEdit = false;
	}

	/// <summary>
	/// Raised by the channel panels after an edit. The node's Name and Tag are rebuilt from the
	/// channel's type and id, since the type key may have changed. The zone's entry with that id is
	/// replaced and the zone updated. Selecting the parent and then the node again reloads the
	/// matching panel.
	/// </summary>
	private void OnChannelChanged(object sender, ChannelSelectedEventArgs2 e)
	{
		DBT_CHANNEL channel = e.GetChannel();
		TreeNode treeNode = e.GetTreeNode();
		TreeNode parent = treeNode.Parent;
		string text = string.Empty;
		if (channel.ucChType == 0)
		{
			text = StringResolver.GetString(1686941694);
		}
		else if (channel.ucChType == 1)
		{
			text = StringResolver.GetString(1686931345);
		}
		else if (channel.ucChType == 2)
		{
			text = StringResolver.GetString(1686941061);
		}
		treeNode.Name = text + StringResolver.GetString(1686948076) + channel.usChId;
		treeNode.Tag = channel.usChId;
		ZoneManager manager = new ZoneManager();
		byte zoneId = (byte)parent.Tag;
		DBT_ZONE zone = manager.FindZone(zoneId, this.Document);
		for (int i = 0; i < zone.LstZoneChannel.Count; i++)
		{
			if (zone.LstZoneChannel[i].usChId == channel.usChId)
			{
				zone.LstZoneChannel[i] = channel;
			}
		}
		manager.UpdateZone(zone, this.Document);
		this.treeView.SelectedNode = parent;
		this.treeView.SelectedNode = treeNode;
	}

	/// <summary>
	/// Builds the child name from one of three prefixes chosen by ucChType plus the id. It selects
	/// that node only if it exists below the given node.
	/// </summary>
	private void OnZoneChannelSelected(object sender, ChannelNodeEventArgs e)
	{
		DBT_CHANNEL channel = e.GetChannel();
		TreeNode treeNode = e.GetNode();
		string name = StringResolver.GetString(1687022060) + channel.usChId.ToString();
		if (channel.ucChType == 1)
		{
			name = StringResolver.GetString(1687022079) + channel.usChId.ToString();
		}
		else if (channel.ucChType == 2)
		{
			name = StringResolver.GetString(1687022026) + channel.usChId.ToString();
		}
		TreeNode found = this.FindChildNode(treeNode, name);
		if (found != null)
		{
			this.treeView.SelectedNode = found;
		}
	}

	/// <summary>
	/// Looks for the zone's child by the same Name AddZoneNode builds, and selects it if found.
	/// </summary>
	private void OnZoneSelected(object sender, ZoneTreeArgs e)
	{
		DBT_ZONE zone = e.GetZone();
		TreeNode treeNode = e.GetTreeNode();
		string name = StringResolver.GetString(1686899591) + StringResolver.GetString(1686948076) + zone.ucZoneId;
		TreeNode found = this.FindChildNode(treeNode, name);
		if (found != null)
		{
			this.treeView.SelectedNode = found;
		}
	}

	/// <summary>
	/// For each channel whose digital site is the changed site, the channel keeps the site only if
	/// its receive and transmit pair still matches one of the site's frequencies; otherwise ueSite
	/// becomes 255. For example, a channel at a receive and transmit pair the site no longer lists
	/// is set to 255.
	/// </summary>
	private void OnSiteChanged(object sender, SiteInfoChangedEventArgs e)
	{
		DBT_SITE_INFO site = e.GetSiteInfo();
		foreach (DBT_CHANNEL channel in this.Document.Channels())
		{
			if (channel.tDigital.ueSite != site.ID)
			{
				continue;
			}
			bool found = false;
			foreach (DBT_SITE_FREQ frequency in site.lstSiteFreq)
			{
				if (channel.ulRxFre == frequency.RxFre && channel.ulTxFre == frequency.TxFre)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				channel.tDigital.ueSite = 255;
			}
		}
	}

	/// <summary>
	/// A preset slot counts only when its zone is not 255 and its channel id matches. Scan and roam
	/// member arrays are read up to the first 65535 entry, and a digital alarm counts when its
	/// revert channel matches. Any one match makes it true.
	/// </summary>
	private bool IsChannelInUse(ushort channelId)
	{
		bool result = false;
		if (this.Document.GlobalSettings().ucPresetZone1 != 255 && this.Document.GlobalSettings().ucPresetChannel1 == channelId)
		{
			result = true;
		}
		else if (this.Document.GlobalSettings().ucPresetZone2 != 255 && this.Document.GlobalSettings().ucPresetChannel2 == channelId)
		{
			result = true;
		}
		else if (this.Document.GlobalSettings().ucPresetZone3 != 255 && this.Document.GlobalSettings().ucPresetChannel3 == channelId)
		{
			result = true;
		}
		else if (this.Document.GlobalSettings().ucPresetZone4 != 255 && this.Document.GlobalSettings().ucPresetChannel4 == channelId)
		{
			result = true;
		}
		foreach (DBT_SCAN scan in this.Document.ScanLists())
		{
			foreach (ushort member in scan.usnChArray)
			{
				if (member == 65535)
				{
					break;
				}
				if (member == channelId)
				{
					return true;
				}
			}
		}
		foreach (DBT_ROAM roam in this.Document.RoamLists())
		{
			foreach (ushort member in roam.usnChArray)
			{
				if (member == 65535)
				{
					break;
				}
				if (member == channelId)
				{
					return true;
				}
			}
		}
		foreach (DBT_DALARM alarm in this.Document.DigitalAlarms())
		{
			if (alarm.usRevertChId == channelId)
			{
				return true;
			}
		}
		return result;
	}

	/// <summary>
	/// True when any of the four preset zone slots holds this zone id; CanEditZone uses it to block
	/// removal.
	/// </summary>
	private bool IsPresetZone(byte zoneId)
	{
		bool result = false;
		if (this.Document.GlobalSettings().ucPresetZone1 == zoneId)
		{
			result = true;
		}
		else if (this.Document.GlobalSettings().ucPresetZone2 == zoneId)
		{
			result = true;
		}
		else if (this.Document.GlobalSettings().ucPresetZone3 == zoneId)
		{
			result = true;
		}
		else if (this.Document.GlobalSettings().ucPresetZone4 == zoneId)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Returns the first Panel2 control that is either the shared caption panel for a caption node
	/// or a control whose Name equals the node's type. Null means OnAfterSelect must create the
	/// panel.
	/// </summary>
	public Control GetPanelForNode(TreeNode node)
	{
		Control result = null;
		string nodeType = this.GetNodeType(node.Name);
		foreach (Control control in this.splitContainer.Panel2.Controls)
		{
			if (control.Name == StringResolver.GetString(1686900401) && this.IsCaptionNode(node.Name))
			{
				result = control;
				break;
			}
			if (nodeType == control.Name)
			{
				result = control;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Compares the whole node name, so names carrying a separator and an id are never caption
	/// nodes. The keys are the same set as cases 0 to 10 of NameIndexMap10.
	/// </summary>
	private bool IsCaptionNode(string nodeName)
	{
		bool result = false;
		if (nodeName != null)
		{
			if (CodeTables.NameIndexMap13 == null)
			{
				CodeTables.NameIndexMap13 = new Dictionary<string, int>(11)
				{
					{ string.Empty, 0 },
					{ StringResolver.GetString(1686899980), 1 },
					{ StringResolver.GetString(1686900185), 2 },
					{ StringResolver.GetString(1686899750), 3 },
					{ StringResolver.GetString(1686899716), 4 },
					{ StringResolver.GetString(1686900157), 5 },
					{ StringResolver.GetString(1686899964), 6 },
					{ StringResolver.GetString(1686900096), 7 },
					{ StringResolver.GetString(1686899926), 8 },
					{ StringResolver.GetString(1686899819), 9 },
					{ StringResolver.GetString(1686900591), 10 }
				};
			}
			int index;
			if (CodeTables.NameIndexMap13.TryGetValue(nodeName, out index) && index >= 0 && index <= 10)
			{
				result = true;
			}
		}
		return result;
	}

	/// <summary>
	/// For a caption node, every control except the caption panel is hidden. Otherwise a control is
	/// hidden when its Name differs from the node type and either the type lacks the separator or
	/// does not contain that Name.
	/// </summary>
	public void ShowPanelForNode(string nodeName)
	{
		string nodeType = this.GetNodeType(nodeName);
		foreach (Control control in this.splitContainer.Panel2.Controls)
		{
			if (this.IsCaptionNode(nodeName))
			{
				if (control.Name != StringResolver.GetString(1686900401))
				{
					control.Hide();
				}
			}
			else if (nodeType.IndexOf(StringResolver.GetString(1686948076), StringComparison.Ordinal) < 0 || nodeType.IndexOf(control.Name, StringComparison.Ordinal) < 0)
			{
				if (!(nodeType == control.Name))
				{
					control.Hide();
				}
			}
		}
	}

	/// <summary>
	/// Looks up the node by its full Name, updates Text when a non-empty text is given, then resets
	/// Tag from the record's id with the same byte or ushort type the tree builders use.
	/// </summary>
	public void SetNodeData(string text, string nodeName, object data)
	{
		TreeNode treeNode = this.FindNode(nodeName);
		if (treeNode == null)
		{
			return;
		}
		if (!string.IsNullOrEmpty(text))
		{
			treeNode.Text = text;
		}
		string nodeType = this.GetNodeType(nodeName);
		if (nodeType != null)
		{
			if (CodeTables.NameIndexMap14 == null)
			{
				CodeTables.NameIndexMap14 = new Dictionary<string, int>(10)
				{
					{ StringResolver.GetString(1686936220), 0 },
					{ StringResolver.GetString(1686942015), 1 },
					{ StringResolver.GetString(1686922955), 2 },
					{ StringResolver.GetString(1686921848), 3 },
					{ StringResolver.GetString(1686944316), 4 },
					{ StringResolver.GetString(1686899591), 5 },
					{ StringResolver.GetString(1686900454), 6 },
					{ StringResolver.GetString(1686931345), 7 },
					{ StringResolver.GetString(1686941694), 8 },
					{ StringResolver.GetString(1686941061), 9 }
				};
			}
			int index;
			if (CodeTables.NameIndexMap14.TryGetValue(nodeType, out index))
			{
				switch (index)
				{
				case 0:
					treeNode.Tag = ((DBT_AALARM)data).ucAAlarmId;
					break;
				case 1:
					treeNode.Tag = ((DBT_DALARM)data).ucDAlarmId;
					break;
				case 2:
					treeNode.Tag = ((DBT_SCAN)data).ucScanId;
					break;
				case 3:
					treeNode.Tag = ((DBT_ROAM)data).ucRoamId;
					break;
				case 4:
					treeNode.Tag = ((DBT_RX_GROUP_LIST)data).usRglId;
					break;
				case 5:
					treeNode.Tag = ((DBT_ZONE)data).ucZoneId;
					break;
				case 6:
				case 7:
				case 8:
				case 9:
					treeNode.Tag = ((DBT_CHANNEL)data).usChId;
					break;
				}
			}
		}
	}

	/// <summary>
	/// Changes only the first root's text; it assumes BuildTree produced a root.
	/// </summary>
	public void SetRootText(string text)
	{
		this.treeView.Nodes[0].Text = text;
	}

	/// <summary>
	/// Depth-first search over the roots and all their descendants, returning the first node whose
	/// Name matches, or null.
	/// </summary>
	private TreeNode FindNode(string name)
	{
		TreeNode treeNode = null;
		foreach (TreeNode rootNode in this.treeView.Nodes)
		{
			if (rootNode.Name == name)
			{
				treeNode = rootNode;
				break;
			}
			treeNode = this.FindChildNode(rootNode, name);
			if (treeNode != null)
			{
				break;
			}
		}
		return treeNode;
	}

	/// <summary>
	/// Recursive preorder search below parent; the parent itself is not compared.
	/// </summary>
	private TreeNode FindChildNode(TreeNode parent, string name)
	{
		TreeNode result = null;
		foreach (TreeNode treeNode in parent.Nodes)
		{
			if (treeNode.Name == name)
			{
				result = treeNode;
				break;
			}
			result = this.FindChildNode(treeNode, name);
			if (result != null)
			{
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns the part of the name before the first separator, or the whole name when there is
	/// none. A name made of key K, the separator and id 12 gives K. A null name throws.
	/// </summary>
	private string GetNodeType(string nodeName)
	{
		string result = string.Empty;
		int separator = nodeName.IndexOf(StringResolver.GetString(1686948076), StringComparison.Ordinal);
		if (separator >= 0)
		{
			result = nodeName.Substring(0, separator);
		}
		else
		{
			result = nodeName.Substring(0, nodeName.Length);
		}
		return result;
	}

	/// <summary>
	/// Focuses the tree, then asks ContactManager to mark contacts in use in the Document.
	/// </summary>
	public void FocusTree()
	{
		this.ActiveControl = this.treeView;
		this.contactManager.MarkInUseContacts(this.Document);
	}

	/// <summary>
	/// Returns the first Panel2 control whose Name equals the key of the first FirstNodeEntries
	/// row, or null.
	/// </summary>
	public Control FindPanel(string name)
	{
		Control result = null;
		foreach (Control control in this.splitContainer.Panel2.Controls)
		{
			if (StringResolver.GetString(1686916296) == control.Name)
			{
				result = control;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Removes every panel so OnAfterSelect creates fresh ones, rebuilds the tree from the Document
	/// and selects the root.
	/// </summary>
	public void RefreshTree()
	{
		this.splitContainer.Panel2.Controls.Clear();
		this.BuildTree();
		this.treeView.SelectedNode = this.treeView.Nodes[0];
	}

	private string GetSnapshot()
	{
		return this.snapshot;
	}

	private void SetSnapshot(string value)
	{
		this.snapshot = value;
	}

	/// <summary>
	/// Stores the value ComputeCodeplugMd5ForModel returns for the current Document as the baseline
	/// for IsModified.
	/// </summary>
	public void SaveSnapshot()
	{
		if (this.Document != null)
		{
			this.SetSnapshot(this.builder.ComputeCodeplugMd5ForModel(this.Document));
		}
	}

	/// <summary>
	/// False when no snapshot exists or the Document is null; otherwise true when a fresh hash
	/// differs from the snapshot.
	/// </summary>
	private bool IsModified()
	{
		return !string.IsNullOrEmpty(this.GetSnapshot()) && this.Document != null && !this.GetSnapshot().Equals(this.builder.ComputeCodeplugMd5ForModel(this.Document));
	}

	/// <summary>
	/// Focus moves to the tree before the comparison. On Yes the Document is written to the file
	/// path; on Yes or No the snapshot is cleared so IsModified stays false afterwards. On Cancel,
	/// closing is stopped only when RadioModelCatalog.IsLoaded is false.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		this.treeView.Select();
		if (this.IsModified())
		{
			this.Activate();
			DialogResult dialogResult = MessageBox.Show(this, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897071)] + this.Text + StringResolver.GetString(1686897058), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dialogResult != DialogResult.Cancel)
			{
				if (dialogResult != DialogResult.Yes)
				{
					if (dialogResult == DialogResult.No)
					{
						this.SetSnapshot(string.Empty);
					}
					return;
				}
				RfDataFile.ExportRfData(this.GetFilePath(), this.Document, null);
				this.SetSnapshot(string.Empty);
				return;
			}
			else if (!RadioModelCatalog.IsLoaded)
			{
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Disposes the components container, which holds the ImageList, then lets the base form
	/// release the controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Panel1 holds the tree at a fixed width of 300 pixels, while Panel2 scrolls and hosts the
	/// panels created by OnAfterSelect. The 55 images give indices 0 to 54, so every ImageIndex
	/// used in this class must stay below 55. The tree events and the form's Load and FormClosing
	/// events are wired here.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.splitContainer = new SplitContainer();
		this.treeView = new TreeView();
		this.imageList = new ImageList(this.components);
		((ISupportInitialize)this.splitContainer).BeginInit();
		this.splitContainer.Panel1.SuspendLayout();
		this.splitContainer.SuspendLayout();
		base.SuspendLayout();
		this.splitContainer.BorderStyle = BorderStyle.Fixed3D;
		this.splitContainer.Dock = DockStyle.Fill;
		this.splitContainer.FixedPanel = FixedPanel.Panel1;
		this.splitContainer.Location = new Point(0, 0);
		this.splitContainer.Name = StringResolver.GetString(1686897083);
		this.splitContainer.Panel1.Controls.Add(this.treeView);
		this.splitContainer.Panel2.AutoScroll = true;
		this.splitContainer.Size = new Size(1266, 722);
		this.splitContainer.SplitterDistance = 300;
		this.splitContainer.TabIndex = 3;
		this.treeView.AllowDrop = true;
		this.treeView.Dock = DockStyle.Fill;
		this.treeView.Font = new Font(StringResolver.GetString(1686951953), 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
		this.treeView.HideSelection = false;
		this.treeView.ImageIndex = 0;
		this.treeView.ImageList = this.imageList;
		this.treeView.ItemHeight = 32;
		this.treeView.Location = new Point(0, 0);
		this.treeView.Name = StringResolver.GetString(1686897025);
		this.treeView.SelectedImageIndex = 0;
		this.treeView.ShowNodeToolTips = true;
		this.treeView.Size = new Size(296, 718);
		this.treeView.TabIndex = 0;
		this.treeView.AfterLabelEdit += new NodeLabelEditEventHandler(this.OnAfterLabelEdit);
		this.treeView.AfterSelect += new TreeViewEventHandler(this.OnAfterSelect);
		this.treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnNodeMouseClick);
		this.treeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.OnNodeMouseDoubleClick);
		// The node images are blank placeholders, one for each keyed slot below.
		for (int i = 0; i < 55; i++)
		{
			this.imageList.Images.Add(new Bitmap(16, 16));
		}
		this.imageList.TransparentColor = Color.Transparent;
		this.imageList.Images.SetKeyName(0, StringResolver.GetString(1686956032));
		this.imageList.Images.SetKeyName(1, StringResolver.GetString(1686956055));
		this.imageList.Images.SetKeyName(2, StringResolver.GetString(1686956261));
		this.imageList.Images.SetKeyName(3, StringResolver.GetString(1686956276));
		this.imageList.Images.SetKeyName(4, StringResolver.GetString(1686956229));
		this.imageList.Images.SetKeyName(5, StringResolver.GetString(1686956247));
		this.imageList.Images.SetKeyName(6, StringResolver.GetString(1686956195));
		this.imageList.Images.SetKeyName(7, StringResolver.GetString(1686956210));
		this.imageList.Images.SetKeyName(8, StringResolver.GetString(1686956160));
		this.imageList.Images.SetKeyName(9, StringResolver.GetString(1686956909));
		this.imageList.Images.SetKeyName(10, StringResolver.GetString(1686956924));
		this.imageList.Images.SetKeyName(11, StringResolver.GetString(1686956914));
		this.imageList.Images.SetKeyName(12, StringResolver.GetString(1686956865));
		this.imageList.Images.SetKeyName(13, StringResolver.GetString(1686956880));
		this.imageList.Images.SetKeyName(14, StringResolver.GetString(1686956833));
		this.imageList.Images.SetKeyName(15, StringResolver.GetString(1686956851));
		this.imageList.Images.SetKeyName(16, StringResolver.GetString(1686956821));
		this.imageList.Images.SetKeyName(17, StringResolver.GetString(1686957053));
		this.imageList.Images.SetKeyName(18, StringResolver.GetString(1686957001));
		this.imageList.Images.SetKeyName(19, StringResolver.GetString(1686957016));
		this.imageList.Images.SetKeyName(20, StringResolver.GetString(1686956971));
		this.imageList.Images.SetKeyName(21, StringResolver.GetString(1686956976));
		this.imageList.Images.SetKeyName(22, StringResolver.GetString(1686956958));
		this.imageList.Images.SetKeyName(23, StringResolver.GetString(1686956648));
		this.imageList.Images.SetKeyName(24, StringResolver.GetString(1686956662));
		this.imageList.Images.SetKeyName(25, StringResolver.GetString(1686956614));
		this.imageList.Images.SetKeyName(26, StringResolver.GetString(1686956624));
		this.imageList.Images.SetKeyName(27, StringResolver.GetString(1686956605));
		this.imageList.Images.SetKeyName(28, StringResolver.GetString(1686956552));
		this.imageList.Images.SetKeyName(29, StringResolver.GetString(1686956566));
		this.imageList.Images.SetKeyName(30, StringResolver.GetString(1686956772));
		this.imageList.Images.SetKeyName(31, StringResolver.GetString(1686956791));
		this.imageList.Images.SetKeyName(32, StringResolver.GetString(1686956743));
		this.imageList.Images.SetKeyName(33, StringResolver.GetString(1686956752));
		this.imageList.Images.SetKeyName(34, StringResolver.GetString(1686956729));
		this.imageList.Images.SetKeyName(35, StringResolver.GetString(1686956673));
		this.imageList.Images.SetKeyName(36, StringResolver.GetString(1686956688));
		this.imageList.Images.SetKeyName(37, StringResolver.GetString(1686957415));
		this.imageList.Images.SetKeyName(38, StringResolver.GetString(1686957429));
		this.imageList.Images.SetKeyName(39, StringResolver.GetString(1686957382));
		this.imageList.Images.SetKeyName(40, StringResolver.GetString(1686957396));
		this.imageList.Images.SetKeyName(41, StringResolver.GetString(1686957375));
		this.imageList.Images.SetKeyName(42, StringResolver.GetString(1686957317));
		this.imageList.Images.SetKeyName(43, StringResolver.GetString(1686957548));
		this.imageList.Images.SetKeyName(44, StringResolver.GetString(1686957558));
		this.imageList.Images.SetKeyName(45, StringResolver.GetString(1686957504));
		this.imageList.Images.SetKeyName(46, StringResolver.GetString(1686957486));
		this.imageList.Images.SetKeyName(47, StringResolver.GetString(1686957501));
		this.imageList.Images.SetKeyName(48, StringResolver.GetString(1686957453));
		this.imageList.Images.SetKeyName(49, StringResolver.GetString(1686957471));
		this.imageList.Images.SetKeyName(50, StringResolver.GetString(1686957167));
		this.imageList.Images.SetKeyName(51, StringResolver.GetString(1686897040));
		this.imageList.Images.SetKeyName(52, StringResolver.GetString(1687018107));
		this.imageList.Images.SetKeyName(53, StringResolver.GetString(1687022038));
		this.imageList.Images.SetKeyName(54, StringResolver.GetString(1687022014));
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(1266, 722);
		base.Controls.Add(this.splitContainer);
		base.Name = StringResolver.GetString(1686896651);
		this.Text = StringResolver.GetString(1686896651);
		base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
		base.Load += new EventHandler(this.OnFormLoad);
		this.splitContainer.Panel1.ResumeLayout(false);
		((ISupportInitialize)this.splitContainer).EndInit();
		this.splitContainer.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// One static row of the tree layout, turned into a node by AddEntryNode. Every row built in
	/// this class passes 0 as Tag.
	/// </summary>
	private struct TreeEntry
	{
		/// <summary>
		/// Bit set read by AttachContextMenu; each set bit adds one menu item.
		/// </summary>
		public byte MenuFlags;

		public int ImageIndex;

		public object Tag;

		public string Key;

		public string Text;

		/// <summary>
		/// The row is left out of the tree when this equals the connected ModelCode.
		/// </summary>
		public string RequiredModelCode;

		public TreeEntry(byte menuFlags, int imageIndex, object tag, string key, string text, string requiredModelCode)
		{
			this.MenuFlags = menuFlags;
			this.ImageIndex = imageIndex;
			this.Tag = tag;
			this.Key = key;
			this.Text = text;
			this.RequiredModelCode = requiredModelCode;
		}
	}
}
