/*
 * Turns the device settings' preset tables into lists of value/text pairs for drop-down lists:
 * uplink and downlink short-message presets, status presets, individual and DMR contacts, the
 * actions allowed for one contact, and a fixed set of numbered channels. Each method builds a new
 * list on every call and skips table entries whose id is the value 255 or 0xffff. Several lists
 * start with, or fall back to, a placeholder item that uses that same id and takes its text from a
 * localized resource. The contact lists and the caller-action list split each contact's call id
 * with ContactManager2.SplitCallId, using the transport's ContactAdv flag, and then filter or
 * branch on the level it returns.
 */
using System.Collections.Generic;
using TD930DT_Model;

/// <summary>
/// 下拉列表项生成类
/// </summary>
public sealed class ListItemBuilder2
{
    #region 成员
    private CodeplugHelpers dmtDic = new CodeplugHelpers();
    #endregion

    #region 公共函数

    #region 获取信息接口
    /// <summary>
    /// 获取上行短信预设
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetCsSmsItems(DeviceSettings settings)
    {
        // DecodeText turns each preset's strContent into the item text. The item value is the
        // preset id as a decimal string, so id 3 gives "3".
        DbtStatusManager dm = new DbtStatusManager();
        IList<BFDX_Common.ListItem> retval = new List<BFDX_Common.ListItem>();
        foreach (CS_DBT_SMS i in settings.CsSms())
        {
            // Entries whose id is 255 are left out of the list.
            if (i.ucSmsId != 255)
            {
                retval.Add(new BFDX_Common.ListItem(i.ucSmsId.ToString(), dm.DecodeText(i.strContent)));
            }
        }
        // When no preset passes the filter, one placeholder with id "255" and localized text is
        // returned instead, so this method never returns an empty list.
        if (retval.Count == 0)
        {
            retval.Add(new BFDX_Common.ListItem(
                    ((byte)255).ToString(),
                    CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        }
        return retval;
    }

    /// <summary>
    /// 获取下行短信预设
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetNsSmsItems(DeviceSettings settings)
    {
        DbtStatusManager dm = new DbtStatusManager();
        IList<BFDX_Common.ListItem> retval = new List<BFDX_Common.ListItem>();
        foreach (NS_DBT_SMS i in settings.NsSms())
        {
            if (i.ucSmsId != 255)
            {
                retval.Add(new BFDX_Common.ListItem(i.ucSmsId.ToString(), dm.DecodeText(i.strContent)));
            }
        }
        // No placeholder is added here, so this list can be empty. GetCallerContactItems relies on
        // Count > 0 to decide whether to offer the short-message action.
        return retval;
    }

    /// <summary>
    /// 获取状态预设
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetCsStatusItems(DeviceSettings settings)
    {
        CS_DBT_STATUS cs;
        DbtStatusManager dm = new DbtStatusManager();
        IList<BFDX_Common.ListItem> retval = new List<BFDX_Common.ListItem>();
        foreach (CS_DBT_STATUS i in settings.CsStatuses())
        {
            cs = i;
            if (cs.ucStatusId == 255)
            {
                continue;
            }
            // The status content is used as it is, without DecodeText, unlike the two
            // short-message lists.
            retval.Add(new BFDX_Common.ListItem(
                cs.ucStatusId.ToString(), cs.strContent));
        }
        // Same fallback as GetCsSmsItems: a single placeholder with id "255" when no status
        // remains.
        if (retval.Count == 0)
        {
            retval.Add(new BFDX_Common.ListItem(((byte)255).ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        }
        return retval;
    }

    /// <summary>
    /// 获取个呼联系人
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetNsContactItems(DeviceSettings settings)
    {
        ContactManager2 cm = new ContactManager2();
        IList<BFDX_Common.ListItem> retval = new List<BFDX_Common.ListItem>();
        // The placeholder always comes first, with id "65535" (0xffff in decimal), so the list is
        // never empty.
        retval.Add(new BFDX_Common.ListItem(
            (0xffff).ToString(),
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        int level = 0, duress = 0;
        // The ContactAdv flag is read once before the loop and used for every SplitCallId call.
        // level is overwritten with each contact's split level.
        bool advance = settings.Transport().ContactAdv;
        foreach (NS_DBT_DCONTACT i in settings.NsDigitalContacts())
        {
            if (i.usContactId != 0xffff)
            {
                cm.SplitCallId(i.ulCallerId, ref level, ref duress, advance);
                // Contacts whose split level is 3 are left out. All other levels are listed under
                // their contact id and name.
                if (level != 3)
                {
                    retval.Add(new BFDX_Common.ListItem(i.usContactId.ToString(), i.strDContactName));
                }
            }
        }
        return retval;
    }

    /// <summary>
    /// 获取DMR联系人
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetDmrContactItems(DeviceSettings settings)
    {
        ContactManager2 cm = new ContactManager2();
        IList<BFDX_Common.ListItem> retval = new List<BFDX_Common.ListItem>();
        retval.Add(new BFDX_Common.ListItem(
            (0xffff).ToString(),
            CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        int level = 0, duress = 0;
        // Same setup as GetNsContactItems: the placeholder comes first, and the ContactAdv flag is
        // read once for all split calls.
        bool advance = settings.Transport().ContactAdv;
        foreach (CS_DBT_DMRCONTACT_LIST i in settings.CsDmrContactLists())
        {
            if (i.ucContactID != 0xffff)
            {
                cm.SplitCallId(i.ucCallID, ref level, ref duress, advance);
                // A DMR contact is excluded only when its level is 1 and its call type is 2 at the
                // same time. Either condition alone keeps it, so level 1 with call type 0 is
                // listed.
                if (level != 1 || i.ucCallType != 2)
                {
                    retval.Add(new BFDX_Common.ListItem(i.ucContactID.ToString(), i.strDMRName));
                }
            }
        }
        return retval;
    }
    #endregion

    #region 信息请求函数
    /// <summary>
    /// 获取联系人可用的信息操作
    /// </summary>
    /// <param name="con">联系人索引</param>
    /// <param name="level">保密级别</param>
    /// <param name="settings"></param>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetCallerContactItems(ushort con, ref int level, DeviceSettings settings)
    {
        ContactManager2 cm = new ContactManager2();
        IList<BFDX_Common.ListItem> retval;
        // The contact is looked up by id in the settings. An unknown id returns null rather than
        // an empty list, so callers must check for null.
        NS_DBT_DCONTACT dc = cm.FindContactById(con, settings);
        if (dc == null)
        {
            return null;
        }
        retval = new List<BFDX_Common.ListItem>();
        int duress = 0;
        // level is a ref parameter, so the caller gets the split level back in every case. When
        // the level is neither 1 nor 2, the returned list is empty.
        cm.SplitCallId(dc.ulCallerId, ref level, ref duress, settings.Transport().ContactAdv);
        if (level == 1)
        {
            retval.Add(new BFDX_Common.ListItem(
                StringResolver.GetString(1686946642),
                CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898028)]));
            // The short-message action is offered only when at least one downlink preset exists.
            // GetNsSmsItems rebuilds its whole list just to get this count.
            if (GetNsSmsItems(settings).Count > 0)
            {
                retval.Add(new BFDX_Common.ListItem(
                    StringResolver.GetString(1686954255),
                    CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686917042)]));
            }
        }
        else if (level == 2)
        {
            // Level 2 gets a different first action, the same conditional short-message action,
            // and a third action that is always added last.
            retval.Add(new BFDX_Common.ListItem(
                StringResolver.GetString(1686947238),
                CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898023)]));
            if (GetNsSmsItems(settings).Count > 0)
            {
                retval.Add(new BFDX_Common.ListItem(
                    StringResolver.GetString(1686954255),
                    CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686917042)]));
            }
            retval.Add(new BFDX_Common.ListItem(
                StringResolver.GetString(1686954261),
                CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898042)]));
        }

        return retval;
    }

    /// <summary>
    /// 获取预设列表
    /// </summary>
    /// <returns></returns>
    public IList<BFDX_Common.ListItem> GetChannelItems()
    {
        // Produces 18 items: the placeholder with id "255", then ids "0" to "16". Each label is a
        // localized prefix followed by the id plus one, so i = 0 gives value "0" and label prefix
        // + "1".
        IList<BFDX_Common.ListItem> retval = new List<BFDX_Common.ListItem>();
        retval.Add(new BFDX_Common.ListItem(((byte)255).ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        for (int i = 0; i < 17; i++)
        {
            retval.Add(new BFDX_Common.ListItem(i.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897305)] + (i + 1).ToString()));
        }
        return retval;
    }

    #endregion

    #endregion
}
