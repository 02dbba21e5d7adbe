using AppConfig.Model;

/// <summary>The 2-tone systems of a configuration: next free name and id, save, find and remove.</summary>
public sealed class ToneSettingsRepository
{
    private RadioDataHelper helper = new RadioDataHelper();

    /// <summary>The first "name_N" that no 2-tone system has.</summary>
    public string NextSystemName(RadioConfig config)
    {
        string name = string.Empty;
        for (int i = 0; i < 32; i++)
        {
            name = RadioDataHelper.CurrentText["tt_system_name"] + "_" + (i + 1).ToString();
            bool used = false;
            foreach (TWO_TONE_SYS_T system in config.GetTwoToneSystems())
            {
                used |= helper.DecodeUnicodeName(system.tTwoToneBaseSet.ucnName) == name;
            }
            if (!used)
            {
                break;
            }
        }
        return name;
    }

    /// <summary>True if another system (id other than the given one) has the name.</summary>
    public bool NameInUse(string name, byte id, RadioConfig config)
    {
        foreach (TWO_TONE_SYS_T system in config.GetTwoToneSystems())
        {
            if (system.ucId != id && helper.DecodeUnicodeName(system.tTwoToneBaseSet.ucnName) == name)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>Saves a system over the one with its id.</summary>
    public void SaveSystem(TWO_TONE_SYS_T system, RadioConfig config)
    {
        int index = FindIndex(system.ucId, config);
        if (index >= 0)
        {
            config.GetTwoToneSystems()[index] = system;
        }
    }

    /// <summary>Removes a system; the 2-tone contacts that used it are left with none (255).</summary>
    public void RemoveSystem(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        if (index >= 0)
        {
            config.GetTwoToneSystems().RemoveAt(index);
        }
        for (int i = 0; i < config.GetTwoToneContacts().Count; i++)
        {
            TWO_TONE_CONTACT_T contact = config.GetTwoToneContacts()[i];
            if (contact.ucTwoToneSys == id)
            {
                contact.ucTwoToneSys = 255;
                config.GetTwoToneContacts()[i] = contact;
            }
        }
    }

    /// <summary>First unused system id.</summary>
    public byte NextFreeId(RadioConfig config)
    {
        return RadioDataHelper.FreeId(config.GetTwoToneSystems(), 4, record => record.ucId);
    }

    public TWO_TONE_SYS_T FindSystem(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        return index >= 0 ? config.GetTwoToneSystems()[index] : default(TWO_TONE_SYS_T);
    }

    private int FindIndex(byte id, RadioConfig config)
    {
        return RadioDataHelper.IndexOfId(config.GetTwoToneSystems(), id, record => record.ucId);
    }
}
