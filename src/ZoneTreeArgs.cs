/*
 * Event data pairing a zone with its tree node; both are set once in the constructor and read back
 * through GetZone and GetTreeNode.
 */
using System;
using System.Windows.Forms;
using TD930_Model;

public sealed class ZoneTreeArgs : EventArgs
{
    private readonly TreeNode treeNode;

    private DBT_ZONE zone;

    public ZoneTreeArgs(DBT_ZONE _dbt_zone, TreeNode _tn)
    {
        this.zone = _dbt_zone;
        this.treeNode = _tn;
    }

    public DBT_ZONE GetZone()
    {
        return this.zone;
    }

    public TreeNode GetTreeNode()
    {
        return this.treeNode;
    }
}
