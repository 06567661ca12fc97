/*
 * Shows the codeplug's device id list in a fixed grid of 30 rows and writes each accepted edit
 * straight into the matching slot of that list. BindRadio has to run before editing, because it
 * stores the codeplug and list and fills the grid from them. When a cell editor opens, the cell's
 * starting value goes into previousId and a key filter is attached that lets only digits and
 * backspace into the ID column. When editing ends, the new value is checked for duplicates, for
 * the radio's own id and for the allowed range; a rejected value is replaced by previousId, and an
 * emptied cell sets its slot to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;
using TD930_Model;

public sealed class DeviceIdListControl : UserControl
{
    private IContainer components = null;

    /// <summary>
    /// Slot i of devIDLst belongs to grid row i. A slot holding 0 is shown as a blank cell.
    /// </summary>
    private TD930_Model.DBT_DevID_Lst deviceIdList;
    private Codeplug codeplug;
    /// <summary>
    /// This is the ID the edited cell held before editing, set when its editor opens, used to skip
    /// unchanged values and to restore the cell after a rejected entry.
    /// </summary>
    private int previousId;

    #region MAIN_MENU
    private readonly CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    private readonly RadioModelFactory radioModelFactory = new RadioModelFactory();
    #endregion

    /// <summary>
    /// PopulateGrid reads this many slots, so devIDLst must hold at least 30 entries.
    /// </summary>
    private int rowCount = 30;

    /// <summary>
    /// Largest id CellEndEdit accepts; 0 and below are refused separately.
    /// </summary>
    private int maxDeviceId = 16776415;
    #region Variable initialize
    private TableLayoutPanel tableLayoutPanel;
    private DataGridView deviceIdGrid;
    private Label titleLabel;
    private Button deleteButton;
    private Button addButton;
    #endregion

    private DataGridViewTextBoxColumn noColumn;

    private DataGridViewTextBoxColumn idColumn;

    public DeviceIdListControl()
    {
        InitializeComponent();
    }

    private void DeviceIdListControl_Load(object sender, EventArgs e)
    {
        ApplyLocalizedTexts();
    }

    private void ApplyLocalizedTexts()
    {
        titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944437)];

        noColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944392)];
        idColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941635)];
        this.addButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939335)];
        this.deleteButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939354)];
        // Delete stays disabled until a grid cell is clicked.
        this.deleteButton.Enabled = false;
    }

    public void BindRadio(Codeplug radio)
    {
        codeplug = radio;
        deviceIdList = radio.DeviceIdList();
        PopulateGrid();
    }

    /// <summary>
    /// Function for populating data to DataGridView control on screen.
    /// </summary>
    private void PopulateGrid()
    {
        int i;
        // Setting RowCount creates blank rows, and the loop below fills them.
        deviceIdGrid.RowCount = rowCount;        // Set Row Count for TG930

        for (i = 0; i < rowCount; i++)
        {
            // Column 0 shows the 1-based slot number; row 0 shows "1".
            deviceIdGrid.Rows[i].Cells[0].Value = (i + 1).ToString();
            if (deviceIdList.devIDLst[i] != 0)
            {
                deviceIdGrid.Rows[i].Cells[1].Value = deviceIdList.devIDLst[i].ToString();
            }
            else
            {
                deviceIdGrid.Rows[i].Cells[1].Value = string.Empty;
            }
        }
    }

    #region Event handlers
    private void deviceIdGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
    }

    /// <summary>
    /// Ends any open edit first so that its value is committed before the row is added.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e)
    {
        deviceIdGrid.EndEdit();
        Form form = this.ParentForm;
        if (form == null) return;

        deviceIdGrid.AutoGenerateColumns = false;

        int autoNum = radioModelFactory.NextFreeId(codeplug);

        deviceIdGrid.Rows.Add();
        // After Add, RowCount is the new row's 1-based number: 30 rows become 31, and the new row
        // is at index 30.
        int webRowIndex = deviceIdGrid.RowCount;
        deviceIdGrid.Rows[webRowIndex - 1].Cells[0].Value = webRowIndex.ToString();
        deviceIdGrid.Rows[webRowIndex - 1].Cells[1].Value = autoNum.ToString();
    }

    private void deleteButton_Click(object sender, EventArgs e)
    {
        Form form = this.ParentForm;
        if (form == null) return;

        if (deviceIdGrid.CurrentRow == null) return;

        Convert.ToInt32(deviceIdGrid.CurrentRow.Cells[1].Value);

        deviceIdGrid.Rows.Remove(deviceIdGrid.CurrentRow);
    }

    private void deviceIdGrid_CurrentRowChanged(object sender, EventArgs e)
    {
        if (deviceIdGrid.CurrentRow == null) return;

        DBT_DMR_ENCRYPT_KEY_T_ARC4 item = (DBT_DMR_ENCRYPT_KEY_T_ARC4)deviceIdGrid.CurrentRow.DataBoundItem;
    }

    /// <summary>
    /// Clicks on the header row (RowIndex -1) change neither previousId nor the Delete button.
    /// Cells in column 1 always hold strings set by this control, so the cast holds.
    /// </summary>
    private void deviceIdGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (deviceIdGrid.CurrentRow != null)
        {
            if (e.RowIndex >= 0)
            {
                String checkedValue = (String)deviceIdGrid.Rows[e.RowIndex].Cells[1].Value;
                if (string.IsNullOrEmpty(checkedValue))
                {
                    previousId = 0;
                }
                else
                {
                    previousId = Convert.ToInt32(checkedValue);
                }

                deleteButton.Enabled = true;

            }
        }
        else
        {
            previousId = 0;
            deleteButton.Enabled = false;
        }

    }

    private void deviceIdGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // An emptied cell holds null, DBNull or an empty string, depending on the runtime; each
        // clears the slot.
        if (string.IsNullOrEmpty(Convert.ToString(deviceIdGrid.Rows[e.RowIndex].Cells[1].Value)))
        {
            deviceIdGrid.Rows[e.RowIndex].Cells[1].Value = string.Empty;
            deviceIdList.devIDLst[e.RowIndex] = 0;
            return;
        }

        // From here the cell holds text made only of digits. idColumn allows at most 8 characters,
        // so any value fits an int.
        string cellValue = (string)deviceIdGrid.Rows[e.RowIndex].Cells[1].Value;
        bool enteredValue = true;

        int evInt = 0;
        if (String.IsNullOrEmpty(cellValue))
        {
            enteredValue = false;
        }
        else
        {
            string cellValueStr = cellValue;
            evInt = Convert.ToInt32(cellValueStr);
            // An entry of "0" or "000" blanks the cell but leaves the slot's stored value
            // unchanged.
            if (evInt < 1)
            {
                enteredValue = false;
            }
        }

        if (!enteredValue)
        {
            deviceIdGrid.Rows[e.RowIndex].Cells[1].Value = string.Empty;
        }
        else
        {
            // An unchanged value skips every check and the write, so re-confirming an existing id
            // doesn't count as a duplicate of itself.
            if (evInt != previousId)
            {
                // The slot still holds previousId at this point, so the duplicate check finds only
                // other slots.
                if (codeplugBuilder.ContainsDeviceId(codeplug.DeviceIdList(),evInt))
                {
                    MessageBox.Show(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944387)]);
                    RestorePreviousValue(e.RowIndex);
                    return;
                }
                // An id equal to the radio's own ulRadioId is refused.
                if (evInt == codeplug.DmrBasic().ulRadioId)
                {
                    MessageBox.Show(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686937958)]);
                    RestorePreviousValue(e.RowIndex);
                    return;
                }

                if (evInt < 1)
                {
                    MessageBox.Show(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686944406)]);
                    RestorePreviousValue(e.RowIndex);
                    return;
                }

                if (evInt > maxDeviceId)
                {
                    MessageBox.Show(CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945129)]);
                    RestorePreviousValue(e.RowIndex);
                    return;
                }

                // Written only after all checks pass, at the same index as the grid row.
                deviceIdList.devIDLst[e.RowIndex] = evInt;
            }
        }
    }

    private void RestorePreviousValue(int rowIndex)
    {
        // 0 stands for an empty slot, so it is shown as a blank cell instead of "0".
        if (previousId == 0)
        {
            deviceIdGrid.Rows[rowIndex].Cells[1].Value = string.Empty;
        }
        else
        {
            deviceIdGrid.Rows[rowIndex].Cells[1].Value = previousId.ToString();
        }
    }

    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        tableLayoutPanel.Select();
    }

    private void DeviceIdListControl_Validating(object sender, CancelEventArgs e)
    {
        Form form = this.ParentForm;
    }

    private void deviceIdGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        Control control = deviceIdGrid.EditingControl;
        string editedValue = deviceIdGrid.CurrentRow.Cells[1].Value as string;
        // The starting value is recorded here as well as on click, so keyboard-started edits also
        // have the right previousId.
        previousId = string.IsNullOrEmpty(editedValue) ? 0 : Convert.ToInt32(editedValue);
        control.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
    }

    private void deviceIdGrid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
        Control control = deviceIdGrid.EditingControl;
        // Removes the key filter that EditingControlShowing attached to the editing control.
        control.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
    }

    /// <summary>
    /// Setup numberic only for the ID textbox
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void EditingControl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Only the ID column is filtered; the No. column is read-only.
        if (deviceIdGrid.CurrentCell.ColumnIndex != 1) return;

        // Any character outside '0'..'9' is swallowed except backspace: '5' passes, 'a' and '-'
        // are blocked.
        if ((e.KeyChar < '0') || '9' < e.KeyChar)
        {
            if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }

        else
        {
            e.Handled = false;
        }
    }
    #endregion

    private void OnUnusedEvent(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid spans columns 1-2 and rows 2-6. Add and Delete sit in column 3 and start hidden.
    /// idColumn caps input at 8 characters.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.titleLabel = new System.Windows.Forms.Label();
        this.deviceIdGrid = new System.Windows.Forms.DataGridView();
        this.addButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.noColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.deviceIdGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
        this.tableLayoutPanel.Controls.Add(this.titleLabel, 1, 0);
        this.tableLayoutPanel.Controls.Add(this.deviceIdGrid, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.addButton, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.deleteButton, 3, 5);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel1";
        this.tableLayoutPanel.RowCount = 7;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.Size = new System.Drawing.Size(909, 418);
        this.tableLayoutPanel.TabIndex = 0;
        this.tableLayoutPanel.Click += new System.EventHandler(this.tableLayoutPanel_Click);
        // 
        // label1
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.titleLabel, 3);
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(20, 0);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = "label1";
        this.titleLabel.Size = new System.Drawing.Size(842, 30);
        this.titleLabel.TabIndex = 59;
        this.titleLabel.Text = "Destination ID Maintenance";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // deviceIdGrid
        // 
        this.deviceIdGrid.AllowUserToAddRows = false;
        this.deviceIdGrid.AllowUserToDeleteRows = false;
        this.deviceIdGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.deviceIdGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noColumn,
            this.idColumn});
        this.tableLayoutPanel.SetColumnSpan(this.deviceIdGrid, 2);
        this.deviceIdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.deviceIdGrid.Location = new System.Drawing.Point(23, 53);
        this.deviceIdGrid.MultiSelect = false;
        this.deviceIdGrid.Name = "deviceIdGrid";
        this.tableLayoutPanel.SetRowSpan(this.deviceIdGrid, 5);
        this.deviceIdGrid.RowTemplate.Height = 25;
        this.deviceIdGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.deviceIdGrid.Size = new System.Drawing.Size(752, 362);
        this.deviceIdGrid.TabIndex = 3;
        this.deviceIdGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.deviceIdGrid_CellClick);
        this.deviceIdGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.deviceIdGrid_CellEndEdit);
        this.deviceIdGrid.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.deviceIdGrid_CellParsing);
        this.deviceIdGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(deviceIdGrid_EditingControlShowing);
        this.deviceIdGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.deviceIdGrid_RowPostPaint);
        // 
        // button2
        // 
        this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.addButton.Location = new System.Drawing.Point(782, 93);
        this.addButton.Name = "button2";
        this.addButton.Size = new System.Drawing.Size(75, 30);
        this.addButton.TabIndex = 119;
        this.addButton.Text = "Add";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Visible = false;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        // 
        // button3
        // 
        this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.deleteButton.Location = new System.Drawing.Point(782, 129);
        this.deleteButton.Name = "button3";
        this.deleteButton.Size = new System.Drawing.Size(75, 30);
        this.deleteButton.TabIndex = 121;
        this.deleteButton.Text = "Delete";
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Visible = false;
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // Col1
        // 
        this.noColumn.HeaderText = "No.";
        this.noColumn.MaxInputLength = 16;
        this.noColumn.Name = "Col1";
        this.noColumn.ReadOnly = true;
        this.noColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Col2
        // 
        this.idColumn.HeaderText = "ID";
        this.idColumn.MaxInputLength = 8;
        this.idColumn.Name = "Col2";
        this.idColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.idColumn.Width = 400;
        // 
        // ctlSpeedDial
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringResolver.GetString(1686945227);
        this.Size = new System.Drawing.Size(909, 418);
        this.Load += new System.EventHandler(this.DeviceIdListControl_Load);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.DeviceIdListControl_Validating);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.deviceIdGrid)).EndInit();
        this.ResumeLayout(false);

    }


}
