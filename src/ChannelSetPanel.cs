using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ChannelSetPanel : UserControl
{
	private IContainer components;
	private Label titleLabel;

	public ChannelSetPanel()
	{
		InitializeComponent();
	}

	private void ChannelSetPanel_Load(object sender, EventArgs e)
	{
		titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899795)];
	}

	/// <summary>
	/// The program edits no field of the UI prompt record, so the panel shows only its title.
	/// </summary>
	public void LoadSettings(Codeplug codeplug, string modelCode)
	{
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
		titleLabel = new Label();
		SuspendLayout();
		// 
		// titleLabel
		// 
		titleLabel.BackColor = SystemColors.ActiveBorder;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Margin = new Padding(0);
		titleLabel.Size = new Size(535, 25);
		titleLabel.TabIndex = 0;
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// ChannelSetPanel
		// 
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(titleLabel);
		Name = StringResolver.GetString(1686927150);
		Size = new Size(535, 433);
		Load += new EventHandler(ChannelSetPanel_Load);
		ResumeLayout(false);
	}
}
