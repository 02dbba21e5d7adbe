/*
 * Turns a RadioConfig into byte frames for download and builds short UTF-8 text commands.
 * BuildCommandFrame wraps a payload as start byte 0x02, command byte, two length bytes, payload,
 * checksum and end byte 0x03. The checksum is the sum of the payload bytes modulo 256. For
 * downloads the payload comes from BuildDataFrame, which picks one section of the config per
 * CommandCode and, for list sections, the element at index. BuildDataFrame only ever clears
 * hasMore, so the caller must set it to true and keep increasing index until it comes back false.
 * The remaining methods join a resolved prefix, a field name from GetFieldName and optional values
 * into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using AppConfig.Model;
public sealed class MessageFrameBuilder
{
    /// <summary>
    /// Encodes the sections that are not sent as a raw serialization: general parameters, areas,
    /// channels, scans, alarm systems, preset messages and roams.
    /// </summary>
    private RadioConfigEncoder encoder;
    /// <summary>
    /// Supplies the preset message list, which BuildDataFrame derives from the config on each call
    /// instead of reading a stored list.
    /// </summary>
    private PresetMessageConverter presetConverter;
    /// <summary>
    /// Opens every frame built by BuildCommandFrame and BuildAckFrame; the inner frame from
    /// BuildDataFrame has no start or end byte.
    /// </summary>
    private byte frameStart = 0x02;
    private byte frameEnd = 0x03;
    public MessageFrameBuilder()
    {
        this.encoder = new RadioConfigEncoder();
        this.presetConverter = new PresetMessageConverter();
    }
    /// <summary>
    /// Adds the bytes into an int and keeps the low 8 bits: {0xFF, 0x02} sums to 257 and gives 1,
    /// and an empty array gives 0.
    /// </summary>
    public byte ComputeChecksum(byte[] data)
    {
        int sum = 0;
        byte checksum = 0;
        for (int i = 0, length = data.Length; i < length; i++)
            sum += data[i];
        checksum = Convert.ToByte(sum % 256);
        return checksum;
    }
    private byte[] HexToBytes(string hex)
    {
        // The resolved separator is stripped before parsing; the text commands below use the same
        // string as their separator.
        hex = hex.Replace(StringResolver.ResolveString(1506437312), string.Empty);
        byte[] bytes = new byte[hex.Length / 2];
        for (int i = 0; i < hex.Length; i += 2)
            bytes[i / 2] = Convert.ToByte(hex.Substring(i, 0x2), 0x10);
        return bytes;
    }
    public byte[] HexToPaddedBytes(string hex, int size)
    {
        byte[] result = new byte[size];
        // Odd-length input gets a resolved prefix before parsing, because HexToBytes consumes the
        // digits in pairs.
        if (hex.Length % 2 == 1)
            hex = StringResolver.ResolveString(1506437661) + hex;
        byte[] bytes = this.HexToBytes(hex);
        // A result shorter than size is copied to the front of a zero-filled buffer: "0A" with
        // size 2 gives {0x0A, 0x00}.
        if (bytes.Length < size)
        {
            Array.Copy(bytes, 0, result, 0, bytes.Length);
        }
        else
        {
            // Otherwise the parsed array itself is returned, reversed in place, and it can be
            // longer than size: "1234" with size 2 gives {0x34, 0x12}.
            result = bytes;
            Array.Reverse(result);
        }
        return result;
    }
    /// <summary>
    /// Returns null for any command other than heartbeat, end or download, and for a download whose
    /// BuildDataFrame call yields no data.
    /// </summary>
    public byte[] BuildCommandFrame(CallDefinitions.FrameCommand command, CallDefinitions.CommandCode code, RadioConfig config, int index, ref bool hasMore)
    {
        int payloadLength;
        byte[] payload;
        string lengthHex;
        byte[] frame = null;
        byte[] lengthBytes = null;
        if (command == CallDefinitions.FrameCommand.TCP_CMDDATA_HEART || command == CallDefinitions.FrameCommand.TCP_CMDDATA_END)
        {
            // Fixed 10-byte layout: start, command, two length bytes, four payload bytes,
            // checksum, end.
            frame = new byte[10];
            frame[0] = this.frameStart;
            frame[1] = (byte)command;
            // Only the first payload byte carries the code, so the checksum equals the code value;
            // a code of 5 gives checksum 5.
            payload = new byte[4] { (byte)code, 0, 0, 0 };
            payloadLength = payload.Length;
            lengthHex = payloadLength.ToString(StringResolver.ResolveString(1506473161));
            byte[] headerLength = this.HexToPaddedBytes(lengthHex, 2);
            Array.Copy(headerLength, 0, frame, 2, 2);
            Array.Copy(payload, 0, frame, 4, payload.Length);
            // The checksum covers the payload only, not the start, command or length bytes.
            frame[frame.Length - 2] = this.ComputeChecksum(payload);
            frame[frame.Length - 1] = this.frameEnd;
        }
        else if (command == CallDefinitions.FrameCommand.TCP_CMDDATA_DOWNLOAD)
        {
            byte[] data = this.BuildDataFrame(code, config, index, ref hasMore);
            if (data != null)
            {
                // Six bytes of framing around the data: a 24-byte inner frame becomes a 30-byte
                // command frame.
                frame = new byte[6 + data.Length];
                frame[0] = this.frameStart;
                frame[1] = (byte)command;
                // The length field is built from the inner frame's byte count, which includes
                // BuildDataFrame's 4-byte header.
                lengthBytes = this.HexToPaddedBytes(data.Length.ToString(StringResolver.ResolveString(1506473161)), 2);
                Array.Copy(lengthBytes, 0, frame, 2, 2);
                Array.Copy(data, 0, frame, 4, data.Length);
                frame[frame.Length - 2] = this.ComputeChecksum(data);
                frame[frame.Length - 1] = this.frameEnd;
            }
        }
        return frame;
    }
    /// <summary>
    /// A heartbeat frame with an empty payload: zero length bytes and a zero checksum, which
    /// matches the checksum of no bytes.
    /// </summary>
    public byte[] BuildAckFrame()
    {
        byte[] frame = null;
        byte[] buffer = new byte[6] { 0, 0, 0, 0, 0, 0 };
        frame = buffer;
        frame[0] = this.frameStart;
        frame[1] = (byte)CallDefinitions.FrameCommand.TCP_CMDDATA_HEART;
        frame[frame.Length - 2] = (byte)0;
        frame[frame.Length - 1] = this.frameEnd;
        return frame;
    }
    /// <summary>
    /// Every single-record section is serialized whole and clears hasMore. Every list section
    /// encodes only the element at index, clears hasMore once index is the last position, and
    /// clears it with no data when the list is empty. Each case label decides which config section
    /// is sent, whatever the label's name suggests.
    /// </summary>
    public byte[] BuildDataFrame(CallDefinitions.CommandCode code, RadioConfig config, int index, ref bool hasMore)
    {
        byte[] frame;
        IList<PRESET_SMS_T> smsList;
        RadioDataHelper helper = new RadioDataHelper();
        helper.FindModel(helper.DecodeAsciiName(config.GetDeviceInfo().ucDeviceInfo));
        frame = null;
        byte[] data = null;
        switch (code)
        {
            case CallDefinitions.CommandCode.DPC_ZONE_1:
                hasMore = false;
                data = ObjectSerializer.RawSerialize(config.GetDeviceInfo()); break;
            case CallDefinitions.CommandCode.DPC_ZONE_2:
                hasMore = false;
                data = ObjectSerializer.RawSerialize(config.GetIdentityInfo()); break;
            case CallDefinitions.CommandCode.DPC_ZONE_3:
                hasMore = false;
                data = ObjectSerializer.RawSerialize(config.GetProgramKey()); break;
            case CallDefinitions.CommandCode.DPC_CONTACT:
                data = this.encoder.EncodeGeneralPara(config.GetGeneralParameters());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_SYSTEM_PARA:
                data = ObjectSerializer.RawSerialize(config.GetMenuSettings());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_GENERAL_PARA:
                data = ObjectSerializer.RawSerialize(config.GetFunctionKey());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_ID_ENABLE:
                if (config.GetAreas().Count > 0)
                {
                    data = this.encoder.EncodeArea(config.GetAreas()[index]);
                    if (index == config.GetAreas().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_ID_BLACM:
                if (config.GetChannelParameters().Count > 0)
                {
                    // ucIsSwoon is set to 0 on the record handed to EncodeChannelPara, so that
                    // field always goes out as 0.
                    CHANNEL_PARA_T channel = config.GetChannelParameters()[index];
                    channel.ucIsSwoon = (byte)0;
                    data = this.encoder.EncodeChannelPara(channel);
                    if (index == config.GetChannelParameters().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_NUISANCE_DEL_P:
                data = ObjectSerializer.RawSerialize(config.GetGpsSettings());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_FRONTPAGE_BUTTON:
                if (config.GetScanList().Count > 0)
                {
                    data = this.encoder.EncodeScan(config.GetScanList()[index]);
                    if (index == config.GetScanList().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_CHAN:
                if (config.GetAnalogAlarmSystems().Count > 0)
                {
                    data = this.encoder.EncodeAnalogAlarmSys(config.GetAnalogAlarmSystems()[index]);
                    if (index == config.GetAnalogAlarmSystems().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_FREQ:
                if (config.GetDigitalAlarmSystems().Count > 0)
                {
                    data = this.encoder.EncodeDigitalAlarmSys(config.GetDigitalAlarmSystems()[index]);
                    if (index == config.GetDigitalAlarmSystems().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_ALARM_PARA:
                data = ObjectSerializer.RawSerialize(config.GetDmrBaseSettings());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_AREA:
                if (config.GetDmrContacts().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetDmrContacts()[index]);
                    if (index == config.GetDmrContacts().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_LOCALE_AREA:
                if (config.GetDmrRxGroups().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetDmrRxGroups()[index]);
                    if (index == config.GetDmrRxGroups().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_SCAN_CHAN:
                // The list is rebuilt by the converter on every call, so each index in a download
                // sequence fetches it again.
                smsList = this.presetConverter.GetPresetSms(config);
                if (smsList.Count > 0)
                {
                    data = this.encoder.EncodePresetSms(smsList[index]);
                    if (index == smsList.Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_SCAN_ENABLE:
                if (config.GetTwoToneSystems().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetTwoToneSystems()[index]);
                    if (index == config.GetTwoToneSystems().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_SCAN_GROUP:
                if (config.GetTwoToneContacts().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetTwoToneContacts()[index]);
                    if (index == config.GetTwoToneContacts().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_CHAN_ENABLE:
                if (config.GetTwoToneProperties().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetTwoToneProperties()[index]);
                    if (index == config.GetTwoToneProperties().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_Allow_IP_INTRATE:
                data = ObjectSerializer.RawSerialize(config.GetFiveToneSignalConfig());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_Allow_AGENT_SIGN:
                if (config.GetFiveToneSequences().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetFiveToneSequences()[index]);
                    if (index == config.GetFiveToneSequences().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_Allow_AGENT_SIGN_PRIV:
                if (config.GetFiveToneMessages().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetFiveToneMessages()[index]);
                    if (index == config.GetFiveToneMessages().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_Durations_AGENT_SIGN:
                if (config.GetFiveToneDecodeDefinitions().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetFiveToneDecodeDefinitions()[index]);
                    if (index == config.GetFiveToneDecodeDefinitions().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_RANDOM_DORMANCY:
                if (config.GetFiveToneAutoReplies().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetFiveToneAutoReplies()[index]);
                    if (index == config.GetFiveToneAutoReplies().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_MATCH_TYPE:
                if (config.GetFiveToneSystems().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetFiveToneSystems()[index]);
                    if (index == config.GetFiveToneSystems().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_SKIP_PARA:
                if (config.GetFiveToneContacts().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetFiveToneContacts()[index]);
                    if (index == config.GetFiveToneContacts().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_GROUP_AGENT_FIELD:
                if (config.GetProperties().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetProperties()[index]);
                    if (index == config.GetProperties().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_GPS_PARA:
                data = ObjectSerializer.RawSerialize(config.GetDtmfSignalConfig());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_REMOTE_FUNC_ENABLE:
                if (config.GetDtmfMessages().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetDtmfMessages()[index]);
                    if (index == config.GetDtmfMessages().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_ANI_ENABLE:
                if (config.GetDtmfDecodeDefinitions().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetDtmfDecodeDefinitions()[index]);
                    if (index == config.GetDtmfDecodeDefinitions().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_TRUNK_PARA:
                if (config.GetDtmfAutoReplies().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetDtmfAutoReplies()[index]);
                    if (index == config.GetDtmfAutoReplies().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_IP_SMS_PARA:
                if (config.GetDtmfSystems().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetDtmfSystems()[index]);
                    if (index == config.GetDtmfSystems().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_TRUNK_RULES:
                if (config.GetDtmfContacts().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetDtmfContacts()[index]);
                    if (index == config.GetDtmfContacts().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_PRESET_SMS:
                if (config.GetSecondaryProperties().Count > 0)
                {
                    data = ObjectSerializer.RawSerialize(config.GetSecondaryProperties()[index]);
                    if (index == config.GetSecondaryProperties().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_HUNG_PARA:
                data = ObjectSerializer.RawSerialize(config.GetRoamInfo());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_ID_WHITELIST:
                if (config.GetRoams().Count > 0)
                {
                    data = this.encoder.EncodeRoam(config.GetRoams()[index]);
                    if (index == config.GetRoams().Count - 1)
                        hasMore = false;
                }
                else hasMore = false;
                break;
            case CallDefinitions.CommandCode.DPC_PTT_ASR_EVENT:
                data = ObjectSerializer.RawSerialize(config.GetScanInfo());
                hasMore = false; break;
            case CallDefinitions.CommandCode.DPC_MOD_ANLYS_EVT:
                data = ObjectSerializer.RawSerialize(config.GetRtcData());
                hasMore = false; break;
            // Neither this code nor an unknown one produces data or touches hasMore, so the method
            // returns null and BuildCommandFrame returns null in turn.
            case CallDefinitions.CommandCode.DPC_FINISH:
                break;
            default:
                break;
        }
        if (data != null)
        {
            // Four header bytes come before the data: byte 0 is the command code, byte 1 stays 0
            // and bytes 2 and 3 are filled next; 20 data bytes give a 24-byte frame.
            frame = new byte[data.Length + 4];
            frame[0] = (byte)code;
            // Bytes 2 and 3 come from the constant 1, passed through the same format-and-pad path
            // that BuildCommandFrame uses for its length.
            byte[] lengthBytes = this.HexToPaddedBytes(1.ToString(StringResolver.ResolveString(1506473161)), 2);
            Array.Copy(lengthBytes, 0, frame, 2, 2);
            Array.Copy(data, 0, frame, 4, data.Length);
        }
        return frame;
    }
    /// <summary>
    /// Joins a resolved prefix and the field name; a non-zero value is appended after the
    /// separator, and zero leaves the value out entirely. Because double.ToString follows the
    /// current culture, the decimal mark in the text can vary.
    /// </summary>
    public byte[] EncodeNamedValue(CallDefinitions.ParameterKind kind, double value)
    {
        byte[] bytes = null;
        string text = StringResolver.ResolveString(1506473170) + this.GetFieldName(kind);
        if (value != 0)
            text += StringResolver.ResolveString(1506437312) + value.ToString();
        bytes = Encoding.UTF8.GetBytes(text);
        return bytes;
    }
    /// <summary>
    /// Fixed text command, encoded as UTF-8 with no parameters.
    /// </summary>
    public byte[] EncodeStatusQuery()
    {
        byte[] bytes = null;
        string text = StringResolver.ResolveString(1506473180);
        bytes = Encoding.UTF8.GetBytes(text);
        return bytes;
    }
    /// <summary>
    /// Fixed text command with no parameters, like EncodeStatusQuery but with a different resolved
    /// string.
    /// </summary>
    public byte[] EncodeInfoQuery()
    {
        byte[] bytes = null;
        string text = StringResolver.ResolveString(1506473002);
        bytes = Encoding.UTF8.GetBytes(text);
        return bytes;
    }
    /// <summary>
    /// Works like EncodeNamedValue but with a different prefix and an integer value; zero again
    /// drops the value part.
    /// </summary>
    public byte[] EncodeNamedInt(CallDefinitions.ParameterKind kind, int value)
    {
        byte[] bytes = null;
        string text = StringResolver.ResolveString(1506473013) + this.GetFieldName(kind);
        if (value != 0)
            text += StringResolver.ResolveString(1506437312) + value.ToString();
        bytes = Encoding.UTF8.GetBytes(text);
        return bytes;
    }
    /// <summary>
    /// The index is always appended last; the value is inserted before it only when non-zero, so a
    /// value of 0 yields prefix, name and index only.
    /// </summary>
    public byte[] EncodeNamedValueWithIndex(CallDefinitions.ParameterKind kind, double value, int index)
    {
        byte[] bytes = null;
        string text = string.Empty;
        if (value != 0)
            text = StringResolver.ResolveString(1506472960) + this.GetFieldName(kind) + StringResolver.ResolveString(1506437312) + value.ToString() + StringResolver.ResolveString(1506437312) + index.ToString();
        else
            text = StringResolver.ResolveString(1506472960) + this.GetFieldName(kind) + StringResolver.ResolveString(1506437312) + index.ToString();
        bytes = Encoding.UTF8.GetBytes(text);
        return bytes;
    }
    /// <summary>
    /// Maps kind values 0 to 20 to resolved field names; any other value returns an empty string,
    /// and the Encode methods then send their prefix with no name.
    /// </summary>
    public string GetFieldName(CallDefinitions.ParameterKind kind)
    {
        string text = string.Empty;
        int value = (int)kind;
        switch (value)
        {
            case 0:
                text = StringResolver.ResolveString(1506472971); break;
            case 1:
                text = StringResolver.ResolveString(1506473059); break;
            case 2:
                text = StringResolver.ResolveString(1506473076); break;
            case 3:
                text = StringResolver.ResolveString(1506473028); break;
            case 4:
                text = StringResolver.ResolveString(1506473046); break;
            case 5:
                text = StringResolver.ResolveString(1506473895); break;
            case 6:
                text = StringResolver.ResolveString(1506473911); break;
            case 7:
                text = StringResolver.ResolveString(1506473861); break;
            case 8:
                text = StringResolver.ResolveString(1506473877); break;
            case 9:
                text = StringResolver.ResolveString(1506473953); break;
            case 10:
                text = StringResolver.ResolveString(1506473966); break;
            case 11:
                text = StringResolver.ResolveString(1506473922); break;
            case 12:
                text = StringResolver.ResolveString(1506473940); break;
            case 13:
                text = StringResolver.ResolveString(1506473763); break;
            case 14:
                text = StringResolver.ResolveString(1506473778); break;
            case 15:
                text = StringResolver.ResolveString(1506473729); break;
            case 16:
                text = StringResolver.ResolveString(1506473744); break;
            case 17:
                text = StringResolver.ResolveString(1506473759); break;
            case 18:
                text = StringResolver.ResolveString(1506473841); break;
            case 19:
                text = StringResolver.ResolveString(1506473853); break;
            case 20:
                text = StringResolver.ResolveString(1506473802); break;
            default:
                break;
        }
        return text;
    }
    /// <summary>
    /// Splits range on '-' and trims both halves, so "100 - 200" is sent as name, "100" and "200"
    /// joined by the separator. A range without '-' leaves no second part and the indexer throws.
    /// Any parts after the second are ignored. A leading minus sign makes the first part empty.
    /// </summary>
    public byte[] BuildDashedFrame(string name, string range)
    {
        string[] parts = range.Split(new char[1] { '-' });
        string text = StringResolver.ResolveString(1506473815) + name + StringResolver.ResolveString(1506437312) + parts[0].Trim() +
            StringResolver.ResolveString(1506437312) + parts[1].Trim();
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        return bytes;
    }
}
