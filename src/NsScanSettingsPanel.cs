using System;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// The Ns scan settings page. Its one field, the scan sample time, is written into the record the
/// page was opened on when the page is left. Caption, range and step are those of the sample time
/// box that ScanEditor keeps hidden.
/// </summary>
public sealed class NsScanSettingsPanel : UserControl
{
	private readonly NS_DBT_SCANSETTING scanSetting;

	private Label titleLabel;

	private Label sampleTimeLabel;

	private ExNumericUpDown sampleTimeNumeric;

	public NsScanSettingsPanel(NS_DBT_SCANSETTING setting)
	{
		scanSetting = setting;
		InitializeComponent();
		titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899945)];
		sampleTimeLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686923097)];
		// A stored time outside the range shows as its nearer end; a new record holds 0.
		sampleTimeNumeric.Value = Math.Min(Math.Max(setting.usScanSampleTime, sampleTimeNumeric.Minimum), sampleTimeNumeric.Maximum);
	}

	private void NsScanSettingsPanel_Validated(object sender, EventArgs e)
	{
		scanSetting.usScanSampleTime = (ushort)sampleTimeNumeric.Value;
	}

	private void InitializeComponent()
	{
		titleLabel = new Label();
		sampleTimeLabel = new Label();
		sampleTimeNumeric = new ExNumericUpDown();
		SuspendLayout();
		titleLabel.BackColor = Color.Silver;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
		titleLabel.Size = new Size(400, 25);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		sampleTimeLabel.AutoSize = true;
		sampleTimeLabel.Location = new Point(12, 41);
		sampleTimeNumeric.Increment = 250;
		sampleTimeNumeric.Location = new Point(170, 37);
		sampleTimeNumeric.Maximum = 7750;
		sampleTimeNumeric.Minimum = 750;
		sampleTimeNumeric.Size = new Size(160, 21);
		Controls.Add(sampleTimeNumeric);
		Controls.Add(sampleTimeLabel);
		Controls.Add(titleLabel);
		Name = StringResolver.GetString(1687011910);
		Size = new Size(400, 300);
		Validated += NsScanSettingsPanel_Validated;
		ResumeLayout(false);
	}
}
