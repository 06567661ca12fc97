using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using BFDX.Windows.Forms;
using BFDX_Common;
using TD930_Model;

using DP3800.Properties;

public sealed class ChannelEditorPanel : UserControl
{
    private static readonly string KeyNameMember = StringResolver.GetString(1686954463);
    private static readonly string KeyValueMember = StringResolver.GetString(1686947244);
    private static readonly string FirstItemKey = StringResolver.GetString(1686946642);
    private static readonly string SecondItemKey = StringResolver.GetString(1686947238);
    private static readonly string ThirdItemKey = StringResolver.GetString(1686954255);
    private static readonly string FrequencyFormat = StringResolver.GetString(1686959785);
    private static readonly string LineBreak = StringResolver.GetString(1686948076);
    private static readonly string NameSeparator = StringResolver.GetString(1686933060);

    /// <summary>
    /// This is true while callTransAccessComboBox holds the list built with argument 4, and false
    /// while it holds the list built with argument 3. PriorIntEncodeCheckBoxCheckedChanged uses it
    /// to rebuild the list only when the list must change.
    /// </summary>
    private bool callAccessListExtended;
    private string savedSelectSlot;
    private EventHandler<ChannelSelectedEventArgs2> channelEdited;
    private Codeplug codeplug;
    /// <summary>
    /// While this is true, every change handler returns at once. Code sets it around programmatic
    /// changes so they do not cascade. Where a cascade is wanted, the handler is called explicitly
    /// after the flag is cleared.
    /// </summary>
    private bool updating;
    private ProgrammingIds.AddMode addMode;
    private TreeNode channelNode;
    private uint rxFrequency;
    private uint txFrequency;
    private ushort rfFreqLow;
    private ushort rfFreqHigh;
    private string modelCode;

    private IContainer components = null;

    private TableLayoutPanel mainLayout;
    private Label scanRoamLabel;
    private ComboBox scanRoamComboBox;
    private CheckBox autoScanCheckBox;
    private CheckBox talkAroundCheckBox;
    private CheckBox rxOnlyCheckBox;
    private Label alarmLabel;
    private ComboBox alarmComboBox;
    private CheckBox emergencyAlarmIndCheckBox;
    private CheckBox emergencyAlarmAckCheckBox;
    private CheckBox emergencyCallIndCheckBox;
    private Label txPowerLabel;
    private ComboBox txPowerComboBox;
    private ComboBox channelAccessComboBox;
    private Label channelAccessLabel;
    private Label totLabel;
    private ExNumericUpDown totNumericUpDown;
    private ExNumericUpDown totRekeyDelayNumericUpDown;
    private Label totRekeyDelayLabel;
    private Label rxFrequencyLabel;
    private TextBox rxFrequencyTextBox;
    private Label txFrequencyLabel;
    private TextBox txFrequencyTextBox;
    private TextBox frequencyOffsetTextBox;
    private Button applyOffsetButton;
    private Label channelNameLabel;
    private ComboBox selectSlotComboBox;
    private Label selectSlotLabel;
    private ComboBox rxGroupListComboBox;
    private Label rxGroupListLabel;
    private ComboBox defaultContactComboBox;
    private Label defaultContactLabel;
    private CheckBox ipSiteConnectCheckBox;
    private CheckBox autoRoamCheckBox;
    private Label defaultSlotLabel;
    private ComboBox defaultSlotComboBox;
    private Label callTransAccessLabel;
    private ComboBox callTransAccessComboBox;
    private CheckBox privateCallConfirmCheckBox;
    private Label rxHeaderLabel;
    private Label txHeaderLabel;
    private Label offsetHeaderLabel;
    private CheckBox dataConfirmCheckBox;
    private Label colorCodeLabel;
    private ExNumericUpDown colorCodeNumericUpDown;
    private CheckBox tdmaModeCheckBox;
    private Label slotCalibratorLabel;
    private ComboBox slotCalibratorComboBox;
    private Label encryptionHeaderLabel;
    private Label workModeLabel;
    private ComboBox workModeComboBox;
    private CheckBox singleFreqRepeaterCheckBox;
    private CheckBox voiceFrameCheckCheckBox;
    private Label compatibleModeLabel;
    private ComboBox compatibleModeComboBox;
    private CheckBox reliablePriorIntCheckBox;
    private CheckBox priorIntEncodeCheckBox;
    private CheckBox priorIntDecodeCheckBox;
    private GroupBox encryptionGroupBox;
    private TableLayoutPanel encryptionLayout;
    private CheckBox decryptMultiKeyCheckBox;
    private Label encryptTypeLabel;
    private CheckBox encryptCheckBox;
    private ComboBox encryptTypeComboBox;
    private Label encryptKeyLabel;
    private ComboBox encryptKeyComboBox;
    private CheckBox randomKeyCheckBox;
    private CheckBox groupNetCheckBox;
    private Label detailLabel;
    private CheckBox dispPositionCheckBox;
    private Label maxHopLabel;
    private ExNumericUpDown maxHopNumericUpDown;

    private readonly CodeplugBuilder builder = new CodeplugBuilder();
    private readonly ChannelConfigurator configurator = new ChannelConfigurator();
    private readonly AlarmManager2 alarmManager = new AlarmManager2();
    private DBT_CHANNEL channel = new DBT_CHANNEL(0, 0, 0, 0, null);
    private string detailText = String.Empty;

    public ChannelEditorPanel()
    {
        InitializeComponent();
        this.Tag = StringResolver.GetString(1686932814);
    }

    /// <summary>
    /// Add and remove use a compare-and-swap loop in place of a lock. If another thread replaced
    /// the delegate between the read and the swap, the loop retries with the newer value, so no
    /// subscription is lost.
    /// </summary>
    public void AddChannelEdited(EventHandler<ChannelSelectedEventArgs2> value)
    {
        var handler = channelEdited;
        EventHandler<ChannelSelectedEventArgs2> assumed;
        do
        {
            assumed = handler;
            EventHandler<ChannelSelectedEventArgs2> combined = (EventHandler<ChannelSelectedEventArgs2>)Delegate.Combine(assumed, value);
            // CompareExchange returns the value it found. If that differs from assumed, the swap
            // did not happen.
            handler = Interlocked.CompareExchange(ref channelEdited, combined, assumed);
        } while (handler != assumed);
    }

    public void RemoveChannelEdited(EventHandler<ChannelSelectedEventArgs2> value)
    {
        var handler = channelEdited;
        EventHandler<ChannelSelectedEventArgs2> assumed;
        do
        {
            assumed = handler;
            EventHandler<ChannelSelectedEventArgs2> combined = (EventHandler<ChannelSelectedEventArgs2>)Delegate.Remove(assumed, value);
            handler = Interlocked.CompareExchange(ref channelEdited, combined, assumed);
        } while (handler != assumed);
    }

    private static string Caption(int id)
    {
        return CodeplugBuilder.ListItemNames[StringResolver.GetString(id)];
    }

    private void PanelLoad(object sender, EventArgs e)
    {
        ApplyLocalizedTexts();
        updating = true;
        InitializeStaticLists();
        updating = false;
    }

    public void ApplyLocalizedTexts()
    {
        channelNameLabel.Text = Caption(1686932953);
        selectSlotLabel.Text = Caption(1686934996);
        defaultSlotLabel.Text = Caption(1686934959);
        autoScanCheckBox.Text = Caption(1686932908);
        autoRoamCheckBox.Text = Caption(1686941072);
        talkAroundCheckBox.Text = Caption(1686932903);
        workModeLabel.Text = Caption(1686934977);
        ipSiteConnectCheckBox.Text = Caption(1686940779);
        privateCallConfirmCheckBox.Text = Caption(1686934946);
        dataConfirmCheckBox.Text = Caption(1686934965);
        colorCodeLabel.Text = Caption(1686934920);
        rxOnlyCheckBox.Text = Caption(1686932864);
        priorIntEncodeCheckBox.Text = Caption(1686934915);
        priorIntDecodeCheckBox.Text = Caption(1686934934);
        reliablePriorIntCheckBox.Text = Caption(1686934633);
        slotCalibratorLabel.Text = Caption(1686934700);
        singleFreqRepeaterCheckBox.Text = Caption(1686940798);
        groupNetCheckBox.Text = Caption(1686940785);
        voiceFrameCheckCheckBox.Text = Caption(1686940740);
        rxHeaderLabel.Text = Caption(1686932590);
        rxFrequencyLabel.Text = Caption(1686932577);
        emergencyAlarmIndCheckBox.Text = Caption(1686934647);
        emergencyAlarmAckCheckBox.Text = Caption(1686934602);
        emergencyCallIndCheckBox.Text = Caption(1686934621);
        rxGroupListLabel.Text = Caption(1686934608);
        offsetHeaderLabel.Text = Caption(1686932508);
        applyOffsetButton.Text = Caption(1686932503);
        txHeaderLabel.Text = Caption(1686932714);
        txFrequencyLabel.Text = Caption(1686932733);
        defaultContactLabel.Text = Caption(1686934571);
        alarmLabel.Text = Caption(1686932720);
        txPowerLabel.Text = Caption(1686932683);
        channelAccessLabel.Text = Caption(1686934590);
        callTransAccessLabel.Text = Caption(1686934577);
        totLabel.Text = Caption(1686932671);
        totNumericUpDown.MinimumText = Caption(1686932658);
        totRekeyDelayLabel.Text = Caption(1686932613);
        encryptionHeaderLabel.Text = Caption(1686934546);
        encryptCheckBox.Text = Caption(1686934546);
        encryptTypeLabel.Text = Caption(1686934757);
        encryptKeyLabel.Text = Caption(1686934776);
        decryptMultiKeyCheckBox.Text = Caption(1686934771);
        randomKeyCheckBox.Text = Caption(1686934726);
        tdmaModeCheckBox.Text = Caption(1686934745);
        slotCalibratorLabel.Text = Caption(1686934700);
        scanRoamLabel.Text = Caption(1686940767);
        alarmLabel.Text = Caption(1686940754);
        compatibleModeLabel.Text = Caption(1686934652);
        dispPositionCheckBox.Text = Caption(1686940709);
        maxHopLabel.Text = Caption(1686940728);
    }

    public void UpdateFeatureVisibility()
    {
        // Models matching neither check keep their current group net visibility.
        if (modelCode.Equals(RadioModelCatalog.CoreModel.ModelCode))
        {
            groupNetCheckBox.Visible = false;
        }
        else if (RadioModelCatalog.IsSecondaryModelCode(modelCode))
        {
            groupNetCheckBox.Visible = true;
        }

        // Version 0 connections do not offer random key or multi-key decrypt.
        if (codeplug.ConnectionState().Version == 0)
        {
            randomKeyCheckBox.Visible = false;
            decryptMultiKeyCheckBox.Visible = false;
        }
        dataConfirmCheckBox.Visible = codeplug.ConnectionState().ModelFunction.GetFunctionSupport().GetChannelFunctionSupport().SupportsDataConfirm();
        dispPositionCheckBox.Visible = codeplug.ConnectionState().ModelFunction.GetFunctionSupport().GetChannelFunctionSupport().SupportsPositionDisplay();
        bool supportsMaxHop = codeplug.ConnectionState().ModelFunction.GetFunctionSupport().GetChannelFunctionSupport().SupportsMaxHop();
        maxHopNumericUpDown.Visible = supportsMaxHop;
        maxHopLabel.Visible = supportsMaxHop;
    }

