/*
 * Encrypts text with AES-128 in CBC mode, using a key derived from a passphrase with PBKDF2, and
 * returns Base64 of salt, IV and ciphertext together. Salt and IV are new random bytes on each
 * call, so equal inputs give different outputs.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AlbeDex.Web.ANPR.Utilities
{
    public static class CryptographyHelper
    {
        /// <summary>
        /// PBKDF2 iteration count; decrypting needs the same count to rebuild the same key.
        /// </summary>
        private const int DerivationIterations = 1000;

        private static byte[] Generate128BitsOfRandomEntropy()
        {
            byte[] entropy = new byte[16];
            new RNGCryptoServiceProvider().GetBytes(entropy);
            return entropy;
        }

        public static string Encrypt128(string plainText, string passPhrase128)
        {
            var salt = Generate128BitsOfRandomEntropy();
            var iv = Generate128BitsOfRandomEntropy();
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // 128/8 yields a 16-byte key, matching AES-128.
            var key = new Rfc2898DeriveBytes(passPhrase128, salt, DerivationIterations).GetBytes(128/8);
            using (var symmetricKey = new RijndaelManaged())
            {
                symmetricKey.BlockSize = 128;
                symmetricKey.Mode = CipherMode.CBC;
                symmetricKey.Padding = PaddingMode.PKCS7;
                using (var encryptor = symmetricKey.CreateEncryptor(key, iv))
                {
                    using (var ms = new MemoryStream())
                    {
                        using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                        {
                            cs.Write(plainTextBytes, 0, plainTextBytes.Length);
                            // Writes the final padded block; without it ms would lack the last
                            // block of ciphertext.
                            cs.FlushFinalBlock();
                            // Layout is bytes 0–15 salt, 16–31 IV, then ciphertext. For example,
                            // 10 plaintext bytes pad to 16, giving 48 bytes and 64 Base64
                            // characters.
                            var cipherTextBytes = salt.Concat(iv).ToArray().Concat(ms.ToArray()).ToArray();
                            ms.Close();
                            cs.Close();
                            return Convert.ToBase64String(cipherTextBytes);
                        }
                    }
                }
            }
        }
    }
}
