/*
 * Shows the device's global settings record from a Codeplug in a form and writes an edited copy
 * back. LoadDevice fills the zone and time-zone lists, shows or hides sections from the model's
 * option flags, copies the record into the controls, then runs the change handlers by hand so that
 * enabled states and the preset channel lists match the loaded values. When the control is
 * validated, SaveSettings builds a new record from the controls and hands it to the Codeplug. The
 * isLoading flag is shared by every handler: while it is true, changes made by code do not set off
 * cascading updates. The time zone, hour offset and minute offset controls work together only when
 * the model supports time zones, and a one-second timer shows the clock for the chosen offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using TD930_Model;

public sealed partial class DeviceSettingsControl : UserControl
{
    /// <summary>
    /// Set only by LoadDevice. UpdateVisibility, the zone handlers and SaveSettings read it, so
    /// LoadDevice must run before any of them.
    /// </summary>
    private Codeplug codeplug;
    /// <summary>
    /// The last accepted non-empty device name. txtDeviceName_Validating puts it back when the user
    /// clears the box.
    /// </summary>
    private string lastDeviceName;
    /// <summary>
    /// While true, every guarded handler returns at once. Code sets it around bulk binding and
    /// value loading so that SelectedIndexChanged, SelectedValueChanged and Leave events raised by
    /// those assignments do nothing. It is cleared before the handlers are replayed by hand.
    /// </summary>
    private bool isLoading;
    private byte modelVersion;
    private string modelCode;
    /// <summary>
    /// Read from the model's options in LoadDevice. It shows the GPS panel and, when true, turns on
    /// the time zone binding, offset loading, offset saving and the clock timer.
    /// </summary>
    private bool supportsTimeZone;
    /// <summary>
    /// Holds 28 display names. Position 0 is the custom entry, and positions 1 to 27 are the fixed
    /// zones that BuildTimeZoneItems keys as hour offsets -12 to 14.
    /// </summary>
    private static readonly string[] timeZoneNames = new string[]
    {
        CodeplugBuilder.ListItemNames[StringResolver.GetString(1686954872)],
        StringResolver.GetString(1686942472),
        StringResolver.GetString(1686942488),
        StringResolver.GetString(1686942696),
        StringResolver.GetString(1686942712),
        StringResolver.GetString(1686942671),
        StringResolver.GetString(1686942686),
        StringResolver.GetString(1686942637),
        StringResolver.GetString(1686942652),
        StringResolver.GetString(1686942643),
        StringResolver.GetString(1686942594),
        StringResolver.GetString(1686942609),
        StringResolver.GetString(1686942304),
        StringResolver.GetString(1686942327),
        StringResolver.GetString(1686942281),
        StringResolver.GetString(1686942296),
        StringResolver.GetString(1686942255),
        StringResolver.GetString(1686942270),
        StringResolver.GetString(1686942221),
        StringResolver.GetString(1686942236),
        StringResolver.GetString(1686942227),
        StringResolver.GetString(1686942434),
        StringResolver.GetString(1686942449),
        StringResolver.GetString(1686942400),
        StringResolver.GetString(1686942416),
        StringResolver.GetString(1686942368),
        StringResolver.GetString(1686942384),
        StringResolver.GetString(1686942336)
    };
    private readonly CodeplugBuilder builder = new CodeplugBuilder();
    private readonly ZoneListBuilder zoneListBuilder = new ZoneListBuilder();
    private string messageText = string.Empty;

    public DeviceSettingsControl()
    {
        InitializeComponent();
        // A non-null Tag marks that LoadDevice has not yet run. On its first run, LoadDevice
        // commits the settings once and then clears the Tag.
        Tag = StringResolver.GetString(1686932814);
    }

    /// <summary>
    /// Runs when the control is first shown. It swaps in localized texts and binds the lists that
    /// do not depend on a Codeplug.
    /// </summary>
    private void DeviceSettingsControl_Load(object sender, EventArgs e)
    {
        ApplyTexts();
        // Setting DataSource selects the first item and raises SelectedIndexChanged. The flag
        // stops the power save and call show handlers from acting on these interim selections.
        isLoading = true;
        BindStaticLists();
        isLoading = false;
    }
    /// <summary>
    /// Replaces the designer's fixed texts with entries looked up in CodeplugBuilder.ListItemNames.
    /// The MinimumText of the VOX level and password retry up-downs is also replaced, which is the
    /// text those controls show at their minimum.
    /// </summary>
    private void ApplyTexts()
    {
        lblTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942352)];
        lblDeviceName.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943083)];
        lblPowerOnPassword.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943102)];
        lblChannelDisplay.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943089)];
        chkCloseMenu.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943044)];
        lblPowerSaveMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943071)];
        chkPowerOnUi.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943058)];
        lblPowerSaveDelay.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943013)];
        lblLanguage.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943032)];
        lblVoxLevel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943027)];
        nudVoxLevel.MinimumText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932783)];
        lblVoxDelay.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942982)];
        lblPresetTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943001)];
        lblZone1.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943212)];
        lblZone2.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943207)];
        lblZone3.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943226)];
        lblZone4.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943181)];
        lblZoneHeader.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943168)];
        lblChannelHeader.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943195)];
        lblPasswordRetry.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943150)];
        nudPasswordRetry.MinimumText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686931186)];
        lblLowBatteryTime.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943137)];
        lblCallShowMode.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943156)];
        chkShowStrangeNumber.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943119)];
        chkAllowEraseData.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943106)];
        lblGpsTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943125)];
        lblTimeZone.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942824)];
        lblHourOffset.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942819)];
        lblMinuteOffset.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942838)];
        lblCurrentTime.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942793)];
        btnSyncPcTime.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942812)];
        lblVocoderType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942807)];
        lblProtocolType.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942762)];
    }
    /// <summary>
    /// Uses the model's general settings option flags to decide which rows are visible. One flag
    /// controls each group, so a label and its editor always appear or hide together. It also loads
    /// the language list, so it must run after codeplug is set.
    /// </summary>
    private void UpdateVisibility()
    {
        lblPowerSaveMode.Visible = cboPowerSaveMode.Visible = lblPowerSaveDelay.Visible = nudPowerSaveDelay.Visible = codeplug.ConnectionState().ModelFunction.HeaderOptions().GetGeneralSettingsOptions().dou();
        lblVoxLevel.Visible = nudVoxLevel.Visible = lblVoxDelay.Visible = nudVoxDelay.Visible = lblLowBatteryTime.Visible = nudLowBatteryTime.Visible = codeplug.ConnectionState().ModelFunction.HeaderOptions().GetGeneralSettingsOptions().dos();
        lblVocoderType.Visible = cboVocoderType.Visible = codeplug.ConnectionState().ModelFunction.HeaderOptions().GetGeneralSettingsOptions().dov();
        lblProtocolType.Visible = cboProtocolType.Visible = codeplug.ConnectionState().ModelFunction.HeaderOptions().GetGeneralSettingsOptions().dow();
        // Only the visibility of the GPS panel changes here. The designer leaves it hidden by
        // default.
        gpsLayout.Visible = supportsTimeZone;
        cboLanguage.DataSource = BuildLanguageItems(codeplug.ConnectionState().ModelFunction.HeaderOptions().GetGeneralSettingsOptions().doy());
    }
    /// <summary>
    /// Returns three key/text items. SaveSettings reads the selected key with byte.Parse, so every
    /// key must be a decimal string from 0 to 255.
    /// </summary>
    private System.Collections.Generic.IList<BFDX_Common.ListItem> BuildChannelDisplayItems()
    {
        System.Collections.Generic.IList<BFDX_Common.ListItem> a = new System.Collections.Generic.List<BFDX_Common.ListItem>();
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942781)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942768)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942731)]));
        return a;

    }
    private System.Collections.Generic.IList<BFDX_Common.ListItem> BuildCallShowModeItems()
    {
        System.Collections.Generic.IList<BFDX_Common.ListItem> a = new System.Collections.Generic.List<BFDX_Common.ListItem>();
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942750)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942737)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942948)]));
        return a;
    }
    /// <summary>
    /// Returns two items. LoadGeneralSettings selects by key, turning the stored flag into "1" or
    /// "0". SaveSettings instead reads SelectedIndex == 1. A round trip keeps the value only while
    /// the key of the item at index 1 matches the true case.
    /// </summary>
    public System.Collections.Generic.IList<BFDX_Common.ListItem> BuildVocoderTypeItems()
    {
        System.Collections.Generic.IList<BFDX_Common.ListItem> a = new System.Collections.Generic.List<BFDX_Common.ListItem>();
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), StringResolver.GetString(1686942975)));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1686942962)));
        return a;
    }
    public System.Collections.Generic.IList<BFDX_Common.ListItem> BuildProtocolTypeItems()
    {
        System.Collections.Generic.IList<BFDX_Common.ListItem> a = new System.Collections.Generic.List<BFDX_Common.ListItem>();
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), StringResolver.GetString(1686942917)));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1686942943)));
        return a;
    }
    /// <summary>
    /// Returns the same two items for every call.
    /// </summary>
    private System.Collections.Generic.IList<BFDX_Common.ListItem> BuildLanguageItems(bool a)
    {
        System.Collections.Generic.IList<BFDX_Common.ListItem> b = new System.Collections.Generic.List<BFDX_Common.ListItem>();
        b.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942929)]));
        b.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954471), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942884)]));
        return b;
    }
    /// <summary>
    /// Returns five items. cboPowerSaveMode_SelectedIndexChanged checks the position rather than
    /// the key: the item at index 0 turns off the delay up-down.
    /// </summary>
    private System.Collections.Generic.IList<BFDX_Common.ListItem> BuildPowerSaveModeItems()
    {
        System.Collections.Generic.IList<BFDX_Common.ListItem> a = new System.Collections.Generic.List<BFDX_Common.ListItem>();
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932658)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942911)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942898)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942853)]));
        a.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954471), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942872)]));
        return a;
    }
    /// <summary>
    /// Returns 28 items. The first has key "255", which marks the custom entry where the user types
    /// the hour and minute offsets. The rest have keys -12 to 14 as strings.
    /// </summary>
    public System.Collections.Generic.IList<BFDX_Common.ListItem> BuildTimeZoneItems()
    {
        System.Collections.Generic.IList<BFDX_Common.ListItem> a = new System.Collections.Generic.List<BFDX_Common.ListItem>();
        int customKey = 255;
        a.Add(new BFDX_Common.ListItem(customKey.ToString(), timeZoneNames[0]));
        for (int i = 1; i < timeZoneNames.Length; i++)
        {
            // For example, i = 1 gives "-12", i = 21 gives "8" and i = 27 gives "14", which is
            // nudHourOffset's range.
            a.Add(new BFDX_Common.ListItem((i - 13).ToString(), timeZoneNames[i]));
        }
        return a;
    }
    /// <summary>
    /// Sets the display and value member names before DataSource so that each combo binds to the
    /// ListItem properties they name.
    /// </summary>
    private void BindStaticLists()
    {
        cboChannelDisplay.DisplayMember = StringResolver.GetString(1686954463);
        cboChannelDisplay.ValueMember = StringResolver.GetString(1686947244);
        cboChannelDisplay.DataSource = BuildChannelDisplayItems();

        cboPowerSaveMode.DisplayMember = StringResolver.GetString(1686954463);
        cboPowerSaveMode.ValueMember = StringResolver.GetString(1686947244);
        cboPowerSaveMode.DataSource = BuildPowerSaveModeItems();

        // Only the member names are set here. UpdateVisibility supplies the items during
        // LoadDevice.
        cboLanguage.DisplayMember = StringResolver.GetString(1686954463);
        cboLanguage.ValueMember = StringResolver.GetString(1686947244);

        cboCallShowMode.DisplayMember = StringResolver.GetString(1686954463);
        cboCallShowMode.ValueMember = StringResolver.GetString(1686947244);
        cboCallShowMode.DataSource = BuildCallShowModeItems();

        cboVocoderType.DisplayMember = StringResolver.GetString(1686954463);
        cboVocoderType.ValueMember = StringResolver.GetString(1686947244);
        cboVocoderType.DataSource = BuildVocoderTypeItems();

        cboProtocolType.DisplayMember = StringResolver.GetString(1686954463);
        cboProtocolType.ValueMember = StringResolver.GetString(1686947244);
        cboProtocolType.DataSource = BuildProtocolTypeItems();
    }
    /// <summary>
    /// Binds the lists that depend on the Codeplug. The time zone list is bound only when the model
    /// supports it. The zone list is fetched once for each of the four combos. Combos that share
    /// one list instance in the same BindingContext move their selection together.
    /// </summary>
    private void BindZoneLists(Codeplug a)
    {
        if (supportsTimeZone)
        {
            cboTimeZone.DisplayMember = StringResolver.GetString(1686954463);
            cboTimeZone.ValueMember = StringResolver.GetString(1686947244);
            cboTimeZone.DataSource = BuildTimeZoneItems();
        }

        cboZone1.DisplayMember = StringResolver.GetString(1686954463);
        cboZone1.ValueMember = StringResolver.GetString(1686947244);
        cboZone1.DataSource = zoneListBuilder.ZoneItems(a, true);

        cboZone2.DisplayMember = StringResolver.GetString(1686954463);
        cboZone2.ValueMember = StringResolver.GetString(1686947244);
        cboZone2.DataSource = zoneListBuilder.ZoneItems(a, true);

        cboZone3.DisplayMember = StringResolver.GetString(1686954463);
        cboZone3.ValueMember = StringResolver.GetString(1686947244);
        cboZone3.DataSource = zoneListBuilder.ZoneItems(a, true);

        cboZone4.DisplayMember = StringResolver.GetString(1686954463);
        cboZone4.ValueMember = StringResolver.GetString(1686947244);
        cboZone4.DataSource = zoneListBuilder.ZoneItems(a, true);
    }

    /// <summary>
    /// Copies the stored record into the controls. Numeric fields go through SetNumericValueClamped
    /// and combo fields are selected by their key string. It records the decoded name as
    /// lastDeviceName so that Validating has a value to restore.
    /// </summary>
    private void LoadGeneralSettings(TD930_Model.DBT_GS a)
    {
        txtDeviceName.Text = builder.DecodeUnicodeText(a.strDeviceName);
        lastDeviceName = txtDeviceName.Text;
        txtPowerOnPassword.Text = builder.DecodeAsciiTrimmed(a.ucPowerOnPwd);
        builder.SetNumericValueClamped(nudPasswordRetry, (int)a.ucPowerOnPwdErrCntThr);
        builder.SetNumericValueClamped(nudPowerSaveDelay, (int)a.ucPowerSaveDelayTime);
        builder.SetNumericValueClamped(nudVoxLevel, (int)a.ucVoxLevel);
        builder.SetNumericValueClamped(nudVoxDelay, (int)a.usVoxDelayTime);
        builder.SetNumericValueClamped(nudLowBatteryTime, (int)a.usLowBatteryTime);
        builder.SelectComboValue(cboChannelDisplay, a.GsPart1.ubShowChFre.ToString());
        builder.SelectComboValue(cboPowerSaveMode, a.GsPart1.ucPowerSaveMode.ToString());
        builder.SelectComboValue(cboCallShowMode, a.GsPart2.ucCallShowMode.ToString());
        CodeplugBuilder vocoderBuilder = builder;
        ComboBox cbProtocolVersion = cboVocoderType;
        // The stored flag becomes the key "1" when true and "0" when false before the matching
        // item is selected.
        int nProtocolVersion = a.GsPart2.ucVocoderType ? 1 : 0;
        vocoderBuilder.SelectComboValue(cbProtocolVersion, nProtocolVersion.ToString());
        CodeplugBuilder protocolBuilder = builder;
        ComboBox cbEncodingType = cboProtocolType;
        int nEnc = a.GsPart2.ucProtocolType ? 1 : 0;
        protocolBuilder.SelectComboValue(cbEncodingType, nEnc.ToString());

        builder.SelectComboValue(cboLanguage, a.ueLanguageType.ToString());
        builder.SelectComboValue(cboZone1, a.ucPresetZone1.ToString());
        builder.SelectComboValue(cboZone2, a.ucPresetZone2.ToString());
        builder.SelectComboValue(cboZone3, a.ucPresetZone3.ToString());
        builder.SelectComboValue(cboZone4, a.ucPresetZone4.ToString());
        chkCloseMenu.Checked = a.GsPart1.ubCloseMenuFunc;
        chkPowerOnUi.Checked = a.GsPart1.ubPowerOnUiEnable;
        chkAllowEraseData.Checked = a.GsPart1.ubAllowEraseData;
        chkShowStrangeNumber.Checked = a.GsPart2.ucShowStrangeNum;
        // The record stores the hour offset as a magnitude and keeps the sign apart in
        // ucGMTStandard. A value of 0 there means the offset is west of GMT.
        if (supportsTimeZone)
        {
            builder.SetNumericValueClamped(nudMinuteOffset, (int)a.ucMinuteDiffenrence);
            // For example, ucClockDiffenrence 5 with ucGMTStandard 0 loads -5. The same 5 with
            // ucGMTStandard 1 loads 5.
            if (a.ucGMTStandard == 0)
                builder.SetNumericValueClamped(nudHourOffset, a.ucClockDiffenrence * -1);
            else
                builder.SetNumericValueClamped(nudHourOffset, (int)a.ucClockDiffenrence);
        }
    }
    /// <summary>
    /// Selects the stored channel in each preset row. The channel combos get their items from the
    /// zone handlers, so LoadDevice calls this only after those handlers have run. Calling it
    /// earlier would select against an empty or old list.
    /// </summary>
    private void LoadPresetChannels(TD930_Model.DBT_GS a)
    {
        builder.SelectComboValue(cboChannel1, a.ucPresetChannel1.ToString());
        builder.SelectComboValue(cboChannel2, a.ucPresetChannel2.ToString());
        builder.SelectComboValue(cboChannel3, a.ucPresetChannel3.ToString());
        builder.SelectComboValue(cboChannel4, a.ucPresetChannel4.ToString());
    }
    /// <summary>
    /// Chooses the time zone entry that fits the stored offsets. Only the custom entry can hold a
    /// non-zero minute offset, so any stored minutes force it.
    /// </summary>
    private void LoadTimeZone(TD930_Model.DBT_GS a)
    {
        if (!supportsTimeZone)
            return;

        if (a.ucMinuteDiffenrence == 0)
        {
            // A stored zone ID of 255 keeps the custom entry even when the offset is a whole hour.
            if (a.ucTimeZoneID.ToString() == 255.ToString())
            {
                builder.SelectComboValue(cboTimeZone, 255.ToString());
                return;
            }
            if (a.ucGMTStandard == 0)
            {
                // The signed hour is the key. For example, 8 with ucGMTStandard 1 selects "8", and
                // 3 with ucGMTStandard 0 selects "-3".
                builder.SelectComboValue(cboTimeZone, (a.ucClockDiffenrence * -1).ToString());
                return;
            }
            builder.SelectComboValue(cboTimeZone, a.ucClockDiffenrence.ToString());
            return;
        }

        builder.SelectComboValue(cboTimeZone, 255.ToString());

    }
    /// <summary>
    /// The entry point that loads a Codeplug. The order matters: bind the lists, set visibility,
    /// load values with handlers muted, unmute, replay the handlers to set dependent enabled states
    /// and the channel lists, load the preset channels, then start the clock.
    /// </summary>
    public void LoadDevice(Codeplug a)
    {
        codeplug = a;
        supportsTimeZone = a.ConnectionState().ModelFunction.HeaderOptions().GetGeneralSettingsOptions().dot();
        modelCode = a.ConnectionState().ModelCode;
        modelVersion = a.ConnectionState().Version;
        TD930_Model.DBT_GS b = codeplug.GlobalSettings();
        // Binding and loading set many combo and up-down values. The flag keeps the zone handlers
        // from rebuilding channel lists and keeps the time zone handler from overwriting the
        // loaded offsets halfway through.
        isLoading = true;
        BindZoneLists(codeplug);
        UpdateVisibility();
        LoadGeneralSettings(b);
        LoadTimeZone(b);
        isLoading = false;
        // Each handler is called directly with null event args. None of them reads its arguments,
        // and calling them applies the states that the muted events skipped.
        txtPowerOnPassword_Leave(txtPowerOnPassword, null);
        cboPowerSaveMode_SelectedIndexChanged(cboPowerSaveMode, null);
        cboCallShowMode_SelectedIndexChanged(cboCallShowMode, null);
        cboZone1_SelectedValueChanged(cboZone1, null);
        cboZone2_SelectedValueChanged(cboZone2, null);
        cboZone3_SelectedValueChanged(cboZone3, null);
        cboZone4_SelectedValueChanged(cboZone4, null);
        // Must come after the four zone handlers, which replace each channel combo's DataSource.
        LoadPresetChannels(b);
        // Resizes the name box to fit the loaded text.
        txtDeviceName_Leave(txtDeviceName, null);
        if (supportsTimeZone)
        {
            // Replaying the time zone handler after LoadTimeZone sets the enabled state of the
            // offset up-downs. For a fixed zone, it also rewrites the hour from the selected key
            // and sets the minutes to 0.
            cboTimeZone_SelectedIndexChanged(null, null);
            nudHourOffset_ValueChanged(null, null);
            // The timer's interval is 1000 ms, so the clock label refreshes once a second from
            // this point on.
            clockTimer.Enabled = true;
        }

        // Runs only on the first LoadDevice after construction, because the Tag is cleared right
        // after the commit.
        if (Tag != null)
        {
            CommitSettings();
            Tag = null;
        }
    }
    /// <summary>
    /// Builds a new settings record from the controls and stores it with SetGlobalSettings. Fields
    /// not assigned here keep whatever the DBT_GS constructor gives them. Combo keys are parsed, so
    /// a combo with no selection would throw.
    /// </summary>
    private void SaveSettings()
    {
        string a = txtDeviceName.Text;
        TD930_Model.DBT_GS b1 = new TD930_Model.DBT_GS(null, 0);
        // An empty name box keeps the name already in the Codeplug instead of writing an empty
        // one.
        if (a != string.Empty)
        {
            b1.strDeviceName = builder.EncodeUnicodeText(a, 34);
        }
        else
        {
            b1.strDeviceName = codeplug.GlobalSettings().strDeviceName;
        }
        // Only a 6-character password is stored. Any other trimmed length clears the box, so an
        // empty password is encoded.
        if (txtPowerOnPassword.Text.Trim().Length != 6)
        {
            txtPowerOnPassword.Text = string.Empty;
        }
        b1.ucPowerOnPwd = builder.EncodeAsciiPadded(txtPowerOnPassword.Text.Trim(), 7);
        b1.ucPowerOnPwdErrCntThr = (byte)nudPasswordRetry.Value;
        b1.GsPart1.ubShowChFre = byte.Parse(cboChannelDisplay.SelectedValue.ToString());
        b1.GsPart1.ubCloseMenuFunc = chkCloseMenu.Checked;
        b1.GsPart1.ucPowerSaveMode = byte.Parse(cboPowerSaveMode.SelectedValue.ToString());
        b1.GsPart1.ubPowerOnUiEnable = chkPowerOnUi.Checked;
        b1.GsPart1.ubAllowEraseData = chkAllowEraseData.Checked;

        b1.GsPart2.ucCallShowMode = byte.Parse(cboCallShowMode.SelectedValue.ToString());
        b1.GsPart2.ucShowStrangeNum = chkShowStrangeNumber.Checked;
        // Reads the position, not the key. See BuildVocoderTypeItems for the round-trip rule.
        b1.GsPart2.ucVocoderType = (cboVocoderType.SelectedIndex == 1) ? true : false;
        b1.GsPart2.ucProtocolType = (cboProtocolType.SelectedIndex == 1) ? true : false;
        b1.ucPowerSaveDelayTime = (byte)nudPowerSaveDelay.Value;
        b1.ueLanguageType = byte.Parse(cboLanguage.SelectedValue.ToString());
        b1.ucVoxLevel = (byte)nudVoxLevel.Value;
        b1.usVoxDelayTime = (ushort)nudVoxDelay.Value;
        b1.usLowBatteryTime = (ushort)nudLowBatteryTime.Value;
        // The zone key "255" parses to 255, which still fits in a byte. The matching channel combo
        // then holds DefaultItems, whose key must parse as a ushort.
        b1.ucPresetZone1 = (byte)int.Parse(cboZone1.SelectedValue.ToString());
        b1.ucPresetChannel1 = ushort.Parse(cboChannel1.SelectedValue.ToString());
        b1.ucPresetZone2 = (byte)int.Parse(cboZone2.SelectedValue.ToString());
        b1.ucPresetChannel2 = ushort.Parse(cboChannel2.SelectedValue.ToString());
        b1.ucPresetZone3 = (byte)int.Parse(cboZone3.SelectedValue.ToString());
        b1.ucPresetChannel3 = ushort.Parse(cboChannel3.SelectedValue.ToString());
        b1.ucPresetZone4 = (byte)int.Parse(cboZone4.SelectedValue.ToString());
        b1.ucPresetChannel4 = ushort.Parse(cboChannel4.SelectedValue.ToString());

        if (supportsTimeZone)
        {
            // ucTimeZoneID is assigned only for the custom entry. For fixed zones, LoadTimeZone
            // finds the zone again from the hour offset.
            if (cboTimeZone.SelectedValue.ToString() == 255.ToString())
            {
                b1.ucTimeZoneID = 255;
            }
            // This is the inverse of the load rule. An hour of -5 stores 5 with ucGMTStandard 0.
            // Both 0 and 5 store ucGMTStandard 1. The minutes are stored without a sign.
            b1.ucClockDiffenrence = (byte)Math.Abs(nudHourOffset.Value);
            b1.ucMinuteDiffenrence = (byte)Math.Abs(nudMinuteOffset.Value);
            b1.ucGMTStandard = (byte)(nudHourOffset.Value >= 0 ? 1 : 0);
        }

        codeplug.SetGlobalSettings(b1);
    }
    private void CommitSettings()
    {
        SaveSettings();
    }
    /// <summary>
    /// Validated fires after focus leaves the control and validation passes. Every such exit writes
    /// the current controls back to the Codeplug.
    /// </summary>
    private void DeviceSettingsControl_Validated(object a, EventArgs b)
    {
        CommitSettings();
    }
    private void mainLayout_Click(object a, EventArgs b)
    {
        mainLayout.Select();
    }
    /// <summary>
    /// Accepts only digits and backspace (char 8). Together with MaxLength 6, this limits the box
    /// to a numeric PIN of up to six digits.
    /// </summary>
    private void txtPowerOnPassword_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
        {
            e.Handled = true;
        }
    }
    /// <summary>
    /// A partial PIN of 1 to 5 digits is rejected with a message and cleared. The retry count is
    /// enabled only when the box holds a full 6-digit PIN.
    /// </summary>
    private void txtPowerOnPassword_Leave(object a, EventArgs b)
    {
        if (isLoading)
            return;
        if (txtPowerOnPassword.Text.Trim().Length < 6 && txtPowerOnPassword.Text.Trim().Length != 0)
        {
            DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942867)]);
            txtPowerOnPassword.Text = string.Empty;
            nudPasswordRetry.Enabled = false;
            return;
        }
        if (txtPowerOnPassword.Text.Trim() == string.Empty)
        {
            nudPasswordRetry.Enabled = false;
            return;
        }
        nudPasswordRetry.Enabled = true;
    }
    /// <summary>
    /// Rebuilds the first preset row's channel list whenever its zone changes. The first call
    /// happens when LoadDevice replays it.
    /// </summary>
    private void cboZone1_SelectedValueChanged(object a, EventArgs b)
    {
        if (isLoading)
            return;
        // A null SelectedValue occurs while the DataSource is being replaced, and there is nothing
        // to rebuild then.
        if (cboZone1.SelectedValue == null)
            return;
        // Assigning DataSource below raises change events on this control. The flag blocks
        // re-entry into this and the other guarded handlers until the list is rebuilt.
        isLoading = true;
        // Zone key "255" means no zone is chosen. The channel list is switched to the default
        // items and locked.
        if (cboZone1.SelectedValue.ToString() == 255.ToString())
        {
            cboChannel1.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel1.ValueMember = StringResolver.GetString(1686947244);
            cboChannel1.DataSource = zoneListBuilder.DefaultItems();
            cboChannel1.Enabled = false;
        }
        else
        {
            cboChannel1.Enabled = true;
            cboChannel1.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel1.ValueMember = StringResolver.GetString(1686947244);
            // Lists only the channels of the selected zone. The zone key is parsed as a byte,
            // which matches the byte range of the zone keys.
            cboChannel1.DataSource = zoneListBuilder.ZoneChannelItems(codeplug, byte.Parse(cboZone1.SelectedValue.ToString()), false);
            string selected = cboChannel1.SelectedValue.ToString();
            builder.SelectComboValue(cboChannel1, selected);
        }
        isLoading = false;
    }
    /// <summary>
    /// Same steps as the first row, for the second preset row.
    /// </summary>
    private void cboZone2_SelectedValueChanged(object a, EventArgs b)
    {
        if (isLoading)
            return;
        if (cboZone2.SelectedValue == null)
            return;
        isLoading = true;
        if (cboZone2.SelectedValue.ToString() == 255.ToString())
        {
            cboChannel2.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel2.ValueMember = StringResolver.GetString(1686947244);
            cboChannel2.DataSource = zoneListBuilder.DefaultItems();
            cboChannel2.Enabled = false;
        }
        else
        {
            cboChannel2.Enabled = true;
            cboChannel2.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel2.ValueMember = StringResolver.GetString(1686947244);
            cboChannel2.DataSource = zoneListBuilder.ZoneChannelItems(codeplug, byte.Parse(cboZone2.SelectedValue.ToString()), false);
            string selected = cboChannel2.SelectedValue.ToString();
            builder.SelectComboValue(cboChannel2, selected);
        }
        isLoading = false;
    }
    /// <summary>
    /// Same steps as the first row, for the third preset row.
    /// </summary>
    private void cboZone3_SelectedValueChanged(object a, EventArgs b)
    {
        if (isLoading)
            return;
        if (cboZone3.SelectedValue == null)
            return;
        isLoading = true;
        if (cboZone3.SelectedValue.ToString() == 255.ToString())
        {
            cboChannel3.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel3.ValueMember = StringResolver.GetString(1686947244);
            cboChannel3.DataSource = zoneListBuilder.DefaultItems();
            cboChannel3.Enabled = false;
        }
        else
        {
            cboChannel3.Enabled = true;
            cboChannel3.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel3.ValueMember = StringResolver.GetString(1686947244);
            cboChannel3.DataSource = zoneListBuilder.ZoneChannelItems(codeplug, byte.Parse(cboZone3.SelectedValue.ToString()), false);
            string selected = cboChannel3.SelectedValue.ToString();
            builder.SelectComboValue(cboChannel3, selected);
        }
        isLoading = false;
    }
    /// <summary>
    /// Same steps as the first row, for the fourth preset row.
    /// </summary>
    private void cboZone4_SelectedValueChanged(object a, EventArgs b)
    {
        if (isLoading)
            return;
        if (cboZone4.SelectedValue == null)
            return;
        isLoading = true;
        if (cboZone4.SelectedValue.ToString() == 255.ToString())
        {
            cboChannel4.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel4.ValueMember = StringResolver.GetString(1686947244);
            cboChannel4.DataSource = zoneListBuilder.DefaultItems();
            cboChannel4.Enabled = false;
        }
        else
        {
            cboChannel4.Enabled = true;
            cboChannel4.DisplayMember = StringResolver.GetString(1686954463);
            cboChannel4.ValueMember = StringResolver.GetString(1686947244);
            cboChannel4.DataSource = zoneListBuilder.ZoneChannelItems(codeplug, byte.Parse(cboZone4.SelectedValue.ToString()), false);
            string selected = cboChannel4.SelectedValue.ToString();
            builder.SelectComboValue(cboChannel4, selected);
        }
        isLoading = false;
    }
    /// <summary>
    /// Widens the name box to fit its text when the text is longer than the default width. For
    /// example, text that measures 150 px sets the width to 162. Text that measures 100 px puts the
    /// width back to 120.
    /// </summary>
    private void txtDeviceName_Leave(object a, EventArgs b)
    {
        if (isLoading)
            return;
        string c = txtDeviceName.Text;
        Graphics graphics = txtDeviceName.CreateGraphics();
        System.Drawing.Size d = graphics.MeasureString(txtDeviceName.Text, txtDeviceName.Font).ToSize();
        if (d.Width > 108)
        {
            txtDeviceName.Width = d.Width + 12;
        }
        else
        {
            txtDeviceName.Width = 120;
        }
        txtDeviceName.Clear();
        txtDeviceName.Text = c;
    }
    /// <summary>
    /// Rejects an empty name. It restores the last accepted name, returns focus to the box and
    /// cancels validation, so focus cannot leave with an empty name. An accepted name is stored
    /// trimmed.
    /// </summary>
    private void txtDeviceName_Validating(object a, CancelEventArgs b)
    {
        if (isLoading)
            return;
        if (txtDeviceName.Text == string.Empty || txtDeviceName.Text == null)
        {
            DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943590)]);
            txtDeviceName.Text = lastDeviceName;
            txtDeviceName.Focus();
            b.Cancel = true;
            return;
        }
        lastDeviceName = txtDeviceName.Text.Trim();
    }
    /// <summary>
    /// The item at index 0 turns off the delay up-down. Every other mode enables it.
    /// </summary>
    private void cboPowerSaveMode_SelectedIndexChanged(object a, EventArgs b)
    {
        if (isLoading)
            return;
        if (cboPowerSaveMode.SelectedIndex == 0)
        {
            nudPowerSaveDelay.Enabled = false;
            return;
        }
        nudPowerSaveDelay.Enabled = true;
    }
    /// <summary>
    /// Shared KeyPress handler for the up-downs wired to it in the designer. It always blocks '-',
    /// and it blocks any key except backspace once the text is 10 or more characters. For example,
    /// with "1234567890" shown, a digit is dropped but backspace still works.
    /// </summary>
    private void NumericUpDown_KeyPress(object a, KeyPressEventArgs b)
    {
        ExNumericUpDown c = a as ExNumericUpDown;
        if (c.Text.Length >= 10 || b.KeyChar == '-')
        {
            if (b.KeyChar != 8)
            {
                b.Handled = true;
                return;
            }
        }
        b.Handled = false;
    }
    /// <summary>
    /// Only the item at index 1 lets the user change the strange-number box. Every other mode
    /// disables the box and forces it to checked.
    /// </summary>
    private void cboCallShowMode_SelectedIndexChanged(object a, EventArgs b)
    {
        if (isLoading)
            return;
        if (cboCallShowMode.SelectedIndex == 1)
        {
            chkShowStrangeNumber.Enabled = true;
            return;
        }
        chkShowStrangeNumber.Enabled = false;
        chkShowStrangeNumber.Checked = true;
    }
    /// <summary>
    /// Shows the local time moved by the current hour and minute offsets. While loading it returns
    /// early so that half-loaded values are not shown.
    /// </summary>
    private void clockTimer_Tick(object a, EventArgs b)
    {
        if (isLoading)
            return;
        DateTime time = zoneListBuilder.LocalTimeWithOffset((int)nudHourOffset.Value, (int)nudMinuteOffset.Value);
        lblCurrentTimeValue.Text = time.ToString(StringResolver.GetString(1686943609));
    }
    /// <summary>
    /// Copies the PC's standard UTC offset into the controls. BaseUtcOffset leaves out daylight
    /// saving. A zone with minutes selects the custom entry, and a whole-hour zone selects the
    /// matching fixed entry.
    /// </summary>
    private void btnSyncPcTime_Click(object sender, EventArgs e)
    {
        TimeZoneInfo localZone = TimeZoneInfo.Local;
        TimeSpan offset = localZone.BaseUtcOffset;
        // TimeSpan parts share the sign. For -03:30, Hours is -3 and Minutes is -30, so the minute
        // up-down gets 30 and the custom entry is chosen.
        nudHourOffset.Value = (decimal)offset.Hours;
        nudMinuteOffset.Value = (decimal)Math.Abs(offset.Minutes);
        if (offset.Minutes != 0)
        {
            cboTimeZone.SelectedIndex = 0;
            return;
        }
        // Looks for the item whose key equals the hour. For +08:00, the key "8" is found at index
        // 21. Setting SelectedIndex then runs cboTimeZone_SelectedIndexChanged, which locks the
        // offset up-downs.
        System.Collections.Generic.IList<BFDX_Common.ListItem> items = BuildTimeZoneItems();
        for (int i = 0; i < items.Count; i++)
        {
            if (offset.Hours.ToString() == items[i].Key)
            {
                cboTimeZone.SelectedIndex = i;
                return;
            }
        }
    }
    /// <summary>
    /// The custom entry at index 0 lets the user edit the hour. It also allows minutes unless the
    /// hour is at either end of its range. A fixed entry locks both up-downs and copies its key
    /// into the hour. For example, "-5" sets the hour to -5 and the minutes to 0.
    /// </summary>
    private void cboTimeZone_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isLoading)
            return;
        if (cboTimeZone.SelectedIndex == 0)
        {
            nudHourOffset.Enabled = true;
            if (nudHourOffset.Value != 14 && nudHourOffset.Value != -12)
            {
                nudMinuteOffset.Enabled = true;
            }
        }
        else
        {
            nudHourOffset.Enabled = false;
            nudMinuteOffset.Enabled = false;
            BFDX_Common.ListItem it = (BFDX_Common.ListItem)cboTimeZone.SelectedItem;
            nudHourOffset.Value = Convert.ToInt16(it.Key);
            nudMinuteOffset.Value = 0;
        }
    }
    /// <summary>
    /// At -12 or 14, the ends of the hour range, the minutes are forced to 0 and locked. Otherwise
    /// the minutes are unlocked only under the custom entry. A fixed zone keeps them locked.
    /// </summary>
    private void nudHourOffset_ValueChanged(object sender, EventArgs e)
    {
        if (isLoading)
            return;
        if (nudHourOffset.Value == 14 || nudHourOffset.Value == -12)
        {
            nudMinuteOffset.Value = 0;
            nudMinuteOffset.Enabled = false;
        }
        else if (cboTimeZone.SelectedIndex == 0)
        {
            nudMinuteOffset.Enabled = true;
        }
    }
    /// <summary>
    /// Opens a non-modal MessageForm with the current messageText. The label is hidden by default
    /// in the designer.
    /// </summary>
    private void lblHidden_Click(object sender, EventArgs e)
    {
        MessageForm form = new MessageForm(messageText);
        form.Show();
    }
}
