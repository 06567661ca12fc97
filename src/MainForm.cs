/*
 * Main MDI window that hosts one of three editor types, chosen by the family of the current radio
 * model. Codeplug documents open in MainForm2 or ConfigTreeForm, and DeviceSettings documents open
 * in ProgramEditorForm. File, radio read/write and dialog commands all act on
 * RadioModelCatalog.CurrentRadio or on the active child's document. The link type, the current
 * radio and the active file path are shown in the status strip, which UpdateStatus refreshes after
 * each command. Settings.Default is shared state: it is saved when the link or language changes
 * and again when the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DP3800.Properties;
using Protocol_Model;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// These readonly services are filled through ref by CreateServices; C# allows readonly fields
	/// to be passed by ref only inside a constructor.
	/// </summary>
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
	private ToolStripMenuItem toolStripMenuItem44;

	public MainForm()
	{
		// The services are created before InitializeComponent, so they exist before the designer
		// code builds the controls.
		CreateServices(ref _modelCatalog, ref _codeplugBuilder, ref _codeplugHelpers);
		InitializeComponent();
	}

	private void MainForm_Load(object sender, EventArgs e)
	{
		// The connection starts with the device info of the first model in the catalog's list,
		// before any model has been chosen.
		DeviceConnection.Start(this, false, _modelCatalog.GetModelList()[0].DeviceInfo);
		UpdateStatus();
	}

	/// <summary>
	/// WM_CLOSE reaches the editors before this window's own closing events, so the flag that lets
	/// them close on Cancel is set here.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		if (m.Msg == 0x0010)
		{
			RadioModelCatalog.IsLoaded = true;
		}
		// The message is always passed on to the base, so the window still closes normally.
		base.WndProc(ref m);
	}

	private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		Settings.Default.Save();
		// Settings are saved before the connection is released.
		DeviceConnection.ReleaseConnection();
	}

	private void ShowDialog(Form dialog)
	{
		// The dialog is disposed once its modal loop ends, and the status is refreshed afterwards
		// to show whatever the dialog changed.
		using (dialog)
		{
			dialog.ShowDialog(this);
		}
		UpdateStatus();
	}

	private void ActiveChildChanged(object sender, EventArgs e)
	{
		// The selected model follows the active editor, so later commands act on that editor's
		// radio.
		_modelCatalog.SetSelectedModel(ActiveModel());
		UpdateStatus();
	}

	private void UpdateStatus()
	{
		// The conditional binds looser than +, so the address and port are joined only on the UDP
		// branch, giving text in the form "UDP host:port".
		toolStripStatusLabel1.Text = Settings.Default.IfUSB ? "USB" : "UDP " + DeviceConnection.GetIpAddress() + ":" + DeviceConnection.GetPort();
		toolStripStatusLabel2.Text = RadioModelCatalog.CurrentRadio == null ? string.Empty : RadioModelCatalog.CurrentRadio.DispProductName;
		toolStripStatusLabel3.Text = ActiveFilePath();
		// The two link menu items are kept as an exclusive pair, matching the same setting.
		toolStripMenuItem23.Checked = Settings.Default.IfUSB;
		toolStripMenuItem24.Checked = !Settings.Default.IfUSB;
	}

	private string ActiveFilePath()
	{
		// With no active child, or a child of some other type, the path is empty.
		switch (ActiveMdiChild)
		{
			case MainForm2 editor:
				return editor.GetFilePath();
			case ConfigTreeForm editor:
				return editor.GetFilePath();
			case ProgramEditorForm editor:
				return editor.GetFilePath();
		}
		return string.Empty;
	}

	private Codeplug ActiveCodeplug()
	{
		// Only the two codeplug editors yield a document here; a ProgramEditorForm or no child
		// gives null.
		return (ActiveMdiChild as MainForm2)?.Document ?? (ActiveMdiChild as ConfigTreeForm)?.Document;
	}

	private DeviceDescriptor ActiveModel()
	{
		// A codeplug's connection descriptor wins, and the program editor's transport is used only
		// when there is no codeplug.
		return ActiveCodeplug()?.ConnectionState() ?? (ActiveMdiChild as ProgramEditorForm)?.Project.Transport();
	}

	private bool SelectModel()
	{
		using (FrequencyDialog dialog = new FrequencyDialog())
		{
			bool selected = dialog.ShowDialog(this) == DialogResult.OK;
			// The status is refreshed whether or not the user confirmed the dialog.
			UpdateStatus();
			return selected;
		}
	}

	private static bool IsCodeplugModel(string modelCode)
	{
		// Special models also use Codeplug documents but are left out here, because they open in
		// ConfigTreeForm rather than MainForm2.
		return RadioModelCatalog.IsPrimaryModelCode(modelCode) || RadioModelCatalog.IsSecondaryModelCode(modelCode) || RadioModelCatalog.IsLowEndModelCode(modelCode);
	}

	/// <summary>
	/// Opens the current model's editor on the document of its family: a Codeplug for the primary,
	/// secondary, low-end and special models, a DeviceSettings for the others. A missing document is
	/// the model's default, and a missing path a new unique name.
	/// </summary>
	internal Form OpenEditor(Codeplug codeplug, DeviceSettings settings, string path)
	{
		// CurrentRadio must be set before this is called, because its ModelCode is read at once.
		DeviceDescriptor model = RadioModelCatalog.CurrentRadio;
		Form editor;
		// Only the argument matching the family is used: settings is ignored for codeplug
		// families, and codeplug for the rest.
		if (IsCodeplugModel(model.ModelCode) || RadioModelCatalog.IsSpecialModelCode(model.ModelCode))
		{
			codeplug = codeplug ?? _codeplugBuilder.BuildCodeplug(model, false);
			path = path ?? _codeplugBuilder.CreateUniqueFilePath(this, model.ProductName);
			if (IsCodeplugModel(model.ModelCode))
			{
				editor = new MainForm2(codeplug, path);
			}
			else
			{
				editor = new ConfigTreeForm(codeplug, path);
			}
		}
		else
		{
			settings = settings ?? _codeplugHelpers.BuildCodeplug(model);
			path = path ?? _codeplugHelpers.GetNextAvailableFileName(this, model.ProductName);
			editor = new ProgramEditorForm(settings, path);
		}
		// MdiParent is set before Show, so the editor opens inside this window.
		editor.MdiParent = this;
		editor.Show();
		UpdateStatus();
		return editor;
	}

	private void NewDocument_Click(object sender, EventArgs e)
	{
		if (SelectModel())
		{
			OpenEditor(null, null, null);
		}
	}

	/// <summary>
	/// One item for each model of the extended and special lists that the model dialog does not
	/// offer; choosing one makes it current with its own band and opens its default document.
	/// </summary>
	private ToolStripItem[] OtherModelItems()
	{
		// Except is a set operation, so a model that appears in both lists shows only once, and
		// any model already in the dialog's list is dropped.
		return _modelCatalog.GetExtendedModels().Concat(_modelCatalog.GetSpecialModels()).Except(_modelCatalog.GetModelList())
			.Select(model => new ToolStripMenuItem(model.ProductName, null, (s, e) => NewOtherModel(model))).ToArray();
	}

	private void NewOtherModel(DeviceDescriptor model)
	{
		// The option the model dialog gives every model whose option it does not ask for.
		model.OptionalFunction = HandlerRegistry.PrimaryHandler;
		_modelCatalog.SetSelectedModel(model);
		OpenEditor(null, null, null);
	}

	private void SelectModel_Click(object sender, EventArgs e)
	{
		SelectModel();
	}

	private void OpenDocument_Click(object sender, EventArgs e)
	{
		// The model dialog appears only when no model is current, and cancelling it ends the
		// command.
		if (RadioModelCatalog.CurrentRadio == null && !SelectModel())
		{
			return;
		}
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.InitialDirectory = Settings.Default.FileDataPath;
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				OpenFile(dialog.FileName);
				// The folder is remembered even when the loader refuses the file.
				Settings.Default.FileDataPath = Path.GetDirectoryName(dialog.FileName);
			}
		}
	}

	/// <summary>
	/// Loads a file in the format of the current model's family; a file the loader refuses opens
	/// nothing.
	/// </summary>
	internal Form OpenFile(string path)
	{
		DeviceDescriptor model = RadioModelCatalog.CurrentRadio;
		IList<DBT_RF_DATA> rfData;
		IList<DBT_RF_DATA_DT> rfDataDt;
		Codeplug codeplug = null;
		DeviceSettings settings = null;
		if (IsCodeplugModel(model.ModelCode))
		{
			// The codeplug families are tested first, so a special model only reaches the import
			// branch below.
			codeplug = RfDataFileIO.LoadFromFile(path, out rfData, model);
		}
		else if (RadioModelCatalog.IsSpecialModelCode(model.ModelCode))
		{
			codeplug = RfDataFile.ImportRfData(path, out rfData, model);
		}
		else
		{
			settings = RecordFileWriter.LoadRecordsFromFile(path, out rfDataDt, model);
		}
		// Each branch yields either a codeplug or settings, so both are null only when the loader
		// returned nothing.
		if (codeplug == null && settings == null)
		{
			return null;
		}
		return OpenEditor(codeplug, settings, path);
	}

	private void SaveDocument_Click(object sender, EventArgs e)
	{
		SaveActive(null);
	}

	private void SaveDocumentAs_Click(object sender, EventArgs e)
	{
		if (ActiveMdiChild == null)
		{
			return;
		}
		using (SaveFileDialog dialog = new SaveFileDialog())
		{
			// The dialog starts in the active document's folder, with its current name.
			dialog.InitialDirectory = Path.GetDirectoryName(ActiveFilePath());
			dialog.FileName = Path.GetFileName(ActiveFilePath());
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				SaveActive(dialog.FileName);
			}
		}
	}

	/// <summary>
	/// Saves the active editor's document in its family's format, under a new path when one is given.
	/// </summary>
	internal void SaveActive(string path)
	{
		// With no active child nothing is written, but the status is still refreshed.
		switch (ActiveMdiChild)
		{
			case MainForm2 editor:
				// A null path keeps the editor's current path; the snapshot is taken only after
				// the write returns.
				editor.SetFilePath(path ?? editor.GetFilePath());
				RfDataFileIO.SaveToFile(editor.GetFilePath(), editor.Document, null);
				editor.CaptureSnapshot();
				break;
			case ConfigTreeForm editor:
				editor.SetFilePath(path ?? editor.GetFilePath());
				RfDataFile.ExportRfData(editor.GetFilePath(), editor.Document, null);
				editor.SaveSnapshot();
				break;
			case ProgramEditorForm editor:
				editor.SetFilePath(path ?? editor.GetFilePath());
				RecordFileWriter.SaveRecordsToFile(editor.GetFilePath(), editor.Project, null);
				editor.CaptureState();
				break;
		}
		UpdateStatus();
	}

	private void ImportXml_Click(object sender, EventArgs e)
	{
		CodeplugIO.OpenCodeplug(this);
		UpdateStatus();
	}

	private void ExportXml_Click(object sender, EventArgs e)
	{
		CodeplugIO.SaveCodeplug(this);
	}

	private void ImportContacts_Click(object sender, EventArgs e)
	{
		Codeplug codeplug = ActiveCodeplug();
		if (codeplug != null)
		{
			// Contact import is offered only when the active editor holds a Codeplug.
			ShowDialog(new DeviceSelectionForm(codeplug));
		}
	}

	private void ReadRadio_Click(object sender, EventArgs e)
	{
		using (DeviceConnectForm dialog = new DeviceConnectForm(RadioModelCatalog.CurrentRadio))
		{
			// The connect dialog is disposed before the editor opens.
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
		}
		// OpenEditor keeps whichever of the two read results fits the current model's family.
		OpenEditor(CodeplugBuilder.CurrentCodeplug, CodeplugHelpers.ActiveCodeplug, null);
	}

	private void WriteRadio_Click(object sender, EventArgs e)
	{
		// The cast to object lets ?? join the two unrelated document types.
		object document = (object)ActiveCodeplug() ?? (ActiveMdiChild as ProgramEditorForm)?.Project;
		if (document != null)
		{
			ShowDialog(new DeviceIdForm(document, ActiveModel()));
		}
	}

	private void FirmwareUpdate_Click(object sender, EventArgs e)
	{
		// The model dialog is shown only when no model is current.
		if (RadioModelCatalog.CurrentRadio != null || SelectModel())
		{
			// The update form is always built for B204, whatever the current model is.
			ShowDialog(new UpdateForm(ProtocolEnums.DeviceModel.B204));
		}
	}

	private void Passwords_Click(object sender, EventArgs e)
	{
		if (RadioModelCatalog.CurrentRadio != null || SelectModel())
		{
			ShowDialog(new ConfigForm());
		}
	}

	private void SetLink(bool usb)
	{
		Settings.Default.IfUSB = usb;
		// Link and language choices are saved at once rather than only on close.
		Settings.Default.Save();
		UpdateStatus();
	}

	private void SetLanguage(string language)
	{
		Settings.Default.Language = language;
		Settings.Default.Save();
		LanguageManager.SelectLanguage();
	}

	private void CloseAll_Click(object sender, EventArgs e)
	{
		// MdiChildren returns an array, so closing children during the loop leaves the iteration
		// intact.
		foreach (Form child in MdiChildren)
		{
			child.Close();
		}
	}
}
