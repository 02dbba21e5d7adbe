/*
 * Decodes fixed-layout byte buffers of radio settings into AppConfig.Model records, one method per
 * record type. Each method moves one offset cursor, intTemp, up from zero. It reads single-byte
 * fields by index, multi-byte numbers through BitConverter, and names or text with Array.Copy, and
 * it steps over some bytes unread. The Legacy methods and ParseGeneralParaWithoutPriority read a
 * layout with one-byte channel IDs; the rest read 16-bit IDs, which moves later offsets. Both
 * channel parsers pass a 32-byte analog block and an 8-byte digital block to the private helpers.
 * Lengths are never checked, so a short buffer throws.
 */
using System;
using System.Collections.Generic;
using AppConfig.Model;

public sealed class RadioFrameParser
{
  /// <summary>
  /// Reads the device name from bytes 0 to 32, the password from 33 to 38 and one-byte settings
  /// from 40 to 59, so the buffer needs at least 60 bytes. Byte 39 is stepped over and
  /// ucLanguageType is set to 1 instead. Byte 42 goes to ucPowerSave, where ParseGeneralPara reads
  /// ucCallPriority.
  /// </summary>
  public GENERAL_PARA_T ParseGeneralParaWithoutPriority(byte[] argTemp)
  {
    GENERAL_PARA_T B = new GENERAL_PARA_T();
    Int32 intTemp = 0;
    byte[] btTemp = new byte[33];

    // The 33-byte array becomes the device-name field first, so the copy below fills the record's
    // own array.
    B.ucnDeviceName = btTemp;
    Array.Copy(argTemp , intTemp , B.ucnDeviceName , 0, B.ucnDeviceName.Length);
    intTemp +=33;
    B.ucnPassword = new byte[6];
    Array.Copy(argTemp, intTemp, B.ucnPassword, 0, B.ucnPassword.Length);
    intTemp += 6;
    B.ucLanguageType = 1;
    intTemp++;
    B.ucVoiceLevel = argTemp[intTemp];
    intTemp++;
    B.ucVoiceDelay = argTemp[intTemp];
    intTemp++;
    B.ucPowerSave= argTemp[intTemp];
    intTemp++;
    B.ucDisableAllLed = argTemp[intTemp];
    intTemp++;
    B.ucFreqShow = argTemp[intTemp];
    intTemp++;
    B.ucMenuClose = argTemp[intTemp];
    intTemp++;
    B.ucAllowBeSmoonned = argTemp[intTemp];
    intTemp++;
    B.ucAllowBeKilled = argTemp[intTemp];
    intTemp++;
    B.ucAllowBeMonitored = argTemp[intTemp];
    intTemp++;
    B.ucBeMonitoredTime = argTemp[intTemp];
    intTemp++;
    B.ucVrCompressionRatio = argTemp[intTemp];
    intTemp++;
    B.ucDisableVoice = argTemp[intTemp];
    intTemp++;
    B.ucVoiceTip = argTemp[intTemp];
    intTemp++;
    B.ucChannelIdleTip = argTemp[intTemp];
    intTemp++;
    B.ucCallAllowTpye = argTemp[intTemp];
    intTemp++;
    B.ucLowPowerTip = argTemp[intTemp];
    intTemp++;
    B.ucSideTone = argTemp[intTemp];
    intTemp++;
    B.ucDecodeRightTip = argTemp[intTemp];
    intTemp++;
    B.ucContactShow = argTemp[intTemp];
    intTemp++;
    B.ucnVoiceRecord = argTemp[intTemp];
    intTemp++;
    return B;
  }

