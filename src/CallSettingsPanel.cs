/*
 * A settings panel that shows a project's general call settings in combo boxes, numeric fields and
 * check boxes, and writes the user's changes back to that project. After the lists are bound,
 * LoadFromModel copies the project's general settings into the controls and SaveToModel copies
 * them back, both with suppressEvents raised so that programmatic updates skip the
 * prompt-and-reset handlers. Call-mode and group-queue changes ask for confirmation and then reset
 * or rebuild related project data, or restore the previous choice. The dispatch-station and caller
 * ID fields snap spin steps across gaps in their allowed ranges, using the last accepted value to
 * tell the step's direction. The encryption controls enable one another according to the
 * encryption check box, the chosen type and a flag in the radio info.
 */
using BFDX_Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930DT_Model;

/// <summary>
/// Every project access goes through ParentForm cast to ProgramEditorForm, so the panel works only
/// once it is hosted on such a form.
/// </summary>
public sealed class CallSettingsPanel : UserControl
{
    #region private

    /// <summary>
    /// 刷新区分
    /// </summary>
    private bool suppressEvents;

    /// <summary>
    /// 队列的上一次选择
    /// </summary>
    private byte previousQueueIndex;

    /// <summary>
    /// 保存呼叫模式中的值
    /// </summary>
    private byte previousCallMode;

    /// <summary>
    /// 保存调度台ID
    /// </summary>
    private decimal lastStationId;

    /// <summary>
    /// 保存主叫ID
    /// </summary>
    private decimal lastCallerId;

    private CodeplugHelpers codeplugHelpers = new CodeplugHelpers();

    private ContactManager2 contactManager = new ContactManager2();

    /// <summary>
    /// Supplies the encryption key lists and the group reset and rebuild operations, each run
    /// against the parent form's project.
    /// </summary>
    private BluetoothSettingsEditor settingsEditor = new BluetoothSettingsEditor();
    #endregion
    /****************构造器***********************************/

    /// <summary>
    /// 构造函数
    /// </summary>
    public CallSettingsPanel()
    {
        InitializeComponent();
        // LoadFromModel checks this non-null Tag: the first load after construction also saves the
        // controls back and then clears Tag, so later loads only read.
        this.Tag = StringResolver.GetString(1686932814);
    }

