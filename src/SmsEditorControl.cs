/*
 * Edits the project's SMS messages in a one-column grid hosted in a ProgramEditorForm. On Load it
 * sets the column header, rewrites the stored messages without a marker string, then builds a list
 * with one slot per message id and binds the grid to it. A finished cell edit replaces that row's
 * slot with a newly encoded record, and row painting draws the row number and puts each message's
 * decoded text into its cell. On Validated, or once on the first load, the list is written back to
 * the project and its presets are refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;
using Encoding = System.Text.Encoding;
using String = System.String;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCellEventArgs = System.Windows.Forms.DataGridViewCellEventArgs;
using DataGridViewContentAlignment = System.Windows.Forms.DataGridViewContentAlignment;
using DataGridViewEditMode = System.Windows.Forms.DataGridViewEditMode;
using DataGridViewRowPostPaintEventArgs = System.Windows.Forms.DataGridViewRowPostPaintEventArgs;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using DataGridViewTriState = System.Windows.Forms.DataGridViewTriState;
using EventArgs = System.EventArgs;
using FontStyle = System.Drawing.FontStyle;
using Font = System.Drawing.Font;
using GraphicsUnit = System.Drawing.GraphicsUnit;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Timer = System.Windows.Forms.Timer;

public sealed class SmsEditorControl : UserControl
{
    private IContainer _components;

    private DataGridView m8_DataGridView;

    private DataGridViewTextBoxColumn ucMessageStr;

    private DbtStatusManager _message = new DbtStatusManager();

    /// <summary>
    /// Bound to the grid: index i holds the message whose ucSmsId is i, and a slot whose ucSmsId is
    /// 255 is empty.
    /// </summary>
    private IList<CS_DBT_SMS> smsList = new List<CS_DBT_SMS>();

    public SmsEditorControl()
    {
        InitializeComponent();
        Tag = StringResolver.GetString(1686932814);
    }

    /// <summary>
    /// First fills the list with count empty slots, then moves each stored message to the index
    /// given by its id, so a message with id 2 appears in row 3 wherever it sat in the project
    /// list.
    /// </summary>
    private void InitListItems()
    {
        m8_DataGridView.AutoGenerateColumns = false;
        int count = ((ProgramEditorForm)ParentForm).Project.CsSms().Count;
        int num = 0;
        while (num < count)
        {
            CS_DBT_SMS cSDBTSM = new CS_DBT_SMS();
            cSDBTSM.ucSmsId = 255;
            smsList.Add(cSDBTSM);
            num++;
        }
        for (int i = 0; i < count; i++)
        {
            byte u = ((ProgramEditorForm)ParentForm).Project.CsSms()[i].ucSmsId;
            if (u != 255)
            {
                smsList[(int)u] = ((ProgramEditorForm)ParentForm).Project.CsSms()[i];
            }
        }
        m8_DataGridView.DataSource = smsList;
        // Mono starts editing row 1 as soon as the grid has rows, before the paint handler has put
        // the message into it; ending that edit would store its empty text over message 1.
        m8_DataGridView.CancelEdit();
        // Tag is set in the constructor and cleared here, so the rebuilt list is written back to
        // the project only on the first pass.
        if (Tag != null)
        {
            Save();
            Tag = null;
        }
    }

    /// <summary>
    /// EndEdit runs first so the row still being typed in goes through ListCellValueChange before
    /// the list is written. Slot 0 gets encoded empty content if it has none. Any exception is
    /// swallowed, leaving the project as far as the write got.
    /// </summary>
    private void Save()
    {
        m8_DataGridView.EndEdit();
        try
        {
            CS_DBT_SMS depositary = smsList[0];
            if (depositary.strContent == null)
            {
                CS_DBT_SMS cSDBTSM = depositary;
                cSDBTSM.strContent = _message.EncodeText(String.Empty, 48);
                smsList[0] = depositary;
            }
            ((ProgramEditorForm)ParentForm).Project.CsSms(smsList);
            _message.RefreshCsOneCallPresets(((ProgramEditorForm)ParentForm).Project);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Draws the 1-based row number right-aligned in the row header, in a box 4 pixels narrower
    /// than the header. For a filled slot it also writes the decoded text, with the marker string
    /// removed, into the cell, so the cell shows readable text instead of the bound encoded value.
    /// </summary>
    private void Test(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rowBounds = e.RowBounds;
        Rectangle rectangle1 = new Rectangle(rowBounds.Location.X, rowBounds.Location.Y, m8_DataGridView.RowHeadersWidth - 4, rowBounds.Height);
        Graphics graphic = e.Graphics;
        int rowIndex = e.RowIndex + 1;
        TextRenderer.DrawText(graphic, rowIndex.ToString(), m8_DataGridView.RowHeadersDefaultCellStyle.Font, rectangle1, m8_DataGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        CS_DBT_SMS dataBoundItem = (CS_DBT_SMS)m8_DataGridView.Rows[e.RowIndex].DataBoundItem;
        if (dataBoundItem.ucSmsId != 255)
        {
            string s = _message.DecodeText(dataBoundItem.strContent).Replace(StringResolver.GetString(1686939281), String.Empty);
            GridCellValue.Set(m8_DataGridView.Rows[e.RowIndex].Cells[0], s);
        }
    }

    /// <summary>
    /// The stored messages are rewritten before the list is built, so the grid binds to content
    /// that no longer holds the marker.
    /// </summary>
    private void M8_Text_Load(object sender, EventArgs e)
    {
        UpdateMessage();
        EndSave();
        InitListItems();
    }

    private void UpdateMessage()
    {
        ucMessageStr.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686900559)];
    }

    private void Save(object sender, EventArgs e)
    {
        Save();
    }

    private void ListCellValueCheck(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Builds a new record rather than changing the old one. For a value it removes the marker,
    /// writes the cleaned text back into the cell, encodes it, and sets the length and the id to
    /// the row index, so typing "Hi" in row 3 gives id 2 and length 2. An empty cell makes the slot
    /// empty (id 255, length 0), and a null content is filled with encoded empty text.
    /// </summary>
    private void ListCellValueChange(object sender, DataGridViewCellEventArgs e)
    {
        CS_DBT_SMS cSDBTSM = new CS_DBT_SMS();
        int rowIndex = e.RowIndex;
        try
        {
            if (m8_DataGridView[0, rowIndex].Value != null)
            {
                string str = m8_DataGridView[0, rowIndex].Value.ToString().Replace(StringResolver.GetString(1686939281), String.Empty);
                m8_DataGridView[0, rowIndex].Value = str;
                cSDBTSM.strContent = _message.EncodeText((string)m8_DataGridView[0, rowIndex].Value, 48);
                cSDBTSM.usContentLen = (ushort)m8_DataGridView[0, rowIndex].Value.ToString().Length;
                cSDBTSM.ucSmsId = (byte)rowIndex;
                smsList[rowIndex] = cSDBTSM;
            }
            else
            {
                cSDBTSM.ucSmsId = 255;
                cSDBTSM.usContentLen = 0;
                smsList[rowIndex] = cSDBTSM;
            }
            if (smsList[rowIndex].strContent == null)
            {
                cSDBTSM.strContent = _message.EncodeText(String.Empty, 48);
                smsList[rowIndex] = cSDBTSM;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// For the first ProtocolLimits.RetryAttempts stored messages, each filled one is decoded,
    /// stripped of the marker, encoded again, and has its length reset to the cleaned character
    /// count.
    /// </summary>
    private void EndSave()
    {
        for (int i = 0; i < ProtocolLimits.RetryAttempts; i++)
        {
            CS_DBT_SMS cSDBTSM = new CS_DBT_SMS();
            cSDBTSM = ((ProgramEditorForm)ParentForm).Project.CsSms()[i];
            if (cSDBTSM.ucSmsId != 255)
            {
                string str = _message.DecodeText(cSDBTSM.strContent).Replace(StringResolver.GetString(1686939281), String.Empty);
                cSDBTSM.strContent = _message.EncodeText(str, 48);
                cSDBTSM.usContentLen = (ushort)str.Length;
                ((ProgramEditorForm)ParentForm).Project.CsSms()[i] = cSDBTSM;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && _components != null)
        {
            _components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The message column binds to strContent and takes at most 23 typed characters. CellEndEdit,
    /// RowPostPaint, Load and Validated are wired to the handlers above, and the RowLeave handler
    /// has no body.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        m8_DataGridView = new DataGridView();
        ucMessageStr = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)m8_DataGridView).BeginInit();
        SuspendLayout();
        // 
        // m8_DataGridView
        // 
        m8_DataGridView.AllowUserToAddRows = false;
        m8_DataGridView.AllowUserToDeleteRows = false;
        m8_DataGridView.AllowUserToResizeColumns = false;
        m8_DataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        m8_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        m8_DataGridView.Columns.AddRange(new DataGridViewColumn[] { ucMessageStr });
        dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
        m8_DataGridView.DefaultCellStyle = dataGridViewCellStyle;
        m8_DataGridView.Dock = DockStyle.Fill;
        m8_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
        m8_DataGridView.Location = new System.Drawing.Point(0, 0);
        m8_DataGridView.MultiSelect = false;
        m8_DataGridView.Name = "m8_DataGridView";
        m8_DataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        m8_DataGridView.RowsDefaultCellStyle = dataGridViewCellStyle1;
        m8_DataGridView.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        m8_DataGridView.RowTemplate.Height = 39;
        m8_DataGridView.Size = new System.Drawing.Size(297, 283);
        m8_DataGridView.TabIndex = 5;
        m8_DataGridView.CellEndEdit += ListCellValueChange;
        m8_DataGridView.RowLeave += ListCellValueCheck;
        m8_DataGridView.RowPostPaint += Test;
        // 
        // ucMessageStr
        // 
        ucMessageStr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        ucMessageStr.DataPropertyName = "strContent";
        ucMessageStr.HeaderText = "Message";
        ucMessageStr.MaxInputLength = 23;
        ucMessageStr.MinimumWidth = 100;
        ucMessageStr.Name = "ucMessageStr";
        ucMessageStr.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // M8_Text
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(m8_DataGridView);
        Name = StringResolver.GetString(1686912544);
        Size = new System.Drawing.Size(297, 283);
        Load += M8_Text_Load;
        Validated += Save;
        ((ISupportInitialize)m8_DataGridView).EndInit();
        ResumeLayout(false);
    }
}
