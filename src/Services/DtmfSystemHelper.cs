using System.Collections.Generic;
using AppConfig.Model;

/// <summary>The DTMF systems of a configuration: add, next free id, find and remove.</summary>
public sealed class DtmfSystemHelper
{
    /// <summary>The group codes a DTMF system may use.</summary>
    public IList<object> GetItems()
    {
        List<object> items = new List<object>();
        foreach (char code in "ABCD*#")
        {
            items.Add(new { disp = code.ToString(), value = code.ToString() });
        }
        return items;
    }

    /// <summary>Saves a system over the one with its id, or adds it under a free id when its id is 255.</summary>
    public void SaveSystem(DTMF_SYS_T system, RadioConfig config)
    {
        if (system.ucId == 255)
        {
            system.ucId = NextFreeId(config);
            config.GetDtmfSystems().Add(system);
            return;
        }
        int index = FindIndex(system.ucId, config);
        if (index >= 0)
        {
            config.GetDtmfSystems()[index] = system;
        }
    }

    /// <summary>Removes a system; the messages that used it move to the first system left.</summary>
    public void RemoveSystem(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        if (index >= 0)
        {
            config.GetDtmfSystems().RemoveAt(index);
        }
        for (int i = 0; i < config.GetDtmfMessages().Count; i++)
        {
            DTMF_MSG_T message = config.GetDtmfMessages()[i];
            if (message.ucSysId == id)
            {
                message.ucSysId = config.GetDtmfSystems()[0].ucId;
                config.GetDtmfMessages()[i] = message;
            }
        }
    }

    public byte NextFreeId(RadioConfig config)
    {
        return RadioDataHelper.FreeId(config.GetDtmfSystems(), 8, record => record.ucId);
    }

    public DTMF_SYS_T FindSystem(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        return index >= 0 ? config.GetDtmfSystems()[index] : default(DTMF_SYS_T);
    }

    private int FindIndex(byte id, RadioConfig config)
    {
        return RadioDataHelper.IndexOfId(config.GetDtmfSystems(), id, record => record.ucId);
    }
}
