using System.IO;
using System.Threading.Tasks;

namespace IS.CommandLink.Utilities
{
    /** function for decrypting a buffer with length evenly divisible by 16 (128 bits) using AES-128-CBC using the given key and initialization vector */
    public delegate void Decrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] cipherBytes, int cipherByteOffset, byte[] clearBytes, int clearByteOffset);

    /** function for encrypting a buffer with length evenly divisible by 16 (128 bits) using AES-128-CBC using the given key and initization vector */
    public delegate void Encrypt_AES128_CBC(byte[] keyBytes, byte[] initVectorBytes, byte[] clearBytes, int clearByteOffset, byte[] cipherBytes, int cipherByteOffset);

    /** function that retrieves an input stream for the specified output file */
    public delegate Task<Stream> GetInputStream(string dir, string filename);

    /** function that retrieves an output stream for the specified output file */
    public delegate Task<Stream> GetOutputStream(string dir, string filename);

    /** function that will generate an array of bytes with the requested size */
    public delegate byte[] GetRNGEncryptBytes(int size);

    /** function that creates and sends a TCP message to the provided URL and returns the resulting bytes */
    public delegate Task<byte[]> GetTCPBytes(string requestURL, byte[] requestBytes, System.TimeSpan timeout);
}
