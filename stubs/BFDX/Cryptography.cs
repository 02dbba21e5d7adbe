// Stands in for the radio maker's library (BFDX.Cryptography), which is not to be had.
using System;
using System.Security.Cryptography;

namespace BFDX.Cryptography
{
    /// <summary>AES-128-CBC with PKCS7 padding; each call stands alone with the same Key and IV.</summary>
    public class AESsvr
    {
        public byte[] Key { get; set; }
        public byte[] IV { get; set; }

        public byte[] Encrypt(byte[] data) => Transform(data, true);

        /// <summary>Null on bad input (wrong length, bad padding, no key).</summary>
        public byte[] Decrypt(byte[] data)
        {
            try
            {
                return Transform(data, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        byte[] Transform(byte[] data, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Key;
                aes.IV = IV;
                using (ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    return t.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }
    }

    /// <summary>Checks RSA signatures (SHA-1) against a public key given as .NET XML (RSAKeyValue).</summary>
    public class RSAsvr
    {
        readonly string key;

        public RSAsvr(string key)
        {
            this.key = key;
        }

        /// <summary>False for a bad signature, and on any error (bad key, null input).</summary>
        public bool VerifySignature(byte[] data, byte[] signature)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(key);
                    return rsa.VerifyData(data, "SHA1", signature);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
