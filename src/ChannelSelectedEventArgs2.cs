/*
 * Event data pairing a selected channel record with its tree node; both are set in the constructor
 * and are only read afterwards, through the getters.
 */
using System;
using System.Windows.Forms;
using TD930_Model;

public sealed class ChannelSelectedEventArgs2 : EventArgs
{
    private readonly TreeNode _treeNode;
    private DBT_CHANNEL _channel;

    public ChannelSelectedEventArgs2(DBT_CHANNEL channel, TreeNode treeNode)
    {
        _channel = channel;
        _treeNode = treeNode;
    }

    public DBT_CHANNEL GetChannel()
    {
        return _channel;
    }

    public TreeNode GetTreeNode()
    {
        return _treeNode;
    }
}
