/*
 * Builds the option lists for a radio-configuration editor and edits its channel table. Fixed
 * lists pair key strings with labels looked up in RadioDataHelper.ButtonLabels through keys from
 * StringResolver. Data-driven lists walk the collections of a RadioConfig and skip records whose
 * ucId is 255, which is also the id of the leading "none" entry that most lists start with. The
 * channel methods share RadioConfig's channel list: SaveChannel calls FindFreeChannelId for new
 * records, BuildChannelName relies on HasDuplicateName, and RemoveChannel deletes a channel and
 * then clears or redirects every alarm, scan, area and roam reference to its id.
 */
using System.Collections.Generic;
using AppConfig.Model;

public sealed class ConfigListBuilder
{
    /// <summary>
    /// Added to every code in GetExtendedCodeItems, so a base code of 32803 becomes 32803 + 16384 =
    /// 49187.
    /// </summary>
    private const int ExtendedCodeOffset = 0x4000;
    /// <summary>
    /// Each row is a code and a string id that StringResolver turns into that code's display text.
    /// Rows are in ascending code order, and GetCodeItems and GetExtendedCodeItems emit them in
    /// that order.
    /// </summary>
    private static readonly int[,] codeNameTable = new int[,]
    {
        { 32803, 1506473667 }, { 32805, 1506473677 }, { 32806, 1506473687 }, { 32817, 1506473505 },
        { 32818, 1506473515 }, { 32835, 1506473525 }, { 32839, 1506473535 }, { 32849, 1506473481 },
        { 32852, 1506473491 }, { 32869, 1506473501 }, { 32881, 1506473575 }, { 32882, 1506473585 },
        { 32883, 1506473595 }, { 32884, 1506473541 }, { 33044, 1506473551 }, { 33045, 1506473561 },
        { 33046, 1506470307 }, { 33061, 1506470317 }, { 33073, 1506470327 }, { 33074, 1506470273 },
        { 33076, 1506470283 }, { 33091, 1506470293 }, { 33106, 1506470303 }, { 33109, 1506470377 },
        { 33110, 1506470387 }, { 33122, 1506470397 }, { 33125, 1506470343 }, { 33138, 1506470353 },
        { 33140, 1506470363 }, { 33285, 1506470181 }, { 33315, 1506470191 }, { 33318, 1506470201 },
        { 33347, 1506470147 }, { 33348, 1506470157 }, { 33349, 1506470167 }, { 33361, 1506470241 },
        { 33377, 1506470251 }, { 33379, 1506470261 }, { 33381, 1506470271 }, { 33393, 1506470217 },
        { 33542, 1506470227 }, { 33553, 1506470237 }, { 33557, 1506470055 }, { 33585, 1506470065 },
        { 33603, 1506470075 }, { 33606, 1506470021 }, { 33617, 1506470031 }, { 33636, 1506470041 },
        { 33637, 1506470115 }, { 33649, 1506470125 }, { 33809, 1506470135 }, { 33810, 1506470081 },
        { 33811, 1506470091 }, { 33827, 1506470101 }, { 33841, 1506470111 }, { 33842, 1506469929 },
        { 33861, 1506469939 }, { 33892, 1506469949 }, { 33893, 1506469895 }, { 33894, 1506469905 },
        { 34051, 1506469915 }, { 34054, 1506469989 }, { 34070, 1506469999 }, { 34098, 1506470009 },
        { 34118, 1506469955 }, { 34149, 1506469965 }, { 34310, 1506469975 }, { 34322, 1506470817 },
        { 34340, 1506470827 }, { 34343, 1506470837 }, { 34353, 1506470847 }, { 34354, 1506470793 },
        { 34388, 1506470803 }, { 34402, 1506470813 }, { 34404, 1506470887 }, { 34563, 1506470897 },
        { 34578, 1506470907 }, { 34595, 1506470853 }, { 34609, 1506470863 }, { 34610, 1506470873 },
        { 34612, 1506470691 }, { 34627, 1506470701 }, { 34644, 1506470711 }
    };
    // The 50 standard CTCSS tones (Hz); the first commit declared the table but never filled it.
    private static double[] number_array = new double[]
    {
        67.0, 69.3, 71.9, 74.4, 77.0, 79.7, 82.5, 85.4, 88.5, 91.5, 94.8, 97.4, 100.0, 103.5, 107.2, 110.9, 114.8,
        118.8, 123.0, 127.3, 131.8, 136.5, 141.3, 146.2, 151.4, 156.7, 159.8, 162.2, 165.5, 167.9, 171.3, 173.8, 177.3,
        179.9, 183.5, 186.2, 189.9, 192.8, 196.6, 199.5, 203.5, 206.5, 210.7, 218.1, 225.7, 229.1, 233.6, 241.8, 250.3, 254.1
    };
    /// <summary>
    /// Shared by every method here for decoding stored names, looking up the device model and
    /// compacting channel-id arrays.
    /// </summary>
    private RadioDataHelper toneUtility = new RadioDataHelper();
    public ConfigListBuilder()
    {
    }
    /// <summary>
    /// Returns four fixed entries. The first has key "255", the none id used across this class; the
    /// other three take their keys from StringResolver.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetBaseItems()
    {
        int noneId = 255;
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(noneId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437661), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473656)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437733), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419500)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437749), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419511)]));
        return list;
    }
    /// <summary>
    /// Usually returns five fixed entries. When isAnalog is 2 or 3 the first entry is left out and
    /// four remain, so for isAnalog = 2 the first item has the second key.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetModeItems(byte isAnalog)
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        if (2 != isAnalog)
        {
            if (3 != isAnalog)
            {
                list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437661), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424192)]));
            }
        }
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437733), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424203)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437749), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473603)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437757), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473614)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437701), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473625)]));
        return list;
    }
    /// <summary>
    /// The first entry appears only when containAnalog is true, giving four entries with it and
    /// three without.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetOptionItems(bool containAnalog)
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        if (containAnalog)
        {
            list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437661), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424300)]));
        }
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437733), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424311)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437749), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424258)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437757), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424269)]));
        return list;
    }
    /// <summary>
    /// Builds a numbered list whose index field follows list position: the none entry takes index
    /// 0, and each kept scan list and then each kept roam takes the next index. Because skipped
    /// records do not advance the counter, indexes stay contiguous.
    /// </summary>
    public IList<ScanEntry> GetEntries(RadioConfig deviceData, byte mode)
    {
        int noneId = 255;
        IList<ScanEntry> list = new List<ScanEntry>();
        int index = 0;
        // The last argument is true for the none entry and for scan lists and false for roams,
        // which lets later code tell the two kinds apart.
        list.Add(new ScanEntry(index, noneId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)], true));
        index++;
        foreach (SCAN_T scan_t in deviceData.GetScanList())
        {
            if (255 != scan_t.ucId)
            {
                list.Add(new ScanEntry(index, scan_t.ucId.ToString(), this.toneUtility.DecodeUnicodeName(scan_t.ucnName), true));
                index++;
            }
        }
        // Roams are appended only when mode is 0; any other mode yields the none entry plus scan
        // lists alone.
        if (mode == 0)
        {
            foreach (ROAM_T roam_t in deviceData.GetRoams())
            {
                if (255 != roam_t.ucId)
                {
                    list.Add(new ScanEntry(index, roam_t.ucId.ToString(), this.toneUtility.DecodeUnicodeName(roam_t.ucnName), false));
                    index++;
                }
            }
        }
        return list;
    }
    /// <summary>
    /// An alarmType of 1 selects the analog alarm systems; any other value, 0 included, selects the
    /// digital ones. Either way the list starts with the none entry.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetAlarmItems(byte alarmType, RadioConfig deviceData)
    {
        int noneId = 255;
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(noneId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        if (alarmType == 1)
        {
            foreach (ANALOG_ALARM_SYS_T analog_alarm_sys_t in deviceData.GetAnalogAlarmSystems())
            {
                if (255 != analog_alarm_sys_t.ucId)
                {
                    list.Add(new BFDX_Common.ListItem(analog_alarm_sys_t.ucId.ToString(), this.toneUtility.DecodeUnicodeName(analog_alarm_sys_t.ucnName)));
                }
            }
        }
        else
        {
            foreach (DIGITAL_ALARM_SYS_T digital_alarm_sys_t in deviceData.GetDigitalAlarmSystems())
            {
                if (255 != digital_alarm_sys_t.ucId)
                {
                    list.Add(new BFDX_Common.ListItem(digital_alarm_sys_t.ucId.ToString(), this.toneUtility.DecodeUnicodeName(digital_alarm_sys_t.ucnName)));
                }
            }
        }
        return list;
    }
    /// <summary>
    /// Lists the none entry followed by every DMR receive group whose id is not 255, each labelled
    /// with its decoded Unicode name.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetRxGroupItems(RadioConfig deviceData)
    {
        int noneId = 255;
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(noneId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        foreach (DMR_RXGROUP_T dmr_rxgroup_t in deviceData.GetDmrRxGroups())
        {
            if (255 != dmr_rxgroup_t.ucId)
            {
                list.Add(new BFDX_Common.ListItem(dmr_rxgroup_t.ucId.ToString(), this.toneUtility.DecodeUnicodeName(dmr_rxgroup_t.ucnName)));
            }
        }
        return list;
    }
    /// <summary>
    /// Same shape as GetRxGroupItems, built over the DMR contacts.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetContactItems(RadioConfig deviceData)
    {
        int noneId = 255;
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(noneId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        foreach (DMR_CONTACT_T dmr_contact_t in deviceData.GetDmrContacts())
        {
            if (255 != dmr_contact_t.ucId)
            {
                list.Add(new BFDX_Common.ListItem(dmr_contact_t.ucId.ToString(), this.toneUtility.DecodeUnicodeName(dmr_contact_t.ucnName)));
            }
        }
        return list;
    }
    /// <summary>
    /// Each entry's text is a fixed label plus the one-based id, so a record with ucId 0 is shown
    /// with the number 1. A mode other than the three handled here returns an empty list, and no
    /// none entry is added.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetPropertyItems(CallDefinitions.AreaMode toneCodeScanSoundType, RadioConfig deviceData)
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        if (toneCodeScanSoundType == CallDefinitions.AreaMode.TWO_TONE)
        {
            foreach (TWO_TONE_PROPERTY_T two_tone_property_t in deviceData.GetTwoToneProperties())
            {
                if (255 == two_tone_property_t.ucId)
                {
                    continue;
                }
                list.Add(new BFDX_Common.ListItem(two_tone_property_t.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506425708)] + ((int)(two_tone_property_t.ucId + 1)).ToString()));
            }
        }
        else if (toneCodeScanSoundType == CallDefinitions.AreaMode.FIVE_TONE)
        {
            foreach (PROPERTY_T property_t in deviceData.GetProperties())
            {
                if (255 != property_t.ucId)
                {
                    list.Add(new BFDX_Common.ListItem(property_t.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506429219)] + ((int)(property_t.ucId + 1)).ToString()));
                }
            }
        }
        else if (toneCodeScanSoundType == CallDefinitions.AreaMode.DTMF)
        {
            foreach (PROPERTY_T property_t2 in deviceData.GetSecondaryProperties())
            {
                if (255 != property_t2.ucId)
                {
                    list.Add(new BFDX_Common.ListItem(property_t2.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506435246)] + ((int)(property_t2.ucId + 1)).ToString()));
                }
            }
        }
        return list;
    }
    /// <summary>
    /// The leading entry, keyed like the first entry of the other fixed lists and labelled with the
    /// same text as the none entries, is added only when otherAreaAudioOutputEnable equals exactly
    /// 1.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetTypeItems(int otherAreaAudioOutputEnable)
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        if (1 == otherAreaAudioOutputEnable)
        {
            list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437661), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        }
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437733), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506424203)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437749), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473700)]));
        list.Add(new BFDX_Common.ListItem(StringResolver.ResolveString(1506437757), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473711)]));
        return list;
    }
    /// <summary>
    /// Each entry's key is the tone times ten and its text is the tone itself, each formatted with
    /// a string from StringResolver; for 67.0 the key is built from 670.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetScaleItems()
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        for (int i = 0; i < ConfigListBuilder.number_array.Length; i++)
        {
            // Multiplying by ten turns tones with one decimal place into whole tenths, for example
            // 88.5 into 885.
            double scaled = ConfigListBuilder.number_array[i] * 10d;
            list.Add(new BFDX_Common.ListItem(scaled.ToString(StringResolver.ResolveString(1506473722)), ConfigListBuilder.number_array[i].ToString(StringResolver.ResolveString(1506423975))));
        }
        return list;
    }
    /// <summary>
    /// Emits one entry per table row with the raw code as key.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetCodeItems()
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        for (int i = 0; i < codeNameTable.GetLength(0); i++)
        {
            list.Add(new BFDX_Common.ListItem(codeNameTable[i, 0].ToString(), StringResolver.ResolveString(codeNameTable[i, 1])));
        }
        return list;
    }
    /// <summary>
    /// Uses the same names as GetCodeItems but with every code shifted by ExtendedCodeOffset.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetExtendedCodeItems()
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        for (int i = 0; i < codeNameTable.GetLength(0); i++)
        {
            list.Add(new BFDX_Common.ListItem((codeNameTable[i, 0] + ExtendedCodeOffset).ToString(), StringResolver.ResolveString(codeNameTable[i, 1])));
        }
        return list;
    }
    /// <summary>
    /// NONE returns only the 255 entry. The two-tone systems are named from the decoded name in
    /// their base set, while five-tone and DTMF systems get a label plus the one-based id. Any
    /// other mode gives an empty list.
    /// </summary>
    public IList<BFDX_Common.ListItem> GetToneItems(CallDefinitions.AreaMode toneCodeScanSoundType, RadioConfig deviceData)
    {
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        // This check is separate from the chain below, but NONE matches none of those branches, so
        // its list holds exactly one entry.
        if (toneCodeScanSoundType == CallDefinitions.AreaMode.NONE)
        {
            list.Add(new BFDX_Common.ListItem(255.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        }
        if (toneCodeScanSoundType == CallDefinitions.AreaMode.TWO_TONE)
        {
            foreach (TWO_TONE_SYS_T two_tone_sys_t in deviceData.GetTwoToneSystems())
            {
                if (255 == two_tone_sys_t.ucId)
                {
                    continue;
                }
                list.Add(new BFDX_Common.ListItem(two_tone_sys_t.ucId.ToString(), this.toneUtility.DecodeUnicodeName(two_tone_sys_t.tTwoToneBaseSet.ucnName)));
            }
        }
        else if (toneCodeScanSoundType == CallDefinitions.AreaMode.FIVE_TONE)
        {
            foreach (FIVE_TONE_SYS_T five_tone_sys_t in deviceData.GetFiveToneSystems())
            {
                if (255 != five_tone_sys_t.ucId)
                {
                    list.Add(new BFDX_Common.ListItem(five_tone_sys_t.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506430349)] + ((int)(five_tone_sys_t.ucId + 1)).ToString()));
                }
            }
        }
        else if (toneCodeScanSoundType == CallDefinitions.AreaMode.DTMF)
        {
            foreach (DTMF_SYS_T dtmf_sys_t in deviceData.GetDtmfSystems())
            {
                if (255 != dtmf_sys_t.ucId)
                {
                    list.Add(new BFDX_Common.ListItem(dtmf_sys_t.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506439142)] + ((int)(dtmf_sys_t.ucId + 1)).ToString()));
                }
            }
        }
        return list;
    }
    /// <summary>
    /// Returns the lowest id in the range 0 to 159 that no channel uses. With channels 0, 1 and 3
    /// present, ids 0 and 1 are found, 2 is not, and 2 is returned. Each candidate rescans the
    /// whole channel list.
    /// </summary>
    public ushort FindFreeChannelId(RadioConfig deviceData)
    {
        int maxChannelNum = 160;
        bool flag;
        ushort num = 0;
        flag = false;
        this.toneUtility.FindModel(this.toneUtility.DecodeAsciiName(deviceData.GetDeviceInfo().ucDeviceInfo));
        for (int i = 0; i < maxChannelNum; i++)
        {
            flag = false;
            foreach (CHANNEL_PARA_T channel_para_t in deviceData.GetChannelParameters())
            {
                if (channel_para_t.ucChId == (ushort)i)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                num = (ushort)i;
                break;
            }
        }
        return num;
    }
    /// <summary>
    /// True when some other channel already carries the name. A channel whose id equals
    /// checkChannelId is ignored, so renaming a channel to its own current name does not count as a
    /// clash.
    /// </summary>
    public bool HasDuplicateName(string checkChannelName, ushort checkChannelId, RadioConfig deviceData)
    {
        bool result = false;
        foreach (CHANNEL_PARA_T channel_para_t in deviceData.GetChannelParameters())
        {
            // The name comparison is exact and case-sensitive after Unicode decoding.
            if (this.toneUtility.DecodeUnicodeName(channel_para_t.ucnName) != checkChannelName || channel_para_t.ucChId == checkChannelId)
            {
                continue;
            }
            result = true;
            break;
        }
        return result;
    }
    /// <summary>
    /// An id of 255 marks a new channel: it gets the lowest free id and is appended. Any other id
    /// replaces the first channel with that id, and if none has it the list is left unchanged.
    /// </summary>
    public void SaveChannel(CHANNEL_PARA_T channel_para_t, RadioConfig deviceData)
    {
        this.toneUtility.FindModel(this.toneUtility.DecodeAsciiName(deviceData.GetDeviceInfo().ucDeviceInfo));
        if (channel_para_t.ucChId == 255)
        {
            channel_para_t.ucChId = this.FindFreeChannelId(deviceData);
            deviceData.GetChannelParameters().Add(channel_para_t);
            return;
        }
        for (int i = 0; i < deviceData.GetChannelParameters().Count; i++)
        {
            if (deviceData.GetChannelParameters()[i].ucChId == channel_para_t.ucChId)
            {
                deviceData.GetChannelParameters()[i] = channel_para_t;
                return;
            }
        }
    }
    /// <summary>
    /// Counts channels whose type byte is 0. Channels with a type other than 0 or 1 are counted by
    /// neither this method nor CountDigitalChannels.
    /// </summary>
    public int CountAnalogChannels(RadioConfig deviceData)
    {
        int num = 0;
        foreach (CHANNEL_PARA_T channel_para_t in deviceData.GetChannelParameters())
        {
            if (channel_para_t.ucChannelType != 0)
            {
                continue;
            }
            num++;
        }
        return num;
    }
    /// <summary>
    /// Counts channels whose type byte is 1.
    /// </summary>
    public int CountDigitalChannels(RadioConfig deviceData)
    {
        int num = 0;
        foreach (CHANNEL_PARA_T channel_para_t in deviceData.GetChannelParameters())
        {
            if (channel_para_t.ucChannelType != 1)
            {
                continue;
            }
            num++;
        }
        return num;
    }
    /// <summary>
    /// Removes the first channel with the given id, then repairs every structure that points at
    /// that id so nothing refers to a missing channel.
    /// </summary>
    public void RemoveChannel(ushort deleteChannelId, RadioConfig deviceData)
    {
        // The model's code is passed to CompactUshorts below when member arrays are compacted.
        AppConfig.Model.Model model = this.toneUtility.FindModel(this.toneUtility.DecodeAsciiName(deviceData.GetDeviceInfo().ucDeviceInfo));
        for (int i = 0; i < deviceData.GetChannelParameters().Count; i++)
        {
            if (deviceData.GetChannelParameters()[i].ucChId == deleteChannelId)
            {
                deviceData.GetChannelParameters().RemoveAt(i);
                break;
            }
        }
        // Fetched after the removal; its first entry is the channel that alarm systems fall back
        // to.
        IList<CHANNEL_PARA_T> channelUnitPara = this.toneUtility.GetUsedChannels(deviceData);
        for (int j = 0; j < deviceData.GetDigitalAlarmSystems().Count; j++)
        {
            DIGITAL_ALARM_SYS_T digital_alarm_sys_t = deviceData.GetDigitalAlarmSystems()[j];
            // An alarm system on the removed channel moves to the first used channel, or to 255
            // when the used list is empty.
            if (digital_alarm_sys_t.ucChId == deleteChannelId)
            {
                if (channelUnitPara.Count > 0)
                {
                    digital_alarm_sys_t.ucChId = channelUnitPara[0].ucChId;
                }
                else
                {
                    digital_alarm_sys_t.ucChId = 255;
                }
                deviceData.GetDigitalAlarmSystems()[j] = digital_alarm_sys_t;
            }
        }
        for (int k = 0; k < deviceData.GetAnalogAlarmSystems().Count; k++)
        {
            ANALOG_ALARM_SYS_T analog_alarm_sys_t = deviceData.GetAnalogAlarmSystems()[k];
            if (analog_alarm_sys_t.ucChId == deleteChannelId)
            {
                if (channelUnitPara.Count > 0)
                {
                    analog_alarm_sys_t.ucChId = channelUnitPara[0].ucChId;
                }
                else
                {
                    analog_alarm_sys_t.ucChId = 255;
                }
                deviceData.GetAnalogAlarmSystems()[k] = analog_alarm_sys_t;
            }
        }
        for (int l = 0; l < deviceData.GetScanList().Count; l++)
        {
            SCAN_T scan_t = deviceData.GetScanList()[l];
            // Clearing the first priority channel also clears the second, so a second priority is
            // never left without a first.
            if (scan_t.ucFirstPriChId == deleteChannelId)
            {
                scan_t.ucFirstPriChId = 255;
                scan_t.ucSecondPriChId = 255;
            }
            if (scan_t.ucSecondPriChId == deleteChannelId)
            {
                scan_t.ucSecondPriChId = 255;
            }
            if (scan_t.ucTxChId == deleteChannelId)
            {
                // The transmit channel is set to 253 rather than the 255 used for the other slots.
                scan_t.ucTxChId = 253;
            }
            // Only the first matching member slot is cleared. The member count drops by one and
            // CompactUshorts rebuilds the array from the one holding the 255 gap.
            for (int m = 0; m < scan_t.ucnChId.Length; m++)
            {
                if (scan_t.ucnChId[m] == deleteChannelId)
                {
                    scan_t.ucnChId[m] = 255;
                    scan_t.ucMemberNum -= 1;
                    scan_t.ucnChId = this.toneUtility.CompactUshorts(scan_t.ucnChId, model.ModelCode);
                    break;
                }
            }
            // The edited entry is written back at the same index so the change lands in the scan
            // list.
            deviceData.GetScanList()[l] = scan_t;
        }
        for (int n = 0; n < deviceData.GetAreas().Count; n++)
        {
            AREA_T area_t = deviceData.GetAreas()[n];
            // Areas get the same clear-and-compact step as scan members but keep no member count.
            for (int num = 0; num < area_t.ucnChId.Length; num++)
            {
                if (area_t.ucnChId[num] == deleteChannelId)
                {
                    area_t.ucnChId[num] = 255;
                    area_t.ucnChId = this.toneUtility.CompactUshorts(area_t.ucnChId, model.ModelCode);
                    break;
                }
            }
            deviceData.GetAreas()[n] = area_t;
        }
        for (int num2 = 0; num2 < deviceData.GetRoams().Count; num2++)
        {
            ROAM_T roam_t = deviceData.GetRoams()[num2];
            for (int num3 = 0; num3 < roam_t.ucnChId.Length; num3++)
            {
                // Roams also decrement ucIdNum when a member is removed, matching the scan-list
                // handling.
                if (roam_t.ucnChId[num3] == deleteChannelId)
                {
                    roam_t.ucnChId[num3] = 255;
                    roam_t.ucIdNum -= 1;
                    roam_t.ucnChId = this.toneUtility.CompactUshorts(roam_t.ucnChId, model.ModelCode);
                    break;
                }
            }
            deviceData.GetRoams()[num2] = roam_t;
        }
    }
    /// <summary>
    /// Returns the first channel with the given id, or default(CHANNEL_PARA_T) when none matches,
    /// so callers must check the result's id.
    /// </summary>
    public CHANNEL_PARA_T FindChannel(ushort selectChId, RadioConfig deviceData)
    {
        CHANNEL_PARA_T channel_para_t;
        channel_para_t = default(CHANNEL_PARA_T);
        for (int i = 0; i < deviceData.GetChannelParameters().Count; i++)
        {
            if (deviceData.GetChannelParameters()[i].ucChId == selectChId)
            {
                channel_para_t = deviceData.GetChannelParameters()[i];
                break;
            }
        }
        return channel_para_t;
    }
    /// <summary>
    /// Picks a base label by defaultType (1, 2 or 3, anything else uses the first label), then
    /// appends a separator and a number from 1 to 160. It returns the first candidate that no
    /// channel uses.
    /// </summary>
    public string BuildChannelName(RadioConfig deviceData, byte defaultType)
    {
        this.toneUtility.FindModel(this.toneUtility.DecodeAsciiName(deviceData.GetDeviceInfo().ucDeviceInfo));
        string str = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412422)];
        if (defaultType == 1)
        {
            str = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506412518)];
        }
        else if (defaultType == 2)
        {
            str = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474652)];
        }
        else if (defaultType == 3)
        {
            str = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506474727)];
        }
        string result = string.Empty;
        for (int number = 160, i = 0; i < number; i++)
        {
            result = str + StringResolver.ResolveString(1506437312) + (i + 1).ToString();
            // Passing 255 as the id means any channel holding the candidate name counts as a clash
            // unless that channel's own id is 255.
            if (!this.HasDuplicateName(result, 255, deviceData))
            {
                break;
            }
        }
        return result;
    }
}
