/*
 * Shows a bold title label docked across the top of the control. Title(string) sets the label's
 * text through CodeplugHelpers.SetLabelTextSafe, while Title() always returns an empty string.
 */
using BFDX.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class TitleLabelControl : UserControl
{
	private IContainer components;

	private Label titleLabel;

	public TitleLabelControl()
	{
		this.InitializeComponent();
	}

	public string Title()
	{
		return string.Empty;
	}

	public void Title(string title)
	{
		CodeplugHelpers.SetLabelTextSafe(this.titleLabel, title);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.titleLabel = new Label();
		this.SuspendLayout();
		this.titleLabel.BackColor = Color.Silver;
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Name = StringResolver.GetString(1686958595);
		this.titleLabel.Size = new Size(263, 21);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringResolver.GetString(1686958610);
		this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.titleLabel);
		this.DoubleBuffered = true;
		this.Name = StringResolver.GetString(1686958823);
		base.Size = new Size(263, 236);
		this.ResumeLayout(false);
	}
}