  /// <summary>
  /// Bytes 0 to 6 are single-byte fields, with a one-byte ucChId at 3. Byte 7 is skipped and the
  /// name fills 8 to 40, so at least 41 bytes are needed.
  /// </summary>
  public DIGITAL_ALARM_SYS_T ParseDigitalAlarmSysLegacy(byte[] argTemp)
  {
    DIGITAL_ALARM_SYS_T B = new DIGITAL_ALARM_SYS_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucType = argTemp[intTemp];
    intTemp++;
    B.ucMode = argTemp[intTemp];
    intTemp++;
    B.ucChId = argTemp[intTemp];
    intTemp++;
    B.ucNoPolite = argTemp[intTemp];
    intTemp++;
    B.ucPolite = argTemp[intTemp];
    intTemp++;
    B.ucHotMicTime = argTemp[intTemp];
    intTemp++;
    intTemp++;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33; 
    return B;
  }

  /// <summary>
  /// Sixteen one-byte fields sit at 0 to 15, with ucChId at 5. The name fills 16 to 48 and
  /// ucAutoEmergencyCall is byte 49, so at least 50 bytes are needed.
  /// </summary>
  public ANALOG_ALARM_SYS_T ParseAnalogAlarmSysLegacy(byte[] argTemp)
  {
    ANALOG_ALARM_SYS_T B = new ANALOG_ALARM_SYS_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucType = argTemp[intTemp];
    intTemp++;
    B.ucMode = argTemp[intTemp];
    intTemp++;
    B.ucSignalType = argTemp[intTemp];
    intTemp++;
    B.ucMessageId = argTemp[intTemp];
    intTemp++;
    B.ucChId = argTemp[intTemp];
    intTemp++;
    B.ucLocalAlarm = argTemp[intTemp];
    intTemp++;
    B.ucAlarmTime = argTemp[intTemp];
    intTemp++;
    B.ucAlarmCounts = argTemp[intTemp];
    intTemp++;
    B.ucAlarmSqlMode = argTemp[intTemp];
    intTemp++;
    B.ucEmergencyCallCounts = argTemp[intTemp];
    intTemp++;
    B.ucHotMicTime = argTemp[intTemp];
    intTemp++;
    B.ucKeepRxTime = argTemp[intTemp];
    intTemp++;
    B.ucBackGroundTip = argTemp[intTemp];
    intTemp++;
    B.ucUnPoliteSendCounts = argTemp[intTemp];
    intTemp++;
    B.ucPoliteSendCounts = argTemp[intTemp];
    intTemp++;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33; 
    B.ucAutoEmergencyCall = argTemp[intTemp];
    intTemp++;
    return B;
  }

  /// <summary>
  /// Four one-byte header fields sit at 0 to 3, and sixteen one-byte channel IDs at 4 to 19 are
  /// widened into the UInt16 array. ucAck and three one-byte channel IDs follow at 20 to 23, and
  /// the name fills 24 to 56, 57 bytes in all.
  /// </summary>
  public SCAN_T ParseScanLegacy(byte[] argTemp)
  {
    SCAN_T B = new SCAN_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucMemberNum = argTemp[intTemp];
    intTemp++;
    B.ucPriSampTime = argTemp[intTemp];
    intTemp++;
    B.ucPriWaitTime = argTemp[intTemp];
    intTemp++;
    B.ucnChId = new UInt16[16];
    for (int i = 0; i < 16; i++)
    {
      B.ucnChId[i] = argTemp[intTemp];
      intTemp++;
    }
    B.ucAck = argTemp[intTemp];
    intTemp++;
    B.ucFirstPriChId = argTemp[intTemp];
    intTemp++;
    B.ucSecondPriChId = argTemp[intTemp];
    intTemp++;
    B.ucTxChId = argTemp[intTemp];
    intTemp++;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33;      
    return B;
  }

  /// <summary>
  /// Three header bytes are read and byte 3 is skipped. Sixteen one-byte channel IDs sit at 4 to 19
  /// and the name at 20 to 52, 53 bytes in all.
  /// </summary>
  public ROAM_T ParseRoamLegacy(byte[] argTemp)
  {
    ROAM_T B = new ROAM_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucIdNum = argTemp[intTemp];
    intTemp++;
    B.ucRSSINum = argTemp[intTemp];
    intTemp++;
    intTemp++;
    B.ucnChId = new UInt16[16];
    for (int i = 0; i < 16; i++)
    {
      B.ucnChId[i] = argTemp[intTemp];
      intTemp++;
    }
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33;     
    return B;
  }

