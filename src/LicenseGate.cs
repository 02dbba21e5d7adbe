using System;
using System.Security.Cryptography;

/// <summary>
/// The PC side of the licence: the challenge of the radio handshake, the data the radio's
/// signature must cover, and the check that guards writing to a radio and font download.
/// No licence key ships with the program, so the licence checks refuse.
/// </summary>
internal static class LicenseGate
{
    private static byte[] challenge = new byte[0];

    /// <summary>A new random challenge for the radio to sign.</summary>
    public static byte[] LoadSignature()
    {
        challenge = new byte[128];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            random.GetBytes(challenge);
        }
        return challenge;
    }

    /// <summary>The data the radio's signature covers: the last challenge.</summary>
    public static byte[] LoadKeyBlock()
    {
        return challenge;
    }

    /// <summary>A reply accepted by a licence key instead of the radio's signature: none here.</summary>
    public static bool Verify(byte[] reply)
    {
        return false;
    }

    /// <summary>Whether this PC holds a licence: no licence ships with the program.</summary>
    public static bool IsLicensed()
    {
        return false;
    }
}
