/*
 * Edits the contact, group and receive-group tables held in a DeviceSettings object, and builds
 * the list of encryption keys. The group, contact-delete and user-define methods change saveData
 * in place and keep the group contact arrays' convention that 0xFFFF marks an empty slot. Many
 * edits copy an element into a local, change it and store it back at the same index, so the change
 * reaches the list even when the element type is a struct. BuildEncryptionKeyList only reads
 * saveData and returns a key/alias list with at least one entry.
 */
using System;
using System.Collections.Generic;
using BFDX_Common;
using TD930DT_Model;

public sealed class ContactGroupEditor
{
    /// <summary>
    /// Used by RemoveContactFromGroups to compact contact arrays and by BuildEncryptionKeyList to
    /// decode key aliases.
    /// </summary>
    readonly private CodeplugHelpers o_oEditController = new CodeplugHelpers();
    readonly private GroupManager o_oCommDataController = new GroupManager();
    #region ===== BasicProtocol =====
    /// <summary>
    /// Cuts saveData.CsGroups down to one group: the existing first group if there is one, else a
    /// new one from BuildCsGroup. The group list is then rebuilt and its first entry is set to that
    /// group's ucGroupID.
    /// </summary>
    public void SelectSingleGroup(DeviceSettings saveData)
    {
        ModelBuilder rxGroup = new ModelBuilder();
        if (saveData.CsGroups.Count != 0)
        {
            // The first group is kept and every later group is dropped.
            CS_DBT_GROUP tempGroup = saveData.CsGroups[0];
            saveData.CsGroups.Clear();
            saveData.CsGroups.Add(tempGroup);               
        }
        else
        {
            saveData.CsGroups.Clear();
            CS_DBT_GROUP csdbt_Group = rxGroup.BuildCsGroup(saveData);
            saveData.CsGroups.Add(csdbt_Group);
        }
        //and write the modified saveData back to main data st
        CS_DBT_GROUP_LIST newGroupList = saveData.CsGroupList;
        newGroupList = rxGroup.BuildCsGroupList();
        newGroupList.ucList[0] = saveData.CsGroups[0].ucGroupID;            
        saveData.CsGroupList = newGroupList;
    }
    #endregion

    #region ===== Delete Def_Contact_ID from Rx_Group & Rx_Channel =====
    /// <summary>
    /// Clears contactID from every group's contact array, stopping at its first matching slot in
    /// each group, and lowers that group's ucMember count.
    /// </summary>
    public void RemoveContactFromGroups(ushort contactID, DeviceSettings saveData)
    {
        IList<ListItem> rec_usnlist = new List<ListItem>();
        for (int i = 0; i < saveData.CsGroups.Count; i++)
        {
            CS_DBT_GROUP csdbt_Group = saveData.CsGroups[i];
            for (int j = 0; j < csdbt_Group.usnContactArray.Length; j++)
            {
                if (csdbt_Group.usnContactArray[j] == contactID)
                {
                    csdbt_Group.usnContactArray[j] = UInt16.MaxValue;
                    csdbt_Group.ucMember--;
                    // If GetGroupContacts finds no contacts left for the group, ucMember is set
                    // back to 1 and slot 0 takes the key of the first item in the out list
                    // rec_usnlist, so the group keeps one member. Keys are parsed as ushort, so a
                    // non-numeric key throws.
                    if (o_oCommDataController.GetGroupContacts(csdbt_Group, saveData, out rec_usnlist).Count == 0)
                    {
                        csdbt_Group.ucMember = 1;
                        if (rec_usnlist.Count > 0)
                        {
                            csdbt_Group.usnContactArray[0] = ushort.Parse(rec_usnlist[0].Key);
                        }
                    }
                    break;
                }
            }
            // Runs for every group, matched or not, so each array is replaced by the
            // CompactUshortsSkippingFFFF result before being stored back.
            csdbt_Group.usnContactArray = o_oEditController.CompactUshortsSkippingFFFF(csdbt_Group.usnContactArray);
            saveData.CsGroups[i] = csdbt_Group;
        }
    }
    #endregion


    #region ===== Delete Def_Contact_ID =====

