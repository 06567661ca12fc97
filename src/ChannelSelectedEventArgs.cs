/*
 * Carries a channel record and the tree node that shows it for a channel-tree event. Both are set
 * once in the constructor and read back through the two getter methods.
 */
using System;
using System.Windows.Forms;
using TD930DT_Model;

/// <summary>通道表之樹狀項目事件引數</summary>
public sealed class ChannelSelectedEventArgs : EventArgs
{
    private readonly TreeNode m_channelTreeNode;
    private NS_DBT_CHANNEL m_channel;

    ///<summary>建構子</summary>
    public ChannelSelectedEventArgs(NS_DBT_CHANNEL c, TreeNode tn)
    {
        this.m_channel = c;
        this.m_channelTreeNode = tn;
    }

    ///<summary>傳回本次作用之通道</summary>
    public NS_DBT_CHANNEL GetChannel()
    {
        return this.m_channel;
    }

    ///<summary>傳回通道之樹狀節點</summary>
    public TreeNode GetTreeNode()
    {
        return this.m_channelTreeNode;
    }
}