    private IList<ListItem> GetIndexedItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(((byte)0).ToString(), Caption(1686933293)));
        items.Add(new ListItem(((byte)1).ToString(), Caption(1686933280)));
        items.Add(new ListItem(((byte)2).ToString(), Caption(1686933307)));
        return items;
    }

    /// <summary>
    /// Special models always get the third entry with their own caption. Other models get the third
    /// entry only when includeBothSlots is set.
    /// </summary>
    private IList<ListItem> GetSelectSlotItems(bool includeBothSlots)
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686934695)));
        items.Add(new ListItem(SecondItemKey, Caption(1686934714)));
        if (RadioModelCatalog.IsSpecialModelCode(modelCode))
        {
            items.Add(new ListItem(ThirdItemKey, Caption(1686934669)));
        }
        else if (includeBothSlots)
        {
            items.Add(new ListItem(ThirdItemKey, Caption(1686934656)));
        }
        return items;
    }

    private IList<ListItem> GetSpecialSelectSlotItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686934695)));
        items.Add(new ListItem(SecondItemKey, Caption(1686934714)));
        items.Add(new ListItem(ThirdItemKey, Caption(1686934669)));
        return items;
    }

    private IList<ListItem> GetDefaultSlotItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686933268)));
        items.Add(new ListItem(SecondItemKey, Caption(1686934695)));
        items.Add(new ListItem(ThirdItemKey, Caption(1686934714)));
        return items;
    }

    private IList<ListItem> GetSlotCalibratorItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686934683)));
        items.Add(new ListItem(SecondItemKey, Caption(1686935406)));
        items.Add(new ListItem(ThirdItemKey, Caption(1686935393)));
        return items;
    }

    private IList<ListItem> GetEncryptTypeItems()
    {
        IList<ListItem> items = new List<ListItem>();
        if (codeplug.ConnectionState().Version == 0)
        {
            items.Add(new ListItem(FirstItemKey, Caption(1686935412)));
            items.Add(new ListItem(SecondItemKey, Caption(1686935375)));
            items.Add(new ListItem(ThirdItemKey, Caption(1686935362)));
            items.Add(new ListItem(StringResolver.GetString(1686954261), Caption(1686935381)));
            items.Add(new ListItem(StringResolver.GetString(1686954471), Caption(1686935336)));
        }
        else
        {
            items.Add(new ListItem(FirstItemKey, Caption(1686935412)));
            items.Add(new ListItem(SecondItemKey, Caption(1686935375)));
            items.Add(new ListItem(StringResolver.GetString(1686954483), Caption(1686935331)));
            items.Add(new ListItem(StringResolver.GetString(1686936609), Caption(1686935350)));
        }
        return items;
    }

    private IList<ListItem> GetChannelAccessItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686933405)));
        items.Add(new ListItem(SecondItemKey, Caption(1686933392)));
        items.Add(new ListItem(ThirdItemKey, Caption(1686935319)));
        return items;
    }

    private IList<ListItem> GetTxPowerItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686933118)));
        items.Add(new ListItem(SecondItemKey, Caption(1686933105)));
        return items;
    }

    private void LoadScanRoamList(ProgrammingIds.ChannelFilter filter)
    {
        scanRoamComboBox.DisplayMember = KeyNameMember;
        scanRoamComboBox.ValueMember = KeyValueMember;
        scanRoamComboBox.DataSource = configurator.GetScanRoamItems(codeplug, filter);
    }

    private IList<ListItem> GetWorkModeItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686935530)));
        items.Add(new ListItem(SecondItemKey, Caption(1686935549)));
        return items;
    }

    private IList<ListItem> GetCompatibleModeItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(FirstItemKey, Caption(1686935536)));
        items.Add(new ListItem(SecondItemKey, Caption(1686935499)));
        return items;
    }

    private void LoadSelectSlotList(bool includeBothSlots)
    {
        selectSlotComboBox.DisplayMember = KeyNameMember;
        selectSlotComboBox.ValueMember = KeyValueMember;
        if (RadioModelCatalog.IsSpecialModelCode(modelCode))
        {
            selectSlotComboBox.DataSource = GetSpecialSelectSlotItems();
            return;
        }
        selectSlotComboBox.DataSource = GetSelectSlotItems(includeBothSlots);
    }

    private void InitializeStaticLists()
    {
        defaultSlotComboBox.DisplayMember = KeyNameMember;
        defaultSlotComboBox.ValueMember = KeyValueMember;
        defaultSlotComboBox.DataSource = GetDefaultSlotItems();

        slotCalibratorComboBox.DisplayMember = KeyNameMember;
        slotCalibratorComboBox.ValueMember = KeyValueMember;
        slotCalibratorComboBox.DataSource = GetSlotCalibratorItems();

        channelAccessComboBox.DisplayMember = KeyNameMember;
        channelAccessComboBox.ValueMember = KeyValueMember;
        channelAccessComboBox.DataSource = GetChannelAccessItems();

        callTransAccessComboBox.DataSource = null;
        callTransAccessComboBox.DisplayMember = KeyNameMember;
        callTransAccessComboBox.ValueMember = KeyValueMember;
        callTransAccessComboBox.DataSource = configurator.GetModeListItems(4, true);
        callAccessListExtended = true;

        workModeComboBox.DisplayMember = KeyNameMember;
        workModeComboBox.ValueMember = KeyValueMember;
        workModeComboBox.DataSource = GetWorkModeItems();

        compatibleModeComboBox.DisplayMember = KeyNameMember;
        compatibleModeComboBox.ValueMember = KeyValueMember;
        compatibleModeComboBox.DataSource = GetCompatibleModeItems();

        txPowerComboBox.DisplayMember = KeyNameMember;
        txPowerComboBox.ValueMember = KeyValueMember;
        txPowerComboBox.DataSource = GetTxPowerItems();
    }

    private void InitializeCodeplugLists(Codeplug source)
    {
        LoadSelectSlotList(true);
        LoadScanRoamList(ProgrammingIds.ChannelFilter.ScanAndRoam);

        alarmComboBox.DisplayMember = KeyNameMember;
        alarmComboBox.ValueMember = KeyValueMember;
        alarmComboBox.DataSource = configurator.GetAlarmItems((byte)0, source);

        rxGroupListComboBox.DisplayMember = KeyNameMember;
        rxGroupListComboBox.ValueMember = KeyValueMember;
        rxGroupListComboBox.DataSource = configurator.GetRxGroupItems(source);

        LoadEncryptKeyList(channel.tDigital.digitalPart3.ueEncryptType);

        defaultContactComboBox.DisplayMember = KeyNameMember;
        defaultContactComboBox.ValueMember = KeyValueMember;
        defaultContactComboBox.DataSource = configurator.GetContactItems(source);

        encryptTypeComboBox.DisplayMember = KeyNameMember;
        encryptTypeComboBox.ValueMember = KeyValueMember;
        encryptTypeComboBox.DataSource = GetEncryptTypeItems();
    }

    /// <summary>
    /// Type 5 uses ARC4 keys and type 6 uses AES keys. Every other type falls back to the DMR key
    /// list.
    /// </summary>
    private void LoadEncryptKeyList(byte encryptType)
    {
        encryptKeyComboBox.DisplayMember = KeyNameMember;
        encryptKeyComboBox.ValueMember = KeyValueMember;
        if (encryptType == 5)
        {
            encryptKeyComboBox.DataSource = configurator.GetArc4KeyItems(codeplug);
            return;
        }
        if (encryptType == 6)
        {
            encryptKeyComboBox.DataSource = configurator.GetAesKeyItems(codeplug);
            return;
        }
        encryptKeyComboBox.DataSource = configurator.GetDmrKeyItems(codeplug);
    }

    private void ShowChannel(DBT_CHANNEL source, byte encryptEnable)
    {
        rxFrequencyTextBox.Text = builder.DivideByScale((int)source.ulRxFre, 1000000).ToString(FrequencyFormat);
        txFrequencyTextBox.Text = builder.DivideByScale((int)source.ulTxFre, 1000000).ToString(FrequencyFormat);
        rxFrequency = source.ulRxFre;
        txFrequency = source.ulTxFre;
        // The scan/roam combo value packs two bytes into one ushort: the high byte is the list
        // type and the low byte is the list id. For example, type 1 with id 5 gives 0x0105, which
        // is 261. ReadChannelFromControls splits the value back the same way.
        ushort scanRoam = (ushort)((ushort)(source.ucIsScanOrRoam << 8) | source.ucScanOrRoamId);
        builder.SelectComboValue(scanRoamComboBox, scanRoam.ToString());
        channelNameLabel.Text = source.strName.Replace(LineBreak, NameSeparator);
        autoScanCheckBox.Checked = source.channelPart1.ubAutoScan;
        talkAroundCheckBox.Checked = source.channelPart1.ubEnableTalkAround;
        rxOnlyCheckBox.Checked = source.channelPart1.ubRcvOnly;
        emergencyAlarmIndCheckBox.Checked = source.channelPart1.ubEmergencyAlarmInd;
        emergencyAlarmAckCheckBox.Checked = source.channelPart1.ubEmergencyAlarmAck;
        emergencyCallIndCheckBox.Checked = source.channelPart1.ubEmergencyCallInd;
        builder.SelectComboValue(alarmComboBox, source.ucAlarmId.ToString());
        builder.SelectComboValue(txPowerComboBox, source.ueTxPowerLevel.ToString());
        builder.SelectComboValue(channelAccessComboBox, source.ueChAcess.ToString());
        builder.SetNumericValueClamped(totNumericUpDown, (int)source.usTotTime);
        builder.SetNumericValueClamped(totRekeyDelayNumericUpDown, (int)source.ucTotRekeyDelayTime);
        builder.SelectComboValue(defaultContactComboBox, source.tDigital.usDefContactId.ToString());
        builder.SetNumericValueClamped(colorCodeNumericUpDown, (int)source.tDigital.ucCcId);
        builder.SelectComboValue(selectSlotComboBox, source.tDigital.ucSelectSlot.ToString());
        builder.SelectComboValue(defaultSlotComboBox, source.tDigital.ucDefaultSlot.ToString());
        builder.SelectComboValue(callTransAccessComboBox, source.tDigital.ucCallTransAccess.ToString());
        builder.SelectComboValue(rxGroupListComboBox, source.tDigital.ucRxGroupListId.ToString());
        int workMode = source.tDigital.digitalPart1.ueWorkMode ? 1 : 0;
        builder.SelectComboValue(workModeComboBox, workMode.ToString());
        autoRoamCheckBox.Checked = source.tDigital.digitalPart1.ucAutoRoam;
        priorIntEncodeCheckBox.Checked = source.tDigital.digitalPart1.ucPriorIntEncode;
        priorIntDecodeCheckBox.Checked = source.tDigital.digitalPart1.ucPriorIntDecode;
        reliablePriorIntCheckBox.Checked = source.tDigital.digitalPart1.ucReliablePriorInt;
        privateCallConfirmCheckBox.Checked = source.tDigital.digitalPart1.ucPrivateCallConfirm;
        ipSiteConnectCheckBox.Checked = source.tDigital.digitalPart1.ucIpSiteConnect;
        tdmaModeCheckBox.Checked = source.tDigital.digitalPart2.ubTdmaModeEnable;
        dataConfirmCheckBox.Checked = source.tDigital.digitalPart2.ucDataConfirm;
        builder.SelectComboValue(slotCalibratorComboBox, source.tDigital.digitalPart2.ueChslotCalibrator.ToString());
        singleFreqRepeaterCheckBox.Checked = source.tDigital.digitalPart2.ubSingleFreqReapter;
        groupNetCheckBox.Checked = source.tDigital.digitalPart2.ubGroupNetVisible;
        voiceFrameCheckCheckBox.Checked = source.tDigital.digitalPart2.ubVoiceFrameCheck;
        dispPositionCheckBox.Checked = source.tDigital.digitalPart2.ubDispPos;
        encryptCheckBox.Checked = source.tDigital.digitalPart3.ubEncrypt;
        builder.SelectComboValue(encryptTypeComboBox, source.tDigital.digitalPart3.ueEncryptType.ToString());
        decryptMultiKeyCheckBox.Checked = source.tDigital.digitalPart3.ubDecryptMultiKey;
        randomKeyCheckBox.Checked = source.tDigital.digitalPart3.ubEncryptRandomKey;
        builder.SelectComboValue(encryptKeyComboBox, source.tDigital.ucEncryptKeyId.ToString());
        builder.SelectComboValue(compatibleModeComboBox, source.tDigital.ueChCompatibleMode.ToString());
        builder.SetNumericValueClamped(maxHopNumericUpDown, (int)source.tDigital.ueMaxHop);
        // This reads the panel's channel field, not source. In LoadChannel both refer to the
        // channel just loaded. The difference in Hz is divided down to MHz, and tx below rx gives
        // a negative offset.
        frequencyOffsetTextBox.Text = builder.DivideByScale((int)(channel.ulTxFre - channel.ulRxFre), 1000000).ToString(FrequencyFormat);
        // Encryption can only be turned on when the codeplug's key block reports it is enabled
        // (value 1). Otherwise the box is forced off, so a stored encrypt flag is written back
        // cleared.
        encryptCheckBox.Enabled = encryptEnable == 1;
        if (!encryptCheckBox.Enabled)
        {
            encryptCheckBox.Checked = false;
        }
    }

    public void SetChannelName(string name)
    {
        channelNameLabel.Text = name.Replace(LineBreak, NameSeparator);
    }

    /// <summary>
    /// The order of steps matters here. The combo data sources are filled before ShowChannel, so
    /// that SelectComboValue can find the stored values. After that the handlers run with updating
    /// cleared, so the enabled states are derived from the loaded values.
    /// </summary>
    public void LoadChannel(TreeNode node, Codeplug source)
    {
        // node.Tag must hold the channel id as a boxed ushort. Any other type makes the unboxing
        // cast throw.
        channel = configurator.FindChannelById((ushort)node.Tag, source);
        channelNode = node;
        codeplug = source;
        rfFreqLow = source.ProductInfo().usRfFreqLow;
        rfFreqHigh = source.ProductInfo().usRfFreqHigh;
        modelCode = source.ConnectionState().ModelCode;
        channelNameLabel.Text = channel.strName.Replace(LineBreak, NameSeparator);
        addMode = ProgrammingIds.AddMode.update;

        // Filling lists and setting controls raises change events, and these must not save or
        // cascade mid-load.
        updating = true;
        InitializeCodeplugLists(source);
        ShowChannel(channel, source.DmrEncryptKey().ubEncryptEnable);
        UpdateFeatureVisibility();
        updating = false;

        // Passing the rx box recomputes rxFrequency and every frequency-dependent option.
        FrequencyTextBoxValidating(rxFrequencyTextBox, null);
        ScanRoamComboBoxSelectedValueChanged(null, null);
        RxOnlyCheckBoxCheckedChanged(null, null);
        TotNumericUpDownValueChanged(totNumericUpDown, null);
        // The sender is ignored by this handler. It only re-evaluates
        // UpdateProtocolDependentOptions.
        EmergencyAlarmIndCheckBoxCheckedChanged(emergencyCallIndCheckBox, null);
        IpSiteConnectCheckBoxCheckedChanged(ipSiteConnectCheckBox, null);
        EncryptCheckBoxCheckedChanged(encryptCheckBox, null);
        SelectSlotComboBoxSelectedIndexChanged(selectSlotComboBox, null);
        ChannelAccessComboBoxSelectedIndexChanged(channelAccessComboBox, null);
        TdmaModeCheckBoxCheckedChanged(tdmaModeCheckBox, null);
        CompatibleModeComboBoxSelectedIndexChanged(compatibleModeComboBox, null);
        WorkModeComboBoxSelectedIndexChanged(null, null);
        GroupNetCheckBoxCheckedChanged(null, null);
        SingleFreqRepeaterCheckBoxCheckedChanged(null, null);
        PriorIntEncodeCheckBoxCheckedChanged(priorIntEncodeCheckBox, null);
        UpdateProtocolDependentOptions();
        // The constructor sets Tag to a non-null string, so only the first load of a panel
        // instance writes the channel back at once. Tag is cleared afterwards.
        if (this.Tag != null)
        {
            SaveChannel();
            this.Tag = null;
        }
    }

    private void ReadChannelFromControls()
    {
        // The channel is reloaded from the codeplug before the controls are copied in, so fields
        // this panel does not show keep their stored values.
        channel = configurator.FindChannelById(channel.usChId, codeplug);
        // DBT_CHANNEL_DIGITAL is edited through a local variable and assigned back at the end of
        // this method. Changes to the local are lost without that final assignment if the type is
        // a struct.
        DBT_CHANNEL_DIGITAL digital = channel.tDigital;
        // The box holds MHz and the stored value is in Hz. For example, 435.1234 becomes
        // 435123400. The value is normalized again here, so text that never passed validation is
        // still clamped into the band.
        channel.ulRxFre = (uint)(NormalizeFrequency(rxFrequencyTextBox.Text.ToString()) * 1000000m);
        channel.ulTxFre = (uint)(NormalizeFrequency(txFrequencyTextBox.Text.ToString()) * 1000000m);
        ushort scanRoam = ushort.Parse(scanRoamComboBox.SelectedValue.ToString());
        // This is the reverse of the packing in ShowChannel. A value of 261 (0x0105) gives type 1
        // and id 5.
        channel.ucIsScanOrRoam = (byte)((scanRoam & 65280) >> 8);
        channel.ucScanOrRoamId = (byte)(scanRoam & 255);
        channel.channelPart1.ubAutoScan = autoScanCheckBox.Checked;
        channel.channelPart1.ubEnableTalkAround = talkAroundCheckBox.Checked;
        channel.channelPart1.ubRcvOnly = rxOnlyCheckBox.Checked;
        channel.channelPart1.ubEmergencyAlarmInd = emergencyAlarmIndCheckBox.Checked;
        channel.channelPart1.ubEmergencyAlarmAck = emergencyAlarmAckCheckBox.Checked;
        channel.channelPart1.ubEmergencyCallInd = emergencyCallIndCheckBox.Checked;
        channel.ucAlarmId = (byte)int.Parse(alarmComboBox.SelectedValue.ToString());
        channel.ueTxPowerLevel = byte.Parse(txPowerComboBox.SelectedValue.ToString());
        channel.ueChAcess = (byte)int.Parse(channelAccessComboBox.SelectedValue.ToString());
        channel.usTotTime = (ushort)totNumericUpDown.Value;
        channel.ucTotRekeyDelayTime = (byte)totRekeyDelayNumericUpDown.Value;
        digital.usDefContactId = ushort.Parse(defaultContactComboBox.SelectedValue.ToString());
        digital.ucCcId = (byte)colorCodeNumericUpDown.Value;
        digital.ucSelectSlot = byte.Parse(selectSlotComboBox.SelectedValue.ToString());
        digital.ucDefaultSlot = byte.Parse(defaultSlotComboBox.SelectedValue.ToString());
        digital.ucCallTransAccess = byte.Parse(callTransAccessComboBox.SelectedValue.ToString());
        digital.ucRxGroupListId = byte.Parse(rxGroupListComboBox.SelectedValue.ToString());
        // Work mode is stored as a bool that is true only for the second list entry. ShowChannel
        // maps it back to index 1 or 0.
        digital.digitalPart1.ueWorkMode = workModeComboBox.SelectedValue.ToString() == SecondItemKey;
        digital.digitalPart1.ucAutoRoam = autoRoamCheckBox.Checked;
        digital.digitalPart1.ucPriorIntEncode = priorIntEncodeCheckBox.Checked;
        digital.digitalPart1.ucPriorIntDecode = priorIntDecodeCheckBox.Checked;
        digital.digitalPart1.ucReliablePriorInt = reliablePriorIntCheckBox.Checked;
        digital.digitalPart1.ucPrivateCallConfirm = privateCallConfirmCheckBox.Checked;
        digital.digitalPart1.ucIpSiteConnect = ipSiteConnectCheckBox.Checked;
        digital.digitalPart2.ubTdmaModeEnable = tdmaModeCheckBox.Checked;
        digital.digitalPart2.ucDataConfirm = dataConfirmCheckBox.Checked;
        digital.digitalPart2.ueChslotCalibrator = byte.Parse(slotCalibratorComboBox.SelectedValue.ToString());
        digital.digitalPart2.ubSingleFreqReapter = singleFreqRepeaterCheckBox.Checked;
        digital.digitalPart2.ubGroupNetVisible = groupNetCheckBox.Checked;
        digital.digitalPart2.ubVoiceFrameCheck = voiceFrameCheckCheckBox.Checked;
        digital.digitalPart2.ubDispPos = dispPositionCheckBox.Checked;
        digital.digitalPart3.ubEncrypt = encryptCheckBox.Checked;
        digital.digitalPart3.ubDecryptMultiKey = decryptMultiKeyCheckBox.Checked;
        digital.digitalPart3.ubEncryptRandomKey = randomKeyCheckBox.Checked;
        digital.digitalPart3.ueEncryptType = byte.Parse(encryptTypeComboBox.SelectedValue.ToString());
        digital.ucEncryptKeyId = byte.Parse(encryptKeyComboBox.SelectedValue.ToString());
        digital.ueChCompatibleMode = byte.Parse(compatibleModeComboBox.SelectedValue.ToString());
        digital.ueMaxHop = Convert.ToByte(maxHopNumericUpDown.Value);
        channel.tDigital = digital;
    }

    /// <summary>
    /// When the panel is not in update mode, the channel is converted with addMode before it is
    /// stored.
    /// </summary>
    private void SaveChannel()
    {
        new RadioModelFactory();
        ReadChannelFromControls();
        if (addMode != ProgrammingIds.AddMode.update)
        {
            channel = configurator.ConvertChannelType(codeplug, channel, addMode);
        }
        configurator.UpdateChannel(channel, codeplug);
        // A receive-only channel is removed as a digital-alarm revert channel.
        if (channel.channelPart1.ubRcvOnly)
        {
            configurator.ClearDAlarmRevertChannel(channel.usChId, codeplug);
        }
        // A default contact id of 65535 means no contact, so revert channels are refreshed without
        // a lookup.
        if (channel.tDigital.usDefContactId == 65535)
        {
            configurator.RefreshDAlarmRevertChannels(channel.usChId, codeplug);
            return;
        }
        int found = 0;
        // Any result other than 1 means the default contact was not confirmed as present, and
        // revert channels are refreshed.
        found = configurator.LookupContactId(channel.tDigital.usDefContactId, ref found, codeplug);
        if (found != 1)
        {
            configurator.RefreshDAlarmRevertChannels(channel.usChId, codeplug);
        }
    }

    /// <summary>
    /// This turns text in MHz into a frequency the band allows. Empty, unparsable or zero input
    /// returns rfFreqLow. Other values are clamped to [rfFreqLow, rfFreqHigh] and then truncated
    /// down to a 0.0001 MHz (100 Hz) step. For example, 435.12349 becomes 435.1234.
    /// </summary>
    private decimal NormalizeFrequency(string text)
    {
        decimal value = 0m;
        decimal.TryParse(text, out value);
        // TryParse leaves 0 on failure, so unparsable text takes the same path as an explicit
        // zero.
        if (value == 0m)
        {
            return (decimal)rfFreqLow;
        }
        if (value > (decimal)rfFreqHigh)
        {
            value = (decimal)rfFreqHigh;
        }
        else if (value < (decimal)rfFreqLow)
        {
            value = (decimal)rfFreqLow;
        }
        // This truncates rather than rounds, so the result never rises above the clamped value.
        if (value % 0.0001m != 0m)
        {
            value -= value % 0.0001m;
        }
        return value;
    }

    private void UpdateFrequencyDependentOptions()
    {
        UpdateTalkAroundOption();
        UpdateIpSiteConnectOption();
        UpdateGroupNetOption();
        UpdateSingleFreqRepeaterOption();
        UpdateTdmaModeOption();
    }

    /// <summary>
    /// Priority interrupt is allowed with both slots or in the second compatible mode. Otherwise
    /// both boxes are cleared and locked. The encode handler is then called by hand because
    /// updating suppressed it.
    /// </summary>
    private void UpdatePriorityInterruptOptions()
    {
        bool wasChecked = priorIntEncodeCheckBox.Checked;
        if (selectSlotComboBox.SelectedValue.ToString() == ThirdItemKey)
        {
            priorIntEncodeCheckBox.Enabled = true;
            priorIntDecodeCheckBox.Enabled = true;
            return;
        }
        if (compatibleModeComboBox.SelectedValue.ToString() == SecondItemKey)
        {
            priorIntEncodeCheckBox.Enabled = true;
            priorIntDecodeCheckBox.Enabled = true;
            return;
        }
        updating = true;
        priorIntEncodeCheckBox.Checked = false;
        priorIntEncodeCheckBox.Enabled = false;
        priorIntDecodeCheckBox.Enabled = false;
        priorIntDecodeCheckBox.Checked = false;
        updating = false;
        if (wasChecked != priorIntEncodeCheckBox.Checked)
        {
            PriorIntEncodeCheckBoxCheckedChanged(priorIntEncodeCheckBox, null);
        }
    }

    /// <summary>
    /// Reliable priority interrupt needs all four conditions at once. When any one fails, the box
    /// is unchecked as well as disabled.
    /// </summary>
    private void UpdateReliablePriorIntOption()
    {
        if (selectSlotComboBox.SelectedValue.ToString() == ThirdItemKey
            && compatibleModeComboBox.SelectedValue.ToString() == FirstItemKey
            && defaultSlotComboBox.SelectedValue.ToString() == FirstItemKey
            && priorIntEncodeCheckBox.Checked)
        {
            reliablePriorIntCheckBox.Enabled = true;
            return;
        }
        updating = true;
        reliablePriorIntCheckBox.Checked = false;
        updating = false;
        reliablePriorIntCheckBox.Enabled = false;
    }

    /// <summary>
    /// Group net needs rx equal to tx, TDMA off, the first work mode, and rx at least 12.5 kHz
    /// above the band floor. Any forced uncheck is passed on to its handler, so the slot list is
    /// rebuilt.
    /// </summary>
    private void UpdateGroupNetOption()
    {
        bool wasChecked = groupNetCheckBox.Checked;
        if (rxFrequency != txFrequency || tdmaModeCheckBox.Checked || workModeComboBox.SelectedValue.ToString() == SecondItemKey)
        {
            updating = true;
            groupNetCheckBox.Checked = false;
            groupNetCheckBox.Enabled = false;
            updating = false;
            if (wasChecked != groupNetCheckBox.Checked)
            {
                GroupNetCheckBoxCheckedChanged(groupNetCheckBox, null);
            }
            return;
        }
        // rfFreqLow is in MHz and rxFrequency is in Hz. The threshold is the band floor plus 12.5
        // kHz. For example, 400 MHz gives 400012500.
        uint minimumRx = rfFreqLow * 1000000u + 12500u;
        if (rxFrequency < minimumRx)
        {
            groupNetCheckBox.Enabled = false;
            updating = true;
            groupNetCheckBox.Checked = false;
            updating = false;
            if (wasChecked != groupNetCheckBox.Checked)
            {
                GroupNetCheckBoxCheckedChanged(groupNetCheckBox, null);
            }
            return;
        }
        groupNetCheckBox.Enabled = true;
    }

    /// <summary>
    /// TDMA requires a simplex channel and excludes the single-frequency repeater and group net.
    /// </summary>
    private void UpdateTdmaModeOption()
    {
        bool wasChecked = tdmaModeCheckBox.Checked;
        if (rxFrequency != txFrequency || singleFreqRepeaterCheckBox.Checked || groupNetCheckBox.Checked)
        {
            updating = true;
            tdmaModeCheckBox.Enabled = false;
            tdmaModeCheckBox.Checked = false;
            updating = false;
            if (wasChecked != tdmaModeCheckBox.Checked)
            {
                TdmaModeCheckBoxCheckedChanged(tdmaModeCheckBox, null);
            }
            return;
        }
        tdmaModeCheckBox.Enabled = true;
    }

    /// <summary>
    /// On a simplex channel, the single-frequency repeater is blocked by TDMA, the second work mode
    /// or group net. On a duplex channel it follows the codeplug's talk-around mode flag.
    /// </summary>
    private void UpdateSingleFreqRepeaterOption()
    {
        bool wasChecked = singleFreqRepeaterCheckBox.Checked;
        if (rxFrequency == txFrequency)
        {
            if (tdmaModeCheckBox.Checked || workModeComboBox.SelectedValue.ToString() == SecondItemKey)
            {
                updating = true;
                singleFreqRepeaterCheckBox.Enabled = false;
                singleFreqRepeaterCheckBox.Checked = false;
                updating = false;
                if (wasChecked != singleFreqRepeaterCheckBox.Checked)
                {
                    SingleFreqRepeaterCheckBoxCheckedChanged(singleFreqRepeaterCheckBox, null);
                }
                return;
            }
            singleFreqRepeaterCheckBox.Enabled = true;
            // When group net is on, the box is only disabled here and its checked state is kept.
            if (groupNetCheckBox.Checked)
            {
                singleFreqRepeaterCheckBox.Enabled = false;
                return;
            }
        }
        else
        {
            bool talkAroundMode = codeplug.DmrBasic().DMR_BASICPart1.ubTalkAroundMode;
            singleFreqRepeaterCheckBox.Enabled = talkAroundMode;
            if (!codeplug.DmrBasic().DMR_BASICPart1.ubTalkAroundMode)
            {
                updating = true;
                singleFreqRepeaterCheckBox.Checked = false;
                updating = false;
                if (wasChecked != singleFreqRepeaterCheckBox.Checked)
                {
                    SingleFreqRepeaterCheckBoxCheckedChanged(singleFreqRepeaterCheckBox, null);
                }
                return;
            }
            singleFreqRepeaterCheckBox.Enabled = true;
        }
    }

    /// <summary>
    /// IP site connect needs a duplex channel with talk-around mode off.
    /// </summary>
    private void UpdateIpSiteConnectOption()
    {
        bool wasChecked = ipSiteConnectCheckBox.Checked;
        if (rxFrequency == txFrequency || codeplug.DmrBasic().DMR_BASICPart1.ubTalkAroundMode)
        {
            updating = true;
            ipSiteConnectCheckBox.Enabled = false;
            ipSiteConnectCheckBox.Checked = false;
            updating = false;
            if (wasChecked != ipSiteConnectCheckBox.Checked)
            {
                IpSiteConnectCheckBoxCheckedChanged(ipSiteConnectCheckBox, null);
            }
            return;
        }
        ipSiteConnectCheckBox.Enabled = true;
    }

    /// <summary>
    /// Talk-around only makes sense when rx and tx differ.
    /// </summary>
    private void UpdateTalkAroundOption()
    {
        if (rxFrequency == txFrequency)
        {
            updating = true;
            talkAroundCheckBox.Enabled = false;
            talkAroundCheckBox.Checked = false;
            updating = false;
            return;
        }
        talkAroundCheckBox.Enabled = true;
    }

    /// <summary>
    /// With the protocol flag set, data confirm is always off. Emergency alarm ack is then also off
    /// in the first compatible mode. Otherwise ack follows the alarm indication box.
    /// </summary>
    private void UpdateProtocolDependentOptions()
    {
        if (codeplug.GlobalSettings().GsPart2.ucProtocolType)
        {
            dataConfirmCheckBox.Enabled = false;
            if (compatibleModeComboBox.SelectedValue.ToString() == FirstItemKey)
            {
                emergencyAlarmAckCheckBox.Enabled = false;
                return;
            }
            emergencyAlarmAckCheckBox.Enabled = emergencyAlarmIndCheckBox.Checked;
            return;
        }
        if (groupNetCheckBox.Checked)
        {
            dataConfirmCheckBox.Enabled = false;
        }
        else
        {
            dataConfirmCheckBox.Enabled = compatibleModeComboBox.SelectedValue.ToString() == SecondItemKey;
        }
        emergencyAlarmAckCheckBox.Enabled = emergencyAlarmIndCheckBox.Checked;
    }

    private void UpdateDataConfirmOption()
    {
        if (compatibleModeComboBox.SelectedValue.ToString() != SecondItemKey)
        {
            updating = true;
            dataConfirmCheckBox.Enabled = false;
            dataConfirmCheckBox.Checked = false;
            updating = false;
            return;
        }
        // Group net only blocks data confirm while its box is visible.
        if (groupNetCheckBox.Visible && groupNetCheckBox.Checked)
        {
            updating = true;
            dataConfirmCheckBox.Enabled = false;
            dataConfirmCheckBox.Checked = false;
            updating = false;
            return;
        }
        dataConfirmCheckBox.Enabled = true;
    }

    private void UpdatePrivateCallConfirmOption()
    {
        // Index 0 of channel access, group net or receive-only each block private call confirm.
        if (channelAccessComboBox.SelectedIndex == 0 || groupNetCheckBox.Checked || rxOnlyCheckBox.Checked)
        {
            updating = true;
            privateCallConfirmCheckBox.Enabled = false;
            privateCallConfirmCheckBox.Checked = false;
            updating = false;
            return;
        }
        privateCallConfirmCheckBox.Enabled = true;
    }

    /// <summary>
    /// In update mode, leaving the panel saves the edited channel into the codeplug.
    /// </summary>
    private void PanelValidated(object sender, EventArgs e)
    {
        if (addMode == ProgrammingIds.AddMode.update)
        {
            SaveChannel();
        }
    }

    private void MainLayoutClick(object sender, EventArgs e)
    {
        mainLayout.Select();
    }

    private void FrequencyTextBoxValidating(object sender, CancelEventArgs e)
    {
        if (updating)
        {
            return;
        }
        TextBox box = sender as TextBox;
        if (box == null)
        {
            return;
        }
        decimal value = NormalizeFrequency(box.Text);
        box.Text = value.ToString(FrequencyFormat);
        if (box == rxFrequencyTextBox)
        {
            rxFrequency = (uint)(NormalizeFrequency(box.Text.ToString()) * 1000000m);
        }
        else if (box == txFrequencyTextBox)
        {
            txFrequency = (uint)(NormalizeFrequency(box.Text.ToString()) * 1000000m);
        }
        UpdateFrequencyDependentOptions();
    }

    private void OffsetTextBoxValidating(object sender, CancelEventArgs e)
    {
        if (updating)
        {
            return;
        }
        TextBox box = sender as TextBox;
        if (box == null)
        {
            return;
        }
        decimal value = 0m;
        if (decimal.TryParse(box.Text, out value))
        {
            // The offset is truncated to a 0.00005 MHz (50 Hz) step and keeps its sign. For
            // example, 5.00007 becomes 5.00005. Unparsable text is rewritten as 0.
            if (value % 0.00005m != 0m)
            {
                value -= value % 0.00005m;
            }
        }
        box.Text = value.ToString(FrequencyFormat);
    }

    private void ApplyOffsetButtonClick(object sender, EventArgs e)
    {
        decimal offset = 0m;
        decimal.TryParse(frequencyOffsetTextBox.Text, out offset);
        // The receive frequency is normalized first, so the sum starts from a value inside the
        // band.
        decimal rx = NormalizeFrequency(rxFrequencyTextBox.Text.Trim());
        decimal tx = rx + offset;
        // The sum is normalized again, so a transmit frequency outside the band is clamped. The
        // offset may then no longer match what was typed.
        tx = NormalizeFrequency(tx.ToString(FrequencyFormat));
        txFrequencyTextBox.Text = tx.ToString(FrequencyFormat);
        // This updates txFrequency and re-evaluates the frequency-dependent options, just as a
        // user edit of the box would.
        FrequencyTextBoxValidating(txFrequencyTextBox, null);
        // The offset is recomputed from the final tx and rx. After clamping, the box and the saved
        // setting hold the offset that was actually applied.
        frequencyOffsetTextBox.Text = (tx - rx).ToString(FrequencyFormat);
        decimal.TryParse(frequencyOffsetTextBox.Text, out offset);
        // The applied offset is persisted in the user settings, so it survives restarts.
        Settings.Default.FrequencyOffset = (double)offset;
        Settings.Default.Save();
    }

    private void ScanRoamComboBoxSelectedValueChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        ushort scanRoam = ushort.Parse(scanRoamComboBox.SelectedValue.ToString());
        // 65535 (both bytes 0xFF) is treated as "no list", so both auto options are cleared and
        // locked.
        if (scanRoam == 65535)
        {
            autoScanCheckBox.Enabled = false;
            autoScanCheckBox.Checked = false;
            autoRoamCheckBox.Checked = false;
            autoRoamCheckBox.Enabled = false;
            return;
        }
        // A high byte of 0 selects a scan list, which allows auto scan only. Any other type allows
        // auto roam only.
        byte listType = (byte)((scanRoam & 65280) >> 8);
        if (listType == 0)
        {
            autoRoamCheckBox.Checked = false;
            autoRoamCheckBox.Enabled = false;
            autoScanCheckBox.Enabled = true;
            return;
        }
        autoScanCheckBox.Enabled = false;
        autoScanCheckBox.Checked = false;
        autoRoamCheckBox.Enabled = true;
    }

    private void RxOnlyCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        if (rxOnlyCheckBox.Checked)
        {
            frequencyOffsetTextBox.Enabled = false;
            applyOffsetButton.Enabled = false;
            txFrequencyTextBox.Enabled = false;
            alarmComboBox.Enabled = false;
            txPowerComboBox.Enabled = false;
            channelAccessComboBox.Enabled = false;
            totNumericUpDown.Enabled = false;
            totRekeyDelayNumericUpDown.Enabled = false;
            defaultContactComboBox.Enabled = false;
            callTransAccessComboBox.Enabled = false;
            dataConfirmCheckBox.Enabled = false;
            privateCallConfirmCheckBox.Enabled = false;
            dispPositionCheckBox.Enabled = false;
            dispPositionCheckBox.Checked = false;
            return;
        }
        frequencyOffsetTextBox.Enabled = true;
        applyOffsetButton.Enabled = true;
        txFrequencyTextBox.Enabled = true;
        alarmComboBox.Enabled = true;
        txPowerComboBox.Enabled = true;
        channelAccessComboBox.Enabled = true;
        totNumericUpDown.Enabled = true;
        totRekeyDelayNumericUpDown.Enabled = true;
        defaultContactComboBox.Enabled = true;
        callTransAccessComboBox.Enabled = true;
        dataConfirmCheckBox.Enabled = true;
        privateCallConfirmCheckBox.Enabled = true;
        dispPositionCheckBox.Enabled = true;
    }

    private void EmergencyAlarmIndCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        UpdateProtocolDependentOptions();
    }

    /// <summary>
    /// The selected scan/roam value is kept before the list is refiltered, and restored afterwards.
    /// Turning IP site connect off also removes this channel from every roam list in the codeplug.
    /// </summary>
    private void IpSiteConnectCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        updating = true;
        ushort scanRoam = ushort.Parse(scanRoamComboBox.SelectedValue.ToString());
        if (ipSiteConnectCheckBox.Checked)
        {
            if (!codeplug.DmrBasic().DMR_BASICPart1.ubTalkAroundMode)
            {
                LoadScanRoamList(ProgrammingIds.ChannelFilter.ScanAndRoam);
            }
            else
            {
                LoadScanRoamList(ProgrammingIds.ChannelFilter.ScanOnly);
            }
        }
        else
        {
            LoadScanRoamList(ProgrammingIds.ChannelFilter.ScanOnly);
            configurator.RemoveChannelFromRoams(channel.usChId, codeplug);
        }
        // If the old value is no longer in the filtered list, SelectComboValue's behaviour decides
        // what stays selected. The handler below then re-evaluates from whatever is shown.
        builder.SelectComboValue(scanRoamComboBox, scanRoam.ToString());
        updating = false;
        ScanRoamComboBoxSelectedValueChanged(scanRoamComboBox, null);
    }

    private void EncryptCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        encryptKeyComboBox.Enabled = encryptCheckBox.Checked;
        encryptTypeComboBox.Enabled = encryptCheckBox.Checked;
        // Multi-key decrypt and random key only apply to encryption types other than 0 and 1.
        if (!encryptCheckBox.Checked)
        {
            decryptMultiKeyCheckBox.Enabled = false;
            randomKeyCheckBox.Enabled = false;
            return;
        }
        byte encryptType = byte.Parse(encryptTypeComboBox.SelectedValue.ToString());
        if (encryptType != 0 && encryptType != 1)
        {
            decryptMultiKeyCheckBox.Enabled = encryptCheckBox.Checked;
            randomKeyCheckBox.Enabled = encryptCheckBox.Checked;
            return;
        }
        decryptMultiKeyCheckBox.Enabled = false;
        randomKeyCheckBox.Enabled = false;
        decryptMultiKeyCheckBox.Checked = false;
        randomKeyCheckBox.Checked = false;
    }

    private void SelectSlotComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        byte selectSlot = byte.Parse(selectSlotComboBox.SelectedValue.ToString());
        // Any slot other than the third entry (key 2) fixes the default slot. The default-slot
        // list has an extra first entry, so slot n maps to default key n+1. For example, slot 0
        // gives default 1.
        if (selectSlot != 2)
        {
            updating = true;
            defaultSlotComboBox.Enabled = false;
            reliablePriorIntCheckBox.Enabled = false;
            int defaultSlot = selectSlot + 1;
            builder.SelectComboValue(defaultSlotComboBox, defaultSlot.ToString());
            updating = false;
        }
        else
        {
            updating = true;
            defaultSlotComboBox.Enabled = true;
            // With both slots selected, reliable priority interrupt is offered only in the first
            // compatible mode.
            reliablePriorIntCheckBox.Enabled = compatibleModeComboBox.SelectedIndex == 0;
            updating = false;
        }
        DefaultSlotComboBoxSelectedIndexChanged(defaultSlotComboBox, null);
    }

    private void DefaultSlotComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void ChannelAccessComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        UpdatePrivateCallConfirmOption();
    }

    private void TdmaModeCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        bool tdmaMode = tdmaModeCheckBox.Checked;
        slotCalibratorComboBox.Enabled = tdmaMode;
        if (tdmaMode)
        {
            // With TDMA on, colour code is limited to 0..14, otherwise to 0..15. The stored value
            // is clamped again after the maximum is lowered.
            colorCodeNumericUpDown.Maximum = 14m;
            builder.SetNumericValueClamped(colorCodeNumericUpDown, (int)channel.tDigital.ucCcId);
        }
        else
        {
            updating = true;
            // Turning TDMA off resets the slot calibrator to its first entry.
            slotCalibratorComboBox.SelectedIndex = 0;
            updating = false;
            colorCodeNumericUpDown.Maximum = 15m;
        }
        UpdateGroupNetOption();
        UpdateSingleFreqRepeaterOption();
    }

    private void TotNumericUpDownValueChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        // At the minimum (shown with MinimumText), the rekey delay has no effect and stays
        // disabled.
        if (totNumericUpDown.Value == totNumericUpDown.Minimum)
        {
            totRekeyDelayNumericUpDown.Enabled = false;
            return;
        }
        totRekeyDelayNumericUpDown.Enabled = !rxOnlyCheckBox.Checked;
    }

    private void NumericUpDownKeyPress(object sender, KeyPressEventArgs e)
    {
        ExNumericUpDown num = sender as ExNumericUpDown;
        // Minus signs and input past 10 characters are rejected. Backspace (char 8) is always let
        // through.
        if ((num.Text.Length >= 10 || e.KeyChar == '-') && e.KeyChar != 8)
        {
            e.Handled = true;
            return;
        }
        e.Handled = false;
    }

    protected void OnChannelEdited(object sender, ChannelSelectedEventArgs2 e)
    {
        if (channelEdited != null)
        {
            channelEdited(sender, e);
        }
    }

    private void WorkModeComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        UpdateSingleFreqRepeaterOption();
        UpdateGroupNetOption();
    }

    private void CompatibleModeComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        if (compatibleModeComboBox.SelectedIndex == 0)
        {
            priorIntEncodeCheckBox.Enabled = true;
            priorIntDecodeCheckBox.Enabled = true;
            int selectSlot = int.Parse(selectSlotComboBox.SelectedValue.ToString());
            reliablePriorIntCheckBox.Enabled = selectSlot == 2;
        }
        else
        {
            UpdatePriorityInterruptOptions();
            UpdateReliablePriorIntOption();
        }
        UpdateProtocolDependentOptions();
    }

    private void PriorIntEncodeCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        if (compatibleModeComboBox.SelectedIndex < 0)
        {
            return;
        }
        // The stored call-access value is kept, so it can be reselected after the list is rebuilt.
        // It falls back to the first key when nothing is selected.
        string callTransAccess = FirstItemKey;
        if (callTransAccessComboBox.SelectedValue != null)
        {
            callTransAccess = channel.tDigital.ucCallTransAccess.ToString();
        }
        if (priorIntEncodeCheckBox.Checked)
        {
            // Reliable priority interrupt is only offered with both slots, the first compatible
            // mode and the first default-slot entry.
            if (selectSlotComboBox.SelectedValue.ToString() == ThirdItemKey
                && compatibleModeComboBox.SelectedIndex == 0
                && defaultSlotComboBox.SelectedIndex == 0)
            {
                reliablePriorIntCheckBox.Enabled = true;
            }
            else
            {
                reliablePriorIntCheckBox.Enabled = false;
            }
            // Priority interrupt encode needs the list built with 4. The list is rebuilt only if
            // the smaller one is loaded.
            if (!callAccessListExtended)
            {
                callTransAccessComboBox.DataSource = null;
                callTransAccessComboBox.DisplayMember = KeyNameMember;
                callTransAccessComboBox.ValueMember = KeyValueMember;
                callTransAccessComboBox.DataSource = configurator.GetModeListItems(4, true);
                callTransAccessComboBox.SelectedValue = callTransAccess;
                // If the previous value is not in the new list, the first entry is selected.
                if (callTransAccessComboBox.SelectedValue == null)
                {
                    callTransAccessComboBox.SelectedIndex = 0;
                }
                callAccessListExtended = true;
            }
        }
        else
        {
            reliablePriorIntCheckBox.Enabled = false;
            // Without encode, the list built with 3 is used and the saved value is restored where
            // possible.
            if (callAccessListExtended)
            {
                callTransAccessComboBox.DataSource = null;
                callTransAccessComboBox.DisplayMember = KeyNameMember;
                callTransAccessComboBox.ValueMember = KeyValueMember;
                callTransAccessComboBox.DataSource = configurator.GetModeListItems(3, true);
                callTransAccessComboBox.SelectedValue = callTransAccess;
                if (callTransAccessComboBox.SelectedValue == null)
                {
                    callTransAccessComboBox.SelectedIndex = 0;
                }
            }
            callAccessListExtended = false;
        }
    }

    private void GroupNetCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        // Group net and the single-frequency repeater both drop the "both slots" entry from the
        // slot list. The current slot is restored afterwards if it is still offered.
        bool groupNet = groupNetCheckBox.Checked;
        updating = true;
        savedSelectSlot = selectSlotComboBox.SelectedValue.ToString();
        LoadSelectSlotList(!groupNet);
        builder.SelectComboValue(selectSlotComboBox, savedSelectSlot);
        updating = false;
        SelectSlotComboBoxSelectedIndexChanged(selectSlotComboBox, null);
        UpdateSingleFreqRepeaterOption();
        UpdateDataConfirmOption();
        UpdatePrivateCallConfirmOption();
        UpdateTdmaModeOption();
    }

    private void SingleFreqRepeaterCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        bool singleFreqRepeater = singleFreqRepeaterCheckBox.Checked;
        updating = true;
        savedSelectSlot = selectSlotComboBox.SelectedValue.ToString();
        LoadSelectSlotList(!singleFreqRepeater);
        builder.SelectComboValue(selectSlotComboBox, savedSelectSlot);
        updating = false;
        SelectSlotComboBoxSelectedIndexChanged(selectSlotComboBox, null);
        UpdateTdmaModeOption();
    }

    private void EncryptTypeComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        // Version 0 keeps the fixed key list, so changing the type does not reload keys.
        if (codeplug.ConnectionState().Version == 0)
        {
            return;
        }
        byte encryptType = byte.Parse(encryptTypeComboBox.SelectedValue.ToString());
        updating = true;
        LoadEncryptKeyList(encryptType);
        updating = false;
        if (encryptType != 0 && encryptType != 1)
        {
            decryptMultiKeyCheckBox.Enabled = encryptCheckBox.Checked;
            randomKeyCheckBox.Enabled = encryptCheckBox.Checked;
            return;
        }
        decryptMultiKeyCheckBox.Enabled = false;
        randomKeyCheckBox.Enabled = false;
        decryptMultiKeyCheckBox.Checked = false;
        randomKeyCheckBox.Checked = false;
    }

    private void DetailLabelClick(object sender, EventArgs e)
    {
        var messageForm = new MessageForm(detailText);
        messageForm.Show();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.mainLayout = new TableLayoutPanel();
        this.encryptionGroupBox = new GroupBox();
        this.encryptionLayout = new TableLayoutPanel();
        this.encryptTypeLabel = new Label();
        this.encryptCheckBox = new CheckBox();
        this.encryptTypeComboBox = new ComboBox();
        this.encryptKeyLabel = new Label();
        this.encryptKeyComboBox = new ComboBox();
        this.decryptMultiKeyCheckBox = new CheckBox();
        this.randomKeyCheckBox = new CheckBox();
        this.channelNameLabel = new Label();
        this.rxFrequencyLabel = new Label();
        this.rxFrequencyTextBox = new TextBox();
        this.rxHeaderLabel = new Label();
        this.txFrequencyLabel = new Label();
        this.txFrequencyTextBox = new TextBox();
        this.txHeaderLabel = new Label();
        this.offsetHeaderLabel = new Label();
        this.frequencyOffsetTextBox = new TextBox();
        this.scanRoamLabel = new Label();
        this.scanRoamComboBox = new ComboBox();
        this.talkAroundCheckBox = new CheckBox();
        this.rxOnlyCheckBox = new CheckBox();
        this.ipSiteConnectCheckBox = new CheckBox();
        this.autoRoamCheckBox = new CheckBox();
        this.autoScanCheckBox = new CheckBox();
        this.selectSlotLabel = new Label();
        this.selectSlotComboBox = new ComboBox();
        this.defaultSlotLabel = new Label();
        this.defaultSlotComboBox = new ComboBox();
        this.applyOffsetButton = new Button();
        this.rxGroupListLabel = new Label();
        this.rxGroupListComboBox = new ComboBox();
        this.emergencyAlarmIndCheckBox = new CheckBox();
        this.emergencyAlarmAckCheckBox = new CheckBox();
        this.emergencyCallIndCheckBox = new CheckBox();
        this.alarmComboBox = new ComboBox();
        this.defaultContactComboBox = new ComboBox();
        this.colorCodeLabel = new Label();
        this.colorCodeNumericUpDown = new ExNumericUpDown();
        this.tdmaModeCheckBox = new CheckBox();
        this.slotCalibratorLabel = new Label();
        this.slotCalibratorComboBox = new ComboBox();
        this.encryptionHeaderLabel = new Label();
        this.channelAccessComboBox = new ComboBox();
        this.callTransAccessComboBox = new ComboBox();
        this.totRekeyDelayNumericUpDown = new ExNumericUpDown();
        this.totNumericUpDown = new ExNumericUpDown();
        this.txPowerComboBox = new ComboBox();
        this.workModeLabel = new Label();
        this.workModeComboBox = new ComboBox();
        this.singleFreqRepeaterCheckBox = new CheckBox();
        this.voiceFrameCheckCheckBox = new CheckBox();
        this.compatibleModeLabel = new Label();
        this.compatibleModeComboBox = new ComboBox();
        this.reliablePriorIntCheckBox = new CheckBox();
        this.priorIntEncodeCheckBox = new CheckBox();
        this.priorIntDecodeCheckBox = new CheckBox();
        this.defaultContactLabel = new Label();
        this.alarmLabel = new Label();
        this.channelAccessLabel = new Label();
        this.callTransAccessLabel = new Label();
        this.dataConfirmCheckBox = new CheckBox();
        this.privateCallConfirmCheckBox = new CheckBox();
        this.txPowerLabel = new Label();
        this.totLabel = new Label();
        this.totRekeyDelayLabel = new Label();
        this.groupNetCheckBox = new CheckBox();
        this.maxHopLabel = new Label();
        this.maxHopNumericUpDown = new ExNumericUpDown();
        this.dispPositionCheckBox = new CheckBox();
        this.detailLabel = new Label();
        this.mainLayout.SuspendLayout();
        this.encryptionGroupBox.SuspendLayout();
        this.encryptionLayout.SuspendLayout();
        ((ISupportInitialize)(this.colorCodeNumericUpDown)).BeginInit();
        ((ISupportInitialize)(this.totRekeyDelayNumericUpDown)).BeginInit();
        ((ISupportInitialize)(this.totNumericUpDown)).BeginInit();
        ((ISupportInitialize)(this.maxHopNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // mainLayout
        // 
        this.mainLayout.AutoScroll = true;
        this.mainLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.mainLayout.ColumnCount = 7;
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
        this.mainLayout.Controls.Add(this.encryptionGroupBox, 1, 40);
        this.mainLayout.Controls.Add(this.channelNameLabel, 0, 0);
        this.mainLayout.Controls.Add(this.rxFrequencyLabel, 1, 32);
        this.mainLayout.Controls.Add(this.rxFrequencyTextBox, 2, 32);
        this.mainLayout.Controls.Add(this.rxHeaderLabel, 1, 30);
        this.mainLayout.Controls.Add(this.txFrequencyLabel, 4, 32);
        this.mainLayout.Controls.Add(this.txFrequencyTextBox, 5, 32);
        this.mainLayout.Controls.Add(this.txHeaderLabel, 4, 30);
        this.mainLayout.Controls.Add(this.offsetHeaderLabel, 3, 30);
        this.mainLayout.Controls.Add(this.frequencyOffsetTextBox, 3, 32);
        this.mainLayout.Controls.Add(this.scanRoamLabel, 1, 2);
        this.mainLayout.Controls.Add(this.scanRoamComboBox, 3, 2);
        this.mainLayout.Controls.Add(this.talkAroundCheckBox, 1, 13);
        this.mainLayout.Controls.Add(this.rxOnlyCheckBox, 1, 14);
        this.mainLayout.Controls.Add(this.ipSiteConnectCheckBox, 1, 15);
        this.mainLayout.Controls.Add(this.autoRoamCheckBox, 1, 10);
        this.mainLayout.Controls.Add(this.autoScanCheckBox, 1, 9);
        this.mainLayout.Controls.Add(this.selectSlotLabel, 1, 3);
        this.mainLayout.Controls.Add(this.selectSlotComboBox, 3, 3);
        this.mainLayout.Controls.Add(this.defaultSlotLabel, 1, 4);
        this.mainLayout.Controls.Add(this.defaultSlotComboBox, 3, 4);
        this.mainLayout.Controls.Add(this.applyOffsetButton, 3, 33);
        this.mainLayout.Controls.Add(this.rxGroupListLabel, 1, 37);
        this.mainLayout.Controls.Add(this.rxGroupListComboBox, 2, 37);
        this.mainLayout.Controls.Add(this.emergencyAlarmIndCheckBox, 1, 34);
        this.mainLayout.Controls.Add(this.emergencyAlarmAckCheckBox, 1, 35);
        this.mainLayout.Controls.Add(this.emergencyCallIndCheckBox, 1, 36);
        this.mainLayout.Controls.Add(this.alarmComboBox, 5, 35);
        this.mainLayout.Controls.Add(this.defaultContactComboBox, 5, 34);
        this.mainLayout.Controls.Add(this.colorCodeLabel, 1, 27);
        this.mainLayout.Controls.Add(this.colorCodeNumericUpDown, 3, 27);
        this.mainLayout.Controls.Add(this.tdmaModeCheckBox, 1, 6);
        this.mainLayout.Controls.Add(this.slotCalibratorLabel, 1, 7);
        this.mainLayout.Controls.Add(this.slotCalibratorComboBox, 3, 7);
        this.mainLayout.Controls.Add(this.encryptionHeaderLabel, 1, 39);
        this.mainLayout.Controls.Add(this.channelAccessComboBox, 5, 36);
        this.mainLayout.Controls.Add(this.callTransAccessComboBox, 5, 37);
        this.mainLayout.Controls.Add(this.totRekeyDelayNumericUpDown, 5, 43);
        this.mainLayout.Controls.Add(this.totNumericUpDown, 5, 42);
        this.mainLayout.Controls.Add(this.txPowerComboBox, 5, 41);
        this.mainLayout.Controls.Add(this.workModeLabel, 1, 5);
        this.mainLayout.Controls.Add(this.workModeComboBox, 3, 5);
        this.mainLayout.Controls.Add(this.singleFreqRepeaterCheckBox, 1, 12);
        this.mainLayout.Controls.Add(this.voiceFrameCheckCheckBox, 1, 24);
        this.mainLayout.Controls.Add(this.compatibleModeLabel, 1, 26);
        this.mainLayout.Controls.Add(this.compatibleModeComboBox, 3, 26);
        this.mainLayout.Controls.Add(this.reliablePriorIntCheckBox, 1, 23);
        this.mainLayout.Controls.Add(this.priorIntEncodeCheckBox, 1, 21);
        this.mainLayout.Controls.Add(this.priorIntDecodeCheckBox, 1, 22);
        this.mainLayout.Controls.Add(this.defaultContactLabel, 3, 34);
        this.mainLayout.Controls.Add(this.alarmLabel, 3, 35);
        this.mainLayout.Controls.Add(this.channelAccessLabel, 3, 36);
        this.mainLayout.Controls.Add(this.callTransAccessLabel, 3, 37);
        this.mainLayout.Controls.Add(this.dataConfirmCheckBox, 3, 38);
        this.mainLayout.Controls.Add(this.privateCallConfirmCheckBox, 3, 39);
        this.mainLayout.Controls.Add(this.txPowerLabel, 3, 41);
        this.mainLayout.Controls.Add(this.totLabel, 3, 42);
        this.mainLayout.Controls.Add(this.totRekeyDelayLabel, 3, 43);
        this.mainLayout.Controls.Add(this.groupNetCheckBox, 2, 11);
        this.mainLayout.Controls.Add(this.maxHopLabel, 2, 25);
        this.mainLayout.Controls.Add(this.maxHopNumericUpDown, 3, 25);
        this.mainLayout.Controls.Add(this.dispPositionCheckBox, 3, 40);
        this.mainLayout.Controls.Add(this.detailLabel, 5, 2);
        this.mainLayout.Dock = DockStyle.Fill;
        this.mainLayout.Location = new Point(0, 0);
        this.mainLayout.Name = StringResolver.GetString(1686947817);
        this.mainLayout.RowCount = 49;
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        for (int row = 2; row < 28; row++)
        {
            this.mainLayout.RowStyles.Add(new RowStyle());
        }
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        for (int row = 33; row < 43; row++)
        {
            this.mainLayout.RowStyles.Add(new RowStyle());
        }
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.Size = new Size(971, 704);
        this.mainLayout.TabIndex = 2;
        this.mainLayout.Click += new EventHandler(this.MainLayoutClick);
        // 
        // encryptionGroupBox
        // 
        this.mainLayout.SetColumnSpan(this.encryptionGroupBox, 2);
        this.encryptionGroupBox.Controls.Add(this.encryptionLayout);
        this.encryptionGroupBox.Dock = DockStyle.Fill;
        this.encryptionGroupBox.Location = new Point(110, 790);
        this.encryptionGroupBox.Margin = new Padding(0);
        this.encryptionGroupBox.Name = StringResolver.GetString(1686940134);
        this.mainLayout.SetRowSpan(this.encryptionGroupBox, 7);
        this.encryptionGroupBox.Size = new Size(300, 156);
        this.encryptionGroupBox.TabIndex = 137;
        this.encryptionGroupBox.TabStop = false;
        // 
        // encryptionLayout
        // 
        this.encryptionLayout.ColumnCount = 2;
        this.encryptionLayout.ColumnStyles.Add(new ColumnStyle());
        this.encryptionLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.encryptionLayout.Controls.Add(this.encryptTypeLabel, 0, 1);
        this.encryptionLayout.Controls.Add(this.encryptCheckBox, 0, 0);
        this.encryptionLayout.Controls.Add(this.encryptTypeComboBox, 1, 1);
        this.encryptionLayout.Controls.Add(this.encryptKeyLabel, 0, 2);
        this.encryptionLayout.Controls.Add(this.encryptKeyComboBox, 1, 2);
        this.encryptionLayout.Controls.Add(this.decryptMultiKeyCheckBox, 0, 3);
        this.encryptionLayout.Controls.Add(this.randomKeyCheckBox, 0, 4);
        this.encryptionLayout.Dock = DockStyle.Fill;
        this.encryptionLayout.Location = new Point(3, 17);
        this.encryptionLayout.Name = StringResolver.GetString(1686957657);
        this.encryptionLayout.RowCount = 6;
        this.encryptionLayout.RowStyles.Add(new RowStyle());
        this.encryptionLayout.RowStyles.Add(new RowStyle());
        this.encryptionLayout.RowStyles.Add(new RowStyle());
        this.encryptionLayout.RowStyles.Add(new RowStyle());
        this.encryptionLayout.RowStyles.Add(new RowStyle());
        this.encryptionLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.encryptionLayout.Size = new Size(294, 136);
        this.encryptionLayout.TabIndex = 0;
        // 
        // encryptTypeLabel
        // 
        this.encryptTypeLabel.Anchor = AnchorStyles.Right;
        this.encryptTypeLabel.AutoSize = true;
        this.encryptTypeLabel.Location = new Point(3, 29);
        this.encryptTypeLabel.Name = StringResolver.GetString(1686940075);
        this.encryptTypeLabel.Size = new Size(65, 12);
        this.encryptTypeLabel.TabIndex = 51;
        this.encryptTypeLabel.Text = StringResolver.GetString(1686940083);
        // 
        // encryptCheckBox
        // 
        this.encryptCheckBox.Anchor = AnchorStyles.Right;
        this.encryptCheckBox.AutoSize = true;
        this.encryptCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.encryptCheckBox.Location = new Point(20, 3);
        this.encryptCheckBox.Name = StringResolver.GetString(1686940060);
        this.encryptCheckBox.Size = new Size(48, 16);
        this.encryptCheckBox.TabIndex = 52;
        this.encryptCheckBox.Text = StringResolver.GetString(1686939752);
        this.encryptCheckBox.UseVisualStyleBackColor = true;
        this.encryptCheckBox.CheckedChanged += new EventHandler(this.EncryptCheckBoxCheckedChanged);
        // 
        // encryptTypeComboBox
        // 
        this.encryptTypeComboBox.Dock = DockStyle.Fill;
        this.encryptTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.encryptTypeComboBox.FormattingEnabled = true;
        this.encryptTypeComboBox.Location = new Point(76, 25);
        this.encryptTypeComboBox.Margin = new Padding(5, 3, 3, 3);
        this.encryptTypeComboBox.Name = StringResolver.GetString(1686939747);
        this.encryptTypeComboBox.Size = new Size(215, 20);
        this.encryptTypeComboBox.TabIndex = 63;
        this.encryptTypeComboBox.SelectedIndexChanged += new EventHandler(this.EncryptTypeComboBoxSelectedIndexChanged);
        // 
        // encryptKeyLabel
        // 
        this.encryptKeyLabel.Anchor = AnchorStyles.Right;
        this.encryptKeyLabel.AutoSize = true;
        this.encryptKeyLabel.Location = new Point(3, 55);
        this.encryptKeyLabel.Name = StringResolver.GetString(1686939723);
        this.encryptKeyLabel.Size = new Size(65, 12);
        this.encryptKeyLabel.TabIndex = 64;
        this.encryptKeyLabel.Text = StringResolver.GetString(1686939692);
        // 
        // encryptKeyComboBox
        // 
        this.encryptKeyComboBox.Dock = DockStyle.Fill;
        this.encryptKeyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.encryptKeyComboBox.FormattingEnabled = true;
        this.encryptKeyComboBox.Location = new Point(76, 51);
        this.encryptKeyComboBox.Margin = new Padding(5, 3, 3, 3);
        this.encryptKeyComboBox.Name = StringResolver.GetString(1686939709);
        this.encryptKeyComboBox.Size = new Size(215, 20);
        this.encryptKeyComboBox.TabIndex = 65;
        // 
        // decryptMultiKeyCheckBox
        // 
        this.decryptMultiKeyCheckBox.Anchor = AnchorStyles.Left;
        this.decryptMultiKeyCheckBox.AutoSize = true;
        this.decryptMultiKeyCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.encryptionLayout.SetColumnSpan(this.decryptMultiKeyCheckBox, 2);
        this.decryptMultiKeyCheckBox.Location = new Point(3, 77);
        this.decryptMultiKeyCheckBox.Name = StringResolver.GetString(1686940150);
        this.decryptMultiKeyCheckBox.Size = new Size(84, 16);
        this.decryptMultiKeyCheckBox.TabIndex = 135;
        this.decryptMultiKeyCheckBox.Text = StringResolver.GetString(1686940122);
        this.decryptMultiKeyCheckBox.UseVisualStyleBackColor = true;
        // 
        // randomKeyCheckBox
        // 
        this.randomKeyCheckBox.Anchor = AnchorStyles.Left;
        this.randomKeyCheckBox.AutoSize = true;
        this.randomKeyCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.encryptionLayout.SetColumnSpan(this.randomKeyCheckBox, 2);
        this.randomKeyCheckBox.Location = new Point(3, 99);
        this.randomKeyCheckBox.Name = StringResolver.GetString(1686939654);
        this.randomKeyCheckBox.Size = new Size(96, 16);
        this.randomKeyCheckBox.TabIndex = 135;
        this.randomKeyCheckBox.Text = StringResolver.GetString(1686939883);
        this.randomKeyCheckBox.UseVisualStyleBackColor = true;
        // 
        // channelNameLabel
        // 
        this.channelNameLabel.AutoSize = true;
        this.channelNameLabel.BackColor = SystemColors.ActiveBorder;
        this.mainLayout.SetColumnSpan(this.channelNameLabel, 7);
        this.channelNameLabel.Dock = DockStyle.Fill;
        this.channelNameLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
        this.channelNameLabel.Location = new Point(0, 0);
        this.channelNameLabel.Margin = new Padding(0);
        this.channelNameLabel.Name = StringResolver.GetString(1686933085);
        this.channelNameLabel.Size = new Size(971, 25);
        this.channelNameLabel.TabIndex = 75;
        this.channelNameLabel.Text = StringResolver.GetString(1686933036);
        this.channelNameLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // rxFrequencyLabel
        // 
        this.rxFrequencyLabel.Anchor = AnchorStyles.Right;
        this.rxFrequencyLabel.AutoSize = true;
        this.rxFrequencyLabel.Location = new Point(113, 596);
        this.rxFrequencyLabel.Name = StringResolver.GetString(1686933031);
        this.rxFrequencyLabel.Size = new Size(107, 12);
        this.rxFrequencyLabel.TabIndex = 20;
        this.rxFrequencyLabel.Text = StringResolver.GetString(1686933041);
        // 
        // rxFrequencyTextBox
        // 
        this.rxFrequencyTextBox.Anchor = AnchorStyles.Left;
        this.rxFrequencyTextBox.Location = new Point(228, 595);
        this.rxFrequencyTextBox.Margin = new Padding(5, 3, 3, 3);
        this.rxFrequencyTextBox.MaxLength = 16;
        this.rxFrequencyTextBox.Name = StringResolver.GetString(1686933012);
        this.rxFrequencyTextBox.Size = new Size(120, 21);
        this.rxFrequencyTextBox.TabIndex = 21;
        this.rxFrequencyTextBox.Validating += new CancelEventHandler(this.FrequencyTextBoxValidating);
        // 
        // rxHeaderLabel
        // 
        this.rxHeaderLabel.AutoSize = true;
        this.rxHeaderLabel.BackColor = SystemColors.ActiveBorder;
        this.mainLayout.SetColumnSpan(this.rxHeaderLabel, 2);
        this.rxHeaderLabel.Dock = DockStyle.Fill;
        this.rxHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.rxHeaderLabel.Location = new Point(110, 552);
        this.rxHeaderLabel.Margin = new Padding(0);
        this.rxHeaderLabel.Name = StringResolver.GetString(1686933222);
        this.rxHeaderLabel.Size = new Size(300, 20);
        this.rxHeaderLabel.TabIndex = 24;
        this.rxHeaderLabel.Text = StringResolver.GetString(1686933199);
        this.rxHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // txFrequencyLabel
        // 
        this.txFrequencyLabel.Anchor = AnchorStyles.Right;
        this.txFrequencyLabel.AutoSize = true;
        this.txFrequencyLabel.Location = new Point(542, 596);
        this.txFrequencyLabel.Name = StringResolver.GetString(1686933186);
        this.txFrequencyLabel.Size = new Size(107, 12);
        this.txFrequencyLabel.TabIndex = 22;
        this.txFrequencyLabel.Text = StringResolver.GetString(1686933164);
        // 
        // txFrequencyTextBox
        // 
        this.txFrequencyTextBox.Anchor = AnchorStyles.Left;
        this.txFrequencyTextBox.Location = new Point(657, 595);
        this.txFrequencyTextBox.Margin = new Padding(5, 3, 3, 3);
        this.txFrequencyTextBox.MaxLength = 16;
        this.txFrequencyTextBox.Name = StringResolver.GetString(1686933175);
        this.txFrequencyTextBox.Size = new Size(105, 21);
        this.txFrequencyTextBox.TabIndex = 23;
        this.txFrequencyTextBox.Validating += new CancelEventHandler(this.FrequencyTextBoxValidating);
        // 
        // txHeaderLabel
        // 
        this.txHeaderLabel.AutoSize = true;
        this.txHeaderLabel.BackColor = SystemColors.ActiveBorder;
        this.mainLayout.SetColumnSpan(this.txHeaderLabel, 2);
        this.txHeaderLabel.Dock = DockStyle.Fill;
        this.txHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.txHeaderLabel.Location = new Point(539, 552);
        this.txHeaderLabel.Margin = new Padding(0);
        this.txHeaderLabel.Name = StringResolver.GetString(1686933121);
        this.txHeaderLabel.Size = new Size(321, 20);
        this.txHeaderLabel.TabIndex = 25;
        this.txHeaderLabel.Text = StringResolver.GetString(1686929773);
        this.txHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // offsetHeaderLabel
        // 
        this.offsetHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.offsetHeaderLabel.AutoSize = true;
        this.offsetHeaderLabel.Location = new Point(439, 552);
        this.offsetHeaderLabel.Name = StringResolver.GetString(1686929760);
        this.offsetHeaderLabel.Size = new Size(71, 20);
        this.offsetHeaderLabel.TabIndex = 26;
        this.offsetHeaderLabel.Text = StringResolver.GetString(1686929781);
        this.offsetHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // frequencyOffsetTextBox
        // 
        this.frequencyOffsetTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.frequencyOffsetTextBox.Location = new Point(429, 592);
        this.frequencyOffsetTextBox.Margin = new Padding(0);
        this.frequencyOffsetTextBox.MaxLength = 16;
        this.frequencyOffsetTextBox.Name = StringResolver.GetString(1686929730);
        this.frequencyOffsetTextBox.Size = new Size(90, 21);
        this.frequencyOffsetTextBox.TabIndex = 27;
        this.frequencyOffsetTextBox.Text = StringResolver.GetString(1686929747);
        this.frequencyOffsetTextBox.Validating += new CancelEventHandler(this.OffsetTextBoxValidating);
        // 
        // scanRoamLabel
        // 
        this.scanRoamLabel.Anchor = AnchorStyles.Right;
        this.scanRoamLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.scanRoamLabel, 2);
        this.scanRoamLabel.Location = new Point(312, 52);
        this.scanRoamLabel.Name = StringResolver.GetString(1686929697);
        this.scanRoamLabel.Size = new Size(95, 12);
        this.scanRoamLabel.TabIndex = 0;
        this.scanRoamLabel.Text = StringResolver.GetString(1686929674);
        // 
        // scanRoamComboBox
        // 
        this.scanRoamComboBox.Anchor = AnchorStyles.Left;
        this.mainLayout.SetColumnSpan(this.scanRoamComboBox, 2);
        this.scanRoamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.scanRoamComboBox.DropDownWidth = 200;
        this.scanRoamComboBox.FormattingEnabled = true;
        this.scanRoamComboBox.Location = new Point(415, 48);
        this.scanRoamComboBox.Margin = new Padding(5, 3, 3, 3);
        this.scanRoamComboBox.Name = StringResolver.GetString(1686929681);
        this.scanRoamComboBox.Size = new Size(216, 20);
        this.scanRoamComboBox.TabIndex = 1;
        this.scanRoamComboBox.SelectedValueChanged += new EventHandler(this.ScanRoamComboBoxSelectedValueChanged);
        // 
        // talkAroundCheckBox
        // 
        this.talkAroundCheckBox.Anchor = AnchorStyles.Right;
        this.talkAroundCheckBox.AutoSize = true;
        this.talkAroundCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.talkAroundCheckBox, 2);
        this.talkAroundCheckBox.Location = new Point(335, 288);
        this.talkAroundCheckBox.Name = StringResolver.GetString(1686929914);
        this.talkAroundCheckBox.Size = new Size(72, 16);
        this.talkAroundCheckBox.TabIndex = 3;
        this.talkAroundCheckBox.Text = StringResolver.GetString(1686929887);
        this.talkAroundCheckBox.UseVisualStyleBackColor = true;
        // 
        // rxOnlyCheckBox
        // 
        this.rxOnlyCheckBox.Anchor = AnchorStyles.Right;
        this.rxOnlyCheckBox.AutoSize = true;
        this.rxOnlyCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.rxOnlyCheckBox, 2);
        this.rxOnlyCheckBox.Location = new Point(347, 310);
        this.rxOnlyCheckBox.Name = StringResolver.GetString(1686929838);
        this.rxOnlyCheckBox.Size = new Size(60, 16);
        this.rxOnlyCheckBox.TabIndex = 4;
        this.rxOnlyCheckBox.Text = StringResolver.GetString(1686929850);
        this.rxOnlyCheckBox.UseVisualStyleBackColor = true;
        this.rxOnlyCheckBox.CheckedChanged += new EventHandler(this.RxOnlyCheckBoxCheckedChanged);
        // 
        // ipSiteConnectCheckBox
        // 
        this.ipSiteConnectCheckBox.Anchor = AnchorStyles.Right;
        this.ipSiteConnectCheckBox.AutoSize = true;
        this.ipSiteConnectCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.ipSiteConnectCheckBox, 2);
        this.ipSiteConnectCheckBox.Location = new Point(323, 332);
        this.ipSiteConnectCheckBox.Name = StringResolver.GetString(1686940723);
        this.ipSiteConnectCheckBox.Size = new Size(84, 16);
        this.ipSiteConnectCheckBox.TabIndex = 90;
        this.ipSiteConnectCheckBox.Text = StringResolver.GetString(1686940693);
        this.ipSiteConnectCheckBox.UseVisualStyleBackColor = true;
        this.ipSiteConnectCheckBox.CheckedChanged += new EventHandler(this.IpSiteConnectCheckBoxCheckedChanged);
        // 
        // autoRoamCheckBox
        // 
        this.autoRoamCheckBox.Anchor = AnchorStyles.Right;
        this.autoRoamCheckBox.AutoSize = true;
        this.autoRoamCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.autoRoamCheckBox, 2);
        this.autoRoamCheckBox.Location = new Point(335, 222);
        this.autoRoamCheckBox.Name = StringResolver.GetString(1686940896);
        this.autoRoamCheckBox.Size = new Size(72, 16);
        this.autoRoamCheckBox.TabIndex = 91;
        this.autoRoamCheckBox.Text = StringResolver.GetString(1686940877);
        this.autoRoamCheckBox.UseVisualStyleBackColor = true;
        // 
        // autoScanCheckBox
        // 
        this.autoScanCheckBox.Anchor = AnchorStyles.Right;
        this.autoScanCheckBox.AutoSize = true;
        this.autoScanCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.autoScanCheckBox, 2);
        this.autoScanCheckBox.Location = new Point(335, 200);
        this.autoScanCheckBox.Name = StringResolver.GetString(1686929807);
        this.autoScanCheckBox.Size = new Size(72, 16);
        this.autoScanCheckBox.TabIndex = 2;
        this.autoScanCheckBox.Text = StringResolver.GetString(1686929812);
        this.autoScanCheckBox.UseVisualStyleBackColor = true;
        // 
        // selectSlotLabel
        // 
        this.selectSlotLabel.Anchor = AnchorStyles.Right;
        this.selectSlotLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.selectSlotLabel, 2);
        this.selectSlotLabel.Location = new Point(342, 78);
        this.selectSlotLabel.Name = StringResolver.GetString(1686935432);
        this.selectSlotLabel.Size = new Size(65, 12);
        this.selectSlotLabel.TabIndex = 80;
        this.selectSlotLabel.Text = StringResolver.GetString(1686935447);
        // 
        // selectSlotComboBox
        // 
        this.selectSlotComboBox.Anchor = AnchorStyles.Left;
        this.mainLayout.SetColumnSpan(this.selectSlotComboBox, 2);
        this.selectSlotComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.selectSlotComboBox.FormattingEnabled = true;
        this.selectSlotComboBox.Location = new Point(415, 74);
        this.selectSlotComboBox.Margin = new Padding(5, 3, 3, 3);
        this.selectSlotComboBox.Name = StringResolver.GetString(1686935136);
        this.selectSlotComboBox.Size = new Size(216, 20);
        this.selectSlotComboBox.TabIndex = 81;
        this.selectSlotComboBox.SelectedIndexChanged += new EventHandler(this.SelectSlotComboBoxSelectedIndexChanged);
        // 
        // defaultSlotLabel
        // 
        this.defaultSlotLabel.Anchor = AnchorStyles.Right;
        this.defaultSlotLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.defaultSlotLabel, 2);
        this.defaultSlotLabel.Location = new Point(318, 104);
        this.defaultSlotLabel.Name = StringResolver.GetString(1686935119);
        this.defaultSlotLabel.Size = new Size(89, 12);
        this.defaultSlotLabel.TabIndex = 92;
        this.defaultSlotLabel.Text = StringResolver.GetString(1686935127);
        // 
        // defaultSlotComboBox
        // 
        this.defaultSlotComboBox.Anchor = AnchorStyles.Left;
        this.mainLayout.SetColumnSpan(this.defaultSlotComboBox, 2);
        this.defaultSlotComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.defaultSlotComboBox.FormattingEnabled = true;
        this.defaultSlotComboBox.Location = new Point(415, 100);
        this.defaultSlotComboBox.Margin = new Padding(5, 3, 3, 3);
        this.defaultSlotComboBox.Name = StringResolver.GetString(1686935100);
        this.defaultSlotComboBox.Size = new Size(216, 20);
        this.defaultSlotComboBox.TabIndex = 93;
        this.defaultSlotComboBox.SelectedIndexChanged += new EventHandler(this.DefaultSlotComboBoxSelectedIndexChanged);
        // 
        // applyOffsetButton
        // 
        this.applyOffsetButton.Anchor = AnchorStyles.Top;
        this.applyOffsetButton.AutoSize = true;
        this.applyOffsetButton.Location = new Point(437, 617);
        this.applyOffsetButton.Margin = new Padding(3, 5, 3, 3);
        this.applyOffsetButton.Name = StringResolver.GetString(1686929466);
        this.applyOffsetButton.Size = new Size(75, 22);
        this.applyOffsetButton.TabIndex = 28;
        this.applyOffsetButton.Text = StringResolver.GetString(1686929412);
        this.applyOffsetButton.UseVisualStyleBackColor = true;
        this.applyOffsetButton.Click += new EventHandler(this.ApplyOffsetButtonClick);
        // 
        // rxGroupListLabel
        // 
        this.rxGroupListLabel.Anchor = AnchorStyles.Right;
        this.rxGroupListLabel.AutoSize = true;
        this.rxGroupListLabel.Location = new Point(143, 727);
        this.rxGroupListLabel.Name = StringResolver.GetString(1686935044);
        this.rxGroupListLabel.Size = new Size(77, 12);
        this.rxGroupListLabel.TabIndex = 82;
        this.rxGroupListLabel.Text = StringResolver.GetString(1686935278);
        // 
        // rxGroupListComboBox
        // 
        this.rxGroupListComboBox.Dock = DockStyle.Fill;
        this.rxGroupListComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.rxGroupListComboBox.DropDownWidth = 200;
        this.rxGroupListComboBox.FormattingEnabled = true;
        this.rxGroupListComboBox.Location = new Point(228, 723);
        this.rxGroupListComboBox.Margin = new Padding(5, 3, 3, 3);
        this.rxGroupListComboBox.Name = StringResolver.GetString(1686935289);
        this.rxGroupListComboBox.Size = new Size(179, 20);
        this.rxGroupListComboBox.TabIndex = 83;
        // 
        // emergencyAlarmIndCheckBox
        // 
        this.emergencyAlarmIndCheckBox.Anchor = AnchorStyles.Right;
        this.emergencyAlarmIndCheckBox.AutoSize = true;
        this.emergencyAlarmIndCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.emergencyAlarmIndCheckBox, 2);
        this.emergencyAlarmIndCheckBox.Location = new Point(311, 647);
        this.emergencyAlarmIndCheckBox.Name = StringResolver.GetString(1686935235);
        this.emergencyAlarmIndCheckBox.Size = new Size(96, 16);
        this.emergencyAlarmIndCheckBox.TabIndex = 7;
        this.emergencyAlarmIndCheckBox.Text = StringResolver.GetString(1686935201);
        this.emergencyAlarmIndCheckBox.UseVisualStyleBackColor = true;
        this.emergencyAlarmIndCheckBox.CheckedChanged += new EventHandler(this.EmergencyAlarmIndCheckBoxCheckedChanged);
        // 
        // emergencyAlarmAckCheckBox
        // 
        this.emergencyAlarmAckCheckBox.Anchor = AnchorStyles.Right;
        this.emergencyAlarmAckCheckBox.AutoSize = true;
        this.emergencyAlarmAckCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.emergencyAlarmAckCheckBox, 2);
        this.emergencyAlarmAckCheckBox.Location = new Point(311, 673);
        this.emergencyAlarmAckCheckBox.Name = StringResolver.GetString(1686935180);
        this.emergencyAlarmAckCheckBox.Size = new Size(96, 16);
        this.emergencyAlarmAckCheckBox.TabIndex = 8;
        this.emergencyAlarmAckCheckBox.Text = StringResolver.GetString(1686935186);
        this.emergencyAlarmAckCheckBox.UseVisualStyleBackColor = true;
        // 
        // emergencyCallIndCheckBox
        // 
        this.emergencyCallIndCheckBox.Anchor = AnchorStyles.Right;
        this.emergencyCallIndCheckBox.AutoSize = true;
        this.emergencyCallIndCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.emergencyCallIndCheckBox, 2);
        this.emergencyCallIndCheckBox.Location = new Point(311, 699);
        this.emergencyCallIndCheckBox.Name = StringResolver.GetString(1686940029);
        this.emergencyCallIndCheckBox.Size = new Size(96, 16);
        this.emergencyCallIndCheckBox.TabIndex = 9;
        this.emergencyCallIndCheckBox.Text = StringResolver.GetString(1686939970);
        this.emergencyCallIndCheckBox.UseVisualStyleBackColor = true;
        // 
        // alarmComboBox
        // 
        this.alarmComboBox.Anchor = AnchorStyles.Left;
        this.alarmComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.alarmComboBox.DropDownWidth = 200;
        this.alarmComboBox.FormattingEnabled = true;
        this.alarmComboBox.Location = new Point(657, 671);
        this.alarmComboBox.Margin = new Padding(5, 3, 3, 3);
        this.alarmComboBox.Name = StringResolver.GetString(1686929645);
        this.alarmComboBox.Size = new Size(200, 20);
        this.alarmComboBox.TabIndex = 6;
        // 
        // defaultContactComboBox
        // 
        this.defaultContactComboBox.Anchor = AnchorStyles.Left;
        this.defaultContactComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.defaultContactComboBox.DropDownWidth = 200;
        this.defaultContactComboBox.FormattingEnabled = true;
        this.defaultContactComboBox.Location = new Point(657, 645);
        this.defaultContactComboBox.Margin = new Padding(5, 3, 3, 3);
        this.defaultContactComboBox.Name = StringResolver.GetString(1686940462);
        this.defaultContactComboBox.Size = new Size(200, 20);
        this.defaultContactComboBox.TabIndex = 87;
        // 
        // colorCodeLabel
        // 
        this.colorCodeLabel.Anchor = AnchorStyles.Right;
        this.colorCodeLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.colorCodeLabel, 2);
        this.colorCodeLabel.Location = new Point(354, 499);
        this.colorCodeLabel.Name = StringResolver.GetString(1686939949);
        this.colorCodeLabel.Size = new Size(53, 12);
        this.colorCodeLabel.TabIndex = 78;
        this.colorCodeLabel.Text = StringResolver.GetString(1686939966);
        // 
        // colorCodeNumericUpDown
        // 
        this.colorCodeNumericUpDown.Anchor = AnchorStyles.Left;
        this.colorCodeNumericUpDown.Arithmetic = true;
        this.colorCodeNumericUpDown.Location = new Point(415, 495);
        this.colorCodeNumericUpDown.Margin = new Padding(5, 3, 3, 3);
        this.colorCodeNumericUpDown.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
        this.colorCodeNumericUpDown.MaximumText = null;
        this.colorCodeNumericUpDown.MinimumText = null;
        this.colorCodeNumericUpDown.Name = StringResolver.GetString(1686939917);
        this.colorCodeNumericUpDown.Size = new Size(121, 21);
        this.colorCodeNumericUpDown.TabIndex = 79;
        this.colorCodeNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
        this.colorCodeNumericUpDown.KeyPress += new KeyPressEventHandler(this.NumericUpDownKeyPress);
        // 
        // tdmaModeCheckBox
        // 
        this.tdmaModeCheckBox.Anchor = AnchorStyles.Right;
        this.tdmaModeCheckBox.AutoSize = true;
        this.tdmaModeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.tdmaModeCheckBox, 2);
        this.tdmaModeCheckBox.Location = new Point(311, 152);
        this.tdmaModeCheckBox.Name = StringResolver.GetString(1686940647);
        this.tdmaModeCheckBox.Size = new Size(96, 16);
        this.tdmaModeCheckBox.TabIndex = 120;
        this.tdmaModeCheckBox.Text = StringResolver.GetString(1686940616);
        this.tdmaModeCheckBox.UseVisualStyleBackColor = true;
        this.tdmaModeCheckBox.CheckedChanged += new EventHandler(this.TdmaModeCheckBoxCheckedChanged);
        // 
        // slotCalibratorLabel
        // 
        this.slotCalibratorLabel.Anchor = AnchorStyles.Right;
        this.slotCalibratorLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.slotCalibratorLabel, 2);
        this.slotCalibratorLabel.Location = new Point(306, 178);
        this.slotCalibratorLabel.Name = StringResolver.GetString(1686939894);
        this.slotCalibratorLabel.Size = new Size(101, 12);
        this.slotCalibratorLabel.TabIndex = 121;
        this.slotCalibratorLabel.Text = StringResolver.GetString(1686939867);
        // 
        // slotCalibratorComboBox
        // 
        this.slotCalibratorComboBox.Anchor = AnchorStyles.Left;
        this.mainLayout.SetColumnSpan(this.slotCalibratorComboBox, 2);
        this.slotCalibratorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.slotCalibratorComboBox.FormattingEnabled = true;
        this.slotCalibratorComboBox.Location = new Point(415, 174);
        this.slotCalibratorComboBox.Margin = new Padding(5, 3, 3, 3);
        this.slotCalibratorComboBox.Name = StringResolver.GetString(1686939810);
        this.slotCalibratorComboBox.Size = new Size(216, 20);
        this.slotCalibratorComboBox.TabIndex = 122;
        // 
        // encryptionHeaderLabel
        // 
        this.encryptionHeaderLabel.BackColor = SystemColors.ActiveBorder;
        this.mainLayout.SetColumnSpan(this.encryptionHeaderLabel, 2);
        this.encryptionHeaderLabel.Dock = DockStyle.Fill;
        this.encryptionHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.encryptionHeaderLabel.Location = new Point(110, 768);
        this.encryptionHeaderLabel.Margin = new Padding(0);
        this.encryptionHeaderLabel.Name = StringResolver.GetString(1686952584);
        this.encryptionHeaderLabel.Size = new Size(300, 22);
        this.encryptionHeaderLabel.TabIndex = 123;
        this.encryptionHeaderLabel.Text = StringResolver.GetString(1686939752);
        this.encryptionHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // channelAccessComboBox
        // 
        this.channelAccessComboBox.Anchor = AnchorStyles.Left;
        this.mainLayout.SetColumnSpan(this.channelAccessComboBox, 2);
        this.channelAccessComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.channelAccessComboBox.FormattingEnabled = true;
        this.channelAccessComboBox.Location = new Point(657, 697);
        this.channelAccessComboBox.Margin = new Padding(5, 3, 3, 3);
        this.channelAccessComboBox.Name = StringResolver.GetString(1686940443);
        this.channelAccessComboBox.Size = new Size(200, 20);
        this.channelAccessComboBox.TabIndex = 13;
        this.channelAccessComboBox.SelectedIndexChanged += new EventHandler(this.ChannelAccessComboBoxSelectedIndexChanged);
        // 
        // callTransAccessComboBox
        // 
        this.mainLayout.SetColumnSpan(this.callTransAccessComboBox, 2);
        this.callTransAccessComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.callTransAccessComboBox.DropDownWidth = 120;
        this.callTransAccessComboBox.FormattingEnabled = true;
        this.callTransAccessComboBox.Location = new Point(657, 723);
        this.callTransAccessComboBox.Margin = new Padding(5, 3, 3, 3);
        this.callTransAccessComboBox.Name = StringResolver.GetString(1686940471);
        this.callTransAccessComboBox.Size = new Size(200, 20);
        this.callTransAccessComboBox.TabIndex = 95;
        // 
        // totRekeyDelayNumericUpDown
        // 
        this.totRekeyDelayNumericUpDown.Anchor = AnchorStyles.Left;
        this.totRekeyDelayNumericUpDown.Arithmetic = true;
        this.totRekeyDelayNumericUpDown.Location = new Point(657, 868);
        this.totRekeyDelayNumericUpDown.Margin = new Padding(5, 3, 3, 3);
        this.totRekeyDelayNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.totRekeyDelayNumericUpDown.MaximumText = null;
        this.totRekeyDelayNumericUpDown.MinimumText = null;
        this.totRekeyDelayNumericUpDown.Name = StringResolver.GetString(1686930259);
        this.totRekeyDelayNumericUpDown.Size = new Size(105, 21);
        this.totRekeyDelayNumericUpDown.TabIndex = 17;
        this.totRekeyDelayNumericUpDown.KeyPress += new KeyPressEventHandler(this.NumericUpDownKeyPress);
        // 
        // totNumericUpDown
        // 
        this.totNumericUpDown.Anchor = AnchorStyles.Left;
        this.totNumericUpDown.Arithmetic = true;
        this.totNumericUpDown.Increment = new decimal(new int[] { 15, 0, 0, 0 });
        this.totNumericUpDown.Location = new Point(657, 841);
        this.totNumericUpDown.Margin = new Padding(5, 3, 3, 3);
        this.totNumericUpDown.Maximum = new decimal(new int[] { 495, 0, 0, 0 });
        this.totNumericUpDown.MaximumText = null;
        this.totNumericUpDown.MinimumText = null;
        this.totNumericUpDown.Name = StringResolver.GetString(1686930225);
        this.totNumericUpDown.Size = new Size(105, 21);
        this.totNumericUpDown.TabIndex = 15;
        this.totNumericUpDown.Value = new decimal(new int[] { 495, 0, 0, 0 });
        this.totNumericUpDown.ValueChanged += new EventHandler(this.TotNumericUpDownValueChanged);
        this.totNumericUpDown.KeyPress += new KeyPressEventHandler(this.NumericUpDownKeyPress);
        // 
        // txPowerComboBox
        // 
        this.txPowerComboBox.Anchor = AnchorStyles.Left;
        this.txPowerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.txPowerComboBox.FormattingEnabled = true;
        this.txPowerComboBox.Location = new Point(657, 815);
        this.txPowerComboBox.Margin = new Padding(5, 3, 3, 3);
        this.txPowerComboBox.Name = StringResolver.GetString(1686930250);
        this.txPowerComboBox.Size = new Size(200, 20);
        this.txPowerComboBox.TabIndex = 11;
        // 
        // workModeLabel
        // 
        this.workModeLabel.Anchor = AnchorStyles.Right;
        this.workModeLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.workModeLabel, 2);
        this.workModeLabel.Location = new Point(342, 130);
        this.workModeLabel.Name = StringResolver.GetString(1686940631);
        this.workModeLabel.Size = new Size(65, 12);
        this.workModeLabel.TabIndex = 127;
        this.workModeLabel.Text = StringResolver.GetString(1686940604);
        // 
        // workModeComboBox
        // 
        this.workModeComboBox.Anchor = AnchorStyles.Left;
        this.mainLayout.SetColumnSpan(this.workModeComboBox, 2);
        this.workModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.workModeComboBox.FormattingEnabled = true;
        this.workModeComboBox.Location = new Point(415, 126);
        this.workModeComboBox.Margin = new Padding(5, 3, 3, 3);
        this.workModeComboBox.Name = StringResolver.GetString(1686940557);
        this.workModeComboBox.Size = new Size(216, 20);
        this.workModeComboBox.TabIndex = 128;
        this.workModeComboBox.SelectedIndexChanged += new EventHandler(this.WorkModeComboBoxSelectedIndexChanged);
        // 
        // singleFreqRepeaterCheckBox
        // 
        this.singleFreqRepeaterCheckBox.Anchor = AnchorStyles.Right;
        this.singleFreqRepeaterCheckBox.AutoSize = true;
        this.singleFreqRepeaterCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.singleFreqRepeaterCheckBox, 2);
        this.singleFreqRepeaterCheckBox.Location = new Point(335, 266);
        this.singleFreqRepeaterCheckBox.Name = StringResolver.GetString(1686940892);
        this.singleFreqRepeaterCheckBox.Size = new Size(72, 16);
        this.singleFreqRepeaterCheckBox.TabIndex = 130;
        this.singleFreqRepeaterCheckBox.Text = StringResolver.GetString(1686940834);
        this.singleFreqRepeaterCheckBox.UseVisualStyleBackColor = true;
        this.singleFreqRepeaterCheckBox.CheckedChanged += new EventHandler(this.SingleFreqRepeaterCheckBoxCheckedChanged);
        // 
        // voiceFrameCheckCheckBox
        // 
        this.voiceFrameCheckCheckBox.Anchor = AnchorStyles.Right;
        this.voiceFrameCheckCheckBox.AutoSize = true;
        this.voiceFrameCheckCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.voiceFrameCheckCheckBox, 2);
        this.voiceFrameCheckCheckBox.Location = new Point(299, 420);
        this.voiceFrameCheckCheckBox.Name = StringResolver.GetString(1686940849);
        this.voiceFrameCheckCheckBox.Size = new Size(108, 16);
        this.voiceFrameCheckCheckBox.TabIndex = 136;
        this.voiceFrameCheckCheckBox.Text = StringResolver.GetString(1686940821);
        this.voiceFrameCheckCheckBox.UseVisualStyleBackColor = true;
        // 
        // compatibleModeLabel
        // 
        this.compatibleModeLabel.Anchor = AnchorStyles.Right;
        this.compatibleModeLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.compatibleModeLabel, 2);
        this.compatibleModeLabel.Location = new Point(330, 473);
        this.compatibleModeLabel.Name = StringResolver.GetString(1686940232);
        this.compatibleModeLabel.Size = new Size(77, 12);
        this.compatibleModeLabel.TabIndex = 134;
        this.compatibleModeLabel.Text = StringResolver.GetString(1686940205);
        // 
        // compatibleModeComboBox
        // 
        this.compatibleModeComboBox.Anchor = AnchorStyles.Left;
        this.mainLayout.SetColumnSpan(this.compatibleModeComboBox, 2);
        this.compatibleModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.compatibleModeComboBox.FormattingEnabled = true;
        this.compatibleModeComboBox.Location = new Point(415, 469);
        this.compatibleModeComboBox.Margin = new Padding(5, 3, 3, 3);
        this.compatibleModeComboBox.Name = StringResolver.GetString(1686940216);
        this.compatibleModeComboBox.Size = new Size(216, 20);
        this.compatibleModeComboBox.TabIndex = 135;
        this.compatibleModeComboBox.SelectedIndexChanged += new EventHandler(this.CompatibleModeComboBoxSelectedIndexChanged);
        // 
        // reliablePriorIntCheckBox
        // 
        this.reliablePriorIntCheckBox.Anchor = AnchorStyles.Right;
        this.reliablePriorIntCheckBox.AutoSize = true;
        this.reliablePriorIntCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.reliablePriorIntCheckBox, 2);
        this.reliablePriorIntCheckBox.Location = new Point(299, 398);
        this.reliablePriorIntCheckBox.Name = StringResolver.GetString(1686940403);
        this.reliablePriorIntCheckBox.Size = new Size(108, 16);
        this.reliablePriorIntCheckBox.TabIndex = 133;
        this.reliablePriorIntCheckBox.Text = StringResolver.GetString(1686940368);
        this.reliablePriorIntCheckBox.UseVisualStyleBackColor = true;
        // 
        // priorIntEncodeCheckBox
        // 
        this.priorIntEncodeCheckBox.Anchor = AnchorStyles.Right;
        this.priorIntEncodeCheckBox.AutoSize = true;
        this.priorIntEncodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.priorIntEncodeCheckBox, 2);
        this.priorIntEncodeCheckBox.Location = new Point(311, 354);
        this.priorIntEncodeCheckBox.Name = StringResolver.GetString(1686940570);
        this.priorIntEncodeCheckBox.Size = new Size(96, 16);
        this.priorIntEncodeCheckBox.TabIndex = 131;
        this.priorIntEncodeCheckBox.Text = StringResolver.GetString(1686940285);
        this.priorIntEncodeCheckBox.UseVisualStyleBackColor = true;
        this.priorIntEncodeCheckBox.CheckedChanged += new EventHandler(this.PriorIntEncodeCheckBoxCheckedChanged);
        // 
        // priorIntDecodeCheckBox
        // 
        this.priorIntDecodeCheckBox.Anchor = AnchorStyles.Right;
        this.priorIntDecodeCheckBox.AutoSize = true;
        this.priorIntDecodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.priorIntDecodeCheckBox, 2);
        this.priorIntDecodeCheckBox.Location = new Point(311, 376);
        this.priorIntDecodeCheckBox.Name = StringResolver.GetString(1686940189);
        this.priorIntDecodeCheckBox.Size = new Size(96, 16);
        this.priorIntDecodeCheckBox.TabIndex = 132;
        this.priorIntDecodeCheckBox.Text = StringResolver.GetString(1686940384);
        this.priorIntDecodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // defaultContactLabel
        // 
        this.defaultContactLabel.Anchor = AnchorStyles.Right;
        this.defaultContactLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.defaultContactLabel, 2);
        this.defaultContactLabel.Location = new Point(566, 649);
        this.defaultContactLabel.Name = StringResolver.GetString(1686940349);
        this.defaultContactLabel.Size = new Size(83, 12);
        this.defaultContactLabel.TabIndex = 86;
        this.defaultContactLabel.Text = StringResolver.GetString(1686940294);
        // 
        // alarmLabel
        // 
        this.alarmLabel.Anchor = AnchorStyles.Right;
        this.alarmLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.alarmLabel, 2);
        this.alarmLabel.Location = new Point(560, 675);
        this.alarmLabel.Name = StringResolver.GetString(1686930527);
        this.alarmLabel.Size = new Size(89, 12);
        this.alarmLabel.TabIndex = 5;
        this.alarmLabel.Text = StringResolver.GetString(1686930475);
        // 
        // channelAccessLabel
        // 
        this.channelAccessLabel.Anchor = AnchorStyles.Right;
        this.channelAccessLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.channelAccessLabel, 2);
        this.channelAccessLabel.Location = new Point(560, 701);
        this.channelAccessLabel.Name = StringResolver.GetString(1686940307);
        this.channelAccessLabel.Size = new Size(89, 12);
        this.channelAccessLabel.TabIndex = 12;
        this.channelAccessLabel.Text = StringResolver.GetString(1686941055);
        // 
        // callTransAccessLabel
        // 
        this.callTransAccessLabel.Anchor = AnchorStyles.Right;
        this.callTransAccessLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.callTransAccessLabel, 2);
        this.callTransAccessLabel.Location = new Point(524, 727);
        this.callTransAccessLabel.Name = StringResolver.GetString(1686940996);
        this.callTransAccessLabel.Size = new Size(125, 12);
        this.callTransAccessLabel.TabIndex = 94;
        this.callTransAccessLabel.Text = StringResolver.GetString(1686940968);
        // 
        // dataConfirmCheckBox
        // 
        this.dataConfirmCheckBox.Anchor = AnchorStyles.Right;
        this.dataConfirmCheckBox.AutoSize = true;
        this.dataConfirmCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.dataConfirmCheckBox, 2);
        this.dataConfirmCheckBox.Location = new Point(553, 749);
        this.dataConfirmCheckBox.Name = StringResolver.GetString(1686940979);
        this.dataConfirmCheckBox.Size = new Size(96, 16);
        this.dataConfirmCheckBox.TabIndex = 101;
        this.dataConfirmCheckBox.Text = StringResolver.GetString(1686940955);
        this.dataConfirmCheckBox.UseVisualStyleBackColor = true;
        // 
        // privateCallConfirmCheckBox
        // 
        this.privateCallConfirmCheckBox.Anchor = AnchorStyles.Right;
        this.privateCallConfirmCheckBox.AutoSize = true;
        this.privateCallConfirmCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.privateCallConfirmCheckBox, 2);
        this.privateCallConfirmCheckBox.Location = new Point(577, 771);
        this.privateCallConfirmCheckBox.Name = StringResolver.GetString(1686941158);
        this.privateCallConfirmCheckBox.Size = new Size(72, 16);
        this.privateCallConfirmCheckBox.TabIndex = 99;
        this.privateCallConfirmCheckBox.Text = StringResolver.GetString(1686941125);
        this.privateCallConfirmCheckBox.UseVisualStyleBackColor = true;
        // 
        // txPowerLabel
        // 
        this.txPowerLabel.Anchor = AnchorStyles.Right;
        this.txPowerLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.txPowerLabel, 2);
        this.txPowerLabel.Location = new Point(584, 819);
        this.txPowerLabel.Name = StringResolver.GetString(1686931263);
        this.txPowerLabel.Size = new Size(65, 12);
        this.txPowerLabel.TabIndex = 10;
        this.txPowerLabel.Text = StringResolver.GetString(1686931200);
        // 
        // totLabel
        // 
        this.totLabel.Anchor = AnchorStyles.Right;
        this.totLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.totLabel, 2);
        this.totLabel.Location = new Point(536, 845);
        this.totLabel.Name = StringResolver.GetString(1686931217);
        this.totLabel.Size = new Size(113, 12);
        this.totLabel.TabIndex = 14;
        this.totLabel.Text = StringResolver.GetString(1686931453);
        // 
        // totRekeyDelayLabel
        // 
        this.totRekeyDelayLabel.Anchor = AnchorStyles.Right;
        this.totRekeyDelayLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.totRekeyDelayLabel, 2);
        this.totRekeyDelayLabel.Location = new Point(482, 869);
        this.totRekeyDelayLabel.Name = StringResolver.GetString(1686931398);
        this.totRekeyDelayLabel.Size = new Size(167, 12);
        this.totRekeyDelayLabel.TabIndex = 16;
        this.totRekeyDelayLabel.Text = StringResolver.GetString(1686931364);
        // 
        // groupNetCheckBox
        // 
        this.groupNetCheckBox.Anchor = AnchorStyles.Right;
        this.groupNetCheckBox.AutoSize = true;
        this.groupNetCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.groupNetCheckBox.Location = new Point(347, 244);
        this.groupNetCheckBox.Name = StringResolver.GetString(1686941538);
        this.groupNetCheckBox.Size = new Size(60, 16);
        this.groupNetCheckBox.TabIndex = 91;
        this.groupNetCheckBox.Text = StringResolver.GetString(1686941510);
        this.groupNetCheckBox.UseVisualStyleBackColor = true;
        this.groupNetCheckBox.Visible = false;
        this.groupNetCheckBox.CheckedChanged += new EventHandler(this.GroupNetCheckBoxCheckedChanged);
        // 
        // maxHopLabel
        // 
        this.maxHopLabel.Anchor = AnchorStyles.Right;
        this.maxHopLabel.AutoSize = true;
        this.maxHopLabel.Location = new Point(318, 446);
        this.maxHopLabel.Name = StringResolver.GetString(1686941531);
        this.maxHopLabel.Size = new Size(89, 12);
        this.maxHopLabel.TabIndex = 134;
        this.maxHopLabel.Text = StringResolver.GetString(1686941483);
        // 
        // maxHopNumericUpDown
        // 
        this.maxHopNumericUpDown.Anchor = AnchorStyles.Left;
        this.maxHopNumericUpDown.Arithmetic = true;
        this.maxHopNumericUpDown.Location = new Point(415, 442);
        this.maxHopNumericUpDown.Margin = new Padding(5, 3, 3, 3);
        this.maxHopNumericUpDown.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
        this.maxHopNumericUpDown.MaximumText = null;
        this.maxHopNumericUpDown.MinimumText = null;
        this.maxHopNumericUpDown.Name = StringResolver.GetString(1686941488);
        this.maxHopNumericUpDown.Size = new Size(121, 21);
        this.maxHopNumericUpDown.TabIndex = 79;
        this.maxHopNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
        this.maxHopNumericUpDown.KeyPress += new KeyPressEventHandler(this.NumericUpDownKeyPress);
        // 
        // dispPositionCheckBox
        // 
        this.dispPositionCheckBox.Anchor = AnchorStyles.Right;
        this.dispPositionCheckBox.AutoSize = true;
        this.dispPositionCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.mainLayout.SetColumnSpan(this.dispPositionCheckBox, 2);
        this.dispPositionCheckBox.Location = new Point(541, 793);
        this.dispPositionCheckBox.Name = StringResolver.GetString(1686941440);
        this.dispPositionCheckBox.Size = new Size(108, 16);
        this.dispPositionCheckBox.TabIndex = 136;
        this.dispPositionCheckBox.Text = StringResolver.GetString(1686941457);
        this.dispPositionCheckBox.UseVisualStyleBackColor = true;
        // 
        // detailLabel
        // 
        this.detailLabel.Anchor = AnchorStyles.Right;
        this.detailLabel.AutoSize = true;
        this.detailLabel.Location = new Point(828, 52);
        this.detailLabel.Name = StringResolver.GetString(1686931329);
        this.detailLabel.Size = new Size(29, 12);
        this.detailLabel.TabIndex = 148;
        this.detailLabel.Text = StringResolver.GetString(1686953325);
        this.detailLabel.Visible = false;
        this.detailLabel.Click += new EventHandler(this.DetailLabelClick);
        // 
        // ChannelEditorPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.mainLayout);
        this.Name = StringResolver.GetString(1686941694);
        this.Size = new Size(971, 704);
        this.Load += new EventHandler(this.PanelLoad);
        this.Validated += new EventHandler(this.PanelValidated);
        this.mainLayout.ResumeLayout(false);
        this.mainLayout.PerformLayout();
        this.encryptionGroupBox.ResumeLayout(false);
        this.encryptionLayout.ResumeLayout(false);
        this.encryptionLayout.PerformLayout();
        ((ISupportInitialize)(this.colorCodeNumericUpDown)).EndInit();
        ((ISupportInitialize)(this.totRekeyDelayNumericUpDown)).EndInit();
        ((ISupportInitialize)(this.totNumericUpDown)).EndInit();
        ((ISupportInitialize)(this.maxHopNumericUpDown)).EndInit();
        this.ResumeLayout(false);
    }
}
