/*
 * Shows the seventeen one-touch entries of a device project as a grid of drop-downs with five
 * columns, and writes the edited values back to the project. On Load, the header texts and row
 * labels are set first. LoadSettings then fills each row from the project's one-call list,
 * choosing each cell's item list and lock state from the stored start condition, destination and
 * call type. While the user edits, EditingControlShowing hooks the combo box of the current
 * column, so that committing a choice in the start condition, destination or call type column
 * rebuilds the cells to its right and locks or unlocks them. SaveSettings parses every cell back
 * into new one-call records and stores the whole list on the project; it runs when the control is
 * validated and once during the first LoadSettings call. All project access goes through the
 * ProgramEditorForm that hosts the control.
 */
using BFDX_Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using TD930DT_Model;

public sealed class OneTouchSettingsControl : UserControl
{
    /// <summary>
    /// Decides whether BuildMenuListItems offers entry 8. It is set in LoadSettings before any row
    /// is built, and the start-condition handler reads it again later.
    /// </summary>
    private bool optionalMenuEnabled = false;
    private byte callMode;
    private IContainer components;
    /// <summary>
    /// Replaced in SaveSettings by the project's own one-call list, which is then overwritten entry
    /// by entry. The empty list created in the constructor serves only as a placeholder until then.
    /// </summary>
    private IList<CS_DBT_ONECALL> oneCalls;
    private TableLayoutPanel mainTableLayoutPanel;
    private DataGridView oneTouchDataGridView;
    private Label headerLabel;
    private DataGridViewComboBoxColumn startConditionColumn;
    private DataGridViewComboBoxColumn destinationIdColumn;
    private DataGridViewComboBoxColumn callTypeColumn;
    private DataGridViewComboBoxColumn presetSmsColumn;
    private DataGridViewComboBoxColumn menuListColumn;
    private CodeplugHelpers codeplugHelpers;
    /// <summary>
    /// Source of the contact, SMS and status item lists. Each call builds them from the project
    /// passed in.
    /// </summary>
    private ListItemBuilder2 listItemBuilder;

    public OneTouchSettingsControl()
    {
        oneCalls = new List<CS_DBT_ONECALL>();
        codeplugHelpers = new CodeplugHelpers();
        listItemBuilder = new ListItemBuilder2();
        InitializeComponent();
        // A non-null Tag acts as a one-time marker. The first LoadSettings call sees it, saves the
        // grid once and clears it, so later loads do not save.
        Tag = StringResolver.GetString(1686932814);
    }

    private void OneTouchSettingsControl_Load(object sender, EventArgs e)
    {
        RefreshTexts();
        // RefreshTexts must run first, because it creates the 17 rows that LoadSettings indexes.
        // The cast assumes the control is hosted in a ProgramEditorForm.
        LoadSettings(((ProgramEditorForm)ParentForm).Project);
    }

