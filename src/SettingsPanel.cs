/*
 * A WinForms user control that edits the DMR settings held in the parent ProgramEditorForm's
 * project. On Load it localises captions, fills the call-mode and group-type lists, and copies
 * NsDmrSetting into the inputs while isLoading is set, so the change handlers skip their
 * confirmation prompts. ApplySettings goes the other way: it builds a new NS_DBT_DMRSETTING from
 * the controls and stores it on the project. It runs once after the first load, on the control's
 * Validated event, and after a confirmed call-mode or group-type change. Declining a change sets
 * isReverting and restores the previous selection from lastCallMode or lastGroupQueueIndex; the
 * handler that fires again for that restore consumes the flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.PO.UIText;
using BFDX.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// 子配置页面
/// </summary>
public sealed partial class SettingsPanel : UserControl
{
    /// <summary>
    /// 操作接口对象
    /// </summary>
    private DeviceSettings project = null;

    /// <summary>
    /// 辅助方法对象
    /// </summary>
    private CodeplugHelpers helpers = new CodeplugHelpers();

    /// <summary>
    /// 联系人管理对象
    /// </summary>
    private ContactManager2 contactManager = new ContactManager2();

    /// <summary>
    /// 联系人组编辑对象
    /// </summary>
    private ContactGroupEditor groupEditor = new ContactGroupEditor();

    /// <summary>
    /// 设置界面的父窗体对象
    /// </summary>
    private Form ownerForm;

    /// <summary>
    /// 组呼类型的当前索引
    /// </summary>
    private byte lastGroupQueueIndex;

    /// <summary>
    /// 呼叫模式的当前值
    /// </summary>
    private byte lastCallMode;

    /// <summary>
    /// 读取数据时调用（此时不需要判断检查）
    /// </summary>
    private bool isLoading = false;

    /// <summary>
    /// 取消切换而恢复选择时调用（此时不需要判断检查）
    /// </summary>
    private bool isReverting = false;

    /// <summary>
    /// 初始化设定界面
    /// </summary>
    /// <param name="owner">窗口属性</param>
    public SettingsPanel(Form owner)
    {
        ownerForm = owner;
        // The owner is stored before InitializeComponent, but LoadData takes the project from
        // ParentForm, not from ownerForm.
        InitializeComponent();
        // Tag works as a first-load marker. LoadData checks it, writes the normalised control
        // values back once, and then clears it.
        this.Tag = "readSetup";
    }

    /// <summary>
    /// 界面加载
    /// </summary>
    /// <param name="sender">调用对象</param>
    /// <param name="e">消息对象</param>
    private void SettingsPanel_Load(object sender, EventArgs e)
    {
        // The flag stays true through the combo DataSource and SelectedValue assignments below.
        // Those fire SelectedIndexChanged, and the handlers must return without prompting the user
        // or saving.
        this.isLoading = true;
        LoadLanguageText();
        InitComboBoxes();
        LoadData();
        this.isLoading = false;
    }

    /// <summary>
    /// 加载多语言信息
    /// </summary>
    private void LoadLanguageText()
    {
        // Every caption set in the designer is overwritten from CodeplugHelpers.LocalizedStrings
        // at load. A key missing from that table fails here, before any data is loaded.
        radioIdLabel.Text = CodeplugHelpers.LocalizedStrings["RadioId"];
        repeaterIdLabel.Text = CodeplugHelpers.LocalizedStrings["RepeaterId"];
        callModeLabel.Text = CodeplugHelpers.LocalizedStrings["callMode"];
        callGroupTypeLabel.Text = CodeplugHelpers.LocalizedStrings["callGroupType"];
        preambleLabel.Text = CodeplugHelpers.LocalizedStrings["PreambleLength"];
        groupHangTimeLabel.Text = CodeplugHelpers.LocalizedStrings["Hang_Time_Group"];
        privateHangTimeLabel.Text = CodeplugHelpers.LocalizedStrings["Hang_Time_Private"];
        remoteMonitorTimeLabel.Text = CodeplugHelpers.LocalizedStrings["RemoteMonitoringTime"];
        refuseStrangersCheckBox.Text = CodeplugHelpers.LocalizedStrings["RefuseStrangersCalls"];
        talkAroundCheckBox.Text = CodeplugHelpers.LocalizedStrings["TalkAround"];
        confirmChannelLabel.Text = CodeplugHelpers.LocalizedStrings["ResetChannelAccess"];
        payloadLabel.Text = CodeplugHelpers.LocalizedStrings["Payload"];
        smsPriorCheckBox.Text = CodeplugHelpers.LocalizedStrings["Prior_Interrupt_Sms"];
        stunPriorCheckBox.Text = CodeplugHelpers.LocalizedStrings["Prior_Interrupt_Stun"];
        allCallPriorCheckBox.Text = CodeplugHelpers.LocalizedStrings["Prior_Interrupt_All_Call"];
        priorityLabel.Text = CodeplugHelpers.LocalizedStrings["Priority_Level"];
        // The priority input shows this text at its minimum value instead of 0, so the text
        // follows the chosen language.
        priorityInput.MinimumText = CodeplugHelpers.LocalizedStrings["Normal_Level_Name"];
        dmrFlatCheckBox.Text = CodeplugHelpers.LocalizedStrings["DMR_FLAT"];
        // The section title and remoteCtrlDecodeCheckBox use the same "Remote_Ctrl_Decode" key, so
        // both show the same text.
        decodeTitleLabel.Text = CodeplugHelpers.LocalizedStrings["Remote_Ctrl_Decode"];
        authenticationTitleLabel.Text = CodeplugHelpers.LocalizedStrings["Remote_Ctrl_Authenticate"];
        remoteCtrlDecodeCheckBox.Text = CodeplugHelpers.LocalizedStrings["Remote_Ctrl_Decode"];
        remoteMonitorDecodeCheckBox.Text = CodeplugHelpers.LocalizedStrings["Remote_Monitor_Decode"];
        emgRemoteMonitorDecodeCheckBox.Text = CodeplugHelpers.LocalizedStrings["Emg_Remote_Monitor_Decode"];
        callAlertDecodeCheckBox.Text = CodeplugHelpers.LocalizedStrings["Call_Alert_Decode"];
        deviceCheckDecodeCheckBox.Text = CodeplugHelpers.LocalizedStrings["Device_Check_Decode"];
        remoteCtrlAuthCheckBox.Text = CodeplugHelpers.LocalizedStrings["Remote_Ctrl_Authentication"];
        remoteMonitorAuthCheckBox.Text = CodeplugHelpers.LocalizedStrings["Remote_Monitor_Authentication"];
        deviceKeyLabel.Text = CodeplugHelpers.LocalizedStrings["Device_Check_Key"];
    }

    /// <summary>
    /// 初始化下拉列表
    /// </summary>
    private void InitComboBoxes()
    {
        confirmChannelComboBox.Items.Clear();
        // The order gives confirmChannelComboBox index 0 to the normal level. The selection
        // handler treats index 0 as the one that clears and disables the payload box.
        confirmChannelComboBox.Items.AddRange(new object[]{CodeplugHelpers.LocalizedStrings["Normal_Level_Name"], CodeplugHelpers.LocalizedStrings["High_Level_Name"], CodeplugHelpers.LocalizedStrings["Emergency_Level_Name"]});

        // The keys 0 and 1 sit at indices 0 and 1, so the handlers can store SelectedIndex as the
        // call-mode value and restore a value as an index.
        List<KeyValuePair<byte, string>> callMode = new List<KeyValuePair<byte, string>>();
        callMode.Add(new KeyValuePair<byte, string>(0, CodeplugHelpers.LocalizedStrings["Rx_Aall_Contextual_Tx_Zone_Channel"]));
        callMode.Add(new KeyValuePair<byte, string>(1, "DMR_Tier_III"));
        callModeComboBox.ValueMember = "Key";
        callModeComboBox.DisplayMember = "Value";
        // DataSource is assigned after ValueMember and DisplayMember, so SelectedValue returns the
        // boxed byte Key from the first binding on. ApplySettings relies on its "is byte" checks
        // against that Key.
        callModeComboBox.DataSource = callMode;

        List<KeyValuePair<byte, string>> callType = new List<KeyValuePair<byte, string>>();
        callType.Add(new KeyValuePair<byte, string>(0, CodeplugHelpers.LocalizedStrings["RxGroupListContextualTxTG"]));
        callType.Add(new KeyValuePair<byte, string>(1, CodeplugHelpers.LocalizedStrings["ContextualTxTG"]));
        callType.Add(new KeyValuePair<byte, string>(2, CodeplugHelpers.LocalizedStrings["SelfTG"]));
        callGroupTypeComboBox.ValueMember = "Key";
        callGroupTypeComboBox.DisplayMember = "Value";
        callGroupTypeComboBox.DataSource = callType;
    }

    /// <summary>
    /// 界面加载数据
    /// </summary>
    private void LoadData()
    {
        // project stays null until this point, so handlers fired during InitComboBoxes pass their
        // null guard on project.
        this.project = ((ProgramEditorForm)this.ParentForm).Project;

        // A single chained assignment shows or hides both call-mode and group-type rows together.
        // The same dmw() flag makes both combo handlers return at once when it is false.
        callModeLabel.Visible = callModeComboBox.Visible = callGroupTypeLabel.Visible = callGroupTypeComboBox.Visible = this.project.Transport().ModelFunction.BodyOptions().EnableFun().dmw();

        if (this.project.Transport().IsPDT)
        {
            titleLabel.Text = CodeplugHelpers.LocalizedStrings["LocalSiteID"];
        }
        else
        {
            titleLabel.Text = CodeplugHelpers.LocalizedStrings["RadioId"];
        }

        // ucCallMode is stored as a byte and compared with the byte keys. lastCallMode keeps the
        // stored value so a declined change can be reverted to it.
        callModeComboBox.SelectedValue = this.project.NsDmrSetting().ucCallMode;
        lastCallMode = this.project.NsDmrSetting().ucCallMode;
        // If the stored mode matches no entry (for example 5), SelectedValue is left null. The box
        // then falls back to the first entry, and lastCallMode becomes 0 to match.
        if (callModeComboBox.SelectedValue == null &&callModeComboBox.Items.Count >0)
        {
            callModeComboBox.SelectedIndex = 0;
            this.lastCallMode = 0;
        }

        // The allowed Radio ID range depends on the mode: mode 0 allows 1–16776415 and mode 1
        // allows 32820200–80689999. The range is set before the stored radio ID is applied further
        // down.
        if (this.lastCallMode == 0)
        {
            radioIdInput.Maximum = 16776415;
            radioIdInput.Minimum = 1;
            radioIdInput.Value = 1;
        }
        else
        {
            radioIdInput.Minimum = 32820200;
            radioIdInput.Maximum = 80689999;
        }

        UpdateDmrFlatState();

        callGroupTypeComboBox.SelectedValue = this.project.NsDmrSetting().ucGroupQueue;
        if (callGroupTypeComboBox.SelectedValue == null && callGroupTypeComboBox.Items.Count >0)
        {
            callGroupTypeComboBox.SelectedIndex = 0;
        }
        // The index is recorded after the fallback, so a declined group-type change returns to
        // what is actually shown, not to an unmatched stored value.
        this.lastGroupQueueIndex = (byte)callGroupTypeComboBox.SelectedIndex;

        //设置各数值栏位的值
        helpers.SetNumericValueUInt(this.radioIdInput, this.project.NsDmrSetting().ulRadioId);
        // The values go through helpers instead of assigning Value directly. What those helpers do
        // with out-of-range stored values is not shown here.
        helpers.SetNumericValueUInt(this.repeaterIdInput, this.project.NsDmrSetting().ulRepeatorId);
        helpers.SetNumericValueInt(this.preambleInput, (int)this.project.NsDmrSetting().usTxPreambleDuration);
        helpers.SetNumericValueInt(this.groupHangTimeInput, (int)this.project.NsDmrSetting().usTAGroupCallHangTime);
        helpers.SetNumericValueInt(this.privateHangTimeInput, (int)this.project.NsDmrSetting().usTAPrivateCallHangTime);
        helpers.SetNumericValueInt(this.remoteMonitorTimeInput, (int)this.project.NsDmrSetting().ucRemoteMonitorDuration);
        helpers.SetNumericValueInt(this.priorityInput, (int)this.project.NsDmrSetting().ucCallPriorLevel);
        this.refuseStrangersCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart1.bRefuseStraneCall;
        this.talkAroundCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart1.bTalkAroundMode;
        this.smsPriorCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart1.bSmsPrior;
        this.stunPriorCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart1.bRemoteKillPrior;
        this.allCallPriorCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart1.bAllCallPrior;

        //设置DMR协议参数
        dmrFlatCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubDMRFlat;
        remoteCtrlDecodeCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubRemoteCtlDecode;
        remoteMonitorDecodeCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubRemoteMonitorDecode;
        emgRemoteMonitorDecodeCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubEmgRemoteMonitorDecode;
        callAlertDecodeCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubCallAlertDecode;
        deviceCheckDecodeCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubDeviceCheckDecode;
        remoteCtrlAuthCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubRemoteCtlAuthentication;
        remoteMonitorAuthCheckBox.Checked = this.project.NsDmrSetting().DMR_BASICPart2.ubRemoteMonitorAuthentication;

        // The stored key bytes are turned into text for the password box. ApplySettings encodes
        // them back with a length of 16.
        this.deviceKeyBox.Text = helpers.DecodeAsciiField(this.project.NsDmrSetting().ucAuthenticationKey);

        //上电初始化读数据
        if (this.Tag != null)
        {
            //PC上传配置到数据传输对象
            ApplySettings();
            // With Tag cleared, this write-back runs only on the first LoadData. For example, an
            // unmatched stored ucCallMode of 5 is saved back as 0 at that point.
            this.Tag = null;
        }
    }

    /// <summary>
    /// 保存设置到DMR设置对象
    /// </summary>
    private void ApplySettings()
    {
        // The object is built fresh, so any field not assigned below keeps the default of a new
        // NS_DBT_DMRSETTING instead of its previous project value.
        NS_DBT_DMRSETTING res = new NS_DBT_DMRSETTING();
        // The decimal-to-integer casts drop fractions. They fit because the designer limits are
        // small: priority at most 3, monitor time at most 120, preamble at most 8640.
        res.ulRadioId = (uint)this.radioIdInput.Value;
        res.ulRepeatorId = (uint)this.repeaterIdInput.Value;
        res.usTxPreambleDuration = (ushort)this.preambleInput.Value;
        res.usTAGroupCallHangTime = (ushort)this.groupHangTimeInput.Value;
        res.usTAPrivateCallHangTime = (ushort)this.privateHangTimeInput.Value;
        res.ucRemoteMonitorDuration = (byte)this.remoteMonitorTimeInput.Value;
        res.DMR_BASICPart1.bRefuseStraneCall = this.refuseStrangersCheckBox.Checked;
        res.DMR_BASICPart1.bTalkAroundMode = this.talkAroundCheckBox.Checked;
        res.DMR_BASICPart1.bSmsPrior = this.smsPriorCheckBox.Checked;
        res.DMR_BASICPart1.bRemoteKillPrior = this.stunPriorCheckBox.Checked;
        res.DMR_BASICPart1.bAllCallPrior = this.allCallPriorCheckBox.Checked;
        res.ucCallPriorLevel = (byte)this.priorityInput.Value;
        // SelectedValue is null when nothing is selected. In that case ucCallMode and ucGroupQueue
        // keep their defaults instead of causing a cast failure.
        if (callModeComboBox.SelectedValue is byte) {
            res.ucCallMode = (byte)this.callModeComboBox.SelectedValue;
        }
        if (callGroupTypeComboBox.SelectedValue is byte) {
            res.ucGroupQueue = (byte)this.callGroupTypeComboBox.SelectedValue;
        }

        res.DMR_BASICPart2.ubRemoteCtlDecode = this.remoteCtrlDecodeCheckBox.Checked;
        res.DMR_BASICPart2.ubRemoteMonitorDecode = this.remoteMonitorDecodeCheckBox.Checked;
        res.DMR_BASICPart2.ubEmgRemoteMonitorDecode = this.emgRemoteMonitorDecodeCheckBox.Checked;
        res.DMR_BASICPart2.ubCallAlertDecode = this.callAlertDecodeCheckBox.Checked;
        res.DMR_BASICPart2.ubDeviceCheckDecode = this.deviceCheckDecodeCheckBox.Checked;
        res.DMR_BASICPart2.ubRemoteCtlAuthentication = remoteCtrlAuthCheckBox.Checked;
        res.DMR_BASICPart2.ubRemoteMonitorAuthentication = remoteMonitorAuthCheckBox.Checked;
        res.DMR_BASICPart2.ubDMRFlat = dmrFlatCheckBox.Checked;

        // The key is trimmed before encoding, so spaces around it never reach the stored bytes.
        res.ucAuthenticationKey = this.helpers.EncodeAsciiField(this.deviceKeyBox.Text.Trim(), 16);
        ((ProgramEditorForm)this.ParentForm).Project.NsDmrSetting(res);
    }

    /// <summary>
    /// 控件验证后保存设置
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void SettingsPanel_Validated(object sender, EventArgs e)
    {
        // This fires when focus leaves the whole control, so edits reach the project without any
        // explicit save call.
        ApplySettings();
    }

    /// <summary>
    /// 点击空白处后焦点到TableLayoutPanel中
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void layoutPanel_Click(object sender, EventArgs e)
    {
        // Selecting the panel takes focus from the active input, which fires that input's Leave
        // and Validating handlers, such as the key padding.
        this.layoutPanel.Select();
    }

    /// <summary>
    /// 确认信道选择变化时设置载荷输入框
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void confirmChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 is the normal level. Switching to it clears the payload so no stale prefix
        // remains, and the higher levels only re-enable the box.
        if (confirmChannelComboBox.SelectedIndex == 0)
        {
            this.payloadBox.Text = string.Empty;
            this.payloadBox.Enabled = false;
        }
        else
        {
            this.payloadBox.Enabled = true;
        }
    }

    private void payloadBox_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void payloadBox_Leave(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 不足16位数的情况自动补F
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void deviceKeyBox_Validating(object sender, CancelEventArgs e)
    {
        // The key is padded to 16 characters with 'F'. For example, "12AB" becomes
        // "12ABFFFFFFFFFFFF" and an empty box becomes sixteen Fs. PadRight leaves a longer string
        // unchanged.
        string a = this.deviceKeyBox.Text.Trim();
        if (a.Length != 16)
        {
            this.deviceKeyBox.Text = a.PadRight(16, 'F');
        }
    }

    /// <summary>
    /// 密钥只允许输入16进制字符
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void deviceKeyBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Backspace is the only non-alphanumeric key let through, so editing still works.
        if (!char.IsLetterOrDigit(e.KeyChar))
        {
            //非字母和数字的字符不允许输入
            if (e.KeyChar != '\b')//除backspace外
            {
                e.Handled = true;
            }
        }
        else
        {
            // Uppercase letters from G upward are rejected, which keeps A–F and digits.
            if (char.IsUpper(e.KeyChar) && e.KeyChar >= 'G')
            {
                e.Handled = true;   //大于F的大写字母不允许
                return;
            }

            if (char.IsLower(e.KeyChar) && e.KeyChar >= 'g')
            {
                e.Handled = true;   //大于f的小写字母不允许
                return;
            }

            //转换小写为大写
            if (char.IsLower(e.KeyChar))
            {
                // The ASCII distance between the cases is 32, so 'a' (97) becomes 'A' (65) as it
                // is typed.
                e.KeyChar = (char)(e.KeyChar - 32);
            }
        }
    }

    /// <summary>
    /// 开启远程监听解码时强制开启紧急远程监听解码，关闭时解除限制。
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void remoteMonitorDecodeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Checking Remote Monitor forces Emergency Remote Monitor on and locks it. Unchecking only
        // unlocks it and leaves it checked.
        if (remoteMonitorDecodeCheckBox.Checked)
        {
            emgRemoteMonitorDecodeCheckBox.Checked = true;
            this.emgRemoteMonitorDecodeCheckBox.Enabled = false;
        }
        else
        {
            emgRemoteMonitorDecodeCheckBox.Enabled = true;
        }
    }

    /// <summary>
    /// 数值输入框的按键限制
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void numeric_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Every numeric input in the designer uses this handler, so the sender is always an
        // ExNumericUpDown.
        ExNumericUpDown control = sender as ExNumericUpDown;
        // Once the text reaches 10 characters, every key except backspace (code 8) is blocked. A
        // minus sign is blocked at any length, because '-' is never code 8.
        if (control.Text.Length >= 10 || e.KeyChar == '-')
        {
            if (e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }
        e.Handled = false;
    }    

    /// <summary>
    /// 调用模式切换时弹出提示
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void callModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This returns before UpdateGroupTypeState, so the group-type enable state only updates
        // when the call-mode feature is on.
        if (project != null && !project.Transport().ModelFunction.BodyOptions().EnableFun().dmw())
        {
            return;
        }

        // This runs before the isLoading check, so the group-type enable state also follows the
        // mode during load and during a revert.
        UpdateGroupTypeState();

        if (this.isLoading || this.isReverting)
        {
            // Clearing the flag here means it applies only to the single SelectedIndexChanged that
            // the revert assignment raises.
            this.isReverting = false;
            return;
        }

        if (DeviceSession.ConfirmMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings["CHANGE_SECE"]) == DialogResult.OK)
        {
            // The index is stored as the mode value, which is valid because the keys equal the
            // indices.
            lastCallMode = (byte)callModeComboBox.SelectedIndex;
            // The new mode is saved before the radio ID range is changed, so the project still
            // gets the radio ID that was entered under the old mode.
            ApplySettings();
            this.groupEditor.ClearDeletedContactRefs(((ProgramEditorForm)this.ParentForm).Project, true);
            if (this.lastCallMode == 0)
            {
                radioIdInput.Maximum = 16776415;
                radioIdInput.Minimum = 1;
                radioIdInput.Value = 1;
            }
            else
            {
                // Minimum is raised before Maximum, and the value then comes from the general
                // settings' caller ID instead of the old radio ID.
                radioIdInput.Minimum = 32820200;
                radioIdInput.Maximum = 80689999;
                radioIdInput.Value = project.CsGeneralSettings().ucCallerID;
            }
        }
        else
        {
            this.isReverting = true;
            // Setting the index raises this handler again. isReverting makes that second call
            // return at once.
            callModeComboBox.SelectedIndex = lastCallMode;
        }

        // This runs after both accept and decline, so DMR FLAT always matches the mode that is
        // actually shown.
        UpdateDmrFlatState();
    }

    /// <summary>
    /// 调用模式切换，相关参数的重置
    /// </summary>
    private void UpdateDmrFlatState()
    {
        //仅在呼叫模式为0时允许设置DMR FLAT
        if (callModeComboBox.SelectedValue.ToString() == "0")
        {
            // DMR FLAT can only be edited in mode 0. Any other mode unchecks and locks it, which
            // ApplySettings then saves as false.
            this.dmrFlatCheckBox.Enabled = true;
        }
        else
        {
            this.dmrFlatCheckBox.Checked = false;
            dmrFlatCheckBox.Enabled = false;
        }
    }

    /// <summary>
    /// 根据呼叫模式启用或禁用组呼类型
    /// </summary>
    private void UpdateGroupTypeState()
    {
        // When nothing is selected, the group type stays editable. It is locked only when mode 1
        // is selected.
        if (callModeComboBox.SelectedValue == null)
        {
            this.callGroupTypeComboBox.Enabled = true;
        }
        else if (callModeComboBox.SelectedValue.ToString() == "1")
        {
            this.callGroupTypeComboBox.Enabled = false;
        }
        else
        {
            this.callGroupTypeComboBox.Enabled = true;
        }
    }

    /// <summary>
    /// 组呼类型切换时提示弹框
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件</param>
    private void callGroupTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (project != null && !project.Transport().ModelFunction.BodyOptions().EnableFun().dmw())
        {
            return;
        }

        if (this.isLoading || this.isReverting)
        {
            this.isReverting = false;
            return;
        }

        // Only indices 0 and 1 ask for confirmation and save at once. Choosing index 2 just
        // records it, and it is saved later through Validated.
        if (callGroupTypeComboBox.SelectedIndex == 0 || callGroupTypeComboBox.SelectedIndex == 1)
        {
            if (DeviceSession.ConfirmMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings["CHANGE_GROUP"]) == DialogResult.OK)
            {
                this.lastGroupQueueIndex = (byte)callGroupTypeComboBox.SelectedIndex;
                ApplySettings();
                this.groupEditor.ClearDeletedContactRefs(((ProgramEditorForm)this.ParentForm).Project, false);
            }
            else
            {
                this.isReverting = true;
                // The revert uses the last accepted index. isReverting stops this assignment from
                // prompting again.
                callGroupTypeComboBox.SelectedIndex = this.lastGroupQueueIndex;
            }
        }
        else
        {
            this.lastGroupQueueIndex = (byte)callGroupTypeComboBox.SelectedIndex;
        }
    }
}
