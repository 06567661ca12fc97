using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class AnalogChannelPanel
{
	private IContainer components = null;
	private TableLayoutPanel layout;
	private Label nameLabel;
	private Label typeLabel;
	private ComboBox typeComboBox;

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The name heads the two-column table and the channel type follows it, hidden until an editor
	/// listens for type changes; the field rows are added below them by the constructor.
	/// </summary>
	private void InitializeComponent()
	{
		this.layout = new TableLayoutPanel();
		this.nameLabel = new Label();
		this.typeLabel = new Label();
		this.typeComboBox = new ComboBox();
		this.layout.SuspendLayout();
		this.SuspendLayout();
		this.layout.AutoScroll = true;
		this.layout.ColumnCount = 2;
		this.layout.ColumnStyles.Add(new ColumnStyle());
		this.layout.ColumnStyles.Add(new ColumnStyle());
		this.layout.Controls.Add(this.nameLabel, 0, 0);
		this.layout.Controls.Add(this.typeLabel, 0, 1);
		this.layout.Controls.Add(this.typeComboBox, 1, 1);
		this.layout.Dock = DockStyle.Fill;
		this.layout.Padding = new Padding(8);
		this.layout.SetColumnSpan(this.nameLabel, 2);
		this.nameLabel.AutoSize = true;
		this.nameLabel.Font = new Font(this.Font, FontStyle.Bold);
		this.nameLabel.Margin = new Padding(3, 3, 3, 9);
		this.typeLabel.Anchor = AnchorStyles.Left;
		this.typeLabel.AutoSize = true;
		this.typeLabel.Visible = false;
		this.typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.typeComboBox.Visible = false;
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.layout);
		this.Size = new Size(520, 640);
		this.layout.ResumeLayout(false);
		this.layout.PerformLayout();
		this.ResumeLayout(false);
	}
}
