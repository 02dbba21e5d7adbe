/*
 * Reads and edits the two-tone systems and contacts held in a RadioConfig. It builds the system
 * selection list and resolves system names, and it finds free contact and sort ids. It checks and
 * generates contact names, removes a contact together with the quick-call references to it, and
 * sorts contacts. An id of 0xff marks an empty or none entry throughout, and free ids are searched
 * only from 0 to 31.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppConfig.Model;
using BFDX_Common;

public sealed class TwoToneService
{
    private RadioDataHelper helper = new RadioDataHelper();

    public TwoToneService()
    {
    }

    public IList<ListItem> GetSystemItems(RadioConfig program)
    {
        IList<ListItem> list = new List<ListItem>();
        // The first item has value "255", which is 0xff, and the FQDW text, which is the same text
        // GetSystemName returns for index 0xff.
        list.Add(new ListItem(((byte)(0xff)).ToString(), RadioDataHelper.CurrentText["FQDW"]));
        ListItem l = null;
        foreach (TWO_TONE_SYS_T system in program.GetTwoToneSystems())
        {
            TWO_TONE_SYS_T t = system;
            if (0xff == t.ucId)
            {
                continue;
            }
            l = new ListItem(t.ucId.ToString(), helper.DecodeUnicodeName(t.tTwoToneBaseSet.ucnName));
            list.Add(l);
        }
        return list;
    }

    public string GetSystemName(byte index, RadioConfig program)
    {
        TWO_TONE_SYS_T ttst;
        string name = string.Empty;
        if (0xff != index)
        {
            foreach (TWO_TONE_SYS_T ttst2 in program.GetTwoToneSystems())
            {
                ttst = ttst2;
                if (0xff == ttst.ucId)
                {
                    continue;
                }
                // There is no break, so if several systems share the id, the name of the last one
                // wins; an id with no match gives an empty string.
                if (ttst.ucId == index)
                {
                    name = helper.DecodeUnicodeName(ttst.tTwoToneBaseSet.ucnName);
                }
            }
            return name;
        }
        name = RadioDataHelper.CurrentText["FQDW"];
        return name;
    }

    public byte FindFreeContactId(RadioConfig program)
    {
        int i;
        // Finds the lowest id from 0 to 31 that no contact uses. For example, ids 0, 1 and 3 give
        // 2. If all 32 are taken, it returns 0, the same as when 0 is free.
        byte id = 0;
        bool bUsed = false;
        for (i = 0; i < 0x20; i++)
        {
            bUsed = false;
            foreach (TWO_TONE_CONTACT_T ttct in program.GetTwoToneContacts())
            {
                if (ttct.ucId == i)
                {
                    bUsed = true;
                    break;
                }
            }
            if (!bUsed)
            {
                id = (byte)i;
                break;
            }
        }
        return id;
    }

    public bool ContactNameExists(string name, byte index, RadioConfig program)
    {
        TWO_TONE_CONTACT_T ttct;
        bool flag = false;
        foreach (TWO_TONE_CONTACT_T ttct2 in program.GetTwoToneContacts())
        {
            ttct = ttct2;
            // A match counts only if it belongs to a different contact; passing index 0xff
            // excludes no used contact.
            if (0xff != ttct.ucId && ((helper.DecodeUnicodeName(ttct.ucnName) == name) && ttct.ucId != index))
            {
                flag = true;
                break;
            }
        }
        return flag;
    }

    public void RemoveContact(byte twoToneIndex, RadioConfig program)
    {
        TWO_TONE_PROPERTY_T ttpt;
        int i;
        for (i = 0; i < program.GetTwoToneContacts().Count; i++)
        {
            // Only the first contact with the id is removed.
            if (program.GetTwoToneContacts()[i].ucId == twoToneIndex)
            {
                program.GetTwoToneContacts().RemoveAt(i);
                break;
            }
        }
        i = 0;
        // Every quick-call slot in every property that pointed to the removed id is reset to 0xff.
        while (i < program.GetTwoToneProperties().Count)
        {
            ttpt = program.GetTwoToneProperties()[i];
            for (int j = 0; j < ttpt.tQuickCall.ucCallIndex.Length; j++)
            {
                if (ttpt.tQuickCall.ucCallIndex[j] == twoToneIndex)
                {
                    ttpt.tQuickCall.ucCallIndex[j] = 0xff;
                }
            }
            program.GetTwoToneProperties()[i] = ttpt;
            i++;
        }
    }

    public string CreateUniqueName(RadioConfig program)
    {
        string name = RadioDataHelper.CurrentText["TONEBIAOSHI"];
        string temp = string.Empty;
        // Tries name_1 through name_32 and returns the first unused one. If all are taken, the
        // loop ends with name_32, which is returned even though it exists.
        for (int num = 0; num < 0x20; num++)
        {
            temp = name + "_" + (num + 1).ToString();
            if (!ContactNameExists(temp, 0xff, program))
            {
                break;
            }
        }
        return temp;
    }

    public void SortContacts(RadioConfig program)
    {
        if (program.GetTwoToneContacts().Count > 1)
        {
            ContactSorter2<TWO_TONE_CONTACT_T> sortTable = new ContactSorter2<TWO_TONE_CONTACT_T>(program.GetTwoToneContacts(), "CommonWays");
            IList<TWO_TONE_CONTACT_T> list = sortTable.SortInPlace();
            program.SetTwoToneContacts(list);
        }
    }

    public void SortContactsAndRenumber(RadioConfig program)
    {
        if (program.GetTwoToneContacts().Count > 1)
        {
            // After sorting, sort ids are rewritten to match the new list order.
            ContactSorter2<TWO_TONE_CONTACT_T> sortTable = new ContactSorter2<TWO_TONE_CONTACT_T>(program.GetTwoToneContacts(), "SortIndex");
            IList<TWO_TONE_CONTACT_T> list = sortTable.SortInPlace();
            program.SetTwoToneContacts(list);
            RenumberSortIds(program);
        }
    }

    public byte FindFreeSortId(RadioConfig program)
    {
        int id;
        bool bUsed = false;
        byte temp = 0;
        // Works like FindFreeContactId but on ucSortId; returns 0 when all 32 are used.
        for (id = 0; id < 0x20; id++)
        {
            bUsed = false;
            foreach (TWO_TONE_CONTACT_T ttct in program.GetTwoToneContacts())
            {
                if (ttct.ucSortId == id)
                {
                    bUsed = true;
                    break;
                }
            }
            if (!bUsed)
            {
                temp = (byte)id;
                break;
            }
        }
        return temp;
    }

    public void RenumberSortIds(RadioConfig program)
    {
        TWO_TONE_CONTACT_T ttct = new TWO_TONE_CONTACT_T();
        for (int i = 0; i < program.GetTwoToneContacts().Count; i++)
        {
            ttct = program.GetTwoToneContacts()[i];
            // Each contact's sort id becomes its list position, so ids run 0 to n-1; the byte cast
            // wraps past 255.
            ttct.ucSortId = (byte)i;
            program.GetTwoToneContacts()[i] = ttct;
        }
    }
}
