using System;
using System.Drawing;
using System.Windows.Forms;

partial class MainForm
{
	/// <summary>
	/// Creates the model catalogue and the two document builders the main window works with.
	/// </summary>
	private static void CreateServices(ref RadioModelCatalog modelCatalog, ref CodeplugBuilder codeplugBuilder, ref CodeplugHelpers codeplugHelpers)
	{
		modelCatalog = new RadioModelCatalog();
		codeplugBuilder = new CodeplugBuilder();
		codeplugHelpers = new CodeplugHelpers();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private static ToolStripMenuItem Item(ToolStripMenuItem item, string text, EventHandler click, params ToolStripItem[] children)
	{
		item.Text = text;
		if (click != null)
		{
			item.Click += click;
		}
		item.DropDownItems.AddRange(children);
		return item;
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		toolStrip = new ToolStrip();
		toolStripButton1 = new ToolStripButton();
		toolStripButton2 = new ToolStripButton();
		toolStripButton3 = new ToolStripButton();
		toolStripSeparator1 = new ToolStripSeparator();
		toolStripButton4 = new ToolStripButton();
		toolStripButton5 = new ToolStripButton();
		toolStripButton6 = new ToolStripButton();
		menuStrip = new MenuStrip();
		toolStripMenuItem1 = new ToolStripMenuItem();
		toolStripMenuItem2 = new ToolStripMenuItem();
		toolStripMenuItem3 = new ToolStripMenuItem();
		toolStripMenuItem4 = new ToolStripMenuItem();
		toolStripMenuItem5 = new ToolStripMenuItem();
		toolStripSeparator2 = new ToolStripSeparator();
		toolStripMenuItem6 = new ToolStripMenuItem();
		toolStripMenuItem7 = new ToolStripMenuItem();
		toolStripMenuItem8 = new ToolStripMenuItem();
		toolStripMenuItem9 = new ToolStripMenuItem();
		toolStripMenuItem10 = new ToolStripMenuItem();
		toolStripMenuItem11 = new ToolStripMenuItem();
		toolStripMenuItem12 = new ToolStripMenuItem();
		toolStripMenuItem13 = new ToolStripMenuItem();
		toolStripMenuItem14 = new ToolStripMenuItem();
		toolStripMenuItem15 = new ToolStripMenuItem();
		toolStripMenuItem16 = new ToolStripMenuItem();
		toolStripMenuItem17 = new ToolStripMenuItem();
		toolStripMenuItem18 = new ToolStripMenuItem();
		toolStripMenuItem19 = new ToolStripMenuItem();
		toolStripMenuItem20 = new ToolStripMenuItem();
		toolStripMenuItem21 = new ToolStripMenuItem();
		toolStripSeparator3 = new ToolStripSeparator();
		toolStripMenuItem22 = new ToolStripMenuItem();
		toolStripSeparator4 = new ToolStripSeparator();
		toolStripMenuItem23 = new ToolStripMenuItem();
		toolStripMenuItem24 = new ToolStripMenuItem();
		toolStripMenuItem25 = new ToolStripMenuItem();
		toolStripMenuItem26 = new ToolStripMenuItem();
		statusStrip = new StatusStrip();
		toolStripStatusLabel1 = new ToolStripStatusLabel();
		toolStripStatusLabel2 = new ToolStripStatusLabel();
		toolStripStatusLabel3 = new ToolStripStatusLabel();
		toolStripMenuItem27 = new ToolStripMenuItem();
		toolStripMenuItem28 = new ToolStripMenuItem();
		toolStripMenuItem29 = new ToolStripMenuItem();
		toolStripMenuItem30 = new ToolStripMenuItem();
		toolStripMenuItem31 = new ToolStripMenuItem();
		toolStripMenuItem32 = new ToolStripMenuItem();
		toolStripMenuItem33 = new ToolStripMenuItem();
		toolStripMenuItem34 = new ToolStripMenuItem();
		toolStripMenuItem35 = new ToolStripMenuItem();
		imageList = new ImageList(components);
		toolStripMenuItem36 = new ToolStripMenuItem();
		toolStripMenuItem37 = new ToolStripMenuItem();
		toolStripMenuItem38 = new ToolStripMenuItem();
		toolStripMenuItem39 = new ToolStripMenuItem();
		toolStripMenuItem40 = new ToolStripMenuItem();
		toolStripMenuItem41 = new ToolStripMenuItem();
		toolStripMenuItem42 = new ToolStripMenuItem();
		toolStripMenuItem43 = new ToolStripMenuItem();
		toolStripMenuItem44 = new ToolStripMenuItem();
		SuspendLayout();

		// File
		Item(toolStripMenuItem1, "&File", null,
			Item(toolStripMenuItem2, "&New...", NewDocument_Click),
			Item(toolStripMenuItem44, "New &Other Model", null, OtherModelItems()),
			Item(toolStripMenuItem3, "&Open...", OpenDocument_Click),
			Item(toolStripMenuItem4, "&Save", SaveDocument_Click),
			Item(toolStripMenuItem5, "Save &As...", SaveDocumentAs_Click),
			toolStripSeparator2,
			Item(toolStripMenuItem6, "Import XML...", ImportXml_Click),
			Item(toolStripMenuItem7, "Export XML...", ExportXml_Click),
			Item(toolStripMenuItem8, "Import Contacts...", ImportContacts_Click),
			Item(toolStripMenuItem9, "E&xit", (s, e) => Close()));
		// Radio
		Item(toolStripMenuItem10, "&Radio", null,
			Item(toolStripMenuItem11, "Select Model...", SelectModel_Click),
			Item(toolStripMenuItem12, "&Read...", ReadRadio_Click),
			Item(toolStripMenuItem13, "&Write...", WriteRadio_Click),
			Item(toolStripMenuItem14, "Backup...", (s, e) => ShowDialog(new DataTransferForm(ProtocolEnums.DeviceCommand.Read))),
			Item(toolStripMenuItem15, "Restore...", (s, e) => ShowDialog(new DataTransferForm(ProtocolEnums.DeviceCommand.Write))),
			Item(toolStripMenuItem16, "Firmware Update...", FirmwareUpdate_Click),
			Item(toolStripMenuItem17, "Passwords...", Passwords_Click),
			Item(toolStripMenuItem18, "Restart...", (s, e) => ShowDialog(new PasswordForm())),
			toolStripSeparator3,
			Item(toolStripMenuItem19, "RF Tuning", null,
				Item(toolStripMenuItem41, "Codeplug Radios...", (s, e) => ShowDialog(new ProgrammingForm())),
				Item(toolStripMenuItem42, "Portable and Mobile Radios...", (s, e) => ShowDialog(new RadioConfigForm())),
				Item(toolStripMenuItem43, "Legacy Radios...", (s, e) => ShowDialog(new DeviceConfigForm()))),
			Item(toolStripMenuItem20, "Model Code and Band...", (s, e) => ShowDialog(new RfFrequencyForm())),
			Item(toolStripMenuItem21, "Model Code (Basic)...", (s, e) => ShowDialog(new DeviceFlashForm())));
		// Settings
		Item(toolStripMenuItem22, "&Settings", null,
			Item(toolStripMenuItem23, "USB", (s, e) => SetLink(true)),
			Item(toolStripMenuItem24, "UDP", (s, e) => SetLink(false)),
			Item(toolStripMenuItem25, "UDP Address...", (s, e) => ShowDialog(new UdpSettingsForm())),
			Item(toolStripMenuItem26, "Log...", (s, e) => ShowDialog(new ItemSelectionDialog())),
			toolStripSeparator4,
			Item(toolStripMenuItem27, "Language", null,
				Item(toolStripMenuItem28, "English", (s, e) => SetLanguage("en-us")),
				Item(toolStripMenuItem29, "Simplified Chinese", (s, e) => SetLanguage("zh-cn"))));
		// View
		Item(toolStripMenuItem30, "&View", null,
			Item(toolStripMenuItem31, "Toolbar", (s, e) => toolStrip.Visible = toolStripMenuItem31.Checked),
			Item(toolStripMenuItem32, "Status Bar", (s, e) => statusStrip.Visible = toolStripMenuItem32.Checked));
		toolStripMenuItem31.CheckOnClick = toolStripMenuItem32.CheckOnClick = true;
		toolStripMenuItem31.Checked = toolStripMenuItem32.Checked = true;
		// Window
		Item(toolStripMenuItem33, "&Window", null,
			Item(toolStripMenuItem34, "Cascade", (s, e) => LayoutMdi(MdiLayout.Cascade)),
			Item(toolStripMenuItem35, "Tile Horizontally", (s, e) => LayoutMdi(MdiLayout.TileHorizontal)),
			Item(toolStripMenuItem36, "Tile Vertically", (s, e) => LayoutMdi(MdiLayout.TileVertical)),
			Item(toolStripMenuItem37, "Arrange Icons", (s, e) => LayoutMdi(MdiLayout.ArrangeIcons)),
			Item(toolStripMenuItem38, "Close", (s, e) => ActiveMdiChild?.Close()),
			Item(toolStripMenuItem39, "Close All", CloseAll_Click));
		Item(toolStripMenuItem40, "&About", (s, e) => MessageBox.Show(this, Application.ProductName + " " + Application.ProductVersion, Text));
		menuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem10, toolStripMenuItem22, toolStripMenuItem30, toolStripMenuItem33, toolStripMenuItem40 });
		menuStrip.MdiWindowListItem = toolStripMenuItem33;

