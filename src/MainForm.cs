using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
	private readonly RadioModelCatalog _modelCatalog;

	private readonly CodeplugBuilder _codeplugBuilder;

	private readonly CodeplugHelpers _codeplugHelpers;

	private IContainer components;
	private ToolStrip toolStrip;
	private ToolStripButton toolStripButton1;
	private ToolStripButton toolStripButton2;
	private ToolStripButton toolStripButton3;
	private ToolStripSeparator toolStripSeparator1;
	private ToolStripButton toolStripButton4;
	private ToolStripButton toolStripButton5;
	private ToolStripButton toolStripButton6;
	private MenuStrip menuStrip;
	private ToolStripMenuItem toolStripMenuItem1;
	private ToolStripMenuItem toolStripMenuItem2;
	private ToolStripMenuItem toolStripMenuItem3;
	private ToolStripMenuItem toolStripMenuItem4;
	private ToolStripMenuItem toolStripMenuItem5;
	private ToolStripSeparator toolStripSeparator2;
	private ToolStripMenuItem toolStripMenuItem6;
	private ToolStripMenuItem toolStripMenuItem7;
	private ToolStripMenuItem toolStripMenuItem8;
	private ToolStripMenuItem toolStripMenuItem9;
	private ToolStripMenuItem toolStripMenuItem10;
	private ToolStripMenuItem toolStripMenuItem11;
	private ToolStripMenuItem toolStripMenuItem12;
	private ToolStripMenuItem toolStripMenuItem13;
	private ToolStripMenuItem toolStripMenuItem14;
	private ToolStripMenuItem toolStripMenuItem15;
	private ToolStripMenuItem toolStripMenuItem16;
	private ToolStripMenuItem toolStripMenuItem17;
	private ToolStripMenuItem toolStripMenuItem18;
	private ToolStripMenuItem toolStripMenuItem19;
	private ToolStripMenuItem toolStripMenuItem20;
	private ToolStripMenuItem toolStripMenuItem21;
	private ToolStripSeparator toolStripSeparator3;
	private ToolStripMenuItem toolStripMenuItem22;
	private ToolStripSeparator toolStripSeparator4;
	private ToolStripMenuItem toolStripMenuItem23;
	private ToolStripMenuItem toolStripMenuItem24;
	private ToolStripMenuItem toolStripMenuItem25;
	private ToolStripMenuItem toolStripMenuItem26;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel toolStripStatusLabel1;
	private ToolStripStatusLabel toolStripStatusLabel2;
	private ToolStripStatusLabel toolStripStatusLabel3;
	private ToolStripMenuItem toolStripMenuItem27;
	private ToolStripMenuItem toolStripMenuItem28;
	private ToolStripMenuItem toolStripMenuItem29;
	private ToolStripMenuItem toolStripMenuItem30;
	private ToolStripMenuItem toolStripMenuItem31;
	private ToolStripMenuItem toolStripMenuItem32;
	private ToolStripMenuItem toolStripMenuItem33;
	private ToolStripMenuItem toolStripMenuItem34;
	private ToolStripMenuItem toolStripMenuItem35;
	private ImageList imageList;
	private ToolStripMenuItem toolStripMenuItem36;
	private ToolStripMenuItem toolStripMenuItem37;
	private ToolStripMenuItem toolStripMenuItem38;
	private ToolStripMenuItem toolStripMenuItem39;
	private ToolStripMenuItem toolStripMenuItem40;
	private ToolStripMenuItem toolStripMenuItem41;
	private ToolStripMenuItem toolStripMenuItem42;
	private ToolStripMenuItem toolStripMenuItem43;

	public MainForm()
	{
		CreateServices(ref _modelCatalog, ref _codeplugBuilder, ref _codeplugHelpers);
		InitializeComponent();
	}
}
