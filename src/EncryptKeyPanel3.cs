/*
 * A WinForms user control for editing a codeplug's DMR encryption key list in a grid, with buttons
 * to add, insert, delete and reset keys. BindKeyStore has to run first. It caches the
 * encryption-key record, the AES key list and the model code, sets the key-count limit, and syncs
 * the controls with the enable checkbox. Each button changes the list, either directly or through
 * keyManager, then rebinds the grid by clearing DataSource and setting it again, and writes the
 * records back into the codeplug. Cell text is refilled from the bound items on every row paint.
 * Edits are gathered into a new record on CellEndEdit, and keyManager swaps that record in only
 * when something changed. Validating writes the enable flag and both records back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using TD930_Model;
using Protocol_Model;
using BFDX.Cryptography;
using BFDX.Windows.Forms;
using BFDX.PO.UIText;
using BFDX.IO;

/// <summary>
/// Works on the Codeplug passed to BindKeyStore; until then codeplug, encryptKey and aesKeys are
/// null.
/// </summary>
public sealed class EncryptKeyPanel3 : UserControl
{
    #region 字段

    private readonly CodeplugBuilder codeplugBuilder = new CodeplugBuilder();
    /// <summary>
    /// Header record whose ubEncryptEnable byte mirrors the enable checkbox (1 checked, 0 cleared);
    /// it is written back with SetDmrEncryptKey after every list change.
    /// </summary>
    private TD930_Model.DBT_DMR_ENCRYPT_KEY encryptKey;
    /// <summary>
    /// Grid data source; delete and reset replace it with a fresh list read from the codeplug,
    /// while add and insert change it in place.
    /// </summary>
    private IList<DBT_DMR_ENCRYPT_KEY_T_AES> aesKeys;
    private Codeplug codeplug;
    /// <summary>
    /// Used only to switch digital encryption off in the codeplug when the enable checkbox is
    /// cleared.
    /// </summary>
    private readonly ChannelConfigurator channelConfigurator = new ChannelConfigurator();
    /// <summary>
    /// Carries out key usage checks, removal, reset, replacement and duplicate code/alias checks
    /// against the codeplug.
    /// </summary>
    private readonly EncryptionKeyManager keyManager = new EncryptionKeyManager();
    /// <summary>
    /// Read from the codeplug's connection state; it decides which key-count limit applies.
    /// </summary>
    private string modelCode;
    /// <summary>
    /// Upper bound on the number of keys; add and insert stay disabled while aesKeys.Count is at or
    /// above it.
    /// </summary>
    private int maxKeyCount;
    /// <summary>
    /// Builds the new key records that add and insert put into the list.
    /// </summary>
    private readonly RadioModelFactory modelFactory = new RadioModelFactory();
    /// <summary>
    /// Text shown in the message window opened by the hint label.
    /// </summary>
    private string promptText = string.Empty;

    #endregion

    public EncryptKeyPanel3()
    {
        this.InitializeComponent();
    }

    #region 事件处理

    #region 刷新

    /// <summary>
    /// Fills in the localized texts once the control loads.
    /// </summary>
    private void EncryptKeyPanel3_Load(object sender, EventArgs e)
    {
        this.RefreshText();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    private void RefreshText()
    {
        // Every caption is looked up in CodeplugBuilder.ListItemNames by key, replacing the
        // designer's default text.
        this.lab_EncryptCfgTitle.Text = CodeplugBuilder.ListItemNames["22839082633954200"];
        this.col_KeyIndex.HeaderText = CodeplugBuilder.ListItemNames["20764217421027095"];
        this.col_AVENum.HeaderText = CodeplugBuilder.ListItemNames["20764217421027095"];
        this.col_KeyAlias.HeaderText = CodeplugBuilder.ListItemNames["20764200257158351"];
        this.col_KeyValue.HeaderText = CodeplugBuilder.ListItemNames["85582413852119"];
        this.chk_EncryptEnable.Text = CodeplugBuilder.ListItemNames["313552722579665"];
        this.btn_AddKey.Text = CodeplugBuilder.ListItemNames["35040120981963"];
        this.btn_DownSwitch.Text = CodeplugBuilder.ListItemNames["1597127665581658"];
        this.btn_DelKey.Text = CodeplugBuilder.ListItemNames["1597127664958679"];
        this.btn_EmptyList.Text = CodeplugBuilder.ListItemNames["20764780243679245"];
        // Delete starts disabled and is re-enabled only by a cell click or a list change that
        // leaves more than one key with a current row.
        this.btn_DelKey.Enabled = false;
    }

    #endregion

    #region 设置设备

    /// <summary>
    /// 设置设备
    /// </summary>
    /// <param name="dev">设备</param>
    public void BindKeyStore(Codeplug dev)
    {
        // Caches the records so later handlers can work without reading the codeplug again.
        this.codeplug = dev;
        this.encryptKey = dev.DmrEncryptKey();
        this.aesKeys = dev.DmrAesKeys();
        this.modelCode = dev.ConnectionState().ModelCode;
        this.chk_EncryptEnable.Checked = encryptKey.ubEncryptEnable == 1;
        // Clearing DataSource first drops any rows from an earlier binding; with an empty list the
        // grid is left unbound.
        this.dgv_EncryptCfg.DataSource = null;
        if (aesKeys.Count > 0)
        {
            this.dgv_EncryptCfg.DataSource = aesKeys;
            this.dgv_EncryptCfg.AutoGenerateColumns = false;
        }
        // Default limit; special model codes switch to a different capacity.
        maxKeyCount = SizeLimits.SiteIdWidth;
        if (RadioModelCatalog.IsSpecialModelCode(modelCode))
        {
            maxKeyCount = ItemLimits.OneCallCapacity;
        }
        // Calls the checkbox handler directly so grid and button state match the loaded flag; that
        // handler returns at once while the control has no parent form.
        this.chk_EncryptEnable_CheckedChanged(chk_EncryptEnable, null);
    }

    #endregion

    private void dgv_EncryptCfg_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // Paints the 1-based row number into the row header, right aligned inside RowHeadersWidth
        // minus 4 pixels; row index 0 shows "1".
        var rowBounds = e.RowBounds;
        var loc = rowBounds.Location;
        var headerBounds = new Rectangle(loc.X, loc.Y, this.dgv_EncryptCfg.RowHeadersWidth - 4, rowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv_EncryptCfg.RowHeadersDefaultCellStyle.Font, headerBounds, dgv_EncryptCfg.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);

        // Only the first column is bound through DataPropertyName, so all four cells are rewritten
        // from the bound record on each paint.
        var encItem = (DBT_DMR_ENCRYPT_KEY_T_AES)this.dgv_EncryptCfg.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(this.dgv_EncryptCfg.Rows[e.RowIndex].Cells[0], encItem.ucKeyId.ToString());
        GridCellValue.Set(this.dgv_EncryptCfg.Rows[e.RowIndex].Cells[1], encItem.ucKeyCode.ToString());
        GridCellValue.Set(this.dgv_EncryptCfg.Rows[e.RowIndex].Cells[2], codeplugBuilder.DecodeUnicodeText(encItem.ucKeyAlias));
        // For hidden keys the value cell is made read-only and shows a fixed mask, so the real
        // bytes never reach the grid.
        if (encItem.ifHide)
        {
            this.dgv_EncryptCfg.Rows[e.RowIndex].Cells[3].ReadOnly = true;
            GridCellValue.Set(this.dgv_EncryptCfg.Rows[e.RowIndex].Cells[3], "************************");
        }
        else
        {
            this.dgv_EncryptCfg.Rows[e.RowIndex].Cells[3].ReadOnly = false;
            // The key text from BytesToDecimalText is cut to its first 64 characters, the same
            // length as the column's MaxInputLength.
            GridCellValue.Set(this.dgv_EncryptCfg.Rows[e.RowIndex].Cells[3], codeplugBuilder.BytesToDecimalText(encItem.ucKeyValue).Substring(0, 64));
        }
    }

    /// <summary>
    /// 添加键
    /// </summary>
    private void btn_AddKey_Click(object sender, EventArgs e)
    {
        // Commits any open cell edit, which raises CellEndEdit, before the list changes under the
        // grid.
        this.dgv_EncryptCfg.EndEdit();
        // Does nothing until the control is hosted on a form, the same guard the other handlers
        // use.
        if (this.ParentForm == null)
        {
            return;
        }
        // Limit check before adding: if maxKeyCount were 16 and 16 keys exist, this is false, add
        // and insert are disabled, and nothing is added.
        var maxEncryptNum = aesKeys.Count < maxKeyCount;
        this.btn_AddKey.Enabled = this.btn_DownSwitch.Enabled = maxEncryptNum;
        if (!maxEncryptNum)
        {
            return;
        }
        var encKeyItem = this.modelFactory.CreateDmrEncryptKeyAes(this.codeplug);
        aesKeys.Add(encKeyItem);
        this.dgv_EncryptCfg.DataSource = null;
        this.dgv_EncryptCfg.DataSource = this.aesKeys;
        this.dgv_EncryptCfg.AutoGenerateColumns = false;
        // Delete is allowed only when more than one key exists and a row is selected, so the list
        // can never be emptied from this panel.
        if (this.aesKeys.Count == 1 || this.dgv_EncryptCfg.CurrentRow == null)
        {
            this.btn_DelKey.Enabled = false;
        }
        else if (this.dgv_EncryptCfg.CurrentRow != null)
        {
            this.btn_DelKey.Enabled = true;
        }
        // Writes both records back at once so the codeplug holds the enlarged list.
        this.codeplug.SetDmrEncryptKey(this.encryptKey);
        this.codeplug.SetDmrAesKeys(this.aesKeys);
        // Checked again after the add, so reaching the limit disables the buttons right away: with
        // a limit of 16, going from 15 to 16 keys turns them off.
        maxEncryptNum = aesKeys.Count < maxKeyCount;
        this.btn_DownSwitch.Enabled = this.btn_AddKey.Enabled = maxEncryptNum;
    }

    /// <summary>
    /// 向上插入
    /// </summary>
    private void btn_DownSwitch_Click(object sender, EventArgs e)
    {
        this.dgv_EncryptCfg.EndEdit();
        if (this.ParentForm == null)
        {
            return;
        }
        var maxEncryptNum = aesKeys.Count < maxKeyCount;
        this.btn_DownSwitch.Enabled = this.btn_AddKey.Enabled = maxEncryptNum;
        if (!maxEncryptNum)
        {
            return;
        }
        // Inserts at the selected row's index, which pushes that row down; with no selection the
        // new key is appended. For example, selected index 2 puts the new key at 2 and moves the
        // old one to 3.
        var insertIndex = this.dgv_EncryptCfg.Rows.Count;
        if (this.dgv_EncryptCfg.CurrentRow != null)
        {
            insertIndex = this.dgv_EncryptCfg.CurrentRow.Index;
        }
        var encKeyItem = this.modelFactory.CreateDmrEncryptKeyAes(this.codeplug);
        // The new record goes into the cached list; the grid is then rebound so its rows follow
        // the new order.
        aesKeys.Insert(insertIndex, encKeyItem);
        this.dgv_EncryptCfg.DataSource = null;
        this.dgv_EncryptCfg.DataSource = this.aesKeys;
        this.dgv_EncryptCfg.AutoGenerateColumns = false;
        if (this.aesKeys.Count == 1 || this.dgv_EncryptCfg.CurrentRow == null)
        {
            this.btn_DelKey.Enabled = false;
        }
        else if (this.dgv_EncryptCfg.CurrentRow != null)
        {
            this.btn_DelKey.Enabled = true;
        }
        this.codeplug.SetDmrEncryptKey(this.encryptKey);
        this.codeplug.SetDmrAesKeys(this.aesKeys);
        maxEncryptNum = aesKeys.Count < maxKeyCount;
        this.btn_DownSwitch.Enabled = this.btn_AddKey.Enabled = maxEncryptNum;
    }

    /// <summary>
    /// 删除键
    /// </summary>
    private void btn_DelKey_Click(object sender, EventArgs e)
    {
        if (this.ParentForm == null)
        {
            return;
        }
        if (this.dgv_EncryptCfg.CurrentRow == null)
        {
            return;
        }
        // The selected key is identified by ucKeyId for every keyManager call that follows.
        var ci = (DBT_DMR_ENCRYPT_KEY_T_AES)this.dgv_EncryptCfg.CurrentRow.DataBoundItem;
        // A key that channels still use needs confirmation, because removing it also reassigns
        // those channels.
        if (this.keyManager.IsAesKeyUsed(this.codeplug, ci.ucKeyId))
        {
            DialogResult dllResult = DeviceSession.ConfirmMessage(this.ParentForm, CodeplugBuilder.ListItemNames["3381599081238589"]);
            if (dllResult == DialogResult.OK)
            {
                this.keyManager.RemoveAesKey(this.codeplug, ci.ucKeyId);
                // RemoveAesKey changes the codeplug, so the list is read back instead of being
                // edited locally.
                aesKeys = this.codeplug.DmrAesKeys();  //重新获取删除后的数据
                // Channels that used the removed key are pointed at the first remaining key; the
                // one-key rule on Delete ensures index 0 exists.
                this.keyManager.ChangeAesChannelKey(this.codeplug, ci.ucKeyId, aesKeys[0].ucKeyId); //使用该密钥的信道改用第一个密钥
            }
            else
            {
                // Cancelling leaves the codeplug and grid untouched.
                return; //不删除
            }
        }
        else
        {
            this.keyManager.RemoveAesKey(this.codeplug, ci.ucKeyId);
            aesKeys = this.codeplug.DmrAesKeys();  //重新获取删除后的数据
        }
        this.dgv_EncryptCfg.DataSource = null;
        this.dgv_EncryptCfg.DataSource = this.aesKeys;
        this.dgv_EncryptCfg.AutoGenerateColumns = false;
        var maxEncryptNum = aesKeys.Count <= maxKeyCount;
        btn_AddKey.Enabled = btn_DownSwitch.Enabled = maxEncryptNum;
        if (aesKeys != null)
        {
            if (this.aesKeys.Count == 1 || this.dgv_EncryptCfg.CurrentRow == null)
            {
                this.btn_DelKey.Enabled = false;
            }
            else if (this.dgv_EncryptCfg.CurrentRow != null)
            {
                this.btn_DelKey.Enabled = true;
            }
        }
        // Only the header record is written here, since aesKeys was just read back from the
        // codeplug.
        this.codeplug.SetDmrEncryptKey(this.encryptKey);
    }

    /// <summary>
    /// 重置当前密钥
    /// </summary>
    private void btn_EmptyList_Click(object sender, EventArgs e)
    {
        if (this.dgv_EncryptCfg.CurrentRow == null)
        {
            return;
        }
        DBT_DMR_ENCRYPT_KEY_T_AES encItem = (DBT_DMR_ENCRYPT_KEY_T_AES)this.dgv_EncryptCfg.CurrentRow.DataBoundItem;
        // Resets the selected key through keyManager by its id, then reads the list back so the
        // grid shows the reset values.
        this.keyManager.ResetAesKey(this.codeplug, encItem.ucKeyId);
        this.aesKeys = this.codeplug.DmrAesKeys();
        // If the codeplug returns no list, the grid keeps its previous binding.
        if (this.aesKeys == null)
        {
            return;
        }
        this.dgv_EncryptCfg.DataSource = null;
        this.dgv_EncryptCfg.DataSource = this.aesKeys;
        this.dgv_EncryptCfg.AutoGenerateColumns = false;
        this.codeplug.SetDmrEncryptKey(this.encryptKey);
    }

    /// <summary>
    /// 单元格鼠标点击
    /// </summary>
    private void dgv_EncryptCfg_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Keeps Delete in step with the selection: off with no current row or with a single key,
        // on otherwise.
        if (this.dgv_EncryptCfg.CurrentRow == null)
        {
            this.btn_DelKey.Enabled = false;
            return;
        }
        if (this.aesKeys.Count > 1)
        {
            this.btn_DelKey.Enabled = true;
        }
        else
        {
            this.btn_DelKey.Enabled = false;
        }
    }

    /// <summary>
    /// 检查加密开启与否
    /// </summary>
    private void chk_EncryptEnable_CheckedChanged(object sender, EventArgs e)
    {
        if (this.ParentForm == null)
        {
            return;
        }
        // When enabled, the grid is editable and each button follows the same count and selection
        // rules the list handlers use.
        if (this.chk_EncryptEnable.Checked)
        {
            this.dgv_EncryptCfg.Enabled = true;
            var maxEncryptNum = aesKeys.Count < maxKeyCount;
            this.btn_AddKey.Enabled = this.btn_DownSwitch.Enabled = maxEncryptNum;
            this.btn_DelKey.Enabled = this.aesKeys.Count > 1 ? true : false;
            this.btn_EmptyList.Enabled = this.dgv_EncryptCfg.CurrentRow == null ? false : true;
        }
        else
        {
            this.dgv_EncryptCfg.Enabled = false;
            this.btn_AddKey.Enabled = false;
            this.btn_DownSwitch.Enabled = false;
            this.btn_DelKey.Enabled = false;
            this.btn_EmptyList.Enabled = false;
            // Clearing the checkbox also turns off digital encryption in the codeplug, in addition
            // to locking the grid and buttons.
            this.channelConfigurator.SetDigitalEncryption(codeplug, false);
        }
    }

    /// <summary>
    /// 行末编辑完成后将setting的值赋给设备
    /// </summary>
    private void dgv_EncryptCfg_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        int aveNum;
        bool dd = false;
        // Original bound record; it supplies fallback values and is the key that ReplaceAesKey
        // swaps out.
        DBT_DMR_ENCRYPT_KEY_T_AES encKeyCi = (DBT_DMR_ENCRYPT_KEY_T_AES)this.dgv_EncryptCfg.Rows[e.RowIndex].DataBoundItem;
        // The edited row is built as a new record with zeroed reserve fields, keeping the
        // original's hidden flag.
        DBT_DMR_ENCRYPT_KEY_T_AES addEnc = new DBT_DMR_ENCRYPT_KEY_T_AES(0x00, 0x00, null, null)
        {
            ucReserve = 0x00,
            ucReserve_1 = new byte[2],
            ifHide = encKeyCi.ifHide
        };
        int rowIndex = e.RowIndex;
        // Any parse error, such as non-numeric text in the code column, ends the handler without
        // saving the edit.
        try
        {
            // The id comes from the hidden first column and is narrowed to a byte.
            addEnc.ucKeyId = (byte)int.Parse(this.dgv_EncryptCfg[0, rowIndex].Value.ToString());
            if (this.dgv_EncryptCfg[1, rowIndex].Value != null)
            {
                aveNum = int.Parse(this.dgv_EncryptCfg[1, rowIndex].Value.ToString());
                // Key codes must be 1 to 255; anything outside, such as 0 or 300, quietly keeps
                // the old code.
                if (aveNum > 255 || aveNum <= 0)
                {
                    addEnc.ucKeyCode = encKeyCi.ucKeyCode;
                }
                else
                {
                    addEnc.ucKeyCode = byte.Parse(this.dgv_EncryptCfg[1, rowIndex].Value.ToString());
                }
            }
            else
            {
                // An emptied cell is refilled with the old value, which is also kept in the
                // record.
                this.dgv_EncryptCfg[1, rowIndex].Value = encKeyCi.ucKeyCode.ToString();
                addEnc.ucKeyCode = encKeyCi.ucKeyCode;
            }
            if (this.dgv_EncryptCfg[2, rowIndex].Value != null)
            {
                // The alias text is encoded to the 34-unit form that the record stores.
                addEnc.ucKeyAlias = codeplugBuilder.EncodeUnicodeText(this.dgv_EncryptCfg[2, rowIndex].Value.ToString(), 34);
            }
            else
            {
                this.dgv_EncryptCfg[2, rowIndex].Value = codeplugBuilder.DecodeUnicodeText(encKeyCi.ucKeyAlias);
                addEnc.ucKeyAlias = encKeyCi.ucKeyAlias;
            }
            // Hidden keys show only the mask, so their stored value is carried over unchanged.
            if (encKeyCi.ifHide == false)
            {
                if (this.dgv_EncryptCfg[3, rowIndex].Value != null)
                {
                    byte[] keyByte = new byte[33];
                    // Short input is padded with 'F' to 64 characters and "00" is appended, making
                    // 66 characters; "12AB" becomes "12AB", then 60 'F's, then "00".
                    string fdVal = this.dgv_EncryptCfg[3, rowIndex].Value.ToString().PadRight(64, 'F') + "00";//末尾补00
                    // keyByte is replaced by the parse result through the out parameter; its
                    // 33-byte initial array is not kept.
                    codeplugBuilder.TryParseHexOddPadded(fdVal, out keyByte);
                    addEnc.ucKeyValue = keyByte;
                }
                else
                {
                    this.dgv_EncryptCfg[3, rowIndex].Value = codeplugBuilder.BytesToDecimalText(encKeyCi.ucKeyValue).Substring(0, 64);
                    addEnc.ucKeyValue = encKeyCi.ucKeyValue;
                }
            }
            else
            {
                addEnc.ucKeyValue = encKeyCi.ucKeyValue;
            }
            // A changed code must not already exist in the codeplug; a clash shows an error,
            // restores the cell and abandons the whole edit, including the other fields.
            if (encKeyCi.ucKeyCode != addEnc.ucKeyCode)
            {
                if (keyManager.HasAesKeyCode(codeplug, addEnc.ucKeyCode))
                {
                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugBuilder.ListItemNames["20765875290223351"]);
                    this.dgv_EncryptCfg[1, rowIndex].Value = encKeyCi.ucKeyCode.ToString();
                    return;
                }
                dd = true;
            }
            // Aliases are compared in decoded form, so differences only in encoding padding do not
            // count as a change.
            if (codeplugBuilder.DecodeUnicodeText(encKeyCi.ucKeyAlias) != codeplugBuilder.DecodeUnicodeText(addEnc.ucKeyAlias))
            {

                if (this.ParentForm != null && keyManager.HasAesKeyAlias(codeplug, addEnc.ucKeyAlias))
                {
                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugBuilder.ListItemNames["62827525031067587"]);
                    this.dgv_EncryptCfg[2, rowIndex].Value = codeplugBuilder.DecodeUnicodeText(encKeyCi.ucKeyAlias);
                    return;
                }
                dd = true;
            }
            // Key values are compared by their text form, not byte by byte.
            if (codeplugBuilder.BytesToDecimalText(encKeyCi.ucKeyValue) != codeplugBuilder.BytesToDecimalText(addEnc.ucKeyValue))
            {
                dd = true;
            }
            // The codeplug is touched only when at least one field really changed and the control
            // is on a form.
            if (dd)
            {
                if (this.ParentForm != null)
                {
                    this.keyManager.ReplaceAesKey(this.codeplug, encKeyCi, addEnc);
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// 点击面板空白处时选中面板
    /// </summary>
    private void panel_tflInfo_Click(object sender, EventArgs e)
    {
        // Clicking empty panel space moves focus to the panel, away from the grid.
        this.panel_tflInfo.Select();
    }

    /// <summary>
    /// 控件释放前保存key值
    /// </summary>
    private void EncryptKeyPanel3_Validating(object sender, CancelEventArgs e)
    {
        if (this.ParentForm == null)
        {
            return;
        }
        // Converts the checkbox to the 1/0 byte stored in the header record before both records
        // are written back.
        this.encryptKey.ubEncryptEnable = (byte)(this.chk_EncryptEnable.Checked ? 1 : 0);
        this.codeplug.SetDmrEncryptKey(this.encryptKey);
        this.codeplug.SetDmrAesKeys(this.aesKeys);
    }

    /// <summary>
    /// 弹出后设置事件
    /// </summary>
    private void dgv_EncryptCfg_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // A key filter is attached to each editor that opens; CellParsing removes it again so
        // handlers do not pile up across edits.
        this.dgv_EncryptCfg.EditingControl.KeyPress += new KeyPressEventHandler(this.EditingControl_KeyPress);
    }

    /// <summary>
    /// 解析单元格时移除按键事件
    /// </summary>
    private void dgv_EncryptCfg_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
        this.dgv_EncryptCfg.EditingControl.KeyPress -= new KeyPressEventHandler(this.EditingControl_KeyPress);
    }

    /// <summary>
    /// 只可编辑键值
    /// </summary>
    private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Filters input only in the key value column; the other columns take any characters.
        if (this.dgv_EncryptCfg.CurrentCell.ColumnIndex != 3)
        {
            return;
        }
        // Accepts only hexadecimal digits in either case, matching the hex parsing done in
        // CellEndEdit.
        if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar >= 'a' && e.KeyChar <= 'f' || e.KeyChar >= 'A' && e.KeyChar <= 'F')
        {
            e.Handled = false;
        }
        else if (e.KeyChar == 8)
        { //缺少此判断的话，键盘上的退格键不能删除数据
            e.Handled = false;
        }
        else
        {
            // Any other key is swallowed before it reaches the editor.
            e.Handled = true;
        }
    }

    /// <summary>
    /// 提示
    /// </summary>
    private void lab_EncryptLab_Click(object sender, EventArgs e)
    {
        // Shown without a modal loop, so the panel stays usable while the message window is open.
        MessageForm prom = new MessageForm(promptText);
        prom.Show();
    }
    #endregion

    #region 组件设计器生成的代码
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private IContainer components = null;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        // Frees designer components only on explicit disposal, not during finalization.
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
        this.panel_tflInfo = new System.Windows.Forms.TableLayoutPanel();
        this.chk_EncryptEnable = new System.Windows.Forms.CheckBox();
        this.lab_EncryptCfgTitle = new System.Windows.Forms.Label();
        this.dgv_EncryptCfg = new System.Windows.Forms.DataGridView();
        this.col_KeyIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_AVENum = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_KeyAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_KeyValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.btn_DownSwitch = new System.Windows.Forms.Button();
        this.btn_AddKey = new System.Windows.Forms.Button();
        this.btn_DelKey = new System.Windows.Forms.Button();
        this.btn_EmptyList = new System.Windows.Forms.Button();
        this.lab_EncryptLab = new System.Windows.Forms.Label();
        this.panel_tflInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_EncryptCfg)).BeginInit();
        this.SuspendLayout();
        // 
        // panel_tflInfo
        // 
        this.panel_tflInfo.ColumnCount = 5;
        this.panel_tflInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel_tflInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.panel_tflInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.panel_tflInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.panel_tflInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.panel_tflInfo.Controls.Add(this.chk_EncryptEnable, 1, 2);
        this.panel_tflInfo.Controls.Add(this.lab_EncryptCfgTitle, 1, 0);
        this.panel_tflInfo.Controls.Add(this.dgv_EncryptCfg, 1, 4);
        this.panel_tflInfo.Controls.Add(this.btn_DownSwitch, 3, 7);
        this.panel_tflInfo.Controls.Add(this.btn_AddKey, 3, 6);
        this.panel_tflInfo.Controls.Add(this.btn_DelKey, 3, 8);
        this.panel_tflInfo.Controls.Add(this.btn_EmptyList, 3, 9);
        this.panel_tflInfo.Controls.Add(this.lab_EncryptLab, 2, 2);
        this.panel_tflInfo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel_tflInfo.Location = new System.Drawing.Point(0, 0);
        this.panel_tflInfo.Name = "panel_tflInfo";
        this.panel_tflInfo.RowCount = 11;
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
        this.panel_tflInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.panel_tflInfo.Size = new System.Drawing.Size(892, 418);
        this.panel_tflInfo.TabIndex = 0;
        this.panel_tflInfo.Click += new System.EventHandler(this.panel_tflInfo_Click);
        // 
        // chk_EncryptEnable
        // 
        this.chk_EncryptEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chk_EncryptEnable.AutoSize = true;
        this.chk_EncryptEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_EncryptEnable.Location = new System.Drawing.Point(321, 53);
        this.chk_EncryptEnable.Name = "chk_EncryptEnable";
        this.chk_EncryptEnable.Size = new System.Drawing.Size(54, 16);
        this.chk_EncryptEnable.TabIndex = 118;
        this.chk_EncryptEnable.Text = "加密功能";
        this.chk_EncryptEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_EncryptEnable.UseVisualStyleBackColor = true;
        this.chk_EncryptEnable.Visible = false;
        this.chk_EncryptEnable.CheckedChanged += new System.EventHandler(this.chk_EncryptEnable_CheckedChanged);
        // 
        // lab_EncryptCfgTitle
        // 
        this.lab_EncryptCfgTitle.AutoSize = true;
        this.lab_EncryptCfgTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.panel_tflInfo.SetColumnSpan(this.lab_EncryptCfgTitle, 3);
        this.lab_EncryptCfgTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lab_EncryptCfgTitle.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
        this.lab_EncryptCfgTitle.Location = new System.Drawing.Point(20, 0);
        this.lab_EncryptCfgTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lab_EncryptCfgTitle.Name = "lab_EncryptCfgTitle";
        this.lab_EncryptCfgTitle.Size = new System.Drawing.Size(840, 30);
        this.lab_EncryptCfgTitle.TabIndex = 59;
        this.lab_EncryptCfgTitle.Text = "加密配置";
        this.lab_EncryptCfgTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dgv_EncryptCfg
        // 
        this.dgv_EncryptCfg.AllowUserToAddRows = false;
        this.dgv_EncryptCfg.AllowUserToDeleteRows = false;
        this.dgv_EncryptCfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv_EncryptCfg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.col_KeyIndex,
        this.col_AVENum,
        this.col_KeyAlias,
        this.col_KeyValue});
        this.panel_tflInfo.SetColumnSpan(this.dgv_EncryptCfg, 2);
        this.dgv_EncryptCfg.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgv_EncryptCfg.Location = new System.Drawing.Point(23, 95);
        this.dgv_EncryptCfg.MultiSelect = false;
        this.dgv_EncryptCfg.Name = "dgv_EncryptCfg";
        this.panel_tflInfo.SetRowSpan(this.dgv_EncryptCfg, 7);
        this.dgv_EncryptCfg.RowTemplate.Height = 25;
        this.dgv_EncryptCfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.dgv_EncryptCfg.Size = new System.Drawing.Size(710, 320);
        this.dgv_EncryptCfg.TabIndex = 3;
        this.dgv_EncryptCfg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_EncryptCfg_CellClick);
        this.dgv_EncryptCfg.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_EncryptCfg_CellEndEdit);
        this.dgv_EncryptCfg.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgv_EncryptCfg_CellParsing);
        this.dgv_EncryptCfg.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EncryptCfg_EditingControlShowing);
        this.dgv_EncryptCfg.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_EncryptCfg_RowPostPaint);
        // 
        // col_KeyIndex
        // 
        this.col_KeyIndex.DataPropertyName = "ucKeyId";
        this.col_KeyIndex.HeaderText = "密钥序号";
        this.col_KeyIndex.MaxInputLength = 16;
        this.col_KeyIndex.Name = "col_KeyIndex";
        this.col_KeyIndex.ReadOnly = true;
        this.col_KeyIndex.Visible = false;
        // 
        // col_AVENum
        // 
        this.col_AVENum.HeaderText = "密钥标识码";
        this.col_AVENum.MaxInputLength = 3;
        this.col_AVENum.Name = "col_AVENum";
        // 
        // col_KeyAlias
        // 
        this.col_KeyAlias.HeaderText = "密钥名称";
        this.col_KeyAlias.MaxInputLength = 16;
        this.col_KeyAlias.Name = "col_KeyAlias";
        this.col_KeyAlias.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.col_KeyAlias.Width = 200;
        // 
        // col_KeyValue
        // 
        this.col_KeyValue.HeaderText = "密钥值";
        this.col_KeyValue.MaxInputLength = 64;
        this.col_KeyValue.Name = "col_KeyValue";
        this.col_KeyValue.Width = 400;
        // 
        // btn_DownSwitch
        // 
        this.btn_DownSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.btn_DownSwitch.Location = new System.Drawing.Point(739, 171);
        this.btn_DownSwitch.Name = "btn_DownSwitch";
        this.btn_DownSwitch.Size = new System.Drawing.Size(118, 30);
        this.btn_DownSwitch.TabIndex = 120;
        this.btn_DownSwitch.Text = "下插";
        this.btn_DownSwitch.UseVisualStyleBackColor = true;
        this.btn_DownSwitch.Click += new System.EventHandler(this.btn_DownSwitch_Click);
        // 
        // btn_AddKey
        // 
        this.btn_AddKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.btn_AddKey.Location = new System.Drawing.Point(739, 135);
        this.btn_AddKey.Name = "btn_AddKey";
        this.btn_AddKey.Size = new System.Drawing.Size(118, 30);
        this.btn_AddKey.TabIndex = 119;
        this.btn_AddKey.Text = "新增";
        this.btn_AddKey.UseVisualStyleBackColor = true;
        this.btn_AddKey.Click += new System.EventHandler(this.btn_AddKey_Click);
        // 
        // btn_DelKey
        // 
        this.btn_DelKey.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.btn_DelKey.Location = new System.Drawing.Point(739, 207);
        this.btn_DelKey.Name = "btn_DelKey";
        this.btn_DelKey.Size = new System.Drawing.Size(118, 30);
        this.btn_DelKey.TabIndex = 121;
        this.btn_DelKey.Text = "删除";
        this.btn_DelKey.UseVisualStyleBackColor = true;
        this.btn_DelKey.Click += new System.EventHandler(this.btn_DelKey_Click);
        // 
        // btn_EmptyList
        // 
        this.btn_EmptyList.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.btn_EmptyList.Location = new System.Drawing.Point(739, 243);
        this.btn_EmptyList.Name = "btn_EmptyList";
        this.btn_EmptyList.Size = new System.Drawing.Size(118, 30);
        this.btn_EmptyList.TabIndex = 122;
        this.btn_EmptyList.Text = "清空列表";
        this.btn_EmptyList.UseVisualStyleBackColor = true;
        this.btn_EmptyList.Click += new System.EventHandler(this.btn_EmptyList_Click);
        // 
        // lab_EncryptLab
        // 
        this.lab_EncryptLab.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lab_EncryptLab.AutoSize = true;
        this.lab_EncryptLab.Location = new System.Drawing.Point(704, 55);
        this.lab_EncryptLab.Name = "lab_EncryptLab";
        this.lab_EncryptLab.Size = new System.Drawing.Size(29, 12);
        this.lab_EncryptLab.TabIndex = 148;
        this.lab_EncryptLab.Text = "加密?";
        this.lab_EncryptLab.Visible = false;
        this.lab_EncryptLab.Click += new System.EventHandler(this.lab_EncryptLab_Click);
        // 
        // TabEncryptCfgCtrl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panel_tflInfo);
        this.Name = StringResolver.GetString(1686942582);
        this.Size = new System.Drawing.Size(892, 418);
        this.Load += new System.EventHandler(this.EncryptKeyPanel3_Load);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.EncryptKeyPanel3_Validating);
        this.panel_tflInfo.ResumeLayout(false);
        this.panel_tflInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_EncryptCfg)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
    private TableLayoutPanel panel_tflInfo;
    /// <summary>
    /// Has four designer columns, but only the first is data-bound; the row paint handler fills in
    /// the others.
    /// </summary>
    private DataGridView dgv_EncryptCfg;
    private Label lab_EncryptCfgTitle;
    private CheckBox chk_EncryptEnable;
    private Button btn_DelKey;
    private Button btn_DownSwitch;
    private Button btn_AddKey;
    private Button btn_EmptyList;
    /// <summary>
    /// Hidden, read-only column bound to ucKeyId; CellEndEdit reads the key id from it.
    /// </summary>
    private DataGridViewTextBoxColumn col_KeyIndex;
    /// <summary>
    /// Key code column, limited to 3 characters; CellEndEdit accepts values from 1 to 255.
    /// </summary>
    private DataGridViewTextBoxColumn col_AVENum;
    private DataGridViewTextBoxColumn col_KeyAlias;
    /// <summary>
    /// Key value column, limited to 64 hexadecimal characters by MaxInputLength and the key filter.
    /// </summary>
    private DataGridViewTextBoxColumn col_KeyValue;
    /// <summary>
    /// Its click opens the message window with promptText.
    /// </summary>
    private Label lab_EncryptLab;
    #endregion
}
