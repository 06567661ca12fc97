/*
 * Manages roam entries in a Codeplug: it picks free roam ids and unique names, converts the roam
 * offset between device byte and shown number, builds list items for channels that may join a roam
 * and for a roam's members, and finds or removes roams, detaching channels linked to a removed id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BFDX_Common;
using TD930_Model;

/// <summary>
/// 漫游配置处理
/// </summary>
public sealed class RoamEditor
{
	private const ushort INVALID_CHANNEL_NO = 65535;

	private const ushort NONE_CHANNEL_NO = 65534;

	private const byte CHANNEL_TYPE_M = 0;

	private const byte INVALID_ROAM_ID = 255;

	private const int ROAM_OFFSET = 120;

	private CodeplugBuilder builder = new CodeplugBuilder();

	/// <summary>
	/// 得到最小的可用的Roam ID
	/// </summary>
	public byte FindFreeRoamId(Codeplug codeplug)
	{
		byte result = 0;

		bool find = false;

		// Takes the lowest id that no roam uses, e.g. with 0, 1 and 3 taken it returns 2; when
		// every id below SizeLimits.ChannelNameWidth is taken, the initial 0 is returned.
		for (int roamId = 0; roamId < SizeLimits.ChannelNameWidth; roamId++)
		{
			find = false;

			foreach (DBT_ROAM t in codeplug.RoamLists())
			{
				if (t.ucRoamId == roamId)
				{
					find = true;
					break;
				}
			}

			if (!find)
			{
				result = (byte)roamId;
				break;
			}
		}

		return result;
	}

	/// <summary>
	/// 自动生成漫游名称
	/// </summary>
	public string CreateUniqueRoamName(Codeplug codeplug)
	{
		string prefix = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686921351)];

		string result = string.Empty;
		// Tries prefix plus 1, plus 2 and so on, e.g. with those ending 1 and 2 taken it returns
		// the one ending 3; if all are taken the last candidate is returned.
		for (int i = 0; i < SizeLimits.ChannelNameWidth; i++)
		{

			result = prefix + (i + 1).ToString();

			if (!this.IsRoamNameTaken(result, INVALID_ROAM_ID, codeplug))
			{
				break;
			}
		}

		return result;
	}

	/// <summary>
	/// 查找漫游名字为name，且相应的ID不为id的漫游
	/// 找到就返回true
	/// </summary>
	public bool IsRoamNameTaken(string name, byte id, Codeplug codeplug)
	{
		bool result = false;

		foreach (DBT_ROAM t in codeplug.RoamLists())
		{
			// Ignoring the roam with the given id lets a roam keep its own name while being
			// edited.
			if (t.strName == name && t.ucRoamId != id)
			{
				result = true;
				break;
			}
		}

		return result;
	}

	/// <summary>
	/// 漫游配置给设备的值 => 给界面呈现的值
	/// </summary>
	public int DecodeRoamOffset(byte value)
	{
		// Example: device byte 100 decodes to -20 and 120 to 0; EncodeRoamOffset maps back.
		return value - ROAM_OFFSET;
	}

	/// <summary>
	/// 界面呈现的值 => 漫游配置给设备的值
	/// </summary>
	public byte EncodeRoamOffset(int value)
	{
		return (byte)(value + ROAM_OFFSET);
	}

	/// <summary>
	/// 拥有IP功能且未加入漫游的通道(漫游可选通道)
	/// </summary>
	public IList<ListItem> BuildAvailableChannelItems(Codeplug codeplug, DBT_ROAM roam, IList<DBT_CHANNEL> allChannels)
	{
		IList<ListItem> result = new List<ListItem>();
		ListItem addedTip = null;

		bool arrayHasRoamCh = false;

		// OrderBy builds a new list sorted by channel type, so the caller's list keeps its order;
		// equal types keep input order.
		allChannels = allChannels.OrderBy(RoamEditor.Key).ToList();

		foreach (DBT_CHANNEL channel in allChannels)
		{
			arrayHasRoamCh = false;
			// Only type-M channels with a real id are offered, and only if the roam's array does
			// not already hold that id.
			if (channel.usChId != INVALID_CHANNEL_NO && channel.ucChType == CHANNEL_TYPE_M)
			{
				foreach (UInt16 roamId in roam.usnChArray)
				{
					if (channel.usChId == roamId)
					{
						arrayHasRoamCh = true;
						break;
					}
				}

				if (!arrayHasRoamCh)
				{
					if (this.HasIpFunction(codeplug, channel))
					{
						addedTip = new ListItem(channel.usChId.ToString(), channel.strName);
						result.Add(addedTip);
					}
				}
			}
		}

		return result;
	}

	private bool HasIpFunction(Codeplug codeplug, DBT_CHANNEL channel)
	{
		DBT_CHANNEL check;
		bool result = false;
		// Qualifies only if not receive-only, its IP site connect flag is set in the part matching
		// the connected model, receive and transmit frequencies differ, and its id exists in
		// codeplug.Channels().
		if (channel.channelPart1.ubRcvOnly)
		{
			return result;
		}
		if (RadioModelCatalog.IsSpecialModelCode(codeplug.ConnectionState().ModelCode))
		{
			if (!channel.tDigital.Part1SDC.ucIpSiteConnect)
			{
				return result;
			}
		}
		else
		{
			if (!channel.tDigital.digitalPart1.ucIpSiteConnect)
			{
				return result;
			}
		}
		if (channel.ulRxFre == channel.ulTxFre)
		{
			return result;
		}

		foreach (DBT_CHANNEL t in codeplug.Channels())
		{
			check = t;
			if (check.usChId != channel.usChId)
			{
				continue;
			}
			result = true;
			break;
		}

		return result;
	}

	/// <summary>
	/// 状态可选通道(拥有IP功能的通道)
	/// </summary>
	public IList<ListItem> BuildRoamChannelItems(DBT_ROAM roam, IList<DBT_CHANNEL> allChannels, UInt16 selectedChannelId)
	{
		IList<ListItem> result = new List<ListItem>();
		ListItem addedTip = null;

		// The first item always offers NONE_CHANNEL_NO.
		addedTip = new ListItem(NONE_CHANNEL_NO.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902977)]);
		result.Add(addedTip);

		string chName = string.Empty;

		for (int i = 0; i < roam.usnChArray.Length; i++)
		{
			if (roam.usnChArray[i] != NONE_CHANNEL_NO
				&& roam.usnChArray[i] != INVALID_CHANNEL_NO
				&& roam.usnChArray[i] != NONE_CHANNEL_NO
				&& roam.usnChArray[i] != selectedChannelId)
			{
				chName = this.GetChannelNameByChannelNo(roam.usnChArray[i], allChannels);
				if (!string.IsNullOrEmpty(chName))
				{
					addedTip = new ListItem(roam.usnChArray[i].ToString(), chName);
					result.Add(addedTip);
				}
				else
				{
					// A member whose channel is missing or has neither IP site connect flag is
					// overwritten in the roam's own array with INVALID_CHANNEL_NO.
					roam.usnChArray[i] = INVALID_CHANNEL_NO;
				}
			}
		}

		return result;
	}

	private string GetChannelNameByChannelNo(UInt16 channelNo, IList<DBT_CHANNEL> allChannels)
	{
		DBT_CHANNEL t;
		string result = string.Empty;
		foreach (DBT_CHANNEL v in allChannels)
		{
			t = v;
			// Only the first channel with this id decides; without either flag the result is
			// empty.
			if (t.usChId != channelNo)
			{
				continue;
			}
			if (t.tDigital.Part1SDC.ucIpSiteConnect || t.tDigital.digitalPart1.ucIpSiteConnect)
			{
				result = t.strName;
				break;
			}
			result = string.Empty;
			break;
		}
		return result;
	}

	/// <summary>
	/// 删除漫游
	/// </summary>
	public void RemoveRoam(byte roamId, Codeplug codeplug)
	{
		for (int i = 0; i < codeplug.RoamLists().Count; i++)
		{
			if (roamId == codeplug.RoamLists()[i].ucRoamId)
			{
				codeplug.RoamLists().RemoveAt(i);
				break;
			}
		}

		for (int i = 0; i < codeplug.Channels().Count; i++)
		{
			DBT_CHANNEL channel = codeplug.Channels()[i];

			// Only type-M channels marked as members of this roam are detached; each channel is
			// stored back at its index so the cleared fields reach the list.
			if (channel.ucChType == CHANNEL_TYPE_M && channel.ucIsScanOrRoam == 1 && channel.ucScanOrRoamId == roamId)
			{
				channel.ucIsScanOrRoam = 0;
				channel.ucScanOrRoamId = INVALID_ROAM_ID;
			}

			codeplug.Channels()[i] = channel;
		}
	}

	/// <summary>
	/// 得到漫游
	/// </summary>
	public DBT_ROAM FindRoam(byte roamId, Codeplug codeplug)
	{
		// Stays null when no roam has the id.
		DBT_ROAM result = null;
		for (int i = 0; i < codeplug.RoamLists().Count; i++)
		{
			if (roamId == codeplug.RoamLists()[i].ucRoamId)
			{
				result = codeplug.RoamLists()[i];
				break;
			}
		}

		return result;
	}

	private static byte Key(DBT_CHANNEL channel)
	{
		return channel.ucChType;
	}
}
