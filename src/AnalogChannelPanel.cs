using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BFDX.Windows.Forms;
using BFDX_Common;
using TD930_Model;

/// <summary>
/// Editor for one analog channel: the fields every channel has and the analog part. MainForm2 and
/// ConfigTreeForm both show it for their analog channel nodes, and ContactEditorPanel adds the
/// digital part for MainForm2's mixed channels. Each edit is written to the channel at once. The
/// channel type is offered only once an editor listens through AddChannelChanged: a new type
/// converts the channel and is told to the listeners, which then show the panel for that type.
/// </summary>
public partial class AnalogChannelPanel : UserControl
{
	protected readonly ChannelConfigurator configurator = new ChannelConfigurator();
	protected Codeplug codeplug;
	protected DBT_CHANNEL channel;
	/// <summary>
	/// The alarm list follows the channel type and, for a mixed channel, its default transmit type.
	/// </summary>
	protected readonly Row alarmRow;
	private readonly List<Row> rows = new List<Row>();
	private readonly CodeplugBuilder builder = new CodeplugBuilder();
	private EventHandler<ChannelSelectedEventArgs2> channelChanged;
	private TreeNode node;
	/// <summary>
	/// Set while the controls are filled or an edit is stored, so the change events this raises
	/// are not taken for edits.
	/// </summary>
	private bool loading;

	public AnalogChannelPanel() : this(false)
	{
	}

	/// <summary>
	/// A channel with a digital part lists roam lists beside the scan lists.
	/// </summary>
	protected AnalogChannelPanel(bool digital)
	{
		InitializeComponent();
		this.typeLabel.Text = Caption(1687014478);
		BindCombo(this.typeComboBox, () => Items(0, 1686933293, 1686933280, 1686933307), c => c.ucChType, (c, v) => c.ucChType = (byte)v);
		AddFrequency(1686932577, c => c.ulRxFre, (c, v) => c.ulRxFre = v);
		AddFrequency(1686932733, c => c.ulTxFre, (c, v) => c.ulTxFre = v);
		// The value packs the list kind in the high byte and the list id in the low byte.
		ProgrammingIds.ChannelFilter lists = digital ? ProgrammingIds.ChannelFilter.All : ProgrammingIds.ChannelFilter.ScanOnly;
		AddCombo(1686933369, () => this.configurator.GetScanRoamItems(this.codeplug, lists), c => c.ucIsScanOrRoam << 8 | c.ucScanOrRoamId, (c, v) =>
		{
			c.ucIsScanOrRoam = (byte)(v >> 8);
			c.ucScanOrRoamId = (byte)v;
		});
		this.alarmRow = AddCombo(1686932720, () => this.configurator.GetAlarmItems((byte)(this.channel.ucChType == 1 ? 1 : this.channel.ucDefTxChType % 2), this.codeplug), c => c.ucAlarmId, (c, v) => c.ucAlarmId = (byte)v);
		AddCombo(1686932683, () => Items(0, 1686933118, 1686933105), c => c.ueTxPowerLevel, (c, v) => c.ueTxPowerLevel = (byte)v);
		AddNumber(1686932671, 495, 15, c => c.usTotTime, (c, v) => c.usTotTime = (ushort)v).MinimumText = Caption(1686932658);
		AddCheck(1686932864, c => c.channelPart1.ubRcvOnly, (c, v) => c.channelPart1.ubRcvOnly = v);
		AddCheck(1686932908, c => c.channelPart1.ubAutoScan, (c, v) => c.channelPart1.ubAutoScan = v);
		AddCheck(1686932903, c => c.channelPart1.ubEnableTalkAround, (c, v) => c.channelPart1.ubEnableTalkAround = v);
		AddNumber(1686934559, 255, 1, c => c.ucAnalogCallHangTime, (c, v) => c.ucAnalogCallHangTime = (byte)v);
		AddCombo(1686933350, () => Items(0, 1686933405, 1686933392, 1686933099), c => c.tAnalog.ueAnalogAllowMode, (c, v) => c.tAnalog.ueAnalogAllowMode = (byte)v);
		AddCombo(1686932891, () => Items(0, 1686933262, 1686933249), c => c.tAnalog.ucChannelBand, (c, v) => c.tAnalog.ucChannelBand = (byte)v);
		AddCombo(1686932534, () => Items(1, 1686933431, 1686933386), c => c.tAnalog.ucSqLevel, (c, v) => c.tAnalog.ucSqLevel = (byte)v);
		AddCombo(1686932565, () => Items(1, 1686933443), c => c.tAnalog.ucSqRecvMode, (c, v) => c.tAnalog.ucSqRecvMode = (byte)v);
		AddCombo(1686932520, () => Items(1, 1686933443), c => c.tAnalog.ucSqMonitorMode, (c, v) => c.tAnalog.ucSqMonitorMode = (byte)v);
		AddCombo(1686932515, () => Items(0, 1686933462, 1686933417), c => c.tAnalog.ucSqSwitch, (c, v) => c.tAnalog.ucSqSwitch = (byte)v);
		AddCombo(1686932596, () => Items(1, 1686933487, 1686933474, 1686933493), c => c.tAnalog.ucRecvSubtoneType, (c, v) => c.tAnalog.ucRecvSubtoneType = (byte)v);
		AddCombo(1686932559, this.configurator.GetScaleItems, c => c.tAnalog.ucRecvAnalogSubtoneCode, (c, v) => c.tAnalog.ucRecvAnalogSubtoneCode = (ushort)v);
		AddCombo(1686932546, this.configurator.GetSecondaryCodeItems, c => c.tAnalog.ucRecvDigtalSubtoneCode, (c, v) => c.tAnalog.ucRecvDigtalSubtoneCode = (ushort)v);
		AddCombo(1686932702, () => Items(0, 1686933268, 1686933487, 1686933474, 1686933493), c => c.tAnalog.ucSendSubtoneType, (c, v) => c.tAnalog.ucSendSubtoneType = (byte)v);
		AddCombo(1686932689, this.configurator.GetScaleItems, c => c.tAnalog.ucSendAnalogSubtoneCode, (c, v) => c.tAnalog.ucSendAnalogSubtoneCode = (ushort)v);
		AddCombo(1686932644, this.configurator.GetSecondaryCodeItems, c => c.tAnalog.ucSendDigtalSubtoneCode, (c, v) => c.tAnalog.ucSendDigtalSubtoneCode = (ushort)v);
		AddCombo(1686932489, () => Items(0, 1686933319, 1686933338), c => c.tAnalog.ueEndToneType, (c, v) => c.tAnalog.ueEndToneType = (byte)v);
		AddCombo(1686932627, () => Items(0, 1686933319, 1686933338), c => c.tAnalog.uePlosiveType, (c, v) => c.tAnalog.uePlosiveType = (byte)v);
		AddCheck(1686932632, c => c.tAnalog.analogPart1.ubEndtoneEliminate, (c, v) => c.tAnalog.analogPart1.ubEndtoneEliminate = v);
		AddCheck(1686932922, c => c.tAnalog.analogPart1.ubWeightFlag, (c, v) => c.tAnalog.analogPart1.ubWeightFlag = v);
		AddCheck(1686932877, c => c.tAnalog.analogPart1.ubCompandEnable, (c, v) => c.tAnalog.analogPart1.ubCompandEnable = v);
	}

