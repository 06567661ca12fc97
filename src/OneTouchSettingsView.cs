using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;

public sealed class OneTouchSettingsView : UserControl
{
    private IContainer components;

    private TableLayoutPanel layoutPanel;

    private DataGridView oneTouchGrid;

    private Label titleLabel;

    private DataGridViewComboBoxColumn modeColumn;

    private DataGridViewComboBoxColumn contactColumn;

    private DataGridViewComboBoxColumn callTypeColumn;

    private DataGridViewComboBoxColumn presetMessageColumn;

    private ListItemBuilder2 listItemBuilder = new ListItemBuilder2();

    private IList<NS_DBT_ONECALL> oneCalls = new List<NS_DBT_ONECALL>();

    private CodeplugHelpers codeplugHelpers = new CodeplugHelpers();

    public OneTouchSettingsView()
    {
        this.InitializeComponent();
        base.Tag = StringResolver.GetString(1686932814);
    }

    private void View_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();
        this.LoadSettings(((ProgramEditorForm)base.ParentForm).Project);
    }

    private void ApplyTexts()
    {
        this.titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937005)];
        this.contactColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936992)];
        this.modeColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937019)];
        this.callTypeColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936974)];
        this.presetMessageColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936961)];
        this.InitRows();
    }

    private void InitRows()
    {
        // Always 17 rows. BindRowControls reads oneCalls[0] to oneCalls[16], so the project must
        // supply at least 17 one-call entries.
        this.oneTouchGrid.RowCount = 17;
        int index = 1;
        foreach (DataGridViewRow item in this.oneTouchGrid.Rows)
        {
            // AllowUserToAddRows is false, so no new row exists; this guard only keeps the
            // numbering right if that setting changes.
            if (item.IsNewRow)
            {
                continue;
            }
            // Rows 1 to 5 are numbered 1 to 5 under one label. Rows 6 to 14 restart at 1 under
            // another label, so row 8 shows that label plus 3. Rows 15 to 17 use fixed suffixes.
            if (index <= 5)
            {
                item.HeaderCell.Value = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936980)] + StringResolver.GetString(1686961874) + index;
            }
            else if (index > 5 && index < 15)
            {
                item.HeaderCell.Value = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)] + StringResolver.GetString(1686961874) + (index - 5);
            }
            else if (index == 15)
            {
                item.HeaderCell.Value = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)] + StringResolver.GetString(1686936588);
            }
            else if (index == 16)
            {
                item.HeaderCell.Value = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)] + StringResolver.GetString(1686936581);
            }
            else if (index == 17)
            {
                item.HeaderCell.Value = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)] + StringResolver.GetString(1686936606);
            }
            index++;
        }
        // Header widths are sized after all header texts are set, so the longest localized label
        // fits.
        this.oneTouchGrid.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        this.presetMessageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    }

    public void LoadSettings(DeviceSettings settings)
    {
        this.BindRowControls(settings);
        // The constructor sets Tag, so only the first load writes the grid straight back to the
        // project; clearing Tag stops later loads from saving again.
        if (base.Tag != null)
        {
            this.SaveSettings();
            base.Tag = null;
        }
    }

    /// <summary>
    /// Rebuilds every row from the project. Each row's choices depend on the columns to its left:
    /// mode, then contact, then call type, then preset.
    /// </summary>
    public void BindRowControls(DeviceSettings settings)
    {
        this.oneCalls = settings.NsOneCalls();
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        list.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936763)]));
        this.modeColumn.DisplayMember = StringResolver.GetString(1686954463);
        this.modeColumn.ValueMember = StringResolver.GetString(1686947244);
        this.modeColumn.DataSource = list;
        // The column-wide preset list is only attached when the project has messages. With none,
        // each row gets a single "none" item instead.
        if (this.listItemBuilder.GetNsSmsItems(((ProgramEditorForm)base.ParentForm).Project).Count > 0)
        {
            this.presetMessageColumn.DisplayMember = StringResolver.GetString(1686954463);
            this.presetMessageColumn.ValueMember = StringResolver.GetString(1686947244);
            this.presetMessageColumn.DataSource = this.listItemBuilder.GetNsSmsItems(((ProgramEditorForm)base.ParentForm).Project);
        }
        for (int j = 0; j < 17; j++)
        {
            NS_DBT_ONECALL oneCall = this.oneCalls[j];
            // Any stored mode other than 0 or 255 is reset to 255 here, and its call type, preset
            // and contact are cleared, so only those two modes reach the grid.
            if (oneCall.usOneTouchMode != 0 && oneCall.usOneTouchMode != byte.MaxValue)
            {
                oneCall.usOneTouchMode = byte.MaxValue;
                oneCall.ucCallType = byte.MaxValue;
                oneCall.ucPresetSmsId = byte.MaxValue;
                oneCall.usDstDContackId = ushort.MaxValue;
            }
            DataGridViewComboBoxCell modeCell = this.oneTouchGrid.Rows[j].Cells[StringResolver.GetString(1686936599)] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell contactCell = this.oneTouchGrid.Rows[j].Cells[StringResolver.GetString(1686936828)] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell callTypeCell = this.oneTouchGrid.Rows[j].Cells[StringResolver.GetString(1686936774)] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell presetCell = this.oneTouchGrid.Rows[j].Cells[StringResolver.GetString(1686936787)] as DataGridViewComboBoxCell;
            // Set per cell because the contact list is swapped per row.
            contactCell.DropDownWidth = 202;
            // Cell values are strings of the numeric keys, to match the list items' value member.
            modeCell.Value = oneCall.usOneTouchMode.ToString();
            if (byte.MaxValue != oneCall.usOneTouchMode)
            {
                contactCell.DisplayMember = StringResolver.GetString(1686954463);
                contactCell.ValueMember = StringResolver.GetString(1686947244);
                if (oneCall.usOneTouchMode == 0)
                {
                    contactCell.DataSource = this.listItemBuilder.GetNsContactItems(((ProgramEditorForm)base.ParentForm).Project);
                }
                else
                {
                    contactCell.DataSource = this.listItemBuilder.GetChannelItems();
                }
                // 65535 in the contact field means no contact. It leaves the call type and preset
                // cleared in the branch below.
                contactCell.Value = oneCall.usDstDContackId.ToString();
                contactCell.ReadOnly = false;
                if (65535 != oneCall.usDstDContackId)
                {
                    int contactKind = 0;
                    // contactKind is filled by the builder and picks the default call type below:
                    // 1 gives "0", 2 gives "1", except a stored call type 3 is kept.
                    list = this.listItemBuilder.GetCallerContactItems(oneCall.usDstDContackId, ref contactKind, ((ProgramEditorForm)base.ParentForm).Project);
                    callTypeCell.DisplayMember = StringResolver.GetString(1686954463);
                    callTypeCell.ValueMember = StringResolver.GetString(1686947244);
                    callTypeCell.DataSource = list;
                    callTypeCell.Value = oneCall.ucCallType.ToString();
                    // With no preset messages, a preset cannot be chosen, so the call type is
                    // normalized and the preset cell is locked to 255.
                    if (this.listItemBuilder.GetNsSmsItems(((ProgramEditorForm)base.ParentForm).Project).Count == 0)
                    {
                        if (1 == contactKind)
                        {
                            callTypeCell.Value = 0.ToString();
                        }
                        else if (2 == contactKind)
                        {
                            if (oneCall.ucCallType == 3)
                            {
                                callTypeCell.Value = 3.ToString();
                            }
                            else
                            {
                                callTypeCell.Value = 1.ToString();
                            }
                        }
                        callTypeCell.ReadOnly = false;
                        presetCell.DataSource = this.BuildClearedItems();
                        presetCell.Value = 255.ToString();
                        presetCell.ReadOnly = true;
                    }
                    else if (2 == oneCall.ucCallType)
                    {
                        presetCell.Value = oneCall.ucPresetSmsId.ToString();
                        if (StringResolver.GetString(1686946534) == presetCell.Value.ToString())
                        {
                            if (1 == contactKind)
                            {
                                callTypeCell.Value = 0.ToString();
                            }
                            else if (2 == contactKind)
                            {
                                callTypeCell.Value = 1.ToString();
                            }
                            callTypeCell.ReadOnly = false;
                            presetCell.DataSource = this.BuildClearedItems();
                            presetCell.Value = 255.ToString();
                            presetCell.ReadOnly = true;
                        }
                        else
                        {
                            presetCell.ReadOnly = false;
                        }
                    }
                    else
                    {
                        presetCell.DataSource = this.BuildClearedItems();
                        presetCell.Value = 255.ToString();
                        presetCell.ReadOnly = true;
                    }
                }
                else
                {
                    // Cells are addressed by position here. Column order follows the AddRange
                    // call: 0 mode, 1 contact, 2 call type, 3 preset.
                    DataGridViewComboBoxCell clearedCell = this.oneTouchGrid.Rows[j].Cells[2] as DataGridViewComboBoxCell;
                    clearedCell.DisplayMember = StringResolver.GetString(1686954463);
                    clearedCell.ValueMember = StringResolver.GetString(1686947244);
                    clearedCell.DataSource = this.BuildClearedItems();
                    clearedCell.Value = 255.ToString();
                    clearedCell = (this.oneTouchGrid.Rows[j].Cells[3] as DataGridViewComboBoxCell);
                    clearedCell.DisplayMember = StringResolver.GetString(1686954463);
                    clearedCell.ValueMember = StringResolver.GetString(1686947244);
                    clearedCell.DataSource = this.BuildClearedItems();
                    clearedCell.Value = 255.ToString();
                    this.oneTouchGrid.Rows[j].Cells[2].ReadOnly = true;
                    this.oneTouchGrid.Rows[j].Cells[3].ReadOnly = true;
                }
            }
            else
            {
                // Mode 255 is off, so contact, call type and preset are all cleared and locked.
                DataGridViewComboBoxCell clearedCell = this.oneTouchGrid.Rows[j].Cells[1] as DataGridViewComboBoxCell;
                clearedCell.DisplayMember = StringResolver.GetString(1686954463);
                clearedCell.ValueMember = StringResolver.GetString(1686947244);
                clearedCell.DataSource = this.BuildClearedItems();
                clearedCell.Value = 255.ToString();
                clearedCell = (this.oneTouchGrid.Rows[j].Cells[2] as DataGridViewComboBoxCell);
                clearedCell.DisplayMember = StringResolver.GetString(1686954463);
                clearedCell.ValueMember = StringResolver.GetString(1686947244);
                clearedCell.DataSource = this.BuildClearedItems();
                clearedCell.Value = 255.ToString();
                clearedCell = (this.oneTouchGrid.Rows[j].Cells[3] as DataGridViewComboBoxCell);
                clearedCell.DisplayMember = StringResolver.GetString(1686954463);
                clearedCell.ValueMember = StringResolver.GetString(1686947244);
                clearedCell.DataSource = this.BuildClearedItems();
                clearedCell.Value = 255.ToString();
                this.oneTouchGrid.Rows[j].Cells[1].ReadOnly = true;
                this.oneTouchGrid.Rows[j].Cells[2].ReadOnly = true;
                this.oneTouchGrid.Rows[j].Cells[3].ReadOnly = true;
            }
        }
    }

    /// <summary>
    /// Copies grid values into the project one row at a time. Each numeric value is parsed from its
    /// string key, so every mode cell must hold a value. A null value would throw here.
    /// </summary>
    private void SaveSettings()
    {
        for (int i = 0; i < this.oneTouchGrid.Rows.Count; i++)
        {
            NS_DBT_ONECALL oneCall = ((ProgramEditorForm)base.ParentForm).Project.NsOneCalls()[i];
            DataGridViewComboBoxCell cell = this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString(1686936599)] as DataGridViewComboBoxCell;
            // The cast to byte keeps only the low 8 bits. The grid's mode keys are 0 and 255.
            oneCall.usOneTouchMode = (byte)int.Parse(cell.Value.ToString());
            string text = cell.Value.ToString();
            if ((byte)int.Parse(cell.Value.ToString()) != byte.MaxValue)
            {
                cell = (this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString(1686936828)] as DataGridViewComboBoxCell);
                oneCall.usDstDContackId = ushort.Parse(cell.Value.ToString());
                // Call type and preset are only read when a contact is set and the mode differs
                // from the resolved string. Otherwise the preset is forced to 255.
                if (cell.Value.ToString() != "65535" && text != StringResolver.GetString(1686947238))
                {
                    cell = (this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString(1686936774)] as DataGridViewComboBoxCell);
                    oneCall.ucCallType = (byte)int.Parse(cell.Value.ToString());
                    if (cell.Value.ToString() == StringResolver.GetString(1686954255))
                    {
                        cell = (this.oneTouchGrid.Rows[i].Cells[StringResolver.GetString(1686936787)] as DataGridViewComboBoxCell);
                        // An empty preset cell is stored as 255.
                        if (cell.Value != null)
                        {
                            oneCall.ucPresetSmsId = (byte)int.Parse(cell.Value.ToString());
                        }
                        else
                        {
                            oneCall.ucPresetSmsId = byte.MaxValue;
                        }
                    }
                }
                else
                {
                    oneCall.ucPresetSmsId = byte.MaxValue;
                }
            }
            ((ProgramEditorForm)base.ParentForm).Project.NsOneCalls()[i] = oneCall;
        }
    }

    /// <summary>
    /// Saves whenever focus leaves the control after validation.
    /// </summary>
    private void View_Validated(object sender, EventArgs e)
    {
        this.SaveSettings();
    }

    private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        DataGridView dataGridView = sender as DataGridView;
        if (dataGridView != null)
        {
            // Only mode, contact and call type cells drive the cells to their right. The preset
            // cell needs no handler.
            if (dataGridView.CurrentCell.ColumnIndex == 1 && e.Control is DataGridViewComboBoxEditingControl)
            {
                ComboBox comboBox = e.Control as ComboBox;
                // The grid reuses the editing combo box, so the handler is detached before it is
                // attached. This keeps one subscription per handler.
                comboBox.SelectionChangeCommitted -= this.ContactCombo_SelectionChangeCommitted;
                comboBox.SelectionChangeCommitted += this.ContactCombo_SelectionChangeCommitted;
                return;
            }
            if (dataGridView.CurrentCell.ColumnIndex == 0 && e.Control is DataGridViewComboBoxEditingControl)
            {
                ComboBox comboBox = e.Control as ComboBox;
                comboBox.SelectionChangeCommitted -= this.ModeCombo_SelectionChangeCommitted;
                comboBox.SelectionChangeCommitted += this.ModeCombo_SelectionChangeCommitted;
                return;
            }
            if (dataGridView.CurrentCell.ColumnIndex == 2 && e.Control is DataGridViewComboBoxEditingControl)
            {
                ComboBox comboBox = e.Control as ComboBox;
                if (comboBox != null)
                {
                    comboBox.SelectionChangeCommitted -= this.CallTypeCombo_SelectionChangeCommitted;
                    comboBox.SelectionChangeCommitted += this.CallTypeCombo_SelectionChangeCommitted;
                }
            }
        }
    }

    private void CallTypeCombo_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // A reused combo box can keep handlers from other columns, so each handler first checks
        // the current column.
        if (this.oneTouchGrid.CurrentCell.ColumnIndex == 2)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl != null)
            {
                int editingControlRowIndex = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null && comboBox.SelectedValue != null)
                {
                    string text = comboBox.SelectedValue.ToString();
                    // Only the call type equal to this resolved string unlocks the preset,
                    // defaulting to the first message in the list. Any other call type clears and
                    // locks it.
                    if (text == StringResolver.GetString(1686954255))
                    {
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].ReadOnly = false;
                        DataGridViewComboBoxCell presetCell = this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        presetCell.DisplayMember = StringResolver.GetString(1686954463);
                        presetCell.ValueMember = StringResolver.GetString(1686947244);
                        IList<ListItem> list = this.listItemBuilder.GetNsSmsItems(((ProgramEditorForm)base.ParentForm).Project);
                        presetCell.DataSource = list;
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].Value = list[0].Key.ToString();
                    }
                    else
                    {
                        DataGridViewComboBoxCell presetCell = this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        presetCell.DisplayMember = StringResolver.GetString(1686954463);
                        presetCell.ValueMember = StringResolver.GetString(1686947244);
                        presetCell.DataSource = this.BuildClearedItems();
                        presetCell.Value = 255.ToString();
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].ReadOnly = true;
                    }
                }
            }
        }
    }

    private void ContactCombo_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (this.oneTouchGrid.CurrentCell.ColumnIndex == 1)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl != null)
            {
                int editingControlRowIndex = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null && comboBox.SelectedValue != null)
                {
                    string text = comboBox.SelectedValue.ToString();
                    // Choosing no contact (65535) clears and locks call type and preset.
                    if (text == 65535.ToString())
                    {
                        DataGridViewComboBoxCell cell = this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell;
                        cell.DisplayMember = StringResolver.GetString(1686954463);
                        cell.ValueMember = StringResolver.GetString(1686947244);
                        cell.DataSource = this.BuildClearedItems();
                        cell.Value = 255.ToString();
                        cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell);
                        cell.DisplayMember = StringResolver.GetString(1686954463);
                        cell.ValueMember = StringResolver.GetString(1686947244);
                        cell.DataSource = this.BuildClearedItems();
                        cell.Value = 255.ToString();
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2].ReadOnly = true;
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].ReadOnly = true;
                    }
                    else
                    {
                        int contactKind = 0;
                        DataGridViewComboBoxCell cell = this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell;
                        // The call type list depends on the chosen contact. contactKind picks its
                        // default value, and the preset stays locked until a call type that allows
                        // it is chosen.
                        IList<ListItem> list = this.listItemBuilder.GetCallerContactItems((ushort)int.Parse(text), ref contactKind, ((ProgramEditorForm)base.ParentForm).Project);
                        cell.DisplayMember = StringResolver.GetString(1686954463);
                        cell.ValueMember = StringResolver.GetString(1686947244);
                        cell.DataSource = list;
                        if (contactKind == 1)
                        {
                            this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2].Value = StringResolver.GetString(1686946642);
                            cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell);
                            cell.DisplayMember = StringResolver.GetString(1686954463);
                            cell.ValueMember = StringResolver.GetString(1686947244);
                            cell.DataSource = this.BuildClearedItems();
                            this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].Value = 255.ToString();
                        }
                        else if (contactKind == 2)
                        {
                            this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2].Value = StringResolver.GetString(1686947238);
                            cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell);
                            cell.DisplayMember = StringResolver.GetString(1686954463);
                            cell.ValueMember = StringResolver.GetString(1686947244);
                            cell.DataSource = this.BuildClearedItems();
                            this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].Value = 255.ToString();
                        }
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2].ReadOnly = false;
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].ReadOnly = true;
                    }
                }
            }
        }
    }

    private void ModeCombo_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (this.oneTouchGrid.CurrentCell.ColumnIndex == 0)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl != null)
            {
                int editingControlRowIndex = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null && comboBox.SelectedValue != null)
                {
                    string text = comboBox.SelectedValue.ToString();
                    // Mode 255 turns the key off. The contact list shrinks to its single "none"
                    // item, so the cell can show 65535.
                    if (text == 255.ToString())
                    {
                        DataGridViewComboBoxCell cell = this.oneTouchGrid.Rows[editingControlRowIndex].Cells[1] as DataGridViewComboBoxCell;
                        cell.DisplayMember = StringResolver.GetString(1686954463);
                        cell.ValueMember = StringResolver.GetString(1686947244);
                        cell.DataSource = this.BuildEmptyContactItems();
                        cell.Value = 65535.ToString();
                        cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell);
                        cell.DisplayMember = StringResolver.GetString(1686954463);
                        cell.ValueMember = StringResolver.GetString(1686947244);
                        cell.DataSource = this.BuildClearedItems();
                        cell.Value = 255.ToString();
                        cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell);
                        cell.DisplayMember = StringResolver.GetString(1686954463);
                        cell.ValueMember = StringResolver.GetString(1686947244);
                        cell.DataSource = this.BuildClearedItems();
                        cell.Value = 255.ToString();
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[1].ReadOnly = true;
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2].ReadOnly = true;
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].ReadOnly = true;
                    }
                    else
                    {
                        // All three cells are unlocked first. The branch below relocks call type
                        // and preset when the mode has no contact list.
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[1].ReadOnly = false;
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2].ReadOnly = false;
                        this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3].ReadOnly = false;
                        DataGridViewComboBoxCell cell = this.oneTouchGrid.Rows[editingControlRowIndex].Cells[1] as DataGridViewComboBoxCell;
                        // Only this mode loads the project's contacts, starting at "none" so the
                        // user must pick one. The other mode's cells are cleared here.
                        if (text == StringResolver.GetString(1686946642))
                        {
                            cell.DisplayMember = StringResolver.GetString(1686954463);
                            cell.ValueMember = StringResolver.GetString(1686947244);
                            cell.DataSource = this.listItemBuilder.GetNsContactItems(((ProgramEditorForm)base.ParentForm).Project);
                            cell.Value = 65535.ToString();
                            cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell);
                            cell.DisplayMember = StringResolver.GetString(1686954463);
                            cell.ValueMember = StringResolver.GetString(1686947244);
                            cell.DataSource = this.BuildClearedItems();
                            cell.Value = 255.ToString();
                            cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell);
                            cell.DisplayMember = StringResolver.GetString(1686954463);
                            cell.ValueMember = StringResolver.GetString(1686947244);
                            cell.DataSource = this.BuildClearedItems();
                            cell.Value = 255.ToString();
                        }
                        else
                        {
                            cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell);
                            cell.DisplayMember = StringResolver.GetString(1686954463);
                            cell.ValueMember = StringResolver.GetString(1686947244);
                            cell.DataSource = this.BuildClearedItems();
                            cell.Value = 255.ToString();
                            cell.ReadOnly = true;
                            cell = (this.oneTouchGrid.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell);
                            cell.DisplayMember = StringResolver.GetString(1686954463);
                            cell.ValueMember = StringResolver.GetString(1686947244);
                            cell.DataSource = this.BuildClearedItems();
                            cell.Value = 255.ToString();
                            cell.ReadOnly = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns a new single-item list on each call, so cells never share one list instance.
    /// </summary>
    public IList<ListItem> BuildClearedItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        return list;
    }

    /// <summary>
    /// Same as BuildClearedItems, but keyed 65535 for the 16-bit contact field.
    /// </summary>
    public IList<ListItem> BuildEmptyContactItems()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        return list;
    }

    private void LayoutPanel_Click(object sender, EventArgs e)
    {
        this.layoutPanel.Select();
    }

    /// <summary>
    /// Left empty so the grid does not raise its default error dialog when a cell value is missing
    /// from its new list during these swaps.
    /// </summary>
    private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.layoutPanel = new TableLayoutPanel();
        this.oneTouchGrid = new DataGridView();
        this.titleLabel = new Label();
        this.modeColumn = new DataGridViewComboBoxColumn();
        this.contactColumn = new DataGridViewComboBoxColumn();
        this.callTypeColumn = new DataGridViewComboBoxColumn();
        this.presetMessageColumn = new DataGridViewComboBoxColumn();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.oneTouchGrid).BeginInit();
        base.SuspendLayout();
        this.layoutPanel.ColumnCount = 8;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Controls.Add(this.oneTouchGrid, 1, 6);
        this.layoutPanel.Controls.Add(this.titleLabel, 2, 0);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 0);
        this.layoutPanel.Name = StringResolver.GetString(1686933984);
        this.layoutPanel.RowCount = 9;
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 13f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 500f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Size = new Size(905, 654);
        this.layoutPanel.TabIndex = 0;
        this.layoutPanel.Click += this.LayoutPanel_Click;
        this.oneTouchGrid.AllowUserToAddRows = false;
        this.oneTouchGrid.AllowUserToDeleteRows = false;
        this.oneTouchGrid.AllowUserToResizeColumns = false;
        this.oneTouchGrid.AllowUserToResizeRows = false;
        this.oneTouchGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.oneTouchGrid.Columns.AddRange(this.modeColumn, this.contactColumn, this.callTypeColumn, this.presetMessageColumn);
        this.layoutPanel.SetColumnSpan(this.oneTouchGrid, 5);
        this.oneTouchGrid.Dock = DockStyle.Fill;
        this.oneTouchGrid.EditMode = DataGridViewEditMode.EditOnEnter;
        this.oneTouchGrid.ImeMode = ImeMode.Disable;
        this.oneTouchGrid.Location = new Point(20, 100);
        this.oneTouchGrid.Margin = new Padding(0);
        this.oneTouchGrid.MultiSelect = false;
        this.oneTouchGrid.Name = StringResolver.GetString(1686933583);
        this.oneTouchGrid.RowTemplate.Height = 23;
        this.oneTouchGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.oneTouchGrid.Size = new Size(865, 500);
        this.oneTouchGrid.TabIndex = 20;
        this.oneTouchGrid.DataError += this.Grid_DataError;
        this.oneTouchGrid.EditingControlShowing += this.Grid_EditingControlShowing;
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Silver;
        this.layoutPanel.SetColumnSpan(this.titleLabel, 8);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = StringResolver.GetString(1686906071);
        this.titleLabel.Size = new Size(905, 27);
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = StringResolver.GetString(1686906019);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.modeColumn.HeaderText = StringResolver.GetString(1686934834);
        this.modeColumn.MinimumWidth = 150;
        this.modeColumn.Name = StringResolver.GetString(1686936599);
        this.modeColumn.Resizable = DataGridViewTriState.False;
        this.modeColumn.Width = 220;
        this.contactColumn.HeaderText = StringResolver.GetString(1687012297);
        this.contactColumn.MinimumWidth = 150;
        this.contactColumn.Name = StringResolver.GetString(1686936828);
        this.contactColumn.Resizable = DataGridViewTriState.False;
        this.contactColumn.Width = 220;
        this.callTypeColumn.HeaderText = StringResolver.GetString(1686934800);
        this.callTypeColumn.MinimumWidth = 150;
        this.callTypeColumn.Name = StringResolver.GetString(1686936774);
        this.callTypeColumn.Resizable = DataGridViewTriState.False;
        this.callTypeColumn.Width = 220;
        this.presetMessageColumn.DropDownWidth = 400;
        this.presetMessageColumn.HeaderText = StringResolver.GetString(1686935015);
        this.presetMessageColumn.MinimumWidth = 200;
        this.presetMessageColumn.Name = StringResolver.GetString(1686936787);
        this.presetMessageColumn.Resizable = DataGridViewTriState.False;
        this.presetMessageColumn.Width = 400;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.layoutPanel);
        base.Name = StringResolver.GetString(1687012308);
        base.Size = new Size(905, 654);
        base.Load += this.View_Load;
        base.Validated += this.View_Validated;
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.oneTouchGrid).EndInit();
        base.ResumeLayout(false);
    }
}
