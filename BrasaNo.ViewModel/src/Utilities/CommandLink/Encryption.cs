using BrasaNo.Common.Extensions;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BrasaNo.ViewModel.Utilities.CommandLink
{
    public class Encryption : BrasaNo.Common.Interfaces.IEncryption
    {
        #region Blowfish Static Classes

        class Blowfish
        {
            readonly Org.BouncyCastle.Crypto.Engines.BlowfishEngine _Engine;
            public Blowfish(bool forEncryption, byte[] key)
            {
                _Engine = new Org.BouncyCastle.Crypto.Engines.BlowfishEngine();
                _Engine.Init(forEncryption, new Org.BouncyCastle.Crypto.Parameters.KeyParameter(key));
            }

            public int Cipher(ref byte[] buffer, int offset, int length, bool isLittleEndian)
            {
                //Calculate to the next multiple of 8 bytes
                var contentLength = length - offset;
                var extendedLength = (contentLength % 8 == 0 ? contentLength : contentLength + 8 - (contentLength % 8));
                var fullLength = offset + extendedLength;

                if (fullLength > buffer.Length)
                {
                    // Need to 0-pad the end length.  Create a new content
                    Array.Resize(ref buffer, fullLength);
                    fullLength = buffer.Length;
                }

                if (isLittleEndian)
                {
                    SwapByteOrder(ref buffer, offset, fullLength);
                    ProcessAllBlocks(ref buffer, offset, fullLength);
                    SwapByteOrder(ref buffer, offset, fullLength);
                }
                else
                {
                    ProcessAllBlocks(ref buffer, offset, fullLength);
                }

                return fullLength; //number of bytes in cipher
            }

            void ProcessAllBlocks(ref byte[] buffer, int offset, int length)
            {
                for (var i = offset; i < length; i += 8)
                    _Engine.ProcessBlock(buffer, i, buffer, i);
            }

            public static void SwapByteOrder(ref byte[] data, int offset, int length)
            {
                var contentLength = (length - offset);
                if (contentLength % 8 != 0) return;

                for (var i = offset; i < length; i += 4) // Blowfish works on 64-bit word pairs
                {
                    data.Swap(i, i + 3); //swap first and last of a 32-bit word
                    data.Swap(i + 1, i + 2); //swap middle of a 32-bit word   
                }
            }
        }

        #endregion Blowfish Static Classes
        #region Static Members

        static readonly Blowfish s_BlowFish_Encryption_CBC, s_BlowFish_Decryption_CBC;

        static Encryption()
        {
            var key = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            s_BlowFish_Encryption_CBC = new Blowfish(true, key);
            s_BlowFish_Decryption_CBC = new Blowfish(false, key);
        }

        #endregion Static Members

        public string MD5Hash(string plainText)
        {
            byte[] hashBytes;
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (var md5 = MD5.Create())
                hashBytes = md5.ComputeHash(plainTextBytes);
            return BitConverter.ToString(hashBytes).Replace("-", string.Empty);
        }

        public void Encrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] clearBytes, int clearByteOffset, byte[] cipherBytes, int cipherByteOffset)
        {
            //AES is a block cipher algorithm, meaning that its input plainText is a fixed size
            //block of data. The size of this block (i.e. BlockSize) is(partly) determined by the
            //length of initVectorBytes.

            //NOTE: The encrypted data's offset from the initVectorBytes
            //      before encrpytion is clearByteOffset. And the length of the
            //      clear/cipher bytes will be clearBytes.Length - clearByteOffset

            var clearByteCount = clearBytes.Length - clearByteOffset;
            var cipherByteCount = cipherBytes.Length - cipherByteOffset;
            if (clearByteCount != cipherByteCount)
                throw new Exception("Encrypt clearByteCount does not equal cipherByteCount");

            using (var aes = Aes.Create())
            {
                aes.Padding = PaddingMode.None; // Can only fill the cipherBytes completely with no padding, I think cipher.Length is in bytes

                //Make sure that initVectorBytes is less than or equal to BlockSize bytes (i.e. BlcokSize/8 bytes)
                var rawIVBytes_index = 0;
                var rawblockSizeBytes = new byte[16];
                for (var i = 0; i < rawblockSizeBytes.Length; ++i)
                {
                    rawblockSizeBytes[i] = initVectorBytes[rawIVBytes_index++];
                    if (rawIVBytes_index >= initVectorBytes.Length)
                        rawIVBytes_index = 0;
                }

                aes.Key = keyBytes;
                aes.IV = rawblockSizeBytes;
                var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                using (var memStream = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(
                        memStream,
                        encryptor,
                        CryptoStreamMode.Write))
                    {
                        //NOTE: you give the cryptoStream the complete input (i.e. plainText), 
                        //		but it will parse it into BlockSized chunks.
                        cryptoStream.Write(clearBytes, clearByteOffset, clearByteCount);

                        /*  We write it to a buffer because we don't know where we'd put it in the 
                            cipher byte array (i.e. offset), and its going to have padding anyways 
                            from the fact that AES is a block cipher algorithm.
                         */

                        // Read cipherBytes into the buffer
                        memStream.Seek(0, SeekOrigin.Begin);
                        memStream.Read(cipherBytes, cipherByteOffset, cipherByteCount);
                    }
                }
            }
        }

        public void Decrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] cipherBytes, int cipherByteOffset, byte[] clearBytes, int clearByteOffset)
        {
            //AES is a block cipher algorithm, meaning that its input plainText is a fixed size
            //block of data. The size of this block (i.e. BlockSize) is(partly) determined by the
            //length of initVectorBytes.

            //NOTE: The encrypted data's offset from the initVectorBytes
            //      before encrpytion is cipherByteOffset. And the length of the
            //      clear/cipher bytes will be cipherBytes.Length - cipherByteOffset

            var clearByteCount = clearBytes.Length - clearByteOffset;
            var cipherByteCount = cipherBytes.Length - cipherByteOffset;
            if (clearByteCount != cipherByteCount)
                throw new Exception("Decrypt cipherByteCount does not equal clearByteCount");

            using (var aes = Aes.Create())
            {
                aes.Padding = PaddingMode.None; // Can only fill the cipherBytes completely with no padding, I think cipher.Length is in bytes

                //Make sure that initVectorBytes is less than or equal to BlockSize bytes (i.e. BlcokSize/8 bytes)
                var rawIVBytes_index = 0;
                var rawblockSizeBytes = new byte[16];
                for (var i = 0; i < rawblockSizeBytes.Length; ++i)
                {
                    rawblockSizeBytes[i] = initVectorBytes[rawIVBytes_index++];
                    if (rawIVBytes_index >= initVectorBytes.Length)
                        rawIVBytes_index = 0;
                }

                aes.Key = keyBytes;
                aes.IV = rawblockSizeBytes;
                var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (var memStream = new MemoryStream(cipherBytes, cipherByteOffset, cipherByteCount))
                using (var cryptoStream = new CryptoStream(
                    memStream,
                    decryptor,
                    CryptoStreamMode.Read))
                {
                    var totalRead = 0;
                    while (totalRead < clearByteCount)
                    {
                        var read = cryptoStream.Read(clearBytes, clearByteOffset + totalRead, clearByteCount - totalRead);
                        if (read == 0)
                            break;
                        totalRead += read;
                    }
                }
            }
        }

        public byte[] Encrypt_Blowfish128_CBC(byte[] toEncrypt, bool isLittleEndian)
        {
            if (toEncrypt.Length != 0)
                s_BlowFish_Encryption_CBC.Cipher(ref toEncrypt, 0, toEncrypt.Length, isLittleEndian);

            return toEncrypt;
        }

        public byte[] Decrypt_Blowfish128_CBC(byte[] toDecrypt, bool isLittleEndian)
        {
            if (toDecrypt.Length != 0)
                s_BlowFish_Decryption_CBC.Cipher(ref toDecrypt, 0, toDecrypt.Length, isLittleEndian);

            return toDecrypt;
        }

        public byte[] GetRNGEncryptBytes(int size)
        {
            var rngBytes = new byte[size];
            using (var crypt = RandomNumberGenerator.Create())
                crypt.GetBytes(rngBytes);
            return rngBytes;
        }
    }
}
