using BFDX.IO.USB;
using BFDX.PO.UIText;
using BFDX.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


public sealed class DeviceDetailsView : UserControl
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

    private Label firstCodeLabel;

    private Label secondCodeLabel;

    private TextBox firstCodeTextBox;

    private TextBox secondCodeTextBox;

    private Label secondHeaderLabel;

    private Label secondSerialLabel;

    private TextBox secondSerialTextBox;

    private Label optionsLabel;

    private CheckBox secondaryOptionCheckBox;

    private CheckBox primaryOptionCheckBox;

    private CodeplugHelpers helpers = new CodeplugHelpers();

    public DeviceDetailsView()
    {
        InitializeComponent();
    }

    private void ApplyLocalizedText()
    {
        titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945237)];
        productNameLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945192)];
        frequencyLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945187)];
        firmwareVersionLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961847)];
        serialNumberLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945206)];
        uiVersionLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945161)];
        secondSerialLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945206)];
        firstCodeLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013063)];
        secondCodeLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013082)];
        optionsLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686947688)];
        primaryOptionCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686947683)];
        secondaryOptionCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013037)];
    }

    private void DeviceDetailsView_Load(object sender, EventArgs e)
    {
        ApplyLocalizedText();
    }

    public void ShowDevice(DeviceSettings settings)
    {
        string text;

        string text2 = StringResolver.GetString(1686942917);
        if (settings.Transport().IsPDT)
        {
            text2 = StringResolver.GetString(1686942943);
        }

        secondHeaderLabel.Text = text2 + CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013024)];

        if (settings.Transport().IsCompact())
        {
            secondaryOptionCheckBox.Visible = false;
            primaryOptionCheckBox.Visible = true;
            optionsLabel.Visible = true;
            secondaryOptionCheckBox.Checked = settings.Transport().OptionalFunction.SecondFlag();
            primaryOptionCheckBox.Checked = settings.Transport().OptionalFunction.FirstFlag();
        }
        else
        {
            primaryOptionCheckBox.Visible = false;
            secondaryOptionCheckBox.Visible = false;
            optionsLabel.Visible = false;
        }

        productNameTextBox.Text = settings.Transport().DispProductName;
        frequencyTextBox.Text = settings.ProductInfo().usRfFreqLow.ToString() + StringResolver.GetString(1686945180) + settings.ProductInfo().usRfFreqHigh.ToString() + StringResolver.GetString(1686959778);

        string[] array = new string[5];
        array[0] = settings.ProductInfo().fwVer.usFwMainVer.ToString();
        array[1] = StringResolver.GetString(1686948937);
        array[2] = settings.ProductInfo().fwVer.usFwSubVer.ToString();
        array[3] = StringResolver.GetString(1686948937);
        array[4] = settings.ProductInfo().usFwModifiedVer.ToString();
        firmwareVersionTextBox.Text = string.Concat(array);

        if (settings.ClusterInfo().ucnSerialNumber != null)
        {
            string text3 = helpers.DecodeIdIgnoringBlank(settings.ClusterInfo().ucnSerialNumber);
            serialNumberTextBox.Text = text3;
        }
        else
        {
            serialNumberTextBox.Text = string.Empty;
        }

        if (settings.ClusterInfo().sen != null)
        {
            text = helpers.DecodeIdIgnoringBlank(settings.ClusterInfo().sen);
            if (text.Length > 6)
            {
                firstCodeTextBox.Text = text.Substring(0, 3);
                secondCodeTextBox.Text = text.Substring(3, 3);
                secondSerialTextBox.Text = text.Substring(6);
            }
            else
            {
                secondCodeTextBox.Text = (firstCodeTextBox.Text = (secondSerialTextBox.Text = string.Empty));
            }
        }
        else
        {
            secondCodeTextBox.Text = (firstCodeTextBox.Text = (secondSerialTextBox.Text = string.Empty));
        }

        uiVersionTextBox.Text = settings.ProductInfo().uiVer.usUIMainVer.ToString() + StringResolver.GetString(1686948937) + settings.ProductInfo().uiVer.usUISubVer.ToString();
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
        firstCodeLabel = new Label();
        secondCodeLabel = new Label();
        firstCodeTextBox = new TextBox();
        secondCodeTextBox = new TextBox();
        secondHeaderLabel = new Label();
        secondSerialLabel = new Label();
        secondSerialTextBox = new TextBox();
        optionsLabel = new Label();
        secondaryOptionCheckBox = new CheckBox();
        primaryOptionCheckBox = new CheckBox();
        layoutPanel.SuspendLayout();
        SuspendLayout();
        layoutPanel.ColumnCount = 3;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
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
        layoutPanel.Controls.Add(firstCodeLabel, 0, 11);
        layoutPanel.Controls.Add(secondCodeLabel, 0, 12);
        layoutPanel.Controls.Add(firstCodeTextBox, 1, 11);
        layoutPanel.Controls.Add(secondCodeTextBox, 1, 12);
        layoutPanel.Controls.Add(secondHeaderLabel, 0, 9);
        layoutPanel.Controls.Add(secondSerialLabel, 0, 10);
        layoutPanel.Controls.Add(secondSerialTextBox, 1, 10);
        layoutPanel.Controls.Add(optionsLabel, 0, 7);
        layoutPanel.Controls.Add(secondaryOptionCheckBox, 1, 8);
        layoutPanel.Controls.Add(primaryOptionCheckBox, 1, 7);
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Location = new Point(0, 0);
        layoutPanel.Name = StringResolver.GetString(1686945170);
        layoutPanel.RowCount = 15;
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
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.Size = new Size(542, 339);
        layoutPanel.TabIndex = 0;
        productNameLabel.Anchor = AnchorStyles.Right;
        productNameLabel.AutoSize = true;
        productNameLabel.Location = new Point(227, 47);
        productNameLabel.Name = StringResolver.GetString(1686944895);
        productNameLabel.Size = new Size(41, 12);
        productNameLabel.TabIndex = 0;
        productNameLabel.Text = StringResolver.GetString(1686944838);
        productNameTextBox.Anchor = AnchorStyles.Left;
        productNameTextBox.Location = new Point(276, 43);
        productNameTextBox.Margin = new Padding(5, 3, 3, 3);
        productNameTextBox.Name = StringResolver.GetString(1686944859);
        productNameTextBox.ReadOnly = true;
        productNameTextBox.Size = new Size(227, 21);
        productNameTextBox.TabIndex = 1;
        frequencyLabel.Anchor = AnchorStyles.Right;
        frequencyLabel.AutoSize = true;
        frequencyLabel.Location = new Point(203, 74);
        frequencyLabel.Name = StringResolver.GetString(1686932122);
        frequencyLabel.Size = new Size(65, 12);
        frequencyLabel.TabIndex = 2;
        frequencyLabel.Text = StringResolver.GetString(1686944802);
        frequencyTextBox.Anchor = AnchorStyles.Left;
        frequencyTextBox.Location = new Point(276, 70);
        frequencyTextBox.Margin = new Padding(5, 3, 3, 3);
        frequencyTextBox.Name = StringResolver.GetString(1686944819);
        frequencyTextBox.ReadOnly = true;
        frequencyTextBox.Size = new Size(227, 21);
        frequencyTextBox.TabIndex = 3;
        firmwareVersionLabel.Anchor = AnchorStyles.Right;
        firmwareVersionLabel.AutoSize = true;
        firmwareVersionLabel.Location = new Point(203, 101);
        firmwareVersionLabel.Name = StringResolver.GetString(1686944793);
        firmwareVersionLabel.Size = new Size(65, 12);
        firmwareVersionLabel.TabIndex = 4;
        firmwareVersionLabel.Text = StringResolver.GetString(1686944993);
        firmwareVersionTextBox.Anchor = AnchorStyles.Left;
        firmwareVersionTextBox.Location = new Point(276, 97);
        firmwareVersionTextBox.Margin = new Padding(5, 3, 3, 3);
        firmwareVersionTextBox.Name = StringResolver.GetString(1686945010);
        firmwareVersionTextBox.ReadOnly = true;
        firmwareVersionTextBox.Size = new Size(227, 21);
        firmwareVersionTextBox.TabIndex = 5;
        serialNumberLabel.Anchor = AnchorStyles.Right;
        serialNumberLabel.AutoSize = true;
        serialNumberLabel.Location = new Point(215, 155);
        serialNumberLabel.Name = StringResolver.GetString(1686944986);
        serialNumberLabel.Size = new Size(53, 12);
        serialNumberLabel.TabIndex = 6;
        serialNumberLabel.Text = StringResolver.GetString(1686944928);
        serialNumberTextBox.Anchor = AnchorStyles.Left;
        serialNumberTextBox.Location = new Point(276, 151);
        serialNumberTextBox.Margin = new Padding(5, 3, 3, 3);
        serialNumberTextBox.Name = StringResolver.GetString(1686944951);
        serialNumberTextBox.ReadOnly = true;
        serialNumberTextBox.Size = new Size(227, 21);
        serialNumberTextBox.TabIndex = 7;
        titleLabel.AutoSize = true;
        titleLabel.BackColor = SystemColors.ActiveBorder;
        layoutPanel.SetColumnSpan(titleLabel, 2);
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
        uiVersionLabel.Location = new Point(215, 128);
        uiVersionLabel.Name = StringResolver.GetString(1686945663);
        uiVersionLabel.Size = new Size(53, 12);
        uiVersionLabel.TabIndex = 77;
        uiVersionLabel.Text = StringResolver.GetString(1686945615);
        uiVersionTextBox.Anchor = AnchorStyles.Left;
        uiVersionTextBox.Location = new Point(276, 124);
        uiVersionTextBox.Margin = new Padding(5, 3, 3, 3);
        uiVersionTextBox.Name = StringResolver.GetString(1686945624);
        uiVersionTextBox.ReadOnly = true;
        uiVersionTextBox.Size = new Size(227, 21);
        uiVersionTextBox.TabIndex = 78;
        firstCodeLabel.Anchor = AnchorStyles.Right;
        firstCodeLabel.AutoSize = true;
        firstCodeLabel.Location = new Point(215, 274);
        firstCodeLabel.Name = StringResolver.GetString(1687013051);
        firstCodeLabel.Size = new Size(53, 12);
        firstCodeLabel.TabIndex = 6;
        firstCodeLabel.Text = StringResolver.GetString(1687012992);
        secondCodeLabel.Anchor = AnchorStyles.Right;
        secondCodeLabel.AutoSize = true;
        secondCodeLabel.Location = new Point(215, 301);
        secondCodeLabel.Name = StringResolver.GetString(1687013015);
        secondCodeLabel.Size = new Size(53, 12);
        secondCodeLabel.TabIndex = 6;
        secondCodeLabel.Text = StringResolver.GetString(1687017827);
        firstCodeTextBox.Anchor = AnchorStyles.Left;
        firstCodeTextBox.Location = new Point(276, 270);
        firstCodeTextBox.Margin = new Padding(5, 3, 3, 3);
        firstCodeTextBox.Name = StringResolver.GetString(1687017842);
        firstCodeTextBox.ReadOnly = true;
        firstCodeTextBox.Size = new Size(227, 21);
        firstCodeTextBox.TabIndex = 7;
        secondCodeTextBox.Anchor = AnchorStyles.Left;
        secondCodeTextBox.Location = new Point(276, 297);
        secondCodeTextBox.Margin = new Padding(5, 3, 3, 3);
        secondCodeTextBox.Name = StringResolver.GetString(1687017823);
        secondCodeTextBox.ReadOnly = true;
        secondCodeTextBox.Size = new Size(227, 21);
        secondCodeTextBox.TabIndex = 7;
        secondHeaderLabel.AutoSize = true;
        secondHeaderLabel.BackColor = SystemColors.ActiveBorder;
        layoutPanel.SetColumnSpan(secondHeaderLabel, 2);
        secondHeaderLabel.Dock = DockStyle.Fill;
        secondHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold);
        secondHeaderLabel.Location = new Point(0, 219);
        secondHeaderLabel.Margin = new Padding(0);
        secondHeaderLabel.Name = StringResolver.GetString(1687017771);
        secondHeaderLabel.Size = new Size(542, 21);
        secondHeaderLabel.TabIndex = 76;
        secondHeaderLabel.Text = StringResolver.GetString(1687017782);
        secondHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        secondSerialLabel.Anchor = AnchorStyles.Right;
        secondSerialLabel.AutoSize = true;
        secondSerialLabel.Location = new Point(215, 247);
        secondSerialLabel.Name = StringResolver.GetString(1687017759);
        secondSerialLabel.Size = new Size(53, 12);
        secondSerialLabel.TabIndex = 6;
        secondSerialLabel.Text = StringResolver.GetString(1686944928);
        secondSerialTextBox.Anchor = AnchorStyles.Left;
        secondSerialTextBox.Location = new Point(276, 243);
        secondSerialTextBox.Margin = new Padding(5, 3, 3, 3);
        secondSerialTextBox.Name = StringResolver.GetString(1687017963);
        secondSerialTextBox.ReadOnly = true;
        secondSerialTextBox.Size = new Size(227, 21);
        secondSerialTextBox.TabIndex = 7;
        optionsLabel.Anchor = AnchorStyles.Right;
        optionsLabel.AutoSize = true;
        optionsLabel.Location = new Point(203, 180);
        optionsLabel.Name = StringResolver.GetString(1686947548);
        optionsLabel.Size = new Size(65, 12);
        optionsLabel.TabIndex = 6;
        optionsLabel.Text = StringResolver.GetString(1686947501);
        secondaryOptionCheckBox.AutoSize = true;
        secondaryOptionCheckBox.Enabled = false;
        secondaryOptionCheckBox.Location = new Point(274, 200);
        secondaryOptionCheckBox.Name = StringResolver.GetString(1687017975);
        secondaryOptionCheckBox.Size = new Size(42, 16);
        secondaryOptionCheckBox.TabIndex = 79;
        secondaryOptionCheckBox.Text = StringResolver.GetString(1686913517);
        secondaryOptionCheckBox.UseVisualStyleBackColor = true;
        primaryOptionCheckBox.AutoSize = true;
        primaryOptionCheckBox.Enabled = false;
        primaryOptionCheckBox.Location = new Point(274, 178);
        primaryOptionCheckBox.Name = StringResolver.GetString(1686947486);
        primaryOptionCheckBox.Size = new Size(48, 16);
        primaryOptionCheckBox.TabIndex = 80;
        primaryOptionCheckBox.Text = StringResolver.GetString(1686952297);
        primaryOptionCheckBox.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(layoutPanel);
        Name = StringResolver.GetString(1686945550);
        Size = new Size(542, 339);
        Load += new EventHandler(DeviceDetailsView_Load);
        layoutPanel.ResumeLayout(false);
        layoutPanel.PerformLayout();
        ResumeLayout(false);
    }
}
