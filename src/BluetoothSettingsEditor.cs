/*
 * Edits the group, contact, one-call, alarm and encryption-key tables inside a DeviceSettings.
 * Each method reads an entry from one of DC's lists, changes it, and stores it back at the same
 * index. Groups hold a 16-slot contact array in which 0xffff marks an empty slot and ucMember
 * counts the members. ModelBuilder supplies the default entries used when a table is rebuilt.
 */
using BFDX_Common;
using System;
using System.Collections.Generic;
using TD930DT_Model;

public sealed class BluetoothSettingsEditor
{
    private CodeplugHelpers helpers = new CodeplugHelpers();
    private GroupManager groupManager = new GroupManager();

    /// <summary>
    /// Keeps only the first group, or builds one when there are none. It then rebuilds the group
    /// list so slot 0 holds that group's ID.
    /// </summary>
    public void SaveGroups(DeviceSettings DC)
    {
        ModelBuilder builder = new ModelBuilder();
        new ContactManager2();
        List<CS_DBT_GROUP> list = new List<CS_DBT_GROUP>();
        if (DC.CsGroups().Count != 0)
        {
            list.Add(DC.CsGroups()[0]);
            DC.CsGroups().Clear();
            foreach (CS_DBT_GROUP group in list)
            {
                DC.CsGroups().Add(group);
            }
        }
        else
        {
            DC.CsGroups().Clear();
            CS_DBT_GROUP item = builder.BuildCsGroup(DC);
            DC.CsGroups().Add(item);
        }
        CS_DBT_GROUP_LIST csDbtGroupList = DC.CsGroupList();
        csDbtGroupList = builder.BuildCsGroupList();
        csDbtGroupList.ucList[0] = DC.CsGroups()[0].ucGroupID;
        DC.CsGroupList(csDbtGroupList);
    }

    public void RemoveContactFromGroups(ushort contactId, DeviceSettings DC)
    {
        IList<ListItem> members = new List<ListItem>();
        // Only the first matching slot in each group is cleared, because the inner loop breaks
        // after a match. Groups without the contact still pass through compaction.
        for (int num = 0; num < DC.CsGroups().Count; num++)
        {
            CS_DBT_GROUP group = DC.CsGroups()[num];
            for (int index = 0; index < group.usnContactArray.Length; index++)
            {
                if (group.usnContactArray[index] == contactId)
                {
                    group.usnContactArray[index] = 0xffff;
                    group.ucMember--;
                    // When the remaining contacts list is non-empty the group is left as is.
                    // Otherwise the count is forced back to 1 and slot 0 takes the first returned
                    // member, if there is one.
                    if (groupManager.GetGroupContacts(group, DC, out members).Count != 0)
                    {
                        break;
                    }
                    group.ucMember = 1;
                    if (members.Count <= 0)
                    {
                        break;
                    }
                    // For example, if [5,7,FFFF…] loses 5, slot 0 becomes 0xffff and ucMember
                    // drops from 2 to 1 before this fallback check.
                    group.usnContactArray[0] = ushort.Parse(members[0].Key);
                    break;
                }
            }
            // The array is passed through CompactUshortsSkippingFFFF after each group, whether or
            // not anything was removed.
            group.usnContactArray = helpers.CompactUshortsSkippingFFFF(group.usnContactArray);
            DC.CsGroups()[num] = group;
        }
    }

