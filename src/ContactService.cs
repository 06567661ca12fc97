/*
 * Finds free slots and default values in a codeplug's personal-contact list, checks names for
 * clashes, and edits the list in place. Each search binds a delegate to a small private object
 * once. It then changes that object's field between LINQ queries, so the same predicate tests a
 * new candidate on every pass. Every search is bounded by ItemLimits.TotalCallSlots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TD930_Model;

/// <summary>
/// 个人联系人管理
/// </summary>
public sealed partial class ContactService
{
    /// <summary>
    /// 查找未被占用的联系人编号
    /// </summary>
    public ushort FindFreeContactId(Codeplug codeplug)
    {
        // Stays 0 when every id below TotalCallSlots is taken, so a result of 0 alone does not
        // show that id 0 is free.
        ushort contactId = 0;
        FreeIdScan scan = new FreeIdScan();
        // The delegate reads scan.Index each time it runs; because Any() enumerates at once, each
        // pass tests the Index just set by the loop header.
        Func<DBT_PCONTACT, bool> isUsed = scan.IsUsed;
        for (scan.Index = 0; scan.Index < ItemLimits.TotalCallSlots; scan.Index++)
        {
            IEnumerable<DBT_PCONTACT> found = codeplug.PersonalContacts.Cast<DBT_PCONTACT>().Where(isUsed);
            if (!found.Any())
            {
                contactId = (ushort)scan.Index;
                break;
            }
        }
        return contactId;
    }

    /// <summary>
    /// 查找未被占用的位置
    /// </summary>
    public ushort FindFreeSlot(Codeplug codeplug)
    {
        // Same scan as FindFreeContactId, but over usSortId; falls back to 0 when no position is
        // free.
        ushort slot = 0;
        FreeIndexScan scan = new FreeIndexScan();
        Func<DBT_PCONTACT, bool> isUsed = scan.IsUsed;
        for (scan.Index = 0; scan.Index < ItemLimits.TotalCallSlots; scan.Index++)
        {
            IEnumerable<DBT_PCONTACT> found = codeplug.PersonalContacts.Cast<DBT_PCONTACT>().Where(isUsed);
            if (!found.Any())
            {
                slot = (ushort)scan.Index;
                break;
            }
        }
        return slot;
    }

    /// <summary>
    /// 生成下一个可用的号码
    /// </summary>
    public string NextPhoneNumber(Codeplug codeplug)
    {
        PhoneNumberScan scan = new PhoneNumberScan();
        scan.PhoneNumber = StringResolver.GetString(1686903036);
        if (codeplug.PersonalContacts.Count > 0)
        {
            // Starts from the last list entry's number plus one, e.g. "1005" gives candidate
            // "1006"; strPhoneNum must parse as a long or long.Parse throws.
            scan.PhoneNumber = codeplug.PersonalContacts[codeplug.PersonalContacts.Count - 1].strPhoneNum;
            scan.PhoneNumber = (long.Parse(scan.PhoneNumber) + 1L).ToString();

            Func<DBT_PCONTACT, bool> isUsed = scan.IsUsed;
            // Retries up to TotalCallSlots times while some contact already has the candidate
            // number, stopping at the first unused one.
            for (int i = 1; i <= ItemLimits.TotalCallSlots; i++)
            {
                IEnumerable<DBT_PCONTACT> found = codeplug.PersonalContacts.Cast<DBT_PCONTACT>().Where(isUsed);
                if (!found.Any())
                    break;
                scan.PhoneNumber = (long.Parse(scan.PhoneNumber) + 1L + i).ToString();
            }

            // A candidate longer than 16 digits is pulled back by twice TotalCallSlots, then
            // stepped forward past each number found in use.
            if (scan.PhoneNumber.Length > 16)
            {
                scan.PhoneNumber = (long.Parse(scan.PhoneNumber) - ItemLimits.TotalCallSlots * 2).ToString();
                Func<DBT_PCONTACT, bool> isUsedAfterWrap = scan.IsUsedAfterWrap;
                for (int i = 1; i <= ItemLimits.TotalCallSlots; i++)
                {
                    IEnumerable<DBT_PCONTACT> found = codeplug.PersonalContacts.Cast<DBT_PCONTACT>().Where(isUsedAfterWrap);
                    if (found.Any())
                        scan.PhoneNumber = (long.Parse(scan.PhoneNumber) + 1L + i).ToString();
                }
            }
        }
        return scan.PhoneNumber;
    }

    /// <summary>
    /// 生成下一个未被使用的联系人名称
    /// </summary>
    public string NextContactName(Codeplug codeplug)
    {
        // The prefix comes from the builder's localized item-name table; candidates are prefix1,
        // prefix2 and so on.
        string prefix = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902990)];
        string name = string.Empty;
        for (int i = 0; i < ItemLimits.TotalCallSlots; i++)
        {
            name = prefix + (i + 1).ToString();
            // ushort.MaxValue is passed as the excluded id, so every contact counts unless one has
            // that id.
            if (!ContactNameExists(name, ushort.MaxValue, codeplug))
                break;
        }
        // If every candidate is taken, the last one tried (prefix plus TotalCallSlots) is returned
        // anyway.
        return name;
    }

    /// <summary>
    /// True when a contact other than the one with contactId has exactly this name. The comparison
    /// is ordinal and case-sensitive, and excluding the edited contact keeps it from clashing with
    /// itself.
    /// </summary>
    public bool ContactNameExists(string name, ushort contactId, Codeplug codeplug)
    {
        NameMatchFilter filter = new NameMatchFilter();
        filter.Name = name;
        filter.ContactId = contactId;
        IEnumerable<DBT_PCONTACT> found = codeplug.PersonalContacts.Cast<DBT_PCONTACT>().Where(new Func<DBT_PCONTACT, bool>(filter.Matches));
        return found.Any();
    }

    /// <summary>
    /// Same test as the other overload, with the id and name parameters in the opposite order.
    /// </summary>
    public bool ContactNameExists(ushort contactId, string name, Codeplug codeplug)
    {
        ContactIdNameFilter filter = new ContactIdNameFilter();
        filter.ContactId = contactId;
        filter.Name = name;
        IEnumerable<DBT_PCONTACT> found = codeplug.PersonalContacts.Cast<DBT_PCONTACT>().Where(new Func<DBT_PCONTACT, bool>(filter.Matches));
        return found.Any();
    }

    /// <summary>
    /// 删除指定编号的联系人
    /// </summary>
    public void RemoveContact(ushort contactId, Codeplug codeplug)
    {
        // Removes only the first contact with this id and returns; if none matches, the list is
        // left unchanged.
        for (int i = 0; i < codeplug.PersonalContacts.Count; i++)
        {
            if (codeplug.PersonalContacts[i].usContactId == contactId)
            {
                codeplug.PersonalContacts.RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// 按当前顺序重新编排排序号
    /// </summary>
    public void ReindexContacts(Codeplug codeplug)
    {
        // Sort ids become list positions, e.g. after removing the second of three contacts the
        // remaining two get 0 and 1.
        for (int i = 0; i < codeplug.PersonalContacts.Count; i++)
        {
            DBT_PCONTACT contact = codeplug.PersonalContacts[i];
            contact.usSortId = (ushort)i;
            codeplug.PersonalContacts[i] = contact;
        }
    }

    private sealed partial class ContactIdNameFilter
    {
        public ushort ContactId;
        public string Name;

        public bool Matches(DBT_PCONTACT contact)
        {
            return contact.usContactId != ContactId && contact.strName == Name;
        }
    }

    private sealed partial class FreeIdScan
    {
        public int Index;

        public bool IsUsed(DBT_PCONTACT contact)
        {
            return contact.usContactId == Index;
        }
    }

    private sealed partial class FreeIndexScan
    {
        public int Index;

        public bool IsUsed(DBT_PCONTACT contact)
        {
            return contact.usSortId == Index;
        }
    }

    private sealed partial class NameMatchFilter
    {
        public string Name;
        public ushort ContactId;

        public bool Matches(DBT_PCONTACT contact)
        {
            return contact.usContactId != ContactId && contact.strName == Name;
        }
    }

    private sealed partial class PhoneNumberScan
    {
        public string PhoneNumber;

        public bool IsUsed(DBT_PCONTACT contact)
        {
            return contact.strPhoneNum == PhoneNumber;
        }

        public bool IsUsedAfterWrap(DBT_PCONTACT contact)
        {
            return contact.strPhoneNum == PhoneNumber;
        }
    }
}
