/// <summary>
/// 通信与界面的枚举定义
/// </summary>
public static class CallDefinitions
{
    /// <summary>
    /// 数据块编号: byte 0 of a data frame, the case labels of RadioProtocol.ApplyRadioData
    /// </summary>
    public enum CommandCode
    {
        DPC_ZONE_1 = 1,             // DEVICE_INFO_T
        DeviceInfo = DPC_ZONE_1,
        DPC_ZONE_2 = 2,             // IDENTITY_INFO_T
        Identify = DPC_ZONE_2,
        DPC_ZONE_3 = 3,             // PROGRAM_KEY_T
        ProgramPassword = DPC_ZONE_3,
        DPC_CONTACT = 4,            // GENERAL_PARA_T
        DPC_SYSTEM_PARA = 5,        // MENU_SET_T
        DPC_GENERAL_PARA = 6,       // FUNTION_KEY_T
        DPC_ID_ENABLE = 7,          // AREA_T
        DPC_ID_BLACM = 8,           // CHANNEL_PARA_T
        DPC_NUISANCE_DEL_P = 9,     // GPS_SET_T
        DPC_FRONTPAGE_BUTTON = 10,  // SCAN_T
        DPC_CHAN = 11,              // ANALOG_ALARM_SYS_T
        DPC_FREQ = 12,              // DIGITAL_ALARM_SYS_T
        DPC_ALARM_PARA = 13,        // DMR_BASE_SET_T
        DPC_AREA = 14,              // DMR_CONTACT_T
        DPC_LOCALE_AREA = 15,       // DMR_RXGROUP_T
        DPC_SCAN_CHAN = 16,         // PRESET_SMS_T
        DPC_SCAN_ENABLE = 17,       // TWO_TONE_SYS_T
        DPC_SCAN_GROUP = 18,        // TWO_TONE_CONTACT_T
        DPC_CHAN_ENABLE = 19,       // TWO_TONE_PROPERTY_T
        DPC_Allow_IP_INTRATE = 20,  // FIVE_TONE_SIGNAL_CONFIG_T
        DPC_Allow_AGENT_SIGN = 21,  // FIVE_TONE_SEQUENCE_T
        DPC_Allow_AGENT_SIGN_PRIV = 22, // FIVE_TONE_MSG_T
        DPC_Durations_AGENT_SIGN = 23,  // FIVE_TONE_DECODE_DEFINE_T
        DPC_RANDOM_DORMANCY = 24,   // FIVE_TONE_AUTO_REPLY_T
        DPC_MATCH_TYPE = 25,        // FIVE_TONE_SYS_T
        DPC_SKIP_PARA = 26,         // FIVE_TONE_CONTACT_T
        DPC_GROUP_AGENT_FIELD = 27, // PROPERTY_T (five-tone)
        DPC_GPS_PARA = 28,          // DTMF_SIGNAL_CONFIG_T
        DPC_REMOTE_FUNC_ENABLE = 29,    // DTMF_MSG_T
        DPC_ANI_ENABLE = 30,        // DTMF_DECODE_DEFINE_T
        DPC_TRUNK_PARA = 31,        // DTMF_AUTO_REPLY_T
        DPC_IP_SMS_PARA = 32,       // DTMF_SYS_T
        DPC_TRUNK_RULES = 33,       // DTMF_CONTACT_T
        DPC_PRESET_SMS = 34,        // PROPERTY_T (DTMF)
        DPC_HUNG_PARA = 35,         // ROAM_INFO_T
        DPC_ID_WHITELIST = 36,      // ROAM_T
        DPC_PTT_ASR_EVENT = 37,     // SCAN_INFO
        DPC_MOD_ANLYS_EVT = 38,     // RTC_DATA_T
        DPC_FINISH = 39
    }

    /// <summary>
    /// 帧命令字. The radio answers with a DOWNLOAD frame (data[1] == 0x44); the other letters are a guess.
    /// BuildCommandFrame builds only HEART, END and DOWNLOAD, so the other names are aliases of them.
    /// </summary>
    public enum FrameCommand
    {
        TCP_CMDDATA_HEART = 0x48,
        TCP_CMDDATA_END = 0x45,
        TCP_CMDDATA_DOWNLOAD = 0x44,
        Read = TCP_CMDDATA_HEART,
        Write = TCP_CMDDATA_DOWNLOAD,
        Detail = TCP_CMDDATA_END,       // DeviceWriteForm launch kinds, distinct from each other
        Preset = TCP_CMDDATA_DOWNLOAD
    }

