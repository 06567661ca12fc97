/*
 * A WinForms control that edits one scan list of a codeplug: its member channels, acknowledge
 * flag, hold time, two priority channels and transmit channel. LoadScan finds the scan by id,
 * stores the codeplug and calls RebindLists, which rebuilds every list box and combo box from the
 * scan's channel array and the zone channels. The add and remove buttons change that array in
 * place and then rebind. The two priority combos rebuild each other's lists, and the
 * primaryChanging and secondaryChanging flags stop their handlers from feeding back into one
 * another. SaveScan copies the control values back into the codeplug; it runs on Validated and
 * once during the first LoadScan.
 */
using BFDX.Windows.Forms;
using BFDX_Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ScanSettingsPanel : UserControl
{
	/// <summary>
	/// Set by LoadScan; RebindLists and SaveScan read it, so LoadScan has to run before either of
	/// them.
	/// </summary>
	private Codeplug codeplug;

	/// <summary>
	/// True while FirstPriorityComboBox_SelectedValueChanged rebinds the second combo, so the
	/// second combo's handler returns at once instead of rebinding the first combo again.
	/// </summary>
	private bool primaryChanging;

	/// <summary>
	/// The mirror of primaryChanging, set while SecondPriorityComboBox_SelectedValueChanged rebinds
	/// the first combo.
	/// </summary>
	private bool secondaryChanging;

	private IContainer components;

	private TableLayoutPanel layoutPanel;

	private Label availableLabel;

	private Label memberLabel;

	private ListBox availableListBox;

	private ListBox memberListBox;

	private CheckBox ackCheckBox;

	private Label txChannelLabel;

	private Label sampleTimeLabel;

	private ComboBox txChannelComboBox;

	private ExNumericUpDown sampleTimeUpDown;

	private Label secondPriorityLabel;

	private ComboBox secondPriorityComboBox;

	private Button addButton;

	private Button removeButton;

	private Label firstPriorityLabel;

	private ComboBox firstPriorityComboBox;

	private Label titleLabel;

	private Label hangTimeLabel;

	private ExNumericUpDown hangTimeUpDown;

	private Label holdTimeLabel;

	private ExNumericUpDown holdTimeUpDown;

	private Label debugLabel;

	private readonly CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

	private readonly ChannelListBuilder listBuilder = new ChannelListBuilder();

	/// <summary>
	/// The record being edited. Its usnChArray holds member channel ids, and an entry of 65535
	/// marks a free slot for AddSelectedChannel.
	/// </summary>
	private TD930_Model.DBT_SCAN scan = new TD930_Model.DBT_SCAN(null, 0);

	private string debugMessage = string.Empty;

	/// <summary>
	/// The last key picked in the first priority combo, kept as text. RebindLists reselects it
	/// after a rebuild and passes it through ushort.Parse when it builds the second priority list.
	/// </summary>
	private string firstPriorityValue = StringResolver.GetString(1686946534);

	private string secondPriorityValue = StringResolver.GetString(1686946534);

	/// <summary>
	/// Stays empty until the transmit combo reports a selection; RebindLists reselects it only when
	/// it is non-empty.
	/// </summary>
	private string txChannelValue = string.Empty;

	/// <summary>
	/// Refreshed at every RebindLists and passed to each list builder call, including the calls
	/// made in the priority handlers.
	/// </summary>
	private IList<TD930_Model.DBT_CHANNEL> zoneChannels = new List<TD930_Model.DBT_CHANNEL>();

	public ScanSettingsPanel()
	{
		InitializeComponent();
		// A non-null Tag works as a one-shot marker: the first LoadScan sees it, calls SaveScan
		// and then clears it.
		base.Tag = StringResolver.GetString(1686932814);
	}

	private void ScanSettingsPanel_Load(object sender, System.EventArgs e)
	{
		this.ApplyTexts();
	}

	private void ApplyTexts()
	{
		this.titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922346)];
		this.availableLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922365)];
		this.memberLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922352)];
		this.addButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922315)];
		this.removeButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922334)];
		this.ackCheckBox.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922321)];
		this.firstPriorityLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922276)];
		this.secondPriorityLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922303)];
		this.txChannelLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922290)];
		this.holdTimeLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922245)];
	}

	/// <summary>
	/// byIndex chooses how selection is restored after a rebuild. With true (after an add), the
	/// available list is selected by position and the member list by the item's key. With false
	/// (after a remove or a load), the reverse applies.
	/// </summary>
	public void RebindLists(ListItem item, int index, bool byIndex)
	{
		this.zoneChannels = this.codeplugBuilder.GetZoneChannels(this.codeplug);
		this.availableListBox.DisplayMember = StringResolver.GetString(1686954463); //名称
		this.availableListBox.ValueMember = StringResolver.GetString(1686947244); //ID
		this.availableListBox.DataSource = this.listBuilder.BuildUnassignedItems(this.scan, this.zoneChannels);
		if (!byIndex)
		{
			if (item != null)
			{
				this.availableListBox.SelectedValue = item.Key;
			}
		}
		else if (byIndex)
		{
			// The position is clamped to the last row. With 4 items and index 5, 4 <= 6, so row 3
			// is selected. With 10 items and index 5, row 5 is selected. An empty list gives -1,
			// which clears the selection.
			if (this.availableListBox.Items.Count <= index + 1)
			{
				this.availableListBox.SelectedIndex = this.availableListBox.Items.Count - 1;
			}
			else
			{
				this.availableListBox.SelectedIndex = index;
			}
		}
		if (this.availableListBox.Items.Count == 0)
		{
			this.addButton.Enabled = false;
		}
		else
		{
			this.addButton.Enabled = true;
		}

		this.memberListBox.DisplayMember = StringResolver.GetString(1686954463);
		this.memberListBox.ValueMember = StringResolver.GetString(1686947244);
		// The member and transmit lists pass 65535 as the last argument, while each priority list
		// passes the other priority's id.
		this.memberListBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.ScanMembers, this.zoneChannels, 65535);
		if (byIndex && item != null)
		{
			this.memberListBox.SelectedValue = item.Key;
		}
		else if (!byIndex)
		{
			if (this.memberListBox.Items.Count <= index + 1)
			{
				this.memberListBox.SelectedIndex = this.memberListBox.Items.Count - 1;
			}
			else
			{
				this.memberListBox.SelectedIndex = index;
			}
		}

		this.scan.usnChArray = this.codeplugBuilder.CompactFillUshorts(this.scan.usnChArray);

		this.firstPriorityComboBox.DisplayMember = StringResolver.GetString(1686954463);
		this.firstPriorityComboBox.ValueMember = StringResolver.GetString(1686947244);
		// Both values are copied before the DataSource assignments, because rebinding can raise
		// SelectedValueChanged, and those handlers overwrite firstPriorityValue and
		// secondPriorityValue.
		string firstValue = this.firstPriorityValue;
		string secondValue = this.secondPriorityValue;
		// ushort.Parse throws on non-numeric text.
		this.firstPriorityComboBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.FirstPriority, this.zoneChannels, ushort.Parse(this.secondPriorityValue));

		this.secondPriorityComboBox.DisplayMember = StringResolver.GetString(1686954463);
		this.secondPriorityComboBox.ValueMember = StringResolver.GetString(1686947244);
		this.secondPriorityComboBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.SecondPriority, this.zoneChannels, ushort.Parse(this.firstPriorityValue));

		if (firstValue != string.Empty)
		{
			this.firstPriorityComboBox.SelectedValue = firstValue;
		}
		// If the stored id is missing from the rebuilt list, SelectedValue stays null and the
		// first entry is used instead.
		if (this.firstPriorityComboBox.SelectedValue == null)
		{
			this.firstPriorityComboBox.SelectedIndex = 0;
		}
		firstValue = this.firstPriorityComboBox.SelectedValue.ToString();
		// When the first priority holds this value, the second priority is forced to the same
		// value and disabled.
		if (firstValue == StringResolver.GetString(1686922264))
		{
			secondValue = StringResolver.GetString(1686922264);
			this.secondPriorityComboBox.Enabled = false;
		}
		else
		{
			this.secondPriorityComboBox.Enabled = true;
		}
		if (secondValue != string.Empty)
		{
			this.secondPriorityComboBox.SelectedValue = secondValue;
		}
		if (this.secondPriorityComboBox.SelectedValue == null)
		{
			this.secondPriorityComboBox.SelectedIndex = 0;
		}

		this.txChannelComboBox.DisplayMember = StringResolver.GetString(1686954463);
		this.txChannelComboBox.ValueMember = StringResolver.GetString(1686947244);
		string txValue = this.txChannelValue;
		this.txChannelComboBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.TransmitChannel, this.zoneChannels, 65535);
		// The transmit item last picked in this panel, copied before the rebind, is reapplied.
		if (txValue != string.Empty)
		{
			this.txChannelComboBox.SelectedValue = txValue;
			if (this.txChannelComboBox.SelectedValue == null)
			{
				this.txChannelComboBox.SelectedIndex = 0;
			}
		}
	}

	/// <summary>
	/// Lists are rebound before the combo values are set, so SelectComboValue finds the scan's ids
	/// among the new items.
	/// </summary>
	public void LoadScan(Codeplug codeplug, byte scanId)
	{
		this.scan = this.listBuilder.FindScan(scanId, codeplug);
		this.codeplug = codeplug;
		this.RebindLists(null, 0, false);
		this.titleLabel.Text = this.scan.strName.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
		this.ackCheckBox.Checked = (this.scan.ucBeAck == 1);
		// The hold time is clamped to the 500 to 10000 range of holdTimeUpDown before it is
		// assigned; for example, a stored 0 becomes 500 and 12000 becomes 10000. The clamped value
		// is also written into the record.
		if (this.scan.usScanHoldTime < 500)
		{
			this.scan.usScanHoldTime = 500;
		}
		if (this.scan.usScanHoldTime > 10000)
		{
			this.scan.usScanHoldTime = 10000;
		}
		this.holdTimeUpDown.Value = (decimal)this.scan.usScanHoldTime;
		this.codeplugBuilder.SelectComboValue(this.firstPriorityComboBox, this.scan.usFirstPriChId.ToString());
		this.codeplugBuilder.SelectComboValue(this.secondPriorityComboBox, this.scan.usSecondPriChId.ToString());
		this.codeplugBuilder.SelectComboValue(this.txChannelComboBox, this.scan.usTxChId.ToString());
		if (base.Tag != null)
		{
			this.SaveScan();
			base.Tag = null;
		}
	}

	/// <summary>
	/// The record is fetched again by id, and then every edited field is overwritten from the
	/// controls. ucChNum is recounted from the used entries of usnChArray.
	/// </summary>
	private void SaveScan()
	{
		this.scan = this.listBuilder.FindScan(this.scan.ucScanId, this.codeplug);
		this.scan.ucBeAck = (byte)(this.ackCheckBox.Checked ? 1 : 0);
		this.scan.usScanHoldTime = (ushort)this.holdTimeUpDown.Value;
		this.scan.usFirstPriChId = ushort.Parse(this.firstPriorityComboBox.SelectedValue.ToString());
		this.scan.usSecondPriChId = ushort.Parse(this.secondPriorityComboBox.SelectedValue.ToString());
		this.scan.usTxChId = ushort.Parse(this.txChannelComboBox.SelectedValue.ToString());
		this.scan.ucChNum = (byte)this.codeplugBuilder.CountUsedUshorts(this.scan.usnChArray);
		// Id 255 marks a scan that is not yet in the codeplug: it takes a free id and is appended.
		// Any other id replaces the entry with the same id, and if no entry matches, nothing is
		// stored.
		if (this.scan.ucScanId == 255)
		{
			this.scan.ucScanId = this.listBuilder.FindFreeScanId(this.codeplug);
			this.codeplug.ScanLists().Add(this.scan);
			return;
		}
		for (int i = 0; i < this.codeplug.ScanLists().Count; i++)
		{
			if (this.scan.ucScanId == this.codeplug.ScanLists()[i].ucScanId)
			{
				this.codeplug.ScanLists()[i] = this.scan;
				return;
			}
		}
	}

	/// <summary>
	///  left list Insert right list
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void AddButton_Click(object sender, System.EventArgs e)
	{
		// The member list is capped at 16 entries; at 16 the add is refused with an error message.
		if (this.memberListBox.Items.Count < 16)
		{
			this.AddSelectedChannel();
			return;
		}
		DeviceSession.ShowErrorMessage(base.ParentForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943772)]);//Up To 16 Channels Can BeInserted.
	}

	private void AddSelectedChannel()
	{
		// The position and item are captured first, because RebindLists replaces both lists' data
		// and selection.
		int selectIndex = this.availableListBox.SelectedIndex;
		ListItem selectRecordItem = this.availableListBox.SelectedItem as ListItem;
		int i = 0;
		// The key goes into the first free (65535) slot. If no slot is free, nothing is written,
		// but the lists are still rebound.
		while (i < this.scan.usnChArray.Length)
		{
			if (this.scan.usnChArray[i] == 65535)
			{
				this.scan.usnChArray[i] = ushort.Parse(selectRecordItem.Key);
				break;
			}
			i++;
		}
		this.RebindLists(selectRecordItem, selectIndex, true);
		if (this.availableListBox.SelectedItem != null)
		{
			this.addButton.Enabled = true;
		}
		else
		{
			this.addButton.Enabled = false;
		}
	}

	/// <summary>
	/// Remove
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void RemoveButton_Click(object sender, System.EventArgs e)
	{
		this.RemoveSelectedChannel();
	}

	private void RemoveSelectedChannel()
	{
		// Only the first slot matching the key is freed, and the array is then compacted, so the
		// members stay packed at the front.
		int selectIndex = this.memberListBox.SelectedIndex;
		ListItem selectRecordItem = this.memberListBox.SelectedItem as ListItem;
		int i = 0;
		while (i < this.scan.usnChArray.Length)
		{
			if (this.scan.usnChArray[i] == ushort.Parse(selectRecordItem.Key))
			{
				this.scan.usnChArray[i] = 65535;
				this.scan.usnChArray = this.codeplugBuilder.CompactFillUshorts(this.scan.usnChArray);
				break;
			}
			i++;
		}
		// Passing false restores the member list by position and selects the removed channel in
		// the available list.
		this.RebindLists(selectRecordItem, selectIndex, false);
	}

	private void AvailableListBox_SelectedValueChanged(object sender, System.EventArgs e)
	{
		System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
		if (listBox != null && listBox.SelectedItem != null)
		{
			this.addButton.Enabled = true;
			return;
		}
		this.addButton.Enabled = false;
	}

	private void MemberListBox_SelectedValueChanged(object sender, System.EventArgs e)
	{
		System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
		if (listBox != null && listBox.SelectedItem != null)
		{
			ListItem listItem = listBox.SelectedItem as ListItem;
			// An item whose key is 65534 keeps the remove button disabled even when it is
			// selected.
			if (listItem.Key != 65534.ToString())
			{
				this.removeButton.Enabled = true;
				return;
			}
		}
		this.removeButton.Enabled = false;
	}

	/// <summary>
	/// Every time the control is validated, the edits are written back into the codeplug.
	/// </summary>
	private void ScanSettingsPanel_Validated(object sender, System.EventArgs e)
	{
		this.SaveScan();
	}

	private void LayoutPanel_Click(object sender, System.EventArgs e)
	{
		this.layoutPanel.Select();
	}

	/// <summary>
	/// Picking a real channel rebuilds the second list around it and reselects the previous second
	/// value, or 65535 if that value is gone. Picking 65535 resets the second combo to 65535,
	/// disables it and also rebuilds the first list.
	/// </summary>
	private void FirstPriorityComboBox_SelectedValueChanged(object sender, System.EventArgs e)
	{
		if (this.secondaryChanging)
		{
			return;
		}
		this.primaryChanging = true;
		ListItem selectItem = this.firstPriorityComboBox.SelectedItem as ListItem;
		if (selectItem != null)
		{
			this.firstPriorityValue = selectItem.Key.ToString();
			if (selectItem.Key != 65535.ToString())
			{
				this.secondPriorityComboBox.Enabled = true;
				// The source is cleared before it is replaced, so the combo drops its old items
				// and selection before the new list is bound.
				this.secondPriorityComboBox.DataSource = null;
				this.secondPriorityComboBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.SecondPriority, this.zoneChannels, ushort.Parse(selectItem.Key));
				if (this.secondPriorityValue != string.Empty)
				{
					this.secondPriorityComboBox.SelectedValue = this.secondPriorityValue;
					if (this.secondPriorityComboBox.SelectedValue == null)
					{
						this.secondPriorityComboBox.SelectedValue = 65535.ToString();
					}
				}
				else
				{
					this.secondPriorityComboBox.SelectedValue = 65535.ToString();
				}
			}
			else
			{
				this.secondPriorityComboBox.DisplayMember = StringResolver.GetString(1686954463);
				this.secondPriorityComboBox.ValueMember = StringResolver.GetString(1686947244);
				this.secondPriorityComboBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.SecondPriority, this.zoneChannels, 65535);
				this.secondPriorityComboBox.SelectedValue = 65535.ToString();
				this.secondPriorityComboBox.Enabled = false;
				this.firstPriorityComboBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.FirstPriority, this.zoneChannels, ushort.Parse(selectItem.Key));
			}
		}
		this.primaryChanging = false;
	}

	/// <summary>
	/// Only a real second-priority channel rebuilds the first list; choosing 65535 leaves the first
	/// combo as it was. A vanished first value falls back to 65535.
	/// </summary>
	private void SecondPriorityComboBox_SelectedValueChanged(object sender, System.EventArgs e)
	{
		if (this.primaryChanging)
		{
			return;
		}
		this.secondaryChanging = true;
		ListItem listItem2 = this.secondPriorityComboBox.SelectedItem as ListItem;
		if (listItem2 != null)
		{
			this.secondPriorityValue = listItem2.Key;
			if (listItem2.Key != 65535.ToString())
			{
				this.firstPriorityComboBox.DataSource = this.listBuilder.BuildChannelItems(this.scan, ProgrammingIds.ListFilterMode.FirstPriority, this.zoneChannels, ushort.Parse(listItem2.Key));
				if (this.firstPriorityValue != string.Empty)
				{
					this.firstPriorityComboBox.SelectedValue = this.firstPriorityValue;
					if (this.firstPriorityComboBox.SelectedValue == null)
					{
						this.firstPriorityComboBox.SelectedValue = 65535.ToString();
					}
				}
			}
		}
		this.secondaryChanging = false;
	}

	/// <summary>
	/// Records the chosen key so that RebindLists can reselect it after the transmit list is
	/// rebuilt.
	/// </summary>
	private void TxChannelComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		ListItem listItem = this.txChannelComboBox.SelectedItem as ListItem;
		if (listItem != null)
		{
			this.txChannelValue = listItem.Key;
		}
	}

	/// <summary>
	/// '-' is always blocked, and once the text holds 10 characters every key except backspace is
	/// blocked too. For example, with "1234567890" typing '5' is ignored, but backspace still
	/// deletes.
	/// </summary>
	private void UpDown_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		ExNumericUpDown exNumericUpDown = sender as ExNumericUpDown;
		if (exNumericUpDown.Text.Length >= 10 || e.KeyChar == '-')
		{
			if (e.KeyChar != '\b')
			{
				e.Handled = true;
				return;
			}
		}
		e.Handled = false;
	}

	private void DebugLabel_Click(object sender, System.EventArgs e)
	{
		new MessageForm(this.debugMessage).Show();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The layout has five columns: two 20-pixel edges, two 50% columns and an autosized middle
	/// column for the buttons. The sample time and hang time controls are created but hidden.
	/// holdTimeUpDown steps by 500 between 500 and 10000, the same range LoadScan clamps to.
	/// </summary>
	private void InitializeComponent()
	{
		this.layoutPanel = new TableLayoutPanel();
		this.titleLabel = new Label();
		this.availableLabel = new Label();
		this.memberLabel = new Label();
		this.availableListBox = new ListBox();
		this.memberListBox = new ListBox();
		this.ackCheckBox = new CheckBox();
		this.txChannelLabel = new Label();
		this.sampleTimeLabel = new Label();
		this.txChannelComboBox = new ComboBox();
		this.sampleTimeUpDown = new ExNumericUpDown();
		this.secondPriorityLabel = new Label();
		this.secondPriorityComboBox = new ComboBox();
		this.addButton = new Button();
		this.removeButton = new Button();
		this.firstPriorityLabel = new Label();
		this.firstPriorityComboBox = new ComboBox();
		this.hangTimeLabel = new Label();
		this.hangTimeUpDown = new ExNumericUpDown();
		this.holdTimeLabel = new Label();
		this.debugLabel = new Label();
		this.holdTimeUpDown = new ExNumericUpDown();
		this.layoutPanel.SuspendLayout();
		((ISupportInitialize)this.sampleTimeUpDown).BeginInit();
		((ISupportInitialize)this.hangTimeUpDown).BeginInit();
		((ISupportInitialize)this.holdTimeUpDown).BeginInit();
		base.SuspendLayout();
		// 
		// layoutPanel
		// 
		this.layoutPanel.AutoScroll = true;
		this.layoutPanel.ColumnCount = 5;
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
		this.layoutPanel.Controls.Add(this.availableLabel, 1, 4);
		this.layoutPanel.Controls.Add(this.memberLabel, 3, 4);
		this.layoutPanel.Controls.Add(this.availableListBox, 1, 5);
		this.layoutPanel.Controls.Add(this.memberListBox, 3, 5);
		this.layoutPanel.Controls.Add(this.ackCheckBox, 1, 8);
		this.layoutPanel.Controls.Add(this.txChannelLabel, 1, 12);
		this.layoutPanel.Controls.Add(this.sampleTimeLabel, 1, 13);
		this.layoutPanel.Controls.Add(this.txChannelComboBox, 3, 12);
		this.layoutPanel.Controls.Add(this.sampleTimeUpDown, 3, 13);
		this.layoutPanel.Controls.Add(this.secondPriorityLabel, 1, 11);
		this.layoutPanel.Controls.Add(this.secondPriorityComboBox, 3, 11);
		this.layoutPanel.Controls.Add(this.addButton, 2, 5);
		this.layoutPanel.Controls.Add(this.removeButton, 2, 6);
		this.layoutPanel.Controls.Add(this.firstPriorityLabel, 1, 9);
		this.layoutPanel.Controls.Add(this.firstPriorityComboBox, 3, 9);
		this.layoutPanel.Controls.Add(this.hangTimeLabel, 1, 14);
		this.layoutPanel.Controls.Add(this.hangTimeUpDown, 3, 14);
		this.layoutPanel.Controls.Add(this.holdTimeLabel, 1, 2);
		this.layoutPanel.Controls.Add(this.debugLabel, 3, 1);
		this.layoutPanel.Controls.Add(this.holdTimeUpDown, 3, 2);
		this.layoutPanel.Dock = DockStyle.Fill;
		this.layoutPanel.Location = new Point(0, 0);
		this.layoutPanel.Name = StringResolver.GetString(1686947817);
		this.layoutPanel.RowCount = 16;
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.layoutPanel.Size = new Size(700, 562);
		this.layoutPanel.TabIndex = 1;
		this.layoutPanel.Click += new EventHandler(this.LayoutPanel_Click);
		// 
		// titleLabel
		// 
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = SystemColors.ActiveBorder;
		this.layoutPanel.SetColumnSpan(this.titleLabel, 5);
		this.titleLabel.Dock = DockStyle.Fill;
		this.titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Margin = new Padding(0);
		this.titleLabel.Name = StringResolver.GetString(1686922476);
		this.titleLabel.Size = new Size(700, 25);
		this.titleLabel.TabIndex = 58;
		this.titleLabel.Text = StringResolver.GetString(1686923524);
		this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// availableLabel
		// 
		this.availableLabel.AutoSize = true;
		this.availableLabel.BackColor = Color.Silver;
		this.availableLabel.Dock = DockStyle.Fill;
		this.availableLabel.Font = new Font(StringResolver.GetString(1686951953), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.availableLabel.Location = new Point(23, 92);
		this.availableLabel.Name = StringResolver.GetString(1686922490);
		this.availableLabel.Size = new Size(283, 19);
		this.availableLabel.TabIndex = 0;
		this.availableLabel.Text = StringResolver.GetString(1686922233);
		this.availableLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// memberLabel
		// 
		this.memberLabel.AutoSize = true;
		this.memberLabel.BackColor = Color.Silver;
		this.memberLabel.Dock = DockStyle.Fill;
		this.memberLabel.Font = new Font(StringResolver.GetString(1686951953), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
		this.memberLabel.Location = new Point(393, 92);
		this.memberLabel.Name = StringResolver.GetString(1686922461);
		this.memberLabel.Size = new Size(283, 19);
		this.memberLabel.TabIndex = 1;
		this.memberLabel.Text = StringResolver.GetString(1686922193);
		this.memberLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// availableListBox
		// 
		this.availableListBox.Dock = DockStyle.Fill;
		this.availableListBox.FormattingEnabled = true;
		this.availableListBox.ItemHeight = 12;
		this.availableListBox.Location = new Point(23, 114);
		this.availableListBox.Name = StringResolver.GetString(1686922144);
		this.layoutPanel.SetRowSpan(this.availableListBox, 3);
		this.availableListBox.Size = new Size(283, 256);
		this.availableListBox.TabIndex = 0;
		this.availableListBox.SelectedValueChanged += new EventHandler(this.AvailableListBox_SelectedValueChanged);
		// 
		// memberListBox
		// 
		this.memberListBox.Dock = DockStyle.Fill;
		this.memberListBox.FormattingEnabled = true;
		this.memberListBox.ItemHeight = 12;
		this.memberListBox.Location = new Point(393, 114);
		this.memberListBox.MinimumSize = new Size(100, 100);
		this.memberListBox.Name = StringResolver.GetString(1686922406);
		this.layoutPanel.SetRowSpan(this.memberListBox, 3);
		this.memberListBox.Size = new Size(283, 256);
		this.memberListBox.TabIndex = 3;
		this.memberListBox.SelectedValueChanged += new EventHandler(this.MemberListBox_SelectedValueChanged);
		// 
		// ackCheckBox
		// 
		this.ackCheckBox.Anchor = AnchorStyles.Right;
		this.ackCheckBox.AutoSize = true;
		this.ackCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.layoutPanel.SetColumnSpan(this.ackCheckBox, 2);
		this.ackCheckBox.Location = new Point(339, 376);
		this.ackCheckBox.Name = StringResolver.GetString(1686922416);
		this.ackCheckBox.Size = new Size(48, 16);
		this.ackCheckBox.TabIndex = 4;
		this.ackCheckBox.Text = StringResolver.GetString(1686922370);
		this.ackCheckBox.UseVisualStyleBackColor = true;
		// 
		// txChannelLabel
		// 
		this.txChannelLabel.Anchor = AnchorStyles.Right;
		this.txChannelLabel.AutoSize = true;
		this.layoutPanel.SetColumnSpan(this.txChannelLabel, 2);
		this.txChannelLabel.Location = new Point(322, 454);
		this.txChannelLabel.Name = StringResolver.GetString(1686922389);
		this.txChannelLabel.Size = new Size(65, 12);
		this.txChannelLabel.TabIndex = 10;
		this.txChannelLabel.Text = StringResolver.GetString(1686923104);
		// 
		// sampleTimeLabel
		// 
		this.sampleTimeLabel.Anchor = AnchorStyles.Right;
		this.sampleTimeLabel.AutoSize = true;
		this.layoutPanel.SetColumnSpan(this.sampleTimeLabel, 2);
		this.sampleTimeLabel.Location = new Point(238, 480);
		this.sampleTimeLabel.Name = StringResolver.GetString(1686923121);
		this.sampleTimeLabel.Size = new Size(149, 12);
		this.sampleTimeLabel.TabIndex = 11;
		this.sampleTimeLabel.Text = StringResolver.GetString(1686923097);
		this.sampleTimeLabel.Visible = false;
		// 
		// txChannelComboBox
		// 
		this.txChannelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.txChannelComboBox.FormattingEnabled = true;
		this.txChannelComboBox.Location = new Point(395, 450);
		this.txChannelComboBox.Margin = new Padding(5, 3, 3, 3);
		this.txChannelComboBox.Name = StringResolver.GetString(1686923066);
		this.txChannelComboBox.Size = new Size(256, 20);
		this.txChannelComboBox.TabIndex = 8;
		this.txChannelComboBox.SelectedIndexChanged += new EventHandler(this.TxChannelComboBox_SelectedIndexChanged);
		// 
		// sampleTimeUpDown
		// 
		this.sampleTimeUpDown.Arithmetic = true;
		this.sampleTimeUpDown.Increment = new decimal(new int[] { 250, 0, 0, 0 });
		this.sampleTimeUpDown.Location = new Point(395, 476);
		this.sampleTimeUpDown.Margin = new Padding(5, 3, 3, 3);
		this.sampleTimeUpDown.Maximum = new decimal(new int[] { 7750, 0, 0, 0 });
		this.sampleTimeUpDown.MaximumText = null;
		this.sampleTimeUpDown.Minimum = new decimal(new int[] { 750, 0, 0, 0 });
		this.sampleTimeUpDown.MinimumText = null;
		this.sampleTimeUpDown.Name = StringResolver.GetString(1686923013);
		this.sampleTimeUpDown.Size = new Size(128, 21);
		this.sampleTimeUpDown.TabIndex = 9;
		this.sampleTimeUpDown.Value = new decimal(new int[] { 750, 0, 0, 0 });
		this.sampleTimeUpDown.Visible = false;
		this.sampleTimeUpDown.KeyPress += new KeyPressEventHandler(this.UpDown_KeyPress);
		// 
		// secondPriorityLabel
		// 
		this.secondPriorityLabel.Anchor = AnchorStyles.Right;
		this.secondPriorityLabel.AutoSize = true;
		this.layoutPanel.SetColumnSpan(this.secondPriorityLabel, 2);
		this.secondPriorityLabel.Location = new Point(298, 428);
		this.secondPriorityLabel.Name = StringResolver.GetString(1686923245);
		this.secondPriorityLabel.Size = new Size(89, 12);
		this.secondPriorityLabel.TabIndex = 15;
		this.secondPriorityLabel.Text = StringResolver.GetString(1686923255);
		// 
		// secondPriorityComboBox
		// 
		this.secondPriorityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.secondPriorityComboBox.FormattingEnabled = true;
		this.secondPriorityComboBox.Location = new Point(395, 424);
		this.secondPriorityComboBox.Margin = new Padding(5, 3, 3, 3);
		this.secondPriorityComboBox.Name = StringResolver.GetString(1686923228);
		this.secondPriorityComboBox.Size = new Size(256, 20);
		this.secondPriorityComboBox.TabIndex = 7;
		this.secondPriorityComboBox.SelectedValueChanged += new EventHandler(this.SecondPriorityComboBox_SelectedValueChanged);
		// 
		// addButton
		// 
		this.addButton.Anchor = AnchorStyles.None;
		this.addButton.AutoSize = true;
		this.addButton.Location = new Point(312, 114);
		this.addButton.Name = StringResolver.GetString(1686944130);
		this.addButton.Size = new Size(75, 23);
		this.addButton.TabIndex = 1;
		this.addButton.Text = StringResolver.GetString(1686944583);
		this.addButton.UseVisualStyleBackColor = true;
		this.addButton.Click += new EventHandler(this.AddButton_Click);
		// 
		// removeButton
		// 
		this.removeButton.Anchor = AnchorStyles.None;
		this.removeButton.AutoSize = true;
		this.removeButton.Location = new Point(312, 143);
		this.removeButton.Name = StringResolver.GetString(1686944552);
		this.removeButton.Size = new Size(75, 23);
		this.removeButton.TabIndex = 2;
		this.removeButton.Text = StringResolver.GetString(1686944569);
		this.removeButton.UseVisualStyleBackColor = true;
		this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
		// 
		// firstPriorityLabel
		// 
		this.firstPriorityLabel.Anchor = AnchorStyles.Right;
		this.firstPriorityLabel.AutoSize = true;
		this.layoutPanel.SetColumnSpan(this.firstPriorityLabel, 2);
		this.firstPriorityLabel.Location = new Point(298, 402);
		this.firstPriorityLabel.Name = StringResolver.GetString(1686923174);
		this.firstPriorityLabel.Size = new Size(89, 12);
		this.firstPriorityLabel.TabIndex = 14;
		this.firstPriorityLabel.Text = StringResolver.GetString(1686923151);
		// 
		// firstPriorityComboBox
		// 
		this.firstPriorityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.firstPriorityComboBox.FormattingEnabled = true;
		this.firstPriorityComboBox.Location = new Point(395, 398);
		this.firstPriorityComboBox.Margin = new Padding(5, 3, 3, 3);
		this.firstPriorityComboBox.Name = StringResolver.GetString(1686923156);
		this.firstPriorityComboBox.Size = new Size(256, 20);
		this.firstPriorityComboBox.TabIndex = 6;
		this.firstPriorityComboBox.SelectedValueChanged += new EventHandler(this.FirstPriorityComboBox_SelectedValueChanged);
		// 
		// hangTimeLabel
		// 
		this.hangTimeLabel.Anchor = AnchorStyles.Right;
		this.hangTimeLabel.AutoSize = true;
		this.layoutPanel.SetColumnSpan(this.hangTimeLabel, 2);
		this.hangTimeLabel.Location = new Point(262, 507);
		this.hangTimeLabel.Name = StringResolver.GetString(1686922877);
		this.hangTimeLabel.Size = new Size(125, 12);
		this.hangTimeLabel.TabIndex = 59;
		this.hangTimeLabel.Text = StringResolver.GetString(1686922821);
		this.hangTimeLabel.Visible = false;
		// 
		// hangTimeUpDown
		// 
		this.hangTimeUpDown.Arithmetic = true;
		this.hangTimeUpDown.Increment = new decimal(new int[] { 500, 0, 0, 0 });
		this.hangTimeUpDown.Location = new Point(395, 503);
		this.hangTimeUpDown.Margin = new Padding(5, 3, 3, 3);
		this.hangTimeUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
		this.hangTimeUpDown.MaximumText = null;
		this.hangTimeUpDown.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
		this.hangTimeUpDown.MinimumText = null;
		this.hangTimeUpDown.Name = StringResolver.GetString(1686922794);
		this.hangTimeUpDown.Size = new Size(128, 21);
		this.hangTimeUpDown.TabIndex = 60;
		this.hangTimeUpDown.Value = new decimal(new int[] { 3000, 0, 0, 0 });
		this.hangTimeUpDown.Visible = false;
		this.hangTimeUpDown.KeyPress += new KeyPressEventHandler(this.UpDown_KeyPress);
		// 
		// holdTimeLabel
		// 
		this.holdTimeLabel.Anchor = AnchorStyles.Right;
		this.holdTimeLabel.AutoSize = true;
		this.layoutPanel.SetColumnSpan(this.holdTimeLabel, 2);
		this.holdTimeLabel.Location = new Point(274, 52);
		this.holdTimeLabel.Name = StringResolver.GetString(1686922802);
		this.holdTimeLabel.Size = new Size(113, 12);
		this.holdTimeLabel.TabIndex = 61;
		this.holdTimeLabel.Text = StringResolver.GetString(1686922777);
		// 
		// debugLabel
		// 
		this.debugLabel.Anchor = AnchorStyles.Right;
		this.debugLabel.AutoSize = true;
		this.debugLabel.Location = new Point(647, 29);
		this.debugLabel.Name = StringResolver.GetString(1686931329);
		this.debugLabel.Size = new Size(29, 12);
		this.debugLabel.TabIndex = 144;
		this.debugLabel.Text = StringResolver.GetString(1686953325);
		this.debugLabel.Visible = false;
		this.debugLabel.Click += new EventHandler(this.DebugLabel_Click);
		// 
		// holdTimeUpDown
		// 
		this.holdTimeUpDown.Arithmetic = true;
		this.holdTimeUpDown.Increment = new decimal(new int[] { 500, 0, 0, 0 });
		this.holdTimeUpDown.Location = new Point(395, 48);
		this.holdTimeUpDown.Margin = new Padding(5, 3, 3, 3);
		this.holdTimeUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
		this.holdTimeUpDown.MaximumText = null;
		this.holdTimeUpDown.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
		this.holdTimeUpDown.MinimumText = null;
		this.holdTimeUpDown.Name = StringResolver.GetString(1686923004);
		this.holdTimeUpDown.Size = new Size(105, 21);
		this.holdTimeUpDown.TabIndex = 62;
		this.holdTimeUpDown.Value = new decimal(new int[] { 500, 0, 0, 0 });
		this.holdTimeUpDown.KeyPress += new KeyPressEventHandler(this.UpDown_KeyPress);
		// 
		// ScanSettingsPanel
		// 
		base.AutoScaleDimensions = new SizeF(6F, 12F);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.layoutPanel);
		base.Name = StringResolver.GetString(1686922955);
		base.Size = new Size(700, 562);
		base.Load += new EventHandler(this.ScanSettingsPanel_Load);
		base.Validated += new EventHandler(this.ScanSettingsPanel_Validated);
		this.layoutPanel.ResumeLayout(false);
		this.layoutPanel.PerformLayout();
		((ISupportInitialize)this.sampleTimeUpDown).EndInit();
		((ISupportInitialize)this.hangTimeUpDown).EndInit();
		((ISupportInitialize)this.holdTimeUpDown).EndInit();
		base.ResumeLayout(false);
	}
}