  /// <summary>
  /// Only ucId at byte 0 is read before the channel list, and bytes 1 to 3 are skipped. The sixteen
  /// one-byte IDs sit at 4 to 19 and the name at 20 to 52.
  /// </summary>
  public AREA_T ParseAreaLegacy(byte[] argTemp)
  {
    AREA_T B = new AREA_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    intTemp+=3;
    B.ucnChId = new UInt16[16];
    for (int i = 0; i < 16; i++)
    {
      B.ucnChId[i] = argTemp[intTemp];
      intTemp++;
    }
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33; 
    return B;
  }

  /// <summary>
  /// Copies a fixed 281-byte block from offset 4, after ucId and three skipped bytes, so the buffer
  /// needs at least 285 bytes even when the text is shorter.
  /// </summary>
  public PRESET_SMS_T ParsePresetSmsLegacy(byte[] argTemp)
  {
    PRESET_SMS_T B = new PRESET_SMS_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    intTemp+=3;
    B.ucnData = new byte[281];
    Array.Copy(argTemp, intTemp, B.ucnData, 0, B.ucnData.Length);
    return B;
  }

  /// <summary>
  /// Receive and transmit frequencies are 4-byte values at 0 and 4, and a one-byte ucChId is at 8.
  /// Single-byte settings run 9 to 18 and 20 to 22, with 19 and 23 skipped. The analog block is 24
  /// to 55, the digital block 56 to 63 and the name 64 to 96, so at least 97 bytes are needed.
  /// </summary>
  public CHANNEL_PARA_T ParseChannelParaLegacy(byte[] argTemp)
  {
    CHANNEL_PARA_T B = new CHANNEL_PARA_T();
    Int32 intTemp = 0;
    byte[] buTemp = new byte[4];

    Array.Copy(argTemp, intTemp, buTemp, 0, buTemp.Length);
    // BitConverter uses the host's byte order, so on a little-endian machine bytes 00 E1 F5 05
    // give 0x05F5E100, which is 100000000.
    B.uiRxFreq = BitConverter.ToUInt32(buTemp , 0 );
    intTemp += 4;
    buTemp = new byte[4];
    Array.Copy(argTemp , intTemp , buTemp ,0 , buTemp.Length );
    B.uiTxFreq = BitConverter.ToUInt32(buTemp ,0);
    intTemp += 4;
    B.ucChId = argTemp[intTemp];
    intTemp++;
    B.ucChannelType = argTemp[intTemp];
    intTemp++;
    B.ucScanId = argTemp[intTemp];
    intTemp++;
    B.ucAutoScan = argTemp[intTemp];
    intTemp++;
    B.ucAllowUnLink = argTemp[intTemp];
    intTemp++;
    B.ucOnlyRx = argTemp[intTemp];
    intTemp++;
    B.ucAlarmId = argTemp[intTemp];
    intTemp++;
    B.ucEgyAlarmShow = argTemp[intTemp];
    intTemp++;
    B.ucEgyAlarmAck = argTemp[intTemp];
    intTemp++;
    B.ucEgyCallShow = argTemp[intTemp];
    intTemp++;
    B.ucTxPower = argTemp[intTemp];
    intTemp++;
    intTemp++;
    B.ucTOT = argTemp[intTemp];
    intTemp++;
    B.ucTOTKeyRelay = argTemp[intTemp];
    intTemp++;
    B.ucIsSwoon = argTemp[intTemp];
    intTemp++;
    intTemp++;
    // The analog block is copied out so that ByteToAnalogChannel can read its fields from offset
    // 0.
    buTemp = new byte[32];
    Array.Copy(argTemp, intTemp, buTemp, 0, buTemp.Length);
    B.tAnalog = ByteToAnalogChannel(buTemp);
    buTemp.CopyTo(argTemp, intTemp);
    intTemp += 32;
    buTemp = new byte[8];
    Array.Copy(argTemp, intTemp, buTemp, 0, buTemp.Length);
    B.tDigital = this.ByteToDigitalChannel(buTemp);
    intTemp += 8;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    return B;
  }

