/*
 * A WinForms user control that shows and edits a device's fixed channel list in a grid.
 * LoadFromModel binds the list, turns the product's band limits into a Hz range and stores the
 * scan base frequencies. The add, insert and delete buttons build or remove entries, write the
 * list back to the parent ProgramEditorForm's Project and rebind the grid. RowPostPaint copies
 * each bound channel's fields into the grid cells, and CellEndEdit writes edits back and
 * recomputes both frequencies from the channel number in 12,500 Hz steps. The parent form must be
 * a ProgramEditorForm, because the button and edit handlers cast ParentForm to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;

public sealed class FixedChannelListControl : UserControl
{
    /// <summary>
    /// Upper band limit in Hz, set by LoadFromModel. New channels and channel number edits must
    /// fall within minFrequency and this value.
    /// </summary>
    private uint maxFrequency;
    private uint minFrequency;
    /// <summary>
    /// Base frequencies in Hz, captured at load and used only by ChannelNumberInvalid. CellEndEdit
    /// reads the Project's CsScan values instead.
    /// </summary>
    private uint receiveBaseFrequency;
    private uint sendBaseFrequency;
    private IContainer components;
    private TableLayoutPanel layoutTable;
    private DataGridView channelGrid;
    private Label titleLabel;
    private Button deleteButton;
    private Button insertButton;
    private Button addButton;
    private Label infoLabel;
    private DataGridViewTextBoxColumn channelIdColumn;
    private DataGridViewComboBoxColumn backupColumn;
    private DataGridViewComboBoxColumn filterColumn;
    private DataGridViewComboBoxColumn priorityColumn;
    private DataGridViewTextBoxColumn receiveFrequencyColumn;
    private DataGridViewTextBoxColumn sendFrequencyColumn;
    private DataGridViewTextBoxColumn channelNumberColumn;
    private CodeplugHelpers helpers = new CodeplugHelpers();
    /// <summary>
    /// The list the grid is bound to. It is reassigned by load, delete and edit, and after each
    /// change it is stored back on the Project so both refer to the same list.
    /// </summary>
    private IList<CS_DBT_FIXED_CH_LIST> channels = new List<CS_DBT_FIXED_CH_LIST>();
    private ModelBuilder modelBuilder = new ModelBuilder();
    private ChannelPlanner channelPlanner = new ChannelPlanner();
    private string messageText = string.Empty;

    public FixedChannelListControl()
    {
        InitializeComponent();
    }

    private void FixedChannelListControl_Load(object sender, EventArgs e)
    {
        InitialiseLang();
    }

    /// <summary>
    /// Sets the captions from localized lookups and fills the three combo columns with
    /// value/display pairs. Backup and priority get two choices and filter gets three. The value
    /// strings must match those that RowPostPaint writes and CellEndEdit compares against.
    /// </summary>
    private void InitialiseLang()
    {
        titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907307)];
        addButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939335)];
        deleteButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
        insertButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942202)];
        // Delete stays off until a cell click or a list change confirms a current row and at least
        // two channels.
        deleteButton.Enabled = false;
        backupColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907326)];
        filterColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907313)];
        priorityColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907268)];
        receiveFrequencyColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914775)];
        sendFrequencyColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914780)];
        channelNumberColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907295)];

        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945385)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936687)]));
        backupColumn.DisplayMember = StringResolver.GetString(1686954463);
        backupColumn.ValueMember = StringResolver.GetString(1686947244);
        backupColumn.DataSource = items;

        items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907282)] + StringResolver.GetString(1686906981)));
        items.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907282)] + StringResolver.GetString(1686907006)));
        filterColumn.DisplayMember = StringResolver.GetString(1686954463);
        filterColumn.ValueMember = StringResolver.GetString(1686947244);
        filterColumn.DataSource = items;

        items = new List<ListItem>();
        items.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686945385)]));
        items.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936687)]));
        priorityColumn.DisplayMember = StringResolver.GetString(1686954463);
        priorityColumn.ValueMember = StringResolver.GetString(1686947244);
        priorityColumn.DataSource = items;
    }

    /// <summary>
    /// Band limits are stored in MHz and scaled to Hz. For example, a high limit of 470 becomes
    /// 470,000,000. The scan-band limits are used instead of the RF limits when the model's band is
    /// a scan band.
    /// </summary>
    public void LoadFromModel(DeviceSettings settings)
    {
        channels = settings.CsFixedChannelLists;
        if (settings.Transport.ModelFunction.GetOptions().GetBand().IsScanBand())
        {
            maxFrequency = settings.ProductInfo.usScanFreqHigh * 1000000u;
            minFrequency = settings.ProductInfo.usScanFreqLow * 1000000u;
        }
        else
        {
            maxFrequency = settings.ProductInfo.usRfFreqHigh * 1000000u;
            minFrequency = settings.ProductInfo.usRfFreqLow * 1000000u;
        }
        receiveBaseFrequency = settings.CsScan.ucRevBasicFre;
        sendBaseFrequency = settings.CsScan.ucSendBasicFre;

        // With an empty list nothing is bound and the buttons keep their current state.
        if (channels.Count > 0)
        {
            // Clearing DataSource first forces a rebind, because assigning the same list reference
            // again would not refresh the rows.
            channelGrid.DataSource = null;
            channelGrid.DataSource = channels;
            channelGrid.AutoGenerateColumns = false;

            if (channels.Count >= ProtocolLimits.MaxItems)
                insertButton.Enabled = addButton.Enabled = false;
            else
                insertButton.Enabled = addButton.Enabled = true;

            if (channels.Count == 1 || channelGrid.CurrentRow == null)
                deleteButton.Enabled = false;
            else
                deleteButton.Enabled = true;

            // The result is ignored here. The call still clears any backup flags beyond the first
            // two and shows the warning.
            LimitBackupChannels(this.ParentForm);

            // Builds the channel that Add would create. If it falls outside the band, add and
            // insert are disabled up front.
            CS_DBT_FIXED_CH_LIST channel = modelBuilder.BuildCsFixedChList(settings);
            if (channel.ucRevFre > maxFrequency || channel.ucRevFre < minFrequency || channel.ucSendFre > maxFrequency || channel.ucSendFre < minFrequency)
                insertButton.Enabled = addButton.Enabled = false;
        }
    }

    /// <summary>
    /// Returns true as soon as a third channel with the backup flag is found, so more than two
    /// backups counts as too many.
    /// </summary>
    private bool TooManyBackupChannels()
    {
        int count = 0;
        bool tooMany = false;
        foreach (CS_DBT_FIXED_CH_LIST channel in channels)
        {
            if (channel.dbt_fixed_ch_listPromp1.ucBackChannel)
                count++;
            if (count > 2)
            {
                tooMany = true;
                break;
            }
        }
        return tooMany;
    }

    /// <summary>
    /// Keeps only the first two backup flags in list order. For example, with backups at indices 0,
    /// 2, 5 and 7, the counter reaches 3 at index 5, which is cleared, and index 7 is then cleared
    /// by the first branch. Returns false and warns when anything was cleared.
    /// </summary>
    private bool LimitBackupChannels(Form owner)
    {
        int count = 0;
        for (int i = 0; i < channels.Count; i++)
        {
            if (count > 2)
            {
                channels[i].dbt_fixed_ch_listPromp1.ucBackChannel = false;
            }
            else if (channels[i].dbt_fixed_ch_listPromp1.ucBackChannel)
            {
                count++;
                if (count > 2)
                    channels[i].dbt_fixed_ch_listPromp1.ucBackChannel = false;
            }
        }
        if (count > 2)
        {
            DeviceSession.ShowWarningMessage(owner, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906999)]);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Draws the 1-based row number right-aligned in the row header, leaving 4 px of padding.
    /// </summary>
    private void channelGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, channelGrid.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), channelGrid.RowHeadersDefaultCellStyle.Font, rectangle,
            channelGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);

        // Rewrites every cell from the bound channel on each paint, so the grid shows the model
        // and not leftover edit text.
        CS_DBT_FIXED_CH_LIST channel = (CS_DBT_FIXED_CH_LIST)channelGrid.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[0], channel.ucFixCHID.ToString());
        GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[1], (channel.dbt_fixed_ch_listPromp1.ucBackChannel ? 1 : 0).ToString());

        // The filter column maps ucPara1_1 to 1, ucPara1_2 to 2 and neither to 0. If both flags
        // are set, 1 wins.
        if (channel.dbt_fixed_ch_listPromp1.ucPara1_1)
            GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[2], 1.ToString());
        else if (channel.dbt_fixed_ch_listPromp1.ucPara1_2)
            GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[2], 2.ToString());
        else
            GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[2], 0.ToString());

        GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[3], (channel.dbt_fixed_ch_listPromp1.ucPriorityCH ? 1 : 0).ToString());

        // The stored frequencies are in Hz and are shown divided by 1,000,000. The cells are then
        // locked, because frequencies follow only from the channel number.
        decimal receiveFrequency = helpers.ComputeRatio((int)channel.ucRevFre, 1000000);
        GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[4], receiveFrequency.ToString(StringResolver.GetString(1686959785)));
        decimal sendFrequency = helpers.ComputeRatio((int)channel.ucSendFre, 1000000);
        GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[5], sendFrequency.ToString(StringResolver.GetString(1686959785)));
        channelGrid.Rows[e.RowIndex].Cells[4].ReadOnly = true;
        channelGrid.Rows[e.RowIndex].Cells[5].ReadOnly = true;
        GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[6], channel.ucCHNum.ToString());
    }

    /// <summary>
    /// Appends a channel built from the Project, unless the list is full or the new channel's
    /// frequencies fall outside the band. Either of those cases disables add and insert.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e)
    {
        if (channels.Count >= ProtocolLimits.MaxItems)
        {
            insertButton.Enabled = addButton.Enabled = false;
            return;
        }

        CS_DBT_FIXED_CH_LIST channel = modelBuilder.BuildCsFixedChList(((ProgramEditorForm)this.ParentForm).Project);
        if (channel.ucRevFre > maxFrequency || channel.ucRevFre < minFrequency || channel.ucSendFre > maxFrequency || channel.ucSendFre < minFrequency)
        {
            insertButton.Enabled = addButton.Enabled = false;
            return;
        }

        channels.Add(channel);
        if (channels.Count >= ProtocolLimits.MaxItems)
            insertButton.Enabled = addButton.Enabled = false;
        else
            insertButton.Enabled = addButton.Enabled = true;

        if (channels.Count == 1 || channelGrid.CurrentRow == null)
            deleteButton.Enabled = false;
        else
            deleteButton.Enabled = true;

        ((ProgramEditorForm)this.ParentForm).Project.CsFixedChannelLists = channels;
        // Rebinds after storing the list on the Project so the new row appears.
        channelGrid.DataSource = null;
        channelGrid.DataSource = channels;
        channelGrid.AutoGenerateColumns = false;
    }

    private void insertButton_Click(object sender, EventArgs e)
    {
        if (channels.Count >= ProtocolLimits.MaxItems)
        {
            insertButton.Enabled = addButton.Enabled = false;
            return;
        }

        // With no current row the new channel is appended. Otherwise it goes before the current
        // row: with row 2 selected it lands at index 2 and the old row 2 moves to 3.
        int index = channelGrid.Rows.Count;
        if (channelGrid.CurrentRow != null)
            index = channelGrid.CurrentRow.Index;

        CS_DBT_FIXED_CH_LIST channel = modelBuilder.BuildCsFixedChList(((ProgramEditorForm)this.ParentForm).Project);
        if (channel.ucRevFre > maxFrequency || channel.ucRevFre < minFrequency || channel.ucSendFre > maxFrequency || channel.ucSendFre < minFrequency)
        {
            insertButton.Enabled = addButton.Enabled = false;
            return;
        }

        channels.Insert(index, channel);
        channelGrid.DataSource = null;
        channelGrid.DataSource = channels;
        channelGrid.AutoGenerateColumns = false;

        if (channels.Count >= ProtocolLimits.MaxItems)
            insertButton.Enabled = addButton.Enabled = false;
        else
            insertButton.Enabled = addButton.Enabled = true;

        if (channels.Count == 1 || channelGrid.CurrentRow == null)
            deleteButton.Enabled = false;
        else
            deleteButton.Enabled = true;

        ((ProgramEditorForm)this.ParentForm).Project.CsFixedChannelLists = channels;
    }

    /// <summary>
    /// Removes the selected channel through channelPlanner by its ucFixCHID. Removal acts on the
    /// Project's list, so the list is then re-read from there.
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
        if (channelGrid.CurrentRow != null)
        {
            CS_DBT_FIXED_CH_LIST channel = (CS_DBT_FIXED_CH_LIST)channelGrid.CurrentRow.DataBoundItem;
            channelPlanner.RemoveFixedChannel(channel.ucFixCHID, ((ProgramEditorForm)this.ParentForm).Project);
            channels = ((ProgramEditorForm)this.ParentForm).Project.CsFixedChannelLists;
            channelGrid.DataSource = null;
            // Sorting creates a new list ordered by ucFixCHID, so it is rebound and stored back on
            // the Project as a separate list.
            channels = channels.OrderBy(c => c.ucFixCHID).ToList();
            channelGrid.DataSource = channels;
            channelGrid.AutoGenerateColumns = false;

            if (channels.Count >= ProtocolLimits.MaxItems)
                insertButton.Enabled = addButton.Enabled = false;
            else
                insertButton.Enabled = addButton.Enabled = true;

            if (channels.Count == 1 || channelGrid.CurrentRow == null)
                deleteButton.Enabled = false;
            else
                deleteButton.Enabled = true;

            ((ProgramEditorForm)this.ParentForm).Project.CsFixedChannelLists = channels;
        }
    }

    /// <summary>
    /// Delete is enabled only with a current row and at least two channels, so the button can't
    /// empty the list.
    /// </summary>
    private void channelGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (channelGrid.CurrentRow == null || channels.Count <= 1)
            deleteButton.Enabled = false;
        else
            deleteButton.Enabled = true;
    }

    /// <summary>
    /// Writes one edited cell back into its bound channel, using the grid column indices 0 to 6 set
    /// up in InitializeComponent. A null cell value returns early and also skips the frequency
    /// recompute.
    /// </summary>
    private void channelGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        int rowIndex = e.RowIndex;
        int columnIndex = e.ColumnIndex;
        CS_DBT_FIXED_CH_LIST channel = (CS_DBT_FIXED_CH_LIST)channelGrid.Rows[e.RowIndex].DataBoundItem;
        if (channelGrid[columnIndex, rowIndex].Value == null)
            return;

        string value = channelGrid[columnIndex, rowIndex].Value.ToString();
        switch (columnIndex)
        {
            case 0:
                // The int is cast to byte, so values over 255 wrap. For example, 300 becomes 44.
                channel.ucFixCHID = (byte)int.Parse(value.Trim());
                break;
            case 1:
                // Setting the backup flag is tried first. If that makes more than two backups, a
                // warning is shown and the flag is reset to false.
                bool isBackup = value == StringResolver.GetString(1686947238);
                if (isBackup)
                {
                    channel.dbt_fixed_ch_listPromp1.ucBackChannel = isBackup;
                    if (!TooManyBackupChannels())
                        break;
                    DeviceSession.ShowWarningMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906999)]);
                    channel.dbt_fixed_ch_listPromp1.ucBackChannel = false;
                    break;
                }
                channel.dbt_fixed_ch_listPromp1.ucBackChannel = isBackup;
                break;
            case 2:
                // The first filter value clears both flags and the second sets ucPara1_1. Any
                // other value sets ucPara1_2.
                if (value == StringResolver.GetString(1686946642))
                {
                    channel.dbt_fixed_ch_listPromp1.ucPara1_1 = false;
                    channel.dbt_fixed_ch_listPromp1.ucPara1_2 = false;
                    break;
                }
                if (value == StringResolver.GetString(1686947238))
                {
                    channel.dbt_fixed_ch_listPromp1.ucPara1_1 = true;
                    channel.dbt_fixed_ch_listPromp1.ucPara1_2 = false;
                    break;
                }
                channel.dbt_fixed_ch_listPromp1.ucPara1_1 = false;
                channel.dbt_fixed_ch_listPromp1.ucPara1_2 = true;
                break;
            case 3:
                channel.dbt_fixed_ch_listPromp1.ucPriorityCH = value == StringResolver.GetString(1686947238);
                break;
            case 6:
                // An invalid channel number is ignored without a message and the previous ucCHNum
                // stays.
                if (!ChannelNumberInvalid(value, channel.ucFixCHID))
                    channel.ucCHNum = ushort.Parse(value.Trim());
                break;
            case 4:
                break;
            case 5:
                break;
        }

        // Recomputed after an edit in any column. For example, a base of 400,000,000 Hz and
        // channel 3 give 400,000,000 + 2 × 12,500 = 400,025,000 Hz.
        channel.ucRevFre = (uint)(((ProgramEditorForm)this.ParentForm).Project.CsScan.ucRevBasicFre + (channel.ucCHNum - 1) * 12500);
        channel.ucSendFre = (uint)(((ProgramEditorForm)this.ParentForm).Project.CsScan.ucSendBasicFre + (channel.ucCHNum - 1) * 12500);
        // Rebinds to the Project's list and points channels at it again, so both refer to the same
        // list.
        channelGrid.DataSource = ((ProgramEditorForm)this.ParentForm).Project.CsFixedChannelLists;
        channels = ((ProgramEditorForm)this.ParentForm).Project.CsFixedChannelLists;
    }

    private void layoutTable_Click(object sender, EventArgs e)
    {
        layoutTable.Select();
    }

    private void FixedChannelListControl_Validating(object sender, CancelEventArgs e)
    {
    }

    /// <summary>
    /// Attaches the numeric key filter to the text editor only when the frequency columns 4 or 5
    /// are being edited.
    /// </summary>
    private void channelGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        DataGridViewTextBoxEditingControl editor = null;
        if (channelGrid.CurrentCell.ColumnIndex == 4 || channelGrid.CurrentCell.ColumnIndex == 5)
        {
            editor = (DataGridViewTextBoxEditingControl)e.Control;
            editor.SelectAll();
            editor.KeyPress += new KeyPressEventHandler(this.FrequencyEditor_KeyPress);
        }
    }

    /// <summary>
    /// Returns true when the text does not parse, when either derived frequency leaves the band, or
    /// when channelPlanner reports a clash with another fixed channel. For example, with a base and
    /// minimum of 400,000,000 Hz, channel 0 gives 399,987,500 Hz and is invalid, while channel 1 is
    /// valid.
    /// </summary>
    private bool ChannelNumberInvalid(string text, ushort channelId)
    {
        try
        {
            int channelNumber = int.Parse(text.Trim());
            bool invalid = false;
            uint receiveFrequency = (uint)(receiveBaseFrequency + (channelNumber - 1) * 12500);
            uint sendFrequency = (uint)(sendBaseFrequency + (channelNumber - 1) * 12500);
            if (receiveFrequency < minFrequency || receiveFrequency > maxFrequency || sendFrequency < minFrequency || sendFrequency > maxFrequency)
                invalid = true;
            else if (channelPlanner.ChannelConflicts((ushort)channelNumber, channelId, ((ProgramEditorForm)this.ParentForm).Project, DeviceProgrammingIds.ChannelKind.Fixed))
                invalid = true;
            return invalid;
        }
        catch
        {
            // A parse failure counts as invalid rather than throwing.
            return true;
        }
    }

    private void FrequencyEditor_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Lets digits, the decimal point and backspace (code 8) through. Every other key,
        // including minus and comma, is marked handled and dropped.
        if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8)
            e.Handled = false;
        else
            e.Handled = true;
    }

    /// <summary>
    /// The label is hidden by the designer settings. When shown, a click opens a non-modal window
    /// with messageText.
    /// </summary>
    private void infoLabel_Click(object sender, EventArgs e)
    {
        MessageForm form = new MessageForm(messageText);
        form.Show();
    }

    /// <summary>
    /// Disposes the designer container before the base control.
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
    /// Builds the layout. The grid sits at column 1, row 4 of the table and spans two columns and
    /// six rows, and the buttons are stacked in column 3. The order in which the columns are added
    /// fixes the cell indices 0 to 6 that RowPostPaint and CellEndEdit rely on. EditOnEnter opens
    /// the editor as soon as a cell is entered.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle priorityCellStyle = new DataGridViewCellStyle();
        this.layoutTable = new TableLayoutPanel();
        this.channelGrid = new DataGridView();
        this.deleteButton = new Button();
        this.insertButton = new Button();
        this.addButton = new Button();
        this.titleLabel = new Label();
        this.infoLabel = new Label();
        this.channelIdColumn = new DataGridViewTextBoxColumn();
        this.backupColumn = new DataGridViewComboBoxColumn();
        this.filterColumn = new DataGridViewComboBoxColumn();
        this.priorityColumn = new DataGridViewComboBoxColumn();
        this.receiveFrequencyColumn = new DataGridViewTextBoxColumn();
        this.sendFrequencyColumn = new DataGridViewTextBoxColumn();
        this.channelNumberColumn = new DataGridViewTextBoxColumn();
        this.layoutTable.SuspendLayout();
        ((ISupportInitialize)(this.channelGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutTable
        // 
        this.layoutTable.ColumnCount = 5;
        this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
        this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
        this.layoutTable.ColumnStyles.Add(new ColumnStyle());
        this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
        this.layoutTable.Controls.Add(this.channelGrid, 1, 4);
        this.layoutTable.Controls.Add(this.deleteButton, 3, 8);
        this.layoutTable.Controls.Add(this.insertButton, 3, 7);
        this.layoutTable.Controls.Add(this.addButton, 3, 6);
        this.layoutTable.Controls.Add(this.titleLabel, 0, 0);
        this.layoutTable.Controls.Add(this.infoLabel, 2, 1);
        this.layoutTable.Dock = DockStyle.Fill;
        this.layoutTable.Location = new Point(0, 0);
        this.layoutTable.Name = StringResolver.GetString(1686947817);
        this.layoutTable.RowCount = 10;
        this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutTable.RowStyles.Add(new RowStyle());
        this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutTable.RowStyles.Add(new RowStyle());
        this.layoutTable.RowStyles.Add(new RowStyle());
        this.layoutTable.RowStyles.Add(new RowStyle());
        this.layoutTable.RowStyles.Add(new RowStyle());
        this.layoutTable.Size = new Size(874, 418);
        this.layoutTable.TabIndex = 0;
        this.layoutTable.Click += new EventHandler(this.layoutTable_Click);
        // 
        // channelGrid
        // 
        this.channelGrid.AllowUserToAddRows = false;
        this.channelGrid.AllowUserToDeleteRows = false;
        this.channelGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.channelGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.channelIdColumn,
            this.backupColumn,
            this.filterColumn,
            this.priorityColumn,
            this.receiveFrequencyColumn,
            this.sendFrequencyColumn,
            this.channelNumberColumn});
        this.layoutTable.SetColumnSpan(this.channelGrid, 2);
        this.channelGrid.Dock = DockStyle.Fill;
        this.channelGrid.EditMode = DataGridViewEditMode.EditOnEnter;
        this.channelGrid.Location = new Point(23, 73);
        this.channelGrid.MultiSelect = false;
        this.channelGrid.Name = StringResolver.GetString(1686906954);
        this.layoutTable.SetRowSpan(this.channelGrid, 6);
        this.channelGrid.RowTemplate.Height = 25;
        this.channelGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.channelGrid.Size = new Size(690, 342);
        this.channelGrid.TabIndex = 3;
        this.channelGrid.CellClick += new DataGridViewCellEventHandler(this.channelGrid_CellClick);
        this.channelGrid.CellEndEdit += new DataGridViewCellEventHandler(this.channelGrid_CellEndEdit);
        this.channelGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.channelGrid_EditingControlShowing);
        this.channelGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.channelGrid_RowPostPaint);
        // 
        // deleteButton
        // 
        this.deleteButton.Anchor = AnchorStyles.Top;
        this.deleteButton.Location = new Point(719, 171);
        this.deleteButton.Name = StringResolver.GetString(1686945075);
        this.deleteButton.Size = new Size(118, 23);
        this.deleteButton.TabIndex = 121;
        this.deleteButton.Text = StringResolver.GetString(1686944143);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
        // 
        // insertButton
        // 
        this.insertButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.insertButton.Location = new Point(719, 142);
        this.insertButton.Name = StringResolver.GetString(1686941712);
        this.insertButton.Size = new Size(118, 23);
        this.insertButton.TabIndex = 120;
        this.insertButton.Text = StringResolver.GetString(1686941921);
        this.insertButton.UseVisualStyleBackColor = true;
        this.insertButton.Click += new EventHandler(this.insertButton_Click);
        // 
        // addButton
        // 
        this.addButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.addButton.Location = new Point(719, 113);
        this.addButton.Name = StringResolver.GetString(1686945085);
        this.addButton.Size = new Size(118, 23);
        this.addButton.TabIndex = 119;
        this.addButton.Text = StringResolver.GetString(1686906970);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.addButton_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = SystemColors.ActiveBorder;
        this.layoutTable.SetColumnSpan(this.titleLabel, 5);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = StringResolver.GetString(1686906925);
        this.titleLabel.Size = new Size(874, 30);
        this.titleLabel.TabIndex = 59;
        this.titleLabel.Text = StringResolver.GetString(1686906943);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // infoLabel
        // 
        this.infoLabel.Anchor = AnchorStyles.Left;
        this.infoLabel.AutoSize = true;
        this.infoLabel.Location = new Point(371, 34);
        this.infoLabel.Name = StringResolver.GetString(1686931329);
        this.infoLabel.Size = new Size(29, 12);
        this.infoLabel.TabIndex = 145;
        this.infoLabel.Text = StringResolver.GetString(1686953325);
        this.infoLabel.Visible = false;
        this.infoLabel.Click += new EventHandler(this.infoLabel_Click);
        // 
        // channelIdColumn
        // 
        this.channelIdColumn.DataPropertyName = StringResolver.GetString(1686906894);
        this.channelIdColumn.HeaderText = StringResolver.GetString(1686906910);
        this.channelIdColumn.MaxInputLength = 16;
        this.channelIdColumn.Name = StringResolver.GetString(1686907113);
        this.channelIdColumn.ReadOnly = true;
        this.channelIdColumn.Visible = false;
        this.channelIdColumn.Width = 120;
        // 
        // backupColumn
        // 
        this.backupColumn.HeaderText = StringResolver.GetString(1686907125);
        this.backupColumn.Name = StringResolver.GetString(1686907076);
        this.backupColumn.Resizable = DataGridViewTriState.True;
        this.backupColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.backupColumn.Width = 150;
        // 
        // filterColumn
        // 
        this.filterColumn.HeaderText = StringResolver.GetString(1686907095);
        this.filterColumn.Name = StringResolver.GetString(1686907044);
        this.filterColumn.Resizable = DataGridViewTriState.True;
        this.filterColumn.Width = 150;
        // 
        // priorityColumn
        // 
        priorityCellStyle.Font = new Font(StringResolver.GetString(1686907067), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        this.priorityColumn.DefaultCellStyle = priorityCellStyle;
        this.priorityColumn.HeaderText = StringResolver.GetString(1686907018);
        this.priorityColumn.Name = StringResolver.GetString(1686907029);
        this.priorityColumn.Resizable = DataGridViewTriState.True;
        this.priorityColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.priorityColumn.Visible = false;
        this.priorityColumn.Width = 120;
        // 
        // receiveFrequencyColumn
        // 
        this.receiveFrequencyColumn.HeaderText = StringResolver.GetString(1686907744);
        this.receiveFrequencyColumn.Name = StringResolver.GetString(1686907767);
        this.receiveFrequencyColumn.Width = 150;
        // 
        // sendFrequencyColumn
        // 
        this.sendFrequencyColumn.HeaderText = StringResolver.GetString(1686907713);
        this.sendFrequencyColumn.MaxInputLength = 25;
        this.sendFrequencyColumn.Name = StringResolver.GetString(1686907728);
        this.sendFrequencyColumn.Width = 150;
        // 
        // channelNumberColumn
        // 
        this.channelNumberColumn.HeaderText = StringResolver.GetString(1686907682);
        this.channelNumberColumn.Name = StringResolver.GetString(1686907703);
        // 
        // FixedChannelListControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.layoutTable);
        this.Name = StringResolver.GetString(1686907649);
        this.Size = new Size(874, 418);
        this.Load += new EventHandler(this.FixedChannelListControl_Load);
        this.Validating += new CancelEventHandler(this.FixedChannelListControl_Validating);
        this.layoutTable.ResumeLayout(false);
        this.layoutTable.PerformLayout();
        ((ISupportInitialize)(this.channelGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
