/*
 * Builds default-filled radio configuration records: alarm systems, scan, area and roam lists, DMR
 * contacts and RX groups, two-tone, five-tone and DTMF items, property blocks and channels. Each
 * Build method makes a fresh record, stamps the given Id and writes fixed defaults. It also asks a
 * helper for a name or code derived from what the passed RadioConfig already holds, and encodes
 * names through the shared RadioDataHelper. Records are returned, not stored. Builders that read
 * element [0] of a config collection need that collection filled first, so systems and sequences
 * come before messages, and messages come before auto replies and property blocks.
 */
using AppConfig.Model;

/// <summary>
/// 这个类是用来进行默认值的初始化，只需调用函数
/// </summary>
public sealed class ChannelConfigBuilder
{
    /// <summary>
    /// One helper shared by every method of this builder; it encodes names and codes into
    /// fixed-width fields and runs the model lookup at the start of several builders.
    /// </summary>
    private RadioDataHelper CommonUpdata = new RadioDataHelper();
    /// <summary>
    /// Holds no state beyond the shared helper, so one builder instance can serve any number of
    /// calls.
    /// </summary>
    public ChannelConfigBuilder()
    {
    }
    #region  数字告警系统默认值初始化
    /// <summary>
    /// 数字告警系统
    /// </summary>
    /// <param name="Id">数字告警系统ID</param>
    /// <returns></returns>
    public DIGITAL_ALARM_SYS_T BuildDigitalAlarmSystem(byte Id, RadioConfig GALNETRA)
    {
        // Looks up the radio model from the ASCII device name decoded out of the device info
        // bytes, through the shared helper, before any field is set; the analog alarm, scan and
        // BuildChannelParams builders start the same way.
        CommonUpdata.FindModel(CommonUpdata.DecodeAsciiName(GALNETRA.GetDeviceInfo().ucDeviceInfo));
        ChannelAlarmHelper alarmHelper = new ChannelAlarmHelper();

        DIGITAL_ALARM_SYS_T tmpDigitalSys = new DIGITAL_ALARM_SYS_T();

        tmpDigitalSys.ucId = Id;
        tmpDigitalSys.ucChId = 254;
        tmpDigitalSys.ucType = 0;
        tmpDigitalSys.ucMode = 0;
        tmpDigitalSys.ucNoPolite = 0x0F;
        tmpDigitalSys.ucPolite = 5;
        tmpDigitalSys.ucHotMicTime = 10;

        // The name is derived from the digital alarms already held in GALNETRA; the record built
        // here is not added to GALNETRA by this method.
        string str = alarmHelper.NextDigitalAlarmName(GALNETRA);
        tmpDigitalSys.ucTXInterrupt = 1;


        // The name is encoded into a 33-wide field by the shared helper; every named record in
        // this class uses that same width.
        tmpDigitalSys.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);

