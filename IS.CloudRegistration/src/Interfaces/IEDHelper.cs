namespace IS.EDHelper.Interfaces
{
    /// <summary>
    /// Encrypts bytes to a hex string and back, for payloads that travel through the cloud.
    /// </summary>
    public interface IEDHelper
    {
        string EncryptBytesToHex(byte[] data);
        byte[] DecryptBytesFromHex(string hexData);
    }
}
