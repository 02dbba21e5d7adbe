/*
 * Supports the channel and alarm settings screen by reading and editing the lists held in the
 * RadioConfig passed to each method. It builds option lists of channels whose default call contact
 * yields a valid call ID, and the tone message options for five-tone or DTMF mode. For analog and
 * digital alarm systems it finds a free ID among 0 to 3, looks an alarm up by ID, checks for name
 * clashes and proposes a default name. It also removes an alarm and unlinks every channel of the
 * matching type that points at it. State lives only in the RadioConfig, so changes made by the
 * remove methods are seen by later calls.
 */
using System.Collections.Generic;
using BFDX_Common;

/// <summary>
/// 通道参数界面的业务处理类
/// </summary>
public sealed class ChannelAlarmHelper
{
    /// <summary>
    /// Per-instance helper used for device model lookup and for decoding ASCII and Unicode names.
    /// </summary>
    RadioDataHelper rd;
    /// <summary>
    /// 构造函数
    /// </summary>
    public ChannelAlarmHelper()
    {
        rd = new RadioDataHelper();
    }

    /// <summary>
    /// 获取主呼叫ID项目列表
    /// </summary>
    /// <param name="channelParaList">当前设备的通道参数列表</param>
    /// <param name="isAppendCurrent">是否追加当前通道</param>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>数据源</returns>
    public IList<ListItem> BuildChannelItems(IList<AppConfig.Model.CHANNEL_PARA_T> channelParaList, bool isAppendCurrent, RadioConfig systemContext)
    {
        // Looks up the device model from the ASCII device info before the channel list is read;
        // AllChannelsSingleCall performs the same lookup again.
        this.rd.FindModel(this.rd.DecodeAsciiName(systemContext.GetDeviceInfo().ucDeviceInfo));

        IList<ListItem> result = new List<ListItem>();

        AppConfig.Model.DMR_CONTACT_T contactItem = new AppConfig.Model.DMR_CONTACT_T();
        ContactManager dal = new ContactManager();

        AppConfig.Model.DIGITAL_CH_T channelInfo = new AppConfig.Model.DIGITAL_CH_T();

        result = new List<ListItem>();

        int isValidCallId = 0;
        int userCallTypeId = 0;

        // When requested, key 255 is added first, so it heads the list ahead of key 254 and the
        // channel entries.
        if (isAppendCurrent)
        {
            result.Add(new ListItem(255.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        }

        // Key 254 is offered only when every checked channel has a valid default call ID; if one
        // of three channels has default index 255, the entry is left out.
        if (this.AllChannelsSingleCall(channelParaList, systemContext))
        {
            result.Add(new ListItem(254.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473192)]));
        }

        foreach (AppConfig.Model.CHANNEL_PARA_T item in channelParaList)
        {
            // Entries with channel ID 255 are skipped, both here and in AllChannelsSingleCall.
            if (item.ucChId == 255)
            {
                continue;
            }

            channelInfo = item.tDigital;

            // A default call index of 255 only skips this channel here, whereas
            // AllChannelsSingleCall treats it as failing the whole list.
            if (channelInfo.ucDefCallIdIndex == 255)
            {
                continue;
            }

            // Fetches the contact at the channel's default index; its ulCallId is then split into
            // a validity flag and a call type, and only flag 1 admits the channel.
            contactItem = dal.GetContact(channelInfo.ucDefCallIdIndex, systemContext);

            dal.SplitCallId(contactItem.ulCallId, ref isValidCallId, ref userCallTypeId);

            if (isValidCallId != 1)
            {
                continue;
            }

            // Key is the channel ID as a decimal string and text is the decoded Unicode channel
            // name; channel ID 7 gives key "7".
            result.Add(new ListItem(item.ucChId.ToString(), this.rd.DecodeUnicodeName(item.ucnName)));
        }

        // Keeps the result non-empty: with no valid channel and isAppendCurrent false, the list is
        // just the key 255 entry. With isAppendCurrent true the count is already at least 1, so no
        // second 255 entry can be added.
        if (result.Count == 0)
        {
            result.Add(new ListItem(255.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506419615)]));
        }

        return result;
    }

    /// <summary>
    /// 获取指定通道是否配置了有效的"号码地址主呼叫ID"
    /// </summary>
    /// <param name="channelParaList">当前设备的通道参数列表</param>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>true:配置了有效的"号码地址主呼叫ID", false:未配置</returns>
    public bool AllChannelsSingleCall(IList<AppConfig.Model.CHANNEL_PARA_T> channelParaList, RadioConfig systemContext)
    {
        this.rd.FindModel(this.rd.DecodeAsciiName(systemContext.GetDeviceInfo().ucDeviceInfo));

        // Starts true and turns false only for an empty list or a failing channel; a non-empty
        // list whose entries all have ID 255 therefore returns true.
        bool result = true;

        ContactManager dal = new ContactManager();

        AppConfig.Model.DMR_CONTACT_T contactItem = new AppConfig.Model.DMR_CONTACT_T();

        AppConfig.Model.DIGITAL_CH_T channelInfo = new AppConfig.Model.DIGITAL_CH_T();

        int isValidCallId = 0;
        int userCallTypeId = 0;

        if (channelParaList.Count == 0)
        {
            result = false;
        }

        foreach (AppConfig.Model.CHANNEL_PARA_T item in channelParaList)
        {
            if (item.ucChId == 255)
            {
                continue;
            }

            channelInfo = item.tDigital;

            // The scan stops with false at the first channel that has no default call index.
            if (channelInfo.ucDefCallIdIndex == 255)
            {
                result = false;
                break;
            }

            contactItem = dal.GetContact(channelInfo.ucDefCallIdIndex, systemContext);

            dal.SplitCallId(contactItem.ulCallId, ref isValidCallId, ref userCallTypeId);

            // A contact whose split validity flag is not 1 also ends the scan with false.
            if (isValidCallId != 1)
            {
                result = false;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 获取未使用的数字报警ID
    /// </summary>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>未使用的数字报警ID</returns>
    public byte FindFreeDigitalAlarmId(RadioConfig systemContext)
    {
        bool hasItem = false;
        byte result = 0;

        // Tries IDs 0, 1, 2, 3 in order and returns the first one no digital alarm uses; with IDs
        // {0, 1, 3} in use the result is 2. If all four are taken, result keeps its initial 0.
        for (int i = 0; i < 4; i++)
        {
            hasItem = false;

            foreach (AppConfig.Model.DIGITAL_ALARM_SYS_T item in systemContext.GetDigitalAlarmSystems())
            {
                if (item.ucId == i)
                {
                    hasItem = true;
                    break;
                }
            }

            if (!hasItem)
            {
                result = (byte)i;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 获取未使用的模拟报警ID
    /// </summary>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>未使用的模拟报警ID</returns>
    public byte FindFreeAnalogAlarmId(RadioConfig systemContext)
    {
        bool hasItem = false;
        byte result = 0;

        // Same search over the analog list: first unused ID from 0 to 3, or 0 when all four are in
        // use.
        for (int i = 0; i < 4; i++)
        {
            hasItem = false;

            foreach (AppConfig.Model.ANALOG_ALARM_SYS_T item in systemContext.GetAnalogAlarmSystems())
            {
                if (item.ucId == i)
                {
                    hasItem = true;
                    break;
                }
            }

            if (!hasItem)
            {
                result = (byte)i;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 删除模拟报警项目
    /// </summary>
    /// <param name="id">报警ID</param>
    /// <param name="systemContext">系统数据对象</param>
    public void RemoveAnalogAlarm(byte id, RadioConfig systemContext)
    {
        // Removes only the first alarm with this ID and stops, so the index shift caused by
        // RemoveAt never affects the loop.
        for (int i = 0; i < systemContext.GetAnalogAlarmSystems().Count; i++)
        {
            if (systemContext.GetAnalogAlarmSystems()[i].ucId == id)
            {
                systemContext.GetAnalogAlarmSystems().RemoveAt(i);
                break;
            }
        }

        AppConfig.Model.CHANNEL_PARA_T channelInfo = new AppConfig.Model.CHANNEL_PARA_T();

        for (int i = 0; i < systemContext.GetChannelParameters().Count; i++)
        {
            channelInfo = systemContext.GetChannelParameters()[i];

            // Analog alarms are linked only from channels of type 1 or 3; those pointing at the
            // removed ID are set to 255, and every other channel keeps its alarm ID.
            if (channelInfo.ucChannelType == 1 || channelInfo.ucChannelType == 3)
            {
                if (channelInfo.ucAlarmId == id)
                {
                    channelInfo.ucAlarmId = 255;
                }
            }

            // Storing the entry back at index i makes the change reach the list whether the
            // element type is a class or a struct.
            systemContext.GetChannelParameters()[i] = channelInfo;
        }
    }

    /// <summary>
    /// 删除数字报警项目
    /// </summary>
    /// <param name="id">报警ID</param>
    /// <param name="systemContext">系统数据对象</param>
    public void RemoveDigitalAlarm(byte id, RadioConfig systemContext)
    {
        for (int i = 0; i < systemContext.GetDigitalAlarmSystems().Count; i++)
        {
            if (systemContext.GetDigitalAlarmSystems()[i].ucId == id)
            {
                systemContext.GetDigitalAlarmSystems().RemoveAt(i);
                break;
            }
        }

        AppConfig.Model.CHANNEL_PARA_T channelInfo = new AppConfig.Model.CHANNEL_PARA_T();

        for (int i = 0; i < systemContext.GetChannelParameters().Count; i++)
        {
            channelInfo = systemContext.GetChannelParameters()[i];

            // Digital alarms are unlinked from channel types 0 and 2, the types not touched by
            // RemoveAnalogAlarm.
            if (channelInfo.ucChannelType == 0 || channelInfo.ucChannelType == 2)
            {
                if (channelInfo.ucAlarmId == id)
                {
                    channelInfo.ucAlarmId = 255;
                }
            }

            systemContext.GetChannelParameters()[i] = channelInfo;
        }
    }

    /// <summary>
    /// 获取指定ID的模拟报警信息
    /// </summary>
    /// <param name="id">报警ID</param>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>模拟报警信息</returns>
    public AppConfig.Model.ANALOG_ALARM_SYS_T FindAnalogAlarm(byte id, RadioConfig systemContext)
    {
        // If no alarm has this ID, a new default-constructed entry is returned instead of null, so
        // a miss cannot be detected by a null check.
        AppConfig.Model.ANALOG_ALARM_SYS_T result = new AppConfig.Model.ANALOG_ALARM_SYS_T();

        for (int i = 0; i < systemContext.GetAnalogAlarmSystems().Count; i++)
        {
            if (systemContext.GetAnalogAlarmSystems()[i].ucId == id)
            {
                result = systemContext.GetAnalogAlarmSystems()[i];
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 获取指定ID的数字报警信息
    /// </summary>
    /// <param name="id">报警ID</param>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>数字报警信息</returns>
    public AppConfig.Model.DIGITAL_ALARM_SYS_T FindDigitalAlarm(byte id, RadioConfig systemContext)
    {
        // Same lookup over the digital list; a miss again yields a default-constructed entry.
        AppConfig.Model.DIGITAL_ALARM_SYS_T result = new AppConfig.Model.DIGITAL_ALARM_SYS_T();

        for (int i = 0; i < systemContext.GetDigitalAlarmSystems().Count; i++)
        {
            if (systemContext.GetDigitalAlarmSystems()[i].ucId == id)
            {
                result = systemContext.GetDigitalAlarmSystems()[i];
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 判断指定模拟报警名称是否已存在
    /// </summary>
    /// <param name="name">模拟报警名称</param>
    /// <param name="id">现模拟报警ID</param>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>true:存在， false:不存在</returns>
    public bool AnalogAlarmNameExists(string name, byte id, RadioConfig systemContext)
    {
        bool result = false;

        AppConfig.Model.ANALOG_ALARM_SYS_T alarmInfo = new AppConfig.Model.ANALOG_ALARM_SYS_T();

        foreach (AppConfig.Model.ANALOG_ALARM_SYS_T item in systemContext.GetAnalogAlarmSystems())
        {
            alarmInfo = item;
            // An entry is a clash only if its decoded name equals name exactly (ordinal
            // comparison) and its ID differs from id, so an alarm keeping its own name is not
            // reported as a duplicate.
            if (rd.DecodeUnicodeName(alarmInfo.ucnName) != name)
            {
                continue;
            }

            if (alarmInfo.ucId == id)
            {
                continue;
            }

            result = true;
            break;
        }

        return result;
    }

    /// <summary>
    /// 判断指定数字报警名称是否已存在
    /// </summary>
    /// <param name="name">数字报警名称</param>
    /// <param name="id">现数字报警ID</param>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>true:存在， false:不存在</returns>
    public bool DigitalAlarmNameExists(string name, byte id, RadioConfig systemContext)
    {
        bool result = false;

        AppConfig.Model.DIGITAL_ALARM_SYS_T alarmInfo = new AppConfig.Model.DIGITAL_ALARM_SYS_T();

        foreach (AppConfig.Model.DIGITAL_ALARM_SYS_T item in systemContext.GetDigitalAlarmSystems())
        {
            alarmInfo = item;
            // Same clash rule as AnalogAlarmNameExists, applied to the digital list.
            if (rd.DecodeUnicodeName(alarmInfo.ucnName) != name)
            {
                continue;
            }

            if (alarmInfo.ucId == id)
            {
                continue;
            }

            result = true;
            break;
        }

        return result;
    }

    /// <summary>
    /// 获取模拟报警默认名称
    /// </summary>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>模拟报警默认名称</returns>
    public string NextAnalogAlarmName(RadioConfig systemContext)
    {
        string name = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506418883)];
        string result = string.Empty;

        // Tries suffixes 1 to 4 after the base label and separator, stopping at the first unused
        // name; if suffix 1 is taken and 2 is free, the result ends in 2. If all four are taken,
        // the candidate ending in 4 is returned even though it already exists.
        for (int i = 0; i < 4; i++)
        {
            result = name + StringResolver.ResolveString(1506437312) + (i + 1).ToString();

            // Passing 255 as the current ID means no alarm is excluded from the check unless one
            // actually has ID 255.
            if (!this.AnalogAlarmNameExists(result, (byte)255, systemContext))
            {
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 获取数字报警默认名称
    /// </summary>
    /// <param name="systemContext">系统数据对象</param>
    /// <returns>数字报警默认名称</returns>
    public string NextDigitalAlarmName(RadioConfig systemContext)
    {
        string name = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506417945)];
        string result = string.Empty;

        // Same suffix search as NextAnalogAlarmName, checked against the digital alarm names.
        for (int i = 0; i < 4; i++)
        {
            result = name + StringResolver.ResolveString(1506437312) + (i + 1).ToString();

            if (!this.DigitalAlarmNameExists(result, (byte)255, systemContext))
            {
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 获取拓展功能码选项列表
    /// </summary>
    /// <param name="messageMode">消息模式</param>
    /// <param name="systemContext">系统上下文</param>
    /// <returns>数据源</returns>
    public IList<ListItem> BuildToneItems(CallDefinitions.AreaMode messageMode, RadioConfig systemContext)
    {
        AppConfig.Model.FIVE_TONE_MSG_T fiveMessage = new AppConfig.Model.FIVE_TONE_MSG_T();
        AppConfig.Model.DTMF_MSG_T dtmfMessage = new AppConfig.Model.DTMF_MSG_T();
        IList<ListItem> result = new List<ListItem>();

        // Only the list matching messageMode is read; any other mode returns an empty list.
        if (messageMode == CallDefinitions.AreaMode.FiveTone)
        {
            foreach (AppConfig.Model.FIVE_TONE_MSG_T item in systemContext.GetFiveToneMessages())
            {
                fiveMessage = item;
                // Five-tone messages with ID 255 are left out of the options.
                if (fiveMessage.ucId == 255)
                {
                    continue;
                }

                // Key is the zero-based ID while the shown number is one-based: ID 0 appears as
                // the label followed by 1.
                result.Add(new ListItem(fiveMessage.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473203)] + (fiveMessage.ucId + 1).ToString()));
            }
        }

        if (messageMode == CallDefinitions.AreaMode.DTMF)
        {
            foreach (AppConfig.Model.DTMF_MSG_T item in systemContext.GetDtmfMessages())
            {
                dtmfMessage = item;
                if (dtmfMessage.ucId == 255)
                {
                    continue;
                }

                // DTMF options use the same rule: ID 255 skipped, key is the ID, the display
                // number is ID plus 1.
                result.Add(new ListItem(dtmfMessage.ucId.ToString(), RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506473214)] + (dtmfMessage.ucId + 1).ToString()));
            }
        }

        return result;
    }
}