	public void AddChannelChanged(EventHandler<ChannelSelectedEventArgs2> handler)
	{
		this.channelChanged += handler;
		this.typeLabel.Visible = true;
		this.typeComboBox.Visible = true;
	}

	public void SetChannelName(string name)
	{
		this.nameLabel.Text = name.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
	}

	/// <summary>
	/// node.Tag holds the channel id. The channel is looked up by it, so the panel edits the
	/// codeplug's entry.
	/// </summary>
	public void LoadChannel(TreeNode node, Codeplug codeplug)
	{
		this.node = node;
		this.codeplug = codeplug;
		this.channel = this.configurator.FindChannelById((ushort)node.Tag, codeplug);
		SetChannelName(this.channel.strName);
		this.loading = true;
		foreach (Row row in this.rows)
		{
			row.Load();
		}
		this.loading = false;
	}

	/// <summary>
	/// Applies one edit, then stores the channel the way the other channel editors do: a
	/// receive-only channel stops being a revert channel of the digital alarms, and the alarms'
	/// revert channels are checked again when a channel with a digital part has no default
	/// contact. A new type resets the channel's analog and digital parts before it is stored, and
	/// is then told to the listeners.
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
				this.channel = this.configurator.ConvertChannelType(this.codeplug, this.channel, (ProgrammingIds.AddMode)this.channel.ucChType);
			}
			this.configurator.UpdateChannel(this.channel, this.codeplug);
			if (this.channel.channelPart1.ubRcvOnly)
			{
				this.configurator.ClearDAlarmRevertChannel(this.channel.usChId, this.codeplug);
			}
			if (this.channel.ucChType != 1 && this.channel.tDigital.usDefContactId == 65535)
			{
				this.configurator.RefreshDAlarmRevertChannels(this.channel.usChId, this.codeplug);
			}
		}
		finally
		{
			this.loading = false;
		}
		if (retyped && this.channelChanged != null)
		{
			this.channelChanged(this, new ChannelSelectedEventArgs2(this.channel, this.node));
		}
	}

	private void AddRow(int captionId, Control editor)
	{
		if (captionId == 0)
		{
			this.layout.Controls.Add(editor);
			this.layout.SetColumnSpan(editor, 2);
			return;
		}
		Label label = new Label();
		label.AutoSize = true;
		label.Anchor = AnchorStyles.Left;
		label.Text = Caption(captionId);
		this.layout.Controls.Add(label);
		this.layout.Controls.Add(editor);
	}

	private Row BindRow(Action load, Action store)
	{
		Row row = new Row(load, store);
		this.rows.Add(row);
		return row;
	}

	/// <summary>
	/// The list is built again at every load, as the codeplug's lists may have changed.
	/// </summary>
	protected Row AddCombo(int captionId, Func<IList<ListItem>> items, Func<DBT_CHANNEL, int> get, Action<DBT_CHANNEL, int> set)
	{
		ComboBox box = new ComboBox();
		box.DropDownStyle = ComboBoxStyle.DropDownList;
		AddRow(captionId, box);
		return BindCombo(box, items, get, set);
	}

	private Row BindCombo(ComboBox box, Func<IList<ListItem>> items, Func<DBT_CHANNEL, int> get, Action<DBT_CHANNEL, int> set)
	{
		box.DisplayMember = StringResolver.GetString(1686954463);
		box.ValueMember = StringResolver.GetString(1686947244);
		Row row = BindRow(() =>
		{
			box.DataSource = items();
			this.builder.SelectComboValue(box, get(this.channel).ToString());
		}, () => set(this.channel, int.Parse(box.SelectedValue.ToString())));
		box.SelectedIndexChanged += (sender, e) => Write(row.Store);
		return row;
	}

	protected void AddCheck(int captionId, Func<DBT_CHANNEL, bool> get, Action<DBT_CHANNEL, bool> set)
	{
		CheckBox box = new CheckBox();
		box.AutoSize = true;
		box.Text = Caption(captionId);
		AddRow(0, box);
		Row row = BindRow(() => box.Checked = get(this.channel), () => set(this.channel, box.Checked));
		box.CheckedChanged += (sender, e) => Write(row.Store);
	}

	protected ExNumericUpDown AddNumber(int captionId, int maximum, int increment, Func<DBT_CHANNEL, int> get, Action<DBT_CHANNEL, int> set)
	{
		ExNumericUpDown box = new ExNumericUpDown();
		box.Maximum = maximum;
		box.Increment = increment;
		AddRow(captionId, box);
		Row row = BindRow(() => this.builder.SetNumericValueClamped(box, get(this.channel)), () => set(this.channel, (int)box.Value));
		box.ValueChanged += (sender, e) => Write(row.Store);
		return box;
	}

	/// <summary>
	/// Shown in MHz and stored in Hz. As in the other channel editors, text that does not parse, or
	/// 0, is stored as the band's low edge, other text is kept within the band and cut down to a
	/// 100 Hz step, and the box then shows the stored value.
	/// </summary>
	private void AddFrequency(int captionId, Func<DBT_CHANNEL, uint> get, Action<DBT_CHANNEL, uint> set)
	{
		TextBox box = new TextBox();
		AddRow(captionId, box);
		Row row = BindRow(() => box.Text = this.builder.DivideByScale((int)get(this.channel), 1000000).ToString(StringResolver.GetString(1686959785)), () =>
		{
			decimal mhz;
			decimal.TryParse(box.Text, out mhz);
			decimal low = this.codeplug.ProductInfo().usRfFreqLow;
			mhz = mhz == 0m ? low : Math.Min(Math.Max(mhz, low), this.codeplug.ProductInfo().usRfFreqHigh);
			set(this.channel, (uint)(mhz * 1000000m) / 100 * 100);
		});
		box.Validating += (sender, e) =>
		{
			Write(row.Store);
			row.Load();
		};
	}

	protected static string Caption(int id)
	{
		return CodeplugBuilder.ListItemNames[StringResolver.GetString(id)];
	}

	/// <summary>
	/// Keys count up from first, one for each caption.
	/// </summary>
	protected static IList<ListItem> Items(int first, params int[] captionIds)
	{
		IList<ListItem> items = new List<ListItem>();
		for (int i = 0; i < captionIds.Length; i++)
		{
			items.Add(new ListItem((first + i).ToString(), Caption(captionIds[i])));
		}
		return items;
	}

	/// <summary>
	/// One field's control: Load shows the channel's value, Store writes the control's value.
	/// </summary>
	protected sealed class Row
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
