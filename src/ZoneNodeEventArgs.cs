/*
 * Event data pairing a zone record with a tree node; both are set at construction and read back
 * through getters.
 */
using System;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class ZoneNodeEventArgs : EventArgs
{
    private readonly TreeNode node;
    private NS_DBT_ZONE zone;

    public ZoneNodeEventArgs(NS_DBT_ZONE zone, TreeNode node)
    {
        this.zone = zone;
        this.node = node;
    }

    public NS_DBT_ZONE GetZone()
    {
        return zone;
    }

    public TreeNode GetNode()
    {
        return node;
    }
}
