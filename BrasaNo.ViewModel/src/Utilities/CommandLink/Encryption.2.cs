/*
 * Groups hashing, random-byte and two symmetric cipher helpers behind IEncryption. The AES methods
 * build a fresh Aes object per call with padding off, stretch or trim the caller's IV to 16 bytes,
 * and work on the tails of caller-supplied arrays from the given offsets. The Blowfish methods
 * share two engines built once from one fixed key, zero-pad input to whole 8-byte blocks and can
 * reverse each 4-byte group around the cipher step.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Utilities.CommandLink
{
    public class Encryption : IEncryption
    {
        /// <summary>
        /// Returns the digest of the UTF-8 bytes as 32 uppercase hex characters, with the dashes
        /// BitConverter puts between bytes removed; a null input throws from GetBytes.
        /// </summary>
        public string MD5Hash(string plainText)
        {
            using MD5 md5Hash = MD5.Create();
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(plainText));
            return BitConverter.ToString(data).Replace("-", string.Empty);
        }

        public void Encrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] clearBytes, int clearByteOffset, byte[] cipherBytes, int cipherByteOffset)
        {
            // Both counts run from the offset to the end of their array, so the whole tail of each
            // is used and the two tails must be equally long.
            int clearByteCount = clearBytes.Length - clearByteOffset;
            int cipherByteCount = cipherBytes.Length - cipherByteOffset;
            if (clearByteCount != cipherByteCount)
            {
                throw new Exception("Encrypt clearByteCount does not equal cipherByteCount");
            }

            using (Aes aes = Aes.Create())
            {
                // With no padding the ciphertext is exactly as long as the cleartext, which the
                // equal-count check relies on; the count must be a whole number of 16-byte blocks.
                aes.Padding = PaddingMode.None;

                // Repeats initVectorBytes until 16 bytes are filled and drops any excess: a 6-byte
                // input fills 0-5, 6-11, then 12-15 with its first four bytes. An empty input
                // throws IndexOutOfRangeException.
                var initIndex = 0;
                var fixedInitVectorBytes = new byte[16];
                for (var i = 0; i < fixedInitVectorBytes.Length; i++)
                {
                    fixedInitVectorBytes[i] = initVectorBytes[initIndex++];
                    if (initIndex >= initVectorBytes.Length)
                    {
                        initIndex = 0;
                    }
                }

                aes.Key = keyBytes;
                aes.IV = fixedInitVectorBytes;

                ICryptoTransform cryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (var memoryStream = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, cryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(clearBytes, clearByteOffset, clearByteCount);

                        memoryStream.Seek(0, SeekOrigin.Begin);

                        memoryStream.Read(cipherBytes, cipherByteOffset, cipherByteCount);
                    }
                }
            }
        }

        public void Decrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] cipherBytes, int cipherByteOffset, byte[] clearBytes, int clearByteOffset)
        {	
			int clearByteCount = clearBytes.Length - clearByteOffset;
            int cipherByteCount = cipherBytes.Length - cipherByteOffset;
            if (clearByteCount != cipherByteCount)
            {
                throw new Exception("Decrypt cipherByteCount does not equal clearByteCount");
            }

            using (Aes aes = Aes.Create())
            {
                aes.Padding = PaddingMode.None;

                var initIndex = 0;
                var fixedInitVectorBytes = new byte[16];
                for (var i = 0; i < fixedInitVectorBytes.Length; i++)
                {
                    fixedInitVectorBytes[i] = initVectorBytes[initIndex++];
                    if (initIndex >= initVectorBytes.Length)
                    {
                        initIndex = 0;
                    }
                }

                aes.Key = keyBytes;
                aes.IV = fixedInitVectorBytes;

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (var memoryStream = new MemoryStream(cipherBytes, cipherByteOffset, cipherByteCount))
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        var totalRead = 0;
                        // CryptoStream.Read may return fewer bytes than asked, so reading loops
                        // until the clear tail is full; a zero return means the ciphertext ran out
                        // and leaves the rest untouched.
                        while (totalRead < clearByteCount)
                        {
                            var read = cryptoStream.Read(clearBytes, clearByteOffset + totalRead, clearByteCount - totalRead);
                            if (read == 0)
                            {
                                break;
                            }
                            totalRead += read;
                        }
                    }
                }
            }
        }

        #region BlowfishImplementation

        static readonly Blowfish s_BlowFish_Encryption_CBC;
        static readonly Blowfish s_BlowFish_Decryption_CBC;

        /// <summary>
        /// Wraps a BouncyCastle BlowfishEngine and applies it block by block to a byte array in
        /// place, growing the array when needed.
        /// </summary>
        private class Blowfish
        {
            private readonly BlowfishEngine _Engine;

            public Blowfish(bool forEncryption, byte[] key)
            {
                _Engine = new BlowfishEngine();
                _Engine.Init(forEncryption, new KeyParameter(key));
            }

            public int Cipher(ref byte[] buffer, int offset, int length, bool isLittleEndian)
            {
                // pad buffer
                var len = length - offset;
                // Rounds the span up to whole 8-byte blocks: length 13 at offset 0 gives len 13,
                // padLen 16, bufLen 16.
                var padLen = len % 8 == 0 ? len : len + (8 - (len % 8));
                var bufLen = offset + padLen;
                if (bufLen > buffer.Length)
                {
                    // Array.Resize copies into a new array whose added bytes are zero and rebinds
                    // the ref parameter, so the caller gets back a different array.
                    Array.Resize(ref buffer, bufLen);
                    bufLen = buffer.Length;
                }

                // Each 4-byte group is reversed before ciphering and reversed back after, so the
                // engine sees the opposite byte order.
                if (isLittleEndian)
                {
                    SwapByteOrder(ref buffer, offset, bufLen);

                    // process blocks
                    ProcessAllBlocks(ref buffer, offset, bufLen);

                    SwapByteOrder(ref buffer, offset, bufLen);
                }
                else
                {
                    // process blocks
                    ProcessAllBlocks(ref buffer, offset, bufLen);
                }

                return bufLen;
            }

            private void ProcessAllBlocks(ref byte[] buffer, int offset, int length)
            {
                // Each 8-byte block goes through ProcessBlock on its own, overwriting its input;
                // length here is the end index, not a count.
                for (var i = offset; i < length; i += 8)
                {
                    _Engine.ProcessBlock(buffer, i, buffer, i);
                }
            }

            public static void SwapByteOrder(ref byte[] data, int offset, int length)
            {
                // Leaves the data untouched unless the span is whole 8-byte blocks; after Cipher's
                // padding it always is.
                if ((length - offset) % 8 != 0)
                    return;

                // Calls Swap on the outer and then the inner pair of each 4-byte group, so 01 02
                // 03 04 becomes 04 03 02 01 when Swap exchanges two elements.
                for (int i = offset; i < length; i += 4)
                {
                    data.Swap(i, i + 3);
                    data.Swap(i + 1, i + 2);
                }
            }
        }

        /// <summary>
        /// Runs once before Encryption is first used and builds both Blowfish engines from the
        /// ASCII bytes of one fixed string.
        /// </summary>
        static Encryption()
        {
            var key = Encoding.ASCII.GetBytes("REPLACE_WITH_KEY");
            s_BlowFish_Encryption_CBC = new Blowfish(true, key);
            s_BlowFish_Decryption_CBC = new Blowfish(false, key);
        }

        /// <summary>
        /// Empty input is returned unchanged. Otherwise the bytes are ciphered in place, and when
        /// the length isn't a multiple of 8 a new, longer array comes back, so callers must use the
        /// return value.
        /// </summary>
        public byte[] Encrypt_Blowfish128_CBC(byte[] toEncrypt, bool isLittleEndian)
        {
            if (toEncrypt.Length != 0)
            {
                s_BlowFish_Encryption_CBC.Cipher(ref toEncrypt, 0, toEncrypt.Length, isLittleEndian);
            }
            return toEncrypt;
        }

        public byte[] Decrypt_Blowfish128_CBC(byte[] toDecrypt, bool isLittleEndian)
        {
            if (toDecrypt.Length != 0)
            {
                s_BlowFish_Decryption_CBC.Cipher(ref toDecrypt, 0, toDecrypt.Length, isLittleEndian);
            }
            return toDecrypt;
        }

        #endregion

        /// <summary>
        /// Fills a new array of the given size from RandomNumberGenerator; size 0 gives an empty
        /// array and a negative size throws.
        /// </summary>
        public byte[] GetRNGEncryptBytes(int size)
        {
            byte[] localBytes = new byte[size];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(localBytes);
            }

            return localBytes;
        }
    }
}
