/*
 * Edits a list of DMR encryption key records in a grid, plus a checkbox that turns encryption on
 * or off. SetData supplies the settings record and the key list, and the grid binds to that list.
 * RowPostPaint copies each bound record into its row's cells on every repaint, and CellEndEdit
 * builds a replacement record from edited cells and passes it to keyManager. The add, insert,
 * delete and regenerate buttons change the list, rebind the grid and save through the Project of
 * the parent ProgramEditorForm. Every action casts ParentForm to that form and does nothing while
 * the control has no parent form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;

public sealed partial class EncryptionSettingsControl : UserControl
{
    /// <summary>
    /// Set only by SetData; SetData, the button handlers and the Validating handler all read it, so
    /// SetData must run before any of them.
    /// </summary>
    private NS_DBT_ENCRYPTSET encryptSet = null;
    /// <summary>
    /// Bound to the grid. Delete and regenerate replace it with whatever
    /// Project.GetAllDMREncryptKey returns, so this field, not the list passed to SetData, is what
    /// later saves write.
    /// </summary>
    private IList<NS_DBT_DMR_ENCRYPT_KEY_T> encryptKeyEntry = null;

    /// <summary>
    /// Only builds the child controls here; their localized texts are filled in at Load by
    /// SetUIText.
    /// </summary>
    public EncryptionSettingsControl()
    {
        InitializeComponents();
    }

    /// <summary>
    /// Runs at Load so the localized texts replace the texts that InitializeComponents set.
    /// </summary>
    private void OnLoad(object sender, EventArgs e)
    {
        SetUIText();
    }

    #region SetUIText
    /// <summary>
    /// Looks up each caption in CodeplugHelpers.LocalizedStrings. The Id and Code headers use the
    /// same key, so both columns show the same header text. Delete starts disabled until a row
    /// click finds more than one key.
    /// </summary>
    private void SetUIText()
    {
        this.lblTableGroup.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686934546)];
        this.ucKeyIdColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941958)];
        this.ucKeyCodeColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941958)];
        this.ucKeyAliasColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941977)];
        this.ucKeyValueColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942188)];
        this.cbPresetDefaultEncrypt.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942183)];
        this.btnAdd.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939335)];
        this.btnInsert.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942202)];
        this.btnDel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
        this.btnSetToDefault.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686957954)];
        this.btnDel.Enabled = false;
    }

    #endregion

    /// <summary>
    /// Both arguments must be non-null. The checkbox is checked only when ucEncryptEnable is
    /// exactly 1; any other value leaves it unchecked. CtrlEnableChange is called directly because
    /// setting Checked to its current value raises no CheckedChanged, so the button states would
    /// otherwise stay stale.
    /// </summary>
    public void SetData(NS_DBT_ENCRYPTSET encryptSet, IList<NS_DBT_DMR_ENCRYPT_KEY_T> keyList)
    {
        this.encryptSet = encryptSet;
        this.encryptKeyEntry = keyList;
        if (this.encryptSet.ucEncryptEnable == 1)
        {
            this.cbPresetDefaultEncrypt.Checked = true;
        }
        else
        {
            this.cbPresetDefaultEncrypt.Checked = false;
        }

        // A plain IList raises no change notifications, so every handler that changes the list
        // clears and resets DataSource to rebuild the rows. An empty list leaves the grid unbound
        // and with no rows.
        this.dgrdKey.DataSource = null;
        if (this.encryptKeyEntry.Count > 0)
        {
            this.dgrdKey.DataSource = this.encryptKeyEntry;
            this.dgrdKey.AutoGenerateColumns = false;
        }
        CtrlEnableChange(this.cbPresetDefaultEncrypt, null);
    }

    /// <summary>
    /// 行头索引，从1开始
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dgrdKey_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // Draws a 1-based row number in the row header (row index 0 shows "1"). The rectangle is 4
        // pixels narrower than the header, so the right-aligned number keeps a small gap from the
        // edge.
        Rectangle rect = e.RowBounds;
        Rectangle rectRowHander =
            new Rectangle(rect.Location.X,
                          rect.Location.Y,
                          this.dgrdKey.RowHeadersWidth - 4, rect.Height);

        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                this.dgrdKey.RowHeadersDefaultCellStyle.Font, rectRowHander,
                this.dgrdKey.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);

        // Assumes every row is bound to a NS_DBT_DMR_ENCRYPT_KEY_T. Cells are rewritten from that
        // record on every paint, so a cell value that never reaches the record through CellEndEdit
        // reverts at the next repaint.
        NS_DBT_DMR_ENCRYPT_KEY_T key = (NS_DBT_DMR_ENCRYPT_KEY_T)this.dgrdKey.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(this.dgrdKey.Rows[e.RowIndex].Cells[0], key.ucKeyId.ToString());
        GridCellValue.Set(this.dgrdKey.Rows[e.RowIndex].Cells[1], key.ucKeyCode.ToString());
        GridCellValue.Set(this.dgrdKey.Rows[e.RowIndex].Cells[2], codeplugHelpers.DecodeUnicodeField(key.ucKeyAlias));
        // Hidden keys get a read-only value cell showing a fixed resolved string instead of the
        // key. Visible keys get an editable cell holding the decoded value.
        if (key.ifHide)
        {
            this.dgrdKey.Rows[e.RowIndex].Cells[3].ReadOnly = true;
            GridCellValue.Set(this.dgrdKey.Rows[e.RowIndex].Cells[3], StringResolver.GetString(1686942157));
        }
        else
        {
            this.dgrdKey.Rows[e.RowIndex].Cells[3].ReadOnly = false;
            GridCellValue.Set(this.dgrdKey.Rows[e.RowIndex].Cells[3], codeplugHelpers.DecodeTrimmedAscii(key.ucKeyValue));
        }
    }


    /// <summary>
    /// Before adding, the count is checked against ProtocolLimits.NameCapacity. At capacity both
    /// add buttons are disabled and nothing is added. After the key is appended and saved, the
    /// states are worked out again: going from capacity−1 keys to capacity disables Add and Insert.
    /// </summary>
    private void AddMenu_Click(object sender, EventArgs e)
    {
        dgrdKey.EndEdit();//结束编辑状态，否则再按菜单操作会崩溃
        Form frm = this.ParentForm;
        if (frm != null)
        {
            bool enable = !(this.encryptKeyEntry.Count >= ProtocolLimits.NameCapacity);
            btnAdd.Enabled = btnInsert.Enabled = enable;
            if (!enable)//当键数达到上限时，不能再使用插入和末尾添加功能
            {
                return;
            }

            NS_DBT_DMR_ENCRYPT_KEY_T key = keyManager.CreateDmrKey(((ProgramEditorForm)frm).Project);
            encryptKeyEntry.Add(key);

            //重新绑定控件
            dgrdKey.DataSource = null;
            dgrdKey.DataSource = encryptKeyEntry;
            dgrdKey.AutoGenerateColumns = false;
            // Delete is allowed only when more than one key remains and a row is current, so the
            // last key cannot be removed.
            if ((encryptKeyEntry.Count == 1) || (dgrdKey.CurrentRow == null))
            {
                btnDel.Enabled = false;
            }
            else if (dgrdKey.CurrentRow != null)
            {
                btnDel.Enabled = true;
            }

            //存入密钥表
            ((ProgramEditorForm)frm).Project.Save(encryptSet);
            ((ProgramEditorForm)frm).Project.Save(encryptKeyEntry);

            if (encryptKeyEntry.Count >= ProtocolLimits.NameCapacity)
            {
                btnAdd.Enabled = btnInsert.Enabled =  false;
            }
            else
            {
                btnAdd.Enabled = btnInsert.Enabled = true;
            }
        }
    }


    /// <summary>
    /// Same capacity gate, rebind and save as AddMenu_Click, but the new key is placed at the
    /// current row.
    /// </summary>
    private void Insert_Click(object sender, EventArgs e)
    {
        dgrdKey.EndEdit();//结束编辑状态，否则再按菜单操作会崩溃
        Form frm = this.ParentForm;
        if (frm != null)
        {
            bool enable = !(this.encryptKeyEntry.Count >= ProtocolLimits.NameCapacity);
            btnAdd.Enabled = btnInsert.Enabled = enable;
            if (!enable)//当键数达到上限时，不能再使用插入和末尾添加功能
            {
                return;
            }

            // With no current row the key is appended. Because AllowUserToAddRows is false,
            // Rows.Count equals the list count, so this index is valid for Insert.
            int index = this.dgrdKey.Rows.Count;
            if (this.dgrdKey.CurrentRow != null)
            {
                // Inserts before the current row: with row 2 current, the new key takes index 2
                // and the old row 2 moves to 3.
                index = this.dgrdKey.CurrentRow.Index;
            }

            NS_DBT_DMR_ENCRYPT_KEY_T key = keyManager.CreateDmrKey(((ProgramEditorForm)frm).Project);
            this.encryptKeyEntry.Insert(index, key);

            //重新绑定控件
            dgrdKey.DataSource = null;
            dgrdKey.DataSource = encryptKeyEntry;
            dgrdKey.AutoGenerateColumns = false;
            if ((encryptKeyEntry.Count == 1) || (dgrdKey.CurrentRow == null))
            {
                btnDel.Enabled = false;
            }
            else if (dgrdKey.CurrentRow != null)
            {
                btnDel.Enabled = true;
            }

            //存入密钥表
            ((ProgramEditorForm)frm).Project.Save(encryptSet);
            ((ProgramEditorForm)frm).Project.Save(encryptKeyEntry);
            if (encryptKeyEntry.Count >= ProtocolLimits.NameCapacity)
            {
                btnAdd.Enabled = btnInsert.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = btnInsert.Enabled = true;
            }
        }
    }


    /// <summary>
    /// Needs a parent form and a current row. The current row's key is removed by id through
    /// keyManager, and the list is then reloaded from the Project.
    /// </summary>
    private void Del_Click(object sender, EventArgs e)
    {
        Form frm = this.ParentForm;
        if (frm == null)
        {
            return;
        }
        if (dgrdKey.CurrentRow == null)
        {
            return;
        }
        NS_DBT_DMR_ENCRYPT_KEY_T preKey = (NS_DBT_DMR_ENCRYPT_KEY_T)this.dgrdKey.CurrentRow.DataBoundItem;
        // When IsType5KeyInUse reports the key, the user must confirm. Cancelling returns before
        // anything is changed.
        if (keyManager.IsType5KeyInUse(((ProgramEditorForm)frm).Project, preKey.ucKeyId))
        {
            DialogResult result = DeviceSession.ConfirmMessage(frm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942174)]);
            if (result == DialogResult.OK)
            {
                keyManager.RemoveDmrKeyById(((ProgramEditorForm)frm).Project, preKey.ucKeyId);
                this.encryptKeyEntry = ((ProgramEditorForm)frm).Project.GetAllDMREncryptKey();
                // After removal, references to the deleted id are pointed at the first remaining
                // key, which requires at least one key to be left. The Delete button's
                // more-than-one-key rule keeps that true.
                keyManager.ReassignType5ChannelKey(((ProgramEditorForm)frm).Project, preKey.ucKeyId, this.encryptKeyEntry[0].ucKeyId);
            }
            else
            {
                return;
            }
        }
        else
        {
            keyManager.RemoveDmrKeyById(((ProgramEditorForm)frm).Project, preKey.ucKeyId);
            this.encryptKeyEntry = ((ProgramEditorForm)frm).Project.GetAllDMREncryptKey();
        }
        //重新绑定控件
        dgrdKey.DataSource = null;
        dgrdKey.DataSource = encryptKeyEntry;
        dgrdKey.AutoGenerateColumns = false;
        bool enable = false;
        if (encryptKeyEntry.Count <= ProtocolLimits.NameCapacity)
        {
            enable = true;
        }
        btnAdd.Enabled = btnInsert.Enabled = enable;
        // Delete stays enabled only with more than one key and a current row, the same rule as
        // after add and insert.
        if (encryptKeyEntry != null)
        {
            if ((encryptKeyEntry.Count == 1) || (dgrdKey.CurrentRow == null))
            {
                btnDel.Enabled = false;
            }
            else if (dgrdKey.CurrentRow != null)
            {
                btnDel.Enabled = true;
            }
        }
        ((ProgramEditorForm)frm).Project.Save(encryptSet);
    }
    
    /// <summary>
    /// Has keyManager produce a new value for the current row's key, then reloads the list. If the
    /// reload returns null, the grid keeps its old binding and nothing is saved.
    /// </summary>
    private void SetToDefault_Click(object sender, EventArgs e)
    {
        if (dgrdKey.CurrentRow != null)
        {
            NS_DBT_DMR_ENCRYPT_KEY_T preKey = (NS_DBT_DMR_ENCRYPT_KEY_T)this.dgrdKey.CurrentRow.DataBoundItem;
            Form frm = this.ParentForm;
            if (frm != null)
            {
                keyManager.RegenerateDmrKeyValue(((ProgramEditorForm)frm).Project, preKey.ucKeyId);
                this.encryptKeyEntry = ((ProgramEditorForm)frm).Project.GetAllDMREncryptKey();
                if (this.encryptKeyEntry == null)
                {
                    return;
                }
                dgrdKey.DataSource = null;
                dgrdKey.DataSource = this.encryptKeyEntry;
                dgrdKey.AutoGenerateColumns = false;
                ((ProgramEditorForm)frm).Project.Save(encryptSet);
            }
        }
    }


    /// <summary>
    /// 选择行
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dgrdKey_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Enables Delete only when a row is current and the list holds more than one key.
        if (dgrdKey.CurrentRow != null)
        {
            if ((this.encryptKeyEntry != null) && (this.encryptKeyEntry.Count > 1))
            {
                this.btnDel.Enabled = true;
            }
            else
            {
                this.btnDel.Enabled = false;
            }
        }
        else
        {
            this.btnDel.Enabled = false;
        }
    }

    //关联插入和末尾添加功能
    private void CtrlEnableChange(object sender, EventArgs e)
    {
        // Returns without touching anything until the control has a parent form, so a SetData call
        // made before then leaves the button states as they were.
        Form frm = this.ParentForm;
        if (frm == null)
        {
            return;
        }
        // When checked, the grid is enabled, Add and Insert follow the capacity limit, and Delete
        // follows the more-than-one-key rule. When unchecked, the grid and all four buttons are
        // disabled.
        if (this.cbPresetDefaultEncrypt.Checked)
        {
            dgrdKey.Enabled = true;
            bool b;
            if (!(this.encryptKeyEntry.Count >= ProtocolLimits.NameCapacity))
            {
                b = true;
            }
            else
            {
                b = false;
            }
            btnAdd.Enabled = btnInsert.Enabled = b;
            btnDel.Enabled = (this.encryptKeyEntry.Count > 1) ? true : false;
            // Regenerating a key value needs a current row to act on.
            btnSetToDefault.Enabled = dgrdKey.CurrentRow == null ? false : true;
        }
        else
        {
            dgrdKey.Enabled = false;
            btnAdd.Enabled = btnInsert.Enabled = false;
            btnDel.Enabled = false;
            btnSetToDefault.Enabled = false;
        }
    }

    /// <summary>
    /// Builds a new record from the row's cells instead of changing the bound one, compares it with
    /// the old record, and passes both to keyManager.ReplaceDmrKey only when the code, alias or
    /// value differs. Any exception, for example an Id cell that does not parse, is swallowed and
    /// nothing is replaced.
    /// </summary>
    private void dgrdKey_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        bool changed = false;
        NS_DBT_DMR_ENCRYPT_KEY_T preKey = (NS_DBT_DMR_ENCRYPT_KEY_T)this.dgrdKey.Rows[e.RowIndex].DataBoundItem;
        NS_DBT_DMR_ENCRYPT_KEY_T newKey = new NS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);
        newKey.ucReserve = new byte[3];
        newKey.ucReserve_1 = 0;
        newKey.ifHide = preKey.ifHide;
        int index = e.RowIndex;
        try
        {
            newKey.ucKeyId = (byte)int.Parse(this.dgrdKey[0, index].Value.ToString());
            // The code is always forced to equal the id, so a code change counts only when the id
            // itself differs.
            newKey.ucKeyCode = newKey.ucKeyId;
            // An emptied alias cell is refilled from the old record, which keeps the old alias.
            if (dgrdKey[2, index].Value != null)
            {
                newKey.ucKeyAlias = codeplugHelpers.EncodeUnicodeField(dgrdKey[2, index].Value.ToString(), 34);
            }
            else
            {
                dgrdKey[2, index].Value = codeplugHelpers.DecodeUnicodeField(preKey.ucKeyAlias);
                newKey.ucKeyAlias = preKey.ucKeyAlias;
            }

            if (!preKey.ifHide)
            {
                if (dgrdKey[3, index].Value != null)
                {
                    // Short values are padded with 'F' up to 10 characters: "12AB" becomes
                    // "12ABFFFFFF" before encoding. A null cell restores the previous value, and
                    // hidden keys always keep their old value.
                    newKey.ucKeyValue = codeplugHelpers.EncodeAsciiNullSafe(dgrdKey[3, index].Value.ToString().PadRight(10, 'F'), 11);
                }
                else
                {
                    dgrdKey[3, index].Value = codeplugHelpers.DecodeTrimmedAscii(preKey.ucKeyValue);
                    newKey.ucKeyValue = preKey.ucKeyValue;
                }
            }
            else
            {
                newKey.ucKeyValue = preKey.ucKeyValue;
            }

            if (newKey.ucKeyCode != preKey.ucKeyCode)
            {
                changed = true;
            }

            // The duplicate check runs only when the alias actually changed, so committing an
            // unchanged alias never matches its own record. A duplicate shows an error, restores
            // the old alias and stops without replacing the key.
            if (codeplugHelpers.DecodeUnicodeField(preKey.ucKeyAlias) != codeplugHelpers.DecodeUnicodeField(newKey.ucKeyAlias))
            {
                Form frm = this.ParentForm;
                if (frm != null && keyManager.HasDmrKeyAlias(((ProgramEditorForm)frm).Project, newKey.ucKeyAlias))
                {
                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942141)]);
                    dgrdKey[2, index].Value = codeplugHelpers.DecodeUnicodeField(preKey.ucKeyAlias);
                    return;
                }
                changed = true;
            }

            if (codeplugHelpers.DecodeTrimmedAscii(preKey.ucKeyValue) != codeplugHelpers.DecodeTrimmedAscii(newKey.ucKeyValue))
            {
                changed = true;
            }

            if (changed)
            {
                Form parentForm = this.ParentForm;
                if (parentForm != null)
                {
                    keyManager.ReplaceDmrKey(parentForm, ((ProgramEditorForm)parentForm).Project, preKey, newKey);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// begin edit event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnBeginCellEdit(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The grid reuses its editing control across cells. The handler is removed again in
        // CellParsing so repeated edits do not stack copies of it.
        this.dgrdKey.EditingControl.KeyPress += new KeyPressEventHandler(OnKeyPress);
    }

    /// <summary>
    /// end edit event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnEndCellEdit(object sender, DataGridViewCellParsingEventArgs e)
    {
        this.dgrdKey.EditingControl.KeyPress -= new KeyPressEventHandler(OnKeyPress);
    }

    /// <summary>
    /// control keyPress event for restrict input
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnKeyPress(object sender, KeyPressEventArgs e)
    {
        // Only the value column is filtered: ASCII digits, ASCII letters and backspace (char 8)
        // get through, and every other key is suppressed. The other columns take any input.
        if (dgrdKey.CurrentCell.ColumnIndex == 3)
        {
            //数字控制
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z' || e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
        {
                e.Handled = false;
            }
            else if (e.KeyChar == 8)
            {
                e.Handled = false;//退格
            }
            else
            {
                e.Handled = true;
            }
        }
    }

    private void  gbTopPanelArea_Click(object sender, System.EventArgs e)
    {
        tableLayoutPanel1.Select();
    }


    /// <summary>
    /// Wired to Validating, not to a form close. Stores the checkbox as 1 or 0 in ucEncryptEnable,
    /// then saves the settings record and the current key list.
    /// </summary>
    private void OnClosing(object sender, CancelEventArgs e)
    {
        Form parentForm = this.ParentForm;
        if (parentForm != null)
        {
            encryptSet.ucEncryptEnable = Convert.ToByte(cbPresetDefaultEncrypt.Checked);
            ((ProgramEditorForm)parentForm).Project.Save(encryptSet);
            ((ProgramEditorForm)parentForm).Project.Save(encryptKeyEntry);
        }
    }
}
