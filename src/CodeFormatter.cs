using System;

public sealed class CodeFormatter
{
    /// <summary>
    /// 检查模拟信道的映射值发射亚音电平检查
    /// </summary>
    public static string NormalizeToneCode(string code)
    {
        // Null, empty or over five characters gives "03600" without parsing; for example "123.45"
        // (six characters) is rejected here.
        if (string.IsNullOrEmpty(code) || code.Length > 5 )
        {
            code = "03600";
        }
        else
        {
            double frequency = 0;
            int number = 0;
            code = code.ToUpper();

            if (code.StartsWith("D", true, null) && code.EndsWith("N", true, null))
            {
                // Trim strips D and N from both ends, in any count. "D23N" → "23" → "D023N",
                // "D28N" → "D028N" → "03601", and "DN" leaves "" so ToInt32 throws → "03602".
                code = code.Trim(new char[] { 'D', 'd', 'N', 'n'});
                try
                {
                    number = Convert.ToInt32(code);
                    code = "D" + number.ToString("000") + "N";//补齐到固定的位数。
                    if (code.IndexOf('8') >= 0 || code.IndexOf('9') >= 0)
                    {
                        code = "03601";
                    }
                }
                catch
                {
                    code = "03602"; //发送亚音转换失败
                }
                return code;
            }

            if (code.StartsWith("D", true, null) && code.EndsWith("I", true, null))
            {
                code = code.Trim(new char[] { 'D', 'd', 'I', 'i'});
                try
                {
                    number = Convert.ToInt32(code);
                    code = "D" + number.ToString("000") + "I";
                    // Unlike the D…N branch, 8 or 9 here yields "03602", the same string as a
                    // parse failure.
                    if (code.IndexOf('8') >= 0 || code.IndexOf('9') >= 0)
                    {
                        code = "03602";
                    }
                }
                catch
                {
                    code = "03602"; //发送亚音转换失败
                }
                return code;
            }

            try
            {
                // Parsing follows the current culture. "50" clamps to "60.0", "88.5" stays "88.5",
                // and "12A" throws → "03600".
                frequency = Convert.ToDouble(code);
                if (frequency > 260)
                {
                    frequency = 260;
                }
                else if (frequency < 60)
                {
                    frequency = 60;
                }
                code = frequency.ToString("#0.0");//一位有效小数。
            }
            catch
            {
                code = "03600"; //输入格式有误
            }
        }
        return code;
    }

    public static string NormalizeThreeDigits(string code)
    {
        // Empty or longer than three characters returns the ten-character zero string at once.
        if (string.IsNullOrEmpty(code) || code.Length > 3)
        {
            code = "0000000000";
            return code;
        }
        else
        {
            int number = 0;
            code = code.ToUpper();
            try
            {
                number = Convert.ToInt32(code);
                // "7" → "007", while "18" → "018" contains 8 and becomes "0900"; non-numeric text
                // falls to the catch.
                code = number.ToString("000");//补齐到3位。
                if (code.IndexOf('8') >= 0 || code.IndexOf('9') >= 0)
                {
                    code = "0900"; //模拟压缩数字对照表仅限三位八进制数字。
                }
            }
            catch
            {
                code = "0000000000";
            }
            return code;
        }
    }


    /// <summary>
    /// Performs exactly the steps of NormalizeThreeDigits, so both return the same result for any
    /// input.
    /// </summary>
    public static string NormalizeThreeDigitCode(string code)
    {
        if (string.IsNullOrEmpty(code) || code.Length > 3)
        {
            code = "0000000000";
            return code;
        }
        else
        {
            int number = 0;
            code = code.ToUpper();
            try
            {
                number = Convert.ToInt32(code);
                code = number.ToString("000");//补齐到3位。
                if (code.IndexOf('8') >= 0 || code.IndexOf('9') >= 0)
                {
                    code = "0900"; //模拟压缩数字对照表仅限三位八进制数字。
                }
            }
            catch
            {
                code = "0000000000";
            }
            return code;
        }
    }

    /// <summary>
    /// 按类型加前缀后把十六进制字符串转换为数值
    /// </summary>
    public static ushort ParseHexId(byte type, string text)
    {
        ushort value = 0;
        // Any type other than 2 or 3 returns 0 without reading text.
        if (type == 2)
        {
            // A resolved prefix is joined to text and parsed as base 16. The ushort cast keeps the
            // low 16 bits, and invalid hex throws FormatException to the caller.
            value = (ushort)Convert.ToInt32(StringResolver.ResolveString(1506436811) + text, 16);
        }
        else if (type == 3)
        {
            value = (ushort)Convert.ToInt32(StringResolver.ResolveString(1506468658) + text, 16);
        }
        return value;
    }

    /// <summary>
    /// 把数值转换为去掉首位的十六进制字符串
    /// </summary>
    public static string FormatHexId(ushort value)
    {
        string text = string.Empty;

        // Zero maps to a fixed ten-character string rather than to hex digits.
        if (value == 0)
        {
            text = "0000000000";
        }
        else
        {
            // Lower-case hex with the first digit dropped: 0x1234 → "1234" → "234", and 0xA → "a"
            // → "".
            text = Convert.ToString((int)value, 16).Substring(1);
        }
        return text;
    }
}