    /// <summary>
    /// Removes DMR contacts and then adds one new AllCall contact. If advHasSame is true, or
    /// ucGroupQueue equals 2, every digital contact is dropped and every one-call target and
    /// channel default contact is reset. Otherwise only contacts whose call ID splits to the
    /// AllCall kind are removed, and only references to their numbers are reset.
    /// </summary>
    public void ClearDeletedContactRefs(DeviceSettings saveData, bool advHasSame)
    {
        ModelBuilder modelBuilder = new ModelBuilder();
        bool isAllContact = false;
        if (advHasSame)
        {
            isAllContact = true;
        }
        else
        {
            isAllContact = saveData.NsDmrSetting.ucGroupQueue == 2;
        }
        if (isAllContact)
        {
            saveData.NsDigitalContacts.Clear();
            for (int i = 0; i < saveData.NsOneCalls.Count; i++)
            {
                NS_DBT_ONECALL dbtOneCall = saveData.NsOneCalls[i];
                if (dbtOneCall.usDstDContackId != UInt16.MaxValue)
                {
                    dbtOneCall.usDstDContackId = UInt16.MaxValue;
                    // A one-call with no target also gets call type 0 and preset SMS id 255.
                    dbtOneCall.ucCallType = 0;
                    dbtOneCall.ucPresetSmsId = 255;
                    saveData.NsOneCalls[i] = dbtOneCall;
                }
            }

            for (int i = 0; i < saveData.NsChannels.Count; i++)
            {
                NS_DBT_CHANNEL dbtChannel = saveData.NsChannels[i];
                if (dbtChannel.tDigital.usDefContactId != UInt16.MaxValue)
                {
                    saveData.NsChannels[i].tDigital.usDefContactId = UInt16.MaxValue;
                }
            }
        }
        else
        {
            ContactManager2 numericUtil = new ContactManager2();
            List<ushort> del_contactList = new List<ushort>();
            List<NS_DBT_DCONTACT> remove_conatctList=new List<NS_DBT_DCONTACT>();
            bool advFla = saveData.Transport.ContactAdv;
            for (int i = 0; i < saveData.NsDigitalContacts.Count;i++ )
            {
                NS_DBT_DCONTACT d_Contact = saveData.NsDigitalContacts[i];
                int type = 0;
                int nCapNum = 0;
                // SplitCallId fills type and number from ulCallerId, and advFla selects how the ID
                // is read. For example, a contact that splits to (AllCall, 5) adds 5 to
                // del_contactList.
                numericUtil.SplitCallId(d_Contact.ulCallerId, ref type, ref nCapNum, advFla);
                if (type == (int)DeviceProgrammingIds.ContactKind.AllCall)
                {
                    del_contactList.Add((ushort)nCapNum);
                    remove_conatctList.Add(d_Contact);
                }
            }
            // Removal runs after the scan because removing while indexing NsDigitalContacts would
            // shift later elements past i.
            foreach (NS_DBT_DCONTACT remove in remove_conatctList)
            {
                saveData.NsDigitalContacts.Remove(remove);
            }


            for (int i = 0; i < saveData.NsOneCalls.Count; i++)
            {
                NS_DBT_ONECALL dbtOneCall = saveData.NsOneCalls[i];
                foreach(ushort del_usnContactID in del_contactList)
                {
                    // References are matched against the split call number, not the contact's
                    // position in the list.
                    if (dbtOneCall.usDstDContackId == del_usnContactID)
                    {
                        dbtOneCall.usDstDContackId= UInt16.MaxValue;
                        dbtOneCall.ucCallType = 0;
                        dbtOneCall.ucPresetSmsId = 255;
                        saveData.NsOneCalls[i] = dbtOneCall;
                    }
                }
            }
            for (int i = 0; i < saveData.NsChannels.Count; i++)
            {
                NS_DBT_CHANNEL dbtChannel = saveData.NsChannels[i];
                foreach(ushort del_usnContactID in del_contactList)
                {
                    if (dbtChannel.tDigital.usDefContactId == del_usnContactID)
                    {
                        saveData.NsChannels[i].tDigital.usDefContactId = UInt16.MaxValue;
                    }
                }
            }
        }
        // Both branches end here, so an AllCall contact is always appended and every receive
        // group's 16 member slots are emptied to 65535.
        saveData.NsDigitalContacts.Add(modelBuilder.BuildNsContact(DeviceProgrammingIds.ContactKind.AllCall, saveData));
        foreach (NS_DBT_RXGROUP rxGroup in saveData.NsRxGroups)
        {
            rxGroup.usnGroupArray = new ushort[] { 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535, 65535 };
        }
    }
    #endregion


