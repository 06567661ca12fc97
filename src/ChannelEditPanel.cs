using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BFDX.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;

/// <summary>
/// Editor for one NS channel of a zone: the fields every channel has, plus its digital part, its
/// analog part or both. This class is the digital channel's panel; ChannelEditPanel2 and
/// ChannelEditPanel3 show the analog and the mixed channel. Each edit is written to the channel at
/// once and stored in the project and in the zone of the node's parent. A change of channel type
/// converts the channel and is told to the subscribers of AddChannelChanged, which then show the
/// panel for the new type.
/// </summary>
public partial class ChannelEditPanel : UserControl
{
	private readonly List<Row> rows = new List<Row>();
	private readonly ChannelOptionsProvider options = new ChannelOptionsProvider();
	private readonly CodeplugHelpers helpers = new CodeplugHelpers();
	private readonly DeviceDescriptor transport;
	private EventHandler<ChannelSelectedEventArgs> channelChanged;
	private DeviceSettings settings;
	private TreeNode node;
	private NS_DBT_CHANNEL channel;
	/// <summary>
	/// Set while the controls are filled or an edit is stored, so the change events this raises
	/// are not taken for edits.
	/// </summary>
	private bool loading;

	public ChannelEditPanel() : this(null, true, false)
	{
	}

	/// <summary>
	/// The frequencies are kept within the band of the transport, or of the bound project's
	/// transport when none is given.
	/// </summary>
	protected ChannelEditPanel(DeviceDescriptor transport, bool digital, bool analog)
	{
		InitializeComponent();
		this.transport = transport;
		AddCombo(1687014478, () => Items(0, 1686933293, 1686933280, 1686933307), c => c.ucChType, (c, v) => c.ucChType = (byte)v);
		AddFrequency(1686932577, c => c.ulRxFre, (c, v) => c.ulRxFre = v);
		AddFrequency(1686932733, c => c.ulTxFre, (c, v) => c.ulTxFre = v);
		AddCombo(1686933369, ScanLists, c => c.ucScanOrRoamId, (c, v) => c.ucScanOrRoamId = (byte)v);
		AddCombo(1686932720, () => this.options.BuildAlarmOptions(this.channel.ucChType, this.settings), c => c.ucAlarmId, (c, v) => c.ucAlarmId = (byte)v);
		AddCombo(1686932683, () => Items(0, 1686933118, 1686933105), c => c.ueTxPowerLevel, (c, v) => c.ueTxPowerLevel = (byte)v);
		AddNumber(1686932671, 495, 15, c => c.usTotTime, (c, v) => c.usTotTime = (ushort)v).MinimumText = Caption(1686932658);
		AddCheck(1686932864, c => c.channelPart1.ubRcvOnly, (c, v) => c.channelPart1.ubRcvOnly = v);
		AddCheck(1686932908, c => c.channelPart1.ubAutoScan, (c, v) => c.channelPart1.ubAutoScan = v);
		AddCheck(1686932903, c => c.channelPart1.ubEnableTalkAround, (c, v) => c.channelPart1.ubEnableTalkAround = v);
		if (digital && analog)
		{
			AddCombo(1686934532, () => Items(0, 1686935305, 1686935324), c => c.ucDefTxChType, (c, v) => c.ucDefTxChType = (byte)v);
		}
		if (digital)
		{
			AddDigitalRows();
		}
		if (analog)
		{
			AddAnalogRows();
		}
	}

	public void AddChannelChanged(EventHandler<ChannelSelectedEventArgs> handler)
	{
		this.channelChanged += handler;
	}

	public void SetChannelName(string name)
	{
		this.nameLabel.Text = name.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
	}

	/// <summary>
	/// node.Tag holds the channel and node.Parent.Tag its zone. The channel is looked up again by
	/// id, so the panel edits the project's entry.
	/// </summary>
	public void BindChannel(TreeNode node, DeviceSettings settings)
	{
		this.node = node;
		this.settings = settings;
		this.channel = this.options.FindChannelById(((NS_DBT_CHANNEL)node.Tag).usChId, settings);
		SetChannelName(this.channel.strName);
		this.loading = true;
		foreach (Row row in this.rows)
		{
			row.Load();
		}
		this.loading = false;
	}

