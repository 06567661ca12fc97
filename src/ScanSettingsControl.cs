/*
 * Edits one scan settings record (CS_DBT_SCAN) for the project owned by the parent
 * ProgramEditorForm, which every load, save and frequency path reaches by casting ParentForm. On
 * Load the drop-down lists and label texts are filled first, then LoadScanSettings reads the
 * frequency limits from product info, sizes the channel spinners and pushes each record field into
 * a control. When the control is validated, SaveScanSettings writes the controls back, stores the
 * record on the project and prunes fixed channel lists that fall outside the limits. A
 * receive/send pair in Hz plus a direction sign is kept 10 MHz or 8 MHz apart by the spacing list,
 * the swap button and receive-box validation, and each new pair goes to ChannelPlanner. The shared
 * isUpdating flag makes the change handlers return early while code itself is setting controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX_Common;
using BFDX.Windows.Forms;
using TD930DT_Model;

public sealed class ScanSettingsControl : UserControl
{
	/// <summary>
	/// Set around programmatic control updates so that the SelectedIndexChanged and ValueChanged
	/// handlers return at once instead of reacting to values the code is writing.
	/// </summary>
	private bool isUpdating = false;

	/// <summary>
	/// Working receive frequency in Hz; the text boxes show this pair in MHz, and SaveScanSettings
	/// reads the text boxes rather than these fields.
	/// </summary>
	private uint receiveFrequency = 0u;

	private uint sendFrequency = 0u;

	/// <summary>
	/// Upper limit in Hz, computed as the product-info MHz value times 1,000,000; ClampFrequency
	/// and the fixed-list pruning use it.
	/// </summary>
	private uint maxFrequency = 0u;

	private uint minFrequency = 0u;

	/// <summary>
	/// The same limits kept in whole MHz for clamping the typed receive frequency.
	/// </summary>
	private ushort maxFrequencyMHz = 0;

	private ushort minFrequencyMHz = 0;

	private IContainer components = null;

	private TableLayoutPanel scanSettingPan;

	private Label backPageScanThresholdLab;

	private Label titleLab;

	private ExNumericUpDown backPageScanThresholdCb;

	private Label backPageScanIntervalsLab;

	private Label chPlanLab;

	private ComboBox chPlanCb;

	private ExNumericUpDown backPageScanIntervalsCb;

	private Label backPageFieldStrengthShiftLab;

	private ExNumericUpDown backPageFieldStrengthShiftCb;

	private Label backScanThresholdLab;

	private Label backScanIntervalsLab;

	private ExNumericUpDown backScanThresholdCb;

	private ExNumericUpDown backScanIntervalsCb;

	private Label handoffThresholdLab;

	private Label handoffIntervalsLab;

	private ExNumericUpDown handoffThresholdCb;

	private ExNumericUpDown handoffIntervalsCb;

	private Label backScanFieldStrengthShiftLab;

	private ExNumericUpDown backScanFieldStrengthShiftCb;

	private Label scanModeLab;

	private ComboBox scanModeCb;

	private ExNumericUpDown startChannelCb;

	private Label startChannelLab;

	private Label endChannelLab;

	private ExNumericUpDown endChannelCb;

	private Label receiveFrequencyLab;

	private Label sendFrequencyLab;

	private TextBox receiveFrequencyTb;

	private TextBox sendFrequencyTb;

	private CheckBox backPageScanCkB;

	private CheckBox backScanCkB;

	private CheckBox handoffCkB;

	private CheckBox receiveCrossoverCkB;

	private CheckBox emissionCrossoverCkB;

	private Label thresholdDifferenceLab;

	private Label receiveCrossoverThresholdLab;

	private Label emissionCrossoverThresholdLab;

	private ExNumericUpDown thresholdDifferenceCb;

	private ExNumericUpDown emissionCrossoverThresholdCb;

	private ExNumericUpDown receiveCrossoverThresholdCb;

	private Label scanChannelLab;

	private Label frequencySpacingLab;

	private ComboBox scanChannelCb;

	private ComboBox frequencySpacingCb;

	private Button swapFrequencyBtn;

	private Label generalSettingLab;

	private Label backPageScanSettingLab;

	private Label backScanSettingLab;

	private Label handoffSettingLab;

	private CheckBox showFrequencyCkB;

	private Label hiddenInfoLab;

	/// <summary>
	/// Receives every new receive/send pair, together with the project, from the swap and spacing
	/// handlers.
	/// </summary>
	private ChannelPlanner channelPlanner = new ChannelPlanner();

	private CodeplugHelpers helpers = new CodeplugHelpers();

	/// <summary>
	/// The record being edited; the constructor and LoadScanSettings replace it, and the channel
	/// spinner handlers and SaveScanSettings write into it.
	/// </summary>
	private CS_DBT_SCAN scanSettings = new CS_DBT_SCAN(0u, 0u);

	/// <summary>
	/// +1 when send lies above receive and -1 when receive lies above send; it multiplies the
	/// spacing offset and picks the clamping branch in receive validation.
	/// </summary>
	private int frequencyDirection = 1;

	private string hiddenInfoText = string.Empty;

	/// <summary>
	/// Tag is given a non-null value here, and LoadScanSettings treats a non-null Tag as a one-time
	/// signal to save right after the first load.
	/// </summary>
	public ScanSettingsControl(CS_DBT_SCAN settings)
	{
		scanSettings = settings;
		InitializeComponent();
		Tag = StringResolver.GetString(1686932814);
	}

	/// <summary>
	/// ApplyTexts must run first, because LoadScanSettings selects combo entries by value and needs
	/// the data sources already bound.
	/// </summary>
	private void ScanSettingsControl_Load(object sender, EventArgs e)
	{
		ApplyTexts();
		LoadScanSettings(scanSettings);
	}

	private void ScanSettingsControl_Validated(object sender, EventArgs e)
	{
		SaveScanSettings();
	}

	/// <summary>
	/// Item values are the keys that LoadScanSettings matches against ucCHPlan.ToString() and that
	/// SaveScanSettings turns back into a byte.
	/// </summary>
	private IList<BFDX_Common.ListItem> BuildChannelPlanItems()
	{
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
		list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907307)]));
		list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907880)]));
		return list;
	}

	/// <summary>
	/// Two items are always present, and up to two more are added only when some fixed channel list
	/// sets the matching ucPara1_1 or ucPara1_2 flag.
	/// </summary>
	private IList<BFDX_Common.ListItem> BuildScanModeItems()
	{
		bool hasFirstOption = false;
		bool hasSecondOption = false;
		// The flags only ever go from false to true, so a single list with a flag set is enough to
		// add that item.
		foreach (CS_DBT_FIXED_CH_LIST channel in ((ProgramEditorForm)ParentForm).Project.CsFixedChannelLists())
		{
			if (channel.dbt_fixed_ch_listPromp1.ucPara1_1)
			{
				hasFirstOption = true;
			}
			if (channel.dbt_fixed_ch_listPromp1.ucPara1_2)
			{
				hasSecondOption = true;
			}
		}
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
		list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906720)]));
		list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906747)]));
		if (hasFirstOption)
		{
			list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907282)] + StringResolver.GetString(1686906981)));
		}
		if (hasSecondOption)
		{
			list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907282)] + StringResolver.GetString(1686907006)));
		}
		return list;
	}

	/// <summary>
	/// Single entry; the designer disables this list and LoadScanSettings always selects index 0.
	/// </summary>
	private IList<BFDX_Common.ListItem> BuildScanChannelItems()
	{
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
		list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), StringResolver.GetString(1686906702)));
		return list;
	}

	/// <summary>
	/// Order matters: the handlers treat index 0 as the 10 MHz spacing and index 1 as 8 MHz.
	/// </summary>
	private IList<BFDX_Common.ListItem> BuildFrequencySpacingItems()
	{
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
		list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686946642), StringResolver.GetString(1686906689)));
		list.Add(new BFDX_Common.ListItem(StringResolver.GetString(1686947238), StringResolver.GetString(1686906709)));
		return list;
	}

	/// <summary>
	/// DisplayMember and ValueMember are set before DataSource on each list, and isUpdating
	/// suppresses the selection events that binding raises before the record is loaded.
	/// </summary>
	public void ApplyTexts()
	{
		isUpdating = true;
		chPlanCb.DisplayMember = StringResolver.GetString(1686954463);
		chPlanCb.ValueMember = StringResolver.GetString(1686947244);
		chPlanCb.DataSource = BuildChannelPlanItems();
		scanModeCb.DisplayMember = StringResolver.GetString(1686954463);
		scanModeCb.ValueMember = StringResolver.GetString(1686947244);
		scanModeCb.DataSource = BuildScanModeItems();
		scanChannelCb.DisplayMember = StringResolver.GetString(1686954463);
		scanChannelCb.ValueMember = StringResolver.GetString(1686947244);
		scanChannelCb.DataSource = BuildScanChannelItems();
		frequencySpacingCb.DisplayMember = StringResolver.GetString(1686954463);
		frequencySpacingCb.ValueMember = StringResolver.GetString(1686947244);
		frequencySpacingCb.DataSource = BuildFrequencySpacingItems();
		titleLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686899945)];
		generalSettingLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906664)];
		chPlanLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906664)];
		scanModeLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906659)];
		showFrequencyCkB.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906678)];
		startChannelLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906633)];
		endChannelLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906652)];
		receiveFrequencyLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906647)];
		sendFrequencyLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906858)];
		scanChannelLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906877)];
		frequencySpacingLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906864)];
		swapFrequencyBtn.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906827)];
		backPageScanSettingLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908506)];
		backPageScanCkB.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908506)];
		backPageScanThresholdLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906846)];
		backPageScanIntervalsLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906833)];
		backPageFieldStrengthShiftLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906788)];
		backScanSettingLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908461)];
		backScanCkB.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908461)];
		backScanThresholdLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906815)];
		backScanIntervalsLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906802)];
		backScanFieldStrengthShiftLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906757)];
		handoffSettingLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908448)];
		handoffCkB.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908448)];
		handoffThresholdLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906776)];
		handoffIntervalsLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906771)];
		thresholdDifferenceLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906470)];
		receiveCrossoverCkB.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906489)];
		receiveCrossoverThresholdLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906444)];
		emissionCrossoverCkB.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906439)];
		emissionCrossoverThresholdLab.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906458)];
		isUpdating = false;
	}

	/// <summary>
	/// The higher of receive and send is the base, and the channel count is how many 12,500 Hz
	/// steps fit from it to the upper limit, plus one, capped at 4094. Example: max 400,100,000 and
	/// base 400,000,000 give (100,000 + 12,500) / 12,500 = 9; a max 70 MHz above the base gives
	/// 5601, which becomes 4094.
	/// </summary>
	private void UpdateChannelRange(uint minFrequencyHz, uint maxFrequencyHz, uint receiveFrequencyHz, uint sendFrequencyHz)
	{
		uint baseFrequency = receiveFrequencyHz;
		if (receiveFrequencyHz <= sendFrequencyHz)
		{
			baseFrequency = sendFrequencyHz;
		}
		int minChannel = 1;
		uint maxChannel = (maxFrequencyHz - baseFrequency + 12500u) / 12500u;
		if (maxChannel > 4094)
		{
			maxChannel = 4094u;
		}
		isUpdating = true;
		startChannelCb.Minimum = minChannel;
		startChannelCb.Maximum = maxChannel;
		endChannelCb.Minimum = minChannel;
		endChannelCb.Maximum = maxChannel;
		// The stored start and end channels are re-applied after the limits change, with
		// isUpdating set so the ValueChanged handlers do not write them back into the record.
		helpers.SetNumericValueInt(startChannelCb, (int)scanSettings.ucFullScanStartChannel);
		helpers.SetNumericValueInt(endChannelCb, (int)scanSettings.ucFullScanEndChannel);
		isUpdating = false;
	}

	/// <summary>
	/// The model option chooses between the scan band limits and the RF limits; both are whole MHz,
	/// so 470 becomes 470,000,000 Hz.
	/// </summary>
	public void LoadScanSettings(CS_DBT_SCAN settings)
	{
		bool useScanBand = ((ProgramEditorForm)ParentForm).Project.Transport().ModelFunction.ReceiveOptions().kho()
			.IsScanBand();
		if (useScanBand)
		{
			maxFrequency = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usScanFreqHigh * 1000000u;
			minFrequency = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usScanFreqLow * 1000000u;
			maxFrequencyMHz = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usScanFreqHigh;
			minFrequencyMHz = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usScanFreqLow;
		}
		else
		{
			maxFrequency = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usRfFreqHigh * 1000000u;
			minFrequency = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usRfFreqLow * 1000000u;
			maxFrequencyMHz = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usRfFreqHigh;
			minFrequencyMHz = ((ProgramEditorForm)ParentForm).Project.ProductInfo().usRfFreqLow;
		}
		// Uses the record being loaded.
		scanSettings = settings;
		// Runs before the other fields load so the spinners already have the right maximum when
		// the stored channels are set.
		UpdateChannelRange(minFrequency, maxFrequency, scanSettings.ucRevBasicFre, scanSettings.ucSendBasicFre);
		// Keeps the spacing and plan handlers quiet while combo values are selected; they are
		// called explicitly once the flag is cleared.
		isUpdating = true;
		scanSettings = settings;
		helpers.SelectComboValue(chPlanCb, scanSettings.ucCHPlan.ToString());
		helpers.SelectComboValue(scanModeCb, scanSettings.ucScanMode.ToString());
		showFrequencyCkB.Checked = scanSettings.ucShowFre == 1;
		backPageScanCkB.Checked = scanSettings.ScanPart1.bBackPageScan;
		backScanCkB.Checked = scanSettings.ScanPart1.bBackScan;
		handoffCkB.Checked = scanSettings.ScanPart1.bHandoff;
		receiveCrossoverCkB.Checked = scanSettings.ScanPart1.bReceiveCrossoverThreshold;
		emissionCrossoverCkB.Checked = scanSettings.ScanPart1.bEmissionCrossoverThreshold;
		receiveFrequency = scanSettings.ucRevBasicFre;
		sendFrequency = scanSettings.ucSendBasicFre;
		// Direction is set from the loaded pair, so it does not carry over from earlier loads.
		if (receiveFrequency > sendFrequency)
		{
			frequencyDirection = -1;
		}
		else
		{
			frequencyDirection = 1;
		}
		// The Hz value is scaled by 1,000,000 for display in MHz, the inverse of the
		// multiplication in SaveScanSettings.
		receiveFrequencyTb.Text = helpers.ComputeRatio((int)receiveFrequency, 1000000).ToString(StringResolver.GetString(1686959785));
		sendFrequencyTb.Text = helpers.ComputeRatio((int)sendFrequency, 1000000).ToString(StringResolver.GetString(1686959785));
		scanChannelCb.SelectedIndex = 0;
		// Only a gap of exactly 8,000,000 Hz selects the second spacing item; any other gap,
		// including an irregular one, selects the first (10 MHz). Example: 400,000,000 and
		// 408,000,000 select the 8 MHz item.
		long difference = Math.Abs((long)receiveFrequency - (long)sendFrequency);
		if (difference == 8000000L)
		{
			helpers.SelectComboValue(frequencySpacingCb, StringResolver.GetString(1686947238));
		}
		else
		{
			helpers.SelectComboValue(frequencySpacingCb, StringResolver.GetString(1686946642));
		}
		isUpdating = false;
		// These spinners have no ValueChanged handler, so setting them after isUpdating is cleared
		// triggers nothing here.
		backPageScanThresholdCb.Value = scanSettings.ucBackPageScanThreshold;
		backPageScanIntervalsCb.Value = scanSettings.ucBackPageScanIntervals;
		backPageFieldStrengthShiftCb.Value = scanSettings.ucBackPageFieldStrengthShift;
		backScanThresholdCb.Value = scanSettings.ucBackScanThreshold;
		backScanIntervalsCb.Value = scanSettings.ucBackScanIntervals;
		backScanFieldStrengthShiftCb.Value = scanSettings.ucBackScanFieldStrengthShift;
		handoffThresholdCb.Value = scanSettings.ucHandoffThreshold;
		handoffIntervalsCb.Value = scanSettings.ucHandoffIntervals;
		thresholdDifferenceCb.Value = scanSettings.ucThresholdDifference;
		receiveCrossoverThresholdCb.Value = scanSettings.ucReceiveCrossoverThreshold;
		emissionCrossoverThresholdCb.Value = scanSettings.ucEmissionCrossoverThreshold;
		// Called directly with null arguments now that isUpdating is false. This re-snaps the pair
		// to the selected spacing and applies the scan-mode lock for the loaded plan.
		frequencySpacingCb_SelectedIndexChanged(null, null);
		chPlanCb_SelectedIndexChanged(null, null);
		// On the first load after construction, the adjusted record is saved straight to the
		// project; clearing Tag makes later loads skip this.
		if (Tag != null)
		{
			SaveScanSettings();
			Tag = null;
		}
	}

	/// <summary>
	/// Copies every control into the record, then hands the record and a filtered set of fixed
	/// channel lists to the project.
	/// </summary>
	private void SaveScanSettings()
	{
		scanSettings.ucCHPlan = byte.Parse(chPlanCb.SelectedValue.ToString());
		scanSettings.ucScanMode = byte.Parse(scanModeCb.SelectedValue.ToString());
		scanSettings.ucShowFre = (byte)(showFrequencyCkB.Checked ? 1 : 0);
		scanSettings.ScanPart1.bBackPageScan = backPageScanCkB.Checked;
		scanSettings.ScanPart1.bBackScan = backScanCkB.Checked;
		scanSettings.ScanPart1.bHandoff = handoffCkB.Checked;
		scanSettings.ScanPart1.bReceiveCrossoverThreshold = receiveCrossoverCkB.Checked;
		scanSettings.ScanPart1.bEmissionCrossoverThreshold = emissionCrossoverCkB.Checked;
		// The text is parsed as MHz, truncated to four decimals and multiplied by 1,000,000.
		// Example: "400.12345" becomes 400.1234, giving 400,123,400 Hz.
		scanSettings.ucRevBasicFre = (uint)((double)ParseFrequency(receiveFrequencyTb.Text) * 1000000.0);
		scanSettings.ucSendBasicFre = (uint)((double)ParseFrequency(sendFrequencyTb.Text) * 1000000.0);
		scanSettings.ucFullScanStartChannel = (ushort)startChannelCb.Value;
		scanSettings.ucFullScanEndChannel = (ushort)endChannelCb.Value;
		scanSettings.ucBackPageScanThreshold = (byte)backPageScanThresholdCb.Value;
		scanSettings.ucBackPageScanIntervals = (byte)backPageScanIntervalsCb.Value;
		scanSettings.ucBackPageFieldStrengthShift = (byte)backPageFieldStrengthShiftCb.Value;
		scanSettings.ucBackScanThreshold = (byte)backScanThresholdCb.Value;
		scanSettings.ucBackScanIntervals = (byte)backScanIntervalsCb.Value;
		scanSettings.ucBackScanFieldStrengthShift = (byte)backScanFieldStrengthShiftCb.Value;
		scanSettings.ucHandoffThreshold = (byte)handoffThresholdCb.Value;
		scanSettings.ucHandoffIntervals = (byte)handoffIntervalsCb.Value;
		scanSettings.ucThresholdDifference = (byte)thresholdDifferenceCb.Value;
		scanSettings.ucReceiveCrossoverThreshold = (byte)receiveCrossoverThresholdCb.Value;
		scanSettings.ucEmissionCrossoverThreshold = (byte)emissionCrossoverThresholdCb.Value;
		((ProgramEditorForm)ParentForm).Project.CsScan(scanSettings);
		IList<CS_DBT_FIXED_CH_LIST> list = ((ProgramEditorForm)ParentForm).Project.CsFixedChannelLists();
		if (list.Count == 0)
		{
			return;
		}
		IList<CS_DBT_FIXED_CH_LIST> list2 = new List<CS_DBT_FIXED_CH_LIST>();
		// Channel n of a fixed list maps to base + (n - 1) × 12,500 Hz on both receive and send,
		// and a list is kept only if both results lie within the limits. Example: base 400,000,000
		// and channel 81 give 401,000,000.
		for (int i = 0; i < list.Count; i++)
		{
			uint num = (uint)((long)scanSettings.ucRevBasicFre + (list[i].ucCHNum - 1) * 12500);
			uint num2 = (uint)((long)scanSettings.ucSendBasicFre + (list[i].ucCHNum - 1) * 12500);
			if (num >= minFrequency && num <= maxFrequency && num2 >= minFrequency && num2 <= maxFrequency)
			{
				list2.Add(list[i]);
			}
		}
		// If no list survives, the first one is reset to channel 1 at the base frequencies and
		// kept alone, so a project that had lists is never left with none.
		if (list2.Count == 0)
		{
			list[0].ucCHNum = 1;
			list[0].ucRevFre = scanSettings.ucRevBasicFre;
			list[0].ucSendFre = scanSettings.ucSendBasicFre;
			list2.Add(list[0]);
		}
		((ProgramEditorForm)ParentForm).Project.CsFixedChannelLists(list2);
	}

	/// <summary>
	/// Clamps the typed receive MHz so that both receive and its partner at the chosen spacing stay
	/// within the MHz limits, without cancelling focus. With direction +1, receive is held to [min,
	/// max - spacing]; with -1, to [min + spacing, max]. Example: limits 400–470, 10 MHz, direction
	/// +1, typed 465 gives 460.
	/// </summary>
	private void receiveFrequencyTb_Validating(object sender, CancelEventArgs e)
	{
		TextBox textBox = sender as TextBox;
		if (textBox == null)
		{
			return;
		}
		decimal d = ParseFrequency(textBox.Text);
		ushort num = minFrequencyMHz;
		ushort num2 = maxFrequencyMHz;
		if (frequencyDirection != 1)
		{
			if (frequencySpacingCb.SelectedIndex == 0)
			{
				if (d - 10m < (decimal)num)
				{
					d = num + 10;
				}
				if (d > (decimal)num2)
				{
					d = num2;
				}
			}
			else
			{
				if (d - 8m < (decimal)num)
				{
					d = num + 8;
				}
				if (d > (decimal)num2)
				{
					d = num2;
				}
			}
		}
		else if (frequencySpacingCb.SelectedIndex == 0)
		{
			if (d < (decimal)num)
			{
				d = num;
			}
			if (d + 10m > (decimal)num2)
			{
				d = num2 - 10;
			}
		}
		else
		{
			if (d < (decimal)num)
			{
				d = num;
			}
			if (d + 8m > (decimal)num2)
			{
				d = num2 - 8;
			}
		}
		// After the clamped value is written back, the spacing handler derives send from it, and
		// the channel range is recomputed from both boxes.
		textBox.Text = d.ToString(StringResolver.GetString(1686959785));
		receiveFrequency = (uint)((double)d * 1000000.0);
		frequencySpacingCb_SelectedIndexChanged(null, null);
		uint fre = (uint)((double)ParseFrequency(receiveFrequencyTb.Text) * 1000000.0);
		uint num3 = (uint)((double)ParseFrequency(sendFrequencyTb.Text) * 1000000.0);
		UpdateChannelRange(minFrequency, maxFrequency, fre, num3);
	}

	/// <summary>
	/// Text that does not parse yields 0, and the value is truncated toward zero to four decimal
	/// places. Example: 430.12349 % 0.0001 = 0.00009, leaving 430.1234.
	/// </summary>
	private decimal ParseFrequency(string text)
	{
		decimal result = 0m;
		decimal.TryParse(text, out result);
		decimal result2 = result % 0.0001m;
		if (result2 != 0m)
		{
			result -= result % 0.0001m;
		}
		return result;
	}

	/// <summary>
	/// Selecting the panel takes focus from the current input, so that input's validation events
	/// run.
	/// </summary>
	private void scanSettingPan_Click(object sender, EventArgs e)
	{
		scanSettingPan.Select();
	}

	/// <summary>
	/// Flips the direction and exchanges the pair. The larger value stays the same, so the channel
	/// range needs no update; the record changes only when SaveScanSettings next reads the boxes.
	/// </summary>
	private void swapFrequencyBtn_Click(object sender, EventArgs e)
	{
		frequencyDirection *= -1;
		uint num = receiveFrequency;
		receiveFrequency = sendFrequency;
		sendFrequency = num;
		receiveFrequencyTb.Text = helpers.ComputeRatio((int)receiveFrequency, 1000000).ToString(StringResolver.GetString(1686959785));
		sendFrequencyTb.Text = helpers.ComputeRatio((int)sendFrequency, 1000000).ToString(StringResolver.GetString(1686959785));
		channelPlanner.ApplyFrequencies(receiveFrequency, sendFrequency, ((ProgramEditorForm)ParentForm).Project);
	}

	/// <summary>
	/// Send is set to receive plus or minus the spacing and then clamped, and receive is then
	/// recomputed from send so the gap stays exact. Example: limits 400–470 MHz, receive 465, +1,
	/// 10 MHz gives send 475, clamped to 470, so receive becomes 460.
	/// </summary>
	private void frequencySpacingCb_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (isUpdating)
		{
			return;
		}
		if (frequencySpacingCb.SelectedIndex == 0)
		{
			sendFrequency = ClampFrequency((uint)((long)receiveFrequency + 10000000 * frequencyDirection));
			receiveFrequency = (uint)((long)sendFrequency - 10000000 * frequencyDirection);
		}
		else
		{
			sendFrequency = ClampFrequency((uint)((long)receiveFrequency + 8000000 * frequencyDirection));
			receiveFrequency = (uint)((long)sendFrequency - 8000000 * frequencyDirection);
		}
		receiveFrequencyTb.Text = helpers.ComputeRatio((int)receiveFrequency, 1000000).ToString(StringResolver.GetString(1686959785));
		sendFrequencyTb.Text = helpers.ComputeRatio((int)sendFrequency, 1000000).ToString(StringResolver.GetString(1686959785));
		channelPlanner.ApplyFrequencies(receiveFrequency, sendFrequency, ((ProgramEditorForm)ParentForm).Project);
	}

	/// <summary>
	/// Plan index 1 forces scan mode to its second item and disables the list; any other plan
	/// re-enables it but leaves the current selection as it is.
	/// </summary>
	private void chPlanCb_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (isUpdating)
		{
			return;
		}
		if (chPlanCb.SelectedIndex == 1)
		{
			scanModeCb.Enabled = false;
			scanModeLab.Enabled = false;
			scanModeCb.SelectedIndex = 1;
		}
		else
		{
			scanModeCb.Enabled = true;
			scanModeLab.Enabled = true;
		}
	}

	/// <summary>
	/// The upper bound is tested first, so if min exceeded max the result would be min.
	/// </summary>
	private uint ClampFrequency(uint frequency)
	{
		if (frequency > maxFrequency)
		{
			frequency = maxFrequency;
		}
		if (frequency < minFrequency)
		{
			frequency = minFrequency;
		}
		return frequency;
	}

	/// <summary>
	/// Holds start ≤ end by pulling start down to end, with isUpdating set so the reset does not
	/// re-enter. Example: end 50 and start 60 give start 50. The result goes straight into the
	/// record.
	/// </summary>
	private void startChannelCb_ValueChanged(object sender, EventArgs e)
	{
		if (isUpdating)
		{
			return;
		}
		decimal value = startChannelCb.Value;
		decimal value2 = endChannelCb.Value;
		if (value > value2)
		{
			value = value2;
			isUpdating = true;
			helpers.SetNumericValueInt(startChannelCb, decimal.ToInt32(value));
			isUpdating = false;
		}
		scanSettings.ucFullScanStartChannel = decimal.ToUInt16(value);
	}

	/// <summary>
	/// Mirror of the start handler: end is raised to start when it falls below it.
	/// </summary>
	private void endChannelCb_ValueChanged(object sender, EventArgs e)
	{
		if (isUpdating)
		{
			return;
		}
		decimal value = startChannelCb.Value;
		decimal value2 = endChannelCb.Value;
		if (value2 < value)
		{
			value2 = value;
			isUpdating = true;
			helpers.SetNumericValueInt(endChannelCb, decimal.ToInt32(value2));
			isUpdating = false;
		}
		scanSettings.ucFullScanEndChannel = decimal.ToUInt16(value2);
	}

	/// <summary>
	/// Opens a non-modal message window showing hiddenInfoText; the label is created invisible.
	/// </summary>
	private void hiddenInfoLab_Click(object sender, EventArgs e)
	{
		MessageForm messageForm = new MessageForm(hiddenInfoText);
		messageForm.Show();
	}

	/// <summary>
	/// The handoff threshold becomes the minimum for both crossover threshold spinners.
	/// </summary>
	private void handoffThresholdCb_Validated(object sender, EventArgs e)
	{
		byte threshold = (byte)handoffThresholdCb.Value;
		decimal minimum = threshold;
		emissionCrossoverThresholdCb.Minimum = minimum;
		receiveCrossoverThresholdCb.Minimum = minimum;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a five-column table whose two outer 50% columns keep the label and control columns
	/// centred. It sets the designer ranges and defaults, which UpdateChannelRange later overrides
	/// for the channel spinners, and wires the Load, Validated and change handlers.
	/// </summary>
	private void InitializeComponent()
	{
		scanSettingPan = new System.Windows.Forms.TableLayoutPanel();
		titleLab = new System.Windows.Forms.Label();
		backScanThresholdLab = new System.Windows.Forms.Label();
		backScanIntervalsLab = new System.Windows.Forms.Label();
		backScanThresholdCb = new BFDX.Windows.Forms.ExNumericUpDown();
		backScanIntervalsCb = new BFDX.Windows.Forms.ExNumericUpDown();
		handoffIntervalsLab = new System.Windows.Forms.Label();
		handoffThresholdCb = new BFDX.Windows.Forms.ExNumericUpDown();
		handoffIntervalsCb = new BFDX.Windows.Forms.ExNumericUpDown();
		backScanFieldStrengthShiftLab = new System.Windows.Forms.Label();
		backScanFieldStrengthShiftCb = new BFDX.Windows.Forms.ExNumericUpDown();
		handoffThresholdLab = new System.Windows.Forms.Label();
		scanModeLab = new System.Windows.Forms.Label();
		scanModeCb = new System.Windows.Forms.ComboBox();
		chPlanLab = new System.Windows.Forms.Label();
		chPlanCb = new System.Windows.Forms.ComboBox();
		startChannelCb = new BFDX.Windows.Forms.ExNumericUpDown();
		startChannelLab = new System.Windows.Forms.Label();
		endChannelLab = new System.Windows.Forms.Label();
		endChannelCb = new BFDX.Windows.Forms.ExNumericUpDown();
		backPageFieldStrengthShiftLab = new System.Windows.Forms.Label();
		backPageFieldStrengthShiftCb = new BFDX.Windows.Forms.ExNumericUpDown();
		backPageScanIntervalsLab = new System.Windows.Forms.Label();
		backPageScanIntervalsCb = new BFDX.Windows.Forms.ExNumericUpDown();
		backPageScanThresholdLab = new System.Windows.Forms.Label();
		backPageScanThresholdCb = new BFDX.Windows.Forms.ExNumericUpDown();
		receiveFrequencyLab = new System.Windows.Forms.Label();
		sendFrequencyLab = new System.Windows.Forms.Label();
		receiveFrequencyTb = new System.Windows.Forms.TextBox();
		sendFrequencyTb = new System.Windows.Forms.TextBox();
		backPageScanCkB = new System.Windows.Forms.CheckBox();
		backScanCkB = new System.Windows.Forms.CheckBox();
		handoffCkB = new System.Windows.Forms.CheckBox();
		receiveCrossoverCkB = new System.Windows.Forms.CheckBox();
		emissionCrossoverCkB = new System.Windows.Forms.CheckBox();
		thresholdDifferenceLab = new System.Windows.Forms.Label();
		receiveCrossoverThresholdLab = new System.Windows.Forms.Label();
		emissionCrossoverThresholdLab = new System.Windows.Forms.Label();
		thresholdDifferenceCb = new BFDX.Windows.Forms.ExNumericUpDown();
		emissionCrossoverThresholdCb = new BFDX.Windows.Forms.ExNumericUpDown();
		receiveCrossoverThresholdCb = new BFDX.Windows.Forms.ExNumericUpDown();
		scanChannelLab = new System.Windows.Forms.Label();
		frequencySpacingLab = new System.Windows.Forms.Label();
		scanChannelCb = new System.Windows.Forms.ComboBox();
		frequencySpacingCb = new System.Windows.Forms.ComboBox();
		swapFrequencyBtn = new System.Windows.Forms.Button();
		generalSettingLab = new System.Windows.Forms.Label();
		backPageScanSettingLab = new System.Windows.Forms.Label();
		backScanSettingLab = new System.Windows.Forms.Label();
		handoffSettingLab = new System.Windows.Forms.Label();
		showFrequencyCkB = new System.Windows.Forms.CheckBox();
		hiddenInfoLab = new System.Windows.Forms.Label();
		scanSettingPan.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)backScanThresholdCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)backScanIntervalsCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)handoffThresholdCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)handoffIntervalsCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)backScanFieldStrengthShiftCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)startChannelCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)endChannelCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)backPageFieldStrengthShiftCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)backPageScanIntervalsCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)backPageScanThresholdCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)thresholdDifferenceCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)emissionCrossoverThresholdCb).BeginInit();
		((System.ComponentModel.ISupportInitialize)receiveCrossoverThresholdCb).BeginInit();
		SuspendLayout();
		scanSettingPan.AutoScroll = true;
		scanSettingPan.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		scanSettingPan.ColumnCount = 5;
		scanSettingPan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		scanSettingPan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		scanSettingPan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		scanSettingPan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		scanSettingPan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		scanSettingPan.Controls.Add(titleLab, 0, 0);
		scanSettingPan.Controls.Add(backScanThresholdLab, 1, 29);
		scanSettingPan.Controls.Add(backScanIntervalsLab, 1, 30);
		scanSettingPan.Controls.Add(backScanThresholdCb, 2, 29);
		scanSettingPan.Controls.Add(backScanIntervalsCb, 2, 30);
		scanSettingPan.Controls.Add(handoffIntervalsLab, 1, 36);
		scanSettingPan.Controls.Add(handoffThresholdCb, 2, 35);
		scanSettingPan.Controls.Add(handoffIntervalsCb, 2, 36);
		scanSettingPan.Controls.Add(backScanFieldStrengthShiftLab, 1, 31);
		scanSettingPan.Controls.Add(backScanFieldStrengthShiftCb, 2, 31);
		scanSettingPan.Controls.Add(handoffThresholdLab, 1, 35);
		scanSettingPan.Controls.Add(scanModeLab, 1, 6);
		scanSettingPan.Controls.Add(scanModeCb, 2, 6);
		scanSettingPan.Controls.Add(chPlanLab, 1, 4);
		scanSettingPan.Controls.Add(chPlanCb, 2, 4);
		scanSettingPan.Controls.Add(startChannelCb, 2, 8);
		scanSettingPan.Controls.Add(startChannelLab, 1, 8);
		scanSettingPan.Controls.Add(endChannelLab, 1, 9);
		scanSettingPan.Controls.Add(endChannelCb, 2, 9);
		scanSettingPan.Controls.Add(backPageFieldStrengthShiftLab, 1, 25);
		scanSettingPan.Controls.Add(backPageFieldStrengthShiftCb, 2, 25);
		scanSettingPan.Controls.Add(backPageScanIntervalsLab, 1, 24);
		scanSettingPan.Controls.Add(backPageScanIntervalsCb, 2, 24);
		scanSettingPan.Controls.Add(backPageScanThresholdLab, 1, 22);
		scanSettingPan.Controls.Add(backPageScanThresholdCb, 2, 22);
		scanSettingPan.Controls.Add(receiveFrequencyLab, 1, 14);
		scanSettingPan.Controls.Add(sendFrequencyLab, 1, 15);
		scanSettingPan.Controls.Add(receiveFrequencyTb, 2, 14);
		scanSettingPan.Controls.Add(sendFrequencyTb, 2, 15);
		scanSettingPan.Controls.Add(backPageScanCkB, 1, 21);
		scanSettingPan.Controls.Add(backScanCkB, 1, 28);
		scanSettingPan.Controls.Add(handoffCkB, 1, 34);
		scanSettingPan.Controls.Add(receiveCrossoverCkB, 1, 38);
		scanSettingPan.Controls.Add(emissionCrossoverCkB, 1, 40);
		scanSettingPan.Controls.Add(thresholdDifferenceLab, 1, 37);
		scanSettingPan.Controls.Add(receiveCrossoverThresholdLab, 1, 39);
		scanSettingPan.Controls.Add(emissionCrossoverThresholdLab, 1, 41);
		scanSettingPan.Controls.Add(thresholdDifferenceCb, 2, 37);
		scanSettingPan.Controls.Add(emissionCrossoverThresholdCb, 2, 41);
		scanSettingPan.Controls.Add(receiveCrossoverThresholdCb, 2, 39);
		scanSettingPan.Controls.Add(scanChannelLab, 1, 16);
		scanSettingPan.Controls.Add(frequencySpacingLab, 1, 17);
		scanSettingPan.Controls.Add(scanChannelCb, 2, 16);
		scanSettingPan.Controls.Add(frequencySpacingCb, 2, 17);
		scanSettingPan.Controls.Add(swapFrequencyBtn, 2, 18);
		scanSettingPan.Controls.Add(generalSettingLab, 1, 3);
		scanSettingPan.Controls.Add(backPageScanSettingLab, 1, 20);
		scanSettingPan.Controls.Add(backScanSettingLab, 1, 27);
		scanSettingPan.Controls.Add(handoffSettingLab, 1, 33);
		scanSettingPan.Controls.Add(showFrequencyCkB, 1, 7);
		scanSettingPan.Controls.Add(hiddenInfoLab, 4, 1);
		scanSettingPan.Dock = System.Windows.Forms.DockStyle.Fill;
		scanSettingPan.Location = new System.Drawing.Point(0, 0);
		scanSettingPan.Name = StringResolver.GetString(1686947817);
		scanSettingPan.RowCount = 43;
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle());
		scanSettingPan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14f));
		scanSettingPan.Size = new System.Drawing.Size(696, 800);
		scanSettingPan.TabIndex = 4;
		scanSettingPan.Click += new System.EventHandler(scanSettingPan_Click);
		titleLab.AutoSize = true;
		titleLab.BackColor = System.Drawing.SystemColors.ActiveBorder;
		scanSettingPan.SetColumnSpan(titleLab, 5);
		titleLab.Dock = System.Windows.Forms.DockStyle.Fill;
		titleLab.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75f, System.Drawing.FontStyle.Bold);
		titleLab.Location = new System.Drawing.Point(0, 0);
		titleLab.Margin = new System.Windows.Forms.Padding(0);
		titleLab.Name = StringResolver.GetString(1686923551);
		titleLab.Size = new System.Drawing.Size(696, 25);
		titleLab.TabIndex = 58;
		titleLab.Text = StringResolver.GetString(1686906413);
		titleLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		backScanThresholdLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backScanThresholdLab.AutoSize = true;
		backScanThresholdLab.Location = new System.Drawing.Point(179, 538);
		backScanThresholdLab.Name = StringResolver.GetString(1686906428);
		backScanThresholdLab.Size = new System.Drawing.Size(101, 12);
		backScanThresholdLab.TabIndex = 75;
		backScanThresholdLab.Text = StringResolver.GetString(1686906370);
		backScanIntervalsLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backScanIntervalsLab.AutoSize = true;
		backScanIntervalsLab.Location = new System.Drawing.Point(179, 565);
		backScanIntervalsLab.Name = StringResolver.GetString(1686906601);
		backScanIntervalsLab.Size = new System.Drawing.Size(101, 12);
		backScanIntervalsLab.TabIndex = 74;
		backScanIntervalsLab.Text = StringResolver.GetString(1686906575);
		backScanThresholdCb.Arithmetic = true;
		backScanThresholdCb.Location = new System.Drawing.Point(288, 534);
		backScanThresholdCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backScanThresholdCb.Maximum = new decimal(new int[] { 125, 0, 0, 0 });
		backScanThresholdCb.MaximumText = null;
		backScanThresholdCb.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
		backScanThresholdCb.MinimumText = null;
		backScanThresholdCb.Name = StringResolver.GetString(1686906582);
		backScanThresholdCb.Size = new System.Drawing.Size(213, 21);
		backScanThresholdCb.TabIndex = 77;
		backScanThresholdCb.Value = new decimal(new int[] { 100, 0, 0, 0 });
		backScanIntervalsCb.Arithmetic = true;
		backScanIntervalsCb.Location = new System.Drawing.Point(288, 561);
		backScanIntervalsCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backScanIntervalsCb.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
		backScanIntervalsCb.MaximumText = null;
		backScanIntervalsCb.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		backScanIntervalsCb.MinimumText = null;
		backScanIntervalsCb.Name = StringResolver.GetString(1686906548);
		backScanIntervalsCb.Size = new System.Drawing.Size(213, 21);
		backScanIntervalsCb.TabIndex = 76;
		backScanIntervalsCb.Value = new decimal(new int[] { 5, 0, 0, 0 });
		handoffIntervalsLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		handoffIntervalsLab.AutoSize = true;
		handoffIntervalsLab.Location = new System.Drawing.Point(179, 707);
		handoffIntervalsLab.Name = StringResolver.GetString(1686906522);
		handoffIntervalsLab.Size = new System.Drawing.Size(101, 12);
		handoffIntervalsLab.TabIndex = 78;
		handoffIntervalsLab.Text = StringResolver.GetString(1686911359);
		handoffThresholdCb.Arithmetic = true;
		handoffThresholdCb.Location = new System.Drawing.Point(288, 676);
		handoffThresholdCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		handoffThresholdCb.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
		handoffThresholdCb.MaximumText = null;
		handoffThresholdCb.Minimum = new decimal(new int[] { 80, 0, 0, 0 });
		handoffThresholdCb.MinimumText = null;
		handoffThresholdCb.Name = StringResolver.GetString(1686911302);
		handoffThresholdCb.Size = new System.Drawing.Size(213, 21);
		handoffThresholdCb.TabIndex = 82;
		handoffThresholdCb.Value = new decimal(new int[] { 100, 0, 0, 0 });
		handoffThresholdCb.Validated += new System.EventHandler(handoffThresholdCb_Validated);
		handoffIntervalsCb.Arithmetic = true;
		handoffIntervalsCb.Location = new System.Drawing.Point(288, 703);
		handoffIntervalsCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		handoffIntervalsCb.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
		handoffIntervalsCb.MaximumText = null;
		handoffIntervalsCb.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
		handoffIntervalsCb.MinimumText = null;
		handoffIntervalsCb.Name = StringResolver.GetString(1686911275);
		handoffIntervalsCb.Size = new System.Drawing.Size(213, 21);
		handoffIntervalsCb.TabIndex = 81;
		handoffIntervalsCb.Value = new decimal(new int[] { 3, 0, 0, 0 });
		backScanFieldStrengthShiftLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backScanFieldStrengthShiftLab.AutoSize = true;
		backScanFieldStrengthShiftLab.Location = new System.Drawing.Point(179, 592);
		backScanFieldStrengthShiftLab.Name = StringResolver.GetString(1686911240);
		backScanFieldStrengthShiftLab.Size = new System.Drawing.Size(101, 12);
		backScanFieldStrengthShiftLab.TabIndex = 84;
		backScanFieldStrengthShiftLab.Text = StringResolver.GetString(1686911463);
		backScanFieldStrengthShiftCb.Arithmetic = true;
		backScanFieldStrengthShiftCb.Location = new System.Drawing.Point(288, 588);
		backScanFieldStrengthShiftCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backScanFieldStrengthShiftCb.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
		backScanFieldStrengthShiftCb.MaximumText = null;
		backScanFieldStrengthShiftCb.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
		backScanFieldStrengthShiftCb.MinimumText = null;
		backScanFieldStrengthShiftCb.Name = StringResolver.GetString(1686911438);
		backScanFieldStrengthShiftCb.Size = new System.Drawing.Size(213, 21);
		backScanFieldStrengthShiftCb.TabIndex = 85;
		backScanFieldStrengthShiftCb.Value = new decimal(new int[] { 6, 0, 0, 0 });
		handoffThresholdLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		handoffThresholdLab.AutoSize = true;
		handoffThresholdLab.Location = new System.Drawing.Point(179, 680);
		handoffThresholdLab.Name = StringResolver.GetString(1686911397);
		handoffThresholdLab.Size = new System.Drawing.Size(101, 12);
		handoffThresholdLab.TabIndex = 79;
		handoffThresholdLab.Text = StringResolver.GetString(1686911370);
		scanModeLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		scanModeLab.AutoSize = true;
		scanModeLab.Location = new System.Drawing.Point(227, 97);
		scanModeLab.Name = StringResolver.GetString(1686911377);
		scanModeLab.Size = new System.Drawing.Size(53, 12);
		scanModeLab.TabIndex = 86;
		scanModeLab.Text = StringResolver.GetString(1686911102);
		scanModeCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		scanModeCb.FormattingEnabled = true;
		scanModeCb.Location = new System.Drawing.Point(288, 93);
		scanModeCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		scanModeCb.Name = StringResolver.GetString(1686911053);
		scanModeCb.Size = new System.Drawing.Size(248, 20);
		scanModeCb.TabIndex = 87;
		chPlanLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		chPlanLab.AutoSize = true;
		chPlanLab.Location = new System.Drawing.Point(203, 71);
		chPlanLab.Name = StringResolver.GetString(1686911066);
		chPlanLab.Size = new System.Drawing.Size(77, 12);
		chPlanLab.TabIndex = 66;
		chPlanLab.Text = StringResolver.GetString(1686911013);
		chPlanCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		chPlanCb.FormattingEnabled = true;
		chPlanCb.Location = new System.Drawing.Point(288, 67);
		chPlanCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		chPlanCb.Name = StringResolver.GetString(1686911024);
		chPlanCb.Size = new System.Drawing.Size(248, 20);
		chPlanCb.TabIndex = 67;
		chPlanCb.SelectedIndexChanged += new System.EventHandler(chPlanCb_SelectedIndexChanged);
		startChannelCb.Arithmetic = true;
		startChannelCb.Location = new System.Drawing.Point(288, 141);
		startChannelCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		startChannelCb.Maximum = new decimal(new int[] { 4094, 0, 0, 0 });
		startChannelCb.MaximumText = null;
		startChannelCb.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		startChannelCb.MinimumText = null;
		startChannelCb.Name = StringResolver.GetString(1686910979);
		startChannelCb.Size = new System.Drawing.Size(213, 21);
		startChannelCb.TabIndex = 89;
		startChannelCb.Value = new decimal(new int[] { 1, 0, 0, 0 });
		startChannelCb.ValueChanged += new System.EventHandler(startChannelCb_ValueChanged);
		startChannelLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		startChannelLab.AutoSize = true;
		startChannelLab.Location = new System.Drawing.Point(179, 145);
		startChannelLab.Name = StringResolver.GetString(1686911228);
		startChannelLab.Size = new System.Drawing.Size(101, 12);
		startChannelLab.TabIndex = 88;
		startChannelLab.Text = StringResolver.GetString(1686911197);
		endChannelLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		endChannelLab.AutoSize = true;
		endChannelLab.Location = new System.Drawing.Point(179, 172);
		endChannelLab.Name = StringResolver.GetString(1686911140);
		endChannelLab.Size = new System.Drawing.Size(101, 12);
		endChannelLab.TabIndex = 90;
		endChannelLab.Text = StringResolver.GetString(1686911115);
		endChannelCb.Arithmetic = true;
		endChannelCb.Location = new System.Drawing.Point(288, 168);
		endChannelCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		endChannelCb.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
		endChannelCb.MaximumText = null;
		endChannelCb.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
		endChannelCb.MinimumText = null;
		endChannelCb.Name = StringResolver.GetString(1686911122);
		endChannelCb.Size = new System.Drawing.Size(213, 21);
		endChannelCb.TabIndex = 91;
		endChannelCb.Value = new decimal(new int[] { 4095, 0, 0, 0 });
		endChannelCb.ValueChanged += new System.EventHandler(endChannelCb_ValueChanged);
		backPageFieldStrengthShiftLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backPageFieldStrengthShiftLab.AutoSize = true;
		backPageFieldStrengthShiftLab.Location = new System.Drawing.Point(179, 450);
		backPageFieldStrengthShiftLab.Name = StringResolver.GetString(1686911857);
		backPageFieldStrengthShiftLab.Size = new System.Drawing.Size(101, 12);
		backPageFieldStrengthShiftLab.TabIndex = 64;
		backPageFieldStrengthShiftLab.Text = StringResolver.GetString(1686911830);
		backPageFieldStrengthShiftCb.Arithmetic = true;
		backPageFieldStrengthShiftCb.Location = new System.Drawing.Point(288, 446);
		backPageFieldStrengthShiftCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backPageFieldStrengthShiftCb.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
		backPageFieldStrengthShiftCb.MaximumText = null;
		backPageFieldStrengthShiftCb.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
		backPageFieldStrengthShiftCb.MinimumText = null;
		backPageFieldStrengthShiftCb.Name = StringResolver.GetString(1686911805);
		backPageFieldStrengthShiftCb.Size = new System.Drawing.Size(213, 21);
		backPageFieldStrengthShiftCb.TabIndex = 63;
		backPageFieldStrengthShiftCb.Value = new decimal(new int[] { 6, 0, 0, 0 });
		backPageScanIntervalsLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backPageScanIntervalsLab.AutoSize = true;
		backPageScanIntervalsLab.Location = new System.Drawing.Point(179, 423);
		backPageScanIntervalsLab.Name = StringResolver.GetString(1686911746);
		backPageScanIntervalsLab.Size = new System.Drawing.Size(101, 12);
		backPageScanIntervalsLab.TabIndex = 62;
		backPageScanIntervalsLab.Text = StringResolver.GetString(1686911996);
		backPageScanIntervalsCb.Arithmetic = true;
		backPageScanIntervalsCb.Location = new System.Drawing.Point(288, 419);
		backPageScanIntervalsCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backPageScanIntervalsCb.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
		backPageScanIntervalsCb.MaximumText = string.Empty;
		backPageScanIntervalsCb.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		backPageScanIntervalsCb.MinimumText = null;
		backPageScanIntervalsCb.Name = StringResolver.GetString(1686911947);
		backPageScanIntervalsCb.Size = new System.Drawing.Size(213, 21);
		backPageScanIntervalsCb.TabIndex = 70;
		backPageScanIntervalsCb.Value = new decimal(new int[] { 3, 0, 0, 0 });
		backPageScanThresholdLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backPageScanThresholdLab.AutoSize = true;
		backPageScanThresholdLab.Location = new System.Drawing.Point(179, 396);
		backPageScanThresholdLab.Name = StringResolver.GetString(1686911909);
		backPageScanThresholdLab.Size = new System.Drawing.Size(101, 12);
		backPageScanThresholdLab.TabIndex = 59;
		backPageScanThresholdLab.Text = StringResolver.GetString(1686911879);
		backPageScanThresholdCb.Arithmetic = true;
		backPageScanThresholdCb.Location = new System.Drawing.Point(288, 392);
		backPageScanThresholdCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		backPageScanThresholdCb.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
		backPageScanThresholdCb.MaximumText = null;
		backPageScanThresholdCb.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
		backPageScanThresholdCb.MinimumText = null;
		backPageScanThresholdCb.Name = StringResolver.GetString(1686911598);
		backPageScanThresholdCb.Size = new System.Drawing.Size(213, 21);
		backPageScanThresholdCb.TabIndex = 60;
		backPageScanThresholdCb.Value = new decimal(new int[] { 95, 0, 0, 0 });
		receiveFrequencyLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		receiveFrequencyLab.AutoSize = true;
		receiveFrequencyLab.Location = new System.Drawing.Point(173, 199);
		receiveFrequencyLab.Name = StringResolver.GetString(1686911560);
		receiveFrequencyLab.Size = new System.Drawing.Size(107, 12);
		receiveFrequencyLab.TabIndex = 93;
		receiveFrequencyLab.Text = StringResolver.GetString(1686911568);
		sendFrequencyLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		sendFrequencyLab.AutoSize = true;
		sendFrequencyLab.Location = new System.Drawing.Point(173, 226);
		sendFrequencyLab.Name = StringResolver.GetString(1686911541);
		sendFrequencyLab.Size = new System.Drawing.Size(107, 12);
		sendFrequencyLab.TabIndex = 92;
		sendFrequencyLab.Text = StringResolver.GetString(1686911518);
		receiveFrequencyTb.Location = new System.Drawing.Point(286, 195);
		receiveFrequencyTb.Name = StringResolver.GetString(1686911715);
		receiveFrequencyTb.Size = new System.Drawing.Size(215, 21);
		receiveFrequencyTb.TabIndex = 94;
		receiveFrequencyTb.Validating += new System.ComponentModel.CancelEventHandler(receiveFrequencyTb_Validating);
		sendFrequencyTb.Enabled = false;
		sendFrequencyTb.Location = new System.Drawing.Point(286, 222);
		sendFrequencyTb.Name = StringResolver.GetString(1686911691);
		sendFrequencyTb.Size = new System.Drawing.Size(215, 21);
		sendFrequencyTb.TabIndex = 95;
		backPageScanCkB.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backPageScanCkB.AutoSize = true;
		backPageScanCkB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		backPageScanCkB.Location = new System.Drawing.Point(208, 370);
		backPageScanCkB.Name = StringResolver.GetString(1686911660);
		backPageScanCkB.Size = new System.Drawing.Size(72, 16);
		backPageScanCkB.TabIndex = 96;
		backPageScanCkB.Text = StringResolver.GetString(1686905751);
		backPageScanCkB.UseVisualStyleBackColor = true;
		backScanCkB.Anchor = System.Windows.Forms.AnchorStyles.Right;
		backScanCkB.AutoSize = true;
		backScanCkB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		backScanCkB.Location = new System.Drawing.Point(208, 512);
		backScanCkB.Name = StringResolver.GetString(1686911669);
		backScanCkB.Size = new System.Drawing.Size(72, 16);
		backScanCkB.TabIndex = 97;
		backScanCkB.Text = StringResolver.GetString(1686905390);
		backScanCkB.UseVisualStyleBackColor = true;
		handoffCkB.Anchor = System.Windows.Forms.AnchorStyles.Right;
		handoffCkB.AutoSize = true;
		handoffCkB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		handoffCkB.Location = new System.Drawing.Point(208, 654);
		handoffCkB.Name = StringResolver.GetString(1686911618);
		handoffCkB.Size = new System.Drawing.Size(72, 16);
		handoffCkB.TabIndex = 98;
		handoffCkB.Text = StringResolver.GetString(1686905458);
		handoffCkB.UseVisualStyleBackColor = true;
		receiveCrossoverCkB.Anchor = System.Windows.Forms.AnchorStyles.Right;
		receiveCrossoverCkB.AutoSize = true;
		receiveCrossoverCkB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		receiveCrossoverCkB.Location = new System.Drawing.Point(160, 757);
		receiveCrossoverCkB.Name = StringResolver.GetString(1686912366);
		receiveCrossoverCkB.Size = new System.Drawing.Size(120, 16);
		receiveCrossoverCkB.TabIndex = 100;
		receiveCrossoverCkB.Text = StringResolver.GetString(1686912331);
		receiveCrossoverCkB.UseVisualStyleBackColor = true;
		emissionCrossoverCkB.Anchor = System.Windows.Forms.AnchorStyles.Right;
		emissionCrossoverCkB.AutoSize = true;
		emissionCrossoverCkB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		emissionCrossoverCkB.Location = new System.Drawing.Point(160, 806);
		emissionCrossoverCkB.Name = StringResolver.GetString(1686912338);
		emissionCrossoverCkB.Size = new System.Drawing.Size(120, 16);
		emissionCrossoverCkB.TabIndex = 99;
		emissionCrossoverCkB.Text = StringResolver.GetString(1686912264);
		emissionCrossoverCkB.UseVisualStyleBackColor = true;
		thresholdDifferenceLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		thresholdDifferenceLab.AutoSize = true;
		thresholdDifferenceLab.Location = new System.Drawing.Point(227, 734);
		thresholdDifferenceLab.Name = StringResolver.GetString(1686912279);
		thresholdDifferenceLab.Size = new System.Drawing.Size(53, 12);
		thresholdDifferenceLab.TabIndex = 103;
		thresholdDifferenceLab.Text = StringResolver.GetString(1686912503);
		receiveCrossoverThresholdLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		receiveCrossoverThresholdLab.AutoSize = true;
		receiveCrossoverThresholdLab.Location = new System.Drawing.Point(179, 783);
		receiveCrossoverThresholdLab.Name = StringResolver.GetString(1686912454);
		receiveCrossoverThresholdLab.Size = new System.Drawing.Size(101, 12);
		receiveCrossoverThresholdLab.TabIndex = 102;
		receiveCrossoverThresholdLab.Text = StringResolver.GetString(1686912444);
		emissionCrossoverThresholdLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		emissionCrossoverThresholdLab.AutoSize = true;
		emissionCrossoverThresholdLab.Location = new System.Drawing.Point(179, 832);
		emissionCrossoverThresholdLab.Name = StringResolver.GetString(1686912395);
		emissionCrossoverThresholdLab.Size = new System.Drawing.Size(101, 12);
		emissionCrossoverThresholdLab.TabIndex = 101;
		emissionCrossoverThresholdLab.Text = StringResolver.GetString(1686912098);
		thresholdDifferenceCb.Arithmetic = true;
		thresholdDifferenceCb.Location = new System.Drawing.Point(288, 730);
		thresholdDifferenceCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		thresholdDifferenceCb.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
		thresholdDifferenceCb.MaximumText = null;
		thresholdDifferenceCb.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
		thresholdDifferenceCb.MinimumText = null;
		thresholdDifferenceCb.Name = StringResolver.GetString(1686912073);
		thresholdDifferenceCb.Size = new System.Drawing.Size(213, 21);
		thresholdDifferenceCb.TabIndex = 106;
		thresholdDifferenceCb.Value = new decimal(new int[] { 30, 0, 0, 0 });
		emissionCrossoverThresholdCb.Arithmetic = true;
		emissionCrossoverThresholdCb.Location = new System.Drawing.Point(288, 828);
		emissionCrossoverThresholdCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		emissionCrossoverThresholdCb.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
		emissionCrossoverThresholdCb.MaximumText = null;
		emissionCrossoverThresholdCb.Minimum = new decimal(new int[] { 80, 0, 0, 0 });
		emissionCrossoverThresholdCb.MinimumText = null;
		emissionCrossoverThresholdCb.Name = StringResolver.GetString(1686912041);
		emissionCrossoverThresholdCb.Size = new System.Drawing.Size(213, 21);
		emissionCrossoverThresholdCb.TabIndex = 104;
		emissionCrossoverThresholdCb.Value = new decimal(new int[] { 100, 0, 0, 0 });
		receiveCrossoverThresholdCb.Arithmetic = true;
		receiveCrossoverThresholdCb.Location = new System.Drawing.Point(288, 779);
		receiveCrossoverThresholdCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		receiveCrossoverThresholdCb.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
		receiveCrossoverThresholdCb.MaximumText = null;
		receiveCrossoverThresholdCb.Minimum = new decimal(new int[] { 80, 0, 0, 0 });
		receiveCrossoverThresholdCb.MinimumText = null;
		receiveCrossoverThresholdCb.Name = StringResolver.GetString(1686912000);
		receiveCrossoverThresholdCb.Size = new System.Drawing.Size(213, 21);
		receiveCrossoverThresholdCb.TabIndex = 105;
		receiveCrossoverThresholdCb.Value = new decimal(new int[] { 100, 0, 0, 0 });
		scanChannelLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		scanChannelLab.AutoSize = true;
		scanChannelLab.Location = new System.Drawing.Point(197, 253);
		scanChannelLab.Name = StringResolver.GetString(1686912254);
		scanChannelLab.Size = new System.Drawing.Size(83, 12);
		scanChannelLab.TabIndex = 108;
		scanChannelLab.Text = StringResolver.GetString(1686912203);
		frequencySpacingLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
		frequencySpacingLab.AutoSize = true;
		frequencySpacingLab.Location = new System.Drawing.Point(227, 279);
		frequencySpacingLab.Name = StringResolver.GetString(1686912172);
		frequencySpacingLab.Size = new System.Drawing.Size(53, 12);
		frequencySpacingLab.TabIndex = 107;
		frequencySpacingLab.Text = StringResolver.GetString(1686912185);
		scanChannelCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		scanChannelCb.Enabled = false;
		scanChannelCb.FormattingEnabled = true;
		scanChannelCb.Location = new System.Drawing.Point(288, 249);
		scanChannelCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		scanChannelCb.Name = StringResolver.GetString(1686912136);
		scanChannelCb.Size = new System.Drawing.Size(248, 20);
		scanChannelCb.TabIndex = 109;
		frequencySpacingCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		frequencySpacingCb.FormattingEnabled = true;
		frequencySpacingCb.Location = new System.Drawing.Point(288, 275);
		frequencySpacingCb.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		frequencySpacingCb.Name = StringResolver.GetString(1686912149);
		frequencySpacingCb.Size = new System.Drawing.Size(248, 20);
		frequencySpacingCb.TabIndex = 110;
		frequencySpacingCb.SelectedIndexChanged += new System.EventHandler(frequencySpacingCb_SelectedIndexChanged);
		swapFrequencyBtn.AutoSize = true;
		swapFrequencyBtn.Dock = System.Windows.Forms.DockStyle.Left;
		swapFrequencyBtn.Location = new System.Drawing.Point(286, 303);
		swapFrequencyBtn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		swapFrequencyBtn.Name = StringResolver.GetString(1686929466);
		swapFrequencyBtn.Size = new System.Drawing.Size(87, 22);
		swapFrequencyBtn.TabIndex = 111;
		swapFrequencyBtn.Text = StringResolver.GetString(1686912866);
		swapFrequencyBtn.UseVisualStyleBackColor = true;
		swapFrequencyBtn.Click += new System.EventHandler(swapFrequencyBtn_Click);
		generalSettingLab.AutoSize = true;
		generalSettingLab.BackColor = System.Drawing.Color.Silver;
		scanSettingPan.SetColumnSpan(generalSettingLab, 2);
		generalSettingLab.Dock = System.Windows.Forms.DockStyle.Fill;
		generalSettingLab.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		generalSettingLab.Location = new System.Drawing.Point(160, 45);
		generalSettingLab.Name = StringResolver.GetString(1686912845);
		generalSettingLab.Size = new System.Drawing.Size(376, 19);
		generalSettingLab.TabIndex = 112;
		generalSettingLab.Text = StringResolver.GetString(1686911013);
		generalSettingLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		backPageScanSettingLab.AutoSize = true;
		backPageScanSettingLab.BackColor = System.Drawing.Color.Silver;
		scanSettingPan.SetColumnSpan(backPageScanSettingLab, 2);
		backPageScanSettingLab.Dock = System.Windows.Forms.DockStyle.Fill;
		backPageScanSettingLab.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		backPageScanSettingLab.Location = new System.Drawing.Point(160, 348);
		backPageScanSettingLab.Name = StringResolver.GetString(1686912862);
		backPageScanSettingLab.Size = new System.Drawing.Size(376, 19);
		backPageScanSettingLab.TabIndex = 113;
		backPageScanSettingLab.Text = StringResolver.GetString(1686905751);
		backPageScanSettingLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		backScanSettingLab.AutoSize = true;
		backScanSettingLab.BackColor = System.Drawing.Color.Silver;
		scanSettingPan.SetColumnSpan(backScanSettingLab, 2);
		backScanSettingLab.Dock = System.Windows.Forms.DockStyle.Fill;
		backScanSettingLab.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		backScanSettingLab.Location = new System.Drawing.Point(160, 490);
		backScanSettingLab.Name = StringResolver.GetString(1686912805);
		backScanSettingLab.Size = new System.Drawing.Size(376, 19);
		backScanSettingLab.TabIndex = 114;
		backScanSettingLab.Text = StringResolver.GetString(1686905390);
		backScanSettingLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		handoffSettingLab.AutoSize = true;
		handoffSettingLab.BackColor = System.Drawing.Color.Silver;
		scanSettingPan.SetColumnSpan(handoffSettingLab, 2);
		handoffSettingLab.Dock = System.Windows.Forms.DockStyle.Fill;
		handoffSettingLab.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
		handoffSettingLab.Location = new System.Drawing.Point(160, 632);
		handoffSettingLab.Name = StringResolver.GetString(1686912816);
		handoffSettingLab.Size = new System.Drawing.Size(376, 19);
		handoffSettingLab.TabIndex = 115;
		handoffSettingLab.Text = StringResolver.GetString(1686905458);
		handoffSettingLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		showFrequencyCkB.Anchor = System.Windows.Forms.AnchorStyles.Right;
		showFrequencyCkB.AutoSize = true;
		showFrequencyCkB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		showFrequencyCkB.Location = new System.Drawing.Point(160, 119);
		showFrequencyCkB.Name = StringResolver.GetString(1686912770);
		showFrequencyCkB.Size = new System.Drawing.Size(120, 16);
		showFrequencyCkB.TabIndex = 116;
		showFrequencyCkB.Text = StringResolver.GetString(1686913004);
		showFrequencyCkB.UseVisualStyleBackColor = true;
		hiddenInfoLab.Anchor = System.Windows.Forms.AnchorStyles.Left;
		hiddenInfoLab.AutoSize = true;
		hiddenInfoLab.Location = new System.Drawing.Point(542, 29);
		hiddenInfoLab.Name = StringResolver.GetString(1686931329);
		hiddenInfoLab.Size = new System.Drawing.Size(29, 12);
		hiddenInfoLab.TabIndex = 144;
		hiddenInfoLab.Text = StringResolver.GetString(1686953325);
		hiddenInfoLab.Visible = false;
		hiddenInfoLab.Click += new System.EventHandler(hiddenInfoLab_Click);
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(scanSettingPan);
		Name = StringResolver.GetString(1686913019);
		Size = new System.Drawing.Size(696, 800);
		Load += new System.EventHandler(ScanSettingsControl_Load);
		Validated += new System.EventHandler(ScanSettingsControl_Validated);
		scanSettingPan.ResumeLayout(false);
		scanSettingPan.PerformLayout();
		((System.ComponentModel.ISupportInitialize)backScanThresholdCb).EndInit();
		((System.ComponentModel.ISupportInitialize)backScanIntervalsCb).EndInit();
		((System.ComponentModel.ISupportInitialize)handoffThresholdCb).EndInit();
		((System.ComponentModel.ISupportInitialize)handoffIntervalsCb).EndInit();
		((System.ComponentModel.ISupportInitialize)backScanFieldStrengthShiftCb).EndInit();
		((System.ComponentModel.ISupportInitialize)startChannelCb).EndInit();
		((System.ComponentModel.ISupportInitialize)endChannelCb).EndInit();
		((System.ComponentModel.ISupportInitialize)backPageFieldStrengthShiftCb).EndInit();
		((System.ComponentModel.ISupportInitialize)backPageScanIntervalsCb).EndInit();
		((System.ComponentModel.ISupportInitialize)backPageScanThresholdCb).EndInit();
		((System.ComponentModel.ISupportInitialize)thresholdDifferenceCb).EndInit();
		((System.ComponentModel.ISupportInitialize)emissionCrossoverThresholdCb).EndInit();
		((System.ComponentModel.ISupportInitialize)receiveCrossoverThresholdCb).EndInit();
		ResumeLayout(false);
	}
}
