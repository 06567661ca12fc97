/*
 * Panel where a user tunes integer settings with a trackbar and number box per row, sends them to
 * a device session, and switches a test transmission on and off. ApplyRange sets labels and
 * limits. SetupChannel then creates one ChannelValueTracker per related Rx value and registers
 * SetPanel, GetPanel and SendPanel with it. SendPanel builds an RF data record and writes it
 * through the session. While code pushes values into the controls, m_IsSetValue is true so that
 * handlers and SendPanel do not echo them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TD930_Model;
using Protocol_Model;

/// <summary>
/// 射频参数配置面板
/// </summary>
public sealed class RfSettingsPanel : UserControl
{
    /// <summary>
    /// 是否设置数据
    /// </summary>
    private bool m_IsSetValue;

    /// <summary>
    /// One tracker per related Rx entry; index 0 is driven by the Tx row and index 1 by the Rx row,
    /// so CheckState needs at least two entries.
    /// </summary>
    ChannelValueTracker[] m_rdtts;

    /// <summary>
    /// 数据表标识
    /// </summary>
    DeviceProgrammingIds.ChannelInfo[] m_rfParaTable;

    DeviceSession m_osf;

    private IContainer components;
    private TableLayoutPanel tlpMain;
    private Label lblTxText;
    private Label lblRxText;
    private TrackBar tbTxPLL;
    private TrackBar tbRxPLL;
    private NumericUpDown nudTx;
    private NumericUpDown nudRx;
    private Button btnTestStart;
    private GroupBox gbBoardPara;

    public RfSettingsPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// ApplyRange must run before SetupChannel, which clamps values and sizes the trackers with
    /// MinValue and MaxValue.
    /// </summary>
    public RfSettingsPanel(string[] labels, DeviceProgrammingIds.ChannelInfo[] dtOis, int rxMinVal, int rxMaxVal, int targetTxFreq, int[] relatedRx, DeviceSession osf)
        : this()
    {
        m_rfParaTable = dtOis;
        m_osf = osf;

        ApplyRange(labels, rxMinVal, rxMaxVal);
        SetupChannel(targetTxFreq, relatedRx);
    }

    #region Properties
    /// <summary>
    /// 取值上限
    /// </summary>
    public int MaxValue
    {
        get { return m_nRxMaxVal; }
        set { m_nRxMaxVal = value; }
    }
    private int m_nRxMaxVal;

    /// <summary>
    /// 取值下限
    /// </summary>
    public int MinValue
    {
        get { return m_nRxMinVal; }
        set { m_nRxMinVal = value; }
    }
    private int m_nRxMinVal;

    public int[] FrequencyList
    {
        get { return m_iaRelatedRx; }
        set { m_iaRelatedRx = value; }
    }
    private int[] m_iaRelatedRx;
    #endregion

    public void ApplyRange(string[] labels, int min, int max)
    {
        this.lblTxText.Text = labels[0];
        this.lblRxText.Text = labels[1];

        MaxValue = max;
        MinValue = min;

        tbTxPLL.Minimum = min;
        tbRxPLL.Minimum = min;
        nudTx.Minimum = (decimal)min;
        nudRx.Minimum = (decimal)min;
        tbTxPLL.Maximum = max;
        tbRxPLL.Maximum = max;
        nudTx.Maximum = (decimal)max;
        nudRx.Maximum = (decimal)max;

        // Only the first row stays visible; the Rx controls are hidden but still exist and keep
        // their handlers.
        lblRxText.Visible = nudRx.Visible = tbRxPLL.Visible = false;
    }

    public void SetupChannel(int targetTxFreq, int[] relatedRx)
    {
        FrequencyList = relatedRx;
        // The frequency is divided by 1,000,000 before formatting, e.g. 438500000 becomes 438.5.
        gbBoardPara.Text = (targetTxFreq / 1000000.0).ToString(StringResolver.GetString(1686959785)) + StringResolver.GetString(1686959778);
        m_rdtts = new ChannelValueTracker[relatedRx.Length];
        for (int i = 0; i < relatedRx.Length; i++)
        {
            // Only indexes 0 and 1 reach a control; further entries still get a tracker.
            SetChannelValue(i, relatedRx[i]);
            m_rdtts[i] = new ChannelValueTracker(MinValue, MaxValue);
            m_rdtts[i].AddValueChanged(new ItemFilter(SetPanel));
            m_rdtts[i].AddReverted(new ItemFilter(GetPanel));
            m_rdtts[i].AddChangeRequested(new ItemFilter(SendPanel));
            // Channel 0 of each tracker holds the target frequency, which SendPanel and the test
            // button read back later.
            m_rdtts[i].GetChannels()[0].SetValue(targetTxFreq);
            m_rdtts[i].AssignValue(relatedRx[i], i);
        }
    }

    public void SetChannelValue(int which, int val)
    {
        m_IsSetValue = true;

        // Clamping keeps the value inside the control limits, since TrackBar.Value and
        // NumericUpDown.Value throw outside them; e.g. with a maximum of 255, 300 becomes 255.
        if (val > MaxValue)
            val = MaxValue;

        if (val < MinValue)
            val = MinValue;

        switch (which)
        {
            case 0:
                tbTxPLL.Value = val;
                nudTx.Value = (decimal)val;
                break;
            case 1:
                tbRxPLL.Value = val;
                nudRx.Value = (decimal)val;
                break;
        }
        // The flag is cleared here unconditionally, so callers that set it beforehand see it false
        // once this returns.
        m_IsSetValue = false;
    }

    private bool SetPanel(ContactEventArgs rv)
    {
        m_IsSetValue = true;
        SetChannelValue(rv.GetGroup(), rv.GetNumber());
        m_IsSetValue = false;
        return true;
    }

    private bool GetPanel(ContactEventArgs rv)
    {
        m_IsSetValue = true;
        SetChannelValue(rv.GetGroup(), rv.GetNumber());
        m_IsSetValue = false;
        return true;
    }

    private bool SendPanel(ContactEventArgs rv)
    {
        // Changes caused by code are not sent to the device.
        if (m_IsSetValue)
        {
            return true;
        }
        if (rv.GetGroup() != ChannelValueTracker.NoSelection())
        {
            DBT_RF_DATA_DT dbtRfData = new DBT_RF_DATA_DT();
            // The group index selects both the table id and the tracker. The record carries one
            // sub-item: the tracker's frequency as Rx frequency, Tx frequency 0 and the current
            // trackbar value.
            dbtRfData.ucTableId = (byte)(int)m_rfParaTable[rv.GetGroup()];
            dbtRfData.ucSubItemCnt = 1;
            dbtRfData.lstRMPara = new List<CCP_DB_RF_PARA_DT>();
            CCP_DB_RF_PARA_DT crPaDt = new CCP_DB_RF_PARA_DT();
            crPaDt.ulRxFreq = (uint)m_rdtts[rv.GetGroup()].GetChannels()[0].GetValue();
            crPaDt.ulTxFreq = (uint)0;
            crPaDt.usParaValue = (ushort)GetPLL(rv.GetGroup());
            dbtRfData.lstRMPara.Add(crPaDt);
            m_osf.WriteRfDataDt(null, dbtRfData);
            return true;
        }
        return false;
    }

    private int GetPLL(int which)
    {
        switch (which)
        {
            case 0:
                return tbTxPLL.Value;
            case 1:
                return tbRxPLL.Value;
        }
        // Any index other than 0 or 1 yields 0.
        return 0;
    }

    /// <summary>
    /// 延迟时间，单位毫秒
    /// </summary>
    /// <param name="delayTime"></param>
    public void PumpMessagesFor(int delayTime)
    {
        int now = Environment.TickCount;
        // Int subtraction of tick counts still gives the elapsed time when Environment.TickCount
        // wraps; DoEvents keeps the UI responsive while waiting.
        while (Environment.TickCount - now < delayTime)
        {
            Application.DoEvents();
        }
    }

    private void GetRadioValue(object sender, EventArgs e)
    {
        if (!m_IsSetValue)
        {
            int val = 0;
            if (sender is TrackBar)
            {
                TrackBar tb = sender as TrackBar;
                // A trackbar value is used only when that trackbar has focus; the number box value
                // is always used.
                if (tb != null && ActiveControl == tb)
                    val = tb.Value;
            }
            else
            {
                NumericUpDown nud = sender as NumericUpDown;
                if (nud != null)
                    val = (int)nud.Value;
            }
            // Both Tx controls report to tracker 0 with group 0.
            m_rdtts[0].SetValue(val, 0);
        }
    }

    private void CheckState(object sender, EventArgs e)
    {
        if (!m_IsSetValue)
        {
            int val = 0;
            if (sender is TrackBar)
            {
                TrackBar tb = sender as TrackBar;
                if (tb != null && ActiveControl == tb)
                    val = tb.Value;
            }
            else
            {
                NumericUpDown nud = sender as NumericUpDown;
                if (nud != null)
                    val = (int)nud.Value;
            }
            m_rdtts[1].SetValue(val, 1);
        }
    }

    private void btnTestStart_Click(object sender, EventArgs e)
    {
        btnTestStart.Enabled = false;
        try
        {
            try
            {
                CCP_IND_RF_TX_CONTROL rm = new CCP_IND_RF_TX_CONTROL();
                rm.ucFrequency = (uint)m_rdtts[0].GetChannels()[0].GetValue();
                rm.ucID = (byte)(int)m_rfParaTable[0];
                // The button caption is the on/off state. When it differs from the localized text
                // under one key, other panels are stopped and transmission starts with state 1;
                // otherwise it stops with state 0.
                if (this.btnTestStart.Text != CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944284)])
                {
                    StopOtherPanels();
                    rm.ucState = 1;
                    m_osf.SetRfTxControl(null, rm);
                    this.btnTestStart.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944284)];
                }
                else
                {
                    rm.ucState = 0;
                    m_osf.SetRfTxControl(null, rm);
                    this.btnTestStart.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932590)];
                }
            }
            catch { }
        }
        finally
        {
            // Exceptions from the session are swallowed, and the button is re-enabled either way.
            btnTestStart.Enabled = true;
        }
    }

    private void StopOtherPanels()
    {
        // Requires a TabPage parent whose every child is an RfSettingsPanel; panels are told apart
        // by Name, so names must be unique.
        TabPage page = Parent as TabPage;
        RfSettingsPanel rfPanel = null;
        for (int i = 0; i < page.Controls.Count; i++)
        {
            rfPanel = page.Controls[i] as RfSettingsPanel;
            if (rfPanel.Name != this.Name)
                rfPanel.StopTransmit();
        }
    }

    /// <summary>
    /// Leaving the panel stops any test transmission it started.
    /// </summary>
    private void OnPanelLeave(object sender, EventArgs e)
    {
        StopTransmit();
    }

    public void StopTransmit()
    {
        try
        {
            try
            {
                CCP_IND_RF_TX_CONTROL rm = new CCP_IND_RF_TX_CONTROL();
                rm.ucID = (byte)(int)m_rfParaTable[0];
                rm.ucState = 0;
                rm.ucFrequency = (uint)m_rdtts[0].GetChannels()[0].GetValue();
                // The stop command is sent only when the caption shows the transmitting state, so
                // calling this on an idle panel does nothing.
                if (this.btnTestStart.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944284)])
                {
                    m_osf.SetRfTxControl(null, rm);
                    this.btnTestStart.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932590)];
                }
            }
            catch { }
        }
        finally
        {
            btnTestStart.Enabled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wires both Tx controls to GetRadioValue, both Rx controls to CheckState, the button to
    /// btnTestStart_Click and Leave to OnPanelLeave.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlpMain = new TableLayoutPanel();
        this.lblTxText = new Label();
        this.lblRxText = new Label();
        this.tbTxPLL = new TrackBar();
        this.tbRxPLL = new TrackBar();
        this.nudTx = new NumericUpDown();
        this.nudRx = new NumericUpDown();
        this.btnTestStart = new Button();
        this.gbBoardPara = new GroupBox();
        this.tlpMain.SuspendLayout();
        ((ISupportInitialize)(this.tbTxPLL)).BeginInit();
        ((ISupportInitialize)(this.tbRxPLL)).BeginInit();
        ((ISupportInitialize)(this.nudTx)).BeginInit();
        ((ISupportInitialize)(this.nudRx)).BeginInit();
        this.gbBoardPara.SuspendLayout();
        this.SuspendLayout();
        // 
        // tlpMain
        // 
        this.tlpMain.ColumnCount = 4;
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tlpMain.Controls.Add(this.lblTxText, 0, 0);
        this.tlpMain.Controls.Add(this.lblRxText, 0, 1);
        this.tlpMain.Controls.Add(this.tbTxPLL, 1, 0);
        this.tlpMain.Controls.Add(this.tbRxPLL, 1, 1);
        this.tlpMain.Controls.Add(this.nudTx, 2, 0);
        this.tlpMain.Controls.Add(this.nudRx, 2, 1);
        this.tlpMain.Controls.Add(this.btnTestStart, 3, 0);
        this.tlpMain.Dock = DockStyle.Fill;
        this.tlpMain.Location = new Point(3, 17);
        this.tlpMain.Name = StringResolver.GetString(1686947817);
        this.tlpMain.RowCount = 3;
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.Size = new Size(794, 62);
        this.tlpMain.TabIndex = 0;
        // 
        // lblTxText
        // 
        this.lblTxText.Anchor = AnchorStyles.Right;
        this.lblTxText.AutoSize = true;
        this.lblTxText.Location = new Point(3, 9);
        this.lblTxText.Name = StringResolver.GetString(1686952584);
        this.lblTxText.Size = new Size(41, 12);
        this.lblTxText.TabIndex = 0;
        this.lblTxText.Text = StringResolver.GetString(1686952584);
        // 
        // lblRxText
        // 
        this.lblRxText.Anchor = AnchorStyles.Right;
        this.lblRxText.AutoSize = true;
        this.lblRxText.Location = new Point(3, 39);
        this.lblRxText.Name = StringResolver.GetString(1686925568);
        this.lblRxText.Size = new Size(41, 12);
        this.lblRxText.TabIndex = 1;
        this.lblRxText.Text = StringResolver.GetString(1686925568);
        // 
        // tbTxPLL
        // 
        this.tbTxPLL.Dock = DockStyle.Fill;
        this.tbTxPLL.Location = new Point(50, 3);
        this.tbTxPLL.Name = StringResolver.GetString(1687012920);
        this.tbTxPLL.Size = new Size(577, 24);
        this.tbTxPLL.TabIndex = 2;
        this.tbTxPLL.ValueChanged += new EventHandler(this.GetRadioValue);
        // 
        // tbRxPLL
        // 
        this.tbRxPLL.Dock = DockStyle.Fill;
        this.tbRxPLL.Location = new Point(50, 33);
        this.tbRxPLL.Name = StringResolver.GetString(1687012915);
        this.tbRxPLL.Size = new Size(577, 24);
        this.tbRxPLL.TabIndex = 3;
        this.tbRxPLL.ValueChanged += new EventHandler(this.CheckState);
        // 
        // nudTx
        // 
        this.nudTx.Anchor = AnchorStyles.Left;
        this.nudTx.Location = new Point(633, 4);
        this.nudTx.Name = StringResolver.GetString(1687012870);
        this.nudTx.Size = new Size(77, 21);
        this.nudTx.TabIndex = 4;
        this.nudTx.ValueChanged += new EventHandler(this.GetRadioValue);
        // 
        // nudRx
        // 
        this.nudRx.Anchor = AnchorStyles.Left;
        this.nudRx.Location = new Point(633, 34);
        this.nudRx.Name = StringResolver.GetString(1687012889);
        this.nudRx.Size = new Size(77, 21);
        this.nudRx.TabIndex = 5;
        this.nudRx.ValueChanged += new EventHandler(this.CheckState);
        // 
        // btnTestStart
        // 
        this.btnTestStart.Dock = DockStyle.Fill;
        this.btnTestStart.Location = new Point(716, 3);
        this.btnTestStart.Name = StringResolver.GetString(1686957081);
        this.tlpMain.SetRowSpan(this.btnTestStart, 2);
        this.btnTestStart.Size = new Size(75, 54);
        this.btnTestStart.TabIndex = 6;
        this.btnTestStart.Text = StringResolver.GetString(1686933199);
        this.btnTestStart.UseVisualStyleBackColor = true;
        this.btnTestStart.Click += new EventHandler(this.btnTestStart_Click);
        // 
        // gbBoardPara
        // 
        this.gbBoardPara.Controls.Add(this.tlpMain);
        this.gbBoardPara.Dock = DockStyle.Fill;
        this.gbBoardPara.Location = new Point(0, 0);
        this.gbBoardPara.Name = StringResolver.GetString(1686903750);
        this.gbBoardPara.Size = new Size(800, 82);
        this.gbBoardPara.TabIndex = 1;
        this.gbBoardPara.TabStop = false;
        this.gbBoardPara.Text = StringResolver.GetString(1687013100);
        // 
        // RfSettingsPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.gbBoardPara);
        this.Name = StringResolver.GetString(1687013117);
        this.Size = new Size(800, 82);
        this.Leave += new EventHandler(this.OnPanelLeave);
        this.tlpMain.ResumeLayout(false);
        this.tlpMain.PerformLayout();
        ((ISupportInitialize)(this.tbTxPLL)).EndInit();
        ((ISupportInitialize)(this.tbRxPLL)).EndInit();
        ((ISupportInitialize)(this.nudTx)).EndInit();
        ((ISupportInitialize)(this.nudRx)).EndInit();
        this.gbBoardPara.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