  /// <summary>
  /// Reads the first 29 of the 32 bytes it is given. These are eight one-byte fields, a 2-byte
  /// usScrambledFre at 8 to 9, six one-byte fields at 10 to 15, the four 2-byte CTCSS and DCS codes
  /// at 16 to 23, and five one-byte mode fields at 24 to 28. Bytes 29 to 31 are not read.
  /// </summary>
  private ANALOG_CH_T ByteToAnalogChannel(byte[] argTemp)
  {
    ANALOG_CH_T B = new ANALOG_CH_T();
    Int32 intTemp = 0;
    byte[] btTemp = new byte[2];

    B.ucSignalType = argTemp[intTemp];
    intTemp++;
    B.ucPropertyId = argTemp[intTemp];
    intTemp++;
    B.ucNoSendInResetTime = argTemp[intTemp];
    intTemp++;
    B.ucBandWidth = argTemp[intTemp];
    intTemp++;
    B.ucSharpen = argTemp[intTemp];
    intTemp++;
    B.ucCompandingEnable = argTemp[intTemp];
    intTemp++;
    B.ucSquelchLevel = argTemp[intTemp];
    intTemp++;
    B.ucScrambleEnable = argTemp[intTemp];
    intTemp++;
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    // Two bytes in host order, so on a little-endian machine 10 27 gives 0x2710, which is 10000.
    B.usScrambledFre = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    B.ucAutoResetTime = argTemp[intTemp];
    intTemp++;
    B.ucCallRespondTime = argTemp[intTemp];
    intTemp++;
    B.ucSTEEnable = argTemp[intTemp];
    intTemp++;
    B.ucDecodeType = argTemp[intTemp];
    intTemp++;
    B.ucCodeType = argTemp[intTemp];
    intTemp++;
    B.ucRxSignalSysId = argTemp[intTemp];
    intTemp++;
    //----------   解码CTCSS
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.usDecodeCtcss = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    //----------   解码DCS
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.usDecodeDcs = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    //----------   编码CTCSS
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.usCodeCtcss = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    //----------   编码DCS
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.usCodeDcs = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    B.ucRxSqlMode = argTemp[intTemp];
    intTemp++;
    B.ucMonitorSqlMode = argTemp[intTemp];
    intTemp++;
    B.ucChannelSqlMode = argTemp[intTemp];
    intTemp++;
    B.ucAutoResetMode = argTemp[intTemp];
    intTemp++;
    B.ucAnaAllowMode = argTemp[intTemp];
    intTemp++;

    return B;  
  }

  /// <summary>
  /// Reads seven one-byte fields from bytes 0 to 6 of the 8-byte block; byte 7 is not read.
  /// </summary>
  private DIGITAL_CH_T ByteToDigitalChannel(byte[] argTemp)
  {
    DIGITAL_CH_T B = new DIGITAL_CH_T();
    Int32 intTemp = 0;

    B.ucColorCode = argTemp[intTemp];
    intTemp++;
    B.ucRptTime = argTemp[intTemp];
    intTemp++;
    B.ucRxGoupId = argTemp[intTemp];
    intTemp++;
    B.ucWorkMode = argTemp[intTemp];
    intTemp++;
    B.ucDefCallIdIndex = argTemp[intTemp];
    intTemp++;
    B.ucDigAllowMode = argTemp[intTemp];
    intTemp++;
    B.RoamParam = argTemp[intTemp];
    intTemp++;
    return B;
  }



