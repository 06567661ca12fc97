/*
 * Edits one radio channel record of a codeplug in a Windows Forms panel. LoadChannel finds the
 * channel by the id in a tree node and fills the lists that depend on the codeplug. It copies the
 * channel's fields into the controls while the bEdit flag mutes the change handlers, then runs
 * those handlers by hand in a set order so that enabled states match the loaded values.
 * SaveChannel reads the controls back into the record, converts it when the channel type has just
 * changed, writes it into the codeplug and then adjusts the revert channels of digital alarms.
 * Saves happen after panel validation, on a type change, and once on the first load; subscribers
 * added through AddChannelChanged are told about type changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BFDX.Windows.Forms;
using BFDX_Common;
using TD930_Model;

/// <summary>
/// A UserControl whose controls mirror one DBT_CHANNEL. The fields below hold the record under
/// edit, its codeplug, and the state that the change handlers share.
/// </summary>
public sealed class ChannelSettingsPanel : UserControl
{
    /// <summary>
    /// Multicast delegate for the channel-changed notification. It is only replaced through the
    /// compare-and-swap loops in AddChannelChanged and RemoveChannelChanged, and OnChannelChanged
    /// invokes it.
    /// </summary>
    private EventHandler<ChannelSelectedEventArgs2> chButtonClickEvent;
    /// <summary>
    /// The channel under edit. ReadChannelFromControls fetches it again from the codeplug by usChId
    /// before overwriting its fields, so it must already hold a valid id.
    /// </summary>
    private DBT_CHANNEL data;
    /// <summary>
    /// Codeplug that owns the channel; LoadChannel sets it, and the key lists, alarm lists and
    /// saving all read it.
    /// </summary>
    private Codeplug codeplug;
    /// <summary>
    /// While true, every change handler returns at once, so filling combos and controls from code
    /// does not start cascades or saves.
    /// </summary>
    private bool bEdit;
    /// <summary>
    /// Set to the new channel type by cmbChType_SelectedIndexChanged so that SaveChannel converts
    /// the record. LoadChannel resets it to None, and the Validated handler only saves while it is
    /// None.
    /// </summary>
    private ProgrammingIds.AddMode fmMode;
    /// <summary>
    /// Tree node of the loaded channel, passed back in the channel-changed event arguments.
    /// </summary>
    private TreeNode node;

    /// <summary>
    /// Rx and Tx frequency as stored integers, which are the text value times 1,000,000. SetOffset
    /// compares the two to decide whether talk-around and TDMA are available.
    /// </summary>
    private uint currentRxFreq;
    private uint currentTxFreq;

    /// <summary>
    /// Product lower and upper bounds that ClampFrequency applies to both the Rx and the Tx text.
    /// The decimal text value is compared with them directly, without scaling.
    /// </summary>
    private ushort currentMinRxFreq;
    private ushort currentMaxRxFreq;

    private string currentModelCode;

    /// <summary>
    /// Builds the channel item list that RevertByType uses to pick replacement revert ids.
    /// </summary>
    private readonly AlarmManager2 alarmManager = new AlarmManager2();
    /// <summary>
    /// Used here to select combo items by value, set numeric boxes, scale stored frequencies and
    /// list the channels in zones.
    /// </summary>
    private readonly CodeplugBuilder binder = new CodeplugBuilder();
    /// <summary>
    /// Supplies combo lists and finds, updates, converts and unlinks channel records in the
    /// codeplug.
    /// </summary>
    private readonly ChannelConfigurator listHelper = new ChannelConfigurator();
    /// <summary>
    /// Last receive and send subtone types seen by their handlers. -1 means none yet: the next
    /// handler run then treats the type as changed but keeps the current digital code selection.
    /// </summary>
    private int lastAnlogRecvType = -1;
    private int lastAnalogSendType = -1;

    #region 标准函数

    public ChannelSettingsPanel()
    {
        InitializeComponent();
        // This non-null Tag makes the first LoadChannel save the channel once; LoadChannel then
        // clears it.
        this.Tag = StringResolver.GetString(1686932814);
    }

    #region 增加按钮事件

    public void AddChannelChanged(EventHandler<ChannelSelectedEventArgs2> a)
    {
        // Adds a subscriber without a lock. It reads the current delegate, builds the combined
        // one, and stores it only if the field still holds what was read; if another thread
        // changed the field in between, the loop retries with the new value.
        EventHandler<ChannelSelectedEventArgs2> a1 = this.chButtonClickEvent;
        EventHandler<ChannelSelectedEventArgs2> a2;
        do
        {
            a2 = a1;
            EventHandler<ChannelSelectedEventArgs2> a3 = (EventHandler<ChannelSelectedEventArgs2>)Delegate.Combine(a2, a);
            a1 = System.Threading.Interlocked.CompareExchange(ref this.chButtonClickEvent, a3, a2);

        } while (a1 != a2);
    }
    #endregion

    #region 取消按钮事件

    public void RemoveChannelChanged(EventHandler<ChannelSelectedEventArgs2> a)
    {
        // Same retry loop as AddChannelChanged, using Delegate.Remove. Removing a handler that is
        // not subscribed leaves the invocation list unchanged.
        EventHandler<ChannelSelectedEventArgs2> a1 = this.chButtonClickEvent;
        EventHandler<ChannelSelectedEventArgs2> a2;
        do
        {
            a2 = a1;
            EventHandler<ChannelSelectedEventArgs2> a3 = (EventHandler<ChannelSelectedEventArgs2>)Delegate.Remove(a2, a);
            a1 = System.Threading.Interlocked.CompareExchange(ref this.chButtonClickEvent, a3, a2);

        } while (a1 != a2);
    }
    #endregion


    private void ExFrmChannel_Load(object sender, EventArgs e)
    {
        // Captions are set first. The static lists are then bound with bEdit raised, so the
        // SelectedIndexChanged events that assigning DataSource raises return without acting.
        LoadChannelTexts();

        //FILL COMBO
        bEdit = true;
        InitAllComboDataSoruce();
        bEdit = false;
    }

    #endregion


    #region 语言和画面

    public void LoadChannelTexts()
    {
        // Each caption, and the udTotTime minimum text, comes from CodeplugBuilder.ListItemNames
        // indexed by a key from StringResolver. chkEncrypt and lblEncryptTitle share one key.
        lblNameConent.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932953)];
        lblChType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687014478)];
        lblSelectSlot.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934996)];
        lblDefaultSlot.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934959)];
        lblWorkMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934977)];
        lblBandWidth.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932891)];
        chkAutoScanning.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932908)];
        chkTalkAround.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932903)];
        chkPriorityInterrupt.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897550)];
        chkPrivateCallConfirm.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934946)];
        chkDataConfirm.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934965)];
        chkWeightFlag.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932922)];
        chkCompander.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932877)];
        lblColorCode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934920)];
        chkReceiveOnly.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932864)];
        lblRxTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932590)];
        lblRxFrequency.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932577)];
        chkEmergencyAlarmIndication.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934647)];
        chkEmergencyAlarmAck.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934602)];
        chkEmergencyCallIndication.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934621)];
        lblRxGroupList.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934608)];
        lblRecvSubtoneType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932596)];
        lblRecvAnalogSubtoneCode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932559)];
        lblRecvDigitalSubtoneCode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932546)];
        lblSqRecvMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932565)];
        lblSqMonitorMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932520)];
        lblSqSwitch.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932515)];
        lblSqLevel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932534)];
        lblEndToneType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932489)];
        lblOffsetTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932508)];
        btnApplyOffset.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932503)];
        lblTxTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932714)];
        lblTxFrequency.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932733)];
        lblDefContact.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934571)];
        lblAlarm.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932720)];
        lblTxPower.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932683)];
        lblChAccess.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934590)];
        lblCallTransAccess.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934577)];
        lblSendSubtoneType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932702)];
        lblSendAnalogSubtoneCode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932689)];
        lblSendDigitalSubtoneCode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932644)];
        lblTotTime.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932671)];
        udTotTime.MinimumText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932658)];
        lblTotRekeyDelay.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932613)];
        chkEndToneEliminate.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932632)];
        lblPlosiveType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932627)];
        lblDefTxChType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934532)];
        lblCallHangTime.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934559)];
        lblEncryptTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)];
        chkEncrypt.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)];
        lblEncryptMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934757)];
        lblEncryptKeyId.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934776)];
        chkDecryptMultiKey.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934771)];
        chkEncryptRandomKey.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934726)];
        lblCompatible.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941252)];
        chkTdmaMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934745)];
        lblChSlotCalibra.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934700)];
        lblAnalogAllowTx.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933350)];
        lblScanRoam.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933369)];
        lblAlarm.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932720)];
    }
    #endregion


    #region 列表数据

    private IList<ListItem> GetSwitchItems()
    {
        // Two-entry list shared by cmbEndToneType and cmbPlosiveType. Each ListItem pairs a key,
        // used as the combo value, with a display text.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933319)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933338)]));
        return list;
    }

    private IList<ListItem> GetChannelTypeItems()
    {
        // The keys are the byte values 0, 1 and 2 as strings. cmbChType_SelectedIndexChanged
        // parses the key back to a byte and casts it to AddMode.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(((byte)0).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933293)]));
        list.Add(new ListItem(((byte)1).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933280)]));
        list.Add(new ListItem(((byte)2).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933307)]));
        return list;
    }

    private IList<ListItem> GetDefaultSlotItems()
    {
        // Three entries. cmbSelectSlot_SelectedIndexChanged selects them by index, so their order
        // matters.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934695)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934714)]));
        return list;
    }

    private IList<ListItem> GetSlotCalibratorItems()
    {
        // Three entries for the slot calibrator. chkTdmaMode_CheckedChanged falls back to the
        // first entry when TDMA is off.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934683)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935406)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935393)]));
        return list;
    }

    private IList<ListItem> GetBandWidthItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933262)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933249)]));
        return list;
    }

    private IList<ListItem> GetSqRecvModeItems()
    {
        // Receive squelch mode and monitor squelch mode each get a one-entry list, so both combos
        // offer a single choice.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933443)]));
        return list;
    }

    private IList<ListItem> GetSqMonitorModeItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933443)]));
        return list;
    }

    private IList<ListItem> GetSqSwitchItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933462)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933417)]));
        return list;
    }

    private IList<ListItem> GetSqLevelItems()
    {
        // Two squelch level entries. DataBinding selects one by the stored ucSqLevel key.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933431)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933386)]));
        return list;
    }

    private IList<ListItem> GetSubtoneTypeItems(int mode)
    {
        // Mode 1 adds an extra leading entry and gives four items; any other mode gives three. The
        // receive subtone combo uses mode 0 and the send subtone combo mode 1. LoadChannel also
        // builds cmbSelectSlot's list here, passing the model's slot mode.
        IList<ListItem> list = new List<ListItem>();
        if (mode == 1)
        {
            list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        }
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933487)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933474)]));
        list.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933493)]));
        return list;
    }

    private IList<ListItem> GetEncryptTypeItems()
    {
        // Four encryption types. The encryption handlers parse the selected key as a byte, and
        // LoadEncryptKeyItems picks a key list from it.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935412)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935375)]));
        list.Add(new ListItem(StringResolver.GetString(1686954483), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935331)]));
        list.Add(new ListItem(StringResolver.GetString(1686936609), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935350)]));
        return list;
    }

    private IList<ListItem> GetDefTxChTypeItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935305)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935324)]));
        return list;
    }

    private IList<ListItem> GetChAccessItems()
    {
        // Channel access entries. cmbChAccess_SelectedIndexChanged compares the selected key with
        // a fixed string to lock private call confirm.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933405)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933392)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935319)]));
        return list;
    }

    private IList<ListItem> GetAnalogAllowItems()
    {
        // Shares its first two display texts with the channel access list and differs in the
        // third.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933405)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933392)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933099)]));
        return list;
    }

    private IList<ListItem> GetTxPowerItems()
    {
        // Tx power is saved as the combo's SelectedIndex, not its key, so the order of these
        // entries is the stored value.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933118)]));
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933105)]));
        return list;
    }

    private void InitSubtoneCodeCombos()
    {
        // Each code combo gets its own list: analog codes from GetScaleItems and digital codes
        // from GetSecondaryCodeItems. The first entry is selected so that each combo has a value
        // before DataBinding runs.
        cmbRecvAnalogSubtoneCode.DisplayMember = StringResolver.GetString(1686954463);
        cmbRecvAnalogSubtoneCode.ValueMember = StringResolver.GetString(1686947244);
        cmbRecvAnalogSubtoneCode.DataSource = listHelper.GetScaleItems();
        cmbRecvAnalogSubtoneCode.SelectedIndex = 0;

        cmbRecvDigitalSubtoneCode.DisplayMember = StringResolver.GetString(1686954463);
        cmbRecvDigitalSubtoneCode.ValueMember = StringResolver.GetString(1686947244);
        cmbRecvDigitalSubtoneCode.DataSource = listHelper.GetSecondaryCodeItems();
        cmbRecvDigitalSubtoneCode.SelectedIndex = 0;

        cmbSendAnalogSubtoneCode.DisplayMember = StringResolver.GetString(1686954463);
        cmbSendAnalogSubtoneCode.ValueMember = StringResolver.GetString(1686947244);
        cmbSendAnalogSubtoneCode.DataSource = listHelper.GetScaleItems();
        cmbSendAnalogSubtoneCode.SelectedIndex = 0;

        cmbSendDigitalSubtoneCode.DisplayMember = StringResolver.GetString(1686954463);
        cmbSendDigitalSubtoneCode.ValueMember = StringResolver.GetString(1686947244);
        cmbSendDigitalSubtoneCode.DataSource = listHelper.GetSecondaryCodeItems();
        cmbSendDigitalSubtoneCode.SelectedIndex = 0;
    }

    private IList<ListItem> GetCompatibleItems(bool includeFirst)
    {
        // includeFirst adds a leading entry. cmbSelectSlot_SelectedIndexChanged compares the
        // selected key with a fixed string to choose its branch.
        IList<ListItem> list = new List<ListItem>();
        if (includeFirst)
        {
            list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686961697)]));
        }
        list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935518)]));
        list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935505)]));
        list.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935460)]));
        return list;
    }

    private void InitCompatibleCombo(bool includeFirst)
    {
        cmbCompatible.DisplayMember = StringResolver.GetString(1686954463);
        cmbCompatible.ValueMember = StringResolver.GetString(1686947244);
        cmbCompatible.DataSource = GetCompatibleItems(includeFirst);
    }

    private IList<ListItem> GetWorkModeItems()
    {
        // Work mode is bound by index. DataBinding maps the boolean ueWorkMode to index 1 or 0,
        // and ReadChannelFromControls stores SelectedIndex == 1.
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(((byte)0).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935530)]));
        list.Add(new ListItem(((byte)1).ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935549)]));
        return list;
    }

    private void InitAllComboDataSoruce()
    {
        // For each combo, DisplayMember and ValueMember are set before DataSource, so binding uses
        // those members from the start.
        cmbChType.DisplayMember = StringResolver.GetString(1686954463);
        cmbChType.ValueMember = StringResolver.GetString(1686947244);
        cmbChType.DataSource = GetChannelTypeItems();

        // cmbSelectSlot gets its members here but its list only in LoadChannel, because that list
        // depends on the connected model.
        cmbSelectSlot.DisplayMember = StringResolver.GetString(1686954463);
        cmbSelectSlot.ValueMember = StringResolver.GetString(1686947244);

        cmbDefaultSlot.DisplayMember = StringResolver.GetString(1686954463);
        cmbDefaultSlot.ValueMember = StringResolver.GetString(1686947244);
        cmbDefaultSlot.DataSource = GetDefaultSlotItems();

        cmbChSlotCalibra.DisplayMember = StringResolver.GetString(1686954463);
        cmbChSlotCalibra.ValueMember = StringResolver.GetString(1686947244);
        cmbChSlotCalibra.DataSource = GetSlotCalibratorItems();

        cmbBandWidth.DisplayMember = StringResolver.GetString(1686954463);
        cmbBandWidth.ValueMember = StringResolver.GetString(1686947244);
        cmbBandWidth.DataSource = GetBandWidthItems();

        cmbSqRecvMode.DisplayMember = StringResolver.GetString(1686954463);
        cmbSqRecvMode.ValueMember = StringResolver.GetString(1686947244);
        cmbSqRecvMode.DataSource = GetSqRecvModeItems();

        cmbSqMonitorMode.DisplayMember = StringResolver.GetString(1686954463);
        cmbSqMonitorMode.ValueMember = StringResolver.GetString(1686947244);
        cmbSqMonitorMode.DataSource = GetSqMonitorModeItems();

        cmbSqSwitch.DisplayMember = StringResolver.GetString(1686954463);
        cmbSqSwitch.ValueMember = StringResolver.GetString(1686947244);
        cmbSqSwitch.DataSource = GetSqSwitchItems();

        //RECV
        cmbRecvSubtoneType.DisplayMember = StringResolver.GetString(1686954463);
        cmbRecvSubtoneType.ValueMember = StringResolver.GetString(1686947244);
        cmbRecvSubtoneType.DataSource = GetSubtoneTypeItems(0);

        cmbSqLevel.DisplayMember = StringResolver.GetString(1686954463);
        cmbSqLevel.ValueMember = StringResolver.GetString(1686947244);
        cmbSqLevel.DataSource = GetSqLevelItems();

        //SEND
        cmbSendSubtoneType.DisplayMember = StringResolver.GetString(1686954463);
        cmbSendSubtoneType.ValueMember = StringResolver.GetString(1686947244);
        cmbSendSubtoneType.DataSource = GetSubtoneTypeItems(1);

        InitSubtoneCodeCombos();

        cmbEndToneType.DisplayMember = StringResolver.GetString(1686954463);
        cmbEndToneType.ValueMember = StringResolver.GetString(1686947244);
        cmbEndToneType.DataSource = GetSwitchItems();

        cmbEncryptMode.DisplayMember = StringResolver.GetString(1686954463);
        cmbEncryptMode.ValueMember = StringResolver.GetString(1686947244);
        cmbEncryptMode.DataSource = GetEncryptTypeItems();

        cmbDefTxChType.DisplayMember = StringResolver.GetString(1686954463);
        cmbDefTxChType.ValueMember = StringResolver.GetString(1686947244);
        cmbDefTxChType.DataSource = GetDefTxChTypeItems();

        cmbChAccess.DisplayMember = StringResolver.GetString(1686954463);
        cmbChAccess.ValueMember = StringResolver.GetString(1686947244);
        cmbChAccess.DataSource = GetChAccessItems();

        // The old list is detached before the members change and the new list from
        // GetModeListItems is bound.
        cmbCallTransAccess.DataSource = null;
        cmbCallTransAccess.DisplayMember = StringResolver.GetString(1686954463);
        cmbCallTransAccess.ValueMember = StringResolver.GetString(1686947244);
        cmbCallTransAccess.DataSource = listHelper.GetModeListItems(3, true); //0 TO 3

        cmbAnalogAllowTx.DisplayMember = StringResolver.GetString(1686954463);
        cmbAnalogAllowTx.ValueMember = StringResolver.GetString(1686947244);
        cmbAnalogAllowTx.DataSource = GetAnalogAllowItems();

        cmbPlosiveType.DisplayMember = StringResolver.GetString(1686954463);
        cmbPlosiveType.ValueMember = StringResolver.GetString(1686947244);
        cmbPlosiveType.DataSource = GetSwitchItems();

        cmbTxPower.DisplayMember = StringResolver.GetString(1686954463);
        cmbTxPower.ValueMember = StringResolver.GetString(1686947244);
        cmbTxPower.DataSource = GetTxPowerItems();

        cmbWorkMode.DisplayMember = StringResolver.GetString(1686954463);
        cmbWorkMode.ValueMember = StringResolver.GetString(1686947244);
        cmbWorkMode.DataSource = GetWorkModeItems();

        // Passing true adds the extra leading compatibility entry.
        InitCompatibleCombo(true);
    }

    private void InitCodeplugCombos(Codeplug a)
    {
        // Binds the lists that depend on the codeplug's contents. The key list is chosen from
        // data's stored encryption type, so data must be set before this call, as LoadChannel
        // does.
        cmbScanRoam.DisplayMember = StringResolver.GetString(1686954463);
        cmbScanRoam.ValueMember = StringResolver.GetString(1686947244);
        cmbScanRoam.DataSource = listHelper.GetScanRoamItems(a, ProgrammingIds.ChannelFilter.All);

        cmbAlarm.DisplayMember = StringResolver.GetString(1686954463);
        cmbAlarm.ValueMember = StringResolver.GetString(1686947244);
        // The alarm list starts with type 2. When LoadChannel later runs
        // cmbDefTxChType_SelectedIndexChanged, LoadAlarmItems replaces it with type 0 or 1.
        cmbAlarm.DataSource = listHelper.GetAlarmItems((byte)2, a);

        cmbRxGroupList.DisplayMember = StringResolver.GetString(1686954463);
        cmbRxGroupList.ValueMember = StringResolver.GetString(1686947244);
        cmbRxGroupList.DataSource = listHelper.GetRxGroupItems(a);

        LoadEncryptKeyItems(data.tDigital.Part2SDC.ueEncryptType);

        cmbDefContact.DisplayMember = StringResolver.GetString(1686954463);
        cmbDefContact.ValueMember = StringResolver.GetString(1686947244);
        cmbDefContact.DataSource = listHelper.GetContactItems(a);
    }

    private void LoadEncryptKeyItems(byte encryptType)
    {
        cmbEncryptKeyId.DisplayMember = StringResolver.GetString(1686954463);
        cmbEncryptKeyId.ValueMember = StringResolver.GetString(1686947244);

        // Encryption type 5 loads the ARC4 key list, type 6 the AES key list, and any other value
        // the DMR key list.
        if (encryptType == 5)
        {
            cmbEncryptKeyId.DataSource = listHelper.GetArc4KeyItems(codeplug);
        }
        else if (encryptType == 6)
        {
            cmbEncryptKeyId.DataSource = listHelper.GetAesKeyItems(codeplug);
        }
        else
        {
            cmbEncryptKeyId.DataSource = listHelper.GetDmrKeyItems(codeplug);
        }
    }
    #endregion


    #region 其他函数

    private void DataBinding(DBT_CHANNEL channel, byte encryptEnable)
    {
        // Each combo is selected by the string form of the stored value through
        // binder.SelectComboValue. A few fields are read from the data field rather than from the
        // argument; LoadChannel passes data, so both refer to the same record.
        binder.SelectComboValue(cmbChType, channel.ucChType.ToString());
        binder.SelectComboValue(cmbAlarm, channel.ucAlarmId.ToString());
        binder.SelectComboValue(cmbSelectSlot, channel.tDigital.ucSelectSlot.ToString());
        binder.SelectComboValue(cmbDefaultSlot, channel.tDigital.ucDefaultSlot.ToString());
        binder.SelectComboValue(cmbChSlotCalibra, channel.tDigital.Part1SDC.ueChslotCalibrator.ToString());
        binder.SelectComboValue(cmbBandWidth, channel.tAnalog.ucChannelBand.ToString());
        binder.SelectComboValue(cmbRxGroupList, channel.tDigital.usRxGroupListId.ToString());
        binder.SelectComboValue(cmbSqRecvMode, channel.tAnalog.ucSqRecvMode.ToString());
        binder.SelectComboValue(cmbSqMonitorMode, channel.tAnalog.ucSqMonitorMode.ToString());
        binder.SelectComboValue(cmbSqSwitch, channel.tAnalog.ucSqSwitch.ToString());
        binder.SelectComboValue(cmbEndToneType, channel.tAnalog.ueEndToneType.ToString());
        binder.SelectComboValue(cmbEncryptMode, channel.tDigital.Part2SDC.ueEncryptType.ToString());
        binder.SelectComboValue(cmbEncryptKeyId, channel.tDigital.ucEncryptKeyId.ToString());
        binder.SelectComboValue(cmbDefTxChType, channel.ucDefTxChType.ToString());
        binder.SelectComboValue(cmbDefContact, channel.tDigital.usDefContactId.ToString());
        binder.SelectComboValue(cmbChAccess, channel.ueChAcess.ToString());
        binder.SelectComboValue(cmbCallTransAccess, channel.tDigital.ucCallTransAccess.ToString());
        binder.SelectComboValue(cmbAnalogAllowTx, channel.tAnalog.ueAnalogAllowMode.ToString());
        binder.SelectComboValue(cmbPlosiveType, channel.tAnalog.uePlosiveType.ToString());
        binder.SelectComboValue(cmbTxPower, channel.ueTxPowerLevel.ToString());
        binder.SelectComboValue(cmbCompatible, data.tDigital.ueChCompatibleMode.ToString());
        binder.SelectComboValue(cmbSqLevel, channel.tAnalog.ucSqLevel.ToString());
        // true selects index 1 and false selects index 0, matching GetWorkModeItems.
        cmbWorkMode.SelectedIndex = data.tDigital.Part2SDC.ueWorkMode ? 1 : 0;

        //ROAM START
        ushort scanRoam = (ushort)((ushort)(channel.ucIsScanOrRoam << 8) | channel.ucScanOrRoamId);
        binder.SelectComboValue(cmbScanRoam, scanRoam.ToString());

        // With both set to -1, the handler calls later in LoadChannel treat the subtone types as
        // new and leave the loaded digital codes selected.
        lastAnlogRecvType = -1;
        lastAnalogSendType = -1;
        // Type combos are selected before their code combos. bEdit is raised during this call, so
        // their handlers do not react yet.
        binder.SelectComboValue(cmbRecvSubtoneType, channel.tAnalog.ucRecvSubtoneType.ToString());
        binder.SelectComboValue(cmbRecvAnalogSubtoneCode, channel.tAnalog.ucRecvAnalogSubtoneCode.ToString());
        binder.SelectComboValue(cmbRecvDigitalSubtoneCode, channel.tAnalog.ucRecvDigtalSubtoneCode.ToString());
        binder.SelectComboValue(cmbSendSubtoneType, channel.tAnalog.ucSendSubtoneType.ToString());
        binder.SelectComboValue(cmbSendAnalogSubtoneCode, channel.tAnalog.ucSendAnalogSubtoneCode.ToString());
        binder.SelectComboValue(cmbSendDigitalSubtoneCode, channel.tAnalog.ucSendDigtalSubtoneCode.ToString());

        // Numeric boxes go through binder.SetNumericValueClamped rather than a direct Value
        // assignment.
        binder.SetNumericValueClamped(udColorCode, (int)channel.tDigital.ucCcId);
        binder.SetNumericValueClamped(udCallHangTime, (int)channel.ucAnalogCallHangTime);
        binder.SetNumericValueClamped(udTotTime, (int)channel.usTotTime);
        binder.SetNumericValueClamped(udTotRekeyDelay, (int)channel.ucTotRekeyDelayTime);

        chkTdmaMode.Checked = channel.tDigital.Part1SDC.ubTdmaModeEnable;
        chkAutoScanning.Checked = channel.channelPart1.ubAutoScan;
        chkTalkAround.Checked = channel.channelPart1.ubEnableTalkAround;
        chkReceiveOnly.Checked = channel.channelPart1.ubRcvOnly;
        chkPriorityInterrupt.Checked = channel.tDigital.Part1SDC.ucPriorIntEnable;
        chkWeightFlag.Checked = channel.tAnalog.analogPart1.ubWeightFlag;
        chkCompander.Checked = channel.tAnalog.analogPart1.ubCompandEnable;
        chkEmergencyAlarmIndication.Checked = channel.channelPart1.ubEmergencyAlarmInd;
        chkEmergencyAlarmAck.Checked = channel.channelPart1.ubEmergencyAlarmAck;
        chkEmergencyCallIndication.Checked = channel.channelPart1.ubEmergencyCallInd;
        chkEncrypt.Checked = channel.tDigital.Part2SDC.ubEncrypt;
        chkDecryptMultiKey.Checked = channel.tDigital.Part2SDC.ubDecryptMultiKey;
        chkEncryptRandomKey.Checked = channel.tDigital.Part2SDC.ubEncryptRandomKey;
        chkEndToneEliminate.Checked = channel.tAnalog.analogPart1.ubEndtoneEliminate;
        chkDataConfirm.Checked = channel.tDigital.Part1SDC.ucDataConfirm;
        chkPrivateCallConfirm.Checked = channel.tDigital.Part1SDC.ucPrivateCallConfirm;

        // The inverse of the * 1000000m in ReadChannelFromControls: 438125000 is shown as 438.125
        // in the fixed format.
        txtRxFrequency.Text = binder.DivideByScale((int)channel.ulRxFre, 1000000).ToString(StringResolver.GetString(1686959785));
        txtTxFrequency.Text = binder.DivideByScale((int)channel.ulTxFre, 1000000).ToString(StringResolver.GetString(1686959785));
        currentRxFreq = channel.ulRxFre;
        currentTxFreq = channel.ulTxFre;
        // Offset is Tx minus Rx. When Tx is below Rx the uint difference wraps, and the cast to
        // int in the default unchecked context makes it negative again: Rx 410000000 and Tx
        // 400000000 give -10000000, which is shown as -10.
        txtFrequencyOffset.Text = binder.DivideByScale((int)(data.ulTxFre - data.ulRxFre), 1000000).ToString(StringResolver.GetString(1686959785));

        // Encryption can be ticked only when the codeplug's key settings report 1. Otherwise the
        // box is also cleared, so ubEncrypt is saved as false.
        chkEncrypt.Enabled = encryptEnable == 1;
        if (!chkEncrypt.Enabled)
        {
            chkEncrypt.Checked = false;
        }
    }

    public void SetChannelName(string a)
    {
        // Applies the same substring replacement that LoadChannel uses for the displayed name.
        lblNameConent.Text = a.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
    }

    public void LoadChannel(TreeNode node, Codeplug main)
    {
        // The order matters. data and codeplug are set first because InitCodeplugCombos and the
        // handlers read them. node.Tag must hold a boxed ushort id; any other boxed type makes
        // this cast throw.
        this.data = listHelper.FindChannelById((ushort)node.Tag, main);
        this.currentModelCode = main.ConnectionState().ModelCode;
        this.node = node;
        this.codeplug = main;

        this.currentMinRxFreq = main.ProductInfo().usRfFreqLow;
        this.currentMaxRxFreq = main.ProductInfo().usRfFreqHigh;

        // A freshly loaded channel has no pending type conversion.
        fmMode = ProgrammingIds.AddMode.None;

        // The model's slot mode decides whether the slot list gets the extra leading entry.
        cmbSelectSlot.DataSource = GetSubtoneTypeItems(codeplug.ConnectionState().ModelFunction.GetDmr().GetChannelFeatures().GetSlotMode());

        this.lblNameConent.Text = data.strName.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));

        lblCallTransAccess.Visible = cmbCallTransAccess.Visible = codeplug.ConnectionState().ModelFunction.GetDmr().GetChannelFeatures().GetShowCallTransAccess();

        // Values are copied with handlers muted, then each handler runs once by hand below with
        // bEdit cleared.
        this.bEdit = true;
        InitCodeplugCombos(main);
        DataBinding(data, main.DmrEncryptKey().ubEncryptEnable);
        bEdit = false;

        cmbScanRoam_SelectedValueChanged(null, null);
        cmbDefTxChType_SelectedIndexChanged(cmbDefTxChType, null);
        // cmbDefTxChType's handler has just replaced the alarm list, which drops the selection, so
        // the stored alarm id is selected again.
        binder.SelectComboValue(cmbAlarm, data.ucAlarmId.ToString());
        chkReceiveOnly_CheckedChanged(null, null);
        txtFrequencyOffset_Validating(txtFrequencyOffset, null);
        // Validating both frequency boxes clamps their text, refreshes currentRxFreq and
        // currentTxFreq, and lets SetOffset set talk-around and TDMA availability.
        txtFrequency_Validating(txtRxFrequency, null);
        txtFrequency_Validating(txtTxFrequency, null);
        udTotTime_ValueChanged(udTotTime, null);
        // Called with chkEmergencyCallIndication as sender; the handler ignores the sender and
        // reads chkEmergencyAlarmIndication.
        chkEmergencyAlarmIndication_CheckedChanged(chkEmergencyCallIndication, null);
        chkEncrypt_CheckedChanged(chkEncrypt, null);
        cmbSelectSlot_SelectedIndexChanged(cmbSelectSlot, null);
        // The slot handler has just forced a default slot derived from the selected slot, so the
        // stored default slot is selected again.
        binder.SelectComboValue(cmbDefaultSlot, data.tDigital.ucDefaultSlot.ToString());
        cmbChAccess_SelectedIndexChanged(cmbChAccess, null);
        chkTdmaMode_CheckedChanged(chkTdmaMode, null);
        // The last-type fields are still -1 from DataBinding. These calls set the enabled states
        // without moving the digital code selection.
        channelRecvType_SelectedIndexChanged(cmbRecvSubtoneType, null);
        channelSendType_SelectedIndexChanged(cmbSendSubtoneType, null);
        chkEndToneEliminate_CheckedChanged(chkEndToneEliminate, null);

        // Only the first load after construction finds Tag set. It saves at once, writing the
        // values the handlers normalized back into the codeplug, and clearing Tag stops later
        // loads from doing so.
        if (this.Tag != null)
        {
            SaveChannel();
            this.Tag = null;
        }
    }

    private void ReadChannelFromControls()
    {
        // Fetching the record again by id means fields with no control keep the codeplug's current
        // values. The analog and digital parts are edited through locals, and the last two lines
        // store them back into data.
        data = listHelper.FindChannelById(data.usChId, codeplug);
        DBT_CHANNEL_ANALOG analog = data.tAnalog;
        DBT_CHANNEL_DIGITAL digital = data.tDigital;

        // Keys are parsed from SelectedValue.ToString(), so every combo needs a selection before
        // saving; a null SelectedValue throws here.
        data.ucChType = byte.Parse(cmbChType.SelectedValue.ToString());
        data.ucAlarmId = (byte)int.Parse(cmbAlarm.SelectedValue.ToString());
        data.channelPart1.ubAutoScan = chkAutoScanning.Checked;
        data.channelPart1.ubEnableTalkAround = chkTalkAround.Checked;
        data.channelPart1.ubRcvOnly = chkReceiveOnly.Checked;
        data.channelPart1.ubEmergencyAlarmInd = chkEmergencyAlarmIndication.Checked;
        data.channelPart1.ubEmergencyCallInd = chkEmergencyCallIndication.Checked;
        data.channelPart1.ubEmergencyAlarmAck = chkEmergencyAlarmAck.Checked;
        // Power level is the selected index and matches the order in GetTxPowerItems.
        data.ueTxPowerLevel = (byte)cmbTxPower.SelectedIndex;
        data.usTotTime = (ushort)udTotTime.Value;
        data.ucTotRekeyDelayTime = (byte)udTotRekeyDelay.Value;
        data.ueChAcess = (byte)int.Parse(cmbChAccess.SelectedValue.ToString());
        data.ucDefTxChType = byte.Parse(cmbDefTxChType.SelectedValue.ToString());
        data.ucAnalogCallHangTime = (byte)udCallHangTime.Value;
        digital.Part2SDC.ueWorkMode = cmbWorkMode.SelectedIndex == 1;

        // Splits the packed key: 261 (0x0105) gives ucIsScanOrRoam 1 and ucScanOrRoamId 5.
        ushort scanRoam = ushort.Parse(cmbScanRoam.SelectedValue.ToString());
        data.ucIsScanOrRoam = (byte)((scanRoam & 0xFF00) >> 8);
        data.ucScanOrRoamId = (byte)(scanRoam & 0xFF);

        // Frequency text is clamped and truncated, then scaled to an integer: 438.12345 becomes
        // 438.1234 and then 438123400, provided it lies within the product bounds.
        data.ulRxFre = (uint)(ClampFrequency(txtRxFrequency.Text.ToString()) * 1000000m);
        data.ulTxFre = (uint)(ClampFrequency(txtTxFrequency.Text.ToString()) * 1000000m);

        analog.ucSqRecvMode = byte.Parse(cmbSqRecvMode.SelectedValue.ToString());
        analog.ucSqMonitorMode = byte.Parse(cmbSqMonitorMode.SelectedValue.ToString());
        analog.ucSqSwitch = byte.Parse(cmbSqSwitch.SelectedValue.ToString());
        analog.ueEndToneType = byte.Parse(cmbEndToneType.SelectedValue.ToString());
        analog.ueAnalogAllowMode = byte.Parse(cmbAnalogAllowTx.SelectedValue.ToString());
        analog.uePlosiveType = byte.Parse(cmbPlosiveType.SelectedValue.ToString());
        analog.ucChannelBand = byte.Parse(cmbBandWidth.SelectedValue.ToString());
        analog.ucSqLevel = byte.Parse(cmbSqLevel.SelectedValue.ToString());
        analog.ucRecvSubtoneType = (byte)int.Parse(cmbRecvSubtoneType.SelectedValue.ToString());
        analog.ucRecvAnalogSubtoneCode = ushort.Parse(cmbRecvAnalogSubtoneCode.SelectedValue.ToString());
        analog.ucRecvDigtalSubtoneCode = ushort.Parse(cmbRecvDigitalSubtoneCode.SelectedValue.ToString());
        analog.ucSendSubtoneType = (byte)int.Parse(cmbSendSubtoneType.SelectedValue.ToString());
        analog.ucSendAnalogSubtoneCode = ushort.Parse(cmbSendAnalogSubtoneCode.SelectedValue.ToString());
        analog.ucSendDigtalSubtoneCode = ushort.Parse(cmbSendDigitalSubtoneCode.SelectedValue.ToString());
        analog.analogPart1.ubWeightFlag = chkWeightFlag.Checked;
        analog.analogPart1.ubCompandEnable = chkCompander.Checked;
        analog.analogPart1.ubEndtoneEliminate = chkEndToneEliminate.Checked;

        digital.ucSelectSlot = byte.Parse(cmbSelectSlot.SelectedValue.ToString());
        digital.ucDefaultSlot = byte.Parse(cmbDefaultSlot.SelectedValue.ToString());
        digital.Part1SDC.ueChslotCalibrator = byte.Parse(cmbChSlotCalibra.SelectedValue.ToString());
        digital.usRxGroupListId = ushort.Parse(cmbRxGroupList.SelectedValue.ToString());
        digital.Part2SDC.ueEncryptType = byte.Parse(cmbEncryptMode.SelectedValue.ToString());
        digital.ucEncryptKeyId = byte.Parse(cmbEncryptKeyId.SelectedValue.ToString());
        digital.usDefContactId = ushort.Parse(cmbDefContact.SelectedValue.ToString());
        digital.ucCallTransAccess = byte.Parse(cmbCallTransAccess.SelectedValue.ToString());
        digital.ueChCompatibleMode = byte.Parse(cmbCompatible.SelectedValue.ToString());
        digital.ucCcId = (byte)udColorCode.Value;
        digital.Part1SDC.ubTdmaModeEnable = chkTdmaMode.Checked;
        digital.Part1SDC.ucPriorIntEnable = chkPriorityInterrupt.Checked;
        digital.Part1SDC.ucDataConfirm = chkDataConfirm.Checked;
        digital.Part1SDC.ucPrivateCallConfirm = chkPrivateCallConfirm.Checked;
        digital.Part2SDC.ubEncrypt = chkEncrypt.Checked;
        digital.Part2SDC.ubDecryptMultiKey = chkDecryptMultiKey.Checked;
        digital.Part2SDC.ubEncryptRandomKey = chkEncryptRandomKey.Checked;

        data.tAnalog = analog;
        data.tDigital = digital;
    }

    private void SaveChannel()
    {
        ReadChannelFromControls();

        // ConvertChannelType returns the record to store, and that record replaces data for the
        // rest of this method.
        if (fmMode != ProgrammingIds.AddMode.None)
        {
            data = listHelper.ConvertChannelType(codeplug, data, fmMode);
        }

        listHelper.UpdateChannel(data, codeplug);

        // For a receive-only channel, ClearDAlarmRevertChannel is called with this channel's id.
        if (data.channelPart1.ubRcvOnly)
        {
            listHelper.ClearDAlarmRevertChannel(data.usChId, codeplug);
        }

        // Runs after UpdateChannel, so GetChannelsInZones sees the saved record.
        RevertByType();
    }

    private decimal ClampFrequency(string a)
    {
        // Returns the text as a decimal within the product bounds, truncated down to a multiple of
        // 0.0001. Text that cannot be parsed, or that is zero, gives the lower bound. With bounds
        // 400 and 480: 500 gives 480, 399 gives 400, and 438.12345 gives 438.1234.
        decimal result = 0M;
        decimal.TryParse(a, out result);
        if (result == 0M)
        {
            return (decimal)currentMinRxFreq;
        }

        //FRQ SAFE
        if (result > (decimal)currentMaxRxFreq)
        {
            result = (decimal)currentMaxRxFreq;
        }
        else if (result < (decimal)currentMinRxFreq)
        {
            result = (decimal)currentMinRxFreq;
        }

        // 438.12345 % 0.0001 is 0.00005, and subtracting it truncates toward zero. Values already
        // on the 0.0001 grid pass through unchanged.
        if (result % 0.0001M != 0M)
        {
            result -= result % 0.0001M;
        }
        return result;
    }

    private void SetOffset()
    {
        // Equal Rx and Tx clear and lock talk-around and allow TDMA; different values allow
        // talk-around and clear and lock TDMA. If this changes chkTdmaMode.Checked, its handler
        // resets the calibrator and the color code range.
        if (currentRxFreq == currentTxFreq)
        {
            chkTalkAround.Checked = false;
            chkTalkAround.Enabled = false;
            chkTdmaMode.Enabled = true;
        }
        else
        {
            chkTalkAround.Enabled = true;
            chkTdmaMode.Checked = false;
            chkTdmaMode.Enabled = false;
        }
    }

    private void LoadAlarmItems(int index)
    {
        // The alarm type is the parity of the default Tx channel type index: index 0 loads type 0
        // and index 1 loads type 1.
        byte alarmType = (byte)(index % 2);

        cmbAlarm.DisplayMember = StringResolver.GetString(1686954463);
        cmbAlarm.ValueMember = StringResolver.GetString(1686947244);
        cmbAlarm.DataSource = listHelper.GetAlarmItems(alarmType, codeplug);
    }

    private void RevertByType()
    {
        // Adjusts the revert channel ids of digital alarms after a save. items lists the channels
        // in zones, and its first entries supply replacement ids. The branch depends on the first
        // two characters of the default contact's display text.
        string prefix = null;
        IList<DBT_CHANNEL> channels = binder.GetChannelsInZones(codeplug);
        IList<ListItem> items = alarmManager.BuildChannelItems(channels, true, codeplug);

        // prefix stays null when the display text has fewer than two characters.
        if (cmbDefContact.SelectedItem.ToString().Length > 1)
        {
            prefix = cmbDefContact.SelectedItem.ToString().Substring(0, 2);
        }

        // When the prefix differs from the fixed string, each alarm that reverts to this channel
        // or holds 65534 is pointed at the first channel item. Each entry is read, changed and
        // written back by index.
        if (prefix != StringResolver.GetString(1686924817))
        {
            for (int i = 0; i < codeplug.DigitalAlarms().Count; i++)
            {
                DBT_DALARM result = codeplug.DigitalAlarms()[i];
                if (result.usRevertChId == data.usChId || result.usRevertChId == 65534)
                {
                    result.usRevertChId = ushort.Parse(items[0].Key.ToString());
                    codeplug.DigitalAlarms()[i] = result;
                }
            }
            return;
        }

        // Otherwise, alarms holding 65535 get the second channel item when the first item's key
        // equals a fixed string.
        if (items[0].Key == StringResolver.GetString(1687018014))
        {
            for (int i = 0; i < codeplug.DigitalAlarms().Count; i++)
            {
                DBT_DALARM result = codeplug.DigitalAlarms()[i];
                if (result.usRevertChId == 65535)
                {
                    result.usRevertChId = ushort.Parse(items[1].Key.ToString());
                    codeplug.DigitalAlarms()[i] = result;
                }
            }
            return;
        }

        // In the remaining case, alarms holding 65535 take this channel's id.
        for (int i = 0; i < codeplug.DigitalAlarms().Count; i++)
        {
            DBT_DALARM result = codeplug.DigitalAlarms()[i];
            if (result.usRevertChId == 65535)
            {
                result.usRevertChId = data.usChId;
                codeplug.DigitalAlarms()[i] = result;
            }
        }
    }
    #endregion


    #region 界面直接处理
    ///RECV TYPE  
    private void channelRecvType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The receive subtone type enables the matching code combo, and enables cmbEndToneType
        // only for type 1. Types 2 and 3 share the digital code list: switching between them keeps
        // the chosen code, while coming from another type selects the first code. Repeating the
        // current type returns early.
        if (bEdit)
        {
            return;
        }

        ComboBox c = (ComboBox)sender;

        // No selection counts as type 0.
        int curRecvValue = 0;
        if (c.SelectedValue != null)
        {
            curRecvValue = int.Parse(c.SelectedValue.ToString());
        }

        if (this.lastAnlogRecvType == curRecvValue)
        {
            return;
        }

        switch (curRecvValue)
        {
            case 0:  //NONE
                cmbRecvAnalogSubtoneCode.Enabled = false;
                cmbRecvDigitalSubtoneCode.Enabled = false;
                cmbEndToneType.Enabled = false;
                break;
            case 1: //ANALOG
                cmbRecvAnalogSubtoneCode.Enabled = true;
                cmbRecvDigitalSubtoneCode.Enabled = false;
                cmbEndToneType.Enabled = true;
                break;
            case 2:
                // The current code is captured before anything changes so it can be applied again.
                // If that value is not in the list, SelectedValue becomes null and the first entry
                // is used.
                string tmp1 = cmbRecvDigitalSubtoneCode.SelectedValue.ToString();  //DIGITAL
                cmbRecvAnalogSubtoneCode.Enabled = false;
                cmbRecvDigitalSubtoneCode.Enabled = true;
                cmbEndToneType.Enabled = false;

                // -1 marks the first run after DataBinding, which leaves the loaded code as it is.
                if (this.lastAnlogRecvType != -1)
                {
                    if (this.lastAnlogRecvType == 3)
                    {
                        cmbRecvDigitalSubtoneCode.SelectedValue = tmp1;
                        if (cmbRecvDigitalSubtoneCode.SelectedValue == null)
                        {
                            cmbRecvDigitalSubtoneCode.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cmbRecvDigitalSubtoneCode.SelectedIndex = 0;
                    }
                }
                break;
            case 3:
                string tmp2 = cmbRecvDigitalSubtoneCode.SelectedValue.ToString();  //DIGITAL
                cmbRecvAnalogSubtoneCode.Enabled = false;
                cmbRecvDigitalSubtoneCode.Enabled = true;
                cmbEndToneType.Enabled = false;
                if (this.lastAnlogRecvType != -1)
                {
                    if (this.lastAnlogRecvType == 2)
                    {
                        cmbRecvDigitalSubtoneCode.SelectedValue = tmp2;
                        if (cmbRecvDigitalSubtoneCode.SelectedValue == null)
                        {
                            cmbRecvDigitalSubtoneCode.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cmbRecvDigitalSubtoneCode.SelectedIndex = 0;
                    }
                }
                break;
        }

        this.lastAnlogRecvType = curRecvValue;
    }

    ///SEND TYPE  
    private void channelSendType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Mirrors the receive handler for the send side. Code combos stay disabled while
        // receive-only is checked, and the plosive combo takes the place of the end tone combo.
        // The closing call to chkEndToneEliminate_CheckedChanged recomputes the plosive combo, so
        // its result overrides the states set in the switch.
        if (bEdit)
        {
            return;
        }

        ComboBox c = (ComboBox)sender;

        int curSendValue = 0;
        if (c.SelectedValue != null)
        {
            curSendValue = int.Parse(c.SelectedValue.ToString());
        }

        if (this.lastAnalogSendType == curSendValue)
        {
            return;
        }

        switch (curSendValue)
        {
            case 0:  //NONE
                cmbSendAnalogSubtoneCode.Enabled = false;
                cmbSendDigitalSubtoneCode.Enabled = false;
                cmbPlosiveType.Enabled = false;
                break;
            case 1: //ANALOG
                // The send code combos stay locked under receive-only, matching
                // chkReceiveOnly_CheckedChanged.
                cmbSendAnalogSubtoneCode.Enabled = !chkReceiveOnly.Checked;
                cmbSendDigitalSubtoneCode.Enabled = false;
                cmbPlosiveType.Enabled = true;
                break;
            case 2:
                string tmp1 = cmbSendDigitalSubtoneCode.SelectedValue.ToString();  //DIGITAL
                cmbSendAnalogSubtoneCode.Enabled = false;
                cmbSendDigitalSubtoneCode.Enabled = !chkReceiveOnly.Checked;

                if (this.lastAnalogSendType != -1)
                {
                    if (this.lastAnalogSendType == 3)
                    {
                        cmbSendDigitalSubtoneCode.SelectedValue = tmp1;
                        if (cmbSendDigitalSubtoneCode.SelectedValue == null)
                        {
                            cmbSendDigitalSubtoneCode.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cmbSendDigitalSubtoneCode.SelectedIndex = 0;
                    }
                    cmbPlosiveType.Enabled = false;
                }
                break;
            case 3:
                string tmp2 = cmbSendDigitalSubtoneCode.SelectedValue.ToString();  //DIGITAL
                cmbSendAnalogSubtoneCode.Enabled = false;
                cmbSendDigitalSubtoneCode.Enabled = !chkReceiveOnly.Checked;

                if (this.lastAnalogSendType != -1)
                {
                    if (this.lastAnalogSendType == 2)
                    {
                        cmbSendDigitalSubtoneCode.SelectedValue = tmp2;
                        if (cmbSendDigitalSubtoneCode.SelectedValue == null)
                        {
                            cmbSendDigitalSubtoneCode.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cmbSendDigitalSubtoneCode.SelectedIndex = 0;
                    }
                    cmbPlosiveType.Enabled = false;
                }
                break;
        }

        // Recorded before the end-tone call, so that call sees the new send type.
        lastAnalogSendType = curSendValue;

        chkEndToneEliminate_CheckedChanged(chkEndToneEliminate, null);
    }

    private void ChannelSettingsPanel_Validated(object sender, EventArgs e)
    {
        // Saves after the panel validates, unless a type change is pending; in that case
        // cmbChType_SelectedIndexChanged has already saved the converted record.
        if (fmMode == ProgrammingIds.AddMode.None)
        {
            SaveChannel();
        }
    }

    private void tlpMain_Click(object sender, EventArgs e)
    {
        // Clicking empty table space moves focus onto the table, so the editor that had focus runs
        // its Validating handler.
        tlpMain.Select();
    }

    private void txtFrequency_Validating(object sender, CancelEventArgs e)
    {
        // Clamps and reformats the text of whichever frequency box is the sender, stores its
        // scaled value in currentRxFreq or currentTxFreq, and updates talk-around and TDMA through
        // SetOffset. Text 438.12345 becomes 438.1234 on screen and 438123400 in the field. e is
        // not read, so callers pass null.
        if (bEdit == true)
        {
            return;
        }

        TextBox c = sender as TextBox;
        if (c == null)
        {
            return;
        }

        //FRQ SAFE
        decimal txtFS = ClampFrequency(c.Text);
        c.Text = txtFS.ToString(StringResolver.GetString(1686959785));

        if (c == txtRxFrequency)
        {
            // The reformatted text is already clamped, so clamping again leaves it unchanged
            // before scaling.
            this.currentRxFreq = (uint)(ClampFrequency(c.Text.ToString()) * 1000000m);
        }
        else if (c == txtTxFrequency)
        {
            this.currentTxFreq = (uint)(ClampFrequency(c.Text.ToString()) * 1000000m);
        }

        SetOffset();
    }

    private void txtFrequencyOffset_Validating(object sender, CancelEventArgs e)
    {
        // Truncates the offset toward zero to a multiple of 0.00005 and reformats it: 5.00007
        // becomes 5.00005 and -0.00007 becomes -0.00005. Text that cannot be parsed becomes 0.
        if (bEdit == true)
        {
            return;
        }

        TextBox txt = sender as TextBox;
        if (txt == null)
        {
            return;
        }

        decimal txt1 = 0M;
        if (decimal.TryParse(txt.Text, out txt1))
        {
            if ((txt1 % 0.00005M) != 0M)
            {
                txt1 -= txt1 % 0.00005M;
            }
        }

        txt.Text = txt1.ToString(StringResolver.GetString(1686959785));
    }

    private void btnApplyOffset_Click(object sender, EventArgs e)
    {
        // Tx becomes the clamped Rx plus the offset, clamped again, and the offset box is
        // rewritten with the offset actually applied. With Rx 438.5, an offset of 5 and an upper
        // bound of 440, Tx becomes 440 and the offset shows 1.5. An offset that cannot be parsed
        // counts as 0.
        decimal txtOffset = 0M;
        decimal.TryParse(txtFrequencyOffset.Text, out txtOffset);

        decimal rxFreq = ClampFrequency(txtRxFrequency.Text.Trim());
        decimal txFreq = rxFreq + txtOffset;

        //FRQ SAFE
        txFreq = ClampFrequency(txFreq.ToString(StringResolver.GetString(1686959785)));
        txtTxFrequency.Text = txFreq.ToString(StringResolver.GetString(1686959785));
        // Running the validator stores the new Tx in currentTxFreq and updates talk-around and
        // TDMA.
        txtFrequency_Validating(txtTxFrequency, null);

        //OFFCET CALC
        txtFrequencyOffset.Text = (txFreq - rxFreq).ToString(StringResolver.GetString(1686959785));

        // For channel types other than 0, the send subtone settings copy the receive ones. Setting
        // the send type can raise its handler, which enables the matching code combo.
        if (data.ucChType != 0)
        {
            cmbSendSubtoneType.SelectedValue = cmbRecvSubtoneType.SelectedValue;
            if (cmbRecvAnalogSubtoneCode.SelectedValue != null)
            {
                cmbSendAnalogSubtoneCode.SelectedValue = cmbRecvAnalogSubtoneCode.SelectedValue;
            }
            if (cmbRecvDigitalSubtoneCode.SelectedValue != null)
            {
                cmbSendDigitalSubtoneCode.SelectedValue = cmbRecvDigitalSubtoneCode.SelectedValue;
            }
        }

        // The offset is read back from the rewritten text, kept in the application settings and
        // persisted with Save.
        decimal.TryParse(txtFrequencyOffset.Text, out txtOffset);
        DP3800.Properties.Settings.Default.FrequencyOffset = (double)txtOffset;
        DP3800.Properties.Settings.Default.Save();
    }

    private void cmbScanRoam_SelectedValueChanged(object sender, EventArgs e)
    {
        // Auto scanning is available only when the packed scan/roam key has a zero high byte.
        // 0x0003 enables it; 0x0105 and 65535 lock and clear it.
        if (bEdit == true)
        {
            return;
        }

        ushort tmp = ushort.Parse(cmbScanRoam.SelectedValue.ToString());
        if (tmp == 65535)
        {
            chkAutoScanning.Enabled = false;
            chkAutoScanning.Checked = false;
            return;
        }

        byte tmp1 = (byte)((tmp & 0xFF00) >> 8);
        if (tmp1 == 0)
        {
            chkAutoScanning.Enabled = true;
            return;
        }

        chkAutoScanning.Enabled = false;
        chkAutoScanning.Checked = false;
    }

    private void chkReceiveOnly_CheckedChanged(object sender, EventArgs e)
    {
        // Receive-only locks every transmit-side control. Unchecking it unlocks them, enables only
        // the send code combo that matches the send type index, resets lastAnalogSendType so the
        // send handler acts again, and reruns SetOffset. Private call confirm and rekey delay are
        // left to the two handlers called at the end, which also check receive-only.
        if (bEdit == true)
        {
            return;
        }

        if (chkReceiveOnly.Checked)
        {
            txtFrequencyOffset.Enabled = false;
            btnApplyOffset.Enabled = false;
            txtTxFrequency.Enabled = false;
            cmbSendSubtoneType.Enabled = false;
            cmbSendAnalogSubtoneCode.Enabled = false;
            cmbSendDigitalSubtoneCode.Enabled = false;
            cmbAlarm.Enabled = false;
            cmbTxPower.Enabled = false;
            cmbChAccess.Enabled = false;
            udTotTime.Enabled = false;
            udTotRekeyDelay.Enabled = false;
            chkEndToneEliminate.Enabled = false;
            cmbDefContact.Enabled = false;
            cmbCallTransAccess.Enabled = false;
            cmbPlosiveType.Enabled = false;
            cmbDefTxChType.Enabled = false;
            chkDataConfirm.Enabled = false;
            chkPrivateCallConfirm.Enabled = false;
            cmbAnalogAllowTx.Enabled = false;
        }
        else
        {
            txtFrequencyOffset.Enabled = true;
            btnApplyOffset.Enabled = true;
            txtTxFrequency.Enabled = true;
            cmbSendSubtoneType.Enabled = true;
            if (cmbSendSubtoneType.SelectedIndex == 1)
            {
                cmbSendAnalogSubtoneCode.Enabled = true;
            }
            if (cmbSendSubtoneType.SelectedIndex == 2 || cmbSendSubtoneType.SelectedIndex == 3)
            {
                cmbSendDigitalSubtoneCode.Enabled = true;
            }
            cmbAlarm.Enabled = true;
            cmbTxPower.Enabled = true;
            cmbChAccess.Enabled = true;
            udTotTime.Enabled = true;
            udTotRekeyDelay.Enabled = true;
            chkEndToneEliminate.Enabled = true;
            cmbDefContact.Enabled = true;
            cmbCallTransAccess.Enabled = true;
            chkDataConfirm.Enabled = true;
            cmbPlosiveType.Enabled = true;
            cmbDefTxChType.Enabled = true;
            cmbAnalogAllowTx.Enabled = true;
            lastAnalogSendType = -1;
            SetOffset();
        }

        cmbChAccess_SelectedIndexChanged(cmbChAccess, null);
        udTotTime_ValueChanged(null, null);
    }

    private void chkEmergencyAlarmIndication_CheckedChanged(object sender, EventArgs e)
    {
        if (bEdit == true)
        {
            return;
        }

        // Alarm acknowledgement depends on alarm indication: unchecking indication also clears and
        // locks the acknowledgement box.
        if (chkEmergencyAlarmIndication.Checked)
        {
            chkEmergencyAlarmAck.Enabled = true;
        }
        else
        {
            chkEmergencyAlarmAck.Checked = false;
            chkEmergencyAlarmAck.Enabled = false;
        }
    }

    private void cmbChType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A real type change records the target type in fmMode, saves the record (which converts
        // it through ConvertChannelType) and raises the channel-changed event with the converted
        // record and its node. Selecting the type the channel already has does nothing.
        if (bEdit == true)
        {
            return;
        }

        byte chType = byte.Parse(cmbChType.SelectedValue.ToString());
        if (chType == data.ucChType)
        {
            return;
        }

        // The cast relies on the keys 0 to 2 matching AddMode values. fmMode stays set afterwards,
        // so the Validated handler skips saving until the next LoadChannel resets it.
        fmMode = (ProgrammingIds.AddMode)chType;
        data.ucChType = chType;
        SaveChannel();
        OnChannelChanged(this, new ChannelSelectedEventArgs2(data, node));
    }

    private void cmbDefTxChType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (bEdit == true)
        {
            return;
        }

        // Replacing the alarm list also clears the alarm selection; LoadChannel selects the stored
        // alarm again afterwards.
        LoadAlarmItems(cmbDefTxChType.SelectedIndex);
    }

    private void cmbSelectSlot_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Slot index 2 unlocks the default slot and selects its first entry. Otherwise the default
        // slot follows the slot (index 0 gives default index 1, index 1 gives default index 2) and
        // is locked. Priority interrupt is enabled for index 2 and, in the locked case, only when
        // the compatibility key equals a fixed string; otherwise it is left as it is.
        if (bEdit == true)
        {
            return;
        }

        if (cmbSelectSlot.SelectedIndex == 2)
        {
            cmbDefaultSlot.Enabled = true;
            cmbDefaultSlot.SelectedIndex = 0;
            chkPriorityInterrupt.Enabled = true;
            return;
        }

        if (cmbCompatible.SelectedValue.ToString() == StringResolver.GetString(1686947238))
        {
            if (cmbSelectSlot.SelectedIndex == 0)
            {
                cmbDefaultSlot.SelectedIndex = 1;
            }
            else if (cmbSelectSlot.SelectedIndex == 1)
            {
                cmbDefaultSlot.SelectedIndex = 2;
            }
            cmbDefaultSlot.Enabled = false;
            chkPriorityInterrupt.Enabled = true;
            return;
        }

        if (cmbSelectSlot.SelectedIndex == 0)
        {
            cmbDefaultSlot.SelectedIndex = 1;
        }
        else if (cmbSelectSlot.SelectedIndex == 1)
        {
            cmbDefaultSlot.SelectedIndex = 2;
        }
        cmbDefaultSlot.Enabled = false;
    }

    private void cmbEncrypt_CheckedChanged(object sender, EventArgs e)
    {
        // Forwards to chkEncrypt_CheckedChanged with the same arguments.
        chkEncrypt_CheckedChanged(sender, e);
    }

    private void chkEncrypt_CheckedChanged(object sender, EventArgs e)
    {
        // The mode and key combos follow the encrypt box; unchecking it locks the two key options
        // without clearing them. When it is checked, types 0 and 1 lock and clear the multi-key
        // and random-key options, and other types enable them.
        if (bEdit == true)
        {
            return;
        }

        cmbEncryptKeyId.Enabled = chkEncrypt.Checked;
        cmbEncryptMode.Enabled = chkEncrypt.Checked;

        if (!chkEncrypt.Checked)
        {
            chkDecryptMultiKey.Enabled = false;
            chkEncryptRandomKey.Enabled = false;
            return;
        }

        // Needs a selection in cmbEncryptMode, because a null SelectedValue throws here.
        byte encryptType = byte.Parse(cmbEncryptMode.SelectedValue.ToString());
        if (encryptType != 0 && encryptType != 1)
        {
            chkDecryptMultiKey.Enabled = chkEncrypt.Checked;
            chkEncryptRandomKey.Enabled = chkEncrypt.Checked;
            return;
        }

        chkDecryptMultiKey.Enabled = false;
        chkEncryptRandomKey.Enabled = false;
        chkDecryptMultiKey.Checked = false;
        chkEncryptRandomKey.Checked = false;
    }

    private void chkEndToneEliminate_CheckedChanged(object sender, EventArgs e)
    {
        // The plosive combo is enabled only when end-tone elimination is checked, the channel is
        // not receive-only, and the send subtone type is 1. Every other case locks it.
        if (bEdit == true)
        {
            return;
        }

        if (chkEndToneEliminate.Checked)
        {
            int sendType = int.Parse(cmbSendSubtoneType.SelectedValue.ToString());
            if (!chkReceiveOnly.Checked && sendType == 1)
            {
                cmbPlosiveType.Enabled = true;
                return;
            }
            cmbPlosiveType.Enabled = false;
            return;
        }

        cmbPlosiveType.Enabled = false;
    }

    private void cmbChAccess_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Private call confirm is cleared and locked for the channel access key equal to a fixed
        // string, locked but kept under receive-only, and enabled otherwise. A null selection
        // leaves it as it is.
        if (bEdit == true)
        {
            return;
        }

        if (cmbChAccess.SelectedValue == null)
        {
            return;
        }

        if (cmbChAccess.SelectedValue.ToString() == StringResolver.GetString(1686946642))
        {
            chkPrivateCallConfirm.Checked = false;
            chkPrivateCallConfirm.Enabled = false;
            return;
        }

        if (chkReceiveOnly.Checked)
        {
            chkPrivateCallConfirm.Enabled = false;
            return;
        }

        chkPrivateCallConfirm.Enabled = true;
    }

    private void chkTdmaMode_CheckedChanged(object sender, EventArgs e)
    {
        // With TDMA on, slot calibration is enabled and the color code is capped at 14, lowering
        // the value first. With TDMA off, the calibrator returns to its first entry and is locked,
        // and the cap goes back to 15.
        if (bEdit == true)
        {
            return;
        }

        if (chkTdmaMode.Checked)
        {
            cmbChSlotCalibra.Enabled = true;
            if (udColorCode.Value > 14M)
            {
                udColorCode.Value = 14M;
            }
            udColorCode.Maximum = 14M;
            return;
        }

        cmbChSlotCalibra.SelectedIndex = 0;
        cmbChSlotCalibra.Enabled = false;
        udColorCode.Maximum = 15M;
    }

    private void udTotTime_ValueChanged(object sender, EventArgs e)
    {
        // Rekey delay is enabled only while the timeout is above its minimum, and never under
        // receive-only. Only udTotTime is read, so callers may pass a null sender.
        if (bEdit == true)
        {
            return;
        }

        //TOT REKEY DELAY TIME
        if (udTotTime.Value == udTotTime.Minimum)
        {
            udTotRekeyDelay.Enabled = false;
        }
        else
        {
            udTotRekeyDelay.Enabled = !chkReceiveOnly.Checked;
        }
    }

    private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Key filter for the ExNumericUpDown boxes it is attached to. '-' is always rejected, any
        // key except backspace is rejected once the text has 10 or more characters, and backspace
        // always passes.
        ExNumericUpDown upDown = sender as ExNumericUpDown;

        if (upDown.Text.Length >= 10 || e.KeyChar == '-')
        {
            if (e.KeyChar != '\b')
            {
                e.Handled = true;
                return;
            }
        }

        e.Handled = false;
    }

    protected void OnChannelChanged(object sender, ChannelSelectedEventArgs2 e)
    {
        // Calls every subscriber with the given arguments; without subscribers it does nothing.
        if (this.chButtonClickEvent != null)
        {
            this.chButtonClickEvent(sender, e);
        }
    }

    private void cmbEncryptMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads the key list for the chosen encryption type with bEdit raised, so rebinding the
        // key combo triggers no handlers. It then applies the same multi-key and random-key rules
        // as chkEncrypt_CheckedChanged.
        if (bEdit == true)
        {
            return;
        }

        byte encryptType = byte.Parse(cmbEncryptMode.SelectedValue.ToString());
        bEdit = true;
        LoadEncryptKeyItems(encryptType);
        bEdit = false;

        if (encryptType != 0 && encryptType != 1)
        {
            chkDecryptMultiKey.Enabled = chkEncrypt.Checked;
            chkEncryptRandomKey.Enabled = chkEncrypt.Checked;
            return;
        }

        chkDecryptMultiKey.Enabled = false;
        chkEncryptRandomKey.Enabled = false;
        chkDecryptMultiKey.Checked = false;
        chkEncryptRandomKey.Checked = false;
    }
    #endregion

    #region 系统函数
    /// <summary>
    /// Disposes the designer container together with the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a 7-column, 53-row table holds the controls, and the encryption controls
    /// sit in a nested two-column table inside a group box. It wires the change, validating and key
    /// handlers used above, and sets the numeric limits: color code up to 15, call hang time and
    /// rekey delay up to 255, and timeout up to 495 in steps of 15.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
        this.cmbChType = new System.Windows.Forms.ComboBox();
        this.lblNameConent = new System.Windows.Forms.Label();
        this.lblRxFrequency = new System.Windows.Forms.Label();
        this.txtRxFrequency = new System.Windows.Forms.TextBox();
        this.lblRxTitle = new System.Windows.Forms.Label();
        this.lblTxFrequency = new System.Windows.Forms.Label();
        this.txtTxFrequency = new System.Windows.Forms.TextBox();
        this.lblTxTitle = new System.Windows.Forms.Label();
        this.lblOffsetTitle = new System.Windows.Forms.Label();
        this.txtFrequencyOffset = new System.Windows.Forms.TextBox();
        this.lblChType = new System.Windows.Forms.Label();
        this.chkPriorityInterrupt = new System.Windows.Forms.CheckBox();
        this.lblScanRoam = new System.Windows.Forms.Label();
        this.cmbScanRoam = new System.Windows.Forms.ComboBox();
        this.chkTalkAround = new System.Windows.Forms.CheckBox();
        this.chkReceiveOnly = new System.Windows.Forms.CheckBox();
        this.chkAutoScanning = new System.Windows.Forms.CheckBox();
        this.lblSelectSlot = new System.Windows.Forms.Label();
        this.cmbSelectSlot = new System.Windows.Forms.ComboBox();
        this.lblDefaultSlot = new System.Windows.Forms.Label();
        this.cmbDefaultSlot = new System.Windows.Forms.ComboBox();
        this.lblBandWidth = new System.Windows.Forms.Label();
        this.cmbBandWidth = new System.Windows.Forms.ComboBox();
        this.btnApplyOffset = new System.Windows.Forms.Button();
        this.lblRxGroupList = new System.Windows.Forms.Label();
        this.cmbRxGroupList = new System.Windows.Forms.ComboBox();
        this.chkEmergencyAlarmIndication = new System.Windows.Forms.CheckBox();
        this.chkEmergencyAlarmAck = new System.Windows.Forms.CheckBox();
        this.chkEmergencyCallIndication = new System.Windows.Forms.CheckBox();
        this.lblColorCode = new System.Windows.Forms.Label();
        this.udColorCode = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblDefTxChType = new System.Windows.Forms.Label();
        this.cmbDefTxChType = new System.Windows.Forms.ComboBox();
        this.grpEncrypt = new System.Windows.Forms.GroupBox();
        this.tlpEncrypt = new System.Windows.Forms.TableLayoutPanel();
        this.lblEncryptMode = new System.Windows.Forms.Label();
        this.chkEncrypt = new System.Windows.Forms.CheckBox();
        this.cmbEncryptMode = new System.Windows.Forms.ComboBox();
        this.lblEncryptKeyId = new System.Windows.Forms.Label();
        this.cmbEncryptKeyId = new System.Windows.Forms.ComboBox();
        this.chkDecryptMultiKey = new System.Windows.Forms.CheckBox();
        this.chkEncryptRandomKey = new System.Windows.Forms.CheckBox();
        this.chkTdmaMode = new System.Windows.Forms.CheckBox();
        this.lblChSlotCalibra = new System.Windows.Forms.Label();
        this.cmbChSlotCalibra = new System.Windows.Forms.ComboBox();
        this.lblCallHangTime = new System.Windows.Forms.Label();
        this.udCallHangTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblEndToneType = new System.Windows.Forms.Label();
        this.cmbEndToneType = new System.Windows.Forms.ComboBox();
        this.lblEncryptTitle = new System.Windows.Forms.Label();
        this.lblAlarm = new System.Windows.Forms.Label();
        this.cmbAlarm = new System.Windows.Forms.ComboBox();
        this.lblDefContact = new System.Windows.Forms.Label();
        this.cmbDefContact = new System.Windows.Forms.ComboBox();
        this.lblCallTransAccess = new System.Windows.Forms.Label();
        this.cmbCallTransAccess = new System.Windows.Forms.ComboBox();
        this.lblChAccess = new System.Windows.Forms.Label();
        this.cmbChAccess = new System.Windows.Forms.ComboBox();
        this.lblSendDigitalSubtoneCode = new System.Windows.Forms.Label();
        this.cmbSendDigitalSubtoneCode = new System.Windows.Forms.ComboBox();
        this.lblSendAnalogSubtoneCode = new System.Windows.Forms.Label();
        this.cmbSendAnalogSubtoneCode = new System.Windows.Forms.ComboBox();
        this.lblSendSubtoneType = new System.Windows.Forms.Label();
        this.cmbSendSubtoneType = new System.Windows.Forms.ComboBox();
        this.lblSqMonitorMode = new System.Windows.Forms.Label();
        this.cmbSqMonitorMode = new System.Windows.Forms.ComboBox();
        this.lblRecvSubtoneType = new System.Windows.Forms.Label();
        this.cmbRecvSubtoneType = new System.Windows.Forms.ComboBox();
        this.lblSqRecvMode = new System.Windows.Forms.Label();
        this.cmbSqRecvMode = new System.Windows.Forms.ComboBox();
        this.lblRecvAnalogSubtoneCode = new System.Windows.Forms.Label();
        this.cmbRecvAnalogSubtoneCode = new System.Windows.Forms.ComboBox();
        this.lblRecvDigitalSubtoneCode = new System.Windows.Forms.Label();
        this.lblSqSwitch = new System.Windows.Forms.Label();
        this.cmbSqSwitch = new System.Windows.Forms.ComboBox();
        this.chkPrivateCallConfirm = new System.Windows.Forms.CheckBox();
        this.cmbRecvDigitalSubtoneCode = new System.Windows.Forms.ComboBox();
        this.chkDataConfirm = new System.Windows.Forms.CheckBox();
        this.chkWeightFlag = new System.Windows.Forms.CheckBox();
        this.chkCompander = new System.Windows.Forms.CheckBox();
        this.lblCompatible = new System.Windows.Forms.Label();
        this.cmbCompatible = new System.Windows.Forms.ComboBox();
        this.lblWorkMode = new System.Windows.Forms.Label();
        this.cmbWorkMode = new System.Windows.Forms.ComboBox();
        this.lblAnalogAllowTx = new System.Windows.Forms.Label();
        this.cmbPlosiveType = new System.Windows.Forms.ComboBox();
        this.chkEndToneEliminate = new System.Windows.Forms.CheckBox();
        this.cmbAnalogAllowTx = new System.Windows.Forms.ComboBox();
        this.lblPlosiveType = new System.Windows.Forms.Label();
        this.lblSqLevel = new System.Windows.Forms.Label();
        this.cmbSqLevel = new System.Windows.Forms.ComboBox();
        this.lblTxPower = new System.Windows.Forms.Label();
        this.lblTotTime = new System.Windows.Forms.Label();
        this.lblTotRekeyDelay = new System.Windows.Forms.Label();
        this.cmbTxPower = new System.Windows.Forms.ComboBox();
        this.udTotTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.udTotRekeyDelay = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tlpMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.udColorCode)).BeginInit();
        this.grpEncrypt.SuspendLayout();
        this.tlpEncrypt.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.udCallHangTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.udTotTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.udTotRekeyDelay)).BeginInit();
        this.SuspendLayout();
        // 
        // tlpMain
        // 
        this.tlpMain.AutoScroll = true;
        this.tlpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tlpMain.ColumnCount = 7;
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
        this.tlpMain.Controls.Add(this.cmbChType, 3, 2);
        this.tlpMain.Controls.Add(this.lblNameConent, 0, 0);
        this.tlpMain.Controls.Add(this.lblRxFrequency, 1, 25);
        this.tlpMain.Controls.Add(this.txtRxFrequency, 2, 25);
        this.tlpMain.Controls.Add(this.lblRxTitle, 1, 23);
        this.tlpMain.Controls.Add(this.lblTxFrequency, 4, 25);
        this.tlpMain.Controls.Add(this.txtTxFrequency, 5, 25);
        this.tlpMain.Controls.Add(this.lblTxTitle, 4, 23);
        this.tlpMain.Controls.Add(this.lblOffsetTitle, 3, 23);
        this.tlpMain.Controls.Add(this.txtFrequencyOffset, 3, 25);
        this.tlpMain.Controls.Add(this.lblChType, 1, 2);
        this.tlpMain.Controls.Add(this.chkPriorityInterrupt, 1, 13);
        this.tlpMain.Controls.Add(this.lblScanRoam, 1, 3);
        this.tlpMain.Controls.Add(this.cmbScanRoam, 3, 3);
        this.tlpMain.Controls.Add(this.chkTalkAround, 1, 11);
        this.tlpMain.Controls.Add(this.chkReceiveOnly, 1, 12);
        this.tlpMain.Controls.Add(this.chkAutoScanning, 1, 10);
        this.tlpMain.Controls.Add(this.lblSelectSlot, 1, 4);
        this.tlpMain.Controls.Add(this.cmbSelectSlot, 3, 4);
        this.tlpMain.Controls.Add(this.lblDefaultSlot, 1, 5);
        this.tlpMain.Controls.Add(this.cmbDefaultSlot, 3, 5);
        this.tlpMain.Controls.Add(this.lblBandWidth, 1, 9);
        this.tlpMain.Controls.Add(this.cmbBandWidth, 3, 9);
        this.tlpMain.Controls.Add(this.btnApplyOffset, 3, 26);
        this.tlpMain.Controls.Add(this.lblRxGroupList, 1, 30);
        this.tlpMain.Controls.Add(this.cmbRxGroupList, 2, 30);
        this.tlpMain.Controls.Add(this.chkEmergencyAlarmIndication, 0, 27);
        this.tlpMain.Controls.Add(this.chkEmergencyAlarmAck, 0, 28);
        this.tlpMain.Controls.Add(this.chkEmergencyCallIndication, 0, 29);
        this.tlpMain.Controls.Add(this.lblColorCode, 1, 20);
        this.tlpMain.Controls.Add(this.udColorCode, 3, 20);
        this.tlpMain.Controls.Add(this.lblDefTxChType, 3, 27);
        this.tlpMain.Controls.Add(this.cmbDefTxChType, 5, 27);
        this.tlpMain.Controls.Add(this.grpEncrypt, 1, 42);
        this.tlpMain.Controls.Add(this.chkTdmaMode, 1, 7);
        this.tlpMain.Controls.Add(this.lblChSlotCalibra, 1, 8);
        this.tlpMain.Controls.Add(this.cmbChSlotCalibra, 3, 8);
        this.tlpMain.Controls.Add(this.lblCallHangTime, 1, 39);
        this.tlpMain.Controls.Add(this.udCallHangTime, 2, 39);
        this.tlpMain.Controls.Add(this.lblEndToneType, 1, 40);
        this.tlpMain.Controls.Add(this.cmbEndToneType, 2, 40);
        this.tlpMain.Controls.Add(this.lblEncryptTitle, 1, 41);
        this.tlpMain.Controls.Add(this.lblAlarm, 3, 28);
        this.tlpMain.Controls.Add(this.cmbAlarm, 5, 28);
        this.tlpMain.Controls.Add(this.lblDefContact, 3, 29);
        this.tlpMain.Controls.Add(this.cmbDefContact, 5, 29);
        this.tlpMain.Controls.Add(this.lblCallTransAccess, 3, 31);
        this.tlpMain.Controls.Add(this.cmbCallTransAccess, 5, 31);
        this.tlpMain.Controls.Add(this.lblChAccess, 3, 30);
        this.tlpMain.Controls.Add(this.cmbChAccess, 5, 30);
        this.tlpMain.Controls.Add(this.lblSendDigitalSubtoneCode, 3, 37);
        this.tlpMain.Controls.Add(this.cmbSendDigitalSubtoneCode, 5, 37);
        this.tlpMain.Controls.Add(this.lblSendAnalogSubtoneCode, 3, 36);
        this.tlpMain.Controls.Add(this.cmbSendAnalogSubtoneCode, 5, 36);
        this.tlpMain.Controls.Add(this.lblSendSubtoneType, 3, 35);
        this.tlpMain.Controls.Add(this.cmbSendSubtoneType, 5, 35);
        this.tlpMain.Controls.Add(this.lblSqMonitorMode, 1, 31);
        this.tlpMain.Controls.Add(this.cmbSqMonitorMode, 2, 31);
        this.tlpMain.Controls.Add(this.lblRecvSubtoneType, 1, 35);
        this.tlpMain.Controls.Add(this.cmbRecvSubtoneType, 2, 35);
        this.tlpMain.Controls.Add(this.lblSqRecvMode, 1, 32);
        this.tlpMain.Controls.Add(this.cmbSqRecvMode, 2, 32);
        this.tlpMain.Controls.Add(this.lblRecvAnalogSubtoneCode, 1, 36);
        this.tlpMain.Controls.Add(this.cmbRecvAnalogSubtoneCode, 2, 36);
        this.tlpMain.Controls.Add(this.lblRecvDigitalSubtoneCode, 1, 37);
        this.tlpMain.Controls.Add(this.lblSqSwitch, 1, 33);
        this.tlpMain.Controls.Add(this.cmbSqSwitch, 2, 33);
        this.tlpMain.Controls.Add(this.chkPrivateCallConfirm, 3, 33);
        this.tlpMain.Controls.Add(this.cmbRecvDigitalSubtoneCode, 2, 37);
        this.tlpMain.Controls.Add(this.chkDataConfirm, 3, 32);
        this.tlpMain.Controls.Add(this.chkWeightFlag, 1, 16);
        this.tlpMain.Controls.Add(this.chkCompander, 1, 18);
        this.tlpMain.Controls.Add(this.lblCompatible, 1, 19);
        this.tlpMain.Controls.Add(this.cmbCompatible, 3, 19);
        this.tlpMain.Controls.Add(this.lblWorkMode, 1, 6);
        this.tlpMain.Controls.Add(this.cmbWorkMode, 3, 6);
        this.tlpMain.Controls.Add(this.lblAnalogAllowTx, 3, 38);
        this.tlpMain.Controls.Add(this.cmbPlosiveType, 5, 40);
        this.tlpMain.Controls.Add(this.chkEndToneEliminate, 3, 39);
        this.tlpMain.Controls.Add(this.cmbAnalogAllowTx, 5, 38);
        this.tlpMain.Controls.Add(this.lblPlosiveType, 3, 40);
        this.tlpMain.Controls.Add(this.lblSqLevel, 1, 38);
        this.tlpMain.Controls.Add(this.cmbSqLevel, 2, 38);
        this.tlpMain.Controls.Add(this.lblTxPower, 3, 42);
        this.tlpMain.Controls.Add(this.lblTotTime, 3, 43);
        this.tlpMain.Controls.Add(this.lblTotRekeyDelay, 3, 44);
        this.tlpMain.Controls.Add(this.cmbTxPower, 5, 42);
        this.tlpMain.Controls.Add(this.udTotTime, 5, 43);
        this.tlpMain.Controls.Add(this.udTotRekeyDelay, 5, 44);
        this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpMain.Location = new System.Drawing.Point(0, 0);
        this.tlpMain.Name = StringResolver.GetString(1686947817);
        this.tlpMain.RowCount = 53;
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpMain.Size = new System.Drawing.Size(979, 849);
        this.tlpMain.TabIndex = 2;
        this.tlpMain.Click += new System.EventHandler(this.tlpMain_Click);
        // 
        // cmbChType
        // 
        this.cmbChType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbChType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbChType.FormattingEnabled = true;
        this.cmbChType.Location = new System.Drawing.Point(432, 43);
        this.cmbChType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbChType.Name = StringResolver.GetString(1687014465);
        this.cmbChType.Size = new System.Drawing.Size(121, 20);
        this.cmbChType.TabIndex = 77;
        this.cmbChType.SelectedIndexChanged += new System.EventHandler(this.cmbChType_SelectedIndexChanged);
        // 
        // lblNameConent
        // 
        this.lblNameConent.AutoSize = true;
        this.lblNameConent.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.lblNameConent, 7);
        this.lblNameConent.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblNameConent.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.lblNameConent.Location = new System.Drawing.Point(0, 0);
        this.lblNameConent.Margin = new System.Windows.Forms.Padding(0);
        this.lblNameConent.Name = StringResolver.GetString(1686933085);
        this.lblNameConent.Size = new System.Drawing.Size(979, 20);
        this.lblNameConent.TabIndex = 75;
        this.lblNameConent.Text = StringResolver.GetString(1686933036);
        this.lblNameConent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblRxFrequency
        // 
        this.lblRxFrequency.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRxFrequency.AutoSize = true;
        this.lblRxFrequency.Location = new System.Drawing.Point(188, 493);
        this.lblRxFrequency.Name = StringResolver.GetString(1686933031);
        this.lblRxFrequency.Size = new System.Drawing.Size(107, 12);
        this.lblRxFrequency.TabIndex = 20;
        this.lblRxFrequency.Text = StringResolver.GetString(1686933041);
        // 
        // txtRxFrequency
        // 
        this.txtRxFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtRxFrequency.Location = new System.Drawing.Point(303, 492);
        this.txtRxFrequency.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txtRxFrequency.MaxLength = 10;
        this.txtRxFrequency.Name = StringResolver.GetString(1686933012);
        this.txtRxFrequency.Size = new System.Drawing.Size(120, 21);
        this.txtRxFrequency.TabIndex = 21;
        this.txtRxFrequency.Validating += new System.ComponentModel.CancelEventHandler(this.txtFrequency_Validating);
        // 
        // lblRxTitle
        // 
        this.lblRxTitle.AutoSize = true;
        this.lblRxTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.lblRxTitle, 2);
        this.lblRxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblRxTitle.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblRxTitle.Location = new System.Drawing.Point(55, 449);
        this.lblRxTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblRxTitle.Name = StringResolver.GetString(1686933222);
        this.lblRxTitle.Size = new System.Drawing.Size(372, 20);
        this.lblRxTitle.TabIndex = 24;
        this.lblRxTitle.Text = StringResolver.GetString(1686933199);
        this.lblRxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTxFrequency
        // 
        this.lblTxFrequency.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTxFrequency.AutoSize = true;
        this.lblTxFrequency.Location = new System.Drawing.Point(700, 493);
        this.lblTxFrequency.Name = StringResolver.GetString(1686933186);
        this.lblTxFrequency.Size = new System.Drawing.Size(107, 12);
        this.lblTxFrequency.TabIndex = 22;
        this.lblTxFrequency.Text = StringResolver.GetString(1686933164);
        // 
        // txtTxFrequency
        // 
        this.txtTxFrequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtTxFrequency.Location = new System.Drawing.Point(810, 489);
        this.txtTxFrequency.Margin = new System.Windows.Forms.Padding(0);
        this.txtTxFrequency.MaxLength = 10;
        this.txtTxFrequency.Name = StringResolver.GetString(1686933175);
        this.txtTxFrequency.Size = new System.Drawing.Size(105, 21);
        this.txtTxFrequency.TabIndex = 23;
        this.txtTxFrequency.Validating += new System.ComponentModel.CancelEventHandler(this.txtFrequency_Validating);
        // 
        // lblTxTitle
        // 
        this.lblTxTitle.AutoSize = true;
        this.lblTxTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.lblTxTitle, 2);
        this.lblTxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTxTitle.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblTxTitle.Location = new System.Drawing.Point(556, 449);
        this.lblTxTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTxTitle.Name = StringResolver.GetString(1686933121);
        this.lblTxTitle.Size = new System.Drawing.Size(367, 20);
        this.lblTxTitle.TabIndex = 25;
        this.lblTxTitle.Text = StringResolver.GetString(1686929773);
        this.lblTxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblOffsetTitle
        // 
        this.lblOffsetTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.lblOffsetTitle.AutoSize = true;
        this.lblOffsetTitle.Location = new System.Drawing.Point(456, 449);
        this.lblOffsetTitle.Name = StringResolver.GetString(1686929760);
        this.lblOffsetTitle.Size = new System.Drawing.Size(71, 20);
        this.lblOffsetTitle.TabIndex = 26;
        this.lblOffsetTitle.Text = StringResolver.GetString(1686929781);
        this.lblOffsetTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtFrequencyOffset
        // 
        this.txtFrequencyOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.txtFrequencyOffset.Location = new System.Drawing.Point(446, 489);
        this.txtFrequencyOffset.Margin = new System.Windows.Forms.Padding(0);
        this.txtFrequencyOffset.MaxLength = 16;
        this.txtFrequencyOffset.Name = StringResolver.GetString(1686929730);
        this.txtFrequencyOffset.Size = new System.Drawing.Size(91, 21);
        this.txtFrequencyOffset.TabIndex = 27;
        this.txtFrequencyOffset.Text = StringResolver.GetString(1686929747);
        this.txtFrequencyOffset.Validating += new System.ComponentModel.CancelEventHandler(this.txtFrequencyOffset_Validating);
        // 
        // lblChType
        // 
        this.lblChType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblChType, 2);
        this.lblChType.Location = new System.Drawing.Point(359, 47);
        this.lblChType.Name = StringResolver.GetString(1687014444);
        this.lblChType.Size = new System.Drawing.Size(65, 12);
        this.lblChType.TabIndex = 76;
        this.lblChType.Text = StringResolver.GetString(1687014463);
        // 
        // chkPriorityInterrupt
        // 
        this.chkPriorityInterrupt.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkPriorityInterrupt.AutoSize = true;
        this.chkPriorityInterrupt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkPriorityInterrupt, 2);
        this.chkPriorityInterrupt.Location = new System.Drawing.Point(328, 313);
        this.chkPriorityInterrupt.Name = StringResolver.GetString(1687018002);
        this.chkPriorityInterrupt.Size = new System.Drawing.Size(96, 16);
        this.chkPriorityInterrupt.TabIndex = 96;
        this.chkPriorityInterrupt.Text = StringResolver.GetString(1687018229);
        this.chkPriorityInterrupt.UseVisualStyleBackColor = true;
        // 
        // lblScanRoam
        // 
        this.lblScanRoam.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblScanRoam.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblScanRoam, 2);
        this.lblScanRoam.Location = new System.Drawing.Point(359, 73);
        this.lblScanRoam.Name = StringResolver.GetString(1686929697);
        this.lblScanRoam.Size = new System.Drawing.Size(65, 12);
        this.lblScanRoam.TabIndex = 0;
        this.lblScanRoam.Text = StringResolver.GetString(1686935487);
        // 
        // cmbScanRoam
        // 
        this.cmbScanRoam.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbScanRoam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbScanRoam.DropDownWidth = 200;
        this.cmbScanRoam.FormattingEnabled = true;
        this.cmbScanRoam.Location = new System.Drawing.Point(432, 69);
        this.cmbScanRoam.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbScanRoam.Name = StringResolver.GetString(1686929681);
        this.cmbScanRoam.Size = new System.Drawing.Size(121, 20);
        this.cmbScanRoam.TabIndex = 1;
        this.cmbScanRoam.SelectedValueChanged += new System.EventHandler(this.cmbScanRoam_SelectedValueChanged);
        // 
        // chkTalkAround
        // 
        this.chkTalkAround.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkTalkAround.AutoSize = true;
        this.chkTalkAround.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkTalkAround, 2);
        this.chkTalkAround.Location = new System.Drawing.Point(352, 269);
        this.chkTalkAround.Name = StringResolver.GetString(1686929914);
        this.chkTalkAround.Size = new System.Drawing.Size(72, 16);
        this.chkTalkAround.TabIndex = 3;
        this.chkTalkAround.Text = StringResolver.GetString(1686929887);
        this.chkTalkAround.UseVisualStyleBackColor = true;
        // 
        // chkReceiveOnly
        // 
        this.chkReceiveOnly.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkReceiveOnly.AutoSize = true;
        this.chkReceiveOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkReceiveOnly, 2);
        this.chkReceiveOnly.Location = new System.Drawing.Point(364, 291);
        this.chkReceiveOnly.Name = StringResolver.GetString(1686929838);
        this.chkReceiveOnly.Size = new System.Drawing.Size(60, 16);
        this.chkReceiveOnly.TabIndex = 4;
        this.chkReceiveOnly.Text = StringResolver.GetString(1686929850);
        this.chkReceiveOnly.UseVisualStyleBackColor = true;
        this.chkReceiveOnly.CheckedChanged += new System.EventHandler(this.chkReceiveOnly_CheckedChanged);
        // 
        // chkAutoScanning
        // 
        this.chkAutoScanning.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkAutoScanning.AutoSize = true;
        this.chkAutoScanning.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkAutoScanning, 2);
        this.chkAutoScanning.Location = new System.Drawing.Point(352, 247);
        this.chkAutoScanning.Name = StringResolver.GetString(1686929807);
        this.chkAutoScanning.Size = new System.Drawing.Size(72, 16);
        this.chkAutoScanning.TabIndex = 2;
        this.chkAutoScanning.Text = StringResolver.GetString(1686929812);
        this.chkAutoScanning.UseVisualStyleBackColor = true;
        // 
        // lblSelectSlot
        // 
        this.lblSelectSlot.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSelectSlot.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblSelectSlot, 2);
        this.lblSelectSlot.Location = new System.Drawing.Point(359, 99);
        this.lblSelectSlot.Name = StringResolver.GetString(1686935432);
        this.lblSelectSlot.Size = new System.Drawing.Size(65, 12);
        this.lblSelectSlot.TabIndex = 80;
        this.lblSelectSlot.Text = StringResolver.GetString(1686935447);
        // 
        // cmbSelectSlot
        // 
        this.cmbSelectSlot.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSelectSlot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSelectSlot.FormattingEnabled = true;
        this.cmbSelectSlot.Location = new System.Drawing.Point(432, 95);
        this.cmbSelectSlot.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSelectSlot.Name = StringResolver.GetString(1686935136);
        this.cmbSelectSlot.Size = new System.Drawing.Size(121, 20);
        this.cmbSelectSlot.TabIndex = 81;
        this.cmbSelectSlot.SelectedIndexChanged += new System.EventHandler(this.cmbSelectSlot_SelectedIndexChanged);
        // 
        // lblDefaultSlot
        // 
        this.lblDefaultSlot.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDefaultSlot.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblDefaultSlot, 2);
        this.lblDefaultSlot.Location = new System.Drawing.Point(335, 125);
        this.lblDefaultSlot.Name = StringResolver.GetString(1686935119);
        this.lblDefaultSlot.Size = new System.Drawing.Size(89, 12);
        this.lblDefaultSlot.TabIndex = 92;
        this.lblDefaultSlot.Text = StringResolver.GetString(1686935127);
        // 
        // cmbDefaultSlot
        // 
        this.cmbDefaultSlot.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbDefaultSlot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDefaultSlot.FormattingEnabled = true;
        this.cmbDefaultSlot.Location = new System.Drawing.Point(432, 121);
        this.cmbDefaultSlot.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbDefaultSlot.Name = StringResolver.GetString(1686935100);
        this.cmbDefaultSlot.Size = new System.Drawing.Size(121, 20);
        this.cmbDefaultSlot.TabIndex = 93;
        // 
        // lblBandWidth
        // 
        this.lblBandWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblBandWidth.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblBandWidth, 2);
        this.lblBandWidth.Location = new System.Drawing.Point(359, 225);
        this.lblBandWidth.Name = StringResolver.GetString(1686930121);
        this.lblBandWidth.Size = new System.Drawing.Size(65, 12);
        this.lblBandWidth.TabIndex = 37;
        this.lblBandWidth.Text = StringResolver.GetString(1686930129);
        // 
        // cmbBandWidth
        // 
        this.cmbBandWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbBandWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbBandWidth.FormattingEnabled = true;
        this.cmbBandWidth.Location = new System.Drawing.Point(432, 221);
        this.cmbBandWidth.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbBandWidth.Name = StringResolver.GetString(1686930082);
        this.cmbBandWidth.Size = new System.Drawing.Size(121, 20);
        this.cmbBandWidth.TabIndex = 38;
        // 
        // btnApplyOffset
        // 
        this.btnApplyOffset.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.btnApplyOffset.AutoSize = true;
        this.btnApplyOffset.Location = new System.Drawing.Point(454, 514);
        this.btnApplyOffset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        this.btnApplyOffset.Name = StringResolver.GetString(1686929466);
        this.btnApplyOffset.Size = new System.Drawing.Size(75, 22);
        this.btnApplyOffset.TabIndex = 28;
        this.btnApplyOffset.Text = StringResolver.GetString(1686929412);
        this.btnApplyOffset.UseVisualStyleBackColor = true;
        this.btnApplyOffset.Click += new System.EventHandler(this.btnApplyOffset_Click);
        // 
        // lblRxGroupList
        // 
        this.lblRxGroupList.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRxGroupList.AutoSize = true;
        this.lblRxGroupList.Location = new System.Drawing.Point(218, 624);
        this.lblRxGroupList.Name = StringResolver.GetString(1686935044);
        this.lblRxGroupList.Size = new System.Drawing.Size(77, 12);
        this.lblRxGroupList.TabIndex = 82;
        this.lblRxGroupList.Text = StringResolver.GetString(1686935278);
        // 
        // cmbRxGroupList
        // 
        this.cmbRxGroupList.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbRxGroupList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbRxGroupList.DropDownWidth = 200;
        this.cmbRxGroupList.FormattingEnabled = true;
        this.cmbRxGroupList.Location = new System.Drawing.Point(303, 620);
        this.cmbRxGroupList.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbRxGroupList.Name = StringResolver.GetString(1686935289);
        this.cmbRxGroupList.Size = new System.Drawing.Size(121, 20);
        this.cmbRxGroupList.TabIndex = 83;
        // 
        // chkEmergencyAlarmIndication
        // 
        this.chkEmergencyAlarmIndication.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEmergencyAlarmIndication.AutoSize = true;
        this.chkEmergencyAlarmIndication.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkEmergencyAlarmIndication, 2);
        this.chkEmergencyAlarmIndication.Location = new System.Drawing.Point(199, 544);
        this.chkEmergencyAlarmIndication.Name = StringResolver.GetString(1686935235);
        this.chkEmergencyAlarmIndication.Size = new System.Drawing.Size(96, 16);
        this.chkEmergencyAlarmIndication.TabIndex = 7;
        this.chkEmergencyAlarmIndication.Text = StringResolver.GetString(1686935201);
        this.chkEmergencyAlarmIndication.UseVisualStyleBackColor = true;
        this.chkEmergencyAlarmIndication.CheckedChanged += new System.EventHandler(this.chkEmergencyAlarmIndication_CheckedChanged);
        // 
        // chkEmergencyAlarmAck
        // 
        this.chkEmergencyAlarmAck.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEmergencyAlarmAck.AutoSize = true;
        this.chkEmergencyAlarmAck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkEmergencyAlarmAck, 2);
        this.chkEmergencyAlarmAck.Location = new System.Drawing.Point(199, 570);
        this.chkEmergencyAlarmAck.Name = StringResolver.GetString(1686935180);
        this.chkEmergencyAlarmAck.Size = new System.Drawing.Size(96, 16);
        this.chkEmergencyAlarmAck.TabIndex = 8;
        this.chkEmergencyAlarmAck.Text = StringResolver.GetString(1686935186);
        this.chkEmergencyAlarmAck.UseVisualStyleBackColor = true;
        // 
        // chkEmergencyCallIndication
        // 
        this.chkEmergencyCallIndication.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEmergencyCallIndication.AutoSize = true;
        this.chkEmergencyCallIndication.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkEmergencyCallIndication, 2);
        this.chkEmergencyCallIndication.Location = new System.Drawing.Point(199, 596);
        this.chkEmergencyCallIndication.Name = StringResolver.GetString(1686940029);
        this.chkEmergencyCallIndication.Size = new System.Drawing.Size(96, 16);
        this.chkEmergencyCallIndication.TabIndex = 9;
        this.chkEmergencyCallIndication.Text = StringResolver.GetString(1686939970);
        this.chkEmergencyCallIndication.UseVisualStyleBackColor = true;
        // 
        // lblColorCode
        // 
        this.lblColorCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblColorCode.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblColorCode, 2);
        this.lblColorCode.Location = new System.Drawing.Point(371, 409);
        this.lblColorCode.Name = StringResolver.GetString(1686939949);
        this.lblColorCode.Size = new System.Drawing.Size(53, 12);
        this.lblColorCode.TabIndex = 78;
        this.lblColorCode.Text = StringResolver.GetString(1686939966);
        // 
        // udColorCode
        // 
        this.udColorCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.udColorCode.Arithmetic = true;
        this.udColorCode.Location = new System.Drawing.Point(432, 405);
        this.udColorCode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.udColorCode.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
        this.udColorCode.MaximumText = null;
        this.udColorCode.MinimumText = null;
        this.udColorCode.Name = StringResolver.GetString(1686939917);
        this.udColorCode.Size = new System.Drawing.Size(121, 21);
        this.udColorCode.TabIndex = 79;
        this.udColorCode.Value = new decimal(new int[] { 3, 0, 0, 0 });
        this.udColorCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblDefTxChType
        // 
        this.lblDefTxChType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDefTxChType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblDefTxChType, 2);
        this.lblDefTxChType.Location = new System.Drawing.Point(700, 546);
        this.lblDefTxChType.Name = StringResolver.GetString(1686941140);
        this.lblDefTxChType.Size = new System.Drawing.Size(107, 12);
        this.lblDefTxChType.TabIndex = 102;
        this.lblDefTxChType.Text = StringResolver.GetString(1686941116);
        // 
        // cmbDefTxChType
        // 
        this.cmbDefTxChType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbDefTxChType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDefTxChType.DropDownWidth = 200;
        this.cmbDefTxChType.FormattingEnabled = true;
        this.cmbDefTxChType.Location = new System.Drawing.Point(815, 542);
        this.cmbDefTxChType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbDefTxChType.Name = StringResolver.GetString(1686939934);
        this.cmbDefTxChType.Size = new System.Drawing.Size(105, 20);
        this.cmbDefTxChType.TabIndex = 103;
        this.cmbDefTxChType.SelectedIndexChanged += new System.EventHandler(this.cmbDefTxChType_SelectedIndexChanged);
        // 
        // grpEncrypt
        // 
        this.tlpMain.SetColumnSpan(this.grpEncrypt, 2);
        this.grpEncrypt.Controls.Add(this.tlpEncrypt);
        this.grpEncrypt.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grpEncrypt.Location = new System.Drawing.Point(55, 918);
        this.grpEncrypt.Margin = new System.Windows.Forms.Padding(0);
        this.grpEncrypt.Name = StringResolver.GetString(1686940134);
        this.tlpMain.SetRowSpan(this.grpEncrypt, 8);
        this.grpEncrypt.Size = new System.Drawing.Size(372, 180);
        this.grpEncrypt.TabIndex = 107;
        this.grpEncrypt.TabStop = false;
        // 
        // tlpEncrypt
        // 
        this.tlpEncrypt.ColumnCount = 2;
        this.tlpEncrypt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
        this.tlpEncrypt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
        this.tlpEncrypt.Controls.Add(this.lblEncryptMode, 0, 1);
        this.tlpEncrypt.Controls.Add(this.chkEncrypt, 0, 0);
        this.tlpEncrypt.Controls.Add(this.cmbEncryptMode, 1, 1);
        this.tlpEncrypt.Controls.Add(this.lblEncryptKeyId, 0, 2);
        this.tlpEncrypt.Controls.Add(this.cmbEncryptKeyId, 1, 2);
        this.tlpEncrypt.Controls.Add(this.chkDecryptMultiKey, 0, 3);
        this.tlpEncrypt.Controls.Add(this.chkEncryptRandomKey, 0, 4);
        this.tlpEncrypt.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpEncrypt.Location = new System.Drawing.Point(3, 17);
        this.tlpEncrypt.Name = StringResolver.GetString(1686957657);
        this.tlpEncrypt.RowCount = 7;
        this.tlpEncrypt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpEncrypt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpEncrypt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpEncrypt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpEncrypt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tlpEncrypt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpEncrypt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpEncrypt.Size = new System.Drawing.Size(366, 160);
        this.tlpEncrypt.TabIndex = 0;
        // 
        // lblEncryptMode
        // 
        this.lblEncryptMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncryptMode.AutoSize = true;
        this.lblEncryptMode.Location = new System.Drawing.Point(151, 29);
        this.lblEncryptMode.Name = StringResolver.GetString(1686940075);
        this.lblEncryptMode.Size = new System.Drawing.Size(65, 12);
        this.lblEncryptMode.TabIndex = 51;
        this.lblEncryptMode.Text = StringResolver.GetString(1686940083);
        // 
        // chkEncrypt
        // 
        this.chkEncrypt.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEncrypt.AutoSize = true;
        this.chkEncrypt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkEncrypt.Location = new System.Drawing.Point(168, 3);
        this.chkEncrypt.Name = StringResolver.GetString(1686940060);
        this.chkEncrypt.Size = new System.Drawing.Size(48, 16);
        this.chkEncrypt.TabIndex = 52;
        this.chkEncrypt.Text = StringResolver.GetString(1686939752);
        this.chkEncrypt.UseVisualStyleBackColor = true;
        this.chkEncrypt.CheckedChanged += new System.EventHandler(this.chkEncrypt_CheckedChanged);
        // 
        // cmbEncryptMode
        // 
        this.cmbEncryptMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbEncryptMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbEncryptMode.FormattingEnabled = true;
        this.cmbEncryptMode.Location = new System.Drawing.Point(224, 25);
        this.cmbEncryptMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbEncryptMode.Name = StringResolver.GetString(1686939747);
        this.cmbEncryptMode.Size = new System.Drawing.Size(121, 20);
        this.cmbEncryptMode.TabIndex = 63;
        this.cmbEncryptMode.SelectedIndexChanged += new System.EventHandler(this.cmbEncryptMode_SelectedIndexChanged);
        // 
        // lblEncryptKeyId
        // 
        this.lblEncryptKeyId.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEncryptKeyId.AutoSize = true;
        this.lblEncryptKeyId.Location = new System.Drawing.Point(151, 55);
        this.lblEncryptKeyId.Name = StringResolver.GetString(1686939723);
        this.lblEncryptKeyId.Size = new System.Drawing.Size(65, 12);
        this.lblEncryptKeyId.TabIndex = 64;
        this.lblEncryptKeyId.Text = StringResolver.GetString(1686939692);
        // 
        // cmbEncryptKeyId
        // 
        this.cmbEncryptKeyId.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbEncryptKeyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbEncryptKeyId.FormattingEnabled = true;
        this.cmbEncryptKeyId.Location = new System.Drawing.Point(224, 51);
        this.cmbEncryptKeyId.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbEncryptKeyId.Name = StringResolver.GetString(1686939709);
        this.cmbEncryptKeyId.Size = new System.Drawing.Size(121, 20);
        this.cmbEncryptKeyId.TabIndex = 65;
        // 
        // chkDecryptMultiKey
        // 
        this.chkDecryptMultiKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkDecryptMultiKey.AutoSize = true;
        this.chkDecryptMultiKey.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkDecryptMultiKey.Location = new System.Drawing.Point(132, 77);
        this.chkDecryptMultiKey.Name = StringResolver.GetString(1686940150);
        this.chkDecryptMultiKey.Size = new System.Drawing.Size(84, 16);
        this.chkDecryptMultiKey.TabIndex = 136;
        this.chkDecryptMultiKey.Text = StringResolver.GetString(1686940122);
        this.chkDecryptMultiKey.UseVisualStyleBackColor = true;
        // 
        // chkEncryptRandomKey
        // 
        this.chkEncryptRandomKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEncryptRandomKey.AutoSize = true;
        this.chkEncryptRandomKey.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chkEncryptRandomKey.Location = new System.Drawing.Point(120, 99);
        this.chkEncryptRandomKey.Name = StringResolver.GetString(1686939654);
        this.chkEncryptRandomKey.Size = new System.Drawing.Size(96, 16);
        this.chkEncryptRandomKey.TabIndex = 137;
        this.chkEncryptRandomKey.Text = StringResolver.GetString(1686939883);
        this.chkEncryptRandomKey.UseVisualStyleBackColor = true;
        // 
        // chkTdmaMode
        // 
        this.chkTdmaMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkTdmaMode.AutoSize = true;
        this.chkTdmaMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkTdmaMode, 2);
        this.chkTdmaMode.Location = new System.Drawing.Point(328, 173);
        this.chkTdmaMode.Name = StringResolver.GetString(1686940647);
        this.chkTdmaMode.Size = new System.Drawing.Size(96, 16);
        this.chkTdmaMode.TabIndex = 119;
        this.chkTdmaMode.Text = StringResolver.GetString(1686940616);
        this.chkTdmaMode.UseVisualStyleBackColor = true;
        this.chkTdmaMode.CheckedChanged += new System.EventHandler(this.chkTdmaMode_CheckedChanged);
        // 
        // lblChSlotCalibra
        // 
        this.lblChSlotCalibra.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChSlotCalibra.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblChSlotCalibra, 2);
        this.lblChSlotCalibra.Location = new System.Drawing.Point(323, 199);
        this.lblChSlotCalibra.Name = StringResolver.GetString(1686939894);
        this.lblChSlotCalibra.Size = new System.Drawing.Size(101, 12);
        this.lblChSlotCalibra.TabIndex = 120;
        this.lblChSlotCalibra.Text = StringResolver.GetString(1686939867);
        // 
        // cmbChSlotCalibra
        // 
        this.cmbChSlotCalibra.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbChSlotCalibra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbChSlotCalibra.FormattingEnabled = true;
        this.cmbChSlotCalibra.Location = new System.Drawing.Point(432, 195);
        this.cmbChSlotCalibra.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbChSlotCalibra.Name = StringResolver.GetString(1686939810);
        this.cmbChSlotCalibra.Size = new System.Drawing.Size(121, 20);
        this.cmbChSlotCalibra.TabIndex = 121;
        // 
        // lblCallHangTime
        // 
        this.lblCallHangTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallHangTime.AutoSize = true;
        this.lblCallHangTime.Location = new System.Drawing.Point(182, 852);
        this.lblCallHangTime.Name = StringResolver.GetString(1686939783);
        this.lblCallHangTime.Size = new System.Drawing.Size(113, 12);
        this.lblCallHangTime.TabIndex = 104;
        this.lblCallHangTime.Text = StringResolver.GetString(1686940518);
        // 
        // udCallHangTime
        // 
        this.udCallHangTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.udCallHangTime.Arithmetic = true;
        this.udCallHangTime.Location = new System.Drawing.Point(303, 848);
        this.udCallHangTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.udCallHangTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.udCallHangTime.MaximumText = null;
        this.udCallHangTime.MinimumText = null;
        this.udCallHangTime.Name = StringResolver.GetString(1686940495);
        this.udCallHangTime.Size = new System.Drawing.Size(120, 21);
        this.udCallHangTime.TabIndex = 105;
        this.udCallHangTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
        this.udCallHangTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblEndToneType
        // 
        this.lblEndToneType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblEndToneType.AutoSize = true;
        this.lblEndToneType.Location = new System.Drawing.Point(230, 879);
        this.lblEndToneType.Name = StringResolver.GetString(1686930846);
        this.lblEndToneType.Size = new System.Drawing.Size(65, 12);
        this.lblEndToneType.TabIndex = 112;
        this.lblEndToneType.Text = StringResolver.GetString(1686930534);
        // 
        // cmbEndToneType
        // 
        this.cmbEndToneType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbEndToneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbEndToneType.FormattingEnabled = true;
        this.cmbEndToneType.Location = new System.Drawing.Point(303, 875);
        this.cmbEndToneType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbEndToneType.Name = StringResolver.GetString(1686930551);
        this.cmbEndToneType.Size = new System.Drawing.Size(121, 20);
        this.cmbEndToneType.TabIndex = 113;
        // 
        // lblEncryptTitle
        // 
        this.lblEncryptTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.lblEncryptTitle, 2);
        this.lblEncryptTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.lblEncryptTitle.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblEncryptTitle.Location = new System.Drawing.Point(55, 898);
        this.lblEncryptTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblEncryptTitle.Name = StringResolver.GetString(1686952584);
        this.lblEncryptTitle.Size = new System.Drawing.Size(372, 20);
        this.lblEncryptTitle.TabIndex = 122;
        this.lblEncryptTitle.Text = StringResolver.GetString(1686939752);
        this.lblEncryptTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblAlarm
        // 
        this.lblAlarm.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAlarm.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblAlarm, 2);
        this.lblAlarm.Location = new System.Drawing.Point(718, 572);
        this.lblAlarm.Name = StringResolver.GetString(1686930527);
        this.lblAlarm.Size = new System.Drawing.Size(89, 12);
        this.lblAlarm.TabIndex = 5;
        this.lblAlarm.Text = StringResolver.GetString(1686930475);
        // 
        // cmbAlarm
        // 
        this.cmbAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAlarm.DropDownWidth = 200;
        this.cmbAlarm.FormattingEnabled = true;
        this.cmbAlarm.Location = new System.Drawing.Point(815, 568);
        this.cmbAlarm.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbAlarm.Name = StringResolver.GetString(1686929645);
        this.cmbAlarm.Size = new System.Drawing.Size(105, 20);
        this.cmbAlarm.TabIndex = 6;
        // 
        // lblDefContact
        // 
        this.lblDefContact.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblDefContact.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblDefContact, 2);
        this.lblDefContact.Location = new System.Drawing.Point(724, 598);
        this.lblDefContact.Name = StringResolver.GetString(1686940349);
        this.lblDefContact.Size = new System.Drawing.Size(83, 12);
        this.lblDefContact.TabIndex = 86;
        this.lblDefContact.Text = StringResolver.GetString(1686940294);
        // 
        // cmbDefContact
        // 
        this.cmbDefContact.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbDefContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDefContact.DropDownWidth = 200;
        this.cmbDefContact.FormattingEnabled = true;
        this.cmbDefContact.Location = new System.Drawing.Point(815, 594);
        this.cmbDefContact.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbDefContact.Name = StringResolver.GetString(1686940462);
        this.cmbDefContact.Size = new System.Drawing.Size(105, 20);
        this.cmbDefContact.TabIndex = 87;
        // 
        // lblCallTransAccess
        // 
        this.lblCallTransAccess.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallTransAccess.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblCallTransAccess, 2);
        this.lblCallTransAccess.Location = new System.Drawing.Point(682, 650);
        this.lblCallTransAccess.Name = StringResolver.GetString(1686940996);
        this.lblCallTransAccess.Size = new System.Drawing.Size(125, 12);
        this.lblCallTransAccess.TabIndex = 94;
        this.lblCallTransAccess.Text = StringResolver.GetString(1686940968);
        // 
        // cmbCallTransAccess
        // 
        this.tlpMain.SetColumnSpan(this.cmbCallTransAccess, 2);
        this.cmbCallTransAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCallTransAccess.DropDownWidth = 120;
        this.cmbCallTransAccess.FormattingEnabled = true;
        this.cmbCallTransAccess.Location = new System.Drawing.Point(815, 646);
        this.cmbCallTransAccess.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbCallTransAccess.Name = StringResolver.GetString(1686940471);
        this.cmbCallTransAccess.Size = new System.Drawing.Size(108, 20);
        this.cmbCallTransAccess.TabIndex = 95;
        // 
        // lblChAccess
        // 
        this.lblChAccess.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblChAccess.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblChAccess, 2);
        this.lblChAccess.Location = new System.Drawing.Point(718, 624);
        this.lblChAccess.Name = StringResolver.GetString(1686940307);
        this.lblChAccess.Size = new System.Drawing.Size(89, 12);
        this.lblChAccess.TabIndex = 12;
        this.lblChAccess.Text = StringResolver.GetString(1686941055);
        // 
        // cmbChAccess
        // 
        this.cmbChAccess.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.tlpMain.SetColumnSpan(this.cmbChAccess, 2);
        this.cmbChAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbChAccess.DropDownWidth = 200;
        this.cmbChAccess.FormattingEnabled = true;
        this.cmbChAccess.Location = new System.Drawing.Point(815, 620);
        this.cmbChAccess.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbChAccess.Name = StringResolver.GetString(1686940443);
        this.cmbChAccess.Size = new System.Drawing.Size(108, 20);
        this.cmbChAccess.TabIndex = 13;
        this.cmbChAccess.SelectedIndexChanged += new System.EventHandler(this.cmbChAccess_SelectedIndexChanged);
        // 
        // lblSendDigitalSubtoneCode
        // 
        this.lblSendDigitalSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSendDigitalSubtoneCode.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblSendDigitalSubtoneCode, 2);
        this.lblSendDigitalSubtoneCode.Location = new System.Drawing.Point(706, 800);
        this.lblSendDigitalSubtoneCode.Name = StringResolver.GetString(1686930681);
        this.lblSendDigitalSubtoneCode.Size = new System.Drawing.Size(101, 12);
        this.lblSendDigitalSubtoneCode.TabIndex = 65;
        this.lblSendDigitalSubtoneCode.Text = StringResolver.GetString(1686930651);
        // 
        // cmbSendDigitalSubtoneCode
        // 
        this.cmbSendDigitalSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSendDigitalSubtoneCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSendDigitalSubtoneCode.FormattingEnabled = true;
        this.cmbSendDigitalSubtoneCode.Location = new System.Drawing.Point(815, 796);
        this.cmbSendDigitalSubtoneCode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSendDigitalSubtoneCode.Name = StringResolver.GetString(1686929536);
        this.cmbSendDigitalSubtoneCode.Size = new System.Drawing.Size(105, 20);
        this.cmbSendDigitalSubtoneCode.TabIndex = 66;
        // 
        // lblSendAnalogSubtoneCode
        // 
        this.lblSendAnalogSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSendAnalogSubtoneCode.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblSendAnalogSubtoneCode, 2);
        this.lblSendAnalogSubtoneCode.Location = new System.Drawing.Point(706, 774);
        this.lblSendAnalogSubtoneCode.Name = StringResolver.GetString(1686930480);
        this.lblSendAnalogSubtoneCode.Size = new System.Drawing.Size(101, 12);
        this.lblSendAnalogSubtoneCode.TabIndex = 63;
        this.lblSendAnalogSubtoneCode.Text = StringResolver.GetString(1686930450);
        // 
        // cmbSendAnalogSubtoneCode
        // 
        this.cmbSendAnalogSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSendAnalogSubtoneCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSendAnalogSubtoneCode.FormattingEnabled = true;
        this.cmbSendAnalogSubtoneCode.Location = new System.Drawing.Point(815, 770);
        this.cmbSendAnalogSubtoneCode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSendAnalogSubtoneCode.Name = StringResolver.GetString(1686929574);
        this.cmbSendAnalogSubtoneCode.Size = new System.Drawing.Size(105, 20);
        this.cmbSendAnalogSubtoneCode.TabIndex = 64;
        // 
        // lblSendSubtoneType
        // 
        this.lblSendSubtoneType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSendSubtoneType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblSendSubtoneType, 2);
        this.lblSendSubtoneType.Location = new System.Drawing.Point(718, 748);
        this.lblSendSubtoneType.Name = StringResolver.GetString(1686929944);
        this.lblSendSubtoneType.Size = new System.Drawing.Size(89, 12);
        this.lblSendSubtoneType.TabIndex = 55;
        this.lblSendSubtoneType.Text = StringResolver.GetString(1686930172);
        // 
        // cmbSendSubtoneType
        // 
        this.cmbSendSubtoneType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSendSubtoneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSendSubtoneType.FormattingEnabled = true;
        this.cmbSendSubtoneType.Location = new System.Drawing.Point(815, 744);
        this.cmbSendSubtoneType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSendSubtoneType.Name = StringResolver.GetString(1686929657);
        this.cmbSendSubtoneType.Size = new System.Drawing.Size(105, 20);
        this.cmbSendSubtoneType.TabIndex = 56;
        this.cmbSendSubtoneType.SelectedIndexChanged += new System.EventHandler(this.channelSendType_SelectedIndexChanged);
        // 
        // lblSqMonitorMode
        // 
        this.lblSqMonitorMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSqMonitorMode.AutoSize = true;
        this.lblSqMonitorMode.Location = new System.Drawing.Point(206, 650);
        this.lblSqMonitorMode.Name = StringResolver.GetString(1686930698);
        this.lblSqMonitorMode.Size = new System.Drawing.Size(89, 12);
        this.lblSqMonitorMode.TabIndex = 70;
        this.lblSqMonitorMode.Text = StringResolver.GetString(1686930924);
        // 
        // cmbSqMonitorMode
        // 
        this.cmbSqMonitorMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSqMonitorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSqMonitorMode.FormattingEnabled = true;
        this.cmbSqMonitorMode.Location = new System.Drawing.Point(303, 646);
        this.cmbSqMonitorMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSqMonitorMode.Name = StringResolver.GetString(1686930937);
        this.cmbSqMonitorMode.Size = new System.Drawing.Size(121, 20);
        this.cmbSqMonitorMode.TabIndex = 69;
        // 
        // lblRecvSubtoneType
        // 
        this.lblRecvSubtoneType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRecvSubtoneType.AutoSize = true;
        this.lblRecvSubtoneType.Location = new System.Drawing.Point(206, 748);
        this.lblRecvSubtoneType.Name = StringResolver.GetString(1686930205);
        this.lblRecvSubtoneType.Size = new System.Drawing.Size(89, 12);
        this.lblRecvSubtoneType.TabIndex = 53;
        this.lblRecvSubtoneType.Text = StringResolver.GetString(1686930401);
        // 
        // cmbRecvSubtoneType
        // 
        this.cmbRecvSubtoneType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbRecvSubtoneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbRecvSubtoneType.FormattingEnabled = true;
        this.cmbRecvSubtoneType.Location = new System.Drawing.Point(303, 744);
        this.cmbRecvSubtoneType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbRecvSubtoneType.Name = StringResolver.GetString(1686930382);
        this.cmbRecvSubtoneType.Size = new System.Drawing.Size(121, 20);
        this.cmbRecvSubtoneType.TabIndex = 54;
        this.cmbRecvSubtoneType.SelectedIndexChanged += new System.EventHandler(this.channelRecvType_SelectedIndexChanged);
        // 
        // lblSqRecvMode
        // 
        this.lblSqRecvMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSqRecvMode.AutoSize = true;
        this.lblSqRecvMode.Location = new System.Drawing.Point(206, 676);
        this.lblSqRecvMode.Name = StringResolver.GetString(1686930767);
        this.lblSqRecvMode.Size = new System.Drawing.Size(89, 12);
        this.lblSqRecvMode.TabIndex = 67;
        this.lblSqRecvMode.Text = StringResolver.GetString(1686930774);
        // 
        // cmbSqRecvMode
        // 
        this.cmbSqRecvMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSqRecvMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSqRecvMode.FormattingEnabled = true;
        this.cmbSqRecvMode.Location = new System.Drawing.Point(303, 672);
        this.cmbSqRecvMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSqRecvMode.Name = StringResolver.GetString(1686930723);
        this.cmbSqRecvMode.Size = new System.Drawing.Size(121, 20);
        this.cmbSqRecvMode.TabIndex = 68;
        // 
        // lblRecvAnalogSubtoneCode
        // 
        this.lblRecvAnalogSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRecvAnalogSubtoneCode.AutoSize = true;
        this.lblRecvAnalogSubtoneCode.Location = new System.Drawing.Point(194, 774);
        this.lblRecvAnalogSubtoneCode.Name = StringResolver.GetString(1686930386);
        this.lblRecvAnalogSubtoneCode.Size = new System.Drawing.Size(101, 12);
        this.lblRecvAnalogSubtoneCode.TabIndex = 59;
        this.lblRecvAnalogSubtoneCode.Text = StringResolver.GetString(1686930316);
        // 
        // cmbRecvAnalogSubtoneCode
        // 
        this.cmbRecvAnalogSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbRecvAnalogSubtoneCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbRecvAnalogSubtoneCode.FormattingEnabled = true;
        this.cmbRecvAnalogSubtoneCode.Location = new System.Drawing.Point(303, 770);
        this.cmbRecvAnalogSubtoneCode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbRecvAnalogSubtoneCode.Name = StringResolver.GetString(1686930331);
        this.cmbRecvAnalogSubtoneCode.Size = new System.Drawing.Size(121, 20);
        this.cmbRecvAnalogSubtoneCode.TabIndex = 60;
        // 
        // lblRecvDigitalSubtoneCode
        // 
        this.lblRecvDigitalSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblRecvDigitalSubtoneCode.AutoSize = true;
        this.lblRecvDigitalSubtoneCode.Location = new System.Drawing.Point(194, 800);
        this.lblRecvDigitalSubtoneCode.Name = StringResolver.GetString(1686930037);
        this.lblRecvDigitalSubtoneCode.Size = new System.Drawing.Size(101, 12);
        this.lblRecvDigitalSubtoneCode.TabIndex = 61;
        this.lblRecvDigitalSubtoneCode.Text = StringResolver.GetString(1686930007);
        // 
        // lblSqSwitch
        // 
        this.lblSqSwitch.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSqSwitch.AutoSize = true;
        this.lblSqSwitch.Location = new System.Drawing.Point(182, 702);
        this.lblSqSwitch.Name = StringResolver.GetString(1686930883);
        this.lblSqSwitch.Size = new System.Drawing.Size(113, 12);
        this.lblSqSwitch.TabIndex = 72;
        this.lblSqSwitch.Text = StringResolver.GetString(1686930856);
        // 
        // cmbSqSwitch
        // 
        this.cmbSqSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSqSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSqSwitch.FormattingEnabled = true;
        this.cmbSqSwitch.Location = new System.Drawing.Point(303, 698);
        this.cmbSqSwitch.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSqSwitch.Name = StringResolver.GetString(1686930865);
        this.cmbSqSwitch.Size = new System.Drawing.Size(121, 20);
        this.cmbSqSwitch.TabIndex = 71;
        // 
        // chkPrivateCallConfirm
        // 
        this.chkPrivateCallConfirm.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkPrivateCallConfirm.AutoSize = true;
        this.chkPrivateCallConfirm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkPrivateCallConfirm, 2);
        this.chkPrivateCallConfirm.Location = new System.Drawing.Point(735, 700);
        this.chkPrivateCallConfirm.Name = StringResolver.GetString(1686941158);
        this.chkPrivateCallConfirm.Size = new System.Drawing.Size(72, 16);
        this.chkPrivateCallConfirm.TabIndex = 99;
        this.chkPrivateCallConfirm.Text = StringResolver.GetString(1686941125);
        this.chkPrivateCallConfirm.UseVisualStyleBackColor = true;
        // 
        // cmbRecvDigitalSubtoneCode
        // 
        this.cmbRecvDigitalSubtoneCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbRecvDigitalSubtoneCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbRecvDigitalSubtoneCode.FormattingEnabled = true;
        this.cmbRecvDigitalSubtoneCode.Location = new System.Drawing.Point(303, 796);
        this.cmbRecvDigitalSubtoneCode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbRecvDigitalSubtoneCode.Name = StringResolver.GetString(1686929982);
        this.cmbRecvDigitalSubtoneCode.Size = new System.Drawing.Size(121, 20);
        this.cmbRecvDigitalSubtoneCode.TabIndex = 62;
        // 
        // chkDataConfirm
        // 
        this.chkDataConfirm.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkDataConfirm.AutoSize = true;
        this.chkDataConfirm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkDataConfirm, 2);
        this.chkDataConfirm.Location = new System.Drawing.Point(711, 674);
        this.chkDataConfirm.Name = StringResolver.GetString(1686940979);
        this.chkDataConfirm.Size = new System.Drawing.Size(96, 16);
        this.chkDataConfirm.TabIndex = 101;
        this.chkDataConfirm.Text = StringResolver.GetString(1686940955);
        this.chkDataConfirm.UseVisualStyleBackColor = true;
        // 
        // chkWeightFlag
        // 
        this.chkWeightFlag.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkWeightFlag.AutoSize = true;
        this.chkWeightFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkWeightFlag, 2);
        this.chkWeightFlag.Location = new System.Drawing.Point(352, 335);
        this.chkWeightFlag.Name = StringResolver.GetString(1686929515);
        this.chkWeightFlag.Size = new System.Drawing.Size(72, 16);
        this.chkWeightFlag.TabIndex = 40;
        this.chkWeightFlag.Text = StringResolver.GetString(1686929522);
        this.chkWeightFlag.UseVisualStyleBackColor = true;
        // 
        // chkCompander
        // 
        this.chkCompander.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkCompander.AutoSize = true;
        this.chkCompander.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkCompander, 2);
        this.chkCompander.Location = new System.Drawing.Point(352, 357);
        this.chkCompander.Name = StringResolver.GetString(1686929473);
        this.chkCompander.Size = new System.Drawing.Size(72, 16);
        this.chkCompander.TabIndex = 42;
        this.chkCompander.Text = StringResolver.GetString(1686929451);
        this.chkCompander.UseVisualStyleBackColor = true;
        // 
        // lblCompatible
        // 
        this.lblCompatible.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCompatible.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblCompatible, 2);
        this.lblCompatible.Location = new System.Drawing.Point(359, 383);
        this.lblCompatible.Name = StringResolver.GetString(1687018176);
        this.lblCompatible.Size = new System.Drawing.Size(65, 12);
        this.lblCompatible.TabIndex = 110;
        this.lblCompatible.Text = StringResolver.GetString(1687018153);
        // 
        // cmbCompatible
        // 
        this.cmbCompatible.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbCompatible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCompatible.FormattingEnabled = true;
        this.cmbCompatible.Location = new System.Drawing.Point(432, 379);
        this.cmbCompatible.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbCompatible.Name = StringResolver.GetString(1687018170);
        this.cmbCompatible.Size = new System.Drawing.Size(121, 20);
        this.cmbCompatible.TabIndex = 127;
        // 
        // lblWorkMode
        // 
        this.lblWorkMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWorkMode.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblWorkMode, 2);
        this.lblWorkMode.Location = new System.Drawing.Point(359, 151);
        this.lblWorkMode.Name = StringResolver.GetString(1686940631);
        this.lblWorkMode.Size = new System.Drawing.Size(65, 12);
        this.lblWorkMode.TabIndex = 129;
        this.lblWorkMode.Text = StringResolver.GetString(1686940604);
        // 
        // cmbWorkMode
        // 
        this.cmbWorkMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbWorkMode.FormattingEnabled = true;
        this.cmbWorkMode.Location = new System.Drawing.Point(432, 147);
        this.cmbWorkMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbWorkMode.Name = StringResolver.GetString(1686940557);
        this.cmbWorkMode.Size = new System.Drawing.Size(121, 20);
        this.cmbWorkMode.TabIndex = 130;
        // 
        // lblAnalogAllowTx
        // 
        this.lblAnalogAllowTx.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblAnalogAllowTx.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblAnalogAllowTx, 2);
        this.lblAnalogAllowTx.Location = new System.Drawing.Point(718, 826);
        this.lblAnalogAllowTx.Name = StringResolver.GetString(1686930594);
        this.lblAnalogAllowTx.Size = new System.Drawing.Size(89, 12);
        this.lblAnalogAllowTx.TabIndex = 88;
        this.lblAnalogAllowTx.Text = StringResolver.GetString(1686930571);
        // 
        // cmbPlosiveType
        // 
        this.cmbPlosiveType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbPlosiveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPlosiveType.FormattingEnabled = true;
        this.cmbPlosiveType.Location = new System.Drawing.Point(815, 875);
        this.cmbPlosiveType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbPlosiveType.Name = StringResolver.GetString(1686930274);
        this.cmbPlosiveType.Size = new System.Drawing.Size(105, 20);
        this.cmbPlosiveType.TabIndex = 118;
        // 
        // chkEndToneEliminate
        // 
        this.chkEndToneEliminate.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chkEndToneEliminate.AutoSize = true;
        this.chkEndToneEliminate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tlpMain.SetColumnSpan(this.chkEndToneEliminate, 2);
        this.chkEndToneEliminate.Location = new System.Drawing.Point(711, 850);
        this.chkEndToneEliminate.Name = StringResolver.GetString(1686930576);
        this.chkEndToneEliminate.Size = new System.Drawing.Size(96, 16);
        this.chkEndToneEliminate.TabIndex = 52;
        this.chkEndToneEliminate.Text = StringResolver.GetString(1686931317);
        this.chkEndToneEliminate.UseVisualStyleBackColor = true;
        this.chkEndToneEliminate.CheckedChanged += new System.EventHandler(this.chkEndToneEliminate_CheckedChanged);
        // 
        // cmbAnalogAllowTx
        // 
        this.cmbAnalogAllowTx.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbAnalogAllowTx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbAnalogAllowTx.FormattingEnabled = true;
        this.cmbAnalogAllowTx.Location = new System.Drawing.Point(815, 822);
        this.cmbAnalogAllowTx.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbAnalogAllowTx.Name = StringResolver.GetString(1686929629);
        this.cmbAnalogAllowTx.Size = new System.Drawing.Size(105, 20);
        this.cmbAnalogAllowTx.TabIndex = 89;
        // 
        // lblPlosiveType
        // 
        this.lblPlosiveType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPlosiveType.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblPlosiveType, 2);
        this.lblPlosiveType.Location = new System.Drawing.Point(754, 879);
        this.lblPlosiveType.Name = StringResolver.GetString(1686931264);
        this.lblPlosiveType.Size = new System.Drawing.Size(53, 12);
        this.lblPlosiveType.TabIndex = 117;
        this.lblPlosiveType.Text = StringResolver.GetString(1686931240);
        // 
        // lblSqLevel
        // 
        this.lblSqLevel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblSqLevel.AutoSize = true;
        this.lblSqLevel.Location = new System.Drawing.Point(206, 826);
        this.lblSqLevel.Name = StringResolver.GetString(1686930070);
        this.lblSqLevel.Size = new System.Drawing.Size(89, 12);
        this.lblSqLevel.TabIndex = 61;
        this.lblSqLevel.Text = StringResolver.GetString(1686930786);
        // 
        // cmbSqLevel
        // 
        this.cmbSqLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbSqLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSqLevel.FormattingEnabled = true;
        this.cmbSqLevel.Location = new System.Drawing.Point(303, 822);
        this.cmbSqLevel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbSqLevel.Name = StringResolver.GetString(1686930058);
        this.cmbSqLevel.Size = new System.Drawing.Size(121, 20);
        this.cmbSqLevel.TabIndex = 62;
        // 
        // lblTxPower
        // 
        this.lblTxPower.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTxPower.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblTxPower, 2);
        this.lblTxPower.Location = new System.Drawing.Point(742, 922);
        this.lblTxPower.Name = StringResolver.GetString(1686931263);
        this.lblTxPower.Size = new System.Drawing.Size(65, 12);
        this.lblTxPower.TabIndex = 10;
        this.lblTxPower.Text = StringResolver.GetString(1686931200);
        // 
        // lblTotTime
        // 
        this.lblTotTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTotTime.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblTotTime, 2);
        this.lblTotTime.Location = new System.Drawing.Point(694, 945);
        this.lblTotTime.Name = StringResolver.GetString(1686931217);
        this.lblTotTime.Size = new System.Drawing.Size(113, 12);
        this.lblTotTime.TabIndex = 14;
        this.lblTotTime.Text = StringResolver.GetString(1686931453);
        // 
        // lblTotRekeyDelay
        // 
        this.lblTotRekeyDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblTotRekeyDelay.AutoSize = true;
        this.tlpMain.SetColumnSpan(this.lblTotRekeyDelay, 2);
        this.lblTotRekeyDelay.Location = new System.Drawing.Point(640, 972);
        this.lblTotRekeyDelay.Name = StringResolver.GetString(1686931398);
        this.lblTotRekeyDelay.Size = new System.Drawing.Size(167, 12);
        this.lblTotRekeyDelay.TabIndex = 16;
        this.lblTotRekeyDelay.Text = StringResolver.GetString(1686931364);
        // 
        // cmbTxPower
        // 
        this.cmbTxPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbTxPower.FormattingEnabled = true;
        this.cmbTxPower.Location = new System.Drawing.Point(815, 921);
        this.cmbTxPower.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbTxPower.Name = StringResolver.GetString(1686930250);
        this.cmbTxPower.Size = new System.Drawing.Size(105, 20);
        this.cmbTxPower.TabIndex = 11;
        // 
        // udTotTime
        // 
        this.udTotTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.udTotTime.Arithmetic = true;
        this.udTotTime.Increment = new decimal(new int[] { 15, 0, 0, 0 });
        this.udTotTime.Location = new System.Drawing.Point(815, 941);
        this.udTotTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.udTotTime.Maximum = new decimal(new int[] { 495, 0, 0, 0 });
        this.udTotTime.MaximumText = null;
        this.udTotTime.MinimumText = null;
        this.udTotTime.Name = StringResolver.GetString(1686930225);
        this.udTotTime.Size = new System.Drawing.Size(105, 21);
        this.udTotTime.TabIndex = 15;
        this.udTotTime.Value = new decimal(new int[] { 495, 0, 0, 0 });
        this.udTotTime.ValueChanged += new System.EventHandler(this.udTotTime_ValueChanged);
        this.udTotTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // udTotRekeyDelay
        // 
        this.udTotRekeyDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.udTotRekeyDelay.Arithmetic = true;
        this.udTotRekeyDelay.Location = new System.Drawing.Point(815, 968);
        this.udTotRekeyDelay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.udTotRekeyDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.udTotRekeyDelay.MaximumText = null;
        this.udTotRekeyDelay.MinimumText = null;
        this.udTotRekeyDelay.Name = StringResolver.GetString(1686930259);
        this.udTotRekeyDelay.Size = new System.Drawing.Size(105, 21);
        this.udTotRekeyDelay.TabIndex = 17;
        this.udTotRekeyDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // ChannelSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.tlpMain);
        this.Name = StringResolver.GetString(1686941061);
        this.Size = new System.Drawing.Size(979, 849);
        this.Load += new System.EventHandler(this.ExFrmChannel_Load);
        this.Validated += new System.EventHandler(this.ChannelSettingsPanel_Validated);
        this.tlpMain.ResumeLayout(false);
        this.tlpMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.udColorCode)).EndInit();
        this.grpEncrypt.ResumeLayout(false);
        this.tlpEncrypt.ResumeLayout(false);
        this.tlpEncrypt.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.udCallHangTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.udTotTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.udTotRekeyDelay)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Container for designer components, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tlpMain;
    private System.Windows.Forms.Label lblScanRoam;
    private System.Windows.Forms.ComboBox cmbScanRoam;
    private System.Windows.Forms.CheckBox chkAutoScanning;
    private System.Windows.Forms.CheckBox chkTalkAround;
    private System.Windows.Forms.CheckBox chkReceiveOnly;
    private System.Windows.Forms.Label lblAlarm;
    private System.Windows.Forms.ComboBox cmbAlarm;
    private System.Windows.Forms.CheckBox chkEmergencyAlarmIndication;
    private System.Windows.Forms.CheckBox chkEmergencyAlarmAck;
    private System.Windows.Forms.CheckBox chkEmergencyCallIndication;
    private System.Windows.Forms.Label lblTxPower;
    private System.Windows.Forms.ComboBox cmbTxPower;
    private System.Windows.Forms.ComboBox cmbChAccess;
    private System.Windows.Forms.Label lblChAccess;
    private System.Windows.Forms.Label lblTotTime;
    /// <summary>
    /// Reaching udTotTime's Minimum is what makes udTotTime_ValueChanged lock the rekey delay box.
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown udTotTime;
    private BFDX.Windows.Forms.ExNumericUpDown udTotRekeyDelay;
    private System.Windows.Forms.Label lblTotRekeyDelay;
    private System.Windows.Forms.Label lblRxFrequency;
    private System.Windows.Forms.TextBox txtRxFrequency;
    private System.Windows.Forms.Label lblTxFrequency;
    private System.Windows.Forms.TextBox txtTxFrequency;
    private System.Windows.Forms.TextBox txtFrequencyOffset;
    private System.Windows.Forms.Button btnApplyOffset;
    private System.Windows.Forms.Label lblBandWidth;
    private System.Windows.Forms.ComboBox cmbBandWidth;
    private System.Windows.Forms.CheckBox chkEndToneEliminate;
    private System.Windows.Forms.ComboBox cmbRecvSubtoneType;
    private System.Windows.Forms.Label lblRecvSubtoneType;
    private System.Windows.Forms.Label lblSendSubtoneType;
    private System.Windows.Forms.ComboBox cmbSendSubtoneType;
    private System.Windows.Forms.ComboBox cmbRecvAnalogSubtoneCode;
    private System.Windows.Forms.Label lblRecvAnalogSubtoneCode;
    private System.Windows.Forms.Label lblRecvDigitalSubtoneCode;
    private System.Windows.Forms.ComboBox cmbRecvDigitalSubtoneCode;
    private System.Windows.Forms.ComboBox cmbSendAnalogSubtoneCode;
    private System.Windows.Forms.Label lblSendAnalogSubtoneCode;
    private System.Windows.Forms.ComboBox cmbSendDigitalSubtoneCode;
    private System.Windows.Forms.Label lblSendDigitalSubtoneCode;
    private System.Windows.Forms.ComboBox cmbSqRecvMode;
    private System.Windows.Forms.Label lblSqRecvMode;
    private System.Windows.Forms.ComboBox cmbSqMonitorMode;
    private System.Windows.Forms.Label lblSqMonitorMode;
    private System.Windows.Forms.Label lblSqSwitch;
    private System.Windows.Forms.ComboBox cmbSqSwitch;
    private System.Windows.Forms.Label lblNameConent;
    private System.Windows.Forms.ComboBox cmbChType;
    private System.Windows.Forms.Label lblChType;
    /// <summary>
    /// Gets its list in LoadChannel, not in InitAllComboDataSoruce.
    /// </summary>
    private System.Windows.Forms.ComboBox cmbSelectSlot;
    private System.Windows.Forms.Label lblSelectSlot;
    private System.Windows.Forms.ComboBox cmbRxGroupList;
    private System.Windows.Forms.Label lblRxGroupList;
    private System.Windows.Forms.ComboBox cmbDefContact;
    private System.Windows.Forms.Label lblDefContact;
    private System.Windows.Forms.ComboBox cmbAnalogAllowTx;
    private System.Windows.Forms.Label lblAnalogAllowTx;
    private System.Windows.Forms.Label lblDefaultSlot;
    private System.Windows.Forms.ComboBox cmbDefaultSlot;
    private System.Windows.Forms.Label lblCallTransAccess;
    private System.Windows.Forms.ComboBox cmbCallTransAccess;
    private System.Windows.Forms.CheckBox chkPriorityInterrupt;
    private System.Windows.Forms.CheckBox chkPrivateCallConfirm;
    private System.Windows.Forms.Label lblRxTitle;
    private System.Windows.Forms.Label lblTxTitle;
    private System.Windows.Forms.Label lblOffsetTitle;
    private System.Windows.Forms.CheckBox chkDataConfirm;
    private System.Windows.Forms.Label lblColorCode;
    /// <summary>
    /// Its Maximum switches between 14 and 15 with TDMA mode.
    /// </summary>
    private BFDX.Windows.Forms.ExNumericUpDown udColorCode;
    private System.Windows.Forms.CheckBox chkWeightFlag;
    private System.Windows.Forms.CheckBox chkCompander;
    private System.Windows.Forms.Label lblDefTxChType;
    private System.Windows.Forms.ComboBox cmbDefTxChType;
    private System.Windows.Forms.Label lblCallHangTime;
    private BFDX.Windows.Forms.ExNumericUpDown udCallHangTime;
    private System.Windows.Forms.GroupBox grpEncrypt;
    private System.Windows.Forms.TableLayoutPanel tlpEncrypt;
    private System.Windows.Forms.Label lblEncryptMode;
    private System.Windows.Forms.CheckBox chkEncrypt;
    private System.Windows.Forms.ComboBox cmbEncryptMode;
    private System.Windows.Forms.Label lblEncryptKeyId;
    private System.Windows.Forms.ComboBox cmbEncryptKeyId;
    private System.Windows.Forms.Label lblCompatible;
    private System.Windows.Forms.Label lblEndToneType;
    private System.Windows.Forms.ComboBox cmbEndToneType;
    private System.Windows.Forms.Label lblPlosiveType;
    private System.Windows.Forms.ComboBox cmbPlosiveType;
    private System.Windows.Forms.CheckBox chkTdmaMode;
    private System.Windows.Forms.Label lblChSlotCalibra;
    private System.Windows.Forms.ComboBox cmbChSlotCalibra;
    private System.Windows.Forms.Label lblEncryptTitle;
    private System.Windows.Forms.ComboBox cmbCompatible;
    private System.Windows.Forms.Label lblWorkMode;
    private System.Windows.Forms.ComboBox cmbWorkMode;
    private System.Windows.Forms.CheckBox chkDecryptMultiKey;
    private System.Windows.Forms.CheckBox chkEncryptRandomKey;
    private System.Windows.Forms.Label lblSqLevel;
    private System.Windows.Forms.ComboBox cmbSqLevel;
}
