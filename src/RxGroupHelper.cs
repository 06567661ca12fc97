/*
 * Finds, names, numbers and removes receive group lists in a Codeplug, and sorts its digital
 * contacts into group members and others. Every method first passes the model code to
 * RadioModelCatalog.IsSpecialModelCode. For those models groups are keyed by the 16-bit usRglId,
 * 0xffff means no group, and ItemLimits.ChannelCapacity bounds ids and names. For other models
 * they use the 8-bit ucRglId, 0xff and SizeLimits.MaxSiteFrequencies. The lists are read through
 * the codeplug's accessors on each use, and RemoveGroup changes them in place.
 */
using BFDX_Common;
using System.Collections.Generic;
using TD930_Model;

public sealed class RxGroupHelper
{
    /// <summary>
    /// Returns the first group whose id field for this model equals groupId, or null if none does.
    /// </summary>
    public DBT_RX_GROUP_LIST FindGroupById(ushort groupId, Codeplug codeplug)
    {
        string str = codeplug.ConnectionState().ModelCode;
        DBT_RX_GROUP_LIST dt_rx_group_list = null;
        if (RadioModelCatalog.IsSpecialModelCode(str))
        {
            for (int i = 0; i < codeplug.RxGroupLists().Count; i++)
            {
                if (codeplug.RxGroupLists()[i].usRglId == groupId)
                {
                    dt_rx_group_list = codeplug.RxGroupLists()[i];
                    break;
                }
            }
            return dt_rx_group_list;
        }
        for (int j = 0; j < codeplug.RxGroupLists().Count; j++)
        {
            if (codeplug.RxGroupLists()[j].ucRglId == groupId)
            {
                dt_rx_group_list = codeplug.RxGroupLists()[j];
                break;
            }
        }
        return dt_rx_group_list;
    }

    /// <summary>
    /// Returns the lowest id from 0 up that no group uses, checking each candidate against every
    /// group; e.g. ids 0, 1 and 3 in use give 2. If every id in the range is taken, the result
    /// stays 0.
    /// </summary>
    public ushort FindFreeGroupId(Codeplug codeplug)
    {
        int num;
        string str = codeplug.ConnectionState().ModelCode;
        ushort num2 = 0;
        if (RadioModelCatalog.IsSpecialModelCode(str))
        {
            for (num = 0; num < ItemLimits.ChannelCapacity; num++)
            {
                bool flag = false;
                foreach (DBT_RX_GROUP_LIST dt_rx_group_list in codeplug.RxGroupLists())
                {
                    if (dt_rx_group_list.usRglId == num)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    num2 = (ushort)num;
                    break;
                }
            }
            return num2;
        }
        for (num = 0; num < SizeLimits.MaxSiteFrequencies; num++)
        {
            bool flag2 = false;
            foreach (DBT_RX_GROUP_LIST dt_rx_group_list2 in codeplug.RxGroupLists())
            {
                if (dt_rx_group_list2.ucRglId == num)
                {
                    flag2 = true;
                    break;
                }
            }
            if (!flag2)
            {
                num2 = (byte) num;
                break;
            }
        }
        return num2;
    }

    /// <summary>
    /// Tries the localized "new_name" text followed by 1, 2, 3 and so on, and stops at the first
    /// name no group has; with Name1 and Name2 present, the result is Name3. When every candidate
    /// is taken, the last one tried is returned, and a zero range gives an empty string.
    /// </summary>
    public string NextGroupName(Codeplug codeplug)
    {
        string text = CodeplugBuilder.ListItemNames["new_name"];
        string str2 = codeplug.ConnectionState().ModelCode;
        string str3 = string.Empty;
        int num = 0;
        if (RadioModelCatalog.IsSpecialModelCode(str2))
        {
            num = ItemLimits.ChannelCapacity;
        }
        else
        {
            num = SizeLimits.MaxSiteFrequencies;
        }
        for (int i = 0; i < num; i++)
        {
            str3 = text + (i + 1).ToString();
            // Passing 0xff as excludedId means a group whose id is 0xff does not count as a clash.
            if (!this.IsGroupNameTaken(str3, 0xff, codeplug))
            {
                break;
            }
        }
        return str3;
    }