    private void RefreshTexts()
    {
        headerLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686937005)];
        startConditionColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686905888)];
        destinationIdColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936992)];
        callTypeColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936974)];
        presetSmsColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936961)];
        menuListColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686905915)];
        // Row creation is tied to the text refresh, so rebuilding the texts also resets the row
        // count and the row header labels.
        InitializeRows();
    }

    private void InitializeRows()
    {
        // The grid is unbound and has a fixed 17 rows, one per one-touch entry. This matches the
        // loop bound in LoadSettings and the row-index ID written by SaveSettings.
        oneTouchDataGridView.RowCount = 17;
        var rowNumber = 1;
        foreach (DataGridViewRow row in oneTouchDataGridView.Rows)
        {
            if (row.IsNewRow)
            {
                continue;
            }
            // Rows 1 to 5 get the first label, a separator and their own number.
            if (rowNumber <= 5)
            {
                row.HeaderCell.Value = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936980)], StringResolver.GetString(1686961874), rowNumber.ToString());
            }
            else if (rowNumber > 5 && rowNumber < 15)
            {
                // Rows 6 to 14 get the second label and are renumbered from 1. For example, row 7
                // becomes 7 - 5 = 2 and row 14 becomes 9.
                row.HeaderCell.Value = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)], StringResolver.GetString(1686961874), (rowNumber - 5).ToString());
            }
            else
            {
                // Rows 15, 16 and 17 keep the second label but use fixed suffixes instead of
                // numbers.
                switch (rowNumber)
                {
                    case 15:
                        {
                            row.HeaderCell.Value = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)], StringResolver.GetString(1686936588));
                            break;
                        }
                    case 16:
                        {
                            row.HeaderCell.Value = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)], StringResolver.GetString(1686936581));
                            break;
                        }
                    case 17:
                        {
                            row.HeaderCell.Value = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686936633)], StringResolver.GetString(1686936606));
                            break;
                        }
                }
            }
            rowNumber++;
        }
        // Widens the row header column to fit the longest composed label. The preset SMS column
        // then takes the remaining width, overriding the fixed AutoSizeMode set in
        // InitializeComponent.
        oneTouchDataGridView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        presetSmsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    }

    /// <summary>
    /// Builds the call type choices. Key 0 is always first and key 3 always last. Keys 1 and 2
    /// appear only when groupOnly is false and the project's SMS list, or status list, does not
    /// begin with the key 255. A group-only contact therefore gets just keys 0 and 3. Both project
    /// lists must hold at least one entry, because their first element is read.
    /// </summary>
    private IList<ListItem> BuildCallTypeItems(bool groupOnly)
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(0.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        if (!groupOnly)
        {
            // Only the first entry's key is checked, so a list that begins with 255 suppresses key
            // 1 however many entries follow it.
            string str = listItemBuilder.GetCsSmsItems(((ProgramEditorForm)ParentForm).Project)[0].Key;
            if (str != 255.ToString())
            {
                items.Add(new ListItem(1.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686917042)]));
            }
            if (listItemBuilder.GetCsStatusItems(((ProgramEditorForm)ParentForm).Project)[0].Key != 255.ToString())
            {
                items.Add(new ListItem(2.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908611)]));
            }
        }
        items.Add(new ListItem(3.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686905870)]));
        return items;
    }

    /// <summary>
    /// Returns keys 0 to 7, then 8 only when includeOptional is true, then 9. The list therefore
    /// has 9 or 10 entries, and key 9 keeps its value whether 8 is present or not.
    /// </summary>
    private IList<ListItem> BuildMenuListItems(bool includeOptional)
    {
        IList<ListItem> items;
        items = new List<ListItem>();
        items.Add(new ListItem(0.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        items.Add(new ListItem(1.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686917042)]));
        items.Add(new ListItem(2.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686905857)]));
        items.Add(new ListItem(3.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919340)]));
        items.Add(new ListItem(4.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908611)]));
        items.Add(new ListItem(5.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686905876)]));
        items.Add(new ListItem(6.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906095)]));
        items.Add(new ListItem(7.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908836)]));
        if (includeOptional)
        {
            items.Add(new ListItem(8.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919292)]));
        }
        items.Add(new ListItem(9.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900109)]));
        return items;
    }

    /// <summary>
    /// Expects the grid to already hold 17 rows and the project to hold at least 17 one-call
    /// entries. Each row's cells are built from scratch, so calling this again fully replaces the
    /// earlier lists and values.
    /// </summary>
    public void LoadSettings(DeviceSettings a)
    {
        // Entry 8 is allowed only when OptionalFunction permits it on a transport where IsCompact() is
        // true. On every other transport it is always allowed.
        if (a.Transport().IsCompact())
        {
            optionalMenuEnabled = a.Transport().OptionalFunction.SecondFlag();
        }
        else
        {
            optionalMenuEnabled = true;
        }
        callMode = a.CsGeneralSettings().ucCallMode;
        for (var i = 0; i < 17; i++)
        {
            // Cells are looked up by column Name. These resolved names must equal the Name values
            // assigned to the columns in InitializeComponent.
            var oneCallEntry = a.CsOneCalls()[i];

            var rowColumnStartCondition =
                oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686906082)] as DataGridViewComboBoxCell;
            var rowCoumnDestinationId =
                oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686936828)] as DataGridViewComboBoxCell;
            var rowCoumnCallType = oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686936774)] as DataGridViewComboBoxCell;
            var rowColumnPresetSms =
                oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686936787)] as DataGridViewComboBoxCell;
            var rowColumnMenuList = oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686906097)] as DataGridViewComboBoxCell;

            // Widens only the destination drop-down list, not the column.
            rowCoumnDestinationId.DropDownWidth = 200;
            var startConditionItems = new List<ListItem>();
            startConditionItems.Add(new ListItem(0.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686906076)]));
            startConditionItems.Add(new ListItem(1.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686905915)]));
            // DisplayMember and ValueMember are set before DataSource, and Value is set after it.
            // The stored value is written as a string because every ListItem key is a string. A
            // stored value with no matching key raises the grid's DataError event.
            rowColumnStartCondition.DisplayMember = StringResolver.GetString(1686954463);
            rowColumnStartCondition.ValueMember = StringResolver.GetString(1686947244);
            rowColumnStartCondition.DataSource = startConditionItems;
            rowColumnStartCondition.Value = oneCallEntry.ucType.ToString();

            // Start condition 1 locks the destination, call type and preset SMS cells to fixed
            // placeholders, leaving only the menu list editable. For example, an entry with ucType
            // 1 and ucMenuListId 4 shows menu item 4, destination 65535 and preset 255.
            if (oneCallEntry.ucType == 1)
            {
                rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                rowCoumnDestinationId.DataSource = BuildEmptyContactItems();
                // 65535 is the key of the single entry returned by BuildEmptyContactItems, so the
                // cell shows that entry's label.
                rowCoumnDestinationId.Value = 65535.ToString();
                rowCoumnDestinationId.ReadOnly = true;
                rowCoumnCallType.DisplayMember = StringResolver.GetString(1686954463);
                rowCoumnCallType.ValueMember = StringResolver.GetString(1686947244);
                rowCoumnCallType.DataSource = BuildCallTypeItems(false);
                rowCoumnCallType.Value = 0.ToString();
                rowCoumnCallType.ReadOnly = true;
                rowColumnPresetSms.DisplayMember = StringResolver.GetString(1686954463);
                rowColumnPresetSms.ValueMember = StringResolver.GetString(1686947244);
                rowColumnPresetSms.DataSource = BuildPresetSmsItems();
                rowColumnPresetSms.Value = 255.ToString();
                rowColumnPresetSms.ReadOnly = true;
                rowColumnMenuList.DisplayMember = StringResolver.GetString(1686954463);
                rowColumnMenuList.ValueMember = StringResolver.GetString(1686947244);
                rowColumnMenuList.DataSource = BuildMenuListItems(optionalMenuEnabled);
                // If the stored menu ID is 8 but optionalMenuEnabled is false, no item matches
                // this value.
                rowColumnMenuList.Value = oneCallEntry.ucMenuListId.ToString();
                rowColumnMenuList.ReadOnly = false;
            }
            else
            {

                // For every other start condition, the destination is editable and bound to the
                // project's DMR contacts. The menu list is then locked at 0.
                rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                rowCoumnDestinationId.DataSource = listItemBuilder.GetDmrContactItems(((ProgramEditorForm)ParentForm).Project);
                rowCoumnDestinationId.Value = oneCallEntry.usDstDContackId.ToString();
                rowCoumnDestinationId.ReadOnly = false;
                // Destination 65535 is the empty choice. With it, the call type is locked at 0 and
                // the preset SMS is locked at the 255 placeholder.
                if (oneCallEntry.usDstDContackId == 65535)
                {
                    rowCoumnCallType.DisplayMember = StringResolver.GetString(1686954463);
                    rowCoumnCallType.ValueMember = StringResolver.GetString(1686947244);
                    rowCoumnCallType.DataSource = BuildCallTypeItems(false);
                    rowCoumnCallType.Value = 0.ToString();
                    rowCoumnCallType.ReadOnly = true;
                    rowColumnPresetSms.DisplayMember = StringResolver.GetString(1686954463);
                    rowColumnPresetSms.ValueMember = StringResolver.GetString(1686947244);
                    rowColumnPresetSms.DataSource = BuildPresetSmsItems();
                    rowColumnPresetSms.Value = 255.ToString();
                    rowColumnPresetSms.ReadOnly = true;
                }
                else
                {
                    // Contacts that IsGroupOnlyContact reports as group-only get the shortened
                    // call type list, which has only keys 0 and 3.
                    var groupOnly = IsGroupOnlyContact(oneCallEntry.usDstDContackId);
                    rowCoumnCallType.DisplayMember = StringResolver.GetString(1686954463);
                    rowCoumnCallType.ValueMember = StringResolver.GetString(1686947244);
                    rowCoumnCallType.DataSource = BuildCallTypeItems(groupOnly);
                    rowCoumnCallType.Value = oneCallEntry.ucCallType.ToString();
                    rowCoumnCallType.ReadOnly = false;
                    // Call types 0 and 3 need no message, so the preset cell shows the locked 255
                    // placeholder. Type 1 offers the project's SMS list, and any other type offers
                    // the status list. In both of those cases the stored ucPresetSmsId is
                    // selected.
                    if (oneCallEntry.ucCallType == 0 || oneCallEntry.ucCallType == 3)
                    {
                        rowColumnPresetSms.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnPresetSms.ValueMember = StringResolver.GetString(1686947244);
                        rowColumnPresetSms.DataSource = BuildPresetSmsItems();
                        rowColumnPresetSms.Value = 255.ToString();
                        rowColumnPresetSms.ReadOnly = true;
                    }
                    else if (oneCallEntry.ucCallType == 1)
                    {
                        rowColumnPresetSms.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnPresetSms.ValueMember = StringResolver.GetString(1686947244);
                        rowColumnPresetSms.DataSource = listItemBuilder.GetCsSmsItems(((ProgramEditorForm)ParentForm).Project);
                        rowColumnPresetSms.Value = oneCallEntry.ucPresetSmsId.ToString();
                        rowColumnPresetSms.ReadOnly = false;
                    }
                    else
                    {
                        rowColumnPresetSms.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnPresetSms.ValueMember = StringResolver.GetString(1686947244);
                        rowColumnPresetSms.DataSource = listItemBuilder.GetCsStatusItems(((ProgramEditorForm)ParentForm).Project);
                        rowColumnPresetSms.Value = oneCallEntry.ucPresetSmsId.ToString();
                        rowColumnPresetSms.ReadOnly = false;

                    }
                }
                rowColumnMenuList.DisplayMember = StringResolver.GetString(1686954463);
                rowColumnMenuList.ValueMember = StringResolver.GetString(1686947244);
                rowColumnMenuList.DataSource = BuildMenuListItems(optionalMenuEnabled);
                rowColumnMenuList.Value = 0.ToString();
                rowColumnMenuList.ReadOnly = true;
            }

        }
        // Runs SaveSettings once, right after the first load, and then clears the marker set in
        // the constructor.
        if (Tag != null)
        {
            SaveSettings();
            Tag = null;
        }
    }

    /// <summary>
    /// Rebuilds every one-call record from the grid and hands the full list back to the project.
    /// Each cell Value is a string key, which is parsed as an int and then narrowed to the field's
    /// size.
    /// </summary>
    private void SaveSettings()
    {
        oneCalls = ((ProgramEditorForm)ParentForm).Project.CsOneCalls();
        // There are 17 rows, since users cannot add rows. The project list must therefore have at
        // least 17 entries for the index assignment below.
        for (var i = 0; i < oneTouchDataGridView.Rows.Count; i++)
        {
            var aOneCallEntry = new CS_DBT_ONECALL();
            var rowColumnStartCondition =
                oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686906082)] as DataGridViewComboBoxCell;
            var rowCoumnCallType = oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686936774)] as DataGridViewComboBoxCell;
            var rowCoumnDestinationId =
                oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686936828)] as DataGridViewComboBoxCell;
            var rowColumnPresetSms =
                oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686936787)] as DataGridViewComboBoxCell;
            var rowColumnMenuList = oneTouchDataGridView.Rows[i].Cells[StringResolver.GetString(1686906097)] as DataGridViewComboBoxCell;
            aOneCallEntry.ucType = (byte)int.Parse(rowColumnStartCondition.Value.ToString());
            // The one-touch ID is the zero-based row index, 0 to 16, not a value the user chooses.
            aOneCallEntry.usOneTouchID = (byte)int.Parse(rowCoumnCallType.RowIndex.ToString());
            aOneCallEntry.ucCallType = (byte)int.Parse(rowCoumnCallType.Value.ToString());
            // The destination is narrowed to ushort, so the placeholder 65535 fits exactly.
            aOneCallEntry.usDstDContackId = (ushort)int.Parse(rowCoumnDestinationId.Value.ToString());
            aOneCallEntry.ucPresetSmsId = (byte)int.Parse(rowColumnPresetSms.Value.ToString());
            aOneCallEntry.ucMenuListId = (byte)int.Parse(rowColumnMenuList.Value.ToString());
            // Each record is newly created, so every field is set here and ucReserved is written
            // as 0.
            aOneCallEntry.ucReserved = 0;
            oneCalls[i] = aOneCallEntry;
        }
        ((ProgramEditorForm)ParentForm).Project.CsOneCalls(oneCalls);
    }

    /// <summary>
    /// Validation fires when focus leaves the control, so edits are pushed to the project without
    /// an explicit save action.
    /// </summary>
    private void OneTouchSettingsControl_Validated(object sender, EventArgs e)
    {
        SaveSettings();
    }

    /// <summary>
    /// Handles data errors only in column 2, the call type column. It replaces the offending value
    /// with a fixed resolved key. Errors in other columns are left unhandled.
    /// </summary>
    private void OneTouchDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        var dataGridView = sender as DataGridView;
        if (dataGridView != null && e.ColumnIndex == 2)
        {
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = StringResolver.GetString(1686946642);
        }
    }

    /// <summary>
    /// The grid reuses one editing combo box across cells. Each branch therefore detaches its
    /// handler before attaching it, so a handler is never subscribed twice. Column indexes follow
    /// the column order set in InitializeComponent: 0 start condition, 1 destination, 2 call type,
    /// 3 preset SMS, 4 menu list.
    /// </summary>
    private void OneTouchDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        var dataGridView = sender as DataGridView;
        if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 0 && e.Control is DataGridViewComboBoxEditingControl)
        {
            var comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectionChangeCommitted -= StartConditionComboBox_SelectionChangeCommitted;
                comboBox.SelectionChangeCommitted += StartConditionComboBox_SelectionChangeCommitted;
            }
        }
        else if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 1
                 && e.Control is DataGridViewComboBoxEditingControl)
        {
            var comboBox2 = e.Control as ComboBox;
            if (comboBox2 != null)
            {
                comboBox2.SelectionChangeCommitted -= DestinationComboBox_SelectionChangeCommitted;
                comboBox2.SelectionChangeCommitted += DestinationComboBox_SelectionChangeCommitted;
            }
        }
        else if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 2
                 && e.Control is DataGridViewComboBoxEditingControl)
        {
            var comboBox3 = e.Control as ComboBox;
            if (comboBox3 != null)
            {
                // If the cell value matched no item when the editor opened, the first call type is
                // preselected so the edit starts from a valid choice.
                if (comboBox3.SelectedValue == null)
                {
                    comboBox3.SelectedIndex = 0;
                }
                comboBox3.SelectionChangeCommitted -= CallTypeComboBox_SelectionChangeCommitted;
                comboBox3.SelectionChangeCommitted += CallTypeComboBox_SelectionChangeCommitted;
            }
        }
        else if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 3
                 && e.Control is DataGridViewComboBoxEditingControl)
        {
            var comboBox4 = e.Control as ComboBox;
            if (comboBox4 != null)
            {
                comboBox4.SelectionChangeCommitted -= PresetSmsComboBox_SelectionChangeCommitted;
                comboBox4.SelectionChangeCommitted += PresetSmsComboBox_SelectionChangeCommitted;
            }
        }
        else if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 4
                 && e.Control is DataGridViewComboBoxEditingControl)
        {
            var comboBox5 = e.Control as ComboBox;
            if (comboBox5 != null)
            {
                comboBox5.SelectionChangeCommitted -= MenuListComboBox_SelectionChangeCommitted;
                comboBox5.SelectionChangeCommitted += MenuListComboBox_SelectionChangeCommitted;
            }
        }
    }

    /// <summary>
    /// Runs after the user commits a start condition. It resets the other four cells of the edited
    /// row to the same layout LoadSettings builds for that condition, using fixed column indexes 1
    /// to 4.
    /// </summary>
    private void StartConditionComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (oneTouchDataGridView.CurrentCell.ColumnIndex == 0)
        {
            var dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl != null)
            {
                var editingControlRowIndex = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                var comboBox = sender as ComboBox;
                if ((comboBox != null) && (comboBox.SelectedValue != null))
                {
                    var text = comboBox.SelectedValue.ToString();
                    // Start condition 1 locks the destination at 65535, the call type at 0 and the
                    // preset at 255, and leaves the menu list editable, reset to 0.
                    if (text == 1.ToString())
                    {
                        var rowColumnStartCondition =
                            oneTouchDataGridView.Rows[editingControlRowIndex].Cells[1] as DataGridViewComboBoxCell;
                        rowColumnStartCondition.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnStartCondition.ValueMember = StringResolver.GetString(1686947244);
                        rowColumnStartCondition.DataSource = BuildEmptyContactItems();
                        rowColumnStartCondition.Value = 65535.ToString();
                        rowColumnStartCondition.ReadOnly = true;
                        var rowCoumnDestinationId =
                            oneTouchDataGridView.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell;
                        rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnDestinationId.DataSource = BuildCallTypeItems(false);
                        rowCoumnDestinationId.Value = 0.ToString();
                        rowCoumnDestinationId.ReadOnly = true;
                        rowColumnStartCondition =
                            oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        rowColumnStartCondition.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnStartCondition.ValueMember = StringResolver.GetString(1686947244);
                        rowColumnStartCondition.DataSource = BuildPresetSmsItems();
                        rowColumnStartCondition.Value = 255.ToString();
                        rowColumnStartCondition.ReadOnly = true;
                        rowColumnStartCondition =
                            oneTouchDataGridView.Rows[editingControlRowIndex].Cells[4] as DataGridViewComboBoxCell;
                        rowColumnStartCondition.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnStartCondition.ValueMember = StringResolver.GetString(1686947244);
                        rowColumnStartCondition.DataSource = BuildMenuListItems(optionalMenuEnabled);
                        rowColumnStartCondition.Value = 0.ToString();
                        rowColumnStartCondition.ReadOnly = false;
                    }
                    else if (text == StringResolver.GetString(1686946642))
                    {
                        var rowCoumnDestinationId =
                            oneTouchDataGridView.Rows[editingControlRowIndex].Cells[1] as DataGridViewComboBoxCell;
                        rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnDestinationId.DataSource = listItemBuilder.GetDmrContactItems(((ProgramEditorForm)ParentForm).Project);
                        rowCoumnDestinationId.Value = 65535.ToString();
                        rowCoumnDestinationId.ReadOnly = false;
                        rowCoumnDestinationId = oneTouchDataGridView.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell;
                        rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnDestinationId.DataSource = BuildCallTypeItems(false);
                        rowCoumnDestinationId.Value = 0.ToString();
                        rowCoumnDestinationId.ReadOnly = true;
                        rowCoumnDestinationId = oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnDestinationId.DataSource = BuildPresetSmsItems();
                        rowCoumnDestinationId.Value = 255.ToString();
                        rowCoumnDestinationId.ReadOnly = true;
                        rowCoumnDestinationId = oneTouchDataGridView.Rows[editingControlRowIndex].Cells[4] as DataGridViewComboBoxCell;
                        rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnDestinationId.DataSource = BuildMenuListItems(optionalMenuEnabled);
                        rowCoumnDestinationId.Value = 0.ToString();
                        rowCoumnDestinationId.ReadOnly = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs after the user commits a destination, and adjusts the call type cell and, in most
    /// branches, the preset cell of the same row.
    /// </summary>
    private void DestinationComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (oneTouchDataGridView.CurrentCell.ColumnIndex == 1)
        {
            var dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl != null)
            {
                var editingControlRowIndex = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                var comboBox = sender as ComboBox;
                if (comboBox != null && comboBox.SelectedValue != null)
                {
                    var s = comboBox.SelectedValue.ToString();
                    // Choosing the empty destination locks the call type at 0 and the preset at
                    // 255, the same as in LoadSettings.
                    if (s == 65535.ToString())
                    {
                        var rowCoumnDestinationId =
                            oneTouchDataGridView.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell;
                        rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnDestinationId.DataSource = BuildCallTypeItems(false);
                        rowCoumnDestinationId.Value = 0.ToString();
                        rowCoumnDestinationId.ReadOnly = true;
                        rowCoumnDestinationId = oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        rowCoumnDestinationId.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnDestinationId.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnDestinationId.DataSource = BuildPresetSmsItems();
                        rowCoumnDestinationId.Value = 255.ToString();
                        rowCoumnDestinationId.ReadOnly = true;
                    }
                    else
                    {
                        // The selected key string is a contact ID and is converted back to ushort
                        // for the lookup.
                        if (IsGroupOnlyContact(Convert.ToUInt16(s)))
                        {
                            var rowColumnCallType =
                                oneTouchDataGridView.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell;
                            rowColumnCallType.DisplayMember = StringResolver.GetString(1686954463);
                            rowColumnCallType.ValueMember = StringResolver.GetString(1686947244);
                            // A group-only contact gets only keys 0 and 3. The value is reset to
                            // 0, and the preset cell is locked at its placeholder.
                            rowColumnCallType.DataSource = BuildCallTypeItems(true);
                            rowColumnCallType.Value = 0.ToString();
                            rowColumnCallType.ReadOnly = false;
                            var rowColumnPresetSms =
                                oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                            rowColumnPresetSms.DisplayMember = StringResolver.GetString(1686954463);
                            rowColumnPresetSms.ValueMember = StringResolver.GetString(1686947244);
                            rowColumnPresetSms.DataSource = BuildPresetSmsItems();
                            rowColumnPresetSms.Value = 255.ToString();
                            rowColumnPresetSms.ReadOnly = true;
                        }
                        else
                        {
                            var cellSendAll =
                                oneTouchDataGridView.Rows[editingControlRowIndex].Cells[2] as DataGridViewComboBoxCell;
                            cellSendAll.DisplayMember = StringResolver.GetString(1686954463);
                            cellSendAll.ValueMember = StringResolver.GetString(1686947244);
                            // Any other contact gets the full call type list, reset to 0 and
                            // editable. This branch does not change the preset cell.
                            cellSendAll.DataSource = BuildCallTypeItems(false);
                            cellSendAll.Value = 0.ToString();
                            cellSendAll.ReadOnly = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns true only when the contact exists, its call ID splits into type 2 under the
    /// project's ContactAdv setting, and its own ucCallType is non-zero. A missing contact returns
    /// false.
    /// </summary>
    private bool IsGroupOnlyContact(ushort contactId)
    {
        var contactManager = new ContactManager2();
        bool found = false;
        CS_DBT_DMRCONTACT_LIST callEntry = contactManager.FindDmrContactById(contactId, ((ProgramEditorForm)ParentForm).Project, ref found);
        if (callEntry == null)
        {
            return false;
        }
        int callIdType = 0;
        int callIdNumber = 0;
        // SplitCallId fills callIdType and callIdNumber through ref parameters. Only the type is
        // used here.
        contactManager.SplitCallId(callEntry.ucCallID, ref callIdType, ref callIdNumber, ((ProgramEditorForm)ParentForm).Project.Transport().ContactAdv);
        if (callIdType == 2 && callEntry.ucCallType != 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs after the user commits a call type, and rebuilds the preset cell in column 3 of the
    /// same row to match it.
    /// </summary>
    private void CallTypeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (oneTouchDataGridView.CurrentCell.ColumnIndex == 2)
        {
            var dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl != null)
            {
                var editingControlRowIndex = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                var comboBox = sender as ComboBox;
                if ((comboBox != null) && (comboBox.SelectedValue != null))
                {
                    var s = comboBox.SelectedValue.ToString();
                    // For these two call types no message applies, so the preset cell is locked at
                    // the 255 placeholder.
                    if (s == StringResolver.GetString(1686946642) || s == StringResolver.GetString(1686954261))
                    {
                        var rowCoumnCallType =
                            oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        rowCoumnCallType.DisplayMember = StringResolver.GetString(1686954463);
                        rowCoumnCallType.ValueMember = StringResolver.GetString(1686947244);
                        rowCoumnCallType.DataSource = BuildPresetSmsItems();
                        rowCoumnCallType.Value = 255.ToString();
                        oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3].ReadOnly = true;
                    }
                    else if (s == StringResolver.GetString(1686947238))
                    {
                        // The cell is unlocked before its list is replaced. The SMS list's first
                        // key is preselected, so the list must not be empty.
                        oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3].ReadOnly = false;
                        var rowColumnHotLineType = oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        rowColumnHotLineType.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnHotLineType.ValueMember = StringResolver.GetString(1686947244);
                        var aHotMessageList = listItemBuilder.GetCsSmsItems(((ProgramEditorForm)ParentForm).Project);
                        rowColumnHotLineType.DataSource = aHotMessageList;
                        oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3].Value = aHotMessageList[0].Key.ToString();
                    }
                    else
                    {
                        // Every other call type uses the project's status list, with its first key
                        // preselected.
                        oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3].ReadOnly = false;
                        var rowColumnCallType = oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3] as DataGridViewComboBoxCell;
                        rowColumnCallType.DisplayMember = StringResolver.GetString(1686954463);
                        rowColumnCallType.ValueMember = StringResolver.GetString(1686947244);
                        var aRegularMessageList = listItemBuilder.GetCsStatusItems(((ProgramEditorForm)ParentForm).Project);
                        rowColumnCallType.DataSource = aRegularMessageList;
                        oneTouchDataGridView.Rows[editingControlRowIndex].Cells[3].Value = aRegularMessageList[0].Key.ToString();
                    }
                }
            }
        }
    }

    private void PresetSmsComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        var currentCell = oneTouchDataGridView.CurrentCell.ColumnIndex;
    }

    private void MenuListComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        var currentCell = oneTouchDataGridView.CurrentCell.ColumnIndex;
    }

    /// <summary>
    /// Returns a single entry with key 255. It is used wherever the preset cell is locked and shows
    /// no message.
    /// </summary>
    public IList<ListItem> BuildPresetSmsItems()
    {
        IList<ListItem> items;
        items = new List<ListItem>();
        items.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        return items;
    }

    /// <summary>
    /// Returns a single entry with key 65535, sharing the same localized label as the preset
    /// placeholder. It is used when the destination is locked.
    /// </summary>
    public IList<ListItem> BuildEmptyContactItems()
    {
        IList<ListItem> items;
        items = new List<ListItem>();
        items.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        return items;
    }

    /// <summary>
    /// Clicking the empty panel area moves focus to the panel and away from the grid.
    /// </summary>
    private void MainTableLayoutPanel_Click(object sender, EventArgs e)
    {
        mainTableLayoutPanel.Select();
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
    /// The grid sits at panel column 1, row 6, spans five columns, and gets the fixed 500-pixel
    /// row. The header label spans all eight columns in row 0. Each grid column's Name is the key
    /// that LoadSettings and SaveSettings use to index cells, and the column order fixes the
    /// indexes used by the event handlers. EditOnEnter opens the combo box editor as soon as a cell
    /// is entered, which raises EditingControlShowing. The Load and Validated handlers are also
    /// attached here.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewColumn[] gridColumns;
        mainTableLayoutPanel = new TableLayoutPanel();
        oneTouchDataGridView = new DataGridView();
        headerLabel = new Label();
        startConditionColumn = new DataGridViewComboBoxColumn();
        destinationIdColumn = new DataGridViewComboBoxColumn();
        callTypeColumn = new DataGridViewComboBoxColumn();
        presetSmsColumn = new DataGridViewComboBoxColumn();
        menuListColumn = new DataGridViewComboBoxColumn();
        mainTableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)oneTouchDataGridView).BeginInit();
        SuspendLayout();
        mainTableLayoutPanel.ColumnCount = 8;
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        mainTableLayoutPanel.Controls.Add(oneTouchDataGridView, 1, 6);
        mainTableLayoutPanel.Controls.Add(headerLabel, 2, 0);
        mainTableLayoutPanel.Dock = DockStyle.Fill;
        mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        mainTableLayoutPanel.Name = StringResolver.GetString(1686933984);
        mainTableLayoutPanel.RowCount = 9;
        mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 13f));
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 500f));
        mainTableLayoutPanel.RowStyles.Add(new RowStyle());
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        mainTableLayoutPanel.Size = new Size(905, 772);
        mainTableLayoutPanel.TabIndex = 0;
        mainTableLayoutPanel.Click += MainTableLayoutPanel_Click;
        oneTouchDataGridView.AllowUserToAddRows = false;
        oneTouchDataGridView.AllowUserToDeleteRows = false;
        oneTouchDataGridView.AllowUserToResizeColumns = false;
        oneTouchDataGridView.AllowUserToResizeRows = false;
        oneTouchDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        var columns = oneTouchDataGridView.Columns;
        gridColumns = new DataGridViewColumn[] { startConditionColumn, destinationIdColumn, callTypeColumn, presetSmsColumn, menuListColumn };
        columns.AddRange(gridColumns);
        mainTableLayoutPanel.SetColumnSpan(oneTouchDataGridView, 5);
        oneTouchDataGridView.Dock = DockStyle.Fill;
        oneTouchDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
        oneTouchDataGridView.ImeMode = ImeMode.Disable;
        oneTouchDataGridView.Location = new System.Drawing.Point(20, 100);
        oneTouchDataGridView.Margin = new Padding(0);
        oneTouchDataGridView.MultiSelect = false;
        oneTouchDataGridView.Name = StringResolver.GetString(1686933583);
        oneTouchDataGridView.RowTemplate.Height = 23;
        oneTouchDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
        oneTouchDataGridView.Size = new Size(865, 500);
        oneTouchDataGridView.TabIndex = 20;
        oneTouchDataGridView.DataError += OneTouchDataGridView_DataError;
        oneTouchDataGridView.EditingControlShowing += OneTouchDataGridView_EditingControlShowing;
        headerLabel.AutoSize = true;
        headerLabel.BackColor = System.Drawing.Color.Silver;
        mainTableLayoutPanel.SetColumnSpan(headerLabel, 8);
        headerLabel.Dock = DockStyle.Fill;
        headerLabel.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75f, System.Drawing.FontStyle.Bold);
        headerLabel.Location = new System.Drawing.Point(0, 0);
        headerLabel.Margin = new Padding(0);
        headerLabel.Name = StringResolver.GetString(1686906071);
        headerLabel.Size = new Size(905, 27);
        headerLabel.TabIndex = 58;
        headerLabel.Text = StringResolver.GetString(1686906019);
        headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        startConditionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        startConditionColumn.HeaderText = StringResolver.GetString(1686906034);
        startConditionColumn.MinimumWidth = 150;
        startConditionColumn.Name = StringResolver.GetString(1686906082);
        startConditionColumn.Resizable = DataGridViewTriState.False;
        startConditionColumn.Width = 220;
        destinationIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        destinationIdColumn.HeaderText = StringResolver.GetString(1686934785);
        destinationIdColumn.MinimumWidth = 150;
        destinationIdColumn.Name = StringResolver.GetString(1686936828);
        destinationIdColumn.Resizable = DataGridViewTriState.False;
        destinationIdColumn.Width = 220;
        callTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        callTypeColumn.HeaderText = StringResolver.GetString(1686934800);
        callTypeColumn.MinimumWidth = 150;
        callTypeColumn.Name = StringResolver.GetString(1686936774);
        callTypeColumn.Resizable = DataGridViewTriState.False;
        callTypeColumn.Width = 200;
        presetSmsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        presetSmsColumn.HeaderText = StringResolver.GetString(1686935015);
        presetSmsColumn.MinimumWidth = 150;
        presetSmsColumn.Name = StringResolver.GetString(1686936787);
        presetSmsColumn.Resizable = DataGridViewTriState.False;
        presetSmsColumn.Width = 400;
        menuListColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        menuListColumn.HeaderText = StringResolver.GetString(1686905989);
        menuListColumn.MinimumWidth = 150;
        menuListColumn.Name = StringResolver.GetString(1686906097);
        menuListColumn.Resizable = DataGridViewTriState.False;
        menuListColumn.Width = 300;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(mainTableLayoutPanel);
        Name = StringResolver.GetString(1686906004);
        Size = new Size(905, 772);
        base.Load += OneTouchSettingsControl_Load;
        Validated += OneTouchSettingsControl_Validated;
        mainTableLayoutPanel.ResumeLayout(false);
        mainTableLayoutPanel.PerformLayout();
        ((ISupportInitialize)oneTouchDataGridView).EndInit();
        ResumeLayout(false);
    }
}
