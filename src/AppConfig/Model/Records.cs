using System.Runtime.InteropServices;

// The radio's records. The same bytes are the radio protocol and the save file (see RadioDataHelper.SaveEncryptedConfig).
// Marshalled records (ObjectSerializer) are packed byte by byte in field order; their arrays must be allocated at full length.
// Records written by hand (RadioConfigEncoder / RadioFrameParser) carry their byte offsets in comments.
namespace AppConfig.Model
{
    #region Device, identity and global settings
    /// <summary>设备信息 (1)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DEVICE_INFO_T
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ucDeviceInfo;
        public ushort usStartSupportFreq;
        public ushort usEndSupportFreq;
        public byte ucMainVersionNum;
        public byte ucSlaveVersionNum;
        public byte ucModifyVersionNum;
    }

    /// <summary>设备识别信息 (2)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IDENTITY_INFO_T
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ucSerialNum;
    }

    /// <summary>编程密钥 (3)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PROGRAM_KEY_T
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ucProgramKey;
        public ushort crcSum;
    }

    /// <summary>常规参数 (4), 60 bytes by hand</summary>
    public struct GENERAL_PARA_T
    {
        public byte[] ucnDeviceName;        // 0, 33 bytes
        public byte[] ucnPassword;          // 33, 6 bytes
        public byte ucLanguageType;         // 39
        public byte ucVoiceLevel;           // 40
        public byte ucVoiceDelay;           // 41
        public byte ucPowerSave;            // 42
        public byte ucCallPriority;         // 42 in the wide layout
        public byte ucDisableAllLed;        // 43
        public byte ucFreqShow;             // 44
        public byte ucMenuClose;            // 45
        public byte ucAllowBeSmoonned;      // 46
        public byte ucAllowBeKilled;        // 47
        public byte ucAllowBeMonitored;     // 48
        public byte ucBeMonitoredTime;      // 49
        public byte ucVrCompressionRatio;   // 50
        public byte ucDisableVoice;         // 51
        public byte ucVoiceTip;             // 52
        public byte ucChannelIdleTip;       // 53
        public byte ucCallAllowTpye;        // 54
        public byte ucLowPowerTip;          // 55
        public byte ucSideTone;             // 56
        public byte ucDecodeRightTip;       // 57
        public byte ucContactShow;          // 58
        public byte ucnVoiceRecord;         // 59
    }

    /// <summary>菜单设置 (5)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MENU_SET_T
    {
        public byte ucMenuHangTime;
        public byte ucSMs;
        public byte ucCallShow;
        public byte ucEdit;
        public byte ucManualCall;
        public byte ucRemoteMoni;
        public byte ucDevActivate;
        public byte ucDevKill;
        public byte ucDevSmoon;
        public byte ucScan;
        public byte ucScanEdit;
        public byte ucNoRevCall;
        public byte ucRevCall;
        public byte ucCallOut;
        public byte ucTalkAround;
        public byte ucVolShow;
        public byte ucTxPower;
        public byte ucBLight;
        public byte ucOpenUI;
        public byte ucOpenPwd;
        public byte ucLanguage;
        public byte ucLockKey;
        public byte ucLedCtl;
        public byte ucSquelchLevel;
        public byte ucGps;
        public byte ucDateTime;
        public byte ucRecord;
        public byte ucRecordPlay;
        public byte ucDevCheck;
        public byte ucVrCompRatio;
        public byte ucSiteLock;
        public byte ucManualSiteRoam;
    }

    /// <summary>一键呼叫, in FUNTION_KEY_T</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ONE_TOUCH_CALL_T
    {
        public byte ucCallMode;
        public byte ucCallBookIndex;
        public byte ucCallType;
        public byte ucMsgId;
    }

    /// <summary>功能按键 (6)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FUNTION_KEY_T
    {
        public byte ucLongPresTime;
        public byte ucKey1SPF;
        public byte ucKey1LPF;
        public byte ucKey2SPF;
        public byte ucKey2LPF;
        public byte ucKey3SPF;
        public byte ucKey3LPF;
        public byte ucKey4SPF;
        public byte ucKey4LPF;
        public byte ucKey5SPF;
        public byte ucKey5LPF;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public ONE_TOUCH_CALL_T[] tOneTouchList;
    }

    /// <summary>GPS设置 (9)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GPS_SET_T
    {
        public byte ucGpsMode;
        public byte ucLinkCnt;
        public byte ucPttCnt;
        public uint uiCtrlCenterId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public byte[] ucChkCmd;
        public byte ucHour;
        public byte ucMinute;
        public byte ucTimeZoneId;
        public byte ucGMT;
    }

    /// <summary>RTC数据 (38)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RTC_DATA_T
    {
        public ushort usYear;
        public byte ucMonth;
        public byte ucDay;
        public byte ucWeekday;
        public byte ucHour;
        public byte ucMinute;
        public byte ucSecond;
    }

    /// <summary>字库数据块</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FONTLIB_DATA
    {
        public ushort usDataLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] ucDataBuf;
    }

    /// <summary>机型频段 (MHz), not sent</summary>
    public struct USB_DEVMSG_PARA_
    {
        public uint uiLowFreq;
        public uint uiHighFreq;
    }
    #endregion

    #region Channels, scan, zones, roaming
    /// <summary>模拟信道, 32 bytes by hand at CHANNEL_PARA_T 24</summary>
    public struct ANALOG_CH_T
    {
        public byte ucSignalType;           // 0
        public byte ucPropertyId;           // 1
        public byte ucNoSendInResetTime;    // 2
        public byte ucBandWidth;            // 3
        public byte ucSharpen;              // 4
        public byte ucCompandingEnable;     // 5
        public byte ucSquelchLevel;         // 6
        public byte ucScrambleEnable;       // 7
        public ushort usScrambledFre;       // 8
        public byte ucAutoResetTime;        // 10
        public byte ucCallRespondTime;      // 11
        public byte ucSTEEnable;            // 12
        public byte ucDecodeType;           // 13
        public byte ucCodeType;             // 14
        public byte ucRxSignalSysId;        // 15
        public ushort usDecodeCtcss;        // 16
        public ushort usDecodeDcs;          // 18
        public ushort usCodeCtcss;          // 20
        public ushort usCodeDcs;            // 22
        public byte ucRxSqlMode;            // 24
        public byte ucMonitorSqlMode;       // 25
        public byte ucChannelSqlMode;       // 26
        public byte ucAutoResetMode;        // 27
        public byte ucAnaAllowMode;         // 28
    }

    /// <summary>数字信道, 8 bytes by hand at CHANNEL_PARA_T 56</summary>
    public struct DIGITAL_CH_T
    {
        public byte ucColorCode;            // 0
        public byte ucRptTime;              // 1
        public byte ucRxGoupId;             // 2
        public byte ucWorkMode;             // 3
        public byte ucDefCallIdIndex;       // 4
        public byte ucDigAllowMode;         // 5
        public byte RoamParam;              // 6, RoamParam.toByte()
    }

    /// <summary>信道参数 (8), 100 bytes by hand</summary>
    public struct CHANNEL_PARA_T
    {
        public uint uiRxFreq;               // 0
        public uint uiTxFreq;               // 4
        public ushort ucChId;               // 8, one byte
        public byte ucChannelType;          // 9
        public byte ucScanId;               // 10
        public byte ucAutoScan;             // 11
        public byte ucAllowUnLink;          // 12
        public byte ucOnlyRx;               // 13
        public byte ucAlarmId;              // 14
        public byte ucEgyAlarmShow;         // 15
        public byte ucEgyAlarmAck;          // 16
        public byte ucEgyCallShow;          // 17
        public byte ucTxPower;              // 18
        public byte ucTOT;                  // 20
        public byte ucTOTKeyRelay;          // 21
        public byte ucIsSwoon;              // 22
        public ANALOG_CH_T tAnalog;         // 24
        public DIGITAL_CH_T tDigital;       // 56
        public byte[] ucnName;              // 64, 33 bytes
    }

    /// <summary>扫描列表 (10), 60 bytes by hand</summary>
    public struct SCAN_T
    {
        public byte ucId;                   // 0
        public byte ucMemberNum;            // 1
        public byte ucPriSampTime;          // 2
        public byte ucPriWaitTime;          // 3
        public ushort[] ucnChId;            // 4, 16 ids of one byte
        public byte ucAck;                  // 20
        public ushort ucFirstPriChId;       // 21, one byte
        public ushort ucSecondPriChId;      // 22, one byte
        public ushort ucTxChId;             // 23, one byte
        public byte[] ucnName;              // 24, 33 bytes
    }

    /// <summary>扫描工作模式 (37)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SCAN_INFO
    {
        public byte ucScanHangTime;
    }

    /// <summary>区域 (7), 56 bytes by hand</summary>
    public struct AREA_T
    {
        public byte ucId;                   // 0
        public ushort[] ucnChId;            // 4, 16 ids of one byte
        public byte[] ucnName;              // 20, 33 bytes
    }

    /// <summary>漫游信道 (36), 56 bytes by hand</summary>
    public struct ROAM_T
    {
        public byte ucId;                   // 0
        public byte ucIdNum;                // 1
        public byte ucRSSINum;              // 2
        public ushort[] ucnChId;            // 4, 16 ids of one byte
        public byte[] ucnName;              // 20, 33 bytes
    }

    /// <summary>漫游模式 (35)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ROAM_INFO_T
    {
        public byte ucActSiteSearch;
        public byte ucSiteSearchTime;
    }

    /// <summary>预置短信 (16), 285 bytes by hand; ucId 255 is an empty slot</summary>
    public struct PRESET_SMS_T
    {
        public byte ucId;                   // 0
        public byte[] ucnData;              // 4, 281 bytes of UTF-16 text
    }
    #endregion

    #region Alarms
    /// <summary>数字告警系统 (12), 44 bytes by hand</summary>
    public struct DIGITAL_ALARM_SYS_T
    {
        public byte ucId;                   // 0
        public byte ucType;                 // 1
        public byte ucMode;                 // 2
        public ushort ucChId;               // 3, one byte
        public byte ucNoPolite;             // 4
        public byte ucPolite;               // 5
        public byte ucHotMicTime;           // 6
        public byte[] ucnName;              // 8, 33 bytes
        public byte ucTXInterrupt;          // 42 in the wide layout
    }

    /// <summary>模拟告警系统 (11), 52 bytes by hand</summary>
    public struct ANALOG_ALARM_SYS_T
    {
        public byte ucId;                   // 0
        public byte ucType;                 // 1
        public byte ucMode;                 // 2
        public byte ucSignalType;           // 3
        public byte ucMessageId;            // 4
        public ushort ucChId;               // 5, one byte
        public byte ucLocalAlarm;           // 6
        public byte ucAlarmTime;            // 7
        public byte ucAlarmCounts;          // 8
        public byte ucAlarmSqlMode;         // 9
        public byte ucEmergencyCallCounts;  // 10
        public byte ucHotMicTime;           // 11
        public byte ucKeepRxTime;           // 12
        public byte ucBackGroundTip;        // 13
        public byte ucUnPoliteSendCounts;   // 14
        public byte ucPoliteSendCounts;     // 15
        public byte[] ucnName;              // 16, 33 bytes
        public byte ucAutoEmergencyCall;    // 49
    }
    #endregion

    #region DMR
    /// <summary>DMR基础参数 (13)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DMR_BASE_SET_T
    {
        public uint ulDeviceId;
        public uint ulRepeatorId;
        public byte ucAwakeTime;
        public byte ucGroupHang;
        public byte ucIndivisualHang;
        public byte ucVoiceType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] ucnVoicePwd;
        public byte ucRefuseStrangeCall;
        public byte ucStraightMode;
    }

    /// <summary>DMR联系人 (14); ulCallId holds the call type in its top byte</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DMR_CONTACT_T
    {
        public byte ucId;
        public byte ucSortId;
        public uint ulCallId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] ucnName;
    }

    /// <summary>DMR收信组 (15); usnGroupId holds contact ids, 0xFF is empty</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DMR_RXGROUP_T
    {
        public byte ucId;
        public byte ucnIdNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] usnGroupId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] ucnName;
    }
    #endregion

    #region Two-tone
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TWO_TONE_BASE_SET_T
    {
        public byte ucPreWaveTime;
        public byte ucFstToneTime;
        public byte ucSecToneTime;
        public byte ucLongToneTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] ucnName;
        public byte ucAudioIntervalTime;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TWO_TONE_ADVANCE_SET_T
    {
        public byte ucPoliteWaitTime;
        public byte ucIdleToReply;
        public ushort usToneFreqA;
        public ushort usToneFreqB;
        public ushort usToneFreqC;
        public ushort usToneFreqD;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ucnDecodeWay;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ucDecodeCallType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ucDecodeReplay;
    }

    /// <summary>双音系统 (17)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TWO_TONE_SYS_T
    {
        public byte ucId;
        public TWO_TONE_BASE_SET_T tTwoToneBaseSet;
        public TWO_TONE_ADVANCE_SET_T tTwoToneAdvanceSet;
    }

    /// <summary>双音联系人 (18)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TWO_TONE_CONTACT_T
    {
        public byte ucId;
        public byte ucSortId;
        public byte ucSendFormat;
        public byte ucTwoToneSys;
        public ushort usFistToneFreq;
        public ushort usSecondToneFreq;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] ucnName;
    }

    /// <summary>快捷呼叫, in TWO_TONE_PROPERTY_T and PROPERTY_T</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct QUICK_CALL_T
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] ucSignalType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] ucCallIndex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] ucReserved;
    }

    /// <summary>双音属性 (19)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TWO_TONE_PROPERTY_T
    {
        public byte ucId;
        public QUICK_CALL_T tQuickCall;
    }
    #endregion

    #region Five-tone
    /// <summary>五音信号配置 (20)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_SIGNAL_CONFIG_T
    {
        public byte ucSequenceTimeOut;
        public byte ucWaitForReplyTime;
        public byte ucMsgResendCounts;
        public byte ucWaveDectectWaitTime;
    }

    /// <summary>五音序列 (21)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_SEQUENCE_T
    {
        public byte ucId;
        public byte ucPreWaveTime;
        public byte ucFstToneLenExTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ucnSequence;
    }

    /// <summary>五音消息 (22)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_MSG_T
    {
        public byte ucId;
        public byte ucFiveToneSysId;
        public byte ucFstSequenceId;
        public byte ucSecSequenceId;
        public byte ucThdSequenceId;
        public byte ucKeepWaveTime;
        public byte ucExpectReply;
        public byte ucReSendMsg;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_DECODE_CONFIG_T
    {
        public byte ucDecodeType;
        public byte ucAutoReply;
        public byte ucAutoResetTimer;
        public byte ucCallReplyTimer;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_ONE_DECODE_MSG_T
    {
        public byte tGroupBit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ucDecodeSequence;
        public byte ucSequenceValid;
    }

    /// <summary>五音译码 (23)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_DECODE_DEFINE_T
    {
        public byte ucId;
        public FIVE_TONE_DECODE_CONFIG_T fiveToneDecodeConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public FIVE_TONE_ONE_DECODE_MSG_T[] lstFiveToneOneDecodeMSG;
    }

    /// <summary>五音自动应答 (24)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_AUTO_REPLY_T
    {
        public byte ucId;
        public byte ucReplyMsgId;
        public byte ucReplyDelayTime;
        public byte ucChannelFree;
    }

    /// <summary>五音系统 (25); ucRepeatCode and ucGroupCode are ASCII characters</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_SYS_T
    {
        public byte ucId;
        public byte ucStandardType;
        public byte ucRepeatCode;
        public byte ucGroupCode;
        public byte ucSingleTonePeriod;
        public ushort usSingleToneInterval;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public ushort[] usFrqEncodeList;
    }

    /// <summary>五音联系人 (26)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIVE_TONE_CONTACT_T
    {
        public byte ucId;
        public byte ucSortId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ucnFiveToneCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] ucnName;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PTT_PROPERTY_T
    {
        public byte ucOnlineMode;
        public byte ucOnlineMsgId;
        public byte ucOfflineMsgId;
        public byte ucReserved;
    }

    /// <summary>属性: five-tone (27) and DTMF (34)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PROPERTY_T
    {
        public byte ucId;
        public PTT_PROPERTY_T tPttProperty;
        public QUICK_CALL_T tQuickCall;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] tDecodeProterty;
    }
    #endregion

    #region DTMF
    /// <summary>DTMF信号配置 (28)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DTMF_SIGNAL_CONFIG_T
    {
        public byte ucSequenceTimeOut;
        public byte ucWaitForReplyTime;
        public byte ucMsgResendCounts;
        public byte ucWaveDectectWaitTime;
    }

    /// <summary>DTMF消息 (29)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DTMF_MSG_T
    {
        public byte ucId;
        public byte ucSysId;
        public byte ucPreWaveTime;
        public byte ucFstToneLenExTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ucnSequence;
        public byte ucKeepWaveTime;
        public byte ucExpectReply;
        public byte ucReSendMsg;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DTMF_DECODE_CONFIG_T
    {
        public byte ucDecodeType;
        public byte ucAutoReplyId;
        public byte ucAutoResetTimer;
        public byte ucCallReplyTimer;
    }

    /// <summary>DTMF解码 (30)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DTMF_DECODE_DEFINE_T
    {
        public byte ucId;
        public DTMF_DECODE_CONFIG_T tDecodeConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] tGroupBit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ucnSequence;
    }

    /// <summary>DTMF自动应答 (31)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DTMF_AUTO_REPLY_T
    {
        public byte ucId;
        public byte ucReplyMsgId;
        public byte ucReplyDelayTime;
        public byte ucChannelFree;
    }

    /// <summary>DTMF系统 (32); ucGroupCode is an ASCII character</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DTMF_SYS_T
    {
        public byte ucId;
        public byte ucRate;
        public byte ucGroupCode;
        public ushort usFirstDigitTime;
        public ushort usFirstDigitDelayTime;
        public ushort usStarAndCrossDigitTime;
    }

    /// <summary>DTMF联系人 (33), 56 bytes: code at 4, name at 20 (RadioProtocol widens the old 48-byte record)</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 56)]
    public struct DTMF_CONTACT_T
    {
        public byte ucId;
        public byte ucSortId;
        private ushort usReserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ucnDTMFCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] ucnName;
    }
    #endregion
}