  #region  20080613
  /// <summary>
  /// Same 60-byte layout as ParseGeneralParaWithoutPriority, except that byte 39 is read into
  /// ucLanguageType and byte 42 into ucCallPriority. ucPowerSave is left at its default.
  /// </summary>
  public GENERAL_PARA_T ParseGeneralPara(byte[] argTemp)
  {
    GENERAL_PARA_T B = new GENERAL_PARA_T();
    Int32 intTemp = 0;
    byte[] btTemp = new byte[33];

    B.ucnDeviceName = btTemp;
    Array.Copy(argTemp, intTemp, B.ucnDeviceName, 0, B.ucnDeviceName.Length);
    intTemp += 33;
    B.ucnPassword = new byte[6];
    Array.Copy(argTemp, intTemp, B.ucnPassword, 0, B.ucnPassword.Length);
    intTemp += 6;
    B.ucLanguageType = argTemp[intTemp];
    intTemp++;
    B.ucVoiceLevel = argTemp[intTemp];
    intTemp++;
    B.ucVoiceDelay = argTemp[intTemp];
    intTemp++;
    B.ucCallPriority = argTemp[intTemp];
    intTemp++;
    B.ucDisableAllLed = argTemp[intTemp];
    intTemp++;
    B.ucFreqShow = argTemp[intTemp];
    intTemp++;
    B.ucMenuClose = argTemp[intTemp];
    intTemp++;
    B.ucAllowBeSmoonned = argTemp[intTemp];
    intTemp++;
    B.ucAllowBeKilled = argTemp[intTemp];
    intTemp++;
    B.ucAllowBeMonitored = argTemp[intTemp];
    intTemp++;
    B.ucBeMonitoredTime = argTemp[intTemp];
    intTemp++;
    B.ucVrCompressionRatio = argTemp[intTemp];
    intTemp++;
    B.ucDisableVoice = argTemp[intTemp];
    intTemp++;
    B.ucVoiceTip = argTemp[intTemp];
    intTemp++;
    B.ucChannelIdleTip = argTemp[intTemp];
    intTemp++;
    B.ucCallAllowTpye = argTemp[intTemp];
    intTemp++;
    B.ucLowPowerTip = argTemp[intTemp];
    intTemp++;
    B.ucSideTone = argTemp[intTemp];
    intTemp++;
    B.ucDecodeRightTip = argTemp[intTemp];
    intTemp++;
    B.ucContactShow = argTemp[intTemp];
    intTemp++;
    B.ucnVoiceRecord = argTemp[intTemp];
    intTemp++;
    return B;
  }

  /// <summary>
  /// Bytes 0 to 2 are id, type and mode, byte 3 is skipped and ucChId is 2 bytes at 4 to 5. Three
  /// one-byte fields follow at 6 to 8, the name fills 9 to 41 and ucTXInterrupt is byte 42, so 43
  /// bytes are needed.
  /// </summary>
  public DIGITAL_ALARM_SYS_T ParseDigitalAlarmSys(byte[] argTemp)
  {
    DIGITAL_ALARM_SYS_T B = new DIGITAL_ALARM_SYS_T();
    Int32 intTemp = 0;
    byte[] btTemp;

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucType = argTemp[intTemp];
    intTemp++;
    B.ucMode = argTemp[intTemp];
    intTemp++;
    intTemp++;
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.ucChId = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    B.ucNoPolite = argTemp[intTemp];
    intTemp++;
    B.ucPolite = argTemp[intTemp];
    intTemp++;
    B.ucHotMicTime = argTemp[intTemp];
    intTemp++;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33;
    B.ucTXInterrupt = argTemp[intTemp];
    return B;
  }