    /// <summary>
    /// 窗体加载事件
    /// </summary>
    /// <param name="sender">窗体加载</param>
    /// <param name="e">事件参数</param>
    private void CallSettingsPanel_Load(object sender, EventArgs e)
    {
        // The lists must be bound first because LoadFromModel selects combo entries by their value
        // strings.
        InitializeLists();
        LoadFromModel();
    }
    /****************通用***********************************/
    /// <summary>
    /// 呼叫模式
    /// </summary>
    /// <returns>呼叫模式集合</returns>
    private IList<ListItem> BuildCallModeItems()
    {
        // Holds a single entry, so the call-mode combo offers one choice unless its data source is
        // replaced.
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1686941403)));
        return items;
    }
    /// <summary>
    /// 队列
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> BuildGroupQueueItems()
    {
        IList<ListItem> items = new List<ListItem>();
        // Three entries, indices 0 to 2. cboGroupQueue_SelectedIndexChanged asks for confirmation
        // only for indices 0 and 1.
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941375)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941362)]));
        items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941317)]));
        return items;
    }
    /// <summary>
    /// 功率
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> BuildPowerLevelItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933118)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933105)]));
        return items;
    }
    /// <summary>
    /// 优先级
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> BuildPriorityItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935518)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935505)]));
        items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935460)]));
        return items;
    }
    /// <summary>
    /// 计时方式
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> BuildTimingMethodItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901573)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901592)]));
        return items;
    }
    /// <summary>
    /// 加密类型
    /// </summary>
    /// <returns>加密类型集合</returns>
    public IList<ListItem> BuildEncryptTypeItems()
    {
        // Four entries. cboEncryptType_SelectedIndexChanged compares the third and fourth values
        // to choose key list 1 or 2; the other values use list 0.
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935412)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935375)]));
        items.Add(new ListItem(StringResolver.GetString(1686954483), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935331)]));
        items.Add(new ListItem(StringResolver.GetString(1686936609), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935350)]));
        return items;
    }

    /// <summary>
    /// 显示密钥列表
    /// </summary>
    /// <param name="encryptType">加密种类</param>
    private void LoadEncryptKeyItems(int encryptType)
    {
        cboEncryptKey.DisplayMember = StringResolver.GetString(1686954463);
        cboEncryptKey.ValueMember = StringResolver.GetString(1686947244);
        // Rebinding DataSource replaces the key list, so any earlier key selection is lost and has
        // to be set again afterwards.
        cboEncryptKey.DataSource = settingsEditor.GetKeyItems(((ProgramEditorForm)ParentForm).Project, encryptType);
    }
    /// <summary>
    /// 窗体初始化事件
    /// </summary>
    private void InitializeLists()
    {
        // Binding a DataSource raises SelectedIndexChanged, so the flag is raised first to keep
        // the call-mode and queue handlers from prompting.
        suppressEvents = true;

        cboPowerLevel.DisplayMember = StringResolver.GetString(1686954463);
        cboPowerLevel.ValueMember = StringResolver.GetString(1686947244);
        cboPowerLevel.DataSource = BuildPowerLevelItems();
        cboPriority.DisplayMember = StringResolver.GetString(1686954463);
        cboPriority.ValueMember = StringResolver.GetString(1686947244);
        cboPriority.DataSource = BuildPriorityItems();
        cboTimingMethod.DisplayMember = StringResolver.GetString(1686954463);
        cboTimingMethod.ValueMember = StringResolver.GetString(1686947244);
        cboTimingMethod.DataSource = BuildTimingMethodItems();
        cboCallMode.DisplayMember = StringResolver.GetString(1686954463);
        cboCallMode.ValueMember = StringResolver.GetString(1686947244);
        cboCallMode.DataSource = BuildCallModeItems();
        cboGroupQueue.DisplayMember = StringResolver.GetString(1686954463);
        cboGroupQueue.ValueMember = StringResolver.GetString(1686947244);
        cboGroupQueue.DataSource = BuildGroupQueueItems();
        cboEncryptType.DisplayMember = StringResolver.GetString(1686954463);
        cboEncryptType.ValueMember = StringResolver.GetString(1686947244);
        cboEncryptType.DataSource = BuildEncryptTypeItems();
        // Gives the key combo a list before any encryption type is chosen. This reads ParentForm,
        // so it needs the hosting form to be present already.
        LoadEncryptKeyItems(0);

        // Captions come from the localized string table, which overrides the designer Text values.
        lblTitle.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901587)];
        lblCallerId.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901542)];
        lblDispatchStationId.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901561)];
        lblCallMode.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941389)];
        lblGroupQueue.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941376)];
        lblPowerLevel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901516)];
        lblPriority.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901511)];
        lblWirelessCallTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901530)];
        lblLineCallTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901741)];
        lblEmergencyCallTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901728)];
        lblSingleSendTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901755)];
        lblHoldTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901710)];
        lblTimingMethod.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901697)];
        lblGroupDataTxTime.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901716)];
        chkRefuseStranger.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941597)];
        chkVoiceDuplex.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901679)];
        chkDmrFlat.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901666)];
        lblEncryptHeader.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934546)];
        chkEncrypt.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934546)];
        lblEncryptType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934757)];
        lblEncryptKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934776)];
        chkMultiKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934771)];
        chkRandomKey.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934726)];
        suppressEvents = false;
    }
    /// <summary>
    /// 窗体显示时更新界面数据
    /// </summary>
    public void LoadFromModel()
    {
        CS_DBT_GS settings = ((ProgramEditorForm)ParentForm).Project.GetGeneralSettings();
        // Raised after the settings are fetched and lowered at the end. Handlers that do not check
        // it still run while values are set.
        suppressEvents = true;

        codeplugHelpers.SelectComboValue(cboPowerLevel, settings.ucPowerLev.ToString());//功率
        codeplugHelpers.SelectComboValue(cboPriority, settings.ucPriority.ToString());//优先级
        // Priority can only be edited when Part2.ucPreempted is false.
        cboPriority.Enabled = !settings.Part2.ucPreempted;
        codeplugHelpers.SelectComboValue(cboTimingMethod, settings.ucTimingMethod.ToString());
        codeplugHelpers.SetNumericValueUInt(numCallerId, settings.ucCallerID);//主叫ID
        codeplugHelpers.SetNumericValueUInt(numDispatchStationId, settings.ucDispatchingStationID);
        codeplugHelpers.SetNumericValueFromObject(numWirelessCallTime, settings.ucWirelessCallTime);
        codeplugHelpers.SetNumericValueFromObject(numLineCallTime, settings.ucLineCallTime);
        codeplugHelpers.SetNumericValueFromObject(numEmergencyCallTime, settings.ucEmergencyCallTime);
        codeplugHelpers.SetNumericValueFromObject(numSingleSendTime, settings.ucSingleSendTime);
        codeplugHelpers.SetNumericValueFromObject(numHoldTime, settings.ucHoldTime);
        codeplugHelpers.SetNumericValueFromObject(numGroupDataTxTime, settings.ucGroupDTransTime);
        chkRefuseStranger.Checked = settings.ucRefuseStranger == 1;

        codeplugHelpers.SelectComboValue(cboCallMode, settings.ucCallMode.ToString());
        codeplugHelpers.SelectComboValue(cboGroupQueue, settings.ucGroupQueue.ToString());
        // Snapshot taken after the stored values are selected, so a cancelled change reverts to
        // what was loaded.
        previousQueueIndex = (byte)cboGroupQueue.SelectedIndex;
        previousCallMode = Convert.ToByte(cboCallMode.SelectedValue);
        chkVoiceDuplex.Checked = (settings.ucVoiceDuplex == 1);//双工

        chkEncrypt.Checked = settings.Part5.ubEncrypt;//是否加密
        // A zero ubEncryptEnable in the radio info overrides the stored flag: encryption is shown
        // unchecked and locked.
        if (((ProgramEditorForm)ParentForm).Project.GetRadioInfo().ubEncryptEnable == 0)
        {
            chkEncrypt.Checked = false;
            chkEncrypt.Enabled = false;
        }
        else
            chkEncrypt.Enabled = true;

        codeplugHelpers.SelectComboValue(cboEncryptType, settings.Part5.ueEncryptType.ToString());//加密类型
        chkMultiKey.Checked = settings.Part5.ueMultikey;
        chkRandomKey.Checked = settings.Part5.ueRandomkey;
        chkDmrFlat.Checked = settings.Part4.ucDMRFlat;

        // Lowered before the handlers below are called directly, so they fully apply enabled
        // states.
        suppressEvents = false;

        // Called by hand with null arguments to sync enabled states. The encryption-type handler
        // reloads the key list, so the stored key ID is selected only after it.
        chkEncrypt_CheckedChanged(null, null);
        cboEncryptType_SelectedIndexChanged(null, null);
        codeplugHelpers.SelectComboValue(cboEncryptKey, settings.ucEncryptKeyId.ToString());//密钥ID
        UpdateGroupQueueState();
        UpdateDmrFlatState();
        // Baselines for the ValueChanged snapping. They are taken only after the fields hold the
        // loaded values.
        lastStationId = numDispatchStationId.Value;
        lastCallerId = numCallerId.Value;
        // Caller ID limits follow the loaded call mode. Both modes share the minimum 32820200.
        ApplyCallerIdRange((DeviceProgrammingIds.CallMode)settings.ucCallMode);
        // While the constructor's Tag is still set, this first load also writes the controls back
        // into the project and then clears Tag.
        if (Tag != null)
        {
            SaveToModel();
            Tag = null;
        }
    }
    /// <summary>
    /// 根据呼叫模式设定主叫ID的范围
    /// </summary>
    /// <param name="callMode">呼叫模式</param>
    private void ApplyCallerIdRange(DeviceProgrammingIds.CallMode callMode)
    {
        // Standard mode caps the caller ID at 80665899 and other modes at 80689899. The designer
        // maximum of 80689999 applies until this runs.
        if (callMode == DeviceProgrammingIds.CallMode.Standard)
        {
            numCallerId.Maximum = new decimal(80665899);
            numCallerId.Minimum = new decimal(32820200);
        }
        else
        {
            numCallerId.Maximum = new decimal(80689899);
            numCallerId.Minimum = new decimal(32820200);
        }
    }

    /// <summary>
    /// 界面数据写进数据类
    /// </summary>
    private void SaveToModel()
    {
        // Rebuilds the settings from every control and stores them with SetGeneralSettings. Each
        // combo must have a selection, because SelectedValue is parsed directly.
        CS_DBT_GS settings = ((ProgramEditorForm)ParentForm).Project.GetGeneralSettings();

        settings.ucPowerLev = byte.Parse(cboPowerLevel.SelectedValue.ToString());
        settings.ucPriority = byte.Parse(cboPriority.SelectedValue.ToString());
        settings.ucTimingMethod = byte.Parse(cboTimingMethod.SelectedValue.ToString());
        // The numeric field limits keep these values positive, so the casts to UInt32 keep the
        // full value.
        settings.ucCallerID = (UInt32)numCallerId.Value;
        settings.ucDispatchingStationID = (UInt32)numDispatchStationId.Value;
        settings.ucWirelessCallTime = codeplugHelpers.GetNumericUshortValue(numWirelessCallTime);
        settings.ucLineCallTime = codeplugHelpers.GetNumericUshortValue(numLineCallTime);
        settings.ucEmergencyCallTime = codeplugHelpers.GetNumericUshortValue(numEmergencyCallTime);
        settings.ucSingleSendTime = codeplugHelpers.GetNumericUshortValue(numSingleSendTime);
        settings.ucHoldTime = codeplugHelpers.GetNumericByteValue(numHoldTime);
        settings.ucGroupDTransTime = codeplugHelpers.GetNumericUshortValue(numGroupDataTxTime);
        // Flags stored as bytes become 1 when checked and 0 otherwise. Part4 and Part5 take bools
        // directly.
        settings.ucRefuseStranger = (byte)(chkRefuseStranger.Checked ? 1 : 0);
        settings.ucCallMode = byte.Parse(cboCallMode.SelectedValue.ToString());
        settings.ucGroupQueue = byte.Parse(cboGroupQueue.SelectedValue.ToString());
        settings.ucVoiceDuplex = (byte)(chkVoiceDuplex.Checked ? 1 : 0);//双工
        settings.Part4.ucDMRFlat = chkDmrFlat.Checked;
        settings.Part5.ubEncrypt = chkEncrypt.Checked;
        settings.Part5.ueEncryptType = byte.Parse(cboEncryptType.SelectedValue.ToString());//加密类型
        settings.ucEncryptKeyId = (byte)int.Parse(cboEncryptKey.SelectedValue.ToString());//密钥ID
        settings.Part5.ueMultikey = chkMultiKey.Checked;
        settings.Part5.ueRandomkey = chkRandomKey.Checked;
        ((ProgramEditorForm)ParentForm).Project.SetGeneralSettings(settings);
    }

    /// <summary>
    /// 基本数据保存
    /// </summary>
    /// <param name="sender">基本数据的保存</param>
    /// <param name="e">事件参数</param>
    private void CallSettingsPanel_Validated(object sender, EventArgs e)
    {
        // Runs after the panel as a whole passes validation, for example when focus moves to
        // another panel, so edits are saved without an explicit save action.
        SaveToModel();
    }

    /// <summary>
    /// 呼叫模式变更事件
    /// </summary>
    /// <param name="sender">呼叫模式</param>
    /// <param name="e">事件参数</param>
    private void cboCallMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Runs before the suppression check, so the queue's enabled state also follows
        // programmatic changes of the call mode.
        UpdateGroupQueueState();
        if (suppressEvents)
            return;
        // On OK, the new mode is saved before groups are reset, so the reset sees it. On cancel,
        // the old value is restored with events suppressed so that the revert does not prompt
        // again.
        if (DeviceSession.ConfirmMessage(ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937977)]) == DialogResult.OK)
        {
            previousCallMode = (byte)cboCallMode.SelectedIndex;
            SaveToModel();
            settingsEditor.ResetGroups(((ProgramEditorForm)ParentForm).Project);
            // Rechecks the current caller ID under the newly chosen mode and resets it to 32820200
            // if it is classified as 0.
            numCallerId_Validated(null, null);
        }
        else
        {
            suppressEvents = true;
            cboCallMode.SelectedValue = previousCallMode.ToString();
            suppressEvents = false;
        }
        UpdateDmrFlatState();
    }

    /******************* 更新后的处理 **************************/

    /// <summary>
    /// 控件状态变更
    /// </summary>
    private void UpdateDmrFlatState()
    {
        // The DMR flat box is usable for one call-mode value only. For any other value it is
        // cleared as well as disabled, so SaveToModel writes false.
        if (cboCallMode.SelectedValue.ToString() == StringResolver.GetString(1686954261))
        {
            chkDmrFlat.Enabled = true;
            return;
        }
        chkDmrFlat.Checked = false;
        chkDmrFlat.Enabled = false;
    }

    /// <summary>
    /// 队列控件状态变更
    /// </summary>
    private void UpdateGroupQueueState()
    {
        // SelectedValue is null before the call-mode list is bound. Returning here avoids a null
        // dereference during InitializeComponent.
        if (cboCallMode.SelectedValue == null)
            return;
        if (cboCallMode.SelectedValue.ToString() == StringResolver.GetString(1686946642))
            cboGroupQueue.Enabled = false;
        else
            cboGroupQueue.Enabled = true;
    }
    /// <summary>
    /// 队列的变更事件
    /// </summary>
    /// <param name="sender">队列变更</param>
    /// <param name="e">事件参数</param>
    private void cboGroupQueue_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (suppressEvents)
            return;
        // Indices 0 and 1 need confirmation and, once confirmed, are saved and rebuild the group
        // contacts. Index 2 is accepted silently and only recorded.
        if (cboGroupQueue.SelectedIndex == 0 || cboGroupQueue.SelectedIndex == 1)
        {
            if (DeviceSession.ConfirmMessage(ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937932)]) == DialogResult.OK)
            {
                previousQueueIndex = (byte)cboGroupQueue.SelectedIndex;
                SaveToModel();
                settingsEditor.RebuildGroupContacts(((ProgramEditorForm)ParentForm).Project);
            }
            else
            {
                // Restores the earlier index with the flag raised, so the revert does not prompt
                // again.
                suppressEvents = true;
                cboGroupQueue.SelectedIndex = previousQueueIndex;
                suppressEvents = false;
            }
        }
        else
            previousQueueIndex = (byte)cboGroupQueue.SelectedIndex;
    }
    /// <summary>
    /// 调度台ID变更事件
    /// </summary>
    /// <param name="sender">调度台ID</param>
    /// <param name="e">事件参数</param>
    private void numDispatchStationId_Validated(object sender, EventArgs e)
    {
        if (suppressEvents)
            return;

        bool valid = false;
        // The ID must have exactly six digits, split 3+3. Example: 801100 → head 801, tail 100 →
        // valid; 328099 → tail 99 → rejected.
        if (numDispatchStationId.Value.ToString().Length == 6)
        {
            int head = Int32.Parse(numDispatchStationId.Value.ToString().Substring(0, 3));
            int tail = Int32.Parse(numDispatchStationId.Value.ToString().Substring(3, 3));
            if ((head >= 328) && (head <= 806))
            {
                if ((tail >= 100) && (tail <= 109))
                {
                    valid = true;
                    // The alarm ID is updated only for a valid station ID.
                    contactManager.SetAlarmId(numDispatchStationId.Value.ToString(), ((ProgramEditorForm)ParentForm).Project);
                }
            }
        }
        if (valid == false)
        {
            // After an invalid entry, the field reverts to the ID stored in the project, not to
            // lastStationId.
            DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901685)]);
            numDispatchStationId.Value = ((ProgramEditorForm)ParentForm).Project.GetGeneralSettings().ucDispatchingStationID;
        }
    }
    /// <summary>
    /// 主叫ID变更
    /// </summary>
    /// <param name="sender">主叫ID</param>
    /// <param name="e">事件参数</param>
    private void numCallerId_Validated(object sender, EventArgs e)
    {
        if (suppressEvents)
            return;
        // A classification of 0 means rejected, and the field falls back to the minimum 32820200.
        // Skipped while suppressEvents is raised.
        decimal value = numCallerId.Value;
        int result = contactManager.ClassifyDmrNumber(value.ToString(), (DeviceProgrammingIds.CallMode)Convert.ToByte(cboCallMode.SelectedValue));
        if (result == 0)
        {
            numCallerId.Value = new decimal(32820200);
        }
    }

    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        // Clicking empty space in the layout moves focus there, which lets the field being left
        // raise Validated.
        tableLayoutPanel.Select();
    }

    private void numDispatchStationId_ValueChanged(object sender, System.EventArgs e)
    {
        if (suppressEvents)
            return;
        // An invalid value is moved one step further in the direction of travel. Example: last
        // 801109, step up to 801110 → tail 110 → 802100; step down from 802100 to 802099 → 801109.
        ExNumericUpDown changedControl = (ExNumericUpDown)sender;
        decimal value = changedControl.Value;
        if (IsInvalidStationId(value))
        {
            decimal delta = value - lastStationId;
            if (delta > 0)
            {
                value = NextStationId(value);
            }
            else
            {
                value = PreviousStationId(value);
            }
        }

        // If the value is still invalid, for example a typed value whose tail is below 100 while
        // moving up, the field returns to the last accepted ID.
        if (IsInvalidStationId(value))
        {
            changedControl.Value = lastStationId;
        }
        else
        {
            changedControl.Value = value;
            lastStationId = value;
        }
    }

    /// <summary>
    /// 跳过没有的值
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private decimal NextStationId(decimal value)
    {
        // Only a tail above 109 is corrected, by moving to 100 of the next head. A head above 806
        // wraps to 328. Example: 806110 → head 807 → 328100.
        decimal tail = value % 1000;
        decimal head = Math.Truncate(value / 1000);

        if (tail > 109)
        {
            tail = 100;
            head++;
        }

        if (head > 806)
        {
            head = new decimal(328);
        }
        value = head * 1000 + tail;

        return value;
    }

    /// <summary>
    /// 跳过没有的值
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private decimal PreviousStationId(decimal value)
    {
        // Mirror of NextStationId: a tail below 100 becomes 109 of the previous head, and a head
        // below 328 wraps to 806. Example: 328099 → head 327 → 806109.
        decimal tail = value % 1000;
        decimal head = Math.Truncate(value / 1000);

        if (tail < 100)
        {
            tail = 109;
            head--;
        }

        if (head < 328)
        {
            head = 806;
        }
        value = head * 1000 + tail;

        return value;
    }

    /// <summary>
    /// 调度台ID是否不在有效范围内
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private bool IsInvalidStationId(decimal value)
    {
        // Valid only when head = value / 1000 (truncated) is within 328–806 and tail = value %
        // 1000 is within 100–109. Example: 327105 → head 327 → invalid.
        decimal tail = value % 1000;
        decimal head = Math.Truncate(value / 1000);

        if (head >= 328)
        {
            if (head <= 806 && tail >= 100 && tail <= 109)
                return false;
        }
        return true;
    }

    private void numCallerId_ValueChanged(object sender, System.EventArgs e)
    {
        if (suppressEvents)
            return;
        // Snapping is applied only when the value moved by exactly 1 from lastCallerId, as a spin
        // step does. Larger typed jumps that classify as 0 are reverted.
        ExNumericUpDown changedControl = (ExNumericUpDown)sender;
        decimal value = changedControl.Value;
        int result = contactManager.ClassifyDmrNumber(value.ToString(), (DeviceProgrammingIds.CallMode)Convert.ToByte(cboCallMode.SelectedValue));
        if (result == 0)
        {
            decimal delta = value - lastCallerId;
            if (Math.Abs(delta) == 1)
            {
                if (delta > 0)
                {
                    value = NextCallerId(value, (DeviceProgrammingIds.CallMode)Convert.ToByte(cboCallMode.SelectedValue));
                }
                else
                {
                    value = PreviousCallerId(value, (DeviceProgrammingIds.CallMode)Convert.ToByte(cboCallMode.SelectedValue));
                }
            }
        }

        // Classified again after snapping. A value that is still 0 is replaced by lastCallerId;
        // otherwise it becomes the new baseline.
        result = contactManager.ClassifyDmrNumber(value.ToString(), (DeviceProgrammingIds.CallMode)Convert.ToByte(cboCallMode.SelectedValue));
        if (result == 0)
        {
            changedControl.Value = lastCallerId;
        }
        else
        {
            changedControl.Value = value;
            lastCallerId = value;
        }
    }

    private decimal NextCallerId(decimal value, DeviceProgrammingIds.CallMode callMode)
    {
        // Splits the eight-digit ID into 3+2+3 digits, for example 32820200 → 328, 20, 200. This
        // needs at least eight digits, which the field minimum 32820200 ensures.
        int head = Int32.Parse(value.ToString().Substring(0, 3));
        int middle = Int32.Parse(value.ToString().Substring(3, 2));
        int tail = Int32.Parse(value.ToString().Substring(5, 3));

        // Standard mode: a tail above 899 moves to 200 of the next middle, a middle above 65 moves
        // to 20 of the next head, and a head above 806 wraps to 328. Example: 32865900 → 32920200.
        if (callMode == DeviceProgrammingIds.CallMode.Standard)
        {
            if (tail > 899)
            {
                tail = 200;
                middle++;
                if (middle > 65)
                {
                    middle = 20;
                    head++;
                    if (head > 806)
                        head = 328;
                }
            }
        }
        else
        {
            // Other modes: a tail above 899 moves to 200 of the next middle. A tail above 549 does
            // so only when the middle is above 41, wrapping at middle 89. Example: 32842550 →
            // 32843200, while 32841550 is left as it is.
            if (tail > 899)
            {
                tail = 200;
                middle++;
            }
            else if (tail > 549)
            {
                if (middle > 41)
                {
                    tail = 200;
                    middle++;
                    if (middle > 89)
                    {
                        middle = 20;
                        head++;
                        if (head > 806)
                            head = 328;
                    }
                }
            }
        }
        // Reassembles the parts, for example 329*100000 + 20*1000 + 200 = 32920200.
        value = head * 100000 + middle * 1000 + tail;

        return value;
    }
    private decimal PreviousCallerId(decimal value, DeviceProgrammingIds.CallMode callMode)
    {
        int head = Int32.Parse(value.ToString().Substring(0, 3));
        int middle = Int32.Parse(value.ToString().Substring(3, 2));
        int tail = Int32.Parse(value.ToString().Substring(5, 3));

        // Standard mode: a tail below 200 becomes 899 of the previous middle, a middle below 20
        // becomes 65 of the previous head, and a head below 328 wraps to 806. Example: 32920199 →
        // 32865899.
        if (callMode == DeviceProgrammingIds.CallMode.Standard)
        {
            if (tail < 200)
            {
                tail = 899;
                middle--;
                if (middle < 20)
                {
                    middle = 65;
                    head--;
                    if (head < 328)
                        head = 806;
                }
            }

        }
        else
        {
            // Other modes: a tail below 200 becomes 549, but 899 when the new middle is 20–41.
            // Example: 32843199 → 32842549; 32842199 → 32841899; a middle below 20 gives 89 with
            // tail 549.
            if (tail < 200)
            {
                tail = 549;
                middle--;
                if (middle < 20)
                {
                    middle = 89;
                    head--;
                    if (head < 328)
                        head = 806;
                }
                else if (middle < 42)
                {
                    tail = 899;
                }
            }
        }
        value = head * 100000 + middle * 1000 + tail;

        return value;
    }
    /// <summary>
    /// 加密开关变更事件
    /// </summary>
    /// <param name="sender">加密开关变更</param>
    /// <param name="e">事件参数</param>
    private void chkEncrypt_CheckedChanged(object sender, EventArgs e)
    {
        // The type and key combos follow the check box. Multi-key and random-key are enabled only
        // when encryption is on and the type value is neither 0 nor 1.
        cboEncryptKey.Enabled = chkEncrypt.Checked;
        cboEncryptType.Enabled = chkEncrypt.Checked;

        if (!chkEncrypt.Checked)
        {
            chkMultiKey.Enabled = false;
            chkRandomKey.Enabled = false;
        }
        else
        {
            byte encryptType = byte.Parse(cboEncryptType.SelectedValue.ToString());

            if (encryptType != 0 && encryptType != 1)
            {
                chkMultiKey.Enabled = chkEncrypt.Checked;
                chkRandomKey.Enabled = chkEncrypt.Checked;
            }
            else
            {
                // For types 0 and 1 both options are also cleared here, so SaveToModel writes
                // false. The type-change handler only disables them.
                chkMultiKey.Enabled = false;
                chkRandomKey.Enabled = false;
                chkMultiKey.Checked = false;
                chkRandomKey.Checked = false;
            }
        }
    }
    /// <summary>
    /// 显示加密列表事件
    /// </summary>
    /// <param name="sender">加密列表</param>
    /// <param name="e">事件参数</param>
    private void cboEncryptType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Chooses key list 1 or 2 for the third and fourth encryption types and list 0 for the
        // others, then rebinds the key combo.
        if (cboEncryptType.SelectedValue.ToString() == StringResolver.GetString(1686954483))
        {
            LoadEncryptKeyItems(1);
        }
        else if (cboEncryptType.SelectedValue.ToString() == StringResolver.GetString(1686936609))
        {
            LoadEncryptKeyItems(2);
        }
        else
        {
            LoadEncryptKeyItems(0);
        }

        // If the rebound list has no entry matching the previous key, SelectedValue is null and
        // the first entry is selected instead.
        if (cboEncryptKey.SelectedValue == null)
        {
            cboEncryptKey.SelectedIndex = 0;
        }

        byte encryptType = byte.Parse(cboEncryptType.SelectedValue.ToString());

        // Same enabling rule as chkEncrypt_CheckedChanged, but the boxes are left checked when
        // disabled.
        if (encryptType != 0 && encryptType != 1)
        {
            chkMultiKey.Enabled = chkEncrypt.Checked;
            chkRandomKey.Enabled = chkEncrypt.Checked;
        }
        else
        {
            chkMultiKey.Enabled = false;
            chkRandomKey.Enabled = false;
        }
    }

    #region Component Designer generated code
    /// <summary>
    /// Releases the designer component container, if one was created, before the base control is
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout. It also wires every event handler and sets the field limits: call times
    /// 60–3660 in steps of 60, hold time 5–35 in steps of 5, single send 10–310, dispatch ID
    /// 328100–806109, caller ID 32820200–80689999.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblEncryptHeader = new System.Windows.Forms.Label();
        this.chkVoiceDuplex = new System.Windows.Forms.CheckBox();
        this.numEmergencyCallTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblEmergencyCallTime = new System.Windows.Forms.Label();
        this.numDispatchStationId = new BFDX.Windows.Forms.ExNumericUpDown();
        this.chkRefuseStranger = new System.Windows.Forms.CheckBox();
        this.lblGroupQueue = new System.Windows.Forms.Label();
        this.cboGroupQueue = new System.Windows.Forms.ComboBox();
        this.cboCallMode = new System.Windows.Forms.ComboBox();
        this.lblCallMode = new System.Windows.Forms.Label();
        this.numSingleSendTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblSingleSendTime = new System.Windows.Forms.Label();
        this.numHoldTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numLineCallTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.cboTimingMethod = new System.Windows.Forms.ComboBox();
        this.lblTimingMethod = new System.Windows.Forms.Label();
        this.lblHoldTime = new System.Windows.Forms.Label();
        this.lblLineCallTime = new System.Windows.Forms.Label();
        this.numWirelessCallTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblWirelessCallTime = new System.Windows.Forms.Label();
        this.numGroupDataTxTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.cboPriority = new System.Windows.Forms.ComboBox();
        this.cboPowerLevel = new System.Windows.Forms.ComboBox();
        this.numCallerId = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblPowerLevel = new System.Windows.Forms.Label();
        this.lblDispatchStationId = new System.Windows.Forms.Label();
        this.lblGroupDataTxTime = new System.Windows.Forms.Label();
        this.lblPriority = new System.Windows.Forms.Label();
        this.lblCallerId = new System.Windows.Forms.Label();
        this.lblTitle = new System.Windows.Forms.Label();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.chkEncrypt = new System.Windows.Forms.CheckBox();
        this.lblEncryptType = new System.Windows.Forms.Label();
        this.lblEncryptKey = new System.Windows.Forms.Label();
        this.cboEncryptType = new System.Windows.Forms.ComboBox();
        this.cboEncryptKey = new System.Windows.Forms.ComboBox();
        this.chkMultiKey = new System.Windows.Forms.CheckBox();
        this.chkRandomKey = new System.Windows.Forms.CheckBox();
        this.chkDmrFlat = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.numEmergencyCallTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numDispatchStationId)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numSingleSendTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numHoldTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numLineCallTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numWirelessCallTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numGroupDataTxTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numCallerId)).BeginInit();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblEncryptHeader
        // 
        this.lblEncryptHeader.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.lblEncryptHeader, 2);
        this.lblEncryptHeader.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblEncryptHeader.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblEncryptHeader.Location = new System.Drawing.Point(93, 488);
        this.lblEncryptHeader.Margin = new System.Windows.Forms.Padding(0);
        this.lblEncryptHeader.Name = StringResolver.GetString(1686952584);
        this.lblEncryptHeader.Size = new System.Drawing.Size(385, 20);
        this.lblEncryptHeader.TabIndex = 124;
        this.lblEncryptHeader.Text = StringResolver.GetString(1686939752);
        this.lblEncryptHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkVoiceDuplex
        // 
        this.chkVoiceDuplex.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkVoiceDuplex.AutoSize = true;
        this.chkVoiceDuplex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkVoiceDuplex.Location = new System.Drawing.Point(113, 228);
        this.chkVoiceDuplex.Name = StringResolver.GetString(1686901640);
        this.chkVoiceDuplex.Size = new System.Drawing.Size(96, 16);
        this.chkVoiceDuplex.TabIndex = 109;
        this.chkVoiceDuplex.Text = StringResolver.GetString(1686901648);
        this.chkVoiceDuplex.UseVisualStyleBackColor = true;
        // 
        // numEmergencyCallTime
        // 
        this.numEmergencyCallTime.Arithmetic = true;
        this.numEmergencyCallTime.Increment = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numEmergencyCallTime.Location = new System.Drawing.Point(217, 331);
        this.numEmergencyCallTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numEmergencyCallTime.Maximum = new decimal(new int[] {
        3660,
        0,
        0,
        0});
        this.numEmergencyCallTime.MaximumText = "";
        this.numEmergencyCallTime.Minimum = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numEmergencyCallTime.MinimumText = "";
        this.numEmergencyCallTime.Name = StringResolver.GetString(1686901347);
        this.numEmergencyCallTime.Size = new System.Drawing.Size(181, 21);
        this.numEmergencyCallTime.TabIndex = 108;
        this.numEmergencyCallTime.Value = new decimal(new int[] {
        60,
        0,
        0,
        0});
        // 
        // lblEmergencyCallTime
        // 
        this.lblEmergencyCallTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEmergencyCallTime.AutoSize = true;
        this.lblEmergencyCallTime.Location = new System.Drawing.Point(96, 335);
        this.lblEmergencyCallTime.Name = StringResolver.GetString(1686901313);
        this.lblEmergencyCallTime.Size = new System.Drawing.Size(113, 12);
        this.lblEmergencyCallTime.TabIndex = 107;
        this.lblEmergencyCallTime.Text = StringResolver.GetString(1686901287);
        // 
        // numDispatchStationId
        // 
        this.numDispatchStationId.Arithmetic = true;
        this.numDispatchStationId.Location = new System.Drawing.Point(217, 75);
        this.numDispatchStationId.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numDispatchStationId.Maximum = new decimal(new int[] {
        806109,
        0,
        0,
        0});
        this.numDispatchStationId.MaximumText = null;
        this.numDispatchStationId.Minimum = new decimal(new int[] {
        328100,
        0,
        0,
        0});
        this.numDispatchStationId.MinimumText = "";
        this.numDispatchStationId.Name = StringResolver.GetString(1686901258);
        this.numDispatchStationId.Size = new System.Drawing.Size(181, 21);
        this.numDispatchStationId.TabIndex = 80;
        this.numDispatchStationId.Value = new decimal(new int[] {
        801100,
        0,
        0,
        0});
        this.numDispatchStationId.ValueChanged += new System.EventHandler(this.numDispatchStationId_ValueChanged);
        this.numDispatchStationId.Validated += new System.EventHandler(this.numDispatchStationId_Validated);
        // 
        // chkRefuseStranger
        // 
        this.chkRefuseStranger.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkRefuseStranger.AutoSize = true;
        this.chkRefuseStranger.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkRefuseStranger.Location = new System.Drawing.Point(101, 442);
        this.chkRefuseStranger.Name = StringResolver.GetString(1686901483);
        this.chkRefuseStranger.Size = new System.Drawing.Size(108, 16);
        this.chkRefuseStranger.TabIndex = 104;
        this.chkRefuseStranger.Text = StringResolver.GetString(1686901454);
        this.chkRefuseStranger.UseVisualStyleBackColor = true;
        this.chkRefuseStranger.Visible = false;
        // 
        // lblGroupQueue
        // 
        this.lblGroupQueue.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblGroupQueue.AutoSize = true;
        this.lblGroupQueue.Location = new System.Drawing.Point(156, 154);
        this.lblGroupQueue.Name = StringResolver.GetString(1686938815);
        this.lblGroupQueue.Size = new System.Drawing.Size(53, 12);
        this.lblGroupQueue.TabIndex = 103;
        this.lblGroupQueue.Text = StringResolver.GetString(1686901467);
        // 
        // cboGroupQueue
        // 
        this.cboGroupQueue.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboGroupQueue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboGroupQueue.DropDownWidth = 220;
        this.cboGroupQueue.FormattingEnabled = true;
        this.cboGroupQueue.Location = new System.Drawing.Point(217, 150);
        this.cboGroupQueue.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboGroupQueue.Name = StringResolver.GetString(1686901418);
        this.cboGroupQueue.Size = new System.Drawing.Size(239, 20);
        this.cboGroupQueue.TabIndex = 102;
        this.cboGroupQueue.SelectedIndexChanged += new System.EventHandler(this.cboGroupQueue_SelectedIndexChanged);
        // 
        // cboCallMode
        // 
        this.cboCallMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboCallMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCallMode.DropDownWidth = 181;
        this.cboCallMode.FormattingEnabled = true;
        this.cboCallMode.Location = new System.Drawing.Point(217, 102);
        this.cboCallMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCallMode.Name = StringResolver.GetString(1686901430);
        this.cboCallMode.Size = new System.Drawing.Size(239, 20);
        this.cboCallMode.TabIndex = 101;
        this.cboCallMode.SelectedIndexChanged += new System.EventHandler(this.cboCallMode_SelectedIndexChanged);
        // 
        // lblCallMode
        // 
        this.lblCallMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallMode.AutoSize = true;
        this.lblCallMode.Location = new System.Drawing.Point(156, 106);
        this.lblCallMode.Name = StringResolver.GetString(1686938819);
        this.lblCallMode.Size = new System.Drawing.Size(53, 12);
        this.lblCallMode.TabIndex = 100;
        this.lblCallMode.Text = StringResolver.GetString(1686901377);
        // 
        // numSingleSendTime
        // 
        this.numSingleSendTime.Arithmetic = true;
        this.numSingleSendTime.Location = new System.Drawing.Point(217, 358);
        this.numSingleSendTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numSingleSendTime.Maximum = new decimal(new int[] {
        310,
        0,
        0,
        0});
        this.numSingleSendTime.MaximumText = "";
        this.numSingleSendTime.Minimum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.numSingleSendTime.MinimumText = "";
        this.numSingleSendTime.Name = StringResolver.GetString(1686901392);
        this.numSingleSendTime.Size = new System.Drawing.Size(181, 21);
        this.numSingleSendTime.TabIndex = 63;
        this.numSingleSendTime.Value = new decimal(new int[] {
        60,
        0,
        0,
        0});
        // 
        // lblSingleSendTime
        // 
        this.lblSingleSendTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSingleSendTime.AutoSize = true;
        this.lblSingleSendTime.Location = new System.Drawing.Point(108, 362);
        this.lblSingleSendTime.Name = StringResolver.GetString(1686902139);
        this.lblSingleSendTime.Size = new System.Drawing.Size(101, 12);
        this.lblSingleSendTime.TabIndex = 10;
        this.lblSingleSendTime.Text = StringResolver.GetString(1686902110);
        // 
        // numHoldTime
        // 
        this.numHoldTime.Arithmetic = true;
        this.numHoldTime.Increment = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.numHoldTime.Location = new System.Drawing.Point(217, 385);
        this.numHoldTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numHoldTime.Maximum = new decimal(new int[] {
        35,
        0,
        0,
        0});
        this.numHoldTime.MaximumText = null;
        this.numHoldTime.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.numHoldTime.MinimumText = "";
        this.numHoldTime.Name = StringResolver.GetString(1686902055);
        this.numHoldTime.Size = new System.Drawing.Size(181, 21);
        this.numHoldTime.TabIndex = 99;
        this.numHoldTime.Value = new decimal(new int[] {
        30,
        0,
        0,
        0});
        // 
        // numLineCallTime
        // 
        this.numLineCallTime.Arithmetic = true;
        this.numLineCallTime.Increment = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numLineCallTime.Location = new System.Drawing.Point(217, 304);
        this.numLineCallTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numLineCallTime.Maximum = new decimal(new int[] {
        3660,
        0,
        0,
        0});
        this.numLineCallTime.MaximumText = "";
        this.numLineCallTime.Minimum = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numLineCallTime.MinimumText = "";
        this.numLineCallTime.Name = StringResolver.GetString(1686902028);
        this.numLineCallTime.Size = new System.Drawing.Size(181, 21);
        this.numLineCallTime.TabIndex = 96;
        this.numLineCallTime.Value = new decimal(new int[] {
        120,
        0,
        0,
        0});
        // 
        // cboTimingMethod
        // 
        this.cboTimingMethod.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboTimingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTimingMethod.FormattingEnabled = true;
        this.cboTimingMethod.Location = new System.Drawing.Point(217, 412);
        this.cboTimingMethod.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboTimingMethod.Name = StringResolver.GetString(1686902037);
        this.cboTimingMethod.Size = new System.Drawing.Size(239, 20);
        this.cboTimingMethod.TabIndex = 95;
        // 
        // lblTimingMethod
        // 
        this.lblTimingMethod.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTimingMethod.AutoSize = true;
        this.lblTimingMethod.Location = new System.Drawing.Point(156, 416);
        this.lblTimingMethod.Name = StringResolver.GetString(1686902270);
        this.lblTimingMethod.Size = new System.Drawing.Size(53, 12);
        this.lblTimingMethod.TabIndex = 91;
        this.lblTimingMethod.Text = StringResolver.GetString(1686902215);
        // 
        // lblHoldTime
        // 
        this.lblHoldTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblHoldTime.AutoSize = true;
        this.lblHoldTime.Location = new System.Drawing.Point(156, 389);
        this.lblHoldTime.Name = StringResolver.GetString(1686902230);
        this.lblHoldTime.Size = new System.Drawing.Size(53, 12);
        this.lblHoldTime.TabIndex = 93;
        this.lblHoldTime.Text = StringResolver.GetString(1686902179);
        // 
        // lblLineCallTime
        // 
        this.lblLineCallTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblLineCallTime.AutoSize = true;
        this.lblLineCallTime.Location = new System.Drawing.Point(120, 308);
        this.lblLineCallTime.Name = StringResolver.GetString(1686902194);
        this.lblLineCallTime.Size = new System.Drawing.Size(89, 12);
        this.lblLineCallTime.TabIndex = 94;
        this.lblLineCallTime.Text = StringResolver.GetString(1686902171);
        // 
        // numWirelessCallTime
        // 
        this.numWirelessCallTime.Arithmetic = true;
        this.numWirelessCallTime.Increment = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numWirelessCallTime.Location = new System.Drawing.Point(217, 277);
        this.numWirelessCallTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numWirelessCallTime.Maximum = new decimal(new int[] {
        3660,
        0,
        0,
        0});
        this.numWirelessCallTime.MaximumText = "";
        this.numWirelessCallTime.Minimum = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numWirelessCallTime.MinimumText = "";
        this.numWirelessCallTime.Name = StringResolver.GetString(1686901856);
        this.numWirelessCallTime.Size = new System.Drawing.Size(181, 21);
        this.numWirelessCallTime.TabIndex = 90;
        this.numWirelessCallTime.Value = new decimal(new int[] {
        120,
        0,
        0,
        0});
        // 
        // lblWirelessCallTime
        // 
        this.lblWirelessCallTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWirelessCallTime.AutoSize = true;
        this.lblWirelessCallTime.Location = new System.Drawing.Point(96, 281);
        this.lblWirelessCallTime.Name = StringResolver.GetString(1686901829);
        this.lblWirelessCallTime.Size = new System.Drawing.Size(113, 12);
        this.lblWirelessCallTime.TabIndex = 89;
        this.lblWirelessCallTime.Text = StringResolver.GetString(1686901802);
        // 
        // numGroupDataTxTime
        // 
        this.numGroupDataTxTime.Arithmetic = true;
        this.numGroupDataTxTime.Increment = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numGroupDataTxTime.Location = new System.Drawing.Point(217, 250);
        this.numGroupDataTxTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numGroupDataTxTime.Maximum = new decimal(new int[] {
        3660,
        0,
        0,
        0});
        this.numGroupDataTxTime.MaximumText = "";
        this.numGroupDataTxTime.Minimum = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.numGroupDataTxTime.MinimumText = "";
        this.numGroupDataTxTime.Name = StringResolver.GetString(1686901811);
        this.numGroupDataTxTime.Size = new System.Drawing.Size(181, 21);
        this.numGroupDataTxTime.TabIndex = 61;
        this.numGroupDataTxTime.Value = new decimal(new int[] {
        120,
        0,
        0,
        0});
        // 
        // cboPriority
        // 
        this.cboPriority.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboPriority.FormattingEnabled = true;
        this.cboPriority.Location = new System.Drawing.Point(217, 202);
        this.cboPriority.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboPriority.Name = StringResolver.GetString(1686901783);
        this.cboPriority.Size = new System.Drawing.Size(239, 20);
        this.cboPriority.TabIndex = 11;
        // 
        // cboPowerLevel
        // 
        this.cboPowerLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboPowerLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboPowerLevel.DropDownWidth = 220;
        this.cboPowerLevel.FormattingEnabled = true;
        this.cboPowerLevel.Location = new System.Drawing.Point(217, 176);
        this.cboPowerLevel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboPowerLevel.Name = StringResolver.GetString(1686902012);
        this.cboPowerLevel.Size = new System.Drawing.Size(239, 20);
        this.cboPowerLevel.TabIndex = 5;
        // 
        // numCallerId
        // 
        this.numCallerId.Arithmetic = true;
        this.numCallerId.Location = new System.Drawing.Point(217, 48);
        this.numCallerId.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numCallerId.Maximum = new decimal(new int[] {
        80689999,
        0,
        0,
        0});
        this.numCallerId.MaximumText = null;
        this.numCallerId.Minimum = new decimal(new int[] {
        32820200,
        0,
        0,
        0});
        this.numCallerId.MinimumText = "";
        this.numCallerId.Name = StringResolver.GetString(1686901961);
        this.numCallerId.Size = new System.Drawing.Size(181, 21);
        this.numCallerId.TabIndex = 85;
        this.numCallerId.Value = new decimal(new int[] {
        80121213,
        0,
        0,
        0});
        this.numCallerId.ValueChanged += new System.EventHandler(this.numCallerId_ValueChanged);
        this.numCallerId.Validated += new System.EventHandler(this.numCallerId_Validated);
        // 
        // lblPowerLevel
        // 
        this.lblPowerLevel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPowerLevel.AutoSize = true;
        this.lblPowerLevel.Location = new System.Drawing.Point(156, 180);
        this.lblPowerLevel.Name = StringResolver.GetString(1686901974);
        this.lblPowerLevel.Size = new System.Drawing.Size(53, 12);
        this.lblPowerLevel.TabIndex = 81;
        this.lblPowerLevel.Text = StringResolver.GetString(1686917293);
        // 
        // lblDispatchStationId
        // 
        this.lblDispatchStationId.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDispatchStationId.AutoSize = true;
        this.lblDispatchStationId.Location = new System.Drawing.Point(156, 79);
        this.lblDispatchStationId.Name = StringResolver.GetString(1686901923);
        this.lblDispatchStationId.Size = new System.Drawing.Size(53, 12);
        this.lblDispatchStationId.TabIndex = 77;
        this.lblDispatchStationId.Text = StringResolver.GetString(1686901916);
        // 
        // lblGroupDataTxTime
        // 
        this.lblGroupDataTxTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblGroupDataTxTime.AutoSize = true;
        this.lblGroupDataTxTime.Location = new System.Drawing.Point(108, 254);
        this.lblGroupDataTxTime.Name = StringResolver.GetString(1686901907);
        this.lblGroupDataTxTime.Size = new System.Drawing.Size(101, 12);
        this.lblGroupDataTxTime.TabIndex = 79;
        this.lblGroupDataTxTime.Text = StringResolver.GetString(1686902647);
        // 
        // lblPriority
        // 
        this.lblPriority.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPriority.AutoSize = true;
        this.lblPriority.Location = new System.Drawing.Point(168, 206);
        this.lblPriority.Name = StringResolver.GetString(1686902622);
        this.lblPriority.Size = new System.Drawing.Size(41, 12);
        this.lblPriority.TabIndex = 2;
        this.lblPriority.Text = StringResolver.GetString(1686902571);
        // 
        // lblCallerId
        // 
        this.lblCallerId.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallerId.AutoSize = true;
        this.lblCallerId.Location = new System.Drawing.Point(156, 52);
        this.lblCallerId.Name = StringResolver.GetString(1686902584);
        this.lblCallerId.Size = new System.Drawing.Size(53, 12);
        this.lblCallerId.TabIndex = 0;
        this.lblCallerId.Text = StringResolver.GetString(1686902533);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.lblTitle, 7);
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitle.Name = StringResolver.GetString(1686902550);
        this.lblTitle.Size = new System.Drawing.Size(572, 25);
        this.lblTitle.TabIndex = 58;
        this.lblTitle.Text = StringResolver.GetString(1686902754);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 7;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.lblTitle, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.lblCallerId, 3, 2);
        this.tableLayoutPanel.Controls.Add(this.lblPriority, 3, 8);
        this.tableLayoutPanel.Controls.Add(this.lblDispatchStationId, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.lblPowerLevel, 3, 7);
        this.tableLayoutPanel.Controls.Add(this.numCallerId, 4, 2);
        this.tableLayoutPanel.Controls.Add(this.cboPowerLevel, 4, 7);
        this.tableLayoutPanel.Controls.Add(this.cboPriority, 4, 8);
        this.tableLayoutPanel.Controls.Add(this.lblLineCallTime, 3, 12);
        this.tableLayoutPanel.Controls.Add(this.lblHoldTime, 3, 15);
        this.tableLayoutPanel.Controls.Add(this.lblTimingMethod, 3, 16);
        this.tableLayoutPanel.Controls.Add(this.cboTimingMethod, 4, 16);
        this.tableLayoutPanel.Controls.Add(this.numLineCallTime, 4, 12);
        this.tableLayoutPanel.Controls.Add(this.numHoldTime, 4, 15);
        this.tableLayoutPanel.Controls.Add(this.lblSingleSendTime, 3, 14);
        this.tableLayoutPanel.Controls.Add(this.numSingleSendTime, 4, 14);
        this.tableLayoutPanel.Controls.Add(this.lblCallMode, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.cboCallMode, 4, 4);
        this.tableLayoutPanel.Controls.Add(this.cboGroupQueue, 4, 6);
        this.tableLayoutPanel.Controls.Add(this.lblGroupQueue, 3, 6);
        this.tableLayoutPanel.Controls.Add(this.chkRefuseStranger, 3, 27);
        this.tableLayoutPanel.Controls.Add(this.numDispatchStationId, 4, 3);
        this.tableLayoutPanel.Controls.Add(this.lblEmergencyCallTime, 3, 13);
        this.tableLayoutPanel.Controls.Add(this.numEmergencyCallTime, 4, 13);
        this.tableLayoutPanel.Controls.Add(this.chkVoiceDuplex, 3, 9);
        this.tableLayoutPanel.Controls.Add(this.lblEncryptHeader, 3, 29);
        this.tableLayoutPanel.Controls.Add(this.chkEncrypt, 3, 34);
        this.tableLayoutPanel.Controls.Add(this.lblEncryptType, 3, 35);
        this.tableLayoutPanel.Controls.Add(this.lblEncryptKey, 3, 36);
        this.tableLayoutPanel.Controls.Add(this.cboEncryptType, 4, 35);
        this.tableLayoutPanel.Controls.Add(this.cboEncryptKey, 4, 36);
        this.tableLayoutPanel.Controls.Add(this.chkMultiKey, 3, 37);
        this.tableLayoutPanel.Controls.Add(this.chkRandomKey, 3, 38);
        this.tableLayoutPanel.Controls.Add(this.lblWirelessCallTime, 3, 11);
        this.tableLayoutPanel.Controls.Add(this.lblGroupDataTxTime, 3, 10);
        this.tableLayoutPanel.Controls.Add(this.numWirelessCallTime, 4, 11);
        this.tableLayoutPanel.Controls.Add(this.numGroupDataTxTime, 4, 10);
        this.tableLayoutPanel.Controls.Add(this.chkDmrFlat, 3, 5);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = StringResolver.GetString(1686937927);
        this.tableLayoutPanel.RowCount = 41;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(572, 709);
        this.tableLayoutPanel.TabIndex = 0;
        this.tableLayoutPanel.Click += new System.EventHandler(this.tableLayoutPanel_Click);
        // 
        // chkEncrypt
        // 
        this.chkEncrypt.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEncrypt.AutoSize = true;
        this.chkEncrypt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkEncrypt.Location = new System.Drawing.Point(161, 511);
        this.chkEncrypt.Name = StringResolver.GetString(1686940060);
        this.chkEncrypt.Size = new System.Drawing.Size(48, 16);
        this.chkEncrypt.TabIndex = 125;
        this.chkEncrypt.Text = StringResolver.GetString(1686939752);
        this.chkEncrypt.UseVisualStyleBackColor = true;
        this.chkEncrypt.CheckedChanged += new System.EventHandler(this.chkEncrypt_CheckedChanged);
        // 
        // lblEncryptType
        // 
        this.lblEncryptType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncryptType.AutoSize = true;
        this.lblEncryptType.Location = new System.Drawing.Point(144, 537);
        this.lblEncryptType.Name = StringResolver.GetString(1686940075);
        this.lblEncryptType.Size = new System.Drawing.Size(65, 12);
        this.lblEncryptType.TabIndex = 129;
        this.lblEncryptType.Text = StringResolver.GetString(1686940083);
        // 
        // lblEncryptKey
        // 
        this.lblEncryptKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncryptKey.AutoSize = true;
        this.lblEncryptKey.Location = new System.Drawing.Point(144, 563);
        this.lblEncryptKey.Name = StringResolver.GetString(1686939723);
        this.lblEncryptKey.Size = new System.Drawing.Size(65, 12);
        this.lblEncryptKey.TabIndex = 131;
        this.lblEncryptKey.Text = StringResolver.GetString(1686939692);
        // 
        // cboEncryptType
        // 
        this.cboEncryptType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboEncryptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboEncryptType.FormattingEnabled = true;
        this.cboEncryptType.Location = new System.Drawing.Point(217, 533);
        this.cboEncryptType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboEncryptType.Name = StringResolver.GetString(1686939747);
        this.cboEncryptType.Size = new System.Drawing.Size(239, 20);
        this.cboEncryptType.TabIndex = 130;
        this.cboEncryptType.SelectedIndexChanged += new System.EventHandler(this.cboEncryptType_SelectedIndexChanged);
        // 
        // cboEncryptKey
        // 
        this.cboEncryptKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cboEncryptKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboEncryptKey.FormattingEnabled = true;
        this.cboEncryptKey.Location = new System.Drawing.Point(217, 559);
        this.cboEncryptKey.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboEncryptKey.Name = StringResolver.GetString(1686939709);
        this.cboEncryptKey.Size = new System.Drawing.Size(239, 20);
        this.cboEncryptKey.TabIndex = 132;
        // 
        // chkMultiKey
        // 
        this.chkMultiKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkMultiKey.AutoSize = true;
        this.chkMultiKey.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tableLayoutPanel.SetColumnSpan(this.chkMultiKey, 2);
        this.chkMultiKey.Location = new System.Drawing.Point(96, 585);
        this.chkMultiKey.Name = StringResolver.GetString(1686940150);
        this.chkMultiKey.Size = new System.Drawing.Size(84, 16);
        this.chkMultiKey.TabIndex = 134;
        this.chkMultiKey.Text = StringResolver.GetString(1686902733);
        this.chkMultiKey.UseVisualStyleBackColor = true;
        // 
        // chkRandomKey
        // 
        this.chkRandomKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkRandomKey.AutoSize = true;
        this.chkRandomKey.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tableLayoutPanel.SetColumnSpan(this.chkRandomKey, 2);
        this.chkRandomKey.Location = new System.Drawing.Point(96, 607);
        this.chkRandomKey.Name = StringResolver.GetString(1686939654);
        this.chkRandomKey.Size = new System.Drawing.Size(96, 16);
        this.chkRandomKey.TabIndex = 133;
        this.chkRandomKey.Text = StringResolver.GetString(1686902750);
        this.chkRandomKey.UseVisualStyleBackColor = true;
        // 
        // chkDmrFlat
        // 
        this.chkDmrFlat.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkDmrFlat.AutoSize = true;
        this.chkDmrFlat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tableLayoutPanel.SetColumnSpan(this.chkDmrFlat, 2);
        this.chkDmrFlat.Location = new System.Drawing.Point(343, 128);
        this.chkDmrFlat.Name = StringResolver.GetString(1686902697);
        this.chkDmrFlat.Size = new System.Drawing.Size(132, 16);
        this.chkDmrFlat.TabIndex = 109;
        this.chkDmrFlat.Text = StringResolver.GetString(1686902714);
        this.chkDmrFlat.UseVisualStyleBackColor = true;
        // 
        // CallSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringResolver.GetString(1686902659);
        this.Size = new System.Drawing.Size(572, 709);
        this.Load += new System.EventHandler(this.CallSettingsPanel_Load);
        this.Validated += new System.EventHandler(this.CallSettingsPanel_Validated);
        ((System.ComponentModel.ISupportInitialize)(this.numEmergencyCallTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numDispatchStationId)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numSingleSendTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numHoldTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numLineCallTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numWirelessCallTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numGroupDataTxTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numCallerId)).EndInit();
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Designer container released in Dispose. Nothing in the shown code assigns it, so it stays
    /// null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// 加密标题标签
    /// </summary>
    private System.Windows.Forms.Label lblEncryptHeader;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblCallerId;
    private System.Windows.Forms.Label lblPriority;
    private System.Windows.Forms.Label lblGroupDataTxTime;
    private System.Windows.Forms.Label lblDispatchStationId;
    private System.Windows.Forms.Label lblPowerLevel;
    /// <summary>
    /// 主叫ID
    /// </summary>
    private ExNumericUpDown numCallerId;

    private System.Windows.Forms.ComboBox cboPowerLevel;
    private System.Windows.Forms.ComboBox cboPriority;
    private ExNumericUpDown numGroupDataTxTime;
    private System.Windows.Forms.Label lblWirelessCallTime;
    private ExNumericUpDown numWirelessCallTime;

    private System.Windows.Forms.Label lblLineCallTime;
    private System.Windows.Forms.Label lblHoldTime;
    private System.Windows.Forms.Label lblTimingMethod;
    private System.Windows.Forms.ComboBox cboTimingMethod;
    private ExNumericUpDown numLineCallTime;

    private ExNumericUpDown numHoldTime;

    private System.Windows.Forms.Label lblSingleSendTime;
    private ExNumericUpDown numSingleSendTime;

    private System.Windows.Forms.Label lblCallMode;
    private System.Windows.Forms.ComboBox cboCallMode;
    private System.Windows.Forms.ComboBox cboGroupQueue;
    private System.Windows.Forms.Label lblGroupQueue;
    /// <summary>
    /// Hidden by the designer, but still loaded and saved as ucRefuseStranger.
    /// </summary>
    private System.Windows.Forms.CheckBox chkRefuseStranger;
    /// <summary>
    /// 调度台ID
    /// </summary>
    private ExNumericUpDown numDispatchStationId;

    private System.Windows.Forms.Label lblEmergencyCallTime;
    private ExNumericUpDown numEmergencyCallTime;

    private System.Windows.Forms.CheckBox chkVoiceDuplex;
    private System.Windows.Forms.CheckBox chkEncrypt;
    private System.Windows.Forms.Label lblEncryptType;
    private System.Windows.Forms.Label lblEncryptKey;
    private System.Windows.Forms.ComboBox cboEncryptType;
    private System.Windows.Forms.ComboBox cboEncryptKey;
    private System.Windows.Forms.CheckBox chkMultiKey;
    private System.Windows.Forms.CheckBox chkRandomKey;
    /// <summary>
    /// Enabled only for one call-mode value. In every other mode UpdateDmrFlatState clears and
    /// disables it.
    /// </summary>
    private System.Windows.Forms.CheckBox chkDmrFlat;
}
