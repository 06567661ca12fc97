/*
 * A Windows Forms control that edits a codeplug's ARC4 encryption key list in a grid, along with
 * an encryption-enable flag. LoadKeys takes the Codeplug, reads its encrypt-key header and key
 * list, and binds the list to the grid. The add, delete and reset buttons change the list, either
 * directly or through EncryptionKeyManager, rebind the grid and write the data back to the
 * codeplug. A finished cell edit builds a replacement record, rejects duplicate codes or aliases,
 * and calls ReplaceArc4Key. Validating writes the checkbox state and the list back, and most
 * handlers do nothing unless the control sits on a form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

public sealed class EncryptKeyPanel4 : UserControl
{
    /// <summary>
    /// Converts key bytes for display and input: alias bytes to text and back, key value bytes to
    /// decimal text, and hex text to bytes.
    /// </summary>
    private readonly CodeplugBuilder radixConvert = new CodeplugBuilder();
    private readonly EncryptionKeyManager encryptionKeyConfigurationBLL = new EncryptionKeyManager();
    private readonly ChannelConfigurator baseInfoEncryptionBLL = new ChannelConfigurator();
    private readonly RadioModelFactory radioModelFactory = new RadioModelFactory();
    /// <summary>
    /// Header record whose ubEncryptEnable mirrors the checkbox; it is written back to the codeplug
    /// after every add, delete and reset, and on validation.
    /// </summary>
    private DBT_DMR_ENCRYPT_KEY mDbtDmrEncryptKey;
    /// <summary>
    /// The list the grid is bound to; delete and reset replace it with a fresh list read from the
    /// codeplug, so code must not keep an older reference to it.
    /// </summary>
    private IList<DBT_DMR_ENCRYPT_KEY_T_ARC4> dbtDmrBsAreaT;
    private Codeplug currEquipmentSystem;
    private IContainer components;
    private TableLayoutPanel boxpanel1;
    private DataGridView dgv;
    private Label label1;
    private CheckBox checkBox;
    private Button btnDelete;
    private Button btnDownAdd;
    private Button btnSuperiorAdd;
    private Button btnReset;
    private DataGridViewTextBoxColumn dgvcID;
    private DataGridViewTextBoxColumn dgvcCode;
    private DataGridViewTextBoxColumn dgvcAlias;
    private DataGridViewTextBoxColumn dgvcValue;
    private Label label2;
    /// <summary>
    /// Passed to MessageForm when label2 is clicked.
    /// </summary>
    string VersionFlag = string.Empty;
    public EncryptKeyPanel4()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs on Load; Delete starts disabled and only a cell click or a list change can enable it.
    /// </summary>
    private void UIText()
    {
        label1.Text = CodeplugBuilder.ListItemNames["text_885"];//"控制字密钥";
        dgvcID.HeaderText = CodeplugBuilder.ListItemNames["text_887"]; //"密钥号";
        dgvcCode.HeaderText = CodeplugBuilder.ListItemNames["text_887"];
        dgvcAlias.HeaderText = CodeplugBuilder.ListItemNames["text_886"]; //"密钥别名";
        dgvcValue.HeaderText = CodeplugBuilder.ListItemNames["text_889"]; //"密钥值";
        checkBox.Text = CodeplugBuilder.ListItemNames["text_882"]; //"启用加密";
        btnSuperiorAdd.Text = CodeplugBuilder.ListItemNames["text_740"];// "向上添加";
        btnDownAdd.Text = CodeplugBuilder.ListItemNames["text_739"];// "向下添加";
        btnDelete.Text = CodeplugBuilder.ListItemNames["text_742"]; //"删除";
        btnReset.Text = CodeplugBuilder.ListItemNames["text_741"]; //"重置";
        btnDelete.Enabled = false;
    }

    /// <summary>
    /// Must run before any button or grid handler, since they all dereference currEquipmentSystem
    /// and dbtDmrBsAreaT.
    /// </summary>
    public void LoadKeys(Codeplug mEquipmentSystem)
    {
        this.currEquipmentSystem = mEquipmentSystem;
        mDbtDmrEncryptKey = mEquipmentSystem.DmrEncryptKey();
        dbtDmrBsAreaT = mEquipmentSystem.DmrArc4Keys();
        checkBox.Checked = (mDbtDmrEncryptKey.ubEncryptEnable == 1);
        // Clearing first forces a full rebind; an empty list leaves the grid with no DataSource
        // and no rows.
        dgv.DataSource = null;
        if (dbtDmrBsAreaT.Count > 0)
        {
            dgv.DataSource = dbtDmrBsAreaT;
            dgv.AutoGenerateColumns = false;
            
        }
        // Called directly because assigning Checked raises CheckedChanged only when the value
        // changes, and the button states must be applied on every load.
        checkBox_CheckedChanged(checkBox, null);
    }

    /// <summary>
    /// Draws a 1-based row number in the row header, then fills the cells from the bound record,
    /// because only the ID column has a DataPropertyName.
    /// </summary>
    private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        //编号
        var rectangle =
            new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                          dgv.RowHeadersWidth - 4, e.RowBounds.Height);

        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                                                   dgv.RowHeadersDefaultCellStyle.Font, rectangle,
                                                   dgv.RowHeadersDefaultCellStyle.ForeColor,
                                                   TextFormatFlags.VerticalCenter | TextFormatFlags.Right);

        DBT_DMR_ENCRYPT_KEY_T_ARC4 arc4 = (DBT_DMR_ENCRYPT_KEY_T_ARC4)dgv.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(dgv.Rows[e.RowIndex].Cells[0], arc4.ucKeyId.ToString());
        GridCellValue.Set(dgv.Rows[e.RowIndex].Cells[1], arc4.ucKeyCode.ToString());
        GridCellValue.Set(dgv.Rows[e.RowIndex].Cells[2], radixConvert.DecodeUnicodeText(arc4.ucKeyAlias));

        // A hidden key shows a mask and is made read-only, so its real value never reaches the
        // grid.
        if (arc4.ifHide)
        {
            dgv.Rows[e.RowIndex].Cells[3].ReadOnly = true;
            GridCellValue.Set(dgv.Rows[e.RowIndex].Cells[3], "* * * * * * * * *");
        }
        else
        {
            dgv.Rows[e.RowIndex].Cells[3].ReadOnly = false;
            // Only the first ten characters of the decimal text are shown, matching the value
            // column's MaxInputLength of 10.
            GridCellValue.Set(dgv.Rows[e.RowIndex].Cells[3], radixConvert.BytesToDecimalText(arc4.ucKeyValue).Substring(0, 10));
        }
    }


    /// <summary>
    /// Appends a new record at the end of the list.
    /// </summary>
    private void btnSuperiorAdd_Click(object sender, EventArgs e)
    {
        // Commits any open cell edit, so CellEndEdit runs against the list before the list
        // changes.
        dgv.EndEdit();
        if (ParentForm == null)
        {
            return;
        }
        // Both add buttons stay enabled only while Count is below SizeLimits.SiteIdWidth; at the
        // limit the click adds nothing.
        btnSuperiorAdd.Enabled = (btnDownAdd.Enabled = dbtDmrBsAreaT.Count < SizeLimits.SiteIdWidth);
        if (!btnSuperiorAdd.Enabled)
        {
            return;
        }
        var dbtDmrEncryptKeyTArc4 = radioModelFactory.CreateDmrEncryptKeyArc4(currEquipmentSystem);
        dbtDmrBsAreaT.Add(dbtDmrEncryptKeyTArc4);
        // Resetting DataSource makes the grid rebuild its rows from the changed list.
        dgv.DataSource = null;
        dgv.DataSource = dbtDmrBsAreaT;
        dgv.AutoGenerateColumns = false;
        // Delete needs a selected row and more than one key, which keeps at least one key in the
        // list.
        if (dbtDmrBsAreaT.Count == 1 || dgv.CurrentRow == null)
        {
            btnDelete.Enabled = false;
        }
        else if (dgv.CurrentRow != null)
        {
            btnDelete.Enabled = true;
        }
        currEquipmentSystem.SetDmrEncryptKey(mDbtDmrEncryptKey);
        currEquipmentSystem.SetDmrArc4Keys(dbtDmrBsAreaT);
        // Re-checked after the add, so reaching the limit disables both add buttons.
        var flag = (dbtDmrBsAreaT.Count < SizeLimits.SiteIdWidth);
        btnDownAdd.Enabled = btnSuperiorAdd.Enabled = flag;
    }

    /// <summary>
    /// Inserts a new record at the current row's index, or at the end when no row is current. For
    /// example, with rows 0 to 3 and row 2 current, the new record becomes row 2 and the old row 2
    /// moves to row 3.
    /// </summary>
    private void btnDownAdd_Click(object sender, EventArgs e)
    {

        dgv.EndEdit();
        if (ParentForm == null)
        {
            return;
        }
        btnDownAdd.Enabled = (btnSuperiorAdd.Enabled = dbtDmrBsAreaT.Count < SizeLimits.SiteIdWidth);
        if (!btnDownAdd.Enabled)
        {
            return;
        }
        // With AllowUserToAddRows off, Rows.Count equals the bound list's Count, so this index
        // appends; an unbound grid gives 0.
        var finalIndex = dgv.Rows.Count;
        if (dgv.CurrentRow != null)
        {
            finalIndex = dgv.CurrentRow.Index;
        }
        var dbtDmrEncryptKeyTArc4 = radioModelFactory.CreateDmrEncryptKeyArc4(currEquipmentSystem);
        dbtDmrBsAreaT.Insert(finalIndex, dbtDmrEncryptKeyTArc4);
        dgv.DataSource = null;
        dgv.DataSource = dbtDmrBsAreaT;
        dgv.AutoGenerateColumns = false;
        if (dbtDmrBsAreaT.Count == 1 || dgv.CurrentRow == null)
        {
            btnDelete.Enabled = false;
        }
        else if (dgv.CurrentRow != null)
        {
            btnDelete.Enabled = true;
        }

        currEquipmentSystem.SetDmrEncryptKey(mDbtDmrEncryptKey);
        currEquipmentSystem.SetDmrArc4Keys(dbtDmrBsAreaT);
        var flag = (dbtDmrBsAreaT.Count < SizeLimits.SiteIdWidth);
        btnDownAdd.Enabled = btnSuperiorAdd.Enabled = flag;
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        if (ParentForm == null)
        {
            return;
        }
        if (dgv.CurrentRow == null)
        {
            return;
        }
        var dataBoundItem = (DBT_DMR_ENCRYPT_KEY_T_ARC4)dgv.CurrentRow.DataBoundItem;
        // A key still in use is removed only after the user confirms. Channels that used the
        // deleted ID are then pointed at the first remaining key, which relies on at least one key
        // surviving the removal.
        if (encryptionKeyConfigurationBLL.IsArc4KeyUsed(currEquipmentSystem, dataBoundItem.ucKeyId))
        {
            var questionResult = DeviceSession.ConfirmMessage(ParentForm, CodeplugBuilder.ListItemNames["text_729"]);//"删除的密钥已经与卡进行了关联,是否继续删除与卡的关联关系";
            if (questionResult== DialogResult.OK)
            {
                encryptionKeyConfigurationBLL.RemoveArc4Key(currEquipmentSystem, dataBoundItem.ucKeyId);
                // RemoveArc4Key changes the codeplug's list, so the field is re-read from the
                // codeplug before it is rebound.
                dbtDmrBsAreaT = currEquipmentSystem.DmrArc4Keys();
                encryptionKeyConfigurationBLL.ChangeArc4ChannelKey(currEquipmentSystem, dataBoundItem.ucKeyId,
                                                                  dbtDmrBsAreaT[0].ucKeyId);
            }
            else
            {
                return;
            }
        }
        else
        {
            encryptionKeyConfigurationBLL.RemoveArc4Key(currEquipmentSystem, dataBoundItem.ucKeyId);
            dbtDmrBsAreaT = currEquipmentSystem.DmrArc4Keys();
        }
        dgv.DataSource = null;
        dgv.DataSource = dbtDmrBsAreaT;
        dgv.AutoGenerateColumns = false;
        var isDisable = dbtDmrBsAreaT.Count <= SizeLimits.SiteIdWidth;
        btnDownAdd.Enabled = btnSuperiorAdd.Enabled = isDisable;
        if (dbtDmrBsAreaT != null)
        {
            if (dbtDmrBsAreaT.Count == 1 || dgv.CurrentRow == null)
            {
                btnDelete.Enabled = false;
            }
            else if (dgv.CurrentRow != null)
            {
                btnDelete.Enabled = true;
            }
        }
        currEquipmentSystem.SetDmrEncryptKey(mDbtDmrEncryptKey);
    }

    /// <summary>
    /// Resets the current row's key by its ID, then re-reads and rebinds the list; a null list
    /// leaves the grid showing the old rows.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
        if (dgv.CurrentRow == null)
        {
            return;
        }
        var dataBoundItem = (DBT_DMR_ENCRYPT_KEY_T_ARC4)dgv.CurrentRow.DataBoundItem;
        encryptionKeyConfigurationBLL.ResetArc4Key(currEquipmentSystem, dataBoundItem.ucKeyId);
        dbtDmrBsAreaT = currEquipmentSystem.DmrArc4Keys();
        if (dbtDmrBsAreaT == null)
        {
            return;
        }
        dgv.DataSource = null;
        dgv.DataSource = dbtDmrBsAreaT;
        dgv.AutoGenerateColumns = false;
        currEquipmentSystem.SetDmrEncryptKey(mDbtDmrEncryptKey);
    }
    
    /// <summary>
    /// Keeps Delete in step with the selection: it needs a current row and at least two keys.
    /// </summary>
    private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (dgv.CurrentRow != null && dbtDmrBsAreaT.Count > 1)
        {
            btnDelete.Enabled = true;
        }
        else
        {
            btnDelete.Enabled = false;
        }
    }

    /// <summary>
    /// Unchecking disables the grid and every button and turns digital encryption off in the
    /// codeplug. Checking only re-enables the controls and changes nothing in the codeplug here.
    /// </summary>
    private void checkBox_CheckedChanged(object sender, EventArgs e)
    {
        if (ParentForm == null)
        {
            return;
        }
        if (checkBox.Checked)
        {
            dgv.Enabled = true;
            var flag = dbtDmrBsAreaT.Count < SizeLimits.SiteIdWidth;
            btnDownAdd.Enabled = (btnSuperiorAdd.Enabled = flag);
            btnDelete.Enabled = dbtDmrBsAreaT.Count > 1;
            btnReset.Enabled = dgv.CurrentRow != null;
        }
        else
        {
            dgv.Enabled = false;
            btnDownAdd.Enabled = false;
            btnSuperiorAdd.Enabled = false;
            btnReset.Enabled = false;
            btnDelete.Enabled = false;
            baseInfoEncryptionBLL.SetDigitalEncryption(currEquipmentSystem, false);
        }
    }

    /// <summary>
    /// Builds a new record from all four cells of the edited row, using the old values where a cell
    /// is null. It calls ReplaceArc4Key only if the code, alias or value changed and the new code
    /// and alias are not already in use.
    /// </summary>
    private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)   
    {
        var old = (DBT_DMR_ENCRYPT_KEY_T_ARC4)dgv.Rows[e.RowIndex].DataBoundItem;
        // ifHide is copied from the old record, so a hidden key stays hidden after an edit.
        var newItem = new DBT_DMR_ENCRYPT_KEY_T_ARC4(0, 0, null, null)
                          {

                              ucReserve = 0,
                              ifHide = old.ifHide
                          };
        var index = e.RowIndex;
        try
        {
            newItem.ucKeyId = (byte)int.Parse(dgv[0, index].Value.ToString());

            if (dgv[1,index].Value!=null)
            {
                var kCode = int.Parse(dgv[1,index].Value.ToString());
                // Codes outside 1 to 255 keep the old code. For example, "300" is above 0xFF and
                // "0" fails the lower bound, so both keep old.ucKeyCode.
                if ((kCode > 0xFF) || (kCode <= 0))
                {
                    newItem.ucKeyCode = old.ucKeyCode;
                }
                else
                {
                    newItem.ucKeyCode = byte.Parse(dgv[1, index].Value.ToString());
                }
            }
            else
            {
                dgv[1,index].Value = old.ucKeyCode.ToString();
                newItem.ucKeyCode = old.ucKeyCode;
                
            }


            if (dgv[2, index].Value != null)
            {
                newItem.ucKeyAlias = radixConvert.EncodeUnicodeText(dgv[2, index].Value.ToString(),34);
            }
            else
            {
                dgv[2, index].Value = radixConvert.DecodeUnicodeText(old.ucKeyAlias);
                newItem.ucKeyAlias = old.ucKeyAlias;
            }

            if (!old.ifHide)
            {
                if (dgv[3, index].Value != null)
                {
                    
                    var dKeyValue = new Byte[6];
                    // Short input is padded with 'F' to ten characters, then "FF" is added, giving
                    // twelve hex characters, the length of six bytes. For example, "12AB" becomes
                    // "12ABFFFFFFFF".
                    var keyValue = dgv[3, index].Value.ToString().PadRight(10, 'F') + "FF";
                    radixConvert.TryParseHexOddPadded(keyValue, out dKeyValue);
                    newItem.ucKeyValue = dKeyValue;
                }
                else
                {
                    dgv[3, index].Value = radixConvert.BytesToDecimalText(old.ucKeyValue).Substring(0, 10);
                    newItem.ucKeyValue = old.ucKeyValue;
                }
            }
            else
            {
                // The cell of a hidden key holds the mask, so the old value is kept instead.
                newItem.ucKeyValue = old.ucKeyValue;
            }

            var btnFlag = false;
            if (old.ucKeyCode != newItem.ucKeyCode)
            {
                // On a duplicate code, an error is shown, the cell reverts to the old code and
                // nothing is saved.
                var flag = encryptionKeyConfigurationBLL.HasArc4KeyCode(currEquipmentSystem, newItem.ucKeyCode);
                if (flag)
                {
                    DeviceSession.ShowErrorMessage(ParentForm, CodeplugBuilder.ListItemNames["text_728"]); //"密钥码不能重复";
                  
                    dgv[1,index].Value = old.ucKeyCode.ToString();
                   

                    return;
                }
                else
                {
                    btnFlag = true;
                }
            }
            // Aliases are compared as decoded text, not as raw bytes.
            if (radixConvert.DecodeUnicodeText(old.ucKeyAlias) != radixConvert.DecodeUnicodeText(newItem.ucKeyAlias))
            {
                if (ParentForm != null)
                {
                    var flag = encryptionKeyConfigurationBLL.HasArc4KeyAlias(currEquipmentSystem,
                                                                         newItem.ucKeyAlias);
                    if (flag)
                    {
                        DeviceSession.ShowErrorMessage(ParentForm, CodeplugBuilder.ListItemNames["text_727"]); //"密钥名称不能重复";
                        dgv[2, index].Value = radixConvert.DecodeUnicodeText(old.ucKeyAlias);
                      
                        return;
                    }
                    else
                    {
                        btnFlag = true;
                    }
                }
            }
            // Values are compared by their decimal text form.
            if (radixConvert.BytesToDecimalText(old.ucKeyValue) != radixConvert.BytesToDecimalText(newItem.ucKeyValue))
            {
                btnFlag = true;
            }

            if (btnFlag)
            {

                if (ParentForm != null)
                {
                    encryptionKeyConfigurationBLL.ReplaceArc4Key(currEquipmentSystem, old, newItem);
                }

            }
        }
        catch 
        {
        }
      return;
    }

    private void EncryptionKeyConfigurationUC_Load(object sender, EventArgs e)
    {
        this.UIText();
    }

    //保持焦点
    private void EncryptionKeyConfigurationUC_Click(object sender, EventArgs e)
    {
        // Clicking the layout panel selects it.
        boxpanel1.Select();
    }
    //数据保存
    private void EncryptionKeyConfigurationUC_Validating(object sender, CancelEventArgs e)
    {

        // Runs when focus leaves the control; it writes the checkbox state into ubEncryptEnable
        // and stores the header and list in the codeplug.
        if (ParentForm == null)
        {
            return;
        }
        
        mDbtDmrEncryptKey.ubEncryptEnable = (byte)(checkBox.Checked == true ? 1 : 0);
        currEquipmentSystem.SetDmrEncryptKey(mDbtDmrEncryptKey);
        currEquipmentSystem.SetDmrArc4Keys(dbtDmrBsAreaT);
    }

    /// <summary>
    /// Makes sure that the KeyPress events are registered.
    /// </summary>
    private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The handler is attached each time an editing control appears and detached in
        // CellParsing.
        dgv.EditingControl.KeyPress += new KeyPressEventHandler(dgv_KeyPress);
    }

    /// <summary>
    /// Cleans up the KeyPress events when the cell is deselected.
    /// </summary>
    private void dgv_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
        dgv.EditingControl.KeyPress -= new KeyPressEventHandler(dgv_KeyPress);
    }

    /// <summary>
    /// Restricts the entry of characters in the key value column to hex digits and backspace.
    /// </summary>
    private void dgv_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Column 3 is the key value. Only ASCII 48 to 57 (0 to 9), 97 to 102 (a to f), 65 to 70 (A
        // to F) and Backspace are let through.
        if (dgv.CurrentCell.ColumnIndex == 3)
        {
            if (e.KeyChar >= 48 && e.KeyChar <= 57 || (e.KeyChar >= 97 && e.KeyChar <= 102) || (e.KeyChar >= 65 && e.KeyChar <= 70))
            {
                e.Handled = false;
            }
            else
            {
                if (e.KeyChar == (char)Keys.Back)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }

    private void label2_Click(object sender, EventArgs e)
    {
        // Opens MessageForm without blocking the control.
        var messageForm = new MessageForm(this.VersionFlag);
        messageForm.Show();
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
    /// The grid does not let users add or delete rows, so list changes go through the buttons. The
    /// checkbox and label2 are created hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.boxpanel1 = new TableLayoutPanel();
        this.checkBox = new CheckBox();
        this.label1 = new Label();
        this.dgv = new DataGridView();
        this.dgvcID = new DataGridViewTextBoxColumn();
        this.dgvcCode = new DataGridViewTextBoxColumn();
        this.dgvcAlias = new DataGridViewTextBoxColumn();
        this.dgvcValue = new DataGridViewTextBoxColumn();
        this.btnDownAdd = new Button();
        this.btnSuperiorAdd = new Button();
        this.btnDelete = new Button();
        this.btnReset = new Button();
        this.label2 = new Label();
        this.boxpanel1.SuspendLayout();
        ((ISupportInitialize)(this.dgv)).BeginInit();
        this.SuspendLayout();
        // 
        // boxpanel1
        // 
        this.boxpanel1.ColumnCount = 5;
        this.boxpanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.boxpanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.boxpanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.boxpanel1.ColumnStyles.Add(new ColumnStyle());
        this.boxpanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
        this.boxpanel1.Controls.Add(this.checkBox, 1, 2);
        this.boxpanel1.Controls.Add(this.label1, 1, 0);
        this.boxpanel1.Controls.Add(this.dgv, 1, 4);
        this.boxpanel1.Controls.Add(this.btnDownAdd, 3, 7);
        this.boxpanel1.Controls.Add(this.btnSuperiorAdd, 3, 6);
        this.boxpanel1.Controls.Add(this.btnDelete, 3, 8);
        this.boxpanel1.Controls.Add(this.btnReset, 3, 9);
        this.boxpanel1.Controls.Add(this.label2, 2, 2);
        this.boxpanel1.Dock = DockStyle.Fill;
        this.boxpanel1.Location = new Point(0, 0);
        this.boxpanel1.Name = "boxpanel1";
        this.boxpanel1.RowCount = 11;
        this.boxpanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.boxpanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.boxpanel1.RowStyles.Add(new RowStyle());
        this.boxpanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.boxpanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.boxpanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.boxpanel1.RowStyles.Add(new RowStyle());
        this.boxpanel1.RowStyles.Add(new RowStyle());
        this.boxpanel1.RowStyles.Add(new RowStyle());
        this.boxpanel1.RowStyles.Add(new RowStyle());
        this.boxpanel1.RowStyles.Add(new RowStyle());
        this.boxpanel1.Size = new Size(909, 418);
        this.boxpanel1.TabIndex = 0;
        this.boxpanel1.Click += new EventHandler(this.EncryptionKeyConfigurationUC_Click);
        // 
        // checkBox
        // 
        this.checkBox.Anchor = AnchorStyles.Right;
        this.checkBox.AutoSize = true;
        this.checkBox.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBox.Location = new Point(325, 53);
        this.checkBox.Name = "checkBox";
        this.checkBox.Size = new Size(54, 16);
        this.checkBox.TabIndex = 118;
        this.checkBox.Text = "启用加密";
        this.checkBox.TextAlign = ContentAlignment.MiddleRight;
        this.checkBox.UseVisualStyleBackColor = true;
        this.checkBox.Visible = false;
        this.checkBox.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = SystemColors.ActiveBorder;
        this.boxpanel1.SetColumnSpan(this.label1, 3);
        this.label1.Dock = DockStyle.Fill;
        this.label1.Font = new Font("宋体", 15.75F, FontStyle.Bold);
        this.label1.Location = new Point(20, 0);
        this.label1.Margin = new Padding(0);
        this.label1.Name = "label1";
        this.label1.Size = new Size(848, 30);
        this.label1.TabIndex = 59;
        this.label1.Text = "控制字密钥";
        this.label1.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // dgv
        // 
        this.dgv.AllowUserToAddRows = false;
        this.dgv.AllowUserToDeleteRows = false;
        this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcID,
            this.dgvcCode,
            this.dgvcAlias,
            this.dgvcValue});
        this.boxpanel1.SetColumnSpan(this.dgv, 2);
        this.dgv.Dock = DockStyle.Fill;
        this.dgv.Location = new Point(23, 95);
        this.dgv.MultiSelect = false;
        this.dgv.Name = "dgv";
        this.boxpanel1.SetRowSpan(this.dgv, 7);
        this.dgv.RowTemplate.Height = 25;
        this.dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.dgv.Size = new Size(718, 320);
        this.dgv.TabIndex = 3;
        this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
        this.dgv.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_CellEndEdit);
        this.dgv.CellParsing += new DataGridViewCellParsingEventHandler(this.dgv_CellParsing);
        this.dgv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
        this.dgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
        // 
        // dgvcID
        // 
        this.dgvcID.DataPropertyName = "ucKeyId";
        this.dgvcID.HeaderText = "密钥号";
        this.dgvcID.MaxInputLength = 16;
        this.dgvcID.Name = "dgvcID";
        this.dgvcID.ReadOnly = true;
        this.dgvcID.Visible = false;
        // 
        // dgvcCode
        // 
        this.dgvcCode.HeaderText = "密钥密码";
        this.dgvcCode.MaxInputLength = 3;
        this.dgvcCode.Name = "dgvcCode";
        // 
        // dgvcAlias
        // 
        this.dgvcAlias.HeaderText = "密钥别名";
        this.dgvcAlias.MaxInputLength = 16;
        this.dgvcAlias.Name = "dgvcAlias";
        this.dgvcAlias.Resizable = DataGridViewTriState.True;
        this.dgvcAlias.Width = 220;
        // 
        // dgvcValue
        // 
        this.dgvcValue.HeaderText = "密钥值";
        this.dgvcValue.MaxInputLength = 10;
        this.dgvcValue.Name = "dgvcValue";
        this.dgvcValue.Width = 400;
        // 
        // btnDownAdd
        // 
        this.btnDownAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.btnDownAdd.Location = new Point(747, 171);
        this.btnDownAdd.Name = "btnDownAdd";
        this.btnDownAdd.Size = new Size(118, 30);
        this.btnDownAdd.TabIndex = 120;
        this.btnDownAdd.Text = "向下添加";
        this.btnDownAdd.UseVisualStyleBackColor = true;
        this.btnDownAdd.Click += new EventHandler(this.btnDownAdd_Click);
        // 
        // btnSuperiorAdd
        // 
        this.btnSuperiorAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        this.btnSuperiorAdd.Location = new Point(747, 135);
        this.btnSuperiorAdd.Name = "btnSuperiorAdd";
        this.btnSuperiorAdd.Size = new Size(118, 30);
        this.btnSuperiorAdd.TabIndex = 119;
        this.btnSuperiorAdd.Text = "向上添加";
        this.btnSuperiorAdd.UseVisualStyleBackColor = true;
        this.btnSuperiorAdd.Click += new EventHandler(this.btnSuperiorAdd_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = AnchorStyles.Top;
        this.btnDelete.Location = new Point(747, 207);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new Size(118, 30);
        this.btnDelete.TabIndex = 121;
        this.btnDelete.Text = "删除";
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        // 
        // btnReset
        // 
        this.btnReset.Anchor = AnchorStyles.Top;
        this.btnReset.Location = new Point(747, 243);
        this.btnReset.Name = "btnReset";
        this.btnReset.Size = new Size(118, 30);
        this.btnReset.TabIndex = 123;
        this.btnReset.Text = "重置";
        this.btnReset.UseVisualStyleBackColor = true;
        this.btnReset.Click += new EventHandler(this.btnReset_Click);
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.Location = new Point(712, 55);
        this.label2.Name = "label2";
        this.label2.Size = new Size(29, 12);
        this.label2.TabIndex = 147;
        this.label2.Text = "升级";
        this.label2.Visible = false;
        this.label2.Click += new EventHandler(this.label2_Click);
        // 
        // EncryptKeyPanel4
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.boxpanel1);
        this.Name = StringResolver.GetString(1686941892);
        this.Size = new Size(909, 418);
        this.Load += new EventHandler(this.EncryptionKeyConfigurationUC_Load);
        this.Validating += new CancelEventHandler(this.EncryptionKeyConfigurationUC_Validating);
        this.boxpanel1.ResumeLayout(false);
        this.boxpanel1.PerformLayout();
        ((ISupportInitialize)(this.dgv)).EndInit();
        this.ResumeLayout(false);
    }
}
