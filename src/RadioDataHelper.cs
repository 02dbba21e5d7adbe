/*
 * Builds, converts and stores radio programming profiles held in RadioConfig objects, and supplies
 * the small helpers that the editing forms use. Static fields carry the shared state: the active
 * model, the device's frequency limits, and the ButtonLabels dictionary that every list builder
 * and the load error path read, which starts null and must be filled first. BuildDefaultConfig and
 * BuildFallbackConfig fill a new profile section by section, mostly through ChannelConfigBuilder
 * with index 0. SaveEncryptedConfig and ComputeConfigChecksum walk the same command-code sequence
 * through MessageFrameBuilder and AES; LoadEncryptedConfig reverses the saved text format. The
 * remaining helpers handle fixed-width name encoding, the bracketed "A"-escape text used for
 * one-touch call entries, channel and button lists, bit packing, and serial validation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using AppConfig.Model;
using BFDX_Common;
using BFDX.Cryptography;

/// <summary>
/// 系统配置帮助类
/// </summary>
public sealed class RadioDataHelper
{
    /// <summary>
    /// 数字信道类型
    /// </summary>
    private const byte ChannelTypeDigital = 0;
    /// <summary>
    /// 模拟信道类型
    /// </summary>
    private const byte ChannelTypeAnalog = 1;

    /// <summary>
    /// Read by BuildFallbackConfig to decide whether the device band comes from RadioLimits or from
    /// the fixed 400–430 pair.
    /// </summary>
    public static Model ActiveModel;
    /// <summary>
    /// Its uiLowFreq and uiHighFreq are narrowed to ushort and copied into DEVICE_INFO_T by both
    /// profile builders, so only their low 16 bits reach the profile.
    /// </summary>
    public static USB_DEVMSG_PARA_ RadioLimits;
    /// <summary>
    /// The only entry that GetModelList returns. Its ModelCode also decides whether BuildButtonList
    /// offers button 40.
    /// </summary>
    public static Model DefaultModel = new Model(StringResolver.ResolveString(1506471176), StringResolver.ResolveString(1506471190), StringResolver.ResolveString(1506471269));
    /// <summary>
    /// Label lookup keyed by resolved strings or by keys such as "os_manual". It starts null, so
    /// any list builder, and the error path of LoadEncryptedConfig, throws until it is filled.
    /// </summary>
    public static Dictionary<string, string> ButtonLabels = null;
    public static Dictionary<string, string> CurrentText = null;
    public static int DefaultPort = 10086;
    public static IPAddress LocalAddress = IPAddress.Any;
    /// <summary>
    /// Matches the 400–470 entry that GetFrequencyRanges also lists.
    /// </summary>
    public static IntRange SupportedRange = new IntRange(400, 470);
    public static RadioConfig ActiveConfig = null;
    /// <summary>
    /// Both profile builders clear this before they build a new profile.
    /// </summary>
    public static string LastConfigText = string.Empty;

    #region 系统配置文件路径
    /// <summary>
    /// Caches the data folder for the life of the process; it is computed once, and later calls
    /// only check that the folder still exists.
    /// </summary>
    private static string workPath = null;
    /// <summary>
    /// 获取系统配置文件路径
    /// </summary>
    /// <returns>系统配置文件路径</returns>
    public static string GetDataFolder()
    {
        // The path is built only while the cache is empty. It is the Personal folder followed by
        // the same resolved suffix, then the company name and the product name, each followed by
        // that suffix and skipped when blank. The result therefore ends with the suffix, and
        // callers append file names directly.
        if (String.IsNullOrWhiteSpace(workPath))
        {
            //用户目录
            workPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringResolver.ResolveString(1506471280);
            //应用程序公司名称
            if (!String.IsNullOrWhiteSpace(Application.CompanyName))
                workPath += Application.CompanyName + StringResolver.ResolveString(1506471280);
            //应用程序产品名称
            if (!String.IsNullOrWhiteSpace(Application.ProductName))
                workPath += Application.ProductName + StringResolver.ResolveString(1506471280);
        }

        // This check runs on every call, so a data folder deleted while the program runs is
        // recreated and the preset files are copied into it again on the next call.
        if (!Directory.Exists(workPath))
        {
            //创建目录
            Directory.CreateDirectory(workPath);
            //复制预设配置文件
            DirectoryInfo sourceDir = new DirectoryInfo(Application.StartupPath + StringResolver.ResolveString(1506471288));
            // A missing preset folder is not an error; the new data folder then stays empty.
            if (sourceDir.Exists)
            {
                // GetFiles with no search option lists only the top level, so subfolders of the
                // preset folder are not copied.
                FileInfo[] files = sourceDir.GetFiles();
                foreach (FileInfo fileInfo in files)
                {
                    // Overwrite is allowed, but the target folder was created just above, so in
                    // practice every file here is new.
                    fileInfo.CopyTo(Path.Combine(workPath, fileInfo.Name), true);
                }
            }
        }

        return workPath;
    }
    #endregion
    /// <summary>
    /// Builds a complete starter profile with one entry in each list section, one area and four
    /// channels. Each ChannelConfigBuilder call receives Profile after the general, key, menu and
    /// GPS sections are already set, and every list section gets exactly one index-0 record, except
    /// the ten preset SMS slots.
    /// </summary>
    public RadioConfig BuildDefaultConfig(Model model)
    {
        LastConfigText = string.Empty;
        RadioConfig Profile = new RadioConfig();
        Profile.SetPassword(string.Empty);
        ChannelConfigBuilder operations = new ChannelConfigBuilder();

        #region 设备信息
        DEVICE_INFO_T deviceInfo = new DEVICE_INFO_T();
        // The model code is written as 8 ASCII bytes, cut or zero-padded; for example "AB" becomes
        // 41 42 followed by six zero bytes.
        deviceInfo.ucDeviceInfo = EncodeAsciiName(model.ModelCode, 8);
        // When a model is given, the supported band is taken from the shared device limits; the
        // other branch writes the fixed band 400 to 430.
        if (model != null)
        {
            deviceInfo.usEndSupportFreq = (ushort)RadioLimits.uiHighFreq;
            deviceInfo.usStartSupportFreq = (ushort)RadioLimits.uiLowFreq;
        }
        else
        {
            deviceInfo.usEndSupportFreq = 430;
            deviceInfo.usStartSupportFreq = 400;
        }
        // The version fields written here read 1.0.0.
        deviceInfo.ucMainVersionNum = 1;
        deviceInfo.ucSlaveVersionNum = 0;
        deviceInfo.ucModifyVersionNum = 0;
        Profile.SetDeviceInfo(deviceInfo);
        #endregion

        #region 机身信息
        IDENTITY_INFO_T identityInfo = new IDENTITY_INFO_T();
        // The serial becomes 16 bytes: 0x30 for the digit '0', then fifteen zero bytes.
        identityInfo.ucSerialNum = EncodeAsciiName("0", 16);
        Profile.SetIdentityInfo(identityInfo);
        #endregion

        #region 常规设置
        GENERAL_PARA_T genral = new GENERAL_PARA_T();
        // ucFreqShow is assigned again a few lines below, and the value 1 set there is the one the
        // profile keeps.
        genral.ucFreqShow = 0; //显示内存名称

        // The product name is stored as UTF-16 in 33 bytes, so 16 characters fit whole; "Radio1"
        // takes 12 bytes, and the remaining 21 stay zero. DecodeUnicodeName drops the 33rd byte
        // when it reads this back.
        genral.ucnDeviceName = EncodeUnicodeName(model.ProductName, 33);
        // Six zero bytes, so the general password field is blank.
        genral.ucnPassword = new byte[6];
        genral.ucLanguageType = 0;
        genral.ucVoiceLevel = 0;
        genral.ucVoiceDelay = 1;
        genral.ucPowerSave = 2;
        genral.ucDisableAllLed = 0;

        genral.ucFreqShow = 1;//内存名称
        genral.ucMenuClose = 0;
        genral.ucAllowBeSmoonned = 0;
        genral.ucAllowBeKilled = 1;
        genral.ucAllowBeMonitored = 0;
        genral.ucBeMonitoredTime = 1;
        genral.ucVrCompressionRatio = 0;
        genral.ucDisableVoice = 0;
        genral.ucVoiceTip = 1;
        genral.ucChannelIdleTip = 0;
        genral.ucCallAllowTpye = 2;
        genral.ucLowPowerTip = 24;
        genral.ucSideTone = 1;
        genral.ucDecodeRightTip = 1;
        genral.ucnVoiceRecord = 1;
        Profile.SetGeneralParameters(genral);
        #endregion

        #region 功能按键
        FUNTION_KEY_T functionKey = new FUNTION_KEY_T();
        functionKey.ucLongPresTime = 4;

        byte key1S, key1L, key2S, key2L, key3S, key3L, key4S, key4L, key5S, key5L;
        // All ten short-press and long-press slots of the five keys start with function 0.
        key1S = key1L = key2S = key2L = key3S = key3L = key4S = key4L = key5S = key5L = 0;
        functionKey.ucKey1SPF = key1S;
        functionKey.ucKey1LPF = key1L;
        functionKey.ucKey2SPF = key2S;
        functionKey.ucKey2LPF = key2L;
        functionKey.ucKey3SPF = key3S;
        functionKey.ucKey3LPF = key3L;
        functionKey.ucKey4SPF = key4S;
        functionKey.ucKey4LPF = key4L;
        functionKey.ucKey5SPF = key5S;
        functionKey.ucKey5LPF = key5L;
        ONE_TOUCH_CALL_T callT = new ONE_TOUCH_CALL_T();
        // Mode, book index and message id are set to 0xFF, the value these tables use for an empty
        // slot, so no one-touch call is configured.
        callT.ucCallMode = 0xFF;
        callT.ucCallBookIndex = 0xFF;
        callT.ucCallType = 0;
        callT.ucMsgId = 0xFF;
        functionKey.tOneTouchList = new ONE_TOUCH_CALL_T[6];
        // The same callT value fills all six one-touch slots.
        for (int i = 0; i < 6; i++)
        {
            functionKey.tOneTouchList[i] = callT;
        }
        Profile.SetFunctionKey(functionKey);
        #endregion

        #region 菜单项设置
        MENU_SET_T menuSet = new MENU_SET_T();
        menuSet.ucMenuHangTime = 10;
        menuSet.ucSMs = 1;
        menuSet.ucCallShow = 1;
        menuSet.ucEdit = 1;
        menuSet.ucManualCall = 1;
        menuSet.ucDevCheck = 0;
        menuSet.ucRemoteMoni = 0;
        menuSet.ucDevActivate = 0;
        menuSet.ucDevKill = 0;
        menuSet.ucDevSmoon = 0;
        menuSet.ucScan = 1;
        menuSet.ucScanEdit = 1;
        menuSet.ucNoRevCall = 1;
        menuSet.ucRevCall = 1;
        menuSet.ucCallOut = 1;
        menuSet.ucTalkAround = 1;
        menuSet.ucVolShow = 1;
        menuSet.ucTxPower = 1;
        menuSet.ucBLight = 1;
        menuSet.ucOpenUI = 1;
        menuSet.ucOpenPwd = 0;
        menuSet.ucLanguage = 0;
        menuSet.ucLockKey = 1;
        menuSet.ucLedCtl = 1;
        menuSet.ucSquelchLevel = 1;

        menuSet.ucVrCompRatio = 0;
        menuSet.ucGps = 0;
        menuSet.ucDateTime = 1;
        menuSet.ucRecord = 0;
        menuSet.ucRecordPlay = 0;
        menuSet.ucSiteLock = 0;
        menuSet.ucManualSiteRoam = 0;
        Profile.SetMenuSettings(menuSet);
        #endregion

        #region GPS设置
        GPS_SET_T gpsSet = new GPS_SET_T();
        gpsSet.ucGpsMode = 0;
        gpsSet.ucLinkCnt = 8;
        gpsSet.ucPttCnt = 10;
        gpsSet.uiCtrlCenterId = 1;
        // The check command is 25 zero bytes.
        gpsSet.ucChkCmd = new byte[25];
        gpsSet.ucHour = 0;
        gpsSet.ucMinute = 0;
        gpsSet.ucTimeZoneId = 0;
        gpsSet.ucGMT = 0;
        Profile.SetGpsSettings(gpsSet);
        #endregion
        // The alarm systems and the scan list each get one default record with index 0; index 0 is
        // used throughout, so records built later can refer to these first entries.
        Profile.GetDigitalAlarmSystems().Add(operations.BuildDigitalAlarmSystem((byte)0, Profile));
        Profile.GetAnalogAlarmSystems().Add(operations.BuildAnalogAlarmSystem((byte)0, Profile));
        Profile.GetScanList().Add(operations.BuildScan((byte)0, Profile));


        #region 扫描设置
        SCAN_INFO scanInfo = new SCAN_INFO();
        scanInfo.ucScanHangTime = 8;
        Profile.SetScanInfo(scanInfo);
        #endregion


        #region DMR基本设置
        DMR_BASE_SET_T dmrbaseSet = new DMR_BASE_SET_T();
        dmrbaseSet.ulDeviceId = 1;
        dmrbaseSet.ulRepeatorId = 1;
        dmrbaseSet.ucAwakeTime = 4;
        dmrbaseSet.ucGroupHang = 4;
        dmrbaseSet.ucIndivisualHang = 4;
        dmrbaseSet.ucVoiceType = 0;
        dmrbaseSet.ucnVoicePwd = new byte[10];
        dmrbaseSet.ucRefuseStrangeCall = 0;
        dmrbaseSet.ucStraightMode = 0;
        Profile.SetDmrBaseSettings(dmrbaseSet);
        // One group-call contact with index 0. The receive group below lists one member (ucnIdNum
        // = 1), and its first id slot is set to 0.
        Profile.GetDmrContacts().Add(operations.BuildDmrContact((byte)0, Profile, CallDefinitions.CallType.Group));
        DMR_RXGROUP_T dmrRxGroup = operations.BuildDmrRxGroup((byte)0, Profile);
        dmrRxGroup.ucnIdNum = 1;
        dmrRxGroup.usnGroupId[0] = 0;
        Profile.GetDmrRxGroups().Add(dmrRxGroup);
        #endregion

        #region 预置信息设置
        PRESET_SMS_T dmrPreSms = new PRESET_SMS_T();
        new PresetMessageConverter();
        // Ten empty preset messages, each marked with ucId 0xFF; LoadEncryptedConfig fills a
        // loaded list back up to ten slots with the same marker.
        for (int i = 0; i < 10; i++)
        {
            dmrPreSms = new PRESET_SMS_T();
            dmrPreSms.ucId = 0xFF;
            Profile.GetPresetSms().Add(dmrPreSms);
        }
        Profile.GetTwoToneSystems().Add(operations.BuildTwoToneSystem((byte)0, Profile));
        Profile.GetTwoToneContacts().Add(operations.BuildTwoToneContact((byte)0, Profile));
        Profile.GetTwoToneProperties().Add(operations.BuildTwoTonePropertyDefault((byte)0, Profile));
        #endregion

        #region 5音信令配置
        FIVE_TONE_SIGNAL_CONFIG_T five = new FIVE_TONE_SIGNAL_CONFIG_T();
        five.ucSequenceTimeOut = 200;
        five.ucWaitForReplyTime = 5;
        five.ucMsgResendCounts = 1;
        five.ucWaveDectectWaitTime = 60;
        Profile.SetFiveToneSignalConfig(five);
        Profile.GetFiveToneSequences().Add(operations.BuildFiveToneSequence((byte)0));
        Profile.GetFiveToneSystems().Add(operations.BuildFiveToneSystem((byte)0));
        Profile.GetFiveToneMessages().Add(operations.BuildFiveToneMessage((byte)0, Profile));
        Profile.GetFiveToneDecodeDefinitions().Add(operations.BuildFiveToneDecodeDefine((byte)0));
        Profile.GetFiveToneAutoReplies().Add(operations.BuildFiveToneAutoReply((byte)0, Profile));
        Profile.GetFiveToneContacts().Add(operations.BuildFiveToneContact((byte)0, Profile));
        Profile.GetProperties().Add(operations.BuildPropertyWithQuickCall((byte)0, Profile));
        #endregion

        #region DTMF信令配置
        DTMF_SIGNAL_CONFIG_T dtmf = new DTMF_SIGNAL_CONFIG_T();
        dtmf.ucSequenceTimeOut = 200;
        dtmf.ucWaitForReplyTime = 5;
        dtmf.ucMsgResendCounts = 1;
        dtmf.ucWaveDectectWaitTime = 3;
        Profile.SetDtmfSignalConfig(dtmf);
        Profile.GetDtmfSystems().Add(operations.BuildDtmfSystem((byte)0));
        Profile.GetDtmfMessages().Add(operations.BuildDtmfMessage((byte)0, Profile));
        Profile.GetDtmfDecodeDefinitions().Add(operations.BuildDtmfDecodeDefine((byte)0));
        Profile.GetDtmfAutoReplies().Add(operations.BuildDtmfAutoReply((byte)0, Profile));
        Profile.GetDtmfContacts().Add(operations.BuildDtmfContact((byte)0, Profile));
        Profile.GetSecondaryProperties().Add(operations.BuildPropertyWithPtt(0, Profile));
        #endregion

        #region
        // Area 0 lists channel ids 0 to 3, which match the four channels built below.
        // GetUsedChannels, BuildChannelList and GetDigitalChannels report only channels whose
        // ucChId appears in some area, so a channel left out of every area disappears from those
        // lists.
        AREA_T area = operations.BuildArea((byte)0, Profile);
        area.ucnChId[0] = 0;
        area.ucnChId[1] = 1;
        area.ucnChId[2] = 2;
        area.ucnChId[3] = 3;
        Profile.GetAreas().Add(area);
        // The third argument selects the channel kind for each of ids 0 to 3. Channels 0, 2 and 3
        // get receive group 0 and default call index 0; channel 1 is kept as the builder returned
        // it.
        CHANNEL_PARA_T channel = operations.BuildChannelWithType((ushort)0, Profile, (byte)0);
        channel.tDigital.ucRxGoupId = 0;
        channel.tDigital.ucDefCallIdIndex = 0;
        Profile.GetChannelParameters().Add(channel);
        channel = operations.BuildChannelWithType((ushort)1, Profile, (byte)1);
        Profile.GetChannelParameters().Add(channel);
        channel = operations.BuildChannelWithType((ushort)2, Profile, (byte)2);
        channel.tDigital.ucRxGoupId = 0;
        channel.tDigital.ucDefCallIdIndex = 0;
        Profile.GetChannelParameters().Add(channel);
        channel = operations.BuildChannelWithType((ushort)3, Profile, (byte)3);
        channel.tDigital.ucRxGoupId = 0;
        channel.tDigital.ucDefCallIdIndex = 0;
        Profile.GetChannelParameters().Add(channel);
        #endregion

        #region 自动切换区域数据
        // Site search is off with a zero search time, and one index-0 roam entry is added.
        ROAM_INFO_T roamInfo = new ROAM_INFO_T();
        roamInfo.ucActSiteSearch = 0;
        roamInfo.ucSiteSearchTime = 0;
        Profile.SetRoamInfo(roamInfo);
        Profile.GetRoams().Add(operations.BuildRoam((byte)0, Profile));
        #endregion

        return Profile;
    }


    /// <summary>
    /// 生成频道数据初始化结构体
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    public RadioConfig BuildFallbackConfig(Model model)
    {
        // Builds the same sections as BuildDefaultConfig, with these differences: no password
        // call, a fixed device name, DMR device id 17373, a single channel in area 0, and the band
        // chosen by whether ActiveModel is set rather than by the model argument. The voice-record
        // and compression fields are not set in the general and menu sections, so they keep their
        // default values.
        LastConfigText = string.Empty;
        RadioConfig Profile = new RadioConfig();
        ChannelConfigBuilder operations = new ChannelConfigBuilder();
        AREA_T area;
        CHANNEL_PARA_T channel;
        byte key1S, key1L, key2S, key2L, key3S, key3L, key4S, key4L, key5S, key5L;
        #region 设备信息
        DEVICE_INFO_T deviceInfo = new DEVICE_INFO_T();
        deviceInfo.ucDeviceInfo = EncodeAsciiName(model.ModelCode, 8);
        // The band test uses the static ActiveModel, while the model code still comes from the
        // model argument, so the two can describe different models.
        if (ActiveModel != null)
        {
            deviceInfo.usEndSupportFreq = (ushort)RadioLimits.uiHighFreq;
            deviceInfo.usStartSupportFreq = (ushort)RadioLimits.uiLowFreq;
        }
        else
        {
            deviceInfo.usEndSupportFreq = 430;
            deviceInfo.usStartSupportFreq = 400;
        }
        deviceInfo.ucMainVersionNum = 1;
        deviceInfo.ucSlaveVersionNum = 0;
        deviceInfo.ucModifyVersionNum = 0;
        Profile.SetDeviceInfo(deviceInfo);
        #endregion

        #region 机身信息
        IDENTITY_INFO_T identityInfo = new IDENTITY_INFO_T();
        identityInfo.ucSerialNum = EncodeAsciiName("0", 16);
        Profile.SetIdentityInfo(identityInfo);
        #endregion

        #region 常规设置
        GENERAL_PARA_T genral = new GENERAL_PARA_T();
        genral.ucFreqShow = 0; //显示内存名称

        // A fixed literal name is encoded instead of model.ProductName, using the same 33-byte
        // UTF-16 layout.
        genral.ucnDeviceName = EncodeUnicodeName("ZENDETIA-DR1000_F UHF", 33);
        genral.ucnPassword = new byte[6];
        genral.ucLanguageType = 0;
        genral.ucVoiceLevel = 0;
        genral.ucVoiceDelay = 1;
        genral.ucPowerSave = 2;
        genral.ucDisableAllLed = 0;

        genral.ucFreqShow = 1;//内存名称
        genral.ucMenuClose = 0;
        genral.ucAllowBeSmoonned = 0;
        genral.ucAllowBeKilled = 1;
        genral.ucAllowBeMonitored = 0;
        genral.ucBeMonitoredTime = 1;
        // ucVrCompressionRatio and ucnVoiceRecord are not assigned in this builder.
        genral.ucDisableVoice = 0;
        genral.ucVoiceTip = 1;
        genral.ucChannelIdleTip = 0;
        genral.ucCallAllowTpye = 2;
        genral.ucLowPowerTip = 24;
        genral.ucSideTone = 1;
        genral.ucDecodeRightTip = 1;
        Profile.SetGeneralParameters(genral);
        #endregion

        #region 功能按键
        FUNTION_KEY_T functionKey = new FUNTION_KEY_T();
        functionKey.ucLongPresTime = 4;

        key1S = key1L = key2S = key2L = key3S = key3L = key4S = key4L = key5S = key5L = 0;
        functionKey.ucKey1SPF = key1S;
        functionKey.ucKey1LPF = key1L;
        functionKey.ucKey2SPF = key2S;
        functionKey.ucKey2LPF = key2L;
        functionKey.ucKey3SPF = key3S;
        functionKey.ucKey3LPF = key3L;
        functionKey.ucKey4SPF = key4S;
        functionKey.ucKey4LPF = key4L;
        functionKey.ucKey5SPF = key5S;
        functionKey.ucKey5LPF = key5L;
        ONE_TOUCH_CALL_T callT = new ONE_TOUCH_CALL_T();
        callT.ucCallMode = 0xFF;
        callT.ucCallBookIndex = 0xFF;
        callT.ucCallType = 0;
        callT.ucMsgId = 0xFF;
        functionKey.tOneTouchList = new ONE_TOUCH_CALL_T[6];
        for (int i = 0; i < 6; i++)
        {
            functionKey.tOneTouchList[i] = callT;
        }
        Profile.SetFunctionKey(functionKey);
        #endregion

        #region 菜单项设置
        MENU_SET_T menuSet = new MENU_SET_T();
        menuSet.ucMenuHangTime = 10;
        menuSet.ucSMs = 1;
        menuSet.ucCallShow = 1;
        menuSet.ucEdit = 1;
        menuSet.ucManualCall = 1;
        menuSet.ucDevCheck = 0;
        menuSet.ucRemoteMoni = 0;
        menuSet.ucDevActivate = 0;
        menuSet.ucDevKill = 0;
        menuSet.ucDevSmoon = 0;
        menuSet.ucScan = 1;
        menuSet.ucScanEdit = 1;
        menuSet.ucNoRevCall = 1;
        menuSet.ucRevCall = 1;
        menuSet.ucCallOut = 1;
        menuSet.ucTalkAround = 1;
        menuSet.ucVolShow = 1;
        menuSet.ucTxPower = 1;
        menuSet.ucBLight = 1;
        menuSet.ucOpenUI = 1;
        menuSet.ucOpenPwd = 0;
        menuSet.ucLanguage = 0;
        menuSet.ucLockKey = 1;
        menuSet.ucLedCtl = 1;
        menuSet.ucSquelchLevel = 1;

        menuSet.ucGps = 0;
        menuSet.ucDateTime = 1;
        menuSet.ucRecord = 0;
        menuSet.ucRecordPlay = 0;
        menuSet.ucSiteLock = 0;
        menuSet.ucManualSiteRoam = 0;
        Profile.SetMenuSettings(menuSet);
        #endregion

        #region GPS设置
        GPS_SET_T gpsSet = new GPS_SET_T();
        gpsSet.ucGpsMode = 0;
        gpsSet.ucLinkCnt = 8;
        gpsSet.ucPttCnt = 10;
        gpsSet.uiCtrlCenterId = 1;
        gpsSet.ucChkCmd = new byte[25];
        gpsSet.ucHour = 0;
        gpsSet.ucMinute = 0;
        gpsSet.ucTimeZoneId = 0;
        gpsSet.ucGMT = 0;
        Profile.SetGpsSettings(gpsSet);
        #endregion
        Profile.GetDigitalAlarmSystems().Add(operations.BuildDigitalAlarmSystem((byte)0, Profile));
        Profile.GetAnalogAlarmSystems().Add(operations.BuildAnalogAlarmSystem((byte)0, Profile));
        Profile.GetScanList().Add(operations.BuildScan((byte)0, Profile));

        #region 扫描设置
        SCAN_INFO scanInfo = new SCAN_INFO();
        scanInfo.ucScanHangTime = 8;
        Profile.SetScanInfo(scanInfo);
        #endregion


        #region DMR基本设置
        DMR_BASE_SET_T dmrbaseSet = new DMR_BASE_SET_T();
        // Unlike the default builder's device id of 1, this profile starts with device id 17373.
        dmrbaseSet.ulDeviceId = 17373;
        dmrbaseSet.ulRepeatorId = 1;
        dmrbaseSet.ucAwakeTime = 4;
        dmrbaseSet.ucGroupHang = 4;
        dmrbaseSet.ucIndivisualHang = 4;
        dmrbaseSet.ucVoiceType = 0;
        dmrbaseSet.ucnVoicePwd = new byte[10];
        dmrbaseSet.ucRefuseStrangeCall = 0;
        dmrbaseSet.ucStraightMode = 0;
        Profile.SetDmrBaseSettings(dmrbaseSet);
        Profile.GetDmrContacts().Add(operations.BuildDmrContact((byte)0, Profile, CallDefinitions.CallType.Group));
        DMR_RXGROUP_T dmrRxGroup = operations.BuildDmrRxGroup((byte)0, Profile);
        dmrRxGroup.ucnIdNum = 1;
        dmrRxGroup.usnGroupId[0] = 0;
        Profile.GetDmrRxGroups().Add(dmrRxGroup);
        #endregion

        #region 预置信息设置
        PRESET_SMS_T dmrPreSms = new PRESET_SMS_T();
        new PresetMessageConverter();
        for (int i = 0; i < 10; i++)
        {
            dmrPreSms = new PRESET_SMS_T();
            dmrPreSms.ucId = 0xFF;
            Profile.GetPresetSms().Add(dmrPreSms);
        }
        Profile.GetTwoToneSystems().Add(operations.BuildTwoToneSystem((byte)0, Profile));
        Profile.GetTwoToneContacts().Add(operations.BuildTwoToneContact((byte)0, Profile));
        Profile.GetTwoToneProperties().Add(operations.BuildTwoTonePropertyDefault((byte)0, Profile));
        #endregion

        #region 5音信令配置
        FIVE_TONE_SIGNAL_CONFIG_T five = new FIVE_TONE_SIGNAL_CONFIG_T();
        five.ucSequenceTimeOut = 200;
        five.ucWaitForReplyTime = 5;
        five.ucMsgResendCounts = 1;
        five.ucWaveDectectWaitTime = 60;
        Profile.SetFiveToneSignalConfig(five);
        Profile.GetFiveToneSequences().Add(operations.BuildFiveToneSequence((byte)0));
        Profile.GetFiveToneSystems().Add(operations.BuildFiveToneSystem((byte)0));
        Profile.GetFiveToneMessages().Add(operations.BuildFiveToneMessage((byte)0, Profile));
        Profile.GetFiveToneDecodeDefinitions().Add(operations.BuildFiveToneDecodeDefine((byte)0));
        Profile.GetFiveToneAutoReplies().Add(operations.BuildFiveToneAutoReply((byte)0, Profile));
        Profile.GetFiveToneContacts().Add(operations.BuildFiveToneContact((byte)0, Profile));
        Profile.GetProperties().Add(operations.BuildPropertyWithQuickCall((byte)0, Profile));
        #endregion

        #region DTMF信令配置
        DTMF_SIGNAL_CONFIG_T dtmf = new DTMF_SIGNAL_CONFIG_T();
        dtmf.ucSequenceTimeOut = 200;
        dtmf.ucWaitForReplyTime = 5;
        dtmf.ucMsgResendCounts = 1;
        dtmf.ucWaveDectectWaitTime = 3;
        Profile.SetDtmfSignalConfig(dtmf);
        Profile.GetDtmfSystems().Add(operations.BuildDtmfSystem((byte)0));
        Profile.GetDtmfMessages().Add(operations.BuildDtmfMessage((byte)0, Profile));
        Profile.GetDtmfDecodeDefinitions().Add(operations.BuildDtmfDecodeDefine((byte)0));
        Profile.GetDtmfAutoReplies().Add(operations.BuildDtmfAutoReply((byte)0, Profile));
        Profile.GetDtmfContacts().Add(operations.BuildDtmfContact((byte)0, Profile));
        Profile.GetSecondaryProperties().Add(operations.BuildPropertyWithPtt(0, Profile));
        #endregion

        #region
        // Only the first channel slot of area 0 is set; its other slots stay as BuildArea created
        // them, and only channel 0 is built.
        area = operations.BuildArea((byte)0, Profile);
        area.ucnChId[0] = 0;
        Profile.GetAreas().Add(area);
        channel = operations.BuildChannelWithType((ushort)0, Profile, (byte)0);
        channel.tDigital.ucRxGoupId = 0;
        channel.tDigital.ucDefCallIdIndex = 0;
        Profile.GetChannelParameters().Add(channel);
        #endregion

        #region 自动切换区域数据
        ROAM_INFO_T roamInfo = new ROAM_INFO_T();
        roamInfo.ucActSiteSearch = 0;
        roamInfo.ucSiteSearchTime = 0;
        Profile.SetRoamInfo(roamInfo);
        Profile.GetRoams().Add(operations.BuildRoam((byte)0, Profile));
        #endregion

        return Profile;
    }
    /// <summary>
    /// 截取字符串中第一个空字符之前的内容
    /// </summary>
    /// <param name="str">输入字符串</param>
    /// <returns>截取后的字符串</returns>
    public string TruncateAtNull(string str)
    {
        // Returns the text before the first NUL; with no NUL the string comes back unchanged. For
        // example "AB\0C" gives "AB" and "\0AB" gives "". A null argument throws on IndexOf.
        int index = str.IndexOf('\0');
        if (index == 0)
        {
            str = string.Empty;
        }
        else if (index > 0)
        {
            str = str.Substring(0, index);
        }
        return str;
    }
    /// <summary>
    /// 清空
    /// </summary>
    /// <param name="Profile">配置数据</param>
    public void ResetConfig(RadioConfig Profile)
    {
        // Each single-record section is replaced by a new empty value and every list is emptied.
        // Device info, identity info, scan info and roam info are not touched, so the model and
        // band survive a reset.
        Profile.SetGeneralParameters(new GENERAL_PARA_T());
        Profile.SetFunctionKey(new FUNTION_KEY_T());
        Profile.SetMenuSettings(new MENU_SET_T());
        Profile.SetGpsSettings(new GPS_SET_T());
        Profile.GetDigitalAlarmSystems().Clear();
        Profile.GetAnalogAlarmSystems().Clear();
        Profile.GetRoams().Clear();
        Profile.GetScanList().Clear();
        Profile.SetDmrBaseSettings(new DMR_BASE_SET_T());
        Profile.GetDmrContacts().Clear();
        Profile.GetDmrRxGroups().Clear();
        Profile.GetPresetSms().Clear();
        Profile.GetTwoToneSystems().Clear();
        Profile.GetTwoToneContacts().Clear();
        Profile.GetTwoToneProperties().Clear();
        Profile.SetFiveToneSignalConfig(new FIVE_TONE_SIGNAL_CONFIG_T());
        Profile.GetFiveToneSequences().Clear();
        Profile.GetFiveToneMessages().Clear();
        Profile.GetFiveToneDecodeDefinitions().Clear();
        Profile.GetFiveToneAutoReplies().Clear();
        Profile.GetFiveToneSystems().Clear();
        Profile.GetFiveToneContacts().Clear();
        Profile.GetProperties().Clear();
        Profile.SetDtmfSignalConfig(new DTMF_SIGNAL_CONFIG_T());
        Profile.GetDtmfMessages().Clear();
        Profile.GetDtmfDecodeDefinitions().Clear();
        Profile.GetDtmfAutoReplies().Clear();
        Profile.GetDtmfSystems().Clear();
        Profile.GetDtmfContacts().Clear();
        Profile.GetSecondaryProperties().Clear();
        Profile.GetAreas().Clear();
        Profile.GetChannelParameters().Clear();
    }
    /// <summary>
    /// 创建USB设备信息
    /// </summary>
    /// <returns>USB设备信息</returns>
    public BFDX.IO.USB.DeviceInfo CreateUsbDeviceInfo()
    {
        // Both GUIDs are parsed from resolved strings; new Guid throws FormatException if a string
        // is not in GUID form.
        Guid classGuid = new Guid(StringResolver.ResolveString(1506471254));
        Guid interfaceClassGuid = new Guid(StringResolver.ResolveString(1506471043));
        BFDX.IO.USB.DeviceInfo deviceInfo = new BFDX.IO.USB.DeviceInfo();
        deviceInfo.ClassGuid = classGuid;
        deviceInfo.InterfaceClassGuid = interfaceClassGuid;
        deviceInfo.DeviceID = StringResolver.ResolveString(1506471152);
        return deviceInfo;
    }
    /// <summary>
    /// 创建以0xFF填充的字节数组
    /// </summary>
    /// <param name="length">数组长度</param>
    /// <returns>字节数组</returns>
    public byte[] CreateFilledBytes(int length)
    {
        // Every byte is set to 255, the empty-slot marker that CompactBytes and CountValidEntries
        // test for; length 3 gives FF FF FF, and length 0 gives an empty array.
        byte[] arr = new byte[length];
        for (int i = 0; i < arr.Length; i++)
        {
            arr[i] = 255;
        }
        return arr;
    }
    /// <summary>
    /// 统计有效项数量
    /// </summary>
    /// <param name="arr">源数组</param>
    /// <param name="arrS"></param>
    /// <returns>有效项数量</returns>
    public int CountValidEntries(ushort[] arr, string arrS)
    {
        // Counts the entries that differ from the 255 marker; for {3, 255, 7} the result is 2, and
        // an empty array gives 0.
        int count = 0;
        for (int i = 0; i < arr.Length; i++)
        {
            if (arr[i] != 255)
            {
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// 获取按键功能列表
    /// </summary>
    /// <param name="kind">按键类型</param>
    /// <param name="modelCode">机型代码</param>
    /// <returns>按键功能列表</returns>
    public IList<Model_Button> BuildButtonList(CallDefinitions.ItemSourceKind kind, string modelCode)
    {
        // Each row pairs a button id with the numeric key of its label. Ids 16, 17 and 19 are
        // absent from this table.
        int[,] entries =
        {
            { 0, 1506471112 }, { 1, 1506471123 }, { 2, 1506471134 }, { 3, 1506470953 },
            { 4, 1506470964 }, { 5, 1506470975 }, { 6, 1506470922 }, { 7, 1506470933 },
            { 8, 1506471008 }, { 9, 1506471019 }, { 10, 1506471030 }, { 11, 1506470977 },
            { 12, 1506470988 }, { 13, 1506470999 }, { 14, 1506471842 }, { 15, 1506471853 },
            { 18, 1506471864 }, { 20, 1506471811 }, { 21, 1506471822 }, { 22, 1506471833 },
            { 23, 1506471908 }, { 24, 1506471919 }, { 25, 1506471930 }, { 26, 1506471877 },
            { 27, 1506471888 }, { 28, 1506412932 }, { 29, 1506471899 }, { 30, 1506471718 },
            { 31, 1506471729 }, { 32, 1506471740 }, { 33, 1506471687 }, { 34, 1506471698 },
            { 35, 1506471709 }, { 36, 1506471784 }, { 37, 1506471795 }, { 38, 1506471806 },
            { 39, 1506412684 }
        };
        List<Model_Button> buttons = new List<Model_Button>();
        for (int i = 0; i < entries.GetLength(0); i++)
        {
            // A resolved key missing from ButtonLabels throws KeyNotFoundException, so the label
            // file must hold every key in the table.
            buttons.Add(new Model_Button(entries[i, 0].ToString(), ButtonLabels[StringResolver.ResolveString(entries[i, 1])]));
        }
        // Button 40 is appended only when the requested model code equals DefaultModel's code.
        if (modelCode == DefaultModel.ModelCode)
        {
            buttons.Add(new Model_Button(40.ToString(), ButtonLabels[StringResolver.ResolveString(1506471753)]));
        }
        // Short-press kinds lose buttons 26 and 9, and long-press kinds lose 26 and 8; any other
        // kind keeps the full list. Each removal searches the current list again, so the second
        // index already accounts for the first removal.
        switch (kind)
        {
            case CallDefinitions.ItemSourceKind.Key1Short:
            case CallDefinitions.ItemSourceKind.Key2Short:
            case CallDefinitions.ItemSourceKind.Key3Short:
            case CallDefinitions.ItemSourceKind.Key4Short:
            case CallDefinitions.ItemSourceKind.Key5Short:
                buttons.RemoveAt(IndexOfButton(buttons, 26.ToString()));
                buttons.RemoveAt(IndexOfButton(buttons, 9.ToString()));
                break;
            case CallDefinitions.ItemSourceKind.Key1Long:
            case CallDefinitions.ItemSourceKind.Key2Long:
            case CallDefinitions.ItemSourceKind.Key3Long:
            case CallDefinitions.ItemSourceKind.Key4Long:
            case CallDefinitions.ItemSourceKind.Key5Long:
                buttons.RemoveAt(IndexOfButton(buttons, 26.ToString()));
                buttons.RemoveAt(IndexOfButton(buttons, 8.ToString()));
                break;
        }
        return buttons;
    }
    /// <summary>
    /// 获取简化按键功能列表
    /// </summary>
    /// <param name="kind">按键类型</param>
    /// <returns>按键功能列表</returns>
    public IList<Model_Button> BuildSimpleButtonList(CallDefinitions.ItemSourceKind kind)
    {
        // A six-entry subset of the BuildButtonList table, using the same ids and label keys, with
        // no model or key-kind filtering.
        int[,] entries =
        {
            { 0, 1506471112 }, { 29, 1506471899 }, { 31, 1506471729 },
            { 32, 1506471740 }, { 35, 1506471709 }, { 36, 1506471784 }
        };
        List<Model_Button> buttons = new List<Model_Button>();
        for (int i = 0; i < entries.GetLength(0); i++)
        {
            buttons.Add(new Model_Button(entries[i, 0].ToString(), ButtonLabels[StringResolver.ResolveString(entries[i, 1])]));
        }
        return buttons;
    }
    /// <summary>
    /// 查找按键在列表中的位置，未找到时返回0
    /// </summary>
    /// <param name="buttons">按键列表</param>
    /// <param name="id">按键编号</param>
    /// <returns>位置</returns>
    public int IndexOfButton(List<Model_Button> buttons, string id)
    {
        // The search stops at the first match. A match at position 0 and no match at all both give
        // 0.
        int index = 0;
        for (int i = 0; i < buttons.Count; i++)
        {
            if (buttons[i].ID == id)
            {
                index = i;
                break;
            }
        }
        return index;
    }
    /// <summary>
    /// 转换 设备名称 
    /// </summary>
    /// <param name="bytes">字节数组</param>
    /// <returns>名称</returns>
    public string DecodeUnicodeName(byte[] bytes)
    {
        // A 33-byte buffer, the size EncodeUnicodeName writes for device names, is cut to 32 bytes
        // so that UTF-16 decoding sees whole characters; buffers of any other length are decoded
        // as they are.
        if (bytes.Length == 33)
        {
            byte[] trimmed = new byte[32];
            Array.Copy(bytes, 0, trimmed, 0, 32);
            bytes = trimmed;
        }
        // After decoding, the text is cut at its first NUL, so zero padding is dropped; 52 00 31
        // 00 00 00 decodes to "R1".
        string areaName = System.Text.Encoding.Unicode.GetString(bytes);
        int index = areaName.IndexOf('\0');
        if (index == 0)
        {
            areaName = string.Empty;
        }
        else if (index > 0)
        {
            areaName = areaName.Substring(0, index);
        }
        return areaName;
    }
    /// <summary>
    /// 字符串名称转换为字节数组
    /// </summary>
    /// <param name="str">输入字符串</param>
    /// <param name="length">字节数组长度</param>
    /// <returns>字节数组</returns>
    public byte[] EncodeUnicodeName(string str, int length)
    {
        // The output always has exactly length bytes, zero-filled past the encoded text. "AB" with
        // length 33 gives 41 00 42 00 followed by 29 zeros, and a longer text is cut at length
        // bytes, even in the middle of a character.
        byte[] byteArr = new byte[length];
        // Only the empty string skips encoding; a null string reaches GetBytes, which throws
        // ArgumentNullException.
        if (str != string.Empty)
        {
            byte[] byteStr = System.Text.Encoding.Unicode.GetBytes(str);
            if (byteStr.Length < length)
            {
                Array.Copy(byteStr, 0, byteArr, 0, byteStr.Length);
            }
            else
            {
                Array.Copy(byteStr, 0, byteArr, 0, length);
            }
        }
        return byteArr;
    }
    /// <summary>
    /// 转换 设备型号 
    /// </summary>
    /// <param name="bytes">字节数组</param>
    /// <returns>设备型号</returns>
    public string DecodeAsciiName(byte[] bytes)
    {
        // TrimEnd with a one-element array holding '\0' removes trailing NULs, and the IndexOf
        // step then cuts at any NUL left inside. So 41 42 00 43 00 gives "AB". Bytes above 0x7F
        // decode as '?'.
        string deviceModelName = System.Text.Encoding.ASCII.GetString(bytes).TrimEnd(new char[1]);
        int index = deviceModelName.IndexOf('\0');
        if (index == 0)
        {
            deviceModelName = string.Empty;
        }
        else if (index > 0)
        {
            deviceModelName = deviceModelName.Substring(0, index);
        }
        return deviceModelName;
    }
    /// <summary>
    /// 机型名称转换为字节数组
    /// </summary>
    /// <param name="str">输入机型名称</param>
    /// <param name="length">字节数组长度</param>
    /// <returns>机型字节数组</returns>
    public byte[] EncodeAsciiName(string str, int length)
    {
        byte[] byteArr = new byte[length];
        if (str != string.Empty)
        {
            // The ASCII encoder writes '?' (0x3F) for any character outside ASCII. The copy is cut
            // or zero-padded to exactly length bytes, as in EncodeUnicodeName.
            byte[] byteStr = System.Text.Encoding.ASCII.GetBytes(str);
            if (byteStr.Length < length)
            {
                Array.Copy(byteStr, 0, byteArr, 0, byteStr.Length);
            }
            else
            {
                Array.Copy(byteStr, 0, byteArr, 0, length);
            }
        }
        return byteArr;
    }
    /// <summary>
    /// 转换 ASCII文本
    /// </summary>
    /// <param name="bytes">字节数组</param>
    /// <returns>文本</returns>
    public string DecodeAsciiText(byte[] bytes)
    {
        // Decodes exactly as DecodeAsciiName does: trailing NULs are trimmed, the text is cut at
        // the first NUL left, and non-ASCII bytes become '?'.
        string text = System.Text.Encoding.ASCII.GetString(bytes).TrimEnd(new char[1]);
        int index = text.IndexOf('\0');
        if (index == 0)
        {
            text = string.Empty;
        }
        else if (index > 0)
        {
            text = text.Substring(0, index);
        }
        return text;
    }
    /// <summary>
    /// 机型名称转换为字节数组
    /// </summary>
    /// <param name="str">输入机型名称</param>
    /// <param name="length">字节数组长度</param>
    /// <returns>机型字节数组</returns>
    public byte[] EncodeAsciiPadded(string str, int length)
    {
        // Unlike EncodeAsciiName, this treats null like empty and returns length zero bytes;
        // Math.Min replaces the two-branch copy.
        byte[] byteArr = new byte[length];
        if (!string.IsNullOrEmpty(str))
        {
            byte[] byteStr = System.Text.Encoding.ASCII.GetBytes(str);
            Array.Copy(byteStr, 0, byteArr, 0, Math.Min(byteStr.Length, length));
        }
        return byteArr;
    }
    /// <summary>
    /// Plain int multiplication; the product wraps on overflow unless the build enables checked
    /// arithmetic.
    /// </summary>
    public int Multiply(int i, int j)
    {
        int mul;
        mul = i * j;
        return mul;
    }
    /// <summary>
    /// Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3; j = 0 throws
    /// DivideByZeroException.
    /// </summary>
    public int Divide(int i, int j)
    {
        int div;
        div = i / j;
        return div;
    }
    /// <summary>
    /// The product is computed in decimal and then truncated toward zero, so 1.25 times 10 is 12.5,
    /// which gives 12. A result outside the int range throws OverflowException.
    /// </summary>
    public int ScaleToInt(decimal decimalint, int j)
    {
        int mul;
        mul = (int)(decimalint * (decimal)j);
        return mul;
    }
    /// <summary>
    /// The quotient passes through float, so only about seven significant digits survive: 1 / 3
    /// becomes 0.3333333. With j = 0 the float result is infinity or NaN, and converting that to
    /// decimal throws OverflowException.
    /// </summary>
    public decimal DivideAsDecimal(int i, int j)
    {
        decimal dec;
        dec = (decimal)((float)i / (float)j);
        return dec;
    }
    /// <summary>
    /// Double division never throws: j = 0 gives positive or negative infinity, or NaN for 0 / 0.
    /// </summary>
    public double DivideAsDouble(int i, int j)
    {
        double dec;
        dec = (double)i / (double)j;
        return dec;
    }
    /// <summary>
    /// 获取区域选项列表
    /// </summary>
    /// <returns>选项列表</returns>
    public IList<ListItem> BuildAreaItems(CallDefinitions.AreaMode mode)
    {
        // The first item always has value 255 with the manual label. The second item depends on
        // the mode: Child and any mode other than Host get value "0" with their own labels, and
        // Host gets a fixed hex-pair string as its value.
        int i = 255;
        IList<ListItem> Itemsobj = new List<ListItem>();
        Itemsobj.Add(new ListItem(i.ToString(), ButtonLabels["os_manual"]));
        if (mode == CallDefinitions.AreaMode.Child)
        {
            Itemsobj.Add(new ListItem("0", ButtonLabels["os_offset_broadcast"]));
        }
        else
        {
            if (mode == CallDefinitions.AreaMode.Host)
            {
                Itemsobj.Add(new ListItem("00-08-9F-02-00-00", ButtonLabels["os_dg_side"]));
            }
            else
            {
                Itemsobj.Add(new ListItem("0", ButtonLabels["os_pt_side"]));
            }
        }
        return Itemsobj;
    }
    /// <summary>
    /// 获取模式显示名称
    /// </summary>
    /// <param name="mode">模式</param>
    /// <returns>显示名称</returns>
    public string GetModeDisplayName(CallDefinitions.AreaMode mode)
    {
        // Only Host and Peer have names; every other mode gives an empty string. ToDisplayText
        // uses the Host name as its set of characters that need escaping.
        string name = string.Empty;
        if (mode == CallDefinitions.AreaMode.Host)
        {
            name = StringResolver.ResolveString(1506471764);
        }
        else if (mode == CallDefinitions.AreaMode.Peer)
        {
            name = StringResolver.ResolveString(1506471597);
        }
        return name;
    }
    /// <summary>
    /// 获取模式简称
    /// </summary>
    /// <param name="mode">模式</param>
    /// <returns>简称</returns>
    public string GetModeShortName(CallDefinitions.AreaMode mode)
    {
        // Only Host has a short name; every other mode gives an empty string.
        string name = string.Empty;
        if (mode == CallDefinitions.AreaMode.Host)
        {
            name = StringResolver.ResolveString(1506471561);
        }
        return name;
    }
    /// <summary>
    /// 一键呼叫数据编辑字符串转换
    /// </summary>
    /// <param name="str"></param>
    /// <param name="maxCount">最大字符数</param>
    /// <param name="count">已使用字符数</param>
    /// <returns></returns>
    public string TruncateWithGroups(string str, int maxCount, ref int count)
    {
        //解析自定义转换顺序，根据括号来解析
        char[] charArr = str.ToCharArray();
        //接收括号内的字符串
        IList<char> arrStr;
        //符合加入到结果中的数组
        IList<char> arrRes = new List<char>();
        //是否处于括号内
        bool mulch = false;
        //括号内存储字符串
        arrStr = new List<char>();
        // Copies text outside parentheses as it is and keeps only well-formed "A"+digit escapes
        // inside them. count rises by one for each plain character and each accepted escape, and
        // the loop stops once count reaches maxCount, so a caller can carry count across calls
        // through ref. For example "12(A7A4)3" with maxCount 10 and count 0 returns "12(A7A4)3"
        // and leaves count at 5.
        for (int i = 0; i < charArr.Length; i++)
        {
            if (count >= maxCount)
            {
                break;
            }
            if (charArr[i] == '(')
            {
                // A '(' inside an open group closes that group with an added ')' when it holds
                // more than its own '(', then starts a new group; an open group holding only '('
                // keeps it, and the new '(' is added after it.
                if (mulch)
                {
                    if (arrStr.Count > 1)
                    {
                        foreach (char item in arrStr)
                        {
                            arrRes.Add(item);
                        }
                        arrRes.Add(')');
                        arrStr = new List<char>();
                    }
                }
                mulch = true;
                arrStr.Add(charArr[i]);
            }
            else if (charArr[i] == ')')
            {
                mulch = false;
                arrStr.Add(charArr[i]);
                // A group is kept only if it holds something between its brackets; "()" and a ')'
                // with no opening '(' have at most two characters and are dropped.
                if (arrStr.Count > 2)
                {
                    foreach (char item in arrStr)
                    {
                        arrRes.Add(item);
                    }
                }
                arrStr = new List<char>();
            }
            else if (!mulch)
            {
                arrRes.Add(charArr[i]);
                count++;
            }
            else
            {
                //转义处理，转义字符长度只能是2或3，且第二位必须是数字
                if ((charArr[i] == 'A') && (i + 1 < charArr.Length) && char.IsDigit(charArr[i + 1]) && ((i + 2 >= charArr.Length) || !char.IsDigit(charArr[i + 2])))
                {
                    // The one-digit form accepts A1 to A8; A0 and A9 are skipped together with
                    // their digit. Other characters inside a group, including digits left over
                    // from a rejected escape, match neither branch and are dropped.
                    if ((int.Parse(charArr[i + 1].ToString()) == 0)
                        || (int.Parse(charArr[i + 1].ToString()) > 8))
                    {
                        i++;
                        continue;
                    }
                    arrStr.Add(charArr[i]);
                    arrStr.Add(charArr[i + 1]);
                    i++;
                    count++;
                }
                else if ((charArr[i] == 'A') && (i + 2 < charArr.Length) && char.IsDigit(charArr[i + 1]) && char.IsDigit(charArr[i + 2]))
                {
                    // The two-digit form is also skipped whole when its first digit is 0 or 9.
                    // Only first digit 1 with second digit 0 to 6 passes; it advances past all
                    // three characters and counts once. Other pairs, such as A25, fall through,
                    // and their digits are dropped on the following iterations.
                    if ((int.Parse(charArr[i + 1].ToString()) == 0)
                        || (int.Parse(charArr[i + 1].ToString()) > 8))
                    {
                        i += 2;
                        continue;
                    }
                    if ((charArr[i + 2] < '7') && (charArr[i + 1] == '1'))
                    {
                        arrStr.Add(charArr[i]);
                        arrStr.Add(charArr[i + 1]);
                        i += 2;
                        count++;
                    }

                }
            }
        }
        //结果恢复：是否闭合
        if (mulch && arrStr.Count > 1)
        {
            foreach (char item in arrStr)
            {
                arrRes.Add(item);
            }
            arrRes.Add(')');
        }
        //IList<char>数组转换为字符串
        char[] arry = new char[arrRes.Count];
        for (int i = 0; i < arrRes.Count; i++)
        {
            arry[i] = arrRes[i];
        }
        string resStr = new string(arry);
        return resStr;
    }
    /// <summary>
    /// 转换数据
    /// </summary>
    /// <param name="str"></param> 
    /// <returns></returns>
    public string ConvertAbbreviations(string str)
    {
        // Turns stored one-touch text back into the characters it stands for: parentheses are
        // removed, plain characters outside groups are copied, and each escape inside a group is
        // replaced through GetCharenString. For example "12(A7)" becomes "12#". Escapes missing
        // from that table, such as A5, add nothing.
        string resStr = string.Empty;
        char[] charArr = str.ToCharArray();
        //是否处于括号内
        bool mulch = false;
        char[] charRes = new char[2];
        for (int i = 0; i < charArr.Length; i++)
        {
            if (charArr[i] == '(')
            {
                mulch = true;
            }
            else if (charArr[i] == ')')
            {
                mulch = false;
            }
            else if (!mulch)
            {
                resStr += charArr[i];
            }
            else
            {
                //转义处理，转义字符长度只能是2或3，且第二位必须是数字
                if ((charArr[i] == 'A') && char.IsDigit(charArr[i + 1]) && !char.IsDigit(charArr[i + 2]))
                {
                    charRes = new char[2];
                    charRes[0] = charArr[i];
                    charRes[1] = charArr[i + 1];
                    resStr += GetCharenString(new string(charRes));
                    i++;
                }
                else if ((charArr[i] == 'A') && char.IsDigit(charArr[i + 1]) && char.IsDigit(charArr[i + 2]))
                {
                    // Only A10 to A16 are read as three-character escapes, and A16 maps to nothing
                    // in GetCharenString.
                    if ((charArr[i + 2] < '7') && (charArr[i + 1] == '1'))
                    {
                        charRes = new char[3];
                        charRes[0] = charArr[i];
                        charRes[1] = charArr[i + 1];
                        charRes[2] = charArr[i + 2];
                        resStr += GetCharenString(new string(charRes));
                        i += 2;
                    }
                }
            }
        }
        return resStr;
    }
    /// <summary>
    /// 转换数据
    /// </summary>
    /// <param name="str"></param> 
    /// <returns></returns>
    public string ToDisplayText(string str)
    {
        // The reverse of ConvertAbbreviations: each run of characters found in the Host display
        // name becomes one parenthesised group of escapes from GetShowChar. If that set holds '#'
        // and '*', "1#*2" becomes "1(A7A14)2", and a run that reaches the end of the text is
        // closed with ')'.
        string resStr = string.Empty;
        char[] charArr = str.ToCharArray();
        bool mulch = false;
        for (int i = 0; i < charArr.Length; i++)
        {
            // The mode name is resolved again for every character.
            if (GetModeDisplayName(CallDefinitions.AreaMode.Host).IndexOf(charArr[i]) >= 0)
            {
                if (!mulch)
                {
                    mulch = true;
                    resStr = resStr + "(" + GetShowChar(charArr[i].ToString());
                }
                else
                {
                    resStr += GetShowChar(charArr[i].ToString());
                }
            }
            else
            {
                if (mulch)
                {
                    mulch = false;
                    resStr = resStr + ")" + charArr[i].ToString();
                }
                else
                {
                    resStr += charArr[i];
                }
            }
        }
        if (mulch)
        {
            resStr = resStr + ")";
        }
        return resStr;
    }
    /// <summary>
    /// 一键呼叫键值对应关系
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    private string GetCharenString(string str)
    {
        // Maps each of the ten supported escapes to its character; any other key gives an empty
        // string. GetShowChar holds the inverse table, so a change to one must be made in the
        // other as well.
        string resStr = string.Empty;
        switch (str)
        {
            case "A0":
                return ")";
            case "A1":
                return "(";
            case "A4":
                return "^";
            case "A7":
                return "#";
            case "A10":
                return "A";
            case "A11":
                return "B";
            case "A12":
                return "C";
            case "A13":
                return "D";
            case "A14":
                return "*";
            case "A15":
                return "/";
        }
        return resStr;
    }
    /// <summary>
    /// 字符转义，在各个菜单中，由于字符的限制，需要将字符进行转义
    /// 转义采用A+数字构成
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    private string GetShowChar(string str)
    {
        // Inverse of GetCharenString; a character not in the table gives an empty string, so
        // ToDisplayText drops it from inside a group.
        string resStr = string.Empty;
        switch (str)
        {
            case ")":
                return "A0";
            case "(":
                return "A1";
            case "^":
                return "A4";
            case "#":
                return "A7";
            case "A":
                return "A10";
            case "B":
                return "A11";
            case "C":
                return "A12";
            case "D":
                return "A13";
            case "*":
                return "A14";
            case "/":
                return "A15";
        }
        return resStr;
    }
    /// <summary>
    /// 保存数据
    /// </summary>
    /// <param name="path"></param>
    /// <param name="Profile"></param>
    public void SaveEncryptedConfig(string path, RadioConfig Profile)
    {
        byte[] bt;
        int index = 0;
        bool whilebool = true;
        int j;
        CallDefinitions.CommandCode fll;
        AESsvr aes;
        IList<string> arr;
        TXTManager txt = new TXTManager();
        MessageFrameBuilder frameBuilder;
        bt = null;
        frameBuilder = new MessageFrameBuilder();
        aes = new AESsvr();
        // Key and IV come from DeviceProgrammer; LoadEncryptedConfig, LoadDeviceInfo and
        // ComputeConfigChecksum use the same pair, so changing it makes files saved earlier
        // unreadable.
        aes.Key = DeviceProgrammer.DefaultProgramKey;
        aes.IV = DeviceProgrammer.AlternateKey;
        arr = new List<string>();
        // Command codes 1 to 37, without 3, are visited in order, and for each code the frames are
        // requested at index 0, 1, 2 and so on. A code ends when the builder clears whilebool
        // through ref or returns null. Each frame is encrypted on its own and becomes one hex
        // line, so the line order follows code first, then index.
        for (j = 1; j <= 37; j++)
        {
            // The index starts at -1 because it is increased before the first request, which
            // therefore asks for index 0.
            index = -1;
            whilebool = true;
            // Code 3 is never written; ComputeConfigChecksum skips it in the same way, so the hash
            // covers the same frames as the saved file.
            if (j == 3)
            {
                continue;
            }
            while (whilebool)
            {
                index++;
                fll = (CallDefinitions.CommandCode)j;
                bt = frameBuilder.BuildDataFrame(fll, Profile, index, ref whilebool);
                if (bt != null)
                {
                    bt = aes.Encrypt(bt);
                    arr.Add(BFDX_EncodingConvert.ByteArrayToHexString(bt));
                }
                else
                {
                    whilebool = false;
                }
            }
        }
        // When no frame was produced, nothing is written, and any file already at path stays as it
        // was.
        if (arr.Count > 0)
        {
            txt.WriteTxt(path, arr);
        }
    }
    /// <summary>
    /// 文本信息数据读取函数
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public RadioConfig LoadEncryptedConfig(string path)
    {
        // Each line is turned from hex into bytes, decrypted, and applied to a new profile in file
        // order. Any exception in the loop or in the padding below discards the profile, shows an
        // error box, and returns null.
        RadioConfig Profile = new RadioConfig();
        try
        {
            TXTManager txt = new TXTManager();
            IList<string> arr = txt.ReadTxt(path);
            string str = string.Empty;
            byte[] b = null;
            AESsvr aes = new AESsvr();
            aes.Key = DeviceProgrammer.DefaultProgramKey;
            aes.IV = DeviceProgrammer.AlternateKey;
            for (int i = 0; i < arr.Count; i++)
            {
                str = arr[i];
                b = BFDX_EncodingConvert.HexStringToByteArray(str);
                b = aes.Decrypt(b);
                RadioProtocol.ApplyRadioData(Profile, b);
            }
            // Fills the preset messages back up to ten slots with 0xFF entries. Each slot whose
            // ucId differs from its position gets a placeholder inserted before it, and missing
            // tail slots are appended. For example, loaded ids [0, 2] give 0, FF, 2, then seven
            // more placeholders, for ten in all.
            if (Profile.GetPresetSms().Count < 10)
            {
                PRESET_SMS_T PresetSms = new PRESET_SMS_T();
                PresetSms.ucId = 255;
                for (int i = 0; i < 10; i++)
                {
                    if (i < Profile.GetPresetSms().Count)
                    {
                        if (Profile.GetPresetSms()[i].ucId != i)
                        {
                            Profile.GetPresetSms().Insert(i, PresetSms);
                        }
                    }
                    else
                    {
                        Profile.GetPresetSms().Insert(i, PresetSms);
                    }
                }
            }
        }
        catch
        {
            Profile = null;
            BFDX_MessageBox.ErrorMessage((Form)null, ButtonLabels["tip_file_read_fail"]);
        }
        return Profile;
    }
    /// <summary>
    /// 读取文件中的设备信息
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public DEVICE_INFO_T LoadDeviceInfo(string path)
    {
        // Only the first line of the file is decoded. Any failure, including an empty file where
        // arr[0] throws, is swallowed, and the device info of the new, empty profile is returned
        // instead.
        RadioConfig Profile = new RadioConfig();
        byte[] b = null;
        try
        {
            TXTManager txt = new TXTManager();
            IList<string> arr = txt.ReadTxt(path);
            string str = string.Empty;
            AESsvr aes = new AESsvr();
            aes.Key = DeviceProgrammer.DefaultProgramKey;
            aes.IV = DeviceProgrammer.AlternateKey;
            str = arr[0];
            b = BFDX_EncodingConvert.HexStringToByteArray(str);
            b = aes.Decrypt(b);
            RadioProtocol.ApplyRadioData(Profile, b);
        }
        catch { }
        return Profile.GetDeviceInfo();
    }
    /// <summary>
    /// 计算配置数据校验值
    /// </summary>
    /// <param name="Profile"></param>
    /// <returns>校验值</returns>
    public string ComputeConfigChecksum(RadioConfig Profile)
    {
        // Walks the same frames in the same order as SaveEncryptedConfig, but joins the encrypted
        // bytes into one buffer and returns its MD5 as hex. A profile saved and then checked
        // therefore hashes the same bytes that were written.
        byte[] bt;
        int j;
        int index = 0;
        bool whilebool = true;
        AESsvr aes;
        List<byte> arr = new List<byte>();
        CallDefinitions.CommandCode fll;
        bt = null;
        MessageFrameBuilder frameBuilder = new MessageFrameBuilder();
        aes = new AESsvr();
        aes.Key = DeviceProgrammer.DefaultProgramKey;
        aes.IV = DeviceProgrammer.AlternateKey;
        for (j = 1; j <= 37; j++)
        {
            index = -1;
            whilebool = true;
            if (j == 3)
            {
                continue;
            }
            while (whilebool)
            {
                index++;
                fll = (CallDefinitions.CommandCode)j;
                bt = frameBuilder.BuildDataFrame(fll, Profile, index, ref whilebool);
                if (bt != null)
                {
                    bt = aes.Encrypt(bt);
                    arr.AddRange(bt);
                }
                else
                {
                    whilebool = false;
                }
            }
        }
        byte[] test = arr.ToArray();
        return GetHashCodeMD5(test);
    }
    /// <summary>
    /// Returns 32 lowercase hex characters, or an empty string for null. An empty array gives
    /// d41d8cd98f00b204e9800998ecf8427e.
    /// </summary>
    private string GetHashCodeMD5(byte[] bt)
    {
        if (bt != null)
        {
            var md5 = System.Security.Cryptography.MD5.Create(); //实例化一个md5对像
            byte[] md5Bytes = md5.ComputeHash(bt);
            System.Text.StringBuilder ret = new System.Text.StringBuilder();
            for (int i = 0; i < md5Bytes.Length; i++) ret.Append(md5Bytes[i].ToString("x2"));
            return ret.ToString();
        }
        return string.Empty;
    }
    /// <summary>
    /// 获取写入频道数据名称 
    /// </summary>
    /// <param name="mainForm"></param>
    /// <param name="name"></param> 
    /// <returns></returns>
    public string NextFreeFileName(System.Windows.Forms.Form mainForm, string name)
    {
        // Tries the suffixes -1, -2 and so on after the name, inside the data folder and with a
        // fixed bracketed tag. It returns the first path that is neither on disk nor open in an
        // editor window; for a name "Cfg" the first try ends in "Cfg-1" followed by the tag. The
        // loop has no upper bound.
        string str;
        int index = 0;
        while (true)
        {
            index++;
            str = GetDataFolder() + name + '-' + index + "(TM-8250D_DM037)";
            if (!System.IO.File.Exists(str))
            {
                if (!IsHasChildForm(mainForm, str))
                {
                    break;
                }
            }
        }
        return str;
    }
    /// <summary>
    /// 判断文件是否已经打开
    /// </summary>
    /// <param name="mainForm"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    private bool IsHasChildForm(System.Windows.Forms.Form mainForm, string path)
    {
        // Returns false when there is no form, when the form is not an MDI container, or when no
        // ConfigEditorForm child has exactly this path; the comparison is ordinal and
        // case-sensitive.
        if (mainForm != null)
        {
            if (mainForm.IsMdiContainer)
            {
                for (int i = 0; i < mainForm.MdiChildren.Length; i++)
                {
                    if (mainForm.MdiChildren[i] is ConfigEditorForm)
                    {
                        if (((ConfigEditorForm)mainForm.MdiChildren[i]).GetFilePath() == path)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// 获取区域中使用的通道数据
    /// </summary>
    /// <param name="Profile">写入数据</param>
    /// <returns></returns>
    public IList<CHANNEL_PARA_T> GetUsedChannels(RadioConfig Profile)
    {
        // Keeps, in channel-list order, each channel whose ucChId appears in any slot of any area.
        // The check compares every channel with every area slot, and a channel that several areas
        // share is still added once.
        IList<CHANNEL_PARA_T> arrCh = new List<CHANNEL_PARA_T>();
        bool bln = false;
        for (int i = 0; i < Profile.GetChannelParameters().Count; i++)
        {
            bln = false;
            for (int j = 0; j < Profile.GetAreas().Count; j++)
            {
                for (int j1 = 0; j1 < Profile.GetAreas()[j].ucnChId.Length; j1++)
                {
                    if (Profile.GetAreas()[j].ucnChId[j1] == Profile.GetChannelParameters()[i].ucChId)
                    {
                        bln = true;
                        break;
                    }
                }
                if (bln)
                {
                    break;
                }
            }
            if (bln)
            {
                arrCh.Add(Profile.GetChannelParameters()[i]);
            }
        }
        return arrCh;
    }
    /// <summary>
    /// 获取通道列表
    /// </summary>
    /// <param name="Profile">写入数据</param>
    /// <returns></returns>
    public IList<ListItem> BuildChannelList(RadioConfig Profile, bool rev)
    {
        FindModel(DecodeAsciiName(Profile.GetDeviceInfo().ucDeviceInfo));
        IList<ListItem> list = new List<ListItem>();
        // With rev set, the manual item (255) comes first. The 254 item is always added, followed
        // by the analog channels that some area refers to, each labelled with its decoded name.
        if (rev)
        {
            int i = 255;
            list.Add(new ListItem(i.ToString(), ButtonLabels["os_manual"]));
        }
        int j = 254;
        list.Add(new ListItem(j.ToString(), ButtonLabels["gm_ch_screen"]));
        bool bln = false;
        for (int i = 0; i < Profile.GetChannelParameters().Count; i++)
        {
            bln = false;
            if (Profile.GetChannelParameters()[i].ucChannelType == ChannelTypeAnalog)
            {
                for (int i1 = 0; i1 < Profile.GetAreas().Count; i1++)
                {
                    for (int j1 = 0; j1 < Profile.GetAreas()[i1].ucnChId.Length; j1++)
                    {
                        if (Profile.GetAreas()[i1].ucnChId[j1] == Profile.GetChannelParameters()[i].ucChId)
                        {
                            bln = true;
                            break;
                        }
                    }
                    if (bln)
                    {
                        break;
                    }
                }
                if (bln)
                {
                    list.Add(new ListItem(Profile.GetChannelParameters()[i].ucChId.ToString(), DecodeUnicodeName(Profile.GetChannelParameters()[i].ucnName)));
                }
            }
        }
        return list;
    }
    /// <summary>
    /// 获取数字通道列表
    /// </summary>
    /// <param name="Profile">写入数据</param>
    /// <returns></returns>
    public IList<CHANNEL_PARA_T> GetDigitalChannels(RadioConfig Profile, bool rev)
    {
        // Uses the same area-membership test as BuildChannelList, restricted to digital channels,
        // and returns the channel records themselves rather than list items.
        IList<CHANNEL_PARA_T> list = new List<CHANNEL_PARA_T>();
        bool bln = false;
        for (int i = 0; i < Profile.GetChannelParameters().Count; i++)
        {
            bln = false;
            if (Profile.GetChannelParameters()[i].ucChannelType == ChannelTypeDigital)
            {
                for (int i1 = 0; i1 < Profile.GetAreas().Count; i1++)
                {
                    for (int j1 = 0; j1 < Profile.GetAreas()[i1].ucnChId.Length; j1++)
                    {
                        if (Profile.GetAreas()[i1].ucnChId[j1] == Profile.GetChannelParameters()[i].ucChId)
                        {
                            bln = true;
                            break;
                        }
                    }
                    if (bln)
                    {
                        break;
                    }
                }
                if (bln)
                {
                    list.Add(Profile.GetChannelParameters()[i]);
                }
            }
        }
        return list;
    }
    /// <summary>
    /// 字节数组有效项前移
    /// </summary>
    /// <param name="arr">源数组</param>
    /// <returns>字节数组</returns>
    public byte[] CompactBytes(byte[] arr)
    {
        // Moves every non-255 byte to the front in its original order and fills the rest with 255.
        // {255, 4, 255, 9} becomes {4, 9, 255, 255}. The inner loop finds the first free slot
        // again for each value, so the cost grows with the square of the length.
        byte[] arrD = new byte[arr.Length];
        for (int i = 0; i < arr.Length; i++)
        {
            arrD[i] = 255;
        }
        for (int i = 0; i < arr.Length; i++)
        {
            if (arr[i] != 255)
            {
                for (int j = 0; j < arrD.Length; j++)
                {
                    if (arrD[j] == 255)
                    {
                        arrD[j] = arr[i];
                        break;
                    }
                }
            }
        }
        return arrD;
    }
    /// <summary>
    /// 数组有效项前移
    /// </summary>
    /// <param name="arr"></param>
    /// <param name="arrS"></param>
    /// <returns></returns>
    public ushort[] CompactUshorts(ushort[] arr, string arrS)
    {
        // The same compaction for ushort arrays. The empty marker here is also 255, not 0xFFFF, so
        // 0xFFFF entries are kept as values.
        ushort[] arrD = new ushort[arr.Length];
        for (int i = 0; i < arr.Length; i++)
        {
            arrD[i] = 255;
        }
        for (int i = 0; i < arr.Length; i++)
        {
            if (arr[i] != 255)
            {
                for (int j = 0; j < arrD.Length; j++)
                {
                    if (arrD[j] == 255)
                    {
                        arrD[j] = arr[i];
                        break;
                    }
                }
            }
        }
        return arrD;
    }
    /// <summary>
    /// A new one-entry list is built on every call.
    /// </summary>
    public List<Model> GetModelList()
    {
        List<Model> ModelArr = new List<Model>();
        ModelArr.Add(DefaultModel);
        return ModelArr;
    }
    /// <summary>
    /// 根据机型代码查找机型
    /// </summary>
    /// <param name="modelCode">机型代码</param>
    /// <returns>机型</returns>
    public Model FindModel(string modelCode)
    {
        // Returns the model with an equal ModelCode. Failing that, one specific resolved code
        // falls back to the first model, and any other code gives null.
        List<Model> models = GetModelList();
        Model found = null;
        foreach (Model item in models)
        {
            if (item.ModelCode == modelCode)
            {
                found = item;
                break;
            }
        }
        if (found == null && modelCode == StringResolver.ResolveString(1506468317))
        {
            found = models[0];
        }
        return found;
    }
    /// <summary>
    /// 获取频段列表
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    public List<string> GetFrequencyRanges(string model)
    {
        // The model argument is not consulted; the same five band ranges come back on every call.
        List<string> lint = new List<string>();
        lint.Add(new IntRange(136, 174).ToString());
        lint.Add(new IntRange(350, 390).ToString());
        lint.Add(new IntRange(400, 470).ToString());
        lint.Add(new IntRange(400, 480).ToString());
        lint.Add(new IntRange(450, 520).ToString());
        return lint;
    }

    /// <summary>
    /// 控件代理
    /// </summary>
    /// <param name="control"></param>
    /// <param name="str"></param>
    public static void SetLabelText(Object control, string str)
    {
        // Objects other than Label are ignored. Off the UI thread, the method calls itself again
        // through Invoke, which blocks until the label's thread has run it. On the UI thread the
        // text is set only once the handle exists, so text sent earlier is lost.
        if (control is Label)
        {
            Label label = control as Label;
            if (label.InvokeRequired)
            {
                LabelTextSetter del = new LabelTextSetter(SetLabelText);
                label.Invoke(del, new object[2] { control, str });
                return;
            }
            if (label.IsHandleCreated)
            {
                label.Text = str;
            }
        }
    }
    /// <summary>
    /// 代理
    /// </summary>
    /// <param name="control">控件</param>
    /// <param name="str">字符串</param>
    private delegate void LabelTextSetter(Object control, string str);
    /// <summary>
    /// 按位组合参数
    /// </summary>
    /// <param name="startFreq">9位</param>
    /// <param name="lockBits">5位</param>
    /// <param name="dividerA">5位</param>
    /// <param name="dividerB">5位</param>
    /// <param name="tempFlag">6位</param>
    /// <returns></returns>
    public uint PackDeviceId(int startFreq, int lockBits, int dividerA, int dividerB, int tempFlag)
    {
        // Builds a 31-character binary string, from high bits to low: a 0 bit, tempFlag (6 bits),
        // dividerB (5), dividerA (5), lockBits (5), startFreq (9). startFreq = 1 and lockBits = 1
        // give 1 + 512 = 513. PadLeft never shortens, so a value wider than its field shifts every
        // field above it, and a string longer than 32 characters makes ToInt32 throw.
        int Address;
        string Adone, Adtwo, Adthree, Adfour, Adfive, Adsix;
        Address = 0;
        Adone = Convert.ToString(startFreq, 2).PadLeft(9, '0');
        Adtwo = Convert.ToString(lockBits, 2).PadLeft(5, '0');
        Adthree = Convert.ToString(dividerA, 2).PadLeft(5, '0');
        Adfour = Convert.ToString(dividerB, 2).PadLeft(5, '0');
        Adfive = Convert.ToString(tempFlag, 2).PadLeft(6, '0');

        Adsix = "0" + Adfive + Adfour + Adthree + Adtwo + Adone;
        Address = Convert.ToInt32(Adsix, 2);
        return (uint)Address;
    }
    /// <summary>
    /// 按位拆分参数
    /// </summary>
    /// <param name="DMFrequenceChangesValue"></param>
    /// <returns></returns>
    public void UnpackDeviceId(uint DMFrequenceChangesValue, out int startFre, out int lockBits, out int dividerNum2, out int dividerNum1, out int tempFlag)
    {
        // Reads the 32-bit pattern back out: startFre takes bits 0–8, lockBits bits 9–13,
        // dividerNum2 bits 14–18 (dividerA in PackDeviceId), dividerNum1 bits 19–23 (dividerB),
        // and tempFlag bits 24–30. Unpacking 513 gives startFre 1 and lockBits 1, with the rest 0.
        string strSixType = Convert.ToString((long)DMFrequenceChangesValue, 2).PadLeft(32, '0');
        string startFreq = strSixType.Substring(23, 9);
        string lockBitss = strSixType.Substring(18, 5);
        string dividerNum1s = strSixType.Substring(13, 5);
        string dividerNum2s = strSixType.Substring(8, 5);
        string tempFlags = strSixType.Substring(1, 7);
        startFre = Convert.ToInt32(startFreq, 2);
        lockBits = Convert.ToInt32(lockBitss, 2);
        dividerNum2 = Convert.ToInt32(dividerNum1s, 2);
        dividerNum1 = Convert.ToInt32(dividerNum2s, 2);
        tempFlag = Convert.ToInt32(tempFlags, 2);
    }
    public decimal ClampToRange(int str, BFDX.Windows.Forms.ExNumericUpDown control)
    {
        // Clamps to the control's limits; with a range of 0 to 100, 150 gives 100, -5 gives 0, and
        // 42 is returned as it is.
        decimal res = str;
        if (str < control.Minimum)
        {
            res = control.Minimum;
        }
        else if (str > control.Maximum)
        {
            res = control.Maximum;
        }
        return res;
    }
    /// <summary>
    /// 转换数据原始名称
    /// </summary>
    /// <param name="str"></param> 
    /// <returns></returns>
    public string DecodeValidatedSerial(byte[] str)
    {
        // Null input gives null; a text of "null", an empty text, or one fixed model literal gives
        // an empty string. Otherwise every byte becomes two uppercase hex characters, so a 16-byte
        // field gives the 32 characters that IsValidSerial requires, and a string that fails the
        // check is replaced with an empty one.
        if (str == null)
        {
            return null;
        }
        string tem = DecodeAsciiName(str);
        if ((tem == "UV-82") || (tem == "null") || (tem == string.Empty))
        {
            return string.Empty;
        }
        string Number = null;
        for (int i = 0; i < str.Length; i++)
        {
            Number += str[i].ToString("X2");
        }
        if (!IsValidSerial(Number))
        {
            Number = string.Empty;
        }
        return Number;
    }
    internal static bool IsValidSerial(string serial)
    {
        // Requires 32 characters, an 11-character prefix equal to a resolved string, "PT" at
        // positions 16–17 and "MC" at positions 24–25. The digit at position 15 must then equal
        // the check code worked out from positions 3 to 14.
        if (!string.IsNullOrEmpty(serial) && serial.Length == 32
            && serial.Substring(0, 11).Equals(StringResolver.ResolveString(1506468121))
            && serial.Substring(16, 2).Equals("PT")
            && serial.Substring(24, 2).Equals("MC"))
        {
            int oddSum = int.Parse(serial.Substring(15, 1));
            int sum = GetCheckCode(serial);
            return sum == oddSum;
        }
        return false;
    }
    private static int GetCheckCode(string str)
    {
        // Digits at odd positions 3, 5 … 13 count once, and the digits after them at 4, 6 … 14
        // count three times. The sum mod 10 is then subtracted from 10 unless it is 0. With all
        // twelve digits 1, the sum is 6 + 18 = 24, the remainder 4, and the result 6. A non-digit
        // throws inside the loop and gives -1, which never matches.
        if (string.IsNullOrEmpty(str) || str.Length < 15)
        {
            return -1;
        }
        try
        {
            int sum = 0;
            for (int i = 3; i <= 13; i += 2)
            {
                sum += int.Parse(str.Substring(i, 1));
                sum += int.Parse(str.Substring(i + 1, 1)) * 3;
            }
            sum %= 10;
            if (sum > 0)
            {
                sum = 10 - sum;
            }
            return sum;
        }
        catch
        {
            return -1;
        }
    }
    /// <summary>
    /// 将十六进制字符串解析为字节数组，无法解析的字节置为0
    /// </summary>
    /// <param name="str">十六进制字符串</param>
    /// <param name="outParam">字节数组</param>
    /// <returns>字符串为空时返回false</returns>
    public bool TryParseHex(string str, out byte[] outParam)
    {
        if (string.IsNullOrEmpty(str))
        {
            outParam = null;
            return false;
        }
        string SourceByteArr = str;
        // An odd length gets a leading '0', so "ABC" is read as "0ABC" and gives {0x0A, 0xBC}.
        if (SourceByteArr.Length % 2 == 1)
        {
            SourceByteArr = '0' + SourceByteArr;
        }
        outParam = new byte[SourceByteArr.Length / 2];
        for (int i = 0; i < SourceByteArr.Length / 2; i++)
        {
            byte b;
            // A pair that is not hex, such as "ZZ", becomes 0 and the method still returns true;
            // only null or empty input returns false.
            if (byte.TryParse(SourceByteArr.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier,
                System.Globalization.CultureInfo.InvariantCulture, out b))
            {
                outParam.SetValue(b, i);
            }
            else
            {
                outParam.SetValue((byte)0, i);
            }
        }
        return true;
    }

    /// <summary>
    /// 根据控件的内容自动调整ComboBox控件的下拉宽度
    /// </summary>
    /// <param name="comboBox">需要传入一个控件，此控件可以根据内容自动调整下拉框的宽度,便于查看</param>
    public void FitDropDownWidth(ComboBox comboBox)
    {
        if (comboBox == null)
            return;
        // Starting from the control's own width means the drop-down is never narrower than the
        // box. Each item's ToString() is measured in the combo's font, and the widest measured
        // text sets the new width.
        int maxWidth = comboBox.Width;
        //创建一个画笔,用于计算
        Graphics g = comboBox.CreateGraphics();
        for (int i = 0; i < comboBox.Items.Count; i++)
        {
            object item = comboBox.Items[i];
            //获取项的文本.
            string itemText = item.ToString();
            Size size = g.MeasureString(itemText, comboBox.Font).ToSize();
            if (size.Width > maxWidth)
                maxWidth = size.Width;
        }
        g.Dispose();
        comboBox.DropDownWidth = maxWidth;
    }

    /// <summary>
    /// 单元格的值不同时才写入: under Mono each write repaints the row, so a list that fills its cells from RowPostPaint would repaint without end
    /// </summary>
    public void SetCellValue(DataGridViewCell cell, object value)
    {
        // object.Equals compares boxed values and nulls: a stored boxed 5 equals a new int 5, but
        // an int 5 and a long 5 differ, so the cell is written again.
        if (!object.Equals(cell.Value, value))
            cell.Value = value;
    }

    /// <summary>
    /// 取得识别码为id的记录的索引, 没有时为-1
    /// </summary>
    public static int IndexOfId<T>(IList<T> records, byte id, Func<T, byte> idOf)
    {
        // Linear search for the first record whose extracted id equals id; an empty list gives -1.
        for (int i = 0; i < records.Count; i++)
        {
            if (idOf(records[i]) == id)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// 取得小于limit且未使用的第一个识别码, 全部使用时为0
    /// </summary>
    public static byte FreeId<T>(IList<T> records, int limit, Func<T, byte> idOf)
    {
        // Tries ids 0 up to limit - 1 in order and returns the first one that no record uses; ids
        // {0, 1, 3} with limit 5 give 2. When all are taken, or limit is 0 or less, the result is
        // 0, the same as when id 0 is free. With a limit above 256 the byte cast wraps, so 256 is
        // checked as id 0 again.
        for (int i = 0; i < limit; i++)
        {
            if (IndexOfId(records, (byte)i, idOf) < 0)
            {
                return (byte)i;
            }
        }
        return 0;
    }
}
