/*
 * A WinForms user control that edits one PS_DBT_UPEND record. On Load it fills the localized texts
 * and combo items, then copies the record into the controls. The on checkbox and the trigger type
 * decide which inputs are enabled. On Validated it writes the controls back as bytes and passes
 * the record to the parent form's project through PsUpend. A non-null Tag set in the constructor
 * makes the first LoadSettings save once and then clear the flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;
using BFDX.Windows.Forms;

public sealed class TriggerSettingsControl : UserControl
{
	private IContainer components;
	private TableLayoutPanel parameterLayout;
	private Label label1;
	private Label label5;
	private ExNumericUpDown sTimeDelay;
	private CheckBox PS_DBT_UP_ON;
	private ExNumericUpDown PreAlarmTime;
	private Label label4;
	private Label label2;
	private Label label3;
	private ComboBox trigType;
	private Label label6;
	private ComboBox TrigPolarity;
	private ExNumericUpDown eTimeDelay;
	
	PS_DBT_UPEND _param = new PS_DBT_UPEND();
	
	public TriggerSettingsControl(PS_DBT_UPEND data)
	{
		_param = data;
		InitializeComponent();
		// A non-null Tag works as a one-shot flag that LoadSettings checks.
		this.Tag = StringResolver.GetString(1686932814);
	}
	
	/// <summary>
	/// SetLang has to run first, because it creates the combo items that LoadSettings selects by
	/// index.
	/// </summary>
	void UpDnControl_Load(object sender, EventArgs e)
	{
		SetLang();
		LoadSettings(_param);
	}
	
	/// <summary>
	/// Keeps the pre-alarm time no larger than the entry delay. For example, with an entry delay of
	/// 10 and a pre-alarm of 15, the pre-alarm becomes 10. The new value raises ValueChanged once
	/// more, but the values are then equal, so it stops.
	/// </summary>
	void InfomationControl_ValueChanged(object sender, EventArgs e)
	{
		var preAlarmTime = (int)PreAlarmTime.Value;
		var sTime = (int)sTimeDelay.Value;
		
		if (preAlarmTime > sTime)
		{
			PreAlarmTime.Value = sTime;
		}
	}
	
	void PS_DBT_UP_ON_CheckedChanged(object sender, EventArgs e)
	{
		if (PS_DBT_UP_ON.Checked)
		{
			this.trigType.Enabled = true;
			// Trigger type index 1 disables polarity, the same rule that
			// trigType_SelectedIndexChanged applies.
			if (trigType.SelectedIndex == 1)
			{
				this.TrigPolarity.Enabled = false;
			}
			else
			{
				this.TrigPolarity.Enabled = true;
			}
			
			this.PreAlarmTime.Enabled = true;
			this.sTimeDelay.Enabled = true;
			this.eTimeDelay.Enabled = true;
		}
		else//UP/DOWN OFF
		{
			this.TrigPolarity.Enabled = false;
			this.trigType.Enabled = false;
			this.PreAlarmTime.Enabled = false;
			this.sTimeDelay.Enabled = false;
			this.eTimeDelay.Enabled = false;
		}
	}
	
	void ShowWaveConfig(object sender, EventArgs e)
	{
		this.parameterLayout.Select();
	}
	
	/// <summary>
	/// Validated fires after focus leaves the control and validation succeeds, so edits reach the
	/// project only then.
	/// </summary>
	void UpDnControl_Validated(object sender, EventArgs e)
	{
		SaveControlValue();
	}
	// 从界面中获取配置
	private void SaveControlValue()
	{
		// The byte casts are unchecked. An empty combo selection (-1) is stored as 255, and the
		// delay maximum of 255 fits a byte. The parent form must be a ProgramEditorForm.
		bool on = PS_DBT_UP_ON.Checked;
		_param.ucManDown = on ? Convert.ToByte(1) : Convert.ToByte(0);
		_param.ucTrigMode = (byte)trigType.SelectedIndex;
		_param.ucTrigGradient = (byte)TrigPolarity.SelectedIndex;
		_param.ucTrigEntryDelayTime = (byte)sTimeDelay.Value;
		_param.ucTrigExitDelayTime = (byte)eTimeDelay.Value;
		_param.ucManDownPreAlertTime = (byte)PreAlarmTime.Value;
		((ProgramEditorForm)ParentForm).Project.PsUpend(_param);
	}
	/// <summary>
	/// 设置
	/// </summary>
	/// <param name="request"></param>
	public void LoadSettings(PS_DBT_UPEND request)
	{
		_param = request;
		PS_DBT_UP_ON.Checked = _param.ucManDown == 1;
		// The handlers are called directly because CheckedChanged and SelectedIndexChanged fire
		// only when the value actually changes. Without these calls, loading a record equal to the
		// current state would leave the enabling and the clamp unapplied.
		this.PS_DBT_UP_ON_CheckedChanged(PS_DBT_UP_ON, null);
		trigType.SelectedIndex = _param.ucTrigMode;
		this.trigType_SelectedIndexChanged(trigType, null);
		TrigPolarity.SelectedIndex = _param.ucTrigGradient;
		sTimeDelay.Value = _param.ucTrigEntryDelayTime;
		eTimeDelay.Value = _param.ucTrigExitDelayTime;
		PreAlarmTime.Value = _param.ucManDownPreAlertTime;
		this.InfomationControl_ValueChanged(PreAlarmTime, null);
		if (Tag != null)
		{
			SaveControlValue();
			Tag = null;
		}
	}
	#region ReguralUpDnLanguagePackage
	private void SetLang()
	{
		label5.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927160)];
		PS_DBT_UP_ON.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927155)];
		label3.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927110)];
		label6.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927129)];
		label1.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927340)];
		label4.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927335)];
		label2.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927354)];
		
		eTimeDelay.MaximumText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927247)];
		
		// The item order is the byte stored in ucTrigMode and ucTrigGradient, so reordering the
		// items changes what is saved.
		trigType.Items.Clear();
		trigType.Items.AddRange(new object[]
		                        {
		                        	CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927309)],
		                        	CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927296)],
		                        	CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927323)]
		                        });
		
		TrigPolarity.Items.Clear();
		TrigPolarity.Items.AddRange(new object[]
		                            {
		                            	CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927278)],
		                            	CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927265)],
		                            	CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927284)]
		                            });
	}
	#endregion
	
	private void trigType_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (trigType.SelectedIndex != 1 && PS_DBT_UP_ON.Checked)
		{
			TrigPolarity.Enabled = true;
		}
		else
		{
			TrigPolarity.Enabled = false;
		}
	}
	
	private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
	{
		ExNumericUpDown control = sender as ExNumericUpDown;
		// Rejects '-' and any further key once the text has 10 or more characters. Backspace (char
		// 8) is always allowed.
		if (control.Text.Length >= 10 || e.KeyChar == '-')
		{
			if (e.KeyChar != (char)8) { e.Handled = true; return; }
		}
		e.Handled = false;
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// Both delay inputs are capped at 255 to fit their byte fields. The pre-alarm is capped at 69,
	/// and the defaults are 10, 10 and 5.
	/// </summary>
	private void InitializeComponent()
	{
		this.parameterLayout = new TableLayoutPanel();
		this.label1 = new Label();
		this.label5 = new Label();
		this.sTimeDelay = new ExNumericUpDown();
		this.PS_DBT_UP_ON = new CheckBox();
		this.label4 = new Label();
		this.label2 = new Label();
		this.label3 = new Label();
		this.trigType = new ComboBox();
		this.label6 = new Label();
		this.TrigPolarity = new ComboBox();
		this.eTimeDelay = new ExNumericUpDown();
		this.PreAlarmTime = new ExNumericUpDown();
		this.parameterLayout.SuspendLayout();
		((ISupportInitialize)this.sTimeDelay).BeginInit();
		((ISupportInitialize)this.eTimeDelay).BeginInit();
		((ISupportInitialize)this.PreAlarmTime).BeginInit();
		this.SuspendLayout();
		// 
		// parameterLayout
		// 
		this.parameterLayout.AutoScroll = true;
		this.parameterLayout.ColumnCount = 5;
		this.parameterLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.parameterLayout.ColumnStyles.Add(new ColumnStyle());
		this.parameterLayout.ColumnStyles.Add(new ColumnStyle());
		this.parameterLayout.ColumnStyles.Add(new ColumnStyle());
		this.parameterLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.parameterLayout.Controls.Add(this.label1, 1, 5);
		this.parameterLayout.Controls.Add(this.label5, 0, 0);
		this.parameterLayout.Controls.Add(this.sTimeDelay, 2, 5);
		this.parameterLayout.Controls.Add(this.PS_DBT_UP_ON, 1, 2);
		this.parameterLayout.Controls.Add(this.label4, 1, 6);
		this.parameterLayout.Controls.Add(this.label2, 1, 7);
		this.parameterLayout.Controls.Add(this.label3, 1, 3);
		this.parameterLayout.Controls.Add(this.trigType, 2, 3);
		this.parameterLayout.Controls.Add(this.label6, 1, 4);
		this.parameterLayout.Controls.Add(this.TrigPolarity, 2, 4);
		this.parameterLayout.Controls.Add(this.eTimeDelay, 2, 6);
		this.parameterLayout.Controls.Add(this.PreAlarmTime, 2, 7);
		this.parameterLayout.Dock = DockStyle.Fill;
		this.parameterLayout.Location = new Point(0, 0);
		this.parameterLayout.Name = StringResolver.GetString(1686947817);
		this.parameterLayout.RowCount = 10;
		this.parameterLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
		this.parameterLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.parameterLayout.RowStyles.Add(new RowStyle());
		this.parameterLayout.RowStyles.Add(new RowStyle());
		this.parameterLayout.RowStyles.Add(new RowStyle());
		this.parameterLayout.RowStyles.Add(new RowStyle());
		this.parameterLayout.RowStyles.Add(new RowStyle());
		this.parameterLayout.RowStyles.Add(new RowStyle());
		this.parameterLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.parameterLayout.RowStyles.Add(new RowStyle());
		this.parameterLayout.Size = new Size(535, 433);
		this.parameterLayout.TabIndex = 4;
		this.parameterLayout.Click += new EventHandler(this.ShowWaveConfig);
		// 
		// label1
		// 
		this.label1.Anchor = AnchorStyles.Right;
		this.label1.AutoSize = true;
		this.label1.Location = new Point(108, 126);
		this.label1.Name = StringResolver.GetString(1686927234);
		this.label1.Size = new Size(65, 12);
		this.label1.TabIndex = 59;
		this.label1.Text = StringResolver.GetString(1686926945);
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.BackColor = SystemColors.ActiveBorder;
		this.parameterLayout.SetColumnSpan(this.label5, 5);
		this.label5.Dock = DockStyle.Fill;
		this.label5.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
		this.label5.Location = new Point(0, 0);
		this.label5.Margin = new Padding(0);
		this.label5.Name = StringResolver.GetString(1686926962);
		this.label5.Size = new Size(535, 25);
		this.label5.TabIndex = 58;
		this.label5.Text = StringResolver.GetString(1686920792);
		this.label5.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// sTimeDelay
		// 
		this.sTimeDelay.Arithmetic = true;
		this.sTimeDelay.Location = new Point(181, 122);
		this.sTimeDelay.Margin = new Padding(5, 3, 3, 3);
		this.sTimeDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.sTimeDelay.MaximumText = null;
		this.sTimeDelay.MinimumText = null;
		this.sTimeDelay.Name = StringResolver.GetString(1686926914);
		this.sTimeDelay.Size = new Size(213, 21);
		this.sTimeDelay.TabIndex = 60;
		this.sTimeDelay.Value = new decimal(new int[] { 10, 0, 0, 0 });
		this.sTimeDelay.ValueChanged += new EventHandler(this.InfomationControl_ValueChanged);
		this.sTimeDelay.KeyPress += new KeyPressEventHandler(this.numericUpDown_KeyPress);
		// 
		// PS_DBT_UP_ON
		// 
		this.PS_DBT_UP_ON.Anchor = AnchorStyles.Right;
		this.PS_DBT_UP_ON.AutoSize = true;
		this.PS_DBT_UP_ON.CheckAlign = ContentAlignment.MiddleRight;
		this.PS_DBT_UP_ON.Location = new Point(101, 48);
		this.PS_DBT_UP_ON.Name = StringResolver.GetString(1686926881);
		this.PS_DBT_UP_ON.Size = new Size(72, 16);
		this.PS_DBT_UP_ON.TabIndex = 61;
		this.PS_DBT_UP_ON.Text = StringResolver.GetString(1686926861);
		this.PS_DBT_UP_ON.UseVisualStyleBackColor = true;
		this.PS_DBT_UP_ON.CheckedChanged += new EventHandler(this.PS_DBT_UP_ON_CheckedChanged);
		// 
		// label4
		// 
		this.label4.Anchor = AnchorStyles.Right;
		this.label4.AutoSize = true;
		this.label4.Location = new Point(108, 153);
		this.label4.Name = StringResolver.GetString(1686926876);
		this.label4.Size = new Size(65, 12);
		this.label4.TabIndex = 62;
		this.label4.Text = StringResolver.GetString(1686927074);
		// 
		// label2
		// 
		this.label2.Anchor = AnchorStyles.Right;
		this.label2.AutoSize = true;
		this.label2.Location = new Point(72, 180);
		this.label2.Name = StringResolver.GetString(1686927091);
		this.label2.Size = new Size(101, 12);
		this.label2.TabIndex = 64;
		this.label2.Text = StringResolver.GetString(1686927059);
		// 
		// label3
		// 
		this.label3.Anchor = AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.label3.Location = new Point(108, 74);
		this.label3.Name = StringResolver.GetString(1686927034);
		this.label3.Size = new Size(65, 12);
		this.label3.TabIndex = 66;
		this.label3.Text = StringResolver.GetString(1686926983);
		// 
		// trigType
		// 
		this.trigType.DropDownStyle = ComboBoxStyle.DropDownList;
		this.trigType.FormattingEnabled = true;
		this.trigType.Location = new Point(181, 70);
		this.trigType.Margin = new Padding(5, 3, 3, 3);
		this.trigType.Name = StringResolver.GetString(1686926992);
		this.trigType.Size = new Size(281, 20);
		this.trigType.TabIndex = 67;
		this.trigType.SelectedIndexChanged += new EventHandler(this.trigType_SelectedIndexChanged);
		// 
		// label6
		// 
		this.label6.Anchor = AnchorStyles.Right;
		this.label6.AutoSize = true;
		this.label6.Location = new Point(96, 100);
		this.label6.Name = StringResolver.GetString(1686899069);
		this.label6.Size = new Size(77, 12);
		this.label6.TabIndex = 68;
		this.label6.Text = StringResolver.GetString(1686899014);
		// 
		// TrigPolarity
		// 
		this.TrigPolarity.DropDownStyle = ComboBoxStyle.DropDownList;
		this.TrigPolarity.FormattingEnabled = true;
		this.TrigPolarity.Location = new Point(181, 96);
		this.TrigPolarity.Margin = new Padding(5, 3, 3, 3);
		this.TrigPolarity.Name = StringResolver.GetString(1686899025);
		this.TrigPolarity.Size = new Size(281, 20);
		this.TrigPolarity.TabIndex = 69;
		// 
		// eTimeDelay
		// 
		this.eTimeDelay.Arithmetic = true;
		this.eTimeDelay.Location = new Point(181, 149);
		this.eTimeDelay.Margin = new Padding(5, 3, 3, 3);
		this.eTimeDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		this.eTimeDelay.MaximumText = StringResolver.GetString(1686899002);
		this.eTimeDelay.MinimumText = null;
		this.eTimeDelay.Name = StringResolver.GetString(1686898957);
		this.eTimeDelay.Size = new Size(213, 21);
		this.eTimeDelay.TabIndex = 70;
		this.eTimeDelay.Value = new decimal(new int[] { 10, 0, 0, 0 });
		this.eTimeDelay.KeyPress += new KeyPressEventHandler(this.numericUpDown_KeyPress);
		// 
		// PreAlarmTime
		// 
		this.PreAlarmTime.Arithmetic = true;
		this.PreAlarmTime.Location = new Point(181, 176);
		this.PreAlarmTime.Margin = new Padding(5, 3, 3, 3);
		this.PreAlarmTime.Maximum = new decimal(new int[] { 69, 0, 0, 0 });
		this.PreAlarmTime.MaximumText = null;
		this.PreAlarmTime.MinimumText = null;
		this.PreAlarmTime.Name = StringResolver.GetString(1686898963);
		this.PreAlarmTime.Size = new Size(213, 21);
		this.PreAlarmTime.TabIndex = 63;
		this.PreAlarmTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
		this.PreAlarmTime.ValueChanged += new EventHandler(this.InfomationControl_ValueChanged);
		this.PreAlarmTime.KeyPress += new KeyPressEventHandler(this.numericUpDown_KeyPress);
		// 
		// TriggerSettingsControl
		// 
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.parameterLayout);
		this.Name = StringResolver.GetString(1687012928);
		this.Size = new Size(535, 433);
		this.Load += new EventHandler(this.UpDnControl_Load);
		this.Validated += new EventHandler(this.UpDnControl_Validated);
		this.parameterLayout.ResumeLayout(false);
		this.parameterLayout.PerformLayout();
		((ISupportInitialize)this.sTimeDelay).EndInit();
		((ISupportInitialize)this.eTimeDelay).EndInit();
		((ISupportInitialize)this.PreAlarmTime).EndInit();
		this.ResumeLayout(false);
	}
}