	private void AddDigitalRows()
	{
		AddCombo(1686934590, () => this.options.BuildTransmitItems(0), c => c.ueChAcess, (c, v) => c.ueChAcess = (byte)v);
		AddNumber(1686932613, 255, 1, c => c.ucTotRekeyDelayTime, (c, v) => c.ucTotRekeyDelayTime = (byte)v);
		AddCheck(1686934647, c => c.channelPart1.ubEmergencyAlarmInd, (c, v) => c.channelPart1.ubEmergencyAlarmInd = v);
		AddCheck(1686934602, c => c.channelPart1.ubEmergencyAlarmAck, (c, v) => c.channelPart1.ubEmergencyAlarmAck = v);
		AddCheck(1686934621, c => c.channelPart1.ubEmergencyCallInd, (c, v) => c.channelPart1.ubEmergencyCallInd = v);
		AddCombo(1686934571, () => this.options.BuildContactOptions(this.settings), c => c.tDigital.usDefContactId, (c, v) => c.tDigital.usDefContactId = (ushort)v);
		AddNumber(1686934920, 15, 1, c => c.tDigital.ucCcId, (c, v) => c.tDigital.ucCcId = (byte)v);
		AddCombo(1686934996, () => Items(0, 1686934695, 1686934714), c => c.tDigital.ucSelectSlot, (c, v) => c.tDigital.ucSelectSlot = (byte)v);
		AddCombo(1686934959, () => Items(0, 1686933268, 1686934695, 1686934714), c => c.tDigital.ucDefaultSlot, (c, v) => c.tDigital.ucDefaultSlot = (byte)v);
		AddCombo(1686934577, () => this.options.BuildCategoryItems(3), c => c.tDigital.ucCallTransAccess, (c, v) => c.tDigital.ucCallTransAccess = (byte)v);
		AddCombo(1686934608, () => this.options.BuildRxGroupOptions(this.settings), c => c.tDigital.ucRxGroupListId, (c, v) => c.tDigital.ucRxGroupListId = (byte)v);
		AddCombo(1686934977, () => Items(0, 1686935530, 1686935549), c => c.tDigital.digitalPart1.ueWorkMode, (c, v) => c.tDigital.digitalPart1.ueWorkMode = (byte)v);
		AddCombo(1686934652, () => Items(0, 1686935536, 1686935499), c => c.tDigital.ueChCompatibleMode, (c, v) => c.tDigital.ueChCompatibleMode = (byte)v);
		AddCheck(1686940779, c => c.tDigital.digitalPart1.ucIpSiteConnect, (c, v) => c.tDigital.digitalPart1.ucIpSiteConnect = v);
		AddCheck(1686941072, c => c.tDigital.digitalPart1.ucAutoRoam != 0, (c, v) => c.tDigital.digitalPart1.ucAutoRoam = Convert.ToByte(v));
		AddCheck(1686934915, c => c.tDigital.digitalPart1.ucPriorIntEncode != 0, (c, v) => c.tDigital.digitalPart1.ucPriorIntEncode = Convert.ToByte(v));
		AddCheck(1686934934, c => c.tDigital.digitalPart1.ucPriorIntDecode != 0, (c, v) => c.tDigital.digitalPart1.ucPriorIntDecode = Convert.ToByte(v));
		AddCheck(1686934633, c => c.tDigital.digitalPart1.ucReliablePriorInt != 0, (c, v) => c.tDigital.digitalPart1.ucReliablePriorInt = Convert.ToByte(v));
		AddCheck(1686934946, c => c.tDigital.digitalPart1.ucPrivateCallConfirm != 0, (c, v) => c.tDigital.digitalPart1.ucPrivateCallConfirm = Convert.ToByte(v));
		AddCheck(1686934745, c => c.tDigital.digitalPart2.ubTdmaModeEnable, (c, v) => c.tDigital.digitalPart2.ubTdmaModeEnable = v);
		AddCheck(1686934965, c => c.tDigital.digitalPart2.ucDataConfirm != 0, (c, v) => c.tDigital.digitalPart2.ucDataConfirm = Convert.ToByte(v));
		AddCombo(1686934700, () => Items(0, 1686934683, 1686935406, 1686935393), c => c.tDigital.digitalPart2.ueChslotCalibrator, (c, v) => c.tDigital.digitalPart2.ueChslotCalibrator = (byte)v);
		AddCheck(1686934546, c => c.tDigital.digitalPart3.ubEncrypt, (c, v) => c.tDigital.digitalPart3.ubEncrypt = v);
		Row keys = null;
		// The key list follows the encryption type, so a new type lists its keys and stores the
		// first of them unless the stored key is among them.
		AddCombo(1686934757, EncryptTypes, c => c.tDigital.digitalPart3.ueEncryptType, (c, v) =>
		{
			c.tDigital.digitalPart3.ueEncryptType = (byte)v;
			keys.Load();
			keys.Store();
		});
		keys = AddCombo(1686934776, () => this.options.BuildEncryptKeyItems(this.settings, KeyListType(this.channel.tDigital.digitalPart3.ueEncryptType)), c => c.tDigital.ucEncryptKeyId, (c, v) => c.tDigital.ucEncryptKeyId = (byte)v);
		AddCheck(1686934771, c => c.tDigital.digitalPart3.ueMultikey, (c, v) => c.tDigital.digitalPart3.ueMultikey = v);
		AddCheck(1686934726, c => c.tDigital.digitalPart3.ueRandomkey, (c, v) => c.tDigital.digitalPart3.ueRandomkey = v);
	}

