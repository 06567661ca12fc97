using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class ChannelEditPanel
{
	private IContainer components = null;
	private TableLayoutPanel layout;
	private Label nameLabel;

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The name heads the two-column table; the field rows are added below it by the constructor.
	/// </summary>
	private void InitializeComponent()
	{
		this.layout = new TableLayoutPanel();
		this.nameLabel = new Label();
		this.layout.SuspendLayout();
		this.SuspendLayout();
		this.layout.AutoScroll = true;
		this.layout.ColumnCount = 2;
		this.layout.ColumnStyles.Add(new ColumnStyle());
		this.layout.ColumnStyles.Add(new ColumnStyle());
		this.layout.Controls.Add(this.nameLabel, 0, 0);
		this.layout.Dock = DockStyle.Fill;
		this.layout.Padding = new Padding(8);
		this.layout.SetColumnSpan(this.nameLabel, 2);
		this.nameLabel.AutoSize = true;
		this.nameLabel.Font = new Font(this.Font, FontStyle.Bold);
		this.nameLabel.Margin = new Padding(3, 3, 3, 9);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.layout);
		this.Size = new Size(520, 640);
		this.layout.ResumeLayout(false);
		this.layout.PerformLayout();
		this.ResumeLayout(false);
	}
}
