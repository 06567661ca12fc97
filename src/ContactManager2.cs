/*
 * Keeps the contact tables inside a DeviceSettings object consistent: the NsDigitalContacts list,
 * the CsDmrContactLists list, and the one-touch calls, receive groups, channels and menus that
 * point at contacts by ID. A stored call ID packs a 4-bit code in bits 28–31 above a 28-bit
 * number. SplitCallId and JoinCallId convert between the packed and split forms, and most searches
 * split each contact's ID before comparing. Finder methods scan upward from a start value for the
 * first ID, sort ID, name or eight-digit number not yet used. Validators and classifiers parse
 * eight-digit numbers as 3+2+3 digit fields checked against ranges set by call mode and group
 * queue, and the removal and marking methods rewrite references held elsewhere in the same
 * settings object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

/// <summary>
/// Its only field is the helper. Every other piece of data comes from the arguments, so one
/// instance can serve several DeviceSettings objects in turn.
/// </summary>
public sealed class ContactManager2
{
    /// <summary>
    /// Used only by RemoveContactReferences: once to rebuild a receive group's contact array, once
    /// to hand an edited channel back to the settings.
    /// </summary>
    readonly CodeplugHelpers helper = new CodeplugHelpers();
    public ContactManager2()
    {
    }
    /// <summary>
    /// get the 1st free contact ID in appointed area
    /// </summary>
    /// <param name="data"> data context </param>
    /// <returns>the contact ID</returns>
    public ushort FindFreeContactId(DeviceSettings data)
    {
        // iLoop doubles as the candidate ID; blnExist records whether the current candidate was
        // seen in the list.
        int iLoop;
        bool blnExist;
        ushort newContactID = 0x0000;
        blnExist = false;

        // Tries candidate IDs 0, 1, 2 … below ProtocolLimits.MaxEntries and stops at the first one
        // no digital contact holds. With contacts 0, 1 and 3 present the result is 2. Each
        // candidate rescans the whole list, so the cost grows with candidates times contacts.
        for (iLoop = 0; iLoop < ProtocolLimits.MaxEntries; iLoop++)
        {
            blnExist = false;
            // The cast to ushort is exact here because every candidate lies below MaxEntries,
            // which the loop uses as an int bound.
            foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
            {
                if (each_contact.usContactId == (ushort)iLoop)
                {
                    blnExist = true;
                    break;
                }
            }
            // A candidate counts as free only after the whole list has been scanned without a
            // match.
            if (blnExist == false)
            {
                newContactID = (ushort)iLoop;
                break;
            }
        }
        // When every candidate below the limit is taken, the loop ends without a break and the
        // initial value 0 is returned.
        return newContactID;
    }

    /// <summary>
    /// get a new  logic ID in appointed area
    /// </summary>
    /// <param name="calltype">call type</param>
    /// <param name="data">data context </param>
    /// <returns>the call ID</returns>
    public int FindFreeCallIdForType(DeviceProgrammingIds.ContactKind calltype, DeviceSettings data)
    {
        // Stays 0 unless a free number is found, so 0 comes back only when every candidate is
        // taken.
        int newCallID = 0;
        bool blnExist;
        int iLoop, frequencyKHz = 0, logIDTMP=0;
        blnExist = false;
        bool is_Tht_237651 = false;
        // The ContactAdv flag of the transport object selects which branch SplitCallId uses to
        // decode the stored IDs.
        is_Tht_237651 = data.Transport().ContactAdv;
        // Candidates start at 1 and run below 0xFFFFFF, so the result is the smallest positive
        // number not already used in the chosen slot.
        for (iLoop = 1; iLoop < 0xFFFFFF; iLoop++)
        {
            blnExist = false;

            // Each candidate rescans every digital contact, so a long list makes this loop costly
            // when the low numbers are already taken.
            foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
            {
                // Splits the stored ulCallerId into its 4-bit code, held in frequencyKHz, and its
                // 28-bit number, held in logIDTMP.
                SplitCallId(each_contact.ulCallerId, ref frequencyKHz, ref logIDTMP,is_Tht_237651);

                // A call type whose numeric value is 0 ignores the code: the number counts as
                // taken if any contact uses it, whatever its code.
                if ((int)calltype == 0x00)
                {
                    if (logIDTMP != iLoop)
                    {
                        continue;
                    }
                    blnExist = true;
                    break;
                }
                // Other call types count only contacts whose code equals the call type's numeric
                // value. With call type value 1 and contacts holding (code 1, 5) and (code 2, 1),
                // candidate 1 is free because the only number-1 entry has code 2, so the result is
                // 1.
                if (frequencyKHz == (int)calltype && logIDTMP == iLoop)
                {
                    blnExist = true;
                    break;
                }
            }
            // The first candidate that survives the scan is the answer; later numbers are never
            // tried.
            if (blnExist == false)
            {
                newCallID = iLoop;
                break;
            }
        }
        // The result is the bare 28-bit number; a caller that wants a stored ID must still pack it
        // with JoinCallId.
        return newCallID;
    }
    /// <summary>
    /// Dispatches on call type. Group gets a number from FindNextDigitalCallIdByQueue and every
    /// other kind from FindNextDigitalCallIdForMode. Both search only NsDigitalContacts, and the
    /// initial -1 is replaced on both paths.
    /// </summary>
    public int NextCallSlot(DeviceProgrammingIds.ContactKind calltype, DeviceSettings data)
    {
        DeviceProgrammingIds.ContactKind CallType = calltype;
        int Result = -1;
        switch (CallType)
        {
            case DeviceProgrammingIds.ContactKind.Group:
                Result = FindNextDigitalCallIdByQueue(data);
                break;
            default:
                Result = FindNextDigitalCallIdForMode(data);
                break;
        }
        return Result;
    }

    /// <summary>
    ///  split a logical ID into its frequency code and call ID
    /// </summary>
    /// <param name="logicalID">source param</param>
    /// <param name="frequencyKHz">change logicalID to frequencyKHz</param>
    /// <param name="callID">change logicalID to callID</param>
    public void SplitCallId(uint logicalID, ref int frequencyKHz, ref int callID, bool is_Tht_237651)
    {
        // Both branches give the same split: bits 28–31 of logicalID become frequencyKHz (0–15)
        // and bits 0–27 become callID. The first does it bit by bit through BitArray, the second
        // with a shift and a mask. For example, 0x20000001 gives frequencyKHz 2 and callID 1.
        if (!is_Tht_237651)
        {
            // BitConverter yields the bytes in host order. On a little-endian host BitArray index
            // n then equals bit n of logicalID, which the index picks below rely on.
            byte[] srcData = BitConverter.GetBytes(logicalID);
            byte[] bytTmp;

            bytTmp = new byte[4];
            Array.Copy(srcData, 0, bytTmp, 0, 4);
            // BitArray built from bytes numbers its bits from the lowest bit of the first byte
            // upward, so indexes 28–31 are the top nibble of the value.
            BitArray bitCallId = new BitArray(bytTmp);
            BitArray bitFrequ;
            bitFrequ = new BitArray(4);
            // The four top bits are copied into a separate 4-bit array in the same order, keeping
            // their weights 8, 4, 2 and 1.
            bitFrequ[3] = bitCallId[31];
            bitFrequ[2] = bitCallId[30];
            bitFrequ[1] = bitCallId[29];
            bitFrequ[0] = bitCallId[28];
            byte[] bytFrequ = new byte[1];
            bitFrequ.CopyTo(bytFrequ, 0);
            // The four bits land in the low nibble of a single byte, so frequencyKHz is always in
            // 0–15.
            frequencyKHz = bytFrequ[0];
            bitCallId = new BitArray(bytTmp);
            // Rebuilds the bit array from the untouched bytes and clears the top four bits,
            // leaving only the 28-bit number.
            bitCallId[31] = false;
            bitCallId[30] = false;
            bitCallId[29] = false;
            bitCallId[28] = false;
            srcData = new byte[4];
            bitCallId.CopyTo(srcData, 0);
            // With bit 31 cleared, ToInt32 reads a non-negative callID of at most 0x0FFFFFFF.
            callID = BitConverter.ToInt32(srcData, 0);
            return;
        }
        // Right shift of a uint is logical, so the code is 0–15 with no sign extension; the mask
        // keeps the low 28 bits.
        frequencyKHz = (int)(logicalID >> 28);
        callID = (int)(logicalID & 0x0fffffff);
    }


    /// <summary>
    /// change FrequencyKHz \CallID to logicalID
    /// </summary>
    /// <param name="frequencyKHz">source FrequencyKHz</param>
    /// <param name="callID">source callID</param>
    /// <returns>return logicalID</returns>
    public uint JoinCallId(int frequencyKHz, int callID, bool is_Tht_237651)
    {
        uint logicalID;
        // Inverse of SplitCallId: frequencyKHz goes into bits 28–31 and callID fills bits 0–27.
        // For example, (2, 32820201) gives 2 × 268,435,456 + 32,820,201 = 569,691,113.
        if (!is_Tht_237651)
        {
            byte[] CallIdBytData;
            byte[] frequenceBytData;
            BitArray bitFrequence;
            BitArray bitCallId;
            // Only the low four bits of frequencyKHz survive: the byte cast drops higher bits, and
            // only bits 0–3 are copied below.
            byte bytFrequence = (byte)frequencyKHz;
            CallIdBytData = new byte[4];
            frequenceBytData = new byte[] { bytFrequence };
            bitFrequence = new BitArray(frequenceBytData);
            // callID is loaded whole. Its own bits 28–31 are then overwritten by the code, so any
            // part of callID above 28 bits is lost.
            int[] newCallId = { callID };
            bitCallId = new BitArray(newCallId);
            // Copies the four code bits into bits 28–31, keeping their order, so SplitCallId reads
            // back the same code.
            bitCallId[31] = bitFrequence[3];
            bitCallId[30] = bitFrequence[2];
            bitCallId[29] = bitFrequence[1];
            bitCallId[28] = bitFrequence[0];
            // CopyTo writes the 32 bits back in the same little-endian layout the split path
            // reads.
            bitCallId.CopyTo(CallIdBytData, 0);
            logicalID = BitConverter.ToUInt32(CallIdBytData, 0);
            return logicalID;
        }

        // The shifted code is added rather than or-ed. callID is masked to 28 bits, so the sum
        // cannot carry into the code. Codes 8–15 make the shifted int negative, but in the default
        // unchecked context the cast to uint keeps the same bit pattern.
        return (uint)((frequencyKHz << 28) + (callID & 0x0fffffff));

    }
    /// <summary>
    /// get a new name by call type
    /// </summary>
    /// <param name="callType">call type</param>
    /// <param name="data">data context</param>
    /// <returns>return a new string</returns>
    public string GenerateContactName(DeviceProgrammingIds.ContactKind callType, DeviceSettings data)
    {
        FindFreeCallIdForType(callType, data);
        String StrName = String.Empty;
        // Picks a localized base name for Analog, Group or Private. Any other kind leaves the base
        // empty, so the generated names are plain numbers.
        if (callType == DeviceProgrammingIds.ContactKind.Analog)
            StrName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939631)];
        else if (callType == DeviceProgrammingIds.ContactKind.Group)
            StrName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939393)];
        else if (callType == DeviceProgrammingIds.ContactKind.Private)
            StrName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939412)];

        // Declared outside the loop because its value after the loop is the result.
        String tempNameStr = String.Empty;
        //获取一个No
        for (int iLoop = 0; iLoop < ProtocolLimits.MaxEntries; iLoop++)
        {
            // Candidates are base+1, base+2 … so with base+1 and base+2 taken the result is
            // base+3.
            tempNameStr = StrName + (iLoop + 1).ToString();

            // Passing 0xFFFF as the contact ID compares the candidate against every contact whose
            // ID is not 0xFFFF, which fits a contact that is not yet stored.
            if (!IsContactNameUsed(tempNameStr, 0xFFFF, data))//检测name是否可用

            {
                break;
            }
        }
        // After the loop this holds the first free candidate, or the last candidate tried when
        // none below MaxEntries is free.
        return tempNameStr;

    }

    /// <summary>
    /// check name whether used by another contact
    /// </summary>
    /// <param name="contactName">contact name</param>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    /// <returns>true is found false is no found</returns>
    public bool IsContactNameUsed(String contactName, ushort contactID, DeviceSettings data)
    {
        // Stays false for an empty list or when only the contact itself carries the name.
        bool bln_Result = false;
        // Stops at the first clash, so with duplicate names only one match is needed for true.
        for (int iLoop = 0; iLoop < data.NsDigitalContacts().Count; iLoop++)
        {
            // Entries with the same contact ID are skipped, so keeping a contact's current name is
            // not reported as a clash. string == compares ordinally, so names differing only in
            // case do not clash.
            if ((data.NsDigitalContacts()[iLoop].usContactId != contactID) && //不是同一个contact
                 (data.NsDigitalContacts()[iLoop].strDContactName == contactName))//and the same name
            {
                bln_Result = true;
                break;
            }
        }
        // True means some other contact already carries exactly this name.
        return bln_Result;
    }
    /// <summary>
    /// get the contact ID of the first contact with call code 1
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>the contact ID, -1 if none</returns>
    public int FindFirstPrivateCallContact(DeviceSettings data)
    {
        int iLoop;
        // -1 is the result for an empty list or when no contact carries code 1.
        int Result = -1;
        int frequencyKHz = 0;
        int logIDTMP = 0;
        // Read once, so every contact in the loop is decoded the same way.
        bool is_Tht_237651 = data.Transport().ContactAdv;
        // Walks in list order, so the answer is the first code-1 contact found, not the one with
        // the lowest contact ID.
        for (iLoop = 0; iLoop < data.NsDigitalContacts().Count; iLoop++)
        {
            SplitCallId(data.NsDigitalContacts()[iLoop].ulCallerId, ref frequencyKHz, ref logIDTMP, is_Tht_237651);
            // Selects on the 4-bit code alone and ignores the 28-bit number. Code 1 is the code
            // the ByQueue number finders below search for.
            if (frequencyKHz == 1)
            {
                // A ushort contact ID widens to int, so a found ID (0–65535) can never equal the
                // -1 miss value.
                Result = data.NsDigitalContacts()[iLoop].usContactId;
                break;
            }
        }
        // Callers must test for -1 before using the value as a contact ID.
        return Result;
    }
    /// <summary>
    /// get the contact with the given contact id
    /// </summary>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    /// <returns>the contact, null if not found</returns>
    public TD930DT_Model.NS_DBT_DCONTACT FindContactById(ushort contactID, DeviceSettings data)
    {
        // null is returned when no contact matches, including when the list is empty.
        TD930DT_Model.NS_DBT_DCONTACT Result = null;
        // Linear search in list order; with duplicate IDs the first match wins.
        for (int iLoop = 0; iLoop < data.NsDigitalContacts().Count; iLoop++)
        {
            if (data.NsDigitalContacts()[iLoop].usContactId == contactID)
            {
                Result = data.NsDigitalContacts()[iLoop];
                break;
            }
        }
        // The element itself is returned, not a copy, so changing its fields changes the entry
        // held in NsDigitalContacts.
        return Result;
    }
    /// <summary>
    /// get the dmr contact with the given contact id
    /// </summary>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    /// <param name="found">set to true when found</param>
    /// <returns>the contact, null if not found</returns>
    public TD930DT_Model.CS_DBT_DMRCONTACT_LIST FindDmrContactById(ushort contactID, DeviceSettings data, ref bool found)
    {
        // null is returned on a miss, and found is then left as the caller passed it.
        TD930DT_Model.CS_DBT_DMRCONTACT_LIST Result = null;
        for (int iLoop = 0; iLoop < data.CsDmrContactLists().Count; iLoop++)
        {
            // ucContactID is compared with the ushort argument; the first match in list order
            // wins.
            if (data.CsDmrContactLists()[iLoop].ucContactID == contactID)
            {
                Result = data.CsDmrContactLists()[iLoop];
                // found is only ever set to true and never reset, so a caller must pass it in as
                // false to read a miss from it.
                found = true;
                break;
            }
        }
        // The element itself is returned, so later edits to it act on the entry in
        // CsDmrContactLists.
        return Result;
    }
    /// <summary>
    /// remove a contact and all references to it
    /// </summary>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    public void RemoveContactReferences(ushort contactID, DeviceSettings data)
    {
        // Clears references in four passes: one-touch calls, receive groups, the contact entry,
        // then channel default contacts. Each pass matches only on contactID, so none depends on
        // another's result.
        for (int iLoop = 0; iLoop < data.NsOneCalls().Count; iLoop++)
        {
            // Each one-touch entry is read by index, edited and assigned back at the same index.
            TD930DT_Model.NS_DBT_ONECALL oneCall = data.NsOneCalls()[iLoop];
            if (oneCall.usDstDContackId == contactID)
            {
                // 0xffff and 0xff are the unset markers. Target, preset SMS and call type are
                // cleared together, so the entry is emptied rather than left holding settings for
                // a contact that is gone.
                oneCall.usDstDContackId = 0xffff;
                oneCall.ucPresetSmsId = 0xff;
                oneCall.ucCallType = 0xff;
                // Assigning back by index stores the edited entry in the list.
                data.NsOneCalls()[iLoop] = oneCall;
            }
        }
        // Every receive group is scanned; a contact may appear in several groups and in several
        // slots of one group.
        for (int ilop2 = 0; ilop2 < data.NsRxGroups().Count; ilop2++)
        {
            TD930DT_Model.NS_DBT_RXGROUP rxGroup = data.NsRxGroups()[ilop2];
            // The bound is re-read on each pass because usnGroupArray may be replaced inside the
            // loop.
            for (int ilop3 = 0; ilop3 < rxGroup.usnGroupArray.Length; ilop3++)
            {
                // A matching slot is first set to 0xffff, then the array is passed to
                // CompactUshortsSkippingFFFF and the result replaces it.
                if (rxGroup.usnGroupArray[ilop3] == contactID)
                {
                    rxGroup.usnGroupArray[ilop3] = 0xffff;
                    // ucGroupNum is lowered once for each slot that held contactID.
                    rxGroup.ucGroupNum--;
                    // The rebuilt array is stored on the group before the group is written back
                    // below.
                    rxGroup.usnGroupArray = helper.CompactUshortsSkippingFFFF(rxGroup.usnGroupArray);
                    data.NsRxGroups()[ilop2] = rxGroup;
                }
            }
        }
        // The contact entry itself is removed only after its one-touch and group references have
        // been cleared.
        for (int ilop4 = 0; ilop4 < data.NsDigitalContacts().Count; ilop4++)
        {
            if (data.NsDigitalContacts()[ilop4].usContactId == contactID)
            {
                data.NsDigitalContacts().RemoveAt(ilop4);
            }
        }
        // The last pass clears the contact from channels that use it as their default.
        for (int ilop5 = 0; ilop5 < data.NsChannels().Count; ilop5++)
        {
            TD930DT_Model.NS_DBT_CHANNEL channel = data.NsChannels()[ilop5];
            // Channels with ucChType 1 are skipped; every other type has its tDigital default
            // contact checked.
            if (channel.ucChType != 1)
            {
                TD930DT_Model.NS_DBT_CHANNEL_DIGITAL digital = channel.tDigital;
                // tDigital is copied out, edited and stored back on the channel before the channel
                // itself is saved.
                if (digital.usDefContactId == contactID)
                {
                    digital.usDefContactId = 0xffff;
                    channel.tDigital = digital;
                    // The edited channel goes to ReplaceChannel and is also written back into
                    // NsChannels at this index.
                    helper.ReplaceChannel(channel, data);
                }
                // Runs for every channel not of type 1, even when nothing changed, storing the
                // channel back unchanged.
                data.NsChannels()[ilop5] = channel;
            }
        }
    }
    /// <summary>
    /// renumber the sort id of the digital contacts
    /// </summary>
    /// <param name="data">data context</param>
    public void RenumberContactSortIds(DeviceSettings data)
    {
        // Position in the list becomes the sort ID, so after any reorder the IDs run 0, 1, 2 …
        // with no gaps or duplicates.
        int ilop = 0;
        while (ilop < data.NsDigitalContacts().Count)
        {
            TD930DT_Model.NS_DBT_DCONTACT temp = data.NsDigitalContacts()[ilop];
            // The cast to ushort wraps past 65535 entries, so larger lists would repeat sort IDs.
            temp.usSortId = (ushort)ilop;
            data.NsDigitalContacts()[ilop] = temp;
            ilop++;
        }
    }
    /// <summary>
    /// renumber the name sort id of the list and write each contact back
    /// </summary>
    /// <param name="list">dmr contact list</param>
    /// <param name="data">data context</param>
    public void RenumberDmrNameSort(List<TD930DT_Model.CS_DBT_DMRCONTACT_LIST> list, DeviceSettings data)
    {
        // Positions are taken within the list passed in, which may be a filtered subset of
        // CsDmrContactLists.
        int ilop = 0;
        while (ilop < list.Count)
        {
            TD930DT_Model.CS_DBT_DMRCONTACT_LIST temp = list[ilop];
            // A subset of three group contacts gets name sort IDs 0, 1 and 2, while contacts
            // outside the subset keep theirs.
            temp.ucNameSortID = (ushort)ilop;
            list[ilop] = temp;
            // Each renumbered entry is also pushed into CsDmrContactLists by contact ID, so the
            // settings data changes, not just the local list.
            ReplaceDmrContact(data, temp);
            ilop++;
        }
    }
    /// <summary>
    /// replace the dmr contact with the same contact id
    /// </summary>
    /// <param name="data">data context</param>
    /// <param name="contact">new contact</param>
    public void ReplaceDmrContact(DeviceSettings data, TD930DT_Model.CS_DBT_DMRCONTACT_LIST contact)
    {
        // Nothing is added when no entry matches; the method only overwrites existing entries.
        for (int iLoop = 0; iLoop < data.CsDmrContactLists().Count; iLoop++)
        {
            // Every entry with the same ucContactID is replaced, not just the first, so duplicates
            // all end up holding the new contact.
            if (data.CsDmrContactLists()[iLoop].ucContactID == contact.ucContactID)
            {
                data.CsDmrContactLists()[iLoop] = contact;
            }
        }
    }
    /// <summary>
    /// check whether a contact with call code 3 exists
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>true when found or call mode is not default</returns>
    public bool HasAnyAllCallContact(DeviceSettings data)
    {
        // Stays false in call mode 0 unless a code-3 contact turns up.
        bool blnExist = false;
        int frequencyKHz = 0;
        int logIDTMP = 0;
        // Any call mode other than 0 answers true at once, without looking at the contacts.
        if (data.NsDmrSetting().ucCallMode != 0)
        {
            return true;
        }
        // Read only in call mode 0, the one case where contacts are examined.
        bool is_Tht_237651 = data.Transport().ContactAdv;
        foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
        {
            SplitCallId(each_contact.ulCallerId, ref frequencyKHz, ref logIDTMP, is_Tht_237651);
            // In call mode 0 the answer depends only on whether some contact's 4-bit code is 3.
            // The 28-bit number is not checked, and an empty list gives false.
            if (frequencyKHz == 3)
            {
                blnExist = true;
                break;
            }
        }
        // True ends the scan early; false means every contact was checked.
        return blnExist;
    }
    /// <summary>
    /// check whether another digital contact uses the call ID
    /// </summary>
    /// <param name="contactID">own contact id</param>
    /// <param name="callID">call id</param>
    /// <param name="callType">call type</param>
    /// <param name="data">data context</param>
    /// <returns>true is used</returns>
    public bool HasOtherDigitalContactInSlot(ushort contactID, int callID, DeviceProgrammingIds.ContactKind callType, DeviceSettings data)
    {
        // False for an empty list or when the only holder of the number is the contact itself.
        bool blnExist = false;
        int frequencyKHz = 0;
        int logIDTMP = 0;
        bool is_Tht_237651 = data.Transport().ContactAdv;
        foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
        {
            // Every contact is split the same way, using the transport's ContactAdv flag.
            SplitCallId(each_contact.ulCallerId, ref frequencyKHz, ref logIDTMP, is_Tht_237651);
            // Same slot rule as FindFreeCallIdForType: call type 0 matches the number under any
            // code. Both branches skip the contact's own entry, so editing a contact without
            // changing its number is not reported as a clash.
            if ((int)callType == 0x00)
            {
                if (logIDTMP != callID || each_contact.usContactId == contactID)
                {
                    continue;
                }
                blnExist = true;
                break;
            }
            // Other call types need code and number both to match. With call type value 2 and
            // callID 500, another contact holding (code 2, 500) gives true; if it holds (code 1,
            // 500), the result is false.
            if (frequencyKHz == (int)callType && logIDTMP == callID && each_contact.usContactId != contactID)
            {
                blnExist = true;
                break;
            }
        }
        // True means saving callID for this contact would duplicate another contact's slot.
        return blnExist;
    }
    /// <summary>
    /// check whether another dmr contact uses the call ID
    /// </summary>
    /// <param name="contactID">own contact id</param>
    /// <param name="callID">call id</param>
    /// <param name="callType">call type</param>
    /// <param name="data">data context</param>
    /// <returns>true is used</returns>
    public bool HasOtherDmrContactInSlot(ushort contactID, int callID, DeviceProgrammingIds.ContactKind callType, DeviceSettings data)
    {
        // Same test as HasOtherDigitalContactInSlot, but over CsDmrContactLists, reading each
        // contact's ucCallID and ucContactID.
        bool blnExist = false;
        int frequencyKHz = 0;
        int logIDTMP = 0;
        bool is_Tht_237651 = data.Transport().ContactAdv;
        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
        {
            // ucCallID is decoded with the same ContactAdv flag as the digital list, so both lists
            // share one ID layout.
            SplitCallId(each_contact.ucCallID, ref frequencyKHz, ref logIDTMP, is_Tht_237651);
            // Call type 0 ignores the code and matches the number under any code, skipping the
            // contact's own entry.
            if ((int)callType == 0x00)
            {
                if (logIDTMP != callID || each_contact.ucContactID == contactID)
                {
                    continue;
                }
                blnExist = true;
                break;
            }
            // Any other call type needs code and number both equal, again excluding the contact's
            // own entry.
            if (frequencyKHz == (int)callType && logIDTMP == callID && each_contact.ucContactID != contactID)
            {
                blnExist = true;
                break;
            }
        }
        return blnExist;
    }
    /// <summary>
    /// check whether another dmr contact uses the call ID
    /// </summary>
    /// <param name="contactID">own contact id</param>
    /// <param name="callID">call id</param>
    /// <param name="callType">call type</param>
    /// <param name="data">data context</param>
    /// <returns>true is used</returns>
    public bool HasOtherDmrContactInSlotAlt(ushort contactID, int callID, DeviceProgrammingIds.ContactKind callType, DeviceSettings data)
    {
        // Gives the same answer as HasOtherDmrContactInSlot for every input; the type-0 branch
        // just tests the positive condition first and continues otherwise.
        bool blnFound = false;
        int intFrequencyKHz = 0;
        int intCallID = 0;
        bool is_Tht_237651 = data.Transport().ContactAdv;
        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each in data.CsDmrContactLists())
        {
            SplitCallId(each.ucCallID, ref intFrequencyKHz, ref intCallID, is_Tht_237651);
            // For call type 0, any other contact with the same 28-bit number counts as a clash,
            // whatever its code.
            if ((int)callType == 0x00)
            {
                if (intCallID == callID && each.ucContactID != contactID)
                {
                    blnFound = true;
                    break;
                }
                continue;
            }
            // For other call types the code, the number and a different contact ID must all hold.
            if (intFrequencyKHz == (int)callType && intCallID == callID && each.ucContactID != contactID)
            {
                blnFound = true;
                break;
            }
        }
        return blnFound;
    }
    /// <summary>
    /// check whether another dmr contact uses the name
    /// </summary>
    /// <param name="contactName">contact name</param>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    /// <returns>true is found false is no found</returns>
    public bool IsDmrNameTaken(String contactName, ushort contactID, DeviceSettings data)
    {
        // Same check as IsContactNameUsed, but over CsDmrContactLists and strDMRName.
        bool bln_Result = false;
        for (int iLoop = 0; iLoop < data.CsDmrContactLists().Count; iLoop++)
        {
            // The contact's own entry is skipped and names compare ordinally, so case differences
            // do not clash.
            if ((data.CsDmrContactLists()[iLoop].ucContactID != contactID) &&
                 (data.CsDmrContactLists()[iLoop].strDMRName == contactName))
            {
                bln_Result = true;
                break;
            }
        }
        return bln_Result;
    }
    /// <summary>
    /// check whether another dmr contact uses the name
    /// </summary>
    /// <param name="contactName">contact name</param>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    /// <returns>true is found false is no found</returns>
    public bool IsDmrNameTakenCheck(String contactName, ushort contactID, DeviceSettings data)
    {
        // Gives the same answer as IsDmrNameTaken. GenerateDmrContactName uses this one for group
        // names and the other for private names, so both must be kept in step.
        bool blnTaken = false;
        int iLoop = 0;
        while (iLoop < data.CsDmrContactLists().Count)
        {
            TD930DT_Model.CS_DBT_DMRCONTACT_LIST each = data.CsDmrContactLists()[iLoop];
            // Stops at the first other contact with an identical strDMRName.
            if (each.ucContactID != contactID && each.strDMRName == contactName)
            {
                blnTaken = true;
                break;
            }
            iLoop++;
        }
        return blnTaken;
    }
    /// <summary>
    /// get the 1st free dmr contact ID
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>the contact ID</returns>
    public ushort FindFreeDmrContactId(DeviceSettings data)
    {
        // Returns 0 both when ID 0 is free and when no candidate below the limit is free.
        int iLoop;
        bool blnExist;
        ushort newContactID = 0x0000;
        blnExist = false;

        // Candidates run below ProtocolLimits.FrameBufferBytes, not MaxEntries as for digital
        // contacts. With DMR contacts 0 and 2 present the result is 1.
        for (iLoop = 0; iLoop < ProtocolLimits.FrameBufferBytes; iLoop++)
        {
            blnExist = false;
            foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
            {
                // Each candidate rescans the whole list and stops at its first holder.
                if (each_contact.ucContactID == (ushort)iLoop)
                {
                    blnExist = true;
                    break;
                }
            }
            if (blnExist == false)
            {
                newContactID = (ushort)iLoop;
                break;
            }
        }
        // The smallest unused ucContactID, or 0 when every candidate is taken.
        return newContactID;
    }
    /// <summary>
    /// get the 1st free dmr contact ID
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>the contact ID</returns>
    public ushort FindFreeDmrContactIdCopy(DeviceSettings data)
    {
        // Gives the same result as FindFreeDmrContactId, with Any in place of the inner loop.
        ushort newContactID = 0x0000;
        int iLoop = 0;
        while (iLoop < ProtocolLimits.FrameBufferBytes)
        {
            // The lambda captures iLoop, and Any runs before iLoop is changed, so it tests the
            // current candidate.
            bool blnUsed = data.CsDmrContactLists().Any(c => c.ucContactID == (ushort)iLoop);
            if (!blnUsed)
            {
                newContactID = (ushort)iLoop;
                break;
            }
            iLoop++;
        }
        return newContactID;
    }
    /// <summary>
    /// get the 1st free sort ID of the digital contacts
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>the sort ID</returns>
    public ushort FindFreeContactSortId(DeviceSettings data)
    {
        // Returns 0 when sort ID 0 is free and also when every candidate below MaxEntries is
        // taken.
        int iLoop;
        bool blnExist;
        ushort newSortID = 0x0000;
        blnExist = false;

        // Sort IDs are searched below MaxEntries, the same bound as digital contact IDs. Holding
        // sort IDs 0 and 1 gives 2.
        for (iLoop = 0; iLoop < ProtocolLimits.MaxEntries; iLoop++)
        {
            blnExist = false;
            foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
            {
                // Compares usSortId, not the contact ID, so this finds a gap in the sort order.
                if (each_contact.usSortId == (ushort)iLoop)
                {
                    blnExist = true;
                    break;
                }
            }
            if (blnExist == false)
            {
                newSortID = (ushort)iLoop;
                break;
            }
        }
        // After RenumberContactSortIds, the IDs run 0..n−1, so this returns n.
        return newSortID;
    }
    /// <summary>
    /// get the 1st free name sort ID of the dmr contacts
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>the name sort ID</returns>
    public ushort FindFreeDmrNameSortId(DeviceSettings data)
    {
        // Same search as FindFreeContactSortId, applied to ucNameSortID of DMR contacts.
        int iLoop;
        bool blnExist;
        ushort newSortID = 0x0000;
        blnExist = false;

        // Bounded by FrameBufferBytes like the other DMR finders.
        for (iLoop = 0; iLoop < ProtocolLimits.FrameBufferBytes; iLoop++)
        {
            blnExist = false;
            foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
            {
                if (each_contact.ucNameSortID == (ushort)iLoop)
                {
                    blnExist = true;
                    break;
                }
            }
            if (blnExist == false)
            {
                newSortID = (ushort)iLoop;
                break;
            }
        }
        return newSortID;
    }
    /// <summary>
    /// get the 1st free name sort ID of the dmr contacts
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>the name sort ID</returns>
    public ushort FindFreeDmrNameSortIdCopy(DeviceSettings data)
    {
        // Same result as FindFreeDmrNameSortId, with Any in place of the inner loop.
        ushort newSortID = 0x0000;
        int iLoop = 0;
        while (iLoop < ProtocolLimits.FrameBufferBytes)
        {
            // Any sees the current candidate because iLoop changes only after the test.
            bool blnUsed = data.CsDmrContactLists().Any(c => c.ucNameSortID == (ushort)iLoop);
            if (!blnUsed)
            {
                newSortID = (ushort)iLoop;
                break;
            }
            iLoop++;
        }
        return newSortID;
    }
    /// <summary>
    /// renumber the name sort id of the dmr contacts
    /// </summary>
    /// <param name="data">data context</param>
    public void RenumberDmrNameSortIds(DeviceSettings data)
    {
        // Name sort IDs become list positions 0..n−1 across the whole DMR list, unlike
        // RenumberDmrNameSort, which numbers only a passed subset.
        int ilop = 0;
        while (ilop < data.CsDmrContactLists().Count)
        {
            TD930DT_Model.CS_DBT_DMRCONTACT_LIST temp = data.CsDmrContactLists()[ilop];
            // The cast to ushort wraps beyond 65535 entries.
            temp.ucNameSortID = (ushort)ilop;
            data.CsDmrContactLists()[ilop] = temp;
            ilop++;
        }
    }
    /// <summary>
    /// renumber the name sort id of the dmr contacts
    /// </summary>
    /// <param name="data">data context</param>
    public void RenumberDmrNameSortIdsCopy(DeviceSettings data)
    {
        // Same effect as RenumberDmrNameSortIds, written as a for loop.
        for (int ilop = 0; ilop < data.CsDmrContactLists().Count; ilop++)
        {
            TD930DT_Model.CS_DBT_DMRCONTACT_LIST current = data.CsDmrContactLists()[ilop];
            current.ucNameSortID = (ushort)ilop;
            data.CsDmrContactLists()[ilop] = current;
        }
    }
    /// <summary>
    /// remove a dmr contact and clear the menu references to it
    /// </summary>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    public void RemoveDmrContactAndSave(ushort contactID, DeviceSettings data)
    {
        // The menu builder is created per call and used only after the list pass.
        MenuBuilder menuBuilder = new MenuBuilder();
        for (int iLoop = 0; iLoop < data.CsDmrContactLists().Count; iLoop++)
        {
            TD930DT_Model.CS_DBT_DMRCONTACT_LIST contact = data.CsDmrContactLists()[iLoop];
            // Entries are matched by ucContactID, and the matched element is removed by value with
            // List.Remove.
            if (contact.ucContactID == contactID)
            {
                // List.Remove drops the first element equal to contact, which for a reference type
                // is that same element.
                data.CsDmrContactLists().Remove(contact);
            }
        }
        // Runs even when no contact was found, so menu references to the ID are processed in every
        // case.
        menuBuilder.ClearContactReferences(contactID, data);
    }
    /// <summary>
    /// remove a dmr contact and clear the group and menu references to it
    /// </summary>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    public void RemoveDmrContactAndNotify(ushort contactID, DeviceSettings data)
    {
        // Same removal as RemoveDmrContactAndSave, with one extra clean-up step.
        MenuBuilder menuBuilder = new MenuBuilder();
        // The editor is created per call; it is used only after the DMR list has been changed.
        BluetoothSettingsEditor settingsEditor = new BluetoothSettingsEditor();
        for (int iLoop = 0; iLoop < data.CsDmrContactLists().Count; iLoop++)
        {
            TD930DT_Model.CS_DBT_DMRCONTACT_LIST contact = data.CsDmrContactLists()[iLoop];
            if (contact.ucContactID == contactID)
            {
                data.CsDmrContactLists().Remove(contact);
            }
        }
        // Group references are handled before menu references; both run whether or not a contact
        // was removed.
        settingsEditor.RemoveContactFromGroups(contactID, data);
        menuBuilder.ClearContactReferences(contactID, data);
    }
    /// <summary>
    /// get a free number from the dmr contact ids
    /// </summary>
    /// <param name="callType">call type</param>
    /// <param name="data">data context</param>
    /// <returns>the free number</returns>
    public int FindFreeDmrCallId(DeviceProgrammingIds.ContactKind callType, DeviceSettings data)
    {
        // Starts at 0 and is returned unchanged for any kind other than Private or Group.
        bool blnExist;
        int iLoop, iLoop2, intContactNo;
        int newCallID = 0;
        blnExist = false;
        intContactNo = 0;
        // Only Private and Group produce a number; any other kind returns 0.
        if (callType == DeviceProgrammingIds.ContactKind.Private)
        {
            // Private candidates start at 1 and stop below FrameBufferBytes.
            for (iLoop = 1; iLoop < ProtocolLimits.FrameBufferBytes; iLoop++)
            {
                blnExist = false;
                foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                {
                    // Candidates are compared with ucContactID + 1, not with any stored call
                    // number. The result is the smallest positive n such that no contact holds ID
                    // n−1: with contacts 0 and 1 present, candidates 1 and 2 are taken and 3 is
                    // returned.
                    intContactNo = each_contact.ucContactID + 1;
                    if (intContactNo == iLoop)
                    {
                        blnExist = true;
                        break;
                    }
                }
                if (blnExist == false)
                {
                    newCallID = iLoop;
                    break;
                }
            }
        }
        // Group uses the same test, with a wider bound.
        if (callType == DeviceProgrammingIds.ContactKind.Group)
        {
            // Both branches start at 1 with the same test, so whenever a free value exists below
            // FrameBufferBytes they return the same number.
            for (iLoop2 = 1; iLoop2 < 0xFFFFFF; iLoop2++)
            {
                blnExist = false;
                foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                {
                    intContactNo = each_contact.ucContactID + 1;
                    if (intContactNo == iLoop2)
                    {
                        blnExist = true;
                        break;
                    }
                }
                if (blnExist == false)
                {
                    newCallID = iLoop2;
                    break;
                }
            }
        }
        // 0 means no free candidate below the bound, or a kind with no numbering.
        return newCallID;
    }
    /// <summary>
    /// Finds the next free eight-digit number for code-2 DMR contacts. The number is head × 100000
    /// + middle × 1000 + tail, with head 328–806. The search resumes from the last code-2 contact's
    /// number and walks the fields like an odometer until it reaches one no code-2 contact holds.
    /// </summary>
    public int FindNextDmrCallIdForMode(DeviceSettings data)
    {
        int timeOutTimerDefault;
        int intValue = 328;
        int max_call_id = 20;
        int intTail = 201;
        int iLoop, intFrequencyKHz = 0;
        int intCallTimer=0;
        // The default start is 328 × 100000 + 20 × 1000 + 201 = 32,820,201.
        timeOutTimerDefault = intValue * 100000 + max_call_id * 1000 + intTail;

        bool is_Tht_237651 = false;
        is_Tht_237651 = data.Transport().ContactAdv;
        // The start is loaded from the list only when it has two or more contacts, so with one
        // contact the default is used.
        if (data.CsDmrContactLists().Count >= 2)
        {
            for (iLoop = data.CsDmrContactLists().Count - 1; iLoop >= 0; iLoop--)
            {
                //convert
                SplitCallId(data.CsDmrContactLists()[iLoop].ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                // Scanning from the end, the first code-2 contact sets the start, split into
                // fields: 40012345 gives head 400, middle 12, tail 345.
                if (intFrequencyKHz == 2)
                {
                    // The loaded number is itself the first candidate tried; it is taken by that
                    // contact, so the walk moves on to the next tail.
                    timeOutTimerDefault = intCallTimer;
                    intValue = timeOutTimerDefault / 100000;
                    max_call_id = timeOutTimerDefault % 100000 / 1000;
                    intTail = timeOutTimerDefault % 1000;
                    break;
                }
            }
        }
        // Call mode 0, read from CsGeneralSettings, allows middle 20–65 and tail 200–899 for every
        // head.
        if (data.CsGeneralSettings().ucCallMode == 0x00)
        {
            // A start outside 32,820,200 to 80,665,898 resets to 328/20/200. With fewer than two
            // contacts the start stays 32,820,201, which is inside the range, so 32820200 is not
            // tried first.
            if ((timeOutTimerDefault >= 80665899) ||
                (timeOutTimerDefault < 32820200))
            {
                intValue = 328;
                max_call_id = 20;
                intTail = 200;
            }
            // Odometer walk: the tail runs to 899, then the middle steps and the tail restarts at
            // 200; the middle runs to 65, then the head steps and the middle restarts at 20. From
            // 32820899 the next candidate is 32821200.
            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 65; intMin1++)
                {
                    for (int intMin2 = intTail; intMin2 <= 899; intMin2++)
                    {
                        // The number is rebuilt from the three loop counters for each candidate.
                        timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;
                        bool ilop1 = false;
                        // Every contact is split for each candidate, and only code-2 contacts with
                        // an equal number count as a hit.
                        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                        {
                            //convert
                            SplitCallId(each_contact.ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                            if ((intFrequencyKHz == 2) && (intCallTimer == timeOutTimerDefault))
                            {
                                ilop1 = true;
                                break;
                            }
                        }
                        // The first candidate no code-2 contact holds is returned at once.
                        if (ilop1 == false)
                        {
                            return timeOutTimerDefault;
                        }

                        // intTail is reset only after the first full tail pass, so the first
                        // middle starts mid-range and later middles cover 200–899.
                        if (intMin2 >= 899)
                        {
                            intTail = 200;
                        }
                    }
                    // Likewise the middle restarts at 20 only after the first full middle pass
                    // under the starting head.
                    if (intMin1 >= 65)
                    {
                        max_call_id = 20;
                    }
                }
            }
        }
        else
        {
            // In other call modes the middle runs 20–89. The start resets to 328/20/201 when
            // outside 32,820,201 to 80,689,548.
            if ((timeOutTimerDefault >= 80689549) ||
                (timeOutTimerDefault < 32820201))
            {
                intValue = 328;
                max_call_id = 20;
                intTail = 201;
            }

            // Heads run from the start head to 806 inclusive, as in call mode 0.
            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 89; intMin1++)
                {
                    // Middles 20–41 take tails up to 899.
                    if (intMin1 < 42)
                    {
                        for (int intMin2 = intTail; intMin2 <= 899; intMin2++)
                        {
                            timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;

                            bool ilop1 = false;
                            foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                            {
                                //convert
                                SplitCallId(each_contact.ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                                if ((intFrequencyKHz == 2) && (intCallTimer == timeOutTimerDefault))
                                {
                                    ilop1 = true;
                                    break;
                                }
                            }
                            if (ilop1 == false)
                            {
                                return timeOutTimerDefault;
                            }

                            if (intMin2 >= 899)
                            {
                                intTail = 200;
                            }
                        }
                    }
                    else
                    {
                        // Middles 42–89 stop the tail at 549, so from 32842549 the next candidate
                        // is 32843200.
                        for (int intMin2 = intTail; intMin2 <= 549; intMin2++)
                        {
                            timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;
                            bool ilop1 = false;
                            foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                            {
                                //convert
                                SplitCallId(each_contact.ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                                if ((intFrequencyKHz == 2) && (intCallTimer == timeOutTimerDefault))
                                {
                                    ilop1 = true;
                                    break;
                                }
                            }
                            if (ilop1 == false)
                            {
                                return timeOutTimerDefault;
                            }

                            // After the shorter 549 pass the tail restarts at 200 for the next
                            // middle.
                            if (intMin2 >= 549)
                            {
                                intTail = 200;
                            }
                        }
                    }
                    // After middle 89 the next head restarts at middle 20.
                    if (intMin1 >= 89)
                    {
                        max_call_id = 20;
                    }
                }
            }
        }
        // Reached when no candidate was returned inside the loops; the method then yields the
        // number last built or loaded.
        return timeOutTimerDefault;
    }
    /// <summary>
    /// Same odometer search as FindNextDmrCallIdForMode, but over NsDigitalContacts and their
    /// ulCallerId, with the call mode taken from NsDmrSetting instead of CsGeneralSettings.
    /// NextCallSlot uses it for every kind except Group.
    /// </summary>
    public int FindNextDigitalCallIdForMode(DeviceSettings data)
    {
        int timeOutTimerDefault, max_call_id = 20;
        int intValue = 328;
        int intTail = 201;
        int iLoop, intFrequencyKHz = 0, intCallTimer=0;
        // The default start is 32,820,201, the same as the DMR variant.
        timeOutTimerDefault = intValue * 100000 + max_call_id * 1000 + intTail;

        bool is_Tht_237651 = false;
        is_Tht_237651 = data.Transport().ContactAdv;
        // With two or more contacts, the last code-2 contact's number becomes the start, split
        // into its three fields.
        if (data.NsDigitalContacts().Count >= 2)
        {
            for (iLoop = data.NsDigitalContacts().Count - 1; iLoop >= 0; iLoop--)
            {
                //convert
                SplitCallId(data.NsDigitalContacts()[iLoop].ulCallerId, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                if (intFrequencyKHz == 2)
                {
                    timeOutTimerDefault = intCallTimer;
                    intValue = timeOutTimerDefault / 100000;
                    max_call_id = timeOutTimerDefault % 100000 / 1000;
                    intTail = timeOutTimerDefault % 1000;
                    break;
                }
            }
        }
        // Call mode 0 from NsDmrSetting: middle 20–65, tail 200–899.
        if (data.NsDmrSetting().ucCallMode == 0x00)
        {
            // A start outside 32,820,200 to 80,665,898 resets to 328/20/200.
            if ((timeOutTimerDefault >= 80665899) ||
                (timeOutTimerDefault < 32820200))
            {
                intValue = 328;
                max_call_id = 20;
                intTail = 200;
            }

            // The walk and its field resets match the DMR variant, so from 32820899 the next
            // candidate is again 32821200.
            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 65; intMin1++)
                {
                    for (int intMin2 = intTail; intMin2 <= 899; intMin2++)
                    {
                        timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;

                        bool ilop1 = false;
                        foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
                        {
                            //convert
                            SplitCallId(each_contact.ulCallerId, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                            if ((intFrequencyKHz == 2) && (intCallTimer == timeOutTimerDefault))
                            {
                                ilop1 = true;
                                break;
                            }
                        }
                        if (ilop1 == false)
                        {
                            return timeOutTimerDefault;
                        }

                        if (intMin2 >= 899)
                        {
                            intTail = 200;
                        }
                    }
                    if (intMin1 >= 65)
                    {
                        max_call_id = 20;
                    }
                }
            }
        }
        else
        {
            // Other call modes: the start resets to 328/20/201 when outside 32,820,201 to
            // 80,689,548.
            if ((timeOutTimerDefault >= 80689549) ||
                (timeOutTimerDefault < 32820201))
            {
                intValue = 328;
                max_call_id = 20;
                intTail = 201;
            }

            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 89; intMin1++)
                {
                    // Middles below 42 allow tails up to 899; middles 42–89 only up to 549.
                    if (intMin1 < 42)
                    {
                        for (int intMin2 = intTail; intMin2 <= 899; intMin2++)
                        {
                            timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;

                            bool ilop1 = false;
                            foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
                            {
                                //convert
                                SplitCallId(each_contact.ulCallerId, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                                if ((intFrequencyKHz == 2) && (intCallTimer == timeOutTimerDefault))
                                {
                                    ilop1 = true;
                                    break;
                                }
                            }
                            if (ilop1 == false)
                            {
                                return timeOutTimerDefault;
                            }

                            if (intMin2 >= 899)
                            {
                                intTail = 200;
                            }
                        }
                    }
                    else
                    {
                        // From 32889549 the next candidate is 32900200: middle 89 ends the head,
                        // so the head steps and the middle restarts at 20.
                        for (int intMin2 = intTail; intMin2 <= 549; intMin2++)
                        {
                            timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;
                            bool ilop1 = false;
                            foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
                            {
                                //convert
                                SplitCallId(each_contact.ulCallerId, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                                if ((intFrequencyKHz == 2) && (intCallTimer == timeOutTimerDefault))
                                {
                                    ilop1 = true;
                                    break;
                                }
                            }
                            if (ilop1 == false)
                            {
                                return timeOutTimerDefault;
                            }

                            if (intMin2 >= 549)
                            {
                                intTail = 200;
                            }
                        }
                    }
                    if (intMin1 >= 89)
                    {
                        max_call_id = 20;
                    }
                }
            }
        }
        // Falls through with the last number built or loaded when the loops return nothing.
        return timeOutTimerDefault;
    }

    /// <summary>
    /// get a new dmr contact call ID
    /// </summary>
    /// <param name="data">data context</param>
    /// <returns>return a new call ID</returns>
    public int FindNextDmrCallIdByQueue(DeviceSettings data)
    {
        int timeOutTimerDefault, max_call_id = 20;
        int intValue = 328;
        // Group numbers in the default layout use tails 900–999, so the default start is
        // 32,820,900.
        int intTail = 900;
        int iLoop, intFrequencyKHz = 0;
        int intCallTimer=0;
        timeOutTimerDefault = intValue * 100000 + max_call_id * 1000 + intTail;

        bool is_Tht_237651 = false;
        is_Tht_237651 = data.Transport().ContactAdv;
        // The start is taken from the list only with two or more DMR contacts.
        if (data.CsDmrContactLists().Count >= 2)
        {
            for (iLoop = data.CsDmrContactLists().Count - 1; iLoop >= 0; iLoop--)
            {
                //convert
                SplitCallId(data.CsDmrContactLists()[iLoop].ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                // Here the contacts that matter carry code 1; code-2 numbers are ignored
                // throughout.
                if (intFrequencyKHz == 1)
                {
                    timeOutTimerDefault = intCallTimer;
                    intValue = timeOutTimerDefault / 100000;
                    max_call_id = timeOutTimerDefault % 100000 / 1000;
                    intTail = timeOutTimerDefault % 1000;
                    break;
                }
            }
        }
        // Call mode 0: middle 20–99, tail 900–999.
        if (data.CsGeneralSettings().ucCallMode == 0x00)
        {
            // The start resets to 328/20/900 when at or above 80,699,999 or at or below
            // 32,820,900. Resetting 32,820,900 yields the same start, so 32820900 is the first
            // candidate with fewer than two contacts.
            if ((timeOutTimerDefault >= 80699999) ||
               timeOutTimerDefault <= 32820900)
            {
                intValue = 328;
                max_call_id = 20;
                intTail = 900;
            }
            // Heads run to 806 inclusive, as in the private searches.
            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 99; intMin1++)
                {
                    // Odometer walk over tails 900–999: from 32820999 the next candidate is
                    // 32821900.
                    for (int intMin2 = intTail; intMin2 <= 999; intMin2++)
                    {
                        timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;

                        bool ilop1 = false;
                        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                        {
                            //convert
                            SplitCallId(each_contact.ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                            if ((intFrequencyKHz == 1) && (intCallTimer == timeOutTimerDefault))
                            {
                                ilop1 = true;
                                break;
                            }
                        }
                        if (ilop1 == false)
                        {
                            return timeOutTimerDefault;
                        }

                        // After tail 999 the tail restarts at 900, not 0, so numbers below x900
                        // are never produced in this layout.
                        if (intMin2 >= 999)
                        {
                            intTail = 900;
                        }
                    }
                    if (intMin1 >= 99)
                    {
                        max_call_id = 20;
                    }
                }
            }
        }
        else if (data.CsGeneralSettings().ucGroupQueue == 2 || data.CsGeneralSettings().ucGroupQueue == 0)
        {
            // Other call modes with group queue 0 or 2: the middle stops at 89, and the start
            // resets when at or above 80,689,999 or at or below 32,820,900.
            if ((timeOutTimerDefault >= 80689999) ||
               timeOutTimerDefault <= 32820900)
            {
                intValue = 328;
                max_call_id = 20;
                intTail = 900;
            }

            // Apart from the middle bound, the walk matches the call-mode-0 branch.
            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 89; intMin1++)
                {
                    for (int intMin2 = intTail; intMin2 <= 999; intMin2++)
                    {
                        timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;
                        bool ilop1 = false;
                        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                        {
                            //convert
                            SplitCallId(each_contact.ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                            if ((intFrequencyKHz == 1) && (intCallTimer == timeOutTimerDefault))
                            {
                                ilop1 = true;
                                break;
                            }
                        }
                        if (ilop1 == false)
                        {
                            return timeOutTimerDefault;
                        }

                        if (intMin2 >= 999)
                        {
                            intTail = 900;
                        }
                    }
                    if (intMin1 >= 89)
                    {
                        max_call_id = 20;
                    }
                }
            }
        }
        else
        {
            // Group queue values other than 0 and 2 switch layouts: middle 90 or 97–99 with any
            // tail 0–999. The default start 32,820,900 is at or below 32,890,000, so it resets and
            // the first candidate is 32890000.
            if ((timeOutTimerDefault >= 80699999) ||
              timeOutTimerDefault <= 32890000)
            {
                intValue = 328;
                // Middle restarts at 90 and tail at 0 in this layout.
                max_call_id = 90;
                intTail = 0;
            }
            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 99; intMin1++)
                {
                    // Middles 91–96 are stepped over without testing any tail, so from 32890999
                    // the next candidate is 32897000.
                    if (intMin1 == 90 || intMin1 >= 97)
                    {
                        for (int intMin2 = intTail; intMin2 <= 999; intMin2++)
                        {
                            timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;

                            bool ilop1 = false;
                            foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
                            {
                                //convert
                                SplitCallId(each_contact.ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
                                if ((intFrequencyKHz == 1) && (intCallTimer == timeOutTimerDefault))
                                {
                                    ilop1 = true;
                                    break;
                                }
                            }
                            if (ilop1 == false)
                            {
                                return timeOutTimerDefault;
                            }

                            if (intMin2 >= 999)
                            {
                                // After tail 999 the tail restarts at 0, covering the full 000–999
                                // span.
                                intTail = 0;
                            }
                        }
                    }
                    if (intMin1 >= 99)
                    {
                        // After middle 99 the next head restarts at middle 90, not 20.
                        max_call_id = 90;
                    }
                }
            }
        }
        // Falls through with the last number built or loaded when nothing free was returned.
        return timeOutTimerDefault;
    }
    /// <summary>
    /// get a new digital contact call ID
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public int FindNextDigitalCallIdByQueue(DeviceSettings data)
    {
        int timeOutTimerDefault;
        int intValue = 328;
        int intTail = 900;
        int iLoop, max_call_id = 20, intFrequencyKHz = 0, intCallID = 0;

        // The default start is 32,820,900, the same as the DMR group search.
        timeOutTimerDefault = intValue * 100000 + max_call_id * 1000 + intTail;

        bool is_Tht_237651 = data.Transport().ContactAdv;
        // The last code-1 digital contact, scanning from the end, sets the start when there are
        // two or more contacts.
        if (data.NsDigitalContacts().Count >= 2)
        {
            for (iLoop = data.NsDigitalContacts().Count - 1; iLoop >= 0; iLoop--)
            {
                //convert
                SplitCallId(data.NsDigitalContacts()[iLoop].ulCallerId, ref intFrequencyKHz, ref intCallID,is_Tht_237651);
                // Only code-1 contacts set the start or block a candidate in this search.
                if (intFrequencyKHz == 1)
                {
                    timeOutTimerDefault = intCallID;
                    intValue = timeOutTimerDefault / 100000;
                    max_call_id = timeOutTimerDefault % 100000 / 1000;
                    intTail = timeOutTimerDefault % 1000;
                    break;
                }
            }
        }
        // Unlike the DMR variant, the call mode is not consulted: only NsDmrSetting's ucGroupQueue
        // picks the layout. Queue 0 or 2 uses middle 20–89 with tail 900–999.
        if (data.NsDmrSetting().ucGroupQueue == 2 || data.NsDmrSetting().ucGroupQueue == 0)
        {
            // The start resets to 328/20/900 when at or above 80,689,999 or at or below
            // 32,820,900.
            if ((timeOutTimerDefault >= 80689999) ||
               timeOutTimerDefault <= 32820900)
            {
                intValue = 328;
                max_call_id = 20;
                intTail = 900;
            }
            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 89; intMin1++)
                {
                    for (int intMin2 = intTail; intMin2 <= 999; intMin2++)
                    {
                        timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;

                        bool ilop1 = false;
                        foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
                        {
                            //convert
                            SplitCallId(each_contact.ulCallerId, ref intFrequencyKHz, ref intCallID,is_Tht_237651);
                            if ((intFrequencyKHz == 1) && (intCallID == timeOutTimerDefault))
                            {
                                ilop1 = true;
                                break;
                            }
                        }
                        if (ilop1 == false)
                        {
                            return timeOutTimerDefault;
                        }

                        if (intMin2 >= 999)
                        {
                            intTail = 900;
                        }
                    }
                    if (intMin1 >= 89)
                    {
                        max_call_id = 20;
                    }
                }
            }
        }
        else
        {
            // Any other queue value uses middle 90 or 97–99 with tail 0–999, starting from
            // 32890000 after a reset.
            if ((timeOutTimerDefault >= 80699999) ||
              timeOutTimerDefault <= 32890000)
            {
                intValue = 328;
                max_call_id = 90;
                intTail = 0;
            }

            for (int intMin0 = intValue; intMin0 <= 806; intMin0++)
            {
                for (int intMin1 = max_call_id; intMin1 <= 99; intMin1++)
                {
                    // Middles 91–96 are skipped without building any candidate.
                    if (intMin1 == 90 || intMin1 >= 97)
                    {
                        for (int intMin2 = intTail; intMin2 <= 999; intMin2++)
                        {
                            timeOutTimerDefault = intMin0 * 100000 + intMin1 * 1000 + intMin2;

                            bool ilop1 = false;
                            foreach (TD930DT_Model.NS_DBT_DCONTACT each_contact in data.NsDigitalContacts())
                            {
                                //convert
                                SplitCallId(each_contact.ulCallerId, ref intFrequencyKHz, ref intCallID,is_Tht_237651);
                                if ((intFrequencyKHz == 1) && (intCallID == timeOutTimerDefault))
                                {
                                    ilop1 = true;
                                    break;
                                }
                            }
                            if (ilop1 == false)
                            {
                                return timeOutTimerDefault;
                            }

                            if (intMin2 >= 999)
                            {
                                intTail = 0;
                            }
                        }
                    }
                    if (intMin1 >= 99)
                    {
                        max_call_id = 90;
                    }
                }
            }
        }
        // Returns the last number built or loaded when the loops find nothing free.
        return timeOutTimerDefault;
    }
    /// <summary>
    /// get a new name when, user add new contact in memory
    /// </summary>
    /// <param name="callType">call type</param>
    /// <param name="data">data context</param>
    /// <returns>return a new name</returns>
    public string GenerateDmrContactName(DeviceProgrammingIds.ContactKind callType, DeviceSettings data)
    {
        FindFreeDmrCallId(callType, data);
        String StrName = String.Empty;
        String tempNameStr = string.Empty;
        // Only Group and Private get a name; any other kind returns the empty string.
        if (callType == DeviceProgrammingIds.ContactKind.Group)
        {
            StrName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939393)];
            // Numbering starts at 1 and is bounded by FrameBufferBytes; the first name not taken
            // by another DMR contact wins.
            for (int iLoop = 0; iLoop < ProtocolLimits.FrameBufferBytes; iLoop++)
            {
                tempNameStr = StrName + (iLoop + 1).ToString();

                // 0xFFFF as contact ID checks the candidate against every stored contact whose ID
                // is not 0xFFFF.
                if (!IsDmrNameTakenCheck(tempNameStr, 0xFFFF, data))//检测name是否可用
                {
                    break;
                }
            }
        }
        else if (callType == DeviceProgrammingIds.ContactKind.Private)
        {
            // Private names use their own localized base but the same numbering as group names.
            StrName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686939412)];

            for (int iLoop = 0; iLoop < ProtocolLimits.FrameBufferBytes; iLoop++)
            {
                tempNameStr = StrName + (iLoop + 1).ToString();

                // This branch checks with IsDmrNameTaken, which gives the same answer as
                // IsDmrNameTakenCheck.
                if (!IsDmrNameTaken(tempNameStr, 0xFFFF, data))//检测name是否可用
                {
                    break;
                }
            }
        }
        // If every candidate is taken, the last one tried is returned.
        return tempNameStr;
    }
    /// <summary>
    /// mark the contacts that are referenced by channels, one-touch calls or groups as in use
    /// </summary>
    /// <param name="data">data context</param>
    public void MarkInUseContacts(DeviceSettings data)
    {
        int iLoop = 0;
        int ilop2 = 0;
        bool blnHasUse = false;

        // Flags are cleared first, so a contact that lost its last reference ends at 0 instead of
        // keeping a stale 1.
        ClearInUseFlags(data);//clear

        // Digital contacts are marked from channels and one-touch calls; DMR contacts are handled
        // in a second pass below.
        for (iLoop = 0; iLoop < data.NsDigitalContacts().Count; iLoop++)
        {
            blnHasUse = false;

            // A digital contact is in use when a channel of any type but 1 names it as default.
            // The explicit 0xffff test keeps an empty slot from marking a contact whose own ID is
            // 0xffff.
            for (int ilop = 0; ilop < data.NsChannels().Count; ilop++)
            {
                if ((data.NsChannels()[ilop].ucChType != 1) &&
                    (data.NsChannels()[ilop].tDigital.usDefContactId != 0xffff) &&
                    (data.NsChannels()[ilop].tDigital.usDefContactId == data.NsDigitalContacts()[iLoop].usContactId))
                {
                    TD930DT_Model.NS_DBT_DCONTACT tempData = data.NsDigitalContacts()[iLoop];
                    tempData.ubInUse = 0x01;
                    data.NsDigitalContacts()[iLoop] = tempData;
                    blnHasUse = true;
                    break;
                }
            }
            // One-touch calls are checked only when no channel matched, since one match is enough
            // to set the flag.
            if (blnHasUse == false)
            {
                // A one-touch target of 0xffff means unset and never marks a contact.
                foreach (TD930DT_Model.NS_DBT_ONECALL each_contact in data.NsOneCalls())
                {
                    if ((each_contact.usDstDContackId != 0xffff) &&
                        (each_contact.usDstDContackId == data.NsDigitalContacts()[iLoop].usContactId))
                    {
                        TD930DT_Model.NS_DBT_DCONTACT tempData = data.NsDigitalContacts()[iLoop];
                        tempData.ubInUse = 0x01;
                        data.NsDigitalContacts()[iLoop] = tempData;
                        break;
                    }
                }
            }
        }
        // DMR contacts are in use when listed in any CsGroups contact array or targeted by a
        // CsOneCalls entry.
        for (ilop2 = 0; ilop2 < data.CsDmrContactLists().Count; ilop2++)
        {

            blnHasUse = false;
            // Every group is checked; a contact listed in several groups is simply marked again.
            foreach (TD930DT_Model.CS_DBT_GROUP each_GROUP in data.CsGroups())
            {
                foreach (ushort each_contactIndex in each_GROUP.usnContactArray)
                {
                    if ((each_contactIndex != 0xffff) &&
                        (each_contactIndex == data.CsDmrContactLists()[ilop2].ucContactID))
                    {
                        TD930DT_Model.CS_DBT_DMRCONTACT_LIST tempData = data.CsDmrContactLists()[ilop2];
                        tempData.ubInUse = 0x01;
                        data.CsDmrContactLists()[ilop2] = tempData;
                        blnHasUse = true;
                        // This break leaves only the loop over one group's array; the loop over
                        // groups continues.
                        break;
                    }
                }
            }
            // One-touch calls are consulted only for DMR contacts that no group lists.
            if (blnHasUse == false)
            {
                foreach (TD930DT_Model.CS_DBT_ONECALL each_contact in data.CsOneCalls())
                {
                    if ((each_contact.usDstDContackId != 0xffff) &&
                        (each_contact.usDstDContackId == data.CsDmrContactLists()[ilop2].ucContactID))
                    {
                        TD930DT_Model.CS_DBT_DMRCONTACT_LIST tempData = data.CsDmrContactLists()[ilop2];
                        tempData.ubInUse = 0x01;
                        data.CsDmrContactLists()[ilop2] = tempData;
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// clear appointed data
    /// </summary>
    /// <param name="data">data context</param>
    public void ClearInUseFlags(DeviceSettings data)
    {
        // Resets ubInUse to 0 on every digital contact, then on every DMR contact;
        // MarkInUseContacts calls it before recomputing.
        int ilop = 0;
        while (ilop < data.NsDigitalContacts().Count)
        {
            TD930DT_Model.NS_DBT_DCONTACT temp = data.NsDigitalContacts()[ilop];
            temp.ubInUse = 0;
            data.NsDigitalContacts()[ilop] = temp;
            ilop++;
        }
        // The DMR pass has no dependence on the digital pass.
        for (int ilop2 = 0; ilop2 < data.CsDmrContactLists().Count; ilop2++)
        {
            TD930DT_Model.CS_DBT_DMRCONTACT_LIST temp = data.CsDmrContactLists()[ilop2];
            temp.ubInUse = 0;
            data.CsDmrContactLists()[ilop2] = temp;
        }
    }
    /// <summary>
    /// return the call type        
    /// </summary>
    /// <param name="dmrContactList">dmr contact list information</param>
    /// <param name="lib">line number</param>
    /// <returns>return the call type</returns>
    public string GetCallTypeLabel(TD930DT_Model.CS_DBT_DMRCONTACT_LIST dmrContactList, int lib)
    {
        // The empty string is the result for any lib other than 1 or 2, and for any ucCallType
        // outside 0–2.
        string strResult = string.Empty;
        // lib selects one of two label sets for the same ucCallType values.
        if (lib == 1)
        {
            // Only ucCallType is read; the contact's stored call ID plays no part in the label.
            byte callTypeInUse = dmrContactList.ucCallType;
            switch (callTypeInUse)
            {
                case 0x00:
                    strResult = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907517)];
                    break;
                case 0x01:
                    strResult = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907504)];
                    break;
                case 0x02:
                    strResult = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686907467)];
                    break;
                default:
                    break;
            }
            return strResult;
        }
        else if (lib == 2)
        {
            // The second label set maps the same three values.
            switch (dmrContactList.ucCallType)
            {
                case 0x00:
                    strResult = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686912963)];
                    break;
                case 0x01:
                    // For lib 2, values 1 and 2 use the resolved string directly instead of
                    // looking it up in LocalizedStrings.
                    strResult = StringResolver.GetString(1686903945);
                    break;
                case 0x02:
                    strResult = StringResolver.GetString(1686904600);
                    break;
                default:
                    break;
            }
            return strResult;
        }
        else
        {
            // The empty string signals an unknown lib.
            return strResult;
        }

    }
    /// <summary>
    /// reset the call type of the dmr contacts with call code 1
    /// </summary>
    /// <param name="data">data context</param>
    public void ResetPrivateCallTypes(DeviceSettings data)
    {
        int iLoop;
        TD930DT_Model.CS_DBT_DMRCONTACT_LIST tempContact;
        int intFrequencyKHz = 0, intCallTimer = 0;

        // The flag is read once, so every contact is decoded the same way.
        bool is_Tht_237651 = data.Transport().ContactAdv;
        // Walks every DMR contact; the list's length and order do not change.
        for (iLoop = 0; iLoop < data.CsDmrContactLists().Count; iLoop++)
        {
            tempContact = data.CsDmrContactLists()[iLoop];

            //convert
            SplitCallId(tempContact.ucCallID, ref intFrequencyKHz, ref intCallTimer,is_Tht_237651);
            // Each DMR contact whose stored ID carries code 1 gets ucCallType 0; contacts with any
            // other code keep theirs.
            if (intFrequencyKHz == 1)
            {
                tempContact.ucCallType = 0x00;
                data.CsDmrContactLists()[iLoop] = tempContact;
            }
        }
    }
    /// <summary>
    /// check contact call ID valid or not
    /// </summary>
    /// <param name="callType">call type</param>
    /// <param name="contactCallID">call ID</param>
    /// <param name="data">data context</param>
    /// <returns>valid is true invalid is false </returns>
    public bool IsValidDigitalContactNumber(DeviceProgrammingIds.ContactKind callType, string contactCallID, DeviceSettings data)
     {
        bool blnResult = false;
        // Only eight characters are accepted. The text is read as fields of 3, 2 and 3 digits, so
        // 32820500 gives head 328, middle 20, tail 500.
        if (contactCallID.Length != 8)
        {
            return false;
        }

        int iPHead = 0;
        int iPCenter = 0;
        int iPTail = 0;
        int pHead = 0;
        int pCenter = 0;
        int pTail = 0;
        // Private numbers use tails 200–899; every other kind goes to the group rules below.
        if (callType == DeviceProgrammingIds.ContactKind.Private)
        {
            // A field that int.Parse cannot read throws FormatException instead of producing
            // false.
            iPHead = int.Parse(contactCallID.Substring(0, 3));
            iPCenter = int.Parse(contactCallID.Substring(3, 2));
            iPTail = int.Parse(contactCallID.Substring(5, 3));

            // Private numbers in call mode 0 (from CsGeneralSettings) need head 328–806, middle
            // 20–65 and tail 200–899, the range FindNextDmrCallIdForMode searches.
            if ((data.CsGeneralSettings().ucCallMode == 0) && //default call mode
                        (iPHead >= 328) && (iPHead <= 806) && //328
                        (iPCenter >= 20) && (iPCenter <= 65) && (iPTail >= 200) && (iPTail <= 899))
            {
                blnResult = true;
            }
            else if ((data.CsGeneralSettings().ucCallMode != 0) && //call mode DT
                 (iPHead >= 328) && (iPHead <= 806)) //328
            {
                // Other call modes allow middle 20–41 with tail up to 899, or middle 42–89 with
                // tail up to 549, so 32845600 fails because 600 exceeds 549.
                if ((iPCenter >= 20) && (iPCenter <= 41) &&
                                (iPTail >= 200) && (iPTail <= 899))
                {
                    blnResult = true;
                }
                else if ((iPCenter >= 42) && (iPCenter <= 89) &&
                         (iPTail >= 200) && (iPTail <= 549))
                {
                    blnResult = true;
                }
            }
            
        }
        else
        {
            // Every non-Private kind is checked as a group number.
            pHead = int.Parse(contactCallID.Substring(0, 3));
            pCenter = int.Parse(contactCallID.Substring(3, 2));
            pTail = int.Parse(contactCallID.Substring(5, 3));

             // Call mode 0 group numbers need middle 20–99 and tail 900–999.
             if ((data.CsGeneralSettings().ucCallMode == 0) && //default call mode
                                (pHead >= 328) && (pHead <= 806) && //328
                                (pCenter >= 20) && (pCenter <= 99) && (pTail >= 900) && (pTail <= 999))
            {
                blnResult = true;
            }
            else if (data.CsGeneralSettings().ucCallMode != 0) //call mode DT
            {
                // In other call modes, queue 0 or 2 accepts middle 20–89 with tail 900–999.
                if (((data.CsGeneralSettings().ucGroupQueue == 0) || (data.CsGeneralSettings().ucGroupQueue == 2)) &&
                    (pHead >= 328) && (pHead <= 806) &&//328
                    (pCenter >= 20) && (pCenter <= 89) && (pTail >= 900) && (pTail <= 999))
                {
                    blnResult = true;
                }
                // Queue 1 or 2 also accepts middle 90 or 97–99. Queue 2 passes both checks, so
                // both layouts are valid.
                if (((data.CsGeneralSettings().ucGroupQueue == 1) || (data.CsGeneralSettings().ucGroupQueue == 2)) &&
                    (pHead >= 328) && (pHead <= 806) &&//328
                    (pCenter >= 90) && (pCenter <= 99))
                {
                    // Middles 91–96 are rejected even though the surrounding check admits 90–99.
                    if ((pCenter == 90 || pCenter >= 97) &&
                        (pTail >= 0) && (pTail <= 999))
                    {
                        blnResult = true;
                    }
                }
            }
        }
        // False covers every combination of mode, queue and range not matched above.
        return blnResult;
    }


    /// <summary>
    /// check dmr contact call ID valid or not
    /// </summary>
    /// <param name="callType">call type</param>
    /// <param name="contactCallID">call ID</param>
    /// <param name="data">data context</param>
    /// <returns>valid is true invalid is false </returns>
    public bool IsValidDmrContactNumber(DeviceProgrammingIds.ContactKind callType, string contactCallID, DeviceSettings data)
    {
        bool blnResult = false;
        // A wrong length returns false before any parsing.
        if (contactCallID.Length != 8)
        {
            return false;
        }

        int pCenter = 0;
        // The mode comes from NsDmrSetting here, unlike IsValidDigitalContactNumber, which reads
        // CsGeneralSettings.
        DeviceProgrammingIds.CallMode2 callMode = (DeviceProgrammingIds.CallMode2)data.NsDmrSetting().ucCallMode;
        // Group numbers are parsed as head, middle and tail; every other kind is treated as
        // private.
        if (callType == DeviceProgrammingIds.ContactKind.Group)
        {
            int THead = 0;
            int TCenter = 0;
            int TTail = 0;
            THead = int.Parse(contactCallID.Substring(0, 3));
            TCenter = int.Parse(contactCallID.Substring(3, 2));
            TTail = int.Parse(contactCallID.Substring(5, 3));

            //Group call
            if (callMode == DeviceProgrammingIds.CallMode2.TwoWayTransmission)
            {
                // In TwoWayTransmission mode with queue 0 or 2, the group layout is head 328–806,
                // middle 20–89, tail 900–999.
                if ((data.NsDmrSetting().ucGroupQueue == 0) || (data.NsDmrSetting().ucGroupQueue == 2))
                {
                    if ((THead >= 328) && (THead <= 806) &&
                            (TCenter >= 20) && (TCenter <= 89) &&
                                    (TTail >= 900) && (TTail <= 999))
                    {
                        blnResult = true;
                    }
                }
                // Queue 1 or 2 also allows middle 90 or 97–99 with any tail.
                if ((data.NsDmrSetting().ucGroupQueue == 1) || (data.NsDmrSetting().ucGroupQueue == 2))
                {
                    if ((THead >= 328) && (THead <= 806) &&
                            (TCenter >= 90) && (TCenter <= 99))
                    {
                        // Middles 91–96 fail here, so 32895000 is invalid while 32897000 passes.
                        if ((TCenter == 90 || TCenter >= 97) &&
                            (TTail >= 0) && (TTail <= 999))
                        {
                            blnResult = true;
                        }
                    }
                }
            }
            else
            {
                // Any other mode accepts an eight-character group number once its three fields
                // parse.
                return true;
            }
            
        }
        else
        {
            // For private numbers, pCenter holds the 3-digit head and pHead the 2-digit middle.
            pCenter = int.Parse(contactCallID.Substring(0, 3));
            int pHead = int.Parse(contactCallID.Substring(3, 2));
            int pTail = int.Parse(contactCallID.Substring(5, 3));

            //private call
            if (callMode == DeviceProgrammingIds.CallMode2.TwoWayTransmission)
            {
                // TwoWayTransmission: head 328–806, then middle 20–41 with tail 200–899, or middle
                // 42–89 with tail 200–549.
                if ((pCenter >= 328) && (pCenter <= 806))
                {
                    if ((pHead >= 20) && (pHead <= 41))
                    {
                        if ((pTail >= 200) && (pTail <= 899))
                        {
                            blnResult = true;
                        }
                    }
                    else if ((pHead >= 42) && (pHead <= 89))
                    {
                        if ((pTail >= 200) && (pTail <= 549))
                        {
                            blnResult = true;
                        }
                    }
                }
            }
            else
            {
                // Any other mode accepts an eight-character private number once its fields parse.
                return true;
            }
        }
        return blnResult;
    }
    /// <summary>
    /// get contact call type from id
    /// </summary>
    /// <param name="contactID">contact id</param>
    /// <param name="callMode">call mode</param>
    /// <returns>return call type</returns>
    public int ClassifyDigitalNumber(string contactID, DeviceProgrammingIds.CallMode callMode)
    {
        int intResult = 0;
        // Returns 2 for a number in a tail-200–899 range, 1 for a tail-900–999 or middle-90/97–99
        // range, and 0 for a wrong length or no match.
        if (contactID.Length != 8)
        {
            return 0;
        }

        int iPHead;
        int iPCenter;
        int iPTail;
        // Fields that int.Parse cannot read throw instead of giving 0.
        iPHead = int.Parse(contactID.Substring(0, 3));
        iPCenter = int.Parse(contactID.Substring(3, 2));
        iPTail = int.Parse(contactID.Substring(5, 3));

        // Mode 0: head 328–806, middle 20–99. Tail 200–899 gives 2 only with a middle up to 65;
        // tail 900–999 gives 1 for any middle. So 32870500 gives 0 and 32870950 gives 1.
        if ((int)callMode == 0)
        {
                //check 328,04
                if ((iPHead >= 328) && (iPHead <= 806) &&
                    (iPCenter >= 20) && (iPCenter <= 99))
                {
                    //check 200-899
                    if ((iPTail >= 200) && (iPTail <= 899))
                    {
                        // Middles 66–99 with a tail of 200–899 stay 0 in mode 0.
                        if (iPCenter <= 65)
                        {
                            intResult = 2;
                        }
                    }
                    else if ((iPTail >= 900) && (iPTail <= 999))//07 900-999
                    {
                        intResult = 1;
                    }
                }
        }
        else
        {
            // Other modes: middle 20–89 with tail 200–899 gives 2, but middles 42–89 need the tail
            // at most 549.
            if ((iPHead >= 328) && (iPHead <= 806))
            {
                if ((iPCenter >= 20) && (iPCenter <= 89))
                {
                    if ((iPTail >= 200) && (iPTail <= 899))
                    {
                        // So 32850600 gives 0, since middle 50 limits the tail to 549.
                        if(iPCenter>41)
                        {
                            if ((iPTail >= 200) && (iPTail <= 549))
                            {
                                intResult = 2;
                            }
                        }
                        else
                        {
                            intResult = 2;
                        }
                    }
                    else if ((iPTail >= 900) && (iPTail <= 999))
                    {
                        intResult = 1;
                    }
                }
                else if ((iPCenter >= 90) && (iPCenter <= 99))
                {
                    // Middle 90 or 97–99 gives 1 for any tail; middles 91–96 stay 0.
                    if (iPCenter == 90 || iPCenter >= 97)
                    {
                        intResult = 1;
                    }
                }
            }
        }
        return intResult;
    }
    /// <summary>
    /// get dmr contact call type from id
    /// </summary>
    /// <param name="contactID">contact id </param>
    /// <param name="callMode">call mode</param>
    /// <returns>return call type</returns>
    public int ClassifyDmrNumber(string contactID, DeviceProgrammingIds.CallMode callMode)
    {
        int intResult = 0;
        // A wrong length gives 0 before parsing.
        if (contactID.Length != 8)
        {
            return 0;
        }

        int iPHead;
        int iPCenter;
        int iPTail;
        iPHead = int.Parse(contactID.Substring(0, 3));

        iPCenter = int.Parse(contactID.Substring(3, 2));
        iPTail = int.Parse(contactID.Substring(5, 3));

        // Mode 0 recognises only the private range, returning 2; no input yields 1 in this mode.
        if ((int)callMode == 0)
        {
            if ((iPHead >= 328) && (iPHead <= 806) &&
                (iPCenter >= 20) && (iPCenter <= 65) &&
                (iPTail >= 200) && (iPTail <= 899))
            {
                intResult = 2;
            }
        }
        else
        {
            // Other modes: middle 20–41 with tail 200–899 gives 2; with a tail outside that range
            // it stays 0.
            if ((iPHead >= 328) && (iPHead <= 806))
            {
                if ((iPCenter >= 20) && (iPCenter <= 41))
                {
                    if ((iPTail >= 200) && (iPTail <= 899))
                    {
                        intResult = 2;
                    }
                }
                else if ((iPCenter >= 42) && (iPCenter <= 89))
                {
                    // Middles 42–89 give 2 with tail 200–549.
                    if ((iPTail >= 200) && (iPTail <= 549))
                    {
                        intResult = 2;
                    }
                    else
                    {
                        // Any other tail with a middle of 42–89 gives 1, so 32850600 and 32850100
                        // both return 1.
                        intResult = 1;
                    }
                }
            }
        }
        return intResult;
    }
    /// <summary>
    /// set alarm id
    /// </summary>
    /// <param name="contactID">contact id</param>
    /// <param name="data">data context</param>
    public void SetAlarmId(string contactID, DeviceSettings data)
    {
        // The alarm ID is replaced only when the current ucAlarmId has six decimal digits
        // (100000–999999); otherwise the call does nothing. uint.Parse throws on text that is not
        // an unsigned number.
        if (data.CsAlarm().ucAlarmId.ToString().Length == 6)
        {
            TD930DT_Model.CS_DBT_ALARM temp = data.CsAlarm();
            temp.ucAlarmId = uint.Parse(contactID);
            // The edited copy is stored back through CsAlarm(temp).
            data.CsAlarm(temp);
        }
    }

    /// <summary>
    /// sort the digital contacts and renumber their sort ids
    /// </summary>
    /// <param name="data">data context</param>
    public void SortDigitalContacts(DeviceSettings data)
    {
        // A list of zero or one contact is left as it is, sort IDs included.
        if (data.NsDigitalContacts().Count > 1)
        {
            // ContactSorter2 gets the current list and a resolved key string; its InsertionSort
            // result becomes the new order.
            IList<TD930DT_Model.NS_DBT_DCONTACT> Result1 = new ContactSorter2<TD930DT_Model.NS_DBT_DCONTACT>(data.NsDigitalContacts(), StringResolver.GetString(1686902813)).InsertionSort();
            // The sorted list replaces NsDigitalContacts, and the sort IDs are then renumbered in
            // its order.
            data.NsDigitalContacts(Result1);
            RenumberContactSortIds(data);
        }
    }

    /// <summary>
    /// get the dmr contacts of the appointed call type, sorted by name
    /// </summary>
    /// <param name="data">data context</param>
    /// <param name="lib">which call type</param>
    /// <returns>return the contacts</returns>
    public List<TD930DT_Model.CS_DBT_DMRCONTACT_LIST> GetDmrContactsByCallType(DeviceSettings data, DeviceProgrammingIds.ContactKind lib)
    {
        int frequencyKHz = 0;
        int logIDTMP = 0;
        bool is_Tht_237651 = false;
        // Read once, so every contact in the filter is decoded the same way.
        is_Tht_237651 = data.Transport().ContactAdv;

        // A new list holding the same contact objects as CsDmrContactLists, not copies.
        List<TD930DT_Model.CS_DBT_DMRCONTACT_LIST> Result = new List<TD930DT_Model.CS_DBT_DMRCONTACT_LIST>();
        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each_contact in data.CsDmrContactLists())
        {
            //convert
            SplitCallId(each_contact.ucCallID, ref frequencyKHz, ref logIDTMP,is_Tht_237651);
            // Group selects contacts with code 1; every other kind selects code 2, and contacts
            // with other codes are dropped.
            if (lib == DeviceProgrammingIds.ContactKind.Group)
            {
                if (frequencyKHz == 1)
                {
                    Result.Add(each_contact);
                }
            }
            else
            {
                if (frequencyKHz == 2)
                {
                    Result.Add(each_contact);
                }
            }

        }
        // Lists of two or more are sorted; a single match keeps its old ucNameSortID.
        if (Result.Count > 1)
        {

            //sequence sort
            Comparison<TD930DT_Model.CS_DBT_DMRCONTACT_LIST> comparison = new Comparison<TD930DT_Model.CS_DBT_DMRCONTACT_LIST>(CompareDmrNames);
            // A null strDMRName makes CompareDmrNames throw, which List.Sort reports as
            // InvalidOperationException.
            Result.Sort(comparison);
            // Renumbers the sorted subset 0..n−1 and writes the values into CsDmrContactLists, so
            // this getter also changes the settings data.
            RenumberDmrNameSort(Result, data);
        }

        return Result;
    }
    /// <summary>
    /// sort the digital contacts by contact id and renumber their sort ids
    /// </summary>
    /// <param name="data">data context</param>
    public void SortDigitalContactsAlt(DeviceSettings data)
    {
        // Same steps as SortDigitalContacts, with a different key string passed to ContactSorter2.
        if (data.NsDigitalContacts().Count > 1)
        {
            // The result replaces NsDigitalContacts, and sort IDs are renumbered to match the new
            // order.
            IList<TD930DT_Model.NS_DBT_DCONTACT> Result1 = new ContactSorter2<TD930DT_Model.NS_DBT_DCONTACT>(data.NsDigitalContacts(), StringResolver.GetString(1686902803)).InsertionSort();
            data.NsDigitalContacts(Result1);
            RenumberContactSortIds(data);
        }
    }
    /// <summary>
    /// get max name from data
    /// </summary>
    /// <param name="data"></param>
    /// <returns>max name</returns>
    public string GenerateNextPhoneId(List<TD930DT_Model.CS_DBT_DMRCONTACT_LIST> data)
    {
        string maxName;

        // An empty list returns this resolved default unchanged.
        maxName = StringResolver.GetString(1686903036);
        // With entries present, the default is only a fallback base and is always incremented
        // below.
        if (data.Count > 0)
        {
            // Scans from the end for the last entry whose strPhoneId differs from a resolved
            // marker string and uses it as the base; if every entry matches the marker, the
            // default stays.
            for (long iLoop =(long)data.Count - 1; iLoop >=0; iLoop--)
            {
                // The marker is resolved again on each pass; only its value matters for the
                // comparison.
                if (data[(int)iLoop].strPhoneId != StringResolver.GetString(1686946642))
                {
                    maxName = data[(int)iLoop].strPhoneId;
                    break;
                }
            }
            // long.Parse throws if the base is not a number.
            maxName = (long.Parse(maxName) + 1).ToString();

            // While a candidate is held by some entry it is bumped by 1 + ilop, so the steps grow:
            // from base 100 the tries are 101, 103, 106, 110. At most FrameBufferBytes bumps are
            // made.
            for (int ilop = 1; ilop <= ProtocolLimits.FrameBufferBytes; ilop++)
            {
                var Result =
                     from c in data.Cast<TD930DT_Model.CS_DBT_DMRCONTACT_LIST>()
                     where c.strPhoneId == maxName
                     select c;
                if (Result.Count() > 0)
                {
                    // The step is added to the current candidate, so values between tries are
                    // never tested.
                    maxName = (long.Parse(maxName) + 1 + ilop).ToString();
                }
                else
                {
                    break;
                }
            }
            // A candidate longer than 16 characters is lowered by 10000 and the same growing-step
            // search repeats.
            if (maxName.Length > 16)
            {
                // The search below also stops at the first free value or after FrameBufferBytes
                // tries.
                maxName = (long.Parse(maxName) - 10000).ToString();
                for (int ilop = 1; ilop <= ProtocolLimits.FrameBufferBytes; ilop++)
                {
                    var Result =
                         from c in data.Cast<TD930DT_Model.CS_DBT_DMRCONTACT_LIST>()
                         where c.strPhoneId == maxName
                         select c;
                    if (Result.Count() <= 0)
                    {
                        break;
                    }
                    maxName = (long.Parse(maxName) + 1 + ilop).ToString();
                }
            }
        }
        return maxName;
    }

    /// <summary>
    /// check whether another dmr contact uses the number
    /// </summary>
    /// <param name="usSortID"></param>
    /// <param name="IP"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public bool HasDmrContactWithNumber(ushort usSortID, String IP, DeviceSettings data)
    {
        // True when any DMR contact other than the one whose ucContactID equals usSortID has
        // exactly this strPhoneId; usSortID is compared with contact IDs, not sort IDs.
        var Result =
             from c in data.CsDmrContactLists().Cast<TD930DT_Model.CS_DBT_DMRCONTACT_LIST>()
             where (c.ucContactID != usSortID)
             where c.strPhoneId == IP
             select c;
        return Result.Count() > 0;
    }
    /// <summary>
    /// 比较两个对象，那个比较大
    /// </summary>
    /// <param name="obja"></param>
    /// <param name="objb"></param>
    /// <returns></returns>
    public int CompareDmrNames(TD930DT_Model.CS_DBT_DMRCONTACT_LIST obja, TD930DT_Model.CS_DBT_DMRCONTACT_LIST objb)
    {
        // Null names throw ArgumentException, so every name in a list passed to Sort must be set.
        if (obja.strDMRName == null || objb.strDMRName == null) throw new ArgumentException(StringResolver.GetString(1686900471));
        int iLoop = 0;
        int ilop2 = 0;

        // Separate indexes walk each name, because a digit run may have different lengths in the
        // two names.
        char[] arr1 = obja.strDMRName.ToCharArray();
        char[] arr2 = objb.strDMRName.ToCharArray();

        iLoop = 0;
        ilop2 = 0;

        // The loop ends as soon as either name runs out.
        while ((iLoop < arr1.Length) && (ilop2 < arr2.Length))
        {
            // Natural order: digit runs at the current positions compare as numbers, so "Group9"
            // sorts before "Group10". Other characters compare by UTF-16 code, so case matters and
            // uppercase sorts before lowercase.
            if (Char.IsDigit(arr1[iLoop]) && Char.IsDigit(arr2[ilop2]))
            {
                string s1 = "";
                string s2 = "";
                while ((iLoop < arr1.Length) && Char.IsDigit(arr1[iLoop]))
                {
                    s1 += arr1[iLoop];
                    iLoop++;
                }
                while ((ilop2 < arr2.Length) && Char.IsDigit(arr2[ilop2]))
                {
                    s2 += arr2[ilop2];
                    ilop2++;
                }
                // A digit run too long for a long makes long.Parse throw OverflowException. Equal
                // values such as "07" and "7" fall through, and the scan continues after both
                // runs.
                if (long.Parse(s1) > long.Parse(s2))
                {
                    return 1;
                }
                else if (long.Parse(s1) < long.Parse(s2))
                {
                    return -1;
                }
            }
            else
            {
                // A digit against a non-digit is compared by character code too, so digits sort
                // before letters.
                if (arr1[iLoop] > arr2[ilop2])
                {
                    return 1;
                }
                else if (arr1[iLoop] < arr2[ilop2])
                {
                    return -1;
                }
                iLoop++;
                ilop2++;
            }
        }
        // When one name runs out, only total lengths decide: equal lengths give 0, otherwise the
        // shorter name sorts first. So "a07" and "a7x" compare equal.
        if (arr1.Length == arr2.Length)
        {
            return 0;
        }
        else if (arr1.Length <= arr2.Length)
        {
            return -1;
        }

        return 1;
    }
    /// <summary>
    /// 根据默认的,先判断是否已经超出了范围, 如果是已经用了的, 判断是模拟 / (数字普通 和 数字紧急 ) 的范围。 如果未用完, 返回TRUE,否则返回FALSE
    /// </summary>
    /// <param name="callType"> 呼叫方式</param>
    /// <param name="dmrContactList">数字联系人列表</param>
    /// <param name="isTht_237651">表示协议标准或者扩展</param>
    /// <returns>是否能在呼叫方式的范围内</returns>
    public bool CanAddDmrContactToList(TD930DT_Model.CS_DBT_DMRCONTACT_LIST callType, IList<TD930DT_Model.CS_DBT_DMRCONTACT_LIST> dmrContactList, bool isTht_237651)
    {
        // False is the answer whenever the relevant count has reached ProtocolLimits.HeaderBytes.
        bool result = false;
        int frequencyKHz = 0;
        int logIDTMP = 0;
        int analog_num = 0;
        int Digital_num = 0;

        //转换
        foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST each in dmrContactList)
        {
            //转换
            SplitCallId(each.ucCallID, ref frequencyKHz, ref logIDTMP,isTht_237651);
            // Counts code-1 and code-2 contacts in the list; contacts with other codes are counted
            // in neither.
            if (frequencyKHz == 1)
            {
                analog_num += 1;
            }
            else if (frequencyKHz == 2)
            {
                Digital_num += 1;
            }
        }
            //转换
            SplitCallId(callType.ucCallID, ref frequencyKHz, ref logIDTMP,isTht_237651);
            // The callType argument is a contact whose own code picks the count: code 1 checks the
            // code-1 count, any other code the code-2 count.
            if (frequencyKHz == 1)
            {
                // With HeaderBytes at n, a code-1 candidate is accepted while fewer than n code-1
                // contacts are listed.
                if (analog_num < ProtocolLimits.HeaderBytes)
                {
                    result = true;
                }
            }
            else
            {
                // A candidate with code 0 or 3 is also measured against the code-2 count.
                if (Digital_num < ProtocolLimits.HeaderBytes)
                {
                    result = true;
                }
            }
        // True means one more contact of the candidate's kind fits under the limit.
        return result;
    }
}