	private void AddAnalogRows()
	{
		AddNumber(1686934559, 255, 1, c => c.ucAnalogCallHangTime, (c, v) => c.ucAnalogCallHangTime = (byte)v);
		AddCombo(1686933350, () => this.options.BuildDefaultItems(), c => c.tAnalog.ueAnalogAllowMode, (c, v) => c.tAnalog.ueAnalogAllowMode = (byte)v);
		AddCombo(1686932891, () => Items(0, 1686933262, 1686933249), c => c.tAnalog.ucChannelBand, (c, v) => c.tAnalog.ucChannelBand = (byte)v);
		AddCombo(1686932534, () => Items(1, 1686933431, 1686933386), c => c.tAnalog.ucSqLevel, (c, v) => c.tAnalog.ucSqLevel = (byte)v);
		AddCombo(1686932565, () => this.options.BuildSingleItemList(), c => c.tAnalog.ucSqRecvMode, (c, v) => c.tAnalog.ucSqRecvMode = (byte)v);
		AddCombo(1686932520, () => this.options.BuildSingleItemList(), c => c.tAnalog.ucSqMonitorMode, (c, v) => c.tAnalog.ucSqMonitorMode = (byte)v);
		AddCombo(1686932515, () => Items(0, 1686933462, 1686933417), c => c.tAnalog.ucSqSwitch, (c, v) => c.tAnalog.ucSqSwitch = (byte)v);
		AddCombo(1686932596, () => Items(1, 1686933487, 1686933474, 1686933493), c => c.tAnalog.ucRecvSubtoneType, (c, v) => c.tAnalog.ucRecvSubtoneType = (byte)v);
		AddCombo(1686932702, () => Items(0, 1686933268, 1686933487, 1686933474, 1686933493), c => c.tAnalog.ucSendSubtoneType, (c, v) => c.tAnalog.ucSendSubtoneType = (byte)v);
		AddCombo(1686932489, () => Items(0, 1686933319, 1686933338), c => c.tAnalog.ueEndToneType, (c, v) => c.tAnalog.ueEndToneType = (byte)v);
		AddCombo(1686932627, () => Items(0, 1686933319, 1686933338), c => c.tAnalog.uePlosiveType, (c, v) => c.tAnalog.uePlosiveType = (byte)v);
		AddCheck(1686932632, c => c.tAnalog.analogPart1.ubEndtoneEliminate, (c, v) => c.tAnalog.analogPart1.ubEndtoneEliminate = v);
		AddCheck(1686932922, c => c.tAnalog.analogPart1.ubWeightFlag, (c, v) => c.tAnalog.analogPart1.ubWeightFlag = v);
		AddCheck(1686932877, c => c.tAnalog.analogPart1.ubCompandEnable, (c, v) => c.tAnalog.analogPart1.ubCompandEnable = v);
	}

	/// <summary>
	/// Applies one edit, then stores the channel the way the other channel editors do: a
	/// receive-only channel stops being a revert channel of the digital alarms, and so does a
	/// channel without a default contact. A new type resets the channel's analog and digital parts
	/// before it is stored, and is then told to the subscribers.
	/// </summary>
	private void Write(Action edit)
	{
		if (this.loading)
		{
			return;
		}
		this.loading = true;
		byte type = this.channel.ucChType;
		bool retyped;
		try
		{
			edit();
			retyped = this.channel.ucChType != type;
			if (retyped)
			{
				this.channel = this.options.ApplyChannelType(this.settings, this.channel, (DeviceProgrammingIds.ChannelType)this.channel.ucChType);
			}
			this.options.UpdateChannelInZone(this.node.Parent, this.channel, this.settings);
			if (this.channel.channelPart1.ubRcvOnly)
			{
				this.options.ClearRevertChannelInAlarms(this.channel.usChId, this.settings);
			}
			if (this.channel.tDigital.usDefContactId == 65535)
			{
				this.options.UpdateAlarmRevertChannels(this.channel.usChId, this.settings);
			}
		}
		finally
		{
			this.loading = false;
		}
		if (retyped && this.channelChanged != null)
		{
			this.channelChanged(this, new ChannelSelectedEventArgs(this.channel, this.node));
		}
	}

