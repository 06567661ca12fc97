/*
 * A WinForms panel that switches a device's IF data reporting on and off through a DeviceSession
 * and shows the frequency and bandwidth read back from it. Start sends a control command with
 * state 1 built from the frequency box. It then reads the tuning parameters once and starts a
 * one-second timer that keeps re-reading them. Stop, or leaving the panel while running, stops the
 * timer and sends the same command with state 0.
 */
using System;
using System.Windows.Forms;
using Common.Helper;
using Protocol_Model;

/// <summary>
/// USB接收调谐
/// </summary>
public sealed class RfTxControlPanel : UserControl
{
    private uint curfrequency;
    private DeviceSession arg;
    /// <summary>
    /// Shared by the click and Leave handlers and flipped on each click, so the button alternates
    /// between starting and stopping.
    /// </summary>
    private bool IsRunning;

    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label labelFrequencyUnit;
    private Label labelFrequency;
    private Label labelBandWidth;
    private TextBox textBoxFrequency;
    private TextBox textBoxBandWidth;
    private Label labelBandWidthUnit;
    private Button buttonStart;
    private Timer timerTune;

    public RfTxControlPanel()
    {
        InitializeComponent();
    }

    public RfTxControlPanel(uint frequency, ushort bandwidth, DeviceSession main)
    {
        InitializeComponent();
        arg = main;
        curfrequency = frequency;
        // The frequency arrives in Hz and is shown in MHz, e.g. 98500000 becomes "98.5".
        textBoxFrequency.Text = (frequency / 1e6).ToString();
        textBoxBandWidth.Text = bandwidth.ToString();
        timerTune.Enabled = false;
    }

    private void buttonStart_Click(object sender, EventArgs e)
    {
        IsRunning = !IsRunning;

        if (IsRunning)
        {
            buttonStart.Text = ResText.Stop;

            //DP-3800 开始IF信号数据上报
            SendIFData((byte)1);
            System.Threading.Thread.Sleep(50);
            QueryTunePara();

            timerTune.Enabled = true;
            timerTune.Start();
        }
        else
        {
            buttonStart.Text = ResText.Start;

            //DP-3800 停止IF信号数据上报
            SendIFData();
        }
    }

    private void SendIFData()
    {
        // Stopping the timer first means no later tick can refill the boxes after reporting ends.
        timerTune.Stop();

        SendIFData((byte)0);
    }

    private void SendIFData(byte IsSend)
    {
        CCP_IND_RF_TX_CONTROL rftxcontrol = new CCP_IND_RF_TX_CONTROL();

        decimal frequency;
        if (decimal.TryParse(textBoxFrequency.Text, out frequency))
        {
            // Text is read as MHz and sent in Hz, e.g. "98.5" becomes 98500000; if the text does
            // not parse or does not fit in the field, no command is sent at all.
            if (frequency < 0 || frequency > uint.MaxValue / 1000000m)
            {
                return;
            }
            rftxcontrol.ucFrequency = (uint)(frequency * 1000000);
            rftxcontrol.ucID = 0x48;//72
            rftxcontrol.ucState = IsSend;

            arg.SetRfTxControl(null, rftxcontrol);
        }
    }

    private void QueryTunePara()
    {
        DBT_RF_DATA_DT record = arg.ReadRfDataDt(null, 0x48);//72

        if (record != null)
        {
            // Only the first parameter entry is used. Each tick overwrites any edit typed here, so
            // the stop command carries the read-back frequency.
            textBoxFrequency.Text = (record.lstRMPara[0].ulRxFreq / 1e6).ToString();
            // The raw value is divided by 100, e.g. 2000 shows as 20.
            textBoxBandWidth.Text = ((decimal)record.lstRMPara[0].usParaValue / 100.0m).ToString();
        }
    }

    private void timerTune_Tick(object sender, EventArgs e)
    {
        QueryTunePara();
    }

