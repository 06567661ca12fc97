/*
 * Shows a DeviceSettings project as a tree of settings sections and list entries next to a panel
 * area, and turns tree selections, context-menu actions and label edits into changes to that
 * project. BuildTree lays out three section nodes from static and per-model NodeTemplate arrays,
 * then fills the list folders (alarms, scan lists, receive groups, zones with their channels,
 * groups) from the project lists. Each node's Name is a dispatch key, sometimes followed by a
 * separator and an id. GetNodeKey strips the id, and string-to-int maps built on first use in
 * CodeTables turn the key into a switch case for menu enabling, menu actions, panel display and
 * tag updates. Editor panels are created in splitContainer.Panel2 the first time a node is
 * selected, and reused while their Name matches the key. A snapshot string taken on load is
 * compared on close to offer saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class ProgramEditorForm : Form
{
	/// <summary>
	/// Describes one fixed tree node. AddTemplateNode copies Key to the node Name, Text to its
	/// label, ImageIndex to both image indices and Tag to the node Tag, and passes Flags to
	/// BuildContextMenu.
	/// </summary>
	private struct NodeTemplate
	{
		/// <summary>
		/// Bit set of context-menu entries; BuildContextMenu turns each set bit into one menu item.
		/// </summary>
		public byte Flags;

		/// <summary>
		/// Index into imageList, used for both the normal and the selected image of the node.
		/// </summary>
		public int ImageIndex;

		/// <summary>
		/// Every template in this file passes 0 here, so template nodes carry a boxed int as Tag
		/// rather than a model object.
		/// </summary>
		public object Tag;

		/// <summary>
		/// Becomes the node Name and so the dispatch key. FindNode returns the first depth-first
		/// match for a name, so a key repeated earlier in the tree would be found instead of this
		/// node.
		/// </summary>
		public string Key;

		public string Text;

		/// <summary>
		/// AddTemplateNode leaves the template out of the tree when this equals the transport's
		/// ModelCode.
		/// </summary>
		public string Value;

		public NodeTemplate(byte flags, int imageIndex, object tag, string key, string text, string value)
		{
			this.Flags = flags;
			this.ImageIndex = imageIndex;
			this.Tag = tag;
			this.Key = key;
			this.Text = text;
			this.Value = value;
		}
	}

	/// <summary>
	/// The project this form edits in place. Every tree action writes to its lists directly, and
	/// the change snapshot is computed from it.
	/// </summary>
	public DeviceSettings Project;

	/// <summary>
	/// Static node layouts, built once by the static constructor and shared by every form instance.
	/// The first and second sections build their templates per call instead, because their content
	/// depends on the model.
	/// </summary>
	private static readonly ProgramEditorForm.NodeTemplate[] CsSectionTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] VoiceTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] NsButtonTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] AlarmTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] ScanTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] ContactTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] PdtContactTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] EncryptKeyTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsVoiceTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsButtonTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsAlarmTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsNetTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsScanTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsCallTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsEncryptKeyTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsContactTemplates;

	private static readonly ProgramEditorForm.NodeTemplate[] CsSmsTemplates;

	/// <summary>
	/// Save target for the closing handler; set only through SetFilePath.
	/// </summary>
	private string filePath = string.Empty;

	/// <summary>
	/// Builds new default entries (alarms, scan lists, receive groups, zones, channels, groups)
	/// from the current project for the add actions.
	/// </summary>
	private ModelBuilder modelBuilder = new ModelBuilder();

	/// <summary>
	/// Only used here to compute the change snapshot string.
	/// </summary>
	private CodeplugHelpers helpers = new CodeplugHelpers();

	/// <summary>
	/// Used only by FocusTree, to mark the contacts the project uses.
	/// </summary>
	private ContactManager2 contactManager = new ContactManager2();

	/// <summary>
	/// Shared instance for removing channel references on delete and for the name clash check on
	/// rename. The paste paths create their own ChannelOptionsProvider.
	/// </summary>
	private ChannelOptionsProvider channelOptions = new ChannelOptionsProvider();

	/// <summary>
	/// Looks up the current zone by id for the channel list panel, and checks zone name clashes on
	/// rename.
	/// </summary>
	private ZoneChannelManager zoneManager = new ZoneChannelManager();

	/// <summary>
	/// Designer container that owns imageList; Dispose releases it.
	/// </summary>
	private IContainer components;

	private SplitContainer splitContainer;

	/// <summary>
	/// Node Names carry the dispatch keys. LabelEdit is switched on only while a rename runs.
	/// </summary>
	private TreeView treeView;

	private ImageList imageList;

	/// <summary>
	/// Snapshot written by CaptureState and cleared after a Yes or No answer on close;
	/// HasUnsavedChanges compares against it.
	/// </summary>
	private string savedState;

	/// <summary>
	/// 设置Form
	/// </summary>
	/// <param name="project">设备数据，DeviceSettings类</param>
	/// <param name="filePath">文件路径</param>
	public ProgramEditorForm(DeviceSettings project, string filePath)
	{
		this.Project = project;
		// InitializeComponent must run before BuildTree, because it creates treeView, imageList
		// and splitContainer.
		this.InitializeComponent();
		// Runs after InitializeComponent so the title set here replaces the default Text that the
		// designer code assigns.
		this.SetFilePath(filePath);
		// Builds the whole tree from Project, which has to be assigned before this call.
		this.BuildTree();
		// Selecting the root raises AfterSelect, so the form opens with the device details view
		// that the root key selects.
		this.treeView.SelectedNode = this.treeView.Nodes[0];
	}

	/// <summary>
	/// Builds the fixed template arrays once for all form instances. Labels are copied from
	/// CodeplugHelpers.LocalizedStrings at that moment, so later changes to those strings do not
	/// reach these templates.
	/// </summary>
	static ProgramEditorForm()
	{
		// Children of the third top-level section in BuildTree. Entries 0, 1, 3, 4, 5, 6, 7 and 8
		// are later looked up by key and get children of their own; entry 2 stays a leaf.
		ProgramEditorForm.CsSectionTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 42, 0, StringResolver.GetString(1687017584), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899795)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 30, 0, StringResolver.GetString(1687017536), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899986)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 41, 0, StringResolver.GetString(1686905943), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900197)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 17, 0, StringResolver.GetString(1687017516), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900138)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 19, 0, StringResolver.GetString(1687017535), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687017476)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 14, 0, StringResolver.GetString(1687017503), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919925)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 18, 0, StringResolver.GetString(1687017704), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909947)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 36, 0, StringResolver.GetString(1687017721), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900109)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 39, 0, StringResolver.GetString(1687017675), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908616)], string.Empty)
		};
		// Single child added under the second Ns template's folder by AddVoiceNodes.
		ProgramEditorForm.VoiceTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 24, 0, StringResolver.GetString(1687011886), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927670)], string.Empty)
		};
		// Two leaves under the third Ns template's folder; their keys select cases 32 and 33 in
		// OnTreeAfterSelect.
		ProgramEditorForm.NsButtonTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 30, 0, StringResolver.GetString(1687015398), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936938)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 28, 0, StringResolver.GetString(1687012308), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937005)], string.Empty)
		};
		// Both alarm folders carry flag 1, so their only menu entry is add. AddAlarmNodes puts the
		// digital alarm list under the first folder and the analog list under the second.
		ProgramEditorForm.AlarmTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(1, 16, 0, StringResolver.GetString(1686899750), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899761)], string.Empty),
			new ProgramEditorForm.NodeTemplate(1, 16, 0, StringResolver.GetString(1686899716), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899734)], string.Empty)
		};
		// The first entry is a plain settings leaf. The second, with flag 1, is the folder that
		// gets one child per scan list and offers add.
		ProgramEditorForm.ScanTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 37, 0, StringResolver.GetString(1687011910), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899945)], string.Empty),
			new ProgramEditorForm.NodeTemplate(1, 36, 0, StringResolver.GetString(1687017684), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899912)], string.Empty)
		};
		// Entry 3 has flags 3 (add and bulk create) and becomes the receive group folder; entry 1
		// gets the encryption key leaves. PdtContactTemplates holds the same five entries, and
		// AddContactNodes picks between the two arrays by IsPDT.
		ProgramEditorForm.ContactTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 37, 0, StringResolver.GetString(1687015130), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941336)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1687011360), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942504)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 14, 0, StringResolver.GetString(1687011660), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919925)], string.Empty),
			new ProgramEditorForm.NodeTemplate(3, 20, 0, StringResolver.GetString(1687017634), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900596)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 39, 0, StringResolver.GetString(1687012256), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900559)], string.Empty)
		};
		ProgramEditorForm.PdtContactTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 37, 0, StringResolver.GetString(1687015130), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941336)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1687011360), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942504)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 14, 0, StringResolver.GetString(1687011660), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919925)], string.Empty),
			new ProgramEditorForm.NodeTemplate(3, 20, 0, StringResolver.GetString(1687017634), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900596)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 39, 0, StringResolver.GetString(1687012256), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900559)], string.Empty)
		};
		// Three leaves under the contact section's encryption node; their keys select cases 38 to
		// 40 in OnTreeAfterSelect, each opening its own key editor.
		ProgramEditorForm.EncryptKeyTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1687011416), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934546)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1687011439), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935331)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1687011440), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935350)], string.Empty)
		};
		// Single child of the first Cs section folder; its key selects case 52.
		ProgramEditorForm.CsVoiceTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 24, 0, StringResolver.GetString(1687013875), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927670)], string.Empty)
		};
		// Two leaves under the Cs button folder; their keys select cases 53 and 54.
		ProgramEditorForm.CsButtonTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 30, 0, StringResolver.GetString(1686902295), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936938)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 28, 0, StringResolver.GetString(1686906004), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937005)], string.Empty)
		};
		// Single leaf under the Cs alarm folder; its key selects case 72, the editor over
		// CsAlarm().
		ProgramEditorForm.CsAlarmTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 16, 0, StringResolver.GetString(1686907169), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687017609)], string.Empty)
		};
		// Single leaf under the Cs net folder; its key selects case 56.
		ProgramEditorForm.CsNetTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 38, 0, StringResolver.GetString(1686910082), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686909902)], string.Empty)
		};
		// Three leaves whose keys select cases 58, 59 and 60: scan settings over CsScan() and the
		// two channel list controls.
		ProgramEditorForm.CsScanTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 36, 0, StringResolver.GetString(1686913019), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899945)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 41, 0, StringResolver.GetString(1686907649), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907307)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 43, 0, StringResolver.GetString(1686907799), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907880)], string.Empty)
		};
		// The third entry opens the encryption settings panel and also becomes the parent of the
		// three Cs encryption key leaves.
		ProgramEditorForm.CsCallTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 37, 0, StringResolver.GetString(1686902659), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941336)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 32, 0, StringResolver.GetString(1686901631), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686903354)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1686907331), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942504)], string.Empty)
		};
		// Three leaves under the Cs call section's encryption node; their keys select cases 64 to
		// 66 in OnTreeAfterSelect.
		ProgramEditorForm.CsEncryptKeyTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1686907387), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934546)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1686907146), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935331)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 6, 0, StringResolver.GetString(1686907155), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935350)], string.Empty)
		};
		// Entry 2 is the only entry with a flag (1, add). It becomes the group folder that
		// AddCsContactNodes fills from CsGroups.
		ProgramEditorForm.CsContactTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 21, 0, StringResolver.GetString(1686912606), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898023)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 20, 0, StringResolver.GetString(1686907521), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898028)], string.Empty),
			new ProgramEditorForm.NodeTemplate(1, 19, 0, StringResolver.GetString(1687017628), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908267)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 33, 0, StringResolver.GetString(1686908021), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908328)], string.Empty)
		};
		// Two leaves whose keys select the SMS editor and the status grid, cases 70 and 71.
		ProgramEditorForm.CsSmsTemplates = new ProgramEditorForm.NodeTemplate[]
		{
			new ProgramEditorForm.NodeTemplate(0, 39, 0, StringResolver.GetString(1686912544), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900559)], string.Empty),
			new ProgramEditorForm.NodeTemplate(0, 35, 0, StringResolver.GetString(1686909357), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908630)], string.Empty)
		};
	}

	/// <summary>
	/// 获取文件路径
	/// </summary>
	/// <returns>文件路径</returns>
	public string GetFilePath()
	{
		// Returns the path last given to SetFilePath; the closing handler saves to it.
		return this.filePath;
	}

	/// <summary>
	/// 给文件名赋值。
	/// </summary>
	/// <param name="path">文件的名字。</param>
	public void SetFilePath(string path)
	{
		// Keeps the path as given. A null path gives the window a fixed string from StringResolver
		// as its title; otherwise the title is the file name without its extension, so
		// configs\site1.dat gives site1.
		this.filePath = path;
		if (this.filePath != null)
		{
			this.Text = Path.GetFileNameWithoutExtension(this.filePath);
			return;
		}
		this.Text = StringResolver.GetString(1686900506);
	}

	/// <summary>
	/// 当窗口加载时记录当前数据状态
	/// </summary>
	/// <param name="sender">传进来的操作</param>
	/// <param name="e">事件</param>
	private void OnFormLoad(object sender, EventArgs e)
	{
		// Takes the change snapshot after the constructor has built the tree, so HasUnsavedChanges
		// compares against the data as loaded.
		this.CaptureState();
	}

	/// <summary>
	/// Builds the children of the first section: five fixed entries, then the entry added under
	/// showGps and the image 51 entry added under showBluetooth. With showGps false and
	/// showBluetooth true the array has six entries. BuildTree filters the result again by model
	/// support.
	/// </summary>
	private ProgramEditorForm.NodeTemplate[] BuildPsTemplates(bool showGps, bool showBluetooth)
	{
		List<ProgramEditorForm.NodeTemplate> list = new List<ProgramEditorForm.NodeTemplate>();
		list.Add(new ProgramEditorForm.NodeTemplate(0, 37, 0, StringResolver.GetString(1687013314), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941336)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 42, 0, StringResolver.GetString(1687012977), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899795)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 21, 0, StringResolver.GetString(1687012946), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900211)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 38, 0, StringResolver.GetString(1687012928), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900166)], string.Empty));
		// Unlike the other entries, this label is taken straight from StringResolver and not
		// looked up in LocalizedStrings.
		list.Add(new ProgramEditorForm.NodeTemplate(0, 37, 0, StringResolver.GetString(1687012452), StringResolver.GetString(1686932741), string.Empty));
		if (showGps)
		{
			list.Add(new ProgramEditorForm.NodeTemplate(0, 29, 0, StringResolver.GetString(1687012420), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900216)], string.Empty));
		}
		if (showBluetooth)
		{
			list.Add(new ProgramEditorForm.NodeTemplate(0, 51, 0, StringResolver.GetString(1686932979), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932801)], string.Empty));
		}
		return list.ToArray();
	}

	/// <summary>
	/// Builds the eight children of the second section in a fixed order. BuildTree later looks up
	/// entries 1, 2, 4, 5, 6 and 7 by key to fill their children; entries 0 and 3 stay leaves.
	/// </summary>
	private ProgramEditorForm.NodeTemplate[] BuildNsTemplates(bool isPdt)
	{
		List<ProgramEditorForm.NodeTemplate> list = new List<ProgramEditorForm.NodeTemplate>();
		list.Add(new ProgramEditorForm.NodeTemplate(0, 37, 0, StringResolver.GetString(1687011349), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941336)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 42, 0, StringResolver.GetString(1687017902), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899795)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 30, 0, StringResolver.GetString(1687017918), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899986)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 41, 0, StringResolver.GetString(1687012344), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900197)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 17, 0, StringResolver.GetString(1687017866), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900138)], string.Empty));
		list.Add(new ProgramEditorForm.NodeTemplate(0, 36, 0, StringResolver.GetString(1687017877), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900109)], string.Empty));
		// The contact entry's label is a prefix chosen by isPdt, followed by a shared localized
		// suffix.
		string text = StringResolver.GetString(1686919385);
		if (isPdt)
		{
			text = StringResolver.GetString(1686919868);
		}
		text += CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900724)];
		list.Add(new ProgramEditorForm.NodeTemplate(0, 14, 0, StringResolver.GetString(1687017575), text, string.Empty));
		// Flags 97 = 64 + 32 + 1 give paste, the sort submenu and add. This entry is the zone
		// folder that AddZoneNodes fills.
		list.Add(new ProgramEditorForm.NodeTemplate(97, 18, 0, StringResolver.GetString(1687011556), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914849)], string.Empty));
		return list.ToArray();
	}

	private void AddTemplateNode(TreeNode parent, ProgramEditorForm.NodeTemplate template)
	{
		// A template whose Value equals the transport's ModelCode is not added. Its key then
		// cannot be found, so BuildTree also skips the children that folder would have held.
		if (template.Value == this.Project.Transport().ModelCode)
		{
			return;
		}
		TreeNode treeNode = new TreeNode(template.Text);
		treeNode.Name = template.Key;
		treeNode.ImageIndex = template.ImageIndex;
		treeNode.SelectedImageIndex = template.ImageIndex;
		treeNode.Tag = template.Tag;
		parent.Nodes.Add(treeNode);
		// Even flags 0 attach a ContextMenu with no entries but with the popup handler.
		this.BuildContextMenu(treeNode, template.Flags);
	}

	private void AddVoiceNodes(TreeNode parent)
	{
		// Adds every VoiceTemplates entry, in array order, under the given folder. The other
		// methods that add a static array work the same way.
		for (int i = 0; i < ProgramEditorForm.VoiceTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.VoiceTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddNsButtonNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.NsButtonTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.NsButtonTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddAlarmNodes(TreeNode parent)
	{
		// Both alarm folders are added first, because FindNode can only find them once they are in
		// the tree.
		for (int i = 0; i < ProgramEditorForm.AlarmTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.AlarmTemplates[i];
			this.AddTemplateNode(parent, template);
		}
		// FindNode searches the whole tree from the roots, so this finds the first folder anywhere
		// whose Name equals the digital alarm folder key.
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
	/// Node Name is the dispatch key, the separator and the alarm id. GetNodeKey cuts the name back
	/// to the key, so every alarm node maps to the same handler.
	/// </summary>
	private TreeNode AddDigitalAlarmNode(TreeNode parent, NS_DBT_DALARM alarm)
	{
		TreeNode treeNode = new TreeNode(alarm.strAlarmName);
		treeNode.Name = StringResolver.GetString(1687011717) + StringResolver.GetString(1686948076) + alarm.ucDAlarmId.ToString();
		// Entry nodes take their folder's image.
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = alarm;
		parent.Nodes.Add(treeNode);
		this.BuildContextMenu(treeNode, 4);
		return treeNode;
	}

	private void AddDigitalAlarmNodes(TreeNode parent)
	{
		// Adds one node per digital alarm, in project list order; the list itself is not changed.
		foreach (NS_DBT_DALARM alarm in this.Project.NsDigitalAlarms())
		{
			this.AddDigitalAlarmNode(parent, alarm);
		}
	}

	private TreeNode AddAnalogAlarmNode(TreeNode parent, NS_DBT_AALARM alarm)
	{
		TreeNode treeNode = new TreeNode(alarm.strAlarmName);
		treeNode.Name = StringResolver.GetString(1687015197) + StringResolver.GetString(1686948076) + alarm.ucAAlarmId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = alarm;
		parent.Nodes.Add(treeNode);
		this.BuildContextMenu(treeNode, 4);
		return treeNode;
	}

	private void AddAnalogAlarmNodes(TreeNode parent)
	{
		// Adds one node per analog alarm in project list order, each with a delete-only menu.
		foreach (NS_DBT_AALARM alarm in this.Project.NsAnalogAlarms())
		{
			this.AddAnalogAlarmNode(parent, alarm);
		}
	}

	/// <summary>
	/// Same naming scheme as alarms: key, separator and ucScanId. The Tag holds the list object
	/// that the editor panel binds to.
	/// </summary>
	private TreeNode AddScanNode(TreeNode parent, NS_DBT_SCAN_LIST scan)
	{
		TreeNode treeNode = new TreeNode(scan.strScanName);
		treeNode.Name = StringResolver.GetString(1687011961) + StringResolver.GetString(1686948076) + scan.ucScanId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = scan;
		parent.Nodes.Add(treeNode);
		this.BuildContextMenu(treeNode, 4);
		return treeNode;
	}

	private void AddScanNodes(TreeNode parent)
	{
		// Adds the scan templates first, then fills the second one (flag 1) with one node per
		// project scan list.
		for (int i = 0; i < ProgramEditorForm.ScanTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.ScanTemplates[i];
			this.AddTemplateNode(parent, template);
		}
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1687017684));
		if (treeNode != null)
		{
			foreach (NS_DBT_SCAN_LIST scan in this.Project.NsScanLists())
			{
				this.AddScanNode(treeNode, scan);
			}
		}
	}

	private TreeNode AddRxGroupNode(TreeNode parent, NS_DBT_RXGROUP group)
	{
		// Name is the receive group key, the separator and ucRglId. Flag 4 gives the node a delete
		// entry only.
		TreeNode treeNode = new TreeNode(group.strRXName);
		treeNode.Name = StringResolver.GetString(1687011615) + StringResolver.GetString(1686948076) + group.ucRglId.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = group;
		parent.Nodes.Add(treeNode);
		this.BuildContextMenu(treeNode, 4);
		return treeNode;
	}

	private void AddRxGroupNodes(TreeNode parent)
	{
		// Used while building the tree; bulk-created groups come in through AddRxGroups instead.
		foreach (NS_DBT_RXGROUP group in this.Project.NsRxGroups())
		{
			this.AddRxGroupNode(parent, group);
		}
	}

	private void AddEncryptKeyNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.EncryptKeyTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.EncryptKeyTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddContactNodes(TreeNode parent, bool isPdt)
	{
		// Picks the PDT or the standard template array. Then the encryption folder (entry 1) gets
		// its key leaves, and the receive group folder (entry 3) gets one node per NsRxGroups
		// entry.
		if (isPdt)
		{
			for (int i = 0; i < ProgramEditorForm.PdtContactTemplates.Length; i++)
			{
				ProgramEditorForm.NodeTemplate template = ProgramEditorForm.PdtContactTemplates[i];
				this.AddTemplateNode(parent, template);
			}
		}
		else
		{
			for (int j = 0; j < ProgramEditorForm.ContactTemplates.Length; j++)
			{
				ProgramEditorForm.NodeTemplate template = ProgramEditorForm.ContactTemplates[j];
				this.AddTemplateNode(parent, template);
			}
		}
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1687011360));
		if (treeNode != null)
		{
			this.AddEncryptKeyNodes(treeNode);
		}
		treeNode = this.FindNode(StringResolver.GetString(1687017634));
		if (treeNode != null)
		{
			this.AddRxGroupNodes(treeNode);
		}
	}

	private void AddChannelNode(TreeNode parent, NS_DBT_CHANNEL channel)
	{
		string text = string.Empty;
		// The key prefix follows ucChType: types 0, 1 and 2 each have their own key, and that key
		// later selects one of three channel edit panels in OnTreeAfterSelect.
		if (channel.ucChType == 0)
		{
			text = StringResolver.GetString(1687015330);
		}
		else
		{
			if (channel.ucChType == 1)
			{
				text = StringResolver.GetString(1687014408);
			}
			else
			{
				if (channel.ucChType == 2)
				{
					text = StringResolver.GetString(1687015409);
				}
			}
		}
		TreeNode treeNode = new TreeNode(channel.strName);
		// Key, separator and usChId together let OnChannelActivated and OnChannelChanged rebuild
		// exactly this Name from a channel.
		treeNode.Name = text + StringResolver.GetString(1686948076) + channel.usChId;
		// Unlike the other list entries, channels use the fixed image 22 rather than their
		// parent's image.
		treeNode.ImageIndex = 22;
		treeNode.SelectedImageIndex = 22;
		treeNode.Tag = channel;
		parent.Nodes.Add(treeNode);
		// Flags 28 = 16 + 8 + 4 give rename, copy and delete.
		this.BuildContextMenu(treeNode, 28);
	}

	private TreeNode AddZoneNode(TreeNode parent, NS_DBT_ZONE zone)
	{
		TreeNode treeNode = new TreeNode(zone.strZoneName);
		// OnZoneSelected finds the node by this name, so it must build the name in exactly this
		// form.
		treeNode.Name = StringResolver.GetString(1687012703) + StringResolver.GetString(1686948076) + zone.ucZoneId;
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = zone;
		parent.Nodes.Add(treeNode);
		// Flags 127 set all seven bits, so a zone offers add, bulk create, delete, copy, rename,
		// sort and paste.
		this.BuildContextMenu(treeNode, 127);
		return treeNode;
	}

	/// <summary>
	/// Adds each zone, then its channels in the zone's LstChannel order. The sort actions rely on
	/// this to rebuild the folder after reordering the project list.
	/// </summary>
	private void AddZoneNodes(TreeNode parent)
	{
		new ChannelOptionsProvider();
		foreach (NS_DBT_ZONE zone in this.Project.NsZones())
		{
			TreeNode treeNode = this.AddZoneNode(parent, zone);
			// Channels come from the zone's own list, not from the project-wide NsChannels.
			foreach (NS_DBT_CHANNEL channel in zone.LstChannel)
			{
				this.AddChannelNode(treeNode, channel);
			}
		}
	}

	private void AddChannelsToZone(TreeNode zoneNode, IList<NS_DBT_CHANNEL> channels, NS_DBT_ZONE zone)
	{
		// Adds each channel both as a node and to the zone's LstChannel, so the tree and the zone
		// keep the same order. The caller clears the shared source list afterwards.
		for (int i = 0; i < channels.Count; i++)
		{
			NS_DBT_CHANNEL channel = channels[i];
			this.AddChannelNode(zoneNode, channel);
			zone.LstChannel.Add(channel);
		}
		// Expands the zone so the new channels are visible.
		zoneNode.ExpandAll();
	}

	private void AddRxGroups(TreeNode parent, IList<NS_DBT_RXGROUP> groups)
	{
		// Adds nodes only; the caller passes the shared CodeplugHelpers.RxGroupList that the bulk
		// dialog filled.
		for (int i = 0; i < groups.Count; i++)
		{
			NS_DBT_RXGROUP group = groups[i];
			this.AddRxGroupNode(parent, group);
		}
		parent.ExpandAll();
	}

	private void AddCsVoiceNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsVoiceTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsVoiceTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddCsButtonNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsButtonTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsButtonTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddCsAlarmNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsAlarmTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsAlarmTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddCsNetNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsNetTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsNetTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddCsScanNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsScanTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsScanTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddCsEncryptKeyNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsEncryptKeyTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsEncryptKeyTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	private void AddCsCallNodes(TreeNode parent)
	{
		// Adds the call templates before searching for the third one, which parents the encryption
		// key leaves.
		for (int i = 0; i < ProgramEditorForm.CsCallTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsCallTemplates[i];
			this.AddTemplateNode(parent, template);
		}
		// The third call template is the parent of the Cs encryption key leaves.
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1686907331));
		if (treeNode != null)
		{
			this.AddCsEncryptKeyNodes(treeNode);
		}
	}

	/// <summary>
	/// Same naming as the other list entries: key, separator and ucGroupID. Flag 4 offers delete
	/// only.
	/// </summary>
	private TreeNode AddGroupNode(TreeNode parent, CS_DBT_GROUP group)
	{
		TreeNode treeNode = new TreeNode(group.strGroupName);
		treeNode.Name = StringResolver.GetString(1686908380) + StringResolver.GetString(1686948076) + group.ucGroupID.ToString();
		treeNode.ImageIndex = parent.ImageIndex;
		treeNode.SelectedImageIndex = parent.ImageIndex;
		treeNode.Tag = group;
		parent.Nodes.Add(treeNode);
		this.BuildContextMenu(treeNode, 4);
		return treeNode;
	}

	private void AddGroupNodes(TreeNode parent)
	{
		// Adds one node per group in CsGroups order, each with a delete-only menu.
		foreach (CS_DBT_GROUP group in this.Project.CsGroups())
		{
			this.AddGroupNode(parent, group);
		}
	}

	private void AddCsContactNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsContactTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsContactTemplates[i];
			this.AddTemplateNode(parent, template);
		}
		// The third contact template (flag 1) is the group folder.
		TreeNode treeNode = this.FindNode(StringResolver.GetString(1687017628));
		if (treeNode != null)
		{
			this.AddGroupNodes(treeNode);
		}
	}

	private void AddCsSmsNodes(TreeNode parent)
	{
		for (int i = 0; i < ProgramEditorForm.CsSmsTemplates.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsSmsTemplates[i];
			this.AddTemplateNode(parent, template);
		}
	}

	/// <summary>
	/// 用于组织树状图的节点
	/// </summary>
	private void BuildTree()
	{
		// Clearing first lets ResetTree call this again without duplicating nodes.
		this.treeView.Nodes.Clear();
		// Without a transport the tree stays empty.
		if (this.Project.Transport() == null)
		{
			return;
		}
		// The root label is the product name reported by the transport.
		TreeNode treeNode = new TreeNode(this.Project.Transport().ProductName);
		// Mobile models get image 52 on the root, other models image 31.
		if (this.Project.Transport().IsMobile)
		{
			treeNode.ImageIndex = 52;
			treeNode.SelectedImageIndex = 52;
		}
		else
		{
			treeNode.ImageIndex = 31;
			treeNode.SelectedImageIndex = 31;
		}
		// The root key selects the device details view in OnTreeAfterSelect.
		treeNode.Name = StringResolver.GetString(1686945550);
		this.treeView.Nodes.Add(treeNode);
		// First section. Its Name is one of the folder keys, so selecting it shows the shared
		// title panel.
		TreeNode treeNode2 = new TreeNode(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908875)]);
		treeNode2.Name = StringResolver.GetString(1687018366);
		treeNode2.ImageIndex = 37;
		treeNode2.SelectedImageIndex = 37;
		treeNode.Nodes.Add(treeNode2);
		ProgramEditorForm.NodeTemplate[] array;
		// When the model reports optional functions, the GPS and Bluetooth entries follow them.
		// Otherwise both are offered and only the support checks below can drop them.
		if (this.Project.Transport().HasOptionalFunctions())
		{
			array = this.BuildPsTemplates(this.Project.Transport().OptionalFunction.SupportsGps(), this.Project.Transport().OptionalFunction.SupportsBluetooth());
		}
		else
		{
			array = this.BuildPsTemplates(true, true);
		}
		for (int i = 0; i < array.Length; i++)
		{
			ProgramEditorForm.NodeTemplate template = array[i];
			// Three keys are kept only when the matching PsFunction feature reports IsSupported:
			// the Upend entry, the Gpio entry and the Bluetooth entry. Every other key always
			// passes. For example, a model whose Gpio check fails loses only that one entry.
			if ((!(template.Key == StringResolver.GetString(1687012928)) || this.Project.Transport().ModelFunction.PsFunction().Upend().IsSupported()) && (!(template.Key == StringResolver.GetString(1687012452)) || this.Project.Transport().ModelFunction.PsFunction().Gpio().IsSupported()) && (!(template.Key == StringResolver.GetString(1686932979)) || this.Project.Transport().ModelFunction.PsFunction().Bluetooth().IsSupported()))
			{
				this.AddTemplateNode(treeNode2, template);
			}
		}
		// Second section; its children come from BuildNsTemplates.
		treeNode2 = new TreeNode(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899999)]);
		treeNode2.Name = StringResolver.GetString(1687018317);
		treeNode2.ImageIndex = 36;
		treeNode2.SelectedImageIndex = 36;
		treeNode.Nodes.Add(treeNode2);
		// IsPDT changes only the label of the contact entry here; later it also chooses the
		// contact template array.
		foreach (ProgramEditorForm.NodeTemplate current in this.BuildNsTemplates(this.Project.Transport().IsPDT))
		{
			this.AddTemplateNode(treeNode2, current);
		}
		// Third section; its children are the static CsSectionTemplates.
		treeNode2 = new TreeNode(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018332)]);
		treeNode2.Name = StringResolver.GetString(1687018327);
		treeNode2.ImageIndex = 35;
		treeNode2.SelectedImageIndex = 35;
		treeNode.Nodes.Add(treeNode2);
		for (int j = 0; j < ProgramEditorForm.CsSectionTemplates.Length; j++)
		{
			ProgramEditorForm.NodeTemplate template = ProgramEditorForm.CsSectionTemplates[j];
			this.AddTemplateNode(treeNode2, template);
		}
		// From here on, each step looks up by key a folder created above. A folder that
		// AddTemplateNode or the filter left out is simply skipped.
		TreeNode treeNode3 = this.FindNode(StringResolver.GetString(1687017902));
		if (treeNode3 != null)
		{
			this.AddVoiceNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017918));
		if (treeNode3 != null)
		{
			this.AddNsButtonNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017866));
		if (treeNode3 != null)
		{
			this.AddAlarmNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017877));
		if (treeNode3 != null)
		{
			this.AddScanNodes(treeNode3);
		}
		// IsPDT is passed again to choose between the two contact template arrays.
		treeNode3 = this.FindNode(StringResolver.GetString(1687017575));
		if (treeNode3 != null)
		{
			this.AddContactNodes(treeNode3, this.Project.Transport().IsPDT);
		}
		// The zone folder holds the zones and, under each zone, its channels.
		treeNode3 = this.FindNode(StringResolver.GetString(1687011556));
		if (treeNode3 != null)
		{
			this.AddZoneNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017584));
		if (treeNode3 != null)
		{
			this.AddCsVoiceNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017536));
		if (treeNode3 != null)
		{
			this.AddCsButtonNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017516));
		if (treeNode3 != null)
		{
			this.AddCsAlarmNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017704));
		if (treeNode3 != null)
		{
			this.AddCsNetNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017721));
		if (treeNode3 != null)
		{
			this.AddCsScanNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017535));
		if (treeNode3 != null)
		{
			this.AddCsCallNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017503));
		if (treeNode3 != null)
		{
			this.AddCsContactNodes(treeNode3);
		}
		treeNode3 = this.FindNode(StringResolver.GetString(1687017675));
		if (treeNode3 != null)
		{
			this.AddCsSmsNodes(treeNode3);
		}
		// Only the root is expanded; the three sections stay collapsed.
		treeNode.Expand();
	}

	/// <summary>
	/// 查看节点，决定生成哪几个操作
	/// </summary>
	/// <param name="node">树节点</param>
	/// <param name="flags">操作集合</param>
	private void BuildContextMenu(TreeNode node, byte flags)
	{
		// Collects one localized label per set bit, in bit order. Going by what the click handlers
		// do with each label: 1 add, 2 bulk create, 4 delete, 8 copy, 16 rename, 32 sort, 64
		// paste. For example, flags 3 give add and bulk create, and flags 97 give add, sort and
		// paste.
		IList<string> list = new List<string>();
		if ((flags & 1) != 0)
		{
			list.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)]);
		}
		if ((flags & 2) != 0)
		{
			list.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)]);
		}
		if ((flags & 4) != 0)
		{
			list.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)]);
		}
		if ((flags & 8) != 0)
		{
			list.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900305)]);
		}
		if ((flags & 16) != 0)
		{
			list.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900260)]);
		}
		if ((flags & 32) != 0)
		{
			list.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900287)]);
		}
		if ((flags & 64) != 0)
		{
			list.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900274)]);
		}
		// A new ContextMenu replaces any earlier one. Every menu gets the same Popup handler,
		// which sets each entry's Enabled state just before display.
		node.ContextMenu = new ContextMenu();
		node.ContextMenu.Popup += new EventHandler(this.OnContextMenuPopup);
		for (int i = 0; i < list.Count; i++)
		{
			MenuItem menuItem = new MenuItem(list[i]);
			// The sort entry gets two subitems, ordering by name and ordering by Position, and
			// both are routed to OnMenuItemClick.
			if (menuItem.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900287)])
			{
				menuItem.MenuItems.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900229)]);
				menuItem.MenuItems.Add(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900248)]);
				menuItem.MenuItems[0].Click += new EventHandler(this.OnMenuItemClick);
				menuItem.MenuItems[1].Click += new EventHandler(this.OnMenuItemClick);
				// Position order is checked by default; UpdateSortChecks moves the check mark
				// after a sort.
				menuItem.MenuItems[1].Checked = true;
				// This Tag marks the sort entry so that UpdateSortChecks can find it among the
				// node's menu items.
				menuItem.Tag = StringResolver.GetString(1686900243);
			}
			node.ContextMenu.MenuItems.Add(menuItem);
			// Every entry, the sort parent included, goes to OnMenuItemClick, where the handlers
			// tell actions apart by the item Text.
			menuItem.Click += new EventHandler(this.OnMenuItemClick);
		}
	}

	private bool CanAddAlarm(string action, bool isDigital)
	{
		// Governs only add and bulk create; any other action is allowed.
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)] || action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)])
		{
			if (isDigital)
			{
				// Digital alarms are capped at ProtocolLimits.InitialSlots, analog alarms at
				// ProtocolLimits.MinSlots. The current project count is compared, so the entry
				// turns off once the count reaches the cap.
				if (this.Project.NsDigitalAlarms().Count >= ProtocolLimits.InitialSlots)
				{
					result = false;
				}
			}
			else
			{
				if (this.Project.NsAnalogAlarms().Count >= ProtocolLimits.MinSlots)
				{
					result = false;
				}
			}
		}
		return result;
	}

	private bool CanDeleteAlarm(string action, bool isDigital)
	{
		// Keeps at least one alarm of each kind: delete is disabled when the list holds one entry
		// or none.
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			if (isDigital)
			{
				if (this.Project.NsDigitalAlarms().Count <= 1)
				{
					result = false;
				}
			}
			else
			{
				if (this.Project.NsAnalogAlarms().Count <= 1)
				{
					result = false;
				}
			}
		}
		return result;
	}

	private bool CanAddScan(string action)
	{
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)] || action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)])
		{
			// Add and bulk create are disabled once NsScanLists holds ProtocolLimits.MaxNameLength
			// entries.
			if (this.Project.NsScanLists().Count >= ProtocolLimits.MaxNameLength)
			{
				result = false;
			}
		}
		return result;
	}

	private bool CanDeleteScan(string action)
	{
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete is disabled for the last remaining scan list.
			if (this.Project.NsScanLists().Count <= 1)
			{
				result = false;
			}
		}
		return result;
	}

	private bool CanAddRxGroup(string action)
	{
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)] || action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)])
		{
			// Receive groups are capped at ProtocolLimits.BatchSize. The bulk dialog in
			// OnRxGroupFolderMenu is offered that cap minus the current count.
			if (this.Project.NsRxGroups().Count >= ProtocolLimits.BatchSize)
			{
				result = false;
			}
		}
		return result;
	}

	private bool CanDeleteRxGroup(string action)
	{
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete is disabled for the last remaining receive group.
			if (this.Project.NsRxGroups().Count <= 1)
			{
				result = false;
			}
		}
		return result;
	}

	private bool CanAddZone(string action)
	{
		bool result = true;
		// Adding a zone also creates its first channel, so add needs room below both the zone cap
		// (BufferSize) and the channel cap (MaxPayloadBytes).
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			if (this.Project.NsZones().Count >= ProtocolLimits.BufferSize || this.Project.NsChannels().Count >= ProtocolLimits.MaxPayloadBytes)
			{
				result = false;
			}
		}
		else
		{
			if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900274)])
			{
				// Paste also needs the shared clipboard to hold a zone. Actions other than add and
				// paste stay enabled.
				if (CodeplugHelpers.GetSharedHelper().GetClipboardMode() != ChannelMode.Zone || this.Project.NsZones().Count >= ProtocolLimits.BufferSize || this.Project.NsChannels().Count >= ProtocolLimits.MaxPayloadBytes)
				{
					result = false;
				}
			}
		}
		return result;
	}

	private bool CanEditZone(string action, TreeNode node)
	{
		bool result = true;
		// The selected node's Tag must be a zone, which holds for the zone key that routes here.
		NS_DBT_ZONE zone = (NS_DBT_ZONE)node.Tag;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// A zone named by any of the four preset zone slots, or the only zone left, cannot be
			// deleted.
			if (this.IsPresetZone(zone.ucZoneId) || this.Project.NsZones().Count <= 1)
			{
				result = false;
			}
		}
		else
		{
			// Add and bulk create fall to the else branch at the end; paste, copy and everything
			// else go through this branch.
			if (action != CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)] && action != CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)])
			{
				if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900274)])
				{
					// Paste needs a channel on the clipboard, a free slot in this zone below
					// MaxChCount, and room below the project channel cap.
					if (CodeplugHelpers.GetSharedHelper().GetClipboardMode() != ChannelMode.Channel || zone.LstChannel.Count >= zone.MaxChCount || this.Project.NsChannels().Count >= ProtocolLimits.MaxPayloadBytes)
					{
						result = false;
					}
				}
				else
				{
					if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900305)])
					{
						// A zone name of 15 or more characters disables copy.
						if (zone.strZoneName.Length >= 15)
						{
							result = false;
						}
						// Counts the channels with names shorter than 15 characters, the ones the
						// copy handler keeps. With name lengths 15, 4 and 16 the count is 1 and
						// copy stays enabled; with no name under 15 copy is disabled.
						int num = zone.LstChannel.Count;
						for (int i = 0; i < zone.LstChannel.Count; i++)
						{
							if (zone.LstChannel[i].strName.Length >= 15)
							{
								num--;
							}
						}
						if (num < 1)
						{
							result = false;
						}
					}
				}
			}
			else
			{
				// Adding to this zone needs room below both the project-wide channel cap and the
				// zone's MaxChCount.
				int channelCount = this.Project.NsChannels().Count;
				if (channelCount >= ProtocolLimits.MaxPayloadBytes || zone.LstChannel.Count >= zone.MaxChCount)
				{
					result = false;
				}
			}
		}
		return result;
	}

	private bool CanEditChannel(string action, TreeNode node)
	{
		bool result = true;
		NS_DBT_CHANNEL channel = (NS_DBT_CHANNEL)node.Tag;
		// In this file channel nodes are only added under zone nodes, so the parent's Tag holds
		// the channel's zone.
		NS_DBT_ZONE zone = (NS_DBT_ZONE)node.Parent.Tag;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete is disabled for a channel that IsChannelInUse reports, and for the last
			// channel in its zone.
			if (this.IsChannelInUse(channel.usChId) || zone.LstChannel.Count <= 1)
			{
				result = false;
			}
		}
		else
		{
			// Copy is disabled for channel names of 15 or more characters.
			if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900305)] && channel.strName.Length >= 15)
			{
				result = false;
			}
		}
		return result;
	}

	private bool CanAddGroup(string action)
	{
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			// Adding a group needs fewer than ProtocolLimits.IdLength groups and the GroupTeam
			// option in CsGeneralSettings().Part4 switched on.
			if (this.Project.CsGroups().Count >= ProtocolLimits.IdLength || !this.Project.CsGeneralSettings().Part4.GroupTeam)
			{
				result = false;
			}
		}
		return result;
	}

	private bool CanDeleteGroup(string action)
	{
		bool result = true;
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete is disabled for the last remaining group.
			if (this.Project.CsGroups().Count <= 1)
			{
				result = false;
			}
		}
		return result;
	}

	private void OnContextMenuPopup(object sender, EventArgs e)
	{
		// Runs each time a node's menu opens and sets Enabled on every top-level entry through the
		// rule method chosen by the node key. Keys missing from the map leave every entry enabled,
		// as created.
		ContextMenu contextMenu = (ContextMenu)sender;
		// Uses the tree's SelectedNode, not the menu owner; OnTreeNodeMouseClick makes a
		// right-clicked node the selection.
		TreeNode selectedNode = this.treeView.SelectedNode;
		string text = this.GetNodeKey(selectedNode.Name);
		for (int i = 0; i < contextMenu.MenuItems.Count; i++)
		{
			MenuItem menuItem = contextMenu.MenuItems[i];
			if (text != null)
			{
				// The key-to-case map is built on first use and kept in the static
				// CodeTables.NameIndexMap3, shared by all forms.
				if (CodeTables.NameIndexMap3 == null)
				{
					CodeTables.NameIndexMap3 = new Dictionary<string, int>(16)
					{
						{ StringResolver.GetString(1686899750), 0 },
						{ StringResolver.GetString(1687011717), 1 },
						{ StringResolver.GetString(1686899716), 2 },
						{ StringResolver.GetString(1687015197), 3 },
						{ StringResolver.GetString(1687017684), 4 },
						{ StringResolver.GetString(1687011961), 5 },
						{ StringResolver.GetString(1687017634), 6 },
						{ StringResolver.GetString(1687011615), 7 },
						{ StringResolver.GetString(1687011556), 8 },
						{ StringResolver.GetString(1687012703), 9 },
						{ StringResolver.GetString(1686900454), 10 },
						{ StringResolver.GetString(1687014408), 11 },
						{ StringResolver.GetString(1687015330), 12 },
						{ StringResolver.GetString(1687015409), 13 },
						{ StringResolver.GetString(1687017628), 14 },
						{ StringResolver.GetString(1686908380), 15 }
					};
				}
				int num;
				// Folder keys pair with add rules and entry keys with delete rules: 0/1 digital
				// alarms, 2/3 analog alarms, 4/5 scan lists, 6/7 receive groups, 8/9 zones, 10 to
				// 13 channel rules, 14/15 groups.
				if (CodeTables.NameIndexMap3.TryGetValue(text, out num))
				{
					switch (num)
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
						menuItem.Enabled = this.CanAddRxGroup(menuItem.Text);
						break;
					case 7:
						menuItem.Enabled = this.CanDeleteRxGroup(menuItem.Text);
						break;
					case 8:
						menuItem.Enabled = this.CanAddZone(menuItem.Text);
						break;
					case 9:
						menuItem.Enabled = this.CanEditZone(menuItem.Text, selectedNode);
						break;
					case 10:
					case 11:
					case 12:
					case 13:
						menuItem.Enabled = this.CanEditChannel(menuItem.Text, selectedNode);
						break;
					case 14:
						menuItem.Enabled = this.CanAddGroup(menuItem.Text);
						break;
					case 15:
						menuItem.Enabled = this.CanDeleteGroup(menuItem.Text);
						break;
					}
				}
			}
		}
	}

	private void OnDigitalAlarmFolderMenu(TreeNode node, string action)
	{
		// Only add is handled. The new alarm's node is appended and then the alarm is added to
		// NsDigitalAlarms; LastNode is the new node, and selecting it opens its editor.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			NS_DBT_DALARM alarm = this.modelBuilder.BuildDAlarm(this.Project);
			this.AddDigitalAlarmNode(node, alarm);
			this.Project.NsDigitalAlarms().Add(alarm);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	private void OnDigitalAlarmMenu(TreeNode node, string action, NS_DBT_DALARM alarm)
	{
		AlarmRuleChecker alarmRuleChecker = new AlarmRuleChecker();
		// The node to select after a delete is taken before removal: the next sibling, or the
		// previous one when this was the last.
		TreeNode treeNode = node.NextNode;
		if (treeNode == null)
		{
			treeNode = node.PrevNode;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// The alarm id and the project go to ClearAlarmAssignments before the node is removed
			// from the tree.
			alarmRuleChecker.ClearAlarmAssignments(alarm.ucDAlarmId, this.Project);
			node.Remove();
			this.treeView.SelectedNode = treeNode;
		}
	}

	private void OnAnalogAlarmFolderMenu(TreeNode node, string action)
	{
		// Same add flow as digital alarms, through BuildAAlarm and NsAnalogAlarms.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			NS_DBT_AALARM alarm = this.modelBuilder.BuildAAlarm(this.Project);
			this.AddAnalogAlarmNode(node, alarm);
			this.Project.NsAnalogAlarms().Add(alarm);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	private void OnAnalogAlarmMenu(TreeNode node, string action, NS_DBT_AALARM alarm)
	{
		// Same delete flow as digital alarms, through AlarmManager3.RemoveAlarm.
		AlarmManager3 alarmManager = new AlarmManager3();
		TreeNode treeNode = node.NextNode;
		if (treeNode == null)
		{
			treeNode = node.PrevNode;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			alarmManager.RemoveAlarm(alarm.ucAAlarmId, this.Project);
			node.Remove();
			this.treeView.SelectedNode = treeNode;
		}
	}

	private void OnScanFolderMenu(TreeNode node, string action)
	{
		// Add builds a scan list with modelBuilder, adds its node, appends it to NsScanLists and
		// selects it.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			NS_DBT_SCAN_LIST scan = this.modelBuilder.BuildNsScanList(this.Project);
			this.AddScanNode(node, scan);
			this.Project.NsScanLists().Add(scan);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	private void OnScanMenu(TreeNode node, string action, NS_DBT_SCAN_LIST scan)
	{
		ChannelPlanner channelPlanner = new ChannelPlanner();
		TreeNode treeNode = node.NextNode;
		if (treeNode == null)
		{
			treeNode = node.PrevNode;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete passes the scan id to ChannelPlanner.RemoveScanReferences, then removes the
			// node and selects a sibling.
			channelPlanner.RemoveScanReferences(scan.ucScanId, this.Project);
			node.Remove();
			this.treeView.SelectedNode = treeNode;
		}
	}

	private void OnRxGroupFolderMenu(TreeNode node, string action)
	{
		// Add appends one default group; bulk create goes through BulkCreateDialog below.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			NS_DBT_RXGROUP group = this.modelBuilder.BuildNsRxGroup(this.Project);
			this.AddRxGroupNode(node, group);
			this.Project.NsRxGroups().Add(group);
			this.treeView.SelectedNode = node.LastNode;
			return;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)])
		{
			// The dialog may create up to the cap minus the current count; with a cap of 32 and 30
			// groups it offers 2.
			int count = ProtocolLimits.BatchSize - this.Project.NsRxGroups().Count;
			BulkCreateDialog dialog = new BulkCreateDialog(count, this.Project, 0, DeviceProgrammingIds.ContactMode.RxGroup);
			// The dialog leaves its results in the static CodeplugHelpers.RxGroupList. Only an OK
			// result with at least one group adds nodes, and the list is cleared afterwards so the
			// next bulk run starts empty.
			if (dialog.ShowDialog() == DialogResult.OK && CodeplugHelpers.RxGroupList.Count > 0)
			{
				this.AddRxGroups(node, CodeplugHelpers.RxGroupList);
				CodeplugHelpers.RxGroupList.Clear();
				// Selecting the parent and then the folder again makes AfterSelect fire for the
				// folder even if it was already selected, so its panel is refreshed.
				this.treeView.SelectedNode = node.Parent;
				this.treeView.SelectedNode = node;
			}
		}
	}

	private void OnRxGroupMenu(TreeNode node, string action, NS_DBT_RXGROUP group)
	{
		RxGroupManager rxGroupManager = new RxGroupManager();
		TreeNode treeNode = node.NextNode;
		if (treeNode == null)
		{
			treeNode = node.PrevNode;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete passes the group id to RxGroupManager.RemoveGroupFromChannels, then removes
			// the node and selects a sibling.
			rxGroupManager.RemoveGroupFromChannels(group.ucRglId, this.Project);
			node.Remove();
			this.treeView.SelectedNode = treeNode;
		}
	}

	/// <summary>
	/// 处理区域根节点的菜单操作（添加、粘贴、排序）。
	/// </summary>
	/// <param name="node">区域根节点。</param>
	/// <param name="action">用户所做的操作。</param>
	private void OnZoneFolderMenu(TreeNode node, string action)
	{
		new ZoneChannelManager();
		// Add builds a default channel and zone and puts the channel into the zone's list. The
		// zone then goes into NsZones and the channel into NsChannels, each with its tree node.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			NS_DBT_CHANNEL channel = this.modelBuilder.BuildNsChannel(this.Project, 0);
			NS_DBT_ZONE zone = this.modelBuilder.BuildNsZone(this.Project);
			zone.LstChannel.Add(channel);
			TreeNode zoneNode = this.AddZoneNode(node, zone);
			this.Project.NsZones().Add(zone);
			this.AddChannelNode(zoneNode, channel);
			this.Project.NsChannels().Add(channel);
			// LastNode of the folder is the new zone node, so the zone's editor opens.
			this.treeView.SelectedNode = node.LastNode;
		}
		else
		{
			if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900274)])
			{
				// Paste does nothing unless the shared clipboard holds a zone.
				if (CodeplugHelpers.GetSharedHelper().GetClipboardMode() != ChannelMode.Zone)
				{
					return;
				}
				ZoneChannelManager zoneChannelManager = new ZoneChannelManager();
				// The clipboard zone goes through CloneZone together with whether the model
				// supports the Ns zone function, and the copy then gets a free id from
				// FindFreeZoneId.
				NS_DBT_ZONE pastedZone = zoneChannelManager.CloneZone((NS_DBT_ZONE)CodeplugHelpers.GetSharedHelper().GetClipboardData(), this.Project.Transport().ModelFunction.NsFunction().Zone().IsSupported());
				pastedZone.ucZoneId = zoneChannelManager.FindFreeZoneId(this.Project);
				// Tries suffixes 1, 2 and so on below BufferSize after the copied name, and keeps
				// the first name that no other zone already uses. If every one is taken, the
				// copied name stays as it was.
				for (int i = 1; i < ProtocolLimits.BufferSize; i++)
				{
					string text = pastedZone.strZoneName + StringResolver.GetString(1686952516) + i;
					if (!zoneChannelManager.IsZoneNameTaken(text, pastedZone.ucZoneId, this.Project))
					{
						pastedZone.strZoneName = text;
						break;
					}
				}
				// A name over 16 characters aborts the paste with an error before anything is
				// added to the project.
				if (pastedZone.strZoneName.Length > 16)
				{
					DeviceSession.ShowErrorMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018278)]);
					return;
				}
				ChannelOptionsProvider channelOptionsProvider = new ChannelOptionsProvider();
				int count = pastedZone.LstChannel.Count;
				List<NS_DBT_CHANNEL> list = new List<NS_DBT_CHANNEL>();
				// Clones the copied zone's channels one by one. The loop stops once the project
				// reaches the channel cap, so a zone can paste with fewer channels than it was
				// copied with.
				for (int j = 0; j < count; j++)
				{
					if (this.Project.NsChannels().Count >= ProtocolLimits.MaxPayloadBytes)
					{
						break;
					}
					// Each clone gets a fresh channel id from FindFreeChannelId.
					NS_DBT_CHANNEL pastedChannel = channelOptionsProvider.CloneChannel(pastedZone.LstChannel[j]);
					pastedChannel.usChId = channelOptionsProvider.FindFreeChannelId(this.Project);
					// Same suffix search as for the zone name, bounded by MaxPayloadBytes. A
					// channel for which every suffix is taken is left out of the paste.
					for (int k = 1; k < ProtocolLimits.MaxPayloadBytes; k++)
					{
						string text2 = pastedChannel.strName + StringResolver.GetString(1686952516) + k;
						if (!channelOptionsProvider.IsChannelNameTaken(text2, pastedChannel.usChId, this.Project))
						{
							// A too-long suffixed channel name aborts the paste with an error.
							// Channels already added in earlier iterations are taken back out of
							// NsChannels().
							if (text2.Length > 16)
							{
								foreach (NS_DBT_CHANNEL addedChannel in list)
								{
									this.Project.NsChannels().Remove(addedChannel);
								}
								DeviceSession.ShowErrorMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900438)]);
								return;
							}
							pastedChannel.strName = text2;
							this.Project.NsChannels().Add(pastedChannel);
							list.Add(pastedChannel);
							break;
						}
					}
				}
				// The pasted zone keeps only the channels actually added, and ucChNum is set to
				// that count cast to byte.
				pastedZone.LstChannel = list;
				pastedZone.ucChNum = (byte)list.Count;
				this.Project.NsZones().Add(pastedZone);
				TreeNode zoneNode = this.AddZoneNode(node, pastedZone);
				count = pastedZone.LstChannel.Count;
				for (int l = 0; l < count; l++)
				{
					this.AddChannelNode(zoneNode, pastedZone.LstChannel[l]);
				}
				this.treeView.SelectedNode = node.LastNode;
			}
		}
		// The sort checks run after the add and paste branches, but only the two sort subitem
		// labels match them. Ordering by name sorts NsZones by strZoneName, then every zone node
		// is rebuilt from the new order.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900229)])
		{
			// NsZones(list) replaces the project list with the sorted copy.
			this.Project.NsZones(this.Project.NsZones().OrderBy(item => item.strZoneName).ToList<NS_DBT_ZONE>());
			node.Nodes.Clear();
			this.AddZoneNodes(node);
			// Moves the check mark to the order just chosen.
			this.UpdateSortChecks(node, true);
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900248)])
		{
			// Same as above, ordered by each zone's Position.
			this.Project.NsZones(this.Project.NsZones().OrderBy(item => item.Position).ToList<NS_DBT_ZONE>());
			node.Nodes.Clear();
			this.AddZoneNodes(node);
			this.UpdateSortChecks(node, false);
		}
	}

	private void UpdateSortChecks(TreeNode node, bool byName)
	{
		// Finds the sort entry by the Tag set in BuildContextMenu, then checks subitem 0 for name
		// order or subitem 1 for Position order. A node without that entry is left unchanged.
		MenuItem menuItem = null;
		for (int i = 0; i < node.ContextMenu.MenuItems.Count; i++)
		{
			MenuItem menuItem2 = node.ContextMenu.MenuItems[i];
			if ((string)menuItem2.Tag == StringResolver.GetString(1686900243))
			{
				menuItem = menuItem2;
			}
		}
		if (menuItem != null)
		{
			menuItem.MenuItems[0].Checked = byName;
			menuItem.MenuItems[1].Checked = !byName;
		}
	}

	/// <summary>
	/// 用于排序。
	/// </summary>
	/// <param name="first">节点。</param>
	/// <param name="second">比较节点。</param>
	/// <returns>int型正确值。</returns>
	public int CompareZoneIds(TreeNode first, TreeNode second)
	{
		// Orders two zone nodes by ucZoneId, and both Tags must hold zones. The signature fits
		// Comparison<TreeNode>.
		NS_DBT_ZONE zone = (NS_DBT_ZONE)first.Tag;
		NS_DBT_ZONE zone2 = (NS_DBT_ZONE)second.Tag;
		return zone.ucZoneId.CompareTo(zone2.ucZoneId);
	}

	public int CompareNodeText(TreeNode first, TreeNode second)
	{
		// A null Text on either side throws ArgumentException.
		if (first.Text == null || second.Text == null)
		{
			throw new ArgumentException(StringResolver.GetString(1686900471));
		}
		// Natural order: runs of digits compare as numbers, other characters by UTF-16 value.
		// item2 sorts before item10 because 2 < 10, where plain ordinal order would put item10
		// first.
		string text = first.Text;
		string text2 = second.Text;
		char[] array = text.ToCharArray();
		char[] array2 = text2.ToCharArray();
		int num = 0;
		int num2 = 0;
		while (num < array.Length && num2 < array2.Length)
		{
			// When both positions start a digit run, each run is read whole and parsed as long; a
			// run too long for long makes long.Parse throw OverflowException.
			if (char.IsDigit(array[num]) && char.IsDigit(array2[num2]))
			{
				string text3 = string.Empty;
				string text4 = string.Empty;
				while (num < array.Length && char.IsDigit(array[num]))
				{
					text3 += array[num];
					num++;
				}
				while (num2 < array2.Length && char.IsDigit(array2[num2]))
				{
					text4 += array2[num2];
					num2++;
				}
				// Equal numbers fall through and the loop continues after both runs, so a01 and a1
				// are still tied at this point.
				if (long.Parse(text3) > long.Parse(text4))
				{
					return 1;
				}
				if (long.Parse(text3) < long.Parse(text4))
				{
					return -1;
				}
			}
			else
			{
				// Other characters compare by char value, which puts uppercase ASCII letters
				// before lowercase ones.
				if (array[num] > array2[num2])
				{
					return 1;
				}
				if (array[num] < array2[num2])
				{
					return -1;
				}
				num++;
				num2++;
			}
		}
		// Once either text is used up, the total lengths decide: equal lengths give 0, otherwise
		// the shorter text sorts first. So a01 ranks after a1, and abc after ab.
		if (array.Length == array2.Length)
		{
			return 0;
		}
		if (array.Length <= array2.Length)
		{
			return -1;
		}
		return 1;
	}

	private void OnZoneMenu(TreeNode node, string action, NS_DBT_ZONE zone)
	{
		ZoneChannelManager zoneChannelManager = new ZoneChannelManager();
		// Neighbour to select after a delete, taken before the node is removed.
		TreeNode treeNode = node.NextNode;
		if (treeNode == null)
		{
			treeNode = node.PrevNode;
		}
		// Ordering by name reorders only this zone's LstChannel and rebuilds its channel nodes;
		// the project-wide NsChannels order is not touched here.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900229)])
		{
			zone.LstChannel = zone.LstChannel.OrderBy(item => item.strName).ToList<NS_DBT_CHANNEL>();
			node.Nodes.Clear();
			foreach (NS_DBT_CHANNEL channel in zone.LstChannel)
			{
				this.AddChannelNode(node, channel);
			}
			this.UpdateSortChecks(node, true);
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900248)])
		{
			// Same, ordered by each channel's Position.
			zone.LstChannel = zone.LstChannel.OrderBy(item => item.Position).ToList<NS_DBT_CHANNEL>();
			node.Nodes.Clear();
			foreach (NS_DBT_CHANNEL channel in zone.LstChannel)
			{
				this.AddChannelNode(node, channel);
			}
			this.UpdateSortChecks(node, false);
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete passes the zone id to DeleteZone, removes the node and selects a neighbouring
			// zone.
			zoneChannelManager.DeleteZone(zone.ucZoneId, this.Project);
			node.Remove();
			this.treeView.SelectedNode = treeNode;
			return;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			// Add builds one default channel and appends it to the zone list, the tree and
			// NsChannels, then selects it.
			NS_DBT_CHANNEL newChannel = this.modelBuilder.BuildNsChannel(this.Project, 0);
			zone.LstChannel.Add(newChannel);
			this.AddChannelNode(node, newChannel);
			this.Project.NsChannels().Add(newChannel);
			// The zone is written back to the node Tag after each change in this method.
			node.Tag = zone;
			this.treeView.SelectedNode = node.LastNode;
			return;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939309)])
		{
			// The bulk dialog may create at most the smaller of the free project channel slots and
			// the free slots in this zone. With 10 free project slots and a zone 4 below
			// MaxChCount it offers 4.
			int num = ProtocolLimits.MaxPayloadBytes - this.Project.NsChannels().Count;
			int num2 = zone.MaxChCount - zone.LstChannel.Count;
			if (num > num2)
			{
				num = num2;
			}
			BulkCreateDialog dialog = new BulkCreateDialog(num, this.Project, 0, DeviceProgrammingIds.ContactMode.Channel);
			// Results arrive in the static CodeplugHelpers.ChannelList. They are added to this
			// zone, the list is cleared, and UpdateZone receives the changed zone.
			if (dialog.ShowDialog() == DialogResult.OK && CodeplugHelpers.ChannelList.Count > 0)
			{
				this.AddChannelsToZone(node, CodeplugHelpers.ChannelList, zone);
				CodeplugHelpers.ChannelList.Clear();
				zoneChannelManager.UpdateZone(zone, this.Project);
				node.Tag = zone;
				// Reselecting parent and then zone makes AfterSelect refresh the zone's channel
				// list.
				this.treeView.SelectedNode = node.Parent;
				this.treeView.SelectedNode = node;
				return;
			}
		}
		else
		{
			if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900274)])
			{
				// Paste needs a channel on the shared clipboard.
				if (CodeplugHelpers.GetSharedHelper().GetClipboardMode() != ChannelMode.Channel)
				{
					return;
				}
				ChannelOptionsProvider channelOptionsProvider = new ChannelOptionsProvider();
				// The pasted channel is a CloneChannel copy with a fresh id and the first free
				// suffixed name, as in the zone paste.
				NS_DBT_CHANNEL pastedChannel = channelOptionsProvider.CloneChannel((NS_DBT_CHANNEL)CodeplugHelpers.GetSharedHelper().GetClipboardData());
				pastedChannel.usChId = channelOptionsProvider.FindFreeChannelId(this.Project);
				for (int i = 1; i < ProtocolLimits.MaxPayloadBytes; i++)
				{
					string text = pastedChannel.strName + StringResolver.GetString(1686952516) + i;
					if (!channelOptionsProvider.IsChannelNameTaken(text, pastedChannel.usChId, this.Project))
					{
						pastedChannel.strName = text;
						break;
					}
				}
				// A name over 16 characters after the suffix aborts with an error before the
				// channel is added anywhere.
				if (pastedChannel.strName.Length > 16)
				{
					DeviceSession.ShowErrorMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900438)]);
					return;
				}
				zone.LstChannel.Add(pastedChannel);
				this.AddChannelNode(node, pastedChannel);
				this.Project.NsChannels().Add(pastedChannel);
				node.Tag = zone;
				this.treeView.SelectedNode = node.Parent;
				this.treeView.SelectedNode = node;
				return;
			}
			else
			{
				if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900260)])
				{
					// Label editing is switched on only for this edit; OnTreeAfterLabelEdit
					// switches it off again.
					this.treeView.LabelEdit = true;
					if (!this.treeView.SelectedNode.IsEditing)
					{
						this.treeView.SelectedNode.BeginEdit();
						return;
					}
				}
				else
				{
					if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900305)])
					{
						ZoneChannelManager zoneChannelManager2 = new ZoneChannelManager();
						// Copy clones the zone together with whether the model supports the Ns
						// zone function.
						NS_DBT_ZONE copiedZone = zoneChannelManager2.CloneZone(zone, this.Project.Transport().ModelFunction.NsFunction().Zone().IsSupported());
						// Each source channel whose name has 15 or more characters is passed to
						// Remove on the copy's channel list.
						for (int j = 0; j < zone.LstChannel.Count; j++)
						{
							if (zone.LstChannel[j].strName.Length >= 15)
							{
								copiedZone.LstChannel.Remove(zone.LstChannel[j]);
							}
						}
						// If no channel is left, an error is shown and the clipboard keeps its
						// earlier content.
						if (copiedZone.LstChannel.Count < 1)
						{
							DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1687018297));
							return;
						}
						// Zone mode on the clipboard is what paste on the zone folder checks for.
						CodeplugHelpers.GetSharedHelper().SetClipboard(ChannelMode.Zone, copiedZone);
					}
				}
			}
		}
	}

	private void OnChannelMenu(TreeNode node, string action, NS_DBT_CHANNEL channel)
	{
		TreeNode treeNode = node.NextNode;
		if (treeNode == null)
		{
			treeNode = node.PrevNode;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// References to the channel id are removed through channelOptions, with the zone node
			// passed in, before the channel leaves its zone.
			this.channelOptions.RemoveChannelReferences(node.Parent, channel.usChId, this.Project, true);
			ZoneChannelManager zoneChannelManager = new ZoneChannelManager();
			// node.Parent is read while the node is still in the tree; after Remove it is null.
			NS_DBT_ZONE zone = (NS_DBT_ZONE)node.Parent.Tag;
			zone.LstChannel.Remove(channel);
			// UpdateZone receives the zone after the channel has left its list.
			zoneChannelManager.UpdateZone(zone, this.Project);
			node.Parent.Tag = zone;
			node.Remove();
			this.treeView.SelectedNode = treeNode;
			return;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900260)])
		{
			this.treeView.LabelEdit = true;
			if (!this.treeView.SelectedNode.IsEditing)
			{
				this.treeView.SelectedNode.BeginEdit();
				return;
			}
		}
		else
		{
			if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900305)])
			{
				// Copy puts a CloneChannel copy on the shared clipboard in Channel mode, which is
				// what paste on a zone node checks for.
				ChannelOptionsProvider channelOptionsProvider = new ChannelOptionsProvider();
				NS_DBT_CHANNEL copiedChannel = channelOptionsProvider.CloneChannel(channel);
				CodeplugHelpers.GetSharedHelper().SetClipboard(ChannelMode.Channel, copiedChannel);
			}
		}
	}

	private void OnGroupFolderMenu(TreeNode node, string action)
	{
		// Add builds a group with modelBuilder, adds its node, appends it to CsGroups and selects
		// it.
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900299)])
		{
			CS_DBT_GROUP group = this.modelBuilder.BuildCsGroup(this.Project);
			this.AddGroupNode(node, group);
			this.Project.CsGroups().Add(group);
			this.treeView.SelectedNode = node.LastNode;
		}
	}

	private void OnGroupMenu(TreeNode node, string action, CS_DBT_GROUP group)
	{
		GroupManager groupManager = new GroupManager();
		TreeNode treeNode = node.NextNode;
		if (treeNode == null)
		{
			treeNode = node.PrevNode;
		}
		if (action == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900318)])
		{
			// Delete passes the group id to GroupManager.RemoveGroup, then removes the node and
			// selects a sibling.
			groupManager.RemoveGroup(group.ucGroupID, this.Project);
			node.Remove();
			this.treeView.SelectedNode = treeNode;
		}
	}

	private void OnMenuItemClick(object sender, EventArgs e)
	{
		// Routes a clicked entry to the handler for the selected node's key. The item Text is
		// passed as the action and, for entry nodes, the node Tag cast to its model type. Keys
		// without a case, such as the section folders, do nothing.
		MenuItem menuItem = (MenuItem)sender;
		// As in the popup handler, the selected node stands for the node whose menu was opened.
		TreeNode selectedNode = this.treeView.SelectedNode;
		string text = this.GetNodeKey(selectedNode.Name);
		if (text != null)
		{
			// Built once like NameIndexMap3, but with 15 keys; the three channel keys share cases
			// 10 to 12.
			if (CodeTables.NameIndexMap4 == null)
			{
				CodeTables.NameIndexMap4 = new Dictionary<string, int>(15)
				{
					{ StringResolver.GetString(1686899750), 0 },
					{ StringResolver.GetString(1687011717), 1 },
					{ StringResolver.GetString(1686899716), 2 },
					{ StringResolver.GetString(1687015197), 3 },
					{ StringResolver.GetString(1687017684), 4 },
					{ StringResolver.GetString(1687011961), 5 },
					{ StringResolver.GetString(1687017634), 6 },
					{ StringResolver.GetString(1687011615), 7 },
					{ StringResolver.GetString(1687011556), 8 },
					{ StringResolver.GetString(1687012703), 9 },
					{ StringResolver.GetString(1687015330), 10 },
					{ StringResolver.GetString(1687014408), 11 },
					{ StringResolver.GetString(1687015409), 12 },
					{ StringResolver.GetString(1687017628), 13 },
					{ StringResolver.GetString(1686908380), 14 }
				};
			}
			int num;
			if (CodeTables.NameIndexMap4.TryGetValue(text, out num))
			{
				switch (num)
				{
				case 0:
					this.OnDigitalAlarmFolderMenu(selectedNode, menuItem.Text);
					return;
				case 1:
					this.OnDigitalAlarmMenu(selectedNode, menuItem.Text, (NS_DBT_DALARM)selectedNode.Tag);
					return;
				case 2:
					this.OnAnalogAlarmFolderMenu(selectedNode, menuItem.Text);
					return;
				case 3:
					this.OnAnalogAlarmMenu(selectedNode, menuItem.Text, (NS_DBT_AALARM)selectedNode.Tag);
					return;
				case 4:
					this.OnScanFolderMenu(selectedNode, menuItem.Text);
					return;
				case 5:
					this.OnScanMenu(selectedNode, menuItem.Text, (NS_DBT_SCAN_LIST)selectedNode.Tag);
					return;
				case 6:
					this.OnRxGroupFolderMenu(selectedNode, menuItem.Text);
					return;
				case 7:
					this.OnRxGroupMenu(selectedNode, menuItem.Text, (NS_DBT_RXGROUP)selectedNode.Tag);
					return;
				case 8:
					this.OnZoneFolderMenu(selectedNode, menuItem.Text);
					return;
				case 9:
					this.OnZoneMenu(selectedNode, menuItem.Text, (NS_DBT_ZONE)selectedNode.Tag);
					return;
				// All three channel keys go to one handler.
				case 10:
				case 11:
				case 12:
					this.OnChannelMenu(selectedNode, menuItem.Text, (NS_DBT_CHANNEL)selectedNode.Tag);
					return;
				case 13:
					this.OnGroupFolderMenu(selectedNode, menuItem.Text);
					return;
				case 14:
					this.OnGroupMenu(selectedNode, menuItem.Text, (CS_DBT_GROUP)selectedNode.Tag);
					return;
				}
			}
		}
	}

	private bool IsChannelInUse(ushort channelId)
	{
		// A channel counts as in use when a preset slot whose zone is not 255 names it, when any
		// scan list lists it, or when any digital alarm reverts to it.
		bool result = false;
		if (this.Project.NsGeneralSettings().ucPresetZone1 != 255 && this.Project.NsGeneralSettings().ucPresetChannel1 == channelId)
		{
			result = true;
		}
		else
		{
			if (this.Project.NsGeneralSettings().ucPresetZone2 != 255 && this.Project.NsGeneralSettings().ucPresetChannel2 == channelId)
			{
				result = true;
			}
			else
			{
				if (this.Project.NsGeneralSettings().ucPresetZone3 != 255 && this.Project.NsGeneralSettings().ucPresetChannel3 == channelId)
				{
					result = true;
				}
				else
				{
					if (this.Project.NsGeneralSettings().ucPresetZone4 != 255 && this.Project.NsGeneralSettings().ucPresetChannel4 == channelId)
					{
						result = true;
					}
				}
			}
		}
		foreach (NS_DBT_SCAN_LIST current in this.Project.NsScanLists())
		{
			ushort[] array = current.usnChArray;
			for (int i = 0; i < array.Length; i++)
			{
				ushort num = array[i];
				// 65535 ends a scan list's channel array; entries after it are not checked.
				if (num == 65535)
				{
					break;
				}
				if (num == channelId)
				{
					result = true;
					return result;
				}
			}
		}
		// Only digital alarms are checked, through usRevertChId.
		foreach (NS_DBT_DALARM current2 in this.Project.NsDigitalAlarms())
		{
			if (current2.usRevertChId == channelId)
			{
				result = true;
				return result;
			}
		}
		return result;
	}

	private bool IsPresetZone(byte zoneId)
	{
		// True when any of the four preset zone slots equals zoneId.
		bool result = false;
		if (this.Project.NsGeneralSettings().ucPresetZone1 == zoneId)
		{
			result = true;
		}
		else
		{
			if (this.Project.NsGeneralSettings().ucPresetZone2 == zoneId)
			{
				result = true;
			}
			else
			{
				if (this.Project.NsGeneralSettings().ucPresetZone3 == zoneId)
				{
					result = true;
				}
				else
				{
					if (this.Project.NsGeneralSettings().ucPresetZone4 == zoneId)
					{
						result = true;
					}
				}
			}
		}
		return result;
	}

	private void OnTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
	{
		// A right click makes the clicked node the selection; the popup and click handlers work on
		// SelectedNode.
		if (e.Button == MouseButtons.Right)
		{
			TreeView tree = sender as TreeView;
			if (tree != null)
			{
				tree.SelectedNode = e.Node;
			}
		}
	}

	private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
	{
		// Shows the editor for the selected node. A panel found by FindPanelForNode is shown and
		// refreshed with current data; otherwise a new one is created in Panel2, docked to fill
		// it, and the other panels are hidden through ShowPanelForNode.
		if (e.Node == null)
		{
			return;
		}
		// A panel is reused only if its Name equals the node key or, for folder names, the title
		// label's Name.
		Control control = this.FindPanelForNode(e.Node);
		if (control != null)
		{
			control.Show();
			// Hides every panel that does not belong to this node.
			this.ShowPanelForNode(e.Node.Name.ToString());
		}
		string key = this.GetNodeKey(e.Node.Name);
		if (key != null)
		{
			// Built once with 74 entries. Cases 0 to 21 are the folder keys and share one title
			// panel.
			if (CodeTables.NameIndexMap5 == null)
			{
				CodeTables.NameIndexMap5 = new Dictionary<string, int>(74)
				{
					{ string.Empty, 0 },
					{ StringResolver.GetString(1687018366), 1 },
					{ StringResolver.GetString(1687018317), 2 },
					{ StringResolver.GetString(1687018327), 3 },
					{ StringResolver.GetString(1687017902), 4 },
					{ StringResolver.GetString(1687017918), 5 },
					{ StringResolver.GetString(1687017866), 6 },
					{ StringResolver.GetString(1687017877), 7 },
					{ StringResolver.GetString(1687017575), 8 },
					{ StringResolver.GetString(1686899750), 9 },
					{ StringResolver.GetString(1686899716), 10 },
					{ StringResolver.GetString(1687017684), 11 },
					{ StringResolver.GetString(1687017634), 12 },
					{ StringResolver.GetString(1687017584), 13 },
					{ StringResolver.GetString(1687017536), 14 },
					{ StringResolver.GetString(1687017516), 15 },
					{ StringResolver.GetString(1687017704), 16 },
					{ StringResolver.GetString(1687017721), 17 },
					{ StringResolver.GetString(1687017535), 18 },
					{ StringResolver.GetString(1687017503), 19 },
					{ StringResolver.GetString(1687017628), 20 },
					{ StringResolver.GetString(1687017675), 21 },
					{ StringResolver.GetString(1686945550), 22 },
					{ StringResolver.GetString(1687013314), 23 },
					{ StringResolver.GetString(1687012977), 24 },
					{ StringResolver.GetString(1687012946), 25 },
					{ StringResolver.GetString(1687012928), 26 },
					{ StringResolver.GetString(1687012452), 27 },
					{ StringResolver.GetString(1687012420), 28 },
					{ StringResolver.GetString(1686932979), 29 },
					{ StringResolver.GetString(1687011349), 30 },
					{ StringResolver.GetString(1687011886), 31 },
					{ StringResolver.GetString(1687015398), 32 },
					{ StringResolver.GetString(1687012308), 33 },
					{ StringResolver.GetString(1687012344), 34 },
					{ StringResolver.GetString(1687011910), 35 },
					{ StringResolver.GetString(1687015130), 36 },
					{ StringResolver.GetString(1687011360), 37 },
					{ StringResolver.GetString(1687011416), 38 },
					{ StringResolver.GetString(1687011439), 39 },
					{ StringResolver.GetString(1687011440), 40 },
					{ StringResolver.GetString(1687011660), 41 },
					{ StringResolver.GetString(1687012256), 42 },
					{ StringResolver.GetString(1687011717), 43 },
					{ StringResolver.GetString(1687015197), 44 },
					{ StringResolver.GetString(1687011615), 45 },
					{ StringResolver.GetString(1687011961), 46 },
					{ StringResolver.GetString(1687011556), 47 },
					{ StringResolver.GetString(1687012703), 48 },
					{ StringResolver.GetString(1687015330), 49 },
					{ StringResolver.GetString(1687014408), 50 },
					{ StringResolver.GetString(1687015409), 51 },
					{ StringResolver.GetString(1687013875), 52 },
					{ StringResolver.GetString(1686902295), 53 },
					{ StringResolver.GetString(1686906004), 54 },
					{ StringResolver.GetString(1686905943), 55 },
					{ StringResolver.GetString(1686910082), 56 },
					{ StringResolver.GetString(1686908898), 57 },
					{ StringResolver.GetString(1686913019), 58 },
					{ StringResolver.GetString(1686907649), 59 },
					{ StringResolver.GetString(1686907799), 60 },
					{ StringResolver.GetString(1686902659), 61 },
					{ StringResolver.GetString(1686901631), 62 },
					{ StringResolver.GetString(1686907331), 63 },
					{ StringResolver.GetString(1686907387), 64 },
					{ StringResolver.GetString(1686907146), 65 },
					{ StringResolver.GetString(1686907155), 66 },
					{ StringResolver.GetString(1686912606), 67 },
					{ StringResolver.GetString(1686907521), 68 },
					{ StringResolver.GetString(1686908021), 69 },
					{ StringResolver.GetString(1686912544), 70 },
					{ StringResolver.GetString(1686909357), 71 },
					{ StringResolver.GetString(1686907169), 72 },
					{ StringResolver.GetString(1686908380), 73 }
				};
			}
			int num;
			if (CodeTables.NameIndexMap5.TryGetValue(key, out num))
			{
				switch (num)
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
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 18:
				case 19:
				case 20:
				case 21:
				{
					// All folder nodes share one TitleLabelControl whose Name is set here, so
					// FindPanelForNode finds it again for any folder and only its title changes.
					if (control == null)
					{
						TitleLabelControl titleLabel = new TitleLabelControl();
						titleLabel.Name = StringResolver.GetString(1686900401);
						this.splitContainer.Panel2.Controls.Add(titleLabel);
						titleLabel.Dock = DockStyle.Fill;
						titleLabel.Title(e.Node.Text);
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((TitleLabelControl)control).Title(e.Node.Text);
					return;
				}
				case 22:
				{
					// The root node: DeviceDetailsView is given the whole project.
					if (control == null)
					{
						DeviceDetailsView detailsView = new DeviceDetailsView();
						this.splitContainer.Panel2.Controls.Add(detailsView);
						detailsView.Dock = DockStyle.Fill;
						detailsView.ShowDevice(this.Project);
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((DeviceDetailsView)control).ShowDevice(this.Project);
					return;
				}
				case 23:
				{
					if (control == null)
					{
						DeviceSettingsPanel settingsPanel = new DeviceSettingsPanel();
						this.splitContainer.Panel2.Controls.Add(settingsPanel);
						settingsPanel.Dock = DockStyle.Fill;
						settingsPanel.LoadDevice(this.Project);
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((DeviceSettingsPanel)control).LoadDevice(this.Project);
					return;
				}
				case 24:
					// Some panels, such as this one, are only created here; when found again they
					// are shown as they are, without reloading.
					if (control == null)
					{
						PhoneSettingsControl phoneSettings = new PhoneSettingsControl(this.Project.PsUi(), this.Project.Transport());
						this.splitContainer.Panel2.Controls.Add(phoneSettings);
						phoneSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 25:
				{
					if (control == null)
					{
						WorkAloneControl workAlone = new WorkAloneControl(this.Project.PsWorkAlone());
						this.splitContainer.Panel2.Controls.Add(workAlone);
						workAlone.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((WorkAloneControl)control).ShowSettings(this.Project.PsWorkAlone());
					return;
				}
				case 26:
				{
					if (control == null)
					{
						TriggerSettingsControl triggerSettings = new TriggerSettingsControl(this.Project.PsUpend());
						this.splitContainer.Panel2.Controls.Add(triggerSettings);
						triggerSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((TriggerSettingsControl)control).LoadSettings(this.Project.PsUpend());
					return;
				}
				case 27:
				{
					if (control == null)
					{
						GpioSettingsControl gpioSettings = new GpioSettingsControl(this.Project.PsGpio());
						this.splitContainer.Panel2.Controls.Add(gpioSettings);
						gpioSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((GpioSettingsControl)control).ShowGpio(this.Project.PsGpio());
					return;
				}
				case 28:
				{
					if (control == null)
					{
						GpsSettingsPanel gpsSettings = new GpsSettingsPanel(this.Project.PsGps(), this.Project.Transport());
						this.splitContainer.Panel2.Controls.Add(gpsSettings);
						gpsSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((GpsSettingsPanel)control).LoadSettings(this.Project.PsGps());
					return;
				}
				case 29:
				{
					if (control == null)
					{
						BluetoothSettingsPanel bluetoothSettings = new BluetoothSettingsPanel(this.Project.PsBluetooth());
						this.splitContainer.Panel2.Controls.Add(bluetoothSettings);
						bluetoothSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((BluetoothSettingsPanel)control).SetSettings(this.Project.PsBluetooth());
					return;
				}
				case 30:
				{
					if (control == null)
					{
						GsSettingsPanel gsSettings = new GsSettingsPanel(this);
						this.splitContainer.Panel2.Controls.Add(gsSettings);
						gsSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((GsSettingsPanel)control).LoadSettings();
					return;
				}
				case 31:
					if (control == null)
					{
						VoicePanel voicePanel = new VoicePanel(this.Project.NsVoice(), this.Project.Transport());
						this.splitContainer.Panel2.Controls.Add(voicePanel);
						voicePanel.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 32:
					if (control == null)
					{
						KeySettingsPanel keySettings = new KeySettingsPanel();
						this.splitContainer.Panel2.Controls.Add(keySettings);
						keySettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 33:
				{
					if (control == null)
					{
						OneTouchSettingsView oneTouchView = new OneTouchSettingsView();
						this.splitContainer.Panel2.Controls.Add(oneTouchView);
						oneTouchView.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((OneTouchSettingsView)control).BindRowControls(this.Project);
					return;
				}
				case 34:
				{
					if (control == null)
					{
						MenuSettingsPanel menuSettings = new MenuSettingsPanel(this.Project.NsMenu(), this.Project.Transport());
						this.splitContainer.Panel2.Controls.Add(menuSettings);
						menuSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((MenuSettingsPanel)control).LoadMenu(this.Project.NsMenu());
					return;
				}
				case 35:
					if (control == null)
					{
						NsScanSettingsPanel scanSettings = new NsScanSettingsPanel(this.Project.NsScanSetting());
						this.splitContainer.Panel2.Controls.Add(scanSettings);
						scanSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 36:
					if (control == null)
					{
						SettingsPanel settingsPanel = new SettingsPanel(this);
						this.splitContainer.Panel2.Controls.Add(settingsPanel);
						settingsPanel.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 37:
				{
					if (control == null)
					{
						EncryptionSettingsPanel encryptionPanel = new EncryptionSettingsPanel();
						this.splitContainer.Panel2.Controls.Add(encryptionPanel);
						encryptionPanel.Dock = DockStyle.Fill;
						encryptionPanel.LoadSettings(this.Project.NsEncryptSet());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptionSettingsPanel)control).LoadSettings(this.Project.NsEncryptSet());
					return;
				}
				case 38:
				{
					if (control == null)
					{
						EncryptionSettingsControl encryptionControl = new EncryptionSettingsControl();
						this.splitContainer.Panel2.Controls.Add(encryptionControl);
						encryptionControl.Dock = DockStyle.Fill;
						encryptionControl.SetData(this.Project.NsEncryptSet(), this.Project.NsDmrEncryptKeys());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptionSettingsControl)control).SetData(this.Project.NsEncryptSet(), this.Project.NsDmrEncryptKeys());
					return;
				}
				case 39:
				{
					if (control == null)
					{
						EncryptKeyEditor keyEditor = new EncryptKeyEditor();
						this.splitContainer.Panel2.Controls.Add(keyEditor);
						keyEditor.Dock = DockStyle.Fill;
						keyEditor.SetEncryptData(this.Project.NsEncryptSet(), this.Project.NsDmrArc4Keys());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptKeyEditor)control).SetEncryptData(this.Project.NsEncryptSet(), this.Project.NsDmrArc4Keys());
					return;
				}
				case 40:
				{
					if (control == null)
					{
						EncryptKeyEditor2 keyEditor2 = new EncryptKeyEditor2();
						this.splitContainer.Panel2.Controls.Add(keyEditor2);
						keyEditor2.Dock = DockStyle.Fill;
						keyEditor2.LoadKeys(this.Project.NsEncryptSet(), this.Project.NsDmrAesKeys());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptKeyEditor2)control).LoadKeys(this.Project.NsEncryptSet(), this.Project.NsDmrAesKeys());
					return;
				}
				case 41:
				{
					if (control == null)
					{
						ContactListControl2 contactList = new ContactListControl2();
						this.splitContainer.Panel2.Controls.Add(contactList);
						contactList.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((ContactListControl2)control).RefreshContacts();
					return;
				}
				case 42:
					if (control == null)
					{
						SmsPresetGrid smsGrid = new SmsPresetGrid();
						this.splitContainer.Panel2.Controls.Add(smsGrid);
						smsGrid.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 43:
				{
					// Entry nodes carry their model object in Tag, and the editor is loaded with
					// that object.
					NS_DBT_DALARM digitalAlarm = (NS_DBT_DALARM)e.Node.Tag;
					if (control == null)
					{
						AlarmEditorControl alarmEditor = new AlarmEditorControl(digitalAlarm);
						this.splitContainer.Panel2.Controls.Add(alarmEditor);
						alarmEditor.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((AlarmEditorControl)control).LoadAlarm(digitalAlarm);
					return;
				}
				case 44:
				{
					NS_DBT_AALARM analogAlarm = (NS_DBT_AALARM)e.Node.Tag;
					if (control == null)
					{
						AnalogAlarmEditor analogAlarmEditor = new AnalogAlarmEditor(analogAlarm);
						this.splitContainer.Panel2.Controls.Add(analogAlarmEditor);
						analogAlarmEditor.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((AnalogAlarmEditor)control).LoadAlarm(analogAlarm);
					return;
				}
				case 45:
				{
					// An existing RxGroupPanel has its lists rebound and then shows the selected
					// group.
					NS_DBT_RXGROUP rxGroup = (NS_DBT_RXGROUP)e.Node.Tag;
					if (control == null)
					{
						RxGroupPanel rxGroupPanel = new RxGroupPanel(rxGroup);
						this.splitContainer.Panel2.Controls.Add(rxGroupPanel);
						rxGroupPanel.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((RxGroupPanel)control).BindLists(rxGroup, null, 0, false);
					((RxGroupPanel)control).ShowGroup(rxGroup);
					return;
				}
				case 46:
				{
					// An existing ScanEditor is loaded and then bound with the selected scan list.
					NS_DBT_SCAN_LIST scanList = (NS_DBT_SCAN_LIST)e.Node.Tag;
					if (control == null)
					{
						ScanEditor scanEditor = new ScanEditor(scanList);
						this.splitContainer.Panel2.Controls.Add(scanEditor);
						scanEditor.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((ScanEditor)control).LoadScan(scanList);
					((ScanEditor)control).BindScan(scanList);
					return;
				}
				case 47:
				{
					// The zone list view reports a picked zone through OnZoneSelected, which
					// selects the matching tree node.
					if (control == null)
					{
						ZoneListView zoneListView = new ZoneListView();
						zoneListView.AddZoneSelected(new EventHandler<ZoneNodeEventArgs>(this.OnZoneSelected));
						this.splitContainer.Panel2.Controls.Add(zoneListView);
						zoneListView.Dock = DockStyle.Fill;
						zoneListView.BindZones(e.Node, this.Project);
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((ZoneListView)control).BindZones(e.Node, this.Project);
					return;
				}
				case 48:
				{
					// The zone is looked up again by the id in the node Tag, so the list shows the
					// project's current zone object for that id.
					NS_DBT_ZONE zone = this.zoneManager.FindZone(((NS_DBT_ZONE)e.Node.Tag).ucZoneId, this.Project);
					if (control == null)
					{
						ChannelListControl channelList = new ChannelListControl();
						channelList.AddChannelActivated(new EventHandler<ChannelNodeEventArgs2>(this.OnChannelActivated));
						this.splitContainer.Panel2.Controls.Add(channelList);
						channelList.Dock = DockStyle.Fill;
						channelList.SetZone(e.Node, zone);
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((ChannelListControl)control).SetZone(e.Node, zone);
					return;
				}
				case 49:
				{
					// Channel panels are named with their channel key so that FindPanelForNode
					// finds them again; each one reports edits through OnChannelChanged.
					if (control == null)
					{
						ChannelEditPanel channelPanel = new ChannelEditPanel();
						channelPanel.AddChannelChanged(new EventHandler<ChannelSelectedEventArgs>(this.OnChannelChanged));
						this.splitContainer.Panel2.Controls.Add(channelPanel);
						channelPanel.Dock = DockStyle.Fill;
						channelPanel.Name = StringResolver.GetString(1687015330);
						channelPanel.BindChannel(e.Node, this.Project);
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((ChannelEditPanel)control).BindChannel(e.Node, this.Project);
					return;
				}
				case 50:
				{
					if (control == null)
					{
						ChannelEditPanel2 channelPanel2 = new ChannelEditPanel2(this.Project.Transport());
						channelPanel2.AddChannelChanged(new EventHandler<ChannelSelectedEventArgs>(this.OnChannelChanged));
						this.splitContainer.Panel2.Controls.Add(channelPanel2);
						channelPanel2.Dock = DockStyle.Fill;
						channelPanel2.Name = StringResolver.GetString(1687014408);
						channelPanel2.BindChannel(e.Node, this.Project);
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((ChannelEditPanel2)control).BindChannel(e.Node, this.Project);
					return;
				}
				case 51:
				{
					if (control == null)
					{
						ChannelEditPanel3 channelPanel3 = new ChannelEditPanel3(this.Project.Transport());
						channelPanel3.AddChannelChanged(new EventHandler<ChannelSelectedEventArgs>(this.OnChannelChanged));
						this.splitContainer.Panel2.Controls.Add(channelPanel3);
						channelPanel3.Dock = DockStyle.Fill;
						channelPanel3.Name = StringResolver.GetString(1687015409);
						channelPanel3.BindChannel(e.Node, this.Project);
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((ChannelEditPanel3)control).BindChannel(e.Node, this.Project);
					return;
				}
				case 52:
					if (control == null)
					{
						VoicePanel2 voicePanel2 = new VoicePanel2(this.Project.CsVoice(), this.Project.Transport());
						this.splitContainer.Panel2.Controls.Add(voicePanel2);
						voicePanel2.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 53:
					if (control == null)
					{
						ButtonConfigControl buttonConfig = new ButtonConfigControl(this.Project.Transport().ModelFunction.CsFunction().Button());
						this.splitContainer.Panel2.Controls.Add(buttonConfig);
						buttonConfig.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 54:
				{
					if (control == null)
					{
						OneTouchSettingsControl oneTouchSettings = new OneTouchSettingsControl();
						this.splitContainer.Panel2.Controls.Add(oneTouchSettings);
						oneTouchSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((OneTouchSettingsControl)control).LoadSettings(this.Project);
					return;
				}
				case 55:
				{
					if (control == null)
					{
						MenuSettingsPanel2 menuSettings2 = new MenuSettingsPanel2(this.Project.CsMenu(), this.Project.Transport());
						this.splitContainer.Panel2.Controls.Add(menuSettings2);
						menuSettings2.Dock = DockStyle.Fill;
						menuSettings2.LoadMenu(this.Project.CsMenu(), this.Project.Transport().ModelCode);
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((MenuSettingsPanel2)control).LoadMenu(this.Project.CsMenu(), this.Project.Transport().ModelCode);
					return;
				}
				case 56:
					if (control == null)
					{
						NetworkSettingsPanel networkSettings = new NetworkSettingsPanel(this.Project.CsNet());
						this.splitContainer.Panel2.Controls.Add(networkSettings);
						networkSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 57:
					// Builds the same NetworkSettingsPanel over CsNet() as the previous case.
					if (control == null)
					{
						NetworkSettingsPanel netSettings = new NetworkSettingsPanel(this.Project.CsNet());
						this.splitContainer.Panel2.Controls.Add(netSettings);
						netSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 58:
				{
					if (control == null)
					{
						ScanSettingsControl scanSettingsControl = new ScanSettingsControl(this.Project.CsScan());
						this.splitContainer.Panel2.Controls.Add(scanSettingsControl);
						scanSettingsControl.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((ScanSettingsControl)control).ApplyTexts();
					((ScanSettingsControl)control).LoadScanSettings(this.Project.CsScan());
					return;
				}
				case 59:
				{
					if (control == null)
					{
						FixedChannelListControl fixedChannels = new FixedChannelListControl();
						this.splitContainer.Panel2.Controls.Add(fixedChannels);
						fixedChannels.Dock = DockStyle.Fill;
						fixedChannels.LoadFromModel(this.Project);
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((FixedChannelListControl)control).LoadFromModel(this.Project);
					return;
				}
				case 60:
				{
					if (control == null)
					{
						FlexChannelListControl flexChannels = new FlexChannelListControl(this.Project.CsFlexChannelLists());
						this.splitContainer.Panel2.Controls.Add(flexChannels);
						flexChannels.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((FlexChannelListControl)control).BindChannels(this.Project.CsFlexChannelLists());
					return;
				}
				case 61:
				{
					if (control == null)
					{
						CallSettingsPanel callSettings = new CallSettingsPanel();
						this.splitContainer.Panel2.Controls.Add(callSettings);
						callSettings.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((CallSettingsPanel)control).LoadFromModel();
					return;
				}
				case 62:
				{
					// The call options control reports authentication type changes to
					// OnAuthTypeChanged, which can switch Cs encryption off.
					if (control == null)
					{
						CallOptionsControl callOptions = new CallOptionsControl();
						callOptions.AddAuthTypeChanged(new EventHandler<ByteValueEventArgs>(this.OnAuthTypeChanged));
						this.splitContainer.Panel2.Controls.Add(callOptions);
						callOptions.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				}
				case 63:
				{
					if (control == null)
					{
						EncryptSettingsPanel encryptSettings = new EncryptSettingsPanel();
						this.splitContainer.Panel2.Controls.Add(encryptSettings);
						encryptSettings.Dock = DockStyle.Fill;
						encryptSettings.LoadEncryptKey(this.Project.CsDmrEncryptKey());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptSettingsPanel)control).LoadEncryptKey(this.Project.CsDmrEncryptKey());
					return;
				}
				case 64:
				{
					if (control == null)
					{
						EncryptKeyEditor3 keyEditor3 = new EncryptKeyEditor3();
						this.splitContainer.Panel2.Controls.Add(keyEditor3);
						keyEditor3.Dock = DockStyle.Fill;
						keyEditor3.BindKeys(this.Project.CsDmrEncryptKey(), this.Project.CsDmrEncryptKeys());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptKeyEditor3)control).BindKeys(this.Project.CsDmrEncryptKey(), this.Project.CsDmrEncryptKeys());
					return;
				}
				case 65:
				{
					if (control == null)
					{
						EncryptKeyPanel keyPanel = new EncryptKeyPanel();
						this.splitContainer.Panel2.Controls.Add(keyPanel);
						keyPanel.Dock = DockStyle.Fill;
						keyPanel.LoadKeys(this.Project.CsDmrEncryptKey(), this.Project.CsDmrArc4Keys());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptKeyPanel)control).LoadKeys(this.Project.CsDmrEncryptKey(), this.Project.CsDmrArc4Keys());
					return;
				}
				case 66:
				{
					if (control == null)
					{
						EncryptKeyPanel2 keyPanel2 = new EncryptKeyPanel2();
						this.splitContainer.Panel2.Controls.Add(keyPanel2);
						keyPanel2.Dock = DockStyle.Fill;
						keyPanel2.LoadKeys(this.Project.CsDmrEncryptKey(), this.Project.CsDmrAesKeys());
						this.ShowPanelForNode(e.Node.Name);
						return;
					}
					((EncryptKeyPanel2)control).LoadKeys(this.Project.CsDmrEncryptKey(), this.Project.CsDmrAesKeys());
					return;
				}
				case 67:
				{
					if (control == null)
					{
						ContactListControl3 contactList3 = new ContactListControl3();
						this.splitContainer.Panel2.Controls.Add(contactList3);
						contactList3.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((ContactListControl3)control).RefreshContacts();
					return;
				}
				case 68:
				{
					if (control == null)
					{
						ContactListControl4 contactList4 = new ContactListControl4();
						this.splitContainer.Panel2.Controls.Add(contactList4);
						contactList4.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((ContactListControl4)control).RefreshContacts();
					return;
				}
				case 69:
				{
					// The group membership editor works on CsGroupList(); when found again it is
					// rebound and its lists refreshed.
					if (control == null)
					{
						GroupMembershipEditor membershipEditor = new GroupMembershipEditor(this.Project.CsGroupList());
						this.splitContainer.Panel2.Controls.Add(membershipEditor);
						membershipEditor.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((GroupMembershipEditor)control).SetGroup(this.Project.CsGroupList());
					((GroupMembershipEditor)control).RefreshLists(this.Project.CsGroupList(), null, 0, false);
					return;
				}
				case 70:
					if (control == null)
					{
						SmsEditorControl smsEditor = new SmsEditorControl();
						this.splitContainer.Panel2.Controls.Add(smsEditor);
						smsEditor.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 71:
					if (control == null)
					{
						StatusGridControl statusGrid = new StatusGridControl(this.Project.CsStatuses());
						this.splitContainer.Panel2.Controls.Add(statusGrid);
						statusGrid.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					return;
				case 72:
				{
					if (control == null)
					{
						AlarmEditControl alarmEditControl = new AlarmEditControl(this.Project.CsAlarm());
						this.splitContainer.Panel2.Controls.Add(alarmEditControl);
						alarmEditControl.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((AlarmEditControl)control).LoadAlarm(this.Project.CsAlarm());
					return;
				}
				case 73:
				{
					CS_DBT_GROUP group = (CS_DBT_GROUP)e.Node.Tag;
					if (control == null)
					{
						GroupEditor groupEditor = new GroupEditor(group);
						this.splitContainer.Panel2.Controls.Add(groupEditor);
						groupEditor.Dock = DockStyle.Fill;
						this.ShowPanelForNode(e.Node.Name.ToString());
						return;
					}
					((GroupEditor)control).LoadGroup(group);
					((GroupEditor)control).RefreshLists(null, 0, false);
					return;
				}
				default:
					return;
				}
			}
		}
	}

	/// <summary>
	/// 编辑节点名称所触发的事件
	/// </summary>
	/// <param name="sender">传进来的操作</param>
	/// <param name="e">传进来的事件</param>
	private void OnTreeAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
	{
		// A null label means the edit ended without a new text; label editing is switched off and
		// nothing changes.
		if (e.Label == null)
		{
			this.treeView.LabelEdit = false;
			return;
		}
		// An empty label is refused and editing restarts on the same node.
		if (e.Label.Length <= 0)
		{
			e.CancelEdit = true;
			e.Node.BeginEdit();
			return;
		}
		string text = e.Label;
		// Labels over 16 characters are cut to their first 16. If that equals the current text
		// there is nothing to rename and the edit is cancelled; for example, a 20-character label
		// that starts with the current 16-character name changes nothing.
		if (text.Length > 16)
		{
			text = text.Substring(0, 16);
			if (text == e.Node.Text)
			{
				e.CancelEdit = true;
				return;
			}
		}
		string key = this.GetNodeKey(e.Node.Name);
		// Only the three channel keys and the zone key are renamed; for any other node the edit
		// ends cancelled at the bottom.
		if (key == StringResolver.GetString(1687015330) || key == StringResolver.GetString(1687014408) || key == StringResolver.GetString(1687015409))
		{
			NS_DBT_CHANNEL editedChannel = (NS_DBT_CHANNEL)e.Node.Tag;
			NS_DBT_ZONE zone = (NS_DBT_ZONE)e.Node.Parent.Tag;
			// Position of the channel in NsChannels by id; the last match wins, and -1 means not
			// found, which is reported together with the id.
			int num = -1;
			for (int i = 0; i < this.Project.NsChannels().Count; i++)
			{
				if (this.Project.NsChannels()[i].usChId == editedChannel.usChId)
				{
					num = i;
				}
			}
			if (num == -1)
			{
				DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1687018262) + editedChannel.usChId);
				return;
			}
			// Position of the channel in its zone's list, found the same way; -1 is reported with
			// the zone id.
			int num2 = -1;
			for (int j = 0; j < zone.LstChannel.Count; j++)
			{
				if (zone.LstChannel[j].usChId == editedChannel.usChId)
				{
					num2 = j;
				}
			}
			if (num2 == -1)
			{
				DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1687018490) + zone.ucZoneId);
				return;
			}
			NS_DBT_CHANNEL channel = this.Project.NsChannels()[num];
			// A name already used by another channel is refused with an error and the edit is
			// cancelled.
			if (this.channelOptions.IsChannelNameTaken(text, channel.usChId, this.Project))
			{
				DeviceSession.ShowErrorMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897004)]);
				e.CancelEdit = true;
				return;
			}
			// The renamed channel is written back to NsChannels, the node Tag and Text, and the
			// zone's LstChannel at the positions found above.
			channel.strName = text;
			this.Project.NsChannels()[num] = channel;
			e.Node.Tag = channel;
			e.Node.Text = text;
			// Rerunning the select handler rebinds the channel panel to the renamed node.
			this.OnTreeAfterSelect(this.treeView, new TreeViewEventArgs(e.Node));
			zone.LstChannel[num2] = channel;
			e.Node.Parent.Tag = zone;
			// The open channel panel, chosen by key, also receives the new name.
			Control control = this.FindPanelForNode(e.Node);
			if (control != null)
			{
				if (key == StringResolver.GetString(1687015330))
				{
					((ChannelEditPanel)control).SetChannelName(text);
				}
				else
				{
					if (key == StringResolver.GetString(1687014408))
					{
						((ChannelEditPanel2)control).SetChannelName(text);
					}
					else
					{
						((ChannelEditPanel3)control).SetChannelName(text);
					}
				}
			}
		}
		else
		{
			if (key == StringResolver.GetString(1687012703))
			{
				// Zone rename: finds the zone in NsZones by id, last match winning, and reports a
				// missing id.
				NS_DBT_ZONE editedZone = (NS_DBT_ZONE)e.Node.Tag;
				int num3 = -1;
				for (int k = 0; k < this.Project.NsZones().Count; k++)
				{
					if (this.Project.NsZones()[k].ucZoneId == editedZone.ucZoneId)
					{
						num3 = k;
					}
				}
				if (num3 == -1)
				{
					DeviceSession.ShowErrorMessage(this, StringResolver.GetString(1687018459) + editedZone.ucZoneId);
					return;
				}
				NS_DBT_ZONE zone2 = this.Project.NsZones()[num3];
				// Zone names clash only with other zones; a clash is refused and the edit
				// cancelled.
				if (this.zoneManager.IsZoneNameTaken(text, zone2.ucZoneId, this.Project))
				{
					DeviceSession.ShowErrorMessage(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897004)]);
					e.CancelEdit = true;
					return;
				}
				zone2.strZoneName = text;
				this.Project.NsZones()[num3] = zone2;
				e.Node.Tag = zone2;
				e.Node.Text = text;
			}
		}
		// CancelEdit stops the tree from applying e.Label itself; the accepted, possibly shortened
		// text was already set on the node above. Label editing is then switched off until the
		// next rename action.
		e.CancelEdit = true;
		this.treeView.LabelEdit = false;
	}

	private void OnAuthTypeChanged(object sender, ByteValueEventArgs e)
	{
		// Acts only when the model supports Cs encryption. Value 1 clears ubEncryptEnable and
		// ubStatus on the Cs DMR encryption key; any other value sets ubStatus to true and leaves
		// ubEncryptEnable as it is.
		if (this.Project.Transport().ModelFunction.CsFunction().Encrypt().IsSupported())
		{
			if (e.GetValue() == 1)
			{
				this.Project.CsDmrEncryptKey().ubEncryptEnable = 0;
				this.Project.CsDmrEncryptKey().ubStatus = false;
				return;
			}
			this.Project.CsDmrEncryptKey().ubStatus = true;
		}
	}

	private void OnChannelChanged(object sender, ChannelSelectedEventArgs e)
	{
		NS_DBT_CHANNEL channel = e.GetChannel();
		TreeNode treeNode = e.GetTreeNode();
		string text = string.Empty;
		// A channel panel's edit can change ucChType, so the node Name is rebuilt from the current
		// type and id.
		if (channel.ucChType == 0)
		{
			text = StringResolver.GetString(1687015330);
		}
		else
		{
			if (channel.ucChType == 1)
			{
				text = StringResolver.GetString(1687014408);
			}
			else
			{
				if (channel.ucChType == 2)
				{
					text = StringResolver.GetString(1687015409);
				}
			}
		}
		treeNode.Name = text + StringResolver.GetString(1686948076) + channel.usChId;
		treeNode.Tag = channel;
		TreeNode parent = treeNode.Parent;
		NS_DBT_ZONE zone = (NS_DBT_ZONE)parent.Tag;
		// The channel replaces, by id, its entry in the parent zone's list.
		for (int i = 0; i < zone.LstChannel.Count; i++)
		{
			if (zone.LstChannel[i].usChId == channel.usChId)
			{
				zone.LstChannel[i] = channel;
			}
		}
		ZoneChannelManager zoneChannelManager = new ZoneChannelManager();
		// UpdateZone receives the zone after the replacement.
		zoneChannelManager.UpdateZone(zone, this.Project);
		parent.Tag = zone;
		// Reselecting parent and then node reruns AfterSelect, which now reads the key for the
		// current type and shows the matching channel panel.
		this.treeView.SelectedNode = parent;
		this.treeView.SelectedNode = treeNode;
	}

	private void OnChannelActivated(object sender, ChannelNodeEventArgs2 e)
	{
		NS_DBT_CHANNEL channel = e.Channel();
		TreeNode treeNode = e.Node();
		// Builds the Name a channel node would have: types 1 and 2 use their own keys, any other
		// type the type 0 key. That node is selected if it lies under the node passed in the
		// event.
		string text = StringResolver.GetString(1687015330) + StringResolver.GetString(1686948076) + channel.usChId.ToString();
		if (channel.ucChType == 1)
		{
			text = StringResolver.GetString(1687014408) + StringResolver.GetString(1686948076) + channel.usChId.ToString();
		}
		else
		{
			if (channel.ucChType == 2)
			{
				text = StringResolver.GetString(1687015409) + StringResolver.GetString(1686948076) + channel.usChId.ToString();
			}
		}
		TreeNode treeNode2 = this.FindChildNode(treeNode, text);
		if (treeNode2 != null)
		{
			this.treeView.SelectedNode = treeNode2;
		}
	}

	private void OnZoneSelected(object sender, ZoneNodeEventArgs e)
	{
		NS_DBT_ZONE zone = e.GetZone();
		TreeNode treeNode = e.GetNode();
		// Rebuilds the zone node Name from the zone id in the same form as AddZoneNode, and
		// selects the node found under the event's node.
		string str = StringResolver.GetString(1687012703) + StringResolver.GetString(1686948076) + zone.ucZoneId;
		TreeNode treeNode2 = this.FindChildNode(treeNode, str);
		if (treeNode2 != null)
		{
			this.treeView.SelectedNode = treeNode2;
		}
	}

	public Control FindPanelForNode(TreeNode node)
	{
		// Returns the first Panel2 control that serves this node: the title label for a folder
		// name, or a control whose Name equals the key. Null tells OnTreeAfterSelect to create
		// one.
		Control result = null;
		string text = this.GetNodeKey(node.Name);
		foreach (Control control in this.splitContainer.Panel2.Controls)
		{
			if (control.Name == StringResolver.GetString(1686900401) && this.IsFolderNode(node.Name))
			{
				result = control;
				break;
			}
			if (text == control.Name)
			{
				result = control;
				break;
			}
		}
		return result;
	}

	private bool IsFolderNode(string name)
	{
		// Exact match against the 22 names that OnTreeAfterSelect sends to cases 0 to 21, the
		// empty name included; a null name is not a folder.
		if (name != null && (name == string.Empty || name == StringResolver.GetString(1687018366) || name == StringResolver.GetString(1687018317) || name == StringResolver.GetString(1687018327) || name == StringResolver.GetString(1687017902) || name == StringResolver.GetString(1687017918) || name == StringResolver.GetString(1687017866) || name == StringResolver.GetString(1687017877) || name == StringResolver.GetString(1687017575) || name == StringResolver.GetString(1686899750) || name == StringResolver.GetString(1686899716) || name == StringResolver.GetString(1687017684) || name == StringResolver.GetString(1687017634) || name == StringResolver.GetString(1687017584) || name == StringResolver.GetString(1687017536) || name == StringResolver.GetString(1687017516) || name == StringResolver.GetString(1687017704) || name == StringResolver.GetString(1687017721) || name == StringResolver.GetString(1687017535) || name == StringResolver.GetString(1687017503) || name == StringResolver.GetString(1687017628) || name == StringResolver.GetString(1687017675)))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// 隐藏与节点无关的窗口
	/// </summary>
	/// <param name="nodeName">操作名称。</param>
	public void ShowPanelForNode(string nodeName)
	{
		// Only hides; the caller shows the panel it wants. For a folder name every control except
		// the title label is hidden.
		string key = this.GetNodeKey(nodeName);
		foreach (Control control in this.splitContainer.Panel2.Controls)
		{
			if (this.IsFolderNode(nodeName))
			{
				if (control.Name != StringResolver.GetString(1686900401))
				{
					control.Hide();
				}
			}
			else
			{
				if (key.IndexOf(StringResolver.GetString(1686948076), StringComparison.Ordinal) >= 0 && key.IndexOf(control.Name, StringComparison.Ordinal) >= 0)
				{
					continue;
				}
				// For other names, any control whose Name differs from the key is hidden, which
				// keeps the panel for this node kind.
				if (!(key == control.Name))
				{
					control.Hide();
				}
			}
		}
	}

	/// <summary>
	/// 更改节点名称
	/// </summary>
	/// <param name="text">节点名称，字符串类型。</param>
	/// <param name="key">节点Key，字符串类型。</param>
	/// <param name="tag">节点Tag，object类型。</param>
	public void UpdateNodeTag(string text, string key, object tag)
	{
		// Hook for panels: finds the node by its full Name, replaces a non-empty text, and stores
		// tag after a cast to the model type its key stands for. A missing node leaves everything
		// unchanged.
		TreeNode treeNode = this.FindNode(key);
		if (treeNode == null)
		{
			return;
		}
		if (!string.IsNullOrEmpty(text))
		{
			treeNode.Text = text;
		}
		string nodeKey = this.GetNodeKey(key);
		if (nodeKey != null)
		{
			if (CodeTables.NameIndexMap7 == null)
			{
				// Maps the nine entry keys to the model type their Tag must hold; the three
				// channel keys share one cast. Other keys keep their old Tag.
				CodeTables.NameIndexMap7 = new Dictionary<string, int>(9)
				{
					{ StringResolver.GetString(1687015197), 0 },
					{ StringResolver.GetString(1687011717), 1 },
					{ StringResolver.GetString(1687011961), 2 },
					{ StringResolver.GetString(1687011615), 3 },
					{ StringResolver.GetString(1687012703), 4 },
					{ StringResolver.GetString(1687014408), 5 },
					{ StringResolver.GetString(1687015330), 6 },
					{ StringResolver.GetString(1687015409), 7 },
					{ StringResolver.GetString(1686908380), 8 }
				};
			}
			int num;
			if (CodeTables.NameIndexMap7.TryGetValue(nodeKey, out num))
			{
				switch (num)
				{
				case 0:
					treeNode.Tag = (NS_DBT_AALARM)tag;
					break;
				case 1:
					treeNode.Tag = (NS_DBT_DALARM)tag;
					break;
				case 2:
					treeNode.Tag = (NS_DBT_SCAN_LIST)tag;
					break;
				case 3:
					treeNode.Tag = (NS_DBT_RXGROUP)tag;
					break;
				case 4:
					treeNode.Tag = (NS_DBT_ZONE)tag;
					break;
				case 5:
				case 6:
				case 7:
					treeNode.Tag = (NS_DBT_CHANNEL)tag;
					break;
				case 8:
					treeNode.Tag = (CS_DBT_GROUP)tag;
					break;
				default:
					return;
				}
			}
		}
	}

	/// <summary>
	/// 重命名节点名称
	/// </summary>
	/// <param name="text">节点名称</param>
	public void SetRootText(string text)
	{
		// Changes only the root node's label.
		this.treeView.Nodes[0].Text = text;
	}

	/// <summary>
	/// 解析名称以找到Key
	/// </summary>
	/// <param name="name">传进来的Key的名称，字符串型。</param>
	/// <returns>Key值，字符串型。</returns>
	private string GetNodeKey(string name)
	{
		// Returns the part before the first separator, or the whole name when there is none. A
		// name made of a key, the separator and 12 gives back the key.
		string result = string.Empty;
		int num = name.IndexOf(StringResolver.GetString(1686948076), StringComparison.Ordinal);
		if (num >= 0)
		{
			result = name.Substring(0, num);
		}
		else
		{
			result = name.Substring(0, name.Length);
		}
		return result;
	}

	/// <summary>
	/// 寻找节点
	/// </summary>
	/// <param name="name">节点名称。</param>
	/// <returns>节点TreeNode型。</returns>
	private TreeNode FindNode(string name)
	{
		// Depth-first search from each root, checking a node before its children; returns the
		// first node whose Name equals the given string, or null.
		TreeNode result = null;
		foreach (TreeNode treeNode in this.treeView.Nodes)
		{
			if (treeNode.Name == name)
			{
				result = treeNode;
				break;
			}
			TreeNode treeNode2 = this.FindChildNode(treeNode, name);
			if (treeNode2 != null)
			{
				result = treeNode2;
				break;
			}
		}
		return result;
	}

	private TreeNode FindChildNode(TreeNode parent, string name)
	{
		// Same search below one parent; the parent itself is not compared.
		TreeNode result = null;
		foreach (TreeNode treeNode in parent.Nodes)
		{
			if (treeNode.Name == name)
			{
				result = treeNode;
				break;
			}
			TreeNode treeNode2 = this.FindChildNode(treeNode, name);
			if (treeNode2 != null)
			{
				result = treeNode2;
				break;
			}
		}
		return result;
	}

	public void FocusTree()
	{
		// Gives the tree keyboard focus, then asks contactManager to mark the contacts the project
		// uses.
		this.ActiveControl = this.treeView;
		this.contactManager.MarkInUseContacts(this.Project);
	}

	public Control FindPanelByName(string name)
	{
		// Exact Name match among the Panel2 controls: the first found, or null.
		Control result = null;
		foreach (Control control in this.splitContainer.Panel2.Controls)
		{
			if (name == control.Name)
			{
				result = control;
				break;
			}
		}
		return result;
	}

	public void ResetTree()
	{
		// Removing every panel makes each node build a fresh panel against the current project on
		// its next selection; then the tree is rebuilt and the root selected.
		this.splitContainer.Panel2.Controls.Clear();
		this.BuildTree();
		this.treeView.SelectedNode = this.treeView.Nodes[0];
	}

	private string GetSavedState()
	{
		return this.savedState;
	}

	private void SetSavedState(string state)
	{
		this.savedState = state;
	}

	public void CaptureState()
	{
		// Stores the string GetFirmwareIdentifier computes from the project; does nothing without
		// a project.
		if (this.Project != null)
		{
			this.SetSavedState(this.helpers.GetFirmwareIdentifier(this.Project));
		}
	}

	private bool HasUnsavedChanges()
	{
		// Unsaved changes mean a non-empty snapshot, a project, and a freshly computed string that
		// differs from the snapshot.
		return !string.IsNullOrEmpty(this.GetSavedState()) && this.Project != null && !this.GetSavedState().Equals(this.helpers.GetFirmwareIdentifier(this.Project));
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		// Moving focus to the tree first makes any focused editor control lose focus before the
		// comparison.
		this.treeView.Select();
		if (this.HasUnsavedChanges())
		{
			base.Activate();
			DialogResult dialogResult = MessageBox.Show(this, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897071)] + this.Text + StringResolver.GetString(1686897058), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			switch (dialogResult)
			{
			case DialogResult.Cancel:
				// Cancel stops the close, except when RadioModelCatalog.IsLoaded is true; then the
				// handler just returns and the close goes ahead.
				if (RadioModelCatalog.IsLoaded)
				{
					return;
				}
				e.Cancel = true;
				return;
			case DialogResult.No:
				// No discards the changes by clearing the snapshot, so any later check finds
				// nothing to save.
				this.SetSavedState(string.Empty);
				return;
			case DialogResult.Yes:
				// Yes writes the project to the current file path through SaveRecordsToFile, with
				// null as the third argument, and then clears the snapshot.
				RecordFileWriter.SaveRecordsToFile(this.GetFilePath(), this.Project, null);
				this.SetSavedState(string.Empty);
				return;
			default:
				return;
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Disposing the designer container also releases imageList.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer setup. The tree fills the fixed-width left panel with the splitter at 300, and
	/// Panel2 scrolls and holds the editor panels. The three tree events and the form's Load and
	/// FormClosing events are wired here. The image list gets indices 0 to 52, the range the node
	/// ImageIndex values use, with 52 for the mobile root.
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
		this.treeView.AfterLabelEdit += new NodeLabelEditEventHandler(this.OnTreeAfterLabelEdit);
		this.treeView.AfterSelect += new TreeViewEventHandler(this.OnTreeAfterSelect);
		this.treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick);
		// The node images are blank placeholders, one for each keyed slot below.
		for (int i = 0; i < 53; i++)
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
		this.AutoScaleDimensions = new SizeF(6f, 12f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(1266, 722);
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
}
