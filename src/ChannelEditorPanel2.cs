/*
 * Edits one channel record of a codeplug in a WinForms panel. ShowChannelNode finds the channel by
 * the tree node's ushort Tag, binds the selection lists, and copies the record's fields into the
 * controls. It then calls the change handlers by hand so that the enabled and checked states
 * follow the loaded values. The shared controlLoading flag makes every change handler return at
 * once, so lists can be rebound and values pushed in without their side effects. SaveChannel
 * copies the controls back into the record and writes it through the channel configurator, on
 * Validated or after a channel type change, then updates the alarm revert channels. Frequencies
 * are stored as whole uint values and shown as that value divided by 1,000,000 with four decimals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BFDX.Windows.Forms;
using BFDX_Common;

/// <summary>
/// channelSingle, _UIMD and the frequency limits are set only in ShowChannelNode. Most handlers
/// read them once controlLoading is false, so a channel has to be shown before the user edits
/// anything.
/// </summary>
public sealed class ChannelEditorPanel2 : UserControl
{
    /// <summary>
    /// Supplies the helpers that select a combo item by value string, set a numeric control within
    /// its range, and scale the stored frequencies for display.
    /// </summary>
    private readonly CodeplugBuilder _dalChannelCommon = new CodeplugBuilder();

    /// <summary>
    /// Provides every codeplug-backed list bound here (scan/roam, alarm, receive group, contact,
    /// key, site and mode lists). It also finds, converts and updates the channel record and
    /// adjusts the alarm revert channels.
    /// </summary>
    private readonly ChannelConfigurator _dalChannel = new ChannelConfigurator();

    private readonly AlarmManager2 _dalSystem = new AlarmManager2();

    /// <summary>
    /// Backing delegate for the channel-changed notification. SubscribeChannelChanged and
    /// UnsubscribeChannelChanged edit it, and RaiseChannelChanged invokes it after the channel type
    /// is changed.
    /// </summary>
    private EventHandler<ChannelSelectedEventArgs2> ControlIndexChanged;

    /// <summary>
    /// 保存当前控件对应的信道数据模型
    /// </summary>            
    private TD930_Model.DBT_CHANNEL channelSingle;
    /// <summary>
    /// Codeplug passed to ShowChannelNode. It is read for product limits, the connection state
    /// feature flags, key lists and the roam and scan lists that the trunking and conversion
    /// handlers edit.
    /// </summary>
    private Codeplug _UIMD;

    /// <summary>
    /// 控件加载中状态
    /// </summary>
    private bool controlLoading = false;
    /// <summary>
    /// 重新加载或但签信道的数据类型
    /// </summary>
    private ProgrammingIds.AddMode ColumnReloadType;

    /// <summary>
    /// 当前节点对象
    /// </summary>
    private TreeNode currentNode;

    /// <summary>
    /// 计算后的接收频率
    /// </summary>
    uint uiRxFre = 0;
    /// <summary>
    /// 计算后的发射频率
    /// </summary>
    uint uiTxFre = 0;

    /// <summary>
    /// 频率下限
    /// </summary>
    private ushort usFreOffsetDBFra;
    /// <summary>
    /// 频率上限
    /// </summary>
    private ushort usFreOffsetDBMax;
    /// <summary>
    /// 控制模式
    /// </summary>
    private string controlMode = "";

    /// <summary>
    /// Holds the dmg() feature result. It decides whether chkNetworking is shown, whether
    /// chkNetworking_CheckedChanged does anything, and whether receive-only may touch cboAlarmType.
    /// </summary>
    private bool audioEncode;

    /// <summary>
    /// 保存信道接入方式
    /// </summary>
    private string channelAccess = null;

    private IContainer components;
    private TableLayoutPanel tlpMain;
    private Label labSQType;
    /// <summary>
    /// Each item value packs the scan/roam kind in the high byte and the list id in the low byte,
    /// as a decimal string. The value 0xFFFF (65535) stands for no list, and SignalTypeChanged
    /// decodes it to set scan and roam.
    /// </summary>
    private ComboBox cboSQType;
    private CheckBox chkScan;
    private CheckBox chkTalkAround;
    private CheckBox chkRX;
    private Label labAlarmType;
    private ComboBox cboAlarmType;
    private CheckBox chkEmergency;
    private CheckBox chkEmergencyAck;
    private CheckBox chkEmergencyAckEnApl;
    private Label labPower;
    private ComboBox cboPower;
    /// <summary>
    /// Channel access list. Index 0 turns off chkSelectCall, and ReloadAccessLists rebinds it with
    /// two or three entries depending on trunking.
    /// </summary>
    private ComboBox cboSlot;
    private Label labSlot;
    private Label labTotTime;
    /// <summary>
    /// Designed with step 15, maximum 495 and starting value 495. When it sits at its Minimum,
    /// numTotTime_ValueChanged disables the rekey delay control.
    /// </summary>
    private ExNumericUpDown numTotTime;
    private ExNumericUpDown numTotRekeyDelayTime;
    private Label labTotRekeyTime;
    private Label labRxFre;
    private TextBox txtRxFre;
    private Label labTxFre;
    private TextBox txtTxFre;
    private TextBox txtTxGap;
    private Button btnFrequency;
    private Label labTitle;
    private ComboBox cboChannelType;
    private Label labChannelType;
    private ComboBox cboAutoSlot;
    private Label labAutoSlot;
    private ComboBox cboVocAllowList;
    private Label labRxGroupList;
    private ComboBox cboSignelType;
    private Label labSignalType;
    private CheckBox chkConVersion;
    private CheckBox chkRoam;
    private Label labDefaultSlot;
    /// <summary>
    /// Default slot list. cboAutoSlot_SelectedIndexChanged and chkTrunking_CheckedChanged set its
    /// index directly rather than letting the user choose freely.
    /// </summary>
    private ComboBox cobOneSlot;
    private Label labInterruptCall;
    private ComboBox cobInterruptCall;
    private CheckBox chkCallBind;
    private CheckBox chkSelectCall;
    private Label labRxTitle;
    private Label labTxTitle;
    private Label labGap;
    private CheckBox chkremember;
    private Label labColorCode;
    /// <summary>
    /// Designed with maximum 15. chkTdma_CheckedChanged lowers the maximum to 14 while TDMA is
    /// checked and restores 15 when it is cleared.
    /// </summary>
    private ExNumericUpDown numColorCode;
    private GroupBox grpEncrypt;
    private TableLayoutPanel tlpEncrypt;
    private Label labEncryptType;
    private CheckBox chkScramble;
    private ComboBox cboVocEncode;
    private Label labEncryptInfo;
    private ComboBox cboVocDecode;
    private Label labCompatibleMode;
    private CheckBox chkTdma;
    private Label labCalibrationTy;
    private ComboBox cboCalibrationTy;
    private Label labEncryptTitle;
    private CheckBox chkNetworking;
    private CheckBox chkLocalcall;
    private ComboBox cboCompatibleMode;
    private Label labWorkMode;
    private ComboBox cboZoneWorkMode;
    private CheckBox chkMultiKey;
    private CheckBox chkRandom;
    private CheckBox chkTrunking;
    private Label labSite;
    /// <summary>
    /// Site list. It is bound only when dmn() is true, and it is refreshed after a frequency edit
    /// because its items come from the channel record.
    /// </summary>
    private ComboBox cobZoneSite;

    /// <summary>
    /// Sets Tag to a non-null string. The first ShowChannelNode call takes a non-null Tag as a
    /// request to save once and then sets it to null, so only the first channel shown is saved on
    /// load.
    /// </summary>
    public ChannelEditorPanel2()
    {
        this.InitializeComponent();
        this.Tag = StringResolver.GetString(1686932814);
    }

    /// <summary>
    /// Adds a handler without a lock. It reads the current chain, builds a new chain with the
    /// handler appended, and publishes it only if the field still holds the chain it read;
    /// otherwise it retries with the fresh value.
    /// </summary>
    public void SubscribeChannelChanged(EventHandler<ChannelSelectedEventArgs2> handler)
    {
        EventHandler<ChannelSelectedEventArgs2> tmp = this.ControlIndexChanged;

        EventHandler<ChannelSelectedEventArgs2> a;
        do
        {
            a = tmp;
            EventHandler<ChannelSelectedEventArgs2> c = (EventHandler<ChannelSelectedEventArgs2>)
                System.Delegate.Combine(a, handler);// 将两个委托链连接起来，返回新委托
            // CompareExchange returns whatever the field held before the call. The loop ends only
            // when that equals a, meaning the swap took place and no concurrent change was lost.
            tmp = System.Threading.Interlocked.CompareExchange(ref this.ControlIndexChanged, c, a);
        }
        while (tmp != a);
    }

    /// <summary>
    /// Removes a handler with the same compare-and-retry loop. Removing a handler that is not in
    /// the chain leaves the chain unchanged, and removing the last one leaves null, which
    /// RaiseChannelChanged checks for.
    /// </summary>
    public void UnsubscribeChannelChanged(EventHandler<ChannelSelectedEventArgs2> handler)
    {
        EventHandler<ChannelSelectedEventArgs2> tmp = this.ControlIndexChanged;
        EventHandler<ChannelSelectedEventArgs2> a;
        do
        {
            a = tmp;
            EventHandler<ChannelSelectedEventArgs2> c = (EventHandler<ChannelSelectedEventArgs2>)
                 System.Delegate.Remove(a, handler);// 从委托链中移除一个特定的委托，返回新的委托链
            tmp = System.Threading.Interlocked.CompareExchange(ref this.ControlIndexChanged, c, a);
        }
        while (tmp != a);
    }

    /// <summary>
    /// 控件加载
    /// </summary>
    private void ControlChanged(object sender, EventArgs e)
    {
        // Runs on Load. Captions are set first, then the static lists are bound with
        // controlLoading raised, because assigning a DataSource fires SelectedIndexChanged and the
        // handlers would otherwise read channelSingle before any channel is shown.
        ApplyLocalizedText();
        controlLoading = true;

        ControlsReload();
        controlLoading = false;
    }

    /// <summary>
    /// 实时更改标签文体
    /// </summary>
    public void ApplyLocalizedText()
    {
        // Every caption is looked up in CodeplugBuilder.ListItemNames, using a key that
        // StringResolver returns. Calling this again after the language changes refreshes all
        // captions in place.
        this.labTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932953)];
        this.labChannelType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687014478)];
        this.labAutoSlot.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934996)];
        this.labDefaultSlot.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934959)];
        this.labWorkMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934977)];
        this.chkScan.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932908)];
        this.chkRoam.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941072)];
        this.chkTalkAround.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932903)];
        this.chkConVersion.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940779)];
        this.chkCallBind.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897550)];
        this.chkSelectCall.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934946)];
        this.chkremember.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934965)];
        this.labColorCode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934920)];
        this.chkRX.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932864)];
        this.chkNetworking.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897362)];
        this.chkLocalcall.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018115)];
        this.labRxTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932590)];
        this.labRxFre.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932577)];
        this.chkEmergency.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934647)];
        this.chkEmergencyAck.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934602)];
        this.chkEmergencyAckEnApl.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934621)];
        this.labRxGroupList.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934608)];
        this.labGap.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932508)];
        this.btnFrequency.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932503)];
        this.labTxTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932714)];
        this.labTxFre.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932733)];
        this.labSignalType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934571)];
        this.labAlarmType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932720)];
        this.labPower.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932683)];
        this.labSlot.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934590)];
        this.labInterruptCall.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934577)];
        this.labTotTime.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932671)];
        this.numTotTime.MinimumText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932658)];
        this.labTotRekeyTime.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932613)];
        this.labEncryptTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)];
        // chkScramble and labEncryptTitle use the same key, so they always show the same caption.
        this.chkScramble.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)];
        this.labEncryptType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934757)];
        this.labEncryptInfo.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934776)];
        this.chkMultiKey.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934771)];
        this.chkRandom.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934726)];
        this.labCompatibleMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941252)];
        this.chkTdma.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934745)];
        this.labCalibrationTy.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934700)];
        this.labSQType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940767)];
        // labAlarmType was already set above with another key. This later assignment is the one
        // that remains.
        this.labAlarmType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940754)];
        this.chkTrunking.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018134)];
        this.labSite.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018857)];
    }

    /// <summary>
    /// Item values are the bytes 0, 1 and 2 as strings. cboChannelType_SelectedIndexChanged parses
    /// the selected value and casts it to ProgrammingIds.AddMode, so each entry stands for the
    /// AddMode with that number.
    /// </summary>
    private IList<ListItem> GetChannelTypeItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(((byte)0).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933293)]));
        list.Add(new ListItem(((byte)1).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933280)]));
        list.Add(new ListItem(((byte)2).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933307)]));
        return list;
    }

    /// <summary>
    /// Builds three entries with the same value keys whatever the flag is. Only the caption of the
    /// third entry depends on flag, which ShowChannelNode passes from dml();
    /// cboAutoSlot_SelectedIndexChanged treats index 2 as its own case.
    /// </summary>
    private IList<ListItem> GetAutoSlotItems(bool flag)
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934695)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934714)]));
        if (!flag)
        {
            list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934669)]));
        }
        else
        {
            list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934656)]));
        }
        return list;
    }

    /// <summary>
    /// Three default slot entries. The auto-slot handler picks index 1 or 2 to follow auto-slot
    /// index 0 or 1, and picks index 0 when auto-slot is at index 2.
    /// </summary>
    private IList<ListItem> GetDefaultSlotItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934695)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934714)]));
        return list;
    }

    /// <summary>
    /// Calibration entries. chkTdma_CheckedChanged resets the selection to index 0 when TDMA is
    /// cleared.
    /// </summary>
    private IList<ListItem> GetCalibrationItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934683)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935406)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935393)]));
        return list;
    }

    /// <summary>
    /// Four encryption types. Handlers parse the chosen value as a byte: parsed 0 and 1 turn off
    /// multi-key and random key, and BindEncryptKeyList picks a key list by that same byte.
    /// </summary>
    private IList<ListItem> GetEncryptTypeItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935412)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935375)]));
        list.Add(new ListItem(StringResolver.GetString(1686954483), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935331)]));
        list.Add(new ListItem(StringResolver.GetString(1686936609), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935350)]));
        return list;
    }

    /// <summary>
    /// The third access entry is added only when full is true. ReloadAccessLists passes false while
    /// trunking is checked, so that entry is unavailable then.
    /// </summary>
    private IList<ListItem> GetChannelAccessItems(bool full)
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933405)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933392)]));
        if (full)
        {
            list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935319)]));
        }
        return list;
    }

    private IList<ListItem> GetPowerItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933118)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933105)]));
        return list;
    }

    /// <summary>
    /// Rebinding replaces the items and resets the selection. Callers therefore read the packed
    /// value first, raise controlLoading, and select the old value again afterwards.
    /// </summary>
    private void BindScanRoamList(ProgrammingIds.ChannelFilter filter)
    {
        this.cboSQType.DisplayMember = StringResolver.GetString(1686954463);
        this.cboSQType.ValueMember = StringResolver.GetString(1686947244);
        this.cboSQType.DataSource = _dalChannel.GetScanRoamItems(_UIMD, filter);
    }

    /// <summary>
    /// The first entry appears only when withFirst is true. chkNetworking_CheckedChanged binds
    /// without it while networking is on and with it otherwise.
    /// </summary>
    private IList<ListItem> GetCompatibleModeItems(bool withFirst)
    {
        IList<ListItem> list = new List<ListItem>();
        if (withFirst)
        {
            list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686961697)]));
        }
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935518)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935505)]));
        list.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935460)]));
        return list;
    }

    /// <summary>
    /// Sets DisplayMember and ValueMember before assigning DataSource, so items show their caption
    /// and yield their key from the start.
    /// </summary>
    private void BindCompatibleModeList(bool withFirst)
    {
        this.cboCompatibleMode.DisplayMember = StringResolver.GetString(1686954463);
        this.cboCompatibleMode.ValueMember = StringResolver.GetString(1686947244);
        this.cboCompatibleMode.DataSource = GetCompatibleModeItems(withFirst);
    }

    /// <summary>
    /// The second entry exists only when withSecond is true, which chkTrunking_CheckedChanged
    /// passes while trunking is cleared. The selected index is later saved as ueWorkMode, with
    /// index 1 meaning true.
    /// </summary>
    private IList<ListItem> GetWorkModeItems(bool withSecond)
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(((byte)0).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935530)]));
        if (withSecond)
        {
            list.Add(new ListItem(((byte)1).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935549)]));
        }
        return list;
    }

    /// <summary>
    /// Binds the lists that do not depend on a codeplug. cboAutoSlot gets only its members here,
    /// because its items depend on a feature flag that ShowChannelNode reads. cboZoneWorkMode is
    /// filled by chkTrunking_CheckedChanged.
    /// </summary>
    private void ControlsReload()
    {
        this.cboChannelType.DisplayMember = StringResolver.GetString(1686954463);
        this.cboChannelType.ValueMember = StringResolver.GetString(1686947244);
        this.cboChannelType.DataSource = GetChannelTypeItems();
        this.cboAutoSlot.DisplayMember = StringResolver.GetString(1686954463);
        this.cboAutoSlot.ValueMember = StringResolver.GetString(1686947244);
        this.cobOneSlot.DisplayMember = StringResolver.GetString(1686954463);
        this.cobOneSlot.ValueMember = StringResolver.GetString(1686947244);
        this.cobOneSlot.DataSource = GetDefaultSlotItems();
        this.cboCalibrationTy.DisplayMember = StringResolver.GetString(1686954463);
        this.cboCalibrationTy.ValueMember = StringResolver.GetString(1686947244);
        this.cboCalibrationTy.DataSource = GetCalibrationItems();
        this.cboVocEncode.DisplayMember = StringResolver.GetString(1686954463);
        this.cboVocEncode.ValueMember = StringResolver.GetString(1686947244);
        this.cboVocEncode.DataSource = GetEncryptTypeItems();
        this.cboSlot.DisplayMember = StringResolver.GetString(1686954463);
        this.cboSlot.ValueMember = StringResolver.GetString(1686947244);
        this.cboSlot.DataSource = GetChannelAccessItems(true);
        // The old DataSource is cleared before the members are set and the list is bound again.
        // ReloadAccessLists rebinds this combo the same way.
        this.cobInterruptCall.DataSource = null;
        this.cobInterruptCall.DisplayMember = StringResolver.GetString(1686954463);
        this.cobInterruptCall.ValueMember = StringResolver.GetString(1686947244);
        this.cobInterruptCall.DataSource = _dalChannel.GetModeListItems(3, true);
        this.cboPower.DisplayMember = StringResolver.GetString(1686954463);
        this.cboPower.ValueMember = StringResolver.GetString(1686947244);
        this.cboPower.DataSource = GetPowerItems();
        this.cboZoneWorkMode.DisplayMember = StringResolver.GetString(1686954463);
        this.cboZoneWorkMode.ValueMember = StringResolver.GetString(1686947244);
        BindCompatibleModeList(true);
    }

    /// <summary>
    /// Binds the lists whose items come from the codeplug. ShowChannelNode calls it with
    /// controlLoading raised, so the handlers that fire while these lists change return at once.
    /// </summary>
    private void ControlsReload(TD930_Model.DBT_CHANNEL channel, Codeplug codeplug)
    {
        BindScanRoamList(ProgrammingIds.ChannelFilter.ScanAndRoam);
        this.cboAlarmType.DisplayMember = StringResolver.GetString(1686954463);
        this.cboAlarmType.ValueMember = StringResolver.GetString(1686947244);
        this.cboAlarmType.DataSource = _dalChannel.GetAlarmItems((byte)0, codeplug);
        this.cboVocAllowList.DisplayMember = StringResolver.GetString(1686954463);
        this.cboVocAllowList.ValueMember = StringResolver.GetString(1686947244);
        this.cboVocAllowList.DataSource = _dalChannel.GetRxGroupItems(codeplug);
        // Reads channelSingle instead of the channel argument. ShowChannelNode passes
        // channelSingle, so both refer to the same record here.
        BindEncryptKeyList(channelSingle.tDigital.Part2SDC.ueEncryptType);
        this.cboSignelType.DisplayMember = StringResolver.GetString(1686954463);
        this.cboSignelType.ValueMember = StringResolver.GetString(1686947244);
        this.cboSignelType.DataSource = _dalChannel.GetContactItems(codeplug);
        BindSiteList(channel, codeplug);
    }

    /// <summary>
    /// Binds sites only when dmn() is true. Otherwise cobZoneSite keeps whatever items it already
    /// had.
    /// </summary>
    private void BindSiteList(TD930_Model.DBT_CHANNEL channel, Codeplug codeplug)
    {
        if (_UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmn())
        {
            this.cobZoneSite.DisplayMember = StringResolver.GetString(1686954463);
            this.cobZoneSite.ValueMember = StringResolver.GetString(1686947244);
            this.cobZoneSite.DataSource = _dalChannel.GetSiteItemsForChannel(channel, codeplug);
        }
    }

    /// <summary>
    /// Chooses the key list by encryption type: 5 gives the items from GetArc4KeyItems, 6 the items
    /// from GetAesKeyItems, and any other value the items from GetDmrKeyItems.
    /// </summary>
    private void BindEncryptKeyList(byte encryptType)
    {
        this.cboVocDecode.DisplayMember = StringResolver.GetString(1686954463);
        this.cboVocDecode.ValueMember = StringResolver.GetString(1686947244);
        if (encryptType == 5)
        {
            this.cboVocDecode.DataSource = _dalChannel.GetArc4KeyItems(_UIMD);
            return;
        }
        if (encryptType == 6)
        {
            this.cboVocDecode.DataSource = _dalChannel.GetAesKeyItems(_UIMD);
            return;
        }
        this.cboVocDecode.DataSource = _dalChannel.GetDmrKeyItems(_UIMD);
    }

    /// <summary>
    /// 将信道数据填入控件
    /// </summary>
    private void ChannelValueLoad(TD930_Model.DBT_CHANNEL channel, byte encryptEnable)
    {
        _dalChannelCommon.SelectComboValue(cboChannelType, channel.ucChType.ToString());
        _dalChannelCommon.SelectComboValue(cboAlarmType, channel.ucAlarmId.ToString());
        _dalChannelCommon.SelectComboValue(cboAutoSlot, channel.tDigital.ucSelectSlot.ToString());
        _dalChannelCommon.SelectComboValue(cobOneSlot, channel.tDigital.ucDefaultSlot.ToString());
        _dalChannelCommon.SelectComboValue(cboCalibrationTy, channel.tDigital.Part1SDC.ueChslotCalibrator.ToString());
        _dalChannelCommon.SelectComboValue(cboVocAllowList, channel.tDigital.usRxGroupListId.ToString());
        _dalChannelCommon.SelectComboValue(cboVocEncode, channel.tDigital.Part2SDC.ueEncryptType.ToString());
        _dalChannelCommon.SelectComboValue(cboVocDecode, channel.tDigital.ucEncryptKeyId.ToString());
        _dalChannelCommon.SelectComboValue(cboSignelType, channel.tDigital.usDefContactId.ToString());
        // The access value is kept in channelAccess. ReloadAccessLists selects it again after
        // rebuilding cboSlot, instead of using whatever cboSlot currently shows.
        channelAccess = channel.ueChAcess.ToString();
        _dalChannelCommon.SelectComboValue(cboSlot, channelAccess);
        _dalChannelCommon.SelectComboValue(cobInterruptCall, channel.tDigital.ucCallTransAccess.ToString());
        _dalChannelCommon.SelectComboValue(cboPower, channel.ueTxPowerLevel.ToString());
        _dalChannelCommon.SelectComboValue(cboCompatibleMode, channelSingle.tDigital.ueChCompatibleMode.ToString());
        // Packs the two bytes into the same form the scan/roam items use. For example,
        // ucIsScanOrRoam 1 and ucScanOrRoamId 3 give (1 << 8) | 3 = 259, which must match an item
        // value "259" to be selected.
        ushort scanRoam = (ushort)((channel.ucIsScanOrRoam << 8) | channel.ucScanOrRoamId);
        _dalChannelCommon.SelectComboValue(cboSQType, scanRoam.ToString());
        // The three numeric values go through the clamping helper, so a stored value outside a
        // control's range does not throw when assigned.
        _dalChannelCommon.SetNumericValueClamped(numColorCode, channel.tDigital.ucCcId);
        _dalChannelCommon.SetNumericValueClamped(numTotTime, channel.usTotTime);
        _dalChannelCommon.SetNumericValueClamped(numTotRekeyDelayTime, channel.ucTotRekeyDelayTime);
        chkTrunking.Checked = channel.tDigital.Part2SDC.ubVirtualCluster;
        chkTdma.Checked = channel.tDigital.Part1SDC.ubTdmaModeEnable;
        chkScan.Checked = channel.channelPart1.ubAutoScan;
        chkRoam.Checked = channel.tDigital.Part1SDC.ucAutoRoam;
        chkTalkAround.Checked = channel.channelPart1.ubEnableTalkAround;
        chkRX.Checked = channel.channelPart1.ubRcvOnly;
        chkNetworking.Checked = channel.channelPart1.ubNetWorking;
        chkLocalcall.Checked = channel.channelPart1.ubLocalCall;
        chkConVersion.Checked = channel.tDigital.Part1SDC.ucIpSiteConnect;
        chkCallBind.Checked = channel.tDigital.Part1SDC.ucPriorIntEnable;
        chkEmergency.Checked = channel.channelPart1.ubEmergencyAlarmInd;
        chkEmergencyAck.Checked = channel.channelPart1.ubEmergencyAlarmAck;
        chkEmergencyAckEnApl.Checked = channel.channelPart1.ubEmergencyCallInd;
        chkScramble.Checked = channel.tDigital.Part2SDC.ubEncrypt;
        chkMultiKey.Checked = channel.tDigital.Part2SDC.ubDecryptMultiKey;
        chkRandom.Checked = channel.tDigital.Part2SDC.ubEncryptRandomKey;
        chkremember.Checked = channel.tDigital.Part1SDC.ucDataConfirm;
        chkSelectCall.Checked = channel.tDigital.Part1SDC.ucPrivateCallConfirm;

        // The stored uint is cast to int and scaled by 1,000,000 for display with four decimals.
        // ChannelValueSave multiplies the text back by 1,000,000.
        txtRxFre.Text = _dalChannelCommon.DivideByScale((int)channel.ulRxFre, 1000000).ToString("0.0000");
        txtTxFre.Text = _dalChannelCommon.DivideByScale((int)channel.ulTxFre, 1000000).ToString("0.0000");
        // The raw stored frequencies are cached here. UpdateTalkAroundState and the trunking and
        // networking handlers compare them for equality.
        uiRxFre = channel.ulRxFre;
        uiTxFre = channel.ulTxFre;
        // The gap is Tx minus Rx in uint arithmetic. When Tx is below Rx the result wraps, and in
        // the default unchecked context the cast to int turns it back into the negative
        // difference; for example, 400000000 minus 410000000 becomes -10000000.
        txtTxGap.Text = _dalChannelCommon.DivideByScale((int)(channelSingle.ulTxFre - channelSingle.ulRxFre), 1000000).ToString("0.0000");

        // Selects the stored site only when dmn() is true. If that value is not among the items,
        // SelectedValue stays null and the first site is chosen instead.
        if (_UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmn())
        {
            cobZoneSite.SelectedValue = channel.tDigital.ueSite.ToString();
            if (cobZoneSite.SelectedValue == null && cobZoneSite.Items.Count > 0)
            {
                cobZoneSite.SelectedIndex = 0;
            }
        }

        // Scramble is editable only when the codeplug's ubEncryptEnable is 1. Otherwise it is
        // forced off, so the next save writes false for ubEncrypt.
        chkScramble.Enabled = (encryptEnable == 1);
        if (!chkScramble.Enabled)
        {
            chkScramble.Checked = false;
        }
    }

    public void SetTitleText(string value)
    {
        // Replaces each occurrence of a StringResolver substring with a space before showing the
        // title. ShowChannelNode treats the channel name the same way.
        this.labTitle.Text = value.Replace(StringResolver.GetString(1686948076), " ");
    }

    /// <summary>
    /// 信道载入
    /// </summary>
    public void ShowChannelNode(TreeNode value, Codeplug _dal)
    {
        // value.Tag must hold a boxed ushort channel id, or the unboxing cast throws. The record
        // found here becomes the one every handler and save works on until the next call.
        channelSingle = _dalChannel.FindChannelById((ushort)value.Tag, _dal);
        currentNode = value;
        _UIMD = _dal;
        // The lower and upper limits feed editBox_String2Double, which clamps every typed
        // frequency to them in the same units as the text.
        usFreOffsetDBFra = _dal.ProductInfo().usRfFreqLow;
        usFreOffsetDBMax = _dal.ProductInfo().usRfFreqHigh;
        controlMode = _dal.ConnectionState().ModelCode;
        audioEncode = _UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmg();
        this.chkNetworking.Visible = audioEncode;
        // One dmf() result sets the visibility of trunking, the site label and the site list
        // together. chkTrunking_CheckedChanged also checks dmf() to decide how much it does.
        this.chkTrunking.Visible = this.labSite.Visible = this.cobZoneSite.Visible = _UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmf();
        this.labInterruptCall.Visible = this.cobInterruptCall.Visible = _UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmq();
        // The auto-slot items are rebuilt for each channel shown, because the caption of the third
        // entry depends on dml().
        this.cboAutoSlot.DataSource = GetAutoSlotItems(_UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dml());

        labTitle.Text = channelSingle.strName.Replace(StringResolver.GetString(1686948076), " ");
        if (_UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmm())
        {
            this.chkLocalcall.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018876)];
        }
        else
        {
            this.chkLocalcall.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018115)];
        }
        // NEED_SAVE makes saves write the record without converting its type. Only a change in
        // cboChannelType moves it to another AddMode.
        ColumnReloadType = ProgrammingIds.AddMode.NEED_SAVE;
        controlLoading = true;

        // Binding and loading both run with controlLoading raised, so no handler reacts to the
        // values as they are pushed in.
        ControlsReload(channelSingle, _dal);
        ChannelValueLoad(channelSingle, _dal.DmrEncryptKey().ubEncryptEnable);

        controlLoading = false;

        // With controlLoading lowered again, the handlers are called by hand in this order so that
        // the enabled and checked states follow the loaded values, just as if the user had made
        // each choice.
        SignalTypeChanged(null, null);
        chkRX_CheckedChanged(null, null);
        controlLoading = true;
        txtTxGap_Validating(this.txtTxGap, null);
        editBox_Validating(this.txtRxFre, null);
        editBox_Validating(this.txtTxFre, null);
        controlLoading = false;
        numTotTime_ValueChanged(this.numTotTime, null);
        // Uses uiRxFre and uiTxFre from ChannelValueLoad to decide the talk-around, conversion,
        // trunking and TDMA states.
        UpdateTalkAroundState();
        chkEmergency_CheckedChanged(this.chkEmergencyAckEnApl, null);
        chkConVersion_CheckedChanged(this.chkConVersion, null);
        chkScramble_CheckedChanged(this.chkScramble, null);
        cboSlot_SelectedIndexChanged(this.cboSlot, null);
        chkTdma_CheckedChanged(this.chkTdma, null);
        numTotTime_ValueChanged(this.numTotTime, null);
        chkNetworking_CheckedChanged(this.chkNetworking, null);
        chkTrunking_CheckedChanged(this.chkTrunking, null);
        cboAutoSlot_SelectedIndexChanged(this.cboAutoSlot, null);
        // The handlers above can overwrite the default slot, interrupt access, compatible mode and
        // select-call controls. These lines put back the stored values last, so those four
        // controls show what the record holds.
        _dalChannelCommon.SelectComboValue(cobOneSlot, channelSingle.tDigital.ucDefaultSlot.ToString());
        _dalChannelCommon.SelectComboValue(cobInterruptCall, channelSingle.tDigital.ucCallTransAccess.ToString());
        _dalChannelCommon.SelectComboValue(cboCompatibleMode, channelSingle.tDigital.ueChCompatibleMode.ToString());
        chkSelectCall.Checked = channelSingle.tDigital.Part1SDC.ucPrivateCallConfirm;

        // True only on the first call after construction. That call saves the freshly loaded
        // channel once and then clears Tag.
        if (Tag != null)
        {
            SaveChannel();

            Tag = null;
        }
    }

    /// <summary>
    /// 保存控件值
    /// </summary>
    private void ChannelValueSave()
    {
        #region 刷新原信道数据
        // Starts from the record as FindChannelById returns it, so fields no control covers keep
        // their stored values. Every field that has a control is then overwritten from that
        // control.
        channelSingle = _dalChannel.FindChannelById(channelSingle.usChId, _UIMD);
        #endregion

        // Each combo needs a selection at this point. A null SelectedValue makes ToString throw,
        // and text that is not a byte makes byte.Parse throw.
        channelSingle.ucChType = byte.Parse(cboChannelType.SelectedValue.ToString());
        channelSingle.ucAlarmId = byte.Parse(cboAlarmType.SelectedValue.ToString());

        channelSingle.ueTxPowerLevel = byte.Parse(cboPower.SelectedValue.ToString());
        channelSingle.ueChAcess = byte.Parse(cboSlot.SelectedValue.ToString());
        channelSingle.usTotTime = (ushort)numTotTime.Value;
        channelSingle.ucTotRekeyDelayTime = (byte)numTotRekeyDelayTime.Value;

        ushort iTemp;
        // Reverses the packing done on load. For example, 259 splits into high byte 1 and low byte
        // 3, and 65535 into 255 and 255.
        iTemp = ushort.Parse(cboSQType.SelectedValue.ToString());
        channelSingle.ucIsScanOrRoam = (byte)((iTemp & 0xff00) >> 8);
        channelSingle.ucScanOrRoamId = (byte)(iTemp & 0xff);
        channelSingle.channelPart1.ubAutoScan = chkScan.Checked;

        channelSingle.channelPart1.ubEnableTalkAround = chkTalkAround.Checked;
        channelSingle.channelPart1.ubRcvOnly = chkRX.Checked;
        channelSingle.channelPart1.ubNetWorking = chkNetworking.Checked;
        channelSingle.channelPart1.ubLocalCall = chkLocalcall.Checked;
        channelSingle.channelPart1.ubEmergencyAlarmInd = chkEmergency.Checked;
        channelSingle.channelPart1.ubEmergencyAlarmAck = chkEmergencyAck.Checked;
        channelSingle.channelPart1.ubEmergencyCallInd = chkEmergencyAckEnApl.Checked;

        // Text is clamped and truncated by editBox_String2Double before scaling. For example,
        // "400.125" gives 400.1250, and 400.1250 × 1,000,000 = 400125000.
        channelSingle.ulRxFre = (uint)(editBox_String2Double(txtRxFre.Text) * 1000000);
        channelSingle.ulTxFre = (uint)(editBox_String2Double(txtTxFre.Text) * 1000000);
        #region 数字信道 控件操作+====分割线====

        // The digital block is edited through a local copy and written back at the end. That final
        // assignment stores the edits whether DBT_CHANNEL_DIGITAL is a struct or a class.
        TD930_Model.DBT_CHANNEL_DIGITAL digital = channelSingle.tDigital;
        digital.ucSelectSlot = byte.Parse(cboAutoSlot.SelectedValue.ToString());
        digital.ucDefaultSlot = byte.Parse(cobOneSlot.SelectedValue.ToString());
        digital.Part1SDC.ueChslotCalibrator = byte.Parse(cboCalibrationTy.SelectedValue.ToString());
        digital.usRxGroupListId = ushort.Parse(cboVocAllowList.SelectedValue.ToString());
        digital.Part2SDC.ueEncryptType = byte.Parse(cboVocEncode.SelectedValue.ToString());
        digital.ucEncryptKeyId = byte.Parse(cboVocDecode.SelectedValue.ToString());
        digital.usDefContactId = ushort.Parse(cboSignelType.SelectedValue.ToString());
        digital.ucCallTransAccess = byte.Parse(cobInterruptCall.SelectedValue.ToString());
        // The work mode is saved as a bool taken from the selected position rather than the item
        // value, with index 1 meaning true.
        digital.Part2SDC.ueWorkMode = (this.cboZoneWorkMode.SelectedIndex == 1);

        digital.ueChCompatibleMode = byte.Parse(cboCompatibleMode.SelectedValue.ToString());
        digital.ucCcId = (byte)numColorCode.Value;
        // The site is saved only when dmn() is true. Otherwise ueSite keeps the value it had in
        // the record.
        if (_UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmn())
        {
            digital.ueSite = byte.Parse(cobZoneSite.SelectedValue.ToString());
        }

        digital.Part1SDC.ubTdmaModeEnable = chkTdma.Checked;

        digital.Part1SDC.ucAutoRoam = chkRoam.Checked;

        digital.Part1SDC.ucIpSiteConnect = chkConVersion.Checked;

        digital.Part1SDC.ucPriorIntEnable = chkCallBind.Checked;
        digital.Part1SDC.ucDataConfirm = chkremember.Checked;
        digital.Part1SDC.ucPrivateCallConfirm = chkSelectCall.Checked;

        digital.Part2SDC.ubEncrypt = chkScramble.Checked;
        digital.Part2SDC.ubDecryptMultiKey = chkMultiKey.Checked;
        digital.Part2SDC.ubEncryptRandomKey = chkRandom.Checked;

        digital.Part2SDC.ubVirtualCluster = chkTrunking.Checked;
        #endregion

        channelSingle.tDigital = digital;
    }

    /// <summary>
    /// 保存信道修改
    /// </summary>
    private void SaveChannel()
    {
        // Saving runs in this order: copy the controls into the record, convert its type if a type
        // change is pending, write it to the codeplug, then update the alarm revert channels for
        // this channel id.
        ChannelValueSave();

        // Conversion happens only after a cboChannelType change. ConvertChannelType returns the
        // record that replaces channelSingle before the write.
        if (ColumnReloadType != ProgrammingIds.AddMode.NEED_SAVE)
        {
            channelSingle = _dalChannel.ConvertChannelType(_UIMD, channelSingle,
                ColumnReloadType);
        }

        _dalChannel.UpdateChannel(channelSingle, _UIMD);
        // A receive-only channel has its id removed through ClearDAlarmRevertChannel after the
        // update.
        if (true == channelSingle.channelPart1.ubRcvOnly)
        {
            _dalChannel.ClearDAlarmRevertChannel(channelSingle.usChId, _UIMD);
        }
        // A default contact id of 65535, or one for which LookupContactId does not return 1, leads
        // to RefreshDAlarmRevertChannels for this channel.
        if (65535 == channelSingle.tDigital.usDefContactId)
        {
            _dalChannel.RefreshDAlarmRevertChannels(channelSingle.usChId, _UIMD);
        }
        else
        {
            int iReturn = 0;
            // iReturn is passed by ref and also receives the return value. The return value,
            // assigned last, is what the check below tests.
            iReturn = _dalChannel.LookupContactId(channelSingle.tDigital.usDefContactId, ref iReturn, _UIMD);
            if (iReturn != 1)
            {
                _dalChannel.RefreshDAlarmRevertChannels(channelSingle.usChId, _UIMD);
            }
        }
    }

    /// <summary>
    /// 编辑框数值类型转换
    /// </summary>
    private decimal editBox_String2Double(string strText)
    {
        // Converts text to a frequency in display units. Text that does not parse, or parses to
        // zero, yields the lower limit. Other values are clamped to [lower, upper] and truncated
        // to a 0.0001 step. With limits 400 and 470: "abc" gives 400, "480" gives 470, and
        // "450.12345" gives 450.1234.
        decimal tmpValue = new decimal(0);

        decimal.TryParse(strText, out tmpValue);

        if (tmpValue == (decimal)0)
        {
            return (decimal)usFreOffsetDBFra;
        }

        if ((decimal)usFreOffsetDBMax < tmpValue)
        {
            tmpValue = (decimal)usFreOffsetDBMax;
        }
        else if ((decimal)usFreOffsetDBFra > tmpValue)
        {
            tmpValue = (decimal)usFreOffsetDBFra;
        }

        // Subtracting the remainder truncates toward zero, so the result never rounds up to the
        // next 0.0001 step.
        if ((tmpValue % (decimal)0.0001) != (decimal)0)
        {
            tmpValue = tmpValue - (tmpValue % (decimal)0.0001);
        }

        return tmpValue;
    }

    /// <summary>
    /// 收发频率相同时的选项状态
    /// </summary>
    private void UpdateTalkAroundState()
    {
        // When Rx equals Tx, trunking, talk-around and conversion are cleared and disabled, and
        // TDMA becomes available unless networking is checked. When they differ, TDMA is cleared
        // and disabled, and talk-around and conversion are enabled only while trunking is
        // unchecked.
        if (uiRxFre == uiTxFre)
        {
            chkTrunking.Checked = false;
            chkTrunking.Enabled = false;
            chkTalkAround.Checked = false;
            chkTalkAround.Enabled = false;
            chkConVersion.Checked = false;
            chkConVersion.Enabled = false;
            if (!chkNetworking.Checked)
            {
                chkTdma.Enabled = true;
            }
            return;
        }

        if (chkTrunking.Checked)
        {
            chkTalkAround.Enabled = false;
        }
        else
        {
            chkTalkAround.Enabled = true;
        }
        chkTrunking.Enabled = true;
        if (chkTrunking.Checked)
        {
            chkConVersion.Enabled = false;
        }
        else
        {
            chkConVersion.Enabled = true;
        }
        chkTdma.Checked = false;
        chkTdma.Enabled = false;
    }

    /// <summary>
    /// 信道控件调整后保存修改
    /// </summary>
    private void ucChannel_Validated(object sender, EventArgs e)
    {
        // Saves when the panel finishes validation, but only in NEED_SAVE mode. After a type
        // change, these saves stop until ShowChannelNode sets NEED_SAVE again.
        if (ColumnReloadType == ProgrammingIds.AddMode.NEED_SAVE)
        {
            SaveChannel();
        }
    }

    private void tlpMain_Click(object sender, EventArgs e)
    {
        this.tlpMain.Select();
    }

    /// <summary>
    /// 信道频率校验
    /// </summary>
    private void editBox_Validating(object sender, CancelEventArgs e)
    {
        // Normalises the edited frequency text, updates the cached value and the record, then
        // rebuilds the site list and the talk-around states that depend on it.
        if (controlLoading) return;

        TextBox control = sender as TextBox;

        if (control == null) return;

        // The text is rewritten in normalised four-decimal form first. The parse below then reads
        // that form, so the cache matches exactly what is shown.
        control.Text = editBox_String2Double(control.Text).ToString("0.0000");

        if (control == this.txtRxFre)
        {
            uiRxFre = (uint)(editBox_String2Double(control.Text.ToString()) * 1000000);
            channelSingle.ulRxFre = uiRxFre;
        }
        else if (control == this.txtTxFre)
        {
            uiTxFre = (uint)(editBox_String2Double(control.Text.ToString()) * 1000000);
            channelSingle.ulTxFre = uiTxFre;
        }

        // The site items come from the channel record, so they are rebuilt after the frequency
        // changes in channelSingle.
        RefreshSiteList();
        UpdateTalkAroundState();
    }

    /// <summary>
    /// 刷新站点列表
    /// </summary>
    private void RefreshSiteList()
    {
        // If the stored site is not in the rebuilt list, the first item is selected and ueSite is
        // set to 255 in the record.
        if (controlLoading) return;

        BindSiteList(channelSingle, _UIMD);
        cobZoneSite.SelectedValue = channelSingle.tDigital.ueSite.ToString();
        if (cobZoneSite.SelectedValue == null)
        {
            if (cobZoneSite.Items.Count > 0)
            {
                cobZoneSite.SelectedIndex = 0;
                channelSingle.tDigital.ueSite = 255;
            }
        }
    }

    /// <summary>
    /// 偏移频差
    /// </summary>
    private void txtTxGap_Validating(object sender, CancelEventArgs e)
    {
        // Truncates the gap to a multiple of 0.00005 and shows it with four decimals. For example,
        // 1.23456 becomes 1.23455 before formatting. Text that does not parse is shown as 0.0000.
        if (controlLoading) return;

        TextBox control = sender as TextBox;

        if (control == null) return;
        decimal dResault = new decimal(0);
        if (decimal.TryParse(control.Text, out dResault))
        {
            if ((dResault % (decimal)0.00005) != (decimal)0)
            {
                dResault = dResault - (dResault % (decimal)0.00005);
            }
        }
        control.Text = dResault.ToString("0.0000");
    }

    /// <summary>
    /// 计算并自动填充
    /// </summary>
    private void btnFrequency_Clicked(object sender, EventArgs e)
    {
        // Computes Tx as Rx plus the gap, clamped by editBox_String2Double. The gap is then
        // recomputed from the clamped result and stored in the application settings. With limits
        // 400 and 470, Rx 465 and gap 10 give Tx 470 and a new gap of 5.0000.
        decimal decFreOffset = new decimal(0);
        decimal.TryParse(txtTxGap.Text, out decFreOffset);
        decimal decBaseFrq = editBox_String2Double(txtRxFre.Text.Trim());
        decimal decTxFre = decBaseFrq + decFreOffset;
        decTxFre = editBox_String2Double(decTxFre.ToString("0.0000"));
        txtTxFre.Text = decTxFre.ToString("0.0000");
        // Runs the same path as a manual edit of txtTxFre, so uiTxFre, the record, the sites and
        // the talk-around states follow the new Tx value.
        editBox_Validating(txtTxFre, null);
        txtTxGap.Text = (decTxFre - decBaseFrq).ToString("0.0000");
        decimal.TryParse(txtTxGap.Text, out decFreOffset);
        // Settings.Default.Save writes the final gap to the user's application settings, making it
        // the gap that is kept for later use.
        DP3800.Properties.Settings.Default.FrequencyOffset = (double)decFreOffset;
        DP3800.Properties.Settings.Default.Save();
    }

    /// <summary>
    /// 扫描/漫游列表变更
    /// </summary>
    private void SignalTypeChanged(Object sender, EventArgs e)
    {
        // Decodes the packed scan/roam value. 0xFFFF turns off both scan and roam. A high byte of
        // 0 allows scan and clears roam. Any other high byte allows roam and clears scan; for
        // example, 259 has high byte 1, so it selects roam.
        if (controlLoading)
        {
            return;
        }
        // cboSQType must have a selection here, or SelectedValue.ToString throws.
        ushort selectedValue = ushort.Parse(cboSQType.SelectedValue.ToString());

        if (selectedValue == 0xFFFF)
        {
            chkScan.Enabled = false;
            chkScan.Checked = false;

            chkRoam.Checked = false;
            chkRoam.Enabled = false;
            return;
        }

        Byte SqType = (Byte)((selectedValue & 0xff00) >> 8);
        if (SqType == 0)
        {
            chkScan.Enabled = true;
            chkRoam.Checked = false;
            chkRoam.Enabled = false;
            return;
        }

        chkScan.Enabled = false;
        chkScan.Checked = false;

        chkRoam.Enabled = true;
    }

    /// <summary>
    /// 仅接收
    /// </summary>
    private void chkRX_CheckedChanged(object sender, EventArgs e)
    {
        // Receive-only disables the transmit-side controls. The alarm list is touched only when
        // audioEncode is true and networking is off.
        if (controlLoading) return;

        bool enabled = !chkRX.Checked;
        txtTxGap.Enabled = enabled;
        btnFrequency.Enabled = enabled;
        txtTxFre.Enabled = enabled;
        cboPower.Enabled = enabled;
        cboSlot.Enabled = enabled;
        numTotTime.Enabled = enabled;
        cboSignelType.Enabled = enabled;
        cobInterruptCall.Enabled = enabled;
        chkremember.Enabled = enabled;
        chkSelectCall.Enabled = enabled;
        if (audioEncode)
        {
            if (!chkNetworking.Checked)
            {
                cboAlarmType.Enabled = enabled;
            }
        }
        // The current scan/roam value is selected again with controlLoading raised.
        // SignalTypeChanged, access and timeout handling then run once each, with their checks
        // against receive-only.
        ushort scanRoam = ushort.Parse(cboSQType.SelectedValue.ToString());
        controlLoading = true;
        _dalChannelCommon.SelectComboValue(cboSQType, scanRoam.ToString());
        controlLoading = false;
        SignalTypeChanged(cboSQType, null);
        cboSlot_SelectedIndexChanged(cboSlot, null);
        numTotTime_ValueChanged(null, null);
    }

    private void chkEmergency_CheckedChanged(object sender, EventArgs e)
    {
        // The emergency acknowledge box can be used only while emergency is checked; clearing
        // emergency also clears it.
        if (controlLoading) return;

        if (chkEmergency.Checked)
        {
            chkEmergencyAck.Enabled = true;
            return;
        }
        chkEmergencyAck.Checked = false;
        chkEmergencyAck.Enabled = false;
    }

    private void chkConVersion_CheckedChanged(object sender, EventArgs e)
    {
        // Rebinds the scan/roam list by conversion and networking. Both checked gives RoamOnly,
        // conversion alone gives ScanAndRoam, networking alone gives None, and neither gives
        // ScanOnly. The previous packed value is selected again.
        if (controlLoading) return;

        controlLoading = true;
        ushort scanRoam = ushort.Parse(cboSQType.SelectedValue.ToString());
        if (chkConVersion.Checked)
        {
            if (chkNetworking.Checked)
            {
                BindScanRoamList(ProgrammingIds.ChannelFilter.RoamOnly);
            }
            else
            {
                BindScanRoamList(ProgrammingIds.ChannelFilter.ScanAndRoam);
            }
        }
        else if (chkNetworking.Checked)
        {
            BindScanRoamList(ProgrammingIds.ChannelFilter.None);
        }
        else
        {
            BindScanRoamList(ProgrammingIds.ChannelFilter.ScanOnly);
        }
        _dalChannelCommon.SelectComboValue(cboSQType, scanRoam.ToString());
        controlLoading = false;
        SignalTypeChanged(cboSQType, null);
        // With conversion off, this channel's id is removed from every roam list whose channel
        // array contains it.
        if (!chkConVersion.Checked)
        {
            foreach (TD930_Model.DBT_ROAM roam in _UIMD.RoamLists())
            {
                ushort[] newArray = CheckCh(roam.usnChArray);
                if (newArray != null)
                {
                    roam.usnChArray = newArray;
                }
            }
        }
    }

    private void chkScramble_CheckedChanged(object sender, EventArgs e)
    {
        if (controlLoading) return;

        // Both encryption lists follow chkScramble. Multi-key and random key are cleared only when
        // scramble is on with type 0 or 1; when scramble is off they are just disabled.
        cboVocDecode.Enabled = chkScramble.Checked;
        cboVocEncode.Enabled = chkScramble.Checked;
        if (!chkScramble.Checked)
        {
            chkMultiKey.Enabled = false;
            chkRandom.Enabled = false;
            return;
        }
        byte vocEncodeType = byte.Parse(cboVocEncode.SelectedValue.ToString());
        if (vocEncodeType != 0 && vocEncodeType != 1)
        {
            chkMultiKey.Enabled = chkScramble.Checked;
            chkRandom.Enabled = chkScramble.Checked;
            return;
        }
        chkMultiKey.Enabled = false;
        chkRandom.Enabled = false;
        chkMultiKey.Checked = false;
        chkRandom.Checked = false;
    }

    private void cboAutoSlot_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (controlLoading) return;

        // Auto-slot index 2 sets the default slot to index 0. That slot stays editable unless
        // trunking is checked.
        if (cboAutoSlot.SelectedIndex == 2)
        {
            if (chkTrunking.Checked)
            {
                cobOneSlot.Enabled = false;
            }
            else
            {
                cobOneSlot.Enabled = true;
            }
            cobOneSlot.SelectedIndex = 0;
            return;
        }
        // cboCompatibleMode needs a selection here. Both remaining branches map auto-slot index 0
        // to default-slot index 1 and index 1 to index 2, then lock the default slot.
        if (cboCompatibleMode.SelectedValue.ToString() == StringResolver.GetString(1686947238))
        {
            if (cboAutoSlot.SelectedIndex == 0)
            {
                cobOneSlot.SelectedIndex = 1;
            }
            else if (cboAutoSlot.SelectedIndex == 1)
            {
                cobOneSlot.SelectedIndex = 2;
            }
            cobOneSlot.Enabled = false;
            return;
        }
        if (cboAutoSlot.SelectedIndex == 0)
        {
            cobOneSlot.SelectedIndex = 1;
        }
        else if (cboAutoSlot.SelectedIndex == 1)
        {
            cobOneSlot.SelectedIndex = 2;
        }
        cobOneSlot.Enabled = false;
    }

    private void cboSlot_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (controlLoading) return;

        // Access index 0 clears and disables select-call. Any other access index enables it unless
        // the channel is receive-only.
        if (cboSlot.SelectedIndex == 0)
        {
            chkSelectCall.Checked = false;
            chkSelectCall.Enabled = false;
            return;
        }
        if (chkRX.Checked)
        {
            chkSelectCall.Enabled = false;
            return;
        }
        chkSelectCall.Enabled = true;
    }

    private void chkTdma_CheckedChanged(object sender, EventArgs e)
    {
        if (controlLoading) return;

        // TDMA enables the calibration list and caps the color code at 14, lowering the value
        // first so it stays within the new maximum. Clearing TDMA resets calibration to index 0,
        // disables it and restores the maximum of 15.
        if (chkTdma.Checked)
        {
            cboCalibrationTy.Enabled = true;
            if (numColorCode.Value > 14)
            {
                numColorCode.Value = 14;
            }
            numColorCode.Maximum = 14;
            return;
        }
        cboCalibrationTy.SelectedIndex = 0;
        cboCalibrationTy.Enabled = false;
        numColorCode.Maximum = 15;
    }

    private void numTotTime_ValueChanged(object sender, EventArgs e)
    {
        if (controlLoading) return;

        // At the timeout's Minimum, the rekey delay is disabled. At any other value it is enabled
        // unless the channel is receive-only.
        if (numTotTime.Value == numTotTime.Minimum)
        {
            numTotRekeyDelayTime.Enabled = false;
            return;
        }
        numTotRekeyDelayTime.Enabled = !chkRX.Checked;
    }

    private void numeric_KeyPress(object sender, KeyPressEventArgs e)
    {
        // sender must be an ExNumericUpDown. This handler is wired only to the three numeric
        // controls in InitializeComponent.
        ExNumericUpDown control = sender as ExNumericUpDown;
        // The minus key is always rejected. Once the text has 10 or more characters, every key
        // except backspace is rejected as well.
        if (control.Text.Length >= 10 || e.KeyChar == '-')
        {
            if (e.KeyChar != '\b')
            {
                e.Handled = true;
                return;
            }
        }
        e.Handled = false;
    }

    /// <summary>
    /// Runs only when audioEncode is true. It first rebinds and resets under controlLoading, then
    /// lowers the flag and settles the enabled states from the resulting scan/roam selection.
    /// </summary>
    private void chkNetworking_CheckedChanged(object sender, EventArgs e)
    {
        if (controlLoading) return;
        if (!audioEncode) return;

        bool networking = chkNetworking.Checked;
        ushort scanRoam = ushort.Parse(cboSQType.SelectedValue.ToString());
        byte compatibleMode = byte.Parse(cboCompatibleMode.SelectedValue.ToString());
        controlLoading = true;
        if (networking)
        {
            BindCompatibleModeList(false);
            chkConVersion.Enabled = false;
            cboSQType.Enabled = false;
            chkEmergency.Enabled = false;
            chkEmergencyAck.Enabled = false;
            chkEmergencyAckEnApl.Enabled = false;
            cboAlarmType.Enabled = false;
            chkConVersion.Checked = false;
            // Turning networking on forces the scan/roam value to 65535 and the alarm value to
            // "255". The reselection below then applies them.
            scanRoam = 65535;
            chkEmergencyAck.Checked = false;
            chkEmergency.Checked = false;
            chkEmergencyAckEnApl.Checked = false;
            cboAlarmType.SelectedValue = 255.ToString();
        }
        else
        {
            BindCompatibleModeList(true);
            chkConVersion.Enabled = !(uiRxFre == uiTxFre);
            cboSQType.Enabled = true;
            chkEmergency.Enabled = true;
            chkEmergencyAckEnApl.Enabled = true;
            cboAlarmType.Enabled = true;
            if (chkConVersion.Checked)
            {
                BindScanRoamList(ProgrammingIds.ChannelFilter.ScanAndRoam);
            }
            else
            {
                BindScanRoamList(ProgrammingIds.ChannelFilter.ScanOnly);
            }
        }
        _dalChannelCommon.SelectComboValue(cboSQType, scanRoam.ToString());
        _dalChannelCommon.SelectComboValue(cboCompatibleMode, compatibleMode.ToString());
        controlLoading = false;
        SignalTypeChanged(cboSQType, null);
        // The packed value is read again after SignalTypeChanged, because the reselection may have
        // landed on a different item than the one requested.
        scanRoam = ushort.Parse(cboSQType.SelectedValue.ToString());
        byte scanRoamType = (byte)((scanRoam & 0xff00) >> 8);
        if (chkNetworking.Checked)
        {
            chkEmergency.Checked = false;
            chkEmergency.Enabled = false;
            chkEmergencyAck.Checked = false;
            chkEmergencyAck.Enabled = false;
            chkEmergencyAckEnApl.Checked = false;
            chkEmergencyAckEnApl.Enabled = false;
            chkLocalcall.Enabled = true;
            cboAlarmType.SelectedIndex = 0;
            cboAlarmType.Enabled = false;
            // With networking on and a list still selected, a high byte of 0 clears and disables
            // scan; any other kind re-enables the scan/roam list.
            if (scanRoam != 65535)
            {
                if (scanRoamType == 0)
                {
                    chkScan.Checked = false;
                    chkScan.Enabled = false;
                    return;
                }
                cboSQType.Enabled = true;
                return;
            }
        }
        else
        {
            // With networking off, TDMA is offered again only when Rx equals Tx, matching the rule
            // in UpdateTalkAroundState.
            if (uiRxFre == uiTxFre)
            {
                chkTdma.Enabled = true;
            }
            chkEmergency.Enabled = true;
            chkEmergencyAckEnApl.Enabled = true;
            chkLocalcall.Checked = false;
            chkLocalcall.Enabled = false;
            if (!chkRX.Checked)
            {
                cboAlarmType.Enabled = true;
            }
            // The scan/roam list stays locked while trunking is checked.
            cboSQType.Enabled = !chkTrunking.Checked;
            if (scanRoam != 65535 && scanRoamType == 0)
            {
                chkScan.Enabled = true;
            }
        }
    }

    protected void RaiseChannelChanged(object sender, ChannelSelectedEventArgs2 e)
    {
        // Invokes every subscribed handler synchronously on the calling thread. Nothing happens
        // when there are no subscribers.
        if (this.ControlIndexChanged != null)
        {
            this.ControlIndexChanged(sender, e);
        }
    }

    private void cboChannelType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (controlLoading)
        {
            return;
        }

        // Choosing the type the record already has does nothing. Any other value becomes the
        // pending AddMode; SaveChannel then converts and writes the record, and subscribers
        // receive the new record with the current tree node.
        byte usChannelType = byte.Parse(cboChannelType.SelectedValue.ToString());

        if (usChannelType == channelSingle.ucChType)
        {
            return;
        }

        // For example, choosing the value "2" sets ColumnReloadType to the AddMode numbered 2, so
        // SaveChannel passes it to ConvertChannelType.
        ColumnReloadType = (ProgrammingIds.AddMode)usChannelType;
        channelSingle.ucChType = usChannelType;
        SaveChannel();
        RaiseChannelChanged(this, new ChannelSelectedEventArgs2(channelSingle, currentNode));
    }

    /// <summary>
    /// 保护通信模式修改
    /// </summary>
    private void cboVocEncode_SelectedIndexChanged(Object sender, EventArgs e)
    {
        // Rebinds the key list for the new type under controlLoading. It then applies the same
        // multi-key and random key rule as the scramble handler, with enabling following
        // chkScramble.
        if (controlLoading) return;

        byte vocEncodeType = byte.Parse(cboVocEncode.SelectedValue.ToString());

        controlLoading = true;
        BindEncryptKeyList(vocEncodeType);
        controlLoading = false;

        if (vocEncodeType != 0 && vocEncodeType != 1)
        {
            chkMultiKey.Enabled = chkScramble.Checked;
            chkRandom.Enabled = chkScramble.Checked;
            return;
        }
        chkMultiKey.Enabled = false;
        chkRandom.Enabled = false;
        chkMultiKey.Checked = false;
        chkRandom.Checked = false;
    }

    /// <summary>
    /// 虚拟集群切换
    /// </summary>
    private void chkTrunking_CheckedChanged(Object sender, EventArgs e)
    {
        // Without dmf(), only the work mode list is rebuilt and reselected, and controlLoading is
        // not raised. The full trunking handling below runs only when dmf() is true.
        if (!_UIMD.ConnectionState().ModelFunction.BodyOptions().GetChannelFeatures().dmf())
        {
            cboZoneWorkMode.DataSource = GetWorkModeItems(!chkTrunking.Checked);
            // Selects "1" or "0" from the stored bool. When trunking leaves only the "0" entry,
            // "1" is not found and the first item is selected instead.
            cboZoneWorkMode.SelectedValue = (channelSingle.tDigital.Part2SDC.ueWorkMode ? 1 : 0).ToString();
            if (cboZoneWorkMode.SelectedValue == null)
            {
                if (cboZoneWorkMode.Items.Count > 0)
                {
                    cboZoneWorkMode.SelectedIndex = 0;
                }
            }
            return;
        }

        controlLoading = true;
        cboZoneWorkMode.DataSource = GetWorkModeItems(!chkTrunking.Checked);
        cboZoneWorkMode.SelectedValue = (channelSingle.tDigital.Part2SDC.ueWorkMode ? 1 : 0).ToString();
        if (cboZoneWorkMode.SelectedValue == null)
        {
            if (cboZoneWorkMode.Items.Count > 0)
            {
                cboZoneWorkMode.SelectedIndex = 0;
            }
        }
        // The work mode is written straight into the record here, so a later reselection reads the
        // value the user now sees.
        channelSingle.tDigital.Part2SDC.ueWorkMode = (cboZoneWorkMode.SelectedIndex == 1);

        if (chkTrunking.Checked)
        {
            cboSQType.Enabled = chkRX.Enabled = chkConVersion.Enabled = cboAutoSlot.Enabled = cobOneSlot.Enabled = chkTalkAround.Enabled = false;
            chkRX.Checked = false;
            chkConVersion.Checked = false;
            chkTalkAround.Checked = false;
            // These indexes are set while controlLoading is raised, so
            // cboAutoSlot_SelectedIndexChanged does not run. The default slot index is therefore
            // set explicitly on the next line.
            cboAutoSlot.SelectedIndex = 2;
            cobOneSlot.SelectedIndex = 0;
            cboSQType.SelectedIndex = 0;
            chkEmergency.Checked = false;
            chkEmergency.Enabled = false;
            chkEmergencyAck.Checked = false;
            chkEmergencyAck.Enabled = false;
            chkEmergencyAckEnApl.Checked = false;
            chkEmergencyAckEnApl.Enabled = false;
            chkLocalcall.Enabled = true;
            chkCallBind.Checked = true;
            chkCallBind.Enabled = false;
            cboAlarmType.SelectedIndex = 0;
            cboAlarmType.Enabled = false;
            numColorCode.Enabled = false;
            // Trunking reduces the access and interrupt lists to their short forms and keeps the
            // current values where they still exist.
            ReloadAccessLists(false);
            // Removes this channel's id from every roam list and every scan list that contains it,
            // using CheckCh.
            foreach (TD930_Model.DBT_ROAM roam in _UIMD.RoamLists())
            {
                ushort[] newArray = CheckCh(roam.usnChArray);
                if (newArray != null)
                {
                    roam.usnChArray = newArray;
                }
            }

            foreach (TD930_Model.DBT_SCAN scan in _UIMD.ScanLists())
            {
                ushort[] tempSlan = CheckCh(scan.usnChArray);
                if (tempSlan != null)
                {
                    scan.usnChArray = tempSlan;
                }
            }
            cobZoneSite.Enabled = true;
        }
        else
        {
            cboSQType.Enabled = cboAutoSlot.Enabled = cobOneSlot.Enabled = chkRX.Enabled = true;
            // Conversion and talk-around are enabled only when the Rx and Tx frequencies differ,
            // as in UpdateTalkAroundState.
            chkConVersion.Enabled = chkTalkAround.Enabled = !(uiRxFre == uiTxFre);
            chkEmergency.Enabled = true;
            chkEmergencyAckEnApl.Enabled = true;
            chkLocalcall.Checked = false;
            chkLocalcall.Enabled = false;
            chkCallBind.Enabled = true;
            if (!chkRX.Checked)
            {
                cboAlarmType.Enabled = true;
            }
            numColorCode.Enabled = true;
            ReloadAccessLists(true);
            cobZoneSite.Enabled = false;
        }
        controlLoading = false;
        // With controlLoading lowered, the conversion, scan/roam and receive-only handlers run so
        // that their rules are applied on top of the trunking state.
        chkConVersion_CheckedChanged(chkConVersion, null);
        SignalTypeChanged(null, null);
        chkRX_CheckedChanged(null, null);
    }

    /// <summary>
    /// Walks the array up to the first 0xFFFF. If the current channel id appears before it, returns
    /// a copy of the same length with that first occurrence removed and 0xFFFF appended; otherwise
    /// it returns null, as it also does for an empty array. For example, [5, 7, 9, 0xFFFF] with id
    /// 7 gives [5, 9, 0xFFFF, 0xFFFF].
    /// </summary>
    private ushort[] CheckCh(ushort[] value)
    {
        List<ushort> list;

        bool exist = false;
        ushort temp = 0;
        foreach (ushort i in value)
        {
            if (i == 0xffff)
            {
                break;
            }
            if (i == this.channelSingle.usChId)
            {
                exist = true;
                temp = i;
                break;
            }
        }
        if (exist)
        {
            list = value.ToList();
            list.Remove(temp);
            list.Add(0xffff);
            return list.ToArray();
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Rebuilds both access lists while keeping the current choice if it still exists, otherwise
    /// the first item. cobInterruptCall needs a selection before it is rebuilt, or ToString throws.
    /// </summary>
    private void ReloadAccessLists(bool full)
    {
        string access = channelAccess;
        cboSlot.DataSource = null;
        cboSlot.DataSource = GetChannelAccessItems(full);
        cboSlot.SelectedValue = access;
        if (cboSlot.SelectedValue == null)
        {
            if (cboSlot.Items.Count > 0)
            {
                cboSlot.SelectedIndex = 0;
            }
        }
        string callTransAccess = cobInterruptCall.SelectedValue.ToString();
        cobInterruptCall.DataSource = null;
        cobInterruptCall.DataSource = _dalChannel.GetModeListItems(3, full);
        cobInterruptCall.SelectedValue = callTransAccess;
        if (cobInterruptCall.SelectedValue == null)
        {
            if (cobInterruptCall.Items.Count > 0)
            {
                cobInterruptCall.SelectedIndex = 0;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Releases the components container when disposing from code. The base class then releases
        // the controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls. It wires the handlers, including Load to ControlChanged
    /// and Validated to ucChannel_Validated, and cboSQType reacts through SelectedValueChanged
    /// rather than SelectedIndexChanged.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlpMain = new TableLayoutPanel();
        this.grpEncrypt = new GroupBox();
        this.tlpEncrypt = new TableLayoutPanel();
        this.labEncryptType = new Label();
        this.chkScramble = new CheckBox();
        this.cboVocEncode = new ComboBox();
        this.labEncryptInfo = new Label();
        this.cboVocDecode = new ComboBox();
        this.chkMultiKey = new CheckBox();
        this.chkRandom = new CheckBox();
        this.cboChannelType = new ComboBox();
        this.labTitle = new Label();
        this.labRxFre = new Label();
        this.txtRxFre = new TextBox();
        this.labRxTitle = new Label();
        this.labTxFre = new Label();
        this.txtTxFre = new TextBox();
        this.labTxTitle = new Label();
        this.labGap = new Label();
        this.txtTxGap = new TextBox();
        this.labChannelType = new Label();
        this.chkCallBind = new CheckBox();
        this.labSQType = new Label();
        this.cboSQType = new ComboBox();
        this.chkTalkAround = new CheckBox();
        this.chkConVersion = new CheckBox();
        this.chkRoam = new CheckBox();
        this.chkScan = new CheckBox();
        this.labAutoSlot = new Label();
        this.cboAutoSlot = new ComboBox();
        this.labDefaultSlot = new Label();
        this.cobOneSlot = new ComboBox();
        this.btnFrequency = new Button();
        this.labRxGroupList = new Label();
        this.cboVocAllowList = new ComboBox();
        this.chkEmergency = new CheckBox();
        this.chkEmergencyAck = new CheckBox();
        this.chkEmergencyAckEnApl = new CheckBox();
        this.labAlarmType = new Label();
        this.cboAlarmType = new ComboBox();
        this.labSignalType = new Label();
        this.cboSignelType = new ComboBox();
        this.labColorCode = new Label();
        this.numColorCode = new ExNumericUpDown();
        this.labCompatibleMode = new Label();
        this.chkTdma = new CheckBox();
        this.labCalibrationTy = new Label();
        this.cboCalibrationTy = new ComboBox();
        this.labEncryptTitle = new Label();
        this.labSlot = new Label();
        this.cboSlot = new ComboBox();
        this.labInterruptCall = new Label();
        this.cobInterruptCall = new ComboBox();
        this.labTotRekeyTime = new Label();
        this.numTotRekeyDelayTime = new ExNumericUpDown();
        this.labTotTime = new Label();
        this.numTotTime = new ExNumericUpDown();
        this.labPower = new Label();
        this.cboPower = new ComboBox();
        this.chkremember = new CheckBox();
        this.chkSelectCall = new CheckBox();
        this.chkNetworking = new CheckBox();
        this.chkLocalcall = new CheckBox();
        this.cboCompatibleMode = new ComboBox();
        this.labWorkMode = new Label();
        this.cboZoneWorkMode = new ComboBox();
        this.chkRX = new CheckBox();
        this.chkTrunking = new CheckBox();
        this.labSite = new Label();
        this.cobZoneSite = new ComboBox();
        this.tlpMain.SuspendLayout();
        this.grpEncrypt.SuspendLayout();
        this.tlpEncrypt.SuspendLayout();
        ((ISupportInitialize)this.numColorCode).BeginInit();
        ((ISupportInitialize)this.numTotRekeyDelayTime).BeginInit();
        ((ISupportInitialize)this.numTotTime).BeginInit();
        this.SuspendLayout();
        // 
        // tlpMain
        // 
        this.tlpMain.AutoScroll = true;
        this.tlpMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tlpMain.ColumnCount = 7;
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.882353F));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.88235F));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 208F));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.05882F));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.882353F));
        this.tlpMain.Controls.Add(this.grpEncrypt, 1, 37);
        this.tlpMain.Controls.Add(this.cboChannelType, 3, 2);
        this.tlpMain.Controls.Add(this.labTitle, 0, 0);
        this.tlpMain.Controls.Add(this.labRxFre, 1, 29);
        this.tlpMain.Controls.Add(this.txtRxFre, 2, 29);
        this.tlpMain.Controls.Add(this.labRxTitle, 1, 27);
        this.tlpMain.Controls.Add(this.labTxFre, 4, 29);
        this.tlpMain.Controls.Add(this.txtTxFre, 5, 29);
        this.tlpMain.Controls.Add(this.labTxTitle, 4, 27);
        this.tlpMain.Controls.Add(this.labGap, 3, 27);
        this.tlpMain.Controls.Add(this.txtTxGap, 3, 29);
        this.tlpMain.Controls.Add(this.labChannelType, 1, 2);
        this.tlpMain.Controls.Add(this.chkCallBind, 1, 19);
        this.tlpMain.Controls.Add(this.labSQType, 1, 3);
        this.tlpMain.Controls.Add(this.cboSQType, 3, 3);
        this.tlpMain.Controls.Add(this.chkTalkAround, 1, 12);
        this.tlpMain.Controls.Add(this.chkConVersion, 1, 18);
        this.tlpMain.Controls.Add(this.chkRoam, 1, 11);
        this.tlpMain.Controls.Add(this.chkScan, 1, 10);
        this.tlpMain.Controls.Add(this.labAutoSlot, 1, 4);
        this.tlpMain.Controls.Add(this.cboAutoSlot, 3, 4);
        this.tlpMain.Controls.Add(this.labDefaultSlot, 1, 5);
        this.tlpMain.Controls.Add(this.cobOneSlot, 3, 5);
        this.tlpMain.Controls.Add(this.btnFrequency, 3, 30);
        this.tlpMain.Controls.Add(this.labRxGroupList, 1, 34);
        this.tlpMain.Controls.Add(this.cboVocAllowList, 2, 34);
        this.tlpMain.Controls.Add(this.chkEmergency, 1, 31);
        this.tlpMain.Controls.Add(this.chkEmergencyAck, 1, 32);
        this.tlpMain.Controls.Add(this.chkEmergencyAckEnApl, 1, 33);
        this.tlpMain.Controls.Add(this.labAlarmType, 3, 32);
        this.tlpMain.Controls.Add(this.cboAlarmType, 5, 32);
        this.tlpMain.Controls.Add(this.labSignalType, 3, 31);
        this.tlpMain.Controls.Add(this.cboSignelType, 5, 31);
        this.tlpMain.Controls.Add(this.labColorCode, 1, 24);
        this.tlpMain.Controls.Add(this.numColorCode, 3, 24);
        this.tlpMain.Controls.Add(this.labCompatibleMode, 1, 22);
        this.tlpMain.Controls.Add(this.chkTdma, 1, 7);
        this.tlpMain.Controls.Add(this.labCalibrationTy, 1, 8);
        this.tlpMain.Controls.Add(this.cboCalibrationTy, 3, 8);
        this.tlpMain.Controls.Add(this.labEncryptTitle, 1, 36);
        this.tlpMain.Controls.Add(this.labSlot, 3, 33);
        this.tlpMain.Controls.Add(this.cboSlot, 5, 33);
        this.tlpMain.Controls.Add(this.labInterruptCall, 3, 34);
        this.tlpMain.Controls.Add(this.cobInterruptCall, 5, 34);
        this.tlpMain.Controls.Add(this.labTotRekeyTime, 3, 40);
        this.tlpMain.Controls.Add(this.numTotRekeyDelayTime, 5, 40);
        this.tlpMain.Controls.Add(this.labTotTime, 3, 39);
        this.tlpMain.Controls.Add(this.numTotTime, 5, 39);
        this.tlpMain.Controls.Add(this.labPower, 3, 38);
        this.tlpMain.Controls.Add(this.cboPower, 5, 38);
        this.tlpMain.Controls.Add(this.chkremember, 3, 35);
        this.tlpMain.Controls.Add(this.chkSelectCall, 3, 36);
        this.tlpMain.Controls.Add(this.chkNetworking, 1, 16);
        this.tlpMain.Controls.Add(this.chkLocalcall, 1, 17);
        this.tlpMain.Controls.Add(this.cboCompatibleMode, 3, 22);
        this.tlpMain.Controls.Add(this.labWorkMode, 1, 6);
        this.tlpMain.Controls.Add(this.cboZoneWorkMode, 3, 6);
        this.tlpMain.Controls.Add(this.chkRX, 1, 13);
        this.tlpMain.Controls.Add(this.chkTrunking, 2, 14);
        this.tlpMain.Controls.Add(this.labSite, 2, 15);
        this.tlpMain.Controls.Add(this.cobZoneSite, 3, 15);
        this.tlpMain.Dock = DockStyle.Fill;
        this.tlpMain.Location = new Point(0, 0);
        this.tlpMain.Name = StringResolver.GetString(1686947817);
        this.tlpMain.RowCount = 47;
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 9F));
        this.tlpMain.Size = new Size(970, 704);
        this.tlpMain.TabIndex = 2;
        this.tlpMain.Click += new EventHandler(this.tlpMain_Click);
        // 
        // grpEncrypt
        // 
        this.tlpMain.SetColumnSpan(this.grpEncrypt, 2);
        this.grpEncrypt.Controls.Add(this.tlpEncrypt);
        this.grpEncrypt.Dock = DockStyle.Fill;
        this.grpEncrypt.Location = new Point(47, 774);
        this.grpEncrypt.Margin = new Padding(0);
        this.grpEncrypt.Name = StringResolver.GetString(1686940134);
        this.tlpMain.SetRowSpan(this.grpEncrypt, 8);
        this.grpEncrypt.Size = new Size(415, 161);
        this.grpEncrypt.TabIndex = 108;
        this.grpEncrypt.TabStop = false;
        // 
        // tlpEncrypt
        // 
        this.tlpEncrypt.ColumnCount = 2;
        this.tlpEncrypt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
        this.tlpEncrypt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
        this.tlpEncrypt.Controls.Add(this.labEncryptType, 0, 1);
        this.tlpEncrypt.Controls.Add(this.chkScramble, 0, 0);
        this.tlpEncrypt.Controls.Add(this.cboVocEncode, 1, 1);
        this.tlpEncrypt.Controls.Add(this.labEncryptInfo, 0, 2);
        this.tlpEncrypt.Controls.Add(this.cboVocDecode, 1, 2);
        this.tlpEncrypt.Controls.Add(this.chkMultiKey, 0, 3);
        this.tlpEncrypt.Controls.Add(this.chkRandom, 0, 4);
        this.tlpEncrypt.Dock = DockStyle.Fill;
        this.tlpEncrypt.Location = new Point(3, 17);
        this.tlpEncrypt.Name = StringResolver.GetString(1686957657);
        this.tlpEncrypt.RowCount = 6;
        this.tlpEncrypt.RowStyles.Add(new RowStyle());
        this.tlpEncrypt.RowStyles.Add(new RowStyle());
        this.tlpEncrypt.RowStyles.Add(new RowStyle());
        this.tlpEncrypt.RowStyles.Add(new RowStyle());
        this.tlpEncrypt.RowStyles.Add(new RowStyle());
        this.tlpEncrypt.RowStyles.Add(new RowStyle());
        this.tlpEncrypt.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpEncrypt.Size = new Size(409, 141);
        this.tlpEncrypt.TabIndex = 0;
        // 
        // labEncryptType
        // 
        this.labEncryptType.Anchor = AnchorStyles.Right;
        this.labEncryptType.AutoSize = true;
        this.labEncryptType.Location = new Point(177, 29);
        this.labEncryptType.Name = StringResolver.GetString(1686940075);
        this.labEncryptType.Size = new Size(65, 12);
        this.labEncryptType.TabIndex = 51;
        this.labEncryptType.Text = StringResolver.GetString(1686940083);
        // 
        // chkScramble
        // 
        this.chkScramble.Anchor = AnchorStyles.Right;
        this.chkScramble.AutoSize = true;
        this.chkScramble.CheckAlign = ContentAlignment.MiddleRight;
        this.chkScramble.Location = new Point(194, 3);
        this.chkScramble.Name = StringResolver.GetString(1686940060);
        this.chkScramble.Size = new Size(48, 16);
        this.chkScramble.TabIndex = 52;
        this.chkScramble.Text = StringResolver.GetString(1686939752);
        this.chkScramble.UseVisualStyleBackColor = true;
        this.chkScramble.CheckedChanged += new EventHandler(this.chkScramble_CheckedChanged);
        // 
        // cboVocEncode
        // 
        this.cboVocEncode.Anchor = AnchorStyles.Left;
        this.cboVocEncode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboVocEncode.FormattingEnabled = true;
        this.cboVocEncode.Location = new Point(250, 25);
        this.cboVocEncode.Margin = new Padding(5, 3, 3, 3);
        this.cboVocEncode.Name = StringResolver.GetString(1686939747);
        this.cboVocEncode.Size = new Size(121, 20);
        this.cboVocEncode.TabIndex = 63;
        this.cboVocEncode.SelectedIndexChanged += new EventHandler(this.cboVocEncode_SelectedIndexChanged);
        // 
        // labEncryptInfo
        // 
        this.labEncryptInfo.Anchor = AnchorStyles.Right;
        this.labEncryptInfo.AutoSize = true;
        this.labEncryptInfo.Location = new Point(177, 55);
        this.labEncryptInfo.Name = StringResolver.GetString(1686939723);
        this.labEncryptInfo.Size = new Size(65, 12);
        this.labEncryptInfo.TabIndex = 64;
        this.labEncryptInfo.Text = StringResolver.GetString(1686939692);
        // 
        // cboVocDecode
        // 
        this.cboVocDecode.Anchor = AnchorStyles.Left;
        this.cboVocDecode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboVocDecode.FormattingEnabled = true;
        this.cboVocDecode.Location = new Point(250, 51);
        this.cboVocDecode.Margin = new Padding(5, 3, 3, 3);
        this.cboVocDecode.Name = StringResolver.GetString(1686939709);
        this.cboVocDecode.Size = new Size(121, 20);
        this.cboVocDecode.TabIndex = 65;
        // 
        // chkMultiKey
        // 
        this.chkMultiKey.Anchor = AnchorStyles.Right;
        this.chkMultiKey.AutoSize = true;
        this.chkMultiKey.CheckAlign = ContentAlignment.MiddleRight;
        this.chkMultiKey.Location = new Point(158, 77);
        this.chkMultiKey.Name = StringResolver.GetString(1686940150);
        this.chkMultiKey.Size = new Size(84, 16);
        this.chkMultiKey.TabIndex = 136;
        this.chkMultiKey.Text = StringResolver.GetString(1686940122);
        this.chkMultiKey.UseVisualStyleBackColor = true;
        // 
        // chkRandom
        // 
        this.chkRandom.Anchor = AnchorStyles.Right;
        this.chkRandom.AutoSize = true;
        this.chkRandom.CheckAlign = ContentAlignment.MiddleRight;
        this.chkRandom.Location = new Point(146, 99);
        this.chkRandom.Name = StringResolver.GetString(1686939654);
        this.chkRandom.Size = new Size(96, 16);
        this.chkRandom.TabIndex = 137;
        this.chkRandom.Text = StringResolver.GetString(1686939883);
        this.chkRandom.UseVisualStyleBackColor = true;
        // 
        // cboChannelType
        // 
        this.cboChannelType.Anchor = AnchorStyles.Left;
        this.cboChannelType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboChannelType.FormattingEnabled = true;
        this.cboChannelType.Location = new Point(467, 48);
        this.cboChannelType.Margin = new Padding(5, 3, 3, 3);
        this.cboChannelType.Name = StringResolver.GetString(1687014465);
        this.cboChannelType.Size = new Size(121, 20);
        this.cboChannelType.TabIndex = 77;
        this.cboChannelType.SelectedIndexChanged += new EventHandler(this.cboChannelType_SelectedIndexChanged);
        // 
        // labTitle
        // 
        this.labTitle.AutoSize = true;
        this.labTitle.BackColor = SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.labTitle, 7);
        this.labTitle.Dock = DockStyle.Fill;
        this.labTitle.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
        this.labTitle.Location = new Point(0, 0);
        this.labTitle.Margin = new Padding(0);
        this.labTitle.Name = StringResolver.GetString(1686933085);
        this.labTitle.Size = new Size(970, 25);
        this.labTitle.TabIndex = 75;
        this.labTitle.Text = StringResolver.GetString(1686933036);
        this.labTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labRxFre
        // 
        this.labRxFre.Anchor = AnchorStyles.Right;
        this.labRxFre.AutoSize = true;
        this.labRxFre.Location = new Point(144, 580);
        this.labRxFre.Name = StringResolver.GetString(1686933031);
        this.labRxFre.Size = new Size(107, 12);
        this.labRxFre.TabIndex = 20;
        this.labRxFre.Text = StringResolver.GetString(1686933041);
        // 
        // txtRxFre
        // 
        this.txtRxFre.Anchor = AnchorStyles.Left;
        this.txtRxFre.Location = new Point(259, 579);
        this.txtRxFre.Margin = new Padding(5, 3, 3, 3);
        this.txtRxFre.MaxLength = 16;
        this.txtRxFre.Name = StringResolver.GetString(1686933012);
        this.txtRxFre.Size = new Size(120, 21);
        this.txtRxFre.TabIndex = 21;
        this.txtRxFre.Validating += new CancelEventHandler(this.editBox_Validating);
        // 
        // labRxTitle
        // 
        this.labRxTitle.AutoSize = true;
        this.labRxTitle.BackColor = SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.labRxTitle, 2);
        this.labRxTitle.Dock = DockStyle.Fill;
        this.labRxTitle.Font = new Font(StringResolver.GetString(1686951953), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labRxTitle.Location = new Point(47, 536);
        this.labRxTitle.Margin = new Padding(0);
        this.labRxTitle.Name = StringResolver.GetString(1686933222);
        this.labRxTitle.Size = new Size(415, 20);
        this.labRxTitle.TabIndex = 24;
        this.labRxTitle.Text = StringResolver.GetString(1686933199);
        this.labRxTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labTxFre
        // 
        this.labTxFre.Anchor = AnchorStyles.Right;
        this.labTxFre.AutoSize = true;
        this.labTxFre.Location = new Point(698, 580);
        this.labTxFre.Name = StringResolver.GetString(1686933186);
        this.labTxFre.Size = new Size(107, 12);
        this.labTxFre.TabIndex = 22;
        this.labTxFre.Text = StringResolver.GetString(1686933164);
        // 
        // txtTxFre
        // 
        this.txtTxFre.Anchor = AnchorStyles.Left;
        this.txtTxFre.Location = new Point(813, 579);
        this.txtTxFre.Margin = new Padding(5, 3, 3, 3);
        this.txtTxFre.MaxLength = 16;
        this.txtTxFre.Name = StringResolver.GetString(1686933175);
        this.txtTxFre.Size = new Size(105, 21);
        this.txtTxFre.TabIndex = 23;
        this.txtTxFre.Validating += new CancelEventHandler(this.editBox_Validating);
        // 
        // labTxTitle
        // 
        this.labTxTitle.AutoSize = true;
        this.labTxTitle.BackColor = SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.labTxTitle, 2);
        this.labTxTitle.Dock = DockStyle.Fill;
        this.labTxTitle.Font = new Font(StringResolver.GetString(1686951953), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labTxTitle.Location = new Point(591, 536);
        this.labTxTitle.Margin = new Padding(0);
        this.labTxTitle.Name = StringResolver.GetString(1686933121);
        this.labTxTitle.Size = new Size(330, 20);
        this.labTxTitle.TabIndex = 25;
        this.labTxTitle.Text = StringResolver.GetString(1686929773);
        this.labTxTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labGap
        // 
        this.labGap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.labGap.AutoSize = true;
        this.labGap.Location = new Point(491, 536);
        this.labGap.Name = StringResolver.GetString(1686929760);
        this.labGap.Size = new Size(71, 20);
        this.labGap.TabIndex = 26;
        this.labGap.Text = StringResolver.GetString(1686929781);
        this.labGap.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // txtTxGap
        // 
        this.txtTxGap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.txtTxGap.Location = new Point(481, 576);
        this.txtTxGap.Margin = new Padding(0);
        this.txtTxGap.MaxLength = 16;
        this.txtTxGap.Name = StringResolver.GetString(1686929730);
        this.txtTxGap.Size = new Size(90, 21);
        this.txtTxGap.TabIndex = 27;
        this.txtTxGap.Text = StringResolver.GetString(1686929747);
        this.txtTxGap.Validating += new CancelEventHandler(this.txtTxGap_Validating);
        // 
        // labChannelType
        // 
        this.labChannelType.Anchor = AnchorStyles.Right;
        this.labChannelType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labChannelType, 2);
        this.labChannelType.Location = new Point(394, 52);
        this.labChannelType.Name = StringResolver.GetString(1687014444);
        this.labChannelType.Size = new Size(65, 12);
        this.labChannelType.TabIndex = 76;
        this.labChannelType.Text = StringResolver.GetString(1687014463);
        // 
        // chkCallBind
        // 
        this.chkCallBind.Anchor = AnchorStyles.Right;
        this.chkCallBind.AutoSize = true;
        this.chkCallBind.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkCallBind, 2);
        this.chkCallBind.Location = new Point(363, 431);
        this.chkCallBind.Name = StringResolver.GetString(1687018002);
        this.chkCallBind.Size = new Size(96, 16);
        this.chkCallBind.TabIndex = 96;
        this.chkCallBind.Text = StringResolver.GetString(1687018229);
        this.chkCallBind.UseVisualStyleBackColor = true;
        // 
        // labSQType
        // 
        this.labSQType.Anchor = AnchorStyles.Right;
        this.labSQType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labSQType, 2);
        this.labSQType.Location = new Point(364, 78);
        this.labSQType.Name = StringResolver.GetString(1686929697);
        this.labSQType.Size = new Size(95, 12);
        this.labSQType.TabIndex = 0;
        this.labSQType.Text = StringResolver.GetString(1686929674);
        // 
        // cboSQType
        // 
        this.cboSQType.Anchor = AnchorStyles.Left;
        this.cboSQType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboSQType.DropDownWidth = 200;
        this.cboSQType.FormattingEnabled = true;
        this.cboSQType.Location = new Point(467, 74);
        this.cboSQType.Margin = new Padding(5, 3, 3, 3);
        this.cboSQType.Name = StringResolver.GetString(1686929681);
        this.cboSQType.Size = new Size(121, 20);
        this.cboSQType.TabIndex = 1;
        this.cboSQType.SelectedValueChanged += new EventHandler(this.SignalTypeChanged);
        // 
        // chkTalkAround
        // 
        this.chkTalkAround.Anchor = AnchorStyles.Right;
        this.chkTalkAround.AutoSize = true;
        this.chkTalkAround.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkTalkAround, 2);
        this.chkTalkAround.Enabled = false;
        this.chkTalkAround.Location = new Point(387, 270);
        this.chkTalkAround.Name = StringResolver.GetString(1686929914);
        this.chkTalkAround.Size = new Size(72, 16);
        this.chkTalkAround.TabIndex = 3;
        this.chkTalkAround.Text = StringResolver.GetString(1686929887);
        this.chkTalkAround.UseVisualStyleBackColor = true;
        // 
        // chkConVersion
        // 
        this.chkConVersion.Anchor = AnchorStyles.Right;
        this.chkConVersion.AutoSize = true;
        this.chkConVersion.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkConVersion, 2);
        this.chkConVersion.Enabled = false;
        this.chkConVersion.Location = new Point(375, 409);
        this.chkConVersion.Name = StringResolver.GetString(1686940723);
        this.chkConVersion.Size = new Size(84, 16);
        this.chkConVersion.TabIndex = 90;
        this.chkConVersion.Text = StringResolver.GetString(1686940693);
        this.chkConVersion.UseVisualStyleBackColor = true;
        this.chkConVersion.CheckedChanged += new EventHandler(this.chkConVersion_CheckedChanged);
        // 
        // chkRoam
        // 
        this.chkRoam.Anchor = AnchorStyles.Right;
        this.chkRoam.AutoSize = true;
        this.chkRoam.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkRoam, 2);
        this.chkRoam.Location = new Point(387, 248);
        this.chkRoam.Name = StringResolver.GetString(1686940896);
        this.chkRoam.Size = new Size(72, 16);
        this.chkRoam.TabIndex = 91;
        this.chkRoam.Text = StringResolver.GetString(1686940877);
        this.chkRoam.UseVisualStyleBackColor = true;
        // 
        // chkScan
        // 
        this.chkScan.Anchor = AnchorStyles.Right;
        this.chkScan.AutoSize = true;
        this.chkScan.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkScan, 2);
        this.chkScan.Location = new Point(387, 226);
        this.chkScan.Name = StringResolver.GetString(1686929807);
        this.chkScan.Size = new Size(72, 16);
        this.chkScan.TabIndex = 2;
        this.chkScan.Text = StringResolver.GetString(1686929812);
        this.chkScan.UseVisualStyleBackColor = true;
        // 
        // labAutoSlot
        // 
        this.labAutoSlot.Anchor = AnchorStyles.Right;
        this.labAutoSlot.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labAutoSlot, 2);
        this.labAutoSlot.Location = new Point(394, 104);
        this.labAutoSlot.Name = StringResolver.GetString(1686935432);
        this.labAutoSlot.Size = new Size(65, 12);
        this.labAutoSlot.TabIndex = 80;
        this.labAutoSlot.Text = StringResolver.GetString(1686935447);
        // 
        // cboAutoSlot
        // 
        this.cboAutoSlot.Anchor = AnchorStyles.Left;
        this.cboAutoSlot.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboAutoSlot.FormattingEnabled = true;
        this.cboAutoSlot.Location = new Point(467, 100);
        this.cboAutoSlot.Margin = new Padding(5, 3, 3, 3);
        this.cboAutoSlot.Name = StringResolver.GetString(1686935136);
        this.cboAutoSlot.Size = new Size(121, 20);
        this.cboAutoSlot.TabIndex = 81;
        this.cboAutoSlot.SelectedIndexChanged += new EventHandler(this.cboAutoSlot_SelectedIndexChanged);
        // 
        // labDefaultSlot
        // 
        this.labDefaultSlot.Anchor = AnchorStyles.Right;
        this.labDefaultSlot.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labDefaultSlot, 2);
        this.labDefaultSlot.Location = new Point(370, 130);
        this.labDefaultSlot.Name = StringResolver.GetString(1686935119);
        this.labDefaultSlot.Size = new Size(89, 12);
        this.labDefaultSlot.TabIndex = 92;
        this.labDefaultSlot.Text = StringResolver.GetString(1686935127);
        // 
        // cobOneSlot
        // 
        this.cobOneSlot.Anchor = AnchorStyles.Left;
        this.cobOneSlot.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cobOneSlot.FormattingEnabled = true;
        this.cobOneSlot.Location = new Point(467, 126);
        this.cobOneSlot.Margin = new Padding(5, 3, 3, 3);
        this.cobOneSlot.Name = StringResolver.GetString(1686935100);
        this.cobOneSlot.Size = new Size(121, 20);
        this.cobOneSlot.TabIndex = 93;
        // 
        // btnFrequency
        // 
        this.btnFrequency.Anchor = AnchorStyles.Top;
        this.btnFrequency.AutoSize = true;
        this.btnFrequency.Location = new Point(489, 601);
        this.btnFrequency.Margin = new Padding(3, 5, 3, 3);
        this.btnFrequency.Name = StringResolver.GetString(1686929466);
        this.btnFrequency.Size = new Size(75, 22);
        this.btnFrequency.TabIndex = 28;
        this.btnFrequency.Text = StringResolver.GetString(1686929412);
        this.btnFrequency.UseVisualStyleBackColor = true;
        this.btnFrequency.Click += new EventHandler(this.btnFrequency_Clicked);
        // 
        // labRxGroupList
        // 
        this.labRxGroupList.Anchor = AnchorStyles.Right;
        this.labRxGroupList.AutoSize = true;
        this.labRxGroupList.Location = new Point(174, 711);
        this.labRxGroupList.Name = StringResolver.GetString(1686935044);
        this.labRxGroupList.Size = new Size(77, 12);
        this.labRxGroupList.TabIndex = 82;
        this.labRxGroupList.Text = StringResolver.GetString(1686935278);
        // 
        // cboVocAllowList
        // 
        this.cboVocAllowList.Anchor = AnchorStyles.Left;
        this.cboVocAllowList.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboVocAllowList.DropDownWidth = 200;
        this.cboVocAllowList.FormattingEnabled = true;
        this.cboVocAllowList.Location = new Point(259, 707);
        this.cboVocAllowList.Margin = new Padding(5, 3, 3, 3);
        this.cboVocAllowList.Name = StringResolver.GetString(1686935289);
        this.cboVocAllowList.Size = new Size(121, 20);
        this.cboVocAllowList.TabIndex = 83;
        // 
        // chkEmergency
        // 
        this.chkEmergency.Anchor = AnchorStyles.Right;
        this.chkEmergency.AutoSize = true;
        this.chkEmergency.CheckAlign = ContentAlignment.MiddleRight;
        this.chkEmergency.Location = new Point(155, 631);
        this.chkEmergency.Name = StringResolver.GetString(1686935235);
        this.chkEmergency.Size = new Size(96, 16);
        this.chkEmergency.TabIndex = 7;
        this.chkEmergency.Text = StringResolver.GetString(1686935201);
        this.chkEmergency.UseVisualStyleBackColor = true;
        this.chkEmergency.CheckedChanged += new EventHandler(this.chkEmergency_CheckedChanged);
        // 
        // chkEmergencyAck
        // 
        this.chkEmergencyAck.Anchor = AnchorStyles.Right;
        this.chkEmergencyAck.AutoSize = true;
        this.chkEmergencyAck.CheckAlign = ContentAlignment.MiddleRight;
        this.chkEmergencyAck.Location = new Point(155, 657);
        this.chkEmergencyAck.Name = StringResolver.GetString(1686935180);
        this.chkEmergencyAck.Size = new Size(96, 16);
        this.chkEmergencyAck.TabIndex = 8;
        this.chkEmergencyAck.Text = StringResolver.GetString(1686935186);
        this.chkEmergencyAck.UseVisualStyleBackColor = true;
        // 
        // chkEmergencyAckEnApl
        // 
        this.chkEmergencyAckEnApl.Anchor = AnchorStyles.Right;
        this.chkEmergencyAckEnApl.AutoSize = true;
        this.chkEmergencyAckEnApl.CheckAlign = ContentAlignment.MiddleRight;
        this.chkEmergencyAckEnApl.Location = new Point(155, 683);
        this.chkEmergencyAckEnApl.Name = StringResolver.GetString(1686940029);
        this.chkEmergencyAckEnApl.Size = new Size(96, 16);
        this.chkEmergencyAckEnApl.TabIndex = 9;
        this.chkEmergencyAckEnApl.Text = StringResolver.GetString(1686939970);
        this.chkEmergencyAckEnApl.UseVisualStyleBackColor = true;
        // 
        // labAlarmType
        // 
        this.labAlarmType.Anchor = AnchorStyles.Right;
        this.labAlarmType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labAlarmType, 2);
        this.labAlarmType.Location = new Point(716, 659);
        this.labAlarmType.Name = StringResolver.GetString(1686930527);
        this.labAlarmType.Size = new Size(89, 12);
        this.labAlarmType.TabIndex = 5;
        this.labAlarmType.Text = StringResolver.GetString(1686930475);
        // 
        // cboAlarmType
        // 
        this.cboAlarmType.Anchor = AnchorStyles.Left;
        this.cboAlarmType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboAlarmType.DropDownWidth = 200;
        this.cboAlarmType.FormattingEnabled = true;
        this.cboAlarmType.Location = new Point(813, 655);
        this.cboAlarmType.Margin = new Padding(5, 3, 3, 3);
        this.cboAlarmType.Name = StringResolver.GetString(1686929645);
        this.cboAlarmType.Size = new Size(105, 20);
        this.cboAlarmType.TabIndex = 6;
        // 
        // labSignalType
        // 
        this.labSignalType.Anchor = AnchorStyles.Right;
        this.labSignalType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labSignalType, 2);
        this.labSignalType.Location = new Point(722, 633);
        this.labSignalType.Name = StringResolver.GetString(1686940349);
        this.labSignalType.Size = new Size(83, 12);
        this.labSignalType.TabIndex = 86;
        this.labSignalType.Text = StringResolver.GetString(1686940294);
        // 
        // cboSignelType
        // 
        this.cboSignelType.Anchor = AnchorStyles.Left;
        this.cboSignelType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboSignelType.DropDownWidth = 200;
        this.cboSignelType.FormattingEnabled = true;
        this.cboSignelType.Location = new Point(813, 629);
        this.cboSignelType.Margin = new Padding(5, 3, 3, 3);
        this.cboSignelType.Name = StringResolver.GetString(1686940462);
        this.cboSignelType.Size = new Size(105, 20);
        this.cboSignelType.TabIndex = 87;
        // 
        // labColorCode
        // 
        this.labColorCode.Anchor = AnchorStyles.Right;
        this.labColorCode.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labColorCode, 2);
        this.labColorCode.Location = new Point(406, 483);
        this.labColorCode.Name = StringResolver.GetString(1686939949);
        this.labColorCode.Size = new Size(53, 12);
        this.labColorCode.TabIndex = 78;
        this.labColorCode.Text = StringResolver.GetString(1686939966);
        // 
        // numColorCode
        // 
        this.numColorCode.Anchor = AnchorStyles.Left;
        this.numColorCode.Arithmetic = true;
        this.numColorCode.Location = new Point(467, 479);
        this.numColorCode.Margin = new Padding(5, 3, 3, 3);
        this.numColorCode.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
        this.numColorCode.MaximumText = null;
        this.numColorCode.MinimumText = null;
        this.numColorCode.Name = StringResolver.GetString(1686939917);
        this.numColorCode.Size = new Size(121, 21);
        this.numColorCode.TabIndex = 79;
        this.numColorCode.Value = new decimal(new int[] { 3, 0, 0, 0 });
        this.numColorCode.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // labCompatibleMode
        // 
        this.labCompatibleMode.Anchor = AnchorStyles.Right;
        this.labCompatibleMode.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labCompatibleMode, 2);
        this.labCompatibleMode.Location = new Point(394, 457);
        this.labCompatibleMode.Name = StringResolver.GetString(1687018176);
        this.labCompatibleMode.Size = new Size(65, 12);
        this.labCompatibleMode.TabIndex = 109;
        this.labCompatibleMode.Text = StringResolver.GetString(1687018153);
        // 
        // chkTdma
        // 
        this.chkTdma.Anchor = AnchorStyles.Right;
        this.chkTdma.AutoSize = true;
        this.chkTdma.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkTdma, 2);
        this.chkTdma.Location = new Point(363, 178);
        this.chkTdma.Name = StringResolver.GetString(1686940647);
        this.chkTdma.Size = new Size(96, 16);
        this.chkTdma.TabIndex = 120;
        this.chkTdma.Text = StringResolver.GetString(1686940616);
        this.chkTdma.UseVisualStyleBackColor = true;
        this.chkTdma.CheckedChanged += new EventHandler(this.chkTdma_CheckedChanged);
        // 
        // labCalibrationTy
        // 
        this.labCalibrationTy.Anchor = AnchorStyles.Right;
        this.labCalibrationTy.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labCalibrationTy, 2);
        this.labCalibrationTy.Location = new Point(358, 204);
        this.labCalibrationTy.Name = StringResolver.GetString(1686939894);
        this.labCalibrationTy.Size = new Size(101, 12);
        this.labCalibrationTy.TabIndex = 121;
        this.labCalibrationTy.Text = StringResolver.GetString(1686939867);
        // 
        // cboCalibrationTy
        // 
        this.cboCalibrationTy.Anchor = AnchorStyles.Left;
        this.cboCalibrationTy.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboCalibrationTy.FormattingEnabled = true;
        this.cboCalibrationTy.Location = new Point(467, 200);
        this.cboCalibrationTy.Margin = new Padding(5, 3, 3, 3);
        this.cboCalibrationTy.Name = StringResolver.GetString(1686939810);
        this.cboCalibrationTy.Size = new Size(121, 20);
        this.cboCalibrationTy.TabIndex = 122;
        // 
        // labEncryptTitle
        // 
        this.labEncryptTitle.BackColor = SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.labEncryptTitle, 2);
        this.labEncryptTitle.Dock = DockStyle.Bottom;
        this.labEncryptTitle.Font = new Font(StringResolver.GetString(1686951953), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labEncryptTitle.Location = new Point(47, 754);
        this.labEncryptTitle.Margin = new Padding(0);
        this.labEncryptTitle.Name = StringResolver.GetString(1686952584);
        this.labEncryptTitle.Size = new Size(415, 20);
        this.labEncryptTitle.TabIndex = 123;
        this.labEncryptTitle.Text = StringResolver.GetString(1686939752);
        this.labEncryptTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labSlot
        // 
        this.labSlot.Anchor = AnchorStyles.Right;
        this.labSlot.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labSlot, 2);
        this.labSlot.Location = new Point(716, 685);
        this.labSlot.Name = StringResolver.GetString(1686940307);
        this.labSlot.Size = new Size(89, 12);
        this.labSlot.TabIndex = 12;
        this.labSlot.Text = StringResolver.GetString(1686941055);
        // 
        // cboSlot
        // 
        this.cboSlot.Anchor = AnchorStyles.Left;
        this.tlpMain.SetColumnSpan(this.cboSlot, 2);
        this.cboSlot.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboSlot.FormattingEnabled = true;
        this.cboSlot.Location = new Point(813, 681);
        this.cboSlot.Margin = new Padding(5, 3, 3, 3);
        this.cboSlot.Name = StringResolver.GetString(1686940443);
        this.cboSlot.Size = new Size(105, 20);
        this.cboSlot.TabIndex = 13;
        this.cboSlot.SelectedIndexChanged += new EventHandler(this.cboSlot_SelectedIndexChanged);
        // 
        // labInterruptCall
        // 
        this.labInterruptCall.Anchor = AnchorStyles.Right;
        this.labInterruptCall.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labInterruptCall, 2);
        this.labInterruptCall.Location = new Point(680, 711);
        this.labInterruptCall.Name = StringResolver.GetString(1686940996);
        this.labInterruptCall.Size = new Size(125, 12);
        this.labInterruptCall.TabIndex = 94;
        this.labInterruptCall.Text = StringResolver.GetString(1686940968);
        // 
        // cobInterruptCall
        // 
        this.tlpMain.SetColumnSpan(this.cobInterruptCall, 2);
        this.cobInterruptCall.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cobInterruptCall.DropDownWidth = 120;
        this.cobInterruptCall.FormattingEnabled = true;
        this.cobInterruptCall.Location = new Point(813, 707);
        this.cobInterruptCall.Margin = new Padding(5, 3, 3, 3);
        this.cobInterruptCall.Name = StringResolver.GetString(1686940471);
        this.cobInterruptCall.Size = new Size(105, 20);
        this.cobInterruptCall.TabIndex = 95;
        // 
        // labTotRekeyTime
        // 
        this.labTotRekeyTime.Anchor = AnchorStyles.Right;
        this.labTotRekeyTime.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labTotRekeyTime, 2);
        this.labTotRekeyTime.Location = new Point(638, 834);
        this.labTotRekeyTime.Name = StringResolver.GetString(1686931398);
        this.labTotRekeyTime.Size = new Size(167, 12);
        this.labTotRekeyTime.TabIndex = 16;
        this.labTotRekeyTime.Text = StringResolver.GetString(1686931364);
        // 
        // numTotRekeyDelayTime
        // 
        this.numTotRekeyDelayTime.Anchor = AnchorStyles.Left;
        this.numTotRekeyDelayTime.Arithmetic = true;
        this.numTotRekeyDelayTime.Location = new Point(813, 830);
        this.numTotRekeyDelayTime.Margin = new Padding(5, 3, 3, 3);
        this.numTotRekeyDelayTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.numTotRekeyDelayTime.MaximumText = null;
        this.numTotRekeyDelayTime.MinimumText = null;
        this.numTotRekeyDelayTime.Name = StringResolver.GetString(1686930259);
        this.numTotRekeyDelayTime.Size = new Size(105, 21);
        this.numTotRekeyDelayTime.TabIndex = 17;
        this.numTotRekeyDelayTime.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // labTotTime
        // 
        this.labTotTime.Anchor = AnchorStyles.Right;
        this.labTotTime.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labTotTime, 2);
        this.labTotTime.Location = new Point(692, 807);
        this.labTotTime.Name = StringResolver.GetString(1686931217);
        this.labTotTime.Size = new Size(113, 12);
        this.labTotTime.TabIndex = 14;
        this.labTotTime.Text = StringResolver.GetString(1686931453);
        // 
        // numTotTime
        // 
        this.numTotTime.Anchor = AnchorStyles.Left;
        this.numTotTime.Arithmetic = true;
        this.numTotTime.Increment = new decimal(new int[] { 15, 0, 0, 0 });
        this.numTotTime.Location = new Point(813, 803);
        this.numTotTime.Margin = new Padding(5, 3, 3, 3);
        this.numTotTime.Maximum = new decimal(new int[] { 495, 0, 0, 0 });
        this.numTotTime.MaximumText = null;
        this.numTotTime.MinimumText = null;
        this.numTotTime.Name = StringResolver.GetString(1686930225);
        this.numTotTime.Size = new Size(105, 21);
        this.numTotTime.TabIndex = 15;
        this.numTotTime.Value = new decimal(new int[] { 495, 0, 0, 0 });
        this.numTotTime.ValueChanged += new EventHandler(this.numTotTime_ValueChanged);
        this.numTotTime.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // labPower
        // 
        this.labPower.Anchor = AnchorStyles.Right;
        this.labPower.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labPower, 2);
        this.labPower.Location = new Point(740, 781);
        this.labPower.Name = StringResolver.GetString(1686931263);
        this.labPower.Size = new Size(65, 12);
        this.labPower.TabIndex = 10;
        this.labPower.Text = StringResolver.GetString(1686931200);
        // 
        // cboPower
        // 
        this.cboPower.Anchor = AnchorStyles.Left;
        this.cboPower.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboPower.FormattingEnabled = true;
        this.cboPower.Location = new Point(813, 777);
        this.cboPower.Margin = new Padding(5, 3, 3, 3);
        this.cboPower.Name = StringResolver.GetString(1686930250);
        this.cboPower.Size = new Size(105, 20);
        this.cboPower.TabIndex = 11;
        // 
        // chkremember
        // 
        this.chkremember.Anchor = AnchorStyles.Right;
        this.chkremember.AutoSize = true;
        this.chkremember.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkremember, 2);
        this.chkremember.Location = new Point(709, 733);
        this.chkremember.Name = StringResolver.GetString(1686940979);
        this.chkremember.Size = new Size(96, 16);
        this.chkremember.TabIndex = 101;
        this.chkremember.Text = StringResolver.GetString(1686940955);
        this.chkremember.UseVisualStyleBackColor = true;
        // 
        // chkSelectCall
        // 
        this.chkSelectCall.Anchor = AnchorStyles.Right;
        this.chkSelectCall.AutoSize = true;
        this.chkSelectCall.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkSelectCall, 2);
        this.chkSelectCall.Location = new Point(733, 755);
        this.chkSelectCall.Name = StringResolver.GetString(1686941158);
        this.chkSelectCall.Size = new Size(72, 16);
        this.chkSelectCall.TabIndex = 99;
        this.chkSelectCall.Text = StringResolver.GetString(1686941125);
        this.chkSelectCall.UseVisualStyleBackColor = true;
        // 
        // chkNetworking
        // 
        this.chkNetworking.Anchor = AnchorStyles.Right;
        this.chkNetworking.AutoSize = true;
        this.chkNetworking.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkNetworking, 2);
        this.chkNetworking.Location = new Point(411, 362);
        this.chkNetworking.Name = StringResolver.GetString(1687018871);
        this.chkNetworking.Size = new Size(48, 16);
        this.chkNetworking.TabIndex = 124;
        this.chkNetworking.Text = StringResolver.GetString(1687011999);
        this.chkNetworking.UseVisualStyleBackColor = true;
        this.chkNetworking.CheckedChanged += new EventHandler(this.chkNetworking_CheckedChanged);
        // 
        // chkLocalcall
        // 
        this.chkLocalcall.Anchor = AnchorStyles.Right;
        this.chkLocalcall.AutoSize = true;
        this.chkLocalcall.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkLocalcall, 2);
        this.chkLocalcall.Location = new Point(387, 385);
        this.chkLocalcall.Name = StringResolver.GetString(1687018846);
        this.chkLocalcall.Size = new Size(72, 16);
        this.chkLocalcall.TabIndex = 125;
        this.chkLocalcall.Text = StringResolver.GetString(1687018788);
        this.chkLocalcall.UseVisualStyleBackColor = true;
        // 
        // cboCompatibleMode
        // 
        this.cboCompatibleMode.Anchor = AnchorStyles.Left;
        this.cboCompatibleMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboCompatibleMode.FormattingEnabled = true;
        this.cboCompatibleMode.Location = new Point(467, 453);
        this.cboCompatibleMode.Margin = new Padding(5, 3, 3, 3);
        this.cboCompatibleMode.Name = StringResolver.GetString(1687018170);
        this.cboCompatibleMode.Size = new Size(121, 20);
        this.cboCompatibleMode.TabIndex = 126;
        // 
        // labWorkMode
        // 
        this.labWorkMode.Anchor = AnchorStyles.Right;
        this.labWorkMode.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.labWorkMode, 2);
        this.labWorkMode.Location = new Point(394, 156);
        this.labWorkMode.Name = StringResolver.GetString(1686940631);
        this.labWorkMode.Size = new Size(65, 12);
        this.labWorkMode.TabIndex = 127;
        this.labWorkMode.Text = StringResolver.GetString(1686940604);
        // 
        // cboZoneWorkMode
        // 
        this.cboZoneWorkMode.Anchor = AnchorStyles.Left;
        this.cboZoneWorkMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboZoneWorkMode.FormattingEnabled = true;
        this.cboZoneWorkMode.Location = new Point(467, 152);
        this.cboZoneWorkMode.Margin = new Padding(5, 3, 3, 3);
        this.cboZoneWorkMode.Name = StringResolver.GetString(1686940557);
        this.cboZoneWorkMode.Size = new Size(121, 20);
        this.cboZoneWorkMode.TabIndex = 128;
        // 
        // chkRX
        // 
        this.chkRX.Anchor = AnchorStyles.Right;
        this.chkRX.AutoSize = true;
        this.chkRX.CheckAlign = ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkRX, 2);
        this.chkRX.Location = new Point(399, 292);
        this.chkRX.Name = StringResolver.GetString(1686929838);
        this.chkRX.Size = new Size(60, 16);
        this.chkRX.TabIndex = 4;
        this.chkRX.Text = StringResolver.GetString(1686929850);
        this.chkRX.UseVisualStyleBackColor = true;
        this.chkRX.CheckedChanged += new EventHandler(this.chkRX_CheckedChanged);
        // 
        // chkTrunking
        // 
        this.chkTrunking.Anchor = AnchorStyles.Right;
        this.chkTrunking.AutoSize = true;
        this.chkTrunking.CheckAlign = ContentAlignment.MiddleRight;
        this.chkTrunking.Enabled = false;
        this.chkTrunking.Location = new Point(387, 314);
        this.chkTrunking.Name = StringResolver.GetString(1687018811);
        this.chkTrunking.Size = new Size(72, 16);
        this.chkTrunking.TabIndex = 4;
        this.chkTrunking.Text = StringResolver.GetString(1687018780);
        this.chkTrunking.UseVisualStyleBackColor = true;
        this.chkTrunking.CheckedChanged += new EventHandler(this.chkTrunking_CheckedChanged);
        // 
        // labSite
        // 
        this.labSite.Anchor = AnchorStyles.Right;
        this.labSite.AutoSize = true;
        this.labSite.Location = new Point(388, 340);
        this.labSite.Name = StringResolver.GetString(1687018771);
        this.labSite.Size = new Size(71, 12);
        this.labSite.TabIndex = 109;
        this.labSite.Text = StringResolver.GetString(1687018977);
        // 
        // cobZoneSite
        // 
        this.cobZoneSite.Anchor = AnchorStyles.Left;
        this.tlpMain.SetColumnSpan(this.cobZoneSite, 2);
        this.cobZoneSite.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cobZoneSite.FormattingEnabled = true;
        this.cobZoneSite.Location = new Point(467, 336);
        this.cobZoneSite.Margin = new Padding(5, 3, 3, 3);
        this.cobZoneSite.Name = StringResolver.GetString(1687018958);
        this.cobZoneSite.Size = new Size(225, 20);
        this.cobZoneSite.TabIndex = 126;
        // 
        // ChannelEditorPanel2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tlpMain);
        this.Name = StringResolver.GetString(1686941694);
        this.Size = new Size(970, 704);
        this.Load += new EventHandler(this.ControlChanged);
        this.Validated += new EventHandler(this.ucChannel_Validated);
        this.tlpMain.ResumeLayout(false);
        this.tlpMain.PerformLayout();
        this.grpEncrypt.ResumeLayout(false);
        this.tlpEncrypt.ResumeLayout(false);
        this.tlpEncrypt.PerformLayout();
        ((ISupportInitialize)this.numColorCode).EndInit();
        ((ISupportInitialize)this.numTotRekeyDelayTime).EndInit();
        ((ISupportInitialize)this.numTotTime).EndInit();
        this.ResumeLayout(false);
    }
}
