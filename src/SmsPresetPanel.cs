/*
 * Edits a codeplug's preset text messages through a one-column grid of ten rows bound to the
 * codeplug's preset list. LoadDevice must be called first: it cleans the stored texts and binds
 * the grid, and every later handler works through that codeplug reference. Each cell edit
 * re-encodes its row into a fixed field of 512, and leaving the panel repeats this for all rows. A
 * slot id of 0xFF marks an empty message, and emptying a row also unlinks any one-touch entry that
 * referred to it.
 */
using TD930_Model;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class SmsPresetPanel : UserControl
{
    private Codeplug _codeplug;
    private System.ComponentModel.IContainer components;
    private DataGridView dataGridView1;
    private DataGridViewTextBoxColumn columnContent;
    private readonly StringFieldCodec _service = new StringFieldCodec();

    public SmsPresetPanel()
    {
        InitializeComponent();
    }

    private void PresetStatusSMSDataGridView_Load(object sender, System.EventArgs e)
    {
        LoadText();
        dataGridView1.RowCount = 10;
        dataGridView1.AutoGenerateColumns = false;
    }

    private void LoadText()
    {
        columnContent.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686921458)];
    }

    public void LoadDevice(Codeplug device)
    {
        _codeplug = device;
        NormalizePresetSms();
        dataGridView1.DataSource = _codeplug.PresetSms();
    }

    private void DataGridView1_Validated(object sender, System.EventArgs e)
    {
        int i;
        DBT_PRESET_SMS data;

        // Commits any pending cell edit so the loop reads the latest text.
        dataGridView1.EndEdit();
        try
        {
            for (i = 0; i < 10; i++)
            {
                data = new DBT_PRESET_SMS();
                if (dataGridView1[0, i].Value != null)
                {
                    data.strContent = _service.EncodeUnicodeFixed((string)dataGridView1[0, i].Value, 512);
                    // The length is the character count, so "Hello" gives 5, and the slot id
                    // equals the row index.
                    data.usContentLen = (ushort)dataGridView1[0, i].Value.ToString().Length;
                    data.ucSmsId = (byte)i;
                    _codeplug.PresetSms()[i] = data;
                }
                else
                {
                    data.ucSmsId = 0xFF;
                    _codeplug.PresetSms()[i] = data;
                    // Any one-touch entry pointing at this now empty slot is set to 0xFF so it no
                    // longer refers to it.
                    for (int j = 0; j < _codeplug.ButtonConfig().OneTouchList.Count; j++)
                    {
                        if (_codeplug.ButtonConfig().OneTouchList[j].ucPresetSmsId == (byte)i)
                        {
                            _codeplug.ButtonConfig().OneTouchList[j].ucPresetSmsId = 0xFF;
                        }
                    }
                }
            }

            _service.GetPresetSmsList(_codeplug);
            // Unlike the cell-edit path, one-touch call types are reset here whatever the preset
            // list holds.
            _service.ResetOneTouchCallTypes(_codeplug);
        }
        catch
        {
        }
    }

    private void DataGridViewPresetSms_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // The header area is 4 pixels narrower than the row header, so right-aligned numbers keep
        // a margin.
        Rectangle position = new Rectangle(
            e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            dataGridView1.RowHeadersWidth - 4,
            e.RowBounds.Height);

        // Draws a 1-based row number, so row index 0 shows "1".
        TextRenderer.DrawText(
            e.Graphics,
            (e.RowIndex + 1).ToString(),
            dataGridView1.RowHeadersDefaultCellStyle.Font,
            position,
            dataGridView1.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        DBT_PRESET_SMS data = (DBT_PRESET_SMS)dataGridView1.Rows[e.RowIndex].DataBoundItem;
        // Only occupied slots get their decoded text, with the resolved substring removed, pushed
        // into the cell.
        if (data.ucSmsId != 0xFF)
        {
            string temp = _service.DecodeUnicodeString(data.strContent).Replace(StringResolver.GetString(1686939281), string.Empty);
            GridCellValue.Set(dataGridView1.Rows[e.RowIndex].Cells[0], temp);
        }
    }

    private void DataGridView1_Validated_1(object sender, System.EventArgs e)
    {
        // Forwards the panel's Validated event to the routine that saves every grid row.
        DataGridView1_Validated(sender, e);
    }

    private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        string temp;
        DBT_PRESET_SMS data = new DBT_PRESET_SMS();
        int id = e.RowIndex;

        // Any exception ends the update silently, and changes already written to the codeplug
        // stay.
        try
        {
            if (dataGridView1[0, id].Value != null)
            {
                // Strips the resolved substring from the typed text and writes the result back to
                // the cell before encoding.
                temp = dataGridView1[0, id].Value.ToString().Replace(StringResolver.GetString(1686939281), string.Empty);
                dataGridView1[0, id].Value = temp;
                data.strContent = _service.EncodeUnicodeFixed((string)dataGridView1[0, id].Value, 512);
                data.usContentLen = (ushort)dataGridView1[0, id].Value.ToString().Length;
                data.ucSmsId = (byte)id;
                _codeplug.PresetSms()[id] = data;
            }
            else
            {
                data.ucSmsId = 0xFF;
                data.usContentLen = 0;
                _codeplug.PresetSms()[id] = data;
                for (int index = 0; index < _codeplug.ButtonConfig().OneTouchList.Count; index++)
                {
                    if (_codeplug.ButtonConfig().OneTouchList[index].ucPresetSmsId == (byte)id)
                    {
                        _codeplug.ButtonConfig().OneTouchList[index].ucPresetSmsId = 0xFF;
                    }
                }
            }

            // When the stored record has no content, an encoded empty string is filled in so the
            // slot still carries a full-size buffer.
            if (_codeplug.PresetSms()[id].strContent == null)
            {
                data.strContent = _service.EncodeUnicodeFixed(string.Empty, 512);
                _codeplug.PresetSms()[id] = data;
            }

            IList<DBT_PRESET_SMS> arrayList = _service.GetPresetSmsList(_codeplug);
            // One-touch call types are reset only when the codeplug reports that no preset
            // messages are left.
            if (arrayList.Count == 0)
            {
                _service.ResetOneTouchCallTypes(_codeplug);
            }
        }
        catch
        {
        }
    }

    private void NormalizePresetSms()
    {
        // Rewrites each occupied slot so its content lacks the resolved substring and its length
        // matches the cleaned text; empty slots (0xFF) are left untouched.
        for (int i = 0; i < SizeLimits.MaxRetries; i++)
        {
            DBT_PRESET_SMS data = _codeplug.PresetSms()[i];
            if (data.ucSmsId != 0xFF)
            {
                string text = _service.DecodeUnicodeString(data.strContent).Replace(StringResolver.GetString(1686939281), string.Empty);
                data.strContent = _service.EncodeUnicodeFixed(text, 512);
                data.usContentLen = (ushort)text.Length;
                _codeplug.PresetSms()[i] = data;
            }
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

    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        dataGridView1 = new DataGridView();
        columnContent = new DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
        SuspendLayout();
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToDeleteRows = false;
        dataGridView1.AllowUserToResizeColumns = false;
        dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridView1.Columns.AddRange(new DataGridViewColumn[] { columnContent });
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Window;
        dataGridViewCellStyle1.Font = new Font(StringResolver.GetString(1686951953), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
        dataGridView1.Dock = DockStyle.Fill;
        dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
        dataGridView1.Location = new Point(0, 0);
        dataGridView1.MultiSelect = false;
        dataGridView1.Name = StringResolver.GetString(1686921413);
        dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
        dataGridView1.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        dataGridView1.RowTemplate.Height = 39;
        dataGridView1.Size = new Size(297, 283);
        dataGridView1.TabIndex = 5;
        dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(DataGridView1_CellEndEdit);
        dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(DataGridViewPresetSms_RowPostPaint);
        columnContent.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        columnContent.DataPropertyName = StringResolver.GetString(1686921426);
        columnContent.HeaderText = StringResolver.GetString(1686935015);
        columnContent.MaxInputLength = 140;
        columnContent.MinimumWidth = 100;
        columnContent.Name = StringResolver.GetString(1686921381);
        columnContent.SortMode = DataGridViewColumnSortMode.NotSortable;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(dataGridView1);
        Name = StringResolver.GetString(1686921403);
        Size = new Size(297, 283);
        Load += new System.EventHandler(PresetStatusSMSDataGridView_Load);
        Validated += new System.EventHandler(DataGridView1_Validated_1);
        ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
        ResumeLayout(false);
    }
}
