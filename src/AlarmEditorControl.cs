/*
 * A Windows Forms page that edits one dialing alarm record (NS_DBT_DALARM) held in the project of
 * its parent ProgramEditorForm. The Load event fills the labels and combo lists, then copies the
 * alarm into the controls, and the first load writes it straight back to the project. Handlers on
 * alarm type, alarm mode and auto call keep the other inputs enabled, disabled or forced to fit
 * the current choice. SaveAlarm runs when the control is validated: it copies the controls into
 * curDAlarm, then adds or replaces the record in the project's alarm list and refreshes its tree
 * node. Most methods cast ParentForm to ProgramEditorForm, so they only work once the control sits
 * on such a form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TD930DT_Model;
using BFDX_Common;
using System.Drawing;
using BFDX.Windows.Forms;

/// <summary>
/// 拨号报警管理页面
/// </summary>
public sealed class AlarmEditorControl : UserControl
{
    #region 字段属性
    /// <summary>
    /// Designer container, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tlpForm;
    private Label lblAlarmType;
    private Label lblAlarmMode;
    private Label lblRevertChannel;
    private Label lblPDTimes;
    private Label lblPoliteDialNum;
    private Label lblHMicDuration;
    private ComboBox cmbAlarmType;
    private ComboBox cmbAlarmMode;
    private ComboBox cmbRevertChanel;
    private ExNumericUpDown nudHMicDuration;
    private ExNumericUpDown nudPoliteDialNum;
    private ExNumericUpDown nudPDTimes;
    private Label lblAlarmName;
    private TextBox txtAlarmName;
    private Label lblTitle;
    private CheckBox cbAutoCallEnable;
    private Label lblDialTimes;
    private ExNumericUpDown nudDialTimes;
    private Label lblHRDuration;
    private ExNumericUpDown nudHRDuration;
    private CheckBox cbPriorityAlarmCall;
    private CheckBox cbLocalBeep;

    /// <summary>
    /// Helper for reading channels from the project and for selecting combo items by value.
    /// </summary>
    CodeplugHelpers codeplugHelper = new CodeplugHelpers();

    /// <summary>
    /// Builds revert-channel items, checks alarm-name clashes and hands out free alarm ids.
    /// </summary>
    AlarmRuleChecker channelHelper = new AlarmRuleChecker();
    /// <summary>
    /// 当前拨号报警
    /// </summary>
    NS_DBT_DALARM curDAlarm = new NS_DBT_DALARM(0, null);

    /// <summary>
    /// Resolves a channel's default contact when deciding whether the stored revert channel can be
    /// shown.
    /// </summary>
    ChannelOptionsProvider dfcontHelper = new ChannelOptionsProvider();

    /// <summary>
    /// Revert channel id kept aside by LoadChannels when the stored channel is shown as 0xFFFF;
    /// SaveAlarm writes it back instead of 0xFFFF. It stays 0xFFFF otherwise, so a 0xFFFF selection
    /// is then saved as 0xFFFF.
    /// </summary>
    ushort orgChlId = 0xFFFF;
    #endregion

    #region 构造函数
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="dAlarm">拨号报警</param>
    public AlarmEditorControl(NS_DBT_DALARM dAlarm)
    {
        // The alarm is stored before InitializeComponent, and the Load handler later reads it from
        // this field.
        this.curDAlarm = dAlarm;
        InitializeComponent();
        // A non-null Tag marks that the first LoadAlarm should save once and then clear it.
        this.Tag = "0";
    }
    #endregion

    #region 显示
    /// <summary>
    /// 读取资料
    /// </summary>
    private void ReadMessage(object sender, EventArgs e)
    {
        // Texts and combo data sources must exist before LoadAlarm selects combo items by value.
        InitializeTexts();

        this.LoadAlarm(curDAlarm);
    }

    /// <summary>
    /// 显示报警类型
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetRevertType1()
    {
        // Six alarm types; the handlers switch on SelectedIndex 0 to 5, so the order of these
        // items matters.
        IList<ListItem> result = new List<ListItem>();
        result.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945385)]));
        result.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945404)]));
        result.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686957998)]));
        result.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945399)]));
        result.Add(new ListItem(StringResolver.GetString(1686954471), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945354)]));
        result.Add(new ListItem(StringResolver.GetString(1686954483), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945373)]));
        return result;
    }

    /// <summary>
    /// 显示报警方式
    /// </summary>
    /// <returns></returns>
    private IList<ListItem> GetAlarmMode()
    {
        // Three alarm modes; the mode handler treats index 0 and index 2 specially.
        IList<ListItem> result = new List<ListItem>();
        result.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945360)]));
        result.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945323)]));
        result.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945342)]));
        return result;
    }

    /// <summary>
    /// 显示页面文字及下拉选项
    /// </summary>
    private void InitializeTexts()
    {
        lblTitle.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945562)];
        lblAlarmName.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687011815)];
        lblAlarmType.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945773)];
        lblAlarmMode.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945760)];
        lblRevertChannel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945787)];
        lblPDTimes.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945742)];
        lblPoliteDialNum.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945729)];
        nudPoliteDialNum.MaximumText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945748)];
        lblHMicDuration.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945711)];
        cbAutoCallEnable.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945698)];
        lblDialTimes.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945672)];
        lblHRDuration.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945667)];
        cbPriorityAlarmCall.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945686)];
        cbLocalBeep.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945717)];

        // DisplayMember and ValueMember are set before DataSource so the binding uses them from
        // the start.
        cmbAlarmType.DisplayMember = StringResolver.GetString(1686954463);
        cmbAlarmType.ValueMember = StringResolver.GetString(1686947244);
        cmbAlarmType.DataSource = GetRevertType1();
        cmbAlarmMode.DisplayMember = StringResolver.GetString(1686954463);
        cmbAlarmMode.ValueMember = StringResolver.GetString(1686947244);
        cmbAlarmMode.DataSource = GetAlarmMode();
    }

    /// <summary>
    /// 报警方式选项改变
    /// </summary>
    private void cmbAlarmType_SelectIndexChanged(object sender, System.EventArgs arg)
    {
        // Handles cmbAlarmMode's SelectedIndexChanged despite the name. Mode index 2 disables both
        // retry counts; otherwise they are enabled only for alarm types 2 to 5.
        if (cmbAlarmMode.SelectedIndex == 2)
        {//如果报警方式是循环
            nudPDTimes.Enabled = false;
            nudPoliteDialNum.Enabled = false;
        }
        else if (cmbAlarmType.SelectedIndex != 0 && cmbAlarmType.SelectedIndex != 1)
        {
            nudPDTimes.Enabled = true;
            nudPoliteDialNum.Enabled = true;
        }
        else
        {
            nudPDTimes.Enabled = false;
            nudPoliteDialNum.Enabled = false;
        }

        // The auto-call handler is called directly because unchecking an already-unchecked box
        // raises no CheckedChanged, and its dependent inputs must still be disabled.
        if (cmbAlarmMode.SelectedIndex == 0)
        {//如果报警方式是无
            cbAutoCallEnable.Enabled = false;
            cbAutoCallEnable.Checked = false;
            cbAutoCallEnable_CheckedChanged(cbAutoCallEnable, null);
        }
        else
        {
            // Auto call is enabled only for types 2, 3 and 4; for other types it keeps its current
            // state.
            if (cmbAlarmType.SelectedIndex != 0 && cmbAlarmType.SelectedIndex != 1 && cmbAlarmType.SelectedIndex != 5)
            {
                cbAutoCallEnable.Enabled = true;
            }
        }
    }

    private void cmbAlarmType_IndexChanged(object sender, System.EventArgs e)
    {
        // alarmNo covers types 0 and 1, which turn off every other input; tran covers type 5.
        // Types 1 and 5 force local beep on, types 0, 3 and 4 force it off, and type 2 leaves it
        // to the user.
        bool alarmNo = false;
        bool tran = false;
        switch (cmbAlarmType.SelectedIndex)
        {
            default: break;
            case 0:
                alarmNo = true;
                cbLocalBeep.Enabled = false;
                cbLocalBeep.Checked = false;
                break;
            case 1:
                alarmNo = true;
                cbLocalBeep.Enabled = false;
                cbLocalBeep.Checked = true;
                break;
            case 2:
                cbLocalBeep.Enabled = true;
                break;
            case 3:
                cbLocalBeep.Enabled = false;
                cbLocalBeep.Checked = false;
                break;
            case 4:
                cbLocalBeep.Enabled = false;
                cbLocalBeep.Checked = false;
                break;
            case 5:
                tran = true;
                cbLocalBeep.Enabled = false;
                cbLocalBeep.Checked = true;
                break;

        }
        if (alarmNo)
        {
            cmbAlarmMode.Enabled = false;
            cmbRevertChanel.Enabled = false;
            nudPoliteDialNum.Enabled = false;
            nudPDTimes.Enabled = false;
            nudHMicDuration.Enabled = false;
            cbPriorityAlarmCall.Enabled = false;
            cbAutoCallEnable.Enabled = false;
            cbAutoCallEnable.Checked = false;
            nudHRDuration.Enabled = false;
            nudDialTimes.Enabled = false;
        }
        else if (tran)
        {
            cmbAlarmMode.Enabled = false;
            // Forcing mode 0 may raise the mode handler, but the lines after it set the final
            // states for type 5.
            cmbAlarmMode.SelectedIndex = 0;
            cmbRevertChanel.Enabled = true;
            cbAutoCallEnable.Enabled = false;
            cbAutoCallEnable.Checked = false;
            nudDialTimes.Enabled = false;
            nudHRDuration.Enabled = false;
            nudHMicDuration.Enabled = false;
            nudPDTimes.Enabled = true;
            nudPoliteDialNum.Enabled = true;
            cbPriorityAlarmCall.Enabled = true;
        }
        else
        {
            cmbAlarmMode.Enabled = true;
            cmbRevertChanel.Enabled = true;
            nudPoliteDialNum.Enabled = true;
            nudPDTimes.Enabled = true;
            cbPriorityAlarmCall.Enabled = true;
            cbAutoCallEnable.Enabled = true;

            // Mode rules run first because they may uncheck auto call. The auto-call rules run
            // after that. Example: type 2 with mode 0 leaves both retry counts enabled, unchecks
            // auto call and disables dial times and both durations.
            cmbAlarmType_SelectIndexChanged(cmbAlarmMode, null);

            cbAutoCallEnable_CheckedChanged(cbAutoCallEnable, null);
        }
    }

    private void cbAutoCallEnable_CheckedChanged(object sender, EventArgs e)
    {
        // Dial times and both durations are enabled only while auto call is checked.
        if (cbAutoCallEnable.Checked)
        {
            nudDialTimes.Enabled = true;
            nudHRDuration.Enabled = true;
            nudHMicDuration.Enabled = true;
        }
        else
        {
            nudDialTimes.Enabled = false;
            nudHRDuration.Enabled = false;
            nudHMicDuration.Enabled = false;
        }
    }
    #endregion

    #region 数字输入限制
    private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        ExNumericUpDown txt = sender as ExNumericUpDown;
        // Once the text holds 10 or more characters, or when '-' is typed, every key except
        // backspace (char 8) is swallowed.
        if (txt.Text.Length >= 10 || e.KeyChar == '-')
        {//只允许退格
            e.Handled = e.KeyChar != 8;
        }
        else
        {
            e.Handled = false;
        }
    }

    private void txtAlarmName_Leave(object sender, EventArgs e)
    {
        string oldText = txtAlarmName.Text;

        // Widens the box to the measured text width plus 12 when the name is wider than 108
        // pixels, and otherwise resets the width to 121.
        Graphics g = txtAlarmName.CreateGraphics();
        Size sz = g.MeasureString(txtAlarmName.Text, txtAlarmName.Font).ToSize();
        if (sz.Width > 108)
        {
            txtAlarmName.Width = sz.Width + 12;
        }
        else
        {
            txtAlarmName.Width = 121;
        }

        txtAlarmName.Clear();
        txtAlarmName.Text = oldText;
    }

    #endregion

    #region 组件使用方法
    #region 数据方法
    private void SetLocalBeepVisible(bool visible)
    {
        cbLocalBeep.Visible = visible;
    }

    /// <summary>
    /// 加载回落信道
    /// </summary>
    public void LoadChannels()
    {
        // Placeholder with id 0xFFFF, used when no project channel matches the alarm's revert
        // channel.
        NS_DBT_CHANNEL revertChannel = new NS_DBT_CHANNEL(0, 0, 0u, 0u, null);
        revertChannel.usChId = 0xFFFF;
        cmbRevertChanel.DisplayMember = StringResolver.GetString(1686954463);
        cmbRevertChanel.ValueMember = StringResolver.GetString(1686947244);

        IList<NS_DBT_CHANNEL> channels = codeplugHelper.GetChannelsByType(((ProgramEditorForm)this.ParentForm).Project, false);
        IList<ListItem> items = channelHelper.BuildChannelItems(channels, true, ((ProgramEditorForm)this.ParentForm).Project);
        // The combo is enabled unless the item list is only the single 0xFFFF entry. The list
        // built here decides that; the data source is built again below.
        if (items.Count != 1 || !(items[0].Key == 0xFFFF.ToString()))
        {
            cmbRevertChanel.Enabled = true;
        }

        foreach (NS_DBT_CHANNEL channel in channels)
        {
            if (channel.usChId == curDAlarm.usRevertChId)
            {
                revertChannel = channel;
                break;
            }
        }

        bool contactInvalid = false;
        // A default contact id other than 0xFFFF is checked, and any result other than 1 marks the
        // contact invalid.
        if (0xFFFF != revertChannel.tDigital.usDefContactId)
        {
            int index = 0;
            index = dfcontHelper.ResolveContactAdvancedIndex(revertChannel.tDigital.usDefContactId, ref index, ((ProgramEditorForm)this.ParentForm).Project);
            if (index != 1)
            {
                contactInvalid = true;
            }
        }

        // Only a real matched channel with an invalid contact is shown as 0xFFFF, and its id is
        // kept in orgChlId so saving does not lose it.
        if (contactInvalid && 0xFFFF != revertChannel.usChId)
        {
            cmbRevertChanel.DataSource = channelHelper.BuildChannelItems(channels, false, ((ProgramEditorForm)this.ParentForm).Project);
            cmbRevertChanel.SelectedValue = 0xFFFF.ToString();
            orgChlId = curDAlarm.usRevertChId;
            return;
        }

        cmbRevertChanel.DataSource = channelHelper.BuildChannelItems(channels, false, ((ProgramEditorForm)this.ParentForm).Project);
    }

    /// <summary>
    /// 加载拨号报警
    /// </summary>
    /// <param name="dAlarm">拨号报警</param>
    public void LoadAlarm(NS_DBT_DALARM dAlarm)
    {
        this.curDAlarm = dAlarm;

        // Local beep is shown only when the model options allow it. LoadChannels needs ParentForm,
        // so this runs from Load rather than the constructor.
        SetLocalBeepVisible(((ProgramEditorForm)this.ParentForm).Project.Transport().ModelFunction.BodyOptions().khs().dky());
        LoadChannels();

        txtAlarmName.Text = curDAlarm.strAlarmName;
        codeplugHelper.SelectComboValue(cmbAlarmType, curDAlarm.ucAlarmType.ToString());
        codeplugHelper.SelectComboValue(cmbAlarmMode, curDAlarm.ucAlarmMode.ToString());

        // Applies the mode rules right after both combos are set, before the numeric values load.
        cmbAlarmType_SelectIndexChanged(null, null);

        codeplugHelper.SelectComboValue(cmbRevertChanel, curDAlarm.usRevertChId.ToString());
        this.nudPDTimes.Value = curDAlarm.ucImpoliteTryNum;
        this.nudPoliteDialNum.Value = curDAlarm.ucPoliteTryNum;

        // At the maximum of 15, the polite-dial box shows its MaximumText instead of the number.
        if (nudPoliteDialNum.Value == nudPoliteDialNum.Maximum)
        {
            nudPoliteDialNum.Text = nudPoliteDialNum.MaximumText;
        }

        this.nudHMicDuration.Value = curDAlarm.ucHotMicDuration;
        this.cbPriorityAlarmCall.Checked = (curDAlarm.bPriorityAlarmCall == 0x01);
        this.cbAutoCallEnable.Checked = curDAlarm.ucAutoCallEnable == 0x01;
        this.cbLocalBeep.Checked = (curDAlarm.ucLocalBeep == 0x01);
        this.nudHRDuration.Value = curDAlarm.ucHotRecvDuration;
        // A stored count of 0 is shown as 1, since this input's Minimum is 1.
        this.nudDialTimes.Value = (curDAlarm.ucAlarmCallCount != 0) ? (curDAlarm.ucAlarmCallCount) : 1;

        // Enablement is applied last so it matches the loaded values. The type handler may also
        // override checkbox states, for example forcing local beep on for type 1.
        cbAutoCallEnable_CheckedChanged(cbAutoCallEnable, null);
        cmbAlarmType_IndexChanged(cmbAlarmType, null);

        // On the first load after construction, the alarm is saved back at once. An alarm with id
        // 0xFF is then given a free id and added to the project.
        if (this.Tag != null)
        {
            SaveAlarm();
            this.Tag = null;
        }
    }

    /// <summary>
    /// 应用页面数据改变
    /// </summary>
    public void SaveAlarm()
    {
        string oldValue = curDAlarm.strAlarmName;
        // An empty name, or one another alarm already uses (compared trimmed and by alarm id),
        // falls back to the previously stored name.
        if (txtAlarmName.Text == string.Empty || channelHelper.IsAlarmNameTaken(txtAlarmName.Text.Trim(), curDAlarm.ucDAlarmId, ((ProgramEditorForm)this.ParentForm).Project))
        {
            txtAlarmName.Text = oldValue;
        }

        curDAlarm.strAlarmName = txtAlarmName.Text.Trim();
        // Selected values are the string keys of the list items, parsed back to their byte or
        // ushort fields.
        curDAlarm.ucAlarmType = byte.Parse(cmbAlarmType.SelectedValue.ToString());
        curDAlarm.ucAlarmMode = byte.Parse(cmbAlarmMode.SelectedValue.ToString());
        curDAlarm.usRevertChId = ushort.Parse(cmbRevertChanel.SelectedValue.ToString());

        if (0xFFFF == curDAlarm.usRevertChId)
        {
            curDAlarm.usRevertChId = orgChlId;
        }

        curDAlarm.ucImpoliteTryNum = (byte)this.nudPDTimes.Value;
        curDAlarm.ucPoliteTryNum = (byte)this.nudPoliteDialNum.Value;
        curDAlarm.ucHotMicDuration = (byte)this.nudHMicDuration.Value;
        curDAlarm.bPriorityAlarmCall = (byte)(this.cbPriorityAlarmCall.Checked ? 0x01 : 0x00);
        curDAlarm.ucAutoCallEnable = (byte)(this.cbAutoCallEnable.Checked ? 0x01 : 0x00);
        curDAlarm.ucLocalBeep = (byte)(this.cbLocalBeep.Checked ? 0x01 : 0x00);
        curDAlarm.ucHotRecvDuration = (byte)this.nudHRDuration.Value;
        curDAlarm.ucAlarmCallCount = (byte)this.nudDialTimes.Value;

        // Id 0xFF marks an alarm not yet in the project: it gets a free id and is appended.
        if (curDAlarm.ucDAlarmId == 0xFF)
        {
            curDAlarm.ucDAlarmId = channelHelper.FindFreeAlarmId(((ProgramEditorForm)this.ParentForm).Project);
            ((ProgramEditorForm)this.ParentForm).Project.NsDigitalAlarms().Add(curDAlarm);
        }
        else
        {
            // Otherwise the entry with the same id is replaced; if none matches, the list is left
            // unchanged.
            for (int i = 0; i < ((ProgramEditorForm)this.ParentForm).Project.NsDigitalAlarms().Count; i++)
            {
                if (curDAlarm.ucDAlarmId == ((ProgramEditorForm)this.ParentForm).Project.NsDigitalAlarms()[i].ucDAlarmId)
                {
                    ((ProgramEditorForm)this.ParentForm).Project.NsDigitalAlarms()[i] = curDAlarm;
                    break;
                }
            }
        }

        ((ProgramEditorForm)this.ParentForm).UpdateNodeTag(txtAlarmName.Text.Trim(), StringResolver.GetString(1687011717) + StringResolver.GetString(1686948076) + curDAlarm.ucDAlarmId.ToString(), curDAlarm);
    }
    #endregion
    #endregion

    #region 事件
    private void ctrl_Extend_Validated(object sender, System.EventArgs e)
    {
        this.SaveAlarm();
    }

    private void ctrl_Extend_Click(object sender, System.EventArgs e)
    {
        // Clicking the layout background moves focus to the panel, so the name box loses focus;
        // the same name rule as SaveAlarm then runs without saving.
        this.tlpForm.Select();

        string orgName = curDAlarm.strAlarmName;
        if (txtAlarmName.Text == string.Empty || channelHelper.IsAlarmNameTaken(txtAlarmName.Text.Trim(), curDAlarm.ucDAlarmId, ((ProgramEditorForm)this.ParentForm).Project))
        {
            txtAlarmName.Text = orgName;
        }
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a four-column table whose 50% outer columns center the label column and the input
    /// column. It wires Load to ReadMessage, Validated to SaveAlarm, the type combo to
    /// cmbAlarmType_IndexChanged and the mode combo to cmbAlarmType_SelectIndexChanged. It sets the
    /// ranges: dial times 1–255, hot receive duration 10–120 in steps of 10, hot mic duration
    /// 10–120, retry counts up to 15, and a name length of 16.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
        this.lblTitle = new System.Windows.Forms.Label();
        this.lblAlarmType = new System.Windows.Forms.Label();
        this.lblAlarmMode = new System.Windows.Forms.Label();
        this.lblRevertChannel = new System.Windows.Forms.Label();
        this.cmbAlarmType = new System.Windows.Forms.ComboBox();
        this.cmbAlarmMode = new System.Windows.Forms.ComboBox();
        this.cmbRevertChanel = new System.Windows.Forms.ComboBox();
        this.lblAlarmName = new System.Windows.Forms.Label();
        this.txtAlarmName = new System.Windows.Forms.TextBox();
        this.cbAutoCallEnable = new System.Windows.Forms.CheckBox();
        this.lblDialTimes = new System.Windows.Forms.Label();
        this.nudDialTimes = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblHRDuration = new System.Windows.Forms.Label();
        this.nudHRDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblHMicDuration = new System.Windows.Forms.Label();
        this.lblPoliteDialNum = new System.Windows.Forms.Label();
        this.lblPDTimes = new System.Windows.Forms.Label();
        this.nudPoliteDialNum = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudPDTimes = new BFDX.Windows.Forms.ExNumericUpDown();
        this.nudHMicDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        this.cbPriorityAlarmCall = new System.Windows.Forms.CheckBox();
        this.cbLocalBeep = new System.Windows.Forms.CheckBox();
        this.tlpForm.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudDialTimes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudHRDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPoliteDialNum)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPDTimes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudHMicDuration)).BeginInit();
        this.SuspendLayout();
        // 
        // tlpForm
        // 
        this.tlpForm.AutoScroll = true;
        this.tlpForm.ColumnCount = 4;
        this.tlpForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpForm.Controls.Add(this.lblTitle, 0, 0);
        this.tlpForm.Controls.Add(this.lblAlarmType, 1, 3);
        this.tlpForm.Controls.Add(this.lblAlarmMode, 1, 4);
        this.tlpForm.Controls.Add(this.lblRevertChannel, 1, 5);
        this.tlpForm.Controls.Add(this.cmbAlarmType, 2, 3);
        this.tlpForm.Controls.Add(this.cmbAlarmMode, 2, 4);
        this.tlpForm.Controls.Add(this.cmbRevertChanel, 2, 5);
        this.tlpForm.Controls.Add(this.lblAlarmName, 1, 2);
        this.tlpForm.Controls.Add(this.txtAlarmName, 2, 2);
        this.tlpForm.Controls.Add(this.cbAutoCallEnable, 1, 6);
        this.tlpForm.Controls.Add(this.lblDialTimes, 1, 8);
        this.tlpForm.Controls.Add(this.nudDialTimes, 2, 8);
        this.tlpForm.Controls.Add(this.lblHRDuration, 1, 9);
        this.tlpForm.Controls.Add(this.nudHRDuration, 2, 9);
        this.tlpForm.Controls.Add(this.lblHMicDuration, 1, 10);
        this.tlpForm.Controls.Add(this.lblPoliteDialNum, 1, 12);
        this.tlpForm.Controls.Add(this.lblPDTimes, 1, 11);
        this.tlpForm.Controls.Add(this.nudPoliteDialNum, 2, 12);
        this.tlpForm.Controls.Add(this.nudPDTimes, 2, 11);
        this.tlpForm.Controls.Add(this.nudHMicDuration, 2, 10);
        this.tlpForm.Controls.Add(this.cbPriorityAlarmCall, 1, 13);
        this.tlpForm.Controls.Add(this.cbLocalBeep, 1, 7);
        this.tlpForm.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpForm.Location = new System.Drawing.Point(0, 0);
        this.tlpForm.Name = StringResolver.GetString(1686947817);
        this.tlpForm.RowCount = 15;
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpForm.Size = new System.Drawing.Size(486, 386);
        this.tlpForm.TabIndex = 1;
        this.tlpForm.Click += new System.EventHandler(this.ctrl_Extend_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlpForm.SetColumnSpan(this.lblTitle, 4);
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitle.Name = StringResolver.GetString(1686945329);
        this.lblTitle.Size = new System.Drawing.Size(486, 20);
        this.lblTitle.TabIndex = 58;
        this.lblTitle.Text = StringResolver.GetString(1686945306);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblAlarmType
        // 
        this.lblAlarmType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAlarmType.AutoSize = true;
        this.lblAlarmType.Location = new System.Drawing.Point(109, 74);
        this.lblAlarmType.Name = StringResolver.GetString(1686935854);
        this.lblAlarmType.Size = new System.Drawing.Size(65, 12);
        this.lblAlarmType.TabIndex = 0;
        this.lblAlarmType.Text = StringResolver.GetString(1686935860);
        // 
        // lblAlarmMode
        // 
        this.lblAlarmMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAlarmMode.AutoSize = true;
        this.lblAlarmMode.Location = new System.Drawing.Point(109, 100);
        this.lblAlarmMode.Name = StringResolver.GetString(1686936287);
        this.lblAlarmMode.Size = new System.Drawing.Size(65, 12);
        this.lblAlarmMode.TabIndex = 1;
        this.lblAlarmMode.Text = StringResolver.GetString(1686945513);
        // 
        // lblRevertChannel
        // 
        this.lblRevertChannel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRevertChannel.AutoSize = true;
        this.lblRevertChannel.Location = new System.Drawing.Point(109, 126);
        this.lblRevertChannel.Name = StringResolver.GetString(1686936295);
        this.lblRevertChannel.Size = new System.Drawing.Size(65, 12);
        this.lblRevertChannel.TabIndex = 2;
        this.lblRevertChannel.Text = StringResolver.GetString(1686936270);
        // 
        // cmbAlarmType
        // 
        this.cmbAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAlarmType.FormattingEnabled = true;
        this.cmbAlarmType.Location = new System.Drawing.Point(182, 70);
        this.cmbAlarmType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbAlarmType.Name = StringResolver.GetString(1686935813);
        this.cmbAlarmType.Size = new System.Drawing.Size(255, 20);
        this.cmbAlarmType.TabIndex = 0;
        this.cmbAlarmType.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmType_IndexChanged);
        // 
        // cmbAlarmMode
        // 
        this.cmbAlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAlarmMode.FormattingEnabled = true;
        this.cmbAlarmMode.Location = new System.Drawing.Point(182, 96);
        this.cmbAlarmMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbAlarmMode.Name = StringResolver.GetString(1686936246);
        this.cmbAlarmMode.Size = new System.Drawing.Size(255, 20);
        this.cmbAlarmMode.TabIndex = 1;
        this.cmbAlarmMode.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmType_SelectIndexChanged);
        // 
        // cmbRevertChanel
        // 
        this.cmbRevertChanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbRevertChanel.DropDownWidth = 200;
        this.cmbRevertChanel.FormattingEnabled = true;
        this.cmbRevertChanel.Location = new System.Drawing.Point(182, 122);
        this.cmbRevertChanel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbRevertChanel.Name = StringResolver.GetString(1686936336);
        this.cmbRevertChanel.Size = new System.Drawing.Size(255, 20);
        this.cmbRevertChanel.TabIndex = 2;
        // 
        // lblAlarmName
        // 
        this.lblAlarmName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAlarmName.AutoSize = true;
        this.lblAlarmName.Location = new System.Drawing.Point(109, 47);
        this.lblAlarmName.Name = StringResolver.GetString(1686939236);
        this.lblAlarmName.Size = new System.Drawing.Size(65, 12);
        this.lblAlarmName.TabIndex = 6;
        this.lblAlarmName.Text = StringResolver.GetString(1687014566);
        // 
        // txtAlarmName
        // 
        this.txtAlarmName.Location = new System.Drawing.Point(182, 43);
        this.txtAlarmName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txtAlarmName.MaxLength = 16;
        this.txtAlarmName.Name = StringResolver.GetString(1686939201);
        this.txtAlarmName.Size = new System.Drawing.Size(255, 21);
        this.txtAlarmName.TabIndex = 7;
        this.txtAlarmName.Leave += new System.EventHandler(this.txtAlarmName_Leave);
        // 
        // cbAutoCallEnable
        // 
        this.cbAutoCallEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cbAutoCallEnable.AutoSize = true;
        this.cbAutoCallEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cbAutoCallEnable.Location = new System.Drawing.Point(78, 148);
        this.cbAutoCallEnable.Name = StringResolver.GetString(1687011805);
        this.cbAutoCallEnable.Size = new System.Drawing.Size(96, 16);
        this.cbAutoCallEnable.TabIndex = 59;
        this.cbAutoCallEnable.Text = StringResolver.GetString(1686936084);
        this.cbAutoCallEnable.UseVisualStyleBackColor = true;
        this.cbAutoCallEnable.CheckedChanged += new System.EventHandler(this.cbAutoCallEnable_CheckedChanged);
        // 
        // lblDialTimes
        // 
        this.lblDialTimes.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDialTimes.AutoSize = true;
        this.lblDialTimes.Location = new System.Drawing.Point(97, 196);
        this.lblDialTimes.Name = StringResolver.GetString(1686935672);
        this.lblDialTimes.Size = new System.Drawing.Size(77, 12);
        this.lblDialTimes.TabIndex = 60;
        this.lblDialTimes.Text = StringResolver.GetString(1686945530);
        // 
        // nudDialTimes
        // 
        this.nudDialTimes.Arithmetic = true;
        this.nudDialTimes.Location = new System.Drawing.Point(182, 192);
        this.nudDialTimes.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudDialTimes.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.nudDialTimes.MaximumText = null;
        this.nudDialTimes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudDialTimes.MinimumText = null;
        this.nudDialTimes.Name = StringResolver.GetString(1686935592);
        this.nudDialTimes.Size = new System.Drawing.Size(120, 21);
        this.nudDialTimes.TabIndex = 61;
        this.nudDialTimes.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudDialTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblHRDuration
        // 
        this.lblHRDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblHRDuration.AutoSize = true;
        this.lblHRDuration.Location = new System.Drawing.Point(97, 223);
        this.lblHRDuration.Name = StringResolver.GetString(1686935774);
        this.lblHRDuration.Size = new System.Drawing.Size(77, 12);
        this.lblHRDuration.TabIndex = 62;
        this.lblHRDuration.Text = StringResolver.GetString(1686945477);
        // 
        // nudHRDuration
        // 
        this.nudHRDuration.Arithmetic = true;
        this.nudHRDuration.Increment = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudHRDuration.Location = new System.Drawing.Point(182, 219);
        this.nudHRDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudHRDuration.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
        this.nudHRDuration.MaximumText = null;
        this.nudHRDuration.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudHRDuration.MinimumText = null;
        this.nudHRDuration.Name = StringResolver.GetString(1686935685);
        this.nudHRDuration.Size = new System.Drawing.Size(120, 21);
        this.nudHRDuration.TabIndex = 63;
        this.nudHRDuration.Value = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudHRDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblHMicDuration
        // 
        this.lblHMicDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblHMicDuration.AutoSize = true;
        this.lblHMicDuration.Location = new System.Drawing.Point(49, 250);
        this.lblHMicDuration.Name = StringResolver.GetString(1686935603);
        this.lblHMicDuration.Size = new System.Drawing.Size(125, 12);
        this.lblHMicDuration.TabIndex = 5;
        this.lblHMicDuration.Text = StringResolver.GetString(1686945488);
        // 
        // lblPoliteDialNum
        // 
        this.lblPoliteDialNum.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPoliteDialNum.AutoSize = true;
        this.lblPoliteDialNum.Location = new System.Drawing.Point(85, 304);
        this.lblPoliteDialNum.Name = StringResolver.GetString(1686936186);
        this.lblPoliteDialNum.Size = new System.Drawing.Size(89, 12);
        this.lblPoliteDialNum.TabIndex = 4;
        this.lblPoliteDialNum.Text = StringResolver.GetString(1686936131);
        // 
        // lblPDTimes
        // 
        this.lblPDTimes.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPDTimes.AutoSize = true;
        this.lblPDTimes.Location = new System.Drawing.Point(73, 277);
        this.lblPDTimes.Name = StringResolver.GetString(1686936358);
        this.lblPDTimes.Size = new System.Drawing.Size(101, 12);
        this.lblPDTimes.TabIndex = 3;
        this.lblPDTimes.Text = StringResolver.GetString(1686945461);
        // 
        // nudPoliteDialNum
        // 
        this.nudPoliteDialNum.Arithmetic = true;
        this.nudPoliteDialNum.Location = new System.Drawing.Point(182, 300);
        this.nudPoliteDialNum.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudPoliteDialNum.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
        this.nudPoliteDialNum.MaximumText = StringResolver.GetString(1686945436);
        this.nudPoliteDialNum.MinimumText = null;
        this.nudPoliteDialNum.Name = StringResolver.GetString(1686936104);
        this.nudPoliteDialNum.Size = new System.Drawing.Size(120, 21);
        this.nudPoliteDialNum.TabIndex = 4;
        this.nudPoliteDialNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // nudPDTimes
        // 
        this.nudPDTimes.Arithmetic = true;
        this.nudPDTimes.Location = new System.Drawing.Point(182, 273);
        this.nudPDTimes.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudPDTimes.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
        this.nudPDTimes.MaximumText = null;
        this.nudPDTimes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudPDTimes.MinimumText = null;
        this.nudPDTimes.Name = StringResolver.GetString(1686936387);
        this.nudPDTimes.Size = new System.Drawing.Size(120, 21);
        this.nudPDTimes.TabIndex = 3;
        this.nudPDTimes.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudPDTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // nudHMicDuration
        // 
        this.nudHMicDuration.Arithmetic = true;
        this.nudHMicDuration.Location = new System.Drawing.Point(182, 246);
        this.nudHMicDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudHMicDuration.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
        this.nudHMicDuration.MaximumText = null;
        this.nudHMicDuration.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudHMicDuration.MinimumText = null;
        this.nudHMicDuration.Name = StringResolver.GetString(1686935803);
        this.nudHMicDuration.Size = new System.Drawing.Size(120, 21);
        this.nudHMicDuration.TabIndex = 5;
        this.nudHMicDuration.Value = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudHMicDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // cbPriorityAlarmCall
        // 
        this.cbPriorityAlarmCall.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cbPriorityAlarmCall.AutoSize = true;
        this.cbPriorityAlarmCall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cbPriorityAlarmCall.Location = new System.Drawing.Point(78, 327);
        this.cbPriorityAlarmCall.Name = StringResolver.GetString(1687011744);
        this.cbPriorityAlarmCall.Size = new System.Drawing.Size(96, 16);
        this.cbPriorityAlarmCall.TabIndex = 64;
        this.cbPriorityAlarmCall.Text = StringResolver.GetString(1686942070);
        this.cbPriorityAlarmCall.UseVisualStyleBackColor = true;
        // 
        // cbLocalBeep
        // 
        this.cbLocalBeep.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cbLocalBeep.AutoSize = true;
        this.cbLocalBeep.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cbLocalBeep.Location = new System.Drawing.Point(78, 170);
        this.cbLocalBeep.Name = StringResolver.GetString(1686942017);
        this.cbLocalBeep.Size = new System.Drawing.Size(96, 16);
        this.cbLocalBeep.TabIndex = 59;
        this.cbLocalBeep.Text = StringResolver.GetString(1686941996);
        this.cbLocalBeep.UseVisualStyleBackColor = true;
        this.cbLocalBeep.CheckedChanged += new System.EventHandler(this.cbAutoCallEnable_CheckedChanged);
        // 
        // AlarmEditorControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tlpForm);
        this.Name = StringResolver.GetString(1687011717);
        this.Size = new System.Drawing.Size(486, 386);
        this.Load += new System.EventHandler(this.ReadMessage);
        this.Validated += new System.EventHandler(this.ctrl_Extend_Validated);
        this.tlpForm.ResumeLayout(false);
        this.tlpForm.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudDialTimes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudHRDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPoliteDialNum)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudPDTimes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudHMicDuration)).EndInit();
        this.ResumeLayout(false);
    }
}
