/*
 * A user control that picks one RF parameter value for a fixed frequency, using a track bar and a
 * numeric up-down, and starts or stops a transmission at that frequency with a button. Both
 * controls pass user changes to a ChannelValueTracker. Its registered handlers copy the tracker's
 * number back into the controls and, on a change request, send the frequency and the track bar
 * value to the device session through WriteRfPara. The updating flag is set while those handlers
 * write into the controls, so the controls' own change handlers and the write handler ignore these
 * programmatic writes. The button's text records whether this panel is transmitting. Starting one
 * panel first stops the other panels on the same TabPage, and subscribers added through
 * AddFrequencyChanged receive the new state as 1 or 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using Protocol_Model;

/// <summary>
/// 频率调整控件
/// </summary>
public sealed class RfTransmitPanel : UserControl
{
    #region 成员
    /// <summary>
    /// Multicast callback maintained by AddFrequencyChanged and RemoveFrequencyChanged. The button
    /// handler invokes it with 1 after a start command and with 0 after a stop command.
    /// </summary>
    private ByteValueHandler frequencyChanged;
    /// <summary>
    /// Created only by the parameterized constructor, with the min/max range. Its channel 0 holds
    /// the frequency, which every write and transmit command reads.
    /// </summary>
    private ChannelValueTracker freqVarProtect;
    private DeviceSession logicCtrl;
    private Form owner;
    private IContainer components;
    private Panel panelr;
    private Button btOut;
    private ExNumericUpDown nuFreq;
    private TrackBar tbFreq;
    private GroupBox gbFrequency;
    /// <summary>
    /// True while handlers push a value into the controls. The ValueChanged handlers and
    /// WhenTrackValue check it so those writes are not sent back.
    /// </summary>
    private bool updating;
    private RadioDbPacketBuilder packetBuilder = new RadioDbPacketBuilder();
    /// <summary>
    /// Cast to byte and sent as the parameter id in both WriteRfPara and the transmit-control
    /// command. The constructor also uses its enum range to choose the button's visibility and idle
    /// text.
    /// </summary>
    private ProgrammingIds.DbIdentifier _RFPara = ProgrammingIds.DbIdentifier.AT_FREQ_ACC;
    /// <summary>
    /// Button text shown while the panel is not transmitting. The next click toggles based on
    /// whether btOut.Text equals the transmitting label.
    /// </summary>
    private string idleText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944265)];
    #endregion

    /// <summary>
    /// 输出状态发生变化时的回调
    /// </summary>
    public delegate void ByteValueHandler(byte state);

    #region 构造
    /// <summary>
    /// Only stores the owner form and builds the controls. No tracker, session or ranges are set up
    /// by this constructor.
    /// </summary>
    public RfTransmitPanel(Form f)
    {
        owner = f;
        InitializeComponent();
    }

    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="freq">频率</param>
    /// <param name="max">最大值</param>
    /// <param name="min">最小值</param>
    /// <param name="val">默认值</param>
    /// <param name="var">步进数</param>
    /// <param name="RFPara"></param>
    /// <param name="logic"></param>
    public RfTransmitPanel(int freq, int max, int min, int val, int var, ProgrammingIds.DbIdentifier RFPara, DeviceSession logic)
    {
        InitializeComponent();

        this._RFPara = RFPara;
        this.logicCtrl = logic;

        // The frequency as text becomes the control name. RefreshOtherButtonState uses it to tell
        // this panel apart from its siblings.
        this.Name = freq.ToString();

        // Shown in millions of the freq unit with three decimals, followed by a localized suffix;
        // for example, freq 433920000 gives "433.920".
        gbFrequency.Text = (freq / 1000000.0).ToString("f3") + StringResolver.GetString(1686959778);
        // These range checks depend on the declared order of the DbIdentifier members. The first
        // range hides the transmit button entirely.
        if (RFPara >= ProgrammingIds.DbIdentifier.AT_SSB && RFPara <= ProgrammingIds.DbIdentifier.AT_AM)
        {
            btOut.Visible = false;
        }
        else if ((RFPara >= ProgrammingIds.DbIdentifier.PDT_PAON && RFPara <= ProgrammingIds.DbIdentifier.DMR_48_PA) || RFPara >= ProgrammingIds.DbIdentifier.THREELINE_METHOD)
        {
            btOut.Visible = true;
            idleText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932590)];
        }
        else
        {
            btOut.Visible = true;
            idleText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944265)];
        }
        btOut.Text = idleText;

        // The track bar and the up-down share the same limits and step, so a value from one always
        // fits the other.
        tbFreq.Maximum = max;
        tbFreq.Minimum = min;
        tbFreq.LargeChange = var;
        tbFreq.SmallChange = var;

        nuFreq.Maximum = max;
        nuFreq.Minimum = min;
        nuFreq.Increment = var;
        // 校验初始值
        if (val > max)
        {
            // Clamping keeps the start value inside the controls' range; for example, min 0, max
            // 64, val 70 becomes 64.
            val = max;
        }
        if (val < min)
        {
            val = min;
        }
        freqVarProtect = new ChannelValueTracker(min, max);
        // WhenValueProtect leaves the focused control alone so a value being typed or dragged is
        // not overwritten. WhenValueAndNum, registered for reverts, writes both controls.
        freqVarProtect.AddValueChanged(new ItemFilter(WhenValueProtect));
        freqVarProtect.AddReverted(new ItemFilter(WhenValueAndNum));
        freqVarProtect.AddChangeRequested(new ItemFilter(WhenTrackValue));
        // The frequency is stored in channel 0 before the first value is assigned, and later
        // commands read it from there.
        freqVarProtect.GetChannels()[0].SetValue(freq);
        // AssignValue sets the starting position and fills both controls.
        freqVarProtect.AssignValue(val, 0);
    }
    #endregion

    #region 事件
    /// <summary>
    /// 添加输出状态变化回调
    /// </summary>
    public void AddFrequencyChanged(ByteValueHandler handler)
    {
        // Delegate.Combine allows several subscribers. Delegate.Remove drops the last matching
        // registration.
        frequencyChanged = (ByteValueHandler)Delegate.Combine(frequencyChanged, handler);
    }

    /// <summary>
    /// 移除输出状态变化回调
    /// </summary>
    public void RemoveFrequencyChanged(ByteValueHandler handler)
    {
        frequencyChanged = (ByteValueHandler)Delegate.Remove(frequencyChanged, handler);
    }
    #endregion

    #region 保护方法
    private bool IsUpdating()
    {
        return updating;
    }

    private void SetUpdating(bool value)
    {
        updating = value;
    }

    /// <summary>
    /// 修改控件的值
    /// </summary>
    /// <param name="trk"></param>
    /// <param name="nud"></param>
    /// <param name="val"></param>
    /// <param name="change">是否发生改变</param>
    private void WhenModifyTrackAndNum(TrackBar trk, NumericUpDown nud, int val, bool change)
    {
        try
        {
            // With change true, the control that has focus is not written; with change false, both
            // controls are set. Any exception, such as a value outside a control's range, is
            // swallowed and leaves that control unchanged.
            if (trk != null && (!change || this.ActiveControl != trk))
            {
                trk.Value = val;
            }
            if (nud != null && (!change || this.ActiveControl != nud))
            {
                nud.Value = val;
            }
        }
        catch
        { }
    }

    /// <summary>
    /// 值变化中
    /// </summary>
    /// <param name="f"></param>
    /// <returns></returns>
    private bool WhenValueProtect(ContactEventArgs f)
    {
        SetUpdating(true);
        WhenModifyTrackAndNum(tbFreq, nuFreq, f.GetNumber(), true);
        SetUpdating(false);
        return true;
    }

    /// <summary>
    /// 值变化后
    /// </summary>
    /// <param name="f"></param>
    /// <returns></returns>
    private bool WhenValueAndNum(ContactEventArgs f)
    {
        SetUpdating(true);
        WhenModifyTrackAndNum(tbFreq, nuFreq, f.GetNumber(), false);
        SetUpdating(false);
        return true;
    }

    /// <summary>
    /// 校验并写入射频参数
    /// </summary>
    /// <param name="f"></param>
    /// <returns></returns>
    private bool WhenTrackValue(ContactEventArgs f)
    {
        // Changes raised while the panel itself is writing into the controls are accepted without
        // sending anything.
        if (IsUpdating())
        {
            return true;
        }
        // A write is sent only when the group differs from NoSelection, and the result of
        // WriteRfPara becomes the handler's answer. Otherwise the handler returns false.
        if (f.GetGroup() != ChannelValueTracker.NoSelection())
        {
            CCP_DB_RF_PARA para = new CCP_DB_RF_PARA();
            para.ulFreq = (uint)freqVarProtect.GetChannels()[0].GetValue();
            // The parameter value is taken from the track bar, not from the up-down.
            para.usParaValue = (ushort)tbFreq.Value;
            return logicCtrl.WriteRfPara(owner, (byte)_RFPara, para);
        }
        return false;
    }

    /// <summary>
    /// 延时
    /// </summary>
    public void WaitMilliseconds(int millisecond)
    {
        // Busy-waits while pumping messages with Application.DoEvents, so other UI events,
        // including this control's handlers, can run during the wait. Unchecked int subtraction
        // keeps the elapsed time correct across a TickCount wraparound.
        int tickCount = Environment.TickCount;
        while (Environment.TickCount - tickCount < millisecond)
        {
            Application.DoEvents();
        }
    }

    /// <summary>
    /// 改变tracker值
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FreqCtrl_ValueChanged(object sender, EventArgs e)
    {
        if (!IsUpdating())
        {
            TrackBar trk = sender as TrackBar;
            // Only a value the user changes on the focused track bar is passed to the tracker.
            // Programmatic changes, or changes to an unfocused bar, are ignored.
            if (trk != null && this.ActiveControl == trk)
            {
                freqVarProtect.SetValue(trk.Value, 0);
            }
        }
    }

    /// <summary>
    /// 按钮下压
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnButtonCautionDown(object sender, EventArgs e)
    {
        // The button is disabled for the whole operation so a second click cannot start another
        // command. The finally block re-enables it even when a command throws.
        btOut.Enabled = false;
        try
        {
            CCP_IND_RF_TX_CONTROL cfg = new CCP_IND_RF_TX_CONTROL();
            cfg.ucFrequency = (uint)freqVarProtect.GetChannels()[0].GetValue();
            cfg.ucID = (byte)_RFPara;
            cfg.ucSineWave = RadioModelCatalog.StatusCode;
            byte state;
            // The button text is the state: any text other than the transmitting label means this
            // click starts a transmission.
            if (btOut.Text != CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944284)])
            {
                // Other panels on the same tab are stopped before this one starts.
                RefreshOtherButtonState();
                cfg.ucState = 1;
                state = 1;
                logicCtrl.SetRfTxControl(owner, cfg);
                btOut.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944284)];
            }
            else
            {
                cfg.ucState = 0;
                state = 0;
                logicCtrl.SetRfTxControl(owner, cfg);
                btOut.Text = idleText;
            }

            // Subscribers are notified only after the command has returned. If SetRfTxControl
            // throws, the catch skips both the text change and the notification.
            if (frequencyChanged != null)
            {
                frequencyChanged(state);
            }
        }
        catch
        {
        }
        finally
        {
            btOut.Enabled = true;
        }
    }

    private void RefreshOtherButtonState()
    {
        // Only a panel placed directly on a TabPage looks for siblings. With any other parent,
        // this method does nothing.
        TabPage tabPage = Parent as TabPage;
        if (tabPage == null)
        {
            return;
        }
        RfTransmitPanel freCtrl = null;
        for (int i = 0; i < tabPage.Controls.Count; i++)
        {
            freCtrl = tabPage.Controls[i] as RfTransmitPanel;
            // Siblings are found by type and skipped by Name, so a panel whose frequency text
            // equals this one's is not stopped.
            if (freCtrl != null && freCtrl.Name != this.Name)
            {
                freCtrl.StopTransmit();
            }
        }
    }

    /// <summary>
    /// 设置分组标题
    /// </summary>
    /// <param name="title"></param>
    public void SetGroupTitle(string title)
    {
        gbFrequency.Text = title;
    }

    /// <summary>
    /// 停止输出
    /// </summary>
    public void StopTransmit()
    {
        try
        {
            CCP_IND_RF_TX_CONTROL cfg = new CCP_IND_RF_TX_CONTROL();
            cfg.ucID = (byte)_RFPara;
            cfg.ucState = 0;
            cfg.ucSineWave = RadioModelCatalog.StatusCode;
            cfg.ucFrequency = (uint)freqVarProtect.GetChannels()[0].GetValue();
            // The stop command is sent only while this panel shows the transmitting label, so
            // calling this on an idle panel sends nothing.
            if (btOut.Text == CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944284)])
            {
                logicCtrl.SetRfTxControl(owner, cfg);
                btOut.Text = idleText;
            }
        }
        catch
        {
        }
        finally
        {
            btOut.Enabled = true;
        }
    }

    private void Nufreq_ValueChanged(object sender, EventArgs e)
    {
        if (!IsUpdating())
        {
            NumericUpDown nud = sender as NumericUpDown;
            // Does the same as FreqCtrl_ValueChanged for the up-down, truncating its decimal value
            // to int.
            if (nud != null && this.ActiveControl == nud)
            {
                freqVarProtect.SetValue((int)nud.Value, 0);
            }
        }
    }

    private void OnFreqCtrlClick(object sender, EventArgs e)
    {
        // Clicking the panel background gives the track bar focus.
        tbFreq.Focus();
    }

    private void OnFreqCtrlLoad(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 当按下回车时
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Enter in the up-down calls UpButton on it, then the key goes through ProcessDialogKey
        // instead of ProcessCmdKey.
        if (keyData == Keys.Return && this.ActiveControl is NumericUpDown)
        {
            (this.ActiveControl as NumericUpDown).UpButton();
            return base.ProcessDialogKey(keyData);
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// 按键输入时
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnNufreqTextChanged(object sender, KeyPressEventArgs e)
    {
        ExNumericUpDown nud = sender as ExNumericUpDown;
        // Rejects '-' at any time, and any key once the text has 10 or more characters, except
        // backspace (char 8). With text "1234567890", a typed digit is dropped but backspace still
        // works.
        if (nud.Text.Length >= 10 || e.KeyChar == '-')
        {
            if (e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
        }
        e.Handled = false;
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 组建初始化
    /// </summary>
    private void InitializeComponent()
    {
        this.panelr = new System.Windows.Forms.Panel();
        this.btOut = new System.Windows.Forms.Button();
        this.nuFreq = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tbFreq = new System.Windows.Forms.TrackBar();
        this.gbFrequency = new System.Windows.Forms.GroupBox();
        this.panelr.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nuFreq)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbFreq)).BeginInit();
        this.gbFrequency.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelr
        // 
        this.panelr.Controls.Add(this.btOut);
        this.panelr.Controls.Add(this.nuFreq);
        this.panelr.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelr.Location = new System.Drawing.Point(686, 17);
        this.panelr.Margin = new System.Windows.Forms.Padding(0);
        this.panelr.Name = "panelr";
        this.panelr.Size = new System.Drawing.Size(162, 62);
        this.panelr.TabIndex = 0;

        this.btOut.Location = new System.Drawing.Point(10, 32);
        this.btOut.Name = "btOut";
        this.btOut.Size = new System.Drawing.Size(140, 23);
        this.btOut.TabIndex = 31;
        this.btOut.Text = "Out Scope";
        this.btOut.UseVisualStyleBackColor = true;
        this.btOut.Click += new System.EventHandler(this.OnButtonCautionDown);
        // 
        // nuFreq
        // 
        this.nuFreq.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.nuFreq.Arithmetic = true;
        this.nuFreq.Location = new System.Drawing.Point(10, 6);
        this.nuFreq.Maximum = new decimal(new int[] {
        64,
        0,
        0,
        0});
        this.nuFreq.MaximumText = null;
        this.nuFreq.MinimumText = null;
        this.nuFreq.Name = "nuFreq";
        this.nuFreq.Size = new System.Drawing.Size(140, 21);
        this.nuFreq.TabIndex = 32;
        this.nuFreq.ValueChanged += new System.EventHandler(this.Nufreq_ValueChanged);

        this.nuFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNufreqTextChanged);

        // 
        // tbFreq
        // 
        this.tbFreq.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbFreq.LargeChange = 2;
        this.tbFreq.Location = new System.Drawing.Point(3, 17);
        this.tbFreq.Maximum = 20;
        this.tbFreq.Name = "tbFreq";
        this.tbFreq.Size = new System.Drawing.Size(683, 62);
        this.tbFreq.TabIndex = 30;
        this.tbFreq.ValueChanged += new System.EventHandler(this.FreqCtrl_ValueChanged);
        // 
        // gbFrequency
        // 
        this.gbFrequency.Controls.Add(this.tbFreq);
        this.gbFrequency.Controls.Add(this.panelr);
        this.gbFrequency.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gbFrequency.Location = new System.Drawing.Point(0, 0);
        this.gbFrequency.Name = "gbFrequency";
        this.gbFrequency.Size = new System.Drawing.Size(851, 82);
        this.gbFrequency.TabIndex = 0;
        this.gbFrequency.TabStop = false;
        // 
        // FreqCtrl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gbFrequency);
        this.Name = "FreqCtrl";
        this.Size = new System.Drawing.Size(851, 82);
        this.Load += new System.EventHandler(this.OnFreqCtrlLoad);
        this.Click += new System.EventHandler(this.OnFreqCtrlClick);
        this.panelr.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.nuFreq)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbFreq)).EndInit();
        this.gbFrequency.ResumeLayout(false);
        this.gbFrequency.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
