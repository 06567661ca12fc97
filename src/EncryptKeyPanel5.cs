/*
 * A WinForms panel that edits a codeplug's DMR encryption settings: an enable flag on one key
 * record plus a grid of key entries. LoadSettings must run first, because every handler uses the
 * codeplug, keyList and maxKeyCount it sets. The append, insert, delete and reset buttons change
 * the list, through the factory or through keyManager, and then rebind the grid. Cell edits build
 * a replacement record and hand it to keyManager. Validating writes the flag and the list back to
 * the codeplug. Most grid cell text is filled in RowPostPaint rather than by data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

public sealed class EncryptKeyPanel5 : UserControl
{
	/// <summary>
	/// The record whose ubEncryptEnable mirrors the checkbox; it is written back to the codeplug
	/// after each list change and on Validating.
	/// </summary>
	private DBT_DMR_ENCRYPT_KEY encryptKey;

	/// <summary>
	/// The list bound as the grid's DataSource. After a delete or reset it is replaced with
	/// codeplug.DmrEncryptKeysT(), because keyManager changes the codeplug's list.
	/// </summary>
	private IList<DBT_DMR_ENCRYPT_KEY_T> keyList;

	private Codeplug codeplug;

	private string modelCode;

	/// <summary>
	/// The most keys that append and insert allow; it is set in LoadSettings according to the model
	/// code.
	/// </summary>
	private int maxKeyCount;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private DataGridView dataGridViewKey;

	private Label labelEncrypt;

	private CheckBox checkBoxEncrypt;

	private Button buttonDelete;

	private Button buttonInsert;

	private Button buttonAppend;

	private Button buttonReset;

	private DataGridViewTextBoxColumn columnKeyId;

	private DataGridViewTextBoxColumn columnKeyCode;

	private DataGridViewTextBoxColumn columnKeyAlias;

	private DataGridViewTextBoxColumn columnKeyValue;

	private readonly CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

	private readonly ChannelConfigurator channelConfigurator = new ChannelConfigurator();

	private readonly EncryptionKeyManager keyManager = new EncryptionKeyManager();

	private readonly RadioModelFactory modelFactory = new RadioModelFactory();

	/// <summary>
	/// Starts empty and nothing in this class assigns it; labelNote_Click shows it.
	/// </summary>
	private string helpText = string.Empty;

	private Label labelNote;

	public EncryptKeyPanel5()
	{
		InitializeComponent();
	}

	private void EncryptKeyPanel5_Load(object sender, EventArgs e)
	{
		ApplyTexts();
	}

	/// <summary>
	/// Each caption is looked up in CodeplugBuilder.ListItemNames by a resolved key. Delete stays
	/// disabled until a cell click or a list change re-enables it.
	/// </summary>
	private void ApplyTexts()
	{
		labelEncrypt.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942183)];
		columnKeyId.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941958)];
		columnKeyCode.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941958)];
		columnKeyAlias.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686941977)];
		columnKeyValue.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942188)];
		checkBoxEncrypt.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942183)];
		buttonAppend.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939335)];
		buttonInsert.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942202)];
		buttonDelete.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939354)];
		buttonReset.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686957954)];
		buttonDelete.Enabled = false;
	}

	public void LoadSettings(Codeplug a)
	{
		codeplug = a;
		encryptKey = a.DmrEncryptKey();
		keyList = a.DmrEncryptKeysT();
		modelCode = a.ConnectionState().ModelCode;
		checkBoxEncrypt.Checked = encryptKey.ubEncryptEnable == 1;
		// Clearing the source first detaches the previous list; a new one is bound only when it
		// has at least one key.
		dataGridViewKey.DataSource = null;
		if (keyList.Count > 0)
		{
			dataGridViewKey.DataSource = keyList;
			dataGridViewKey.AutoGenerateColumns = false;
		}
		// The default cap comes from SizeLimits.SiteIdWidth; models that RadioModelCatalog flags
		// as special use ItemLimits.OneCallCapacity instead.
		maxKeyCount = SizeLimits.SiteIdWidth;
		if (RadioModelCatalog.IsSpecialModelCode(modelCode))
		{
			maxKeyCount = ItemLimits.OneCallCapacity;
		}
		// Calls the handler directly so the button states match the loaded flag; the handler never
		// reads its EventArgs, so null is fine.
		checkBoxEncrypt_CheckedChanged(checkBoxEncrypt, null);
	}

	private void dataGridViewKey_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
	{
		Rectangle rowBounds = e.RowBounds;
		Point location = rowBounds.Location;
		int x = location.X;
		Rectangle rowBounds2 = e.RowBounds;
		Point location2 = rowBounds2.Location;
		int y = location2.Y;
		// The header cell is narrowed by 4 pixels so the right-aligned 1-based number clears the
		// edge; row index 0 shows "1".
		int width = dataGridViewKey.RowHeadersWidth - 4;
		Rectangle rowBounds3 = e.RowBounds;
		Rectangle bounds = new Rectangle(x, y, width, rowBounds3.Height);
		TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridViewKey.RowHeadersDefaultCellStyle.Font, bounds, dataGridViewKey.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		// Only the key id column has a DataPropertyName, so the code, alias and value cells are
		// rewritten from the bound record on every paint.
		DBT_DMR_ENCRYPT_KEY_T key = (DBT_DMR_ENCRYPT_KEY_T)dataGridViewKey.Rows[e.RowIndex].DataBoundItem;
		GridCellValue.Set(dataGridViewKey.Rows[e.RowIndex].Cells[0], key.ucKeyId.ToString());
		GridCellValue.Set(dataGridViewKey.Rows[e.RowIndex].Cells[1], key.ucKeyCode.ToString());
		GridCellValue.Set(dataGridViewKey.Rows[e.RowIndex].Cells[2], codeplugBuilder.DecodeUnicodeText(key.ucKeyAlias));
		// A hidden key shows a fixed resolved string in a read-only cell instead of its decoded
		// value.
		if (key.ifHide)
		{
			dataGridViewKey.Rows[e.RowIndex].Cells[3].ReadOnly = true;
			GridCellValue.Set(dataGridViewKey.Rows[e.RowIndex].Cells[3], StringResolver.GetString(1686942157));
		}
		else
		{
			dataGridViewKey.Rows[e.RowIndex].Cells[3].ReadOnly = false;
			GridCellValue.Set(dataGridViewKey.Rows[e.RowIndex].Cells[3], codeplugBuilder.DecodeAsciiTrimmed(key.ucKeyValue));
		}
	}

	private void buttonAppend_Click(object sender, EventArgs e)
	{
		// EndEdit commits any open cell first, so CellEndEdit finishes before the list changes.
		dataGridViewKey.EndEdit();
		Form parentForm = ParentForm;
		if (parentForm != null)
		{
			// The cap is checked before and after adding. With maxKeyCount 16 and 15 keys, the add
			// gives 16 and both add buttons turn off.
			bool full = ((keyList.Count >= maxKeyCount) ? true : false);
			bool canAdd = (!full ? true : false);
			buttonInsert.Enabled = canAdd;
			buttonAppend.Enabled = canAdd;
			if (canAdd)
			{
				DBT_DMR_ENCRYPT_KEY_T newKey = modelFactory.CreateDmrEncryptKeyT(codeplug);
				keyList.Add(newKey);
				// Resetting DataSource to null and then back to the list makes the grid re-read it
				// and show the new row.
				dataGridViewKey.DataSource = null;
				dataGridViewKey.DataSource = keyList;
				dataGridViewKey.AutoGenerateColumns = false;
				// Delete is enabled only when there is a current row and more than one key, so at
				// least one key always remains.
				if (keyList.Count == 1 || dataGridViewKey.CurrentRow == null)
				{
					buttonDelete.Enabled = false;
				}
				else if (dataGridViewKey.CurrentRow != null)
				{
					buttonDelete.Enabled = true;
				}
				codeplug.SetDmrEncryptKey(encryptKey);
				codeplug.SetDmrEncryptKeysT(keyList);
				full = ((keyList.Count >= maxKeyCount) ? true : false);
				canAdd = (!full ? true : false);
				buttonInsert.Enabled = canAdd;
				buttonAppend.Enabled = canAdd;
			}
		}
	}

	private void buttonInsert_Click(object sender, EventArgs e)
	{
		dataGridViewKey.EndEdit();
		Form parentForm = ParentForm;
		if (parentForm != null)
		{
			bool full = ((keyList.Count >= maxKeyCount) ? true : false);
			bool canAdd = (!full ? true : false);
			buttonAppend.Enabled = canAdd;
			buttonInsert.Enabled = canAdd;
			if (canAdd)
			{
				// With no current row the new key goes at the end. Otherwise it goes before the
				// current row: with the current row at 2, the new key takes index 2 and the old
				// one moves to 3.
				int index = dataGridViewKey.Rows.Count;
				if (dataGridViewKey.CurrentRow != null)
				{
					index = dataGridViewKey.CurrentRow.Index;
				}
				DBT_DMR_ENCRYPT_KEY_T item = modelFactory.CreateDmrEncryptKeyT(codeplug);
				keyList.Insert(index, item);
				dataGridViewKey.DataSource = null;
				dataGridViewKey.DataSource = keyList;
				dataGridViewKey.AutoGenerateColumns = false;
				if (keyList.Count == 1 || dataGridViewKey.CurrentRow == null)
				{
					buttonDelete.Enabled = false;
				}
				else if (dataGridViewKey.CurrentRow != null)
				{
					buttonDelete.Enabled = true;
				}
				codeplug.SetDmrEncryptKey(encryptKey);
				codeplug.SetDmrEncryptKeysT(keyList);
				full = ((keyList.Count >= maxKeyCount) ? true : false);
				canAdd = (!full ? true : false);
				buttonInsert.Enabled = canAdd;
				buttonAppend.Enabled = canAdd;
			}
		}
	}

	private void buttonDelete_Click(object sender, EventArgs e)
	{
		Form parentForm = ParentForm;
		if (parentForm == null || dataGridViewKey.CurrentRow == null)
		{
			return;
		}
		// A key in use prompts for confirmation. After removal, uses of its id are moved to the
		// first remaining key's id, which needs at least one key left.
		DBT_DMR_ENCRYPT_KEY_T key = (DBT_DMR_ENCRYPT_KEY_T)dataGridViewKey.CurrentRow.DataBoundItem;
		if (keyManager.IsBasicKeyUsed(codeplug, key.ucKeyId))
		{
			DialogResult dialogResult = DeviceSession.ConfirmMessage(parentForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942174)]);
			if (dialogResult != DialogResult.OK)
			{
				return;
			}
			keyManager.RemoveBasicKey(codeplug, key.ucKeyId);
			// The list is re-read because RemoveBasicKey works on the codeplug, not on the local
			// list.
			keyList = codeplug.DmrEncryptKeysT();
			keyManager.ChangeBasicChannelKey(codeplug, key.ucKeyId, keyList[0].ucKeyId);
		}
		else
		{
			keyManager.RemoveBasicKey(codeplug, key.ucKeyId);
			keyList = codeplug.DmrEncryptKeysT();
		}
		dataGridViewKey.DataSource = null;
		dataGridViewKey.DataSource = keyList;
		dataGridViewKey.AutoGenerateColumns = false;
		bool overLimit = ((keyList.Count > maxKeyCount) ? true : false);
		bool canAdd = (!overLimit ? true : false);
		buttonInsert.Enabled = canAdd;
		buttonAppend.Enabled = canAdd;
		if (keyList != null && (keyList.Count == 1 || dataGridViewKey.CurrentRow == null))
		{
			buttonDelete.Enabled = false;
		}
		else if (dataGridViewKey.CurrentRow != null)
		{
			buttonDelete.Enabled = true;
		}
		codeplug.SetDmrEncryptKey(encryptKey);
	}

	private void buttonReset_Click(object sender, EventArgs e)
	{
		if (dataGridViewKey.CurrentRow != null)
		{
			DBT_DMR_ENCRYPT_KEY_T key = (DBT_DMR_ENCRYPT_KEY_T)dataGridViewKey.CurrentRow.DataBoundItem;
			// ResetBasicKey acts on the codeplug by key id; the list is then reloaded and rebound
			// so the grid shows the reset values.
			keyManager.ResetBasicKey(codeplug, key.ucKeyId);
			keyList = codeplug.DmrEncryptKeysT();
			if (keyList != null)
			{
				dataGridViewKey.DataSource = null;
				dataGridViewKey.DataSource = keyList;
				dataGridViewKey.AutoGenerateColumns = false;
				codeplug.SetDmrEncryptKey(encryptKey);
			}
		}
	}

	private void dataGridViewKey_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		// Same rule as after list changes: deleting needs a current row and at least two keys.
		if (dataGridViewKey.CurrentRow == null)
		{
			buttonDelete.Enabled = false;
		}
		else if (keyList.Count > 1)
		{
			buttonDelete.Enabled = true;
		}
		else
		{
			buttonDelete.Enabled = false;
		}
	}

	private void checkBoxEncrypt_CheckedChanged(object sender, EventArgs e)
	{
		Form parentForm = ParentForm;
		// Does nothing until the panel sits on a form.
		if (parentForm != null)
		{
			if (checkBoxEncrypt.Checked)
			{
				dataGridViewKey.Enabled = true;
				bool full = ((keyList.Count >= maxKeyCount) ? true : false);
				bool canAdd = (!full ? true : false);
				buttonAppend.Enabled = canAdd;
				buttonInsert.Enabled = canAdd;
				buttonDelete.Enabled = ((keyList.Count > 1) ? true : false);
				bool enabled = dataGridViewKey.CurrentRow != null;
				buttonReset.Enabled = enabled;
			}
			else
			{
				dataGridViewKey.Enabled = false;
				buttonAppend.Enabled = false;
				buttonInsert.Enabled = false;
				buttonDelete.Enabled = false;
				buttonReset.Enabled = false;
				// Turning the flag off disables every control and passes false to
				// SetDigitalEncryption for the whole codeplug.
				channelConfigurator.SetDigitalEncryption(codeplug, false);
			}
		}
	}

	private void dataGridViewKey_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		bool changed = false;
		DBT_DMR_ENCRYPT_KEY_T oldKey = (DBT_DMR_ENCRYPT_KEY_T)dataGridViewKey.Rows[e.RowIndex].DataBoundItem;
		// A fresh record is built from the edited row and compared with the bound one; ifHide is
		// carried over unchanged.
		DBT_DMR_ENCRYPT_KEY_T newKey = new DBT_DMR_ENCRYPT_KEY_T(0, null, null, 254);
		newKey.ucReserve = new byte[3];
		newKey.ucReserve_1 = 0;
		newKey.ifHide = oldKey.ifHide;
		int index = e.RowIndex;
		// Any exception from parsing or encoding is swallowed, ReplaceBasicKey is not reached, and
		// the codeplug keeps the old record.
		try
		{
			// Id and code are parsed as int and cast to byte, so a value such as 300 wraps to 44.
			newKey.ucKeyId = (byte)int.Parse(dataGridViewKey[0, index].Value.ToString());
			newKey.ucKeyCode = (byte)int.Parse(dataGridViewKey[1, index].Value.ToString());
			if (dataGridViewKey[2, index].Value != null)
			{
				newKey.ucKeyAlias = codeplugBuilder.EncodeUnicodeText(dataGridViewKey[2, index].Value.ToString(), 34);
			}
			else
			{
				dataGridViewKey[2, index].Value = codeplugBuilder.DecodeUnicodeText(oldKey.ucKeyAlias);
				newKey.ucKeyAlias = oldKey.ucKeyAlias;
			}
			if (!oldKey.ifHide)
			{
				if (dataGridViewKey[3, index].Value != null)
				{
					// The key value is right-padded with 'F' to 10 characters and then encoded
					// into 11 bytes; "12AB" becomes "12ABFFFFFF".
					newKey.ucKeyValue = codeplugBuilder.EncodeAsciiPadded(dataGridViewKey[3, index].Value.ToString().PadRight(10, 'F'), 11);
				}
				else
				{
					dataGridViewKey[3, index].Value = codeplugBuilder.DecodeAsciiTrimmed(oldKey.ucKeyValue);
					newKey.ucKeyValue = oldKey.ucKeyValue;
				}
			}
			else
			{
				newKey.ucKeyValue = oldKey.ucKeyValue;
			}
			if (newKey.ucKeyCode != oldKey.ucKeyCode)
			{
				changed = true;
			}
			// A changed alias that HasBasicKeyAlias already finds in the codeplug is refused: the
			// cell is restored and the method returns without replacing the key.
			if (codeplugBuilder.DecodeUnicodeText(oldKey.ucKeyAlias) != codeplugBuilder.DecodeUnicodeText(newKey.ucKeyAlias))
			{
				Form parentForm = ParentForm;
				if (parentForm != null && keyManager.HasBasicKeyAlias(codeplug, newKey.ucKeyAlias))
				{
					DeviceSession.ShowErrorMessage(ParentForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942141)]);
					dataGridViewKey[2, index].Value = codeplugBuilder.DecodeUnicodeText(oldKey.ucKeyAlias);
					return;
				}
				changed = true;
			}
			if (codeplugBuilder.DecodeAsciiTrimmed(oldKey.ucKeyValue) != codeplugBuilder.DecodeAsciiTrimmed(newKey.ucKeyValue))
			{
				changed = true;
			}
			if (changed)
			{
				Form parentForm2 = ParentForm;
				if (parentForm2 != null)
				{
					// ReplaceBasicKey swaps the old record for the new one inside the codeplug
					// only when the code, the alias or the value differs.
					keyManager.ReplaceBasicKey(codeplug, oldKey, newKey);
				}
			}
		}
		catch
		{
		}
	}

	private void tableLayoutPanel_Click(object sender, EventArgs e)
	{
		tableLayoutPanel.Select();
	}

	private void EncryptKeyPanel5_Validating(object sender, CancelEventArgs e)
	{
		Form parentForm = ParentForm;
		if (parentForm != null)
		{
			// Stores the checkbox as 1 or 0, then writes both the record and the current list to
			// the codeplug.
			encryptKey.ubEncryptEnable = (byte)(checkBoxEncrypt.Checked ? 1u : 0u);
			codeplug.SetDmrEncryptKey(encryptKey);
			codeplug.SetDmrEncryptKeysT(keyList);
		}
	}

	private void dataGridViewKey_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		Control editingControl = dataGridViewKey.EditingControl;
		// Attaches the key filter each time an editor opens; CellParsing detaches it when the
		// edited value is parsed.
		editingControl.KeyPress += EditingControl_KeyPress;
	}

	private void dataGridViewKey_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
	{
		Control editingControl = dataGridViewKey.EditingControl;
		editingControl.KeyPress -= EditingControl_KeyPress;
	}

	private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Only column 3, the key value, is filtered: ASCII letters, digits and backspace pass and
		// any other key is swallowed, so '-' is blocked and 'f' is allowed.
		if (dataGridViewKey.CurrentCell.ColumnIndex == 3 && (e.KeyChar < '0' || e.KeyChar > '9') && ((e.KeyChar < 'a' || e.KeyChar > 'z') && (e.KeyChar < 'A' || e.KeyChar > 'Z')))
		{
			if (e.KeyChar == '\b')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
		else
		{
			e.Handled = false;
		}
	}

	private void labelNote_Click(object sender, EventArgs e)
	{
		// Opens a modeless MessageForm showing helpText.
		MessageForm messageForm = new MessageForm(helpText);
		messageForm.Show();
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
	/// The layout is a 5×11 table with the grid at column 1, row 4, spanning 2 columns and 7 rows,
	/// and the buttons stacked in column 3, rows 6 to 9. The grid cannot add or delete rows itself,
	/// so list changes go only through the buttons.
	/// </summary>
	private void InitializeComponent()
	{
		tableLayoutPanel = new TableLayoutPanel();
		checkBoxEncrypt = new CheckBox();
		labelEncrypt = new Label();
		dataGridViewKey = new DataGridView();
		columnKeyId = new DataGridViewTextBoxColumn();
		columnKeyCode = new DataGridViewTextBoxColumn();
		columnKeyAlias = new DataGridViewTextBoxColumn();
		columnKeyValue = new DataGridViewTextBoxColumn();
		buttonDelete = new Button();
		buttonInsert = new Button();
		buttonAppend = new Button();
		buttonReset = new Button();
		labelNote = new Label();
		tableLayoutPanel.SuspendLayout();
		((ISupportInitialize)dataGridViewKey).BeginInit();
		base.SuspendLayout();
		tableLayoutPanel.ColumnCount = 5;
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34f));
		tableLayoutPanel.Controls.Add(checkBoxEncrypt, 1, 2);
		tableLayoutPanel.Controls.Add(labelEncrypt, 1, 0);
		tableLayoutPanel.Controls.Add(dataGridViewKey, 1, 4);
		tableLayoutPanel.Controls.Add(buttonDelete, 3, 8);
		tableLayoutPanel.Controls.Add(buttonInsert, 3, 7);
		tableLayoutPanel.Controls.Add(buttonAppend, 3, 6);
		tableLayoutPanel.Controls.Add(buttonReset, 3, 9);
		tableLayoutPanel.Controls.Add(labelNote, 2, 2);
		tableLayoutPanel.Dock = DockStyle.Fill;
		tableLayoutPanel.Location = new Point(0, 0);
		tableLayoutPanel.Name = "tableLayoutPanel";
		tableLayoutPanel.RowCount = 11;
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.Size = new Size(874, 418);
		tableLayoutPanel.TabIndex = 0;
		tableLayoutPanel.Click += tableLayoutPanel_Click;
		checkBoxEncrypt.Anchor = AnchorStyles.Right;
		checkBoxEncrypt.AutoSize = true;
		checkBoxEncrypt.CheckAlign = ContentAlignment.MiddleRight;
		checkBoxEncrypt.Location = new Point(311, 53);
		checkBoxEncrypt.Name = "checkBoxDisable";
		checkBoxEncrypt.Size = new Size(54, 16);
		checkBoxEncrypt.TabIndex = 118;
		checkBoxEncrypt.Text = "无";
		checkBoxEncrypt.TextAlign = ContentAlignment.MiddleRight;
		checkBoxEncrypt.UseVisualStyleBackColor = true;
		checkBoxEncrypt.Visible = false;
		checkBoxEncrypt.CheckedChanged += checkBoxEncrypt_CheckedChanged;
		labelEncrypt.AutoSize = true;
		labelEncrypt.BackColor = SystemColors.ActiveBorder;
		tableLayoutPanel.SetColumnSpan(labelEncrypt, 3);
		labelEncrypt.Dock = DockStyle.Fill;
		labelEncrypt.Font = new Font("Courier New", 15.75f, FontStyle.Bold);
		labelEncrypt.Location = new Point(20, 0);
		labelEncrypt.Margin = new Padding(0);
		labelEncrypt.Name = "labelEncrypt";
		labelEncrypt.Size = new Size(820, 30);
		labelEncrypt.TabIndex = 59;
		labelEncrypt.Text = "加密设置";
		labelEncrypt.TextAlign = ContentAlignment.MiddleCenter;
		dataGridViewKey.AllowUserToAddRows = false;
		dataGridViewKey.AllowUserToDeleteRows = false;
		dataGridViewKey.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridViewKey.Columns.AddRange(columnKeyId, columnKeyCode, columnKeyAlias, columnKeyValue);
		tableLayoutPanel.SetColumnSpan(dataGridViewKey, 2);
		dataGridViewKey.Dock = DockStyle.Fill;
		dataGridViewKey.Location = new Point(23, 95);
		dataGridViewKey.MultiSelect = false;
		dataGridViewKey.Name = "dataGridViewKey";
		tableLayoutPanel.SetRowSpan(dataGridViewKey, 7);
		dataGridViewKey.RowTemplate.Height = 25;
		dataGridViewKey.SelectionMode = DataGridViewSelectionMode.CellSelect;
		dataGridViewKey.Size = new Size(690, 320);
		dataGridViewKey.TabIndex = 3;
		dataGridViewKey.CellClick += dataGridViewKey_CellClick;
		dataGridViewKey.CellEndEdit += dataGridViewKey_CellEndEdit;
		dataGridViewKey.CellParsing += dataGridViewKey_CellParsing;
		dataGridViewKey.EditingControlShowing += dataGridViewKey_EditingControlShowing;
		dataGridViewKey.RowPostPaint += dataGridViewKey_RowPostPaint;
		columnKeyId.DataPropertyName = "ucKeyId";
		columnKeyId.HeaderText = "我方编号";
		columnKeyId.MaxInputLength = 16;
		columnKeyId.Name = "ucKeyId";
		columnKeyId.ReadOnly = true;
		columnKeyId.Visible = false;
		columnKeyCode.HeaderText = "系统ID";
		columnKeyCode.MaxInputLength = 3;
		columnKeyCode.Name = "KeyCode";
		columnKeyCode.ReadOnly = true;
		columnKeyAlias.HeaderText = "指标名称";
		columnKeyAlias.MaxInputLength = 16;
		columnKeyAlias.Name = "ucKeyAlias";
		columnKeyAlias.Resizable = DataGridViewTriState.True;
		columnKeyAlias.Width = 200;
		columnKeyValue.HeaderText = "加密密钥";
		columnKeyValue.MaxInputLength = 10;
		columnKeyValue.Name = "ucKeyValue";
		columnKeyValue.Width = 400;
		buttonDelete.Anchor = AnchorStyles.Top;
		buttonDelete.Location = new Point(719, 207);
		buttonDelete.Name = "buttonDelete";
		buttonDelete.Size = new Size(118, 30);
		buttonDelete.TabIndex = 121;
		buttonDelete.Text = "删除";
		buttonDelete.UseVisualStyleBackColor = true;
		buttonDelete.Click += buttonDelete_Click;
		buttonInsert.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		buttonInsert.Location = new Point(719, 171);
		buttonInsert.Name = "buttonInsert";
		buttonInsert.Size = new Size(118, 30);
		buttonInsert.TabIndex = 120;
		buttonInsert.Text = "插入";
		buttonInsert.UseVisualStyleBackColor = true;
		buttonInsert.Click += buttonInsert_Click;
		buttonAppend.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
		buttonAppend.Location = new Point(719, 135);
		buttonAppend.Name = "buttonAppend";
		buttonAppend.Size = new Size(118, 30);
		buttonAppend.TabIndex = 119;
		buttonAppend.Text = "追加";
		buttonAppend.UseVisualStyleBackColor = true;
		buttonAppend.Click += buttonAppend_Click;
		buttonReset.Anchor = AnchorStyles.Top;
		buttonReset.Location = new Point(719, 243);
		buttonReset.Name = "buttonDisable";
		buttonReset.Size = new Size(118, 30);
		buttonReset.TabIndex = 121;
		buttonReset.Text = "无条目";
		buttonReset.UseVisualStyleBackColor = true;
		buttonReset.Click += buttonReset_Click;
		labelNote.Anchor = AnchorStyles.Right;
		labelNote.AutoSize = true;
		labelNote.Location = new Point(684, 55);
		labelNote.Name = "label2";
		labelNote.Size = new Size(29, 12);
		labelNote.TabIndex = 146;
		labelNote.Text = "注意";
		labelNote.Visible = false;
		labelNote.Click += labelNote_Click;
		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(tableLayoutPanel);
		base.Name = StringResolver.GetString(1686942531);
		base.Size = new Size(874, 418);
		base.Load += EncryptKeyPanel5_Load;
		base.Validating += EncryptKeyPanel5_Validating;
		tableLayoutPanel.ResumeLayout(false);
		tableLayoutPanel.PerformLayout();
		((ISupportInitialize)dataGridViewKey).EndInit();
		ResumeLayout(false);
	}
}