		// Tool bar: one generated image per button.
		Color[] colours = { Color.SteelBlue, Color.Goldenrod, Color.SeaGreen, Color.DarkOrange, Color.Firebrick, Color.SlateGray };
		foreach (Color colour in colours)
		{
			Bitmap image = new Bitmap(16, 16);
			using (Graphics graphics = Graphics.FromImage(image))
			{
				graphics.Clear(colour);
			}
			imageList.Images.Add(image);
		}
		toolStrip.ImageList = imageList;
		ToolStripButton[] buttons = { toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4, toolStripButton5, toolStripButton6 };
		ToolStripMenuItem[] commands = { toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem4, toolStripMenuItem12, toolStripMenuItem13, toolStripMenuItem14 };
		for (int i = 0; i < buttons.Length; i++)
		{
			ToolStripMenuItem command = commands[i];
			buttons[i].ImageIndex = i;
			buttons[i].ToolTipText = command.Text.Replace("&", "").Replace("...", "");
			buttons[i].Click += (s, e) => command.PerformClick();
		}
		toolStrip.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripSeparator1, toolStripButton4, toolStripButton5, toolStripButton6 });

		statusStrip.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3 });
		toolStripStatusLabel3.Spring = true;
		toolStripStatusLabel3.TextAlign = ContentAlignment.MiddleLeft;

		ClientSize = new Size(1024, 720);
		Controls.Add(toolStrip);
		Controls.Add(menuStrip);
		Controls.Add(statusStrip);
		IsMdiContainer = true;
		MainMenuStrip = menuStrip;
		Name = "MainForm";
		Text = Application.ProductName;
		Load += MainForm_Load;
		FormClosed += MainForm_FormClosed;
		MdiChildActivate += ActiveChildChanged;
		ResumeLayout(false);
		PerformLayout();
	}
}
