/*
 * A WinForms panel that shows a list of AES key records in a grid and lets the user append,
 * insert, delete, regenerate and edit keys. LoadKeys must be called first: it stores the enable
 * record and the key list that the grid binds to, and RowPostPaint then copies each bound entity's
 * fields into the visible cells on every repaint. The button handlers change the list or the
 * project through EncryptKeyManager, rebind the grid, reset the button states and persist through
 * the parent ProgramEditorForm's Project. Most of them return early when the panel has no parent
 * form. Cell edits are checked and saved in CellEndEdit, and Validating writes the enable checkbox
 * state and both records back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930DT_Model;

public sealed partial class EncryptKeyPanel2 : UserControl
{
    /// <summary>
    /// Enable-flag record received in LoadKeys; its ubEncryptEnable byte is 0x1 when the checkbox
    /// is ticked and is written back on every change.
    /// </summary>
    private CS_DBT_DMR_ENCRYPT_KEY m_ccsEnable;
    /// <summary>
    /// The list the grid is bound to. Delete and reset replace it with a fresh read from the
    /// project, so other code must not keep its own reference to the old list.
    /// </summary>
    private IList<CS_DBT_DMR_ENCRYPT_KEY_T_AES> m_ccsAesList;
    private readonly CodeplugHelpers m_convertData = new CodeplugHelpers();
    private readonly ChannelOptionsProvider m_channelOptions = new ChannelOptionsProvider();
    private readonly EncryptKeyManager m_dataService = new EncryptKeyManager();

    public EncryptKeyPanel2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 初始化相关资源
    /// </summary>
    private void InitializeResource()
    {
        this.m_lblTitle.Text = CodeplugHelpers.LocalizedStrings["string_select_cooperate_key"];
        this.m_dgvCcsList.Columns[0].HeaderText = CodeplugHelpers.LocalizedStrings["string_key_index"];
        this.m_dgvCcsList.Columns[1].HeaderText = CodeplugHelpers.LocalizedStrings["string_key_index"];
        this.m_dgvCcsList.Columns[2].HeaderText = CodeplugHelpers.LocalizedStrings["string_key_alias"];
        this.m_dgvCcsList.Columns[3].HeaderText = CodeplugHelpers.LocalizedStrings["string_key_value"];
        this.m_ccbxEableCcs.Text = CodeplugHelpers.LocalizedStrings["string_is_enable"];
        this.m_btnEdit.Text = CodeplugHelpers.LocalizedStrings["string_btn_edit"];
        this.m_btnAdd.Text = CodeplugHelpers.LocalizedStrings["string_btn_add"];
        this.m_btnDel.Text = CodeplugHelpers.LocalizedStrings["string_btn_del"];
        this.m_btnReset.Text = CodeplugHelpers.LocalizedStrings["string_btn_reset"];
        //默认不给删除
        this.m_btnDel.Enabled = false;
    }

    public void LoadKeys(CS_DBT_DMR_ENCRYPT_KEY encryptKeyT, IList<CS_DBT_DMR_ENCRYPT_KEY_T_AES> ccsAesList)
    {
        this.m_ccsEnable = encryptKeyT;
        this.m_ccsAesList = ccsAesList;
        // Setting Checked raises CheckedChanged only when the value actually changes, which is why
        // the handler is also called directly below.
        this.m_ccbxEableCcs.Checked = this.m_ccsEnable.ubEncryptEnable == 0x1;
        this.m_dgvCcsList.DataSource = null;
        // An empty list leaves the grid unbound, so no rows are shown.
        if (this.m_ccsAesList.Count > 0)
        {
            this.m_dgvCcsList.DataSource = this.m_ccsAesList;
            this.m_dgvCcsList.AutoGenerateColumns = false;
        }
        // Syncs the grid and button enable states with the checkbox. It does nothing if the panel
        // is not yet on a form, because the handler returns when ParentForm is null.
        m_ccbxEableCcs_CheckedChanged(this.m_ccbxEableCcs, null);
    }

    /// <summary>
    /// 绘制表格行序号
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_dgvCcsList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // The number is drawn inside the row header, 4 pixels short of its full width,
        // right-aligned and 1-based, so row index 0 shows "1".
        Rectangle headerBounds = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                this.m_dgvCcsList.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
         this.m_dgvCcsList.RowHeadersDefaultCellStyle.Font, headerBounds, this.m_dgvCcsList.RowHeadersDefaultCellStyle.ForeColor,
          TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        // The cells are refilled from the bound entity on every paint, so whatever the entity
        // holds overwrites the cell text each time the row is redrawn.
        CS_DBT_DMR_ENCRYPT_KEY_T_AES entity = (CS_DBT_DMR_ENCRYPT_KEY_T_AES)this.m_dgvCcsList.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(this.m_dgvCcsList.Rows[e.RowIndex].Cells[0], entity.ucKeyId.ToString());
        GridCellValue.Set(this.m_dgvCcsList.Rows[e.RowIndex].Cells[1], entity.ucKeyCode.ToString());
        GridCellValue.Set(this.m_dgvCcsList.Rows[e.RowIndex].Cells[2], this.m_convertData.DecodeUnicodeField(entity.ucKeyAlias));
        // For hidden keys, the value cell is locked and shows asterisks instead of the key.
        // Otherwise it stays editable and shows the first 64 characters of the converted key
        // bytes.
        if (entity.ifHide)
        {
            this.m_dgvCcsList.Rows[e.RowIndex].Cells[3].ReadOnly = true;
            GridCellValue.Set(this.m_dgvCcsList.Rows[e.RowIndex].Cells[3], "********");
        }
        else
        {
            this.m_dgvCcsList.Rows[e.RowIndex].Cells[3].ReadOnly = false;
            GridCellValue.Set(this.m_dgvCcsList.Rows[e.RowIndex].Cells[3], this.m_convertData.BytesToDecimalString(entity.ucKeyValue).Substring(0, 64));
        }
    }

    /// <summary>
    /// 在末尾追加密钥
    /// </summary>
    private void m_ccsKeyEdit_Set(object sender, EventArgs e)
    {
        this.m_dgvCcsList.EndEdit();
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        // New keys are allowed only while the count is below ProtocolLimits.NameCapacity; at the
        // limit, both add buttons are disabled and nothing is created.
        bool enabled = this.m_ccsAesList.Count < ProtocolLimits.NameCapacity ? true : false;
        this.m_btnAdd.Enabled = this.m_btnEdit.Enabled = enabled;
        if (enabled == false)
        {
            return;
        }
        // Bound to the edit button, this handler always appends the new key at the end of the
        // list, unlike m_ccsKeyAdd_Set, which inserts at the selected row.
        CS_DBT_DMR_ENCRYPT_KEY_T_AES newEntity = this.m_dataService.CreateAesKey(((ProgramEditorForm)parentForm).Project);
        this.m_ccsAesList.Add(newEntity);
        // Clearing and resetting DataSource makes the grid rebuild its rows from the changed list.
        this.m_dgvCcsList.DataSource = null;
        this.m_dgvCcsList.DataSource = this.m_ccsAesList;
        this.m_dgvCcsList.AutoGenerateColumns = false;
        //最后一条数据或未选中行
        if (this.m_ccsAesList.Count == 1 || this.m_dgvCcsList.CurrentRow == null)
        {
            this.m_btnDel.Enabled = false;
        }
        else if (this.m_dgvCcsList.CurrentRow != null)
        {
            this.m_btnDel.Enabled = true;
        }
        ((ProgramEditorForm)parentForm).Project.WriteRecord(this.m_ccsEnable);
        ((ProgramEditorForm)parentForm).Project.WriteRecord(this.m_ccsAesList);
        // The limit is checked again after the add, so the buttons turn off as soon as the list
        // becomes full.
        enabled = this.m_ccsAesList.Count < ProtocolLimits.NameCapacity ? true : false;
        this.m_btnAdd.Enabled = this.m_btnEdit.Enabled = enabled;
    }

    /// <summary>
    /// 增加密钥
    /// </summary>
    private void m_ccsKeyAdd_Set(object sender, EventArgs e)
    {
        this.m_dgvCcsList.EndEdit();
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        bool enabled = this.m_ccsAesList.Count < ProtocolLimits.NameCapacity ? true : false;
        this.m_btnAdd.Enabled = this.m_btnEdit.Enabled = enabled;
        if (enabled == false)
        {
            return;
        }
        //在当前行之前增加一行，如果未选中则在末尾增加一行
        int index = this.m_dgvCcsList.Rows.Count;
        if (this.m_dgvCcsList.CurrentRow != null)
        {
            // The new key goes before the selected row. For example, with row 2 selected it is
            // inserted at index 2 and the old row moves to 3; with no selection, index equals the
            // row count and the key is appended.
            index = this.m_dgvCcsList.CurrentRow.Index;
        }
        CS_DBT_DMR_ENCRYPT_KEY_T_AES newEntity = this.m_dataService.CreateAesKey(((ProgramEditorForm)parentForm).Project);
        this.m_ccsAesList.Insert(index, newEntity);
        this.m_dgvCcsList.DataSource = null;
        this.m_dgvCcsList.DataSource = this.m_ccsAesList;
        this.m_dgvCcsList.AutoGenerateColumns = false;
        //最后一条数据或未选中行
        if (this.m_ccsAesList.Count == 1 || this.m_dgvCcsList.CurrentRow == null)
        {
            this.m_btnDel.Enabled = false;
        }
        else if (this.m_dgvCcsList.CurrentRow != null)
        {
            this.m_btnDel.Enabled = true;
        }
        ((ProgramEditorForm)parentForm).Project.WriteRecord(this.m_ccsEnable);
        ((ProgramEditorForm)parentForm).Project.WriteRecord(this.m_ccsAesList);
        enabled = this.m_ccsAesList.Count < ProtocolLimits.NameCapacity ? true : false;
        this.m_btnAdd.Enabled = this.m_btnEdit.Enabled = enabled;
    }

    /// <summary>
    /// 删除密钥
    /// </summary>
    private void m_ccsKeyDel_Set(object sender, EventArgs e)
    {
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        //选中的列行
        if (this.m_dgvCcsList.CurrentRow == null)
        {
            return;
        }
        // Delete removes keys by ucKeyId through the manager and then reloads the list from the
        // project, rather than removing from the bound list.
        CS_DBT_DMR_ENCRYPT_KEY_T_AES entity = (CS_DBT_DMR_ENCRYPT_KEY_T_AES)this.m_dgvCcsList.CurrentRow.DataBoundItem;
        if (this.m_dataService.IsAesEncryptKeyInUse(((ProgramEditorForm)parentForm).Project, entity.ucKeyId) == true)
        {
            // A key still referenced elsewhere is removed only after the user confirms. Cancelling
            // leaves everything unchanged.
            DialogResult rsl = DeviceSession.ConfirmMessage(parentForm, CodeplugHelpers.LocalizedStrings["string_warning_key_using"]);
            if (rsl == DialogResult.OK)
            {
                this.m_dataService.RemoveAesKey(((ProgramEditorForm)parentForm).Project, entity.ucKeyId);
                this.m_ccsAesList = ((ProgramEditorForm)parentForm).Project.ReadCcsAesKeyRecordList();
                // References to the deleted key id are moved to the first remaining key. This
                // relies on at least one key being left, which the delete-button rules keep:
                // delete is enabled only when more than one key exists.
                this.m_dataService.ReassignAesEncryptKey(((ProgramEditorForm)parentForm).Project, entity.ucKeyId, this.m_ccsAesList[0].ucKeyId);
            }
            else
            {
                return;
            }
        }
        else
        {
            this.m_dataService.RemoveAesKey(((ProgramEditorForm)parentForm).Project, entity.ucKeyId);
            this.m_ccsAesList = ((ProgramEditorForm)parentForm).Project.ReadCcsAesKeyRecordList();
        }
        //修改界面
        this.m_dgvCcsList.DataSource = null;
        this.m_dgvCcsList.DataSource = this.m_ccsAesList;
        this.m_dgvCcsList.AutoGenerateColumns = false;
        // This check disables adding only when the count is above NameCapacity, whereas the add
        // handlers also disable it when the count is exactly at the limit.
        bool enabled = this.m_ccsAesList.Count > ProtocolLimits.NameCapacity ? false : true;
        this.m_btnAdd.Enabled = this.m_btnEdit.Enabled = enabled;
        if (this.m_ccsAesList != null)
        {
            //最后一条数据或未选中行
            if (this.m_ccsAesList.Count == 1 || this.m_dgvCcsList.CurrentRow == null)
            {
                this.m_btnDel.Enabled = false;
            }
            else if (this.m_dgvCcsList.CurrentRow != null)
            {
                this.m_btnDel.Enabled = true;
            }
        }
        ((ProgramEditorForm)parentForm).Project.WriteRecord(this.m_ccsEnable);
    }

    /// <summary>
    /// 重置密钥
    /// </summary>
    private void m_ccsKeyReset_Set(object sender, EventArgs e)
    {
        if (this.m_dgvCcsList.CurrentRow == null)
        {
            return;
        }
        CS_DBT_DMR_ENCRYPT_KEY_T_AES entity = (CS_DBT_DMR_ENCRYPT_KEY_T_AES)this.m_dgvCcsList.CurrentRow.DataBoundItem;
        // Regenerates only the value of the selected key, then rebinds a freshly read list so the
        // new value appears.
        this.m_dataService.RegenerateAesKeyValue(((ProgramEditorForm)this.ParentForm).Project, entity.ucKeyId);
        this.m_ccsAesList = ((ProgramEditorForm)this.ParentForm).Project.ReadCcsAesKeyRecordList();
        if (this.m_ccsAesList == null)
        {
            return;
        }
        this.m_dgvCcsList.DataSource = null;
        this.m_dgvCcsList.DataSource = this.m_ccsAesList;
        this.m_dgvCcsList.AutoGenerateColumns = false;
        ((ProgramEditorForm)this.ParentForm).Project.WriteRecord(this.m_ccsEnable);
    }

    /// <summary>
    /// 编辑单元行选择事件
    /// </summary>
    private void m_dgvCcsList_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Delete is offered only when a row is current and more than one key exists, so the last
        // key can never be removed from the grid.
        if (this.m_dgvCcsList.CurrentRow != null && this.m_ccsAesList.Count > 1)
        {
            this.m_btnDel.Enabled = true;
            return;
        }
        this.m_btnDel.Enabled = false;
    }

    /// <summary>
    /// 密钥开关回调函数
    /// </summary>
    private void m_ccbxEableCcs_CheckedChanged(object sender, EventArgs e)
    {
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }

        // Unticking disables the grid and all four buttons. Ticking re-applies the same limits
        // used elsewhere: add and edit below capacity, delete above one key, reset only with a
        // current row.
        if (this.m_ccbxEableCcs.Checked == true)
        {
            this.m_dgvCcsList.Enabled = true;
            bool enabled = this.m_ccsAesList.Count < ProtocolLimits.NameCapacity ? true : false;
            this.m_btnAdd.Enabled = this.m_btnEdit.Enabled = enabled;
            enabled = this.m_ccsAesList.Count > 1 ? true : false;
            this.m_btnDel.Enabled = enabled;
            enabled = this.m_dgvCcsList.CurrentRow == null ? false : true;
            this.m_btnReset.Enabled = enabled;
        }
        else
        {
            this.m_dgvCcsList.Enabled = false;
            this.m_btnAdd.Enabled = false;
            this.m_btnEdit.Enabled = false;
            this.m_btnDel.Enabled = false;
            this.m_btnReset.Enabled = false;
        }
    }

    /// <summary>
    /// 编辑单元行结束事件
    /// </summary>
    private void m_dgvCcsList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        bool changed = false;
        // The edited cells are read into a new entity, which is compared with the bound one; the
        // project is updated only when the code, alias or value really changed.
        CS_DBT_DMR_ENCRYPT_KEY_T_AES oldEntity = (CS_DBT_DMR_ENCRYPT_KEY_T_AES)this.m_dgvCcsList.Rows[e.RowIndex].DataBoundItem;
        CS_DBT_DMR_ENCRYPT_KEY_T_AES newEntity = new CS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
        newEntity.ucReserve = 0x0;
        newEntity.ucReserve_1 = new byte[2];
        newEntity.ifHide = oldEntity.ifHide;
        int rowIndex = e.RowIndex; //当前行
        try
        {
            // The id comes from the hidden column 0. Any parse failure in this block throws and is
            // swallowed by the empty catch, so nothing is saved for that edit.
            newEntity.ucKeyId = (byte)int.Parse(this.m_dgvCcsList[0, rowIndex].Value.ToString());
            if (this.m_dgvCcsList[1, rowIndex].Value != null)
            {
                int keyCode = int.Parse(this.m_dgvCcsList[1, rowIndex].Value.ToString());
                // Only codes from 1 to 255 are accepted. For example, 0 or 300 silently keeps the
                // old code, while non-numeric text throws and is ignored.
                if (keyCode > 255 || keyCode <= 0)
                {
                    newEntity.ucKeyCode = oldEntity.ucKeyCode;
                }
                else
                {
                    newEntity.ucKeyCode = byte.Parse(this.m_dgvCcsList[1, rowIndex].Value.ToString());
                }
            }
            else
            {
                this.m_dgvCcsList[1, rowIndex].Value = oldEntity.ucKeyCode.ToString();
                newEntity.ucKeyCode = oldEntity.ucKeyCode;
            }
            if (this.m_dgvCcsList[2, rowIndex].Value != null)
            {
                newEntity.ucKeyAlias = this.m_convertData.EncodeUnicodeField(this.m_dgvCcsList[2, rowIndex].Value.ToString(), 0x22);
            }
            else
            {
                this.m_dgvCcsList[2, rowIndex].Value = this.m_convertData.DecodeUnicodeField(oldEntity.ucKeyAlias);
                newEntity.ucKeyAlias = oldEntity.ucKeyAlias;
            }
            if (oldEntity.ifHide == false)
            {
                if (this.m_dgvCcsList[3, rowIndex].Value != null)
                {
                    byte[] KeyValue = new byte[33];
                    // The key text is padded with 'F' to 64 characters and then "00" is added. For
                    // example, "ABC" becomes "ABC" plus 61 'F's plus "00", which is 66 hex digits,
                    // matching the 33-byte array.
                    string aesKey = this.m_dgvCcsList[3, rowIndex].Value.ToString().PadRight(64, 'F') + "00";
                    this.m_convertData.TryParseHexPadOdd(aesKey, out KeyValue);
                    newEntity.ucKeyValue = KeyValue;
                }
                else
                {
                    this.m_dgvCcsList[3, rowIndex].Value = this.m_convertData.BytesToDecimalString(oldEntity.ucKeyValue).Substring(0, 64);
                    newEntity.ucKeyValue = oldEntity.ucKeyValue;
                }
            }
            else
            {
                newEntity.ucKeyValue = oldEntity.ucKeyValue;
            }
            if (oldEntity.ucKeyCode != newEntity.ucKeyCode)
            {
                // A new code already used in the project is rejected: an error is shown, the old
                // code is put back in the cell, and the whole edit is abandoned, including any
                // alias or value change made with it.
                if (this.m_dataService.HasAesKeyCode(((ProgramEditorForm)this.ParentForm).Project, newEntity.ucKeyCode))
                {
                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings["string_warning_key_index_existed"]);
                    this.m_dgvCcsList[1, rowIndex].Value = oldEntity.ucKeyCode.ToString();
                    return;
                }
                changed = true;
            }
            if (this.m_convertData.DecodeUnicodeField(oldEntity.ucKeyAlias) != this.m_convertData.DecodeUnicodeField(newEntity.ucKeyAlias))
            {
                Form parentForm = this.ParentForm;
                // Duplicate aliases are rejected in the same way, and the old alias text is
                // restored.
                if (parentForm != null && this.m_dataService.HasAesKeyAlias(((ProgramEditorForm)parentForm).Project, newEntity.ucKeyAlias))
                {
                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings["string_warning_key_alias_existed"]);
                    this.m_dgvCcsList[2, rowIndex].Value = this.m_convertData.DecodeUnicodeField(oldEntity.ucKeyAlias);
                    return;
                }
                changed = true;
            }
            if (this.m_convertData.BytesToDecimalString(oldEntity.ucKeyValue) != this.m_convertData.BytesToDecimalString(newEntity.ucKeyValue))
            {
                changed = true;
            }
            if (changed)
            {
                Form parentForm = this.ParentForm;
                if (parentForm != null)
                {
                    // ReplaceAesKey receives both the old and the new entity and is called only
                    // once, after all the checks have passed.
                    this.m_dataService.ReplaceAesKey(parentForm, ((ProgramEditorForm)parentForm).Project, oldEntity, newEntity);
                }
            }
        }
        catch
        { }
    }

    private void m_tlpUpper_Click(object sender, EventArgs e)
    {
        this.m_tlpUpper.Select();
    }

    //为16进制
    private void DataGridView1_KeyPress(object sender, KeyPressEventArgs e)
    {
        // In the value column, only hex digits and backspace (char 8) are let through; other
        // columns are not filtered.
        if (this.m_dgvCcsList.CurrentCell.ColumnIndex == 3)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F')))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == 8)
            {
                e.Handled = false; //是否删除键
            }
            else
            {
                e.Handled = true;
            }
        }
    }

    //编辑时限制输入字符
    private void m_dgvCcsList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The filter is attached each time an editing control appears and detached in CellParsing,
        // so only one filter is active while a cell is being edited.
        this.m_dgvCcsList.EditingControl.KeyPress += new KeyPressEventHandler(DataGridView1_KeyPress);
    }

    //取消输入字符限制
    private void m_dgvCcsList_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
        this.m_dgvCcsList.EditingControl.KeyPress -= new KeyPressEventHandler(DataGridView1_KeyPress);
    }

    /// <summary>
    /// 加载
    /// </summary>
    private void Dbt_AesSet_Load(object sender, EventArgs e)
    {
        InitializeResource();
    }

    /// <summary>
    /// 验证
    /// </summary>
    private void CcsAesSet_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        // Validating is where the checkbox state is saved; ticking or unticking alone does not
        // change ubEncryptEnable.
        this.m_ccsEnable.ubEncryptEnable = (byte)(this.m_ccbxEableCcs.Checked ? 0x1 : 0x0);
        ((ProgramEditorForm)parentForm).Project.WriteRecord(this.m_ccsEnable);
        ((ProgramEditorForm)parentForm).Project.WriteRecord(this.m_ccsAesList);
    }
}
