/*
 * Builds list items and edits the scan lists of a codeplug. It picks a free scan id and an unused
 * default name, lists the channels shown for a scan list or not yet in it, and removes a scan list
 * along with the channel references to it. Scan lists come from codeplug.ScanLists(), and channels
 * come from codeplug.Channels() or from a list the caller passes in. In scan arrays and channel
 * ids the value 65535 is skipped as an empty entry, and RemoveScan writes 255 where a channel's
 * scan reference is cleared.
 */
using BFDX.Common;
using System.Collections.Generic;
using System.Linq;
using TD930_Model;

public sealed class ChannelListBuilder
{
	private CodeplugBuilder codeplugBuilder;

	public ChannelListBuilder()
	{
		this.codeplugBuilder = new CodeplugBuilder();
	}

	/// <summary>
	/// Tries ids from 0 upward, below SizeLimits.ChannelIdWidth, and returns the first id that no
	/// scan list uses; with lists 0, 1 and 3 the result is 2.
	/// </summary>
	public byte FindFreeScanId(Codeplug codeplug)
	{
		byte result = 0;
		bool flag = false;
		for (int i = 0; i < SizeLimits.ChannelIdWidth; i++)
		{
			flag = false;
			foreach (TD930_Model.DBT_SCAN current in codeplug.ScanLists())
			{
				if ((int)current.ucScanId == i)
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				result = (byte)i;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Appends 1, 2 and so on to the base name, up to SizeLimits.ChannelIdWidth, and stops at the
	/// first name no list holds. If the names ending in 1 and 2 are taken, the name ending in 3 is
	/// returned.
	/// </summary>
	public string BuildUniqueScanName(Codeplug codeplug)
	{
		string text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922346)];
		string text2 = string.Empty;
		for (int i = 0; i < SizeLimits.ChannelIdWidth; i++)
		{
			text2 = text + (i + 1).ToString();
			// With scanId 255, only a list whose own id is 255 is left out of the name check.
			if (!this.IsScanNameTaken(text2, 255, codeplug))
			{
				break;
			}
		}
		return text2;
	}

	/// <summary>
	/// A name counts as taken only when it belongs to a scan list whose id differs from scanId, so
	/// renaming a list to its own name is allowed.
	/// </summary>
	public bool IsScanNameTaken(string name, byte scanId, Codeplug codeplug)
	{
		TD930_Model.DBT_SCAN dBT_SCAN = default(TD930_Model.DBT_SCAN);
		bool result = false;
		foreach (TD930_Model.DBT_SCAN current in codeplug.ScanLists())
		{
			dBT_SCAN = current;
			if (dBT_SCAN.strName == name && dBT_SCAN.ucScanId != scanId)
			{
				result = true;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Leading special entries come first: 65535 in scan and roam modes, 65534 unless selectedChannelId is itself
	/// 65534, and 65533 only in All mode.
	/// </summary>
	public IList<BFDX_Common.ListItem> BuildChannelItems(TD930_Model.DBT_SCAN scan, ProgrammingIds.ListFilterMode mode, IList<TD930_Model.DBT_CHANNEL> channels, ushort selectedChannelId)
	{
		int i = 0;
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
		BFDX_Common.ListItem listItem = null;
		if (mode == ProgrammingIds.ListFilterMode.Scan || mode == ProgrammingIds.ListFilterMode.Roam)
		{
			listItem = new BFDX_Common.ListItem(65535.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902996)]);
			list.Add(listItem);
		}
		if ((int)selectedChannelId != 65534)
		{
			listItem = new BFDX_Common.ListItem(65534.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902959)]);
			list.Add(listItem);
		}
		if (mode == ProgrammingIds.ListFilterMode.All)
		{
			listItem = new BFDX_Common.ListItem(65533.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902946)]);
			list.Add(listItem);
		}
		string text = string.Empty;
		// Outside All mode only the scan's own members are listed, in array order, and the special
		// values and the selected channel are left out. With selectedChannelId 5 and usnChArray
		// [3, 65535, 5, 9], where 9 matches no channel, only item 3 is added.
		if (mode != ProgrammingIds.ListFilterMode.All)
		{
			for (i = 0; i < scan.usnChArray.Length; i++)
			{
				// Entries that name no known channel are reset to 65535 in scan, so this call also
				// changes the scan list it reads.
				if (scan.usnChArray[i] != 65535 && scan.usnChArray[i] != 65534 && scan.usnChArray[i] != selectedChannelId)
				{
					text = this.FindChannelName(scan.usnChArray[i], channels);
					// FindChannelName also returns an empty string for a known channel whose name
					// is empty, so such a channel's slot is reset in the same way.
					if (text != string.Empty)
					{
						listItem = new BFDX_Common.ListItem(scan.usnChArray[i].ToString(), text);
						list.Add(listItem);
					}
					else
					{
						scan.usnChArray[i] = 65535;
					}
				}
			}
		}
		else
		{
			// All mode ignores the scan and lists every channel except id 65535, in the order of
			// channels.
			foreach (TD930_Model.DBT_CHANNEL current in channels)
			{
				if (current.usChId != 65535)
				{
					listItem = new BFDX_Common.ListItem(current.usChId.ToString(), current.strName);
					list.Add(listItem);
				}
			}
		}
		return list;
	}

	public IList<BFDX_Common.ListItem> BuildUnassignedItems(TD930_Model.DBT_SCAN scan, IList<TD930_Model.DBT_CHANNEL> channels)
	{
		bool flag = false;
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
		BFDX_Common.ListItem listItem = null;
		flag = false;
		IList<TD930_Model.DBT_CHANNEL> source = channels;
		// OrderBy is stable, so channels of the same ucChType keep their relative order.
		// Reassigning the parameter changes only the local reference, so the caller's list keeps
		// its order.
		channels = source.OrderBy(ChannelListBuilder.GetChannelType).ToList<TD930_Model.DBT_CHANNEL>();
		foreach (TD930_Model.DBT_CHANNEL current in channels)
		{
			flag = false;
			// Channels with id 65535 and digital channels flagged as virtual cluster are never
			// offered.
			if (current.usChId != 65535 && !current.tDigital.Part2SDC.ubVirtualCluster)
			{
				ushort[] array = scan.usnChArray;
				ushort[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					ushort num = array2[i];
					if (current.usChId == num)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					listItem = new BFDX_Common.ListItem(current.usChId.ToString(), current.strName);
					list.Add(listItem);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Returns the name of the first channel whose id matches, or string.Empty when none does.
	/// </summary>
	private string FindChannelName(ushort channelId, IList<TD930_Model.DBT_CHANNEL> channels)
	{
		TD930_Model.DBT_CHANNEL dBT_CHANNEL = default(TD930_Model.DBT_CHANNEL);
		string text = string.Empty;
		foreach (TD930_Model.DBT_CHANNEL current in channels)
		{
			dBT_CHANNEL = current;
			if (dBT_CHANNEL.usChId == channelId)
			{
				text = dBT_CHANNEL.strName;
				break;
			}
		}
		return text;
	}

	/// <summary>
	/// Removes only the first scan list with this id, then walks every channel. Type-0 channels
	/// lose the reference only when ucIsScanOrRoam is 0 and the id matches, while other types lose
	/// it whenever ucScanOrRoamId matches.
	/// </summary>
	public void RemoveScan(byte scanId, Codeplug codeplug)
	{
		for (int i = 0; i < codeplug.ScanLists().Count; i++)
		{
			if (scanId == codeplug.ScanLists()[i].ucScanId)
			{
				codeplug.ScanLists().RemoveAt(i);
				break;
			}
		}
		TD930_Model.DBT_CHANNEL dBT_CHANNEL = new TD930_Model.DBT_CHANNEL(0, 0, 0u, 0u, null);
		for (int j = 0; j < codeplug.Channels().Count; j++)
		{
			dBT_CHANNEL = codeplug.Channels()[j];
			if (dBT_CHANNEL.ucChType == 0)
			{
				if ((int)dBT_CHANNEL.ucIsScanOrRoam == 0 && (int)dBT_CHANNEL.ucScanOrRoamId == (int)scanId)
				{
					dBT_CHANNEL.ucIsScanOrRoam = 0;
					dBT_CHANNEL.ucScanOrRoamId = 255;
				}
			}
			else if (dBT_CHANNEL.ucScanOrRoamId == scanId)
			{
				dBT_CHANNEL.ucScanOrRoamId = 255;
			}
			// Each channel is stored back into its slot, whether or not it changed.
			codeplug.Channels()[j] = dBT_CHANNEL;
		}
	}

	/// <summary>
	/// Returns the first scan list with this id, or null when no list has it.
	/// </summary>
	public TD930_Model.DBT_SCAN FindScan(byte scanId, Codeplug codeplug)
	{
		TD930_Model.DBT_SCAN result = null;
		for (int i = 0; i < codeplug.ScanLists().Count; i++)
		{
			if (scanId == codeplug.ScanLists()[i].ucScanId)
			{
				result = codeplug.ScanLists()[i];
				break;
			}
		}
		return result;
	}

	private static byte GetChannelType(TD930_Model.DBT_CHANNEL channel)
	{
		return channel.ucChType;
	}
}