    /// <summary>
    /// A name is taken if any other group has exactly that name (case-sensitive). The group with
    /// excludedId is skipped so a renamed group does not clash with its own name.
    /// </summary>
    public bool IsGroupNameTaken(string name, ushort excludedId, Codeplug codeplug)
    {
        bool flag = false;
        if (RadioModelCatalog.IsSpecialModelCode(codeplug.ConnectionState().ModelCode))
        {
            foreach (DBT_RX_GROUP_LIST dt_rx_group_list in codeplug.RxGroupLists())
            {
                if ((dt_rx_group_list.strName == name) && (dt_rx_group_list.usRglId != excludedId))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }
        foreach (DBT_RX_GROUP_LIST dt_rx_group_list2 in codeplug.RxGroupLists())
        {
            if ((dt_rx_group_list2.strName == name) && (dt_rx_group_list2.ucRglId != excludedId))
            {
                flag = true;
                break;
            }
        }
        return flag;
    }

    /// <summary>
    /// Returns null for a group whose id is the model's no-group value. Otherwise each digital
    /// contact that DecodeCallerId reports with call type 1 goes to members if its contact id is in
    /// the group's usnGroupArray, or else to the returned list. Contacts of other types go to
    /// neither, and members is appended to, not cleared.
    /// </summary>
    public IList<ListItem> BuildContactItems(DBT_RX_GROUP_LIST group, ref IList<ListItem> members, Codeplug codeplug)
    {
        ContactManager contactManager = new ContactManager();
        int callType = 0;
        int callNumber = 0;
        IList<ListItem> list = new List<ListItem>();
        ListItem item = null;
        bool flag = false;
        string str = codeplug.ConnectionState().ModelCode;
        int index;
        if (RadioModelCatalog.IsSpecialModelCode(str))
        {
            if (group.usRglId == 0xffff)
            {
                return null;
            }
        }
        else if (group.ucRglId == 0xff)
        {
            return null;
        }
        for (index = 0; index < codeplug.DigitalContacts().Count; index++)
        {
            flag = false;
            contactManager.DecodeCallerId(codeplug.DigitalContacts()[index].ulCallerId, ref callType, ref callNumber, codeplug.ConnectionState().ContactAdv, codeplug.DmrBasic().ucCallMode == 2);
            if (callType != 1)
            {
                continue;
            }
            foreach (ushort num3 in group.usnGroupArray)
            {
                // 0xffff slots in usnGroupArray are skipped, so a contact with id 0xffff never
                // counts as a member.
                if ((num3 != 0xffff) && (num3 == codeplug.DigitalContacts()[index].usContactId))
                {
                    item = new ListItem(codeplug.DigitalContacts()[index].usContactId.ToString(), codeplug.DigitalContacts()[index].strName);
                    members.Add(item);
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                item = new ListItem(codeplug.DigitalContacts()[index].usContactId.ToString(), codeplug.DigitalContacts()[index].strName);
                list.Add(item);
            }
        }
        return list;
    }

    /// <summary>
    /// Removes the first group with this id. Then, for every channel whose ucChType is not 1 and
    /// that pointed at this group, it sets the rx group id to the no-group value.
    /// </summary>
    public void RemoveGroup(ushort groupId, Codeplug codeplug)
    {
        int count;
        int index;
        string str = codeplug.ConnectionState().ModelCode;
        if (RadioModelCatalog.IsSpecialModelCode(str))
        {
            for (count = 0; count < codeplug.RxGroupLists().Count; count++)
            {
                if (codeplug.RxGroupLists()[count].usRglId == groupId)
                {
                    codeplug.RxGroupLists().RemoveAt(count);
                    break;
                }
            }
            for (count = 0; count < codeplug.Channels().Count; count++)
            {
                DBT_CHANNEL dt_channel = codeplug.Channels()[count];
                if (dt_channel.ucChType != 1)
                {
                    // The digital settings are read out, changed and assigned back to the channel,
                    // and the channel is assigned back into the list whether or not it changed.
                    DBT_CHANNEL_DIGITAL tDigital = dt_channel.tDigital;
                    if (tDigital.usRxGroupListId == groupId)
                    {
                        tDigital.usRxGroupListId = 0xffff;
                    }
                    dt_channel.tDigital = tDigital;
                }
                codeplug.Channels()[count] = dt_channel;
            }
        }
        else
        {
            for (index = 0; index < codeplug.RxGroupLists().Count; index++)
            {
                if (codeplug.RxGroupLists()[index].ucRglId == groupId)
                {
                    codeplug.RxGroupLists().RemoveAt(index);
                    break;
                }
            }
            for (index = 0; index < codeplug.Channels().Count; index++)
            {
                DBT_CHANNEL dt_channel2 = codeplug.Channels()[index];
                if (dt_channel2.ucChType != 1)
                {
                    DBT_CHANNEL_DIGITAL q_digital2 = dt_channel2.tDigital;
                    if (q_digital2.ucRxGroupListId == groupId)
                    {
                        q_digital2.ucRxGroupListId = 0xff;
                    }
                    dt_channel2.tDigital = q_digital2;
                }
                codeplug.Channels()[index] = dt_channel2;
            }
        }
    }
}
