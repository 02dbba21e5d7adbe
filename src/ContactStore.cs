/*
 * Keeps the five-tone contact list held in a RadioConfig: picking free ids and default names,
 * checking for duplicate codes and names, saving, removing, sorting and renumbering contacts.
 * Every method reads or writes the list through GetFiveToneContacts or SetFiveToneContacts, and
 * RemoveContact also edits the property list. An ucId of 0xFF marks a contact with no id yet:
 * SaveContact gives it a free id and appends it, while any other id replaces the entry with the
 * same id.
 */
using AppConfig.Model;
using System.Collections.Generic;

public sealed class ContactStore
{
    private RadioDataHelper dataHelper = new RadioDataHelper();

    public ContactStore()
    {
    }

    /// <summary>
    /// Returns the smallest id from 0 to 199 that no contact uses, so ids 0, 1 and 3 in use give 2;
    /// if all 200 are taken, the starting value 0 is returned.
    /// </summary>
    public byte GetFreeFSID(RadioConfig f)
    {
        int i;
        bool exists;
        byte id = 0x00;
        for (i = 0; i < 200; i++)
        {
            exists = false;
            foreach (FIVE_TONE_CONTACT_T item in f.GetFiveToneContacts())
            {
                if (item.ucId == (byte)i)
                {
                    exists = true;
                    break;
                }
            }
            if (!exists)
            {
                id = (byte)i;
                break;
            }
        }
        return id;
    }
    /// <summary>
    /// True when a contact with a different id, other than 0xFF, has the same decoded five-tone
    /// code; passing the edited contact's own ucId keeps it from matching itself.
    /// </summary>
    public bool CheckExist(string a, byte ucId, RadioConfig fs)
    {
        FIVE_TONE_CONTACT_T m_t;
        bool exist = false;
        foreach (FIVE_TONE_CONTACT_T item in fs.GetFiveToneContacts())
        {
            m_t = item;
            if (item.ucId == 0xFF) continue;
            if (dataHelper.DecodeAsciiName(m_t.ucnFiveToneCode) != a) continue;
            if (item.ucId == ucId) continue;
            exist = true;
            break;
        }
        return exist;
    }

    public bool CheckExistName(string a, byte ucId, RadioConfig fs)
    {
        FIVE_TONE_CONTACT_T m_t;
        bool exist = false;
        foreach (FIVE_TONE_CONTACT_T item in fs.GetFiveToneContacts())
        {
            m_t = item;
            if (item.ucId == ucId) continue;
            if (dataHelper.DecodeUnicodeName(m_t.ucnName) != a) continue;
            if (item.ucId == ucId) continue;
            exist = true;
            break;
        }
        return exist;
    }
    /// <summary>
    /// Changes to the list are made by index, so the new value replaces the stored element; an id
    /// with no match changes nothing.
    /// </summary>
    public void SaveContact(FIVE_TONE_CONTACT_T ft, RadioConfig translate)
    {
        if (ft.ucId == 0xff)
        {
            ft.ucId = GetFreeFSID(translate);
            translate.GetFiveToneContacts().Add(ft);
        }
        else
        {
            for (int i = 0; i < translate.GetFiveToneContacts().Count; i++)
            {
                if (translate.GetFiveToneContacts()[i].ucId == ft.ucId)
                {
                    translate.GetFiveToneContacts()[i] = ft;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// After the contact is removed, each quick-call slot in every property that still holds its id
    /// is set to 0xFF, and the property is stored back at its index; this clearing runs even if no
    /// contact had the id.
    /// </summary>
    public void RemoveContact(byte a, RadioConfig translate)
    {
        int i;
        for (i = 0; i < translate.GetFiveToneContacts().Count; i++)
        {
            if (translate.GetFiveToneContacts()[i].ucId == a)
            {
                translate.GetFiveToneContacts().RemoveAt(i);
                break;
            }
        }
        PROPERTY_T pt;
        pt = new PROPERTY_T();
        for (int j = 0; j < translate.GetProperties().Count; j++)
        {
            pt = translate.GetProperties()[j];
            for (int a2 = 0; a2 < pt.tQuickCall.ucCallIndex.Length; a2++)
            {
                if (pt.tQuickCall.ucCallIndex[a2] == a)
                {
                    pt.tQuickCall.ucCallIndex[a2] = 0xFF;
                }
            }
            translate.GetProperties()[j] = pt;
        }
    }

    /// <summary>
    /// Tries the base name followed by " 1" up to " 200" and returns the first one no contact is
    /// named; with "X 1" and "X 2" taken the result is "X 3", and if all are taken the last
    /// candidate is returned.
    /// </summary>
    public string GetNextFSName(RadioConfig f)
    {
        string t = RadioDataHelper.CurrentText["DefName3"];
        string a = string.Empty;
        for (int i = 0; i < 200; i++)
        {
            a = t + " " + (i + 1).ToString();
            if (!CheckExistName(a, 0xFF, f)) break;
        }
        return a;
    }

    /// <summary>
    /// Codes that do not parse as an integer are skipped and an empty list gives 0, so codes "123",
    /// "45A" and "900" give 900.
    /// </summary>
    public int GetMaxFiveToneCode(RadioConfig f)
    {
        int max = 0;
        int code;
        foreach (FIVE_TONE_CONTACT_T item in f.GetFiveToneContacts())
        {
            if (int.TryParse(dataHelper.DecodeAsciiName(item.ucnFiveToneCode), out code) && code > max)
            {
                max = code;
            }
        }
        return max;
    }

    public void SortFS(RadioConfig f)
    {
        if (f.GetFiveToneContacts().Count > 1)
        {
            IList<FIVE_TONE_CONTACT_T> fs = new SimpleComparer<FIVE_TONE_CONTACT_T>(f.GetFiveToneContacts(), "ucSortId").Order();
            f.SetFiveToneContacts(fs);
        }
    }

    /// <summary>
    /// Orders contacts by ucId, then SetNewID rewrites ucSortId as positions, so ids 5, 2 and 9
    /// become 2, 5, 9 with sort ids 0, 1, 2.
    /// </summary>
    public void SortAllFS(RadioConfig f)
    {
        if (f.GetFiveToneContacts().Count > 1)
        {
            IList<FIVE_TONE_CONTACT_T> fs = new SimpleComparer<FIVE_TONE_CONTACT_T>(f.GetFiveToneContacts(), "ucId").Order();
            f.SetFiveToneContacts(fs);
            SetNewID(f);
        }
    }

    /// <summary>
    /// Smallest sort id from 0 to 31 not in use, or 0 when all 32 are taken.
    /// </summary>
    public byte GetNewId(RadioConfig f)
    {
        int i;
        bool exists;
        byte id = 0x00;
        exists = false;
        for (i = 0; i < 32; i++)
        {
            exists = false;
            foreach (FIVE_TONE_CONTACT_T item in f.GetFiveToneContacts())
            {
                if (item.ucSortId == i)
                {
                    exists = true;
                    break;
                }
            }
            if (!exists)
            {
                id = (byte)i;
                break;
            }
        }
        return id;
    }

    public void SetNewID(RadioConfig f)
    {
        FIVE_TONE_CONTACT_T tct;
        tct = new FIVE_TONE_CONTACT_T();
        for (int i = 0; i < f.GetFiveToneContacts().Count;)
        {
            tct = f.GetFiveToneContacts()[i];
            tct.ucSortId = (byte)(i);
            f.GetFiveToneContacts()[i] = tct;
            i++;
        }
    }
}
