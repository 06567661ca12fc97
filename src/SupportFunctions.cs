/*
 * Builds the ListItem lists that fill selection lists from Codeplug data, and edits the codeplug's
 * sites. Reserved ids mark special entries: 65535 (0xFFFF) for "none" or "all", 0xFFFE for the
 * virtual number, 0xFFFD for the current zone, and 255 for no zone or no site. Display text for
 * these entries is looked up in CodeplugBuilder.ListItemNames, so LanguageManager must have loaded
 * a table before any list is built. The site helpers look up entries by usId in
 * eibDevData.SiteInfos, and a removed site is also cleared from the digital channels that refer to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TD930_Model;
using BFDX_Common;

public sealed class ZoneListBuilder
{
    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    /// <summary>
    /// Returns the channels of the first zone whose ucZoneId equals id_, led by a 65535 "none"
    /// entry when is_GSM is set; an unknown id yields only that entry, or an empty list.
    /// </summary>
    public IList<ListItem> ZoneChannelItems(Codeplug eibDevData, byte id_, bool is_GSM)
    {
        int i;
        IList<ListItem> listZone = new List<ListItem>();
        if (is_GSM)
        {
            ushort noneTem = 65535;
            listZone.Add(new ListItem(noneTem.ToString(), CodeplugBuilder.ListItemNames["none"]));
        }

        for (i = 0; i < eibDevData.Zones().Count; i++)
        {
            if (eibDevData.Zones()[i].ucZoneId == id_)
            {
                foreach (DBT_CHANNEL cts in eibDevData.Zones()[i].LstZoneChannel)
                {
                    listZone.Add(new ListItem(cts.usChId.ToString(), cts.strName));
                }
                break;
            }
        }

        return listZone;
    }

    public IList<ListItem> DefaultItems()
    {
        ushort noneTem = 65535;
        IList<ListItem> listZone = new List<ListItem>();
        listZone.Add(new ListItem(noneTem.ToString(), CodeplugBuilder.ListItemNames["none"]));
        return listZone;
    }

    /// <summary>
    /// Lists every zone except one whose id is the 255 "none" value; when hasNone is set, a single
    /// 255 "none" entry is placed first instead.
    /// </summary>
    public IList<ListItem> ZoneItems(Codeplug eibDevData, bool hasNone)
    {
        ushort noneZone = 255;
        int i;
        IList<ListItem> listZone = new List<ListItem>();
        if (hasNone)
        {
            listZone.Add(new ListItem(noneZone.ToString(), CodeplugBuilder.ListItemNames["none"]));
        }
        for (i = 0; i < eibDevData.Zones().Count; i++)
        {
            if (eibDevData.Zones()[i].ucZoneId != noneZone)
            {
                listZone.Add(new ListItem(eibDevData.Zones()[i].ucZoneId.ToString(), eibDevData.Zones()[i].strName));
            }
        }

        return listZone;
    }

    /// <summary>
    /// Adds the offset to the current UTC time, and a negative hour also makes the minutes
    /// negative: hour -5, mimute 30 gives UTC minus 5 h 30 m. With hour 0 the minutes are always
    /// added.
    /// </summary>
    public DateTime LocalTimeWithOffset(int hour, int mimute)
    {
        DateTime value0 = (DateTime.Now.ToUniversalTime());
        value0 = value0.AddHours(hour);

        if (hour < 0)
        {
            value0 = value0.AddMinutes(mimute * -1);
        }
        else
        {
            value0 = value0.AddMinutes(mimute);
        }

        return value0;
    }
}

public sealed class SiteChannelLists
{
    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    /// <summary>
    /// Returns the lowest id from 0 up to FixedChannelCount - 1 that no site uses. If every id is
    /// taken the loop finds nothing and 0 is returned, the same result as when 0 is free.
    /// </summary>
    public byte FindFreeSiteId(Codeplug eibDevData)
    {
        int i;
        byte freeId = 0;
        bool isExist = false;
        for (i = 0; i < ItemLimits.FixedChannelCount; i++)
        {
            isExist = false;
            foreach (DBT_SITE_INFO Info in eibDevData.SiteInfos)
            {
                if (Info.usId == i)
                {
                    isExist = true;
                    break;
                }
            }
            if (isExist == false)
            {
                freeId = (byte)i;
                break;
            }
        }
        return freeId;
    }

    /// <summary>
    /// Tries the localized "Site" text plus 1, 2, 3 and so on: with Site1 and Site2 taken it
    /// returns Site3. If every name up to FixedChannelCount is taken, the last name tried is
    /// returned.
    /// </summary>
    public string FindFreeSiteName(Codeplug eibDevData)
    {
        string sitName = CodeplugBuilder.ListItemNames["Site"];
        string tempName = string.Empty;
        for (int i = 0; i < ItemLimits.FixedChannelCount; i++)
        {
            tempName = sitName + (i + 1).ToString();
            // Passing 255 as the site id means a site holding this name counts as taken unless its
            // own id is 255.
            if (SiteNameTaken(tempName, 255, eibDevData) == false)
                break;
        }
        return tempName;
    }

    /// <summary>
    /// True when another site, one with a different usId, already has this name, so a site that
    /// keeps its own name is not reported as a clash.
    /// </summary>
    public bool SiteNameTaken(string siteName, byte siteId, Codeplug eibDevData)
    {
        bool hasFound = false;
        foreach (DBT_SITE_INFO siteInfo in eibDevData.SiteInfos)
        {
            if (siteInfo.strName == siteName)
            {
                if (siteInfo.usId != siteId)
                {
                    hasFound = true;
                    break;
                }
            }
        }
        return hasFound;
    }

    /// <summary>
    /// Builds the list for a scan: first the special entries, then the channels. In every mode
    /// except Digit these are the members in usnChArray, skipping the two reserved ids and sel; in
    /// Digit mode they are every channel in lstChannel.
    /// </summary>
    public IList<ListItem> BuildScanItems(DBT_SCAN DBT_Scan, ProgrammingIds.ListFilterMode type_, IList<DBT_CHANNEL> lstChannel, ushort sel)
    {
        int i;
        IList<ListItem> lstChanneAll = new List<ListItem>();
        ListItem currentItem = null;

        if (type_ == ProgrammingIds.ListFilterMode.All || type_ == ProgrammingIds.ListFilterMode.Analog)
        {
            ushort all = 0xFFFF;
            currentItem = new ListItem(all.ToString(), CodeplugBuilder.ListItemNames["all"]);
            lstChanneAll.Add(currentItem);
        }

        // The virtual-number entry is left out only when sel is itself 0xFFFE.
        if (sel != 0xFFFE)
        {
            ushort virtualNo = 0xFFFE;
            currentItem = new ListItem(virtualNo.ToString(), CodeplugBuilder.ListItemNames["Virtual Number"]);
            lstChanneAll.Add(currentItem);
        }

        if (type_ == ProgrammingIds.ListFilterMode.Digit)
        {
            currentItem = new ListItem(0xFFFD.ToString(), CodeplugBuilder.ListItemNames["Current Zone"]);
            lstChanneAll.Add(currentItem);
        }

        string strChNam = string.Empty;
        if (type_ != ProgrammingIds.ListFilterMode.Digit)
        {
            for (i = 0; i < DBT_Scan.usnChArray.Length; i++)
            {
                if (DBT_Scan.usnChArray[i] != 0xFFFF && DBT_Scan.usnChArray[i] != 0xFFFE && DBT_Scan.usnChArray[i] != sel)
                {
                    strChNam = getStringFromCH(DBT_Scan.usnChArray[i], lstChannel);
                    if (strChNam != string.Empty)
                    {
                        currentItem = new ListItem(DBT_Scan.usnChArray[i].ToString(), strChNam);
                        lstChanneAll.Add(currentItem);
                    }
                    else
                    {
                        // A member id with no matching channel is overwritten with 0xFFFF in the
                        // caller's scan array, so building the list also prunes the scan of
                        // deleted channels.
                        DBT_Scan.usnChArray[i] = 0xFFFF;
                    }
                }
            }
        }
        else
        {//数字时隐藏全部通道
            // This branch ignores both usnChArray and sel and lists every channel whose id is not
            // 0xFFFF.
            foreach (DBT_CHANNEL dbCh in lstChannel)
            {
                if (dbCh.usChId != 0xFFFF)
                {
                    currentItem = new ListItem(dbCh.usChId.ToString(), dbCh.strName);
                    lstChanneAll.Add(currentItem);
                }
            }
        }


        return lstChanneAll;
    }

    /// <summary>
    /// Lists the channels that can still be added to the scan: ids other than 0xFFFF, not
    /// virtual-cluster channels, and not already in usnChArray. Each channel is checked against the
    /// whole array.
    /// </summary>
    public IList<ListItem> BuildUnassignedChannelItems(DBT_SCAN DBT_Scan, IList<DBT_CHANNEL> channelList)
    {
        bool isExist = false;
        IList<ListItem> lstChanneAll = new List<ListItem>();
        ListItem currentItem = null;

        // OrderBy is stable, so channels are grouped by ucChType and keep their original order
        // within each type.
        IList<DBT_CHANNEL> sortChannelList = channelList.OrderBy<DBT_CHANNEL, byte>(i => i.ucChType).ToList();
        foreach (DBT_CHANNEL dbCh in sortChannelList)
        {
            isExist = false;
            if (dbCh.usChId != 0xFFFF && dbCh.tDigital.Part2SDC.ubVirtualCluster == false)
            {
                foreach (ushort id in DBT_Scan.usnChArray)
                {
                    if (dbCh.usChId == id)
                    {
                        isExist = true;
                        break;
                    }
                }

                if (isExist == false)
                {
                    currentItem = new ListItem(dbCh.usChId.ToString(), dbCh.strName);
                    lstChanneAll.Add(currentItem);
                }
            }

        }


        return lstChanneAll;
    }

    /// <summary>
    /// Returns the name of the first channel with this id, or an empty string that BuildScanItems
    /// treats as "channel not found".
    /// </summary>
    private string getStringFromCH(ushort dmrCh, IList<DBT_CHANNEL> IchAll)
    {
        string strRet = string.Empty;
        foreach (DBT_CHANNEL ich in IchAll)
        {
            if (ich.usChId == dmrCh)
            {
                strRet = ich.strName;
                break;
            }
        }
        return strRet;
    }

    /// <summary>
    /// Removes the first site with this id, then resets ueSite to 255 on every channel of type 0
    /// that pointed at it; other channel types are left alone.
    /// </summary>
    public void RemoveSite(ushort sitID, Codeplug eibDevData)
    {
        int i;
        for (i = 0; i < eibDevData.SiteInfos.Count; i++)
        {
            if (sitID == eibDevData.SiteInfos[i].usId)
            {
                eibDevData.SiteInfos.RemoveAt(i);
                break;
            }
        }

        DBT_CHANNEL dbChange = new DBT_CHANNEL(0, 0, 0, 0, null);
        for (int j = 0; j < eibDevData.Channels().Count; j++)
        {
            dbChange = eibDevData.Channels()[j];
            if (dbChange.ucChType == 0)
            {
                if (dbChange.tDigital.ueSite == sitID)
                {
                    dbChange.tDigital.ueSite = 255;
                }
            }
            // Each channel is written back to its slot, so the change is kept even if DBT_CHANNEL
            // is a value type.
            eibDevData.Channels()[j] = dbChange;
        }
    }

    /// <summary>
    /// Returns the first site with this id, or null when none matches; callers must check for null.
    /// </summary>
    public DBT_SITE_INFO FindSiteInfo(ushort siteId, Codeplug eibDevData)
    {
        DBT_SITE_INFO sitInfo = null;
        for (int i = 0; i < eibDevData.SiteInfos.Count; i++)
        {
            if (siteId == eibDevData.SiteInfos[i].usId)
            {
                sitInfo = eibDevData.SiteInfos[i];
                break;
            }
        }
        return sitInfo;
    }

    /// <summary>
    /// True only when one existing entry matches both RxFre and TxFre; a match on just one of them
    /// does not count.
    /// </summary>
    public bool HasSiteFreq(DBT_SITE_FREQ freInfo, DBT_SITE_INFO sitInfo)
    {
        bool hadSite = false;
        uint rxFre;

        foreach (DBT_SITE_FREQ sitefreq in sitInfo.lstSiteFreq)
        {
            rxFre = sitefreq.RxFre;
            if (rxFre.Equals(freInfo.RxFre))
            {
                if (sitefreq.TxFre.Equals(freInfo.TxFre))
                {
                    hadSite = true;
                    break;
                }
            }
        }

        return hadSite;
    }

    /// <summary>
    /// Works on a copy, so freInfo is not changed. While the pair clashes with an entry, both
    /// values are raised by 1,000,000 and the scan restarts from the start of the list: if
    /// 400000000/410000000 and 401000000/411000000 are taken, the result is 402000000/412000000.
    /// </summary>
    public DBT_SITE_FREQ MakeUniqueSiteFreq(DBT_SITE_FREQ freInfo, DBT_SITE_INFO sitInfo)
    {
        bool isContinue;
        DBT_SITE_FREQ sitefreq = new DBT_SITE_FREQ();
        sitefreq.RxFre = freInfo.RxFre;
        sitefreq.TxFre = freInfo.TxFre;

        do
        {
            isContinue = true;
            foreach (DBT_SITE_FREQ freq in sitInfo.lstSiteFreq)
            {
                uint rxFre = freq.RxFre;
                if (rxFre.Equals(sitefreq.RxFre))
                {
                    if (freq.TxFre.Equals(sitefreq.TxFre))
                    {
                        sitefreq.RxFre += 1000000;
                        sitefreq.TxFre += 1000000;
                        isContinue = false;
                        break;
                    }
                }
            }
        } while (false == isContinue);

        return sitefreq;
    }
}
