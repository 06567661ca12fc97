using System.Collections.Generic;
using System.Linq;
using System.Text;
using TD930_Model;
using BFDX_Common;
using Protocol_Model;

/// <summary>
/// Helper for digital contact groups (DCG) held in a codeplug; each group is keyed by a byte ID,
/// and ID 0 is read as the default group.
/// </summary>
public sealed class DcgHelper
{
    private CodeplugBuilder builder = new CodeplugBuilder();

    /// <summary>
    /// Returns the lowest ID from 0 up to SizeLimits.SmallSiteLimit-1 that no group uses. If every
    /// ID is taken it also returns 0, so a full table is indistinguishable from a free ID 0.
    /// </summary>
    public byte FindFreeDcgId(Codeplug codeplug)
    {
        byte b = 0;

        bool bo;
        // Each candidate rescans the whole group list, so the cost grows as limit times group
        // count.
        for (int i = 0; i < SizeLimits.SmallSiteLimit; i++)
        {
            bo = false;
            foreach (DcgRecord dcg in codeplug.Dcgs())
            {
                if (dcg.ucDcgId == i)
                {
                    bo = true;
                    break;
                }
            }
            if (bo == false)
            {
                b = (byte)i;
                break;
            }
        }
        return b;
    }

    /// <summary>
    /// Builds "&lt;prefix&gt;1", "&lt;prefix&gt;2", … and returns the first name no group holds. If
    /// all are taken it returns the last candidate tried, which is already in use.
    /// </summary>
    public string GenerateUniqueName(Codeplug codeplug)
    {
        string s = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943810)];
        string name = string.Empty;
        for (int i = 0; i < SizeLimits.SmallSiteLimit; i++)
        {
            name = s + (i + 1).ToString();
            // Passing 255 as the ID means no existing group is excluded from the check.
            if (!this.IsNameTaken(name, 255, codeplug))
            {
                break;
            }
        }
        return name;
    }

    /// <summary>
    /// 验证DCG表是否已经存在name
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public bool IsNameTaken(string name, byte id, Codeplug app)
    {
        bool result = false;
        foreach (DcgRecord d in app.Dcgs())
        {
            if (d.strName != name)
            {
                continue;
            }
            if (d.ucDcgId == id)
            {
                continue;
            }
            result = true;
            break;
        }
        return result;
    }

    /// <summary>
    /// 将Dcg中联系人分成两部分
    /// </summary>
    /// <param name="dcg"></param>
    /// <param name="app"></param>
    public IList<ListItem> SplitContactsByGroup(DcgRecord dcg, Codeplug app, out IList<ListItem> notExistItem)
    {
        ContactManager contactManager = new ContactManager();
        int f = 0, d = 0;
        bool b = false;
        notExistItem = new List<ListItem>();
        IList<ListItem> existItem = new List<ListItem>();
        for (int i = 0; i < app.DigitalContacts().Count; i++)
        {
            b = false;
            // The decoded values f and d are not read afterwards.
            contactManager.DecodeCallerId(app.DigitalContacts()[i].ulCallerId, ref f, ref d, app.ConnectionState().ContactAdv, app.DmrBasic().ucCallMode == 2);
            // The 0xFFFF empty-slot marker never matches a contact ID below 0xFFFF, so empty slots
            // add nothing.
            foreach (int id in dcg.usnContactArray)
            {
                if (id == app.DigitalContacts()[i].usContactId)
                {
                    b = true;
                    break;
                }
            }
            if (b)
            {
                existItem.Add(new ListItem(app.DigitalContacts()[i].usContactId.ToString(), app.DigitalContacts()[i].strName));
            }
            else
            {
                notExistItem.Add(new ListItem(app.DigitalContacts()[i].usContactId.ToString(), app.DigitalContacts()[i].strName));
            }
        }
        return existItem;
    }


    /// <summary>
    /// 获取DCG表中已有的联系人个数
    /// </summary>
    /// <param name="dcg"></param>
    /// <returns></returns>
    public int CountAssignedContacts(DcgRecord dcg)
    {
        int cnt = 0;
        for (int i = 0; i < dcg.usnContactArray.Length; i++)
        {
            // 0xFFFF marks an empty slot in the member array; every other value counts, including
            // duplicates.
            if (dcg.usnContactArray[i] != 0xFFFF)
            {
                cnt++;
            }
        }
        return cnt;
    }

    public void RemoveDcgById(byte dcgId, Codeplug app)
    {
        for (int i = 0; i < app.Dcgs().Count; i++)
        {
            if (app.Dcgs()[i].ucDcgId == dcgId)
            {
                // Only the first group with this ID is removed; stopping here also keeps the index
                // valid after RemoveAt.
                app.Dcgs().RemoveAt(i);
                break;
            }
        }
    }

    public DcgRecord GetDefaultDcg(Codeplug codeplug)
    {
        IList<DcgRecord> l = codeplug.Dcgs();
        List<DcgRecord> dcgList = new List<DcgRecord>();
        dcgList = 
            (from dcg in l
             where dcg.ucDcgId == 0
             select dcg).ToList<DcgRecord>();
        // Throws ArgumentOutOfRangeException when no group has ID 0; callers rely on the default
        // group always being present.
        return dcgList[0];
    }

    /// <summary>
    /// Returns null when no group has the ID.
    /// </summary>
    public DcgRecord FindDcgById(byte dcgId, Codeplug ap)
    {
        DcgRecord result = null;
        for (int i = 0; i < ap.Dcgs().Count; i++)
        {
            if (ap.Dcgs()[i].ucDcgId == dcgId)
            {
                result = ap.Dcgs()[i];
                break;
            }
        }
        return result;
    }
}
