/*
 * RadioConfig holds a radio's full configuration as one object: single records such as device
 * info, identity, general parameters, keys, menu, GPS, DMR base settings, tone signal configs and
 * roam info, plus lists of repeated records such as contacts, RX groups, channels, areas, scan
 * entries and tone systems. The constructor fills almost every field with a new record or an empty
 * List, so callers can read a section or add items without null checks. Each field has a plain
 * Get/Set pair with no validation or copying. The alias methods at the end forward to those pairs
 * under other names.
 */
using System;
using System.Collections.Generic;
using AppConfig.Model;
using System.Collections;

/// <summary>
/// Sealed aggregate with no behaviour beyond storage, so any rules about how sections relate, such
/// as a channel pointing at a contact or scan entry, must be kept by the code that fills and reads
/// it.
/// </summary>
public sealed class RadioConfig
{
    /// <summary>
    /// Stays null until SetPassword or SetProgramPassword is called, because the constructor does
    /// not set it. Readers should expect null when no password was assigned.
    /// </summary>
    private String password;
    /// <summary>
    /// One record backs four getters: GetDeviceInfo, GetBasicInfo, GetRadioInfo and
    /// getConnectedDevice. Replacing it through SetDeviceInfo changes what all of them return.
    /// </summary>
    private DEVICE_INFO_T deviceInfo;
    private IDENTITY_INFO_T identityInfo;
    private PROGRAM_KEY_T programKey;
    /// <summary>
    /// The general-parameter record is also returned by GetGeneralPara and GetPasswordSettings, and
    /// SetGeneralPara replaces it.
    /// </summary>
    private GENERAL_PARA_T generalParameters;
    private FUNTION_KEY_T functionKey;
    private MENU_SET_T menuSettings;
    private GPS_SET_T gpsSettings;
    /// <summary>
    /// Each list field starts as an empty List from the constructor. A caller that holds the list
    /// from a getter and then adds items is editing this configuration's data directly.
    /// </summary>
    private IList<DIGITAL_ALARM_SYS_T> digitalAlarmSystems;
    private IList<ANALOG_ALARM_SYS_T> analogAlarmSystems;
    private IList<SCAN_T> scanList;
    private DMR_BASE_SET_T dmrBaseSettings;
    private IList<DMR_CONTACT_T> dmrContacts;
    private IList<DMR_RXGROUP_T> dmrRxGroups;
    private IList<PRESET_SMS_T> presetSms;
    private IList<TWO_TONE_SYS_T> twoToneSystems;
    private IList<TWO_TONE_CONTACT_T> twoToneContacts;
    private IList<TWO_TONE_PROPERTY_T> twoToneProperties;
    private FIVE_TONE_SIGNAL_CONFIG_T fiveToneSignalConfig;
    private IList<FIVE_TONE_SEQUENCE_T> fiveToneSequences;
    private IList<FIVE_TONE_MSG_T> fiveToneMessages;
    private IList<FIVE_TONE_DECODE_DEFINE_T> fiveToneDecodeDefinitions;
    private IList<FIVE_TONE_AUTO_REPLY_T> fiveToneAutoReplies;
    private IList<FIVE_TONE_SYS_T> fiveToneSystems;
    private IList<FIVE_TONE_CONTACT_T> fiveToneContacts;
    /// <summary>
    /// Two separate lists share the element type PROPERTY_T. This one sits with the five-tone
    /// fields, and secondaryProperties sits with the DTMF fields. They are distinct instances, so
    /// passing one where the other is expected compiles without error but mixes the two sets.
    /// </summary>
    private IList<PROPERTY_T> properties;
    private DTMF_SIGNAL_CONFIG_T dtmfSignalConfig;
    private IList<DTMF_MSG_T> dtmfMessages;
    private IList<DTMF_DECODE_DEFINE_T> dtmfDecodeDefinitions;
    private IList<DTMF_AUTO_REPLY_T> dtmfAutoReplies;
    private IList<DTMF_SYS_T> dtmfSystems;
    private IList<DTMF_CONTACT_T> dtmfContacts;
    /// <summary>
    /// The second PROPERTY_T list, reached only through GetSecondaryProperties and
    /// SetSecondaryProperties. It is not linked to the properties list, and changes to one do not
    /// show in the other.
    /// </summary>
    private IList<PROPERTY_T> secondaryProperties;
    private IList<AREA_T> areas;
    private IList<CHANNEL_PARA_T> channelParameters;
    /// <summary>
    /// Single roam record, also replaceable through SendRoamInfo. The repeated roam entries live
    /// separately in roams.
    /// </summary>
    private ROAM_INFO_T roamInfo;
    private IList<ROAM_T> roams;
    /// <summary>
    /// Not initialized by the constructor, so it keeps its type's default value until SetScanInfo
    /// is called. This differs from scanList, which always starts as an empty list.
    /// </summary>
    private SCAN_INFO scanInfo;
    /// <summary>
    /// Also left at its default by the constructor. It is set only through SetRtcData.
    /// </summary>
    private RTC_DATA_T rtcData;

