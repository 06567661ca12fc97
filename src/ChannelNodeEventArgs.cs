/*
 * Carries a DBT_CHANNEL together with the tree node that shows it as event data, so a handler can
 * reach both through GetChannel and GetNode.
 */
using System;

using System.Windows.Forms;
using TD930_Model;

public sealed class ChannelNodeEventArgs : EventArgs
{
    //
    // fields
    //
    private DBT_CHANNEL channel;
    private readonly TreeNode node;

    //
    // constructors
    //
    public ChannelNodeEventArgs(DBT_CHANNEL channel, TreeNode node)
    {
        this.channel = channel;
        this.node = node;
    }

    //
    // methods
    //
    public DBT_CHANNEL GetChannel()
    {
        return channel;
    }
    public TreeNode GetNode()
    {
        return node;
    }
}
