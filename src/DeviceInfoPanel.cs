/*
 * Shows read-only identity and version data of a connected device from a Codeplug.
 * InitializeComponent builds the designer layout. On Load, the designer texts are replaced with
 * localized ones from CodeplugBuilder.ListItemNames. ShowDeviceStatus refills the text boxes and
 * option controls each time it is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class DeviceInfoPanel : UserControl
{
    private IContainer components;

    private TableLayoutPanel layoutPanel;

    private Label productNameLabel;

    private TextBox productNameTextBox;

    private Label frequencyLabel;

    private TextBox frequencyTextBox;

    private Label firmwareVersionLabel;

    private TextBox firmwareVersionTextBox;

    private Label serialNumberLabel;

    private TextBox serialNumberTextBox;

    private Label titleLabel;

    private Label uiVersionLabel;

    private TextBox uiVersionTextBox;

    private Label optionsLabel;

    private CheckBox option2CheckBox;

    private CheckBox option1CheckBox;

    private CheckBox option3CheckBox;

    private Panel modePanel;

    private RadioButton modeOnRadioButton;

    private RadioButton modeOffRadioButton;

    /// <summary>
    /// Used only to turn the serial number bytes into text.
    /// </summary>
    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    public DeviceInfoPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs on Load, so the texts set in InitializeComponent show only until the control first
    /// loads.
    /// </summary>
    private void ApplyLocalizedText()
    {
        titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945237)];
        productNameLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945192)];
        frequencyLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945187)];
        firmwareVersionLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686961847)];
        serialNumberLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945206)];
        uiVersionLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945161)];
        optionsLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947688)];
        option1CheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947683)];
        option2CheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947702)];
        option3CheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947657)];
        modeOffRadioButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947676)];
        modeOnRadioButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686947671)];
    }

    private void DeviceInfoPanel_Load(object sender, EventArgs e)
    {
        ApplyLocalizedText();
    }

    /// <summary>
    /// Option controls appear only when IsCompact() is true. They are display-only: the check boxes and
    /// mode panel are disabled in the designer.
    /// </summary>
    public void ShowDeviceStatus(Codeplug codeplug)
    {
        if (codeplug.ConnectionState().IsCompact())
        {
            // Chained assignment: all five option controls get the same visibility.
            optionsLabel.Visible = (option1CheckBox.Visible = (option2CheckBox.Visible = (option3CheckBox.Visible = (modePanel.Visible = true))));
            option2CheckBox.Checked = codeplug.ConnectionState().OptionalFunction.SecondFlag();
            option1CheckBox.Checked = codeplug.ConnectionState().OptionalFunction.FirstFlag();
            option2CheckBox.Checked = codeplug.ConnectionState().OptionalFunction.SecondFlag();
            // The third option is shown checked regardless of any device flag.
            option3CheckBox.Checked = true;
            // The two radio buttons are set from ThirdFlag and its negation, so exactly one is
            // checked.
            modeOffRadioButton.Checked = !codeplug.ConnectionState().OptionalFunction.ThirdFlag();
            modeOnRadioButton.Checked = codeplug.ConnectionState().OptionalFunction.ThirdFlag();
        }
        else
        {
            modePanel.Visible = (option3CheckBox.Visible = (option2CheckBox.Visible = (option1CheckBox.Visible = (optionsLabel.Visible = false))));
        }
        productNameTextBox.Text = codeplug.ConnectionState().DispProductName;
        // Built as low frequency, resolved separator text, high frequency, then resolved suffix
        // text.
        frequencyTextBox.Text = string.Concat(codeplug.ProductInfo().usRfFreqLow, StringResolver.GetString(1686945180), codeplug.ProductInfo().usRfFreqHigh, StringResolver.GetString(1686959778));
        // Main, sub and modified version numbers joined with the same resolved separator that the
        // UI version uses.
        firmwareVersionTextBox.Text = codeplug.ProductInfo().fwVer.usFwMainVer + StringResolver.GetString(1686948937) + codeplug.ProductInfo().fwVer.usFwSubVer + StringResolver.GetString(1686948937) + codeplug.ProductInfo().usFwModifiedVer;
        // A null serial array clears the box instead of keeping the previous device's value.
        if (codeplug.IdentityInfo().ucnSerialNumber != null)
        {
            serialNumberTextBox.Text = codeplugBuilder.DecodeAsciiIfNotBlank(codeplug.IdentityInfo().ucnSerialNumber);
        }
        else
        {
            serialNumberTextBox.Text = string.Empty;
        }
        uiVersionTextBox.Text = codeplug.ProductInfo().uiVer.usUIMainVer + StringResolver.GetString(1686948937) + codeplug.ProductInfo().uiVer.usUISubVer;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid has 4 columns and 12 rows. Labels sit right-anchored in column 0, values sit
    /// left-anchored in column 1 spanning two columns, and the title spans three columns in row 0.
    /// Rows 0 and 1 are 20 px, rows 2 to 9 size to content, row 10 is 43 px for the mode panel in
    /// column 2, and row 11 is an 8 px spacer.
    /// </summary>
    private void InitializeComponent()
    {
        layoutPanel = new TableLayoutPanel();
        productNameLabel = new Label();
        productNameTextBox = new TextBox();
        frequencyLabel = new Label();
        frequencyTextBox = new TextBox();
        firmwareVersionLabel = new Label();
        firmwareVersionTextBox = new TextBox();
        serialNumberLabel = new Label();
        serialNumberTextBox = new TextBox();
        titleLabel = new Label();
        uiVersionLabel = new Label();
        uiVersionTextBox = new TextBox();
        optionsLabel = new Label();
        option2CheckBox = new CheckBox();
        option1CheckBox = new CheckBox();
        option3CheckBox = new CheckBox();
        modePanel = new Panel();
        modeOffRadioButton = new RadioButton();
        modeOnRadioButton = new RadioButton();
        layoutPanel.SuspendLayout();
        modePanel.SuspendLayout();
        SuspendLayout();
        layoutPanel.ColumnCount = 4;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.Controls.Add(productNameLabel, 0, 2);
        layoutPanel.Controls.Add(productNameTextBox, 1, 2);
        layoutPanel.Controls.Add(frequencyLabel, 0, 3);
        layoutPanel.Controls.Add(frequencyTextBox, 1, 3);
        layoutPanel.Controls.Add(firmwareVersionLabel, 0, 4);
        layoutPanel.Controls.Add(firmwareVersionTextBox, 1, 4);
        layoutPanel.Controls.Add(serialNumberLabel, 0, 6);
        layoutPanel.Controls.Add(serialNumberTextBox, 1, 6);
        layoutPanel.Controls.Add(titleLabel, 0, 0);
        layoutPanel.Controls.Add(uiVersionLabel, 0, 5);
        layoutPanel.Controls.Add(uiVersionTextBox, 1, 5);
        layoutPanel.Controls.Add(optionsLabel, 0, 7);
        layoutPanel.Controls.Add(option2CheckBox, 1, 8);
        layoutPanel.Controls.Add(option1CheckBox, 1, 7);
        layoutPanel.Controls.Add(option3CheckBox, 1, 9);
        layoutPanel.Controls.Add(modePanel, 2, 10);
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Location = new Point(0, 0);
        layoutPanel.Name = StringResolver.GetString(1686945170);
        layoutPanel.RowCount = 12;
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 43f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        layoutPanel.Size = new Size(542, 339);
        layoutPanel.TabIndex = 0;
        productNameLabel.Anchor = AnchorStyles.Right;
        productNameLabel.AutoSize = true;
        productNameLabel.Location = new Point(222, 47);
        productNameLabel.Name = StringResolver.GetString(1686944895);
        productNameLabel.Size = new Size(41, 12);
        productNameLabel.TabIndex = 0;
        productNameLabel.Text = StringResolver.GetString(1686944838);
        productNameTextBox.Anchor = AnchorStyles.Left;
        layoutPanel.SetColumnSpan(productNameTextBox, 2);
        productNameTextBox.Location = new Point(271, 43);
        productNameTextBox.Margin = new Padding(5, 3, 3, 3);
        productNameTextBox.Name = StringResolver.GetString(1686944859);
        productNameTextBox.ReadOnly = true;
        productNameTextBox.Size = new Size(227, 21);
        productNameTextBox.TabIndex = 1;
        frequencyLabel.Anchor = AnchorStyles.Right;
        frequencyLabel.AutoSize = true;
        frequencyLabel.Location = new Point(198, 74);
        frequencyLabel.Name = StringResolver.GetString(1686932122);
        frequencyLabel.Size = new Size(65, 12);
        frequencyLabel.TabIndex = 2;
        frequencyLabel.Text = StringResolver.GetString(1686944802);
        frequencyTextBox.Anchor = AnchorStyles.Left;
        layoutPanel.SetColumnSpan(frequencyTextBox, 2);
        frequencyTextBox.Location = new Point(271, 70);
        frequencyTextBox.Margin = new Padding(5, 3, 3, 3);
        frequencyTextBox.Name = StringResolver.GetString(1686944819);
        frequencyTextBox.ReadOnly = true;
        frequencyTextBox.Size = new Size(227, 21);
        frequencyTextBox.TabIndex = 3;
        firmwareVersionLabel.Anchor = AnchorStyles.Right;
        firmwareVersionLabel.AutoSize = true;
        firmwareVersionLabel.Location = new Point(198, 101);
        firmwareVersionLabel.Name = StringResolver.GetString(1686944793);
        firmwareVersionLabel.Size = new Size(65, 12);
        firmwareVersionLabel.TabIndex = 4;
        firmwareVersionLabel.Text = StringResolver.GetString(1686944993);
        firmwareVersionTextBox.Anchor = AnchorStyles.Left;
        layoutPanel.SetColumnSpan(firmwareVersionTextBox, 2);
        firmwareVersionTextBox.Location = new Point(271, 97);
        firmwareVersionTextBox.Margin = new Padding(5, 3, 3, 3);
        firmwareVersionTextBox.Name = StringResolver.GetString(1686945010);
        firmwareVersionTextBox.ReadOnly = true;
        firmwareVersionTextBox.Size = new Size(227, 21);
        firmwareVersionTextBox.TabIndex = 5;
        serialNumberLabel.Anchor = AnchorStyles.Right;
        serialNumberLabel.AutoSize = true;
        serialNumberLabel.Location = new Point(210, 155);
        serialNumberLabel.Name = StringResolver.GetString(1686944986);
        serialNumberLabel.Size = new Size(53, 12);
        serialNumberLabel.TabIndex = 6;
        serialNumberLabel.Text = StringResolver.GetString(1686944928);
        serialNumberTextBox.Anchor = AnchorStyles.Left;
        layoutPanel.SetColumnSpan(serialNumberTextBox, 2);
        serialNumberTextBox.Location = new Point(271, 151);
        serialNumberTextBox.Margin = new Padding(5, 3, 3, 3);
        serialNumberTextBox.Name = StringResolver.GetString(1686944951);
        serialNumberTextBox.ReadOnly = true;
        serialNumberTextBox.Size = new Size(227, 21);
        serialNumberTextBox.TabIndex = 7;
        titleLabel.AutoSize = true;
        titleLabel.BackColor = SystemColors.ActiveBorder;
        layoutPanel.SetColumnSpan(titleLabel, 3);
        titleLabel.Dock = DockStyle.Fill;
        titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Margin = new Padding(0);
        titleLabel.Name = StringResolver.GetString(1686944925);
        titleLabel.Size = new Size(542, 20);
        titleLabel.TabIndex = 76;
        titleLabel.Text = StringResolver.GetString(1686945640);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        uiVersionLabel.Anchor = AnchorStyles.Right;
        uiVersionLabel.AutoSize = true;
        uiVersionLabel.Location = new Point(210, 128);
        uiVersionLabel.Name = StringResolver.GetString(1686945663);
        uiVersionLabel.Size = new Size(53, 12);
        uiVersionLabel.TabIndex = 77;
        uiVersionLabel.Text = StringResolver.GetString(1686945615);
        uiVersionTextBox.Anchor = AnchorStyles.Left;
        layoutPanel.SetColumnSpan(uiVersionTextBox, 2);
        uiVersionTextBox.Location = new Point(271, 124);
        uiVersionTextBox.Margin = new Padding(5, 3, 3, 3);
        uiVersionTextBox.Name = StringResolver.GetString(1686945624);
        uiVersionTextBox.ReadOnly = true;
        uiVersionTextBox.Size = new Size(227, 21);
        uiVersionTextBox.TabIndex = 78;
        optionsLabel.Anchor = AnchorStyles.Right;
        optionsLabel.AutoSize = true;
        optionsLabel.Location = new Point(210, 180);
        optionsLabel.Name = StringResolver.GetString(1686947548);
        optionsLabel.Size = new Size(53, 12);
        optionsLabel.TabIndex = 79;
        optionsLabel.Text = StringResolver.GetString(1686945576);
        option2CheckBox.AutoSize = true;
        layoutPanel.SetColumnSpan(option2CheckBox, 2);
        option2CheckBox.Enabled = false;
        option2CheckBox.Location = new Point(269, 200);
        option2CheckBox.Name = StringResolver.GetString(1686952316);
        option2CheckBox.Size = new Size(48, 16);
        option2CheckBox.TabIndex = 80;
        option2CheckBox.Text = StringResolver.GetString(1686958204);
        option2CheckBox.UseVisualStyleBackColor = true;
        option1CheckBox.AutoSize = true;
        layoutPanel.SetColumnSpan(option1CheckBox, 2);
        option1CheckBox.Enabled = false;
        option1CheckBox.Location = new Point(269, 178);
        option1CheckBox.Name = StringResolver.GetString(1686947486);
        option1CheckBox.Size = new Size(48, 16);
        option1CheckBox.TabIndex = 81;
        option1CheckBox.Text = StringResolver.GetString(1686952297);
        option1CheckBox.UseVisualStyleBackColor = true;
        option3CheckBox.AutoSize = true;
        layoutPanel.SetColumnSpan(option3CheckBox, 2);
        option3CheckBox.Enabled = false;
        option3CheckBox.Location = new Point(269, 222);
        option3CheckBox.Name = StringResolver.GetString(1686947518);
        option3CheckBox.Size = new Size(72, 16);
        option3CheckBox.TabIndex = 80;
        option3CheckBox.Text = StringResolver.GetString(1686945599);
        option3CheckBox.UseVisualStyleBackColor = true;
        modePanel.Controls.Add(modeOnRadioButton);
        modePanel.Controls.Add(modeOffRadioButton);
        modePanel.Enabled = false;
        modePanel.Location = new Point(279, 244);
        modePanel.Name = StringResolver.GetString(1686944248);
        modePanel.Size = new Size(200, 37);
        modePanel.TabIndex = 82;
        modeOffRadioButton.AutoSize = true;
        modeOffRadioButton.Location = new Point(0, 0);
        modeOffRadioButton.Name = StringResolver.GetString(1686952274);
        modeOffRadioButton.Size = new Size(101, 16);
        modeOffRadioButton.TabIndex = 0;
        modeOffRadioButton.TabStop = true;
        modeOffRadioButton.Text = StringResolver.GetString(1686952231);
        modeOffRadioButton.UseVisualStyleBackColor = true;
        modeOnRadioButton.AutoSize = true;
        modeOnRadioButton.Location = new Point(0, 18);
        modeOnRadioButton.Name = StringResolver.GetString(1686952243);
        modeOnRadioButton.Size = new Size(89, 16);
        modeOnRadioButton.TabIndex = 1;
        modeOnRadioButton.TabStop = true;
        modeOnRadioButton.Text = StringResolver.GetString(1686952192);
        modeOnRadioButton.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(layoutPanel);
        Name = StringResolver.GetString(1686945550);
        Size = new Size(542, 339);
        Load += new EventHandler(DeviceInfoPanel_Load);
        layoutPanel.ResumeLayout(false);
        layoutPanel.PerformLayout();
        modePanel.ResumeLayout(false);
        modePanel.PerformLayout();
        ResumeLayout(false);
    }
}