    /// <summary>
    /// Builds an empty configuration by routing every section through its setter. The setters only
    /// assign, so the order of these calls has no effect. Password, scanInfo and rtcData are the
    /// three fields left untouched here.
    /// </summary>
    public RadioConfig()
    {
        this.SetDeviceInfo(new DEVICE_INFO_T());
        this.SetIdentityInfo(new IDENTITY_INFO_T());
        this.SetDmrBaseSettings(new DMR_BASE_SET_T());
        this.SetDtmfSignalConfig(new DTMF_SIGNAL_CONFIG_T());
        this.SetFiveToneSignalConfig(new FIVE_TONE_SIGNAL_CONFIG_T());
        this.SetFunctionKey(new FUNTION_KEY_T());
        this.SetGeneralParameters(new GENERAL_PARA_T());
        this.SetGpsSettings(new GPS_SET_T());
        // Concrete List instances are used so the returned IList values can grow. A fixed-size
        // IList such as an array passed to a setter later would make Add throw.
        this.SetAnalogAlarmSystems(new List<ANALOG_ALARM_SYS_T>());
        this.SetAreas(new List<AREA_T>());
        this.SetChannelParameters(new List<CHANNEL_PARA_T>());
        this.SetDigitalAlarmSystems(new List<DIGITAL_ALARM_SYS_T>());
        this.SetDmrContacts(new List<DMR_CONTACT_T>());
        this.SetDmrRxGroups(new List<DMR_RXGROUP_T>());
        this.SetDtmfAutoReplies(new List<DTMF_AUTO_REPLY_T>());
        this.SetDtmfContacts(new List<DTMF_CONTACT_T>());
        this.SetDtmfDecodeDefinitions(new List<DTMF_DECODE_DEFINE_T>());
        this.SetDtmfMessages(new List<DTMF_MSG_T>());
        this.SetSecondaryProperties(new List<PROPERTY_T>());
        this.SetDtmfSystems(new List<DTMF_SYS_T>());
        this.SetFiveToneAutoReplies(new List<FIVE_TONE_AUTO_REPLY_T>());
        this.SetFiveToneContacts(new List<FIVE_TONE_CONTACT_T>());
        this.SetFiveToneDecodeDefinitions(new List<FIVE_TONE_DECODE_DEFINE_T>());
        this.SetFiveToneMessages(new List<FIVE_TONE_MSG_T>());
        this.SetFiveToneSequences(new List<FIVE_TONE_SEQUENCE_T>());
        this.SetFiveToneSystems(new List<FIVE_TONE_SYS_T>());
        this.SetPresetSms(new List<PRESET_SMS_T>());
        this.SetProperties(new List<PROPERTY_T>());
        this.SetScanList(new List<SCAN_T>());
        this.SetTwoToneContacts(new List<TWO_TONE_CONTACT_T>());
        this.SetTwoToneProperties(new List<TWO_TONE_PROPERTY_T>());
        this.SetTwoToneSystems(new List<TWO_TONE_SYS_T>());
        this.SetMenuSettings(new MENU_SET_T());
        this.SetProgramKey(new PROGRAM_KEY_T());
        this.SetRoamInfo(new ROAM_INFO_T());
        this.SetRoams(new List<ROAM_T>());
    }
    /// <summary>
    /// Returns null on a fresh instance, because the constructor never assigns the password.
    /// </summary>
    public String GetPassword()
    {
        return this.password;
    }
    /// <summary>
    /// Stores the value as given, including null or an empty string. No length or character check
    /// is made here.
    /// </summary>
    public void SetPassword(String value)
    {
        this.password = value;
    }
    public DEVICE_INFO_T GetDeviceInfo()
    {
        return this.deviceInfo;
    }
    public void SetDeviceInfo(DEVICE_INFO_T value)
    {
        this.deviceInfo = value;
    }
    public IDENTITY_INFO_T GetIdentityInfo()
    {
        return this.identityInfo;
    }
    public void SetIdentityInfo(IDENTITY_INFO_T value)
    {
        this.identityInfo = value;
    }
    public PROGRAM_KEY_T GetProgramKey()
    {
        return this.programKey;
    }
    public void SetProgramKey(PROGRAM_KEY_T value)
    {
        this.programKey = value;
    }
    public GENERAL_PARA_T GetGeneralParameters()
    {
        return this.generalParameters;
    }
    public void SetGeneralParameters(GENERAL_PARA_T value)
    {
        this.generalParameters = value;
    }
    public FUNTION_KEY_T GetFunctionKey()
    {
        return this.functionKey;
    }
    public void SetFunctionKey(FUNTION_KEY_T value)
    {
        this.functionKey = value;
    }
    public MENU_SET_T GetMenuSettings()
    {
        return this.menuSettings;
    }
    public void SetMenuSettings(MENU_SET_T value)
    {
        this.menuSettings = value;
    }
    public GPS_SET_T GetGpsSettings()
    {
        return this.gpsSettings;
    }
    public void SetGpsSettings(GPS_SET_T value)
    {
        this.gpsSettings = value;
    }
    /// <summary>
    /// Returns the stored list itself, so adds and removals through the result change this
    /// configuration.
    /// </summary>
    public IList<DIGITAL_ALARM_SYS_T> GetDigitalAlarmSystems()
    {
        return this.digitalAlarmSystems;
    }
    /// <summary>
    /// Replaces the list without copying it. Earlier references obtained from the getter still
    /// point at the old list, and passing null makes the getter return null afterwards. The other
    /// list setters behave the same way.
    /// </summary>
    public void SetDigitalAlarmSystems(IList<DIGITAL_ALARM_SYS_T> value)
    {
        this.digitalAlarmSystems = value;
    }
    public IList<ANALOG_ALARM_SYS_T> GetAnalogAlarmSystems()
    {
        return this.analogAlarmSystems;
    }
    public void SetAnalogAlarmSystems(IList<ANALOG_ALARM_SYS_T> value)
    {
        this.analogAlarmSystems = value;
    }
    public IList<SCAN_T> GetScanList()
    {
        return this.scanList;
    }
    public void SetScanList(IList<SCAN_T> value)
    {
        this.scanList = value;
    }
    /// <summary>
    /// The DMR base record is created by the constructor, so this never returns null unless a
    /// caller stored null through the setter.
    /// </summary>
    public DMR_BASE_SET_T GetDmrBaseSettings()
    {
        return this.dmrBaseSettings;
    }
    public void SetDmrBaseSettings(DMR_BASE_SET_T value)
    {
        this.dmrBaseSettings = value;
    }
    public IList<DMR_CONTACT_T> GetDmrContacts()
    {
        return this.dmrContacts;
    }
    public void SetDmrContacts(IList<DMR_CONTACT_T> value)
    {
        this.dmrContacts = value;
    }
    public IList<DMR_RXGROUP_T> GetDmrRxGroups()
    {
        return this.dmrRxGroups;
    }
    public void SetDmrRxGroups(IList<DMR_RXGROUP_T> value)
    {
        this.dmrRxGroups = value;
    }
    public IList<PRESET_SMS_T> GetPresetSms()
    {
        return this.presetSms;
    }
    public void SetPresetSms(IList<PRESET_SMS_T> value)
    {
        this.presetSms = value;
    }
    public IList<TWO_TONE_SYS_T> GetTwoToneSystems()
    {
        return this.twoToneSystems;
    }
    public void SetTwoToneSystems(IList<TWO_TONE_SYS_T> value)
    {
        this.twoToneSystems = value;
    }
    public IList<TWO_TONE_CONTACT_T> GetTwoToneContacts()
    {
        return this.twoToneContacts;
    }
    public void SetTwoToneContacts(IList<TWO_TONE_CONTACT_T> value)
    {
        this.twoToneContacts = value;
    }
    public IList<TWO_TONE_PROPERTY_T> GetTwoToneProperties()
    {
        return this.twoToneProperties;
    }
    public void SetTwoToneProperties(IList<TWO_TONE_PROPERTY_T> value)
    {
        this.twoToneProperties = value;
    }
    public FIVE_TONE_SIGNAL_CONFIG_T GetFiveToneSignalConfig()
    {
        return this.fiveToneSignalConfig;
    }
    public void SetFiveToneSignalConfig(FIVE_TONE_SIGNAL_CONFIG_T value)
    {
        this.fiveToneSignalConfig = value;
    }
    public IList<FIVE_TONE_SEQUENCE_T> GetFiveToneSequences()
    {
        return this.fiveToneSequences;
    }
    public void SetFiveToneSequences(IList<FIVE_TONE_SEQUENCE_T> value)
    {
        this.fiveToneSequences = value;
    }
    public IList<FIVE_TONE_MSG_T> GetFiveToneMessages()
    {
        return this.fiveToneMessages;
    }
    public void SetFiveToneMessages(IList<FIVE_TONE_MSG_T> value)
    {
        this.fiveToneMessages = value;
    }
    public IList<FIVE_TONE_DECODE_DEFINE_T> GetFiveToneDecodeDefinitions()
    {
        return this.fiveToneDecodeDefinitions;
    }
    public void SetFiveToneDecodeDefinitions(IList<FIVE_TONE_DECODE_DEFINE_T> value)
    {
        this.fiveToneDecodeDefinitions = value;
    }
    public IList<FIVE_TONE_AUTO_REPLY_T> GetFiveToneAutoReplies()
    {
        return this.fiveToneAutoReplies;
    }
    public void SetFiveToneAutoReplies(IList<FIVE_TONE_AUTO_REPLY_T> value)
    {
        this.fiveToneAutoReplies = value;
    }
    public IList<FIVE_TONE_SYS_T> GetFiveToneSystems()
    {
        return this.fiveToneSystems;
    }
    public void SetFiveToneSystems(IList<FIVE_TONE_SYS_T> value)
    {
        this.fiveToneSystems = value;
    }
    public IList<FIVE_TONE_CONTACT_T> GetFiveToneContacts()
    {
        return this.fiveToneContacts;
    }
    public void SetFiveToneContacts(IList<FIVE_TONE_CONTACT_T> value)
    {
        this.fiveToneContacts = value;
    }
    public IList<PROPERTY_T> GetProperties()
    {
        return this.properties;
    }
    public void SetProperties(IList<PROPERTY_T> value)
    {
        this.properties = value;
    }
    public DTMF_SIGNAL_CONFIG_T GetDtmfSignalConfig()
    {
        return this.dtmfSignalConfig;
    }
    public void SetDtmfSignalConfig(DTMF_SIGNAL_CONFIG_T value)
    {
        this.dtmfSignalConfig = value;
    }
    public IList<DTMF_MSG_T> GetDtmfMessages()
    {
        return this.dtmfMessages;
    }
    public void SetDtmfMessages(IList<DTMF_MSG_T> value)
    {
        this.dtmfMessages = value;
    }
    public IList<DTMF_DECODE_DEFINE_T> GetDtmfDecodeDefinitions()
    {
        return this.dtmfDecodeDefinitions;
    }
    public void SetDtmfDecodeDefinitions(IList<DTMF_DECODE_DEFINE_T> value)
    {
        this.dtmfDecodeDefinitions = value;
    }
    public IList<DTMF_AUTO_REPLY_T> GetDtmfAutoReplies()
    {
        return this.dtmfAutoReplies;
    }
    public void SetDtmfAutoReplies(IList<DTMF_AUTO_REPLY_T> value)
    {
        this.dtmfAutoReplies = value;
    }
    public IList<DTMF_SYS_T> GetDtmfSystems()
    {
        return this.dtmfSystems;
    }
    public void SetDtmfSystems(IList<DTMF_SYS_T> value)
    {
        this.dtmfSystems = value;
    }
    public IList<DTMF_CONTACT_T> GetDtmfContacts()
    {
        return this.dtmfContacts;
    }
    public void SetDtmfContacts(IList<DTMF_CONTACT_T> value)
    {
        this.dtmfContacts = value;
    }
    /// <summary>
    /// Reads the DTMF-side PROPERTY_T list, not the one returned by GetProperties.
    /// </summary>
    public IList<PROPERTY_T> GetSecondaryProperties()
    {
        return this.secondaryProperties;
    }
    public void SetSecondaryProperties(IList<PROPERTY_T> value)
    {
        this.secondaryProperties = value;
    }
    public IList<AREA_T> GetAreas()
    {
        return this.areas;
    }
    public void SetAreas(IList<AREA_T> value)
    {
        this.areas = value;
    }
    public IList<CHANNEL_PARA_T> GetChannelParameters()
    {
        return this.channelParameters;
    }
    public void SetChannelParameters(IList<CHANNEL_PARA_T> value)
    {
        this.channelParameters = value;
    }
    public ROAM_INFO_T GetRoamInfo()
    {
        return this.roamInfo;
    }
    public void SetRoamInfo(ROAM_INFO_T value)
    {
        this.roamInfo = value;
    }
    public IList<ROAM_T> GetRoams()
    {
        return this.roams;
    }
    /// <summary>
    /// Replaces the roam entry list. The separate roamInfo record is not touched, so keeping the
    /// two consistent falls to the caller.
    /// </summary>
    public void SetRoams(IList<ROAM_T> value)
    {
        this.roams = value;
    }
    /// <summary>
    /// May return the type's default value if SetScanInfo was never called, because the constructor
    /// leaves this field untouched.
    /// </summary>
    public SCAN_INFO GetScanInfo()
    {
        return this.scanInfo;
    }
    public void SetScanInfo(SCAN_INFO value)
    {
        this.scanInfo = value;
    }
    /// <summary>
    /// Like GetScanInfo, this yields the default value until SetRtcData has run.
    /// </summary>
    public RTC_DATA_T GetRtcData()
    {
        return this.rtcData;
    }
    public void SetRtcData(RTC_DATA_T value)
    {
        this.rtcData = value;
    }
    /// <summary>
    /// The three methods starting here are interchangeable names for GetDeviceInfo and return the
    /// same deviceInfo value. getConnectedDevice only reads the stored field and does not query any
    /// device.
    /// </summary>
    public DEVICE_INFO_T GetBasicInfo() { return this.GetDeviceInfo(); }
    public DEVICE_INFO_T GetRadioInfo() { return this.GetDeviceInfo(); }
    public DEVICE_INFO_T getConnectedDevice() { return this.GetDeviceInfo(); }
    /// <summary>
    /// Returns the identity record under another name, the same value GetIdentityInfo gives.
    /// </summary>
    public IDENTITY_INFO_T GetDeviceModelId() { return this.GetIdentityInfo(); }
    public GENERAL_PARA_T GetGeneralPara() { return this.GetGeneralParameters(); }
    public void SetGeneralPara(GENERAL_PARA_T value) { this.SetGeneralParameters(value); }
    /// <summary>
    /// Returns the whole general-parameter record, the same value as GetGeneralParameters and
    /// GetGeneralPara. The program password string is held separately and comes from
    /// GetProgramPassword.
    /// </summary>
    public GENERAL_PARA_T GetPasswordSettings() { return this.GetGeneralParameters(); }
    /// <summary>
    /// This pair forwards to GetPassword and SetPassword, so both name pairs read and write the one
    /// password field.
    /// </summary>
    public String GetProgramPassword() { return this.GetPassword(); }
    public void SetProgramPassword(String value) { this.SetPassword(value); }
    /// <summary>
    /// Plural-named aliases for the single functionKey record. Setting through either pair replaces
    /// the same field.
    /// </summary>
    public FUNTION_KEY_T GetFunctionKeys() { return this.GetFunctionKey(); }
    public void SetFunctionKeys(FUNTION_KEY_T value) { this.SetFunctionKey(value); }
    /// <summary>
    /// Only stores the value through SetRoamInfo, exactly as SetRoamInfo does. No transfer or other
    /// side effect happens in this method.
    /// </summary>
    public void SendRoamInfo(ROAM_INFO_T value) { this.SetRoamInfo(value); }
}
