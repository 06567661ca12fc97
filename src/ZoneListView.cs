using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using TD930DT_Model;

public sealed class ZoneListView : UserControl
{
    /// <summary>
    /// Passed through unchanged in every selection event.
    /// </summary>
    TreeNode zoneTreeNode;
    EventHandler<ZoneNodeEventArgs> zoneSelected;
    IContainer components;
    DataGridView zoneGrid;
    Panel headerPanel;
    Label titleLabel;
    DataGridViewTextBoxColumn zoneNameColumn;
    CodeplugHelpers codeplugHelpers = new CodeplugHelpers();
    public ZoneListView()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Subscribes without a lock. A combined delegate is built from a snapshot and published only
    /// if the field still holds that snapshot; otherwise the loop retries with the newer value, so
    /// concurrent calls don't drop handlers.
    /// </summary>
    public void AddZoneSelected(EventHandler<ZoneNodeEventArgs> handler)
    {
        EventHandler<ZoneNodeEventArgs> current = zoneSelected;
        EventHandler<ZoneNodeEventArgs> previous;
        do
        {
            previous = current;
            EventHandler<ZoneNodeEventArgs> combined = (EventHandler<ZoneNodeEventArgs>)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref zoneSelected, combined, previous);
        } while (current != previous);
    }
    /// <summary>
    /// Same retry loop as AddZoneSelected. Removing a handler that is absent leaves the list
    /// unchanged.
    /// </summary>
    public void RemoveZoneSelected(EventHandler<ZoneNodeEventArgs> handler)
    {
        EventHandler<ZoneNodeEventArgs> current = zoneSelected;
        EventHandler<ZoneNodeEventArgs> previous;
        do
        {
            previous = current;
            EventHandler<ZoneNodeEventArgs> remaining = (EventHandler<ZoneNodeEventArgs>)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref zoneSelected, remaining, previous);
        } while (current != previous);
    }
    private void ZoneListView_Load(object sender, EventArgs e)
    {
        ApplyLocalizedText();
    }
    private void ApplyLocalizedText()
    {
        titleLabel.Text = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914849)];
        zoneNameColumn.HeaderText = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914868)];
    }
    public void BindZones(TreeNode node, DeviceSettings settings)
    {
        zoneTreeNode = node;
        // The source is cleared and auto-generation is turned off before rebinding, so only the
        // designer's name column remains.
        zoneGrid.DataSource = null;
        zoneGrid.AutoGenerateColumns = false;
        zoneGrid.DataSource = settings.NsZones();
    }
    private void ZoneGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rowBounds = e.RowBounds;
        // The number is drawn 4px inside the row header's right edge; row index 0 shows "1".
        Rectangle headerBounds = new Rectangle(rowBounds.Location.X, rowBounds.Location.Y, zoneGrid.RowHeadersWidth - 4, rowBounds.Height);
        int rowNumber = e.RowIndex + 1;
        TextRenderer.DrawText(e.Graphics, rowNumber.ToString(), zoneGrid.RowHeadersDefaultCellStyle.Font, headerBounds, zoneGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        NS_DBT_ZONE zone = (NS_DBT_ZONE)zoneGrid.Rows[e.RowIndex].DataBoundItem;
        GridCellValue.Set(zoneGrid.Rows[e.RowIndex].Cells[0], zone.strZoneName);
    }

    private void ZoneGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Header cells report index -1 and are ignored.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            NS_DBT_ZONE zone = (NS_DBT_ZONE)zoneGrid.Rows[e.RowIndex].DataBoundItem;
            OnZoneSelected(this, new ZoneNodeEventArgs(zone, zoneTreeNode));
        }
    }
    protected void OnZoneSelected(object sender, ZoneNodeEventArgs e)
    {
        // With no subscribers, the event is simply dropped.
        if (zoneSelected != null)
        {
            zoneSelected(sender, e);
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Sets up a read-only, full-row-select grid with one non-sortable name column, filling the
    /// area under a 24px header panel.
    /// </summary>
    private void InitializeComponent()
    {
        this.zoneGrid = new DataGridView();
        this.zoneNameColumn = new DataGridViewTextBoxColumn();
        this.headerPanel = new Panel();
        this.titleLabel = new Label();
        ((ISupportInitialize)this.zoneGrid).BeginInit();
        this.headerPanel.SuspendLayout();
        base.SuspendLayout();
        this.zoneGrid.AllowUserToAddRows = false;
        this.zoneGrid.AllowUserToDeleteRows = false;
        this.zoneGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.zoneGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.zoneNameColumn
        });
        this.zoneGrid.Dock = DockStyle.Fill;
        this.zoneGrid.Location = new Point(0, 24);
        this.zoneGrid.Name = StringResolver.GetString(1686914831);
        this.zoneGrid.ReadOnly = true;
        this.zoneGrid.RowTemplate.Height = 23;
        this.zoneGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.zoneGrid.Size = new Size(603, 447);
        this.zoneGrid.TabIndex = 3;
        this.zoneGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.ZoneGrid_CellDoubleClick);
        this.zoneGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.ZoneGrid_RowPostPaint);
        this.zoneNameColumn.HeaderText = StringResolver.GetString(1686915052);
        this.zoneNameColumn.Name = StringResolver.GetString(1686915043);
        this.zoneNameColumn.ReadOnly = true;
        this.zoneNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.zoneNameColumn.Width = 450;
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Dock = DockStyle.Top;
        this.headerPanel.Location = new Point(0, 0);
        this.headerPanel.Name = StringResolver.GetString(1686944248);
        this.headerPanel.Size = new Size(603, 24);
        this.headerPanel.TabIndex = 2;
        this.titleLabel.BackColor = Color.Silver;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = StringResolver.GetString(1686914845);
        this.titleLabel.Size = new Size(603, 23);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = StringResolver.GetString(1686915151);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.zoneGrid);
        base.Controls.Add(this.headerPanel);
        base.Name = StringResolver.GetString(1687011556);
        base.Size = new Size(603, 471);
        base.Load += new EventHandler(this.ZoneListView_Load);
        ((ISupportInitialize)this.zoneGrid).EndInit();
        this.headerPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
