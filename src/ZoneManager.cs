/*
 * Edits the zones and channels held in a Codeplug. It finds free zone ids and names, lists
 * channels inside or outside a zone, removes channels and zones, and converts between channel
 * lists and fixed-size id arrays. The value 65535 marks an empty channel slot, and 255 marks an
 * empty zone in the preset settings. Zones and channels are always located by linear search on
 * their ids.
 */
using BFDX_Common;
using System;
using System.Collections.Generic;
using TD930_Model;
public sealed class ZoneManager
{
	private CodeplugBuilder builder = new CodeplugBuilder();

	/// <summary>
	/// Returns the lowest id from 0 up to SizeLimits.MaxNameLength - 1 that no zone uses; if every
	/// id is used, the result stays 0.
	/// </summary>
	public byte FindFreeZoneId(Codeplug codeplug)
	{
		byte result = 0;
		bool flag = false;
		for (int i = 0; i < SizeLimits.MaxNameLength; i++)
		{
			flag = false;
			foreach (DBT_ZONE zone in codeplug.Zones())
			{
				if ((int)zone.ucZoneId == i)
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
    /// 区域名称产生
    /// </summary>
    public string GenerateZoneName(Codeplug codeplug)
    {
        // Tries the resolved prefix followed by 1, 2, and so on up to SizeLimits.MaxNameLength.
        // With prefix P, if P1 is taken and P2 is free, P2 is returned. If every candidate is
        // taken, the last one tried is returned anyway.
        string text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903795)];
        string result = string.Empty;
        for (int i = 1; i <= SizeLimits.MaxNameLength; i++)
        {
            result = text + i;
            // Passing 255 as the zone id means no zone is excluded from the check, as long as no
            // zone has id 255.
            if (!this.IsZoneNameTaken(result, 255, codeplug))
            {
                break;
            }
        }
        return result;
    }

    public bool IsZoneNameTaken(string name, byte zoneId, Codeplug codeplug)
	{
		bool result = false;
        foreach (DBT_ZONE dBT_ZONE in codeplug.Zones())
        {
            // Skipping the zone with zoneId lets a zone keep its own name when it is saved again.
            if (dBT_ZONE.strName == name && dBT_ZONE.ucZoneId != zoneId)
            {
                result = true;
                break;
            }
        }
        return result;
	}
    /// <summary>
    /// 根据区域查询通道信息
    /// </summary>
    /// <param name="zone">指定区域</param>
    public IList<BFDX_Common.ListItem> GetZoneChannelItems(DBT_ZONE zone, Codeplug codeplug)
    {
        IList<BFDX_Common.ListItem> result = new List<ListItem>();
        for (int i = 0; i < zone.LstZoneChannel.Count; i++)
        {
            // Slots holding 65535 are empty and are skipped; each item is keyed by the channel id
            // as text.
            if (zone.LstZoneChannel[i].usChId != 65535)
            {
                result.Add(new BFDX_Common.ListItem(zone.LstZoneChannel[i].usChId.ToString(), zone.LstZoneChannel[i].strName));
            }
        }
        return result;
    }
    /// <summary>
    /// 查询不在指定区域的通道列表
    /// </summary>
    public IList<BFDX_Common.ListItem> GetAvailableChannelItems(DBT_ZONE zone, Codeplug codeplug)
	{
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
		BFDX_Common.ListItem listItem = null;
		bool flag = false;
		for (int i = 0; i < codeplug.Channels().Count; i++)
		{
			DBT_CHANNEL dBT_CHANNEL = codeplug.Channels()[i];
			flag = false;
			// Channels are compared by id only, so each codeplug channel is checked against the
			// whole zone list.
			foreach (DBT_CHANNEL current in zone.LstZoneChannel)
			{
				if ((int)dBT_CHANNEL.usChId == (int)current.usChId)
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				listItem = new BFDX_Common.ListItem(dBT_CHANNEL.usChId.ToString(), dBT_CHANNEL.strName);
				list.Add(listItem);
			}
		}
        return list;
    }
    /// <summary>
    /// 从区域中去除此通道
    /// </summary>
    public void RemoveChannelFromZone(DBT_ZONE zone, ushort channelId, Codeplug codeplug)
	{
		bool flag = false;
		for (int i = 0; i < zone.LstZoneChannel.Count; i++)
		{
			DBT_CHANNEL dBT_CHANNEL = zone.LstZoneChannel[i];
			if (dBT_CHANNEL.usChId == channelId)
			{
				flag = true;
				// Only the first entry with this id is removed, and the loop stops at once so no
				// index is visited after the list shifts.
				zone.LstZoneChannel.RemoveAt(i);
				break;
			}
		}
		// The alarm revert channels are repaired only when an entry was actually removed.
		if (flag)
		{
			AlarmManager2 alarmManager = new AlarmManager2();
			alarmManager.FixRevertChannels(codeplug);
		}
	}
    /// <summary>
    /// 删除区域
    /// </summary>
    public void DeleteZone(byte zoneId, Codeplug codeplug, bool keepChannels)
	{
		for (int i = 0; i < codeplug.Zones().Count; i++)
		{
			if (codeplug.Zones()[i].ucZoneId == zoneId)
			{
				if (!keepChannels)
				{
					foreach (DBT_CHANNEL current in codeplug.Zones()[i].LstZoneChannel)
					{
						foreach (DBT_CHANNEL current2 in codeplug.Channels())
						{
							if (current.usChId == current2.usChId)
							{
								// The break right after Remove is required, because continuing a
								// foreach over a list that has just been changed would throw.
								codeplug.Channels().Remove(current2);
								break;
							}
						}
					}
				}
				codeplug.Zones().RemoveAt(i);


                break;
			}
		}
		// The preset slots are cleared even if no zone with this id existed. Each slot pointing at
		// the zone gets zone 255 and channel 65535, and the settings are then written back.
		DBT_GS dBT_GS = codeplug.GlobalSettings();
		if (dBT_GS.ucPresetZone1 == zoneId)
		{
			dBT_GS.ucPresetZone1 = 255;
			dBT_GS.ucPresetChannel1 = 65535;
		}
		if (dBT_GS.ucPresetZone2 == zoneId)
		{
			dBT_GS.ucPresetZone2 = 255;
			dBT_GS.ucPresetChannel2 = 65535;
		}
		if (dBT_GS.ucPresetZone3 == zoneId)
		{
			dBT_GS.ucPresetZone3 = 255;
			dBT_GS.ucPresetChannel3 = 65535;
		}
		if (dBT_GS.ucPresetZone4 == zoneId)
		{
			dBT_GS.ucPresetZone4 = 255;
			dBT_GS.ucPresetChannel4 = 65535;
		}
		codeplug.SetGlobalSettings(dBT_GS);
	}
    /// <summary>
    /// 查询区域
    /// </summary>
    public DBT_ZONE FindZone(byte zoneId, Codeplug codeplug)
	{
		// When no zone matches, a new DBT_ZONE(0, null) is returned instead of null.
		DBT_ZONE result = new DBT_ZONE(0, null);
		for (int i = 0; i < codeplug.Zones().Count; i++)
		{
			if (codeplug.Zones()[i].ucZoneId == zoneId)
			{
				result = codeplug.Zones()[i];
				break;
			}
		}
        return result;
    }

    /// <summary>
    /// 通道是否被预设通道选定
    /// </summary>
    public bool IsChannelPreset(byte zoneId, ushort channelId, Codeplug codeplug)
	{
		bool result = false;
        // True when any of the four preset slots holds both this zone id and this channel id.
        if (codeplug.GlobalSettings().ucPresetZone1 == zoneId)
        {
            if (codeplug.GlobalSettings().ucPresetChannel1 == channelId)
            {
                result = true;
                return result;
            }
        }
        if (codeplug.GlobalSettings().ucPresetZone2 == zoneId && codeplug.GlobalSettings().ucPresetChannel2 == channelId)
        {
            result = true;
        }
        else
        {
            if (codeplug.GlobalSettings().ucPresetZone3 == zoneId && codeplug.GlobalSettings().ucPresetChannel3 == channelId)
            {
                result = true;
                return result;
            }
            if (codeplug.GlobalSettings().ucPresetZone4 == zoneId && codeplug.GlobalSettings().ucPresetChannel4 == channelId)
            {
                result = true;
                return result;
            }
        }
        return result;
    }
    /// <summary>
    /// 查询通道
    /// </summary>
    public DBT_CHANNEL FindChannel(ushort channelId, Codeplug codeplug)
	{
		// As in FindZone, a freshly built channel is returned instead of null when none matches.
		DBT_CHANNEL result = new DBT_CHANNEL(0, 0, 0u, 0u, null);
		for (int i = 0; i < codeplug.Channels().Count; i++)
		{
			if (codeplug.Channels()[i].usChId == channelId)
			{
				result = codeplug.Channels()[i];
				break;
			}
		}
        return result;
    }
    public ushort[] BuildChannelArray(IList<DBT_CHANNEL> channels, string modelCode, bool extended)
    {
        // The width is SizeLimits.ChannelTagWidth unless the model code is special. Special models
        // use ScanMemberLimit when extended, or GroupMemberCapacity otherwise.
        int num = SizeLimits.ChannelTagWidth;
        if (RadioModelCatalog.IsSpecialModelCode(modelCode))
        {
            if (extended)
            {
                num = ItemLimits.ScanMemberLimit;
            }
            else
            {
                num = ItemLimits.GroupMemberCapacity;
            }
        }
        // More channels than the width yield null. Otherwise the ids fill the front in order and
        // the rest stay 65535, so ids 5, 7 and 9 give [5, 7, 9, 65535, …].
        if (channels.Count > num)
        {
            return null;
        }
        ushort[] array = new ushort[num];
        for (int i = 0; i < array.Length; i++)
        {
            array[i] = 65535;
        }
        for (int i = 0; i < channels.Count; i++)
        {
            array[i] = channels[i].usChId;
        }
        return array;
    }


    public IList<DBT_CHANNEL> BuildChannelList(Codeplug codeplug, ushort[] channelIds)
    {
        // A null array, such as the one BuildChannelArray returns when there are too many
        // channels, yields null.
        if (channelIds == null)
        {
            return null;
        }
        List<DBT_CHANNEL> list = new List<DBT_CHANNEL>();
        ChannelConfigurator channelConfigurator = new ChannelConfigurator();
        for (int i = 0; i < channelIds.Length; i++)
        {
            if (65535 != channelIds[i])
            {
                DBT_CHANNEL dBT_CHANNEL = channelConfigurator.FindChannelById(channelIds[i], codeplug);
                // Position keeps the 1-based slot index, so gaps survive: [5, 65535, 9] gives
                // channel 5 at position 1 and channel 9 at position 3.
                dBT_CHANNEL.Position = i + 1;
                list.Add(dBT_CHANNEL);
            }
        }
        return list;
    }

    /// <summary>
    /// 区域的深度复制
    /// </summary>
    public DBT_ZONE CloneZone(DBT_ZONE zone)
    {
        DBT_ZONE dBT_ZONE = new DBT_ZONE(0, null);
        dBT_ZONE.LstZoneChannel = new List<DBT_CHANNEL>();
        // The copy always gets 64 slots; a source usnChArray longer than 64 makes CopyTo throw.
        dBT_ZONE.usnChArray = new ushort[64];
        dBT_ZONE.ucZoneId = zone.ucZoneId;
        dBT_ZONE.ucChNum = zone.ucChNum;
        zone.usnChArray.CopyTo(dBT_ZONE.usnChArray, 0);
        // The new list holds the same channel entries, so adding or removing entries in it leaves
        // the source zone's list untouched.
        foreach (DBT_CHANNEL current in zone.LstZoneChannel)
        {
            dBT_ZONE.LstZoneChannel.Add(current);
        }
        dBT_ZONE.strName = zone.strName;
        return dBT_ZONE;
    }
    /// <summary>
    /// 修改区域
    /// </summary>
    public void UpdateZone(DBT_ZONE zone, Codeplug codeplug)
    {
        for (int i = 0; i < codeplug.Zones().Count; i++)
        {
            if (codeplug.Zones()[i].ucZoneId == zone.ucZoneId)
            {
                // The count is cast to byte, so more than 255 channels would wrap around. If no
                // zone has this id, nothing is changed.
                zone.ucChNum = (byte)zone.LstZoneChannel.Count;
                codeplug.Zones()[i] = zone;
                break;
            }
        }
    }
}
