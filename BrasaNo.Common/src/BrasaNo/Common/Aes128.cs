/*
 * Wraps the one-shot ECB and CBC calls of the .NET Aes class. Each call builds a fresh Aes object
 * through Create and disposes it afterwards. The key's byte length picks the AES variant, and the
 * Key setter throws for lengths other than 16, 24 or 32 bytes. With PaddingMode.None the data must
 * be a whole number of 16-byte blocks or the call throws. The CBC calls also need a 16-byte iv.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace BrasaNo.Common
{
    /// <summary>
    /// AES-128 over whole 16-byte blocks, as the CommandLink frames pad them; only
    /// EncryptStringAES pads (PKCS7) its text.
    /// </summary>
    public static class Aes128
    {
        public static string EncryptStringAES(string plainText, string key)
        {
            using (Aes aes = Create(Encoding.UTF8.GetBytes(key)))
            {
                // The UTF-8 bytes of the key string are the key, so it must come to 16, 24 or 32
                // bytes. A 5-byte text pads to one 16-byte block, which is 24 Base64 characters.
                return Convert.ToBase64String(aes.EncryptEcb(Encoding.UTF8.GetBytes(plainText), PaddingMode.PKCS7));
            }
        }

        public static byte[] encryptStringToBytes_AES_ECB(byte[] data, byte[] key)
        {
            using (Aes aes = Create(key))
            {
                return aes.EncryptEcb(data, PaddingMode.None);
            }
        }

        public static byte[] encryptStringToBytes_AES_CBC(byte[] data, byte[] key, byte[] iv)
        {
            using (Aes aes = Create(key))
            {
                return aes.EncryptCbc(data, iv, PaddingMode.None);
            }
        }

        public static byte[] decryptStringFromBytes_AES_ECB(byte[] data, byte[] key)
        {
            return decryptStringFromBytes_AES_ECB(data, 0, data.Length, key);
        }

        public static byte[] decryptStringFromBytes_AES_ECB(byte[] data, int offset, int count, byte[] key)
        {
            using (Aes aes = Create(key))
            {
                // Only count bytes from offset are read, so an encrypted part inside a larger
                // frame is decrypted without copying it out first.
                return aes.DecryptEcb(new ReadOnlySpan<byte>(data, offset, count), PaddingMode.None);
            }
        }

        public static byte[] decryptStringFromBytes_AES_CBC(byte[] data, byte[] key, byte[] iv)
        {
            return decryptStringFromBytes_AES_CBC(data, 0, data.Length, key, iv);
        }

        public static byte[] decryptStringFromBytes_AES_CBC(byte[] data, int offset, int count, byte[] key, byte[] iv)
        {
            using (Aes aes = Create(key))
            {
                return aes.DecryptCbc(new ReadOnlySpan<byte>(data, offset, count), iv, PaddingMode.None);
            }
        }

        private static Aes Create(byte[] key)
        {
            Aes aes = Aes.Create();
            aes.Key = key;
            return aes;
        }
    }
}