    /// <summary>
    /// 呼叫类型: the top byte of DMR_CONTACT_T.ulCallId; the contact editor's combo index + 1
    /// </summary>
    public enum CallType
    {
        CIT_NONE = 0,
        TYP_NEW = CIT_NONE,
        CIT_GROUP = 1,
        Group = CIT_GROUP,
        CIT_ALL = 2,                    // private call (the label ContactQuery shows for it)
        Private = CIT_ALL,
        CIT_PRIVATE = 3,                // all call, id 16777215
        AllCall = CIT_PRIVATE,
        SECIdSign = CIT_PRIVATE
    }

    /// <summary>
    /// 模式. RadioDataHelper.GetModeDisplayName answers only for Host and Peer, and the five-tone and DTMF
    /// key filters ask it with FiveTone/Digital and DTMF/Dtmf, so those are aliases of Peer and Host.
    /// </summary>
    public enum AreaMode
    {
        NONE,
        Default,
        TWO_TONE,
        Host,
        Peer,
        Child,
        QuickCall,
        SignalType,
        DTMF = Host,
        Dtmf = Host,
        FIVE_TONE = Peer,
        FiveTone = Peer,
        Digital = Peer
    }

    /// <summary>
    /// 按键
    /// </summary>
    public enum ItemSourceKind
    {
        Key1Short,
        Key1Long,
        Key2Short,
        Key2Long,
        Key3Short,
        Key3Long,
        Key4Short,
        Key4Long,
        Key5Short,
        Key5Long,
        Key1ShortPress = Key1Short,
        Key1LongPress = Key1Long,
        Key2ShortPress = Key2Short,
        Key2LongPress = Key2Long,
        Key3ShortPress = Key3Short,
        Key3LongPress = Key3Long,
        Key4ShortPress = Key4Short,
        Key4LongPress = Key4Long,
        Key5ShortPress = Key5Short,
        Key5LongPress = Key5Long
    }

    /// <summary>
    /// 信道类型
    /// </summary>
    public enum ChannelKind
    {
        CALL,
        FIVE_TONE,
        TWO_TONE,
        /// <summary>ScanChannelManager.BuildChannelItems with neither extra item: a scan list's own members.</summary>
        SCAN
    }

    /// <summary>
    /// 调试参数: MainForm's 21 tabs in order, numbered as MessageFrameBuilder.GetFieldName reads them.
    /// LevelAdjustControl's names alias the tabs whose controls fit what it does with them:
    /// the single-control tabs drop the level (Integer*, Hex* also hide the button), in the ascending order of its
    /// switch; the two mV tabs in steps of 10 after them get the calibration button.
    /// </summary>
    public enum ParameterKind
    {
        None = -1,
        FrequencyParams = 0,
        RealtimeReceive = 1,
        ReceiveControl = 2,
        ReceiveMode = 3,
        AmplifierStatus = 4,
        PositionParams = 5,
        PresetFrequency = 6,
        PresetEnvironment = 7,
        PresetAgc1 = 8,
        AgcTime = 9,
        Agc2Threshold = 10,
        Agc1Threshold = 11,
        IfSearchWindow = 12,
        OutputMode = 13,
        RouteSelect = 14,
        NearFieldCorrection = 15,
        PresetAgc = 16,
        FrequencyEnvironment = 17,
        FrequencyIntervalEnvironment = 18,
        FrequencyIntervalEnvironmentFlag = 19,
        Version = 20,
        IntegerLevel = FrequencyParams,
        IntegerGain = OutputMode,
        HexLevel = RouteSelect,
        HexGain = NearFieldCorrection,
        IntegerOffset = PresetAgc,
        PowerCalibration = FrequencyEnvironment,
        BalanceCalibration = FrequencyIntervalEnvironment
    }
}
