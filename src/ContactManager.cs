/*
 * Manages the DMR contact list inside a RadioConfig. It finds free contact, sort and call IDs,
 * saves, looks up and deletes contacts, makes default names and sorts the list. Each method reads
 * and writes the lists of the RadioConfig passed in through its getters, so changes land directly
 * in that object. A call ID packs a call type into its top byte and a 24-bit number below it.
 * SplitCallId and BuildCallId convert between the two forms, and the ID searches and checks rely
 * on that split.
 */
using System;
using System.Collections.Generic;
using AppConfig.Model;

public sealed class ContactManager
{
    /// <summary>
    /// Used to compact receive-group ID arrays after a deletion and to decode stored names for
    /// comparison.
    /// </summary>
    private RadioDataHelper helper = new RadioDataHelper();
    public ContactManager()
    {
    }
    /// <summary>
    /// Returns the lowest value from 0 to 254 that no contact uses as ucId. The list is rescanned
    /// for each candidate. If every value is taken the loop ends and 0 is returned. Example: IDs
    /// {0,1,3} give 2.
    /// </summary>
    public byte FindFreeContactId(RadioConfig tmpClone)
    {
        int i;
        bool bFlag;
        byte nId = 0;
        bFlag = false;
        for (i = 0; i < 255; i++)
        {
            bFlag = false;
            foreach (DMR_CONTACT_T contact in tmpClone.GetDmrContacts())
            {
                if (contact.ucId == i)
                {
                    bFlag = true;
                    break;
                }
            }
            if (false == bFlag)
            {
                nId = (byte)i;
                break;
            }
        }
        return nId;
    }
    /// <summary>
    /// Same scan as FindFreeContactId but over ucSortId. It returns 0 when 0 through 254 are all in
    /// use.
    /// </summary>
    public int FindFreeSortId(RadioConfig tmpClone)
    {
        int i;
        bool bFlag;
        int sortId = 0;
        bFlag = false;
        for (i = 0; i < 255; i++)
        {
            bFlag = false;
            foreach (DMR_CONTACT_T contact in tmpClone.GetDmrContacts())
            {
                if (contact.ucSortId == i)
                {
                    bFlag = true;
                    break;
                }
            }
            if (false == bFlag)
            {
                sortId = i;
                break;
            }
        }
        return sortId;
    }
    /// <summary>
    /// Returns the lowest call number from 1 upward that is unused, or 0 if the loop runs out.
    /// CIT_NONE counts a number as used under any call type. Any other type only counts contacts
    /// whose top byte matches. Example: group 1, group 2 and private 3 give 3 for CIT_GROUP and 4
    /// for CIT_NONE.
    /// </summary>
    public int FindFreeCallId(CallDefinitions.CallType callType, RadioConfig tmpClone)
    {
        int i;
        bool bFlag;
        int callID = 0;
        bFlag = false;
        int nCallType;
        int nCallID;
        nCallType = 0;
        nCallID = 0;
        for (i = 1; i < 0x00FFFFFF; i++)
        {
            bFlag = false;
            foreach (DMR_CONTACT_T contact in tmpClone.GetDmrContacts())
            {
                SplitCallId(contact.ulCallId, ref nCallType, ref nCallID);
                if (callType == CallDefinitions.CallType.CIT_NONE)
                {
                    if (nCallID == i)
                    {
                        bFlag = true;
                        break;
                    }
                }
                else if ((nCallType == ((int)callType)) && (nCallID == i))
                {
                    bFlag = true;
                    break;
                }
            }
            if (false == bFlag)
            {
                callID = i;
                break;
            }
        }
        return callID;
    }

    /// <summary>
    /// Reports whether another contact already holds nNewCallID, using the same type rule as
    /// FindFreeCallId. The contact whose ucId equals curCallId is skipped, so a contact being
    /// edited does not clash with its own stored ID.
    /// </summary>
    public bool IsCallIdInUse(byte curCallId, int nNewCallID, CallDefinitions.CallType callType, RadioConfig tmpClone)
    {
        bool bFlag = false;
        int subNum;
        int nCallID;
        subNum = 0;
        nCallID = 0;
        foreach (DMR_CONTACT_T contact in tmpClone.GetDmrContacts())
        {
            SplitCallId(contact.ulCallId, ref subNum, ref nCallID);
            if (callType == CallDefinitions.CallType.CIT_NONE)
            {
                if ((nCallID == nNewCallID) && (contact.ucId != curCallId))
                {
                    bFlag = true;
                    break;
                }
            }
            else if ((subNum == ((int)callType)) && (nCallID == nNewCallID) && (contact.ucId != curCallId))
            {
                bFlag = true;
                break;
            }
        }
        return bFlag;
    }

