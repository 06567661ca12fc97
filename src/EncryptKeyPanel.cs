/*
 * A user control that edits the encryption key table of the project in the parent
 * ProgramEditorForm, shown in a grid with id, code, alias and value columns. LoadKeys takes the
 * key record and key list and binds the list to the grid. Each button and cell-edit handler then
 * changes the project through EncryptKeyManager, rebinds the grid and resets which buttons are
 * enabled. Most handlers read the list size against ProtocolLimits.NameCapacity and need the
 * control to sit on a ProgramEditorForm. The Validating handler writes the enable flag and both
 * tables back to the project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;

public sealed partial class EncryptKeyPanel:UserControl
{
    /// <summary>
    /// Header record whose ubEncryptEnable byte follows the checkbox; set by LoadKeys and saved on
    /// every add, insert, delete and validate.
    /// </summary>
    CS_DBT_DMR_ENCRYPT_KEY m_encryptKey;//加密密鑰資訊
    /// <summary>
    /// List bound to the grid; handlers either change it in place or replace it with a fresh copy
    /// read from the project.
    /// </summary>
    IList<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4> m_encryptKeyT;//加密密鑰表資訊
    readonly CodeplugHelpers csTextTool = new CodeplugHelpers();
    readonly ChannelOptionsProvider multiLanguage = new ChannelOptionsProvider();
    readonly EncryptKeyManager encryptKeyData = new EncryptKeyManager();

    public EncryptKeyPanel()
    {
        InitializeComponent();
    }

    //多國語系
    private void MultiLanguageChanged(object sender, EventArgs e)
    {
        MultiLanguageChanged();
    }
    //多國語系
    private void MultiLanguageChanged()
    {
        labelTitle.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935331)];
        keyIDText.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941958)];
        spaceNumKeyIDText.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941958)];
        aliasKeyText.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941977)];
        valueKeyText.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942188)];
        encryptionCheckBox.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942183)];
        buttonEdit.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939335)];
        addKeyButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942202)];
        deleteKeyButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
        deleteAllButton.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686957954)];
        deleteKeyButton.Enabled = false;
    }

    //載入資料
    public void LoadKeys(CS_DBT_DMR_ENCRYPT_KEY encryptKey, IList<CS_DBT_DMR_ENCRYPT_KEY_T_ARC4> keyT)
    {
        // LoadKeys must run before any button or cell handler, since they all read these two
        // fields.
        m_encryptKey = encryptKey;
        m_encryptKeyT = keyT;
        encryptionCheckBox.Checked = (m_encryptKey.ubEncryptEnable == 1);
        //列表選項內容
        keyDataGridView.DataSource = null;
        // An empty list leaves the grid unbound, so it shows no rows.
        if (m_encryptKeyT.Count > 0)
        {
            keyDataGridView.DataSource = m_encryptKeyT;
            keyDataGridView.AutoGenerateColumns = false;
        }
        // Setting Checked to the value it already has raises no CheckedChanged, so the handler is
        // called directly to bring the grid and buttons into line with the loaded flag.
        encryptionCheckBox_CheckedChanged(encryptionCheckBox, null);
    }

    //格式化Row List
    private void keyDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rectangle = e.RowBounds;
        Point pointRectangle = rectangle.Location;
        // Row header area, 4 pixels narrower, where the 1-based row number is drawn right-aligned;
        // row index 0 shows "1".
        Rectangle keyGridView = new Rectangle(pointRectangle.X, pointRectangle.Y, keyDataGridView.RowHeadersWidth - 4, rectangle.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), keyDataGridView.RowHeadersDefaultCellStyle.Font, keyGridView, keyDataGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        // Only the id column has a DataPropertyName, so all four cells are filled here from the
        // bound key record on every repaint.
        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyT = (CS_DBT_DMR_ENCRYPT_KEY_T_ARC4)keyDataGridView.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(keyDataGridView.Rows[e.RowIndex].Cells[0], keyT.ucKeyId.ToString());
        GridCellValue.Set(keyDataGridView.Rows[e.RowIndex].Cells[1], keyT.ucKeyCode.ToString());
        GridCellValue.Set(keyDataGridView.Rows[e.RowIndex].Cells[2], csTextTool.DecodeUnicodeField(keyT.ucKeyAlias));
        // A hidden key shows eight asterisks and its value cell is read-only, so its real value
        // never reaches the grid.
        if (keyT.ifHide)
        {
            keyDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = true;
            GridCellValue.Set(keyDataGridView.Rows[e.RowIndex].Cells[3], "********");
        }
        else
        {
            keyDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = false;
            // Only the first 10 characters of the decimal string are shown, which matches the
            // 10-character input limit on this column.
            GridCellValue.Set(keyDataGridView.Rows[e.RowIndex].Cells[3], csTextTool.BytesToDecimalString(keyT.ucKeyValue).Substring(0, 10));
        }
    }

    //新增
    private void buttonEdit_Click(object sender, EventArgs e)
    {
        // Commits any open cell edit before the list changes, so CellEndEdit runs against the old
        // rows.
        keyDataGridView.EndEdit();
        Form mainF = ParentForm;
        if (mainF == null)
            return;

        // True once the list has reached ProtocolLimits.NameCapacity; both add buttons are then
        // disabled and nothing is added.
        bool result = m_encryptKeyT.Count < ProtocolLimits.NameCapacity ? false : true;
        buttonEdit.Enabled = !result;
        addKeyButton.Enabled = !result;
        if (result)
            return;

        // Appends a new key built by the project's key manager to the end of the list.
        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyT = encryptKeyData.CreateArc4Key(((ProgramEditorForm)mainF).Project);
        m_encryptKeyT.Add(keyT);
        // Clearing and resetting DataSource makes the grid rebuild its rows from the changed list.
        keyDataGridView.DataSource = null;
        keyDataGridView.DataSource = m_encryptKeyT;
        keyDataGridView.AutoGenerateColumns = false;

        // Deleting is allowed only when more than one key exists and a row is current, so at least
        // one key is always left.
        if ((m_encryptKeyT.Count == 1) || (keyDataGridView.CurrentRow == null))
            deleteKeyButton.Enabled = false;
        else if (keyDataGridView.CurrentRow != null)
            deleteKeyButton.Enabled = true;

        ((ProgramEditorForm)mainF).Project.UpdateDMR_ENCRYPT_KEYTable1(m_encryptKey);
        ((ProgramEditorForm)mainF).Project.UpdateDMR_ENCRYPT_KEY_T1(m_encryptKeyT);
        // Checks the limit again after the add, so the buttons turn off as soon as the new key
        // fills the table.
        result = m_encryptKeyT.Count < ProtocolLimits.NameCapacity ? false : true;
        addKeyButton.Enabled = buttonEdit.Enabled = !result;
    }

    //插入
    private void addKeyButton_Click(object sender, EventArgs e)
    {
        keyDataGridView.EndEdit();
        Form mainF = ParentForm;
        if (mainF == null)
            return;

        bool result = m_encryptKeyT.Count < ProtocolLimits.NameCapacity ? false : true;
        buttonEdit.Enabled = !result;
        addKeyButton.Enabled = !result;
        if (result)
            return;

        // With no current row the new key goes at the end; with row 2 current it is inserted at
        // index 2 and the old row 2 moves down.
        int index = keyDataGridView.Rows.Count;
        if (keyDataGridView.CurrentRow != null)
            index = keyDataGridView.CurrentRow.Index;
        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyT = encryptKeyData.CreateArc4Key(((ProgramEditorForm)mainF).Project);
        m_encryptKeyT.Insert(index, keyT);
        keyDataGridView.DataSource = null;
        keyDataGridView.DataSource = m_encryptKeyT;
        keyDataGridView.AutoGenerateColumns = false;

        if ((m_encryptKeyT.Count == 1) || (keyDataGridView.CurrentRow == null))
            deleteKeyButton.Enabled = false;
        else if (keyDataGridView.CurrentRow != null)
            deleteKeyButton.Enabled = true;

        ((ProgramEditorForm)mainF).Project.UpdateDMR_ENCRYPT_KEYTable1(m_encryptKey);
        ((ProgramEditorForm)mainF).Project.UpdateDMR_ENCRYPT_KEY_T1(m_encryptKeyT);
        result = m_encryptKeyT.Count < ProtocolLimits.NameCapacity ? false : true;
        addKeyButton.Enabled = buttonEdit.Enabled = !result;
    }

    //刪除
    private void deleteKeyButton_Click(object sender, EventArgs e)
    {
        Form mainF = ParentForm;
        if (mainF == null)
            return;

        if (keyDataGridView.CurrentRow == null)
            return;

        // The selected row's bound key record supplies the id to delete.
        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyT = (CS_DBT_DMR_ENCRYPT_KEY_T_ARC4)keyDataGridView.CurrentRow.DataBoundItem;

        // A key still referenced elsewhere is removed only after the user confirms; cancelling
        // leaves everything unchanged.
        if (encryptKeyData.IsArc4EncryptKeyInUse(((ProgramEditorForm)mainF).Project, keyT.ucKeyId))
        {
            if (DeviceSession.ConfirmMessage(mainF, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942174)]) == DialogResult.OK)
            {
                encryptKeyData.RemoveArc4Key(((ProgramEditorForm)mainF).Project, keyT.ucKeyId);
                // The list is read back from the project, because removal happens there and not in
                // the bound list.
                m_encryptKeyT = ((ProgramEditorForm)mainF).Project.SelectDMR_ENCRYPT_KEY_T_Data();
                // References to the removed id are passed on to the first remaining key, which
                // exists because delete needs at least two keys.
                encryptKeyData.ReassignArc4EncryptKey(((ProgramEditorForm)mainF).Project, keyT.ucKeyId, m_encryptKeyT[0].ucKeyId);
            }
            else
            {
                return;
            }
        }
        else
        {
            encryptKeyData.RemoveArc4Key(((ProgramEditorForm)mainF).Project, keyT.ucKeyId);
            m_encryptKeyT = ((ProgramEditorForm)mainF).Project.SelectDMR_ENCRYPT_KEY_T_Data();
        }

        keyDataGridView.DataSource = null;
        keyDataGridView.DataSource = m_encryptKeyT;
        keyDataGridView.AutoGenerateColumns = false;

        // After a delete the count is at most the limit, so both add buttons are normally turned
        // back on.
        bool result = m_encryptKeyT.Count > ProtocolLimits.NameCapacity ? false : true;
        addKeyButton.Enabled = buttonEdit.Enabled = result;

        // Same rule as after adding: delete stays off when one key remains or no row is current.
        if ((m_encryptKeyT != null) && ((m_encryptKeyT.Count == 1) || (keyDataGridView.CurrentRow == null)))
            deleteKeyButton.Enabled = false;
        else if (keyDataGridView.CurrentRow != null)
            deleteKeyButton.Enabled = true;

        ((ProgramEditorForm)mainF).Project.UpdateDMR_ENCRYPT_KEYTable1(m_encryptKey);
    }

    //重新產生密碼
    private void deleteAllButton_Click(object sender, EventArgs e)
    {
        // Works on the current row only; the project rebuilds that key's value, and the list is
        // read back and rebound.
        if (keyDataGridView.CurrentRow == null)
            return;

        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyT = (CS_DBT_DMR_ENCRYPT_KEY_T_ARC4)keyDataGridView.CurrentRow.DataBoundItem;
        encryptKeyData.RegenerateArc4KeyValue(((ProgramEditorForm)ParentForm).Project, keyT.ucKeyId);
        m_encryptKeyT = ((ProgramEditorForm)ParentForm).Project.SelectDMR_ENCRYPT_KEY_T_Data();
        // If no list comes back, the grid keeps its old binding.
        if (m_encryptKeyT == null)
            return;

        keyDataGridView.DataSource = null;
        keyDataGridView.DataSource = m_encryptKeyT;
        keyDataGridView.AutoGenerateColumns = false;
        ((ProgramEditorForm)ParentForm).Project.UpdateDMR_ENCRYPT_KEYTable1(m_encryptKey);
    }

    //單元格點擊
    private void keyDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Picking a cell enables delete only when more than one key exists, which keeps the last
        // key from being removed.
        if ((keyDataGridView.CurrentRow != null) && (m_encryptKeyT.Count > 1))
            deleteKeyButton.Enabled = true;
        else
            deleteKeyButton.Enabled = false;
    }

    //加密設定啟用
    private void encryptionCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        Form mainF = ParentForm;
        if (mainF == null)
            return;

        // Checked turns on the grid and the buttons under the same limit and row rules as the
        // other handlers; unchecked turns them all off.
        if (encryptionCheckBox.Checked)
        {
            keyDataGridView.Enabled = true;
            bool result = m_encryptKeyT.Count < ProtocolLimits.NameCapacity ? false : true;
            buttonEdit.Enabled = !result;
            addKeyButton.Enabled = !result;

            // This branch enables delete on count alone, without needing a current row.
            deleteKeyButton.Enabled = ((m_encryptKeyT.Count > 1) ? true : false);
            deleteAllButton.Enabled = (keyDataGridView.CurrentRow == null) ? false : true;
        }
        else
        {
            keyDataGridView.Enabled = false;
            buttonEdit.Enabled = false;
            addKeyButton.Enabled = false;
            deleteKeyButton.Enabled = false;
            deleteAllButton.Enabled = false;
        }
    }

    //儲存密碼表資訊
    private void keyDataGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        int intKeyId;
        bool keyCodeEdit = false;
        // The bound record holds the values from before the edit; a new record is built from the
        // cell texts and compared with it.
        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 oldKeyInfo = (CS_DBT_DMR_ENCRYPT_KEY_T_ARC4)keyDataGridView.Rows[e.RowIndex].DataBoundItem;
        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 keyInfo = new CS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
        keyInfo.ucReserve = 0;
        keyInfo.ifHide = oldKeyInfo.ifHide;

        int row = e.RowIndex;
        try
        {
            // Cell 0 holds the id that RowPostPaint wrote from the record.
            keyInfo.ucKeyId = (byte)int.Parse(keyDataGridView[0, row].Value.ToString());
            if (keyDataGridView[1, row].Value != null)
            {
                // Codes outside 1 to 255 keep the old code, so typing "0" or "300" changes
                // nothing; text that is not a number throws and ends the handler through the
                // catch, so nothing is saved.
                intKeyId = int.Parse(keyDataGridView[1, row].Value.ToString());
                //主鍵值不可為0
                if ((intKeyId > 255) || (intKeyId <= 0))
                    keyInfo.ucKeyCode = oldKeyInfo.ucKeyCode;
                else
                    keyInfo.ucKeyCode = Byte.Parse(keyDataGridView[1, row].Value.ToString());
            }
            else
            {
                // An emptied cell gets the old text back, and the old value is kept.
                keyDataGridView[1, row].Value = oldKeyInfo.ucKeyCode.ToString();
                keyInfo.ucKeyCode = oldKeyInfo.ucKeyCode;
            }

            if (keyDataGridView[2, row].Value != null)
                keyInfo.ucKeyAlias = csTextTool.EncodeUnicodeField(keyDataGridView[2, row].Value.ToString(), 34);
            else
            {
                keyDataGridView[2, row].Value = csTextTool.DecodeUnicodeField(oldKeyInfo.ucKeyAlias);
                keyInfo.ucKeyAlias = oldKeyInfo.ucKeyAlias;
            }
            // Hidden keys always keep their old value, because their cell only shows asterisks.
            if (!oldKeyInfo.ifHide)
            {
                if (keyDataGridView[3, row].Value != null)
                {
                    Byte[] ucKeyValue = new Byte[6];
                    // Short input is padded with 'F' to 10 characters, e.g. "12AB" becomes
                    // "12ABFFFFFF", before the extra resolved string is appended and the result is
                    // parsed into the key bytes.
                    string s = keyDataGridView[3, row].Value.ToString().PadRight(10, 'F') + StringResolver.GetString(1686942161);
                    csTextTool.TryParseHexPadOdd(s, out ucKeyValue);
                    keyInfo.ucKeyValue = ucKeyValue;
                }
                else
                {
                    keyDataGridView[3, row].Value = csTextTool.BytesToDecimalString(oldKeyInfo.ucKeyValue).Substring(0, 10);
                    keyInfo.ucKeyValue = oldKeyInfo.ucKeyValue;
                }
            }
            else
            {
                keyInfo.ucKeyValue = oldKeyInfo.ucKeyValue;
            }

            // A changed code that another key already uses is rejected: an error is shown, the old
            // code goes back into the cell, and nothing is saved.
            if (oldKeyInfo.ucKeyCode != keyInfo.ucKeyCode)
            {
                if (encryptKeyData.HasArc4KeyCode(((ProgramEditorForm)ParentForm).Project, keyInfo.ucKeyCode))
                {
                    DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942122)]);
                    keyDataGridView[1, row].Value = oldKeyInfo.ucKeyCode.ToString();
                    return;
                }
                keyCodeEdit = true;
            }
            // A changed alias is checked for duplicates in the same way, restoring the old alias
            // text when it is refused.
            if (csTextTool.DecodeUnicodeField(oldKeyInfo.ucKeyAlias) != csTextTool.DecodeUnicodeField(keyInfo.ucKeyAlias))
            {
                Form mainF1 = ParentForm;
                if (mainF1 != null)
                {
                    if (encryptKeyData.HasArc4KeyAlias(((ProgramEditorForm)mainF1).Project, keyInfo.ucKeyAlias))
                    {
                        DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942141)]);
                        keyDataGridView[2, row].Value = csTextTool.DecodeUnicodeField(oldKeyInfo.ucKeyAlias);
                        return;
                    }
                }
                keyCodeEdit = true;
            }
            // The old and new values are compared as decimal strings.
            if (csTextTool.BytesToDecimalString(oldKeyInfo.ucKeyValue) != csTextTool.BytesToDecimalString(keyInfo.ucKeyValue))
                keyCodeEdit = true;
            //加密ID發生變化才需更新
            if (keyCodeEdit)
            {
                // The project is updated only when code, alias or value changed; ReplaceArc4Key
                // gets both the old and the new record.
                Form mainF2 = ParentForm;
                //更新密碼表
                if (mainF2 != null)
                    encryptKeyData.ReplaceArc4Key(mainF2, ((ProgramEditorForm)mainF2).Project, oldKeyInfo, keyInfo);
            }
        }
        catch { }
    }

    //點擊後回到編輯顯示區
    private void tableLayoutPanel1_Click(object sender, EventArgs e)
    {
        // Clicking empty panel space moves focus to the layout panel and away from its child
        // controls.
        tableLayoutPanel1.Select();
    }

    //檢測鍵值變動
    private void EditControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        Form mainF = ParentForm;
        if (mainF == null)
            return;

        // Runs when the control loses focus while validating; the flag is stored as 1 or 0 and
        // then both tables are saved.
        m_encryptKey.ubEncryptEnable = (byte)(encryptionCheckBox.Checked ? 1 : 0);
        ((ProgramEditorForm)mainF).Project.UpdateDMR_ENCRYPT_KEYTable1(m_encryptKey);
        ((ProgramEditorForm)mainF).Project.UpdateDMR_ENCRYPT_KEY_T1(m_encryptKeyT);
    }

    #region - 密碼顯示控制項額外認證 -

    //編輯密碼顯示區時
    void keyDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // A handler is attached each time an edit starts and removed in CellParsing, so it is not
        // added twice to the reused editing control.
        keyDataGridView.EditingControl.KeyPress += keyDataGridView_EditingControl_KeyPress;
    }

    //結束編輯密碼顯示區時
    void keyDataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
        keyDataGridView.EditingControl.KeyPress -= keyDataGridView_EditingControl_KeyPress;
    }

    //編輯密碼顯示區時
    void keyDataGridView_EditingControl_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only the value column is filtered; other columns accept any key.
        if (keyDataGridView.CurrentCell.ColumnIndex != 3)
            return;

        // Lets through only hex digits in either case and backspace (character 8); every other key
        // is swallowed.
        if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
            (e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F'))
            e.Handled = false;
        else
            if (e.KeyChar == 8)//vk_back
            e.Handled = false;
        else
            e.Handled = true;
    }

    #endregion
}