    /// <summary>
    /// Replaces the contact lists with two built entries, the Alt one first. It resets every group
    /// to one member with ID 0 in slot 0, and clears each one-call that has a destination.
    /// </summary>
    public void ResetGroups(DeviceSettings DC)
    {
        int num;
        int index;
        CS_DBT_ONECALL cs_dbt_onecall;
        ModelBuilder builder = new ModelBuilder();
        DC.CsDmrContactLists().Clear();
        DC.CsDmrContactLists().Add(builder.BuildCsDmrContactListAlt(DC));
        DC.CsDmrContactLists().Add(builder.BuildCsDmrContactList(DC));
        for (num = 0; num < DC.CsGroups().Count; num++)
        {
            CS_DBT_GROUP cs_dbt_group = DC.CsGroups()[num];
            cs_dbt_group.ucMember = 1;
            cs_dbt_group.usnContactArray = new ushort[16];
            cs_dbt_group.usnContactArray[0] = 0;
            // Slots 1 to 15 are marked empty with 0xffff.
            for (index = 1; index < 16; index++)
            {
                cs_dbt_group.usnContactArray[index] = 0xffff;
            }
            DC.CsGroups()[num] = cs_dbt_group;
        }
        for (num = 0; num < DC.CsOneCalls().Count; num++)
        {
            cs_dbt_onecall = DC.CsOneCalls()[num];
            // One-calls already at 0xffff are skipped, so only entries with a destination are
            // written back.
            if (cs_dbt_onecall.usDstDContackId != 0xffff)
            {
                cs_dbt_onecall.usDstDContackId = 0xffff;
                cs_dbt_onecall.ucCallType = 0;
                cs_dbt_onecall.ucPresetSmsId = 0xff;
                DC.CsOneCalls()[num] = cs_dbt_onecall;
            }
        }
        CS_DBT_ALARM alarm = DC.CsAlarm();
        // Only IDs with exactly eight decimal digits, from 10,000,000 to 99,999,999, are checked.
        // They are replaced by the fixed value only when ClassifyDigitalNumber returns 0 under the
        // current call mode.
        if (alarm.ucAlarmId.ToString().Length == 8)
        {
            ContactManager2 manager = new ContactManager2();
            int id = manager.ClassifyDigitalNumber(alarm.ucAlarmId.ToString(), (DeviceProgrammingIds.CallMode)DC.CsGeneralSettings().ucCallMode);
            if (id == 0)
            {
                alarm.ucAlarmId = 32820200u;
                DC.CsAlarm(alarm);
            }
        }
    }

    /// <summary>
    /// Removes every contact whose split call ID gives displayingNum 1. It then adds one default
    /// contact and makes it the sole member of every group.
    /// </summary>
    public void RebuildGroupContacts(DeviceSettings DC)
    {
        int num;
        IList<CS_DBT_DMRCONTACT_LIST> list;
        ContactManager2 manager;
        int id;
        CS_DBT_DMRCONTACT_LIST cs_dbt_dmrcontact_list2;
        ModelBuilder builder = new ModelBuilder();
        manager = new ContactManager2();
        int displayingNum = 0;
        bool flag = false;
        int num4 = 0;
        list = new List<CS_DBT_DMRCONTACT_LIST>();
        flag = DC.Transport().ContactAdv;
        foreach (CS_DBT_DMRCONTACT_LIST cs_dbt_dmrcontact_list3 in DC.CsDmrContactLists())
        {
            // The ContactAdv flag from the transport changes how SplitCallId splits the ID.
            manager.SplitCallId(cs_dbt_dmrcontact_list3.ucCallID, ref displayingNum, ref num4, flag);
            if (displayingNum == 1)
            {
                list.Add(cs_dbt_dmrcontact_list3);
            }
        }
        // The removals happen after the foreach finishes, so DC's contact list is not changed
        // while it is being enumerated.
        for (id = 0; id < list.Count; id++)
        {
            cs_dbt_dmrcontact_list2 = list[id];
            manager.RemoveDmrContactAndNotify(cs_dbt_dmrcontact_list2.ucContactID, DC);
        }
        CS_DBT_DMRCONTACT_LIST defaultDmrcontactList = builder.BuildCsDmrContactListAlt(DC);
        DC.CsDmrContactLists().Add(defaultDmrcontactList);
        for (num = 0; num < DC.CsGroups().Count; num++)
        {
            CS_DBT_GROUP cs_dbt_group = DC.CsGroups()[num];
            cs_dbt_group.ucMember = 1;
            cs_dbt_group.usnContactArray = new ushort[16];
            // Every group points at the newly added default contact, and its other 15 slots are
            // left empty.
            cs_dbt_group.usnContactArray[0] = defaultDmrcontactList.ucContactID;
            int num3 = 1;
            while (num3 < 16)
            {
                cs_dbt_group.usnContactArray[num3] = 0xffff;
                num3++;
            }
            DC.CsGroups()[num] = cs_dbt_group;
        }
    }

