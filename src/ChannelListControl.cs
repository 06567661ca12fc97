/*
 * Shows the channels of one zone in a read-only grid and reports double-clicked channels to
 * subscribers. A caller binds a zone with SetZone. Each row's visible cells and its row-header
 * number are then written while the row is painted, not filled by data binding. A double-click on
 * a cell raises the channel-activated handlers with the bound channel and the tree node passed to
 * the last SetZone call. Header and column texts are localized on Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Linq;

using BFDX.Common;
using BFDX.Cryptography;
using BFDX.IO;
using BFDX.PO.UIText;
using BFDX.TcpUdpCommunication;
using BFDX.Windows.Forms;

using TD930DT_Model;

public sealed class ChannelListControl : UserControl
{
	/// <summary>
	/// Tree node from the last SetZone call, passed along with every activation so handlers know
	/// which node the zone came from; null until SetZone runs.
	/// </summary>
	TreeNode currentNode = null;
	private EventHandler<ChannelNodeEventArgs2> channelActivated;
	private IContainer components = null;
	private DataGridView channelGrid;
	private Panel headerPanel;
	private Label titleLabel;
	private DataGridViewTextBoxColumn nameColumn;
	private DataGridViewTextBoxColumn rxFrequencyColumn;
	private DataGridViewTextBoxColumn txFrequencyColumn;
	private DataGridViewTextBoxColumn hiddenColumn;
	private DataGridViewTextBoxColumn channelTypeColumn;

	private readonly CodeplugHelpers helpers = new CodeplugHelpers();

	public ChannelListControl()
	{
		this.InitializeComponent();
	}

	public void AddChannelActivated(EventHandler<ChannelNodeEventArgs2> handler)
	{
		// Lock-free subscribe: the combined delegate is stored only if the field still holds the
		// value read, otherwise the loop retries with the newer value, so concurrent adds are not
		// lost.
		EventHandler<ChannelNodeEventArgs2> current = this.channelActivated;
		EventHandler<ChannelNodeEventArgs2> expected;
		do
		{
			expected = current;
			EventHandler<ChannelNodeEventArgs2> combined = (EventHandler<ChannelNodeEventArgs2>)Delegate.Combine(expected, handler);
			current = Interlocked.CompareExchange<EventHandler<ChannelNodeEventArgs2>>(ref this.channelActivated, combined, expected);
		} while ((object)current != (object)expected);
	}

	public void RemoveChannelActivated(EventHandler<ChannelNodeEventArgs2> handler)
	{
		EventHandler<ChannelNodeEventArgs2> current = this.channelActivated;
		EventHandler<ChannelNodeEventArgs2> expected;
		do
		{
			expected = current;
			EventHandler<ChannelNodeEventArgs2> remaining = (EventHandler<ChannelNodeEventArgs2>)Delegate.Remove(expected, handler);
			current = Interlocked.CompareExchange<EventHandler<ChannelNodeEventArgs2>>(ref this.channelActivated, remaining, expected);
		} while ((object)current != (object)expected);
	}

	private void ChannelListControl_Load(object sender, EventArgs e)
	{
		ApplyLocalizedText();
	}

	private void ApplyLocalizedText()
	{
		// Runs on Load and replaces the designer header texts; the hidden column's header is left
		// as designed.
		titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914849)];
		channelTypeColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687014478)];
		nameColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914787)];
		rxFrequencyColumn.HeaderText = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914775)], StringResolver.GetString(1687011896));
		txFrequencyColumn.HeaderText = string.Concat(CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914780)], StringResolver.GetString(1687011896));
	}

	public void SetZone(TreeNode node, TD930DT_Model.NS_DBT_ZONE zone)
	{
		currentNode = node;

		// Clearing the source first forces a full rebind even when the same list is passed again;
		// with auto-generation off, only the designer columns stay.
		channelGrid.DataSource = null;
		channelGrid.AutoGenerateColumns = false;
		channelGrid.DataSource = zone.LstChannel;
	}

	private string GetChannelTypeText(DeviceProgrammingIds.ChannelType type)
	{
		if (DeviceProgrammingIds.ChannelType.Analog == type)
			return CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933293)];
		else if (DeviceProgrammingIds.ChannelType.Digital == type)
			return CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933280)];
		else if (DeviceProgrammingIds.ChannelType.Clean == type)
			return CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933307)];
		else
			return StringResolver.GetString(1687011852);
	}

	private void channelGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
	{
		System.Drawing.Rectangle rowBounds = e.RowBounds;
		Point rowLocation = rowBounds.Location;
		var bounds = e.RowBounds;
		Point location = bounds.Location;
		// Header area spans the row height and the header width less 4 pixels, so the
		// right-aligned number keeps a small margin; row index 0 is drawn as "1".
		Rectangle headerBounds = new Rectangle(location.X, rowLocation.Y, channelGrid.RowHeadersWidth - 4, bounds.Height);

		TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), channelGrid.RowHeadersDefaultCellStyle.Font, headerBounds, channelGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);

		// The columns have no bound properties, so the visible cells are written here on every
		// paint from the bound channel; this cast requires every list item to be an
		// NS_DBT_CHANNEL.
		TD930DT_Model.NS_DBT_CHANNEL channel = (TD930DT_Model.NS_DBT_CHANNEL)channelGrid.Rows[e.RowIndex].DataBoundItem;
		decimal rxMhz = helpers.ComputeRatio((int)channel.ulRxFre, 1000000);
		string rxText = rxMhz.ToString(StringResolver.GetString(1686959785));
		decimal txMhz = helpers.ComputeRatio((int)channel.ulTxFre, 1000000);
		string txText = txMhz.ToString(StringResolver.GetString(1686959785));

		GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[0], channel.strName);
		GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[1], rxText);
		GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[2], txText);
		// Column index 3 is the hidden column and is skipped; indexes follow the column order set
		// in InitializeComponent.
		GridCellValue.Set(channelGrid.Rows[e.RowIndex].Cells[4], GetChannelTypeText((DeviceProgrammingIds.ChannelType)channel.ucChType));
	}

	private void channelGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		// Negative indexes come from header clicks and are ignored.
		if (0 <= e.RowIndex && 0 <= e.ColumnIndex)
		{
			TD930DT_Model.NS_DBT_CHANNEL channel = (TD930DT_Model.NS_DBT_CHANNEL)channelGrid.Rows[e.RowIndex].DataBoundItem;
			OnChannelActivated((object)this, new ChannelNodeEventArgs2(channel, currentNode));
		}
	}

	protected void OnChannelActivated(object sender, ChannelNodeEventArgs2 e)
	{
		if (null != channelActivated)
			channelActivated(sender, e);
	}

	// Clean up any resources being used.
	protected override void Dispose(bool disposing)
	{
		if (disposing && null != components)
			components.Dispose();
		base.Dispose(disposing);
	}

	/// <summary>
	/// The order of the columns added here fixes the cell indexes 0 to 4 used in
	/// channelGrid_RowPostPaint, so reordering them requires changing those indexes too.
	/// </summary>
	private void InitializeComponent()
	{
		this.channelGrid = new DataGridView();
		this.headerPanel = new Panel();
		this.titleLabel = new Label();
		this.nameColumn = new DataGridViewTextBoxColumn();
		this.rxFrequencyColumn = new DataGridViewTextBoxColumn();
		this.txFrequencyColumn = new DataGridViewTextBoxColumn();
		this.hiddenColumn = new DataGridViewTextBoxColumn();
		this.channelTypeColumn = new DataGridViewTextBoxColumn();
		((ISupportInitialize)this.channelGrid).BeginInit();
		this.headerPanel.SuspendLayout();
		this.SuspendLayout();

		this.channelGrid.AllowUserToAddRows = false;
		this.channelGrid.AllowUserToDeleteRows = false;
		this.channelGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.channelGrid.Columns.AddRange(new DataGridViewColumn[] {
			this.nameColumn,
			this.rxFrequencyColumn,
			this.txFrequencyColumn,
			this.hiddenColumn,
			this.channelTypeColumn});
		this.channelGrid.Dock = DockStyle.Fill;
		this.channelGrid.Location = new Point(0, 24);
		this.channelGrid.Name = StringResolver.GetString(1687011870);
		this.channelGrid.ReadOnly = true;
		this.channelGrid.RowTemplate.Height = 23;
		this.channelGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.channelGrid.Size = new Size(690, 447);
		this.channelGrid.TabIndex = 3;
		this.channelGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.channelGrid_CellDoubleClick);
		this.channelGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.channelGrid_RowPostPaint);

		this.headerPanel.Controls.Add(this.titleLabel);
		this.headerPanel.Dock = DockStyle.Top;
		this.headerPanel.Location = new Point(0, 0);
		this.headerPanel.Name = StringResolver.GetString(1686944248);
		this.headerPanel.Size = new Size(690, 24);
		this.headerPanel.TabIndex = 2;

		this.titleLabel.BackColor = Color.Silver;
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Name = StringResolver.GetString(1686914845);
		this.titleLabel.Size = new Size(690, 23);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringResolver.GetString(1686915151);
		this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;

		this.nameColumn.HeaderText = StringResolver.GetString(1686917180);
		this.nameColumn.MinimumWidth = 200;
		this.nameColumn.Name = StringResolver.GetString(1687012079);
		this.nameColumn.ReadOnly = true;
		this.nameColumn.Resizable = DataGridViewTriState.True;
		this.nameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.nameColumn.Width = 200;

		this.rxFrequencyColumn.HeaderText = StringResolver.GetString(1687012084);
		this.rxFrequencyColumn.MinimumWidth = 250;
		this.rxFrequencyColumn.Name = StringResolver.GetString(1687012061);
		this.rxFrequencyColumn.ReadOnly = true;
		this.rxFrequencyColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.rxFrequencyColumn.Width = 250;

		this.txFrequencyColumn.HeaderText = StringResolver.GetString(1687012009);
		this.txFrequencyColumn.MinimumWidth = 250;
		this.txFrequencyColumn.Name = StringResolver.GetString(1687012018);
		this.txFrequencyColumn.ReadOnly = true;
		this.txFrequencyColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.txFrequencyColumn.Width = 250;

		this.hiddenColumn.HeaderText = StringResolver.GetString(1687011999);
		this.hiddenColumn.Name = StringResolver.GetString(1687011986);
		this.hiddenColumn.ReadOnly = true;
		this.hiddenColumn.Visible = false;
		this.hiddenColumn.Width = 80;

		this.channelTypeColumn.HeaderText = StringResolver.GetString(1687012707);
		this.channelTypeColumn.MinimumWidth = 250;
		this.channelTypeColumn.Name = StringResolver.GetString(1687012722);
		this.channelTypeColumn.ReadOnly = true;
		this.channelTypeColumn.Width = 250;

		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.channelGrid);
		this.Controls.Add(this.headerPanel);
		this.Name = StringResolver.GetString(1687012703);
		this.Size = new Size(690, 471);
		this.Load += new EventHandler(this.ChannelListControl_Load);
		((ISupportInitialize)this.channelGrid).EndInit();
		this.headerPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
