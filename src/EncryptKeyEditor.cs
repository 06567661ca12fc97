/*
 * A WinForms control that edits a project's ARC4 sub-key list and its encryption-enable flag, with
 * the project reached through the parent ProgramEditorForm. SetEncryptData must run first to
 * supply the settings and the key list. The grid binds to that list, and RowPostPaint rewrites
 * each row's cells from its bound item. The add, insert, delete and regenerate buttons change the
 * list directly or through KeyManager, rebind the grid, reset button states against
 * ProtocolLimits.NameCapacity and save to the project. Cell edits are checked and handed to
 * KeyManager.ReplaceArc4Key, and Validating writes the flag and the list back.
 */
using System;
using System.Windows.Forms;

public sealed class EncryptKeyEditor : UserControl
{
    #region 声明变量

    // 加密设置数据
    private TD930DT_Model.NS_DBT_ENCRYPTSET m_stEncyptSet;

    // 子钥匙信息列表
    private System.Collections.Generic.IList<TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> m_arrstEncryptKey;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// Handlers address cells by index: 0 is the hidden, read-only key id, 1 the key code, 2 the
    /// alias and 3 the key value, so the column order set in InitializeComponent must not change.
    /// </summary>
    private System.Windows.Forms.DataGridView m_dgvSubKey;
    private System.Windows.Forms.Label m_cntLblChildEncryptSetting;
    private System.Windows.Forms.CheckBox m_ckbChildEncryptEnable;
    private System.Windows.Forms.Button m_ctlDeleteForm;
    private System.Windows.Forms.Button m_ctlWriteForm;
    private System.Windows.Forms.Button m_ctlAddForm;
    private System.Windows.Forms.Button m_ctlChildRead;
    private System.Windows.Forms.DataGridViewTextBoxColumn m_dgvTxtChildKeyID;
    private System.Windows.Forms.DataGridViewTextBoxColumn m_dgvTxtChildKeyCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn m_dgvTxtChildAlias;
    private System.Windows.Forms.DataGridViewTextBoxColumn m_dgvTxtChildKeyValue;

    // 字符串转换工具
    private readonly CodeplugHelpers mStringChange = new CodeplugHelpers();

    private readonly ChannelOptionsProvider mChannelOptions = new ChannelOptionsProvider();

    // 加密信息工具
    private readonly KeyManager m_objEncryptTool = new KeyManager();
    #endregion

    #region 构造

    /// <summary>
    /// Only the controls are built here; the button and checkbox handlers read
    /// m_arrstEncryptKey.Count, so SetEncryptData has to be called before the user can use them.
    /// </summary>
    public EncryptKeyEditor()
    {
        this.InitializeComponent();
    }

    #endregion

    #region 初始化

    /// <summary>
    /// Load runs when the control is first shown, after InitializeComponent has set placeholder
    /// texts, so the localized captions replace them.
    /// </summary>
    private void FrmEnrypt_Load(object sender, EventArgs e)
    {
        this.SetLanguage();
    }

