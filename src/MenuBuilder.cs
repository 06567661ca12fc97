/*
 * Builds lists of ListItem key/label pairs, mostly by looking labels up in
 * CodeplugHelpers.LocalizedStrings with strings from StringResolver. The contact and SMS lists
 * come from the DeviceSettings tables and skip entries with a placeholder id. BuildContactMenu
 * calls BuildSmsList to decide whether to offer its message entry. The two key-function builders
 * start from a full fixed table, then remove entries according to three support flags and the
 * KeyFunction value. ClearContactReferences resets the one-call records that target a given
 * contact id. Each builder call returns a new list, and no shown method changes shared state.
 */
using BFDX_Common;
using System.Collections.Generic;
using TD930DT_Model;

/// <summary>
/// Because each method builds its list from scratch, a caller can edit a returned list without
/// affecting later calls.
/// </summary>
public sealed class MenuBuilder
{
    private CodeplugHelpers helpers = new CodeplugHelpers();

    public IList<ListItem> BuildContactList(DeviceSettings settings)
    {
        IList<ListItem> items;
        ContactManager2 contactManager = new ContactManager2();
        items = new List<ListItem>();
        // The list always starts with the entry keyed "65535". Contacts with that id are skipped
        // below, so this key cannot appear twice.
        items.Add(new ListItem(65535.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        // SplitCallId sets both values through ref for each contact before phoneNumType is tested,
        // so their starting zeros only matter if the method leaves them unset.
        int phoneNumType = 0;
        int callerType = 0;
        // The ContactAdv flag is read once and passed to every SplitCallId call, so all contacts
        // are split under the same setting.
        bool isadv = settings.Transport().ContactAdv;
        foreach (NS_DBT_DCONTACT nsdbtdcontact in settings.NsDigitalContacts())
        {
            if (nsdbtdcontact.usContactId != 65535)
            {
                contactManager.SplitCallId(nsdbtdcontact.ulCallerId, ref phoneNumType, ref callerType, isadv);
                // A contact whose split phone-number type is 3 is left out. If no contact
                // qualifies, the result holds only the first entry.
                if (phoneNumType != 3)
                {
                    // The key is the contact id as a decimal string and the label is the stored
                    // contact name, unchanged.
                    items.Add(new ListItem(nsdbtdcontact.usContactId.ToString(), nsdbtdcontact.strDContactName));
                }
            }
        }
        return items;
    }

    public IList<ListItem> BuildRepeatList()
    {
        IList<ListItem> sms = new List<ListItem>();
        // The first entry is keyed "255". The numbered entries below never use that key.
        sms.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686933268)]));
        // Adds five entries keyed "0" to "4". Each label suffix is one higher than its key, so key
        // "0" gets suffix "1" and key "4" gets "5". The result always holds six items.
        for (int i = 0; i < 5; i++)
        {
            sms.Add(new ListItem(i.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897305)] + (i + 1).ToString()));
        }
        return sms;
    }

    public IList<ListItem> BuildSmsList(DeviceSettings settings)
    {
        // A single DbtStatusManager decodes every stored message body in this call.
        DbtStatusManager statusManager = new DbtStatusManager();
        IList<ListItem> sms = new List<ListItem>();
        foreach (NS_DBT_SMS nsdbt_sms in settings.NsSms())
        {
            // Entries whose id is 255 are skipped and no placeholder entry is added, so the list
            // can be empty. BuildContactMenu relies on that count.
            if (nsdbt_sms.ucSmsId != 255)
            {
                sms.Add(new ListItem(nsdbt_sms.ucSmsId.ToString(), statusManager.DecodeText(nsdbt_sms.strContent)));
            }
        }
        return sms;
    }

    /// <summary>
    /// Produces the key-function list. A fixed 52-entry table is filtered first by the three
    /// support flags, then by currentKeysDefine.
    /// </summary>
    public IList<ListItem> BuildMenuList(DeviceProgrammingIds.KeyFunction currentKeysDefine, bool isSupportJJ, bool isSupportMessage, bool isSupportGroup)
    {
        List<ListItem> keys;
        // Entries that may be removed later are held in variables so the same instances can be
        // passed to Remove. Remove returns false and leaves the list unchanged if the item is
        // already gone, so overlapping removals are harmless.
        ListItem item1 = new ListItem(1.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896878)]);
        ListItem item2 = new ListItem(2.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896865)]);
        ListItem item6 = new ListItem(6.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896853)]);
        ListItem item16 = new ListItem(16.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897520)]);
        ListItem item50 = new ListItem(50.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897193)]);
        ListItem item64 = new ListItem(64.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897348)]);
        ListItem item65 = new ListItem(65.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914736)]);
        ListItem item25 = new ListItem(25.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897432)]);
        ListItem item48 = new ListItem(48.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897238)]);
        // The order of insertion is the order returned to callers. The keys are not contiguous:
        // 11, 12, 28 to 30 and others are absent.
        keys = new List<ListItem>();
        keys.Add(new ListItem(0.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896667)]));
        keys.Add(item1);
        keys.Add(item2);
        keys.Add(new ListItem(3.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896884)]));
        keys.Add(new ListItem(4.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896847)]));
        keys.Add(new ListItem(5.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896834)]));
        keys.Add(item6);
        keys.Add(new ListItem(7.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896808)]));
        keys.Add(new ListItem(8.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896803)]));
        keys.Add(new ListItem(9.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896822)]));
        keys.Add(new ListItem(10.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018052)]));
        keys.Add(new ListItem(13.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896791)]));
        keys.Add(new ListItem(14.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897514)]));
        keys.Add(new ListItem(15.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897533)]));
        keys.Add(item16);
        keys.Add(new ListItem(17.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919340)]));
        keys.Add(new ListItem(18.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897483)]));
        keys.Add(new ListItem(19.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897502)]));
        keys.Add(new ListItem(20.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897489)]));
        keys.Add(new ListItem(21.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897444)]));
        keys.Add(new ListItem(22.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897471)]));
        keys.Add(new ListItem(23.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897458)]));
        keys.Add(new ListItem(24.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897413)]));
        keys.Add(item25);
        keys.Add(new ListItem(26.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897427)]));
        keys.Add(new ListItem(27.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897638)]));
        keys.Add(new ListItem(31.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897657)]));
        keys.Add(new ListItem(32.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897612)]));
        keys.Add(new ListItem(33.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897607)]));
        keys.Add(new ListItem(34.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897626)]));
        keys.Add(new ListItem(35.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897581)]));
        keys.Add(new ListItem(36.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897568)]));
        keys.Add(new ListItem(37.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897595)]));
        keys.Add(new ListItem(38.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897550)]));
        keys.Add(new ListItem(39.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897537)]));
        keys.Add(new ListItem(40.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897556)]));
        keys.Add(new ListItem(41.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897263)]));
        keys.Add(new ListItem(42.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897250)]));
        keys.Add(new ListItem(43.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897269)]));
        keys.Add(new ListItem(44.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897224)]));
        keys.Add(new ListItem(45.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897219)]));
        keys.Add(item48);
        keys.Add(item50);
        keys.Add(new ListItem(51.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897212)]));
        keys.Add(new ListItem(52.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897207)]));
        keys.Add(new ListItem(53.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897162)]));
        keys.Add(new ListItem(54.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897181)]));
        keys.Add(new ListItem(55.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897168)]));
        keys.Add(new ListItem(58.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897393)]));
        keys.Add(new ListItem(62.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897286)]));
        keys.Add(item64);
        keys.Add(item65);
        // customKeys is the same list object as keys, not a copy, so every removal below acts on
        // the list that is returned.
        IList<ListItem> customKeys = keys;
        // The support flags are applied before the KeyFunction step, and each one removes a single
        // entry. With all three flags false, 49 entries remain.
        if (!isSupportJJ)
        {
            customKeys.Remove(item50);
        }
        if (!isSupportMessage)
        {
            customKeys.Remove(item64);
        }
        if (!isSupportGroup)
        {
            customKeys.Remove(item65);
        }
        // RADIO removes keys 2, 6, 16, 25 and 48. For example, RADIO with all flags true leaves 52
        // − 5 = 47 entries.
        if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.RADIO)
        {
            customKeys.Remove(item2);
            customKeys.Remove(item6);
            customKeys.Remove(item16);
            customKeys.Remove(item25);
            customKeys.Remove(item48);
        }
        else if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.MOBILE)
        {
            // MOBILE differs from RADIO only in removing key 1 instead of key 2.
            customKeys.Remove(item1);
            customKeys.Remove(item6);
            customKeys.Remove(item16);
            customKeys.Remove(item25);
            customKeys.Remove(item48);
        }
        else if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.MOBILEANDRADIO)
        {
            // MOBILEANDRADIO removes keys 1 and 2 together with the same four others, six entries
            // in all.
            customKeys.Remove(item1);
            customKeys.Remove(item2);
            customKeys.Remove(item6);
            customKeys.Remove(item16);
            customKeys.Remove(item25);
            customKeys.Remove(item48);
        }
        else
        {
            // The three string-key filters run only for KeyFunction values other than RADIO,
            // MOBILE and MOBILEANDRADIO. This one runs for every such value except NOTHING. The
            // compared string is the same one BuildContactMenu uses as a key for callType 2.
            if (currentKeysDefine != DeviceProgrammingIds.KeyFunction.NOTHING)
            {
                int i = 0;
                // The index advances only when nothing was removed. Remove shifts later items
                // down, so advancing after a removal would skip the item that moved into slot i.
                while (i < customKeys.Count)
                {
                    if (customKeys[i].Key == StringResolver.GetString(1686947238))
                    {
                        customKeys.Remove(customKeys[i]);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
            // This filter runs for every value except EMERGENCY, NOTHING included. Its string is
            // the message-entry key that BuildContactMenu adds.
            if (currentKeysDefine != DeviceProgrammingIds.KeyFunction.EMERGENCY)
            {
                int j = 0;
                while (j < customKeys.Count)
                {
                    if (customKeys[j].Key == StringResolver.GetString(1686954255))
                    {
                        customKeys.Remove(customKeys[j]);
                    }
                    else
                    {
                        j++;
                    }
                }
            }
            // Only LEAVE triggers this third filter. The loop uses the same remove-or-advance
            // pattern as the two above.
            if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.LEAVE)
            {
                int k = 0;
                while (k < customKeys.Count)
                {
                    if (customKeys[k].Key == StringResolver.GetString(1686959094))
                    {
                        customKeys.Remove(customKeys[k]);
                    }
                    else
                    {
                        k++;
                    }
                }
            }
        }
        // The returned list is what remains of the original table, in its original order.
        return customKeys;
    }

    /// <summary>
    /// Scans keys for the first item whose Key equals key. It returns 0 when nothing matches or
    /// keys is empty, which is the same value as a match at index 0.
    /// </summary>
    public int FindItemIndex(List<ListItem> keys, string key)
    {
        int index = 0;
        for (int i = 0; i < keys.Count; i++)
        {
            if (keys[i].Key == key)
            {
                index = i;
                // Breaking here keeps the first match when a key appears more than once.
                break;
            }
        }
        return index;
    }

    /// <summary>
    /// Builds the action list for one contact and also hands the contact's call type back to the
    /// caller through callType.
    /// </summary>
    public IList<ListItem> BuildContactMenu(ushort key, ref int callType, DeviceSettings settings)
    {
        ContactManager2 contactManager = new ContactManager2();
        IList<ListItem> keys = new List<ListItem>();
        NS_DBT_DCONTACT contact = contactManager.FindContactById(key, settings);
        int ucCallertype = 0;
        // SplitCallId overwrites callType with the value split from the contact's caller id. Only
        // callType is used after the split.
        contactManager.SplitCallId(contact.ulCallerId, ref callType, ref ucCallertype, settings.Transport().ContactAdv);
        // callType 1 gives a call entry, plus a message entry when any SMS exists. callType 2
        // gives a different call entry, the optional message entry and a third entry. Any other
        // value returns an empty list.
        if (callType == 1)
        {
            keys.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898028)]));
            // The whole SMS list is rebuilt just to test whether it is non-empty. An empty SMS
            // table drops the message entry for both call types.
            if (BuildSmsList(settings).Count > 0)
            {
                keys.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686917042)]));
            }
        }
        else if (callType == 2)
        {
            keys.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898023)]));
            if (BuildSmsList(settings).Count > 0)
            {
                keys.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686917042)]));
            }
            keys.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686898042)]));
        }
        return keys;
    }

    /// <summary>
    /// Follows the same pattern as BuildMenuList over a separate 38-entry table with its own
    /// numbering. An itemN here is therefore not the same entry as the itemN with that number in
    /// BuildMenuList.
    /// </summary>
    public IList<ListItem> BuildSubMenuList(DeviceProgrammingIds.KeyFunction currentKeysDefine, bool isSupportJJ, bool isSupportMessage, bool isSupportGroup)
    {
        List<ListItem> keys;
        ListItem item1 = new ListItem(1.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896878)]);
        ListItem item2 = new ListItem(2.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896865)]);
        ListItem item4 = new ListItem(4.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896853)]);
        ListItem item18 = new ListItem(18.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897432)]);
        // The labels for keys 102 and 103 join a localized prefix to a resolved string that is not
        // passed through LocalizedStrings.
        ListItem item102 = new ListItem(102.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018079)] + StringResolver.GetString(1687018066));
        ListItem item103 = new ListItem(103.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018079)] + StringResolver.GetString(1686946858));
        ListItem item13 = new ListItem(13.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927504)]);
        ListItem item37 = new ListItem(37.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897348)]);
        ListItem item38 = new ListItem(38.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686914736)]);
        ListItem item20 = new ListItem(20.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897193)]);
        ListItem item27 = new ListItem(27.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919292)]);

        keys = new List<ListItem>();
        keys.Add(new ListItem(0.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896667)]));
        keys.Add(item1);
        keys.Add(item2);
        keys.Add(new ListItem(3.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896884)]));
        keys.Add(item4);
        keys.Add(new ListItem(5.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896808)]));
        keys.Add(new ListItem(7.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686896791)]));
        keys.Add(new ListItem(8.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897514)]));
        keys.Add(new ListItem(9.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686919340)]));
        keys.Add(new ListItem(10.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897483)]));
        keys.Add(new ListItem(11.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018052)]));
        keys.Add(new ListItem(12.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897595)]));
        keys.Add(item13);
        keys.Add(new ListItem(15.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908487)]));
        keys.Add(new ListItem(16.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018026)]));
        keys.Add(new ListItem(17.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686927560)]));
        keys.Add(item18);
        keys.Add(new ListItem(19.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897427)]));
        keys.Add(item20);
        keys.Add(new ListItem(21.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908506)]));
        keys.Add(new ListItem(22.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897286)]));
        keys.Add(new ListItem(23.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018045)]));
        keys.Add(new ListItem(24.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687018032)]));
        keys.Add(new ListItem(25.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908461)]));
        keys.Add(new ListItem(26.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908448)]));
        keys.Add(item27);
        keys.Add(new ListItem(28.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908819)]));
        keys.Add(new ListItem(29.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897657)]));
        keys.Add(new ListItem(30.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897612)]));
        keys.Add(new ListItem(31.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897607)]));
        keys.Add(new ListItem(32.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897626)]));
        keys.Add(new ListItem(33.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686897581)]));
        keys.Add(new ListItem(34.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686908805)]));
        keys.Add(new ListItem(35.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1687017995)]));
        keys.Add(item37);
        keys.Add(item38);
        keys.Add(item102);
        keys.Add(item103);

        // customKeys refers to the same list as keys, so the removals below change the list that
        // is returned.
        IList<ListItem> customKeys = keys;

        if (!isSupportJJ)
        {
            customKeys.Remove(item37);
        }

        // Without message support two entries go, keys 20 and 27. With all three flags false, 38 −
        // 4 = 34 entries remain.
        if (!isSupportMessage)
        {
            customKeys.Remove(item20);
            customKeys.Remove(item27);
        }

        if (!isSupportGroup)
        {
            customKeys.Remove(item38);
        }

        // RADIO removes keys 2, 4, 13 and 18. For example, RADIO with all flags true leaves 38 − 4
        // = 34 entries.
        if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.RADIO)
        {
            customKeys.Remove(item2);
            customKeys.Remove(item4);
            customKeys.Remove(item13);
            customKeys.Remove(item18);
        }
        else if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.MOBILE)
        {
            customKeys.Remove(item1);
            customKeys.Remove(item4);
            customKeys.Remove(item13);
            customKeys.Remove(item18);
        }
        else if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.MOBILEANDRADIO)
        {
            customKeys.Remove(item1);
            customKeys.Remove(item2);
            customKeys.Remove(item4);
            customKeys.Remove(item13);
            customKeys.Remove(item18);
        }
        else
        {
            // Keys 102 and 103 survive only under RADIO, MOBILE and MOBILEANDRADIO. Every other
            // mode drops them before the string-key filters.
            customKeys.Remove(item102);
            customKeys.Remove(item103);

            // The NOTHING and EMERGENCY filters match BuildMenuList's in both condition and
            // compared string.
            if (currentKeysDefine != DeviceProgrammingIds.KeyFunction.NOTHING)
            {
                int i = 0;
                while (i < customKeys.Count)
                {
                    if (customKeys[i].Key == StringResolver.GetString(1686947238))
                    {
                        customKeys.Remove(customKeys[i]);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            if (currentKeysDefine != DeviceProgrammingIds.KeyFunction.EMERGENCY)
            {
                int j = 0;
                while (j < customKeys.Count)
                {
                    if (customKeys[j].Key == StringResolver.GetString(1686954255))
                    {
                        customKeys.Remove(customKeys[j]);
                    }
                    else
                    {
                        j++;
                    }
                }
            }

            // The LEAVE filter here compares a different resolved string from the one
            // BuildMenuList uses for LEAVE.
            if (currentKeysDefine == DeviceProgrammingIds.KeyFunction.LEAVE)
            {
                int k = 0;
                while (k < customKeys.Count)
                {
                    if (customKeys[k].Key == StringResolver.GetString(1686916679))
                    {
                        customKeys.Remove(customKeys[k]);
                    }
                    else
                    {
                        k++;
                    }
                }
            }
        }

        return customKeys;
    }

    /// <summary>
    /// Checks the first 17 one-call records. Each record that targets contactId gets target id
    /// 65535, call type 0 and preset message id 255, while the others are left untouched.
    /// CsOneCalls() must hold at least 17 records.
    /// </summary>
    public void ClearContactReferences(ushort contactId, DeviceSettings settings)
    {
        for (int i = 0; i < 17; i++)
        {
            CS_DBT_ONECALL oneCallLog = settings.CsOneCalls()[i];
            if (oneCallLog.usDstDContackId == contactId)
            {
                oneCallLog.usDstDContackId = 65535;
                oneCallLog.ucCallType = 0;
                oneCallLog.ucPresetSmsId = 255;
                // The edited record is written back at the same index, so the reset takes effect
                // in the collection returned by CsOneCalls().
                settings.CsOneCalls()[i] = oneCallLog;
            }
        }
    }
}
