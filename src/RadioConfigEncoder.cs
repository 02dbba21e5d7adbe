/*
 * Serializes radio configuration structures into fixed-length byte blocks, one block per record
 * type. Each field is written at a fixed offset into a new zero-filled array, so any byte that no
 * field writes stays zero and acts as padding. Methods come in two families. The plain ones store
 * each channel id as one byte, while the Wide ones give channel ids two bytes through BitConverter
 * and move later fields to make room. Both channel encoders build their analog and digital
 * sub-blocks with the same two private helpers, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AppConfig.Model;

/// <summary>
/// 将结构体数据转成字节数据
/// </summary>
public sealed class RadioConfigEncoder
{
	/// <summary>
	/// 通用数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeGeneralPara( GENERAL_PARA_T cs )
	{
		// The device name has 33 bytes (0–32) before the password at 33, and the password has 6
		// bytes before byte 39. CopyTo throws if a source would run past the end of the 60-byte
		// array.
		var bytes = new byte[ 60 ];

		cs.ucnDeviceName.CopyTo( bytes, 0 );//设备名称
		cs.ucnPassword.CopyTo( bytes, 33 );
		bytes[ 39 ] = cs.ucLanguageType;
		bytes[ 40 ] = cs.ucVoiceLevel;

		bytes[ 41 ] = cs.ucVoiceDelay;
		// Byte 42 carries ucPowerSave here, while EncodeGeneralParaWide puts ucCallPriority in the
		// same slot. That is the only difference between the two layouts.
		bytes[ 42 ] = cs.ucPowerSave;
		bytes[ 43 ] = cs.ucDisableAllLed;
		bytes[ 44 ] = cs.ucFreqShow;
		bytes[ 45 ] = cs.ucMenuClose;
		bytes[ 46 ] = cs.ucAllowBeSmoonned;
		bytes[ 47 ] = cs.ucAllowBeKilled;
		bytes[ 48 ] = cs.ucAllowBeMonitored;
		bytes[ 49 ] = cs.ucBeMonitoredTime;
		bytes[ 50 ] = cs.ucVrCompressionRatio;
		bytes[ 51 ] = cs.ucDisableVoice;
		bytes[ 52 ] = cs.ucVoiceTip;
		bytes[ 53 ] = cs.ucChannelIdleTip;
		bytes[ 54 ] = cs.ucCallAllowTpye;
		bytes[ 55 ] = cs.ucLowPowerTip;
		bytes[ 56 ] = cs.ucSideTone;
		bytes[ 57 ] = cs.ucDecodeRightTip;
		bytes[ 58 ] = cs.ucContactShow;
		bytes[ 59 ] = cs.ucnVoiceRecord;

		return bytes;
	}

	/// <summary>
	/// 数字报警系统
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeDigitalAlarmSys( DIGITAL_ALARM_SYS_T cs )
	{
		var bytes = new byte[ 44 ];
		// Byte 7 is never written and stays zero, so the name starts at 8 and may take the
		// remaining 36 bytes of the 44-byte block.
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucType;
		bytes[ 2 ] = cs.ucMode;
		// In the default unchecked context the (byte) cast keeps only the low eight bits, so a
		// channel id of 300 is stored as 44. The Wide form keeps two bytes instead.
		bytes[ 3 ] = ( byte )cs.ucChId;
		bytes[ 4 ] = cs.ucNoPolite;
		bytes[ 5 ] = cs.ucPolite;
		bytes[ 6 ] = cs.ucHotMicTime;

		cs.ucnName.CopyTo( bytes, 8 );

		return bytes;
	}

	/// <summary>
	/// 模拟报警系统
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeAnalogAlarmSys( ANALOG_ALARM_SYS_T cs )
	{
		var bytes = new byte[ 52 ];
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucType;
		bytes[ 2 ] = cs.ucMode;
		bytes[ 3 ] = cs.ucSignalType;
		bytes[ 4 ] = cs.ucMessageId;
		bytes[ 5 ] = ( byte )cs.ucChId;
		bytes[ 6 ] = cs.ucLocalAlarm;
		bytes[ 7 ] = cs.ucAlarmTime;
		bytes[ 8 ] = cs.ucAlarmCounts;
		bytes[ 9 ] = cs.ucAlarmSqlMode;
		bytes[ 10 ] = cs.ucEmergencyCallCounts;
		bytes[ 11 ] = cs.ucHotMicTime;
		bytes[ 12 ] = cs.ucKeepRxTime;
		bytes[ 13 ] = cs.ucBackGroundTip;
		bytes[ 14 ] = cs.ucUnPoliteSendCounts;
		bytes[ 15 ] = cs.ucPoliteSendCounts;
		// The name has 33 bytes (16–48) before ucAutoEmergencyCall at 49, and bytes 50 and 51 stay
		// zero.
		cs.ucnName.CopyTo( bytes, 16 );

		bytes[ 49 ] = cs.ucAutoEmergencyCall;
		return bytes;
	}

	/// <summary>
	/// 扫描数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeScan( SCAN_T cs )
	{
		var bytes = new byte[ 60 ];
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucMemberNum;
		bytes[ 2 ] = cs.ucPriSampTime;
		bytes[ 3 ] = cs.ucPriWaitTime;
		// The loop reads exactly entries 0–15 of ucnChId, so that collection needs at least 16
		// items or indexing throws. Each id is truncated to one byte at offsets 4–19.
		for( var r = 0; r < 16; r++ )
		{
			bytes[ 4 + r ] = ( byte )cs.ucnChId[ r ];
		}
		bytes[ 20 ] = cs.ucAck;
		bytes[ 21 ] = ( byte )cs.ucFirstPriChId;
		bytes[ 22 ] = ( byte )cs.ucSecondPriChId;
		bytes[ 23 ] = ( byte )cs.ucTxChId;
		// The name gets bytes 24–59, 36 bytes in all.
		cs.ucnName.CopyTo( bytes, 24 );

		return bytes;
	}

	/// <summary>
	/// 漫游数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeRoam( ROAM_T cs )
	{
		var bytes = new byte[ 56 ];
		// Byte 3 is never written, so the channel list starts at offset 4 as in EncodeScan and
		// EncodeArea. The name takes the last 36 bytes, starting at 20.
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucIdNum;
		bytes[ 2 ] = cs.ucRSSINum;
		for( var r = 0; r < 16; r++ )
		{
			bytes[ 4 + r ] = ( byte )cs.ucnChId[ r ];
		}
		cs.ucnName.CopyTo( bytes, 20 );
		return bytes;
	}

	/// <summary>
	/// 区域数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeArea( AREA_T cs )
	{
		// This uses the same layout as EncodeRoam, but bytes 1–3 are never written.
		var bytes = new byte[ 56 ];
		bytes[ 0 ] = cs.ucId;
		for( var r = 0; r < 16; r++ )
		{
			bytes[ 4 + r ] = ( byte )cs.ucnChId[ r ];
		}
		cs.ucnName.CopyTo( bytes, 20 );
		return bytes;
	}

	/// <summary>
	/// 预设短信数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodePresetSms( PRESET_SMS_T cs )
	{
		// Bytes 1–3 stay zero. The message data starts at 4 and may take up to 281 bytes before
		// CopyTo throws.
		var bytes = new byte[ 285 ];
		bytes[ 0 ] = cs.ucId;
		cs.ucnData.CopyTo( bytes, 4 );
		return bytes;
	}

	/// <summary>
	/// 通道数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeChannelPara( CHANNEL_PARA_T cs )
	{
		var bytes = new byte[ 100 ];
		// Each frequency gets a four-byte slot, written in the machine's byte order because
		// BitConverter follows BitConverter.IsLittleEndian.
		System.BitConverter.GetBytes( cs.uiRxFreq ).CopyTo( bytes, 0 );
		System.BitConverter.GetBytes( cs.uiTxFreq ).CopyTo( bytes, 4 );
		bytes[ 8 ] = ( byte )cs.ucChId;
		bytes[ 9 ] = cs.ucChannelType;
		bytes[ 10 ] = cs.ucScanId;
		bytes[ 11 ] = cs.ucAutoScan;
		bytes[ 12 ] = cs.ucAllowUnLink;
		bytes[ 13 ] = cs.ucOnlyRx;
		bytes[ 14 ] = cs.ucAlarmId;
		bytes[ 15 ] = cs.ucEgyAlarmShow;
		bytes[ 16 ] = cs.ucEgyAlarmAck;
		bytes[ 17 ] = cs.ucEgyCallShow;
		bytes[ 18 ] = cs.ucTxPower;
		// Byte 19 is skipped in this layout, and byte 23 stays zero in both channel layouts.
		bytes[ 20 ] = cs.ucTOT;
		bytes[ 21 ] = cs.ucTOTKeyRelay;
		bytes[ 22 ] = cs.ucIsSwoon;
		// The analog sub-block fills offsets 24–55 and the digital one fills 56–63. These are
		// exactly the 32 and 8 bytes the helpers return, which leaves 64–99 (36 bytes) for the
		// name.
		var cj = EncodeAnalogCh( cs.tAnalog );
		cj.CopyTo( bytes, 24 );
		cj = EncodeDigitalCh( cs.tDigital );
		cj.CopyTo( bytes, 56 );

		cs.ucnName.CopyTo( bytes, 64 );
		return bytes;
	}
	/// <summary>
	/// Builds the 32-byte analog sub-block shared by both channel encoders. Bytes 29–31 stay zero.
	/// </summary>
	byte[ ] EncodeAnalogCh( ANALOG_CH_T cs )
	{
		var bytes = new byte[ 32 ];
		bytes[ 0 ] = cs.ucSignalType;
		bytes[ 1 ] = cs.ucPropertyId;
		bytes[ 2 ] = cs.ucNoSendInResetTime;
		bytes[ 3 ] = cs.ucBandWidth;
		bytes[ 4 ] = cs.ucSharpen;
		bytes[ 5 ] = cs.ucCompandingEnable;
		bytes[ 6 ] = cs.ucSquelchLevel;
		bytes[ 7 ] = cs.ucScrambleEnable;
		// The offsets 8, 16, 18, 20 and 22 leave two bytes for each of these values. They are
		// written in machine order, so a two-byte 0x1234 lands as 34 12 on a little-endian host.
		System.BitConverter.GetBytes( cs.usScrambledFre ).CopyTo( bytes, 8 );
		bytes[ 10 ] = cs.ucAutoResetTime;
		bytes[ 11 ] = cs.ucCallRespondTime;
		bytes[ 12 ] = cs.ucSTEEnable;
		bytes[ 13 ] = cs.ucDecodeType;
		bytes[ 14 ] = cs.ucCodeType;
		bytes[ 15 ] = cs.ucRxSignalSysId;
		System.BitConverter.GetBytes( cs.usDecodeCtcss ).CopyTo( bytes, 16 );
		System.BitConverter.GetBytes( cs.usDecodeDcs ).CopyTo( bytes, 18 );
		System.BitConverter.GetBytes( cs.usCodeCtcss ).CopyTo( bytes, 20 );
		System.BitConverter.GetBytes( cs.usCodeDcs ).CopyTo( bytes, 22 );
		bytes[ 24 ] = cs.ucRxSqlMode;
		bytes[ 25 ] = cs.ucMonitorSqlMode;
		bytes[ 26 ] = cs.ucChannelSqlMode;
		bytes[ 27 ] = cs.ucAutoResetMode;
		bytes[ 28 ] = cs.ucAnaAllowMode;
		return bytes;
	}
	byte[ ] EncodeDigitalCh( DIGITAL_CH_T cs )
	{
		// Builds the 8-byte digital sub-block. Byte 7 is never written.
		var bytes = new byte[ 8 ];
		bytes[ 0 ] = cs.ucColorCode;
		bytes[ 1 ] = cs.ucRptTime;
		bytes[ 2 ] = cs.ucRxGoupId;
		bytes[ 3 ] = cs.ucWorkMode;
		bytes[ 4 ] = cs.ucDefCallIdIndex;
		bytes[ 5 ] = cs.ucDigAllowMode;
		bytes[ 6 ] = cs.RoamParam;
		return bytes;
	}

	/// <summary>
	/// Every offset matches EncodeGeneralPara except byte 42.
	/// </summary>
	public byte[ ] EncodeGeneralParaWide( GENERAL_PARA_T cs )
	{
		var bytes = new byte[ 60 ];

		cs.ucnDeviceName.CopyTo( bytes, 0 );//设备名称
		cs.ucnPassword.CopyTo( bytes, 33 );

		bytes[ 39 ] = cs.ucLanguageType;
		bytes[ 40 ] = cs.ucVoiceLevel;

		bytes[ 41 ] = cs.ucVoiceDelay;
		bytes[ 42 ] = cs.ucCallPriority;
		bytes[ 43 ] = cs.ucDisableAllLed;
		bytes[ 44 ] = cs.ucFreqShow;
		bytes[ 45 ] = cs.ucMenuClose;
		bytes[ 46 ] = cs.ucAllowBeSmoonned;
		bytes[ 47 ] = cs.ucAllowBeKilled;
		bytes[ 48 ] = cs.ucAllowBeMonitored;
		bytes[ 49 ] = cs.ucBeMonitoredTime;
		bytes[ 50 ] = cs.ucVrCompressionRatio;
		bytes[ 51 ] = cs.ucDisableVoice;
		bytes[ 52 ] = cs.ucVoiceTip;
		bytes[ 53 ] = cs.ucChannelIdleTip;
		bytes[ 54 ] = cs.ucCallAllowTpye;
		bytes[ 55 ] = cs.ucLowPowerTip;
		bytes[ 56 ] = cs.ucSideTone;
		bytes[ 57 ] = cs.ucDecodeRightTip;
		bytes[ 58 ] = cs.ucContactShow;
		bytes[ 59 ] = cs.ucnVoiceRecord;

		return bytes;
	}
	/// <summary>
	/// 数字报警系统
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeDigitalAlarmSysWide( DIGITAL_ALARM_SYS_T cs )
	{
		var bytes = new byte[ 44 ];
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucType;
		bytes[ 2 ] = cs.ucMode;
		// The channel id takes bytes 4–5, so byte 3 stays zero and the following fields sit later
		// than in the plain layout. The name gets 33 bytes (9–41), and ucTXInterrupt, which the
		// plain form does not write, sits at 42.
		var chId = System.BitConverter.GetBytes( cs.ucChId );
		chId.CopyTo( bytes, 4 );
		bytes[ 6 ] = cs.ucNoPolite;
		bytes[ 7 ] = cs.ucPolite;
		bytes[ 8 ] = cs.ucHotMicTime;
		cs.ucnName.CopyTo( bytes, 9 );
		bytes[ 42 ] = cs.ucTXInterrupt;
		return bytes;
	}

	/// <summary>
	/// 模拟报警系统
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeAnalogAlarmSysWide( ANALOG_ALARM_SYS_T cs )
	{
		var bytes = new byte[ 52 ];
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucType;
		bytes[ 2 ] = cs.ucMode;
		bytes[ 3 ] = cs.ucSignalType;
		// The two-byte id sits between ucSignalType and ucMessageId. From ucLocalAlarm on, every
		// field moves one byte further than in EncodeAnalogAlarmSys: the name takes 17–49,
		// ucAutoEmergencyCall sits at 50, and byte 51 stays zero.
		var chId = System.BitConverter.GetBytes( cs.ucChId );
		chId.CopyTo( bytes, 4 );//6
		bytes[ 6 ] = cs.ucMessageId;
		bytes[ 7 ] = cs.ucLocalAlarm;
		bytes[ 8 ] = cs.ucAlarmTime;
		bytes[ 9 ] = cs.ucAlarmCounts;
		bytes[ 10 ] = cs.ucAlarmSqlMode;
		bytes[ 11 ] = cs.ucEmergencyCallCounts;
		bytes[ 12 ] = cs.ucHotMicTime;
		bytes[ 13 ] = cs.ucKeepRxTime;
		bytes[ 14 ] = cs.ucBackGroundTip;
		bytes[ 15 ] = cs.ucUnPoliteSendCounts;
		bytes[ 16 ] = cs.ucPoliteSendCounts;
		cs.ucnName.CopyTo( bytes, 17 );

		bytes[ 50 ] = cs.ucAutoEmergencyCall;
		return bytes;
	}

	/// <summary>
	/// 扫描数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeScanWide( SCAN_T cs )
	{
		// ucPriWaitTime is not written in this layout, so byte 3 stays zero.
		var bytes = new byte[ 80 ];
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucMemberNum;
		bytes[ 2 ] = cs.ucPriSampTime;

		// The initial two-byte array is only replaced, since each GetBytes call returns a new
		// array. Id r goes to 4 + r*2, so id 15 occupies 34–35 and the list ends just before ucAck
		// at 36.
		var bytesTamp = new byte[ 2 ];
		for( var r = 0; r < 16; r++ )
		{
			bytesTamp = System.BitConverter.GetBytes( cs.ucnChId[ r ] );
			bytesTamp.CopyTo( bytes, 4 + r * 2 );
		}
		bytes[ 36 ] = cs.ucAck;

		// Bytes 37–39 stay zero. The three ids take two bytes each at 40, 42 and 44, and the name
		// fills 46–79 (34 bytes).
		bytesTamp = System.BitConverter.GetBytes( cs.ucFirstPriChId );
		bytesTamp.CopyTo( bytes, 40 );

		bytesTamp = System.BitConverter.GetBytes( cs.ucSecondPriChId );
		bytesTamp.CopyTo( bytes, 42 );

		bytesTamp = System.BitConverter.GetBytes( cs.ucTxChId );
		bytesTamp.CopyTo( bytes, 44 );

		cs.ucnName.CopyTo( bytes, 46 );
		return bytes;
	}

	/// <summary>
	/// 漫游数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeRoamWide( ROAM_T cs )
	{
		// Channel ids occupy 4–35 at two bytes each, so the name moves from 20 to 36. The block
		// grows from 56 to 72 bytes and still keeps 36 bytes for the name.
		var bytes = new byte[ 72 ];
		bytes[ 0 ] = cs.ucId;
		bytes[ 1 ] = cs.ucIdNum;
		bytes[ 2 ] = cs.ucRSSINum;

		var bytesTamp = new byte[ 2 ];
		for( var r = 0; r < 16; r++ )
		{
			bytesTamp = System.BitConverter.GetBytes( cs.ucnChId[ r ] );
			bytesTamp.CopyTo( bytes, 4 + r * 2 );
		}
		cs.ucnName.CopyTo( bytes, 36 );
		return bytes;
	}

	/// <summary>
	/// 区域数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeAreaWide( AREA_T cs )
	{
		// The layout matches EncodeRoamWide, with bytes 1–3 never written.
		var bytes = new byte[ 72 ];
		bytes[ 0 ] = cs.ucId;

		var bytesTamp = new byte[ 2 ];
		for( var r = 0; r < 16; r++ )
		{
			bytesTamp = System.BitConverter.GetBytes( cs.ucnChId[ r ] );
			bytesTamp.CopyTo( bytes, 4 + r * 2 );
		}
		cs.ucnName.CopyTo( bytes, 36 );
		return bytes;
	}

	/// <summary>
	/// 预设短信数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodePresetSmsWide( PRESET_SMS_T cs )
	{
		// Bytes 1–3 stay zero, and the data has 516 bytes from offset 4.
		var bytes = new byte[ 520 ];
		bytes[ 0 ] = cs.ucId;

		cs.ucnData.CopyTo( bytes, 4 );
		return bytes;
	}

	/// <summary>
	/// 通道数据
	/// </summary>
	/// <param name="cs"></param>
	/// <returns></returns>
	public byte[ ] EncodeChannelParaWide( CHANNEL_PARA_T cs )
	{
		var bytes = new byte[ 100 ];
		System.BitConverter.GetBytes( cs.uiRxFreq ).CopyTo( bytes, 0 );
		System.BitConverter.GetBytes( cs.uiTxFreq ).CopyTo( bytes, 4 );
		// The two-byte id at 8–9 pushes ucChannelType through ucTxPower one byte later than in
		// EncodeChannelPara, which fills byte 19. From ucTOT at 20 onward, including both
		// sub-blocks and the name, the two layouts match.
		var chId = System.BitConverter.GetBytes( cs.ucChId );
		chId.CopyTo( bytes, 8 );
		bytes[ 10 ] = cs.ucChannelType;
		bytes[ 11 ] = cs.ucScanId;
		bytes[ 12 ] = cs.ucAutoScan;
		bytes[ 13 ] = cs.ucAllowUnLink;
		bytes[ 14 ] = cs.ucOnlyRx;
		bytes[ 15 ] = cs.ucAlarmId;
		bytes[ 16 ] = cs.ucEgyAlarmShow;
		bytes[ 17 ] = cs.ucEgyAlarmAck;
		bytes[ 18 ] = cs.ucEgyCallShow;
		bytes[ 19 ] = cs.ucTxPower;
		bytes[ 20 ] = cs.ucTOT;
		bytes[ 21 ] = cs.ucTOTKeyRelay;
		bytes[ 22 ] = cs.ucIsSwoon;

		var cj = EncodeAnalogCh( cs.tAnalog );
		cj.CopyTo( bytes, 24 );
		cj = EncodeDigitalCh( cs.tDigital );
		cj.CopyTo( bytes, 56 );
		cs.ucnName.CopyTo( bytes, 64 );
		return bytes;
	}
}
