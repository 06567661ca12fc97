/*
 * Shows one checkbox that reflects and edits the encryption-enable byte of a codeplug's DMR key
 * record. LoadDevice must run first: it stores the codeplug and the key record that SaveData
 * writes back whenever the panel validates. Turning encryption off also clears encryption on all
 * channels through the key manager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

public sealed class EncryptionSettingsPanel2 : UserControl
{
    private DBT_DMR_ENCRYPT_KEY _encryptKey;
    private Codeplug _codeplug;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private Label labelTitle;
    private CheckBox checkBoxEncryptEnable;
    private readonly EncryptionKeyManager _service = new EncryptionKeyManager();

    public EncryptionSettingsPanel2()
    {
        InitializeComponent();
        Tag = StringResolver.GetString(1686932814);
    }

    private void EncryptionSettingsPanel2_Load(object sender, EventArgs e)
    {
        LoadText();
    }

    private void LoadText()
    {
        labelTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942504)];
        checkBoxEncryptEnable.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)];
    }

    public void LoadDevice(Codeplug device)
    {
        _codeplug = device;
        _encryptKey = device.DmrEncryptKey();
        checkBoxEncryptEnable.Checked = _encryptKey.ubEncryptEnable == 1;
        // Tag is set only in the constructor, so this write-back on first load runs once per
        // panel; clearing Tag stops later loads from repeating it.
        if (Tag != null)
        {
            SaveData();
            Tag = null;
        }
    }

    private void SaveData()
    {
        // Writes 1 or 0 into the record held since LoadDevice and hands the whole record back to
        // the codeplug.
        _encryptKey.ubEncryptEnable = (byte)(checkBoxEncryptEnable.Checked ? 1 : 0);
        _codeplug.SetDmrEncryptKey(_encryptKey);
        if (!checkBoxEncryptEnable.Checked)
        {
            _service.SetAllChannelsEncrypt(_codeplug, false);
        }
    }

    private void EncryptionSettingsPanel2_Validating(object sender, EventArgs e)
    {
        SaveData();
    }

    private void TableLayoutPanel1_Click(object sender, EventArgs e)
    {
        tableLayoutPanel1.Select();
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
        tableLayoutPanel1 = new TableLayoutPanel();
        checkBoxEncryptEnable = new CheckBox();
        labelTitle = new Label();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        tableLayoutPanel1.ColumnCount = 5;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34f));
        tableLayoutPanel1.Controls.Add(checkBoxEncryptEnable, 1, 2);
        tableLayoutPanel1.Controls.Add(labelTitle, 1, 0);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = StringResolver.GetString(1686947817);
        tableLayoutPanel1.RowCount = 7;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 178f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.Size = new Size(874, 418);
        tableLayoutPanel1.TabIndex = 0;
        tableLayoutPanel1.Click += new EventHandler(TableLayoutPanel1_Click);
        checkBoxEncryptEnable.Anchor = AnchorStyles.Right;
        checkBoxEncryptEnable.AutoSize = true;
        checkBoxEncryptEnable.CheckAlign = ContentAlignment.MiddleRight;
        checkBoxEncryptEnable.Location = new Point(332, 53);
        checkBoxEncryptEnable.Name = StringResolver.GetString(1686940060);
        checkBoxEncryptEnable.Size = new Size(54, 16);
        checkBoxEncryptEnable.TabIndex = 118;
        checkBoxEncryptEnable.Text = StringResolver.GetString(1686942128);
        checkBoxEncryptEnable.TextAlign = ContentAlignment.MiddleRight;
        checkBoxEncryptEnable.UseVisualStyleBackColor = true;
        labelTitle.AutoSize = true;
        labelTitle.BackColor = SystemColors.ActiveBorder;
        tableLayoutPanel1.SetColumnSpan(labelTitle, 3);
        labelTitle.Dock = DockStyle.Fill;
        labelTitle.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold);
        labelTitle.Location = new Point(20, 0);
        labelTitle.Margin = new Padding(0);
        labelTitle.Name = StringResolver.GetString(1686945148);
        labelTitle.Size = new Size(820, 30);
        labelTitle.TabIndex = 59;
        labelTitle.Text = StringResolver.GetString(1686939752);
        labelTitle.TextAlign = ContentAlignment.MiddleCenter;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tableLayoutPanel1);
        Name = StringResolver.GetString(1686942499);
        Size = new Size(874, 418);
        Load += new EventHandler(EncryptionSettingsPanel2_Load);
        Validating += new System.ComponentModel.CancelEventHandler(EncryptionSettingsPanel2_Validating);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
    }
}
