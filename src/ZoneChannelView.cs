/*
 * Shows a zone's channels in a read-only grid and reports double-clicked channels to subscribers.
 * ShowZone binds the zone's channel list and records its tree node. The RowPostPaint handler fills
 * each row's cells from the bound channel on every paint. A double-click sends that channel and
 * the recorded node through the channelSelected delegate, whose subscribers are added and removed
 * with compare-exchange loops.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TD930_Model;

public sealed partial class ZoneChannelView : UserControl
{
    public ZoneChannelView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Adds a subscriber without a lock: it combines the handler with the value it read and swaps
    /// the result in only if the field still holds that value, otherwise it retries with the newer
    /// value.
    /// </summary>
    public void AddChannelHandler(EventHandler<ChannelNodeEventArgs> handler)
    {
        EventHandler<ChannelNodeEventArgs> current = channelSelected;
        EventHandler<ChannelNodeEventArgs> original;
        do
        {
            original = current;
            EventHandler<ChannelNodeEventArgs> combined = (EventHandler<ChannelNodeEventArgs>)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange<EventHandler<ChannelNodeEventArgs>>(ref channelSelected, combined, original);
        }
        while (current != original);
    }

    /// <summary>
    /// Uses the same retry loop as AddChannelHandler; removing a handler that was never added
    /// leaves the delegate unchanged.
    /// </summary>
    public void RemoveChannelHandler(EventHandler<ChannelNodeEventArgs> handler)
    {
        EventHandler<ChannelNodeEventArgs> current = channelSelected;
        EventHandler<ChannelNodeEventArgs> original;
        do
        {
            original = current;
            EventHandler<ChannelNodeEventArgs> remaining = (EventHandler<ChannelNodeEventArgs>)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange<EventHandler<ChannelNodeEventArgs>>(ref channelSelected, remaining, original);
        }
        while (current != original);
    }

    private void ZoneChannelView_Load(object sender, EventArgs e)
    {
        ApplyTexts();
    }

    /// <summary>
    /// Runs at Load, after InitializeComponent, so these lookups replace the designer's default
    /// texts; both frequency headers get the same suffix appended.
    /// </summary>
    private void ApplyTexts()
    {
        lblText.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914849)];
        ubScan.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687021890)];
        ubVirtualCluster.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1687014478)];
        strName.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914787)];
        ulRxFrequency.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914775)] + StringResolver.GetString(1687011896);
        ulTxFrequency.HeaderText = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914780)] + StringResolver.GetString(1687011896);
    }

    /// <summary>
    /// Clearing DataSource first drops the previous zone's rows. With AutoGenerateColumns off only
    /// the five designer columns remain, and since they name no bound property their cells are
    /// filled by the row paint handler.
    /// </summary>
    public void ShowZone(TreeNode node, DBT_ZONE zone)
    {
        currentNode = node;
        dgvZone.DataSource = null;
        dgvZone.AutoGenerateColumns = false;
        dgvZone.DataSource = zone.LstZoneChannel;
    }

    private string GetChannelTypeText(ProgrammingIds.AddMode mode)
    {
        switch (mode)
        {
            case ProgrammingIds.AddMode.Analog:
                return CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933293)];
            case ProgrammingIds.AddMode.Digital:
                return CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933280)];
            case ProgrammingIds.AddMode.Mixed:
                return CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933307)];
        }
        // Any mode other than the three listed yields an empty cell.
        return "";
    }

    private void dgvZone_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Rectangle rowBounds = e.RowBounds;
        Point location = rowBounds.Location;
        int x = location.X;
        location = e.RowBounds.Location;
        int y = location.Y;
        // The number box spans the row header less 4 pixels, so the right-aligned text clears the
        // border; row index 0 prints as 1.
        int width = dgvZone.RowHeadersWidth - 4;
        int height = e.RowBounds.Height;
        Rectangle headerBounds = new Rectangle(x, y, width, height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvZone.RowHeadersDefaultCellStyle.Font, headerBounds, dgvZone.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        DBT_CHANNEL channel = (DBT_CHANNEL)dgvZone.Rows[e.RowIndex].DataBoundItem;
        // The raw frequency is cast to int, passed with 1000000 to DivideByScale, then shown with
        // six decimals.
        decimal rxMhz = builder.DivideByScale((int)channel.ulRxFre, 1000000);
        string rxText = rxMhz.ToString("0.000000");
        decimal txMhz = builder.DivideByScale((int)channel.ulTxFre, 1000000);
        string txText = txMhz.ToString("0.000000");
        // Cells are written by position on every paint, from the channel object bound to the row.
        GridCellValue.Set(dgvZone.Rows[e.RowIndex].Cells[0], channel.strName);
        GridCellValue.Set(dgvZone.Rows[e.RowIndex].Cells[1], rxText);
        GridCellValue.Set(dgvZone.Rows[e.RowIndex].Cells[2], txText);
        GridCellValue.Set(dgvZone.Rows[e.RowIndex].Cells[3], (channel.tDigital.Part2SDC.ubVirtualCluster ? StringResolver.GetString(1686939270) : StringResolver.GetString(1686939278)));
        GridCellValue.Set(dgvZone.Rows[e.RowIndex].Cells[4], GetChannelTypeText((ProgrammingIds.AddMode)channel.ucChType));
    }

    private void dgvZone_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // An index of -1 marks the column header row or the row header column; those clicks are
        // ignored.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            DBT_CHANNEL channel = (DBT_CHANNEL)dgvZone.Rows[e.RowIndex].DataBoundItem;
            this.RaiseChannelSelected(this, new ChannelNodeEventArgs(channel, currentNode));
        }
    }

    protected void RaiseChannelSelected(object sender, ChannelNodeEventArgs e)
    {
        // With no subscribers, nothing is raised.
        if (channelSelected != null)
        {
            channelSelected(sender, e);
        }
    }

    private EventHandler<ChannelNodeEventArgs> channelSelected;

    /// <summary>
    /// Node from the latest ShowZone call, sent with each selection; null before the first call.
    /// </summary>
    private TreeNode currentNode;

    private readonly CodeplugBuilder builder = new CodeplugBuilder();
}
