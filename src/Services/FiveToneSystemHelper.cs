using System.Collections.Generic;
using AppConfig.Model;

/// <summary>The 5-tone systems of a configuration: add, next free id, find and remove, with the
/// tone tables of the 5-tone standards.</summary>
public sealed class FiveToneSystemHelper
{
    /// <summary>The tones of digits 0-F for each standard of the standard list, in 0.1 Hz. The last
    /// entry (user defined) starts from the ZVEI1 table.</summary>
    private static readonly ushort[][] FrequencyTables = new ushort[][]
    {
        new ushort[] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 28000, 8100, 9700, 8850, 26000, 6800 },  // ZVEI1
        new ushort[] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 8850, 8100, 28000, 6800, 9700, 26000 },  // ZVEI2
        new ushort[] { 22000, 9700, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 8850, 8100, 28000, 6800, 26000, 24000 },  // ZVEI3
        new ushort[] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 9700, 8100, 28000, 8850, 26000, 6800 },  // PZVEI
        new ushort[] { 22000, 9700, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 8250, 7400, 26000, 8850, 24000, 6800 },   // DZVEI
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 24000, 9300, 22470, 9910, 21100, 10550 }, // CCIR70
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 24000, 9300, 22470, 9910, 21100, 10550 }, // CCIR1
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 24000, 9300, 22470, 9910, 21100, 10550 }, // CCIR2
        new ushort[] { 4000, 6970, 7700, 8520, 9410, 12090, 13360, 14770, 16330, 10000, 18000, 21000, 23000, 25000, 27000, 29000 },    // CCITT
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 10550, 9300, 24000, 9910, 21100, 22470 }, // EEA
        new ushort[] { 9798, 9031, 8325, 7674, 7074, 6520, 6010, 5540, 5107, 4708, 4339, 4000, 3687, 11531, 10629, 3399 },            // EURO-SIGNAL
        new ushort[] { 16330, 6310, 6970, 7700, 8520, 9410, 10400, 12090, 13360, 14770, 19950, 22050, 18050, 21100, 24100, 26000 },   // NATEL
        new ushort[] { 6000, 7410, 8820, 10230, 11640, 13050, 14460, 15870, 17280, 18690, 21510, 24330, 20100, 22920, 4590, 10910 },  // EIA
        new ushort[] { 6375, 7875, 9375, 10875, 12375, 13875, 15375, 16875, 18375, 19875, 4875, 21375, 22875, 24375, 25875, 27375 },  // MODAT
        new ushort[] { 22800, 3700, 4500, 5500, 6750, 8250, 10100, 12400, 15200, 18600, 20000, 21000, 22000, 23000, 24000, 25000 },   // VDEW
        new ushort[] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 28000, 8100, 9700, 8850, 26000, 6800 },  // user defined
    };

    /// <summary>The repeat and group codes a 5-tone system may use.</summary>
    public IList<object> GetItems()
    {
        List<object> items = new List<object>();
        foreach (char code in "ABCDEF")
        {
            items.Add(new { Text = code.ToString(), Value = code.ToString() });
        }
        return items;
    }

    /// <summary>A copy of the tone table of a standard.</summary>
    public ushort[] GetFrqCode(int standardType)
    {
        return (ushort[])FrequencyTables[standardType].Clone();
    }

    /// <summary>Saves a system over the one with its id, or adds it under a free id when its id is 255.</summary>
    public void SaveSystem(FIVE_TONE_SYS_T system, RadioConfig config)
    {
        if (system.ucId == 255)
        {
            system.ucId = NextFreeId(config);
            config.GetFiveToneSystems().Add(system);
            return;
        }
        int index = FindIndex(system.ucId, config);
        if (index >= 0)
        {
            config.GetFiveToneSystems()[index] = system;
        }
    }

    /// <summary>Removes a system; the messages that used it move to the first system left.</summary>
    public void RemoveSystem(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        if (index >= 0)
        {
            config.GetFiveToneSystems().RemoveAt(index);
        }
        for (int i = 0; i < config.GetFiveToneMessages().Count; i++)
        {
            FIVE_TONE_MSG_T message = config.GetFiveToneMessages()[i];
            if (message.ucFiveToneSysId == id)
            {
                message.ucFiveToneSysId = config.GetFiveToneSystems()[0].ucId;
                config.GetFiveToneMessages()[i] = message;
            }
        }
    }

    public byte NextFreeId(RadioConfig config)
    {
        return RadioDataHelper.FreeId(config.GetFiveToneSystems(), 8, record => record.ucId);
    }

    public FIVE_TONE_SYS_T FindSystem(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        return index >= 0 ? config.GetFiveToneSystems()[index] : default(FIVE_TONE_SYS_T);
    }

    private int FindIndex(byte id, RadioConfig config)
    {
        return RadioDataHelper.IndexOfId(config.GetFiveToneSystems(), id, record => record.ucId);
    }
}
