/*
 * A WinForms control that edits a list of CS_DBT_STATUS records in a grid and keeps the Project of
 * its parent ProgramEditorForm in step through CsStatuses(list). The list comes in through the
 * constructor and is bound on Load. Add, insert and delete change the list through
 * DbtStatusManager, rebind the grid, reset the buttons and write the list back. A finished cell
 * edit is checked and, if it passes, goes to ReplaceStatus, after which the list is reloaded from
 * the project. Every handler casts ParentForm to ProgramEditorForm, so the control must sit on
 * that form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BFDX_Common;
using TD930DT_Model;

public sealed class StatusGridControl : UserControl
{
	private CodeplugHelpers helpers = new CodeplugHelpers();

	private DbtStatusManager statusManager = new DbtStatusManager();

	/// <summary>
	/// The list the grid shows. Insert, delete and cell edits replace it with a list returned by
	/// the manager or the project, so it need not stay the instance passed to the constructor.
	/// </summary>
	private IList<CS_DBT_STATUS> statuses = new List<CS_DBT_STATUS>();

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.TableLayoutPanel layoutPanel;

	private System.Windows.Forms.DataGridView statusGrid;

	private System.Windows.Forms.Label headerLabel;

	private System.Windows.Forms.Button deleteButton;

	private System.Windows.Forms.Button insertButton;

	private System.Windows.Forms.Button addButton;

	private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;

	private System.Windows.Forms.DataGridViewComboBoxColumn contentTypeColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn lengthColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn contentColumn;

	public StatusGridControl(IList<CS_DBT_STATUS> a)
	{
		// Only stored here; binding waits for the Load handler.
		statuses = a;
		InitializeComponent();
	}

	private void OnControlLoad(object sender, EventArgs e)
	{
		ApplyLocalizedText();
		BindStatuses(statuses);
	}

	private void ApplyLocalizedText()
	{
		addButton.Text = CodeplugHelpers.LocalizedStrings["AddButtonText"];
		deleteButton.Text = CodeplugHelpers.LocalizedStrings["DeleteButtonText"];
		insertButton.Text = CodeplugHelpers.LocalizedStrings["UpdateButtonText"];
		headerLabel.Text = CodeplugHelpers.LocalizedStrings["AlertParametersConfig"];
		codeColumn.HeaderText = CodeplugHelpers.LocalizedStrings["TableHeaderText001"];
		contentTypeColumn.HeaderText = CodeplugHelpers.LocalizedStrings["TableHeaderText002"];
		contentColumn.HeaderText = CodeplugHelpers.LocalizedStrings["TableHeaderText005"];
		// The combo keys are the strings "1" and "2". OnGridCellEndEdit parses the chosen value
		// with byte.Parse, so the keys must stay numeric.
		IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem("1", CodeplugHelpers.LocalizedStrings["ItemText001"]));
		list.Add(new ListItem("2", CodeplugHelpers.LocalizedStrings["ItemText002"]));
		contentTypeColumn.DisplayMember = "Display";
		contentTypeColumn.ValueMember = "Key";
		contentTypeColumn.DataSource = list;
	}

	private void BindStatuses(IList<CS_DBT_STATUS> items)
	{
		// With an empty list the grid is not bound and add and insert keep their current state;
		// only delete is disabled.
		if (items.Count > 0)
		{
			// Clearing DataSource first makes the grid read the list again. Assigning the same
			// List<T> a second time would not refresh it, because List<T> sends no change
			// notifications.
			statusGrid.DataSource = null;
			statusGrid.DataSource = items;
			statusGrid.AutoGenerateColumns = false;
			// Once the count reaches ProtocolLimits.PollSeconds, add and insert are turned off.
			// Every rebind below repeats this check.
			if (items.Count >= ProtocolLimits.PollSeconds)
			{
				insertButton.Enabled = (addButton.Enabled = false);
			}
			else
			{
				insertButton.Enabled = (addButton.Enabled = true);
			}
			if (statusGrid.CurrentRow == null)
			{
				deleteButton.Enabled = false;
			}
			else if (statusGrid.CurrentRow != null)
			{
				deleteButton.Enabled = true;
			}
		}
		else
		{
			deleteButton.Enabled = false;
		}
	}

	/// <summary>
	/// Draws the 1-based row number right-aligned in the row header, which is narrowed by 4 px. It
	/// then copies the bound record into cells 0, 1, 2 and 4. Cell 3 gets the content length, so
	/// content "Fire" shows "4". This runs on every repaint.
	/// </summary>
	private void OnGridRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
	{
		Rectangle rowBounds = e.RowBounds;
		Point location = rowBounds.Location;
		int x = location.X;
		Rectangle rowBounds2 = e.RowBounds;
		Point location2 = rowBounds2.Location;
		int y = location2.Y;
		int width = statusGrid.RowHeadersWidth - 4;
		Rectangle rowBounds3 = e.RowBounds;
		Rectangle bounds = new Rectangle(x, y, width, rowBounds3.Height);
		TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), statusGrid.RowHeadersDefaultCellStyle.Font, bounds, statusGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		CS_DBT_STATUS status = (CS_DBT_STATUS)statusGrid.Rows[e.RowIndex].DataBoundItem;
		GridCellValue.Set(statusGrid.Rows[e.RowIndex].Cells[0], status.ucStatusId.ToString());
		GridCellValue.Set(statusGrid.Rows[e.RowIndex].Cells[1], status.ucStatusCode.ToString());
		GridCellValue.Set(statusGrid.Rows[e.RowIndex].Cells[2], status.usContentType.ToString());
		GridCellValue.Set(statusGrid.Rows[e.RowIndex].Cells[4], status.strContent);
		// Reads cell 4 after it was set just above, so these two steps must stay in this order.
		GridCellValue.Set(statusGrid.Rows[e.RowIndex].Cells[3], statusGrid.Rows[e.RowIndex].Cells[4].Value.ToString().Length.ToString());
	}

	/// <summary>
	/// Appends a status built by the manager, rebinds the grid and pushes the list to the project.
	/// </summary>
	private void OnAddClick(object sender, EventArgs e)
	{
		CS_DBT_STATUS status = statusManager.BuildStatus(((ProgramEditorForm)ParentForm).Project);
		statuses.Add(status);
		statusGrid.DataSource = null;
		statusGrid.DataSource = statuses;
		statusGrid.AutoGenerateColumns = false;
		if (statuses.Count >= ProtocolLimits.PollSeconds)
		{
			insertButton.Enabled = (addButton.Enabled = false);
		}
		else
		{
			insertButton.Enabled = (addButton.Enabled = true);
		}
		if (statusGrid.CurrentRow == null)
		{
			deleteButton.Enabled = false;
		}
		else if (statusGrid.CurrentRow != null)
		{
			deleteButton.Enabled = true;
		}
		((ProgramEditorForm)ParentForm).Project.CsStatuses(statuses);
	}

	private void OnInsertClick(object sender, EventArgs e)
	{
		// If there is no current row, count stays at the row count and the new status is appended.
		// For example, with 3 rows and the current row at index 1, the new status goes in at 1 and
		// the old rows 1 and 2 become 2 and 3.
		int count = statusGrid.Rows.Count;
		if (count != 0)
		{
			if (statusGrid.CurrentRow != null)
			{
				count = statusGrid.CurrentRow.Index;
			}
			CS_DBT_STATUS status = statusManager.BuildStatus(((ProgramEditorForm)ParentForm).Project);
			statuses.Insert(count, status);
			// The ids are renumbered after the insert. The returned list replaces the field and is
			// what gets bound.
			statuses = statusManager.RenumberStatusIds(statuses);
			statusGrid.DataSource = null;
			statusGrid.DataSource = statuses;
			statusGrid.AutoGenerateColumns = false;
			if (statuses.Count >= ProtocolLimits.PollSeconds)
			{
				insertButton.Enabled = (addButton.Enabled = false);
			}
			else
			{
				insertButton.Enabled = (addButton.Enabled = true);
			}
			if (statusGrid.CurrentRow == null)
			{
				deleteButton.Enabled = false;
			}
			else if (statusGrid.CurrentRow != null)
			{
				deleteButton.Enabled = true;
			}
			((ProgramEditorForm)ParentForm).Project.CsStatuses(statuses);
		}
		else
		{
			// With an empty grid, insert does the same as add.
			OnAddClick(sender, e);
		}
	}

	private void OnDeleteClick(object sender, EventArgs e)
	{
		if (statusGrid.CurrentRow != null)
		{
			// Removal goes through the manager by ucStatusId. The list is then reloaded from the
			// project before rebinding.
			CS_DBT_STATUS status = (CS_DBT_STATUS)statusGrid.CurrentRow.DataBoundItem;
			statusManager.RemoveStatusAndFixCalls(((ProgramEditorForm)ParentForm).Project, status.ucStatusId);
			statuses = ((ProgramEditorForm)ParentForm).Project.CsStatuses();
			statusGrid.DataSource = null;
			statusGrid.DataSource = statuses;
			statusGrid.AutoGenerateColumns = false;
			if (statuses.Count >= ProtocolLimits.PollSeconds)
			{
				insertButton.Enabled = (addButton.Enabled = false);
			}
			else
			{
				insertButton.Enabled = (addButton.Enabled = true);
			}
			if (statusGrid.CurrentRow == null)
			{
				deleteButton.Enabled = false;
			}
			else if (statusGrid.CurrentRow != null)
			{
				deleteButton.Enabled = true;
			}
			((ProgramEditorForm)ParentForm).Project.CsStatuses(statuses);
		}
	}

	private void OnGridCellClick(object sender, DataGridViewCellEventArgs e)
	{
		if (statusGrid.CurrentRow != null)
		{
			deleteButton.Enabled = true;
		}
		if (statusGrid.CurrentRow == null)
		{
			deleteButton.Enabled = false;
		}
	}

	/// <summary>
	/// Needs at least one non-zero digit. "0", "000" and "" fail; "05" and "32" pass.
	/// </summary>
	public static bool IsDigitsOnly(string a)
	{
		return Regex.IsMatch(a, "^[0-9]*[1-9][0-9]*$");
	}

	private void OnGridCellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		CS_DBT_STATUS oldStatus = (CS_DBT_STATUS)statusGrid.Rows[e.RowIndex].DataBoundItem;
		CS_DBT_STATUS newStatus = new CS_DBT_STATUS();
		int rowIndex = e.RowIndex;
		// Column indices 0 to 4 follow the order of Columns.AddRange in InitializeComponent.
		newStatus.ucStatusId = (byte)int.Parse(statusGrid[0, rowIndex].Value.ToString().Trim());
		if (statusGrid[1, rowIndex].Value != null)
		{
			// Text that is not a number ends the edit with no message and no change to the record.
			if (!IsDigitsOnly(statusGrid[1, rowIndex].Value.ToString().Trim()))
			{
				return;
			}
			int num = int.Parse(statusGrid[1, rowIndex].Value.ToString().Trim());
			// Accepts codes 32 to 127 inclusive; 31 or 128 shows WarningText001. The column's
			// MaxInputLength of 3 limits typed codes to at most 999.
			if (num > 127 || num < 32)
			{
				DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings["WarningText001"]);
				return;
			}
			if (statusManager.HasCodeConflict(((ProgramEditorForm)ParentForm).Project, oldStatus, statusGrid[1, rowIndex].Value.ToString().Trim()))
			{
				DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings["WarningText002"]);
				return;
			}
			// The range check above keeps this value within a byte.
			newStatus.ucStatusCode = byte.Parse(statusGrid[1, rowIndex].Value.ToString().Trim());
		}
		else
		{
			// An empty code shows a warning and puts the old code back in the cell.
			DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings["WarningText003"]);
			statusGrid[1, rowIndex].Value = oldStatus.ucStatusCode.ToString().Trim();
			return;
		}
		if (statusGrid[2, rowIndex].Value != null)
		{
			newStatus.usContentType = byte.Parse(statusGrid[2, rowIndex].Value.ToString().Trim());
		}
		else
		{
			// With no type chosen, the type falls back to key 1.
			newStatus.usContentType = byte.Parse("1");
		}
		try
		{
			// A null content cell or a length above 255 makes this throw, and the length becomes
			// 0. A null cell is then turned away by the next check.
			newStatus.usContentLen = byte.Parse(statusGrid[4, rowIndex].Value.ToString().Length.ToString().Trim());
		}
		catch
		{
			newStatus.usContentLen = 0;
		}
		if (statusGrid[4, rowIndex].Value == null)
		{
			DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings["WarningText003"]);
			return;
		}
		if (!statusManager.HasContentConflict(((ProgramEditorForm)ParentForm).Project, oldStatus, statusGrid[4, rowIndex].Value.ToString().Trim()))
		{
			newStatus.strContent = statusGrid[4, rowIndex].Value.ToString().Trim();
		}
		else
		{
			DeviceSession.ShowErrorMessage(ParentForm, CodeplugHelpers.LocalizedStrings["WarningText004"]);
			return;
		}
		// Only reached when every check passed. The grid and the field are then both reloaded from
		// the project.
		statusManager.ReplaceStatus(ParentForm, ((ProgramEditorForm)ParentForm).Project, oldStatus, newStatus);
		statusGrid.DataSource = ((ProgramEditorForm)ParentForm).Project.CsStatuses();
		statuses = ((ProgramEditorForm)ParentForm).Project.CsStatuses();
	}

	private void OnLayoutClick(object sender, EventArgs e)
	{
		layoutPanel.Select();
	}

	/// <summary>
	/// Leaving the control writes the current list back to the project.
	/// </summary>
	private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		((ProgramEditorForm)ParentForm).Project.CsStatuses(statuses);
	}

	private void OnGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		DataGridViewTextBoxEditingControl editingControl = new DataGridViewTextBoxEditingControl();
	}

	/// <summary>
	/// Lets only digits 0 to 9 and backspace through; setting Handled to true drops any other key.
	/// </summary>
	private void OnCellKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar >= '0' && e.KeyChar <= '9')
		{
			e.Handled = false;
		}
		else if (e.KeyChar == '\b')
		{
			e.Handled = false;
		}
		else
		{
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
	/// Places the grid at column 1, row 4, spanning 2 columns and 6 rows, and puts the buttons in
	/// column 3, rows 6 to 8. The grid columns are added as id, code, type, length, content, which
	/// the handlers reach by index, so reordering them breaks those handlers.
	/// </summary>
	private void InitializeComponent()
	{
		DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
		layoutPanel = new System.Windows.Forms.TableLayoutPanel();
		statusGrid = new System.Windows.Forms.DataGridView();
		deleteButton = new System.Windows.Forms.Button();
		insertButton = new System.Windows.Forms.Button();
		addButton = new System.Windows.Forms.Button();
		headerLabel = new System.Windows.Forms.Label();
		idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		contentTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
		lengthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		contentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		layoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)statusGrid).BeginInit();
		SuspendLayout();
		layoutPanel.ColumnCount = 5;
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45f));
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45f));
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34f));
		layoutPanel.Controls.Add(statusGrid, 1, 4);
		layoutPanel.Controls.Add(deleteButton, 3, 8);
		layoutPanel.Controls.Add(insertButton, 3, 7);
		layoutPanel.Controls.Add(addButton, 3, 6);
		layoutPanel.Controls.Add(headerLabel, 0, 0);
		layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		layoutPanel.Location = new System.Drawing.Point(0, 0);
		layoutPanel.Name = "tlpAlertWindow02";
		layoutPanel.RowCount = 6;
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		layoutPanel.Size = new System.Drawing.Size(874, 418);
		layoutPanel.TabIndex = 0;
		layoutPanel.Click += new System.EventHandler(OnLayoutClick);
		statusGrid.AllowUserToAddRows = false;
		statusGrid.AllowUserToDeleteRows = false;
		statusGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		statusGrid.Columns.AddRange(idColumn, codeColumn, contentTypeColumn, lengthColumn, contentColumn);
		layoutPanel.SetColumnSpan(statusGrid, 2);
		statusGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		statusGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
		statusGrid.Location = new System.Drawing.Point(23, 73);
		statusGrid.MultiSelect = false;
		statusGrid.Name = "gridAlertPara";
		layoutPanel.SetRowSpan(statusGrid, 6);
		statusGrid.RowTemplate.Height = 25;
		statusGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		statusGrid.Size = new System.Drawing.Size(698, 342);
		statusGrid.TabIndex = 3;
		statusGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(OnGridCellClick);
		statusGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(OnGridCellEndEdit);
		statusGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(OnGridEditingControlShowing);
		statusGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(OnGridRowPostPaint);
		deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
		deleteButton.Location = new System.Drawing.Point(727, 171);
		deleteButton.Name = "btnAlert02Delete";
		deleteButton.Size = new System.Drawing.Size(110, 23);
		deleteButton.TabIndex = 121;
		deleteButton.Text = "删除";
		deleteButton.UseVisualStyleBackColor = true;
		deleteButton.Click += new System.EventHandler(OnDeleteClick);
		insertButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
		insertButton.Location = new System.Drawing.Point(727, 142);
		insertButton.Name = "btnAlert02Insert";
		insertButton.Size = new System.Drawing.Size(110, 23);
		insertButton.TabIndex = 120;
		insertButton.Text = "插入";
		insertButton.UseVisualStyleBackColor = true;
		insertButton.Click += new System.EventHandler(OnInsertClick);
		addButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
		addButton.Location = new System.Drawing.Point(727, 113);
		addButton.Name = "btnAlert02Add";
		addButton.Size = new System.Drawing.Size(110, 23);
		addButton.TabIndex = 119;
		addButton.Text = "添加";
		addButton.UseVisualStyleBackColor = true;
		addButton.Click += new System.EventHandler(OnAddClick);
		headerLabel.AutoSize = true;
		headerLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(headerLabel, 5);
		headerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		headerLabel.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Bold);
		headerLabel.Location = new System.Drawing.Point(0, 0);
		headerLabel.Margin = new System.Windows.Forms.Padding(0);
		headerLabel.Name = "lblAlert02Head";
		headerLabel.Size = new System.Drawing.Size(874, 30);
		headerLabel.TabIndex = 59;
		headerLabel.Text = "报警参数设置";
		headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		idColumn.DataPropertyName = "IndexKeyID";
		idColumn.HeaderText = "标识";
		idColumn.MaxInputLength = 16;
		idColumn.Name = "dgvAlert02ColID";
		idColumn.ReadOnly = true;
		idColumn.Visible = false;
		codeColumn.HeaderText = "报警代码";
		codeColumn.MaxInputLength = 3;
		codeColumn.Name = "dgvAlert02ColCode";
		codeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
		contentTypeColumn.DefaultCellStyle = dataGridViewCellStyle;
		contentTypeColumn.HeaderText = "内容类型";
		contentTypeColumn.Name = "dgvAlert02ColType";
		contentTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		contentTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		contentTypeColumn.Width = 200;
		lengthColumn.HeaderText = "长度";
		lengthColumn.Name = "dgvAlert02ColLength";
		lengthColumn.ReadOnly = true;
		lengthColumn.Visible = false;
		contentColumn.HeaderText = "报警内容";
		contentColumn.MaxInputLength = 25;
		contentColumn.Name = "dgvAlert02ColContent";
		contentColumn.Width = 400;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(layoutPanel);
		Name = StringResolver.GetString(1686909357);
		Size = new System.Drawing.Size(874, 418);
		base.Load += new System.EventHandler(OnControlLoad);
		base.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
		layoutPanel.ResumeLayout(false);
		layoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)statusGrid).EndInit();
		ResumeLayout(false);
	}
}
