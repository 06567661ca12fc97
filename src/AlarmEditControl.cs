using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;
using BFDX_Common;

/// <summary>
/// 通道资源：通道报警属性配置
/// </summary>
public sealed partial class AlarmEditControl : UserControl
{
    private bool isFormatChg = false;

    private CS_DBT_ALARM mCSDBTAlarm = new CS_DBT_ALARM();
    private CodeplugHelpers codeplugHelpers = new CodeplugHelpers();
    private ContactManager2 contactManager = new ContactManager2();

    /// <summary>
    /// 构造
    /// </summary>
    public AlarmEditControl(CS_DBT_ALARM cs_DBT_Alarm)
    {
        mCSDBTAlarm = cs_DBT_Alarm;
        InitializeComponent();
        Tag = StringResolver.GetString(1686932814);
    }

    private void CtrlDBTAlarm_Load(object sender, EventArgs e)
    {
        InitListText();
        // Setting the flag keeps the change handlers from reacting while the lists are bound and
        // the stored values are selected.
        isFormatChg = true;
        LoadAlarm(mCSDBTAlarm);
        isFormatChg = false;
    }

    private IList<ListItem> GetAlarmType()
    {
        IList<ListItem> hAlarmTypeList = new List<ListItem>();
        hAlarmTypeList.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        hAlarmTypeList.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945373)]));
        hAlarmTypeList.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933431)]));
        return hAlarmTypeList;
    }

    private IList<ListItem> GetAlarmMode()
    {
        IList<ListItem> hAlarmTypeList = new List<ListItem>();
        hAlarmTypeList.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945360)]));
        hAlarmTypeList.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945323)]));
        hAlarmTypeList.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945342)]));
        return hAlarmTypeList;
    }

    private void InitListText()
    {
        cmbAlarmType.DisplayMember = "Caption";
        cmbAlarmType.ValueMember = "Key";
        cmbAlarmType.DataSource = GetAlarmType();
        cmbAlarmMode.DisplayMember = "Caption";
        cmbAlarmMode.ValueMember = "Key";
        cmbAlarmMode.DataSource = GetAlarmMode();
        labCaption.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686940754)];
        labAlarmType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945773)];
        labAlarmID.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686902476)];
        chkIsMyAlarmID.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686902521)];
        labAlarmMode.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686931036)];
        chkAutoAlarmCall.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945698)];
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public void LoadAlarm(CS_DBT_ALARM hCSDBTAlarm)
    {
        isFormatChg = true;
        mCSDBTAlarm = hCSDBTAlarm;
        numAlarmID.Value = mCSDBTAlarm.ucAlarmId;
        chkIsMyAlarmID.Checked = false;
        // The parent form must be a ProgramEditorForm; if the stored ID equals this radio's
        // dispatching station ID, the box starts checked.
        if (mCSDBTAlarm.ucAlarmId == ((ProgramEditorForm)ParentForm).Project.GetRPDTExd().ucDispatchingStationID)
        {
            chkIsMyAlarmID.Checked = true;
        }
        codeplugHelpers.SelectComboValue(cmbAlarmType, mCSDBTAlarm.ucAlarmType.ToString());
        codeplugHelpers.SelectComboValue(cmbAlarmMode, mCSDBTAlarm.ucAlarmMode.ToString());
        chkAutoAlarmCall.Checked = mCSDBTAlarm.ucAutoAlarmCall == 1;
        isFormatChg = false;

        // Both handlers return early while isFormatChg is true, so they are called here after it
        // is cleared to apply the enabled states for the loaded values.
        cmbAlarmType_SelectedIndexChanged(null, null);
        cmbAlarmMode_SelectedIndexChanged(null, null);

        // Tag is set only in the constructor, so the first load writes the shown values back to
        // the project once and later loads do not.
        if (Tag != null)
        {
            SaveToModel();
            Tag = null;
        }
    }

    private void SaveToModel()
    {
        // A new object is built from the controls and passed to the project; the loaded instance
        // is not changed.
        mCSDBTAlarm = new CS_DBT_ALARM();
        mCSDBTAlarm.ucAlarmId = uint.Parse(numAlarmID.Value.ToString());
        mCSDBTAlarm.ucAlarmType = byte.Parse(cmbAlarmType.SelectedValue.ToString());
        mCSDBTAlarm.ucAlarmMode = byte.Parse(cmbAlarmMode.SelectedValue.ToString());
        mCSDBTAlarm.ucAutoAlarmCall = (byte)(chkAutoAlarmCall.Checked ? 1 : 0);
        ((ProgramEditorForm)ParentForm).Project.SetDBTAlarm(mCSDBTAlarm);
    }

    private void CtrlDBTAlarm_Validated(object sender, EventArgs e)
    {
        SaveToModel();
    }

    private void tlpCtrl_Click(object sender, EventArgs e)
    {
        tlpCtrl.Select();
    }

    /// <summary>
    /// 设置允许录入数字
    /// </summary>
    /// <param name="sender">事件源</param>
    /// <param name="e">事件参数</param>
    private void OnlyAllowCharUseToInput_KeyPress(object sender, KeyPressEventArgs e)
    {
        BFDX.Windows.Forms.ExNumericUpDown num = sender as BFDX.Windows.Forms.ExNumericUpDown;
        // Once the text holds 10 characters, and always for '-', keys are rejected except
        // backspace (code 8).
        if (num.Text.Length >= 10 || e.KeyChar == '-')//如果总位数达到最大位数或为减号
        {
            if (e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }
        e.Handled = false;
    }

    private void chkIsMyAlarmID_CheckedChanged(object sender, EventArgs e)
    {
        if (isFormatChg)
        {
            return;
        }
        if (chkIsMyAlarmID.Checked)
        {
            numAlarmID.Enabled = false;
            numAlarmID.Value = ((ProgramEditorForm)ParentForm).Project.GetRPDTExd().ucDispatchingStationID;
        }
        else
        {
            numAlarmID.Enabled = true;
            numAlarmID.Value = 32820200;
        }
    }

    private void cmbAlarmType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isFormatChg)
        {
            return;
        }
        // Indexes 0 and 1 of the alarm type disable every dependent control; only index 2 enables
        // them.
        if (cmbAlarmType.SelectedIndex == 0 || cmbAlarmType.SelectedIndex == 1)
        {
            labAlarmID.Enabled = cmbAlarmMode.Enabled = chkIsMyAlarmID.Enabled = numAlarmID.Enabled = chkAutoAlarmCall.Enabled
                = labAlarmMode.Enabled = false;
        }
        else
        {
            labAlarmID.Enabled = labAlarmMode.Enabled = cmbAlarmMode.Enabled = true;
            chkIsMyAlarmID.Enabled = true;
            if (!chkIsMyAlarmID.Checked)
            {
                numAlarmID.Enabled = true;
            }
            else
            {
                numAlarmID.Enabled = false;
            }
            // Automatic alarm call stays disabled while handling mode is at index 0.
            if (cmbAlarmMode.SelectedIndex != 0)
            {
                chkAutoAlarmCall.Enabled = true;
            }
        }
    }

    private void cmbAlarmMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isFormatChg)
        {
            return;
        }
        // Mode index 0 also clears the check box, so SaveToModel stores 0 for automatic alarm
        // call.
        if (cmbAlarmMode.SelectedIndex == 0)
        {
            chkAutoAlarmCall.Enabled = false;
            chkAutoAlarmCall.Checked = false;
        }
        else if (cmbAlarmType.SelectedIndex == 2)
        {
            chkAutoAlarmCall.Enabled = true;
        }
    }

    private void numAlarmID_Validated(object sender, EventArgs e)
    {
        if (isFormatChg)
        {
            return;
        }
        // A code of 0 from ClassifyDigitalNumber rejects the number, and the field falls back to
        // the same default used when the check box is cleared.
        if (!chkIsMyAlarmID.Checked) //非本机报警，检验本机码值是否和非自身编号重复
        {
            if (0 == contactManager.ClassifyDigitalNumber(numAlarmID.Value.ToString(), (DeviceProgrammingIds.CallMode)(int)((ProgramEditorForm)ParentForm).Project.GetRPDTExd().ucCallMode))
            {
                DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686901685)]);
                numAlarmID.Value = 32820200;
            }
        }
    }
}
