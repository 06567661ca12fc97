/*
 * A WinForms control that edits the Bluetooth mode byte and writes it into the main form's
 * document. The constructor stores the settings object and a non-null Tag. Load fills the captions
 * and the two-entry mode list, then selects the stored mode. LoadSettings writes the selection
 * back only while Tag is non-null and then clears it, so only the first load pushes a value
 * unprompted. After that, only Validated writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class BluetoothSettingsControl : UserControl
{
    private IContainer components;
    private TableLayoutPanel tlpBluetooth;
    private Label lblTxGainChup;
    private Label lblMode;
    private ComboBox cbMode;
    /// <summary>
    /// Replaced by the constructor argument, and replaced again by a fresh instance on every save.
    /// </summary>
    private PS_DBT_BLUETOOTH csBlueTooth = new PS_DBT_BLUETOOTH();
    private readonly CodeplugBuilder uit = new CodeplugBuilder();

    public BluetoothSettingsControl(PS_DBT_BLUETOOTH btp)
    {
        this.csBlueTooth = btp;
        this.InitializeComponent();
        this.Tag = StringResolver.GetString(1686932814);
    }

    private void BluetoothSettingsControl_Load(object sender, EventArgs e)
    {
        this.SetText();
        this.LoadSettings(this.csBlueTooth);
    }

    private void BluetoothSettingsControl_Validated(object sender, EventArgs e)
    {
        this.save_cs_blueTooth();
    }

    private void SetText()
    {
        this.lblTxGainChup.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932801)];
        this.lblMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932820)];
        // Mode codes 0 and 2 are the only choices, so the combo can only ever hold those two byte
        // values.
        List<KeyValuePair<byte, string>> dataSource = new List<KeyValuePair<byte, string>>();
        dataSource.Add(new KeyValuePair<byte, string>(0, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932783)]));
        dataSource.Add(new KeyValuePair<byte, string>(2, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932770)]));
        this.cbMode.DisplayMember = StringResolver.GetString(1686954463);
        this.cbMode.ValueMember = StringResolver.GetString(1686947244);
        this.cbMode.DataSource = dataSource;
    }

    public void LoadSettings(PS_DBT_BLUETOOTH btp)
    {
        // A mode that matches no entry leaves SelectedValue null. For example, Mode 1 falls back
        // to index 0, which is mode 0.
        this.cbMode.SelectedValue = btp.Mode;
        if ((this.cbMode.SelectedValue == null) && (this.cbMode.Items.Count > 0))
        {
            this.cbMode.SelectedIndex = 0;
        }
        if (this.Tag != null)
        {
            // Writes the normalized selection back on first load, so the document holds a listed
            // mode even if the user never touches the combo.
            this.save_cs_blueTooth();
            this.Tag = null;
        }
    }

    /// <summary>
    /// The parent form must be a MainForm2, or the cast throws.
    /// </summary>
    private void save_cs_blueTooth()
    {
        // A new instance is built, so only Mode is carried over from the combo and every other
        // field keeps a new instance's defaults.
        this.csBlueTooth = new PS_DBT_BLUETOOTH();
        // With nothing selected SelectedValue is not a byte, so Mode keeps its default.
        if (this.cbMode.SelectedValue is byte)
        {
            this.csBlueTooth.Mode = (byte) this.cbMode.SelectedValue;
        }
        ((MainForm2) this.ParentForm).Document.SetPSDBTBluetooth(this.csBlueTooth);
    }

    private void tlpTxChup_Click(object sender, EventArgs e)
    {
        this.tlpBluetooth.Select();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.tlpBluetooth = new TableLayoutPanel();
        this.lblTxGainChup = new Label();
        this.lblMode = new Label();
        this.cbMode = new ComboBox();
        this.tlpBluetooth.SuspendLayout();
        base.SuspendLayout();
        this.tlpBluetooth.ColumnCount = 6;
        this.tlpBluetooth.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.tlpBluetooth.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.72376f));
        this.tlpBluetooth.ColumnStyles.Add(new ColumnStyle());
        this.tlpBluetooth.ColumnStyles.Add(new ColumnStyle());
        this.tlpBluetooth.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.27624f));
        this.tlpBluetooth.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43f));
        this.tlpBluetooth.Controls.Add(this.lblTxGainChup, 0, 0);
        this.tlpBluetooth.Controls.Add(this.lblMode, 2, 2);
        this.tlpBluetooth.Controls.Add(this.cbMode, 3, 2);
        this.tlpBluetooth.Dock = DockStyle.Fill;
        this.tlpBluetooth.Location = new Point(0, 0);
        this.tlpBluetooth.Name = StringResolver.GetString(1686947817);
        this.tlpBluetooth.RowCount = 4;
        this.tlpBluetooth.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tlpBluetooth.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tlpBluetooth.RowStyles.Add(new RowStyle());
        this.tlpBluetooth.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tlpBluetooth.Size = new Size(0x1e1, 0x6c);
        this.tlpBluetooth.TabIndex = 2;
        this.tlpBluetooth.Click += new EventHandler(this.tlpTxChup_Click);
        this.lblTxGainChup.BackColor = Color.Silver;
        this.tlpBluetooth.SetColumnSpan(this.lblTxGainChup, 6);
        this.lblTxGainChup.Dock = DockStyle.Fill;
        this.lblTxGainChup.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0x86);
        this.lblTxGainChup.Location = new Point(3, 0);
        this.lblTxGainChup.Name = StringResolver.GetString(1686932789);
        this.lblTxGainChup.Size = new Size(0x1db, 20);
        this.lblTxGainChup.TabIndex = 15;
        this.lblTxGainChup.Text = StringResolver.GetString(1686932741);
        this.lblTxGainChup.TextAlign = ContentAlignment.MiddleCenter;
        this.lblMode.Anchor = AnchorStyles.Right;
        this.lblMode.AutoSize = true;
        this.lblMode.Location = new Point(0x89, 0x2f);
        this.lblMode.Name = StringResolver.GetString(1686932760);
        this.lblMode.Size = new Size(0x35, 12);
        this.lblMode.TabIndex = 0x65;
        this.lblMode.Text = StringResolver.GetString(1686932974);
        this.cbMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbMode.DropDownWidth = 0x6a;
        this.cbMode.FormattingEnabled = true;
        this.cbMode.Location = new Point(0xc6, 0x2b);
        this.cbMode.Margin = new Padding(5, 3, 3, 3);
        this.cbMode.Name = StringResolver.GetString(1686932989);
        this.cbMode.Size = new Size(120, 20);
        this.cbMode.TabIndex = 0x66;
        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.tlpBluetooth);
        this.Name = StringResolver.GetString(1686932979);
        base.Size = new Size(0x1e1, 0x6c);
        base.Load += new EventHandler(this.BluetoothSettingsControl_Load);
        base.Validated += new EventHandler(this.BluetoothSettingsControl_Validated);
        this.tlpBluetooth.ResumeLayout(false);
        this.tlpBluetooth.PerformLayout();
        base.ResumeLayout(false);
    }
}
