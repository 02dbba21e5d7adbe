/*
 * Turns Ascii85 text into bytes. It reads the characters '!' through 'u' as base-85 digits, five
 * at a time, and each group gives a 32-bit value that WriteBytes writes as four big-endian bytes.
 * A 'z' between groups stands for four zero bytes. A short final group is padded with the top
 * digit and then trimmed. Any other character, whitespace included, raises an exception.
 */
using System;
using System.IO;

/// <summary>
/// Decodes Ascii85 encoded text.
/// </summary>
internal static class Ascii85Codec
{
    /// <summary>
    /// Place values of the five digits in a group, most significant first, so a digit at position i
    /// is multiplied by powers[i].
    /// </summary>
    private static readonly uint[] powers = new uint[]
    {
        85u * 85u * 85u * 85u,
        85u * 85u * 85u,
        85u * 85u,
        85u,
        1u
    };
    public static byte[] Decode(string input)
    {
        if (input == null)
        {
            throw new Exception();
        }
        // Checked arithmetic makes a group worth more than uint.MaxValue throw OverflowException;
        // for example "uuuuu" is 85^5 - 1, which is above 2^32 - 1.
        checked
        {
            MemoryStream memoryStream = new MemoryStream(input.Length * 4 / 5);
            byte[] result;
            try
            {
                int num = 0;
                uint num2 = 0u;
                foreach (char c in input)
                {
                    // At this point num2 is always 0, so the 'z' writes four zero bytes.
                    if (c == 'z' && num == 0)
                    {
                        Ascii85Codec.WriteBytes(memoryStream, num2, 0);
                    }
                    else
                    {
                        // A 'z' inside a partial group reaches this check and is rejected, because
                        // 'z' lies above 'u'.
                        if (c < '!' || c > 'u')
                        {
                            throw new Exception();
                        }
                        // For example the group !!!!" gives the digits 0,0,0,0,1, so num2 is 1 and
                        // the bytes written are 00 00 00 01.
                        num2 += Ascii85Codec.powers[num] * (uint)(c - '!');
                        num++;
                        if (num == 5)
                        {
                            Ascii85Codec.WriteBytes(memoryStream, num2, 0);
                            num = 0;
                            num2 = 0u;
                        }
                    }
                }
                // A single leftover character cannot carry a whole byte.
                if (num == 1)
                {
                    throw new Exception();
                }
                // Padding with digit 84 ('u') rounds the value up, and then 5 - num bytes are
                // dropped; num 3, for example, adds two padding digits and writes two bytes.
                if (num > 1)
                {
                    for (int i = num; i < 5; i++)
                    {
                        num2 += 84u * Ascii85Codec.powers[i];
                    }
                    Ascii85Codec.WriteBytes(memoryStream, num2, 5 - num);
                }
                result = memoryStream.ToArray();
            }
            finally
            {
                if (memoryStream != null)
                {
                    ((IDisposable)memoryStream).Dispose();
                }
            }
            return result;
        }
    }
    /// <summary>
    /// Writes num big-endian and leaves out its last numCharacters bytes: 0 writes all four bytes,
    /// 3 writes only the top byte.
    /// </summary>
    private static void WriteBytes(Stream stream, uint num, int numCharacters)
    {
        stream.WriteByte((byte)(num >> 24));
        if (numCharacters == 3)
        {
            return;
        }
        stream.WriteByte((byte)(num >> 16 & 255u));
        if (numCharacters == 2)
        {
            return;
        }
        stream.WriteByte((byte)(num >> 8 & 255u));
        if (numCharacters == 1)
        {
            return;
        }
        stream.WriteByte((byte)(num & 255u));
    }
}
