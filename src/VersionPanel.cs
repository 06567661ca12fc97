using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

public sealed class VersionPanel : UserControl
{
	private IContainer components;
	private Label titleLabel;

	public VersionPanel()
	{
		InitializeComponent();
	}

	private void VersionPanel_Load(object sender, EventArgs e)
	{
		titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899907)];
	}

	/// <summary>
	/// No editor of the program shows the RSSI check time of the roam settings, so the panel shows
	/// only its title.
	/// </summary>
	public void LoadSettings(DBT_ROAM_BASIC value)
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
		// VersionPanel
		// 
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(titleLabel);
		Name = StringResolver.GetString(1686922624);
		Size = new Size(535, 433);
		Load += new EventHandler(VersionPanel_Load);
		ResumeLayout(false);
	}
}