    public void SaveContact(DMR_CONTACT_T modContact, RadioConfig tmpClone)
    {
        // A ucId of 0xFF marks a new contact, which gets a free contact ID and sort ID and is
        // appended. Otherwise the entry with the same ucId is replaced. If none matches, nothing
        // changes.
        if (modContact.ucId == 0xFF)
        {
            modContact.ucId = FindFreeContactId(tmpClone);
            modContact.ucSortId = (byte)FindFreeSortId(tmpClone);
            tmpClone.GetDmrContacts().Add(modContact);
        }
        else
        {
            for (int index = 0; index < tmpClone.GetDmrContacts().Count; index++)
            {
                if (tmpClone.GetDmrContacts()[index].ucId == modContact.ucId)
                {
                    tmpClone.GetDmrContacts()[index] = modContact;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Clears every reference to the contact before and after removing it. One-touch entries and
    /// digital-channel default call indexes are reset to 0xFF. Receive groups lose the ID, and the
    /// contact itself is removed from the list.
    /// </summary>
    public void DeleteContact(byte nContactID, RadioConfig tmpClone)
    {
        int index;

        //单触拨打
        for (index = 0; index < tmpClone.GetFunctionKey().tOneTouchList.Length; index++)
        {
            if (tmpClone.GetFunctionKey().tOneTouchList[index].ucCallBookIndex == nContactID)
            {
                tmpClone.GetFunctionKey().tOneTouchList[index].ucCallBookIndex = 0xFF;
            }
        }

        //删除接收组
        int i, j, k, l;
        DMR_RXGROUP_T groupList;
        for (i = 0; i < tmpClone.GetDmrRxGroups().Count; i++)
        {
            groupList = tmpClone.GetDmrRxGroups()[i];
            for (j = 0; j < groupList.usnGroupId.Length; j++)
            {
                // Only the first match in each group is handled. The slot is set to 0xFF, the
                // member count is lowered, and CompactBytes repacks the array. The modified copy
                // is then written back to the list.
                if (groupList.usnGroupId[j] == nContactID)
                {
                    groupList.usnGroupId[j] = 0xFF;
                    groupList.ucnIdNum--;
                    groupList.usnGroupId = helper.CompactBytes(groupList.usnGroupId);
                    tmpClone.GetDmrRxGroups()[i] = groupList;
                    break;
                }
            }
        }

        // Only the first contact with this ID is removed.
        for (k = 0; k < tmpClone.GetDmrContacts().Count; k++)
        {
            if (tmpClone.GetDmrContacts()[k].ucId == nContactID)
            {
                tmpClone.GetDmrContacts().RemoveAt(k);
                break;
            }
        }

        //数字信道
        CHANNEL_PARA_T channel = new CHANNEL_PARA_T();
        for (l = 0; l < tmpClone.GetChannelParameters().Count; l++)
        {
            channel = tmpClone.GetChannelParameters()[l];
            // Only channels with type 0 carry a digital default call index. The channel is copied
            // out, changed and written back by index.
            if (channel.ucChannelType == 0)
            {
                DIGITAL_CH_T digitalChannel = channel.tDigital;
                if (digitalChannel.ucDefCallIdIndex == nContactID)
                {
                    digitalChannel.ucDefCallIdIndex = 0xFF;
                    channel.tDigital = digitalChannel;
                }
                tmpClone.GetChannelParameters()[l] = channel;
            }
        }
    }

    /// <summary>
    /// Splits the packed value by BitConverter byte order. The low three bytes become nCallID and
    /// the fourth becomes subNum, the call type. On a little-endian machine 0x02000064 gives
    /// nCallID 100 and subNum 2.
    /// </summary>
    public void SplitCallId(uint ulCallId, ref int subNum, ref int nCallID)
    {
        byte[] byGetByte = BitConverter.GetBytes(ulCallId);
        byte[] _3byte = new byte[3];
        Array.Copy(byGetByte, 0, _3byte, 0, 3);
        byte[] _4byte = new byte[4];
        Array.Copy(_3byte, 0, _4byte, 0, 3);
        nCallID = BitConverter.ToInt32(_4byte, 0);
        subNum = byGetByte[3];
    }

    /// <summary>
    /// Inverse of SplitCallId. The top byte of nCallID is overwritten by subNum, so only the low 24
    /// bits of the number survive. Example: 100 and 2 give 0x02000064.
    /// </summary>
    public uint BuildCallId(int subNum, int nCallID)
    {
        byte bySubID = (byte)subNum;
        byte[] byGetByte = BitConverter.GetBytes(nCallID);
        byGetByte[3] = bySubID;
        return BitConverter.ToUInt32(byGetByte, 0);
    }

    /// <summary>
    /// Returns a default-constructed contact when no contact has this ID, so callers cannot tell
    /// "not found" from an empty record.
    /// </summary>
    public DMR_CONTACT_T GetContact(byte nContactID, RadioConfig tmpClone)
    {
        DMR_CONTACT_T contact = new DMR_CONTACT_T();
        for (int index = 0; index < tmpClone.GetDmrContacts().Count; index++)
        {
            if (tmpClone.GetDmrContacts()[index].ucId == nContactID)
            {
                contact = tmpClone.GetDmrContacts()[index];
                break;
            }
        }
        return contact;
    }

    /// <summary>
    /// Compares the decoded stored name with curModeName. The contact whose ucId equals curId is
    /// excluded, so renaming a contact to its current name is allowed.
    /// </summary>
    public bool IsNameInUse(string curModeName, byte curId, RadioConfig tmpClone)
    {
        bool bFlag = false;
        for (int index = 0; index < tmpClone.GetDmrContacts().Count; index++)
        {
            if ((tmpClone.GetDmrContacts()[index].ucId != curId) && (helper.DecodeUnicodeName(tmpClone.GetDmrContacts()[index].ucnName) == curModeName))
            {
                bFlag = true;
                break;
            }
        }
        return bFlag;
    }

    /// <summary>
    /// Sorting is skipped for fewer than two contacts. After the sorted list replaces the old one,
    /// sort IDs are renumbered to match the new order.
    /// </summary>
    public void SortContacts(RadioConfig tmpClone)
    {
        if (tmpClone.GetDmrContacts().Count > 1)
        {
            IList<DMR_CONTACT_T> myInfos = new ContactSorter<DMR_CONTACT_T>(tmpClone.GetDmrContacts(), StringResolver.ResolveString(1506473114)).Sort();
            tmpClone.SetDmrContacts(myInfos);
            RenumberSortIds(tmpClone);
        }
    }

    /// <summary>
    /// Sets each contact's ucSortId to its list position, cast to byte.
    /// </summary>
    public void RenumberSortIds(RadioConfig tmpClone)
    {
        DMR_CONTACT_T myContact = new DMR_CONTACT_T();
        int i;
        for (i = 0; i < tmpClone.GetDmrContacts().Count; i++)
        {
            myContact = tmpClone.GetDmrContacts()[i];
            myContact.ucSortId = (byte)i;
            tmpClone.GetDmrContacts()[i] = myContact;
        }
    }

    public string GenerateDefaultName(CallDefinitions.CallType callType, RadioConfig tmpClone)
    {
        string newName;
        int i;
        FindFreeCallId(callType, tmpClone);
        newName = String.Empty;
        // Only the three named call types set a base label. Any other type leaves it empty, so the
        // name is just the separator plus a counter.
        switch (callType)
        {
            case CallDefinitions.CallType.CIT_PRIVATE:
                newName = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440527)];
                break;
            case CallDefinitions.CallType.CIT_GROUP:
                newName = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440569)];
                break;
            case CallDefinitions.CallType.CIT_ALL:
                newName = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440516)];
                break;
        }
        string name = String.Empty;
        // Tries counters 1 to 255 after the base label and stops at the first name no contact
        // uses. The 0xFF ID excludes no existing contact. If all are taken, the last tried name is
        // returned.
        for (i = 0; i < (int)0xff; i++)
        {
            name = newName + StringResolver.ResolveString(1506437312) + (i + 1).ToString();
            if (false == IsNameInUse(name, 0xff, tmpClone))
            {
                break;
            }
        }
        return name;
    }
    /// <summary>
    /// Same flow as SortContacts, with a different sort key.
    /// </summary>
    public void SortContactsByCallId(RadioConfig tmpClone)
    {
        if (tmpClone.GetDmrContacts().Count > 1)
        {
            IList<DMR_CONTACT_T> myInfos = new ContactSorter<DMR_CONTACT_T>(tmpClone.GetDmrContacts(), StringResolver.ResolveString(1506468212)).Sort();
            tmpClone.SetDmrContacts(myInfos);
            RenumberSortIds(tmpClone);
        }
    }
    /// <summary>
    /// Same flow as SortContacts, with another sort key.
    /// </summary>
    public void SortContactsByName(RadioConfig tmpClone)
    {
        if (tmpClone.GetDmrContacts().Count > 1)
        {
            IList<DMR_CONTACT_T> myInfos = new ContactSorter<DMR_CONTACT_T>(tmpClone.GetDmrContacts(), StringResolver.ResolveString(1506473103)).Sort();
            tmpClone.SetDmrContacts(myInfos);
            RenumberSortIds(tmpClone);
        }
    }

    /// <summary>
    /// True as soon as any contact's call-type byte equals CIT_PRIVATE.
    /// </summary>
    public bool HasPrivateCall(RadioConfig tmpClone)
    {
        bool bFlag = false;
        int nCallType = 0;
        int nCallID = 0;
        foreach (DMR_CONTACT_T contact in tmpClone.GetDmrContacts())
        {
            SplitCallId(contact.ulCallId, ref nCallType, ref nCallID);
            if (nCallType == ((int)CallDefinitions.CallType.CIT_PRIVATE))
            {
                bFlag = true;
                break;
            }
        }
        return bFlag;
    }
}