    /// <summary>
    /// clibration_sign picks the table: 0 for basic keys, 1 for ARC4 and 2 for AES. Any other value
    /// returns only the fallback item.
    /// </summary>
    public IList<ListItem> GetKeyItems(DeviceSettings DC, int clibration_sign)
    {
        CS_DBT_DMR_ENCRYPT_KEY_T cs_dbt_dmr_encrypt_key_t;
        CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 cs_dbt_dmr_encrypt_key_t_arc;
        CS_DBT_DMR_ENCRYPT_KEY_T_AES cs_dbt_dmr_encrypt_key_t_aes;
        IList<ListItem> list = new List<ListItem>();
        if (clibration_sign == 0)
        {
            foreach (CS_DBT_DMR_ENCRYPT_KEY_T cs_dbt_dmr_encrypt_key_t2 in DC.CsDmrEncryptKeys())
            {
                cs_dbt_dmr_encrypt_key_t = cs_dbt_dmr_encrypt_key_t2;
                // Entries with key ID 0xff or a null alias are skipped.
                if ((cs_dbt_dmr_encrypt_key_t.ucKeyId != 0xff) && (cs_dbt_dmr_encrypt_key_t.ucKeyAlias != null))
                {
                    list.Add(new ListItem(cs_dbt_dmr_encrypt_key_t.ucKeyId.ToString(), helpers.DecodeUnicodeField(cs_dbt_dmr_encrypt_key_t.ucKeyAlias)));
                }
            }
        }
        if (clibration_sign == 1)
        {
            foreach (CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 cs_dbt_dmr_encrypt_key_t_arc2 in DC.CsDmrArc4Keys())
            {
                cs_dbt_dmr_encrypt_key_t_arc = cs_dbt_dmr_encrypt_key_t_arc2;
                if ((cs_dbt_dmr_encrypt_key_t_arc.ucKeyId != 0xff) && (cs_dbt_dmr_encrypt_key_t_arc.ucKeyAlias != null))
                {
                    list.Add(new ListItem(cs_dbt_dmr_encrypt_key_t_arc.ucKeyId.ToString(), helpers.DecodeUnicodeField(cs_dbt_dmr_encrypt_key_t_arc.ucKeyAlias)));
                }
            }
        }
        if (clibration_sign == 2)
        {
            foreach (CS_DBT_DMR_ENCRYPT_KEY_T_AES cs_dbt_dmr_encrypt_key_t_aes2 in DC.CsDmrAesKeys())
            {
                cs_dbt_dmr_encrypt_key_t_aes = cs_dbt_dmr_encrypt_key_t_aes2;
                if ((cs_dbt_dmr_encrypt_key_t_aes.ucKeyId != 0xff) && (cs_dbt_dmr_encrypt_key_t_aes.ucKeyAlias != null))
                {
                    list.Add(new ListItem(cs_dbt_dmr_encrypt_key_t_aes.ucKeyId.ToString(), helpers.DecodeUnicodeField(cs_dbt_dmr_encrypt_key_t_aes.ucKeyAlias)));
                }
            }
        }
        // An empty result becomes a single item keyed "255" with a localized label, so callers
        // always get at least one item.
        if (list.Count == 0)
        {
            list.Add(new ListItem(0xff.ToString(), CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686961697)]));
        }
        return list;
    }

    /// <summary>
    /// Reads the general settings, sets the encrypt flag, and writes the settings back, because a
    /// change to the returned copy alone is not stored.
    /// </summary>
    public void SetEncryption(DeviceSettings DC, bool state)
    {
        CS_DBT_GS generalSettings = DC.CsGeneralSettings();
        generalSettings.Part5.ubEncrypt = state;
        DC.CsGeneralSettings(generalSettings);
    }
}
