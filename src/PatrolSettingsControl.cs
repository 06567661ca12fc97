/*
 * Edits a patrol-system settings record from a codeplug through a panel of numeric boxes, combo
 * boxes, check boxes and text boxes, and writes the edited record back to the hosting form's
 * document. On load, the combo lists and label texts are built first, then the record is copied
 * into the controls, and three check-box handlers enable or disable their dependent groups. Saving
 * reads every control back into the same patrolSys instance and passes it to the document. Saving
 * runs when the control loses validation focus, and once during the first load while Tag still
 * holds its constructor value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;
using TD930_Model;

public sealed class PatrolSettingsControl : UserControl
{
	private IContainer components;
	private Label dataChannel5Label;
	private Label dataChannel4Label;
	private Label dataChannel3Label;
	private Label dataChannel2Label;
	private Label dataChannel1Label;
	private Label dataChannel0Label;
	private Label channelLabel;
	private ExNumericUpDown channelNumeric;
	private ComboBox answerCombo;
	private Label answerLabel;
	private ComboBox powerCombo;
	private ComboBox rfidModeCombo;
	private Label rfidModeLabel;
	private Label powerLabel;
	private ExNumericUpDown minDistanceNumeric;
	private Label minDistanceLabel;
	private Label trackingIntervalLabel;
	private ExNumericUpDown trackingIntervalNumeric;
	private Label callContactLabel;
	private ExNumericUpDown autoStartTrackingNumeric;
	private Label autoStartTrackingLabel;
	private ExNumericUpDown autoStartMonitorNumeric;
	private Label autoStartMonitorLabel;
	private ComboBox callContactCombo;
	private Label sendTimesLabel;
	private ExNumericUpDown sendTimesNumeric;
	private ComboBox alarmTypeCombo;
	private Label alarmTypeLabel;
	private CheckBox trackingMonitorCheckBox;
	private ExNumericUpDown timeZoneNumeric;
	private Label timeZoneLabel;
	private ExNumericUpDown minuteDifferenceNumeric;
	private Label minuteDifferenceLabel;
	private ExNumericUpDown clockDifferenceNumeric;
	private Label clockDifferenceLabel;
	private ComboBox gmtStandardCombo;
	private Label gmtStandardLabel;
	private ExNumericUpDown responseTimeoutNumeric;
	private Label responseTimeoutLabel;
	private CheckBox alarmCheckBox;
	private Label alarmHeaderLabel;
	private TableLayoutPanel layoutPanel;
	private Label titleLabel;
	private CheckBox rfidEnableCheckBox;
	private Label rfidHeaderLabel;
	private Label trackingHeaderLabel;
	private Label basicHeaderLabel;
	private TextBox dataChannel0TextBox;
	private TextBox dataChannel1TextBox;
	private TextBox dataChannel3TextBox;
	private TextBox dataChannel2TextBox;
	private TextBox dataChannel4TextBox;
	private TextBox dataChannel5TextBox;
	/// <summary>
	/// Helper that clamps numeric values, selects combo items by value and builds the contact list.
	/// </summary>
	private CodeplugBuilder builder = new CodeplugBuilder();
	/// <summary>
	/// Shared record that LoadSettings reads and SaveSettings overwrites field by field. The
	/// constructor replaces this initial instance with the codeplug's record.
	/// </summary>
	private DBT_PATROL_SYS patrolSys = new DBT_PATROL_SYS();

	public PatrolSettingsControl(Codeplug codeplug)
	{
		// The record is taken before InitializeComponent, so it is ready when the Load event later
		// calls LoadSettings.
		patrolSys = codeplug.PatrolSys();
		InitializeComponent();
		// A non-null Tag acts as a one-shot flag: the first LoadSettings call sees it, saves once
		// and clears it.
		Tag = StringResolver.GetString(1686932814);
	}

	public void HandleLoad(object sender, EventArgs e)
	{
		// Must run before LoadSettings, because SelectComboValue picks items from the lists bound
		// here. BindCallContacts also needs ParentForm, which is only set once the control is
		// hosted.
		PopulateControls();
		LoadSettings(patrolSys);
	}

	/// <summary>
	/// Each Build*Items method returns ListItems that pair a resolved key string with a text from
	/// CodeplugBuilder.ListItemNames. The power list has four entries; the other lists have two.
	/// </summary>
	private IList<ListItem> BuildGmtStandardItems()
	{
		IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018972)]));
		list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018967)]));
		return list;
	}

	private IList<ListItem> BuildAlarmTypeItems()
	{
		IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686957998)]));
		list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945399)]));
		return list;
	}

	private IList<ListItem> BuildRfidModeItems()
	{
		IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018922)]));
		list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018941)]));
		return list;
	}

	private IList<ListItem> BuildPowerItems()
	{
		IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), StringResolver.GetString(1687018928)));
		list.Add(new ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1687018885)));
		list.Add(new ListItem(StringResolver.GetString(1686954255), StringResolver.GetString(1687018906)));
		list.Add(new ListItem(StringResolver.GetString(1686954261), StringResolver.GetString(1687018606)));
		return list;
	}

	private IList<ListItem> BuildAnswerItems()
	{
		IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018593)]));
		list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018612)]));
		return list;
	}

	/// <summary>
	/// Assigns runtime label texts and binds every combo. For each combo, DisplayMember and
	/// ValueMember are set just before DataSource.
	/// </summary>
	public void PopulateControls()
	{
		titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018575)];
		basicHeaderLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018562)];
		responseTimeoutLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018581)];
		clockDifferenceLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942819)];
		minuteDifferenceLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942819)];
		timeZoneLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018536)];
		gmtStandardLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018531)];
		gmtStandardCombo.DisplayMember = StringResolver.GetString(1686954463);
		gmtStandardCombo.ValueMember = StringResolver.GetString(1686947244);
		gmtStandardCombo.DataSource = BuildGmtStandardItems();
		alarmHeaderLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945360)];
		alarmCheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945360)];
		alarmTypeLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018550)];
		callContactLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018505)];
		sendTimesLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018524)];
		autoStartMonitorLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018519)];
		autoStartTrackingLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018730)];
		alarmTypeCombo.DisplayMember = StringResolver.GetString(1686954463);
		alarmTypeCombo.ValueMember = StringResolver.GetString(1686947244);
		alarmTypeCombo.DataSource = BuildAlarmTypeItems();
		BindCallContacts();
		trackingHeaderLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018749)];
		trackingMonitorCheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018749)];
		trackingIntervalLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018736)];
		minDistanceLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018699)];
		rfidHeaderLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018718)];
		rfidEnableCheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018718)];
		rfidModeLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018705)];
		powerLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018660)];
		answerLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922321)];
		channelLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899800)];
		// The six data-channel labels share one base text and each gets a different suffix, using
		// the same suffix strings that the list builders use as keys.
		dataChannel0Label.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018687)] + StringResolver.GetString(1686946642);
		dataChannel1Label.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018687)] + StringResolver.GetString(1686947238);
		dataChannel2Label.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018687)] + StringResolver.GetString(1686954255);
		dataChannel3Label.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018687)] + StringResolver.GetString(1686954261);
		dataChannel4Label.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018687)] + StringResolver.GetString(1686954471);
		dataChannel5Label.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687018687)] + StringResolver.GetString(1686954483);
		rfidModeCombo.DisplayMember = StringResolver.GetString(1686954463);
		rfidModeCombo.ValueMember = StringResolver.GetString(1686947244);
		rfidModeCombo.DataSource = BuildRfidModeItems();
		powerCombo.DisplayMember = StringResolver.GetString(1686954463);
		powerCombo.ValueMember = StringResolver.GetString(1686947244);
		powerCombo.DataSource = BuildPowerItems();
		answerCombo.DisplayMember = StringResolver.GetString(1686954463);
		answerCombo.ValueMember = StringResolver.GetString(1686947244);
		answerCombo.DataSource = BuildAnswerItems();
	}

	/// <summary>
	/// Copies each record field into its control. Numeric fields go through SetNumericValueClamped
	/// and combo fields through SelectComboValue with the field's text.
	/// </summary>
	public void LoadSettings(DBT_PATROL_SYS settings)
	{
		builder.SetNumericValueClamped(responseTimeoutNumeric, (int)settings.ucResTimeout);
		builder.SetNumericValueClamped(clockDifferenceNumeric, (int)settings.ucClockDifference);
		builder.SetNumericValueClamped(minuteDifferenceNumeric, (int)settings.ucMinuteDifference);
		builder.SetNumericValueClamped(timeZoneNumeric, (int)settings.ucTimeZoneID);
		builder.SelectComboValue(gmtStandardCombo, settings.ucGMTStandard.ToString());
		alarmCheckBox.Checked = (settings.ucAlarm == 1);
		builder.SelectComboValue(alarmTypeCombo, settings.ucAlarmType.ToString());
		builder.SelectComboValue(callContactCombo, settings.ucCallContact.ToString());
		// A stored 255 is shown as 15, the box's maximum, which has its own MaximumText.
		// SaveSettings maps 15 back to 255.
		if (settings.ucSendTimes == 255)
		{
			sendTimesNumeric.Value = 15m;
		}
		else
		{
			builder.SetNumericValueClamped(sendTimesNumeric, (int)settings.ucSendTimes);
		}
		builder.SetNumericValueClamped(autoStartMonitorNumeric, (int)settings.ucAutoStartMonitor);
		builder.SetNumericValueClamped(autoStartTrackingNumeric, (int)settings.ucAutoStartTrackingTime);
		trackingMonitorCheckBox.Checked = (settings.ucTrackingMonitor == 1);
		builder.SetNumericValueClamped(trackingIntervalNumeric, (int)settings.ucTrackingInterval);
		builder.SetNumericValueClamped(minDistanceNumeric, (int)settings.ucMinDistance);
		rfidEnableCheckBox.Checked = settings.PartrolPart1.ubActiveRFIDEnable;
		// Boolean bits become "0" or "1" so they can be matched against the combo values. For
		// example, ubActiveRFIDMode true selects the item whose value is "1".
		int rfidMode = settings.PartrolPart1.ubActiveRFIDMode ? 1 : 0;
		builder.SelectComboValue(rfidModeCombo, rfidMode.ToString());
		builder.SelectComboValue(powerCombo, settings.PartrolPart1.ucPower.ToString());
		int answer = settings.PartrolPart1.ubAnswer ? 1 : 0;
		builder.SelectComboValue(answerCombo, answer.ToString());
		builder.SetNumericValueClamped(channelNumeric, (int)settings.ucChannel);
		// The six 64-bit channels are formatted with a resolved format string and upper-cased, the
		// same way HandleHexValidated normalises typed text.
		dataChannel0TextBox.Text = settings.ucDataChannel0.ToString(StringResolver.GetString(1686902898)).ToUpper();
		dataChannel1TextBox.Text = settings.ucDataChannel1.ToString(StringResolver.GetString(1686902898)).ToUpper();
		dataChannel2TextBox.Text = settings.ucDataChannel2.ToString(StringResolver.GetString(1686902898)).ToUpper();
		dataChannel3TextBox.Text = settings.ucDataChannel3.ToString(StringResolver.GetString(1686902898)).ToUpper();
		dataChannel4TextBox.Text = settings.ucDataChannel4.ToString(StringResolver.GetString(1686902898)).ToUpper();
		dataChannel5TextBox.Text = settings.ucDataChannel5.ToString(StringResolver.GetString(1686902898)).ToUpper();
		// The handlers are called directly because setting Checked raises CheckedChanged only when
		// the value actually changes. If a loaded value equals the current state, the dependent
		// controls would otherwise keep a stale enabled state.
		HandleAlarmCheckedChanged(null, null);
		HandleTrackingCheckedChanged(null, null);
		HandleRfidCheckedChanged(null, null);
		// Only on the first load: the values as the controls now show them are written straight
		// back to the document, and Tag is then cleared so later loads skip this step.
		if (Tag != null)
		{
			SaveSettings();
			Tag = null;
		}
	}

	/// <summary>
	/// Validated on the whole UserControl fires after focus leaves it, so every edit is pushed to
	/// the document at that point.
	/// </summary>
	private void HandleValidated(object sender, EventArgs e)
	{
		SaveSettings();
	}

	/// <summary>
	/// Writes every control into patrolSys and then hands the record to the ConfigTreeForm's
	/// document. The decimal-to-integer casts stay within range because of the numeric boxes'
	/// limits, for example at most 10000 for the response timeout.
	/// </summary>
	private void SaveSettings()
	{
		patrolSys.ucResTimeout = (uint)responseTimeoutNumeric.Value;
		patrolSys.ucClockDifference = (byte)clockDifferenceNumeric.Value;
		patrolSys.ucMinuteDifference = (byte)minuteDifferenceNumeric.Value;
		patrolSys.ucTimeZoneID = (byte)timeZoneNumeric.Value;
		// Combo fields other than the call contact are stored by list position: the first item
		// gives 0, the second gives 1, and the fourth power item gives 3.
		patrolSys.ucGMTStandard = (byte)gmtStandardCombo.SelectedIndex;
		if (alarmCheckBox.Checked)
		{
			patrolSys.ucAlarm = 1;
		}
		else
		{
			patrolSys.ucAlarm = 0;
		}
		patrolSys.ucAlarmType = (byte)alarmTypeCombo.SelectedIndex;
		// The contact is stored by its bound value rather than its index. If no item is selected,
		// a null SelectedValue converts to 0.
		patrolSys.ucCallContact = Convert.ToUInt16(callContactCombo.SelectedValue);
		// Mirrors LoadSettings: choosing 15 stores 255, and values from 1 to 14 are stored as they
		// are.
		if (sendTimesNumeric.Value == 15m)
		{
			patrolSys.ucSendTimes = 255;
		}
		else
		{
			patrolSys.ucSendTimes = (byte)sendTimesNumeric.Value;
		}
		patrolSys.ucAutoStartMonitor = (byte)autoStartMonitorNumeric.Value;
		patrolSys.ucAutoStartTrackingTime = (byte)autoStartTrackingNumeric.Value;
		if (trackingMonitorCheckBox.Checked)
		{
			patrolSys.ucTrackingMonitor = 1;
		}
		else
		{
			patrolSys.ucTrackingMonitor = 0;
		}
		patrolSys.ucTrackingInterval = (ushort)trackingIntervalNumeric.Value;
		patrolSys.ucMinDistance = (ushort)minDistanceNumeric.Value;
		patrolSys.PartrolPart1.ubActiveRFIDEnable = rfidEnableCheckBox.Checked;
		// Index 0 maps to false and any other index to true. The answer combo below follows the
		// same rule.
		if (rfidModeCombo.SelectedIndex == 0)
		{
			patrolSys.PartrolPart1.ubActiveRFIDMode = false;
		}
		else
		{
			patrolSys.PartrolPart1.ubActiveRFIDMode = true;
		}
		patrolSys.PartrolPart1.ucPower = (byte)powerCombo.SelectedIndex;
		if (answerCombo.SelectedIndex == 0)
		{
			patrolSys.PartrolPart1.ubAnswer = false;
		}
		else
		{
			patrolSys.PartrolPart1.ubAnswer = true;
		}
		patrolSys.ucChannel = (byte)channelNumeric.Value;
		// Parses the data channels before the record is handed to the document, so that hand-off
		// includes them.
		SaveDataChannels();
		((ConfigTreeForm)ParentForm).Document.SetPatrolSys(patrolSys);
	}

	private void SaveDataChannels()
	{
		// Each text is parsed as base 16, so "1F" becomes 31. The assignments run in order, so a
		// parse failure keeps the already-assigned channels, leaves the failing channel and all
		// later ones with their previous values, and lets the save continue.
		try
		{
			patrolSys.ucDataChannel0 = Convert.ToUInt64(dataChannel0TextBox.Text, 16);
			patrolSys.ucDataChannel1 = Convert.ToUInt64(dataChannel1TextBox.Text, 16);
			patrolSys.ucDataChannel2 = Convert.ToUInt64(dataChannel2TextBox.Text, 16);
			patrolSys.ucDataChannel3 = Convert.ToUInt64(dataChannel3TextBox.Text, 16);
			patrolSys.ucDataChannel4 = Convert.ToUInt64(dataChannel4TextBox.Text, 16);
			patrolSys.ucDataChannel5 = Convert.ToUInt64(dataChannel5TextBox.Text, 16);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Binds the contact combo to a list built from the hosting ConfigTreeForm's document. The
	/// control must already be parented by that form when this runs. Calling it again replaces the
	/// list.
	/// </summary>
	public void BindCallContacts()
	{
		callContactCombo.DisplayMember = StringResolver.GetString(1686954463);
		callContactCombo.ValueMember = StringResolver.GetString(1686947244);
		callContactCombo.DataSource = builder.BuildContactListItems(((ConfigTreeForm)ParentForm).Document);
	}

	/// <summary>
	/// Shared by the channel, clock-difference and response-timeout boxes. A minus sign is always
	/// rejected. Once the text reaches 10 characters, every key except backspace is rejected: for
	/// example, at 10 digits "5" is blocked while backspace still deletes.
	/// </summary>
	private void HandleNumericKeyPress(object sender, KeyPressEventArgs e)
	{
		ExNumericUpDown numeric = sender as ExNumericUpDown;
		if (numeric.Text.Length >= 10 || e.KeyChar == '-')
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
	/// Allows only hex digits in either case, plus backspace. Combined with MaxLength 10, this
	/// keeps the text parseable by SaveDataChannels as long as it is not empty.
	/// </summary>
	private void HandleHexKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar >= '0' && e.KeyChar <= '9')
		{
			e.Handled = false;
			return;
		}
		if (e.KeyChar >= 'a' && e.KeyChar <= 'f')
		{
			e.Handled = false;
			return;
		}
		if (e.KeyChar >= 'A' && e.KeyChar <= 'F')
		{
			e.Handled = false;
			return;
		}
		if (e.KeyChar == '\b')
		{
			e.Handled = false;
			return;
		}
		e.Handled = true;
	}

	/// <summary>
	/// Upper-cases the text after validation, so "ab" is shown as "AB", matching how LoadSettings
	/// formats the channels.
	/// </summary>
	private void HandleHexValidated(object sender, EventArgs e)
	{
		TextBox textBox = (TextBox)sender;
		string text = textBox.Text.ToUpper();
		textBox.Text = text;
	}

	/// <summary>
	/// Clicking an empty area of the panel moves focus to the panel, which lets the previously
	/// focused field run its validation.
	/// </summary>
	private void HandlePanelClick(object sender, EventArgs e)
	{
		layoutPanel.Focus();
	}

	/// <summary>
	/// Enables or disables the alarm type, call contact, send-times and both auto-start rows
	/// together with the alarm check box. Their values are still saved while disabled.
	/// </summary>
	private void HandleAlarmCheckedChanged(object sender, EventArgs e)
	{
		bool enabled = alarmCheckBox.Checked;
		alarmTypeLabel.Enabled = enabled;
		alarmTypeCombo.Enabled = enabled;
		callContactLabel.Enabled = enabled;
		callContactCombo.Enabled = enabled;
		sendTimesLabel.Enabled = enabled;
		sendTimesNumeric.Enabled = enabled;
		autoStartMonitorLabel.Enabled = enabled;
		autoStartMonitorNumeric.Enabled = enabled;
		autoStartTrackingLabel.Enabled = enabled;
		autoStartTrackingNumeric.Enabled = enabled;
	}

	/// <summary>
	/// The tracking interval and minimum distance rows follow the tracking check box.
	/// </summary>
	private void HandleTrackingCheckedChanged(object sender, EventArgs e)
	{
		bool enabled = trackingMonitorCheckBox.Checked;
		trackingIntervalLabel.Enabled = enabled;
		trackingIntervalNumeric.Enabled = enabled;
		minDistanceLabel.Enabled = enabled;
		minDistanceNumeric.Enabled = enabled;
	}

	/// <summary>
	/// All RFID mode, power, answer, channel and data-channel rows follow the RFID enable check
	/// box.
	/// </summary>
	private void HandleRfidCheckedChanged(object sender, EventArgs e)
	{
		bool enabled = rfidEnableCheckBox.Checked;
		rfidModeLabel.Enabled = enabled;
		rfidModeCombo.Enabled = enabled;
		powerLabel.Enabled = enabled;
		powerCombo.Enabled = enabled;
		answerLabel.Enabled = enabled;
		answerCombo.Enabled = enabled;
		channelLabel.Enabled = enabled;
		channelNumeric.Enabled = enabled;
		dataChannel0Label.Enabled = enabled;
		dataChannel0TextBox.Enabled = enabled;
		dataChannel1Label.Enabled = enabled;
		dataChannel1TextBox.Enabled = enabled;
		dataChannel2Label.Enabled = enabled;
		dataChannel2TextBox.Enabled = enabled;
		dataChannel3Label.Enabled = enabled;
		dataChannel3TextBox.Enabled = enabled;
		dataChannel4Label.Enabled = enabled;
		dataChannel4TextBox.Enabled = enabled;
		dataChannel5Label.Enabled = enabled;
		dataChannel5TextBox.Enabled = enabled;
	}

	/// <summary>
	/// Disposes the designer container when present, then lets the base class release the child
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout: a six-column table whose sections sit in fixed rows. It also sets each
	/// numeric range, for example response timeout 2500–10000 in steps of 500, channel 2–125, send
	/// times 1–15, and tracking interval up to 995 in steps of 5. The clock, minute, time-zone and
	/// GMT rows are created hidden, yet LoadSettings and SaveSettings still round-trip their
	/// values.
	/// </summary>
	private void InitializeComponent()
	{
		dataChannel5Label = new Label();
		dataChannel4Label = new Label();
		dataChannel3Label = new Label();
		dataChannel2Label = new Label();
		dataChannel1Label = new Label();
		dataChannel0Label = new Label();
		channelLabel = new Label();
		channelNumeric = new ExNumericUpDown();
		answerCombo = new ComboBox();
		answerLabel = new Label();
		powerCombo = new ComboBox();
		rfidModeCombo = new ComboBox();
		rfidModeLabel = new Label();
		powerLabel = new Label();
		minDistanceNumeric = new ExNumericUpDown();
		minDistanceLabel = new Label();
		trackingIntervalLabel = new Label();
		trackingIntervalNumeric = new ExNumericUpDown();
		callContactLabel = new Label();
		autoStartTrackingNumeric = new ExNumericUpDown();
		autoStartTrackingLabel = new Label();
		autoStartMonitorNumeric = new ExNumericUpDown();
		autoStartMonitorLabel = new Label();
		callContactCombo = new ComboBox();
		sendTimesLabel = new Label();
		sendTimesNumeric = new ExNumericUpDown();
		alarmTypeCombo = new ComboBox();
		alarmTypeLabel = new Label();
		trackingMonitorCheckBox = new CheckBox();
		timeZoneNumeric = new ExNumericUpDown();
		timeZoneLabel = new Label();
		minuteDifferenceNumeric = new ExNumericUpDown();
		minuteDifferenceLabel = new Label();
		clockDifferenceNumeric = new ExNumericUpDown();
		clockDifferenceLabel = new Label();
		gmtStandardCombo = new ComboBox();
		gmtStandardLabel = new Label();
		responseTimeoutNumeric = new ExNumericUpDown();
		responseTimeoutLabel = new Label();
		alarmCheckBox = new CheckBox();
		alarmHeaderLabel = new Label();
		basicHeaderLabel = new Label();
		trackingHeaderLabel = new Label();
		rfidHeaderLabel = new Label();
		rfidEnableCheckBox = new CheckBox();
		titleLabel = new Label();
		layoutPanel = new TableLayoutPanel();
		dataChannel0TextBox = new TextBox();
		dataChannel1TextBox = new TextBox();
		dataChannel2TextBox = new TextBox();
		dataChannel3TextBox = new TextBox();
		dataChannel4TextBox = new TextBox();
		dataChannel5TextBox = new TextBox();
		((ISupportInitialize)channelNumeric).BeginInit();
		((ISupportInitialize)minDistanceNumeric).BeginInit();
		((ISupportInitialize)trackingIntervalNumeric).BeginInit();
		((ISupportInitialize)autoStartTrackingNumeric).BeginInit();
		((ISupportInitialize)autoStartMonitorNumeric).BeginInit();
		((ISupportInitialize)sendTimesNumeric).BeginInit();
		((ISupportInitialize)timeZoneNumeric).BeginInit();
		((ISupportInitialize)minuteDifferenceNumeric).BeginInit();
		((ISupportInitialize)clockDifferenceNumeric).BeginInit();
		((ISupportInitialize)responseTimeoutNumeric).BeginInit();
		layoutPanel.SuspendLayout();
		SuspendLayout();
		dataChannel5Label.Anchor = AnchorStyles.Right;
		dataChannel5Label.AutoSize = true;
		dataChannel5Label.Location = new Point(357, 870);
		dataChannel5Label.Name = StringResolver.GetString(1687018674);
		dataChannel5Label.Size = new Size(59, 12);
		dataChannel5Label.TabIndex = 123;
		dataChannel5Label.Text = StringResolver.GetString(1687018651);
		dataChannel4Label.Anchor = AnchorStyles.Right;
		dataChannel4Label.AutoSize = true;
		dataChannel4Label.Location = new Point(357, 845);
		dataChannel4Label.Name = StringResolver.GetString(1687019364);
		dataChannel4Label.Size = new Size(59, 12);
		dataChannel4Label.TabIndex = 122;
		dataChannel4Label.Text = StringResolver.GetString(1687019341);
		dataChannel3Label.Anchor = AnchorStyles.Right;
		dataChannel3Label.AutoSize = true;
		dataChannel3Label.Location = new Point(357, 820);
		dataChannel3Label.Name = StringResolver.GetString(1687019358);
		dataChannel3Label.Size = new Size(59, 12);
		dataChannel3Label.TabIndex = 121;
		dataChannel3Label.Text = StringResolver.GetString(1687019303);
		dataChannel2Label.Anchor = AnchorStyles.Right;
		dataChannel2Label.AutoSize = true;
		dataChannel2Label.Location = new Point(357, 795);
		dataChannel2Label.Name = StringResolver.GetString(1687019312);
		dataChannel2Label.Size = new Size(59, 12);
		dataChannel2Label.TabIndex = 120;
		dataChannel2Label.Text = StringResolver.GetString(1687019289);
		dataChannel1Label.Anchor = AnchorStyles.Right;
		dataChannel1Label.AutoSize = true;
		dataChannel1Label.Location = new Point(357, 770);
		dataChannel1Label.Name = StringResolver.GetString(1687019498);
		dataChannel1Label.Size = new Size(59, 12);
		dataChannel1Label.TabIndex = 119;
		dataChannel1Label.Text = StringResolver.GetString(1687019507);
		dataChannel0Label.Anchor = AnchorStyles.Right;
		dataChannel0Label.AutoSize = true;
		dataChannel0Label.Location = new Point(357, 746);
		dataChannel0Label.Name = StringResolver.GetString(1687019484);
		dataChannel0Label.Size = new Size(59, 12);
		dataChannel0Label.TabIndex = 118;
		dataChannel0Label.Text = StringResolver.GetString(1687019429);
		channelLabel.Anchor = AnchorStyles.Right;
		channelLabel.AutoSize = true;
		channelLabel.Location = new Point(387, 692);
		channelLabel.Name = StringResolver.GetString(1687019446);
		channelLabel.Size = new Size(29, 12);
		channelLabel.TabIndex = 117;
		channelLabel.Text = StringResolver.GetString(1686933036);
		channelNumeric.Arithmetic = false;
		channelNumeric.Location = new Point(424, 688);
		channelNumeric.Margin = new Padding(5, 3, 3, 3);
		channelNumeric.Maximum = new decimal(new int[] { 125, 0, 0, 0 });
		channelNumeric.MaximumText = null;
		channelNumeric.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
		channelNumeric.MinimumText = null;
		channelNumeric.Name = StringResolver.GetString(1687019394);
		channelNumeric.Size = new Size(120, 21);
		channelNumeric.TabIndex = 59;
		channelNumeric.Value = new decimal(new int[] { 2, 0, 0, 0 });
		channelNumeric.KeyPress += new KeyPressEventHandler(HandleNumericKeyPress);
		answerCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		answerCombo.DropDownWidth = 200;
		answerCombo.FormattingEnabled = true;
		answerCombo.Location = new Point(424, 661);
		answerCombo.Margin = new Padding(5, 3, 3, 3);
		answerCombo.Name = StringResolver.GetString(1687019118);
		answerCombo.Size = new Size(120, 20);
		answerCombo.TabIndex = 116;
		answerLabel.Anchor = AnchorStyles.Right;
		answerLabel.AutoSize = true;
		answerLabel.Location = new Point(387, 665);
		answerLabel.Name = StringResolver.GetString(1687019129);
		answerLabel.Size = new Size(29, 12);
		answerLabel.TabIndex = 115;
		answerLabel.Text = StringResolver.GetString(1686922370);
		powerCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		powerCombo.DropDownWidth = 200;
		powerCombo.FormattingEnabled = true;
		powerCombo.Location = new Point(424, 634);
		powerCombo.Margin = new Padding(5, 3, 3, 3);
		powerCombo.Name = StringResolver.GetString(1687019076);
		powerCombo.Size = new Size(120, 20);
		powerCombo.TabIndex = 114;
		rfidModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		rfidModeCombo.DropDownWidth = 200;
		rfidModeCombo.FormattingEnabled = true;
		rfidModeCombo.Location = new Point(424, 607);
		rfidModeCombo.Margin = new Padding(5, 3, 3, 3);
		rfidModeCombo.Name = StringResolver.GetString(1687019094);
		rfidModeCombo.Size = new Size(120, 20);
		rfidModeCombo.TabIndex = 113;
		rfidModeLabel.Anchor = AnchorStyles.Right;
		rfidModeLabel.AutoSize = true;
		rfidModeLabel.Location = new Point(339, 611);
		rfidModeLabel.Name = StringResolver.GetString(1687019065);
		rfidModeLabel.Size = new Size(77, 12);
		rfidModeLabel.TabIndex = 112;
		rfidModeLabel.Text = StringResolver.GetString(1687019036);
		powerLabel.Anchor = AnchorStyles.Right;
		powerLabel.AutoSize = true;
		powerLabel.Location = new Point(387, 638);
		powerLabel.Name = StringResolver.GetString(1687019243);
		powerLabel.Size = new Size(29, 12);
		powerLabel.TabIndex = 58;
		powerLabel.Text = StringResolver.GetString(1687019253);
		minDistanceNumeric.Arithmetic = true;
		minDistanceNumeric.Increment = new decimal(new int[] { 5, 0, 0, 0 });
		minDistanceNumeric.Location = new Point(424, 510);
		minDistanceNumeric.Margin = new Padding(5, 3, 3, 3);
		minDistanceNumeric.Maximum = new decimal(new int[] { 495, 0, 0, 0 });
		minDistanceNumeric.MaximumText = null;
		minDistanceNumeric.MinimumText = null;
		minDistanceNumeric.Name = StringResolver.GetString(1687019208);
		minDistanceNumeric.Size = new Size(120, 21);
		minDistanceNumeric.TabIndex = 111;
		minDistanceNumeric.Value = new decimal(new int[] { 50, 0, 0, 0 });
		minDistanceLabel.Anchor = AnchorStyles.Right;
		minDistanceLabel.AutoSize = true;
		minDistanceLabel.Location = new Point(339, 514);
		minDistanceLabel.Name = StringResolver.GetString(1687019216);
		minDistanceLabel.Size = new Size(77, 12);
		minDistanceLabel.TabIndex = 110;
		minDistanceLabel.Text = StringResolver.GetString(1687019192);
		trackingIntervalLabel.Anchor = AnchorStyles.Right;
		trackingIntervalLabel.AutoSize = true;
		trackingIntervalLabel.Location = new Point(339, 487);
		trackingIntervalLabel.Name = StringResolver.GetString(1687019141);
		trackingIntervalLabel.Size = new Size(77, 12);
		trackingIntervalLabel.TabIndex = 108;
		trackingIntervalLabel.Text = StringResolver.GetString(1687015786);
		trackingIntervalNumeric.Arithmetic = true;
		trackingIntervalNumeric.Increment = new decimal(new int[] { 5, 0, 0, 0 });
		trackingIntervalNumeric.Location = new Point(424, 483);
		trackingIntervalNumeric.Margin = new Padding(5, 3, 3, 3);
		trackingIntervalNumeric.Maximum = new decimal(new int[] { 995, 0, 0, 0 });
		trackingIntervalNumeric.MaximumText = null;
		trackingIntervalNumeric.MinimumText = null;
		trackingIntervalNumeric.Name = StringResolver.GetString(1687015799);
		trackingIntervalNumeric.Size = new Size(120, 21);
		trackingIntervalNumeric.TabIndex = 109;
		trackingIntervalNumeric.Value = new decimal(new int[] { 300, 0, 0, 0 });
		callContactLabel.Anchor = AnchorStyles.Right;
		callContactLabel.AutoSize = true;
		callContactLabel.Location = new Point(351, 304);
		callContactLabel.Name = StringResolver.GetString(1687015764);
		callContactLabel.Size = new Size(65, 12);
		callContactLabel.TabIndex = 102;
		callContactLabel.Text = StringResolver.GetString(1687015740);
		autoStartTrackingNumeric.Arithmetic = false;
		autoStartTrackingNumeric.Location = new Point(424, 385);
		autoStartTrackingNumeric.Margin = new Padding(5, 3, 3, 3);
		autoStartTrackingNumeric.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
		autoStartTrackingNumeric.MaximumText = null;
		autoStartTrackingNumeric.MinimumText = null;
		autoStartTrackingNumeric.Name = StringResolver.GetString(1687015693);
		autoStartTrackingNumeric.Size = new Size(120, 21);
		autoStartTrackingNumeric.TabIndex = 107;
		autoStartTrackingNumeric.Value = new decimal(new int[] { 60, 0, 0, 0 });
		autoStartTrackingLabel.Anchor = AnchorStyles.Right;
		autoStartTrackingLabel.AutoSize = true;
		autoStartTrackingLabel.Location = new Point(243, 389);
		autoStartTrackingLabel.Name = StringResolver.GetString(1687015919);
		autoStartTrackingLabel.Size = new Size(173, 12);
		autoStartTrackingLabel.TabIndex = 106;
		autoStartTrackingLabel.Text = StringResolver.GetString(1687015881);
		autoStartMonitorNumeric.Arithmetic = false;
		autoStartMonitorNumeric.Location = new Point(424, 357);
		autoStartMonitorNumeric.Margin = new Padding(5, 3, 3, 3);
		autoStartMonitorNumeric.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
		autoStartMonitorNumeric.MaximumText = null;
		autoStartMonitorNumeric.MinimumText = null;
		autoStartMonitorNumeric.Name = StringResolver.GetString(1687015844);
		autoStartMonitorNumeric.Size = new Size(120, 21);
		autoStartMonitorNumeric.TabIndex = 105;
		autoStartMonitorNumeric.Value = new decimal(new int[] { 60, 0, 0, 0 });
		autoStartMonitorLabel.Anchor = AnchorStyles.Right;
		autoStartMonitorLabel.AutoSize = true;
		autoStartMonitorLabel.Location = new Point(267, 362);
		autoStartMonitorLabel.Name = StringResolver.GetString(1687015817);
		autoStartMonitorLabel.Size = new Size(149, 12);
		autoStartMonitorLabel.TabIndex = 104;
		autoStartMonitorLabel.Text = StringResolver.GetString(1687015534);
		callContactCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		callContactCombo.DropDownWidth = 200;
		callContactCombo.FormattingEnabled = true;
		callContactCombo.Location = new Point(424, 298);
		callContactCombo.Margin = new Padding(5, 3, 3, 3);
		callContactCombo.Name = StringResolver.GetString(1687015501);
		callContactCombo.Size = new Size(120, 20);
		callContactCombo.TabIndex = 103;
		sendTimesLabel.Anchor = AnchorStyles.Right;
		sendTimesLabel.AutoSize = true;
		sendTimesLabel.Location = new Point(363, 334);
		sendTimesLabel.Name = StringResolver.GetString(1687015509);
		sendTimesLabel.Size = new Size(53, 12);
		sendTimesLabel.TabIndex = 100;
		sendTimesLabel.Text = StringResolver.GetString(1687015459);
		sendTimesNumeric.Arithmetic = false;
		sendTimesNumeric.Location = new Point(424, 329);
		sendTimesNumeric.Margin = new Padding(5, 3, 3, 3);
		sendTimesNumeric.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
		sendTimesNumeric.MaximumText = StringResolver.GetString(1687015474);
		sendTimesNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		sendTimesNumeric.MinimumText = null;
		sendTimesNumeric.Name = StringResolver.GetString(1687015429);
		sendTimesNumeric.Size = new Size(120, 21);
		sendTimesNumeric.TabIndex = 101;
		sendTimesNumeric.Value = new decimal(new int[] { 15, 0, 0, 0 });
		alarmTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		alarmTypeCombo.DropDownWidth = 200;
		alarmTypeCombo.FormattingEnabled = true;
		alarmTypeCombo.Location = new Point(424, 268);
		alarmTypeCombo.Margin = new Padding(5, 3, 3, 3);
		alarmTypeCombo.Name = StringResolver.GetString(1686935813);
		alarmTypeCombo.Size = new Size(120, 20);
		alarmTypeCombo.TabIndex = 99;
		alarmTypeLabel.Anchor = AnchorStyles.Right;
		alarmTypeLabel.AutoSize = true;
		alarmTypeLabel.Location = new Point(363, 274);
		alarmTypeLabel.Name = StringResolver.GetString(1686935854);
		alarmTypeLabel.Size = new Size(53, 12);
		alarmTypeLabel.TabIndex = 98;
		alarmTypeLabel.Text = StringResolver.GetString(1687015443);
		trackingMonitorCheckBox.Anchor = AnchorStyles.Right;
		trackingMonitorCheckBox.AutoSize = true;
		trackingMonitorCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		trackingMonitorCheckBox.Location = new Point(320, 460);
		trackingMonitorCheckBox.Name = StringResolver.GetString(1687015650);
		trackingMonitorCheckBox.Size = new Size(96, 16);
		trackingMonitorCheckBox.TabIndex = 90;
		trackingMonitorCheckBox.Text = StringResolver.GetString(1687015622);
		trackingMonitorCheckBox.UseVisualStyleBackColor = true;
		trackingMonitorCheckBox.CheckedChanged += new EventHandler(HandleTrackingCheckedChanged);
		timeZoneNumeric.Arithmetic = false;
		timeZoneNumeric.Location = new Point(424, 149);
		timeZoneNumeric.Margin = new Padding(5, 3, 3, 3);
		timeZoneNumeric.Maximum = new decimal(new int[] { 97, 0, 0, 0 });
		timeZoneNumeric.MaximumText = null;
		timeZoneNumeric.MinimumText = null;
		timeZoneNumeric.Name = StringResolver.GetString(1687015633);
		timeZoneNumeric.Size = new Size(120, 21);
		timeZoneNumeric.TabIndex = 95;
		timeZoneNumeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
		timeZoneNumeric.Visible = false;
		timeZoneLabel.Anchor = AnchorStyles.Right;
		timeZoneLabel.AutoSize = true;
		timeZoneLabel.Location = new Point(375, 153);
		timeZoneLabel.Name = StringResolver.GetString(1687015608);
		timeZoneLabel.Size = new Size(41, 12);
		timeZoneLabel.TabIndex = 94;
		timeZoneLabel.Text = StringResolver.GetString(1687015559);
		timeZoneLabel.Visible = false;
		minuteDifferenceNumeric.Arithmetic = false;
		minuteDifferenceNumeric.Location = new Point(424, 122);
		minuteDifferenceNumeric.Margin = new Padding(5, 3, 3, 3);
		minuteDifferenceNumeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		minuteDifferenceNumeric.MaximumText = null;
		minuteDifferenceNumeric.MinimumText = null;
		minuteDifferenceNumeric.Name = StringResolver.GetString(1687015574);
		minuteDifferenceNumeric.Size = new Size(120, 21);
		minuteDifferenceNumeric.TabIndex = 97;
		minuteDifferenceNumeric.Visible = false;
		minuteDifferenceLabel.Anchor = AnchorStyles.Right;
		minuteDifferenceLabel.AutoSize = true;
		minuteDifferenceLabel.Location = new Point(363, 126);
		minuteDifferenceLabel.Name = StringResolver.GetString(1687016315);
		minuteDifferenceLabel.Size = new Size(53, 12);
		minuteDifferenceLabel.TabIndex = 96;
		minuteDifferenceLabel.Text = StringResolver.GetString(1687016280);
		minuteDifferenceLabel.Visible = false;
		clockDifferenceNumeric.Arithmetic = false;
		clockDifferenceNumeric.Location = new Point(424, 95);
		clockDifferenceNumeric.Margin = new Padding(5, 3, 3, 3);
		clockDifferenceNumeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
		clockDifferenceNumeric.MaximumText = null;
		clockDifferenceNumeric.MinimumText = null;
		clockDifferenceNumeric.Name = StringResolver.GetString(1687016239);
		clockDifferenceNumeric.Size = new Size(120, 21);
		clockDifferenceNumeric.TabIndex = 73;
		clockDifferenceNumeric.Visible = false;
		clockDifferenceNumeric.KeyPress += new KeyPressEventHandler(HandleNumericKeyPress);
		clockDifferenceLabel.Anchor = AnchorStyles.Right;
		clockDifferenceLabel.AutoSize = true;
		clockDifferenceLabel.Location = new Point(363, 99);
		clockDifferenceLabel.Name = StringResolver.GetString(1687016243);
		clockDifferenceLabel.Size = new Size(53, 12);
		clockDifferenceLabel.TabIndex = 72;
		clockDifferenceLabel.Text = StringResolver.GetString(1687016215);
		clockDifferenceLabel.Visible = false;
		gmtStandardCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		gmtStandardCombo.DropDownWidth = 200;
		gmtStandardCombo.FormattingEnabled = true;
		gmtStandardCombo.Location = new Point(424, 176);
		gmtStandardCombo.Margin = new Padding(5, 3, 3, 3);
		gmtStandardCombo.Name = StringResolver.GetString(1687016422);
		gmtStandardCombo.Size = new Size(120, 20);
		gmtStandardCombo.TabIndex = 54;
		gmtStandardCombo.Visible = false;
		gmtStandardLabel.Anchor = AnchorStyles.Right;
		gmtStandardLabel.AutoSize = true;
		gmtStandardLabel.Location = new Point(369, 180);
		gmtStandardLabel.Name = StringResolver.GetString(1687016398);
		gmtStandardLabel.Size = new Size(47, 12);
		gmtStandardLabel.TabIndex = 56;
		gmtStandardLabel.Text = StringResolver.GetString(1687016406);
		gmtStandardLabel.Visible = false;
		responseTimeoutNumeric.Arithmetic = false;
		responseTimeoutNumeric.Increment = new decimal(new int[] { 500, 0, 0, 0 });
		responseTimeoutNumeric.Location = new Point(424, 68);
		responseTimeoutNumeric.Margin = new Padding(5, 3, 3, 3);
		responseTimeoutNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
		responseTimeoutNumeric.MaximumText = null;
		responseTimeoutNumeric.Minimum = new decimal(new int[] { 2500, 0, 0, 0 });
		responseTimeoutNumeric.MinimumText = null;
		responseTimeoutNumeric.Name = StringResolver.GetString(1687016359);
		responseTimeoutNumeric.Size = new Size(120, 21);
		responseTimeoutNumeric.TabIndex = 92;
		responseTimeoutNumeric.Value = new decimal(new int[] { 5000, 0, 0, 0 });
		responseTimeoutNumeric.KeyPress += new KeyPressEventHandler(HandleNumericKeyPress);
		responseTimeoutLabel.Anchor = AnchorStyles.Right;
		responseTimeoutLabel.AutoSize = true;
		responseTimeoutLabel.Location = new Point(327, 72);
		responseTimeoutLabel.Name = StringResolver.GetString(1687016334);
		responseTimeoutLabel.Size = new Size(89, 12);
		responseTimeoutLabel.TabIndex = 91;
		responseTimeoutLabel.Text = StringResolver.GetString(1687016341);
		alarmCheckBox.Anchor = AnchorStyles.Right;
		alarmCheckBox.AutoSize = true;
		alarmCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		alarmCheckBox.Location = new Point(344, 246);
		alarmCheckBox.Name = StringResolver.GetString(1687016060);
		alarmCheckBox.Size = new Size(72, 16);
		alarmCheckBox.TabIndex = 69;
		alarmCheckBox.Text = StringResolver.GetString(1686902487);
		alarmCheckBox.UseVisualStyleBackColor = true;
		alarmCheckBox.CheckedChanged += new EventHandler(HandleAlarmCheckedChanged);
		alarmHeaderLabel.AutoSize = true;
		alarmHeaderLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(alarmHeaderLabel, 4);
		alarmHeaderLabel.Dock = DockStyle.Fill;
		alarmHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		alarmHeaderLabel.Location = new Point(20, 223);
		alarmHeaderLabel.Margin = new Padding(0);
		alarmHeaderLabel.Name = StringResolver.GetString(1687016014);
		alarmHeaderLabel.Size = new Size(747, 20);
		alarmHeaderLabel.TabIndex = 86;
		alarmHeaderLabel.Text = StringResolver.GetString(1686902487);
		alarmHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
		basicHeaderLabel.AutoSize = true;
		basicHeaderLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(basicHeaderLabel, 4);
		basicHeaderLabel.Dock = DockStyle.Fill;
		basicHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		basicHeaderLabel.Location = new Point(20, 42);
		basicHeaderLabel.Margin = new Padding(0);
		basicHeaderLabel.Name = StringResolver.GetString(1687016030);
		basicHeaderLabel.Size = new Size(747, 23);
		basicHeaderLabel.TabIndex = 87;
		basicHeaderLabel.Text = StringResolver.GetString(1687015980);
		basicHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
		trackingHeaderLabel.AutoSize = true;
		trackingHeaderLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(trackingHeaderLabel, 4);
		trackingHeaderLabel.Dock = DockStyle.Fill;
		trackingHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		trackingHeaderLabel.Location = new Point(20, 434);
		trackingHeaderLabel.Margin = new Padding(0);
		trackingHeaderLabel.Name = StringResolver.GetString(1687015975);
		trackingHeaderLabel.Size = new Size(747, 22);
		trackingHeaderLabel.TabIndex = 76;
		trackingHeaderLabel.Text = StringResolver.GetString(1687015945);
		trackingHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
		rfidHeaderLabel.AutoSize = true;
		rfidHeaderLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(rfidHeaderLabel, 4);
		rfidHeaderLabel.Dock = DockStyle.Fill;
		rfidHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		rfidHeaderLabel.Location = new Point(20, 562);
		rfidHeaderLabel.Margin = new Padding(0);
		rfidHeaderLabel.Name = StringResolver.GetString(1687015960);
		rfidHeaderLabel.Size = new Size(747, 20);
		rfidHeaderLabel.TabIndex = 74;
		rfidHeaderLabel.Text = StringResolver.GetString(1687016165);
		rfidHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
		rfidEnableCheckBox.Anchor = AnchorStyles.Right;
		rfidEnableCheckBox.AutoSize = true;
		rfidEnableCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		rfidEnableCheckBox.Location = new Point(320, 585);
		rfidEnableCheckBox.Name = StringResolver.GetString(1687016176);
		rfidEnableCheckBox.Size = new Size(96, 16);
		rfidEnableCheckBox.TabIndex = 53;
		rfidEnableCheckBox.Text = StringResolver.GetString(1687016149);
		rfidEnableCheckBox.UseVisualStyleBackColor = true;
		rfidEnableCheckBox.CheckedChanged += new EventHandler(HandleRfidCheckedChanged);
		titleLabel.BackColor = Color.Silver;
		layoutPanel.SetColumnSpan(titleLabel, 6);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
		titleLabel.Location = new Point(3, 0);
		titleLabel.Name = StringResolver.GetString(1686932789);
		titleLabel.Size = new Size(789, 20);
		titleLabel.TabIndex = 15;
		titleLabel.Text = StringResolver.GetString(1687016124);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		layoutPanel.AutoScroll = true;
		layoutPanel.ColumnCount = 6;
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28f));
		layoutPanel.Controls.Add(titleLabel, 0, 0);
		layoutPanel.Controls.Add(rfidEnableCheckBox, 2, 60);
		layoutPanel.Controls.Add(rfidHeaderLabel, 1, 59);
		layoutPanel.Controls.Add(trackingHeaderLabel, 1, 42);
		layoutPanel.Controls.Add(basicHeaderLabel, 1, 2);
		layoutPanel.Controls.Add(alarmHeaderLabel, 1, 26);
		layoutPanel.Controls.Add(alarmCheckBox, 2, 27);
		layoutPanel.Controls.Add(responseTimeoutLabel, 2, 3);
		layoutPanel.Controls.Add(responseTimeoutNumeric, 3, 3);
		layoutPanel.Controls.Add(gmtStandardLabel, 2, 22);
		layoutPanel.Controls.Add(gmtStandardCombo, 3, 22);
		layoutPanel.Controls.Add(clockDifferenceLabel, 2, 19);
		layoutPanel.Controls.Add(clockDifferenceNumeric, 3, 19);
		layoutPanel.Controls.Add(minuteDifferenceLabel, 2, 20);
		layoutPanel.Controls.Add(minuteDifferenceNumeric, 3, 20);
		layoutPanel.Controls.Add(timeZoneLabel, 2, 21);
		layoutPanel.Controls.Add(timeZoneNumeric, 3, 21);
		layoutPanel.Controls.Add(trackingMonitorCheckBox, 2, 49);
		layoutPanel.Controls.Add(alarmTypeLabel, 2, 32);
		layoutPanel.Controls.Add(alarmTypeCombo, 3, 32);
		layoutPanel.Controls.Add(sendTimesNumeric, 3, 34);
		layoutPanel.Controls.Add(sendTimesLabel, 2, 34);
		layoutPanel.Controls.Add(callContactCombo, 3, 33);
		layoutPanel.Controls.Add(autoStartMonitorLabel, 2, 37);
		layoutPanel.Controls.Add(autoStartMonitorNumeric, 3, 37);
		layoutPanel.Controls.Add(autoStartTrackingLabel, 2, 38);
		layoutPanel.Controls.Add(autoStartTrackingNumeric, 3, 38);
		layoutPanel.Controls.Add(callContactLabel, 2, 33);
		layoutPanel.Controls.Add(trackingIntervalNumeric, 3, 50);
		layoutPanel.Controls.Add(trackingIntervalLabel, 2, 50);
		layoutPanel.Controls.Add(minDistanceLabel, 2, 55);
		layoutPanel.Controls.Add(minDistanceNumeric, 3, 55);
		layoutPanel.Controls.Add(powerLabel, 2, 63);
		layoutPanel.Controls.Add(rfidModeLabel, 2, 62);
		layoutPanel.Controls.Add(rfidModeCombo, 3, 62);
		layoutPanel.Controls.Add(powerCombo, 3, 63);
		layoutPanel.Controls.Add(answerLabel, 2, 73);
		layoutPanel.Controls.Add(answerCombo, 3, 73);
		layoutPanel.Controls.Add(channelNumeric, 3, 74);
		layoutPanel.Controls.Add(channelLabel, 2, 74);
		layoutPanel.Controls.Add(dataChannel0Label, 2, 77);
		layoutPanel.Controls.Add(dataChannel1Label, 2, 78);
		layoutPanel.Controls.Add(dataChannel2Label, 2, 79);
		layoutPanel.Controls.Add(dataChannel3Label, 2, 80);
		layoutPanel.Controls.Add(dataChannel4Label, 2, 81);
		layoutPanel.Controls.Add(dataChannel5Label, 2, 82);
		layoutPanel.Controls.Add(dataChannel0TextBox, 3, 77);
		layoutPanel.Controls.Add(dataChannel1TextBox, 3, 78);
		layoutPanel.Controls.Add(dataChannel2TextBox, 3, 79);
		layoutPanel.Controls.Add(dataChannel3TextBox, 3, 80);
		layoutPanel.Controls.Add(dataChannel4TextBox, 3, 81);
		layoutPanel.Controls.Add(dataChannel5TextBox, 3, 82);
		layoutPanel.Dock = DockStyle.Fill;
		layoutPanel.Location = new Point(0, 0);
		layoutPanel.Name = StringResolver.GetString(1686947817);
		layoutPanel.RowCount = 84;
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 9f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 9f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.Size = new Size(795, 760);
		layoutPanel.TabIndex = 2;
		layoutPanel.Click += new EventHandler(HandlePanelClick);
		dataChannel0TextBox.Location = new Point(422, 744);
		dataChannel0TextBox.MaxLength = 10;
		dataChannel0TextBox.Name = StringResolver.GetString(1687016115);
		dataChannel0TextBox.Size = new Size(122, 21);
		dataChannel0TextBox.TabIndex = 130;
		dataChannel0TextBox.Text = StringResolver.GetString(1687016084);
		dataChannel0TextBox.KeyPress += new KeyPressEventHandler(HandleHexKeyPress);
		dataChannel0TextBox.Validated += new EventHandler(HandleHexValidated);
		dataChannel1TextBox.Location = new Point(422, 767);
		dataChannel1TextBox.MaxLength = 10;
		dataChannel1TextBox.Name = StringResolver.GetString(1687016805);
		dataChannel1TextBox.Size = new Size(122, 21);
		dataChannel1TextBox.TabIndex = 131;
		dataChannel1TextBox.Text = StringResolver.GetString(1687016782);
		dataChannel1TextBox.KeyPress += new KeyPressEventHandler(HandleHexKeyPress);
		dataChannel1TextBox.Validated += new EventHandler(HandleHexValidated);
		dataChannel2TextBox.Location = new Point(422, 792);
		dataChannel2TextBox.MaxLength = 10;
		dataChannel2TextBox.Name = StringResolver.GetString(1687016799);
		dataChannel2TextBox.Size = new Size(122, 21);
		dataChannel2TextBox.TabIndex = 132;
		dataChannel2TextBox.Text = StringResolver.GetString(1687016736);
		dataChannel2TextBox.KeyPress += new KeyPressEventHandler(HandleHexKeyPress);
		dataChannel2TextBox.Validated += new EventHandler(HandleHexValidated);
		dataChannel3TextBox.Location = new Point(422, 817);
		dataChannel3TextBox.MaxLength = 10;
		dataChannel3TextBox.Name = StringResolver.GetString(1687016753);
		dataChannel3TextBox.Size = new Size(122, 21);
		dataChannel3TextBox.TabIndex = 133;
		dataChannel3TextBox.Text = StringResolver.GetString(1687016730);
		dataChannel3TextBox.KeyPress += new KeyPressEventHandler(HandleHexKeyPress);
		dataChannel3TextBox.Validated += new EventHandler(HandleHexValidated);
		dataChannel4TextBox.Location = new Point(422, 841);
		dataChannel4TextBox.MaxLength = 10;
		dataChannel4TextBox.Name = StringResolver.GetString(1687016939);
		dataChannel4TextBox.Size = new Size(122, 21);
		dataChannel4TextBox.TabIndex = 134;
		dataChannel4TextBox.Text = StringResolver.GetString(1687016908);
		dataChannel4TextBox.KeyPress += new KeyPressEventHandler(HandleHexKeyPress);
		dataChannel4TextBox.Validated += new EventHandler(HandleHexValidated);
		dataChannel5TextBox.Location = new Point(422, 867);
		dataChannel5TextBox.MaxLength = 10;
		dataChannel5TextBox.Name = StringResolver.GetString(1687016925);
		dataChannel5TextBox.Size = new Size(122, 21);
		dataChannel5TextBox.TabIndex = 135;
		dataChannel5TextBox.Text = StringResolver.GetString(1687016870);
		dataChannel5TextBox.KeyPress += new KeyPressEventHandler(HandleHexKeyPress);
		dataChannel5TextBox.Validated += new EventHandler(HandleHexValidated);
		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutPanel);
		Name = StringResolver.GetString(1687016887);
		Size = new Size(795, 760);
		Load += new EventHandler(HandleLoad);
		Validated += new EventHandler(HandleValidated);
		((ISupportInitialize)channelNumeric).EndInit();
		((ISupportInitialize)minDistanceNumeric).EndInit();
		((ISupportInitialize)trackingIntervalNumeric).EndInit();
		((ISupportInitialize)autoStartTrackingNumeric).EndInit();
		((ISupportInitialize)autoStartMonitorNumeric).EndInit();
		((ISupportInitialize)sendTimesNumeric).EndInit();
		((ISupportInitialize)timeZoneNumeric).EndInit();
		((ISupportInitialize)minuteDifferenceNumeric).EndInit();
		((ISupportInitialize)clockDifferenceNumeric).EndInit();
		((ISupportInitialize)responseTimeoutNumeric).EndInit();
		layoutPanel.ResumeLayout(false);
		layoutPanel.PerformLayout();
		ResumeLayout(false);
	}
}
