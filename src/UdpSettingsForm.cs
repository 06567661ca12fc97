/*
 * A dialog that edits the UDP address and port of the device connection. On load it sets
 * translated captions and fills both boxes from DeviceConnection. Pressing Enter in either box
 * runs the same checks as clicking OK. The values are pushed to DeviceConnection, written to the
 * application settings and saved only when the address parses and contains a dot and the port is
 * an integer from 0 to 65535. The form then closes with OK, and any failure shows a message and
 * keeps the form open.
 */
using DP3800.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

public sealed class UdpSettingsForm : Form
{
    private IContainer components;

    private Button okButton;

    private Button cancelButton;

    private Label portLabel;

    private TextBox portTextBox;

    private TextBox ipTextBox;

    private Label ipLabel;

    private TableLayoutPanel layoutPanel;

    private void OkButton_Click(object a, EventArgs b)
    {
        // Each check returns at its first failure, so neither DeviceConnection nor the settings
        // change unless every check passes.
        IPAddress address = IPAddress.Any;
        int port = -1;
        if (this.ipTextBox.Text.Trim() == string.Empty)
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686954024)]);
            return;
        }
        // TryParse alone accepts dotless forms such as IPv6 addresses or a bare number like 1, and
        // the dot test rejects these.
        if (!IPAddress.TryParse(this.ipTextBox.Text.Trim(), out address) || this.ipTextBox.Text.Trim().IndexOf('.') == -1)
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686954019)]);
            return;
        }
        if (this.portTextBox.Text.Trim() == string.Empty)
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686954038)]);
            return;
        }
        // The range check makes the later ushort cast exact: 65535 passes and 65536 is rejected.
        if (!int.TryParse(this.portTextBox.Text.Trim(), out port) || port < 0 || port > ushort.MaxValue)
        {
            DeviceSession.ShowErrorMessage(this, RadioModelCatalog.LookupTable[StringResolver.GetString(1686953993)]);
            return;
        }
        // The live connection is updated before the settings are saved, so if Save throws, the new
        // address stays in use for this session.
        DeviceConnection.SetPort((ushort)port);
        DeviceConnection.SetIpAddress(address.ToString());
        DP3800.Properties.Settings.Default.UDPPORT = port;
        DP3800.Properties.Settings.Default.UDPIP = address.ToString();
        DP3800.Properties.Settings.Default.Save();
        base.DialogResult = DialogResult.OK;
        base.Close();
    }

    private void CancelButton_Click(object a, EventArgs b)
    {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    private void UdpSettingsForm_Load(object a, EventArgs b)
    {
        // Captions are set first, and then both boxes show the connection's current port and
        // address.
        this.ApplyLanguage();
        this.portTextBox.Text = DeviceConnection.GetPort().ToString();
        this.ipTextBox.Text = DeviceConnection.GetIpAddress().ToString();
    }

    private void ApplyLanguage()
    {
        this.ipLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686953004)];
        base.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686953018)];
        this.portLabel.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686954012)];
        this.okButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952371)];
        this.cancelButton.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686952326)];
    }

    private void TextBox_KeyPress(object a, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            // Enter submits by calling the OK handler directly, and that handler does not use its
            // arguments.
            this.OkButton_Click(null, null);
        }
    }

    public UdpSettingsForm()
    {
        this.InitializeComponent();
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
    /// Builds a four-column, five-row table. Its two outer columns split the spare width equally,
    /// which centres the label, box and button pairs. The first row is a fixed 20-pixel spacer and
    /// the last row takes the remaining height.
    /// </summary>
    private void InitializeComponent()
    {
        okButton = new Button();
        cancelButton = new Button();
        portLabel = new Label();
        portTextBox = new TextBox();
        ipTextBox = new TextBox();
        ipLabel = new Label();
        layoutPanel = new TableLayoutPanel();
        layoutPanel.SuspendLayout();
        SuspendLayout();
        okButton.Anchor = AnchorStyles.None;
        okButton.Location = new Point(43, 71);
        okButton.Margin = new Padding(3, 3, 30, 3);
        okButton.Name = StringResolver.GetString(1686952183);
        okButton.Size = new Size(120, 23);
        okButton.TabIndex = 20;
        okButton.Text = StringResolver.GetString(1686952132);
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new EventHandler(OkButton_Click);
        cancelButton.Anchor = AnchorStyles.Left;
        cancelButton.Location = new Point(223, 71);
        cancelButton.Margin = new Padding(30, 3, 3, 3);
        cancelButton.Name = StringResolver.GetString(1686947363);
        cancelButton.Size = new Size(120, 23);
        cancelButton.TabIndex = 21;
        cancelButton.Text = StringResolver.GetString(1686952104);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(CancelButton_Click);
        portLabel.Anchor = AnchorStyles.Right;
        portLabel.AutoSize = true;
        portLabel.Location = new Point(137, 51);
        portLabel.Name = StringResolver.GetString(1686954007);
        portLabel.Size = new Size(53, 12);
        portLabel.TabIndex = 18;
        portLabel.Text = StringResolver.GetString(1686954209);
        portTextBox.Anchor = AnchorStyles.Left;
        portTextBox.Location = new Point(193, 47);
        portTextBox.Margin = new Padding(0);
        portTextBox.Name = StringResolver.GetString(1686954224);
        portTextBox.Size = new Size(100, 21);
        portTextBox.TabIndex = 19;
        portTextBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
        ipTextBox.Location = new Point(196, 23);
        ipTextBox.Name = StringResolver.GetString(1686954183);
        ipTextBox.Size = new Size(100, 21);
        ipTextBox.TabIndex = 29;
        ipTextBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
        ipLabel.Anchor = AnchorStyles.Right;
        ipLabel.AutoSize = true;
        ipLabel.Location = new Point(137, 27);
        ipLabel.Name = StringResolver.GetString(1686952584);
        ipLabel.Size = new Size(53, 12);
        ipLabel.TabIndex = 28;
        ipLabel.Text = StringResolver.GetString(1686954195);
        layoutPanel.ColumnCount = 4;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutPanel.Controls.Add(ipLabel, 1, 1);
        layoutPanel.Controls.Add(cancelButton, 2, 3);
        layoutPanel.Controls.Add(okButton, 1, 3);
        layoutPanel.Controls.Add(ipTextBox, 2, 1);
        layoutPanel.Controls.Add(portLabel, 1, 2);
        layoutPanel.Controls.Add(portTextBox, 2, 2);
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Location = new Point(0, 0);
        layoutPanel.Name = StringResolver.GetString(1686947817);
        layoutPanel.RowCount = 5;
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        layoutPanel.Size = new Size(386, 119);
        layoutPanel.TabIndex = 30;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(386, 119);
        base.ControlBox = false;
        base.Controls.Add(layoutPanel);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Name = StringResolver.GetString(1686954172);
        base.StartPosition = FormStartPosition.CenterScreen;
        Text = StringResolver.GetString(1686951767);
        base.Load += new EventHandler(UdpSettingsForm_Load);
        layoutPanel.ResumeLayout(false);
        layoutPanel.PerformLayout();
        ResumeLayout(false);
    }
}
