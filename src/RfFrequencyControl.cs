using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed partial class RfFrequencyControl : System.Windows.Forms.UserControl
{
    #region Base and Dispose

    /// <summary>
    /// The designer that the control object is contained.
    /// </summary>
    private Form m_parentForm;

    /// <summary>
    /// Codeplug database handler.
    /// </summary>
    private CodeplugDbHandler m_dbHandler = new CodeplugDbHandler();

    #endregion

    #region Fields

    /// <summary>
    /// Trackbar and update numeric up/down linkage.
    /// </summary>
    private ChannelValueTracker m_trackBarInfoLink;

    /// <summary>
    /// Device session instance.
    /// </summary>
    private DeviceSession m_ln = null;

    /// <summary>
    /// Subtable ID.
    /// </summary>
    private byte m_tableID = 0;

    /// <summary>
    /// true:Receiving frequency
    /// false:Sending frequency
    /// </summary>
    private bool m_receive = false;

    /// <summary>
    /// Caption of control.
    /// </summary>
    private string m_controlText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944265)];

    /// <summary>
    /// Set while code updates the slider or box itself, so their change events do not echo back as
    /// new device writes.
    /// </summary>
    private bool m_isEventTriggerable;

    #endregion

    #region Constructor

    /// <param name="parentForm"></param>
    public RfFrequencyControl(Form parentForm)
    {
        m_parentForm = parentForm;
        InitializeComponent();
    }

    /// <param name="freq"></param>
    /// <param name="maxValue"></param>
    /// <param name="minValue"></param>
    /// <param name="paraValue"></param>
    /// <param name="smallChangeValue"></param>
    /// <param name="tableID"></param>
    /// <param name="ln"></param>
    /// <param name="receiver"></param>
    public RfFrequencyControl(int freq, int maxValue, int minValue, int paraValue, int smallChangeValue, byte tableID, DeviceSession ln, bool receiver)
    {
        InitializeComponent();
        m_tableID = tableID;
        m_ln = ln;
        this.Name = freq.ToString();
        groupBox1.Text = (freq / 1000000.0).ToString("#0.00####") + "MHz";
        m_receive = receiver;
        if (receiver)
        {
            m_controlText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932590)];
        }
        else
        {
            m_controlText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944265)];
        }
        buttonSamSend.Text = m_controlText;
        trackBar.Maximum = maxValue;
        trackBar.Minimum = minValue;
        trackBar.LargeChange = smallChangeValue;
        trackBar.SmallChange = smallChangeValue;
        numericUpDown.Maximum = maxValue;
        numericUpDown.Minimum = minValue;
        numericUpDown.Increment = smallChangeValue;
        // Clamps the starting value into [min, max], because assigning it out of range would throw
        // on the controls.
        if (paraValue > maxValue)
        {
            paraValue = maxValue;
        }
        if (paraValue < minValue)
        {
            paraValue = minValue;
        }
        m_trackBarInfoLink = new ChannelValueTracker(minValue, maxValue);
        m_trackBarInfoLink.AddValueChanged(new ItemFilter(this.OnValueChanged));

        m_trackBarInfoLink.AddReverted(new ItemFilter(this.OnReverted));

        m_trackBarInfoLink.AddChangeRequested(new ItemFilter(this.OnChangeRequested));

        // The frequency must be set on the channel before AssignValue, because the change handler
        // reads it back when it sends.
        m_trackBarInfoLink.GetChannels()[0].SetValue(freq);
        m_trackBarInfoLink.AssignValue(paraValue, 0);
    }

    #endregion

    #region TrackBar and NumericUpDown's event and method

    private bool MyEvents()
    {

        return this.m_isEventTriggerable == true;
    }

    /// <summary>
    /// event_trigger
    /// </summary>
    /// <param name="value"></param>
    private void _event_trigger(bool value)
    {

        this.m_isEventTriggerable = value;
    }

    /// <param name="trackBarInfo"></param>
    /// <param name="numericUpDownInfo"></param>
    /// <param name="value"></param>
    /// <param name="control"></param>
    private void UpdateControls(System.Windows.Forms.TrackBar trackBarInfo, System.Windows.Forms.NumericUpDown numericUpDownInfo, int value, bool control)
    {
        try
        {
            if (trackBarInfo != null)
            {
                if (control == true)
                {
                    if (this.ActiveControl != trackBarInfo)
                        trackBarInfo.Value = value;
                }
                else
                {
                    trackBarInfo.Value = value;
                }


            }
            if (numericUpDownInfo != null)
            {
                if (control == true)
                {
                    if (this.ActiveControl != numericUpDownInfo)
                        numericUpDownInfo.Value = value;
                }
                else
                {
                    numericUpDownInfo.Value = value;
                }
            }
        }
        catch
        {
        }
    }

    /// <param name="settingValue"></param>
    /// <returns></returns>
    private bool OnValueChanged(ContactEventArgs settingValue)
    {
        _event_trigger(true);
        UpdateControls(trackBar, this.numericUpDown, settingValue.GetNumber(), true);
        _event_trigger(false);
        return true;
    }

    /// <param name="settingValue"></param>
    /// <returns></returns>
    private bool OnReverted(ContactEventArgs settingValue)
    {
        _event_trigger(true);
        UpdateControls(trackBar, this.numericUpDown, settingValue.GetNumber(), false);
        _event_trigger(false);
        return true;
    }

    /// <param name="settingValue"></param>
    /// <returns></returns>
    private bool OnChangeRequested(ContactEventArgs settingValue)
    {
        // Updates made by code are ignored here, so they do not cause a device write.
        if (MyEvents() == true)
        {
            return true;
        }
        if (settingValue.GetGroup() != ChannelValueTracker.NoSelection())
        {
            Protocol_Model.DBT_RF_DATA_DT tempDBT_RF_DATA_DT = new Protocol_Model.DBT_RF_DATA_DT();
            tempDBT_RF_DATA_DT.ucTableId = m_tableID;
            tempDBT_RF_DATA_DT.ucSubItemCnt = 1;

            tempDBT_RF_DATA_DT.lstRMPara = new List<Protocol_Model.CCP_DB_RF_PARA_DT>();
            Protocol_Model.CCP_DB_RF_PARA_DT tempObj = new Protocol_Model.CCP_DB_RF_PARA_DT();
            if (m_receive)
            {
                tempObj.ulRxFreq = (uint)m_trackBarInfoLink.GetChannels()[0].GetValue();
                tempObj.ulTxFreq = 0;
            }
            else
            {
                tempObj.ulRxFreq = 0;
                tempObj.ulTxFreq = (uint)m_trackBarInfoLink.GetChannels()[0].GetValue();
            }
            tempObj.usParaValue = (ushort)trackBar.Value;
            tempDBT_RF_DATA_DT.lstRMPara.Add(tempObj);

            // A refused write puts the slider and box back to the value before the change.
            return m_ln.WriteRfDataDt(m_parentForm, tempDBT_RF_DATA_DT);
        }
        return false;
    }

    #endregion

    #region Display Adjust

    /// <summary>
    /// Busy-waits while pumping messages, so other event handlers can run before it returns. Using
    /// the TickCount difference keeps it correct when the counter wraps.
    /// </summary>
    public void WaitMilliseconds(int millisecond)
    {
        int tick = Environment.TickCount;
        while (Environment.TickCount - tick < millisecond)
        {
            Application.DoEvents();
        }
    }

    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void trackBar_ValueChanged(object sender, EventArgs e)
    {
        TrackBar trackBarInfo = sender as TrackBar;
        if (MyEvents() == false)
        {
            if (trackBarInfo != null)
            {
                // Only changes the user makes from the focused slider are sent on; changes made by
                // code are not.
                if (this.ActiveControl == trackBarInfo)
                {
                    m_trackBarInfoLink.SetValue(trackBarInfo.Value, 0);
                }
            }
        }

    }

    /// <summary>
    /// Sample & Send.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSamSend_Click(object sender, EventArgs e)
    {
        byte rfMode = 0;
        buttonSamSend.Enabled = false;
        try
        {
            // The button caption doubles as state: while it shows the "stop" text, RF is active.
            if (buttonSamSend.Text != CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944284)])
            {
                // Other controls on the page are stopped first, so only one frequency transmits at
                // a time.
                this.StopOtherControls();
                rfMode = 1;
                buttonSamSend.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944284)];
            }
            else
            {
                rfMode = 0;
                buttonSamSend.Text = m_controlText;
            }
            // A command the radio did not take puts the caption back.
            if (!RfTxControlSender.SendRfTxControl(m_parentForm, (uint)m_trackBarInfoLink.GetChannels()[0].GetValue(), m_tableID, rfMode, m_ln))
            {
                buttonSamSend.Text = (rfMode == 1) ? m_controlText : CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944284)];
            }
        }
        catch
        {
        }
        finally
        {
            buttonSamSend.Enabled = true;
        }
    }

    /// <summary>
    /// Stops the other frequency controls on the same page.
    /// </summary>
    private void StopOtherControls()
    {
        // Assumes the parent is a TabPage whose children are all RfFrequencyControl; any other
        // child gives null and throws.
        TabPage currentTabPage = this.Parent as TabPage;
        RfFrequencyControl slDPFreq = null;
        for (int i = 0; i < currentTabPage.Controls.Count; i++)
        {
            slDPFreq = currentTabPage.Controls[i] as RfFrequencyControl;
            if (slDPFreq.Name != this.Name)
            {
                slDPFreq.StopAndReset();
            }
        }
    }

    /// <summary>
    /// Sets Groupbox caption.
    /// </summary>
    /// <param name="newText"></param>
    public void SetGroupTitle(string newText)
    {
        this.groupBox1.Text = newText;
    }

    /// <summary>
    /// Stops sending and restores the button caption.
    /// </summary>
    public void StopAndReset()
    {
        try
        {
            // Sends only when this control is active, then restores the idle caption once the radio
            // took the stop.
            if (buttonSamSend.Text == CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686944284)])
            {
                if (RfTxControlSender.SendRfTxControl(m_parentForm, (uint)m_trackBarInfoLink.GetChannels()[0].GetValue(), m_tableID, 0, m_ln))
                {
                    buttonSamSend.Text = m_controlText;
                }
            }
        }
        catch
        {
        }
        finally
        {
            buttonSamSend.Enabled = true;
        }
    }

    private void numericUpDown_ValueChanged(object sender, EventArgs e)
    {
        NumericUpDown numericUpDown = sender as NumericUpDown;
        if (MyEvents() == false)
        {
            if (numericUpDown != null)
            {
                if (this.ActiveControl == numericUpDown)
                {
                    m_trackBarInfoLink.SetValue((int)numericUpDown.Value, 0);
                }
            }
        }

    }

    private void RfFrequencyControl_Click(object sender, EventArgs e)
    {
        trackBar.Focus();
    }

    private void RfFrequencyControl_Load(object sender, EventArgs e)
    {

    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Enter steps the box up once, then is handled as a dialog key so it does not reach the
        // form.
        if (keyData == Keys.Return && this.ActiveControl is NumericUpDown)
        {
            (this.ActiveControl as NumericUpDown).UpButton();
            bool b = base.ProcessDialogKey(keyData);
            return b;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        ExNumericUpDown num = sender as ExNumericUpDown;
        // Blocks '-' and any key once the text reaches 10 characters; Backspace (8) is always
        // allowed.
        if ((num.Text.Length >= 10 || e.KeyChar == '-') && e.KeyChar != (char)8)
        {
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
        }
    }
    #endregion

}
