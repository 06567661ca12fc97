using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TD930_Model;

/// <summary>
/// Grid of the zones of a codeplug; double clicking a row reports the zone
/// </summary>
public sealed class ZoneGridView : UserControl
{
    /// <summary>
    /// tree node this is currently mapping
    /// </summary>
    private TreeNode treenode0;

    /// <summary>
    /// Raised when a zone row is double clicked
    /// </summary>
    private EventHandler<ZoneTreeArgs> HandleNavigateTwo;

    /// <summary>
    /// designer components
    /// </summary>
    private IContainer components;

    private DataGridView formZoneTable;
    private Panel headerPanel;
    private Label rtHeaderLabel;
    private DataGridViewTextBoxColumn nameColumn;

    /// <summary>
    /// constructor
    /// </summary>
    public ZoneGridView()
    {
        // windows designer init
        InitializeComponent();
    }

    /// <summary>
    /// Add a handler for zone selection
    /// </summary>
    /// <param name="append">handler to add</param>
    public void AddZoneSelected(EventHandler<ZoneTreeArgs> append)
    {
        EventHandler<ZoneTreeArgs> eventHandler = HandleNavigateTwo;
        EventHandler<ZoneTreeArgs> eventHandler3;
        do
        {
            eventHandler3 = eventHandler;
            // A handler added twice is called twice.
            EventHandler<ZoneTreeArgs> value = (EventHandler<ZoneTreeArgs>)Delegate.Combine(eventHandler3, append);
            // Swap in the new list only if no other thread changed it since it was read; otherwise
            // retry with the list now stored.
            eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ZoneTreeArgs>>(ref HandleNavigateTwo, value, eventHandler3);
        }while(eventHandler != eventHandler3)
        ;
    }

    /// <summary>
    /// Remove event handler
    /// </summary>
    /// <param name="append">function handler to remove</param>
    public void RemoveZoneSelected(EventHandler<ZoneTreeArgs> append)
    {
        EventHandler<ZoneTreeArgs> eventHandler = HandleNavigateTwo;
        EventHandler<ZoneTreeArgs> eventHandler3;
        do
        {
            eventHandler3 = eventHandler;
            // Removes the last occurrence of the handler; one not in the list leaves it unchanged.
            EventHandler<ZoneTreeArgs> value = (EventHandler<ZoneTreeArgs>)Delegate.Remove(eventHandler3, append);
            eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<ZoneTreeArgs>>(ref HandleNavigateTwo, value, eventHandler3);
        }while(eventHandler3 != eventHandler)
        ;
    }

    /// <summary>
    /// Load event
    /// </summary>
    /// <param name="sender">load object - zone control</param>
    /// <param name="e">parameters for event</param>
    private void IndicatorZoneControl_Load(object sender, EventArgs e)
    {
        // Runs on Load, replacing the designer's placeholder texts before first display.
        this.SetUIText();
    }

