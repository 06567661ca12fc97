/*
 * Edits a man-down sensor record: an enable box, trigger mode and direction lists, and entry
 * delay, exit delay and pre-alert times. Load fills the captions and list items from localized
 * names. LoadSettings then copies a record into the controls, and UpdateData, run when the panel
 * is Validated, copies the controls back into the held record. Handlers keep enabled states in
 * step with the enable box and trigger mode, and keep the pre-alert time no greater than the entry
 * delay.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930_Model;

public sealed class ManDownSettingsPanel : UserControl
{
	private IContainer components;
	private TableLayoutPanel tableLayoutPanel1;
	private Label lblInitialTimeParam;
	private Label lblTemporaryPackage;
	private ExNumericUpDown numInitialTimeParam;
	private CheckBox chkInitialTimeParam;
	private ExNumericUpDown numStepLengthParam;
	private Label lblSampleIntervalParam;
	private Label lblStepLengthParam;
	private Label label1;
	private ComboBox cbxTrigMode;
	private Label label2;
	private ComboBox cbxTrigDirection;
	private ExNumericUpDown numSampleIntervalParam;
	private Label label13;

	private DBT_UPEND _Value = new DBT_UPEND();

	private string _url = String.Empty;
	
	public ManDownSettingsPanel()
	{
		InitializeComponent();

		// A non-null Tag marks the first LoadSettings call, which writes the controls back once
		// and then sets Tag to null.
		Tag = string.Empty;
	}
	private void ManDownSettingsPanel_Load(object sender, EventArgs e)
	{
		ShowCaption();
	}

	private void ShowCaption()
	{
		lblTemporaryPackage.Text = CodeplugBuilder.ListItemNames["MESLBL_FORM_UpendSensor"];
		chkInitialTimeParam.Text = CodeplugBuilder.ListItemNames["MESLBL_FORM_UpendSensorEnable"];
		label1.Text = CodeplugBuilder.ListItemNames["MESLBL_UpendConfigParam_TriggerMode"];
		label2.Text = CodeplugBuilder.ListItemNames["MESLBL_UpendConfigParam_TriggerTrend"];
		lblInitialTimeParam.Text = CodeplugBuilder.ListItemNames["MESLBL_UpendConfigParam_EntryTime"];
		lblSampleIntervalParam.Text = CodeplugBuilder.ListItemNames["MESLBL_UpendConfigParam_ExitTime"];
		lblStepLengthParam.Text = CodeplugBuilder.ListItemNames["MESLBL_UpendConfigParam_AlarmTime"];

		cbxTrigMode.Items.Clear();
		cbxTrigMode.Items.AddRange(new object[] {
			CodeplugBuilder.ListItemNames["MESLBL_FORM_LevelSetting1"],
			CodeplugBuilder.ListItemNames["MESLBL_FORM_LevelSetting2"],
			CodeplugBuilder.ListItemNames["MESLBL_FORM_LevelSetting3"]});

		cbxTrigDirection.Items.Clear();
		cbxTrigDirection.Items.AddRange(new object[] {
			CodeplugBuilder.ListItemNames["MESLBL_FORM_TriggerEdge1"],
			CodeplugBuilder.ListItemNames["MESLBL_FORM_TriggerEdge2"],
			CodeplugBuilder.ListItemNames["MESLBL_FORM_TriggerEdge3"]});
	}
	
	/// <summary>
	/// Needs the list items that ShowCaption adds on Load, and stored mode and gradient indexes
	/// within the three items, or setting SelectedIndex throws.
	/// </summary>
	public void LoadSettings(DBT_UPEND value)
	{
		_Value = value;

		chkInitialTimeParam.Checked = value.ucManDown == 1;
		cbxTrigMode.SelectedIndex = value.ucTrigMode;
		cbxTrigDirection.SelectedIndex = value.ucTrigGradient;
		numInitialTimeParam.Value = value.ucTrigEntryDelayTime;
		numSampleIntervalParam.Value = value.ucTrigExitDelayTime;
		numStepLengthParam.Value = value.ucManDownPreAlertTime;

		// Setting a Value that has not changed raises no ValueChanged, so the clamp is run
		// directly; for example, entry 10 and pre-alert 20 end with pre-alert 10.
		numStepLengthParam_ValueChanged(numStepLengthParam, null);

		numSampleIntervalParam.MaximumText = CodeplugBuilder.ListItemNames["MESLBL_UpendConfigParam_ExitTimeDesc"];
		
		// Called directly for the same reason, so enabled states match the loaded values even when
		// Checked or SelectedIndex did not change.
		chkInitialTimeParam_CheckedChanged(chkInitialTimeParam, null);
		cbxTrigMode_SelectedIndexChanged(cbxTrigMode, null);

		if (Tag != null)
		{
			UpdateData();
			Tag = null;
		}
	}

	private void UpdateData()
	{
		_Value.ucManDown = (byte)(chkInitialTimeParam.Checked ? 1 : 0);
		_Value.ucTrigMode = (byte)cbxTrigMode.SelectedIndex;
		_Value.ucTrigGradient = (byte)cbxTrigDirection.SelectedIndex;
		_Value.ucTrigEntryDelayTime = (byte)numInitialTimeParam.Value;
		_Value.ucTrigExitDelayTime = (byte)numSampleIntervalParam.Value;
		_Value.ucManDownPreAlertTime = (byte)numStepLengthParam.Value;
	}
	
	/// <summary>
	/// Wired to the layout panel's Click, so clicking the panel itself moves focus onto it.
	/// </summary>
	private void cmbCover_SelectedIndexChanged(object sender, EventArgs e)
	{
		tableLayoutPanel1.Select();
	}
	
	private void Data_Changed(object sender, EventArgs e)
	{
		UpdateData();
	}

	/// <summary>
	/// Shared by the entry delay and pre-alert boxes, so raising pre-alert or lowering entry delay
	/// pulls the pre-alert time down to the entry delay.
	/// </summary>
	private void numStepLengthParam_ValueChanged(object sender, EventArgs e)
	{
		var nValue = (int)numStepLengthParam.Value;
		var ncValue = (int)numInitialTimeParam.Value;

		if (nValue > ncValue)
		{
			numStepLengthParam.Value = ncValue;
		}
	}

	private void chkInitialTimeParam_CheckedChanged(object sender, EventArgs e)
	{
		if (chkInitialTimeParam.Checked)
		{
			cbxTrigMode.Enabled = true;
			if (cbxTrigMode.SelectedIndex == 1)
			{
				cbxTrigDirection.Enabled = false;
			}
			else
			{
				cbxTrigDirection.Enabled = true;
			}
			numStepLengthParam.Enabled = true;
			numInitialTimeParam.Enabled = true;
			numSampleIntervalParam.Enabled = true;
		}
		else
		{
			cbxTrigDirection.Enabled = false;
			cbxTrigMode.Enabled = false;
			numStepLengthParam.Enabled = false;
			numInitialTimeParam.Enabled = false;
			numSampleIntervalParam.Enabled = false;
		}
	}

	/// <summary>
	/// Selecting mode index 1 disables the direction list; other modes enable it only while the
	/// sensor box is checked.
	/// </summary>
	private void cbxTrigMode_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cbxTrigMode.SelectedIndex == 1)
		{
			cbxTrigDirection.Enabled = false;
		}
		else
		{
			if (chkInitialTimeParam.Checked)
			{
				cbxTrigDirection.Enabled = true;
			}
			else
			{
				cbxTrigDirection.Enabled = false;
			}
		}
	}
	
	/// <summary>
	/// Swallows a minus sign, and any key once the text is 10 or more characters long, but lets
	/// backspace (char 8) through; for example, with 10 digits typed, another digit is ignored.
	/// </summary>
	private void label1_KeyPress(object sender, KeyPressEventArgs e)
	{
		ExNumericUpDown num = (sender as ExNumericUpDown);

		if ((num).Text.Length >= 10 || e.KeyChar == Convert.ToChar("-"))
		{
			if (e.KeyChar != Convert.ToChar(8))
			{
				e.Handled = true;
				return;
			}
		}
		e.Handled = false;
	}
	
	private void label13_Click(object sender, EventArgs e)
	{
		MessageForm acc = new MessageForm(_url);
		acc.Show();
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
		lblInitialTimeParam = new Label();
		lblTemporaryPackage = new Label();
		numInitialTimeParam = new ExNumericUpDown();
		chkInitialTimeParam = new CheckBox();
		lblSampleIntervalParam = new Label();
		lblStepLengthParam = new Label();
		label1 = new Label();
		cbxTrigMode = new ComboBox();
		label2 = new Label();
		cbxTrigDirection = new ComboBox();
		numSampleIntervalParam = new ExNumericUpDown();
		numStepLengthParam = new ExNumericUpDown();
		label13 = new Label();
		tableLayoutPanel1.SuspendLayout();
		((ISupportInitialize)numInitialTimeParam).BeginInit();
		((ISupportInitialize)numSampleIntervalParam).BeginInit();
		((ISupportInitialize)numStepLengthParam).BeginInit();
		SuspendLayout();
		// 
		// tableLayoutPanel1
		// 
		tableLayoutPanel1.AutoScroll = true;
		tableLayoutPanel1.ColumnCount = 5;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		tableLayoutPanel1.Controls.Add(lblInitialTimeParam, 1, 5);
		tableLayoutPanel1.Controls.Add(lblTemporaryPackage, 0, 0);
		tableLayoutPanel1.Controls.Add(numInitialTimeParam, 2, 5);
		tableLayoutPanel1.Controls.Add(chkInitialTimeParam, 1, 2);
		tableLayoutPanel1.Controls.Add(lblSampleIntervalParam, 1, 6);
		tableLayoutPanel1.Controls.Add(lblStepLengthParam, 1, 7);
		tableLayoutPanel1.Controls.Add(label1, 1, 3);
		tableLayoutPanel1.Controls.Add(cbxTrigMode, 2, 3);
		tableLayoutPanel1.Controls.Add(label2, 1, 4);
		tableLayoutPanel1.Controls.Add(cbxTrigDirection, 2, 4);
		tableLayoutPanel1.Controls.Add(numSampleIntervalParam, 2, 6);
		tableLayoutPanel1.Controls.Add(numStepLengthParam, 2, 7);
		tableLayoutPanel1.Controls.Add(label13, 2, 2);
		tableLayoutPanel1.Dock = DockStyle.Fill;
		tableLayoutPanel1.Location = new Point(0, 0);
		tableLayoutPanel1.Name = StringResolver.GetString(1686947817);
		tableLayoutPanel1.RowCount = 10;
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		tableLayoutPanel1.RowStyles.Add(new RowStyle());
		tableLayoutPanel1.Size = new Size(535, 433);
		tableLayoutPanel1.TabIndex = 4;
		tableLayoutPanel1.Click += new EventHandler(cmbCover_SelectedIndexChanged);
		// 
		// lblInitialTimeParam
		// 
		lblInitialTimeParam.Anchor = AnchorStyles.Right;
		lblInitialTimeParam.AutoSize = true;
		lblInitialTimeParam.Location = new Point(102, 126);
		lblInitialTimeParam.Name = StringResolver.GetString(1686927234);
		lblInitialTimeParam.Size = new Size(65, 12);
		lblInitialTimeParam.TabIndex = 59;
		lblInitialTimeParam.Text = StringResolver.GetString(1686926945);
		// 
		// lblTemporaryPackage
		// 
		lblTemporaryPackage.AutoSize = true;
		lblTemporaryPackage.BackColor = SystemColors.ActiveBorder;
		tableLayoutPanel1.SetColumnSpan(lblTemporaryPackage, 5);
		lblTemporaryPackage.Dock = DockStyle.Fill;
		lblTemporaryPackage.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
		lblTemporaryPackage.Location = new Point(0, 0);
		lblTemporaryPackage.Margin = new Padding(0);
		lblTemporaryPackage.Name = StringResolver.GetString(1686926962);
		lblTemporaryPackage.Size = new Size(535, 25);
		lblTemporaryPackage.TabIndex = 58;
		lblTemporaryPackage.Text = StringResolver.GetString(1686920792);
		lblTemporaryPackage.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// numInitialTimeParam
		// 
		numInitialTimeParam.Arithmetic = true;
		numInitialTimeParam.Location = new Point(175, 122);
		numInitialTimeParam.Margin = new Padding(5, 3, 3, 3);
		numInitialTimeParam.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		numInitialTimeParam.MaximumText = null;
		numInitialTimeParam.MinimumText = null;
		numInitialTimeParam.Name = StringResolver.GetString(1686926914);
		numInitialTimeParam.Size = new Size(213, 21);
		numInitialTimeParam.TabIndex = 60;
		numInitialTimeParam.Value = new decimal(new int[] { 10, 0, 0, 0 });
		numInitialTimeParam.ValueChanged += new EventHandler(numStepLengthParam_ValueChanged);
		numInitialTimeParam.KeyPress += new KeyPressEventHandler(label1_KeyPress);
		// 
		// chkInitialTimeParam
		// 
		chkInitialTimeParam.Anchor = AnchorStyles.Right;
		chkInitialTimeParam.AutoSize = true;
		chkInitialTimeParam.CheckAlign = ContentAlignment.MiddleRight;
		chkInitialTimeParam.Location = new Point(95, 48);
		chkInitialTimeParam.Name = StringResolver.GetString(1686926881);
		chkInitialTimeParam.Size = new Size(72, 16);
		chkInitialTimeParam.TabIndex = 61;
		chkInitialTimeParam.Text = StringResolver.GetString(1686926861);
		chkInitialTimeParam.UseVisualStyleBackColor = true;
		chkInitialTimeParam.CheckedChanged += new EventHandler(chkInitialTimeParam_CheckedChanged);
		// 
		// lblSampleIntervalParam
		// 
		lblSampleIntervalParam.Anchor = AnchorStyles.Right;
		lblSampleIntervalParam.AutoSize = true;
		lblSampleIntervalParam.Location = new Point(102, 153);
		lblSampleIntervalParam.Name = StringResolver.GetString(1686926876);
		lblSampleIntervalParam.Size = new Size(65, 12);
		lblSampleIntervalParam.TabIndex = 62;
		lblSampleIntervalParam.Text = StringResolver.GetString(1686927074);
		// 
		// lblStepLengthParam
		// 
		lblStepLengthParam.Anchor = AnchorStyles.Right;
		lblStepLengthParam.AutoSize = true;
		lblStepLengthParam.Location = new Point(66, 180);
		lblStepLengthParam.Name = StringResolver.GetString(1686927091);
		lblStepLengthParam.Size = new Size(101, 12);
		lblStepLengthParam.TabIndex = 64;
		lblStepLengthParam.Text = StringResolver.GetString(1686927059);
		// 
		// label1
		// 
		label1.Anchor = AnchorStyles.Right;
		label1.AutoSize = true;
		label1.Location = new Point(102, 74);
		label1.Name = StringResolver.GetString(1686927034);
		label1.Size = new Size(65, 12);
		label1.TabIndex = 66;
		label1.Text = StringResolver.GetString(1686926983);
		// 
		// cbxTrigMode
		// 
		cbxTrigMode.DropDownStyle = ComboBoxStyle.DropDownList;
		cbxTrigMode.FormattingEnabled = true;
		cbxTrigMode.Location = new Point(175, 70);
		cbxTrigMode.Margin = new Padding(5, 3, 3, 3);
		cbxTrigMode.Name = StringResolver.GetString(1686926992);
		cbxTrigMode.Size = new Size(293, 20);
		cbxTrigMode.TabIndex = 67;
		cbxTrigMode.SelectedIndexChanged += new EventHandler(cbxTrigMode_SelectedIndexChanged);
		// 
		// label2
		// 
		label2.Anchor = AnchorStyles.Right;
		label2.AutoSize = true;
		label2.Location = new Point(90, 100);
		label2.Name = StringResolver.GetString(1686899069);
		label2.Size = new Size(77, 12);
		label2.TabIndex = 68;
		label2.Text = StringResolver.GetString(1686899014);
		// 
		// cbxTrigDirection
		// 
		cbxTrigDirection.DropDownStyle = ComboBoxStyle.DropDownList;
		cbxTrigDirection.FormattingEnabled = true;
		cbxTrigDirection.Location = new Point(175, 96);
		cbxTrigDirection.Margin = new Padding(5, 3, 3, 3);
		cbxTrigDirection.Name = StringResolver.GetString(1686899025);
		cbxTrigDirection.Size = new Size(213, 20);
		cbxTrigDirection.TabIndex = 69;
		// 
		// numSampleIntervalParam
		// 
		numSampleIntervalParam.Arithmetic = true;
		numSampleIntervalParam.Location = new Point(175, 149);
		numSampleIntervalParam.Margin = new Padding(5, 3, 3, 3);
		numSampleIntervalParam.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		numSampleIntervalParam.MaximumText = StringResolver.GetString(1686899002);
		numSampleIntervalParam.MinimumText = null;
		numSampleIntervalParam.Name = StringResolver.GetString(1686898957);
		numSampleIntervalParam.Size = new Size(213, 21);
		numSampleIntervalParam.TabIndex = 70;
		numSampleIntervalParam.Value = new decimal(new int[] { 10, 0, 0, 0 });
		numSampleIntervalParam.KeyPress += new KeyPressEventHandler(label1_KeyPress);
		// 
		// numStepLengthParam
		// 
		numStepLengthParam.Arithmetic = true;
		numStepLengthParam.Location = new Point(175, 176);
		numStepLengthParam.Margin = new Padding(5, 3, 3, 3);
		numStepLengthParam.Maximum = new decimal(new int[] { 69, 0, 0, 0 });
		numStepLengthParam.MaximumText = null;
		numStepLengthParam.MinimumText = null;
		numStepLengthParam.Name = StringResolver.GetString(1686898963);
		numStepLengthParam.Size = new Size(213, 21);
		numStepLengthParam.TabIndex = 63;
		numStepLengthParam.Value = new decimal(new int[] { 5, 0, 0, 0 });
		numStepLengthParam.ValueChanged += new EventHandler(numStepLengthParam_ValueChanged);
		numStepLengthParam.KeyPress += new KeyPressEventHandler(label1_KeyPress);
		// 
		// label13
		// 
		label13.Anchor = AnchorStyles.Right;
		label13.AutoSize = true;
		label13.Location = new Point(439, 50);
		label13.Name = StringResolver.GetString(1686931329);
		label13.Size = new Size(29, 12);
		label13.TabIndex = 144;
		label13.Text = StringResolver.GetString(1686953325);
		label13.Visible = false;
		label13.Click += new EventHandler(label13_Click);
		// 
		// ManDownSettingsPanel
		// 
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(tableLayoutPanel1);
		Name = StringResolver.GetString(1686899187);
		Size = new Size(535, 433);
		Load += new EventHandler(ManDownSettingsPanel_Load);
		Validated += new EventHandler(Data_Changed);
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		((ISupportInitialize)numInitialTimeParam).EndInit();
		((ISupportInitialize)numSampleIntervalParam).EndInit();
		((ISupportInitialize)numStepLengthParam).EndInit();
		ResumeLayout(false);
	}
}
