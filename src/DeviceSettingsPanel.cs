using System;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// The general settings page of the PS section: device name, VOX level and the clock offset of
/// PS_DBT_GS. Leaving the page writes the controls into the record LoadDevice showed.
/// </summary>
public sealed class DeviceSettingsPanel : UserControl
{
	private PS_DBT_GS generalSettings;

	private readonly CodeplugHelpers helpers = new CodeplugHelpers();

	private TableLayoutPanel layout;

	private Label titleLabel;

	private Label deviceNameLabel;

	private TextBox deviceNameTextBox;

	private Label voxLevelLabel;

	private ExNumericUpDown voxLevelNumeric;

	private Label hourOffsetLabel;

	private ExNumericUpDown hourOffsetNumeric;

	private Label minuteOffsetLabel;

	private ExNumericUpDown minuteOffsetNumeric;

	public DeviceSettingsPanel()
	{
		InitializeComponent();
		titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942352)];
		deviceNameLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943083)];
		voxLevelLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686943027)];
		voxLevelNumeric.MinimumText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932783)];
		hourOffsetLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942819)];
		minuteOffsetLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942838)];
	}

	public void LoadDevice(DeviceSettings project)
	{
		generalSettings = project.PsGeneralSettings();
		deviceNameTextBox.Text = helpers.DecodeUnicodeField(generalSettings.ucnDeviceName);
		helpers.SetNumericValueInt(voxLevelNumeric, generalSettings.ucVoxLevel);
		// The hour offset is stored as a magnitude and a sign flag; a flag of 0 means west of GMT.
		int hours = generalSettings.ucGMTStandard == 0 ? -generalSettings.ucClockDiffenrence : generalSettings.ucClockDiffenrence;
		helpers.SetNumericValueInt(hourOffsetNumeric, hours);
		helpers.SetNumericValueInt(minuteOffsetNumeric, generalSettings.ucMinuteDiffenrence);
	}

	private void DeviceSettingsPanel_Validated(object sender, EventArgs e)
	{
		// An empty name keeps the stored one.
		if (deviceNameTextBox.Text.Trim() != string.Empty)
		{
			generalSettings.ucnDeviceName = helpers.EncodeUnicodeField(deviceNameTextBox.Text.Trim(), 34);
		}
		generalSettings.ucVoxLevel = (byte)voxLevelNumeric.Value;
		generalSettings.ucClockDiffenrence = (byte)Math.Abs(hourOffsetNumeric.Value);
		generalSettings.ucMinuteDiffenrence = (byte)minuteOffsetNumeric.Value;
		// Zero counts as east, as on the other general settings page.
		generalSettings.ucGMTStandard = (byte)(hourOffsetNumeric.Value >= 0 ? 1 : 0);
	}

	private void InitializeComponent()
	{
		layout = new TableLayoutPanel();
		titleLabel = new Label();
		deviceNameLabel = new Label();
		deviceNameTextBox = new TextBox();
		voxLevelLabel = new Label();
		voxLevelNumeric = new ExNumericUpDown();
		hourOffsetLabel = new Label();
		hourOffsetNumeric = new ExNumericUpDown();
		minuteOffsetLabel = new Label();
		minuteOffsetNumeric = new ExNumericUpDown();
		layout.SuspendLayout();
		SuspendLayout();
		layout.ColumnCount = 2;
		layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layout.Dock = DockStyle.Fill;
		layout.Controls.Add(titleLabel, 0, 0);
		layout.SetColumnSpan(titleLabel, 2);
		layout.Controls.Add(deviceNameLabel, 0, 1);
		layout.Controls.Add(deviceNameTextBox, 1, 1);
		layout.Controls.Add(voxLevelLabel, 0, 2);
		layout.Controls.Add(voxLevelNumeric, 1, 2);
		layout.Controls.Add(hourOffsetLabel, 0, 3);
		layout.Controls.Add(hourOffsetNumeric, 1, 3);
		layout.Controls.Add(minuteOffsetLabel, 0, 4);
		layout.Controls.Add(minuteOffsetNumeric, 1, 4);
		titleLabel.BackColor = Color.Silver;
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		deviceNameLabel.Anchor = AnchorStyles.Right;
		deviceNameLabel.AutoSize = true;
		// Sixteen characters fill the 34-byte Unicode field with its terminator.
		deviceNameTextBox.MaxLength = 16;
		deviceNameTextBox.Size = new Size(156, 21);
		voxLevelLabel.Anchor = AnchorStyles.Right;
		voxLevelLabel.AutoSize = true;
		voxLevelNumeric.Maximum = 8;
		voxLevelNumeric.Size = new Size(156, 21);
		hourOffsetLabel.Anchor = AnchorStyles.Right;
		hourOffsetLabel.AutoSize = true;
		hourOffsetNumeric.Maximum = 14;
		hourOffsetNumeric.Minimum = -12;
		hourOffsetNumeric.Size = new Size(156, 21);
		minuteOffsetLabel.Anchor = AnchorStyles.Right;
		minuteOffsetLabel.AutoSize = true;
		minuteOffsetNumeric.Maximum = 59;
		minuteOffsetNumeric.Size = new Size(156, 21);
		Controls.Add(layout);
		Name = StringResolver.GetString(1687013314);
		Size = new Size(571, 300);
		Validated += DeviceSettingsPanel_Validated;
		layout.ResumeLayout(false);
		layout.PerformLayout();
		ResumeLayout(false);
	}
}