	private Row AddRow(int captionId, Control editor, Action load, Action store)
	{
		if (captionId == 0)
		{
			this.layout.Controls.Add(editor);
			this.layout.SetColumnSpan(editor, 2);
		}
		else
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Anchor = AnchorStyles.Left;
			label.Text = Caption(captionId);
			this.layout.Controls.Add(label);
			this.layout.Controls.Add(editor);
		}
		Row row = new Row(load, store);
		this.rows.Add(row);
		return row;
	}

	/// <summary>
	/// The list is built again at every load, as the project's lists may have changed.
	/// </summary>
	private Row AddCombo(int captionId, Func<IList<ListItem>> items, Func<NS_DBT_CHANNEL, int> get, Action<NS_DBT_CHANNEL, int> set)
	{
		ComboBox box = new ComboBox();
		box.DropDownStyle = ComboBoxStyle.DropDownList;
		box.DisplayMember = StringResolver.GetString(1686954463);
		box.ValueMember = StringResolver.GetString(1686947244);
		Row row = AddRow(captionId, box, () =>
		{
			box.DataSource = items();
			this.helpers.SelectComboValue(box, get(this.channel).ToString());
		}, () => set(this.channel, int.Parse(box.SelectedValue.ToString())));
		box.SelectedIndexChanged += (sender, e) => Write(row.Store);
		return row;
	}

	private void AddCheck(int captionId, Func<NS_DBT_CHANNEL, bool> get, Action<NS_DBT_CHANNEL, bool> set)
	{
		CheckBox box = new CheckBox();
		box.AutoSize = true;
		box.Text = Caption(captionId);
		Row row = AddRow(0, box, () => box.Checked = get(this.channel), () => set(this.channel, box.Checked));
		box.CheckedChanged += (sender, e) => Write(row.Store);
	}

	private ExNumericUpDown AddNumber(int captionId, int maximum, int increment, Func<NS_DBT_CHANNEL, int> get, Action<NS_DBT_CHANNEL, int> set)
	{
		ExNumericUpDown box = new ExNumericUpDown();
		box.Maximum = maximum;
		box.Increment = increment;
		Row row = AddRow(captionId, box, () => this.helpers.SetNumericValueInt(box, get(this.channel)), () => set(this.channel, (int)box.Value));
		box.ValueChanged += (sender, e) => Write(row.Store);
		return box;
	}

	/// <summary>
	/// Shown in MHz and stored in Hz. Text that does not parse, or lies outside the band, is
	/// stored as the nearer band edge, and shown again as stored.
	/// </summary>
	private void AddFrequency(int captionId, Func<NS_DBT_CHANNEL, uint> get, Action<NS_DBT_CHANNEL, uint> set)
	{
		TextBox box = new TextBox();
		Row row = AddRow(captionId, box, () => box.Text = this.helpers.ComputeRatio((int)get(this.channel), 1000000).ToString(StringResolver.GetString(1686959785)), () =>
		{
			decimal mhz;
			decimal.TryParse(box.Text, out mhz);
			(this.transport ?? this.settings.Transport()).Frequency.TryClampDecimal(ref mhz);
			set(this.channel, (uint)(mhz * 1000000m));
		});
		box.Validating += (sender, e) =>
		{
			Write(row.Store);
			row.Load();
		};
	}

	private static string Caption(int id)
	{
		return CodeplugHelpers.LocalizedStrings[StringResolver.GetString(id)];
	}

	/// <summary>
	/// Keys count up from first, one for each caption.
	/// </summary>
	private static IList<ListItem> Items(int first, params int[] captionIds)
	{
		IList<ListItem> items = new List<ListItem>();
		for (int i = 0; i < captionIds.Length; i++)
		{
			items.Add(new ListItem((first + i).ToString(), Caption(captionIds[i])));
		}
		return items;
	}

	private IList<ListItem> ScanLists()
	{
		return this.options.BuildScanListOptions(this.settings, this.channel.ucChType).Select(s => new ListItem(s.Key, s.Value)).ToList();
	}

	private static IList<ListItem> EncryptTypes()
	{
		IList<ListItem> items = Items(0, 1686935412, 1686935375);
		items.Add(new ListItem(NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_ARC4.ToString(), Caption(1686935331)));
		items.Add(new ListItem(NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_AES.ToString(), Caption(1686935350)));
		return items;
	}

	private static DeviceProgrammingIds.EncryptionType KeyListType(byte encryptType)
	{
		if (encryptType == NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_ARC4)
		{
			return DeviceProgrammingIds.EncryptionType.Arc4;
		}
		if (encryptType == NS_DBT_CHANNEL_ENCRYPT_TYPE_3800.NS_DBT_CET_DMR_ENCRYPT_54_AES)
		{
			return DeviceProgrammingIds.EncryptionType.Aes;
		}
		return DeviceProgrammingIds.EncryptionType.Basic;
	}

	/// <summary>
	/// One field's control: Load shows the channel's value, Store writes the control's value.
	/// </summary>
	private sealed class Row
	{
		public readonly Action Load;
		public readonly Action Store;

		public Row(Action load, Action store)
		{
			this.Load = load;
			this.Store = store;
		}
	}
}
