/*
 * Binds one codeplug's DMR basic record to the page's inputs and writes them back. LoadRadio
 * stores the codeplug, fits the inputs to the radio model, fills every input and, on the first
 * load only, saves once. Save rebuilds the record from the inputs; it runs when the page is
 * validated and after a confirmed call-mode or group-queue change. While code is filling the page,
 * the isLanguageOrComboBoxChanged flag keeps the combo-box handlers from prompting. When the user
 * cancels a prompt, the isRestoring flag lets the handler that fires during the revert return at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TD930_Model;
using BFDX.Common;
using BFDX.Windows.Forms;
using BFDX.PO.UIText;


/// <summary>
/// DMR_BASIC页
/// </summary>
public sealed partial class RadioSettingsControl : UserControl
{
    /// <summary>
    /// Codeplug being edited; assigned by LoadRadio and read by Save and by the event handlers.
    /// </summary>
    private Codeplug channel;
    private Form parentForm;
    /// <summary>
    /// Last confirmed group-queue and call-mode values; a cancelled change resets the combo box to
    /// these.
    /// </summary>
    private byte lastGroupQueue;
    private byte lastCallMode;
    /// <summary>
    /// True while code fills the page, so SelectedIndexChanged raised by data binding or by setting
    /// a value shows no prompt and resets no contacts.
    /// </summary>
    private bool isLanguageOrComboBoxChanged;
    /// <summary>
    /// One-shot flag: set just before a cancelled selection is put back, and cleared by the handler
    /// run that this revert raises.
    /// </summary>
    private bool isRestoring;
    /// <summary>
    /// Used to set numeric inputs within their limits and to convert the authentication key to and
    /// from its stored bytes.
    /// </summary>
    private CodeplugBuilder decimalStringConvertor = new CodeplugBuilder();
    private ContactManager contactManager = new ContactManager();
    /// <summary>
    /// Text handed to the message form that opens when the remark label is clicked.
    /// </summary>
    private string strTalkaroundLocation = string.Empty;

    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="parentForm">父窗口</param>
    public RadioSettingsControl( Form parentForm )
    {
        this.parentForm = parentForm;
        this.InitializeComponent();
        // Marks the page as never loaded; the first LoadRadio saves once and then clears this Tag.
        this.Tag = "DMR";
    }

    /// <summary>
    /// 切换语言事件
    /// </summary>
    private void OnLanguageChanged( object sender, EventArgs e )
    {
        // Bound to the Load event; the flag stops the DataSource assignments in SetLanguage from
        // reaching the prompts in the SelectedIndexChanged handlers.
        this.isLanguageOrComboBoxChanged = true;
        this.SetLanguage();
        this.isLanguageOrComboBoxChanged = false;
    }

    /// <summary>
    /// 设置语言
    /// </summary>
    private void SetLanguage()
    {
        lblTitle.Text = CodeplugBuilder.ListItemNames["DmrChannelMessageLabelText"];
        lblRadioID.Text = CodeplugBuilder.ListItemNames["DmrRadioIDLabelText"];
        lblRepeatorID.Text = CodeplugBuilder.ListItemNames["DmrReapeatorIDLabelText"];
        lblCallMode.Text = CodeplugBuilder.ListItemNames["DmrCallModeLabelText"];
        lblGroupQueue.Text = CodeplugBuilder.ListItemNames["DmrGroupQueueLabelText"];
        lblTxPreambleDuration.Text = CodeplugBuilder.ListItemNames["DmrTxPreambleDurationLabelText"];
        lblTAGroupCallHangTime.Text = CodeplugBuilder.ListItemNames["DmrTAGroupCallHangTimeLabelText"];
        lblTAPrivateCallHangTime.Text = CodeplugBuilder.ListItemNames["DmrTAPrivateCallHangTimeLabelText"];
        lblRemoteMonitorDuration.Text = CodeplugBuilder.ListItemNames["DmrRemoteMonitorDurationLabelText"];
        chkPreventStrangeCall.Text = CodeplugBuilder.ListItemNames["DmrPreventStrangeCallText"];
        chkEnableTalkaroundMode.Text = CodeplugBuilder.ListItemNames["DmrEnableTalkaroundModeText"];
        chkSMSPrior.Text = CodeplugBuilder.ListItemNames["DmrSMSPriorText"];
        chkRemoteKillPrior.Text = CodeplugBuilder.ListItemNames["DmrRemoteKillPriorText"];
        chkAllCallPrior.Text = CodeplugBuilder.ListItemNames["DmrAllCallPriorText"];
        lblCallPriorLevel.Text = CodeplugBuilder.ListItemNames["DmrCallPriorLevelLabelText"];
        nudCallPriorLevel.MinimumText = CodeplugBuilder.ListItemNames["DmrCallPriorLevelMinimumText"];
        lblPrivacySignalling.Text = CodeplugBuilder.ListItemNames["DmrPrivacySignallingLabelText"];
        lblCallCtl.Text = CodeplugBuilder.ListItemNames["DmrCallCtlLabelText"];
        chkRemoteCtlDecode.Text = CodeplugBuilder.ListItemNames["DmrRemoteCtlDecodeText"];
        chkRemoteMonitorDecode.Text = CodeplugBuilder.ListItemNames["DmrRemoteMonitorDecodeText"];
        chkEmgRemoteMonitorDecode.Text = CodeplugBuilder.ListItemNames["DmrEmgRemoteMonitorDecodeText"];
        chkCallAlertDecode.Text = CodeplugBuilder.ListItemNames["DmrCallAlertDecodeText"];
        chkDeviceCheckDecode.Text = CodeplugBuilder.ListItemNames["DmrDeviceCheckDecodeText"];
        chkRemoteCtrlAuthentication.Text = CodeplugBuilder.ListItemNames["DmrRemoteCtrlAuthenticationText"];
        chkRemoteMonitorAuthentication.Text = CodeplugBuilder.ListItemNames["DmrRemoteMonitorAuthenticationText"];
        lblAuthenticationKey.Text = CodeplugBuilder.ListItemNames["DmrAuthenticationKeyLabelText"];

        // Keys 0, 1 and 2 are added in order, so each item's index equals its key; the handlers
        // rely on this when they store SelectedIndex as the mode value.
        List<KeyValuePair<byte, String>> callModeItems = new List<KeyValuePair<byte, String>>();

        callModeItems.Add( new KeyValuePair<byte, String>( (byte)0, CodeplugBuilder.ListItemNames["DmrCallModePrivateCallText"] ) );
        callModeItems.Add( new KeyValuePair<byte, String>( (byte)1, Text_LANGUAGE.DmrCallModeGroupCallText ) );
        callModeItems.Add( new KeyValuePair<byte, String>( (byte)2, Text_LANGUAGE.DmrCallModeAllCallText ) );

        // Assigning DataSource can raise SelectedIndexChanged, which is why callers set
        // isLanguageOrComboBoxChanged first.
        cbxCallMode.DataSource = callModeItems;
        cbxCallMode.ValueMember = "Key";
        cbxCallMode.DisplayMember = "Value";

        List<KeyValuePair<byte, String>> packetQueueItems = new List<KeyValuePair<byte, String>>();

        packetQueueItems.Add( new KeyValuePair<byte, String>( (byte)0, CodeplugBuilder.ListItemNames["DmrGroupQueueTrafficText"] ) );
        packetQueueItems.Add( new KeyValuePair<byte, String>( (byte)1, CodeplugBuilder.ListItemNames["DmrGroupQueueTxText"] ) );
        packetQueueItems.Add( new KeyValuePair<byte, String>( (byte)2, CodeplugBuilder.ListItemNames["DmrGroupQueueRxText"] ) );

        cbxGroupQueue.DataSource = packetQueueItems;
        cbxGroupQueue.ValueMember = "Key";
        cbxGroupQueue.DisplayMember = "Value";
    }

    /// <summary>
    /// 根据型号调整界面
    /// </summary>
    private void AdjustFormForModel()
    {
        // For special model codes the priority level and the three priority check boxes are
        // hidden.
        if (RadioModelCatalog.IsSpecialModelCode( this.channel.ConnectionState().ModelCode ))
        {
            lblCallPriorLevel.Visible = nudCallPriorLevel.Visible = false;
            chkSMSPrior.Visible = chkRemoteKillPrior.Visible = chkAllCallPrior.Visible = false;
        }

        // The call-mode and group-queue rows show only when the model enables this basic-parameter
        // function; the same check makes both combo-box handlers return early.
        lblCallMode.Visible = cbxCallMode.Visible = lblGroupQueue.Visible = cbxGroupQueue.Visible = this.channel.ConnectionState().ModelFunction.BasicParamFunction().EnableFun().IsEnable();
    }

    /// <summary>
    /// 页面载入
    /// </summary>
    public void LoadRadio( Codeplug newChannel )
    {
        // Stays true until every input is filled, so setting the combo boxes below raises no
        // prompts.
        this.isLanguageOrComboBoxChanged = true;

        this.channel = newChannel;

        // The title depends on whether the connection is PDT, and replaces the text SetLanguage
        // set.
        if (newChannel.ConnectionState().IsPDT)
        {
            lblTitle.Text = CodeplugBuilder.ListItemNames["DmrChannelMessageLabelText"];
        }
        else
        {
            lblTitle.Text = CodeplugBuilder.ListItemNames["DmrPrivacySignallingLabelText"];
        }


        // Runs before the values are filled, since the visibility it sets depends only on the
        // newly assigned channel.
        this.AdjustFormForModel();
        // If the stored mode matches no item, SelectedValue stays null, and the check below falls
        // back to index 0 and records 0.
        cbxCallMode.SelectedValue = newChannel.DmrBasic().ucCallMode;
        this.lastCallMode = newChannel.DmrBasic().ucCallMode;

        if (cbxCallMode.SelectedValue == null && cbxCallMode.Items.Count > 0)
        {
            cbxCallMode.SelectedIndex = 0;
            this.lastCallMode = 0;
        }

        // lastCallMode has just been set, so the radio ID limits match the loaded mode; false
        // keeps the loaded ID instead of resetting it.
        this.UpdateCallModeEvent( this.lastCallMode, false );

        // Group queue is enabled only when the selected call mode is group call (1).
        this.UpdateGroupQueueEnabledByCallMode();

        cbxGroupQueue.SelectedValue = newChannel.DmrBasic().ucGroupQueue;
        this.lastGroupQueue = newChannel.DmrBasic().ucGroupQueue;

        // Same fallback as for call mode: an unknown stored queue value becomes the first item.
        if ( cbxGroupQueue.SelectedValue == null && cbxGroupQueue.Items.Count > 0)
        {
            cbxGroupQueue.SelectedIndex = 0;
            this.lastGroupQueue = 0;
        }

        //RadioID
        this.decimalStringConvertor.SetNumericValueClampedUnsigned( nudRadioID, newChannel.DmrBasic().ulRadioId );

        // The Clamped helpers fit stored values into each input's Minimum..Maximum, which for the
        // radio ID was just set by UpdateCallModeEvent.
        this.decimalStringConvertor.SetNumericValueClampedUnsigned( nudRepeatorID, newChannel.DmrBasic().ulRepeatorId );

        this.decimalStringConvertor.SetNumericValueClamped( nudTxPreambleDuration, (int)( ( newChannel.DmrBasic().usTxPreambleDuration ) ) );

        this.decimalStringConvertor.SetNumericValueClamped( nudTAGroupCallHangTime, (int)newChannel.DmrBasic().usTAGroupCallHangTime );

        this.decimalStringConvertor.SetNumericValueClamped( nudTAPrivateCallHangTime, (int)newChannel.DmrBasic().usTAPrivateCallHangTime );

        this.decimalStringConvertor.SetNumericValueClamped( nudRemoteMonitorDuration, (int)newChannel.DmrBasic().ucRemoteMonitorDuration );

        this.decimalStringConvertor.SetNumericValueClamped( nudCallPriorLevel, (int)newChannel.DmrBasic().ucCallPriorLevel );

        // These check boxes map one to one onto the flag bits of the record's two parts; Save
        // writes them back in the same way.
        chkPreventStrangeCall.Checked = newChannel.DmrBasic().DMR_BASICPart1.ubRefuseStraneCall;
        chkEnableTalkaroundMode.Checked = newChannel.DmrBasic().DMR_BASICPart1.ubTalkAroundMode;
        chkSMSPrior.Checked = newChannel.DmrBasic().DMR_BASICPart1.ubSmsPrior;
        chkRemoteKillPrior.Checked = newChannel.DmrBasic().DMR_BASICPart1.ubRemoteKillPrior;
        chkAllCallPrior.Checked = newChannel.DmrBasic().DMR_BASICPart1.ubAllCallPrior;

        chkRemoteCtlDecode.Checked = newChannel.DmrBasic().DMR_BASICPart2.ubRemoteCtlDecode;
        chkRemoteMonitorDecode.Checked = newChannel.DmrBasic().DMR_BASICPart2.ubRemoteMonitorDecode;
        chkEmgRemoteMonitorDecode.Checked = newChannel.DmrBasic().DMR_BASICPart2.ubEmgRemoteMonitorDecode;
        chkCallAlertDecode.Checked = newChannel.DmrBasic().DMR_BASICPart2.ubCallAlertDecode;
        chkDeviceCheckDecode.Checked = newChannel.DmrBasic().DMR_BASICPart2.ubDeviceCheckDecode;
        chkRemoteCtrlAuthentication.Checked = newChannel.DmrBasic().DMR_BASICPart2.ubRemoteCtlAuthentication;
        chkRemoteMonitorAuthentication.Checked = newChannel.DmrBasic().DMR_BASICPart2.ubRemoteMonitorAuthentication;
        // Stored key bytes are shown as text; Save encodes the text back into 16 characters.
        txtAuthenticationKey.Text = this.decimalStringConvertor.DecodeAsciiText( newChannel.DmrBasic().ucAuthenticationKey );
        // Applies the talkaround cleanup for the loaded state; it also runs on CheckedChanged, so
        // setting Checked above may already have run it.
        chkEnableTalkaroundMode_Validated( null, null );

        // Cleared only after every value is set, so from here on combo-box changes are treated as
        // user edits.
        this.isLanguageOrComboBoxChanged = false;

        // True only on the first load, because the constructor sets Tag and it is cleared here;
        // the page's clamped values are then written back to the codeplug once.
        if (this.Tag != null)
        {
            this.Save();
            this.Tag = null;
        }
    }

    /// <summary>
    /// 根据cbxCallModeSelectedIndex更新界面数据显示
    /// </summary>
    private void UpdateCallModeEvent( byte callMode, bool resetRadioIDValue )
    {
        //RadioID
        if ( callMode == 1)
        {
            // Group call (1) uses the range 32820200..80689999; with reset, the ID becomes the low
            // end of that range.
            nudRadioID.Minimum = 32820200;
            nudRadioID.Maximum = 80689999;

            if ( resetRadioIDValue )
            {
                nudRadioID.Value = 32820200;
            }
        }
        else
        {
            // Tests the field lastCallMode, not the parameter; both callers set the field to the
            // new mode before calling, so the two agree.
            if ( lastCallMode == 2)
            {
                nudRadioID.Maximum = 14009999;
                nudRadioID.Minimum = 1;

                if ( resetRadioIDValue )
                {
                    nudRadioID.Value = 1;
                }
            }
            else
            {
                // Modes other than 1 and 2 use the range 1..16776415 and reset to 1.
                nudRadioID.Maximum = 16776415;
                nudRadioID.Minimum = 1;

                if ( resetRadioIDValue )
                {
                    nudRadioID.Value = 1;
                }
            }
        }
    }

    #region 信息保存

    /// <summary>
    /// 保存信息
    /// </summary>
    private void Save()
    {
        // Builds a fresh record from the inputs only; anything the inputs do not hold keeps
        // whatever value this constructor gives it.
        DBT_DMR_BASIC inf_ut = new DBT_DMR_BASIC( null );

        inf_ut.ulRadioId = (uint)nudRadioID.Value;
        inf_ut.ulRepeatorId = (uint)nudRepeatorID.Value;
        inf_ut.usTxPreambleDuration = (ushort)nudTxPreambleDuration.Value;
        inf_ut.usTAGroupCallHangTime = (ushort)nudTAGroupCallHangTime.Value;
        inf_ut.usTAPrivateCallHangTime = (ushort)nudTAPrivateCallHangTime.Value;
        inf_ut.ucRemoteMonitorDuration = (byte)nudRemoteMonitorDuration.Value;

        inf_ut.DMR_BASICPart1.ubRefuseStraneCall = chkPreventStrangeCall.Checked;
        inf_ut.DMR_BASICPart1.ubTalkAroundMode = chkEnableTalkaroundMode.Checked;
        inf_ut.DMR_BASICPart1.ubSmsPrior = chkSMSPrior.Checked;
        inf_ut.DMR_BASICPart1.ubRemoteKillPrior = chkRemoteKillPrior.Checked;
        inf_ut.DMR_BASICPart1.ubAllCallPrior = chkAllCallPrior.Checked;
        inf_ut.ucCallPriorLevel = (byte)nudCallPriorLevel.Value;

        // Call mode and group queue are written only when a byte item is selected; with no
        // selection those fields are left as the new record has them.
        if (cbxCallMode.SelectedValue is byte)
        {

            inf_ut.ucCallMode = (byte)cbxCallMode.SelectedValue;

        }

        if (cbxGroupQueue.SelectedValue is byte)
        {

            inf_ut.ucGroupQueue = (byte)cbxGroupQueue.SelectedValue;

        }

        inf_ut.DMR_BASICPart2.ubRemoteCtlDecode = chkRemoteCtlDecode.Checked;
        inf_ut.DMR_BASICPart2.ubRemoteMonitorDecode = chkRemoteMonitorDecode.Checked;
        inf_ut.DMR_BASICPart2.ubEmgRemoteMonitorDecode = chkEmgRemoteMonitorDecode.Checked;
        inf_ut.DMR_BASICPart2.ubCallAlertDecode = chkCallAlertDecode.Checked;
        inf_ut.DMR_BASICPart2.ubDeviceCheckDecode = chkDeviceCheckDecode.Checked;

        inf_ut.DMR_BASICPart2.ubRemoteCtlAuthentication = chkRemoteCtrlAuthentication.Checked;
        inf_ut.DMR_BASICPart2.ubRemoteMonitorAuthentication = chkRemoteMonitorAuthentication.Checked;
        // Trimmed key text is encoded to a length of 16, the same as the text box's MaxLength.
        inf_ut.ucAuthenticationKey = this.decimalStringConvertor.EncodeAsciiText( txtAuthenticationKey.Text.Trim(), 16 );

        // Hands the finished record to the codeplug; nothing reaches the codeplug until this call.
        this.channel.SetDmrBasic( inf_ut );
    }

    #endregion

    #region 控件事件

    private void page基本参数_Validated( object sender, EventArgs e )
    {
        // Fires when focus leaves the page, so every edit is saved even without a confirmed mode
        // change.
        Save();
    }

    #region 控件属性检查

    /// <summary>
    /// 点击空白处让当前控件失去焦点
    /// </summary>
    private void page_LostFocus( object sender, EventArgs e )
    {
        // Selecting the panel takes focus from the input being edited, so its Validating and
        // Validated handlers run.
        this.layout.Select();
    }

    private void page_KeyPress( object sender, KeyPressEventArgs e )
    {
    }

    private void lblRadioID_Click( object sender, EventArgs e )
    {
    }

    /// <summary>
    /// 离开后检查Authentication key
    /// </summary>
    private void txtAuthenticationKey_Validating( object sender, System.ComponentModel.CancelEventArgs e )
    {
        // Pads keys shorter than 16 characters with 'F' on the right, e.g. "12AB" becomes
        // "12ABFFFFFFFFFFFF"; a key of exactly 16 characters is kept as typed.
        string keyValue = this.txtAuthenticationKey.Text.Trim();

        if ( keyValue.Length != 16 )
        {
            this.txtAuthenticationKey.Text = keyValue.PadRight( 16, 'F' );
        }
    }

    /// <summary>
    /// 只允许输入十六进制字符、退格
    /// </summary>
    private void txtAuthenticationKey_KeyPress( object sender, KeyPressEventArgs e )
    {
        // Onlys the Hexadecimal input

        if ( !char.IsLetterOrDigit( e.KeyChar ) && e.KeyChar != (char)Keys.Back )
        {
            // Marking the key handled drops it, so only letters, digits and Backspace get past
            // this check.
            e.Handled = true;
            return;
        }
        // Letters from 'G' or 'g' upward are dropped, so 'A'-'F' and 'a'-'f' remain.
        if ( char.IsUpper( e.KeyChar ) && e.KeyChar >= 'G' )
        {
            e.Handled = true;
            return;
        }
        else if ( char.IsLower( e.KeyChar ) && e.KeyChar >= 'g' )
        {
            e.Handled = true;
            return;
        }

        // Lowercase hex letters are turned into uppercase by subtracting 32, e.g. 'c' (99) becomes
        // 'C' (67).
        if ( char.IsLower( e.KeyChar ) )
        {
            e.KeyChar = (char)( e.KeyChar - 32 );
        }
    }

    private void chkAudioCCHMsg_CheckedChanged( object sender, EventArgs e )
    {
        // While remote-monitor decode is on, emergency remote monitor is forced on and locked;
        // turning it off only unlocks it and keeps its state.
        if ( this.chkRemoteMonitorDecode.Checked )
        {
            this.chkEmgRemoteMonitorDecode.Checked = true;
            this.chkEmgRemoteMonitorDecode.Enabled = false;
        }
        else
        {
            this.chkEmgRemoteMonitorDecode.Enabled = true;
        }
    }

    #endregion

    #region Nud检查

    /// <summary>
    /// 长度达到上限或输入负号时只允许退格
    /// </summary>
    private void nub_KeyPress( object sender, KeyPressEventArgs e )
    {
        BFDX.Windows.Forms.ExNumericUpDown control = sender as BFDX.Windows.Forms.ExNumericUpDown;

        // Once the text holds 10 or more characters, or the key is '-', every key but Backspace is
        // dropped, so no minus sign can be typed.
        if ( control.Text.Length >= 10 || e.KeyChar == '-' )
        {
            if ( ( e.KeyChar != (char)Keys.Back ) )
            {
                e.Handled = true;
                return;
            }
        }
        // Any other key is passed on to the numeric input unchanged.
        e.Handled = false;
    }

    #endregion

    /// <summary>
    /// 低端型号下RadioID验证
    /// </summary>
    private void nudRadioID_Validated( object sender, EventArgs e )
    {
        // Only low-end model codes get the ID normalization and the duplicate check.
        if ( !RadioModelCatalog.IsLowEndModelCode( this.channel.ConnectionState().ModelCode ))
        {
            return;
        }

        ContactManager strFormatHelper = new ContactManager();

        // The ID is normalized per call mode, group call (1) and all call (2); other modes keep
        // the typed value.
        if ( (byte)cbxCallMode.SelectedValue == 1 )
        {
            nudRadioID.Value = strFormatHelper.NormalizeNumber( (int)nudRadioID.Value, true, 0 );
        }
        else if ( (byte)cbxCallMode.SelectedValue == 2 )
        {
            nudRadioID.Value = strFormatHelper.NormalizeFullNumber( (int)nudRadioID.Value, true );
        }

        int devID = (int)nudRadioID.Value;

        // An ID that is already in the channel's device ID list is replaced with the record's
        // stored radio ID, a message is shown and the check stops.
        foreach ( int allDevID in this.channel.DeviceIdList().devIDLst )
        {
            if ( allDevID == devID )
            {
                nudRadioID.Value = this.channel.DmrBasic().ulRadioId;
                MessageBox.Show( CodeplugBuilder.ListItemNames["DmrRadioIDIsInvalidMsg"] );
                return;
            }
        }
    }

    /// <summary>
    /// 切换直通模式时清理相关配置
    /// </summary>
    private void chkEnableTalkaroundMode_Validated( object sender, EventArgs e )
    {
        // Special model codes skip this cleanup.
        if (RadioModelCatalog.IsSpecialModelCode( this.channel.ConnectionState().ModelCode ))
        {
            return;
        }

        // Turning talkaround on clears the scan and roam flags; turning it off clears the
        // single-frequency repeaters.
        if ( this.chkEnableTalkaroundMode.Checked )
        {
            this.contactManager.ClearScanRoamFlags( channel );
        }
        else
        {
            this.contactManager.ClearSingleFreqRepeaters( channel );
        }
    }

    /// <summary>
    /// Call Mode改变事件
    /// </summary>
    private void cbxCallModeSelectedIndexChanged( object sender, EventArgs e )
    {
        // With a channel whose model does not enable the function, changes do nothing; before any
        // channel is loaded the handler goes on.
        if (this.channel != null && !this.channel.ConnectionState().ModelFunction.BasicParamFunction().EnableFun().IsEnable()) //未授权
        {
            return;
        }

        // Enables or disables the queue box from the selected value's text;
        // UpdateGroupQueueEnabledByCallMode at the end sets it again from the numeric value.
        this.UpdateGroupQueueItemEnaled();

        // Skips the prompt for changes made by code, e.g. data binding or loading; for a revert it
        // also clears isRestoring so the next user change prompts again.
        if ( this.isLanguageOrComboBoxChanged || isRestoring )
        {
            isRestoring = false;
            return;
        }

        // The user must confirm a mode change, because it rewrites the contacts.
        if ( DeviceSession.ConfirmMessage( this.ParentForm, CodeplugBuilder.ListItemNames["DmrCallModeChangedMsg"] ) == System.Windows.Forms.DialogResult.OK )
        {
            // SelectedIndex equals the mode key, since items are added as 0, 1 and 2 in that
            // order.
            lastCallMode = (byte)cbxCallMode.SelectedIndex;
            this.Save();

            // Save runs before the contact reset, so the codeplug already holds the new call mode
            // when its contacts are reset.
            this.contactManager.ResetContacts( this.channel, true );

            // The radio ID is reset to the new range's low end; it is written to the codeplug at
            // the next Save.
            this.UpdateCallModeEvent( lastCallMode, true );
        }
        else
        {
            // Putting back the old index raises this handler again, and isRestoring makes that run
            // return without a prompt.
            isRestoring = true;
            cbxCallMode.SelectedIndex = this.lastCallMode;
        }

        // Runs on both paths, so the queue box follows the mode that ends up selected.
        UpdateGroupQueueEnabledByCallMode();
    }

    /// <summary>
    /// 仅在组呼时启用GroupQueue
    /// </summary>
    private void UpdateGroupQueueEnabledByCallMode()
    {
        // Only group call (value 1) enables the queue box.
        if ( (byte)cbxCallMode.SelectedValue != 1 )
        {
            cbxGroupQueue.Enabled = false;
            return;
        }

        cbxGroupQueue.Enabled = true;
    }

    /// <summary>
    /// 当选择个呼时，灰化GroupQueue
    /// </summary>
    private void UpdateGroupQueueItemEnaled()
    {
        // With no selection the queue box stays usable.
        if ( cbxCallMode.SelectedValue == null )
        {
            cbxGroupQueue.Enabled = true;
            return;
        }

        // Compares the value's text with the private-call constant; any other mode enables the
        // box.
        if ( ( cbxCallMode.SelectedValue.ToString() == C_CallModeString.PrivateCall ) )
        {
            cbxGroupQueue.Enabled = false;
            return;
        }
        else
        {
            cbxGroupQueue.Enabled = true;
            return;
        }

    }

    /// <summary>
    /// GroupQueue改变事件
    /// </summary>
    private void cbxGroupQueueSelectedIndexChanged( object sender, EventArgs e )
    {
        // Uses the same function check and the same flag handling as the call-mode handler.
        if (this.channel != null && !this.channel.ConnectionState().ModelFunction.BasicParamFunction().EnableFun().IsEnable()) //未授权
        {
            return;
        }

        if ( this.isLanguageOrComboBoxChanged || isRestoring )
        {
            isRestoring = false;
            return;
        }


        // Items 0 and 1 need confirmation and a contact reset; item 2 is stored as the last value
        // with no prompt and no save.
        if ( ( cbxGroupQueue.SelectedIndex == 0) || ( cbxGroupQueue.SelectedIndex == 1) )
        {
            if ( DeviceSession.ConfirmMessage( this.ParentForm, CodeplugBuilder.ListItemNames["DmrGroupQueueChangedMsg"] ) == System.Windows.Forms.DialogResult.OK )
            {
                lastGroupQueue = (byte)cbxGroupQueue.SelectedIndex;

                this.Save();
                this.contactManager.ResetContacts( this.channel, false );
            }
            else
            {
                isRestoring = true;
                cbxGroupQueue.SelectedIndex = this.lastGroupQueue;
            }
        }
        else
        {
            // No save here; the record gets this value at the next Save.
            lastGroupQueue = (byte)cbxGroupQueue.SelectedIndex;
        }
    }

    private void lblCallCtlSetRemark_Click(object sender, EventArgs e)
    {
        // Opens a separate message form with strTalkaroundLocation, and the click handler does not
        // wait for it.
        MessageForm messageForm = new MessageForm(strTalkaroundLocation);
        messageForm.Show();
    }

    #endregion
}
