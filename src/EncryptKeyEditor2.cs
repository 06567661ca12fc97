/*
 * A WinForms control for editing a list of AES encryption keys and an encryption-enable flag.
 * LoadKeys must run first: it stores the config struct and key list that every handler shares,
 * binds the list to the grid and applies the enable state. The add, insert, delete and regenerate
 * handlers change the list directly or through KeyManager and the project. Each then rebinds the
 * grid and resets the button states against ProtocolLimits.NameCapacity. The project is reached
 * through the parent ProgramEditorForm, and most handlers write the config back to it. Cell edits
 * are checked for a duplicate code or alias before the key is replaced, and Validating saves the
 * enable flag and the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;
using System.Drawing;

public sealed class EncryptKeyEditor2 : UserControl
{
	/// <summary>
	/// 本机加密配置结构体
	/// </summary>
	private NS_DBT_ENCRYPTSET m_advanceConfig;

	/// <summary>
	/// 密钥列表
	/// </summary>
	private IList<NS_DBT_DMR_ENCRYPT_KEY_T_AES> m_lenciertKeyList;

	private System.ComponentModel.IContainer components;
	private TableLayoutPanel EncryptKeyEditor2_Page;
	private DataGridView dataGridView_KeyList;
	private Label lb_EncryptKey;
	private CheckBox checkBox_Enable;
	private Button button_del;
	private Button button_insert;
	private Button button_add;
	private Button button_Swap;
	private DataGridViewTextBoxColumn colLableKeyID;
	private DataGridViewTextBoxColumn colLableKeyCode;
	private DataGridViewTextBoxColumn colLableKeyAlias;
	private DataGridViewTextBoxColumn colLableKeyValue;

	/// <summary>
	/// Decodes and encodes alias fields and turns key bytes into display text for the grid and for
	/// edit comparisons.
	/// </summary>
	private readonly CodeplugHelpers m_dataHandle = new CodeplugHelpers();
	private readonly ChannelOptionsProvider m_channelOptions = new ChannelOptionsProvider();
	/// <summary>
	/// Creates, removes, regenerates and replaces keys in the project, and checks codes, aliases
	/// and key use.
	/// </summary>
	private readonly KeyManager m_logicHandle = new KeyManager();

	public EncryptKeyEditor2()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Runs once when the control loads, before the user sees any buttons.
	/// </summary>
	private void EncryptKeyEditor2_Load(object sender, EventArgs e)
	{
		ApplyTexts();
	}

	/// <summary>
	/// 多语言化
	/// </summary>
	private void ApplyTexts()
	{
		// Each caption is looked up in LabelTable with a key from StringResolver.
		lb_EncryptKey.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686935350)];
		colLableKeyID.HeaderText = CodeplugHelpers.LabelTable[StringResolver.GetString(1686941958)];
		colLableKeyCode.HeaderText = CodeplugHelpers.LabelTable[StringResolver.GetString(1686941958)];
		colLableKeyAlias.HeaderText = CodeplugHelpers.LabelTable[StringResolver.GetString(1686941977)];
		colLableKeyValue.HeaderText = CodeplugHelpers.LabelTable[StringResolver.GetString(1686942188)];
		checkBox_Enable.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686942183)];
		button_add.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686939335)];
		button_insert.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686942202)];
		button_del.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686939354)];
		button_Swap.Text = CodeplugHelpers.LabelTable[StringResolver.GetString(1686957954)];
		// Delete starts disabled. CellClick and the list handlers enable it once a row is current
		// and more than one key exists.
		button_del.Enabled = false;
	}

	/// <summary>
	/// 获取本机加密设置命令结构体及密钥列表，并作为界面显示初始值
	/// </summary>
	/// <param name="advanceConfig">本机加密设置结构体</param>
	/// <param name="keyListDmr">DMR加密密钥列表结构体列表</param>
	public void LoadKeys(NS_DBT_ENCRYPTSET advanceConfig, IList<NS_DBT_DMR_ENCRYPT_KEY_T_AES> keyListDmr)
	{
		//存储列表信息
		m_advanceConfig = advanceConfig;
		//初始化界面相关控件
		m_lenciertKeyList = keyListDmr;
		// Only a stored value of 1 checks the box; any other value leaves it unchecked.
		checkBox_Enable.Checked = m_advanceConfig.ucEncryptEnable == 1;
		// Clearing DataSource forces a fresh bind. An empty list leaves the grid unbound with no
		// rows.
		dataGridView_KeyList.DataSource = null;
		if (m_lenciertKeyList.Count > 0)
		{
			dataGridView_KeyList.DataSource = m_lenciertKeyList;
			dataGridView_KeyList.AutoGenerateColumns = false;
		}
		// Called directly because CheckedChanged fires only when the value changes, so the control
		// states would otherwise not follow a reload. It does nothing until the control has a
		// parent form.
		checkBox_Enable_CheckedChanged(checkBox_Enable, null);
	}

	/// <summary>
	/// DataGridView控件自定义序号
	/// </summary>
	private void dataGridView_KeyList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
	{
		// Draws the 1-based row number right-aligned in the row header, 4 px short of its width,
		// so row index 0 shows "1".
		Rectangle bounds = e.RowBounds;
		//获取序号绘制区域
		Rectangle numberArea = new Rectangle(bounds.Location.X, bounds.Location.Y,
											dataGridView_KeyList.RowHeadersWidth - 4, bounds.Height);
		//绘制序号
		TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView_KeyList.RowHeadersDefaultCellStyle.Font,
							numberArea, dataGridView_KeyList.RowHeadersDefaultCellStyle.ForeColor,
							TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
		// All four cells are filled from the bound item each time the row paints. Only the ID
		// column has a DataPropertyName.
		NS_DBT_DMR_ENCRYPT_KEY_T_AES temp = (NS_DBT_DMR_ENCRYPT_KEY_T_AES)dataGridView_KeyList.Rows[e.RowIndex].DataBoundItem;
		GridCellValue.Set(dataGridView_KeyList.Rows[e.RowIndex].Cells[0], temp.ucKeyId.ToString());
		GridCellValue.Set(dataGridView_KeyList.Rows[e.RowIndex].Cells[1], temp.ucKeyCode.ToString());
		GridCellValue.Set(dataGridView_KeyList.Rows[e.RowIndex].Cells[2], m_dataHandle.DecodeUnicodeField(temp.ucKeyAlias));
		// Hidden keys show a fixed mask and cannot be edited.
		if (temp.ifHide)
		{
			dataGridView_KeyList.Rows[e.RowIndex].Cells[3].ReadOnly = true;
			GridCellValue.Set(dataGridView_KeyList.Rows[e.RowIndex].Cells[3], "********************************");
		}
		else
		{
			// Visible keys are editable and show the first 64 characters of BytesToDecimalString,
			// which matches the column's 64-character MaxInputLength.
			dataGridView_KeyList.Rows[e.RowIndex].Cells[3].ReadOnly = false;
			//密钥显示 只显示前64个字符
			GridCellValue.Set(dataGridView_KeyList.Rows[e.RowIndex].Cells[3], m_dataHandle.BytesToDecimalString(temp.ucKeyValue).Substring(0, 64));
		}
	}

	/// <summary>
	/// 添加密钥行
	/// </summary>
	private void button_add_Click(object sender, EventArgs e)
	{
		// Commits any open cell edit so CellEndEdit runs before the list changes.
		dataGridView_KeyList.EndEdit();
		Form parentForm = ParentForm;
		// The project is reached only through the parent ProgramEditorForm. Without a parent form
		// the click does nothing.
		if (parentForm == null)
		{
			return;
		}
		// At capacity both add buttons are turned off and no key is created.
		if (m_lenciertKeyList.Count >= ProtocolLimits.NameCapacity)
		{
			button_insert.Enabled = button_add.Enabled = false;
			return;
		}
		button_insert.Enabled = button_add.Enabled = true;
		//生成密钥结构体并添加到列表中
		NS_DBT_DMR_ENCRYPT_KEY_T_AES keyValue = m_logicHandle.CreateAesKey(((ProgramEditorForm)parentForm).Project);
		m_lenciertKeyList.Add(keyValue);
		//更新列表数据
		dataGridView_KeyList.DataSource = null;
		dataGridView_KeyList.DataSource = m_lenciertKeyList;
		dataGridView_KeyList.AutoGenerateColumns = false;
		// Delete needs a current row and at least two keys, so the last key cannot be removed.
		if (m_lenciertKeyList.Count == 1 || dataGridView_KeyList.CurrentRow==null)
		{
			button_del.Enabled = false;
		}
		else if (dataGridView_KeyList.CurrentRow!=null)
		{
			button_del.Enabled = true;
		}
		//保存加密配置参数
		((ProgramEditorForm) parentForm).Project.EncryptReadWrite(m_advanceConfig);
		((ProgramEditorForm) parentForm).Project.EncryptKeySetAes(m_lenciertKeyList);
		// Rechecked after the add, so when the count reaches NameCapacity the buttons turn off at
		// once.
		bool isToButtonRange = m_lenciertKeyList.Count < ProtocolLimits.NameCapacity;
		button_insert.Enabled = button_add.Enabled = isToButtonRange;
	}

	/// <summary>
	/// 插入密钥行
	/// </summary>
	private void button_insert_Click(object sender, EventArgs e)
	{
		dataGridView_KeyList.EndEdit();
		Form parentForm = ParentForm;
		if (parentForm == null)
		{
			return;
		}
		if (m_lenciertKeyList.Count >= ProtocolLimits.NameCapacity)
		{
			button_add.Enabled = button_insert.Enabled = false;
			return;
		}
		button_add.Enabled = button_insert.Enabled = true;
		// With no current row the new key is appended, since the row count equals the list count.
		// With current row 2 the key goes to index 2 and the old row moves to 3.
		int index = dataGridView_KeyList.Rows.Count;
		if (dataGridView_KeyList.CurrentRow != null)
		{
			index = dataGridView_KeyList.CurrentRow.Index;
		}
		//生成密钥结构体并插入到列表中
		NS_DBT_DMR_ENCRYPT_KEY_T_AES keyValue = m_logicHandle.CreateAesKey(((ProgramEditorForm)parentForm).Project);
		m_lenciertKeyList.Insert(index, keyValue);
		//更新列表数据
		dataGridView_KeyList.DataSource = null;
		dataGridView_KeyList.DataSource = m_lenciertKeyList;
		dataGridView_KeyList.AutoGenerateColumns = false;
		if (m_lenciertKeyList.Count == 1 || dataGridView_KeyList.CurrentRow==null)
		{
			button_del.Enabled = false;
		}
		else if(dataGridView_KeyList.CurrentRow!=null)
		{
			button_del.Enabled = true;
		}
		//保存加密配置参数
		((ProgramEditorForm) parentForm).Project.EncryptReadWrite(m_advanceConfig);
		((ProgramEditorForm) parentForm).Project.EncryptKeySetAes(m_lenciertKeyList);
		button_insert.Enabled = button_add.Enabled = m_lenciertKeyList.Count < ProtocolLimits.NameCapacity;
	}

	/// <summary>
	/// 删除密钥行(保证列表中至少有一个密钥存在)
	/// </summary>
	private void button_del_Click(object sender, EventArgs e)
	{
		Form parentForm = ParentForm;
		if (parentForm == null)
		{
			return;
		}
		if (dataGridView_KeyList.CurrentRow == null)
		{
			return;
		}

		// The key to remove is the struct bound to the current row.
		NS_DBT_DMR_ENCRYPT_KEY_T_AES keyValue = (NS_DBT_DMR_ENCRYPT_KEY_T_AES)dataGridView_KeyList.CurrentRow.DataBoundItem;
		// A key that IsType6KeyInUse reports as used needs confirmation. Cancelling returns with
		// nothing changed.
		if (m_logicHandle.IsType6KeyInUse(((ProgramEditorForm) parentForm).Project, keyValue.ucKeyId))
		{
			DialogResult dr = DeviceSession.ConfirmMessage(parentForm, CodeplugHelpers.LabelTable[StringResolver.GetString(1686942174)]);
			if (dr == DialogResult.OK)
			{
				m_logicHandle.RemoveAesKeyById(((ProgramEditorForm)parentForm).Project, keyValue.ucKeyId);
				//从数据库重新获取key列表
				m_lenciertKeyList = ((ProgramEditorForm) parentForm).Project.EncryptKeyGetAes();
				// Channels that used the removed ID are pointed at the first remaining key. This
				// depends on at least one key surviving, which the delete-button rule keeps.
				m_logicHandle.ReassignType6ChannelKey(((ProgramEditorForm)parentForm).Project, keyValue.ucKeyId, m_lenciertKeyList[0].ucKeyId);
			}
			else
			{
				return;
			}
		}
		else
		{
			m_logicHandle.RemoveAesKeyById(((ProgramEditorForm)parentForm).Project, keyValue.ucKeyId);
			//从数据库重新获取key列表
			m_lenciertKeyList = ((ProgramEditorForm) parentForm).Project.EncryptKeyGetAes();
		}

		//更新列表数据
		dataGridView_KeyList.DataSource = null;
		dataGridView_KeyList.DataSource = m_lenciertKeyList;
		dataGridView_KeyList.AutoGenerateColumns = false;
		// Add and insert are enabled again unless the reloaded list is still larger than
		// NameCapacity.
		bool isInToButtonArrows = m_lenciertKeyList.Count > ProtocolLimits.NameCapacity;
		button_insert.Enabled = button_add.Enabled = !isInToButtonArrows;
		if (m_lenciertKeyList!=null)
		{
			if (m_lenciertKeyList.Count == 1 || dataGridView_KeyList.CurrentRow==null)
			{
				button_del.Enabled = false;
			}
			else if(dataGridView_KeyList.CurrentRow!=null)
			{
				button_del.Enabled = true;
			}
		}
		//保存加密配置参数
		((ProgramEditorForm) parentForm).Project.EncryptReadWrite(m_advanceConfig);
	}

	/// <summary>
	/// 重新生成密钥值按键
	/// </summary>
	private void button_Swap_Click(object sender, EventArgs e)
	{
		// A current row is required because the new key value is made for that row's key ID.
		if (dataGridView_KeyList.CurrentRow == null)
		{
			return;
		}
		//获取选中项密钥序号
		NS_DBT_DMR_ENCRYPT_KEY_T_AES keyValue = (NS_DBT_DMR_ENCRYPT_KEY_T_AES)dataGridView_KeyList.CurrentRow.DataBoundItem;
		//重新生成密钥值
		m_logicHandle.RegenerateAesKeyValue(((ProgramEditorForm) ParentForm).Project, keyValue.ucKeyId);
		//重新获取密钥列表
		m_lenciertKeyList = ((ProgramEditorForm) ParentForm).Project.EncryptKeyGetAes();
		// If the project returns no list, the grid keeps showing the previous list.
		if (m_lenciertKeyList == null)
		{
			return;
		}
		dataGridView_KeyList.DataSource = null;
		dataGridView_KeyList.DataSource = m_lenciertKeyList;
		dataGridView_KeyList.AutoGenerateColumns = false;
		//保存加密配置参数
		((ProgramEditorForm) ParentForm).Project.EncryptReadWrite(m_advanceConfig);
	}

	/// <summary>
	/// 单元格选中事件响应
	/// </summary>
	private void dataGridView_KeyList_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		// Delete is allowed only with a selected row and at least two keys.
		if (dataGridView_KeyList.CurrentRow==null)
		{
			button_del.Enabled = false;
		}
		else if(m_lenciertKeyList.Count <= 1)
		{
			button_del.Enabled = false;
		}
		else
		{
			button_del.Enabled = true;
		}
	}

	/// <summary>
	/// 是否显示列表相关控件
	/// </summary>
	private void checkBox_Enable_CheckedChanged(object sender, EventArgs e)
	{
		// Without a parent form nothing is changed, so a LoadKeys call made before the control is
		// placed on a form leaves the states as they were.
		Form parentForm = ParentForm;
		if (parentForm == null)
		{
			return;
		}

		if (checkBox_Enable.Checked)
		{
			dataGridView_KeyList.Enabled = true;
			// Add and insert stay available only while the count is below NameCapacity.
			bool isToButtonArrows = m_lenciertKeyList.Count < ProtocolLimits.NameCapacity;
			button_insert.Enabled = isToButtonArrows;
			button_add.Enabled = isToButtonArrows;
			button_del.Enabled = m_lenciertKeyList.Count>1;
			// Regenerate needs a selected row to act on.
			if (dataGridView_KeyList.CurrentRow!=null)
			{
				button_Swap.Enabled = true;
			}
			else
			{
				button_Swap.Enabled = false;
			}
		}
		else
		{
			// When unchecked, the grid and every button are disabled.
			dataGridView_KeyList.Enabled = false;
			button_del.Enabled = false;
			button_insert.Enabled = false;
			button_add.Enabled = false;
			button_Swap.Enabled = false;
		}
	}

	/// <summary>
	/// 更新密钥值列表编辑后的值；
	/// </summary>
	private void dataGridView_KeyList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		// Builds a new struct from the four cells and compares it with the bound item.
		// ReplaceAesKey is called only if the code, alias or value differs.
		bool isChanged = false;
		var tmpKeyValue = (NS_DBT_DMR_ENCRYPT_KEY_T_AES)dataGridView_KeyList.Rows[e.RowIndex].DataBoundItem;
		NS_DBT_DMR_ENCRYPT_KEY_T_AES keyValue = new NS_DBT_DMR_ENCRYPT_KEY_T_AES(0, 0, null, null);
		// The reserve fields of the new struct are set to zero.
		keyValue.ucReserve = (byte)0;
		keyValue.ucReserve_1 = new byte[2];
		// The hidden flag is not shown in the grid, so it is copied from the bound item.
		keyValue.ifHide = tmpKeyValue.ifHide;
		var rowIndex = e.RowIndex;
		// Any exception in this block is swallowed and the edit is not saved, for example when
		// int.Parse fails on non-numeric code text.
		try
		{
			//将读取各列值且赋值给keyValue
			keyValue.ucKeyId = (byte)int.Parse(dataGridView_KeyList[0, rowIndex].Value.ToString());
			// An empty code cell is refilled with the old code.
			if (dataGridView_KeyList[1, rowIndex].Value != null)
			{
				int temp = int.Parse(dataGridView_KeyList[1, rowIndex].Value.ToString());
				// Only 1 to 255 is accepted. Entering 0 or 300 quietly keeps the old code, so no
				// change is detected.
				if (temp <= 255 && temp > 0)
				{
					keyValue.ucKeyCode = (byte)int.Parse(dataGridView_KeyList[1, rowIndex].Value.ToString());
				}
				else
				{
					keyValue.ucKeyCode = tmpKeyValue.ucKeyCode;
				}
			}
			else
			{
				dataGridView_KeyList[1, rowIndex].Value = tmpKeyValue.ucKeyCode.ToString();
				keyValue.ucKeyCode = tmpKeyValue.ucKeyCode;
			}
			if (dataGridView_KeyList[2, rowIndex].Value != null)
			{
				keyValue.ucKeyAlias = m_dataHandle.EncodeUnicodeField(dataGridView_KeyList[2, rowIndex].Value.ToString(), 34);
			}
			else
			{
				dataGridView_KeyList[2, rowIndex].Value = m_dataHandle.DecodeUnicodeField(tmpKeyValue.ucKeyAlias);
				keyValue.ucKeyAlias = tmpKeyValue.ucKeyAlias;
			}
			// The value cell is read only for visible keys; hidden keys keep their stored bytes.
			if (tmpKeyValue.ifHide == false)
			{
				if (dataGridView_KeyList[3, rowIndex].Value != null)
				{
					byte[] tempValue = new byte[33];
					//导入256bit AES密钥
					string temp = dataGridView_KeyList[3, rowIndex].Value.ToString().PadRight(64, 'F') + ":00";
					// The text is padded to 64 characters with 'F' and ":00" is appended before
					// parsing. For example, "AB" becomes "AB" followed by 62 'F' characters and
					// ":00".
					m_dataHandle.TryParseHexPadOdd(temp, out tempValue);
					keyValue.ucKeyValue = tempValue;
				}
				else
				{
					dataGridView_KeyList[3, rowIndex].Value = m_dataHandle.BytesToDecimalString(tmpKeyValue.ucKeyValue).Substring(0, 64);
					keyValue.ucKeyValue = tmpKeyValue.ucKeyValue;
				}
			}
			else
			{
				keyValue.ucKeyValue = tmpKeyValue.ucKeyValue;
			}

			// A new code that already exists in the project shows an error, restores the old text
			// and drops the whole edit.
			if (tmpKeyValue.ucKeyCode != keyValue.ucKeyCode)
			{
				if (m_logicHandle.HasAesKeyCode(((ProgramEditorForm)ParentForm).Project, keyValue.ucKeyCode))
				{
					DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LabelTable[StringResolver.GetString(1686942122)]);
					dataGridView_KeyList[1, rowIndex].Value = tmpKeyValue.ucKeyCode.ToString();
					return;
				}
				isChanged = true;
			}
			// Aliases are compared as decoded text. A duplicate alias is rejected the same way as
			// a duplicate code.
			if (m_dataHandle.DecodeUnicodeField(tmpKeyValue.ucKeyAlias) != m_dataHandle.DecodeUnicodeField(keyValue.ucKeyAlias))
			{
				Form parentForm = ParentForm;
				if (parentForm != null && m_logicHandle.HasAesKeyAlias(((ProgramEditorForm)parentForm).Project, keyValue.ucKeyAlias))
				{
					DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LabelTable[StringResolver.GetString(1686942141)]);
					dataGridView_KeyList[2, rowIndex].Value = m_dataHandle.DecodeUnicodeField(tmpKeyValue.ucKeyAlias);
					return;
				}
				isChanged = true;
			}
			// Key bytes are compared through their string forms.
			if (m_dataHandle.BytesToDecimalString(tmpKeyValue.ucKeyValue) != m_dataHandle.BytesToDecimalString(keyValue.ucKeyValue))
			{
				isChanged = true;
			}
			if (isChanged)
			{
				Form parentForm = ParentForm;
				if (parentForm != null)
				{
					// The old and new structs are both passed so the project can replace the old
					// key.
					m_logicHandle.ReplaceAesKey(parentForm, ((ProgramEditorForm)parentForm).Project, tmpKeyValue, keyValue);
				}
			}
		}
		catch
		{
		}
	}

	//EncryptKeyEditor2 -- get focus, validation 
	private void EncryptKeyEditor2_Click(object sender, EventArgs e)
	{
		// Clicking empty space selects the layout panel, which takes focus away from the grid.
		EncryptKeyEditor2_Page.Select();
	}

	/// <summary>
	/// 失去焦点时，确认结构体中Enable值
	/// </summary>
	private void EncryptKeyEditor2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		Form parentForm = ParentForm;
		if (parentForm == null)
		{
			return;
		}
		// The checkbox is stored as 1 or 0, and then the config and the whole key list are written
		// to the project.
		m_advanceConfig.ucEncryptEnable = (byte)(checkBox_Enable.Checked ? 1 : 0);
		((ProgramEditorForm) parentForm).Project.EncryptReadWrite(m_advanceConfig);
		((ProgramEditorForm) parentForm).Project.EncryptKeySetAes(m_lenciertKeyList);
	}

	/// <summary>
	/// 添加列表控件内容改变事件处理函数
	/// </summary>
	void dataGridView_KeyList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
	  //将事件添加到KeyPress
	   e.Control.KeyPress += new KeyPressEventHandler(dataGridView_KeyList_EditingControl_KeyPress);
	}
	/// <summary>
	/// 移除列表控件内容改变事件处理函数
	/// </summary>
	void dataGridView_KeyList_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
	{
	//移除相应KeyPress事件
	 dataGridView_KeyList.EditingControl.KeyPress -= new KeyPressEventHandler(dataGridView_KeyList_EditingControl_KeyPress);
	}
	/// <summary>
	/// 密钥值KeyPress事件处理函数
	/// </summary>
	 void dataGridView_KeyList_EditingControl_KeyPress(object sender, KeyPressEventArgs e)
	{
	  // Only the key-value column (index 3) is filtered; other columns accept any key.
	  if(dataGridView_KeyList.CurrentCell.ColumnIndex != 3)
	  {
		return;
	  }
	  // Hex digits in either case pass through, so '7', 'c' and 'F' are kept.
	  if(e.KeyChar >='0' && e.KeyChar <='9' || (e.KeyChar >='a' && e.KeyChar <='f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F'))
	  {
		e.Handled = false;
	  }
	  else if(e.KeyChar == 8)
		{
			// Backspace (character 8) is allowed so entries can be corrected.
			e.Handled = false;
		}
		else
		{
			// Every other character is discarded, so 'g' or a space never reaches the cell.
			e.Handled = true;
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

	/// <summary>
	/// Places the controls on a 5-column, 11-row table. The grid spans 2 columns and 7 rows, and
	/// the buttons sit in column 3.
	/// </summary>
	private void InitializeComponent()
	{
		this.EncryptKeyEditor2_Page = new System.Windows.Forms.TableLayoutPanel();
		this.checkBox_Enable = new System.Windows.Forms.CheckBox();
		this.lb_EncryptKey = new System.Windows.Forms.Label();
		this.dataGridView_KeyList = new System.Windows.Forms.DataGridView();
		this.colLableKeyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colLableKeyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colLableKeyAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colLableKeyValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.button_insert = new System.Windows.Forms.Button();
		this.button_add = new System.Windows.Forms.Button();
		this.button_del = new System.Windows.Forms.Button();
		this.button_Swap = new System.Windows.Forms.Button();
		this.EncryptKeyEditor2_Page.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView_KeyList)).BeginInit();
		this.SuspendLayout();

		this.EncryptKeyEditor2_Page.ColumnCount = 5;
		this.EncryptKeyEditor2_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.EncryptKeyEditor2_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.EncryptKeyEditor2_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.EncryptKeyEditor2_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.EncryptKeyEditor2_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
		this.EncryptKeyEditor2_Page.Controls.Add(this.checkBox_Enable, 1, 2);
		this.EncryptKeyEditor2_Page.Controls.Add(this.lb_EncryptKey, 1, 0);
		this.EncryptKeyEditor2_Page.Controls.Add(this.dataGridView_KeyList, 1, 4);
		this.EncryptKeyEditor2_Page.Controls.Add(this.button_insert, 3, 7);
		this.EncryptKeyEditor2_Page.Controls.Add(this.button_add, 3, 6);
		this.EncryptKeyEditor2_Page.Controls.Add(this.button_del, 3, 8);
		this.EncryptKeyEditor2_Page.Controls.Add(this.button_Swap, 3, 9);
		this.EncryptKeyEditor2_Page.Dock = System.Windows.Forms.DockStyle.Fill;
		this.EncryptKeyEditor2_Page.Location = new System.Drawing.Point(0, 0);
		this.EncryptKeyEditor2_Page.Name = StringResolver.GetString(1686947817);
		this.EncryptKeyEditor2_Page.RowCount = 11;
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
		this.EncryptKeyEditor2_Page.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.EncryptKeyEditor2_Page.Size = new System.Drawing.Size(892, 418);
		this.EncryptKeyEditor2_Page.TabIndex = 0;
		this.EncryptKeyEditor2_Page.Click += new System.EventHandler(this.EncryptKeyEditor2_Click);

		this.checkBox_Enable.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.checkBox_Enable.AutoSize = true;
		this.checkBox_Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.checkBox_Enable.Location = new System.Drawing.Point(321, 53);
		this.checkBox_Enable.Name = StringResolver.GetString(1686940060);
		this.checkBox_Enable.Size = new System.Drawing.Size(54, 16);
		this.checkBox_Enable.TabIndex = 118;
		this.checkBox_Enable.Text = StringResolver.GetString(1686942128);
		this.checkBox_Enable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.checkBox_Enable.UseVisualStyleBackColor = true;
		this.checkBox_Enable.Visible = false;
		this.checkBox_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Enable_CheckedChanged);

		this.lb_EncryptKey.AutoSize = true;
		this.lb_EncryptKey.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.EncryptKeyEditor2_Page.SetColumnSpan(this.lb_EncryptKey, 3);
		this.lb_EncryptKey.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lb_EncryptKey.Font = new System.Drawing.Font(StringResolver.GetString(1686951953), 15.75F, System.Drawing.FontStyle.Bold);
		this.lb_EncryptKey.Location = new System.Drawing.Point(20, 0);
		this.lb_EncryptKey.Margin = new System.Windows.Forms.Padding(0);
		this.lb_EncryptKey.Name = StringResolver.GetString(1686945148);
		this.lb_EncryptKey.Size = new System.Drawing.Size(840, 30);
		this.lb_EncryptKey.TabIndex = 59;
		this.lb_EncryptKey.Text = StringResolver.GetString(1686942569);
		this.lb_EncryptKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

		this.dataGridView_KeyList.AllowUserToAddRows = false;
		this.dataGridView_KeyList.AllowUserToDeleteRows = false;
		this.dataGridView_KeyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridView_KeyList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colLableKeyID,
			this.colLableKeyCode,
			this.colLableKeyAlias,
			this.colLableKeyValue});
		this.EncryptKeyEditor2_Page.SetColumnSpan(this.dataGridView_KeyList, 2);
		this.dataGridView_KeyList.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dataGridView_KeyList.Location = new System.Drawing.Point(23, 95);
		this.dataGridView_KeyList.MultiSelect = false;
		this.dataGridView_KeyList.Name = StringResolver.GetString(1686945111);
		this.EncryptKeyEditor2_Page.SetRowSpan(this.dataGridView_KeyList, 7);
		this.dataGridView_KeyList.RowTemplate.Height = 25;
		this.dataGridView_KeyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		this.dataGridView_KeyList.Size = new System.Drawing.Size(710, 320);
		this.dataGridView_KeyList.TabIndex = 3;
		this.dataGridView_KeyList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_KeyList_CellClick);
		this.dataGridView_KeyList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_KeyList_CellEndEdit);
		this.dataGridView_KeyList.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridView_KeyList_CellParsing);
		this.dataGridView_KeyList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_KeyList_EditingControlShowing);
		this.dataGridView_KeyList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_KeyList_RowPostPaint);

		this.colLableKeyID.DataPropertyName = StringResolver.GetString(1686941804);
		this.colLableKeyID.HeaderText = StringResolver.GetString(1686945052);
		this.colLableKeyID.MaxInputLength = 16;
		this.colLableKeyID.Name = StringResolver.GetString(1686941794);
		this.colLableKeyID.ReadOnly = true;
		this.colLableKeyID.Visible = false;

		this.colLableKeyCode.HeaderText = StringResolver.GetString(1686941772);
		this.colLableKeyCode.MaxInputLength = 3;
		this.colLableKeyCode.Name = StringResolver.GetString(1686941763);

		this.colLableKeyAlias.HeaderText = StringResolver.GetString(1686941743);
		this.colLableKeyAlias.MaxInputLength = 16;
		this.colLableKeyAlias.Name = StringResolver.GetString(1686941758);
		this.colLableKeyAlias.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.colLableKeyAlias.Width = 200;

		this.colLableKeyValue.HeaderText = StringResolver.GetString(1686945255);
		this.colLableKeyValue.MaxInputLength = 64;
		this.colLableKeyValue.Name = StringResolver.GetString(1686941707);
		this.colLableKeyValue.Width = 400;

		this.button_insert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.button_insert.Location = new System.Drawing.Point(739, 171);
		this.button_insert.Name = StringResolver.GetString(1686941712);
		this.button_insert.Size = new System.Drawing.Size(118, 30);
		this.button_insert.TabIndex = 120;
		this.button_insert.Text = StringResolver.GetString(1686941921);
		this.button_insert.UseVisualStyleBackColor = true;
		this.button_insert.Click += new System.EventHandler(this.button_insert_Click);

		this.button_add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.button_add.Location = new System.Drawing.Point(739, 135);
		this.button_add.Name = StringResolver.GetString(1686945085);
		this.button_add.Size = new System.Drawing.Size(118, 30);
		this.button_add.TabIndex = 119;
		this.button_add.Text = StringResolver.GetString(1686944144);
		this.button_add.UseVisualStyleBackColor = true;
		this.button_add.Click += new System.EventHandler(this.button_add_Click);

		this.button_del.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.button_del.Location = new System.Drawing.Point(739, 207);
		this.button_del.Name = StringResolver.GetString(1686945075);
		this.button_del.Size = new System.Drawing.Size(118, 30);
		this.button_del.TabIndex = 121;
		this.button_del.Text = StringResolver.GetString(1686944143);
		this.button_del.UseVisualStyleBackColor = true;
		this.button_del.Click += new System.EventHandler(this.button_del_Click);

		this.button_Swap.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.button_Swap.Location = new System.Drawing.Point(739, 243);
		this.button_Swap.Name = StringResolver.GetString(1686941940);
		this.button_Swap.Size = new System.Drawing.Size(118, 30);
		this.button_Swap.TabIndex = 122;
		this.button_Swap.Text = StringResolver.GetString(1686957718);
		this.button_Swap.UseVisualStyleBackColor = true;
		this.button_Swap.Click += new System.EventHandler(this.button_Swap_Click);

		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.EncryptKeyEditor2_Page);
		this.Name = StringResolver.GetString(1687011440);
		this.Size = new System.Drawing.Size(892, 418);
		this.Load += new System.EventHandler(this.EncryptKeyEditor2_Load);
		this.Validating += new System.ComponentModel.CancelEventHandler(this.EncryptKeyEditor2_Validating);
		this.EncryptKeyEditor2_Page.ResumeLayout(false);
		this.EncryptKeyEditor2_Page.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView_KeyList)).EndInit();
		this.ResumeLayout(false);
	}
}
