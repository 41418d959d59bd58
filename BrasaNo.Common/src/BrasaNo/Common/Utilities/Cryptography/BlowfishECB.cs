/*
 * Encrypts or decrypts a byte range into a destination buffer with Blowfish, one independent
 * 8-byte block at a time, with no padding or chaining. The key is set once, in the constructor.
 */
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace BrasaNo.Common.Utilities.Cryptography
{
    /// <summary>
    /// Blowfish in ECB mode over whole 8-byte blocks, on BouncyCastle's engine as 021's Encryption uses it.
    /// </summary>
    public class BlowfishECB
    {
        private readonly BlowfishEngine _Encryptor = new BlowfishEngine();
        /// <summary>
        /// A BouncyCastle engine is set up for one direction only, so two engines are kept with the
        /// same key.
        /// </summary>
        private readonly BlowfishEngine _Decryptor = new BlowfishEngine();

        public BlowfishECB(byte[] key, int offset, int length)
        {
            var keyParameter = new KeyParameter(key, offset, length);
            _Encryptor.Init(true, keyParameter);
            _Decryptor.Init(false, keyParameter);
        }

        public int Encrypt(byte[] source, int sourceOffset, byte[] destination, int destinationOffset, int length)
        {
            return Process(_Encryptor, source, sourceOffset, destination, destinationOffset, length);
        }

        public int Decrypt(byte[] source, int sourceOffset, byte[] destination, int destinationOffset, int length)
        {
            return Process(_Decryptor, source, sourceOffset, destination, destinationOffset, length);
        }

        private static int Process(BlowfishEngine engine, byte[] source, int sourceOffset, byte[] destination, int destinationOffset, int length)
        {
            // A tail under 8 bytes is dropped: 21 bytes gives 16 processed and 5 left untouched in
            // the destination. The return value says how many bytes were done.
            length -= length % 8;
            for (int i = 0; i < length; i += 8)
            {
                engine.ProcessBlock(source, sourceOffset + i, destination, destinationOffset + i);
            }
            return length;
        }
    }
}
