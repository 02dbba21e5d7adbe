/*
 * Decodes binary blocks read from a radio into a RadioConfig, and turns space-separated tone
 * strings into ChannelTone lists. Each block starts with a one-byte message ID, then a two-byte
 * little-endian item count at offsets 2–3 (read with DecodeLittleEndianInt), then the payload from
 * offset 4. ApplyRadioData uses the ID to pick one of two paths. It either maps the whole payload
 * onto one structure and stores it with a setter, or cuts the payload into equal-sized records and
 * appends each one to a list on the config. Most records go through
 * ObjectSerializer.BytesToStruct, and a few go through the shared smBConvert parser. Table data is
 * appended, so entries build up in the config across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BFDX_Common;
using BFDX.IO;
using AppConfig.Model;


/// <summary>
/// Has only static members, so every call shares the two helper instances declared below.
/// </summary>
public sealed class RadioProtocol
{

    /// <summary>
    /// Parser used for the blocks that are decoded by dedicated methods rather than mapped straight
    /// onto a struct: general parameters, areas, channels, scan lists, alarm systems, preset SMS
    /// and roam channels.
    /// </summary>
    private static RadioFrameParser smBConvert = new RadioFrameParser();

    /// <summary>
    /// Helper used to decode the stored device name, look up the model, and cut tone strings at
    /// their first null.
    /// </summary>
    private static RadioDataHelper smMain = new RadioDataHelper();


    /// <summary>
    /// Treats the bytes as little-endian, so the last byte becomes the most significant, and
    /// returns the unsigned value; for the two-byte counts read here the result stays within
    /// 0–65535.
    /// </summary>
    public static int DecodeLittleEndianInt(byte[] m_by)
    {
        // The reversal happens in place, so the caller's array is left reversed; ApplyRadioData
        // passes a scratch copy for this reason.
        Array.Reverse(m_by);  //高低位数据转换

        // The reversed bytes are rendered as hex and parsed as base 16; for example, input {0x34,
        // 0x12} becomes {0x12, 0x34} and reads as 0x1234, which is 4660.
        int inum = Convert.ToInt32(BFDX_EncodingConvert.ByteArrayToHexString(m_by), 16);
        return inum;
    }


    /// <summary>
    /// 把读出的数据表写入配置
    /// </summary>
    public static void ApplyRadioData(RadioConfig DEVICE, byte[] Bytes)
    {

        // When device information has already been stored, the model is looked up from its decoded
        // name before the new block is applied; when it is null, the lookup is skipped.
        if (DEVICE.GetDeviceInfo().ucDeviceInfo != null)
        {
            smMain.FindModel(smMain.DecodeAsciiName(DEVICE.GetDeviceInfo().ucDeviceInfo));
        }

        // Byte 0 selects the block type, and byte 1 is not read.
        byte messageID = Bytes[0];

        // Bytes 2–3 are copied into this scratch array, so the in-place reversal in
        // DecodeLittleEndianInt leaves the frame itself untouched. The payload is everything after
        // the 4-byte header, so a frame shorter than 4 bytes gives a negative array size and
        // throws.
        byte[] iLength = new byte[2];

        //获取数据部分
        byte[] DataArea = new byte[Bytes.Length - 4];

        //获取部分数据数量
        Array.Copy(Bytes, 2, iLength, 0, 2);
        // Item count: the number of records in a table block. For single-structure blocks it is
        // only tested for being non-zero.
        int Number = DecodeLittleEndianInt(iLength);


        //数据
        Array.Copy(Bytes, 4, DataArea, 0, DataArea.Length);
             
        // Shared by all the table cases: len is the size of one record and xtt holds the record
        // currently being decoded.
        int len = 0;
        byte[] xtt = null;

        // A count of zero applies nothing at all, not even single-structure blocks, and it also
        // keeps the table cases from dividing by zero.
        if (Number > 0)
        {
            // An ID that matches no case falls out of the switch, and the config is left
            // unchanged.
            switch (messageID)
            {
                case 1://设备信息  
                    // Single-structure blocks pass the whole payload to BytesToStruct and replace
                    // the previous value through the setter.
                    DEVICE.SetDeviceInfo((DEVICE_INFO_T)ObjectSerializer.BytesToStruct(DataArea, typeof(DEVICE_INFO_T)));
                    break;
                case 2://设备识别信息
                    DEVICE.SetIdentityInfo((IDENTITY_INFO_T)ObjectSerializer.BytesToStruct(DataArea, typeof(IDENTITY_INFO_T)));
                    break;
                case 3://编程按键信息
                    DEVICE.SetProgramKey((PROGRAM_KEY_T)ObjectSerializer.BytesToStruct(DataArea, typeof(PROGRAM_KEY_T)));
                    break;
                case 4://常规参数
                    // General parameters use the smBConvert parser instead of a direct struct
                    // mapping.
                    DEVICE.SetGeneralParameters(smBConvert.ParseGeneralParaWithoutPriority(DataArea));
                    break;
                case 5://菜单设置
                    DEVICE.SetMenuSettings((MENU_SET_T)ObjectSerializer.BytesToStruct(DataArea, typeof(MENU_SET_T)));
                    // The stored menu settings are read back, their language and GPS fields are
                    // forced to 0, and the result is written again. Because it goes through the
                    // setter, the change takes effect even if the getter returns a copy.
                    AppConfig.Model.MENU_SET_T s = DEVICE.GetMenuSettings();
                    s.ucLanguage=0;
                    s.ucGps = 0;
                    DEVICE.SetMenuSettings(s);
                    break;
                case 6://功能按键信息
                    DEVICE.SetFunctionKey((FUNTION_KEY_T)ObjectSerializer.BytesToStruct(DataArea, typeof(FUNTION_KEY_T)));
                    break;
                case 7://区域表
                    // Record size is the payload length divided by the count, using integer
                    // division; for example, 120 bytes with a count of 3 gives three 40-byte
                    // records. Any leftover bytes at the end are ignored.
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        // A fresh buffer is made for each record, so no parsed item shares an
                        // array with the next one.
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        // Records are appended to the existing list, which is not cleared here, so
                        // applying the same block twice leaves duplicate entries.
                        DEVICE.GetAreas().Add(smBConvert.ParseAreaLegacy(xtt));
                    }
                    break;
                case 8://信道参数表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetChannelParameters().Add(smBConvert.ParseChannelParaLegacy(xtt));
                    }
                    break;
                case 9://GPS设置
                    DEVICE.SetGpsSettings((GPS_SET_T)ObjectSerializer.BytesToStruct(DataArea, typeof(GPS_SET_T)));
                    break;
                case 10://扫描列表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetScanList().Add(smBConvert.ParseScanLegacy(xtt));
                    }

                    break;
                case 11://模拟告警系统
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetAnalogAlarmSystems().Add(smBConvert.ParseAnalogAlarmSysLegacy(xtt));
                    }

                    break;
                case 12://数字告警系统
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetDigitalAlarmSystems().Add(smBConvert.ParseDigitalAlarmSysLegacy(xtt));
                    }
                    break;
                case 13://DMR基础参数
                    DEVICE.SetDmrBaseSettings((DMR_BASE_SET_T)ObjectSerializer.BytesToStruct(DataArea, typeof(DMR_BASE_SET_T)));
                    break;
                case 14://DMR联系人表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        // Same split-and-append pattern as the other tables, but each record maps
                        // directly onto DMR_CONTACT_T through BytesToStruct.
                        DEVICE.GetDmrContacts().Add((DMR_CONTACT_T)ObjectSerializer.BytesToStruct(xtt, typeof(DMR_CONTACT_T)));
                    }
                    break;
                case 15://DMR收信组呼列表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetDmrRxGroups().Add((DMR_RXGROUP_T)ObjectSerializer.BytesToStruct(xtt, typeof(DMR_RXGROUP_T)));
                    }
                    break;
                case 16://预置短信表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetPresetSms().Add(smBConvert.ParsePresetSmsLegacy(xtt));
                    }
                    break;
                case 17://双音的系统表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetTwoToneSystems().Add((TWO_TONE_SYS_T)ObjectSerializer.BytesToStruct(xtt, typeof(TWO_TONE_SYS_T)));
                    }
                    break;
                case 18://双音的联系人表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetTwoToneContacts().Add((TWO_TONE_CONTACT_T)ObjectSerializer.BytesToStruct(xtt, typeof(TWO_TONE_CONTACT_T)));
                    }
                    break;
                case 19://双音的属性变量
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetTwoToneProperties().Add((TWO_TONE_PROPERTY_T)ObjectSerializer.BytesToStruct(xtt, typeof(TWO_TONE_PROPERTY_T)));
                    }
                    break;
                case 20://五音信号配置
                    DEVICE.SetFiveToneSignalConfig((FIVE_TONE_SIGNAL_CONFIG_T)ObjectSerializer.BytesToStruct(DataArea, typeof(FIVE_TONE_SIGNAL_CONFIG_T)));
                    break;
                case 21://五音信号序列表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetFiveToneSequences().Add((FIVE_TONE_SEQUENCE_T)ObjectSerializer.BytesToStruct(xtt, typeof(FIVE_TONE_SEQUENCE_T)));
                    }
                    break;
                case 22://五音消息表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetFiveToneMessages().Add((FIVE_TONE_MSG_T)ObjectSerializer.BytesToStruct(xtt, typeof(FIVE_TONE_MSG_T)));
                    }
                    break;
                case 23://五音译码表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetFiveToneDecodeDefinitions().Add((FIVE_TONE_DECODE_DEFINE_T)ObjectSerializer.BytesToStruct(xtt, typeof(FIVE_TONE_DECODE_DEFINE_T)));
                    }
                    break;
                case 24://五音信号自动应答
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetFiveToneAutoReplies().Add((FIVE_TONE_AUTO_REPLY_T)ObjectSerializer.BytesToStruct(xtt, typeof(FIVE_TONE_AUTO_REPLY_T)));
                    }
                    break;
                case 25://五音系统表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetFiveToneSystems().Add((FIVE_TONE_SYS_T)ObjectSerializer.BytesToStruct(xtt, typeof(FIVE_TONE_SYS_T)));
                    }
                    break;
                case 26://五音联系人表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetFiveToneContacts().Add((FIVE_TONE_CONTACT_T)ObjectSerializer.BytesToStruct(xtt, typeof(FIVE_TONE_CONTACT_T)));
                    }
                    break;
                case 27://五音设备属性
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        // PROPERTY_T records from this block go to GetProperties, while block 34
                        // decodes the same type into GetSecondaryProperties.
                        DEVICE.GetProperties().Add((PROPERTY_T)ObjectSerializer.BytesToStruct(xtt, typeof(PROPERTY_T)));
                    }
                    break;
                case 28://DTMF数字按键数字信号表
                    DEVICE.SetDtmfSignalConfig((DTMF_SIGNAL_CONFIG_T)ObjectSerializer.BytesToStruct(DataArea, typeof(DTMF_SIGNAL_CONFIG_T)));
                    break;
                case 29://DTMF消息表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetDtmfMessages().Add((DTMF_MSG_T)ObjectSerializer.BytesToStruct(xtt, typeof(DTMF_MSG_T)));
                    }
                    break;
                case 30://DTMF解码表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetDtmfDecodeDefinitions().Add((DTMF_DECODE_DEFINE_T)ObjectSerializer.BytesToStruct(xtt, typeof(DTMF_DECODE_DEFINE_T)));
                    }
                    break;
                case 31://DTMF数字自动应答表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetDtmfAutoReplies().Add((DTMF_AUTO_REPLY_T)ObjectSerializer.BytesToStruct(xtt, typeof(DTMF_AUTO_REPLY_T)));
                    }
                    break;
                case 32://DTMF数字系统表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        DEVICE.GetDtmfSystems().Add((DTMF_SYS_T)ObjectSerializer.BytesToStruct(xtt, typeof(DTMF_SYS_T)));
                    }
                    break;
                case 33://DTMF数字联系人表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        // 48-byte DTMF contact records are widened to the 56-byte layout before
                        // mapping. Records of any other length are passed to BytesToStruct as they
                        // are.
                        if (len == 48)
                        {
                            byte[] temp = xtt;
                            // Bytes 0–11 stay at 0–11, eight zero bytes fill 12–19, and bytes
                            // 12–47 move to 20–55, so everything after the first 12 bytes shifts
                            // by 8.
                            xtt = new byte[56];
                            byte[] tmp1 = new byte[8];

                            Array.Copy(temp, 0, xtt, 0, 12);
                            Array.Copy(tmp1, 0, xtt, 12, 8);
                            Array.Copy(temp, 12, xtt, 20, 36);
                        }

                        DEVICE.GetDtmfContacts().Add((DTMF_CONTACT_T)ObjectSerializer.BytesToStruct(xtt, typeof(DTMF_CONTACT_T)));
                    }
                    break;
                case 34://DTMF数字属性表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        // Uses the same record type as block 27 but stores into a separate list.
                        DEVICE.GetSecondaryProperties().Add((PROPERTY_T)ObjectSerializer.BytesToStruct(xtt, typeof(PROPERTY_T)));
                    }
                    break;
                case 35://漫游模式配置
                    DEVICE.SetRoamInfo((ROAM_INFO_T)ObjectSerializer.BytesToStruct(DataArea, typeof(ROAM_INFO_T)));
                    break;
                case 36://漫游信道表
                    len = DataArea.Length / Number;
                    xtt = new byte[len];
                    for (int i = 0; i < Number; i++)
                    {
                        xtt = new byte[len];
                        Array.Copy(DataArea, i * len, xtt, 0, len);
                        // Roam channel records use the smBConvert parser, like areas and channels.
                        DEVICE.GetRoams().Add(smBConvert.ParseRoamLegacy(xtt));
                    }
                    break;
                case 37://扫描工作模式配置
                    DEVICE.SetScanInfo((SCAN_INFO)ObjectSerializer.BytesToStruct(DataArea, typeof(SCAN_INFO)));
                    break;
                case 38://RTC数据
                    DEVICE.SetRtcData((RTC_DATA_T)ObjectSerializer.BytesToStruct(DataArea, typeof(RTC_DATA_T)));
                    break;
                // ID 39 is accepted but has no effect on the config.
                case 39:
                    break;


            }


        }
    }



    /// <summary>
    /// Reads tone pairs from a space-separated string: token 0 is skipped, then each odd-indexed
    /// token and the token after it form one pair. For example, "x 67.0 1 71.9 2" yields (67.0, 1)
    /// and (71.9, 2).
    /// </summary>
    public static IList<ChannelTone> ParseTonePairs(string myqs)
    {
        IList<ChannelTone> m_listS = new List<ChannelTone>();


        // Anything from the first null onward is dropped before splitting, so buffer padding does
        // not become tokens.
        myqs = smMain.TruncateAtNull(myqs);


        // Splits on single spaces, so consecutive spaces produce empty tokens.
        var spS = myqs.Split(' ');



        // Steps two tokens at a time, starting at index 1, so the string must have its value and
        // number tokens at odd and even positions respectively.
        for (int i = 1; i < spS.Length; i = i + 2)
        {
            // Empty or whitespace tokens at a pair position are skipped. A non-empty last token
            // with no partner after it makes spS[i + 1] go out of range. The first value is parsed
            // with the current culture and rounded to 3 decimals using to-even rounding, and the
            // second must fit in a UInt16.
            if (!string.IsNullOrWhiteSpace(spS[i]))
                m_listS.Add(new ChannelTone(Math.Round(double.Parse(spS[i]), 3), UInt16.Parse(spS[i + 1])));
        }

        // Returns an empty list when the string has no pairs after the first token.
        return m_listS;
    }


}
