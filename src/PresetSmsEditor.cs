/*
 * Edits the ten preset SMS texts of a codeplug in a one-column grid bound to codeplug.PresetSms().
 * BindPresets must run first, because it stores the codeplug and normalizes the stored texts
 * before binding. While rows are painted, each used entry is decoded into its cell. Finishing a
 * cell edit encodes that row back, and the control's Validated event runs SaveAll over all ten
 * rows. A row left empty is stored with id 0xFF, and any one-touch entry that pointed at that row
 * is reset to 0xFF as well.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

#endregion

public sealed class PresetSmsEditor : UserControl
{
    #region Fields

    /// <summary>
    /// Converts between the codeplug's encoded text buffers and strings, and reads the preset list.
    /// </summary>
    private readonly StringFieldCodec codec = new StringFieldCodec();

    /// <summary>
    /// Set by BindPresets; every edit and save handler writes through it, so BindPresets must be
    /// called before the grid is edited.
    /// </summary>
    private Codeplug codeplug;

    private IContainer components;

    private DataGridView smsGrid;

    private DataGridViewTextBoxColumn contentColumn;

    #endregion

    #region Constructors and Destructors

    public PresetSmsEditor()
    {
        this.InitializeComponent();
    }

    #endregion

    #region Public Methods and Operators

    public void BindPresets(Codeplug codeplug)
    {
        this.codeplug = codeplug;
        this.NormalizePresets();
        // Mono starts editing row 1 as soon as the grid has rows, before RowPostPaint has put the
        // message into it, and binding ends and restarts that edit; storing its empty text would
        // wipe message 1, so the binding's edits are not stored and the last one is cancelled.
        this.smsGrid.CellEndEdit -= this.SmsGrid_CellEndEdit;
        this.smsGrid.DataSource = this.codeplug.PresetSms();
        this.smsGrid.CellEndEdit += this.SmsGrid_CellEndEdit;
        this.smsGrid.CancelEdit();
    }

    #endregion

    #region Methods

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// After drawing the row number, copies the decoded text of an entry whose id is not 255 into
    /// the cell, with a fixed substring removed. Entries marked 255 are left untouched.
    /// </summary>
    private void SmsGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // 行结构对象RowBounds
        Rectangle rowBounds = e.RowBounds;  
        
        // 当前行数居中
        Point location = rowBounds.Location;
        
        // 绘制序号
        int x = location.X;
        Rectangle bounds = e.RowBounds;
        Rectangle headerBounds;
        headerBounds = new Rectangle(
            x, 
            location.Y, 
            this.smsGrid.RowHeadersWidth - 4, 
            bounds.Height);
        TextRenderer.DrawText(
            e.Graphics, 
            (e.RowIndex + 1).ToString(), 
            this.smsGrid.RowHeadersDefaultCellStyle.Font, 
            headerBounds, 
            this.smsGrid.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        DBT_PRESET_SMS sms = 
            (DBT_PRESET_SMS)this.smsGrid.Rows[e.RowIndex].DataBoundItem;
        if (sms.ucSmsId != 255)
        {
            string content =
                this.codec.DecodeUnicodeString(sms.strContent).Replace(
                    StringResolver.GetString(1686939281), 
                    string.Empty);
            GridCellValue.Set(this.smsGrid.Rows[e.RowIndex].Cells[0], content);
        }
    }

    private void PresetSmsEditor_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();

        // Ten rows, matching the ten rows that SaveAll writes back.
        this.smsGrid.RowCount = 10;

        this.smsGrid.AutoGenerateColumns = false;
    }

    private void ApplyTexts()
    {
        this.contentColumn.HeaderText =
            CodeplugBuilder.ListItemNames[StringResolver.GetString(1686921458)];
    }

    /// <summary>
    /// Writes the edited row back as a fresh entry. The text has the same substring removed and is
    /// encoded with size 0x200. The length is counted in characters, so "Hello" gives 5, and the id
    /// equals the row index. An emptied cell marks the entry 0xFF with length 0 and detaches
    /// one-touch entries from it. Exceptions are ignored, leaving whatever was stored before the
    /// failure.
    /// </summary>
    private void SmsGrid_CellEndEdit(
        object sender, 
        DataGridViewCellEventArgs e)
    {
        string text;
        DBT_PRESET_SMS entry = new DBT_PRESET_SMS();
        int row = e.RowIndex;
        try
        {
            if (this.smsGrid[0, row].Value != null)
            {
                string stripped =
                    this.smsGrid[0, row].Value
                        .ToString()
                        .Replace(
                            StringResolver.GetString(1686939281), 
                            string.Empty);
                text = stripped;
                // The stripped text is put back in the cell so that the grid matches what is
                // stored.
                this.smsGrid[0, row].Value = text;
                entry.strContent = this.codec.EncodeUnicodeFixed(
                    (string)this.smsGrid[0, row].Value, 0x200);
                entry.usContentLen = 
                    (ushort)this.smsGrid[0, row].Value.ToString().Length;
                entry.ucSmsId = (byte)row;
                this.codeplug.PresetSms()[row] = entry;
            }
            else
            {
                entry.ucSmsId = 0xFF;
                entry.usContentLen = 0;
                this.codeplug.PresetSms()[row] = entry;
                int index;
                for (index = 0; index < this.codeplug.ButtonConfig().OneTouchList.Count; 
                        index++)
                {
                    if (this.codeplug.ButtonConfig().OneTouchList[index].ucPresetSmsId
                        == (byte)row)
                    {
                        this.codeplug.ButtonConfig().OneTouchList[index].ucPresetSmsId =
                            0xFF;
                    }
                }
            }

            // An entry without a buffer gets an encoded empty string, so each entry written here
            // ends up with content bytes.
            if (this.codeplug.PresetSms()[row].strContent == null)
            {
                entry.strContent = 
                    this.codec.EncodeUnicodeFixed(string.Empty, 0x200);
                this.codeplug.PresetSms()[row] = entry;
            }

            IList<DBT_PRESET_SMS> presets =
                this.codec.GetPresetSmsList(this.codeplug);
            // When no presets remain in use, the codec resets the one-touch call types.
            if (presets.Count == 0)
            {
                this.codec.ResetOneTouchCallTypes(this.codeplug);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Commits any open edit first, which also raises CellEndEdit. It then rewrites all ten rows
    /// from the grid in the same way and resets the one-touch call types unconditionally.
    /// </summary>
    private void SaveAll()
    {
        int row;
        this.smsGrid.EndEdit();
        try
        {
            for (row = 0; row < 10; row++)
            {
                DBT_PRESET_SMS entry = new DBT_PRESET_SMS();
                if (this.smsGrid[0, row].Value != null)
                {
                    byte[] content =
                        this.codec.EncodeUnicodeFixed(
                            (string)this.smsGrid[0, row].Value, 0x200);
                    entry.strContent = content;
                    entry.usContentLen =
                        (ushort)this.smsGrid[0, row].Value.ToString().Length;
                    entry.ucSmsId = (byte)row;
                    this.codeplug.PresetSms()[row] = entry;
                }
                else
                {
                    entry.ucSmsId = 0xFF;
                    this.codeplug.PresetSms()[row] = entry;
                    for (int index = 0; index < 
                        this.codeplug.ButtonConfig().OneTouchList.Count; index++)
                    {
                        if (this.codeplug.ButtonConfig().OneTouchList[index].ucPresetSmsId
                            == (byte)row)
                        {
                            this.codeplug.ButtonConfig().OneTouchList[index].ucPresetSmsId
                                = 0xFF;
                        }
                    }
                }
            }

            this.codec.GetPresetSmsList(this.codeplug);
            this.codec.ResetOneTouchCallTypes(this.codeplug);
        }
        catch
        {
        }
    }

    private void PresetSmsEditor_Validated(object sender, EventArgs e)
    {
        this.SaveAll();
    }

    private void NormalizePresets()
    {
        // The loop bound is SizeLimits.MaxRetries entries.
        for (int index = 0; index < SizeLimits.MaxRetries; index++)
        {
            DBT_PRESET_SMS entry = new DBT_PRESET_SMS();
            entry = this.codeplug.PresetSms()[index];
            // For each used entry, the text is decoded, stripped, re-encoded at 512 and its length
            // recomputed, so the stored length and buffer agree before the grid shows them.
            if (entry.ucSmsId != 0xFF)
            {
                string text =
                    this.codec.DecodeUnicodeString(entry.strContent).Replace(
                        StringResolver.GetString(1686939281), 
                        string.Empty);
                entry.strContent = this.codec.EncodeUnicodeFixed(text, 512);
                entry.usContentLen = (ushort)text.Length;
                this.codeplug.PresetSms()[index] = entry;
            }
        }
    }

    /// <summary>
    /// The grid enters edit mode as soon as a cell is selected. The content column is bound through
    /// its DataPropertyName and accepts at most 255 characters, and Validated is wired to SaveAll.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
        this.smsGrid = new DataGridView();
        this.contentColumn = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)this.smsGrid).BeginInit();
        this.SuspendLayout();

        this.smsGrid.AllowUserToAddRows = false;
        this.smsGrid.AllowUserToDeleteRows = false;
        this.smsGrid.AllowUserToResizeColumns = false;
        this.smsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.smsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.smsGrid.Columns.AddRange(new DataGridViewColumn[] { this.contentColumn });
        defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        defaultCellStyle.BackColor = SystemColors.Window;
        defaultCellStyle.Font = new Font(StringResolver.GetString(1686951953), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
        defaultCellStyle.ForeColor = SystemColors.ControlText;
        defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
        defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
        defaultCellStyle.WrapMode = DataGridViewTriState.True;
        this.smsGrid.DefaultCellStyle = defaultCellStyle;
        this.smsGrid.Dock = DockStyle.Fill;
        this.smsGrid.EditMode = DataGridViewEditMode.EditOnEnter;
        this.smsGrid.Location = new Point(0, 0);
        this.smsGrid.MultiSelect = false;
        this.smsGrid.Name = StringResolver.GetString(1686921413);
        this.smsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        rowsCellStyle.WrapMode = DataGridViewTriState.True;
        this.smsGrid.RowsDefaultCellStyle = rowsCellStyle;
        this.smsGrid.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        this.smsGrid.RowTemplate.Height = 39;
        this.smsGrid.Size = new Size(297, 283);
        this.smsGrid.TabIndex = 5;
        this.smsGrid.RowPostPaint += this.SmsGrid_RowPostPaint;
        this.smsGrid.CellEndEdit += this.SmsGrid_CellEndEdit;

        this.contentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.contentColumn.DataPropertyName = StringResolver.GetString(1686921426);
        this.contentColumn.HeaderText = StringResolver.GetString(1686935015);
        this.contentColumn.MaxInputLength = 255;
        this.contentColumn.MinimumWidth = 100;
        this.contentColumn.Name = StringResolver.GetString(1686921381);
        this.contentColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.smsGrid);
        this.Name = StringResolver.GetString(1686921403);
        this.Size = new Size(297, 283);
        this.Load += this.PresetSmsEditor_Load;
        this.Validated += this.PresetSmsEditor_Validated;
        ((ISupportInitialize)this.smsGrid).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
