/*
 * Shows a single checkbox that turns an encryption key's enable flag on or off and writes the key
 * back into the project of the hosting ProgramEditorForm. LoadEncryptKey fills the checkbox, and
 * validating the panel saves it; saving with the box cleared also clears the project's encryption
 * flag.
 */
using BFDX_Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class EncryptSettingsPanel : UserControl
{
	private EncryptKeyManager encryptKeyManager;
	private CS_DBT_DMR_ENCRYPT_KEY encryptKey;

	private IContainer components;

	private TableLayoutPanel tlpMain;

	private Label lbEncrypt;

	private CheckBox cbxOldEncrypt;

	public EncryptSettingsPanel()
	{
		this.InitializeComponent();
		this.encryptKeyManager = new EncryptKeyManager();
		// A non-null Tag means no key has been loaded yet; LoadEncryptKey saves once and then
		// clears it.
		this.Tag = "EncryptKeySettingsPanel";
	}

	private void EncryptSettingsPanel_Load(object sender, EventArgs e)
	{
		this.ApplyTexts();
	}

	private void ApplyTexts()
	{
		this.lbEncrypt.Text = CodeplugHelpers.LocalizedStrings["pnlOldEncryptSet"];
		this.cbxOldEncrypt.Text = CodeplugHelpers.LocalizedStrings["pnlNewEncryptSetAnableTextBox"];
	}

	public void LoadEncryptKey(CS_DBT_DMR_ENCRYPT_KEY key)
	{
		this.encryptKey = key;
		this.cbxOldEncrypt.Enabled = this.encryptKey.ubStatus;
		// Checked only when ubEncryptEnable is exactly 1; any other value shows as unchecked.
		this.cbxOldEncrypt.Checked = (this.encryptKey.ubEncryptEnable == 1 ? true : false);
		if (base.Tag != null)
		{
			this.SaveEncryptKey();
			base.Tag = null;
		}
	}

	private void SaveEncryptKey()
	{
		byte encryptEnable;
		if (this.cbxOldEncrypt.Checked)
		{
			encryptEnable = 1;
		}
		else
		{
			encryptEnable = 0;
		}
		this.encryptKey.ubEncryptEnable = encryptEnable;
		// Requires the panel to be hosted on a ProgramEditorForm, or this cast fails.
		ProgramEditorForm parentForm = (ProgramEditorForm)base.ParentForm;
		parentForm.Project.CsDmrEncryptKey(this.encryptKey);
		if (!this.cbxOldEncrypt.Checked)
		{
			this.encryptKeyManager.SetEncryptFlag(parentForm.Project, false);
		}
	}

	private void EncryptSettingsPanel_Validating(object sender, CancelEventArgs e)
	{
		this.SaveEncryptKey();
	}

	private void tlpMain_Click(object sender, EventArgs e)
	{
		this.tlpMain.Select();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.tlpMain = new TableLayoutPanel();
		this.cbxOldEncrypt = new CheckBox();
		this.lbEncrypt = new Label();
		this.tlpMain.SuspendLayout();
		base.SuspendLayout();
		this.tlpMain.ColumnCount = 5;
		this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
		this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
		this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
		this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34f));
		this.tlpMain.Controls.Add(this.cbxOldEncrypt, 1, 2);
		this.tlpMain.Controls.Add(this.lbEncrypt, 1, 0);
		this.tlpMain.Dock = DockStyle.Fill;
		this.tlpMain.Location = new Point(0, 0);
		this.tlpMain.Name = "tlpMain";
		this.tlpMain.RowCount = 7;
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tlpMain.RowStyles.Add(new RowStyle());
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
		this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 178f));
		this.tlpMain.RowStyles.Add(new RowStyle());
		this.tlpMain.Size = new Size(874, 418);
		this.tlpMain.TabIndex = 0;
		this.tlpMain.Click += new EventHandler(this.tlpMain_Click);
		this.cbxOldEncrypt.Anchor = AnchorStyles.Right;
		this.cbxOldEncrypt.AutoSize = true;
		this.cbxOldEncrypt.CheckAlign = ContentAlignment.MiddleRight;
		this.cbxOldEncrypt.Location = new Point(332, 53);
		this.cbxOldEncrypt.Name = "cbxOldEncrypt";
		this.cbxOldEncrypt.Size = new Size(54, 16);
		this.cbxOldEncrypt.TabIndex = 118;
		this.cbxOldEncrypt.Text = "OldKey";
		this.cbxOldEncrypt.TextAlign = ContentAlignment.MiddleRight;
		this.cbxOldEncrypt.UseVisualStyleBackColor = true;
		this.lbEncrypt.AutoSize = true;
		this.lbEncrypt.BackColor = SystemColors.ActiveBorder;
		this.tlpMain.SetColumnSpan(this.lbEncrypt, 3);
		this.lbEncrypt.Dock = DockStyle.Fill;
		this.lbEncrypt.Font = new Font("Arial", 15.75f, FontStyle.Bold);
		this.lbEncrypt.Location = new Point(20, 0);
		this.lbEncrypt.Margin = new System.Windows.Forms.Padding(0);
		this.lbEncrypt.Name = "lbEncrypt";
		this.lbEncrypt.Size = new Size(820, 30);
		this.lbEncrypt.TabIndex = 59;
		this.lbEncrypt.Text = "EncryptKeySettingsPanel";
		this.lbEncrypt.TextAlign = ContentAlignment.MiddleCenter;
		this.AutoScaleDimensions = new SizeF(6f, 12f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.tlpMain);
		this.Name = StringResolver.GetString(1686907331);
		this.Size = new Size(874, 418);
		base.Load += new EventHandler(this.EncryptSettingsPanel_Load);
		base.Validating += new CancelEventHandler(this.EncryptSettingsPanel_Validating);
		this.tlpMain.ResumeLayout(false);
		this.tlpMain.PerformLayout();
		base.ResumeLayout(false);
	}
}
