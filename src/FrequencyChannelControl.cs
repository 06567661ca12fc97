/*
 * Shows one frequency as a group box caption, sends the chosen mode for that frequency to the
 * radio through the DeviceSession, and starts or stops a read on it through RfTxControlSender.
 * Changes the code itself makes to the combo box are marked with isInitializing, so the change
 * handler does not send them. The mode field keeps the last index the radio accepted, so a refused
 * write can be undone. The read button's text serves as the on/off state for both the button
 * handler and the Leave handler.
 */
using Protocol_Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed class FrequencyChannelControl : UserControl
{
    private uint frequency;
    private ushort mode;
    private bool isInitializing;
    private DeviceSession session;
    private IContainer components;
    private GroupBox frequencyGroupBox;
    private ComboBox modeComboBox;

    private Label modeLabel;
    private TableLayoutPanel outerLayout;
    private TableLayoutPanel innerLayout;
    private Button readButton;

    public FrequencyChannelControl()
    {
        this.InitializeComponent();
    }

    public FrequencyChannelControl(uint frequency, ushort mode, DeviceSession session)
    {
        this.InitializeComponent();
        this.isInitializing = true;
        this.session = session;
        this.frequency = frequency;
        // The caption is the value divided by 1,000,000 with six decimals, e.g. 438500000 gives
        // "438.500000 M". mode must be 0 to 4, one per combo item, or setting SelectedIndex
        // throws.
        this.frequencyGroupBox.Text = ((((double) frequency) / 1000000.0)).ToString("F6") + " M";
        this.modeComboBox.SelectedIndex = mode;
        this.mode = mode;
        this.isInitializing = false;
    }

    private void OnModeSelectedIndexChanged(object sender, EventArgs e)
    {
        // Skips changes made by the constructor and by the rollback below, both of which set the
        // flag first.
        if (!this.isInitializing)
        {
            try
            {
                DBT_RF_DATA_DT rfData = new DBT_RF_DATA_DT();
                rfData.ucTableId = 0x47;
                rfData.ucSubItemCnt = 1;
                rfData.lstRMPara = new List<CCP_DB_RF_PARA_DT>();
                CCP_DB_RF_PARA_DT item = new CCP_DB_RF_PARA_DT();
                item.ulRxFreq = this.frequency;
                item.ulTxFreq = 0;
                item.usParaValue = (ushort) this.modeComboBox.SelectedIndex;
                rfData.lstRMPara.Add(item);
                // Sends only this frequency's receive mode as a single sub-item with TxFreq 0. A
                // mode the radio did not take is put back in the combo box.
                if (this.session.WriteRfDataDt(null, rfData))
                {
                    this.mode = item.usParaValue;
                }
                else
                {
                    // The flag keeps the restoring index change from sending another write.
                    this.isInitializing = true;
                    this.modeComboBox.SelectedIndex = this.mode;
                    this.isInitializing = false;
                }
            }
            catch
            {
            }
        }
    }

    private void OnReadButtonClick(object sender, EventArgs e)
    {
        // Disabled while the send runs so a second click cannot send twice; the finally block
        // turns it back on.
        this.readButton.Enabled = false;
        try
        {
            // If the text does not yet show the CHIRP_ALL_READ string, no read is running, so the
            // last argument 1 starts one; otherwise 0 stops it. The text changes only when the
            // send succeeds.
            if (this.readButton.Text != CodeplugHelpers.LocalizedStrings["CHIRP_ALL_READ"])
            {
                if (RfTxControlSender.SendRfTxControl(null, this.frequency, 0x47, 1, this.session))
                {
                    this.readButton.Text = CodeplugHelpers.LocalizedStrings["CHIRP_ALL_READ"];
                }
            }
            else
            {
                if (RfTxControlSender.SendRfTxControl(null, this.frequency, 0x47, 0, this.session))
                {
                    this.readButton.Text = CodeplugHelpers.LocalizedStrings["CHIRP_READ"];
                }
            }
        }
        catch
        {
        }
        finally
        {
            this.readButton.Enabled = true;
        }
    }

    private void OnControlLeave(object sender, EventArgs e)
    {
        // A read still running when focus leaves the control is stopped. Once the radio took the
        // stop, the button text is reset to the read label.
        if (this.readButton.Text == CodeplugHelpers.LocalizedStrings["CHIRP_ALL_READ"])
        {
            Form form = null;
            if (RfTxControlSender.SendRfTxControl(form, this.frequency, 0x47, 0, this.session))
            {
                this.readButton.Text = CodeplugHelpers.LocalizedStrings["CHIRP_READ"];
            }
        }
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
        this.frequencyGroupBox = new GroupBox();
        this.innerLayout = new TableLayoutPanel();
        this.modeComboBox = new ComboBox();
        this.modeLabel = new Label();
        this.readButton = new Button();
        this.outerLayout = new TableLayoutPanel();
        this.frequencyGroupBox.SuspendLayout();
        this.innerLayout.SuspendLayout();
        this.outerLayout.SuspendLayout();
        base.SuspendLayout();
        this.frequencyGroupBox.Controls.Add(this.innerLayout);
        this.frequencyGroupBox.Dock = DockStyle.Fill;
        this.frequencyGroupBox.Location = new Point(0x4f, 0x17);
        this.frequencyGroupBox.Name = "RadioInformation";
        this.frequencyGroupBox.Size = new Size(300, 0x34);
        this.frequencyGroupBox.TabIndex = 0;
        this.frequencyGroupBox.TabStop = false;
        this.frequencyGroupBox.Text = "FreqName";
        this.innerLayout.ColumnCount = 3;
        this.innerLayout.ColumnStyles.Add(new ColumnStyle());
        this.innerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.innerLayout.ColumnStyles.Add(new ColumnStyle());
        this.innerLayout.Controls.Add(this.modeComboBox, 1, 0);
        this.innerLayout.Controls.Add(this.modeLabel, 0, 0);
        this.innerLayout.Controls.Add(this.readButton, 2, 0);
        this.innerLayout.Dock = DockStyle.Fill;
        this.innerLayout.Location = new Point(3, 0x11);
        this.innerLayout.Name = "mTableLayoutPanel";
        this.innerLayout.RowCount = 2;
        this.innerLayout.RowStyles.Add(new RowStyle());
        this.innerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.innerLayout.Size = new Size(0x126, 0x20);
        this.innerLayout.TabIndex = 0;
        this.modeComboBox.Dock = DockStyle.Fill;
        this.modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.modeComboBox.FormattingEnabled = true;
        this.modeComboBox.Items.AddRange(new object[] { "Disable_mode", "iDRL_mode", "iDRL-Sqlmod", "emo_mode", "iDRL_emo-P" });
        this.modeComboBox.Location = new Point(0x38, 3);
        this.modeComboBox.Name = "mPowerComboBox";
        this.modeComboBox.Size = new Size(0x9a, 0x14);
        this.modeComboBox.TabIndex = 1;
        this.modeComboBox.SelectedIndexChanged += new EventHandler(this.OnModeSelectedIndexChanged);
        this.modeLabel.Anchor = AnchorStyles.Right;
        this.modeLabel.AutoSize = true;
        this.modeLabel.Location = new Point(3, 8);
        this.modeLabel.Name = "mRXModeNameLabel";
        this.modeLabel.Size = new Size(0x2f, 12);
        this.modeLabel.TabIndex = 0;
        this.modeLabel.Text = "Mode";
        this.readButton.Location = new Point(0xd8, 3);
        this.readButton.Name = "mReadButton";
        this.readButton.Size = new Size(0x4b, 0x17);
        this.readButton.TabIndex = 2;
        this.readButton.Text = "Chirp Read";
        this.readButton.UseVisualStyleBackColor = true;
        this.readButton.Click += new EventHandler(this.OnReadButtonClick);
        this.outerLayout.ColumnCount = 3;
        this.outerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.outerLayout.ColumnStyles.Add(new ColumnStyle());
        this.outerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.outerLayout.Controls.Add(this.frequencyGroupBox, 1, 1);
        this.outerLayout.Dock = DockStyle.Fill;
        this.outerLayout.Location = new Point(0, 0);
        this.outerLayout.Name = "mRXFrequecyContolLayout";
        this.outerLayout.RowCount = 3;
        this.outerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.outerLayout.RowStyles.Add(new RowStyle());
        this.outerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.outerLayout.Size = new Size(0x1cb, 0x69);
        this.outerLayout.TabIndex = 1;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.outerLayout);
        base.Name = "iDRx_mode";
        base.Size = new Size(0x1cb, 0x69);
        base.Leave += new EventHandler(this.OnControlLeave);
        this.frequencyGroupBox.ResumeLayout(false);
        this.innerLayout.ResumeLayout(false);
        this.innerLayout.PerformLayout();
        this.outerLayout.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
