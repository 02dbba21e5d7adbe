// Stands in for the radio maker's library (BFDX.SnNumber), which is not to be had.
using System;

namespace BFDX
{
    /// <summary>
    /// The maker's serial-number format is unknown. This stand-in shows the radio's 32-digit hex
    /// serial as it is, upper-cased, and gives "" for anything that is not a hex string.
    /// </summary>
    public static class SnNumber
    {
        public static string TryCovertToSnNumberString(string serialHex)
        {
            if (string.IsNullOrEmpty(serialHex))
            {
                return string.Empty;
            }
            foreach (char c in serialHex)
            {
                if (!Uri.IsHexDigit(c))
                {
                    return string.Empty;
                }
            }
            return serialHex.ToUpperInvariant();
        }
    }
}
