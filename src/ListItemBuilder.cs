/*
 * Builds value/text ListItem lists for pickers from the zones and channels in DeviceSettings, plus
 * a placeholder item with a localized caption. Channel lists use value 65535 for the placeholder
 * and zone lists use 255. Two helpers return the current UTC time shifted by an hour and minute
 * offset.
 */
using System;
using System.Collections.Generic;
using TD930DT_Model;
using ListItem = BFDX_Common.ListItem;

public sealed class ListItemBuilder
{
    private CodeplugHelpers helpers = new CodeplugHelpers();
	public ListItemBuilder()
	{
	}

    public IList<ListItem> BuildChannelItems(DeviceSettings settings, byte zoneId, bool includeNone)
	{
		IList<ListItem> list = new List<ListItem>();
		int i;
		int index;
		int zoneIndex = -1;
        // Linear scan with no break, so if zone IDs repeat, the last match wins.
        for (i = 0; i < settings.NsZones().Count; i++)
        {
            if (settings.NsZones()[i].ucZoneId == zoneId)
            {
                zoneIndex = i;
            }
        }

        // When the zone is not found, the result holds only the placeholder, whether or not
        // includeNone is set.
        if (zoneIndex == -1)
        {
            list.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
            return list;
        }

        NS_DBT_ZONE zone = settings.NsZones()[zoneIndex];

        for (index = 0; index < zone.LstChannel.Count; index++)
        {
            list.Add(new ListItem(zone.LstChannel[index].usChId.ToString(), zone.LstChannel[index].strName));
        }
		if (includeNone)
		{
			// The placeholder goes in front of the channels after they are added.
			list.Insert(0, new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
		}
		return list;
	}

	public IList<ListItem> BuildDefaultItem()
	{
        IList<ListItem> list = new List<ListItem>();
		list.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
		return list;
	}

    public IList<ListItem> BuildZoneItems(DeviceSettings settings, bool includeNone)
	{
        IList<ListItem> list = new List<ListItem>();
        if (includeNone)
        {
            list.Add(new ListItem(((int)byte.MaxValue).ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        }

        int index;

        for (index = 0; index < settings.NsZones().Count; index++)
        {
            // Zones with ID 255 are skipped, so no real zone shares the placeholder's value.
            if (settings.NsZones()[index].ucZoneId != byte.MaxValue)
            {
                list.Add(new ListItem(settings.NsZones()[index].ucZoneId.ToString(), settings.NsZones()[index].strZoneName));
            }
        }
        return list;
	}

	public DateTime ComputeUtcOffset(int hours, int minutes)
	{
        DateTime utcNow = DateTime.Now.ToUniversalTime();
        utcNow = utcNow.AddHours((double)hours);

        // The minutes take the sign of hours: (5, 45) adds 5h45m, and (-5, 30) subtracts 5h30m.
        if (hours < 0)
        {
            utcNow = utcNow.AddMinutes((double)minutes * -1.0);
        }
        else
        {
            utcNow = utcNow.AddMinutes((double)minutes);
        }

        return utcNow;
	}

	public DateTime ComputeUtcTime(int hours, int minutes, int direction)
	{
        DateTime utcNow = DateTime.Now.ToUniversalTime();
		// A direction of 0 subtracts both parts, for example (3, 30, 0) gives now minus 3h30m. Any
		// other value adds them.
		if (direction == 0)
        {
            utcNow = utcNow.AddHours((double)hours * -1.0);
            utcNow = utcNow.AddMinutes((double)minutes * -1.0);
        }
        else
        {
            utcNow = utcNow.AddHours((double)hours);
            utcNow = utcNow.AddMinutes((double)minutes);
        }

        return utcNow;
	}
}