        return tmpDigitalSys;
    }

    #endregion

    #region  模拟告警系统默认值初始化
    /// <summary>
    /// 模拟告警系统
    /// </summary>
    /// <param name="Id">模拟告警系统ID</param>
    /// <returns></returns>
    public ANALOG_ALARM_SYS_T BuildAnalogAlarmSystem(byte Id, RadioConfig GALNETRA)
    {
        // Same model lookup as the digital alarm builder, and the name again comes from
        // ChannelAlarmHelper, this time from its analog counterpart.
        CommonUpdata.FindModel(CommonUpdata.DecodeAsciiName(GALNETRA.GetDeviceInfo().ucDeviceInfo));
        ChannelAlarmHelper alarmHelper = new ChannelAlarmHelper();

        ANALOG_ALARM_SYS_T tmpAnalogSys = new ANALOG_ALARM_SYS_T();

        tmpAnalogSys.ucId = Id;
        // ucType is 1 here and 0 in the digital alarm builder; both alarm kinds start on ucChId
        // 254 with a hot-mic time of 10.
        tmpAnalogSys.ucType = 1;
        tmpAnalogSys.ucMode = 0;
        tmpAnalogSys.ucSignalType = 0;
        tmpAnalogSys.ucMessageId = 0xff;
        tmpAnalogSys.ucChId = 254;
        tmpAnalogSys.ucLocalAlarm = 0;
        tmpAnalogSys.ucAlarmTime = 10;
        tmpAnalogSys.ucAlarmCounts = 1;
        tmpAnalogSys.ucAlarmSqlMode = 0;
        tmpAnalogSys.ucEmergencyCallCounts = 1;
        tmpAnalogSys.ucHotMicTime = 10;
        tmpAnalogSys.ucKeepRxTime = 10;
        tmpAnalogSys.ucBackGroundTip = 0;
        tmpAnalogSys.ucUnPoliteSendCounts = 0x0F;
        tmpAnalogSys.ucPoliteSendCounts = 0;
        tmpAnalogSys.ucAutoEmergencyCall = 0x01;

        string str = alarmHelper.NextAnalogAlarmName(GALNETRA);
        tmpAnalogSys.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);

        return tmpAnalogSys;
    }
    #endregion

    #region  扫描列表默认值初始化
    /// <summary>
    /// 扫描组
    /// </summary>
    /// <param name="Id">扫描组ID</param>
    /// <returns></returns>
    public SCAN_T BuildScan(byte Id, RadioConfig GALNETRA)
    {
        CommonUpdata.FindModel(CommonUpdata.DecodeAsciiName(GALNETRA.GetDeviceInfo().ucDeviceInfo));

        SCAN_T tmpScan = new SCAN_T();
        tmpScan.ucId = Id;
        tmpScan.ucMemberNum = 1;
        tmpScan.ucPriSampTime = 8;
        tmpScan.ucPriWaitTime = 6;
        // Slot 0 holds 0xFE and the other fifteen slots hold 0xFF, which lines up with ucMemberNum
        // being 1; ucTxChId below also uses 0xFE.
        tmpScan.ucnChId = new ushort[16] { 0xFE, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        // Both priority channels start at 0xFF, the same value used for the unfilled slots of the
        // member list.
        tmpScan.ucFirstPriChId = 0xFF;
        tmpScan.ucSecondPriChId = 0xFF;
        tmpScan.ucTxChId = 0xFE;
        tmpScan.ucAck = 1;

        ScanChannelManager tmpHb = new ScanChannelManager();
        // The scan name comes from a fresh ScanChannelManager that reads the scans already in
        // GALNETRA.
        string str = tmpHb.GenerateScanName(GALNETRA);
        tmpScan.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        return tmpScan;
    }
    #endregion

    #region  区域与漫游列表默认值初始化
    /// <summary>
    /// 区域
    /// </summary>
    /// <param name="Id">区域ID</param>
    /// <returns></returns>
    public AREA_T BuildArea(byte Id, RadioConfig GALNETRA)
    {
        // Unlike the scan builder, the area and roam builders skip the model lookup and start with
        // all sixteen channel slots at 0xFF.
        AREA_T tmpArea = new AREA_T();
        tmpArea.ucId = Id;
        tmpArea.ucnChId = new ushort[16] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        AreaManager tmpAm = new AreaManager();
        string str = tmpAm.CreateUniqueAreaName(GALNETRA);
        tmpArea.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        return tmpArea;
    }

    /// <summary>
    /// 漫游列表
    /// </summary>
    /// <param name="Id">漫游列表ID</param>
    /// <returns></returns>
    public ROAM_T BuildRoam(byte Id, RadioConfig GALNETRA)
    {
        ROAM_T tmpRoam = new ROAM_T();
        tmpRoam.ucId = Id;
        // ucIdNum 0 goes with a channel list whose sixteen slots are all 0xFF; only ucRSSINum gets
        // a non-empty start value of 100.
        tmpRoam.ucIdNum = 0;
        tmpRoam.ucRSSINum = 100;
        tmpRoam.ucnChId = new ushort[16] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        RoamListBuilder tmpRl = new RoamListBuilder();
        string str = tmpRl.NextRoamName(GALNETRA);
        tmpRoam.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        return tmpRoam;
    }
    #endregion

    #region 数字头部标
    /// <summary>
    /// 数字头部标
    /// </summary>
    /// <param name="Id">数字头部标ID</param>
    /// <param name="bt1stOr2ndHeadSing">数字头部标分第一还是与第二</param>
    /// <returns></returns>
    public DMR_CONTACT_T BuildDmrContact(byte Id, RadioConfig GALNETRA, CallDefinitions.CallType bt1stOr2ndHeadSing)
    {
        ContactManager contactManager = new ContactManager();

        DMR_CONTACT_T tmpDmrContact = new DMR_CONTACT_T();

        tmpDmrContact.ucId = Id;
        // Sort ID is fixed at 0 here, whereas the two-tone, five-tone and DTMF contact builders
        // ask their helpers for a free sort ID.
        tmpDmrContact.ucSortId = 0;

        int Max;
        // For the second head sign type the call ID ceiling is fixed at 16777215, the largest
        // 24-bit value (0xFFFFFF); every other type asks ContactManager for a value based on the
        // contacts already in GALNETRA.
        if (bt1stOr2ndHeadSing == CallDefinitions.CallType.SECIdSign)//如果是第二头部表标，那么ID组最大ID为16777215
        {
            Max = 16777215;
        }
        else
        {
            Max = contactManager.FindFreeCallId(bt1stOr2ndHeadSing, GALNETRA);
        }
        // The call type is passed as its integer value together with Max, so for SECIdSign the
        // call is BuildCallId with the type and 16777215.
        tmpDmrContact.ulCallId = contactManager.BuildCallId((int)bt1stOr2ndHeadSing, Max);

        // The default name depends on the call type as well as on GALNETRA, so each head sign type
        // gets names from its own sequence as ContactManager defines it.
        string str = contactManager.GenerateDefaultName(bt1stOr2ndHeadSing, GALNETRA);

        tmpDmrContact.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        return tmpDmrContact;
    }
    #endregion

    #region 数字RX列表
    /// <summary>
    /// 数字RX列表
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public DMR_RXGROUP_T BuildDmrRxGroup(byte Id, RadioConfig GALNETRA)
    {
        DMR_RXGROUP_T tmpDmrRxGroup = new DMR_RXGROUP_T();

        tmpDmrRxGroup.ucId = Id;
        tmpDmrRxGroup.ucnIdNum = 0;
        // The group list is a byte array here, unlike the ushort channel lists of scan, area and
        // roam; all sixteen entries start at 0xFF to match ucnIdNum being 0.
        tmpDmrRxGroup.usnGroupId = new byte[16] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        RxGroupService tmpDe = new RxGroupService();
        string str = tmpDe.NextGroupName(GALNETRA);
        tmpDmrRxGroup.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        return tmpDmrRxGroup;
    }
    #endregion

    #region  双音系统
    /// <summary>
    /// 双音系统
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public TWO_TONE_SYS_T BuildTwoToneSystem(byte Id, RadioConfig GALNETRA)
    {
        TWO_TONE_SYS_T tmpDflTwoToneSys = new TWO_TONE_SYS_T();
        tmpDflTwoToneSys.ucId = Id;

        tmpDflTwoToneSys.tTwoToneBaseSet.ucPreWaveTime = 10;
        tmpDflTwoToneSys.tTwoToneBaseSet.ucFstToneTime = 10;
        tmpDflTwoToneSys.tTwoToneBaseSet.ucSecToneTime = 30;
        tmpDflTwoToneSys.tTwoToneBaseSet.ucLongToneTime = 50;

        ToneSettingsRepository tey = new ToneSettingsRepository();
        // The system name comes from ToneSettingsRepository reading GALNETRA and is stored in the
        // base settings block, not on the system record itself.
        string str = tey.NextSystemName(GALNETRA);
        tmpDflTwoToneSys.tTwoToneBaseSet.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);

        tmpDflTwoToneSys.tTwoToneBaseSet.ucAudioIntervalTime = 0;
        tmpDflTwoToneSys.tTwoToneAdvanceSet.ucPoliteWaitTime = 0;
        tmpDflTwoToneSys.tTwoToneAdvanceSet.ucIdleToReply = 0;

        tmpDflTwoToneSys.tTwoToneAdvanceSet.usToneFreqA = 2880;
        tmpDflTwoToneSys.tTwoToneAdvanceSet.usToneFreqB = 10000;
        tmpDflTwoToneSys.tTwoToneAdvanceSet.usToneFreqC = 20000;
        tmpDflTwoToneSys.tTwoToneAdvanceSet.usToneFreqD = 30000;

        // The three decode arrays each hold four entries; every call type starts at 3 and every
        // reply flag at 0.
        tmpDflTwoToneSys.tTwoToneAdvanceSet.ucnDecodeWay = new byte[4] { 0, 12, 13, 8 };
        tmpDflTwoToneSys.tTwoToneAdvanceSet.ucDecodeCallType = new byte[4] { 3, 3, 3, 3 };
        tmpDflTwoToneSys.tTwoToneAdvanceSet.ucDecodeReplay = new byte[4] { 0, 0, 0, 0 };

        return tmpDflTwoToneSys;
    }
    #endregion

    #region  双音呼叫
    /// <summary>
    /// 双音呼叫方式
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public TWO_TONE_CONTACT_T BuildTwoToneContact(byte Id, RadioConfig GALNETRA)
    {
        TWO_TONE_CONTACT_T TmpDflTwoToneCallMethod = new TWO_TONE_CONTACT_T();
        TmpDflTwoToneCallMethod.ucId = Id;
        TwoToneService taq = new TwoToneService();
        // The sort ID comes from a free slot TwoToneService finds in GALNETRA; the same service
        // instance then produces the unique name.
        TmpDflTwoToneCallMethod.ucSortId = taq.FindFreeSortId(GALNETRA);
        TmpDflTwoToneCallMethod.ucSendFormat = 1;
        TmpDflTwoToneCallMethod.ucTwoToneSys = 0;
        // Both tone frequencies start at the same value, 5000, and the contact is linked to
        // two-tone system 0.
        TmpDflTwoToneCallMethod.usFistToneFreq = 5000;
        TmpDflTwoToneCallMethod.usSecondToneFreq = 5000;
        string str = taq.CreateUniqueName(GALNETRA);
        TmpDflTwoToneCallMethod.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);

        return TmpDflTwoToneCallMethod;
    }
    #endregion

    #region  双音属性
    /// <summary>
    /// 双音属性
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public TWO_TONE_PROPERTY_T BuildTwoTonePropertyDefault(byte Id, RadioConfig GALNETRA)
    {
        TWO_TONE_PROPERTY_T tTwoToneProperty = new TWO_TONE_PROPERTY_T();
        tTwoToneProperty.ucId = Id;
        QUICK_CALL_T tQuickCall = new QUICK_CALL_T();
        tQuickCall.ucSignalType = new byte[5] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        // All five quick-call slots point at the first two-tone contact, so GALNETRA must already
        // hold at least one two-tone contact; all five signal types start at 0xFF.
        tQuickCall.ucCallIndex = new byte[5] { GALNETRA.GetTwoToneContacts()[0].ucId, GALNETRA.GetTwoToneContacts()[0].ucId, GALNETRA.GetTwoToneContacts()[0].ucId, GALNETRA.GetTwoToneContacts()[0].ucId, GALNETRA.GetTwoToneContacts()[0].ucId };
        tTwoToneProperty.tQuickCall = tQuickCall;
        return tTwoToneProperty;
    }
    #endregion

    #region  五音序列
    /// <summary>
    /// 五音序列
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public FIVE_TONE_SEQUENCE_T BuildFiveToneSequence(byte Id)
    {
        // Needs nothing from the config: the sequence is a resolved string resource encoded as
        // ASCII into an 8-wide field, the same value the five-tone decode table uses.
        FIVE_TONE_SEQUENCE_T TmpFiveToneSequence = new FIVE_TONE_SEQUENCE_T
        {
            ucId = Id,
            ucPreWaveTime = 100,
            ucFstToneLenExTime = 0,
            ucnSequence = CommonUpdata.EncodeAsciiName(StringResolver.ResolveString(1506437894), 8)
        };

        return TmpFiveToneSequence;
    }
    #endregion

    #region  五音信息
    /// <summary>
    /// 五音信息
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public FIVE_TONE_MSG_T BuildFiveToneMessage(byte Id, RadioConfig GALNETRA)
    {

        // Needs at least one five-tone system and one five-tone sequence in GALNETRA; the first of
        // each is linked as the system and the first sequence, while the second and third
        // sequences stay 0xFF.
        FIVE_TONE_MSG_T defFiveToneMsg = new FIVE_TONE_MSG_T
        {
            ucId = Id,
            ucFiveToneSysId = GALNETRA.GetFiveToneSystems()[0].ucId,
            ucFstSequenceId = GALNETRA.GetFiveToneSequences()[0].ucId,
            ucSecSequenceId = 0xFF,
            ucThdSequenceId = 0xFF,
            ucKeepWaveTime = 100,
            ucExpectReply = 0,
            ucReSendMsg = 0
        };

        return defFiveToneMsg;
    }
    #endregion

    #region  五音解码表
    /// <summary>
    /// 五音解码表
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public FIVE_TONE_DECODE_DEFINE_T BuildFiveToneDecodeDefine(byte Id)
    {
        FIVE_TONE_DECODE_DEFINE_T TmpFiveToneDecode = new FIVE_TONE_DECODE_DEFINE_T();
        TmpFiveToneDecode.ucId = Id;
        TmpFiveToneDecode.fiveToneDecodeConfig.ucDecodeType = 0;
        // Auto reply starts at 0xFF while both timers start at 1, the same pattern the DTMF decode
        // table uses.
        TmpFiveToneDecode.fiveToneDecodeConfig.ucAutoReply = 0xFF;
        TmpFiveToneDecode.fiveToneDecodeConfig.ucAutoResetTimer = 1;
        TmpFiveToneDecode.fiveToneDecodeConfig.ucCallReplyTimer = 1;

        FIVE_TONE_ONE_DECODE_MSG_T TmpFiveToneMsg = new FIVE_TONE_ONE_DECODE_MSG_T();
        TmpFiveToneMsg.tGroupBit = 0;
        // One message value is prepared once and stored three times; only ucSequenceValid is
        // changed between the stores.
        TmpFiveToneMsg.ucDecodeSequence = CommonUpdata.EncodeAsciiName(StringResolver.ResolveString(1506437894), 8);

        TmpFiveToneDecode.lstFiveToneOneDecodeMSG = new FIVE_TONE_ONE_DECODE_MSG_T[3];
        // The loop sets ucSequenceValid to 1 when i is 0 and to 0xFF when i is 1 or 2, writing it
        // before each store into the three-entry array.
        for (int i = 0; i < 3; i++)
        {
            if (i == 0)
            {
                TmpFiveToneMsg.ucSequenceValid = 1;
            }
            else
            {
                TmpFiveToneMsg.ucSequenceValid = 0xFF;
            }
            TmpFiveToneDecode.lstFiveToneOneDecodeMSG[i] = TmpFiveToneMsg;
        }
        return TmpFiveToneDecode;
    }
    #endregion

    #region  五音自动应答
    /// <summary>
    /// 五音自动应答
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public FIVE_TONE_AUTO_REPLY_T BuildFiveToneAutoReply(byte Id, RadioConfig GALNETRA)
    {
        // The reply points at the first five-tone message, so GALNETRA needs at least one; the
        // delay and channel-free flags both start at 0.
        FIVE_TONE_AUTO_REPLY_T defFiveToneMsg = new FIVE_TONE_AUTO_REPLY_T
        {
            ucId = Id,
            ucReplyMsgId = GALNETRA.GetFiveToneMessages()[0].ucId,
            ucReplyDelayTime = 0,
            ucChannelFree = 0
        };
        return defFiveToneMsg;
    }
    #endregion

    #region  五音系统
    /// <summary>
    /// 默认五音系统
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public FIVE_TONE_SYS_T BuildFiveToneSystem(byte Id)
    {
        // Code letters are stored as their ASCII values: 'A' is 65 and 'B' is 66, 'F' becomes 70
        // in the period byte, and 'i' becomes 105 in the ushort interval field. The sixteen-entry
        // frequency list is written as given.
        FIVE_TONE_SYS_T tmpFiveToneSys = new FIVE_TONE_SYS_T
        {
            ucId = Id,
            ucStandardType = 0,
            ucRepeatCode = (byte)'A',
            ucGroupCode = (byte)'B',
            ucSingleTonePeriod = (byte)'F',
            usSingleToneInterval = (byte)'i',
            usFrqEncodeList = new ushort[16] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 28000, 8100, 9700, 8850, 26000, 6800 }
        };

        return (tmpFiveToneSys);
    }
    #endregion

    #region  五音头部表
    /// <summary>
    /// 五音头部标
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public FIVE_TONE_CONTACT_T BuildFiveToneContact(byte Id, RadioConfig GALNETRA)
    {
        FIVE_TONE_CONTACT_T TmpDflFiveToneCallMethod = new FIVE_TONE_CONTACT_T();
        TmpDflFiveToneCallMethod.ucId = Id;
        ContactStore tdi = new ContactStore();
        // The sort ID and the next five-tone code both come from ContactStore reading GALNETRA.
        TmpDflFiveToneCallMethod.ucSortId = tdi.GetNewId(GALNETRA);

        // The code is one past the largest existing five-tone code, so a largest code of 12 gives
        // "13", written as ASCII into an 8-wide field.
        TmpDflFiveToneCallMethod.ucnFiveToneCode = CommonUpdata.EncodeAsciiName((tdi.GetMaxFiveToneCode(GALNETRA) + 1).ToString(), 8);
        string str = tdi.GetNextFSName(GALNETRA);
        TmpDflFiveToneCallMethod.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);

        return TmpDflFiveToneCallMethod;
    }
    #endregion

    #region 通道设备
    /// <summary>
    /// 通道设备
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public PROPERTY_T BuildPropertyWithQuickCall(byte Id, RadioConfig GALNETRA)
    {
        PROPERTY_T TmpDflFiveToneProperty = new PROPERTY_T();
        TmpDflFiveToneProperty.ucId = Id;
        QUICK_CALL_T tQuickCall = new QUICK_CALL_T();

        // All five quick-call signal types start at 0xFF, all five call indexes at 0, and the two
        // reserved bytes at 0.
        tQuickCall.ucSignalType = new byte[5];

        tQuickCall.ucSignalType[0] = tQuickCall.ucSignalType[1] = tQuickCall.ucSignalType[2] = tQuickCall.ucSignalType[3] = tQuickCall.ucSignalType[4] = 0xFF;

        tQuickCall.ucCallIndex = new byte[5];
        tQuickCall.ucCallIndex[0] = tQuickCall.ucCallIndex[1] = tQuickCall.ucCallIndex[2] = tQuickCall.ucCallIndex[3] = tQuickCall.ucCallIndex[4] = 0;
        tQuickCall.ucReserved = new byte[2] { 0, 0 };
        TmpDflFiveToneProperty.tQuickCall = tQuickCall;

        // PTT_PROPERTY_T is declared without new, so it is a struct and each of its fields must be
        // assigned before the whole value is copied into the property; a field added to the struct
        // would have to be set here as well, or this method would not compile.
        PTT_PROPERTY_T tPttProperty;
        tPttProperty.ucOnlineMode = 0;
        // The online PTT message is the first five-tone message, so one must already exist; the
        // offline message stays 0xFF.
        tPttProperty.ucOnlineMsgId = GALNETRA.GetFiveToneMessages()[0].ucId;
        tPttProperty.ucOfflineMsgId = 0xFF;
        tPttProperty.ucReserved = 0;
        TmpDflFiveToneProperty.tPttProperty = tPttProperty;

        // The decode property is a two-byte array whose entries start at zero.
        TmpDflFiveToneProperty.tDecodeProterty = new byte[2];
        return TmpDflFiveToneProperty;
    }
    #endregion

    #region DTMF 序列
    /// <summary>
    /// DTMF 信息
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public DTMF_MSG_T BuildDtmfMessage(byte Id, RadioConfig GALNETRA)
    {

        // Needs at least one DTMF system, the first of which is linked; the sequence uses the same
        // resolved string as the five-tone builders, but in a 16-wide ASCII field.
        DTMF_MSG_T defDtmfMsg = new DTMF_MSG_T
        {
            ucId = Id,
            ucSysId = GALNETRA.GetDtmfSystems()[0].ucId,
            ucPreWaveTime = 140,
            ucFstToneLenExTime = 0,
            ucnSequence = CommonUpdata.EncodeAsciiName(StringResolver.ResolveString(1506437894), 16),
            ucKeepWaveTime = 100,
            ucExpectReply = 0,
            ucReSendMsg = 0
        };

        return defDtmfMsg;
    }
    #endregion

    #region  DTMF 解码表
    /// <summary>
    /// DTMF 解码表
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public DTMF_DECODE_DEFINE_T BuildDtmfDecodeDefine(byte Id)
    {
        DTMF_DECODE_DEFINE_T TmpDTMFDecode = new DTMF_DECODE_DEFINE_T();
        TmpDTMFDecode.ucId = Id;

        // The decode config starts with auto reply 0xFF and both timers at 1, matching the
        // five-tone decode table.
        TmpDTMFDecode.tDecodeConfig = new DTMF_DECODE_CONFIG_T
        {
            ucDecodeType = 0,
            ucAutoReplyId = 0xFF,
            ucAutoResetTimer = 1,
            ucCallReplyTimer = 1
        };

        byte[] MobileTmp = new byte[2] { 0, 0 };
        TmpDTMFDecode.tGroupBit = MobileTmp;
        // Same resolved sequence string as the DTMF message, also in a 16-wide field; the two
        // group bit bytes start at zero.
        TmpDTMFDecode.ucnSequence = CommonUpdata.EncodeAsciiName(StringResolver.ResolveString(1506437894), 16);

        return TmpDTMFDecode;
    }
    #endregion

    #region DTMF 自动应答
    /// <summary>
    /// DTMF 自动应答
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public DTMF_AUTO_REPLY_T BuildDtmfAutoReply(byte Id, RadioConfig GALNETRA)
    {
        new DtmfAutoReplyManager();
        // The reply message is the first DTMF message in GALNETRA, which must therefore hold at
        // least one.
        DTMF_AUTO_REPLY_T defDtmfMsg = new DTMF_AUTO_REPLY_T
        {
            ucId = Id,
            ucReplyMsgId = GALNETRA.GetDtmfMessages()[0].ucId,
            ucReplyDelayTime = 0,
            ucChannelFree = 0
        };
        return defDtmfMsg;
    }
    #endregion

    #region  DTMF 系统
    /// <summary>
    /// 默认DTMF系统
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public DTMF_SYS_T BuildDtmfSystem(byte Id)
    {
        // Group code 'A' is stored as its ASCII value, 65; like the five-tone system builder, this
        // one needs nothing from the config.
        DTMF_SYS_T tmpDtmfSys = new DTMF_SYS_T
        {
            ucId = Id,
            ucRate = 6,
            ucGroupCode = (byte)'A',
            usFirstDigitTime = 500,
            usFirstDigitDelayTime = 100,
            usStarAndCrossDigitTime = 0
        };

        return (tmpDtmfSys);
    }
    #endregion

    #region  DTMF 头部表
    /// <summary>
    /// DTMF 头部标
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public DTMF_CONTACT_T BuildDtmfContact(byte Id, RadioConfig GALNETRA)
    {
        DTMF_CONTACT_T TmpDflFiveToneCallMethod = new DTMF_CONTACT_T();
        TmpDflFiveToneCallMethod.ucId = Id;
        DtmfContactManager tep = new DtmfContactManager();
        int DtmfCode = 1;
        // The DTMF code is one past what NextFreeContactId returns, so a result of 4 gives "5",
        // written as ASCII into a 16-wide field; the name and sort ID come from the same
        // DtmfContactManager.
        DtmfCode = tep.NextFreeContactId(GALNETRA) + 1;
        TmpDflFiveToneCallMethod.ucnDTMFCode = CommonUpdata.EncodeAsciiName(DtmfCode.ToString(), 16);
        string str = tep.NextUniqueName(GALNETRA);
        TmpDflFiveToneCallMethod.ucSortId = tep.NextFreeSortId(GALNETRA);
        TmpDflFiveToneCallMethod.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);

        return TmpDflFiveToneCallMethod;
    }
    #endregion

    #region 通道设备
    /// <summary>
    /// 通道设备
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public PROPERTY_T BuildPropertyWithPtt(byte Id, RadioConfig GALNETRA)
    {
        PROPERTY_T TmpDflFiveToneProperty = new PROPERTY_T();
        TmpDflFiveToneProperty.ucId = Id;

        // Created with new, so every PTT field not set here, such as ucReserved, starts at zero;
        // this builder is the DTMF counterpart of BuildPropertyWithQuickCall.
        PTT_PROPERTY_T tPttProperty = new PTT_PROPERTY_T();
        tPttProperty.ucOnlineMode = 0;
        // The online message is the first DTMF message in GALNETRA, which must hold at least one;
        // the offline message stays 0xFF.
        tPttProperty.ucOnlineMsgId = GALNETRA.GetDtmfMessages()[0].ucId;
        tPttProperty.ucOfflineMsgId = 0xFF;
        TmpDflFiveToneProperty.tPttProperty = tPttProperty;

        QUICK_CALL_T tQuickCall = new QUICK_CALL_T();

        tQuickCall.ucSignalType = new byte[5];

        // temp is reused: 0xFF fills the five signal types, then 0 fills the five call indexes,
        // giving the same quick-call block as the five-tone property builder.
        byte temp = (byte)0xFF;

        tQuickCall.ucSignalType[0] = tQuickCall.ucSignalType[1] = tQuickCall.ucSignalType[2] = tQuickCall.ucSignalType[3] = tQuickCall.ucSignalType[4] = temp;
        tQuickCall.ucCallIndex = new byte[5];

        temp = (byte)0x00;
        tQuickCall.ucCallIndex[0] = tQuickCall.ucCallIndex[1] = tQuickCall.ucCallIndex[2] = tQuickCall.ucCallIndex[3] = tQuickCall.ucCallIndex[4] = temp;
        tQuickCall.ucReserved = new byte[2] { 0, 0 };

        TmpDflFiveToneProperty.tQuickCall = tQuickCall;

        TmpDflFiveToneProperty.tDecodeProterty = new byte[2];

        return TmpDflFiveToneProperty;
    }
    #endregion

    #region 物理通道/通道号
    /// <summary>
    /// 通道设备
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public CHANNEL_PARA_T BuildChannelParams(ushort Id, RadioConfig GALNETRA)
    {
        CommonUpdata.FindModel(CommonUpdata.DecodeAsciiName(GALNETRA.GetDeviceInfo().ucDeviceInfo));

        ConfigListBuilder tgs = new ConfigListBuilder();
        CHANNEL_PARA_T TmpDflPHYSICAL_CH = new CHANNEL_PARA_T();
        TmpDflPHYSICAL_CH.ucChId = Id;
        // Both frequencies start at the fixed value 403000000, rather than at the device's start
        // frequency as in BuildChannelWithType.
        TmpDflPHYSICAL_CH.uiRxFreq = 403000000u;
        TmpDflPHYSICAL_CH.uiTxFreq = 403000000u;
        TmpDflPHYSICAL_CH.ucChannelType = 0;
        TmpDflPHYSICAL_CH.ucScanId = 0xFF;
        TmpDflPHYSICAL_CH.ucAutoScan = 0;
        TmpDflPHYSICAL_CH.ucAllowUnLink = 0;
        TmpDflPHYSICAL_CH.ucOnlyRx = 0x00;
        TmpDflPHYSICAL_CH.ucAlarmId = 0xFF;
        TmpDflPHYSICAL_CH.ucEgyAlarmShow = 0;
        TmpDflPHYSICAL_CH.ucEgyAlarmAck = 0;
        TmpDflPHYSICAL_CH.ucEgyCallShow = 0;
        TmpDflPHYSICAL_CH.ucTxPower = 1;
        TmpDflPHYSICAL_CH.ucTOT = 33;
        TmpDflPHYSICAL_CH.ucTOTKeyRelay = 0;
        // The digital and analog blocks both take the shared defaults, so a channel of type 0
        // still carries a full analog block.
        TmpDflPHYSICAL_CH.tDigital = BuildDefaultDigitalChannel();
        // The name is built after ucChannelType is set, because BuildChannelName takes the type.
        string str = tgs.BuildChannelName(GALNETRA, TmpDflPHYSICAL_CH.ucChannelType);
        TmpDflPHYSICAL_CH.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        TmpDflPHYSICAL_CH.tAnalog = BuildDefaultAnalogChannel();
        return TmpDflPHYSICAL_CH;
    }
    /// <summary>
    /// 模拟通道参数初始化
    /// </summary>
    /// <returns></returns>
    public ANALOG_CH_T BuildDefaultAnalogChannel()
    {
        // Shared analog defaults, also used by BuildChannelWithType; BuildAnalogChannelParams
        // writes its own analog block with different values instead of calling this.
        ANALOG_CH_T tanalog;
        tanalog = new ANALOG_CH_T();
        tanalog.ucSignalType = 0xFF;
        tanalog.ucPropertyId = 0;
        tanalog.ucNoSendInResetTime = 0;
        tanalog.ucBandWidth = 0;
        tanalog.ucSharpen = 1;
        tanalog.ucCompandingEnable = 0;
        tanalog.ucSquelchLevel = 3;
        tanalog.ucScrambleEnable = 0;
        tanalog.ucScrambleEnable = 0;
        tanalog.ucAutoResetTime = 10;
        tanalog.ucCallRespondTime = 10;

        tanalog.ucSTEEnable = 1;
        tanalog.ucDecodeType = 1;
        tanalog.ucCodeType = 1;
        tanalog.ucRxSignalSysId = 0xFF;
        tanalog.usDecodeCtcss = 670;
        tanalog.usDecodeDcs = 32803;
        tanalog.usCodeCtcss = 670;
        tanalog.usCodeDcs = 49187;

        tanalog.ucRxSqlMode = 1;
        tanalog.ucMonitorSqlMode = 0;
        tanalog.ucChannelSqlMode = 0;

        tanalog.ucAutoResetMode = 2;
        tanalog.ucAnaAllowMode = 1;
        return tanalog;
    }
    /// <summary>
    /// 数字通道参数初始化
    /// </summary>
    /// <returns></returns>
    public DIGITAL_CH_T BuildDefaultDigitalChannel()
    {
        // Shared digital defaults; the default call index and the RX group both start at 0xFF.
        DIGITAL_CH_T tdig;
        tdig = new DIGITAL_CH_T();
        tdig.ucDigAllowMode = 1;
        tdig.ucColorCode = 0;
        tdig.ucRptTime = 0;
        tdig.ucRxGoupId = 0xFF;
        tdig.ucWorkMode = 0;

        tdig.ucDefCallIdIndex = 0xff;

        // Roam flags are set on a RoamParam and packed by its toByte into the channel's RoamParam
        // field; of the boolean flags only ucIsScan is true.
        RoamParam roamTmp = new RoamParam();
        roamTmp.ucIpSiteC = false;
        roamTmp.ucAutoRoam = false;
        roamTmp.ucIsScan = true;
        roamTmp.ucAllowRXInterruption = false;
        roamTmp.ucAllowTXInterruption = false;
        roamTmp.ucInCallCriteria = 0;
        tdig.RoamParam = roamTmp.toByte();

        return tdig;
    }
    /// <summary>
    /// 通道设备
    /// </summary>
    /// <param name="Id">ID</param>
    /// <returns></returns>
    public CHANNEL_PARA_T BuildAnalogChannelParams(byte Id, RadioConfig GALNETRA)
    {
        // Analog variant with channel type 1, fixed 403000000 frequencies and no model lookup. Its
        // own analog block differs from BuildDefaultAnalogChannel in these ways: signal type 0
        // instead of 0xFF, auto reset time 1 instead of 10, decode and code type 0 instead of 1,
        // RX signal system 0 instead of 0xFF, and auto reset mode 0 instead of 2.
        ConfigListBuilder tgs = new ConfigListBuilder();
        CHANNEL_PARA_T TmpDflPHYSICAL_CH = new CHANNEL_PARA_T();
        TmpDflPHYSICAL_CH.uiRxFreq = 403000000u;
        TmpDflPHYSICAL_CH.uiTxFreq = 403000000u;
        TmpDflPHYSICAL_CH.ucChannelType = 1;
        TmpDflPHYSICAL_CH.ucScanId = 0xFF;
        TmpDflPHYSICAL_CH.ucAutoScan = 0;
        TmpDflPHYSICAL_CH.ucAllowUnLink = 0;
        TmpDflPHYSICAL_CH.ucOnlyRx = 0x00;
        TmpDflPHYSICAL_CH.ucAlarmId = 0xFF;
        TmpDflPHYSICAL_CH.ucEgyAlarmShow = 0;
        TmpDflPHYSICAL_CH.ucEgyAlarmAck = 0;
        TmpDflPHYSICAL_CH.ucEgyCallShow = 0;
        TmpDflPHYSICAL_CH.ucTxPower = 1;
        TmpDflPHYSICAL_CH.ucTOT = 33;
        TmpDflPHYSICAL_CH.ucTOTKeyRelay = 0;
        TmpDflPHYSICAL_CH.ucChId = Id;
        // The name is built after ucChannelType is set to 1, so BuildChannelName sees the analog
        // type.
        string str = tgs.BuildChannelName(GALNETRA, TmpDflPHYSICAL_CH.ucChannelType);
        TmpDflPHYSICAL_CH.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        ANALOG_CH_T analog;
        analog = new ANALOG_CH_T();
        analog.ucSignalType = 0x00;
        analog.ucPropertyId = 0;
        analog.ucNoSendInResetTime = 0;
        analog.ucBandWidth = 0;
        analog.ucSharpen = 1;
        analog.ucCompandingEnable = 0;
        analog.ucSquelchLevel = 3;
        analog.ucScrambleEnable = 0;
        analog.ucScrambleEnable = 0;
        analog.ucAutoResetTime = 1;
        analog.ucCallRespondTime = 10;
        analog.ucSTEEnable = 1;
        analog.ucDecodeType = 0;
        analog.ucCodeType = 0;
        analog.ucRxSignalSysId = 0;
        analog.usDecodeCtcss = 670;
        analog.usDecodeDcs = 32803;
        analog.usCodeCtcss = 670;
        analog.usCodeDcs = 49187;
        analog.ucRxSqlMode = 1;
        analog.ucMonitorSqlMode = 0;
        analog.ucChannelSqlMode = 0;
        analog.ucAutoResetMode = 0;
        analog.ucAnaAllowMode = 1;

        TmpDflPHYSICAL_CH.tAnalog = analog;

        return TmpDflPHYSICAL_CH;
    }

    /// <summary>
    /// Builds a channel of the given type whose RX and TX frequencies start at the device's lowest
    /// supported frequency; it uses the shared digital and analog defaults and is the only channel
    /// builder here that sets ucIsSwoon.
    /// </summary>
    public CHANNEL_PARA_T BuildChannelWithType(ushort Id, RadioConfig GALNETRA, byte type)
    {
        ConfigListBuilder tGs = new ConfigListBuilder();
        CHANNEL_PARA_T TmpDflPHYSICAL_CH = new CHANNEL_PARA_T();
        TmpDflPHYSICAL_CH.ucChId = Id;
        // A device start frequency of 400 gives 400000000 for both RX and TX.
        TmpDflPHYSICAL_CH.uiRxFreq = (uint)(GALNETRA.GetDeviceInfo().usStartSupportFreq * 1000000u);//频率为MHz单位，转化为Hz，所以为*10^6;
        TmpDflPHYSICAL_CH.uiTxFreq = (uint)(GALNETRA.GetDeviceInfo().usStartSupportFreq * 1000000u);//频率为MHz单位，转化为Hz，所以为*10^6;
        TmpDflPHYSICAL_CH.ucChannelType = type;
        TmpDflPHYSICAL_CH.ucScanId = 0xFF;
        TmpDflPHYSICAL_CH.ucAutoScan = 0;
        TmpDflPHYSICAL_CH.ucAllowUnLink = 0;
        TmpDflPHYSICAL_CH.ucOnlyRx = 0x00;
        TmpDflPHYSICAL_CH.ucAlarmId = 0xFF;
        TmpDflPHYSICAL_CH.ucEgyAlarmShow = 0;
        TmpDflPHYSICAL_CH.ucEgyAlarmAck = 0;
        TmpDflPHYSICAL_CH.ucEgyCallShow = 0;
        TmpDflPHYSICAL_CH.ucTxPower = 1;
        TmpDflPHYSICAL_CH.ucTOT = 33;
        TmpDflPHYSICAL_CH.ucTOTKeyRelay = 0;
        TmpDflPHYSICAL_CH.ucIsSwoon = 0;

        TmpDflPHYSICAL_CH.tDigital = BuildDefaultDigitalChannel();
        TmpDflPHYSICAL_CH.tAnalog = BuildDefaultAnalogChannel();
        // The name is built only after ucChannelType holds the caller's type, since
        // BuildChannelName takes that type.
        string str = tGs.BuildChannelName(GALNETRA, TmpDflPHYSICAL_CH.ucChannelType);
        TmpDflPHYSICAL_CH.ucnName = CommonUpdata.EncodeUnicodeName(str, 33);
        return TmpDflPHYSICAL_CH;
    }
    #endregion
}