    #region ===== User Define =====
    /// <summary>
    /// Replaces all AllCall DMR contacts with one newly built contact and makes that contact the
    /// only member of every group.
    /// </summary>
    public void AddContactToGroups(DeviceSettings saveData)
    {
        ModelBuilder modelBuilder = new ModelBuilder();
        ContactManager2 contactManager = new ContactManager2();
        int callType = 0;
        int callNumber = 0;
        IList<CS_DBT_DMRCONTACT_LIST> remove_contactList = new List<CS_DBT_DMRCONTACT_LIST>();
        bool advFla = saveData.Transport.ContactAdv;
        foreach (CS_DBT_DMRCONTACT_LIST dmrContact in saveData.CsDmrContactLists)
        {
            // callType and callNumber are declared outside the loop and are overwritten by each
            // SplitCallId call.
            contactManager.SplitCallId(dmrContact.ucCallID, ref callType, ref callNumber, advFla);
            if (callType == (int)DeviceProgrammingIds.ContactKind.AllCall)
            {
                remove_contactList.Add(dmrContact);
            }
        }
        // The contacts are removed in a second pass, so the foreach above is not enumerating
        // CsDmrContactLists while RemoveDmrContactAndNotify works on saveData.
        for (int i = 0; i < remove_contactList.Count; i++)
        {
            CS_DBT_DMRCONTACT_LIST removeContact = remove_contactList[i];
            contactManager.RemoveDmrContactAndNotify(removeContact.ucContactID, saveData);
        }
        CS_DBT_DMRCONTACT_LIST contactList = modelBuilder.BuildCsDmrContactListAlt(saveData);
        saveData.CsDmrContactLists.Add(contactList);
        for (int i = 0; i < saveData.CsGroups.Count; i++)
        {
            CS_DBT_GROUP group = saveData.CsGroups[i];
            group.ucMember = 1;
            // Each group gets a new 16-slot array: slot 0 holds the new contact's ID and slots 1
            // to 15 hold 0xFFFF.
            group.usnContactArray = new ushort[16];
            group.usnContactArray[0] = contactList.ucContactID;
            for (int j = 1; j < 16; j++)
            {
                group.usnContactArray[j] = UInt16.MaxValue;
            }
            saveData.CsGroups[i] = group;
        }
    }

    /// <summary>
    /// keyLen chooses the key table: 0 is CsDmrEncryptKeys, 1 is CsDmrArc4Keys and 2 is
    /// CsDmrAesKeys. Any other value reads no table. Keys with ID 255 or a null alias are skipped,
    /// and each item is the key ID as a string paired with the decoded alias.
    /// </summary>
    public IList<ListItem> BuildEncryptionKeyList(DeviceSettings saveData, int keyLen)
    {
        CS_DBT_DMR_ENCRYPT_KEY_T csDBT_KEY = new CS_DBT_DMR_ENCRYPT_KEY_T();
        IList<ListItem> keyList = new List<ListItem>();
        if (keyLen == 0)
        {
            foreach (CS_DBT_DMR_ENCRYPT_KEY_T dbtKey in saveData.CsDmrEncryptKeys)
            {
                csDBT_KEY = dbtKey;                    
                if (csDBT_KEY.ucKeyId == 255)
                {
                    continue;
                }
                if (csDBT_KEY.ucKeyAlias != null)
                {
                    keyList.Add(new ListItem(csDBT_KEY.ucKeyId.ToString(), o_oEditController.DecodeUnicodeField(csDBT_KEY.ucKeyAlias)));
                }
            }
        }
        if (keyLen == 1)
        {
            foreach (CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 dbtKey_arc4 in saveData.CsDmrArc4Keys)
            {
                if (dbtKey_arc4.ucKeyId != 255 && dbtKey_arc4.ucKeyAlias != null)
                {
                    keyList.Add(new ListItem(dbtKey_arc4.ucKeyId.ToString(), o_oEditController.DecodeUnicodeField(dbtKey_arc4.ucKeyAlias)));
                }
            }
        }
        if (keyLen == 2)
        {
            foreach (CS_DBT_DMR_ENCRYPT_KEY_T_AES dbtKey_aes in saveData.CsDmrAesKeys)
            {
                if (dbtKey_aes.ucKeyId != 255 && dbtKey_aes.ucKeyAlias != null)
                {
                    keyList.Add(new ListItem(dbtKey_aes.ucKeyId.ToString(), o_oEditController.DecodeUnicodeField(dbtKey_aes.ucKeyAlias)));
                }
            }
        }

        // If no key qualifies, one placeholder item with key "255" and localized text is returned,
        // so callers never get an empty list.
        if (keyList.Count == 0)
        {
            keyList.Add(new ListItem(255.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        }
        return keyList;
    }
    /// <summary>
    /// The settings are read, changed and assigned back through the property, so the flag is stored
    /// even if CsGeneralSettings returns a copy.
    /// </summary>
    public void SetGroupEncryption(DeviceSettings saveData, bool IsEncrypt)
    {
        CS_DBT_GS csDBT_GS = saveData.CsGeneralSettings;
        csDBT_GS.Part5.ubEncrypt = IsEncrypt;
        saveData.CsGeneralSettings = csDBT_GS;
    }

    #endregion

}