  /// <summary>
  /// Differs from the legacy layout by a 2-byte ucChId at 4 to 5, placed before ucMessageId, which
  /// pushes the later fields up. ucMessageId moves to 6, ucPoliteSendCounts to 16, the name to 17
  /// to 49 and ucAutoEmergencyCall to 50, 51 bytes in all.
  /// </summary>
  public ANALOG_ALARM_SYS_T ParseAnalogAlarmSys(byte[] argTemp)
  {
    ANALOG_ALARM_SYS_T B = new ANALOG_ALARM_SYS_T();
    Int32 intTemp = 0; 
    byte[] btTemp;

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucType = argTemp[intTemp];
    intTemp++;
    B.ucMode = argTemp[intTemp];
    intTemp++;
    B.ucSignalType = argTemp[intTemp];
    intTemp++;
    btTemp = new byte[2]; 
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.ucChId = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    B.ucMessageId = argTemp[intTemp];
    intTemp++;
    B.ucLocalAlarm = argTemp[intTemp];
    intTemp++;
    B.ucAlarmTime = argTemp[intTemp];
    intTemp++;
    B.ucAlarmCounts = argTemp[intTemp];
    intTemp++;
    B.ucAlarmSqlMode = argTemp[intTemp];
    intTemp++;
    B.ucEmergencyCallCounts = argTemp[intTemp];
    intTemp++;
    B.ucHotMicTime = argTemp[intTemp];
    intTemp++;
    B.ucKeepRxTime = argTemp[intTemp];
    intTemp++;
    B.ucBackGroundTip = argTemp[intTemp];
    intTemp++;
    B.ucUnPoliteSendCounts = argTemp[intTemp];
    intTemp++;
    B.ucPoliteSendCounts = argTemp[intTemp];
    intTemp++;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33;
    B.ucAutoEmergencyCall = argTemp[intTemp];
    intTemp++;
    return B;
  }

  /// <summary>
  /// Id, member count and sample time sit at 0 to 2, and byte 3 is skipped, so ucPriWaitTime stays
  /// at its default. Sixteen 2-byte channel IDs fill 4 to 35 and ucAck is at 36, with bytes 37 to
  /// 39 skipped. The three 2-byte channel IDs fill 40 to 45 and the name 46 to 78, so 79 bytes are
  /// needed.
  /// </summary>
  public SCAN_T ParseScan(byte[] argTemp)
  {
    SCAN_T B = new SCAN_T();
    Int32 intTemp = 0;
    byte[] btTemp=new byte[2];

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucMemberNum = argTemp[intTemp];
    intTemp++;
    B.ucPriSampTime = argTemp[intTemp];
    intTemp++;
    intTemp++;
    B.ucnChId = new UInt16[16];
    // Channel i sits at 4 + 2i, so the last one, i = 15, is at bytes 34 and 35.
    for (int i = 0; i < 16; i++)
    {
      btTemp = new byte[2];
      Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
      B.ucnChId[i] = BitConverter.ToUInt16(btTemp, 0);
      intTemp += 2;
    }
    B.ucAck = argTemp[intTemp];
    intTemp++;
    intTemp+=3;
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.ucFirstPriChId = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.ucSecondPriChId = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.ucTxChId = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33;
    return B;

  }

  /// <summary>
  /// Same header as ParseRoamLegacy, but the sixteen channel IDs are 2 bytes each at 4 to 35, which
  /// moves the name to 36 to 68.
  /// </summary>
  public ROAM_T ParseRoam(byte[] argTemp)
  {
    ROAM_T B = new ROAM_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    B.ucIdNum = argTemp[intTemp];
    intTemp++;
    B.ucRSSINum = argTemp[intTemp];
    intTemp++;
    intTemp++;
  byte[] btTemp = new byte[2];
    B.ucnChId = new UInt16[16];
    for (int i = 0; i < 16; i++)
    {
      btTemp = new byte[2];
      Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
      B.ucnChId[i] =  BitConverter.ToUInt16(btTemp, 0);
      intTemp += 2;
    }
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33;
    return B;
  }

