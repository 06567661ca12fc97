/*
 * Lets the user edit one device settings record of type PS_DBT_UI through checkboxes, two combo
 * boxes and three numeric boxes, and writes the edited values back to the owning editor. The
 * constructor keeps the record and the device descriptor. On Load, the text and combo lists are
 * applied first, and then LoadSettings copies the record into the controls. Each time the control
 * is validated, SaveSettings builds a new record from the controls and passes it to the parent
 * form's project. Feature flags read from the descriptor decide which controls are shown and
 * whether the speaker fields are loaded and saved. The change handlers enable a group's dependent
 * options only while the group's master checkbox allows them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using TD930DT_Model;


public sealed class PhoneSettingsControl : UserControl
{
	/// <summary>
	/// Gives the feature flags that LoadSettings, ApplyLocalizedText and SaveSettings read to show
	/// or hide controls and to gate the speaker fields.
	/// </summary>
	private DeviceDescriptor device;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TableLayoutPanel layoutPanel;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.CheckBox allLedDisableCheckBox;
	private System.Windows.Forms.CheckBox autoKeyLockCheckBox;
	private System.Windows.Forms.ComboBox backlightModeComboBox;
	private System.Windows.Forms.Label backlightModeLabel;
	private System.Windows.Forms.Label autoKeyLockDelayLabel;
	private BFDX.Windows.Forms.ExNumericUpDown autoKeyLockDelayNumeric;
	private System.Windows.Forms.CheckBox orangeKeyCheckBox;
	private System.Windows.Forms.CheckBox f1KeyCheckBox;
	private System.Windows.Forms.CheckBox f2KeyCheckBox;
	private System.Windows.Forms.CheckBox dialKeyCheckBox;
	private System.Windows.Forms.CheckBox handoffKeyCheckBox;
	private System.Windows.Forms.CheckBox pttKeyCheckBox;
	private System.Windows.Forms.CheckBox channelKnobCheckBox;
	private System.Windows.Forms.CheckBox volumeKnobCheckBox;
	private System.Windows.Forms.CheckBox covertModeCheckBox;
	private System.Windows.Forms.CheckBox covertLedCheckBox;
	private System.Windows.Forms.CheckBox covertKeyLightCheckBox;
	private System.Windows.Forms.Label backlightTimeLabel;
	private BFDX.Windows.Forms.ExNumericUpDown backlightTimeNumeric;
	private System.Windows.Forms.Label keyLockHeaderLabel;
	private System.Windows.Forms.Label keyboardHeaderLabel;
	private System.Windows.Forms.Label ledHeaderLabel;
	private System.Windows.Forms.CheckBox txLedCheckBox;
	private System.Windows.Forms.CheckBox rxLedCheckBox;
	private System.Windows.Forms.CheckBox scanRoamLedCheckBox;
	private System.Windows.Forms.CheckBox lowBatteryLedCheckBox;
	private System.Windows.Forms.Label covertHeaderLabel;
	private System.Windows.Forms.Label backlightHeaderLabel;
	private System.Windows.Forms.CheckBox covertBacklightCheckBox;
	private System.Windows.Forms.CheckBox covertVibrationCheckBox;
	private System.Windows.Forms.CheckBox knobLockCheckBox;
	private System.Windows.Forms.CheckBox callHangLedCheckBox;
	private System.Windows.Forms.Label vibrationHeaderLabel;
	private System.Windows.Forms.CheckBox vibrationCheckBox;
	private System.Windows.Forms.CheckBox privateCallVibrationCheckBox;
	private System.Windows.Forms.CheckBox messageVibrationCheckBox;
	private System.Windows.Forms.CheckBox covertMicCheckBox;
	private System.Windows.Forms.CheckBox covertEarphoneCheckBox;
	private System.Windows.Forms.Label speakerHeaderLabel;
	private System.Windows.Forms.Label speakerSelectLabel;
	private System.Windows.Forms.ComboBox speakerComboBox;
	private System.Windows.Forms.Label speedLevelLabel;
	private BFDX.Windows.Forms.ExNumericUpDown speedLevelNumeric;
	/// <summary>
	/// Holds the record given to the constructor until the first save. After that it holds the
	/// record most recently built by SaveSettings.
	/// </summary>
	private TD930DT_Model.PS_DBT_UI settings;
	private readonly CodeplugHelpers helpers;

	public PhoneSettingsControl(TD930DT_Model.PS_DBT_UI settingsData, DeviceDescriptor deviceDescriptor)
	{
		settings = new TD930DT_Model.PS_DBT_UI();
		helpers = new CodeplugHelpers();
		// Replaces the instance created two lines above, so the record shown on Load is the
		// caller's settingsData.
		settings = settingsData;
		device = deviceDescriptor;
		InitializeComponent();
		// A non-null Tag marks the first LoadSettings call. That call saves once and then clears
		// Tag, so later loads do not save.
		this.Tag = StringResolver.GetString(1686932814);
	}

	private void OnControlLoad(object sender, EventArgs e)
	{
		// Text and combo data sources must be in place before LoadSettings. SelectComboValue can
		// only select a value from a list that is already bound.
		ApplyLocalizedText();
		LoadSettings(settings);
	}

	/// <summary>
	/// Builds the three backlight-mode entries, each a value string plus localized display text.
	/// SaveSettings parses the selected value with byte.Parse, so each value string must parse as a
	/// byte. The third entry (index 2) is the only one that enables the backlight-time box.
	/// </summary>
	private IList<BFDX_Common.ListItem> BuildBacklightModeItems()
	{
		IList<BFDX_Common.ListItem> items = new List<BFDX_Common.ListItem>();
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686932783)]));
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686953418)]));
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928270)]));
		return items;
	}

	/// <summary>
	/// Builds five speaker entries. The first four combine one of two localized base texts with one
	/// of two resolved suffixes, and the fifth uses a single localized text. The values are parsed
	/// as bytes on save.
	/// </summary>
	private IList<BFDX_Common.ListItem> BuildSpeakerItems()
	{
		IList<BFDX_Common.ListItem> items = new List<BFDX_Common.ListItem>();
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686928257), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928282)] + StringResolver.GetString(1686947238)));
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686927981), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928282)] + StringResolver.GetString(1686954255)));
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927974)] + StringResolver.GetString(1686947238)));
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686927993), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927974)] + StringResolver.GetString(1686954255)));
		items.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686927986), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927947)]));
		return items;
	}

	private void ApplyLocalizedText()
	{
		titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927682)];
		// The same dpu() flag gates the speaker combo here, in LoadSettings and in SaveSettings.
		// When it is false, the speaker controls are hidden, the speaker combo is never bound, and
		// ucSelectSpeaker is neither loaded nor saved.
		bool speakerVisible = device.ModelFunction.HeaderOptions().khx().dpu();
		speedLevelNumeric.Visible = speakerVisible;
		speedLevelLabel.Visible = speakerVisible;
		speakerComboBox.Visible = speakerVisible;
		speakerSelectLabel.Visible = speakerVisible;
		speakerHeaderLabel.Visible = speakerVisible;
		if (device.ModelFunction.HeaderOptions().khx().dpu())
		{
			speakerHeaderLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927701)];
			speedLevelLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927651)];
			speakerSelectLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927656)];
			// DisplayMember and ValueMember are set before DataSource, so the new binding uses
			// these property names from the start.
			speakerComboBox.DisplayMember = StringResolver.GetString(1686954463);
			speakerComboBox.ValueMember = StringResolver.GetString(1686947244);
			speakerComboBox.DataSource = BuildSpeakerItems();
		}
		allLedDisableCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927763)];
		autoKeyLockCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927462)];
		autoKeyLockDelayLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927481)];
		// The dpt() flag chooses between two sets of texts for the same eight key and knob
		// checkboxes. Only the captions change, not the fields those boxes are saved to.
		if (device.ModelFunction.HeaderOptions().khx().dpt())
		{
			orangeKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928153)];
			f1KeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928364)];
			f2KeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928359)];
			dialKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928378)];
			handoffKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928333)];
			pttKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937031)];
			channelKnobCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937050)];
			volumeKnobCheckBox.Text = StringResolver.GetString(1686928320);
		}
		else
		{
			orangeKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936882)];
			f1KeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936837)];
			f2KeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936856)];
			dialKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013329)];
			handoffKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013284)];
			pttKeyCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927431)];
			channelKnobCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927450)];
			volumeKnobCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927405)];
		}
		covertHeaderLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927392)];
		covertModeCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927419)];
		covertLedCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927374)];
		covertKeyLightCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927361)];
		covertBacklightCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927380)];
		covertVibrationCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927599)];
		covertEarphoneCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927586)];
		covertMicCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927605)];
		keyLockHeaderLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927560)];
		keyboardHeaderLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927555)];
		ledHeaderLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927574)];
		txLedCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927529)];
		rxLedCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927548)];
		scanRoamLedCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687013311)];
		lowBatteryLedCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927498)];
		callHangLedCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927517)];
		vibrationHeaderLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927504)];
		vibrationCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928235)];
		privateCallVibrationCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928254)];
		messageVibrationCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928241)];
		backlightHeaderLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928223)];
		backlightTimeLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928210)];
		backlightModeLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928165)];
		// The backlight combo is bound on every load, whatever the feature flags. This lets
		// SaveSettings always read its SelectedValue.
		backlightModeComboBox.DisplayMember = StringResolver.GetString(1686954463);
		backlightModeComboBox.ValueMember = StringResolver.GetString(1686947244);
		backlightModeComboBox.DataSource = BuildBacklightModeItems();
		knobLockCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686928179)];
	}

	/// <summary>
	/// Copies a record into the controls. Each master checkbox is assigned and its handler called
	/// before its dependent boxes are assigned. If the master value does not change, CheckedChanged
	/// does not fire, so the explicit call keeps the enabled state in sync. Assigning the
	/// dependents afterwards ensures the stored values win over any clearing or checking the
	/// handler does.
	/// </summary>
	public void LoadSettings(TD930DT_Model.PS_DBT_UI data)
	{
		// These visibility flags are applied on each load. Hidden controls are still loaded and
		// saved like the visible ones.
		covertVibrationCheckBox.Visible = device.ModelFunction.HeaderOptions().khx().dpo();
		covertEarphoneCheckBox.Visible = device.ModelFunction.HeaderOptions().khx().dpp();
		lowBatteryLedCheckBox.Visible = device.ModelFunction.HeaderOptions().khx().dpq();
		vibrationHeaderLabel.Visible = device.ModelFunction.HeaderOptions().khx().dpr();
		vibrationCheckBox.Visible = device.ModelFunction.HeaderOptions().khx().dpr();
		privateCallVibrationCheckBox.Visible = device.ModelFunction.HeaderOptions().khx().dpr();
		messageVibrationCheckBox.Visible = device.ModelFunction.HeaderOptions().khx().dpr();
		knobLockCheckBox.Visible = device.ModelFunction.HeaderOptions().khx().dps();
		if (device.ModelFunction.HeaderOptions().khx().dpu())
		{
			helpers.SelectComboValue(speakerComboBox, data.ucSelectSpeaker.ToString());
		}
		helpers.SetNumericValueInt(speedLevelNumeric, (int)data.ucSpeedLevel);
		covertModeCheckBox.Checked = data.UiPrompt2.bCovertMode;
		// With covert mode off, this clears the six covert sub-options. Their stored values are
		// then written back on the next lines, into boxes that stay disabled.
		OnCovertModeCheckedChanged(null, null);
		covertLedCheckBox.Checked = data.UiPrompt2.bCovertLed;
		covertKeyLightCheckBox.Checked = data.UiPrompt2.bCovertKL;
		covertBacklightCheckBox.Checked = data.UiPrompt2.bCovertBackLight;
		covertVibrationCheckBox.Checked = data.UiPrompt2.bCovertVibration;
		covertEarphoneCheckBox.Checked = data.UiPrompt2.ucCovertEarPhone;
		covertMicCheckBox.Checked = data.UiPrompt2.ucCovertMic;
		helpers.SelectComboValue(backlightModeComboBox, data.ucBacklightMode.ToString());
		// Called directly because selecting the value that is already selected raises no
		// SelectedIndexChanged event. That would leave backlightTimeNumeric enabled or disabled
		// from the previous state.
		OnBacklightModeSelectedIndexChanged(null, null);
		// The box is set up in InitializeComponent with a range of 5 to 60.
		backlightTimeNumeric.Value = data.ucBacklightTime;
		allLedDisableCheckBox.Checked = data.UiPrompt1.bAllLedDisable;
		// When the master box is checked, the handler checks all five LED boxes, and the stored
		// LED flags then overwrite them.
		OnAllLedDisableCheckedChanged(null, null);
		txLedCheckBox.Checked = data.UiPrompt1.bTxLedEnable;
		rxLedCheckBox.Checked = data.UiPrompt1.bRxLedEnable;
		scanRoamLedCheckBox.Checked = data.UiPrompt1.bScanRoamLedEnable;
		lowBatteryLedCheckBox.Checked = data.UiPrompt1.bLowBatteryLedEnable;
		callHangLedCheckBox.Checked = data.UiPrompt1.bCallHangLedEnable;
		vibrationCheckBox.Checked = data.UiPrompt4.bVibration;
		OnVibrationCheckedChanged(null, null);
		privateCallVibrationCheckBox.Checked = data.UiPrompt4.bPrivateCallVibration;
		messageVibrationCheckBox.Checked = data.UiPrompt4.bMessageVibration;
		// Only the stored value 1 counts as on. For example, a stored 2 shows unchecked, and on
		// the next save it is written back as 0.
		autoKeyLockCheckBox.Checked = 1 == data.ucAutoKeyLock;
		OnAutoKeyLockCheckedChanged(null, null);
		autoKeyLockDelayNumeric.Value = data.ucAutoKeyLockDelayTime;
		orangeKeyCheckBox.Checked = data.UiPrompt3.bOrangeKeyEnable;
		f1KeyCheckBox.Checked = data.UiPrompt3.bF1KeyEnable;
		f2KeyCheckBox.Checked = data.UiPrompt3.bF2KeyEnable;
		dialKeyCheckBox.Checked = data.UiPrompt3.bDialKeyEnable;
		handoffKeyCheckBox.Checked = data.UiPrompt3.bHandoffKeyEnable;
		pttKeyCheckBox.Checked = data.UiPrompt3.bPttKeyEnable;
		channelKnobCheckBox.Checked = data.UiPrompt3.bChannelKnobEnable;
		volumeKnobCheckBox.Checked = data.UiPrompt3.bVolKnobEnable;
		knobLockCheckBox.Checked = data.UiPrompt4.bKnobLockEnable;
		// Runs once, right after the first load, so the project receives a record built from the
		// controls even if the user changes nothing.
		if (this.Tag != null)
		{
			SaveSettings();
			this.Tag = null;
		}
	}

	/// <summary>
	/// Validated is wired in InitializeComponent. The record is rebuilt and pushed every time the
	/// control passes validation, not only after edits.
	/// </summary>
	private void OnControlValidated(object sender, EventArgs e)
	{
		SaveSettings();
	}

	/// <summary>
	/// Builds a new record, so any field not assigned below keeps its default value, not the loaded
	/// one. The ucSelectSpeaker field stays at its default when dpu() is false. byte.Parse needs
	/// each combo to have a selected value that is a byte string, or it throws. The cast on the
	/// last line needs ParentForm to be a ProgramEditorForm.
	/// </summary>
	private void SaveSettings()
	{
		settings = new TD930DT_Model.PS_DBT_UI();
		if (device.ModelFunction.HeaderOptions().khx().dpu())
		{
			settings.ucSelectSpeaker = byte.Parse(speakerComboBox.SelectedValue.ToString());
		}
		// The decimal values fit in a byte because of the ranges set in InitializeComponent: 1 to
		// 10 here, and 5 to 60 for the two time boxes.
		settings.ucSpeedLevel = (byte)speedLevelNumeric.Value;
		settings.UiPrompt2.bCovertMode = covertModeCheckBox.Checked;
		settings.UiPrompt2.bCovertLed = covertLedCheckBox.Checked;
		settings.UiPrompt2.bCovertKL = covertKeyLightCheckBox.Checked;
		settings.UiPrompt2.bCovertBackLight = covertBacklightCheckBox.Checked;
		settings.UiPrompt2.bCovertVibration = covertVibrationCheckBox.Checked;
		settings.UiPrompt2.ucCovertEarPhone = covertEarphoneCheckBox.Checked;
		settings.UiPrompt2.ucCovertMic = covertMicCheckBox.Checked;
		settings.ucBacklightMode = byte.Parse(backlightModeComboBox.SelectedValue.ToString());
		settings.ucBacklightTime = (byte)backlightTimeNumeric.Value;
		settings.UiPrompt1.bAllLedDisable = allLedDisableCheckBox.Checked;
		settings.UiPrompt1.bTxLedEnable = txLedCheckBox.Checked;
		settings.UiPrompt1.bRxLedEnable = rxLedCheckBox.Checked;
		settings.UiPrompt1.bScanRoamLedEnable = scanRoamLedCheckBox.Checked;
		settings.UiPrompt1.bLowBatteryLedEnable = lowBatteryLedCheckBox.Checked;
		settings.UiPrompt1.bCallHangLedEnable = callHangLedCheckBox.Checked;
		settings.UiPrompt4.bVibration = vibrationCheckBox.Checked;
		settings.UiPrompt4.bPrivateCallVibration = privateCallVibrationCheckBox.Checked;
		settings.UiPrompt4.bMessageVibration = messageVibrationCheckBox.Checked;
		// Stores the checkbox back as exactly 0 or 1, which matches the `1 ==` test in
		// LoadSettings.
		settings.ucAutoKeyLock = (byte)(autoKeyLockCheckBox.Checked ? 1 : 0);
		settings.ucAutoKeyLockDelayTime = (byte)autoKeyLockDelayNumeric.Value;
		settings.UiPrompt3.bOrangeKeyEnable = orangeKeyCheckBox.Checked;
		settings.UiPrompt3.bF1KeyEnable = f1KeyCheckBox.Checked;
		settings.UiPrompt3.bF2KeyEnable = f2KeyCheckBox.Checked;
		settings.UiPrompt3.bDialKeyEnable = dialKeyCheckBox.Checked;
		settings.UiPrompt3.bHandoffKeyEnable = handoffKeyCheckBox.Checked;
		settings.UiPrompt3.bPttKeyEnable = pttKeyCheckBox.Checked;
		settings.UiPrompt3.bChannelKnobEnable = channelKnobCheckBox.Checked;
		settings.UiPrompt3.bVolKnobEnable = volumeKnobCheckBox.Checked;
		settings.UiPrompt4.bKnobLockEnable = knobLockCheckBox.Checked;
		((ProgramEditorForm)ParentForm).Project.PsUi(settings);
	}

	/// <summary>
	/// Asks for focus on the panel itself when its empty area is clicked.
	/// </summary>
	private void OnLayoutPanelClick(object sender, EventArgs e)
	{
		layoutPanel.Select();
	}

	/// <summary>
	/// The delay box is editable only while auto key lock is checked. Its value is saved either
	/// way.
	/// </summary>
	private void OnAutoKeyLockCheckedChanged(object sender, EventArgs e)
	{
		autoKeyLockDelayNumeric.Enabled = autoKeyLockCheckBox.Checked;
	}

	/// <summary>
	/// Turning covert mode on only re-enables the sub-options and keeps their states. Turning it
	/// off disables the sub-options and also clears them, so a later save stores them as false.
	/// </summary>
	private void OnCovertModeCheckedChanged(object sender, EventArgs e)
	{
		if (covertModeCheckBox.Checked)
		{
			covertLedCheckBox.Enabled = true;
			covertKeyLightCheckBox.Enabled = true;
			covertBacklightCheckBox.Enabled = true;
			covertVibrationCheckBox.Enabled = true;
			covertEarphoneCheckBox.Enabled = true;
			covertMicCheckBox.Enabled = true;
			return;
		}
		covertLedCheckBox.Enabled = false;
		covertKeyLightCheckBox.Enabled = false;
		covertBacklightCheckBox.Enabled = false;
		covertVibrationCheckBox.Enabled = false;
		covertEarphoneCheckBox.Enabled = false;
		covertMicCheckBox.Enabled = false;
		covertLedCheckBox.Checked = false;
		covertKeyLightCheckBox.Checked = false;
		covertBacklightCheckBox.Checked = false;
		covertVibrationCheckBox.Checked = false;
		covertEarphoneCheckBox.Checked = false;
		covertMicCheckBox.Checked = false;
	}

	/// <summary>
	/// Checking this box enables the five LED boxes and checks every one of them. Clearing it
	/// disables them and clears every one. Each toggle overwrites the user's LED choices.
	/// </summary>
	private void OnAllLedDisableCheckedChanged(object sender, EventArgs e)
	{
		if (allLedDisableCheckBox.Checked)
		{
			txLedCheckBox.Enabled = true;
			rxLedCheckBox.Enabled = true;
			scanRoamLedCheckBox.Enabled = true;
			lowBatteryLedCheckBox.Enabled = true;
			callHangLedCheckBox.Enabled = true;
			txLedCheckBox.Checked = true;
			rxLedCheckBox.Checked = true;
			scanRoamLedCheckBox.Checked = true;
			lowBatteryLedCheckBox.Checked = true;
			callHangLedCheckBox.Checked = true;
			return;
		}
		txLedCheckBox.Enabled = false;
		rxLedCheckBox.Enabled = false;
		scanRoamLedCheckBox.Enabled = false;
		lowBatteryLedCheckBox.Enabled = false;
		callHangLedCheckBox.Enabled = false;
		txLedCheckBox.Checked = false;
		rxLedCheckBox.Checked = false;
		scanRoamLedCheckBox.Checked = false;
		lowBatteryLedCheckBox.Checked = false;
		callHangLedCheckBox.Checked = false;
	}

	private void OnBacklightModeSelectedIndexChanged(object sender, EventArgs e)
	{
		// Only the third backlight-mode entry enables the time box. Any other index, including -1
		// when nothing is selected, disables it.
		if (backlightModeComboBox.SelectedIndex == 2)
		{
			backlightTimeNumeric.Enabled = true;
			return;
		}
		backlightTimeNumeric.Enabled = false;
	}

	/// <summary>
	/// Wired in InitializeComponent to the auto-key-lock delay box and the backlight-time box, but
	/// not to the speed-level box. A minus sign is always rejected. Once the text is 10 or more
	/// characters long, every key except backspace is rejected. For example, with "1234567890"
	/// typed, '5' is blocked but '\b' gets through.
	/// </summary>
	private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
	{
		BFDX.Windows.Forms.ExNumericUpDown numeric = sender as BFDX.Windows.Forms.ExNumericUpDown;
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
	/// Clearing vibration disables and clears the private-call and message vibration boxes. Setting
	/// it again only re-enables them, and they stay cleared until the user checks them.
	/// </summary>
	private void OnVibrationCheckedChanged(object sender, EventArgs e)
	{
		if (!vibrationCheckBox.Checked)
		{
			privateCallVibrationCheckBox.Enabled = false;
			privateCallVibrationCheckBox.Checked = false;
			messageVibrationCheckBox.Enabled = false;
			messageVibrationCheckBox.Checked = false;
			return;
		}
		privateCallVibrationCheckBox.Enabled = true;
		messageVibrationCheckBox.Enabled = true;
	}

	protected override void Dispose(bool disposing)
	{
		// The components container is only disposed when disposing is true, as in the standard
		// pattern.
		if (disposing && null != components)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates the controls and places them on a grid of 6 columns and 68 rows, with each section's
	/// header label spanning 4 columns. This method sets the numeric ranges and defaults: delay 5
	/// to 60 (default 60), backlight time 5 to 60 (default 5) and speed level 1 to 10 (default 4).
	/// It wires every event handler in the class, and must run before Load so that those handlers
	/// and the Load and Validated events exist.
	/// </summary>
	private void InitializeComponent()
	{
		layoutPanel = new System.Windows.Forms.TableLayoutPanel();
		titleLabel = new System.Windows.Forms.Label();
		autoKeyLockCheckBox = new System.Windows.Forms.CheckBox();
		autoKeyLockDelayLabel = new System.Windows.Forms.Label();
		autoKeyLockDelayNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		keyLockHeaderLabel = new System.Windows.Forms.Label();
		volumeKnobCheckBox = new System.Windows.Forms.CheckBox();
		channelKnobCheckBox = new System.Windows.Forms.CheckBox();
		pttKeyCheckBox = new System.Windows.Forms.CheckBox();
		handoffKeyCheckBox = new System.Windows.Forms.CheckBox();
		dialKeyCheckBox = new System.Windows.Forms.CheckBox();
		f2KeyCheckBox = new System.Windows.Forms.CheckBox();
		f1KeyCheckBox = new System.Windows.Forms.CheckBox();
		orangeKeyCheckBox = new System.Windows.Forms.CheckBox();
		keyboardHeaderLabel = new System.Windows.Forms.Label();
		allLedDisableCheckBox = new System.Windows.Forms.CheckBox();
		ledHeaderLabel = new System.Windows.Forms.Label();
		txLedCheckBox = new System.Windows.Forms.CheckBox();
		rxLedCheckBox = new System.Windows.Forms.CheckBox();
		scanRoamLedCheckBox = new System.Windows.Forms.CheckBox();
		lowBatteryLedCheckBox = new System.Windows.Forms.CheckBox();
		backlightModeLabel = new System.Windows.Forms.Label();
		backlightModeComboBox = new System.Windows.Forms.ComboBox();
		backlightTimeLabel = new System.Windows.Forms.Label();
		backlightTimeNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		backlightHeaderLabel = new System.Windows.Forms.Label();
		covertHeaderLabel = new System.Windows.Forms.Label();
		covertModeCheckBox = new System.Windows.Forms.CheckBox();
		covertLedCheckBox = new System.Windows.Forms.CheckBox();
		covertKeyLightCheckBox = new System.Windows.Forms.CheckBox();
		covertBacklightCheckBox = new System.Windows.Forms.CheckBox();
		covertVibrationCheckBox = new System.Windows.Forms.CheckBox();
		knobLockCheckBox = new System.Windows.Forms.CheckBox();
		callHangLedCheckBox = new System.Windows.Forms.CheckBox();
		vibrationHeaderLabel = new System.Windows.Forms.Label();
		vibrationCheckBox = new System.Windows.Forms.CheckBox();
		privateCallVibrationCheckBox = new System.Windows.Forms.CheckBox();
		messageVibrationCheckBox = new System.Windows.Forms.CheckBox();
		speakerHeaderLabel = new System.Windows.Forms.Label();
		speakerSelectLabel = new System.Windows.Forms.Label();
		speakerComboBox = new System.Windows.Forms.ComboBox();
		speedLevelLabel = new System.Windows.Forms.Label();
		speedLevelNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		covertMicCheckBox = new System.Windows.Forms.CheckBox();
		covertEarphoneCheckBox = new System.Windows.Forms.CheckBox();
		layoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)autoKeyLockDelayNumeric).BeginInit();
		((System.ComponentModel.ISupportInitialize)backlightTimeNumeric).BeginInit();
		((System.ComponentModel.ISupportInitialize)speedLevelNumeric).BeginInit();
		SuspendLayout();
		layoutPanel.AutoScroll = true;
		layoutPanel.ColumnCount = 6;
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.72376f));
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.27624f));
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39f));
		layoutPanel.Controls.Add(titleLabel, 0, 0);
		layoutPanel.Controls.Add(autoKeyLockCheckBox, 2, 53);
		layoutPanel.Controls.Add(autoKeyLockDelayLabel, 2, 54);
		layoutPanel.Controls.Add(autoKeyLockDelayNumeric, 3, 54);
		layoutPanel.Controls.Add(keyLockHeaderLabel, 1, 52);
		layoutPanel.Controls.Add(volumeKnobCheckBox, 2, 64);
		layoutPanel.Controls.Add(channelKnobCheckBox, 2, 63);
		layoutPanel.Controls.Add(pttKeyCheckBox, 2, 62);
		layoutPanel.Controls.Add(handoffKeyCheckBox, 2, 61);
		layoutPanel.Controls.Add(dialKeyCheckBox, 2, 60);
		layoutPanel.Controls.Add(f2KeyCheckBox, 2, 59);
		layoutPanel.Controls.Add(f1KeyCheckBox, 2, 58);
		layoutPanel.Controls.Add(orangeKeyCheckBox, 2, 57);
		layoutPanel.Controls.Add(keyboardHeaderLabel, 1, 56);
		layoutPanel.Controls.Add(allLedDisableCheckBox, 2, 36);
		layoutPanel.Controls.Add(ledHeaderLabel, 1, 35);
		layoutPanel.Controls.Add(txLedCheckBox, 2, 37);
		layoutPanel.Controls.Add(rxLedCheckBox, 2, 38);
		layoutPanel.Controls.Add(scanRoamLedCheckBox, 2, 39);
		layoutPanel.Controls.Add(lowBatteryLedCheckBox, 2, 40);
		layoutPanel.Controls.Add(backlightModeLabel, 2, 32);
		layoutPanel.Controls.Add(backlightModeComboBox, 3, 32);
		layoutPanel.Controls.Add(backlightTimeLabel, 2, 33);
		layoutPanel.Controls.Add(backlightTimeNumeric, 3, 33);
		layoutPanel.Controls.Add(backlightHeaderLabel, 1, 31);
		layoutPanel.Controls.Add(covertHeaderLabel, 1, 22);
		layoutPanel.Controls.Add(covertModeCheckBox, 2, 23);
		layoutPanel.Controls.Add(covertLedCheckBox, 2, 24);
		layoutPanel.Controls.Add(covertKeyLightCheckBox, 2, 25);
		layoutPanel.Controls.Add(covertBacklightCheckBox, 2, 26);
		layoutPanel.Controls.Add(covertVibrationCheckBox, 2, 27);
		layoutPanel.Controls.Add(knobLockCheckBox, 2, 65);
		layoutPanel.Controls.Add(callHangLedCheckBox, 2, 41);
		layoutPanel.Controls.Add(vibrationHeaderLabel, 1, 47);
		layoutPanel.Controls.Add(vibrationCheckBox, 2, 48);
		layoutPanel.Controls.Add(privateCallVibrationCheckBox, 2, 49);
		layoutPanel.Controls.Add(messageVibrationCheckBox, 2, 50);
		layoutPanel.Controls.Add(speakerHeaderLabel, 1, 2);
		layoutPanel.Controls.Add(speakerSelectLabel, 2, 3);
		layoutPanel.Controls.Add(speakerComboBox, 3, 3);
		layoutPanel.Controls.Add(speedLevelLabel, 2, 4);
		layoutPanel.Controls.Add(speedLevelNumeric, 3, 4);
		layoutPanel.Controls.Add(covertMicCheckBox, 2, 29);
		layoutPanel.Controls.Add(covertEarphoneCheckBox, 2, 28);
		layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		layoutPanel.Location = new System.Drawing.Point(0, 0);
		layoutPanel.Name = StringResolver.GetString(1686947817);
		layoutPanel.RowCount = 68;
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.Size = new System.Drawing.Size(795, 796);
		layoutPanel.TabIndex = 2;
		layoutPanel.Click += OnLayoutPanelClick;
		titleLabel.BackColor = System.Drawing.Color.Silver;
		layoutPanel.SetColumnSpan(titleLabel, 6);
		titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		titleLabel.Location = new System.Drawing.Point(3, 0);
		titleLabel.Name = StringResolver.GetString(1686932789);
		titleLabel.Size = new System.Drawing.Size(789, 20);
		titleLabel.TabIndex = 15;
		titleLabel.Text = StringResolver.GetString(1686928076);
		titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		autoKeyLockCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		autoKeyLockCheckBox.AutoSize = true;
		autoKeyLockCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		autoKeyLockCheckBox.Location = new System.Drawing.Point(285, 713);
		autoKeyLockCheckBox.Name = StringResolver.GetString(1686929347);
		autoKeyLockCheckBox.Size = new System.Drawing.Size(84, 16);
		autoKeyLockCheckBox.TabIndex = 53;
		autoKeyLockCheckBox.Text = StringResolver.GetString(1686929323);
		autoKeyLockCheckBox.UseVisualStyleBackColor = true;
		autoKeyLockCheckBox.CheckedChanged += OnAutoKeyLockCheckedChanged;
		autoKeyLockDelayLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		autoKeyLockDelayLabel.AutoSize = true;
		autoKeyLockDelayLabel.Location = new System.Drawing.Point(196, 739);
		autoKeyLockDelayLabel.Name = StringResolver.GetString(1686929332);
		autoKeyLockDelayLabel.Size = new System.Drawing.Size(173, 12);
		autoKeyLockDelayLabel.TabIndex = 58;
		autoKeyLockDelayLabel.Text = StringResolver.GetString(1686929301);
		autoKeyLockDelayNumeric.Arithmetic = false;
		autoKeyLockDelayNumeric.Location = new System.Drawing.Point(377, 735);
		autoKeyLockDelayNumeric.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		autoKeyLockDelayNumeric.Maximum = new decimal(new int[4] { 60, 0, 0, 0 });
		autoKeyLockDelayNumeric.MaximumText = null;
		autoKeyLockDelayNumeric.Minimum = new decimal(new int[4] { 5, 0, 0, 0 });
		autoKeyLockDelayNumeric.MinimumText = null;
		autoKeyLockDelayNumeric.Name = StringResolver.GetString(1686929008);
		autoKeyLockDelayNumeric.Size = new System.Drawing.Size(120, 21);
		autoKeyLockDelayNumeric.TabIndex = 59;
		autoKeyLockDelayNumeric.Value = new decimal(new int[4] { 60, 0, 0, 0 });
		autoKeyLockDelayNumeric.KeyPress += OnNumericKeyPress;
		keyLockHeaderLabel.AutoSize = true;
		keyLockHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(keyLockHeaderLabel, 4);
		keyLockHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		keyLockHeaderLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		keyLockHeaderLabel.Location = new System.Drawing.Point(20, 690);
		keyLockHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		keyLockHeaderLabel.Name = StringResolver.GetString(1686952584);
		keyLockHeaderLabel.Size = new System.Drawing.Size(735, 20);
		keyLockHeaderLabel.TabIndex = 74;
		keyLockHeaderLabel.Text = StringResolver.GetString(1686920338);
		keyLockHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		volumeKnobCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		volumeKnobCheckBox.AutoSize = true;
		volumeKnobCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		volumeKnobCheckBox.Location = new System.Drawing.Point(297, 956);
		volumeKnobCheckBox.Name = StringResolver.GetString(1686928977);
		volumeKnobCheckBox.Size = new System.Drawing.Size(72, 16);
		volumeKnobCheckBox.TabIndex = 67;
		volumeKnobCheckBox.Text = StringResolver.GetString(1686928954);
		volumeKnobCheckBox.UseVisualStyleBackColor = true;
		channelKnobCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		channelKnobCheckBox.AutoSize = true;
		channelKnobCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		channelKnobCheckBox.Location = new System.Drawing.Point(267, 934);
		channelKnobCheckBox.Name = StringResolver.GetString(1686928905);
		channelKnobCheckBox.Size = new System.Drawing.Size(102, 16);
		channelKnobCheckBox.TabIndex = 66;
		channelKnobCheckBox.Text = StringResolver.GetString(1687013298);
		channelKnobCheckBox.UseVisualStyleBackColor = true;
		pttKeyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		pttKeyCheckBox.AutoSize = true;
		pttKeyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		pttKeyCheckBox.Location = new System.Drawing.Point(327, 912);
		pttKeyCheckBox.Name = StringResolver.GetString(1686929149);
		pttKeyCheckBox.Size = new System.Drawing.Size(42, 16);
		pttKeyCheckBox.TabIndex = 65;
		pttKeyCheckBox.Text = StringResolver.GetString(1686928320);
		pttKeyCheckBox.UseVisualStyleBackColor = true;
		handoffKeyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		handoffKeyCheckBox.AutoSize = true;
		handoffKeyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		handoffKeyCheckBox.Location = new System.Drawing.Point(309, 890);
		handoffKeyCheckBox.Name = StringResolver.GetString(1686929093);
		handoffKeyCheckBox.Size = new System.Drawing.Size(60, 16);
		handoffKeyCheckBox.TabIndex = 64;
		handoffKeyCheckBox.Text = StringResolver.GetString(1686929065);
		handoffKeyCheckBox.UseVisualStyleBackColor = true;
		dialKeyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		dialKeyCheckBox.AutoSize = true;
		dialKeyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		dialKeyCheckBox.Location = new System.Drawing.Point(309, 868);
		dialKeyCheckBox.Name = StringResolver.GetString(1686929086);
		dialKeyCheckBox.Size = new System.Drawing.Size(60, 16);
		dialKeyCheckBox.TabIndex = 63;
		dialKeyCheckBox.Text = StringResolver.GetString(1686929031);
		dialKeyCheckBox.UseVisualStyleBackColor = true;
		f2KeyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		f2KeyCheckBox.AutoSize = true;
		f2KeyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		f2KeyCheckBox.Location = new System.Drawing.Point(303, 846);
		f2KeyCheckBox.Name = StringResolver.GetString(1686929044);
		f2KeyCheckBox.Size = new System.Drawing.Size(66, 16);
		f2KeyCheckBox.TabIndex = 62;
		f2KeyCheckBox.Text = StringResolver.GetString(1686925667);
		f2KeyCheckBox.UseVisualStyleBackColor = true;
		f1KeyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		f1KeyCheckBox.AutoSize = true;
		f1KeyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		f1KeyCheckBox.Location = new System.Drawing.Point(303, 824);
		f1KeyCheckBox.Name = StringResolver.GetString(1686925682);
		f1KeyCheckBox.Size = new System.Drawing.Size(66, 16);
		f1KeyCheckBox.TabIndex = 61;
		f1KeyCheckBox.Text = StringResolver.GetString(1686925657);
		f1KeyCheckBox.UseVisualStyleBackColor = true;
		orangeKeyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		orangeKeyCheckBox.AutoSize = true;
		orangeKeyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		orangeKeyCheckBox.Location = new System.Drawing.Point(309, 802);
		orangeKeyCheckBox.Name = StringResolver.GetString(1686925608);
		orangeKeyCheckBox.Size = new System.Drawing.Size(60, 16);
		orangeKeyCheckBox.TabIndex = 60;
		orangeKeyCheckBox.Text = StringResolver.GetString(1686925619);
		orangeKeyCheckBox.UseVisualStyleBackColor = true;
		keyboardHeaderLabel.AutoSize = true;
		keyboardHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(keyboardHeaderLabel, 4);
		keyboardHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		keyboardHeaderLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		keyboardHeaderLabel.Location = new System.Drawing.Point(20, 779);
		keyboardHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		keyboardHeaderLabel.Name = StringResolver.GetString(1686925568);
		keyboardHeaderLabel.Size = new System.Drawing.Size(735, 20);
		keyboardHeaderLabel.TabIndex = 75;
		keyboardHeaderLabel.Text = StringResolver.GetString(1686925589);
		keyboardHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		allLedDisableCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		allLedDisableCheckBox.AutoSize = true;
		allLedDisableCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		allLedDisableCheckBox.Location = new System.Drawing.Point(285, 435);
		allLedDisableCheckBox.Name = StringResolver.GetString(1686925796);
		allLedDisableCheckBox.Size = new System.Drawing.Size(84, 16);
		allLedDisableCheckBox.TabIndex = 51;
		allLedDisableCheckBox.Text = StringResolver.GetString(1686925773);
		allLedDisableCheckBox.UseVisualStyleBackColor = true;
		allLedDisableCheckBox.CheckedChanged += OnAllLedDisableCheckedChanged;
		ledHeaderLabel.AutoSize = true;
		ledHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(ledHeaderLabel, 4);
		ledHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		ledHeaderLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		ledHeaderLabel.Location = new System.Drawing.Point(20, 412);
		ledHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		ledHeaderLabel.Name = StringResolver.GetString(1686929760);
		ledHeaderLabel.Size = new System.Drawing.Size(735, 20);
		ledHeaderLabel.TabIndex = 76;
		ledHeaderLabel.Text = StringResolver.GetString(1686925790);
		ledHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		txLedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		txLedCheckBox.AutoSize = true;
		txLedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		txLedCheckBox.Location = new System.Drawing.Point(285, 457);
		txLedCheckBox.Name = StringResolver.GetString(1686925743);
		txLedCheckBox.Size = new System.Drawing.Size(84, 16);
		txLedCheckBox.TabIndex = 77;
		txLedCheckBox.Text = StringResolver.GetString(1686925750);
		txLedCheckBox.UseVisualStyleBackColor = true;
		rxLedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		rxLedCheckBox.AutoSize = true;
		rxLedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		rxLedCheckBox.Location = new System.Drawing.Point(285, 479);
		rxLedCheckBox.Name = StringResolver.GetString(1686925703);
		rxLedCheckBox.Size = new System.Drawing.Size(84, 16);
		rxLedCheckBox.TabIndex = 78;
		rxLedCheckBox.Text = StringResolver.GetString(1686925422);
		rxLedCheckBox.UseVisualStyleBackColor = true;
		scanRoamLedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		scanRoamLedCheckBox.AutoSize = true;
		scanRoamLedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		scanRoamLedCheckBox.Location = new System.Drawing.Point(231, 501);
		scanRoamLedCheckBox.Name = StringResolver.GetString(1686925439);
		scanRoamLedCheckBox.Size = new System.Drawing.Size(138, 16);
		scanRoamLedCheckBox.TabIndex = 79;
		scanRoamLedCheckBox.Text = StringResolver.GetString(1686925404);
		scanRoamLedCheckBox.UseVisualStyleBackColor = true;
		lowBatteryLedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		lowBatteryLedCheckBox.AutoSize = true;
		lowBatteryLedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		lowBatteryLedCheckBox.Location = new System.Drawing.Point(249, 523);
		lowBatteryLedCheckBox.Name = StringResolver.GetString(1686925351);
		lowBatteryLedCheckBox.Size = new System.Drawing.Size(120, 16);
		lowBatteryLedCheckBox.TabIndex = 80;
		lowBatteryLedCheckBox.Text = StringResolver.GetString(1686925318);
		lowBatteryLedCheckBox.UseVisualStyleBackColor = true;
		backlightModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backlightModeLabel.AutoSize = true;
		backlightModeLabel.Location = new System.Drawing.Point(304, 346);
		backlightModeLabel.Name = StringResolver.GetString(1686926161);
		backlightModeLabel.Size = new System.Drawing.Size(65, 12);
		backlightModeLabel.TabIndex = 56;
		backlightModeLabel.Text = StringResolver.GetString(1686926138);
		backlightModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		backlightModeComboBox.DropDownWidth = 200;
		backlightModeComboBox.FormattingEnabled = true;
		backlightModeComboBox.Location = new System.Drawing.Point(377, 342);
		backlightModeComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backlightModeComboBox.Name = StringResolver.GetString(1686926091);
		backlightModeComboBox.Size = new System.Drawing.Size(200, 20);
		backlightModeComboBox.TabIndex = 54;
		backlightModeComboBox.SelectedIndexChanged += OnBacklightModeSelectedIndexChanged;
		backlightTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backlightTimeLabel.AutoSize = true;
		backlightTimeLabel.Location = new System.Drawing.Point(280, 372);
		backlightTimeLabel.Name = StringResolver.GetString(1686926316);
		backlightTimeLabel.Size = new System.Drawing.Size(89, 12);
		backlightTimeLabel.TabIndex = 72;
		backlightTimeLabel.Text = StringResolver.GetString(1686926326);
		backlightTimeNumeric.Arithmetic = false;
		backlightTimeNumeric.Location = new System.Drawing.Point(377, 368);
		backlightTimeNumeric.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backlightTimeNumeric.Maximum = new decimal(new int[4] { 60, 0, 0, 0 });
		backlightTimeNumeric.MaximumText = null;
		backlightTimeNumeric.Minimum = new decimal(new int[4] { 5, 0, 0, 0 });
		backlightTimeNumeric.MinimumText = null;
		backlightTimeNumeric.Name = StringResolver.GetString(1686926275);
		backlightTimeNumeric.Size = new System.Drawing.Size(120, 21);
		backlightTimeNumeric.TabIndex = 73;
		backlightTimeNumeric.Value = new decimal(new int[4] { 5, 0, 0, 0 });
		backlightTimeNumeric.KeyPress += OnNumericKeyPress;
		backlightHeaderLabel.AutoSize = true;
		backlightHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(backlightHeaderLabel, 4);
		backlightHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		backlightHeaderLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		backlightHeaderLabel.Location = new System.Drawing.Point(20, 319);
		backlightHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		backlightHeaderLabel.Name = StringResolver.GetString(1686926217);
		backlightHeaderLabel.Size = new System.Drawing.Size(735, 20);
		backlightHeaderLabel.TabIndex = 88;
		backlightHeaderLabel.Text = StringResolver.GetString(1686926238);
		backlightHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		covertHeaderLabel.AutoSize = true;
		covertHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(covertHeaderLabel, 4);
		covertHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		covertHeaderLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		covertHeaderLabel.Location = new System.Drawing.Point(20, 125);
		covertHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		covertHeaderLabel.Name = StringResolver.GetString(1686925935);
		covertHeaderLabel.Size = new System.Drawing.Size(735, 20);
		covertHeaderLabel.TabIndex = 86;
		covertHeaderLabel.Text = StringResolver.GetString(1686920385);
		covertHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		covertModeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		covertModeCheckBox.AutoSize = true;
		covertModeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		covertModeCheckBox.Location = new System.Drawing.Point(297, 148);
		covertModeCheckBox.Name = StringResolver.GetString(1686925948);
		covertModeCheckBox.Size = new System.Drawing.Size(72, 16);
		covertModeCheckBox.TabIndex = 69;
		covertModeCheckBox.Text = StringResolver.GetString(1686920385);
		covertModeCheckBox.UseVisualStyleBackColor = true;
		covertModeCheckBox.CheckedChanged += OnCovertModeCheckedChanged;
		covertLedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		covertLedCheckBox.AutoSize = true;
		covertLedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		covertLedCheckBox.Location = new System.Drawing.Point(237, 170);
		covertLedCheckBox.Name = StringResolver.GetString(1686925899);
		covertLedCheckBox.Size = new System.Drawing.Size(132, 16);
		covertLedCheckBox.TabIndex = 70;
		covertLedCheckBox.Text = StringResolver.GetString(1686925905);
		covertLedCheckBox.UseVisualStyleBackColor = true;
		covertKeyLightCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		covertKeyLightCheckBox.AutoSize = true;
		covertKeyLightCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		covertKeyLightCheckBox.Location = new System.Drawing.Point(237, 192);
		covertKeyLightCheckBox.Name = StringResolver.GetString(1686925882);
		covertKeyLightCheckBox.Size = new System.Drawing.Size(132, 16);
		covertKeyLightCheckBox.TabIndex = 71;
		covertKeyLightCheckBox.Text = StringResolver.GetString(1686925831);
		covertKeyLightCheckBox.UseVisualStyleBackColor = true;
		covertBacklightCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		covertBacklightCheckBox.AutoSize = true;
		covertBacklightCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		covertBacklightCheckBox.Location = new System.Drawing.Point(237, 214);
		covertBacklightCheckBox.Name = StringResolver.GetString(1686926056);
		covertBacklightCheckBox.Size = new System.Drawing.Size(132, 16);
		covertBacklightCheckBox.TabIndex = 89;
		covertBacklightCheckBox.Text = StringResolver.GetString(1686926028);
		covertBacklightCheckBox.UseVisualStyleBackColor = true;
		covertVibrationCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		covertVibrationCheckBox.AutoSize = true;
		covertVibrationCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		covertVibrationCheckBox.Location = new System.Drawing.Point(249, 236);
		covertVibrationCheckBox.Name = StringResolver.GetString(1686926037);
		covertVibrationCheckBox.Size = new System.Drawing.Size(120, 16);
		covertVibrationCheckBox.TabIndex = 90;
		covertVibrationCheckBox.Text = StringResolver.GetString(1686926009);
		covertVibrationCheckBox.UseVisualStyleBackColor = true;
		knobLockCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		knobLockCheckBox.AutoSize = true;
		knobLockCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		knobLockCheckBox.Location = new System.Drawing.Point(309, 978);
		knobLockCheckBox.Name = StringResolver.GetString(1686925952);
		knobLockCheckBox.Size = new System.Drawing.Size(60, 16);
		knobLockCheckBox.TabIndex = 93;
		knobLockCheckBox.Text = StringResolver.GetString(1686926698);
		knobLockCheckBox.UseVisualStyleBackColor = true;
		callHangLedCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		callHangLedCheckBox.AutoSize = true;
		callHangLedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		callHangLedCheckBox.Location = new System.Drawing.Point(261, 545);
		callHangLedCheckBox.Name = StringResolver.GetString(1686926801);
		callHangLedCheckBox.Size = new System.Drawing.Size(108, 16);
		callHangLedCheckBox.TabIndex = 80;
		callHangLedCheckBox.Text = StringResolver.GetString(1686926774);
		callHangLedCheckBox.UseVisualStyleBackColor = true;
		vibrationHeaderLabel.AutoSize = true;
		vibrationHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(vibrationHeaderLabel, 4);
		vibrationHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		vibrationHeaderLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		vibrationHeaderLabel.Location = new System.Drawing.Point(20, 584);
		vibrationHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		vibrationHeaderLabel.Name = StringResolver.GetString(1687013279);
		vibrationHeaderLabel.Size = new System.Drawing.Size(735, 20);
		vibrationHeaderLabel.TabIndex = 94;
		vibrationHeaderLabel.Text = StringResolver.GetString(1686925538);
		vibrationHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		vibrationCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		vibrationCheckBox.AutoSize = true;
		vibrationCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		vibrationCheckBox.Location = new System.Drawing.Point(297, 607);
		vibrationCheckBox.Name = StringResolver.GetString(1686925553);
		vibrationCheckBox.Size = new System.Drawing.Size(72, 16);
		vibrationCheckBox.TabIndex = 95;
		vibrationCheckBox.Text = StringResolver.GetString(1687012962);
		vibrationCheckBox.UseVisualStyleBackColor = true;
		vibrationCheckBox.CheckedChanged += OnVibrationCheckedChanged;
		privateCallVibrationCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		privateCallVibrationCheckBox.AutoSize = true;
		privateCallVibrationCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		privateCallVibrationCheckBox.Location = new System.Drawing.Point(297, 629);
		privateCallVibrationCheckBox.Name = StringResolver.GetString(1686925534);
		privateCallVibrationCheckBox.Size = new System.Drawing.Size(72, 16);
		privateCallVibrationCheckBox.TabIndex = 96;
		privateCallVibrationCheckBox.Text = StringResolver.GetString(1686925502);
		privateCallVibrationCheckBox.UseVisualStyleBackColor = true;
		messageVibrationCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		messageVibrationCheckBox.AutoSize = true;
		messageVibrationCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		messageVibrationCheckBox.Location = new System.Drawing.Point(297, 651);
		messageVibrationCheckBox.Name = StringResolver.GetString(1686925453);
		messageVibrationCheckBox.Size = new System.Drawing.Size(72, 16);
		messageVibrationCheckBox.TabIndex = 97;
		messageVibrationCheckBox.Text = StringResolver.GetString(1686925457);
		messageVibrationCheckBox.UseVisualStyleBackColor = true;
		speakerHeaderLabel.AutoSize = true;
		speakerHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(speakerHeaderLabel, 4);
		speakerHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		speakerHeaderLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		speakerHeaderLabel.Location = new System.Drawing.Point(20, 40);
		speakerHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		speakerHeaderLabel.Name = StringResolver.GetString(1686926396);
		speakerHeaderLabel.Size = new System.Drawing.Size(735, 19);
		speakerHeaderLabel.TabIndex = 100;
		speakerHeaderLabel.Text = StringResolver.GetString(1686926351);
		speakerHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		speakerSelectLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		speakerSelectLabel.AutoSize = true;
		speakerSelectLabel.Location = new System.Drawing.Point(304, 66);
		speakerSelectLabel.Name = StringResolver.GetString(1686926362);
		speakerSelectLabel.Size = new System.Drawing.Size(65, 12);
		speakerSelectLabel.TabIndex = 101;
		speakerSelectLabel.Text = StringResolver.GetString(1686926588);
		speakerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		speakerComboBox.DropDownWidth = 106;
		speakerComboBox.FormattingEnabled = true;
		speakerComboBox.Location = new System.Drawing.Point(377, 62);
		speakerComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		speakerComboBox.Name = StringResolver.GetString(1686926541);
		speakerComboBox.Size = new System.Drawing.Size(120, 20);
		speakerComboBox.TabIndex = 102;
		speedLevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		speedLevelLabel.AutoSize = true;
		speedLevelLabel.Location = new System.Drawing.Point(316, 92);
		speedLevelLabel.Name = StringResolver.GetString(1686926551);
		speedLevelLabel.Size = new System.Drawing.Size(53, 12);
		speedLevelLabel.TabIndex = 103;
		speedLevelLabel.Text = StringResolver.GetString(1686926526);
		speedLevelNumeric.Arithmetic = false;
		speedLevelNumeric.Location = new System.Drawing.Point(377, 88);
		speedLevelNumeric.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		speedLevelNumeric.Maximum = new decimal(new int[4] { 10, 0, 0, 0 });
		speedLevelNumeric.MaximumText = "";
		speedLevelNumeric.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
		speedLevelNumeric.MinimumText = null;
		speedLevelNumeric.Name = StringResolver.GetString(1686926477);
		speedLevelNumeric.Size = new System.Drawing.Size(120, 21);
		speedLevelNumeric.TabIndex = 104;
		speedLevelNumeric.Value = new decimal(new int[4] { 4, 0, 0, 0 });
		covertMicCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		covertMicCheckBox.AutoSize = true;
		covertMicCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		covertMicCheckBox.Location = new System.Drawing.Point(237, 280);
		covertMicCheckBox.Name = StringResolver.GetString(1686926413);
		covertMicCheckBox.Size = new System.Drawing.Size(132, 16);
		covertMicCheckBox.TabIndex = 99;
		covertMicCheckBox.Text = StringResolver.GetString(1686926427);
		covertMicCheckBox.UseVisualStyleBackColor = true;
		covertEarphoneCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		covertEarphoneCheckBox.AutoSize = true;
		covertEarphoneCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		covertEarphoneCheckBox.Location = new System.Drawing.Point(249, 258);
		covertEarphoneCheckBox.Name = StringResolver.GetString(1686926723);
		covertEarphoneCheckBox.Size = new System.Drawing.Size(120, 16);
		covertEarphoneCheckBox.TabIndex = 98;
		covertEarphoneCheckBox.Text = StringResolver.GetString(1686926438);
		covertEarphoneCheckBox.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(layoutPanel);
		base.Name = StringResolver.GetString(1687012977);
		base.Size = new System.Drawing.Size(795, 796);
		base.Load += OnControlLoad;
		base.Validated += OnControlValidated;
		layoutPanel.ResumeLayout(false);
		layoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)autoKeyLockDelayNumeric).EndInit();
		((System.ComponentModel.ISupportInitialize)backlightTimeNumeric).EndInit();
		((System.ComponentModel.ISupportInitialize)speedLevelNumeric).EndInit();
		ResumeLayout(false);
	}
}
