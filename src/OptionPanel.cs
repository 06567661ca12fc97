using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930_Model;

public sealed class OptionPanel : UserControl
{
	private IContainer components;
	private TableLayoutPanel layoutPanel;
	private Label titleLabel;
	private Label sampleTimeLabel;
	private ExNumericUpDown sampleTimeUpDown;

	private DBT_SCAN_BASIC scanBasic = new DBT_SCAN_BASIC();

	public OptionPanel()
	{
		InitializeComponent();
		// A non-null Tag makes the first load write the shown value back once.
		Tag = string.Empty;
	}

	private void OptionPanel_Load(object sender, EventArgs e)
	{
		titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899945)];
	}

	public void LoadSettings(Codeplug codeplug)
	{
		scanBasic = codeplug.ScanBasic();
		// A stored value outside 750..7750 would make the Value assignment throw, so it is clamped
		// first; a new codeplug holds 0, shown as 750.
		sampleTimeUpDown.Value = Math.Min(Math.Max(scanBasic.usScanSampleTime, sampleTimeUpDown.Minimum), sampleTimeUpDown.Maximum);
		if (Tag != null)
		{
			SaveSettings();
			Tag = null;
		}
	}

	private void SaveSettings()
	{
		scanBasic.usScanSampleTime = (ushort)sampleTimeUpDown.Value;
	}

	private void OptionPanel_Validated(object sender, EventArgs e)
	{
		SaveSettings();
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
		layoutPanel = new TableLayoutPanel();
		titleLabel = new Label();
		sampleTimeLabel = new Label();
		sampleTimeUpDown = new ExNumericUpDown();
		layoutPanel.SuspendLayout();
		((ISupportInitialize)sampleTimeUpDown).BeginInit();
		SuspendLayout();
		// 
		// layoutPanel
		// 
		layoutPanel.AutoScroll = true;
		layoutPanel.ColumnCount = 4;
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		layoutPanel.Controls.Add(titleLabel, 0, 0);
		layoutPanel.Controls.Add(sampleTimeLabel, 1, 2);
		layoutPanel.Controls.Add(sampleTimeUpDown, 2, 2);
		layoutPanel.Dock = DockStyle.Fill;
		layoutPanel.Location = new Point(0, 0);
		layoutPanel.RowCount = 4;
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.Size = new Size(535, 433);
		layoutPanel.TabIndex = 0;
		// 
		// titleLabel
		// 
		titleLabel.AutoSize = true;
		titleLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(titleLabel, 4);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Margin = new Padding(0);
		titleLabel.Size = new Size(535, 25);
		titleLabel.TabIndex = 0;
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// sampleTimeLabel
		// 
		sampleTimeLabel.Anchor = AnchorStyles.Right;
		sampleTimeLabel.AutoSize = true;
		sampleTimeLabel.Location = new Point(118, 52);
		sampleTimeLabel.Size = new Size(149, 12);
		sampleTimeLabel.TabIndex = 1;
		sampleTimeLabel.Text = StringResolver.GetString(1686923097);
		// 
		// sampleTimeUpDown
		// 
		sampleTimeUpDown.Arithmetic = true;
		sampleTimeUpDown.Increment = new decimal(new int[] { 250, 0, 0, 0 });
		sampleTimeUpDown.Location = new Point(275, 48);
		sampleTimeUpDown.Margin = new Padding(5, 3, 3, 3);
		sampleTimeUpDown.Maximum = new decimal(new int[] { 7750, 0, 0, 0 });
		sampleTimeUpDown.Minimum = new decimal(new int[] { 750, 0, 0, 0 });
		sampleTimeUpDown.Size = new Size(128, 21);
		sampleTimeUpDown.TabIndex = 2;
		sampleTimeUpDown.Value = new decimal(new int[] { 750, 0, 0, 0 });
		// 
		// OptionPanel
		// 
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutPanel);
		Name = StringResolver.GetString(1686927732);
		Size = new Size(535, 433);
		Load += new EventHandler(OptionPanel_Load);
		Validated += new EventHandler(OptionPanel_Validated);
		layoutPanel.ResumeLayout(false);
		layoutPanel.PerformLayout();
		((ISupportInitialize)sampleTimeUpDown).EndInit();
		ResumeLayout(false);
	}
}
