using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

public sealed class DeviceInfoPanel2 : UserControl
{
	private IContainer components;
	private Label titleLabel;

	public DeviceInfoPanel2()
	{
		InitializeComponent();
	}

	private void DeviceInfoPanel2_Load(object sender, EventArgs e)
	{
		titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686900216)];
	}

	/// <summary>
	/// The program edits no field of the GPS record, so the panel shows only its title.
	/// </summary>
	public void LoadSettings(DBT_GPS value, DeviceDescriptor device)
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
		// DeviceInfoPanel2
		// 
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(titleLabel);
		Name = StringResolver.GetString(1686914860);
		Size = new Size(535, 433);
		Load += new EventHandler(DeviceInfoPanel2_Load);
		ResumeLayout(false);
	}
}
