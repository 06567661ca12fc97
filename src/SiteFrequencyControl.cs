/*
 * Shows one site's list of receive/transmit frequency pairs from a codeplug in an editable grid
 * and keeps that list in step with user edits. LoadSite must run first. It finds the site record,
 * keeps the codeplug and its RF band limits, and binds the grid straight to the record's frequency
 * list. The add, insert and remove handlers change that list, rebind the grid and recompute which
 * buttons are enabled. Cell edits are clamped to the band, checked for duplicates, written back
 * into the list and reported to the subscribed site-info handlers. Each frequency is stored as the
 * typed value times 1,000,000.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TD930_Model;

public sealed class SiteFrequencyControl : UserControl
{
	/// <summary>
	/// Finds site records, makes a new pair unique within its site, and checks edited pairs for
	/// duplicates.
	/// </summary>
	private readonly SiteChannelLists siteChannelLists = new SiteChannelLists();

	private readonly CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

	private readonly RadioModelFactory radioModelFactory = new RadioModelFactory();

	/// <summary>
	/// Multicast handler list, invoked only after a cell edit really changes a stored frequency.
	/// </summary>
	private EventHandler<SiteInfoChangedEventArgs> siteInfoChanged;

	/// <summary>
	/// Text shown in a MessageForm when the save label is clicked; it starts empty.
	/// </summary>
	private string messageText = string.Empty;

	/// <summary>
	/// Set by LoadSite; every button and edit handler reads it, so they all assume LoadSite has
	/// run.
	/// </summary>
	private DBT_SITE_INFO siteInfo;

	private Codeplug codeplug;

	/// <summary>
	/// Band limits from product info, in the same unit the user types, which is multiplied by
	/// 1,000,000 for storage.
	/// </summary>
	private decimal minFrequency;

	private decimal maxFrequency;

	private IContainer components;

	private TableLayoutPanel tlpMain;

	private DataGridView dgvData;

	private Label labTitle;

	private Button btnRemove;

	private Button btnInsert;

	private Button btnAdd;

	private Label labSave;

	private DataGridViewTextBoxColumn colRxFreq;

	private DataGridViewTextBoxColumn colTxFreq;

	public SiteFrequencyControl()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Lock-free subscribe: combine the handler with a snapshot and publish it only if the field
	/// still holds that snapshot, otherwise retry with the newer value, so concurrent subscribers
	/// are not lost.
	/// </summary>
	public void AddSiteInfoChanged(EventHandler<SiteInfoChangedEventArgs> handler)
	{
		EventHandler<SiteInfoChangedEventArgs> current = siteInfoChanged;
		EventHandler<SiteInfoChangedEventArgs> previous;
		do
		{
			previous = current;
			EventHandler<SiteInfoChangedEventArgs> value = (EventHandler<SiteInfoChangedEventArgs>)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref siteInfoChanged, value, previous);
		}
		while (current != previous);
	}

	/// <summary>
	/// Same compare-and-swap loop for unsubscribing; removing a handler that is not present leaves
	/// the list as it was.
	/// </summary>
	public void RemoveSiteInfoChanged(EventHandler<SiteInfoChangedEventArgs> handler)
	{
		EventHandler<SiteInfoChangedEventArgs> current = siteInfoChanged;
		EventHandler<SiteInfoChangedEventArgs> previous;
		do
		{
			previous = current;
			EventHandler<SiteInfoChangedEventArgs> value = (EventHandler<SiteInfoChangedEventArgs>)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref siteInfoChanged, value, previous);
		}
		while (current != previous);
	}

	private void OnControlLoad(object sender, EventArgs e)
	{
		ApplyTexts();
	}

	private void OnControlValidating(object sender, CancelEventArgs e)
	{
	}

	private void ApplyTexts()
	{
		labTitle.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686935331)];
		colRxFreq.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932577)];
		colTxFreq.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932733)];
		btnAdd.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939335)];
		btnInsert.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686942202)];
		btnRemove.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939354)];
		// Remove starts disabled until a cell click selects a row in a list of more than one pair.
		btnRemove.Enabled = false;
	}

	public void LoadSite(Codeplug source, byte siteId)
	{
		// The site id is widened to ushort for the lookup.
		siteInfo = siteChannelLists.FindSiteInfo((ushort)siteId, source);
		codeplug = source;
		minFrequency = source.ProductInfo().usRfFreqLow;
		maxFrequency = source.ProductInfo().usRfFreqHigh;
		// Embedded NUL characters are stripped before the name is shown.
		labTitle.Text = siteInfo.strName.Replace("\0", string.Empty);
		// Unbinding first clears the previous site's rows; an empty list leaves the grid unbound
		// and blank.
		dgvData.DataSource = null;
		if (siteInfo.lstSiteFreq.Count > 0)
		{
			dgvData.AutoGenerateColumns = false;
			dgvData.DataSource = siteInfo.lstSiteFreq;
		}
	}

	/// <summary>
	/// Draws a 1-based row number, right-aligned and 4 px short of the header width. It then
	/// rewrites both cells as the stored value divided by 1,000,000 with one to three decimals, so
	/// 450 shows as "450.0" and 450.125 as "450.125".
	/// </summary>
	private void OnDataRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
	{
		Rectangle rowBounds = e.RowBounds;
		Rectangle bounds = new Rectangle(rowBounds.Location.X, rowBounds.Location.Y, dgvData.RowHeadersWidth - 4, e.RowBounds.Height);
		TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvData.RowHeadersDefaultCellStyle.Font, bounds, dgvData.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		DBT_SITE_FREQ siteFreq = (DBT_SITE_FREQ)dgvData.Rows[e.RowIndex].DataBoundItem;
		GridCellValue.Set(dgvData.Rows[e.RowIndex].Cells[0], codeplugBuilder.DivideByScale((int)siteFreq.RxFre, 1000000).ToString("0.0##"));
		GridCellValue.Set(dgvData.Rows[e.RowIndex].Cells[1], codeplugBuilder.DivideByScale((int)siteFreq.TxFre, 1000000).ToString("0.0##"));
	}

	private void OnAddClick(object sender, EventArgs e)
	{
		// Commits any pending cell edit before the list is changed.
		dgvData.EndEdit();
		if (!(ParentForm == null))
		{
			// Uses the count before the add, so the add that fills the list leaves both buttons
			// enabled until the next click finds the list full.
			bool canAdd = siteInfo.lstSiteFreq.Count < ItemLimits.FixedChannelCount;
			btnAdd.Enabled = canAdd;
			btnInsert.Enabled = canAdd;
			if (canAdd)
			{
				DBT_SITE_FREQ freq = new DBT_SITE_FREQ();
				// A new pair starts at the band's low edge with Tx 10 above it, and
				// MakeUniqueSiteFreq then adjusts it so it does not duplicate an existing pair.
				freq.RxFre = codeplug.ProductInfo().usRfFreqLow * 1000000u;
				freq.TxFre = (codeplug.ProductInfo().usRfFreqLow + 10u) * 1000000u;
				DBT_SITE_FREQ item = siteChannelLists.MakeUniqueSiteFreq(freq, siteInfo);
				siteInfo.lstSiteFreq.Add(item);
				// Rebinding null and then the list is how the grid is refreshed to the list's new
				// contents.
				dgvData.DataSource = null;
				dgvData.AutoGenerateColumns = false;
				dgvData.DataSource = siteInfo.lstSiteFreq;
				// Remove stays disabled with one pair left, so the grid never lets the list be
				// emptied.
				if (siteInfo.lstSiteFreq.Count == 1 || dgvData.CurrentRow == null)
				{
					btnRemove.Enabled = false;
				}
				else if (dgvData.CurrentRow != null)
				{
					btnRemove.Enabled = true;
				}
				btnInsert.Enabled = canAdd;
				btnAdd.Enabled = canAdd;
			}
		}
	}

	private void OnInsertClick(object sender, EventArgs e)
	{
		dgvData.EndEdit();
		if (!(ParentForm == null))
		{
			bool canAdd = siteInfo.lstSiteFreq.Count < ItemLimits.FixedChannelCount;
			btnAdd.Enabled = canAdd;
			btnInsert.Enabled = canAdd;
			if (canAdd)
			{
				// With no current row, the index equals the row count and the pair is appended.
				int index = dgvData.Rows.Count;
				if (dgvData.CurrentRow != null)
				{
					index = dgvData.CurrentRow.Index;
				}
				DBT_SITE_FREQ freq = new DBT_SITE_FREQ();
				freq.RxFre = codeplug.ProductInfo().usRfFreqLow * 1000000u;
				freq.TxFre = (codeplug.ProductInfo().usRfFreqLow + 10u) * 1000000u;
				DBT_SITE_FREQ item = siteChannelLists.MakeUniqueSiteFreq(freq, siteInfo);
				siteInfo.lstSiteFreq.Insert(index, item);
				dgvData.DataSource = null;
				dgvData.AutoGenerateColumns = false;
				dgvData.DataSource = siteInfo.lstSiteFreq;
				if (siteInfo.lstSiteFreq.Count == 1 || dgvData.CurrentRow == null)
				{
					btnRemove.Enabled = false;
				}
				else if (dgvData.CurrentRow != null)
				{
					btnRemove.Enabled = true;
				}
				// Capacity is rechecked after the insert, so the buttons disable as soon as the
				// list is full.
				bool canAddMore = siteInfo.lstSiteFreq.Count < ItemLimits.FixedChannelCount;
				btnInsert.Enabled = canAddMore;
				btnAdd.Enabled = canAddMore;
			}
		}
	}

	private void OnRemoveClick(object sender, EventArgs e)
	{
		if (!(ParentForm == null) && dgvData.CurrentRow != null)
		{
			// The grid is bound straight to the list, so the row index is also the list index.
			int index = dgvData.CurrentRow.Index;
			siteInfo.lstSiteFreq.RemoveAt(index);
			dgvData.DataSource = null;
			dgvData.AutoGenerateColumns = false;
			dgvData.DataSource = siteInfo.lstSiteFreq;
			// Adding is re-enabled because the removal frees space.
			bool canAdd = siteInfo.lstSiteFreq.Count <= ItemLimits.FixedChannelCount;
			btnInsert.Enabled = canAdd;
			btnAdd.Enabled = canAdd;
			if (siteInfo.lstSiteFreq != null && (siteInfo.lstSiteFreq.Count == 1 || dgvData.CurrentRow == null))
			{
				btnRemove.Enabled = false;
			}
			else if (dgvData.CurrentRow != null)
			{
				btnRemove.Enabled = true;
			}
		}
	}

	private void OnDataCellClick(object sender, DataGridViewCellEventArgs e)
	{
		if (dgvData.CurrentRow != null && siteInfo.lstSiteFreq.Count > 1)
		{
			btnRemove.Enabled = true;
		}
		else
		{
			btnRemove.Enabled = false;
		}
	}

	/// <summary>
	/// Text that does not parse becomes 0 and is then treated as the minimum. Other values are
	/// clamped to the band and then truncated to four decimals. With limits 400–470, "455.12345"
	/// gives 455.1234, "500" gives 470 and "abc" gives 400.
	/// </summary>
	private decimal ParseFrequency(string text)
	{
		decimal.TryParse(text, out var result);
		if (result == 0m)
		{
			result = minFrequency;
		}
		else if (result > maxFrequency)
		{
			result = maxFrequency;
		}
		else if (result < minFrequency)
		{
			result = minFrequency;
		}
		if (result % 0.0001m != 0m)
		{
			result -= result % 0.0001m;
		}
		return result;
	}

	/// <summary>
	/// Rebuilds the whole pair from both cells so the duplicate check compares Rx and Tx together,
	/// but writes back only the edited column. A duplicate shows an error and restores the old cell
	/// value. Any exception thrown during parsing, casting or the handlers ends the edit with no
	/// message.
	/// </summary>
	private void OnDataCellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		int rowIndex = e.RowIndex;
		int columnIndex = e.ColumnIndex;
		DBT_SITE_FREQ oldFreq = (DBT_SITE_FREQ)dgvData.Rows[rowIndex].DataBoundItem;
		DBT_SITE_FREQ newFreq = new DBT_SITE_FREQ();
		bool changed = false;
		try
		{
			switch (columnIndex)
			{
			case 0:
				if (dgvData[0, rowIndex].Value != null)
				{
					decimal txValue = ParseFrequency(dgvData[1, rowIndex].Value.ToString());
					decimal rxValue = ParseFrequency(dgvData[0, rowIndex].Value.ToString());
					// Four decimals times 1,000,000 is a whole number, so the uint cast drops
					// nothing: 455.1234 becomes 455123400.
					newFreq.RxFre = (uint)(rxValue * 1000000m);
					newFreq.TxFre = (uint)(txValue * 1000000m);
					uint rxFre = oldFreq.RxFre;
					// An unchanged value skips both the duplicate check and the write.
					if (!rxFre.Equals(newFreq.RxFre))
					{
						if (siteChannelLists.HasSiteFreq(newFreq, siteInfo))
						{
							DeviceSession.ShowErrorMessage(ParentForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1687016621)]);
							dgvData[0, rowIndex].Value = oldFreq.RxFre.ToString("0.0##");
						}
						else
						{
							dgvData[0, rowIndex].Value = rxValue.ToString("0.0##");
							siteInfo.lstSiteFreq[rowIndex].RxFre = (uint)(rxValue * 1000000m);
							changed = true;
						}
					}
				}
				else
				{
					dgvData[0, rowIndex].Value = oldFreq.RxFre.ToString("0.0##");
				}
				break;
			case 1:
			{
				if (dgvData[1, rowIndex].Value != null)
				{
					decimal rxValue = ParseFrequency(dgvData[0, rowIndex].Value.ToString());
					decimal txValue = ParseFrequency(dgvData[1, rowIndex].Value.ToString());
					newFreq.RxFre = (uint)(rxValue * 1000000m);
					newFreq.TxFre = (uint)(txValue * 1000000m);
					uint txFre = oldFreq.TxFre;
					if (!txFre.Equals(newFreq.TxFre))
					{
						if (siteChannelLists.HasSiteFreq(newFreq, siteInfo))
						{
							DeviceSession.ShowErrorMessage(ParentForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1687016621)]);
							dgvData[1, rowIndex].Value = oldFreq.TxFre.ToString("0.0##");
						}
						else
						{
							dgvData[1, rowIndex].Value = txValue.ToString("0.0##");
							siteInfo.lstSiteFreq[rowIndex].TxFre = (uint)(txValue * 1000000m);
							changed = true;
						}
					}
				}
				else
				{
					dgvData[1, rowIndex].Value = oldFreq.TxFre.ToString("0.0##");
				}
				break;
			}
			}
			// Handlers are raised only when a new value was stored.
			if (changed && siteInfoChanged != null)
			{
				siteInfoChanged(this, new SiteInfoChangedEventArgs(siteInfo));
			}
		}
		catch
		{
		}
	}

	private void OnLayoutClick(object sender, EventArgs e)
	{
		tlpMain.Select();
	}

	private void OnLayoutValidating(object sender, CancelEventArgs e)
	{
	}

	private void OnDataEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		// The key filter is attached when editing starts and detached in OnDataCellParsing, so it
		// acts only during an edit.
		dgvData.EditingControl.KeyPress += OnEditingKeyPress;
	}

	private void OnDataCellParsing(object sender, DataGridViewCellParsingEventArgs e)
	{
		dgvData.EditingControl.KeyPress -= OnEditingKeyPress;
	}

	/// <summary>
	/// Lets through digits, '.' and backspace, and swallows every other key. Text with several dots
	/// can still be typed; ParseFrequency turns it into the minimum.
	/// </summary>
	private void OnEditingKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar < '0' || e.KeyChar > '9')
		{
			if (e.KeyChar == '.')
			{
				e.Handled = false;
				return;
			}
			if (e.KeyChar == '\b')
			{
				e.Handled = false;
				return;
			}
			e.Handled = true;
		}
		else
		{
			e.Handled = false;
		}
	}

	private void OnSaveLabelClick(object sender, EventArgs e)
	{
		// Shown modeless, so the control stays usable while the message is open.
		MessageForm messageForm = new MessageForm(messageText);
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
	/// Builds a five-column, eight-row layout with the title across the top and the two-column grid
	/// spanning six rows. Add, insert, remove and the hidden save label sit in the side column. It
	/// also wires every grid, layout and load handler used above.
	/// </summary>
	private void InitializeComponent()
	{
		this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
		this.labTitle = new System.Windows.Forms.Label();
		this.dgvData = new System.Windows.Forms.DataGridView();
		this.btnInsert = new System.Windows.Forms.Button();
		this.btnAdd = new System.Windows.Forms.Button();
		this.btnRemove = new System.Windows.Forms.Button();
		this.labSave = new System.Windows.Forms.Label();
		this.colRxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.colTxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.tlpMain.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
		base.SuspendLayout();
		this.tlpMain.ColumnCount = 5;
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45f));
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45f));
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10f));
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42f));
		this.tlpMain.Controls.Add(this.labTitle, 1, 0);
		this.tlpMain.Controls.Add(this.dgvData, 1, 2);
		this.tlpMain.Controls.Add(this.btnInsert, 3, 5);
		this.tlpMain.Controls.Add(this.btnAdd, 3, 4);
		this.tlpMain.Controls.Add(this.btnRemove, 3, 6);
		this.tlpMain.Controls.Add(this.labSave, 3, 1);
		this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpMain.Location = new System.Drawing.Point(0, 0);
		this.tlpMain.Name = "tlpAG";
		this.tlpMain.RowCount = 8;
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpMain.Size = new System.Drawing.Size(662, 418);
		this.tlpMain.TabIndex = 0;
		this.tlpMain.Click += new System.EventHandler(this.OnLayoutClick);
		this.labTitle.AutoSize = true;
		this.labTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tlpMain.SetColumnSpan(this.labTitle, 3);
		this.labTitle.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labTitle.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Bold);
		this.labTitle.Location = new System.Drawing.Point(20, 0);
		this.labTitle.Margin = new System.Windows.Forms.Padding(0);
		this.labTitle.Name = "labTitle";
		this.labTitle.Size = new System.Drawing.Size(600, 30);
		this.labTitle.TabIndex = 59;
		this.labTitle.Text = "GK050ID";
		this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.dgvData.AllowUserToAddRows = false;
		this.dgvData.AllowUserToDeleteRows = false;
		this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvData.Columns.AddRange(this.colRxFreq, this.colTxFreq);
		this.tlpMain.SetColumnSpan(this.dgvData, 2);
		this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dgvData.Location = new System.Drawing.Point(23, 53);
		this.dgvData.MultiSelect = false;
		this.dgvData.Name = "dgvData";
		this.tlpMain.SetRowSpan(this.dgvData, 6);
		this.dgvData.RowTemplate.Height = 25;
		this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		this.dgvData.Size = new System.Drawing.Size(534, 362);
		this.dgvData.TabIndex = 3;
		this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDataCellClick);
		this.dgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDataCellEndEdit);
		this.dgvData.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.OnDataCellParsing);
		this.dgvData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnDataEditingControlShowing);
		this.dgvData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.OnDataRowPostPaint);
		this.btnInsert.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
		this.btnInsert.Location = new System.Drawing.Point(563, 129);
		this.btnInsert.Name = "btnDel";
		this.btnInsert.Size = new System.Drawing.Size(54, 30);
		this.btnInsert.TabIndex = 120;
		this.btnInsert.Text = "Delete";
		this.btnInsert.UseVisualStyleBackColor = true;
		this.btnInsert.Click += new System.EventHandler(this.OnInsertClick);
		this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
		this.btnAdd.Location = new System.Drawing.Point(563, 93);
		this.btnAdd.Name = "btnAdd";
		this.btnAdd.Size = new System.Drawing.Size(54, 30);
		this.btnAdd.TabIndex = 119;
		this.btnAdd.Text = "Insert";
		this.btnAdd.UseVisualStyleBackColor = true;
		this.btnAdd.Click += new System.EventHandler(this.OnAddClick);
		this.btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.btnRemove.Location = new System.Drawing.Point(563, 165);
		this.btnRemove.Name = "btnAppend";
		this.btnRemove.Size = new System.Drawing.Size(54, 30);
		this.btnRemove.TabIndex = 121;
		this.btnRemove.Text = "Append";
		this.btnRemove.UseVisualStyleBackColor = true;
		this.btnRemove.Click += new System.EventHandler(this.OnRemoveClick);
		this.labSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.labSave.AutoSize = true;
		this.labSave.Location = new System.Drawing.Point(588, 34);
		this.labSave.Name = "labSave";
		this.labSave.Size = new System.Drawing.Size(29, 12);
		this.labSave.TabIndex = 147;
		this.labSave.Text = "Save";
		this.labSave.Visible = false;
		this.labSave.Click += new System.EventHandler(this.OnSaveLabelClick);
		this.colRxFreq.HeaderText = "TxFreqOffset";
		this.colRxFreq.MaxInputLength = 10;
		this.colRxFreq.Name = "dgvc_TxFreqOffset";
		this.colRxFreq.Width = 200;
		this.colTxFreq.HeaderText = "RxFreqOffset";
		this.colTxFreq.MaxInputLength = 10;
		this.colTxFreq.Name = "dgvc_RxFreqOffset";
		this.colTxFreq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.colTxFreq.Width = 200;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(this.tlpMain);
		base.Name = "WIDSiteControl";
		base.Size = new System.Drawing.Size(662, 418);
		base.Load += new System.EventHandler(this.OnControlLoad);
		base.Validating += new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
		this.tlpMain.ResumeLayout(false);
		this.tlpMain.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
		base.ResumeLayout(false);
	}
}