    /// <summary>
    /// set the UI Text for the UI controls
    /// </summary>
    private void SetUIText()
    {
        this.rtHeaderLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914849)];
        this.nameColumn.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914868)];
    }

    /// <summary>
    /// populate the grid
    /// </summary>
    /// <param name="treeNodeUpdate">tree node we are mapping</param>
    /// <param name="collection">codeplug holding the zones</param>
    public void LoadZones(TreeNode treeNodeUpdate, Codeplug collection)
    {
        // Kept so later double clicks report this node alongside the zone.
        this.treenode0 = treeNodeUpdate;
        // Unbind first, and turn off column generation before binding, so only the designer's name
        // column shows.
        this.formZoneTable.DataSource = null;
        this.formZoneTable.AutoGenerateColumns = false;
        // Every bound item must be a DBT_ZONE, since painting and double clicks cast it.
        this.formZoneTable.DataSource = collection.Zones();
    }

    /// <summary>
    /// paint the row header with the row number and fill in the zone name
    /// </summary>
    /// <param name="sender">formZoneTable DataGridView</param>
    /// <param name="e">paint event arguments</param>
    private void formZoneTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle bounds = e.RowBounds;
        Point location = bounds.Location;
        // Header area of the row, 4 px narrower than the header so the right-aligned number clears
        // its edge; a 41 px header gives a 37 px box.
        Rectangle rowHeaderBounds = new Rectangle(location.X, location.Y, this.formZoneTable.RowHeadersWidth - 4, e.RowBounds.Height);
        // Rows count from 1: row index 0 draws "1".
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.formZoneTable.RowHeadersDefaultCellStyle.Font, rowHeaderBounds, this.formZoneTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        DBT_ZONE zone = (DBT_ZONE)this.formZoneTable.Rows[e.RowIndex].DataBoundItem;
        // The name column has no bound property, so its value is written here each time the row
        // paints.
        GridCellValue.Set(this.formZoneTable.Rows[e.RowIndex].Cells[0], zone.strName);
    }

    /// <summary>
    /// double clicking a cell reports the zone of its row
    /// </summary>
    /// <param name="sender">formZoneTable</param>
    /// <param name="e">cell double click event arguments</param>
    private void zoneNumTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // A header double click gives -1 for row or column and reports nothing.
        if(e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            DBT_ZONE x0 = (DBT_ZONE)this.formZoneTable.Rows[e.RowIndex].DataBoundItem;
            this.OnZoneSelected(this, new ZoneTreeArgs(x0, this.treenode0));
        }
    }

    /// <summary>
    /// raise the zone selection event
    /// </summary>
    /// <param name="sender">the control we are in, = 'this'</param>
    /// <param name="e">event args with zone and tree node</param>
    protected void OnZoneSelected(object sender, ZoneTreeArgs e)
    {
        if(this.HandleNavigateTwo != null)
        {
            this.HandleNavigateTwo(sender, e);
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed</param>
    protected override void Dispose(bool disposing)
    {
        if(disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// windows designer init
    /// </summary>
    private void InitializeComponent()
    {
        this.formZoneTable = new DataGridView();
        this.headerPanel = new Panel();
        this.rtHeaderLabel = new Label();
        this.nameColumn = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)(this.formZoneTable)).BeginInit();
        this.headerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // formZoneTable
        // 
        this.formZoneTable.AllowUserToAddRows = false;
        this.formZoneTable.AllowUserToDeleteRows = false;
        this.formZoneTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.formZoneTable.Columns.AddRange(new DataGridViewColumn[] {
        this.nameColumn});
        this.formZoneTable.Dock = DockStyle.Fill;
        this.formZoneTable.Location = new Point(0, 24);
        this.formZoneTable.Name = StringResolver.GetString(1686914831);
        this.formZoneTable.ReadOnly = true;
        this.formZoneTable.RowTemplate.Height = 23;
        this.formZoneTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.formZoneTable.Size = new Size(603, 447);
        this.formZoneTable.TabIndex = 3;
        this.formZoneTable.CellDoubleClick += new DataGridViewCellEventHandler(this.zoneNumTable_CellDoubleClick);
        this.formZoneTable.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.formZoneTable_RowPostPaint);
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.rtHeaderLabel);
        this.headerPanel.Dock = DockStyle.Top;
        this.headerPanel.Location = new Point(0, 0);
        this.headerPanel.Name = StringResolver.GetString(1686944248);
        this.headerPanel.Size = new Size(603, 24);
        this.headerPanel.TabIndex = 2;
        // 
        // rtHeaderLabel
        // 
        this.rtHeaderLabel.BackColor = Color.Silver;
        this.rtHeaderLabel.Dock = DockStyle.Top;
        this.rtHeaderLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.rtHeaderLabel.Location = new Point(0, 0);
        this.rtHeaderLabel.Name = StringResolver.GetString(1686914845);
        this.rtHeaderLabel.Size = new Size(603, 23);
        this.rtHeaderLabel.TabIndex = 0;
        this.rtHeaderLabel.Text = StringResolver.GetString(1686915151);
        this.rtHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = StringResolver.GetString(1686915052);
        this.nameColumn.Name = StringResolver.GetString(1686915043);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.nameColumn.Width = 450;
        // 
        // ZoneGridView
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.formZoneTable);
        this.Controls.Add(this.headerPanel);
        this.Name = StringResolver.GetString(1686915021);
        this.Size = new Size(603, 471);
        this.Load += new EventHandler(this.IndicatorZoneControl_Load);
        ((ISupportInitialize)(this.formZoneTable)).EndInit();
        this.headerPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
