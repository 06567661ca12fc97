/*
 * A Windows Forms user control edits a list of DMR encryption keys and an encryption on/off flag
 * that belong to the project of the hosting ProgramEditorForm. BindKeys passes in the encrypt
 * record and the key list, and the grid binds to that list. RowPostPaint fills the four display
 * cells from each bound item, and CellEndEdit turns edited cells back into a new key record that
 * it hands to the key manager. The add, insert, delete and regenerate buttons change the list
 * through the manager or the project, rebind the grid, and save through Project.update. Button
 * states follow the key count against ProtocolLimits.NameCapacity, the selected row and the
 * checkbox, and BindKeys must run before any handler that reads _key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TD930DT_Model;

public sealed class EncryptKeyEditor3 : UserControl
{
    #region private
    /// <summary>
    /// Supplies the encode and decode calls that turn the alias and value byte fields into grid
    /// text and back again.
    /// </summary>
    private readonly CodeplugHelpers aliVALTranslator = new CodeplugHelpers();
    /// <summary>
    /// Runs the key operations against the project: create, remove, reassign, replace, regenerate,
    /// and the alias and in-use checks.
    /// </summary>
    private readonly EncryptKeyManager dmrEncryptKey = new EncryptKeyManager();

    /// <summary>
    /// Encrypt record whose ubEncryptEnable mirrors the checkbox; Validating writes the checkbox
    /// state back into it.
    /// </summary>
    private CS_DBT_DMR_ENCRYPT_KEY _encrypt;
    /// <summary>
    /// Both fields are set by BindKeys; after a delete or regenerate, _key is replaced by the list
    /// that Project.query returns, so it need not remain the list the caller passed in.
    /// </summary>
    private IList<CS_DBT_DMR_ENCRYPT_KEY_T> _key;

    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public EncryptKeyEditor3()
    {
        InitializeComponent();
    }

    private void EncryptKeyEditor3_Load(object sender, EventArgs e)
    {
        ApplyLocalizedTexts();
    }

    /// <summary>
    /// Replaces the designer texts with entries from the localized table at load, and starts the
    /// delete button disabled.
    /// </summary>
    private void ApplyLocalizedTexts()
    {
        label_title.Text = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200023"];
        dgvc_strId.HeaderText = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200039"];
        dgvc_nCode.HeaderText = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200039"];
        dgvc_strAlias.HeaderText = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200040"];
        dgvc_strValue.HeaderText = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200041"];
        cb_encryptOnOff.Text = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200038"];
        btn_addToFront.Text = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200042"];
        btn_addAsFollowing.Text = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200047"];
        btn_delete.Text = CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200043"];
        btn_random.Text = CodeplugHelpers.LocalizedStrings["POC_TD30UIText_8700001"];
        btn_delete.Enabled = false;
    }
    #endregion
    #region public 
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="encrypt">数据库中加密数据</param>
    /// <param name="key">数据库中密钥数据</param>
    public void BindKeys(CS_DBT_DMR_ENCRYPT_KEY encrypt, IList<CS_DBT_DMR_ENCRYPT_KEY_T> key)
    {
        this._encrypt = encrypt;
        this._key = key;
        // Only a stored value of 1 checks the box; 0 or any other value leaves it clear.
        cb_encryptOnOff.Checked = (_encrypt.ubEncryptEnable == 1);
        dgv_key.DataSource = null;

        // An empty list leaves the grid unbound, so the grid shows no rows.
        if (_key.Count > 0)
        {
            dgv_key.DataSource = _key;
            dgv_key.AutoGenerateColumns = false;
        }
        // Called directly because assigning Checked raises CheckedChanged only when the value
        // actually changes; this call keeps the button states in step with the new list in every
        // case.
        cb_encryptOnOff_CheckedChanged(cb_encryptOnOff, null);


    }
    #endregion

    private void dgv_key_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // Uses the row header area minus 4 pixels, so the 1-based row number is right-aligned with
        // a small gap; row index 0 shows 1.
        Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv_key.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv_key.RowHeadersDefaultCellStyle.Font, rectangle, dgv_key.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        // Fills the cells from the bound item on every paint, so the grid text follows the stored
        // bytes; column 0 gets ucKeyId even though the column is bound to ucKeyCode.
        CS_DBT_DMR_ENCRYPT_KEY_T item = (CS_DBT_DMR_ENCRYPT_KEY_T)dgv_key.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(dgv_key.Rows[e.RowIndex].Cells[0], item.ucKeyId.ToString());
        GridCellValue.Set(dgv_key.Rows[e.RowIndex].Cells[1], item.ucKeyCode.ToString());
        GridCellValue.Set(dgv_key.Rows[e.RowIndex].Cells[2], this.aliVALTranslator.DecodeUnicodeField(item.ucKeyAlias));
        // A hidden key shows a resolved placeholder text in a read-only value cell instead of its
        // decoded value.
        if (item.ifHide)
        {
            dgv_key.Rows[e.RowIndex].Cells[3].ReadOnly = true;
            GridCellValue.Set(dgv_key.Rows[e.RowIndex].Cells[3], StringResolver.GetString(1686942157));
        }
        else
        {
            dgv_key.Rows[e.RowIndex].Cells[3].ReadOnly = false;
            GridCellValue.Set(dgv_key.Rows[e.RowIndex].Cells[3], this.aliVALTranslator.DecodeTrimmedAscii(item.ucKeyValue));
        }
    }


    private void button_addAsFollowing_Click(object sender, EventArgs e)
    {
        // Commits any open cell edit first, so CellEndEdit saves it before the list changes.
        dgv_key.EndEdit();
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        // Refuses to grow the list past ProtocolLimits.NameCapacity and disables both add buttons
        // once that count is reached.
        if (_key.Count >= ProtocolLimits.NameCapacity)
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = false;
            return;
        }
        else
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = true;
        }

        // The manager builds the new key from the project, and the key is appended at the end of
        // the list.
        CS_DBT_DMR_ENCRYPT_KEY_T newKeyItem = this.dmrEncryptKey.CreateDmrKey(((ProgramEditorForm)parentForm).Project);
        this._key.Add(newKeyItem);

        // Clearing the data source before setting it again makes the grid rebuild its rows from
        // the changed list.
        dgv_key.DataSource = null;
        dgv_key.DataSource = _key;
        dgv_key.AutoGenerateColumns = false;
        // Delete stays disabled when there is a single key or no selected row.
        if (_key.Count == 1 || this.dgv_key.CurrentRow == null)
        {
            btn_delete.Enabled = false;
        }
        else if (this.dgv_key.CurrentRow != null)
        {
            btn_delete.Enabled = true;
        }

        //保存编辑项        
        ((ProgramEditorForm)parentForm).Project.update(_encrypt);
        ((ProgramEditorForm)parentForm).Project.update(_key);
        // Checked again after the add, so going from capacity minus one keys to full capacity
        // disables both add buttons.
        if (_key.Count >= ProtocolLimits.NameCapacity)
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = false;
        }
        else
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = true;
        }
    }




    private void button_insert_Click(object sender, EventArgs e)
    {
        dgv_key.EndEdit();
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        if (_key.Count >= ProtocolLimits.NameCapacity)
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = false;
            return;
        }
        else
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = true;
        }

        // Inserts before the selected row, or appends when no row is selected; with row 2
        // selected, the new key takes index 2 and the old row moves to index 3.
        int index = this.dgv_key.Rows.Count;
        if (this.dgv_key.CurrentRow != null)
        {
            index = this.dgv_key.CurrentRow.Index;
        }


        CS_DBT_DMR_ENCRYPT_KEY_T newKeyItem = this.dmrEncryptKey.CreateDmrKey(((ProgramEditorForm)parentForm).Project);

        this._key.Insert(index, newKeyItem);

        dgv_key.DataSource = null;
        dgv_key.DataSource = _key;
        dgv_key.AutoGenerateColumns = false;
        if (_key.Count == 1 || this.dgv_key.CurrentRow == null)
        {
            btn_delete.Enabled = false;
        }
        else if (this.dgv_key.CurrentRow != null)
        {
            btn_delete.Enabled = true;
        }

        //保存编辑项        
        ((ProgramEditorForm)parentForm).Project.update(_encrypt);
        ((ProgramEditorForm)parentForm).Project.update(_key);
        if (_key.Count >= ProtocolLimits.NameCapacity)
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = false;
        }
        else
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = true;
        }

    }

    private void button_delete_Click(object sender, EventArgs e)
    {
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        if (this.dgv_key.CurrentRow == null)
        {
            return;
        }

        // The bound item of the selected row identifies the key by its ucKeyId.
        CS_DBT_DMR_ENCRYPT_KEY_T target = (CS_DBT_DMR_ENCRYPT_KEY_T)this.dgv_key.CurrentRow.DataBoundItem;


        // A key reported as in use needs the user's confirmation; cancelling returns with nothing
        // changed.
        if (this.dmrEncryptKey.IsDmrEncryptKeyInUse(((ProgramEditorForm)parentForm).Project, target.ucKeyId))
        {
            DialogResult result = DeviceSession.ConfirmMessage((Form)(ProgramEditorForm)parentForm, CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200045"]);
            if (result == DialogResult.OK)
            {
                this.dmrEncryptKey.RemoveDmrKey(((ProgramEditorForm)parentForm).Project, target.ucKeyId);
                // The list is read again from the project after the removal, and the result
                // replaces _key.
                _key = ((ProgramEditorForm)parentForm).Project.query();
                // Passes the removed id and the id of the first remaining key; delete is kept
                // disabled while only one key exists, which is what leaves _key[0] present here.
                this.dmrEncryptKey.ReassignDmrEncryptKey(((ProgramEditorForm)parentForm).Project, target.ucKeyId, _key[0].ucKeyId);
            }
            else
            {
                return;
            }
        }
        else
        {
            this.dmrEncryptKey.RemoveDmrKey(((ProgramEditorForm)parentForm).Project, target.ucKeyId);
            _key = ((ProgramEditorForm)parentForm).Project.query();
           
        }


        // Rebinds the grid and recomputes the add and delete button states from the reloaded list,
        // then saves the encrypt record.
        dgv_key.DataSource = null;
        dgv_key.DataSource = _key;
        dgv_key.AutoGenerateColumns = false;
        if (_key.Count > ProtocolLimits.NameCapacity)
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = false;
        }
        else
        {
            btn_addAsFollowing.Enabled = btn_addToFront.Enabled = true;
        }
        if (_key != null && (_key.Count == 1 || this.dgv_key.CurrentRow == null))
        {
            btn_delete.Enabled = false;
        }
        else if (this.dgv_key.CurrentRow != null)
        {
            btn_delete.Enabled = true;
        }
        //保存编辑项        
        ((ProgramEditorForm)parentForm).Project.update(_encrypt);

    }

    private void button_random_Click(object sender, EventArgs e)
    {
        if (this.dgv_key.CurrentRow == null)
        {
            return;
        }

        // Regenerates the value of the selected key through the manager, then reloads and rebinds
        // the list; a null query result leaves the grid as it was.
        CS_DBT_DMR_ENCRYPT_KEY_T target = (CS_DBT_DMR_ENCRYPT_KEY_T)this.dgv_key.CurrentRow.DataBoundItem;

        this.dmrEncryptKey.RegenerateDmrKeyValue(((ProgramEditorForm)this.ParentForm).Project, target.ucKeyId);

        _key = ((ProgramEditorForm)this.ParentForm).Project.query();

        if (_key == null)
        {
            return;
        }
        dgv_key.DataSource = null;
        dgv_key.DataSource = _key;
        dgv_key.AutoGenerateColumns = false;
        ((ProgramEditorForm)this.ParentForm).Project.update(_encrypt);

    }

    private void cb_encryptOnOff_CheckedChanged(object sender, EventArgs e)
    {
        // With no parent form, nothing changes; this also applies to the call from BindKeys before
        // the control is placed on a form.
        if (this.ParentForm == null)
        {
            return;
        }
        // When checked, the grid is enabled, the add buttons are enabled while below capacity,
        // delete is enabled with more than one key, and regenerate is enabled with a selected row;
        // when unchecked, all of them are disabled.
        if (cb_encryptOnOff.Checked)
        {
            this.dgv_key.Enabled = true;

            if (_key.Count >= ProtocolLimits.NameCapacity)
            {
                btn_addAsFollowing.Enabled = btn_addToFront.Enabled = false;

            }
            else
            {
                btn_addAsFollowing.Enabled = btn_addToFront.Enabled = true;
            }
            System.Windows.Forms.Button ls = btn_delete;
            if (_key.Count > 1)
            {
                ls.Enabled = true;
            }
            else
            {
                ls.Enabled = false;
            }

            btn_random.Enabled = dgv_key.CurrentRow != null;

        }
        else
        {
            this.dgv_key.Enabled = false;
            this.btn_addAsFollowing.Enabled = false;
            this.btn_delete.Enabled = false;
            this.btn_addToFront.Enabled = false;
            this.btn_random.Enabled = false;
        }
    }

    private void dgv_key_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Delete needs a selected row and at least two keys, so a delete leaves at least one key
        // in the list.
        if (this.dgv_key.CurrentRow != null && _key.Count > 1)
        {
            btn_delete.Enabled = true;
        }
        else
        {
            this.btn_delete.Enabled = false;
        }
       
        //刷新按钮的启用状态
    }

    private void dgv_key_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // Set when the code, alias or value differs from the stored item; ReplaceDmrKey is called
        // only when it is set.
        bool modifyFlag = false;

        CS_DBT_DMR_ENCRYPT_KEY_T oldItem = (CS_DBT_DMR_ENCRYPT_KEY_T)dgv_key.Rows[e.RowIndex].DataBoundItem;

        // Builds a fresh record from the row's cells instead of editing the bound item, so the
        // manager receives both the old version and the new one.
        CS_DBT_DMR_ENCRYPT_KEY_T newItem = new CS_DBT_DMR_ENCRYPT_KEY_T(0, null, null);
        newItem.ucReserve = new byte[3];
        newItem.ucReserve_1 = 0;
        newItem.ifHide = oldItem.ifHide;

        int nRow = e.RowIndex;
        // Any exception from parsing or encoding ends the handler silently, and nothing is passed
        // to the manager.
        try
        {
            //新内存nCode
            newItem.ucKeyId = (byte)int.Parse(dgv_key[0, nRow].Value.ToString());
            // Column 0 is read-only and RowPostPaint fills it from ucKeyId, so the parsed id
            // round-trips; the code is then set equal to that id.
            newItem.ucKeyCode = newItem.ucKeyId;

            //新内存strAlias
            if (dgv_key[2, nRow].Value != null)
            {
                // Encodes the alias text into a 34-byte field.
                newItem.ucKeyAlias = this.aliVALTranslator.EncodeUnicodeField(dgv_key[2, nRow].Value.ToString(), 34);
            }
            else
            {
                // An emptied cell gets the old alias text back, and the record keeps the old
                // bytes.
                dgv_key[2, nRow].Value = this.aliVALTranslator.DecodeUnicodeField(oldItem.ucKeyAlias);
                newItem.ucKeyAlias = oldItem.ucKeyAlias;
            }

            //新内存strValue
            if (!oldItem.ifHide)
            {
                if (dgv_key[3, nRow].Value != null)
                {
                    // Pads short values with 'F' to 10 characters before encoding them into 11
                    // bytes, so 123 is stored as 123FFFFFFF.
                    newItem.ucKeyValue = this.aliVALTranslator.EncodeAsciiNullSafe(dgv_key[3, nRow].Value.ToString().PadRight(10, 'F'), 11);
                }
                else
                {
                    dgv_key[3, nRow].Value = this.aliVALTranslator.DecodeTrimmedAscii(oldItem.ucKeyValue);
                    newItem.ucKeyValue = oldItem.ucKeyValue;
                }
            }
            else
            {
                // A hidden key keeps its stored value bytes, because its cell shows placeholder
                // text.
                newItem.ucKeyValue = oldItem.ucKeyValue;
            }


            //数据项是否修改过
            if ((int)newItem.ucKeyCode != (int)oldItem.ucKeyCode)
            {
                modifyFlag = true;
            }
            // Compares decoded strings, so byte differences that decode to the same text don't
            // count as changes.
            if (this.aliVALTranslator.DecodeUnicodeField(oldItem.ucKeyAlias) != this.aliVALTranslator.DecodeUnicodeField(newItem.ucKeyAlias))
            {
                Form aliasParentForm = this.ParentForm;
                // A changed alias that the project already has is rejected: an error is shown, the
                // cell reverts, and the handler returns before anything is saved.
                if (aliasParentForm != null && this.dmrEncryptKey.HasDmrKeyAlias(((ProgramEditorForm)aliasParentForm).Project, newItem.ucKeyAlias))
                {

                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings["POC_TD930UIText_6200046"]);
                    dgv_key[2, nRow].Value = this.aliVALTranslator.DecodeUnicodeField(oldItem.ucKeyAlias);
                    return;
                }
                modifyFlag = true;

            }
            if (this.aliVALTranslator.DecodeTrimmedAscii(oldItem.ucKeyValue) != this.aliVALTranslator.DecodeTrimmedAscii(newItem.ucKeyValue))
            {
                modifyFlag = true;
            }

            if (modifyFlag)
            {
                Form parentForm = this.ParentForm;
                if (parentForm != null)
                {
                    this.dmrEncryptKey.ReplaceDmrKey((Form)(ProgramEditorForm)parentForm, ((ProgramEditorForm)parentForm).Project, oldItem, newItem);
                }
            }
        }
        catch
        {
        }
    }

    private void mainPanel_Click(object sender, EventArgs e)
    {
        mainPanel.Select();
    }

    private void EncryptKeyEditor3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        Form parentForm = this.ParentForm;
        if (parentForm == null)
        {
            return;
        }
        // Copies the checkbox into the encrypt record as 1 or 0, then saves both records when the
        // control validates on losing focus.
        _encrypt.ubEncryptEnable = (byte)(cb_encryptOnOff.Checked ? 1 : 0);
        ((ProgramEditorForm)parentForm).Project.update(_encrypt);
        ((ProgramEditorForm)parentForm).Project.update(_key);
    }

    private void dgv_key_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // Gives the grid's current editing control the KeyPress filter for this edit; CellParsing
        // removes it, so handlers don't accumulate on an editing control that the grid reuses.
        System.Windows.Forms.Control editControl = this.dgv_key.EditingControl;
        //注册监听按键输入控制时间@see dgv_key_keypress
        editControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgv_key_KeyPress);

    }

    private void dgv_key_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {

        // A new delegate for the same method and target compares equal, so this removes the
        // handler added in EditingControlShowing.
        System.Windows.Forms.Control editControl = this.dgv_key.EditingControl;

        //注销监听按键输入控制时间@see dgv_key_keypress
        editControl.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.dgv_key_KeyPress);

    }



    /// <summary>
    /// 限制编辑模式下的单元格字符输入
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dgv_key_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only the value column (index 3) is filtered; other columns accept any key.
        if (this.dgv_key.CurrentCell.ColumnIndex != 3)
        {
            return;
        }

        // Digits 0-9 and the letters a-z and A-Z pass through; any other character, such as '-'
        // (45), is swallowed.
        if (!(e.KeyChar >= 48 && e.KeyChar <= 57 || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90)))
        {
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
        }
        //ASCII码8为删除、退格键
        if (e.KeyChar == 8)
        {
            e.Handled = false;
        }
    }

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer container if one was created, then lets the base class dispose the
        // control and its children.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
        this.cb_encryptOnOff = new System.Windows.Forms.CheckBox();
        this.label_title = new System.Windows.Forms.Label();
        this.dgv_key = new System.Windows.Forms.DataGridView();
        this.dgvc_strId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgvc_nCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgvc_strAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgvc_strValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.btn_delete = new System.Windows.Forms.Button();
        this.btn_addAsFollowing = new System.Windows.Forms.Button();
        this.btn_addToFront = new System.Windows.Forms.Button();
        this.btn_random = new System.Windows.Forms.Button();
        this.mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_key)).BeginInit();
        this.SuspendLayout();
        // 
        // mainPanel
        // 
        this.mainPanel.ColumnCount = 5;
        this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
        this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
        this.mainPanel.Controls.Add(this.cb_encryptOnOff, 1, 2);
        this.mainPanel.Controls.Add(this.label_title, 1, 0);
        this.mainPanel.Controls.Add(this.dgv_key, 1, 4);
        this.mainPanel.Controls.Add(this.btn_delete, 3, 8);
        this.mainPanel.Controls.Add(this.btn_addAsFollowing, 3, 7);
        this.mainPanel.Controls.Add(this.btn_addToFront, 3, 6);
        this.mainPanel.Controls.Add(this.btn_random, 3, 9);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = "mainPanel";
        this.mainPanel.RowCount = 7;
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainPanel.Size = new System.Drawing.Size(874, 418);
        this.mainPanel.TabIndex = 0;
        this.mainPanel.Click += new System.EventHandler(this.mainPanel_Click);
        // 
        // cb_encryptOnOff
        // 
        this.cb_encryptOnOff.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cb_encryptOnOff.AutoSize = true;
        this.cb_encryptOnOff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cb_encryptOnOff.Location = new System.Drawing.Point(311, 53);
        this.cb_encryptOnOff.Name = "cb_encryptOnOff";
        this.cb_encryptOnOff.Size = new System.Drawing.Size(54, 16);
        this.cb_encryptOnOff.TabIndex = 118;
        this.cb_encryptOnOff.Text = "加密：";
        this.cb_encryptOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.cb_encryptOnOff.UseVisualStyleBackColor = true;
        this.cb_encryptOnOff.Visible = false;
        this.cb_encryptOnOff.CheckedChanged += new System.EventHandler(this.cb_encryptOnOff_CheckedChanged);
        // 
        // label_title
        // 
        this.label_title.AutoSize = true;
        this.label_title.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.mainPanel.SetColumnSpan(this.label_title, 3);
        this.label_title.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_title.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Bold);
        this.label_title.Location = new System.Drawing.Point(20, 0);
        this.label_title.Margin = new System.Windows.Forms.Padding(0);
        this.label_title.Name = "label_title";
        this.label_title.Size = new System.Drawing.Size(820, 30);
        this.label_title.TabIndex = 59;
        this.label_title.Text = "管理码加密设置";
        this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dgv_key
        // 
        this.dgv_key.AllowUserToAddRows = false;
        this.dgv_key.AllowUserToDeleteRows = false;
        this.dgv_key.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv_key.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dgvc_strId,
        this.dgvc_nCode,
        this.dgvc_strAlias,
        this.dgvc_strValue});
        this.mainPanel.SetColumnSpan(this.dgv_key, 2);
        this.dgv_key.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgv_key.Location = new System.Drawing.Point(23, 95);
        this.dgv_key.MultiSelect = false;
        this.dgv_key.Name = "dgv_key";
        this.mainPanel.SetRowSpan(this.dgv_key, 7);
        this.dgv_key.RowTemplate.Height = 25;
        this.dgv_key.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.dgv_key.Size = new System.Drawing.Size(690, 320);
        this.dgv_key.TabIndex = 3;
        this.dgv_key.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_key_CellClick);
        this.dgv_key.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_key_CellEndEdit);
        this.dgv_key.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgv_key_CellParsing);
        this.dgv_key.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_key_EditingControlShowing);
        this.dgv_key.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_key_RowPostPaint);
        // 
        // dgvc_strId
        // 
        this.dgvc_strId.DataPropertyName = "ucKeyCode";
        this.dgvc_strId.HeaderText = "编       码";
        this.dgvc_strId.MaxInputLength = 16;
        this.dgvc_strId.Name = "dgvc_strId";
        this.dgvc_strId.ReadOnly = true;
        this.dgvc_strId.Visible = false;
        // 
        // dgvc_nCode
        // 
        this.dgvc_nCode.HeaderText = "编       码";
        this.dgvc_nCode.MaxInputLength = 3;
        this.dgvc_nCode.Name = "dgvc_nCode";
        this.dgvc_nCode.ReadOnly = true;
        // 
        // dgvc_strAlias
        // 
        this.dgvc_strAlias.HeaderText = "管  理  码";
        this.dgvc_strAlias.MaxInputLength = 16;
        this.dgvc_strAlias.Name = "dgvc_strAlias";
        this.dgvc_strAlias.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dgvc_strAlias.Width = 200;
        // 
        // dgvc_strValue
        // 
        this.dgvc_strValue.HeaderText = "加  密  码（10 位数字）";
        this.dgvc_strValue.MaxInputLength = 10;
        this.dgvc_strValue.Name = "dgvc_strValue";
        this.dgvc_strValue.Width = 400;
        // 
        // btn_delete
        // 
        this.btn_delete.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.btn_delete.Location = new System.Drawing.Point(719, 207);
        this.btn_delete.Name = "btn_delete";
        this.btn_delete.Size = new System.Drawing.Size(118, 30);
        this.btn_delete.TabIndex = 121;
        this.btn_delete.Text = "删        除";
        this.btn_delete.UseVisualStyleBackColor = true;
        this.btn_delete.Click += new System.EventHandler(this.button_delete_Click);
        // 
        // btn_addAsFollowing
        // 
        this.btn_addAsFollowing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.btn_addAsFollowing.Location = new System.Drawing.Point(719, 171);
        this.btn_addAsFollowing.Name = "btn_addAsFollowing";
        this.btn_addAsFollowing.Size = new System.Drawing.Size(118, 30);
        this.btn_addAsFollowing.TabIndex = 120;
        this.btn_addAsFollowing.Text = "顺序添加";
        this.btn_addAsFollowing.UseVisualStyleBackColor = true;
        this.btn_addAsFollowing.Click += new System.EventHandler(this.button_addAsFollowing_Click);
        // 
        // btn_addToFront
        // 
        this.btn_addToFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.btn_addToFront.Location = new System.Drawing.Point(719, 135);
        this.btn_addToFront.Name = "btn_addToFront";
        this.btn_addToFront.Size = new System.Drawing.Size(118, 30);
        this.btn_addToFront.TabIndex = 119;
        this.btn_addToFront.Text = "前置添加";
        this.btn_addToFront.UseVisualStyleBackColor = true;
        this.btn_addToFront.Click += new System.EventHandler(this.button_insert_Click);
        // 
        // btn_random
        // 
        this.btn_random.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.btn_random.Location = new System.Drawing.Point(719, 243);
        this.btn_random.Name = "btn_random";
        this.btn_random.Size = new System.Drawing.Size(118, 30);
        this.btn_random.TabIndex = 121;
        this.btn_random.Text = "随机生成管理码";
        this.btn_random.UseVisualStyleBackColor = true;
        this.btn_random.Click += new System.EventHandler(this.button_random_Click);
        // 
        // EncryptKeyEditor3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mainPanel);
        this.Name = StringResolver.GetString(1686907387);
        this.Size = new System.Drawing.Size(874, 418);
        this.Load += new System.EventHandler(this.EncryptKeyEditor3_Load);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.EncryptKeyEditor3_Validating);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_key)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.TableLayoutPanel mainPanel;
    private System.Windows.Forms.DataGridView dgv_key;
    private System.Windows.Forms.Label label_title;
    private System.Windows.Forms.CheckBox cb_encryptOnOff;
    private System.Windows.Forms.Button btn_delete;
    private System.Windows.Forms.Button btn_addAsFollowing;
    private System.Windows.Forms.Button btn_addToFront;
    private System.Windows.Forms.Button btn_random;
    /// <summary>
    /// Columns are added in this order, so the cell indexes 0 to 3 used in the handlers mean id,
    /// code, alias and value.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_strId;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_nCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_strAlias;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_strValue;
}