    private void RfTxControlPanel_Leave(object sender, EventArgs e)
    {
        // Leaving an idle panel sends nothing.
        if (IsRunning)
        {
            SendIFData();
            IsRunning = false;
            buttonStart.Text = ResText.Start;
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
        this.components = new System.ComponentModel.Container();
        this.tableLayoutPanel = new TableLayoutPanel();
        this.labelFrequencyUnit = new Label();
        this.labelFrequency = new Label();
        this.labelBandWidth = new Label();
        this.textBoxFrequency = new TextBox();
        this.textBoxBandWidth = new TextBox();
        this.labelBandWidthUnit = new Label();
        this.buttonStart = new Button();
        this.timerTune = new Timer(this.components);
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.labelFrequencyUnit, 3, 1);
        this.tableLayoutPanel.Controls.Add(this.labelFrequency, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.labelBandWidth, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.textBoxFrequency, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.textBoxBandWidth, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.labelBandWidthUnit, 3, 2);
        this.tableLayoutPanel.Controls.Add(this.buttonStart, 2, 3);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 5;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(491, 158);
        this.tableLayoutPanel.TabIndex = 0;
        // 
        // labelFrequencyUnit
        // 
        this.labelFrequencyUnit.Anchor = AnchorStyles.Left;
        this.labelFrequencyUnit.AutoSize = true;
        this.labelFrequencyUnit.Location = new System.Drawing.Point(310, 27);
        this.labelFrequencyUnit.Name = "labelFrequencyUnit";
        this.labelFrequencyUnit.Size = new System.Drawing.Size(23, 12);
        this.labelFrequencyUnit.TabIndex = 1;
        this.labelFrequencyUnit.Text = "MHz";
        // 
        // labelFrequency
        // 
        this.labelFrequency.Anchor = AnchorStyles.Right;
        this.labelFrequency.AutoSize = true;
        this.labelFrequency.Location = new System.Drawing.Point(169, 27);
        this.labelFrequency.Name = "labelFrequency";
        this.labelFrequency.Size = new System.Drawing.Size(29, 12);
        this.labelFrequency.TabIndex = 0;
        this.labelFrequency.Text = "Frequency";
        // 
        // labelBandWidth
        // 
        this.labelBandWidth.Anchor = AnchorStyles.Right;
        this.labelBandWidth.AutoSize = true;
        this.labelBandWidth.Location = new System.Drawing.Point(157, 54);
        this.labelBandWidth.Name = "labelBandWidth";
        this.labelBandWidth.Size = new System.Drawing.Size(41, 12);
        this.labelBandWidth.TabIndex = 1;
        this.labelBandWidth.Text = "Bandwidth";
        // 
        // textBoxFrequency
        // 
        this.textBoxFrequency.Location = new System.Drawing.Point(204, 23);
        this.textBoxFrequency.Name = "textBoxFrequency";
        this.textBoxFrequency.Size = new System.Drawing.Size(100, 21);
        this.textBoxFrequency.TabIndex = 2;
        // 
        // textBoxBandWidth
        // 
        this.textBoxBandWidth.Enabled = false;
        this.textBoxBandWidth.Location = new System.Drawing.Point(204, 50);
        this.textBoxBandWidth.Name = "textBoxBandWidth";
        this.textBoxBandWidth.ReadOnly = true;
        this.textBoxBandWidth.Size = new System.Drawing.Size(100, 21);
        this.textBoxBandWidth.TabIndex = 3;
        // 
        // labelBandWidthUnit
        // 
        this.labelBandWidthUnit.Anchor = AnchorStyles.Left;
        this.labelBandWidthUnit.AutoSize = true;
        this.labelBandWidthUnit.Location = new System.Drawing.Point(310, 54);
        this.labelBandWidthUnit.Name = "labelBandWidthUnit";
        this.labelBandWidthUnit.Size = new System.Drawing.Size(11, 12);
        this.labelBandWidthUnit.TabIndex = 1;
        this.labelBandWidthUnit.Text = "kHz";
        // 
        // buttonStart
        // 
        this.buttonStart.Location = new System.Drawing.Point(204, 77);
        this.buttonStart.Name = "buttonStart";
        this.buttonStart.Size = new System.Drawing.Size(75, 25);
        this.buttonStart.TabIndex = 4;
        this.buttonStart.Text = ResText.Start;
        this.buttonStart.UseVisualStyleBackColor = true;
        this.buttonStart.Click += new EventHandler(this.buttonStart_Click);
        // 
        // timerTune
        // 
        this.timerTune.Interval = 1000;
        this.timerTune.Tick += new EventHandler(this.timerTune_Tick);
        // 
        // RfTxControlPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "RfTxControlPanel";
        this.Size = new System.Drawing.Size(491, 158);
        this.Leave += new EventHandler(this.RfTxControlPanel_Leave);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
