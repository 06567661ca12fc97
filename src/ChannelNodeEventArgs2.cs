/*
 * Event data that pairs a channel record with its tree node, returned by the Channel() and Node()
 * getter methods.
 */
using System;
using System.Windows.Forms;
using TD930DT_Model;

public sealed class ChannelNodeEventArgs2 : EventArgs
{
	private readonly TreeNode node;

	private NS_DBT_CHANNEL channel;

	public ChannelNodeEventArgs2(NS_DBT_CHANNEL channel, TreeNode node)
	{
		this.channel = channel;
		this.node = node;
	}

	public NS_DBT_CHANNEL Channel()
	{
		return channel;
	}

	public TreeNode Node()
	{
		return node;
	}
}
