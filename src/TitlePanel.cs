using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The page of a tree node whose record the program edits no field of: it shows only the node's
/// title. The editors find the page again by its name, the key of its node.
/// </summary>
public abstract class TitlePanel : UserControl
{
	private readonly Label titleLabel = new Label();

	private readonly int titleId;

	protected TitlePanel(int nameId, int titleId)
	{
		this.titleId = titleId;
		titleLabel.BackColor = SystemColors.ActiveBorder;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
		titleLabel.Margin = new Padding(0);
		titleLabel.Size = new Size(535, 25);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		AutoScaleDimensions = new SizeF(6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(titleLabel);
		Name = StringResolver.GetString(nameId);
		Size = new Size(535, 433);
	}

	protected override void OnLoad(EventArgs e)
	{
		titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(titleId)];
		base.OnLoad(e);
	}
}