    /// <summary>
    /// 多语言控制
    /// </summary>
    private void SetLanguage()
    {
        // Each caption is looked up in CodeplugHelpers.LocalizedStrings using a key returned by
        // StringResolver.
        this.m_cntLblChildEncryptSetting.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686935331)];
        this.m_dgvTxtChildKeyID.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941958)];
        this.m_dgvTxtChildKeyCode.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941958)];
        this.m_dgvTxtChildAlias.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686941977)];
        this.m_dgvTxtChildKeyValue.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942188)];
        this.m_ckbChildEncryptEnable.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942183)];
        this.m_ctlAddForm.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939335)];
        this.m_ctlWriteForm.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942202)];
        this.m_ctlDeleteForm.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939354)];
        this.m_ctlChildRead.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686957954)];
        // Delete starts disabled and is enabled again only by handlers that find a current row and
        // at least two keys.
        this.m_ctlDeleteForm.Enabled = false;
    }

    /// <summary>
    /// 根据加密设置数据初始化加密进入控件
    /// </summary>
    /// <param name="a_stEncyptSet">加密数据结构体</param>
    /// <param name="a_arrstEncryptKey">子钥匙信息列表</param>
    public void SetEncryptData(TD930DT_Model.NS_DBT_ENCRYPTSET a_stEncyptSet, System.Collections.Generic.IList<TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4> a_arrstEncryptKey)
    {
        // 保存数据.
        m_stEncyptSet = a_stEncyptSet;
        // The list reference is stored as given, so Add and Insert in the button handlers change
        // the caller's list; the delete and regenerate handlers instead replace this field with a
        // fresh list from the project.
        m_arrstEncryptKey = a_arrstEncryptKey;

        // Only the value 1 counts as enabled; any other byte leaves the box unchecked.
        this.m_ckbChildEncryptEnable.Checked = m_stEncyptSet.ucEncryptEnable == 1;

        // 设置为DataSource属性，并把其绑定到数据结构类型的列表上面.
        this.m_dgvSubKey.DataSource = null;

        // Clearing DataSource first drops any earlier binding; an empty list leaves the grid
        // unbound, so it shows no rows.
        if (m_arrstEncryptKey.Count > 0)
        {
            this.m_dgvSubKey.DataSource = m_arrstEncryptKey;
            this.m_dgvSubKey.AutoGenerateColumns = false;
        }

        // 检测编辑权限并操作.
        this.m_ckbChildEncryptEnable_CheckedChanged(this.m_ckbChildEncryptEnable, null);
    }

    #endregion       

    #region 控件操作

    /// <summary>
    /// 更改显示行数据
    /// </summary>
    private void dgvSubKey_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // The area is the row header minus 4 pixels, so the right-aligned row number sits just
        // inside the header edge; row index 0 is drawn as "1".
        System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            this.m_dgvSubKey.RowHeadersWidth - 4,
            e.RowBounds.Height);

        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            this.m_dgvSubKey.RowHeadersDefaultCellStyle.Font,
            rectangle,
            this.m_dgvSubKey.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        // 修改不同行的数据.
        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 stData = (TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4)this.m_dgvSubKey.Rows[e.RowIndex].DataBoundItem;
        // Cells are filled from the bound item on every paint: id and code as decimal text, and
        // the alias decoded from its byte field.
        GridCellValue.Set(this.m_dgvSubKey.Rows[e.RowIndex].Cells[0], stData.ucKeyId.ToString());
        GridCellValue.Set(this.m_dgvSubKey.Rows[e.RowIndex].Cells[1], stData.ucKeyCode.ToString());
        GridCellValue.Set(this.m_dgvSubKey.Rows[e.RowIndex].Cells[2], this.mStringChange.DecodeUnicodeField(stData.ucKeyAlias));

        // A hidden key is locked and shows a fixed placeholder. A visible key shows the first 10
        // characters of its decimal-string form, which matches the column's MaxInputLength of 10.
        if (stData.ifHide == true)
        {
            this.m_dgvSubKey.Rows[e.RowIndex].Cells[3].ReadOnly = true;
            GridCellValue.Set(this.m_dgvSubKey.Rows[e.RowIndex].Cells[3], StringResolver.GetString(1686942157));
        }
        else
        {
            this.m_dgvSubKey.Rows[e.RowIndex].Cells[3].ReadOnly = false;
            GridCellValue.Set(this.m_dgvSubKey.Rows[e.RowIndex].Cells[3], this.mStringChange.BytesToDecimalString(stData.ucKeyValue).Substring(0, 10));
        }
    }

    /// <summary>
    /// 添加加密子钥匙按钮
    /// </summary>
    private void m_ctlAddForm_Click(object sender, EventArgs e)
    {
        // 结束编辑.
        this.m_dgvSubKey.EndEdit();

        // Without a parent form the handler does nothing; the later casts expect the parent to be
        // a ProgramEditorForm.
        System.Windows.Forms.Form objParentForm = this.ParentForm;

        if (objParentForm == null)
        {
            return;
        }

        // 控制新增按钮.
        bool bolFlag = this.m_arrstEncryptKey.Count >= ProtocolLimits.NameCapacity ? false : true;
        // Add and insert share one limit: once Count reaches NameCapacity, both buttons are
        // disabled and the click returns without adding.
        this.m_ctlWriteForm.Enabled = this.m_ctlAddForm.Enabled = bolFlag;
        if (!bolFlag)
        {
            return;
        }

        // 将数据添加到列表最后一行
        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 stData = this.m_objEncryptTool.CreateArc4Key(((ProgramEditorForm)objParentForm).Project);
        // KeyManager builds the new key from the project, and it goes at the end of the list.
        this.m_arrstEncryptKey.Add(stData);

        // Setting DataSource to null and then back to the same list makes the grid rebuild its
        // rows from the changed list.
        this.m_dgvSubKey.DataSource = null;
        this.m_dgvSubKey.DataSource = this.m_arrstEncryptKey;
        this.m_dgvSubKey.AutoGenerateColumns = false;

        // 按钮更改.
        if (this.m_arrstEncryptKey.Count == 1 || this.m_dgvSubKey.CurrentRow == null)
        {
            // Delete needs a current row and at least two keys, so the last remaining key can't be
            // removed.
            this.m_ctlDeleteForm.Enabled = false;
        }
        else if (this.m_dgvSubKey.CurrentRow != null)
        {
            this.m_ctlDeleteForm.Enabled = true;
        }

        // 保存数据.
        ((ProgramEditorForm)objParentForm).Project.SaveData(m_stEncyptSet);
        ((ProgramEditorForm)objParentForm).Project.SaveData(m_arrstEncryptKey);

        // 控制新增按钮.           
        bolFlag = this.m_arrstEncryptKey.Count >= ProtocolLimits.NameCapacity ? false : true;
        // The limit is checked again after adding, so the buttons switch off as soon as this key
        // brings Count up to NameCapacity.
        this.m_ctlWriteForm.Enabled = this.m_ctlAddForm.Enabled = bolFlag;
    }

    /// <summary>
    /// 当前行位置插入加密子钥匙按钮
    /// </summary>
    private void m_ctlWriteForm_Click(object sender, EventArgs e)
    {
        // 结束编辑.
        this.m_dgvSubKey.EndEdit();

        System.Windows.Forms.Form objParentForm = this.ParentForm;

        if (objParentForm == null)
        {
            return;
        }

        // 控制新增按钮.               
        bool bolFlag = this.m_arrstEncryptKey.Count >= ProtocolLimits.NameCapacity ? false : true;
        this.m_ctlWriteForm.Enabled = this.m_ctlAddForm.Enabled = bolFlag;
        if (!bolFlag)
        {
            return;
        }

        // With no current row the position is Rows.Count, which is the end of the list. Otherwise
        // the key goes before the current row; for example, with current index 2 the new key takes
        // index 2 and the old row moves to 3.
        int currentRow = this.m_dgvSubKey.Rows.Count;
        if (this.m_dgvSubKey.CurrentRow != null)
        {
            currentRow = this.m_dgvSubKey.CurrentRow.Index;
        }

        // 将数据添加到列表当前行
        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 stData = this.m_objEncryptTool.CreateArc4Key(((ProgramEditorForm)objParentForm).Project);
        this.m_arrstEncryptKey.Insert(currentRow, stData);

        // 修改加密钥匙的显示数据            
        this.m_dgvSubKey.DataSource = null;
        this.m_dgvSubKey.DataSource = this.m_arrstEncryptKey;
        this.m_dgvSubKey.AutoGenerateColumns = false;

        // 按钮更改.
        if (this.m_arrstEncryptKey.Count == 1 || this.m_dgvSubKey.CurrentRow == null)
        {
            this.m_ctlDeleteForm.Enabled = false;
        }
        else if (this.m_dgvSubKey.CurrentRow != null)
        {
            this.m_ctlDeleteForm.Enabled = true;
        }

        // 保存数据.
        ((ProgramEditorForm)objParentForm).Project.SaveData(m_stEncyptSet);
        ((ProgramEditorForm)objParentForm).Project.SaveData(m_arrstEncryptKey);

        // 控制新增按钮.
        bolFlag = this.m_arrstEncryptKey.Count >= ProtocolLimits.NameCapacity ? false : true;
        this.m_ctlWriteForm.Enabled = this.m_ctlAddForm.Enabled = bolFlag;
    }

    /// <summary>
    /// 删除加密关键字
    /// </summary>
    private void m_ctlDeleteSubKey_Click(object sender, EventArgs e)
    {
        // 获取父窗口.
        System.Windows.Forms.Form objParentForm = this.ParentForm;

        if (objParentForm == null)
        {
            return;
        }

        // 检测是否存在选中行.
        if (this.m_dgvSubKey.CurrentRow == null)
        {
            return;
        }

        // The key is removed by the ucKeyId of the selected row's bound item, not by its row
        // index.
        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 stData = (TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4)this.m_dgvSubKey.CurrentRow.DataBoundItem;

        // 检测钥匙是否正在使用，并提示
        bool bolChecked = this.m_objEncryptTool.IsType5Arc4KeyInUse(((ProgramEditorForm)objParentForm).Project, stData.ucKeyId);
        // A key that KeyManager reports as used by type-5 channels needs confirmation. On OK it is
        // removed, the list is reloaded, and channels that used the old id are moved to the id of
        // the first remaining key. Cancel returns with nothing changed.
        if (bolChecked)
        {
            DialogResult result = DeviceSession.ConfirmMessage(objParentForm,
                                                                CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942174)]);
            if (result == DialogResult.OK)
            {
                this.m_objEncryptTool.RemoveArc4KeyById(((ProgramEditorForm)objParentForm).Project, stData.ucKeyId);
                // After removal the field points to a fresh list from the project, no longer the
                // one passed to SetEncryptData.
                m_arrstEncryptKey = ((ProgramEditorForm)objParentForm).Project.GetAllEncryptSubKeyList();
                this.m_objEncryptTool.ReassignType5Arc4ChannelKey(((ProgramEditorForm)objParentForm).Project, stData.ucKeyId, m_arrstEncryptKey[0].ucKeyId);
            }
            else
            {
                return;
            }
        }
        else
        {
            this.m_objEncryptTool.RemoveArc4KeyById(((ProgramEditorForm)objParentForm).Project, stData.ucKeyId);
            m_arrstEncryptKey = ((ProgramEditorForm)objParentForm).Project.GetAllEncryptSubKeyList();
        }
      
        this.m_dgvSubKey.DataSource = null;
        this.m_dgvSubKey.DataSource = this.m_arrstEncryptKey;
        this.m_dgvSubKey.AutoGenerateColumns = false;
        bool bolFlag = this.m_arrstEncryptKey.Count > ProtocolLimits.NameCapacity ? false : true;
        this.m_ctlWriteForm.Enabled = this.m_ctlAddForm.Enabled = bolFlag;
        if (this.m_arrstEncryptKey != null)
        {
            if (this.m_arrstEncryptKey.Count == 1 || this.m_dgvSubKey.CurrentRow == null)
            {
                this.m_ctlDeleteForm.Enabled = false;
            }
            else if (this.m_dgvSubKey.CurrentRow != null)
            {
                this.m_ctlDeleteForm.Enabled = true;
            }
        }

        ((ProgramEditorForm)objParentForm).Project.SaveData(m_stEncyptSet);
    }

    /// <summary>
    /// 重新生成加密子钥匙值
    /// </summary>        
    private void m_ctlChildRead_Click(object sender, EventArgs e)
    {
        // Regeneration acts on the current row's key id; with no selection nothing happens.
        if (this.m_dgvSubKey.CurrentRow == null)
        {
            return;
        }

        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 stData = (TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4)this.m_dgvSubKey.CurrentRow.DataBoundItem;

        // KeyManager changes the value inside the project, so the list is reloaded to show the new
        // value.
        this.m_objEncryptTool.RegenerateArc4KeyValue(((ProgramEditorForm)this.ParentForm).Project, stData.ucKeyId);
        m_arrstEncryptKey = ((ProgramEditorForm)this.ParentForm).Project.GetAllEncryptSubKeyList();
        if (m_arrstEncryptKey == null)
        {
            return;
        }

        this.m_dgvSubKey.DataSource = null;
        this.m_dgvSubKey.DataSource = this.m_arrstEncryptKey;
        this.m_dgvSubKey.AutoGenerateColumns = false;

        // 保存数据.
        ((ProgramEditorForm)this.ParentForm).Project.SaveData(m_stEncyptSet);
    }

    /// <summary>
    /// 单元格点击，控制删除按钮
    /// </summary>
    private void m_dgvSubKey_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // This is the same delete rule used after add and insert: a current row and more than one
        // key.
        if (this.m_dgvSubKey.CurrentRow != null && this.m_arrstEncryptKey.Count > 1)
        {
            this.m_ctlDeleteForm.Enabled = true;
        }
        else
        {
            this.m_ctlDeleteForm.Enabled = false;
        }
    }

    /// <summary>
    /// 加密使能控制编辑控件
    /// </summary>
    private void m_ckbChildEncryptEnable_CheckedChanged(object sender, EventArgs e)
    {
        // SetEncryptData also calls this handler directly with null arguments; only the checkbox
        // state is read, so that works.
        System.Windows.Forms.Form objParentForm = this.ParentForm;

        if (objParentForm == null)
        {
            return;
        }

        // 用户编辑控件使能属性
        if (this.m_ckbChildEncryptEnable.Checked == true)
        {
            // 加密子钥编辑使能.
            this.m_dgvSubKey.Enabled = true;

            // When encryption is on, add and insert follow the capacity limit, delete needs two or
            // more keys and regenerate needs a current row.
            bool bolFlag = this.m_arrstEncryptKey.Count >= ProtocolLimits.NameCapacity ? false : true;
            this.m_ctlWriteForm.Enabled = this.m_ctlAddForm.Enabled = bolFlag;

            // 删除加密子钥按钮使能.
            this.m_ctlDeleteForm.Enabled = (this.m_arrstEncryptKey.Count <= 1) ? false : true;

            // 读取按钮使能.
            this.m_ctlChildRead.Enabled = (this.m_dgvSubKey.CurrentRow == null) ? false : true;
        }
        else
        {
            // When encryption is off, the grid and all four buttons are locked.
            this.m_dgvSubKey.Enabled = false;
            this.m_ctlAddForm.Enabled = false;
            this.m_ctlWriteForm.Enabled = false;
            this.m_ctlDeleteForm.Enabled = false;
            this.m_ctlChildRead.Enabled = false;
        }
    }

    /// <summary>
    /// 修改子钥匙
    /// </summary>
    private void m_dgvSubKey_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // A new key is built from all four cells of the edited row and compared with the bound
        // item. ReplaceArc4Key is called only when the code, alias or value differs.
        bool bolChanged = false;
        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 stOldValue = (TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4)this.m_dgvSubKey.Rows[e.RowIndex].DataBoundItem;

        //修改记录 
        TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 stNewValue = new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null);
        stNewValue.ucReserve = 0;
        stNewValue.ifHide = stOldValue.ifHide;
        int valIndex = e.RowIndex;

        try
        {
            // The id cell is read-only, so the id is taken as shown and narrowed to a byte.
            stNewValue.ucKeyId = (byte)int.Parse(m_dgvSubKey[0, valIndex].Value.ToString());

            if (this.m_dgvSubKey[1, valIndex].Value != null)
            {
                int iTemp = int.Parse(this.m_dgvSubKey[1, valIndex].Value.ToString());
                // A code outside 1 to 255 keeps the old code without a message; for example,
                // typing 0 or 300 leaves it unchanged. Text that is not a number makes int.Parse
                // throw, which ends in the catch below with no replacement.
                if (iTemp > 255 || iTemp <= 0)
                {
                    stNewValue.ucKeyCode = stOldValue.ucKeyCode;
                }
                else
                {
                    stNewValue.ucKeyCode = (byte)int.Parse(this.m_dgvSubKey[1, valIndex].Value.ToString());
                }
            }
            else
            {
                // An emptied cell gets back the old code's text.
                m_dgvSubKey[1, valIndex].Value = stOldValue.ucKeyCode.ToString();
                stNewValue.ucKeyCode = stOldValue.ucKeyCode;
            }

            if (this.m_dgvSubKey[2, valIndex].Value != null)
            {
                // The alias text is packed into a byte field by EncodeUnicodeField, with 34 passed
                // as its length argument.
                stNewValue.ucKeyAlias = mStringChange.EncodeUnicodeField(this.m_dgvSubKey[2, valIndex].Value.ToString(), 34);
            }
            else
            {
                m_dgvSubKey[2, valIndex].Value = mStringChange.DecodeUnicodeField(stOldValue.ucKeyAlias);
                stNewValue.ucKeyAlias = stOldValue.ucKeyAlias;
            }

            // A hidden key keeps its old value, because its cell is locked and only shows a
            // placeholder.
            if (stOldValue.ifHide != true)
            {
                if (this.m_dgvSubKey[3, valIndex].Value != null)
                {
                    byte[] ucKeyValue = new byte[6];
                    // The typed hex is right-padded with 'F' to 10 characters, and a fixed suffix
                    // from StringResolver is added before parsing; for example, "12AB" becomes
                    // "12ABFFFFFF" plus the suffix.
                    string str = this.m_dgvSubKey[3, valIndex].Value.ToString().PadRight(10, 'F') + StringResolver.GetString(1686942161);
                    mStringChange.TryParseHexPadOdd(str, out ucKeyValue);
                    stNewValue.ucKeyValue = ucKeyValue;
                }
                else
                {
                    m_dgvSubKey[3, valIndex].Value = this.mStringChange.BytesToDecimalString(stOldValue.ucKeyValue).Substring(0, 10);
                    stNewValue.ucKeyValue = stOldValue.ucKeyValue;
                }
            }
            else
            {
                stNewValue.ucKeyValue = stOldValue.ucKeyValue;
            }

            // 检测钥匙编码是否重复.
            if (stOldValue.ucKeyCode != stNewValue.ucKeyCode)
            {
                // A changed code that already exists in the project shows an error, puts the old
                // code back in the cell and returns, so any alias or value change in the same pass
                // is dropped as well.
                if (this.m_objEncryptTool.HasArc4KeyCode(((ProgramEditorForm)this.ParentForm).Project, stNewValue.ucKeyCode))
                {
                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942122)]);
                    m_dgvSubKey[1, valIndex].Value = stOldValue.ucKeyCode.ToString();
                    return;
                }
                bolChanged = true;
            }

            // 检测别名是否重复.
            if (mStringChange.DecodeUnicodeField(stOldValue.ucKeyAlias) != mStringChange.DecodeUnicodeField(stNewValue.ucKeyAlias))
            {
                System.Windows.Forms.Form objAliasForm = this.ParentForm;
                // Aliases are compared as decoded text; a duplicate is rejected the same way as a
                // duplicate code.
                if (objAliasForm != null && this.m_objEncryptTool.HasArc4KeyAlias(((ProgramEditorForm)objAliasForm).Project, stNewValue.ucKeyAlias))
                {
                    DeviceSession.ShowErrorMessage(this.ParentForm, CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686942141)]);
                    m_dgvSubKey[2, valIndex].Value = mStringChange.DecodeUnicodeField(stOldValue.ucKeyAlias);
                    return;
                }
                bolChanged = true;
            }

            // Values are compared through their decimal-string forms.
            if (mStringChange.BytesToDecimalString(stOldValue.ucKeyValue) != mStringChange.BytesToDecimalString(stNewValue.ucKeyValue))
            {
                bolChanged = true;
            }

            // 替换修改后的钥匙.
            if (bolChanged)
            {
                System.Windows.Forms.Form objParentForm = this.ParentForm;
                if (objParentForm != null)
                {
                    // The parent form, the project, the old item and the new key all go to
                    // KeyManager, which applies the replacement.
                    this.m_objEncryptTool.ReplaceArc4Key(objParentForm, ((ProgramEditorForm)objParentForm).Project, stOldValue, stNewValue);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// 控制焦点
    /// </summary>
    private void FrmChildEnrypt_Click(object sender, EventArgs e)
    {
        // Clicking empty space moves focus off the grid onto the layout panel.
        this.tableLayoutPanel1.Select();
    }
    #endregion

    #region 控件文本输入长度控制
    /// <summary>
    /// On validation the checkbox becomes ucEncryptEnable as 1 or 0, and then the settings and the
    /// current key list are saved. The event is never cancelled.
    /// </summary>
    private void FrmEncryptChild_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        System.Windows.Forms.Form objParentForm = this.ParentForm;

        if (objParentForm == null)
        {
            return;
        }

        // 保存加密是否开启.
        m_stEncyptSet.ucEncryptEnable = (byte)(this.m_ckbChildEncryptEnable.Checked ? 1 : 0);
        ((ProgramEditorForm)objParentForm).Project.SaveData(m_stEncyptSet);

        // 保存加密数据.
        ((ProgramEditorForm)objParentForm).Project.SaveData(m_arrstEncryptKey);
    }

    // 加密子钥编辑添加键盘事件
    private void m_dgvSubKey_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The key filter is attached each time an editing control appears and detached again in
        // CellParsing.
        this.m_dgvSubKey.EditingControl.KeyPress += new KeyPressEventHandler(m_cntDgvChild_KeyPress);
    }

    // 加密子钥编辑移除键盘事件
    private void m_dgvSubKey_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
        this.m_dgvSubKey.EditingControl.KeyPress -= new KeyPressEventHandler(m_cntDgvChild_KeyPress);
    }

    private void m_cntDgvChild_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only the key-value column is filtered; the other columns accept any key.
        if (this.m_dgvSubKey.CurrentCell.ColumnIndex != 3)       //判断是不是keyValue
        {
            return;
        }
        // Hex digits of either case pass through; (char)8 is backspace. Every other character is
        // marked Handled and discarded, which keeps column 3 parseable as hex.
        if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F'))
        {
            e.Handled = false;
            return;
        }
        if (e.KeyChar == (char)8)//judge weather backspace
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }
    #endregion

    #region 组件设计器生成的代码

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls, places them in a 5-column, 11-row table and wires every event handler.
    /// The grid's four columns are added in the order the index-based handlers rely on. Names and
    /// placeholder texts come from StringResolver, and SetLanguage later replaces the visible
    /// captions.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.m_ckbChildEncryptEnable = new System.Windows.Forms.CheckBox();
        this.m_cntLblChildEncryptSetting = new System.Windows.Forms.Label();
        this.m_dgvSubKey = new System.Windows.Forms.DataGridView();
        this.m_dgvTxtChildKeyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.m_dgvTxtChildKeyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.m_dgvTxtChildAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.m_dgvTxtChildKeyValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.m_ctlWriteForm = new System.Windows.Forms.Button();
        this.m_ctlAddForm = new System.Windows.Forms.Button();
        this.m_ctlDeleteForm = new System.Windows.Forms.Button();
        this.m_ctlChildRead = new System.Windows.Forms.Button();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_dgvSubKey)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        this.tableLayoutPanel1.Controls.Add(this.m_ckbChildEncryptEnable, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.m_cntLblChildEncryptSetting, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.m_dgvSubKey, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.m_ctlWriteForm, 3, 7);
        this.tableLayoutPanel1.Controls.Add(this.m_ctlAddForm, 3, 6);
        this.tableLayoutPanel1.Controls.Add(this.m_ctlDeleteForm, 3, 8);
        this.tableLayoutPanel1.Controls.Add(this.m_ctlChildRead, 3, 9);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringResolver.GetString(1686947817);
        this.tableLayoutPanel1.RowCount = 11;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.Size = new System.Drawing.Size(909, 418);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.FrmChildEnrypt_Click);
        // 
        // m_ckbChildEncryptEnable
        // 
        this.m_ckbChildEncryptEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.m_ckbChildEncryptEnable.AutoSize = true;
        this.m_ckbChildEncryptEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.m_ckbChildEncryptEnable.Location = new System.Drawing.Point(326, 53);
        this.m_ckbChildEncryptEnable.Name = StringResolver.GetString(1686940060);
        this.m_ckbChildEncryptEnable.Size = new System.Drawing.Size(54, 16);
        this.m_ckbChildEncryptEnable.TabIndex = 118;
        this.m_ckbChildEncryptEnable.Text = StringResolver.GetString(1686942128);
        this.m_ckbChildEncryptEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.m_ckbChildEncryptEnable.UseVisualStyleBackColor = true;
        this.m_ckbChildEncryptEnable.Visible = false;
        this.m_ckbChildEncryptEnable.CheckedChanged += new System.EventHandler(this.m_ckbChildEncryptEnable_CheckedChanged);
        // 
        // m_cntLblChildEncryptSetting
        // 
        this.m_cntLblChildEncryptSetting.AutoSize = true;
        this.m_cntLblChildEncryptSetting.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel1.SetColumnSpan(this.m_cntLblChildEncryptSetting, 3);
        this.m_cntLblChildEncryptSetting.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_cntLblChildEncryptSetting.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
        this.m_cntLblChildEncryptSetting.Location = new System.Drawing.Point(20, 0);
        this.m_cntLblChildEncryptSetting.Margin = new System.Windows.Forms.Padding(0);
        this.m_cntLblChildEncryptSetting.Name = StringResolver.GetString(1686945148);
        this.m_cntLblChildEncryptSetting.Size = new System.Drawing.Size(850, 30);
        this.m_cntLblChildEncryptSetting.TabIndex = 59;
        this.m_cntLblChildEncryptSetting.Text = StringResolver.GetString(1686942085);
        this.m_cntLblChildEncryptSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // m_dgvSubKey
        // 
        this.m_dgvSubKey.AllowUserToAddRows = false;
        this.m_dgvSubKey.AllowUserToDeleteRows = false;
        this.m_dgvSubKey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.m_dgvSubKey.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.m_dgvTxtChildKeyID,
        this.m_dgvTxtChildKeyCode,
        this.m_dgvTxtChildAlias,
        this.m_dgvTxtChildKeyValue});
        this.tableLayoutPanel1.SetColumnSpan(this.m_dgvSubKey, 2);
        this.m_dgvSubKey.Dock = System.Windows.Forms.DockStyle.Fill;
        this.m_dgvSubKey.Location = new System.Drawing.Point(23, 95);
        this.m_dgvSubKey.MultiSelect = false;
        this.m_dgvSubKey.Name = StringResolver.GetString(1686945111);
        this.tableLayoutPanel1.SetRowSpan(this.m_dgvSubKey, 7);
        this.m_dgvSubKey.RowTemplate.Height = 25;
        this.m_dgvSubKey.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.m_dgvSubKey.Size = new System.Drawing.Size(720, 320);
        this.m_dgvSubKey.TabIndex = 3;
        this.m_dgvSubKey.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvSubKey_CellClick);
        this.m_dgvSubKey.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvSubKey_CellEndEdit);
        this.m_dgvSubKey.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.m_dgvSubKey_CellParsing);
        this.m_dgvSubKey.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.m_dgvSubKey_EditingControlShowing);
        this.m_dgvSubKey.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSubKey_RowPostPaint);
        // 
        // m_dgvTxtChildKeyID
        // 
        this.m_dgvTxtChildKeyID.DataPropertyName = StringResolver.GetString(1686941804);
        this.m_dgvTxtChildKeyID.HeaderText = StringResolver.GetString(1686945052);
        this.m_dgvTxtChildKeyID.MaxInputLength = 16;
        this.m_dgvTxtChildKeyID.Name = StringResolver.GetString(1686941794);
        this.m_dgvTxtChildKeyID.ReadOnly = true;
        this.m_dgvTxtChildKeyID.Visible = false;
        // 
        // m_dgvTxtChildKeyCode
        // 
        this.m_dgvTxtChildKeyCode.HeaderText = StringResolver.GetString(1686941772);
        this.m_dgvTxtChildKeyCode.MaxInputLength = 3;
        this.m_dgvTxtChildKeyCode.Name = StringResolver.GetString(1686941763);
        // 
        // m_dgvTxtChildAlias
        // 
        this.m_dgvTxtChildAlias.HeaderText = StringResolver.GetString(1686941743);
        this.m_dgvTxtChildAlias.MaxInputLength = 16;
        this.m_dgvTxtChildAlias.Name = StringResolver.GetString(1686941758);
        this.m_dgvTxtChildAlias.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.m_dgvTxtChildAlias.Width = 220;
        // 
        // m_dgvTxtChildKeyValue
        // 
        this.m_dgvTxtChildKeyValue.HeaderText = StringResolver.GetString(1686945255);
        this.m_dgvTxtChildKeyValue.MaxInputLength = 10;
        this.m_dgvTxtChildKeyValue.Name = StringResolver.GetString(1686941707);
        this.m_dgvTxtChildKeyValue.Width = 400;
        // 
        // m_ctlWriteForm
        // 
        this.m_ctlWriteForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.m_ctlWriteForm.Location = new System.Drawing.Point(749, 171);
        this.m_ctlWriteForm.Name = StringResolver.GetString(1686941712);
        this.m_ctlWriteForm.Size = new System.Drawing.Size(118, 30);
        this.m_ctlWriteForm.TabIndex = 120;
        this.m_ctlWriteForm.Text = StringResolver.GetString(1686941921);
        this.m_ctlWriteForm.UseVisualStyleBackColor = true;
        this.m_ctlWriteForm.Click += new System.EventHandler(this.m_ctlWriteForm_Click);
        // 
        // m_ctlAddForm
        // 
        this.m_ctlAddForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.m_ctlAddForm.Location = new System.Drawing.Point(749, 135);
        this.m_ctlAddForm.Name = StringResolver.GetString(1686945085);
        this.m_ctlAddForm.Size = new System.Drawing.Size(118, 30);
        this.m_ctlAddForm.TabIndex = 119;
        this.m_ctlAddForm.Text = StringResolver.GetString(1686944144);
        this.m_ctlAddForm.UseVisualStyleBackColor = true;
        this.m_ctlAddForm.Click += new System.EventHandler(this.m_ctlAddForm_Click);
        // 
        // m_ctlDeleteForm
        // 
        this.m_ctlDeleteForm.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.m_ctlDeleteForm.Location = new System.Drawing.Point(749, 207);
        this.m_ctlDeleteForm.Name = StringResolver.GetString(1686945075);
        this.m_ctlDeleteForm.Size = new System.Drawing.Size(118, 30);
        this.m_ctlDeleteForm.TabIndex = 121;
        this.m_ctlDeleteForm.Text = StringResolver.GetString(1686944143);
        this.m_ctlDeleteForm.UseVisualStyleBackColor = true;
        this.m_ctlDeleteForm.Click += new System.EventHandler(this.m_ctlDeleteSubKey_Click);
        // 
        // m_ctlChildRead
        // 
        this.m_ctlChildRead.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.m_ctlChildRead.Location = new System.Drawing.Point(749, 243);
        this.m_ctlChildRead.Name = StringResolver.GetString(1686941940);
        this.m_ctlChildRead.Size = new System.Drawing.Size(118, 30);
        this.m_ctlChildRead.TabIndex = 123;
        this.m_ctlChildRead.Text = StringResolver.GetString(1686957718);
        this.m_ctlChildRead.UseVisualStyleBackColor = true;
        this.m_ctlChildRead.Click += new System.EventHandler(this.m_ctlChildRead_Click);
        // 
        // EncryptKeyEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.GetString(1687011439);
        this.Size = new System.Drawing.Size(909, 418);
        this.Load += new System.EventHandler(this.FrmEnrypt_Load);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.FrmEncryptChild_Validating);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_dgvSubKey)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
