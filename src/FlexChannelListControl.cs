/*
 * Hosts an editable grid for a list of CS_DBT_FLEX_CH_LIST records, with Add, Insert and Delete
 * buttons, and copies every change back into the parent ProgramEditorForm's Project. The
 * constructor keeps the caller's list, and the Load handler fills captions and combo sources
 * before the first bind. The paint handler pushes each bound record's fields into the grid cells
 * by column index. CellEndEdit parses the edited text back into the same record and then rebinds
 * from the Project. At most two records may have ucBackCH set, and the edit and bind paths both
 * enforce that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;

public sealed class FlexChannelListControl : UserControl
{
	private IContainer components;

	private TableLayoutPanel tlpFlexChannels;

	private DataGridView dgvChannels;

	private Label lblTitle;

	private Button btnDelete;

	private Button btnInsert;

	private Button btnAdd;

	private DataGridViewTextBoxColumn colChannelId;

	private DataGridViewComboBoxColumn colSwitch;

	private DataGridViewComboBoxColumn colBack;

	private DataGridViewComboBoxColumn colPara1;

	private DataGridViewTextBoxColumn colRxFreq;

	private DataGridViewTextBoxColumn colTxFreq;

	private DataGridViewTextBoxColumn colChannel;

	private CodeplugHelpers helpers = new CodeplugHelpers();

	/// <summary>
	/// Shared by every handler. Delete and CellEndEdit replace it with the list read back from the
	/// Project, so it may stop being the instance passed to the constructor.
	/// </summary>
	private IList<CS_DBT_FLEX_CH_LIST> channels = new List<CS_DBT_FLEX_CH_LIST>();

	private ModelBuilder modelBuilder = new ModelBuilder();

	private ChannelPlanner channelPlanner = new ChannelPlanner();

	/// <summary>
	/// Captions and combo data sources must exist before the first bind, so ApplyLocalizedText runs
	/// before BindChannels.
	/// </summary>
	private void FlexChannelListControl_Load(object sender, EventArgs eventArgs)
	{
		this.ApplyLocalizedText();
		this.BindChannels(channels);
	}

	/// <summary>
	/// Only stores the list. Binding waits for Load, because the parent form and its Project are
	/// needed later and are reached through ParentForm.
	/// </summary>
	public FlexChannelListControl(IList<CS_DBT_FLEX_CH_LIST> channelList)
	{
		channels = channelList;
		InitializeComponent();
	}

	/// <summary>
	/// Each combo column gets its own new ListItem list. The value strings are the same ones
	/// CellEndEdit compares edited text against, so the two sides must change together. Delete
	/// starts disabled until a row is clicked.
	/// </summary>
	private void ApplyLocalizedText()
	{
		lblTitle.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907880)];
		btnAdd.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939335)];
		btnDelete.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
		btnInsert.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942202)];
		btnDelete.Enabled = false;
		colSwitch.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907326)];
		colBack.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907313)];
		colPara1.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907268)];
		colRxFreq.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914775)];
		colTxFreq.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914780)];
		colChannel.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907295)];
		IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945385)]));
		list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936687)]));
		colSwitch.DisplayMember = StringResolver.GetString(1686954463);
		colSwitch.ValueMember = StringResolver.GetString(1686947244);
		colSwitch.DataSource = list;
		list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945385)]));
		list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936687)]));
		colPara1.DisplayMember = StringResolver.GetString(1686954463);
		colPara1.ValueMember = StringResolver.GetString(1686947244);
		colPara1.DataSource = list;
		list = new List<ListItem>();
		list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
		list.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907282)] + StringResolver.GetString(1686906981)));
		list.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907282)] + StringResolver.GetString(1686907006)));
		colBack.DisplayMember = StringResolver.GetString(1686954463);
		colBack.ValueMember = StringResolver.GetString(1686947244);
		colBack.DataSource = list;
	}

	/// <summary>
	/// An empty list returns at once, leaving the grid and buttons untouched.
	/// </summary>
	public void BindChannels(IList<CS_DBT_FLEX_CH_LIST> list)
	{
		if (list.Count > 0)
		{
			// Clearing DataSource first forces the grid to rebind even when the same list instance
			// is assigned again.
			dgvChannels.DataSource = null;
			dgvChannels.DataSource = list;
			dgvChannels.AutoGenerateColumns = false;
			// Adding stops at ProtocolLimits.MaxItems. For example, if the limit is N, a list of N
			// records disables both Add and Insert.
			if (list.Count >= ProtocolLimits.MaxItems)
			{
				btnInsert.Enabled = (btnAdd.Enabled = false);
			}
			else
			{
				btnInsert.Enabled = (btnAdd.Enabled = true);
			}
			// Delete is offered only when more than one record exists and a row is current, so the
			// last record can never be removed.
			if (list.Count != 1 && dgvChannels.CurrentRow != null)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}
			// Checks the channels field, not the list parameter, so it relies on them being the
			// same records.
			ValidateBackChannels(base.ParentForm);
		}
	}

	/// <summary>
	/// Counts flagged records in list order and stops at the third. For example, flags F,T,T,T
	/// return true on the fourth record. Two or fewer flags return false.
	/// </summary>
	private bool HasTooManyBackChannels()
	{
		int num = 0;
		bool result = false;
		foreach (CS_DBT_FLEX_CH_LIST item in channels)
		{
			if (item.dbt_flex_ch_listprompt1.ucBackCH)
			{
				num++;
			}
			if (num <= 2)
			{
				continue;
			}
			result = true;
			break;
		}
		return result;
	}

	/// <summary>
	/// Keeps the first two ucBackCH flags and clears every later one. For example, flags T,T,T,T
	/// become T,T,F,F: the third is cleared when the count reaches 3, and the fourth is cleared in
	/// the else branch. Any clearing shows the warning and returns false.
	/// </summary>
	private bool ValidateBackChannels(Form form)
	{
		int num = 0;
		for (int i = 0; i < channels.Count; i++)
		{
			if (num <= 2)
			{
				if (channels[i].dbt_flex_ch_listprompt1.ucBackCH)
				{
					num++;
				}
				if (num > 2)
				{
					channels[i].dbt_flex_ch_listprompt1.ucBackCH = false;
				}
			}
			else
			{
				channels[i].dbt_flex_ch_listprompt1.ucBackCH = false;
			}
		}
		if (num > 2)
		{
			DeviceSession.ShowWarningMessage(form, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906999)]);
			return false;
		}
		return true;
	}

	/// <summary>
	/// Draws the 1-based row number right-aligned in the row header, narrowed by 4 pixels. It then
	/// rewrites cells 0 to 6 from the bound record on every paint, so the displayed values always
	/// follow the model rather than the user's typing.
	/// </summary>
	private void dgvChannels_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs dataGridViewRowPostPaintEventArgs)
	{
		Rectangle rowBounds = dataGridViewRowPostPaintEventArgs.RowBounds;
		Point location = rowBounds.Location;
		int x = location.X;
		Rectangle rowBounds2 = dataGridViewRowPostPaintEventArgs.RowBounds;
		Point location2 = rowBounds2.Location;
		int y = location2.Y;
		int num = dgvChannels.RowHeadersWidth - 4;
		Rectangle rowBounds3 = dataGridViewRowPostPaintEventArgs.RowBounds;
		Rectangle rectangle = new Rectangle(x, y, num, rowBounds3.Height);
		int num2 = dataGridViewRowPostPaintEventArgs.RowIndex + 1;
		TextRenderer.DrawText(dataGridViewRowPostPaintEventArgs.Graphics, num2.ToString(), dgvChannels.RowHeadersDefaultCellStyle.Font, rectangle, dgvChannels.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
		CS_DBT_FLEX_CH_LIST cS_DBT_FLEX_CH_LIST = (CS_DBT_FLEX_CH_LIST)dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].DataBoundItem;
		GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[0], cS_DBT_FLEX_CH_LIST.ucFlexCHID.ToString());
		// Cell 2 is a three-way value from two flags. ucPara1_1 wins and gives 1, otherwise
		// ucPara1_2 gives 2, otherwise 0.
		GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[1], ((!cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucBackCH) ? 0 : 1).ToString());
		if (cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_1)
		{
			GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[2], 1.ToString());
		}
		else if (cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_2)
		{
			GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[2], 2.ToString());
		}
		else
		{
			GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[2], 0.ToString());
		}
		GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[3], ((!cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPriorityCH) ? 0 : 1).ToString());
		// The raw frequency is passed with 1000000 to helpers.ComputeRatio, and the result is
		// formatted with a resolved format string. The edit path stores MHz multiplied by
		// 1,000,000.
		GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[4], helpers.ComputeRatio((int)cS_DBT_FLEX_CH_LIST.ucRevFre, 1000000).ToString(StringResolver.GetString(1686959785)));
		GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[5], helpers.ComputeRatio((int)cS_DBT_FLEX_CH_LIST.ucSendFre, 1000000).ToString(StringResolver.GetString(1686959785)));
		GridCellValue.Set(dgvChannels.Rows[dataGridViewRowPostPaintEventArgs.RowIndex].Cells[6], cS_DBT_FLEX_CH_LIST.ucCHNum.ToString());
	}

	private void btnAdd_Click(object sender, EventArgs eventArgs)
	{
		// The new record comes from the Project through modelBuilder and is appended. The full
		// list is then written back to the Project.
		CS_DBT_FLEX_CH_LIST item = modelBuilder.BuildCsFlexChList(((ProgramEditorForm)base.ParentForm).Project);
		channels.Add(item);
		dgvChannels.DataSource = null;
		dgvChannels.DataSource = channels;
		dgvChannels.AutoGenerateColumns = false;
		if (channels.Count >= ProtocolLimits.MaxItems)
		{
			btnInsert.Enabled = (btnAdd.Enabled = false);
		}
		else
		{
			btnInsert.Enabled = (btnAdd.Enabled = true);
		}
		if (channels.Count != 1 && dgvChannels.CurrentRow != null)
		{
			btnDelete.Enabled = true;
		}
		else
		{
			btnDelete.Enabled = false;
		}
		((ProgramEditorForm)base.ParentForm).Project.CsFlexChannelLists(channels);
	}

	private void btnInsert_Click(object sender, EventArgs eventArgs)
	{
		// With no current row, the index equals the row count, so Insert behaves like Add.
		// Otherwise the new record goes before the selected row.
		int rowIndex = dgvChannels.Rows.Count;
		if (dgvChannels.CurrentRow != null)
		{
			rowIndex = dgvChannels.CurrentRow.Index;
		}
		CS_DBT_FLEX_CH_LIST item = modelBuilder.BuildCsFlexChList(((ProgramEditorForm)base.ParentForm).Project);
		channels.Insert(rowIndex, item);
		dgvChannels.DataSource = null;
		dgvChannels.DataSource = channels;
		dgvChannels.AutoGenerateColumns = false;
		if (channels.Count >= ProtocolLimits.MaxItems)
		{
			btnInsert.Enabled = (btnAdd.Enabled = false);
		}
		else
		{
			btnInsert.Enabled = (btnAdd.Enabled = true);
		}
		if (channels.Count != 1 && dgvChannels.CurrentRow != null)
		{
			btnDelete.Enabled = true;
		}
		else
		{
			btnDelete.Enabled = false;
		}
		((ProgramEditorForm)base.ParentForm).Project.CsFlexChannelLists(channels);
	}

	private void btnDelete_Click(object sender, EventArgs eventArgs)
	{
		if (dgvChannels.CurrentRow == null)
		{
			return;
		}
		CS_DBT_FLEX_CH_LIST item = (CS_DBT_FLEX_CH_LIST)dgvChannels.CurrentRow.DataBoundItem;
		// Removal happens in the Project by ucFlexCHID. The list is then re-read, sorted by
		// ucFlexCHID and written back in that order.
		channelPlanner.RemoveFlexChannel(item.ucFlexCHID, ((ProgramEditorForm)base.ParentForm).Project);
		channels = ((ProgramEditorForm)base.ParentForm).Project.CsFlexChannelLists();
		dgvChannels.DataSource = null;
		channels = channels.OrderBy(channel => channel.ucFlexCHID).ToList();
		dgvChannels.DataSource = channels;
		dgvChannels.AutoGenerateColumns = false;
		if (channels.Count >= ProtocolLimits.MaxItems)
		{
			btnInsert.Enabled = (btnAdd.Enabled = false);
		}
		else
		{
			btnInsert.Enabled = (btnAdd.Enabled = true);
		}
		if (channels.Count != 1 && dgvChannels.CurrentRow != null)
		{
			btnDelete.Enabled = true;
		}
		else
		{
			btnDelete.Enabled = false;
		}
		((ProgramEditorForm)base.ParentForm).Project.CsFlexChannelLists(channels);
	}

	/// <summary>
	/// Uses the same more-than-one rule as BindChannels.
	/// </summary>
	private void dgvChannels_CellClick(object sender, DataGridViewCellEventArgs dataGridViewCellEventArgs)
	{
		if (dgvChannels.CurrentRow != null && channels.Count > 1)
		{
			btnDelete.Enabled = true;
		}
		else
		{
			btnDelete.Enabled = false;
		}
	}

	/// <summary>
	/// The switch is on the grid column index and must match the column order set in
	/// InitializeComponent. A null cell value leaves the record unchanged and skips the rebind.
	/// </summary>
	private void dgvChannels_CellEndEdit(object sender, DataGridViewCellEventArgs dataGridViewCellEventArgs)
	{
		int rowIndex = dataGridViewCellEventArgs.RowIndex;
		int columnIndex = dataGridViewCellEventArgs.ColumnIndex;
		CS_DBT_FLEX_CH_LIST cS_DBT_FLEX_CH_LIST = (CS_DBT_FLEX_CH_LIST)dgvChannels.Rows[dataGridViewCellEventArgs.RowIndex].DataBoundItem;
		if (dgvChannels[columnIndex, rowIndex].Value == null)
		{
			return;
		}
		string text = dgvChannels[columnIndex, rowIndex].Value.ToString();
		switch (columnIndex)
		{
		case 0:
			// int.Parse throws on non-numeric text. The byte cast wraps large values, so 300
			// becomes 44.
			cS_DBT_FLEX_CH_LIST.ucFlexCHID = (byte)int.Parse(text.Trim());
			break;
		case 1:
		{
			// Setting a flag that would be the third makes HasTooManyBackChannels return true. The
			// flag is then reset to false after the warning.
			bool flag = text == StringResolver.GetString(1686947238);
			if (flag && dataGridViewCellEventArgs.ColumnIndex == 1)
			{
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucBackCH = flag;
				if (HasTooManyBackChannels())
				{
					DeviceSession.ShowWarningMessage(base.ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906999)]);
					cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucBackCH = false;
				}
			}
			else
			{
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucBackCH = flag;
			}
			break;
		}
		case 2:
			// The text is compared with the combo value strings. Anything that matches neither of
			// the first two is treated as the third option.
			if (text == StringResolver.GetString(1686946642))
			{
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_1 = false;
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_2 = false;
			}
			else if (text == StringResolver.GetString(1686947238))
			{
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_1 = true;
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_2 = false;
			}
			else
			{
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_1 = false;
				cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPara1_2 = true;
			}
			break;
		case 3:
			cS_DBT_FLEX_CH_LIST.dbt_flex_ch_listprompt1.ucPriorityCH = (text == StringResolver.GetString(1686947238));
			break;
		case 4:
			if (!string.IsNullOrEmpty(text))
			{
				// Example: "400.01237" is clamped and cut to 400.0123, which is stored as
				// 400012300.
				cS_DBT_FLEX_CH_LIST.ucRevFre = (uint)(ClampFrequency(text) * 1000000m);
			}
			break;
		case 5:
			if (!string.IsNullOrEmpty(text))
			{
				cS_DBT_FLEX_CH_LIST.ucSendFre = (uint)(ClampFrequency(text) * 1000000m);
			}
			break;
		case 6:
			// An invalid channel number is ignored without a message, and the old ucCHNum stays.
			if (!string.IsNullOrEmpty(text) && !IsChannelNumberInvalid(text, cS_DBT_FLEX_CH_LIST.ucFlexCHID))
			{
				cS_DBT_FLEX_CH_LIST.ucCHNum = ushort.Parse(text);
			}
			break;
		}
		// Both the grid and the field are refreshed from the Project after every edit.
		dgvChannels.DataSource = ((ProgramEditorForm)base.ParentForm).Project.CsFlexChannelLists();
		channels = ((ProgramEditorForm)base.ParentForm).Project.CsFlexChannelLists();
	}

	private void tlpFlexChannels_Click(object sender, EventArgs eventArgs)
	{
		tlpFlexChannels.Select();
	}

	private void FlexChannelListControl_Validating(object sender, CancelEventArgs cancelEventArgs)
	{
	}

	/// <summary>
	/// Only the frequency columns 4 and 5 get the keystroke filter, and their text is preselected.
	/// </summary>
	private void dgvChannels_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs dataGridViewEditingControlShowingEventArgs)
	{
		DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = null;
		if (dgvChannels.CurrentCell.ColumnIndex == 4 || dgvChannels.CurrentCell.ColumnIndex == 5)
		{
			dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)dataGridViewEditingControlShowingEventArgs.Control;
			dataGridViewTextBoxEditingControl.SelectAll();
			dataGridViewTextBoxEditingControl.KeyPress += FrequencyEditor_KeyPress;
		}
	}

	/// <summary>
	/// Empty, unparsable or zero text returns usRfFreqLow directly. Other values are bounded to the
	/// product range and then truncated, not rounded, to 4 decimal places. For example, 400.01237
	/// mod 0.0001 = 0.00007, which leaves 400.0123.
	/// </summary>
	private decimal ClampFrequency(string text)
	{
		decimal result = default(decimal);
		decimal.TryParse(text, out result);
		if (result == default(decimal))
		{
			return ((ProgramEditorForm)base.ParentForm).Project.ProductInfo().usRfFreqLow;
		}
		if (result > ((ProgramEditorForm)base.ParentForm).Project.ProductInfo().usRfFreqHigh)
		{
			result = ((ProgramEditorForm)base.ParentForm).Project.ProductInfo().usRfFreqHigh;
		}
		else if (result < ((ProgramEditorForm)base.ParentForm).Project.ProductInfo().usRfFreqLow)
		{
			result = ((ProgramEditorForm)base.ParentForm).Project.ProductInfo().usRfFreqLow;
		}
		// new decimal(1,0,0,false,4) is 0.0001.
		if (result % new decimal(1, 0, 0, false, 4) != 0)
		{
			result -= result % new decimal(1, 0, 0, false, 4);
		}
		return result;
	}

	private void FrequencyEditor_KeyPress(object sender, KeyPressEventArgs keyPressEventArgs)
	{
		// Allows only digits, '.' and backspace. Text with two dots can still be typed, but it
		// fails TryParse and falls back to the low bound.
		if ((keyPressEventArgs.KeyChar < '0' || keyPressEventArgs.KeyChar > '9') && keyPressEventArgs.KeyChar != '.' && keyPressEventArgs.KeyChar != '\b')
		{
			keyPressEventArgs.Handled = true;
		}
		else
		{
			keyPressEventArgs.Handled = false;
		}
	}

	/// <summary>
	/// Returns true for text that is not a number, numbers of 0 or below, numbers above
	/// ProtocolLimits.MaxRecordBytes, and numbers that channelPlanner reports as conflicting for
	/// this ucFlexCHID in the Flex kind.
	/// </summary>
	private bool IsChannelNumberInvalid(string text, ushort ucFlexCHID)
	{
		try
		{
			int num = int.Parse(text);
			bool result = false;
			if (num <= 0)
			{
				result = true;
			}
			else if (num > ProtocolLimits.MaxRecordBytes)
			{
				result = true;
			}
			else if (channelPlanner.ChannelConflicts((ushort)num, ucFlexCHID, ((ProgramEditorForm)base.ParentForm).Project, DeviceProgrammingIds.ChannelKind.Flex))
			{
				result = true;
			}
			return result;
		}
		catch
		{
			return true;
		}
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
	/// The seven columns are added in a fixed order: id, switch, back, para1, Rx, Tx and channel.
	/// RowPostPaint and CellEndEdit address cells by that order. Only the hidden id column has a
	/// DataPropertyName. Users cannot add or delete rows directly, cells edit on enter, and only
	/// single cells are selected.
	/// </summary>
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		tlpFlexChannels = new System.Windows.Forms.TableLayoutPanel();
		dgvChannels = new System.Windows.Forms.DataGridView();
		btnDelete = new System.Windows.Forms.Button();
		btnInsert = new System.Windows.Forms.Button();
		btnAdd = new System.Windows.Forms.Button();
		lblTitle = new System.Windows.Forms.Label();
		colChannelId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colSwitch = new System.Windows.Forms.DataGridViewComboBoxColumn();
		colBack = new System.Windows.Forms.DataGridViewComboBoxColumn();
		colPara1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
		colRxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colTxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
		tlpFlexChannels.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)dgvChannels).BeginInit();
		SuspendLayout();
		tlpFlexChannels.ColumnCount = 5;
		tlpFlexChannels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		tlpFlexChannels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45f));
		tlpFlexChannels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45f));
		tlpFlexChannels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		tlpFlexChannels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34f));
		tlpFlexChannels.Controls.Add(dgvChannels, 1, 4);
		tlpFlexChannels.Controls.Add(btnDelete, 3, 8);
		tlpFlexChannels.Controls.Add(btnInsert, 3, 7);
		tlpFlexChannels.Controls.Add(btnAdd, 3, 6);
		tlpFlexChannels.Controls.Add(lblTitle, 0, 0);
		tlpFlexChannels.Dock = System.Windows.Forms.DockStyle.Fill;
		tlpFlexChannels.Location = new System.Drawing.Point(0, 0);
		tlpFlexChannels.Name = "tlp_FlexCH";
		tlpFlexChannels.RowCount = 6;
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle());
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle());
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle());
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle());
		tlpFlexChannels.RowStyles.Add(new System.Windows.Forms.RowStyle());
		tlpFlexChannels.Size = new System.Drawing.Size(874, 418);
		tlpFlexChannels.TabIndex = 0;
		tlpFlexChannels.Click += tlpFlexChannels_Click;
		dgvChannels.AllowUserToAddRows = false;
		dgvChannels.AllowUserToDeleteRows = false;
		dgvChannels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvChannels.Columns.AddRange(colChannelId, colSwitch, colBack, colPara1, colRxFreq, colTxFreq, colChannel);
		tlpFlexChannels.SetColumnSpan(dgvChannels, 2);
		dgvChannels.Dock = System.Windows.Forms.DockStyle.Fill;
		dgvChannels.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
		dgvChannels.Location = new System.Drawing.Point(23, 73);
		dgvChannels.MultiSelect = false;
		dgvChannels.Name = "DGV_CHList";
		tlpFlexChannels.SetRowSpan(dgvChannels, 6);
		dgvChannels.RowTemplate.Height = 25;
		dgvChannels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		dgvChannels.Size = new System.Drawing.Size(690, 342);
		dgvChannels.TabIndex = 3;
		dgvChannels.CellClick += dgvChannels_CellClick;
		dgvChannels.CellEndEdit += dgvChannels_CellEndEdit;
		dgvChannels.EditingControlShowing += dgvChannels_EditingControlShowing;
		dgvChannels.RowPostPaint += dgvChannels_RowPostPaint;
		btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top;
		btnDelete.Location = new System.Drawing.Point(719, 171);
		btnDelete.Name = "btnDelFlex";
		btnDelete.Size = new System.Drawing.Size(118, 23);
		btnDelete.TabIndex = 121;
		btnDelete.Text = "btnDeleteFEXCH";
		btnDelete.UseVisualStyleBackColor = true;
		btnDelete.Click += btnDelete_Click;
		btnInsert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		btnInsert.Location = new System.Drawing.Point(719, 142);
		btnInsert.Name = "btnInsertFlex";
		btnInsert.Size = new System.Drawing.Size(118, 23);
		btnInsert.TabIndex = 120;
		btnInsert.Text = "btnInsertFEXCH";
		btnInsert.UseVisualStyleBackColor = true;
		btnInsert.Click += btnInsert_Click;
		btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		btnAdd.Location = new System.Drawing.Point(719, 113);
		btnAdd.Name = "btnAddFlex";
		btnAdd.Size = new System.Drawing.Size(118, 23);
		btnAdd.TabIndex = 119;
		btnAdd.Text = "btnAddFEXCH";
		btnAdd.UseVisualStyleBackColor = true;
		btnAdd.Click += btnAdd_Click;
		lblTitle.AutoSize = true;
		lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
		tlpFlexChannels.SetColumnSpan(lblTitle, 5);
		lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
		lblTitle.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Bold);
		lblTitle.Location = new System.Drawing.Point(0, 0);
		lblTitle.Margin = new System.Windows.Forms.Padding(0);
		lblTitle.Name = "lblFlexCHList";
		lblTitle.Size = new System.Drawing.Size(874, 30);
		lblTitle.TabIndex = 59;
		lblTitle.Text = "lblFEXCHList";
		lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		colChannelId.DataPropertyName = "ucFlexCHID";
		colChannelId.HeaderText = "CHID";
		colChannelId.MaxInputLength = 16;
		colChannelId.Name = "COL_ChID";
		colChannelId.Visible = false;
		colSwitch.HeaderText = "Switch";
		colSwitch.Name = "COL_Switch";
		colSwitch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		colSwitch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		colSwitch.Width = 150;
		colBack.HeaderText = "Back";
		colBack.Name = "COL_Back";
		colBack.Width = 150;
		dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
		colPara1.DefaultCellStyle = dataGridViewCellStyle;
		colPara1.HeaderText = "Para1";
		colPara1.Name = "COL_Para1";
		colPara1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		colPara1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		colPara1.Visible = false;
		colPara1.Width = 120;
		colRxFreq.HeaderText = "Rx(MHz)";
		colRxFreq.Name = "COL_RvFreq";
		colRxFreq.Width = 150;
		colTxFreq.HeaderText = "Tx(MHz)";
		colTxFreq.MaxInputLength = 25;
		colTxFreq.Name = "COL_SdFreq";
		colTxFreq.Width = 150;
		colChannel.HeaderText = "CH";
		colChannel.Name = "COL_CH";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(tlpFlexChannels);
		base.Name = StringResolver.GetString(1686907799);
		base.Size = new System.Drawing.Size(874, 418);
		base.Load += FlexChannelListControl_Load;
		base.Validating += FlexChannelListControl_Validating;
		tlpFlexChannels.ResumeLayout(false);
		tlpFlexChannels.PerformLayout();
		((System.ComponentModel.ISupportInitialize)dgvChannels).EndInit();
		ResumeLayout(false);
	}
}
