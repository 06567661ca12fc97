using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ContactEditor3
{
	private IContainer components = null;
	private TableLayoutPanel layout;
	private Label nameLabel;
	private TextBox nameTextBox;
	private Label phoneLabel;
	private TextBox phoneTextBox;
	private Button okButton;
	private Button cancelButton;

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
		this.layout = new TableLayoutPanel();
		this.nameLabel = new Label();
		this.nameTextBox = new TextBox();
		this.phoneLabel = new Label();
		this.phoneTextBox = new TextBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.layout.SuspendLayout();
		this.SuspendLayout();
		this.layout.ColumnCount = 2;
		this.layout.ColumnStyles.Add(new ColumnStyle());
		this.layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		this.layout.Controls.Add(this.nameLabel, 0, 0);
		this.layout.Controls.Add(this.nameTextBox, 1, 0);
		this.layout.Controls.Add(this.phoneLabel, 0, 1);
		this.layout.Controls.Add(this.phoneTextBox, 1, 1);
		this.layout.Controls.Add(this.okButton, 0, 2);
		this.layout.Controls.Add(this.cancelButton, 1, 2);
		this.layout.Dock = DockStyle.Fill;
		this.layout.Padding = new Padding(8);
		this.nameLabel.Anchor = AnchorStyles.Left;
		this.nameLabel.AutoSize = true;
		this.nameTextBox.MaxLength = 16;
		this.nameTextBox.Width = 240;
		this.phoneLabel.Anchor = AnchorStyles.Left;
		this.phoneLabel.AutoSize = true;
		// The number is kept in 8 bytes, two digits to a byte.
		this.phoneTextBox.MaxLength = 16;
		this.phoneTextBox.Width = 240;
		this.okButton.Size = new Size(103, 24);
		this.okButton.Click += new System.EventHandler(this.OkButtonClick);
		this.cancelButton.Size = new Size(103, 24);
		this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.layout);
		this.Size = new Size(400, 120);
		this.Load += new System.EventHandler(this.ContactEditor3Load);
		this.layout.ResumeLayout(false);
		this.layout.PerformLayout();
		this.ResumeLayout(false);
	}
}