  /// <summary>
  /// Like ParseAreaLegacy, but with 2-byte channel IDs at 4 to 35 and the name at 36 to 68, 69
  /// bytes in all.
  /// </summary>
  public AREA_T ParseArea(byte[] argTemp)
  {
    AREA_T B = new AREA_T();
    Int32 intTemp = 0;
    byte[] btTemp = new byte[2]; 
    B.ucId = argTemp[intTemp];
    intTemp++;
    intTemp += 3;
    B.ucnChId = new UInt16[16];
    for (int i = 0; i < 16; i++)
    {
      btTemp = new byte[2];
      Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
      B.ucnChId[i] = BitConverter.ToUInt16(btTemp, 0);
      intTemp += 2;
    }
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    intTemp += 33;
    return B;
  }

  /// <summary>
  /// Copies 514 bytes from offset 4, so at least 518 bytes are needed.
  /// </summary>
  public PRESET_SMS_T ParsePresetSms(byte[] argTemp)
  {
    PRESET_SMS_T B = new PRESET_SMS_T();
    Int32 intTemp = 0;

    B.ucId = argTemp[intTemp];
    intTemp++;
    intTemp += 3;
    B.ucnData = new byte[514];
    Array.Copy(argTemp, intTemp, B.ucnData, 0, B.ucnData.Length);
    return B;
  }

  /// <summary>
  /// The 2-byte ucChId at 8 to 9 takes the place of the legacy one-byte ID and of the byte skipped
  /// after ucTxPower. Single-byte settings therefore run from 10 to 22 and byte 23 is skipped. The
  /// analog block, digital block and name stay at 24, 56 and 64, as in ParseChannelParaLegacy.
  /// </summary>
  public CHANNEL_PARA_T ParseChannelPara(byte[] argTemp)
  {
    CHANNEL_PARA_T B = new CHANNEL_PARA_T();
    Int32 intTemp = 0;
    byte[] buTemp = new byte[4];
    byte[] btTemp = new byte[2];

    Array.Copy(argTemp, intTemp, buTemp, 0, buTemp.Length);
    B.uiRxFreq = BitConverter.ToUInt32(buTemp, 0);
    intTemp += 4;
    buTemp = new byte[4];
    Array.Copy(argTemp, intTemp, buTemp, 0, buTemp.Length);
    B.uiTxFreq = BitConverter.ToUInt32(buTemp, 0);
    intTemp += 4;
    btTemp = new byte[2];
    Array.Copy(argTemp, intTemp, btTemp, 0, btTemp.Length);
    B.ucChId = BitConverter.ToUInt16(btTemp, 0);
    intTemp += 2;

    B.ucChannelType = argTemp[intTemp];
    intTemp++;
    B.ucScanId = argTemp[intTemp];
    intTemp++;
    B.ucAutoScan = argTemp[intTemp];
    intTemp++;
    B.ucAllowUnLink = argTemp[intTemp];
    intTemp++;
    B.ucOnlyRx = argTemp[intTemp];
    intTemp++;
    B.ucAlarmId = argTemp[intTemp];
    intTemp++;
    B.ucEgyAlarmShow = argTemp[intTemp];
    intTemp++;
    B.ucEgyAlarmAck = argTemp[intTemp];
    intTemp++;
    B.ucEgyCallShow = argTemp[intTemp];
    intTemp++;
    B.ucTxPower = argTemp[intTemp];
    intTemp++;
    B.ucTOT = argTemp[intTemp];
    intTemp++;
    B.ucTOTKeyRelay = argTemp[intTemp];
    intTemp++;
    B.ucIsSwoon = argTemp[intTemp];
    intTemp++;
    intTemp++;
    buTemp = new byte[32];
    Array.Copy(argTemp, intTemp, buTemp, 0, buTemp.Length);
    B.tAnalog = ByteToAnalogChannel(buTemp);
    buTemp.CopyTo(argTemp, intTemp);
    intTemp += 32;
    buTemp = new byte[8];
    Array.Copy(argTemp, intTemp, buTemp, 0, buTemp.Length);
    B.tDigital = this.ByteToDigitalChannel(buTemp);
    intTemp += 8;
    B.ucnName = new byte[33];
    Array.Copy(argTemp, intTemp, B.ucnName, 0, B.ucnName.Length);
    return B;
  }
  #endregion

}
