/*
 * Presents a modal dialog in which the user picks a model variant and frequency range through a
 * ModelSelectorPanel. When it is opened for editing, it restores the range that the catalog saved
 * last time. Otherwise it locks the variant to the value passed in through Selection, so that
 * value must be set before the form loads. Pressing OK resolves a model code and looks up a
 * matching descriptor. It then writes the chosen range and optional function into that descriptor,
 * hands it to the catalog, saves the range and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class FrequencyDialog : Form
{
	/// <summary>
	/// Set while RefreshModel runs, so a nested call made during that time does nothing.
	/// </summary>
	private bool updating;

	private bool isEdit;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private Button cancelButton;

	private Button okButton;

	private ModelSelectorPanel modelSelector;

	private string selection;

	private readonly RadioModelCatalog catalog = new RadioModelCatalog();

	public FrequencyDialog(bool isEdit = true)
	{
		InitializeComponent();
		this.isEdit = isEdit;
	}

	public string Selection()
	{
		return selection;
	}

	public void Selection(string value)
	{
		selection = value;
	}

	private void FrequencyDialog_Load(object sender, EventArgs e)
	{
		ApplyTexts();
		modelSelector.SetProductEnabled(false);
		if (!isEdit)
		{
			modelSelector.SetVariantLocked(true);
			// Reads the value that the caller stored through Selection(string) before the form was
			// shown.
			modelSelector.SelectVariant(Selection());
		}
		else
		{
			// Restores the range that okButton_Click last saved with SaveLastRange.
			SelectRange(catalog.LoadLastRange());
		}
	}

	private void ApplyTexts()
	{
		base.SuspendLayout();
		base.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686957146)];
		okButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952371)];
		cancelButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952326)];
		ResumeLayout(performLayout: false);
		PerformLayout();
	}

	private void SelectRange(string range)
	{
		modelSelector.SelectVariant(range);
		RefreshModel(null, null);
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		string text = modelSelector.ResolveModelCode();
		DeviceDescriptor descriptor = catalog.FindMatchingModel(text, RadioModelCatalog.FirmwareThreshold);
		if (descriptor == null)
		{
			// With no matching descriptor the dialog stays open, and no result is set.
			return;
		}
		string text2 = modelSelector.GetSelectedVariant().ToString();
		// The variant text must have the form "min-max": "400-470" becomes IntRange(400, 470).
		// int.Parse throws on non-numeric parts, and the indexing throws when there is no dash.
		string[] array = text2.Split('-');
		descriptor.Frequency = new IntRange(int.Parse(array[0]), int.Parse(array[1]));
		// Only compact models take the option chosen in the selector; all other models get the
		// primary handler.
		if (descriptor.IsCompact())
		{
			descriptor.OptionalFunction = modelSelector.GetSelectedOption();
		}
		else
		{
			descriptor.OptionalFunction = HandlerRegistry.PrimaryHandler;
		}
		catalog.SetSelectedModel(descriptor);
		catalog.SaveLastRange(text2);
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	private void RefreshModel(object sender, EventArgs e)
	{
		// The flag brackets the call, so re-entry through events raised while resolving is
		// ignored.
		if (!updating)
		{
			updating = true;
			modelSelector.ResolveModelCode();
			updating = false;
		}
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
		tableLayoutPanel = new TableLayoutPanel();
		cancelButton = new Button();
		okButton = new Button();
		modelSelector = new ModelSelectorPanel();
		tableLayoutPanel.SuspendLayout();
		SuspendLayout();
		tableLayoutPanel.AutoSize = true;
		tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel.ColumnCount = 5;
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.Controls.Add(cancelButton, 3, 2);
		tableLayoutPanel.Controls.Add(okButton, 1, 2);
		tableLayoutPanel.Controls.Add(modelSelector, 1, 1);
		tableLayoutPanel.Dock = DockStyle.Fill;
		tableLayoutPanel.Location = new Point(0, 0);
		tableLayoutPanel.Name = StringResolver.GetString(1686957101);
		tableLayoutPanel.RowCount = 4;
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.Size = new Size(333, 202);
		tableLayoutPanel.TabIndex = 1;
		cancelButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
		cancelButton.AutoSize = true;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(253, 167);
		cancelButton.Name = StringResolver.GetString(1686957118);
		cancelButton.Size = new Size(57, 23);
		cancelButton.TabIndex = 3;
		cancelButton.Text = StringResolver.GetString(1686957070);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += cancelButton_Click;
		okButton.AutoSize = true;
		tableLayoutPanel.SetColumnSpan(okButton, 2);
		okButton.Location = new Point(23, 167);
		okButton.Name = StringResolver.GetString(1686957081);
		okButton.Size = new Size(75, 23);
		okButton.TabIndex = 2;
		okButton.Text = StringResolver.GetString(1686957293);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += okButton_Click;
		modelSelector.AutoSize = true;
		tableLayoutPanel.SetColumnSpan(modelSelector, 3);
		modelSelector.Dock = DockStyle.Fill;
		modelSelector.SetControlsEnabled(true);
		modelSelector.Location = new Point(23, 23);
		modelSelector.Name = StringResolver.GetString(1686952210);
		modelSelector.SelectVariant(StringResolver.GetString(1686952417));
		modelSelector.Size = new Size(287, 138);
		modelSelector.TabIndex = 4;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.AutoSize = true;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		base.ClientSize = new Size(333, 202);
		base.ControlBox = false;
		base.Controls.Add(tableLayoutPanel);
		base.Name = StringResolver.GetString(1686957304);
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		base.Text = StringResolver.GetString(1686957256);
		base.Load += FrequencyDialog_Load;
		tableLayoutPanel.ResumeLayout(performLayout: false);
		tableLayoutPanel.PerformLayout();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
