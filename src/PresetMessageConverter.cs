/*
 * Converts preset SMS text between strings and fixed-size UTF-16 little-endian byte fields, and
 * selects the used entries from a RadioConfig. Decoding cuts at the first NUL character and
 * encoding zero-fills the rest of the field, so text shorter than the field decodes back
 * unchanged.
 */
using AppConfig.Model;
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// 预置短信类。
/// </summary>
public sealed class PresetMessageConverter
{
    /// <summary>
    /// 工具方法
    /// </summary>
    private RadioDataHelper radioDataHelper = new RadioDataHelper();

    public PresetMessageConverter()
    {
    }

    /// <summary>
    /// 将实体的SMS字符串字段转换成字符串。
    /// </summary>
    /// <param name="bytes">  .</param>
    public string DecodeFixedString(byte[] bytes)
    {
        // A 281-byte field is cut to 280 so the count is even for two-byte characters. A 514-byte
        // field drops its last two bytes, and any other length is decoded whole.
        if (bytes.Length == 281)
        {
            byte[] array = new byte[280];
            Array.Copy(bytes, 0, array, 0, 280);
            bytes = array;
        }
        else if (bytes.Length == 514)
        {
            byte[] array2 = new byte[512];
            Array.Copy(bytes, 0, array2, 0, 512);
            bytes = array2;
        }
        string text = Encoding.Unicode.GetString(bytes);
        // Text ends at the first NUL: "AB" followed by zeros gives "AB", a leading NUL gives an
        // empty string, and no NUL keeps the whole decoded text.
        int num = text.IndexOf('\0');
        if (num == 0)
        {
            text = string.Empty;
        }
        else if (num > 0)
        {
            text = text.Substring(0, num);
        }
        return text;
    }

    /// <summary>
    /// 将字符串转换成实体的SMS字符
    /// </summary>
    /// <param name="s">  .</param>
    /// <param name="maxLen">  .</param>
    public byte[] EncodeFixedString(string s, int maxLen)
    {
        // The result is always maxLen bytes; "Hi" with maxLen 6 gives 48 00 69 00 00 00. Text of
        // maxLen bytes or more is cut and gets no terminating zero.
        byte[] array = new byte[maxLen];
        byte[] bytes = Encoding.Unicode.GetBytes(s);
        if (bytes.Length < maxLen)
        {
            Array.Copy(bytes, 0, array, 0, bytes.Length);
        }
        else
        {
            Array.Copy(bytes, 0, array, 0, maxLen);
        }
        return array;
    }

    /// <summary>
    /// 取得已使用的预置短信列表
    /// </summary>
    /// <param name="fm">  .</param>
    public IList<PRESET_SMS_T> GetPresetSms(RadioConfig fm)
    {
        IList<PRESET_SMS_T> list = new List<PRESET_SMS_T>();
        foreach (PRESET_SMS_T current in fm.GetPresetSms())
        {
            // Entries with ucId 255 are left out; the rest are copied into a new list in their
            // stored order.
            if (current.ucId != 255)
            {
                list.Add(current);
            }
        }
        return list;
    }
}
