/*
 * Groups the hashing, cipher and random-byte operations that shared code reaches through an
 * implementation supplied by the platform.
 */
namespace BrasaNo.Common.Interfaces
{
    public interface IEncryption
    {
        string MD5Hash(string plainText);
        /// <summary>
        /// The AES pair returns nothing, so results go into a caller-supplied array at the given
        /// offset and the caller must size that array.
        /// </summary>
        void Encrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] clearBytes, int clearByteOffset, byte[] cipherBytes, int cipherByteOffset);
        void Decrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] cipherBytes, int cipherByteOffset, byte[] clearBytes, int clearByteOffset);

        /// <summary>
        /// Unlike the AES pair, these return a new array.
        /// </summary>
        byte[] Encrypt_Blowfish128_CBC(byte[] toEncrypt, bool isLittleEndian);
        byte[] Decrypt_Blowfish128_CBC(byte[] toDecrypt, bool isLittleEndian);

        byte[] GetRNGEncryptBytes(int size);
    }
}
