/*
 * Lets the user switch data encryption on or off for the project held by the parent
 * ProgramEditorForm. LoadSettings shows an encryption record in a localized checkbox. UpdateData
 * runs on Validating: it writes the box back into the record and passes the record to the project,
 * and when the box is off it also clears the project's encryption flag through KeyManager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class EncryptionSettingsPanel : UserControl
{
	private NS_DBT_ENCRYPTSET _value;

	private IContainer components;
	private TableLayoutPanel tableLayoutPanel1;
	private Label lblTemporaryPackage;
	private CheckBox chkFuncEnable;
	private readonly KeyManager _operateForm = new KeyManager();

	public EncryptionSettingsPanel()
	{
		InitializeComponent();

		// A non-null Tag marks the first LoadSettings call, which saves once and then sets Tag to
		// null.
		Tag = string.Empty;
	}

	private void EncryptionSettingsPanel_Load(object sender, EventArgs e)
	{
		ShowCaption();
	}

	private void ShowCaption()
	{
		lblTemporaryPackage.Text = CodeplugHelpers.LocalizedStrings["MESLBL_PRINT_ENCRPTION"];
		chkFuncEnable.Text = CodeplugHelpers.LocalizedStrings["MESLBL_FORM_DataEncryption"];
	}

	public void LoadSettings(NS_DBT_ENCRYPTSET value)
	{
		_value = value;

		chkFuncEnable.Enabled = _value.ubStatus;
		// Any value other than 0x01 shows as unchecked and is saved back as 0.
		chkFuncEnable.Checked = _value.ucEncryptEnable == 0x01;

		if (Tag != null)
		{
			UpdateData();
			Tag = null;
		}
	}

	private void UpdateData()
	{
		_value.ucEncryptEnable = (byte)(chkFuncEnable.Checked ? 1 : 0);
		((ProgramEditorForm) ParentForm).Project.UpdateEncryptSet(_value);

		if (!chkFuncEnable.Checked)
		{
			_operateForm.SetEncryptionFlag(((ProgramEditorForm) ParentForm).Project,false);
		}
	}
	private void PanelDataEncryption_Validating(object sender, CancelEventArgs e)
	{
		UpdateData();
	}
	private void EncryptionSettingsPanel_Click(object sender, EventArgs e)
	{
		tableLayoutPanel1.Select();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		tableLayoutPanel1 = new TableLayoutPanel();
		chkFuncEnable = new CheckBox();
		lblTemporaryPackage = new Label();
		tableLayoutPanel1.SuspendLayout();
		SuspendLayout();
		// 
		// tableLayoutPanel1
		// 
		tableLayoutPanel1.ColumnCount = 5;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
		tableLayoutPanel1.Controls.Add(chkFuncEnable, 1, 2);
		tableLayoutPanel1.Controls.Add(lblTemporaryPackage, 1, 0);
		tableLayoutPanel1.Dock = DockStyle.Fill;
		tableLayoutPanel1.Location = new Point(0, 0);
		tableLayoutPanel1.Name = StringResolver.GetString(1686947817);
		tableLayoutPanel1.RowCount = 7;
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 178F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.Size = new Size(874, 418);
		tableLayoutPanel1.TabIndex = 0;
		tableLayoutPanel1.Click += new EventHandler(EncryptionSettingsPanel_Click);
		// 
		// chkFuncEnable
		// 
		chkFuncEnable.Anchor = AnchorStyles.Right;
		chkFuncEnable.AutoSize = true;
		chkFuncEnable.CheckAlign = ContentAlignment.MiddleRight;
		chkFuncEnable.Location = new Point(332, 53);
		chkFuncEnable.Name = StringResolver.GetString(1686940060);
		chkFuncEnable.Size = new Size(54, 16);
		chkFuncEnable.TabIndex = 118;
		chkFuncEnable.Text = StringResolver.GetString(1686942128);
		chkFuncEnable.TextAlign = ContentAlignment.MiddleRight;
		chkFuncEnable.UseVisualStyleBackColor = true;
		// 
		// lblTemporaryPackage
		// 
		lblTemporaryPackage.AutoSize = true;
		lblTemporaryPackage.BackColor = SystemColors.ActiveBorder;
		tableLayoutPanel1.SetColumnSpan(lblTemporaryPackage, 3);
		lblTemporaryPackage.Dock = DockStyle.Fill;
		lblTemporaryPackage.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
		lblTemporaryPackage.Location = new Point(20, 0);
		lblTemporaryPackage.Margin = new Padding(0);
		lblTemporaryPackage.Name = StringResolver.GetString(1686945148);
		lblTemporaryPackage.Size = new Size(820, 30);
		lblTemporaryPackage.TabIndex = 59;
		lblTemporaryPackage.Text = StringResolver.GetString(1686939752);
		lblTemporaryPackage.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// EncryptionSettingsPanel
		// 
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(tableLayoutPanel1);
		Name = StringResolver.GetString(1687011360);
		Size = new Size(874, 418);
		Load += new EventHandler(EncryptionSettingsPanel_Load);
		Validating += new CancelEventHandler(PanelDataEncryption_Validating);
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		ResumeLayout(false);
	}
}
