/*
 * Dialog for switching logging on or off and choosing a log level. On Load it binds six resolved
 * text/value pairs to the combo box, then shows Logger's current level and enabled state. OK
 * applies the checkbox and the chosen level to Logger, and Cancel closes without touching Logger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX_Common;

public sealed class ItemSelectionDialog : Form
{
	private IContainer components;

	private Button okButton;

	private Button cancelButton;

	private Label logLevelLabel;

	private ComboBox logLevelComboBox;

	private CheckBox enableLogCheckBox;

	public ItemSelectionDialog()
	{
		this.InitializeComponent();
	}
	private void ItemSelectionDialog_Load(object sender, EventArgs e)
	{
		this.InitializeControls();
		this.LoadSettings();
	}
	private void InitializeControls()
	{
	}
	private IList<ListItem> GetLogLevelItems()
	{
		IList<ListItem> items = new List<ListItem>();
		items.Add(new ListItem(StringResolver.GetString(1686946642), StringResolver.GetString(1686954272)));
		items.Add(new ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1686954299)));
		items.Add(new ListItem(StringResolver.GetString(1686954255), StringResolver.GetString(1686954247)));
		items.Add(new ListItem(StringResolver.GetString(1686954261), StringResolver.GetString(1686954477)));
		items.Add(new ListItem(StringResolver.GetString(1686954471), StringResolver.GetString(1686954495)));
		items.Add(new ListItem(StringResolver.GetString(1686954483), StringResolver.GetString(1686954443)));
		return items;
	}
	private void BindLogLevels()
	{
		this.logLevelComboBox.DisplayMember = StringResolver.GetString(1686954463);
		this.logLevelComboBox.ValueMember = StringResolver.GetString(1686947244);
		this.logLevelComboBox.DataSource = this.GetLogLevelItems();
	}
	public void LoadSettings()
	{
		// Binding must come first, because SelectedValue is matched against the bound items
		// through ValueMember.
		this.BindLogLevels();
		byte level = Logger.GetLogLevel();
		// The level is matched as a string, so each item's value must equal the byte's ToString
		// form, such as "3".
		this.logLevelComboBox.SelectedValue = level.ToString();
		bool enabled = Logger.IsLogEnabled();
		this.enableLogCheckBox.Checked = enabled;
		// Setting Checked to its current value raises no CheckedChanged, so the combo box's
		// enabled state is set here directly.
		this.logLevelComboBox.Enabled = enabled;
	}
	private void OkButton_Click(object sender, EventArgs e)
	{
		if (this.enableLogCheckBox.Checked)
		{
			Logger.CreateLogFile();
		}
		else
		{
			Logger.Shutdown();
		}
		// The level is applied whether or not logging is enabled. It expects the selected value to
		// be an integer string, which int.Parse requires.
		int level = int.Parse(this.logLevelComboBox.SelectedValue.ToString());
		Logger.SetLogLevel(level);
		base.DialogResult = System.Windows.Forms.DialogResult.OK;
		base.Close();
	}
	private void CancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		base.Close();
	}
	private void EnableLogCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		bool @checked = this.enableLogCheckBox.Checked;
		this.logLevelComboBox.Enabled = @checked;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// ControlBox is false, which leaves no title-bar close box, so the two buttons are the visible
	/// way to close.
	/// </summary>
	private void InitializeComponent()
	{
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.logLevelLabel = new Label();
		this.logLevelComboBox = new ComboBox();
		this.enableLogCheckBox = new CheckBox();
		base.SuspendLayout();
		this.okButton.Anchor = AnchorStyles.Right;
		this.okButton.Location = new Point(52, 87);
		this.okButton.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
		this.okButton.Name = StringResolver.GetString(1686952183);
		this.okButton.Size = new Size(57, 22);
		this.okButton.TabIndex = 20;
		this.okButton.Text = StringResolver.GetString(1686952132);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.OkButton_Click);
		this.cancelButton.Anchor = AnchorStyles.Left;
		this.cancelButton.Location = new Point(169, 86);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
		this.cancelButton.Name = StringResolver.GetString(1686947363);
		this.cancelButton.Size = new Size(57, 24);
		this.cancelButton.TabIndex = 21;
		this.cancelButton.Text = StringResolver.GetString(1686952104);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
		this.logLevelLabel.AutoSize = true;
		this.logLevelLabel.Location = new Point(56, 46);
		this.logLevelLabel.Name = StringResolver.GetString(1686954451);
		this.logLevelLabel.Size = new Size(65, 12);
		this.logLevelLabel.TabIndex = 28;
		this.logLevelLabel.Text = StringResolver.GetString(1686954424);
		this.logLevelComboBox.Anchor = AnchorStyles.Left;
		this.logLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.logLevelComboBox.FormattingEnabled = true;
		this.logLevelComboBox.Location = new Point(131, 42);
		this.logLevelComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.logLevelComboBox.Name = StringResolver.GetString(1686954377);
		this.logLevelComboBox.Size = new Size(121, 20);
		this.logLevelComboBox.TabIndex = 123;
		this.enableLogCheckBox.Anchor = AnchorStyles.Right;
		this.enableLogCheckBox.AutoSize = true;
		this.enableLogCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.enableLogCheckBox.Location = new Point(52, 19);
		this.enableLogCheckBox.Name = StringResolver.GetString(1686954390);
		this.enableLogCheckBox.Size = new Size(72, 16);
		this.enableLogCheckBox.TabIndex = 124;
		this.enableLogCheckBox.Text = StringResolver.GetString(1686954109);
		this.enableLogCheckBox.UseVisualStyleBackColor = true;
		this.enableLogCheckBox.CheckedChanged += new EventHandler(this.EnableLogCheckBox_CheckedChanged);
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(284, 116);
		base.ControlBox = false;
		base.Controls.Add(this.enableLogCheckBox);
		base.Controls.Add(this.logLevelComboBox);
		base.Controls.Add(this.logLevelLabel);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.cancelButton);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Name = StringResolver.GetString(1686954060);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringResolver.GetString(1686954077);
		base.Load += new EventHandler(this.ItemSelectionDialog_Load);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
