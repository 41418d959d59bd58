namespace BrasaNo.Common.Utilities.Cryptography
{
    /// <summary>
    /// The CommandLink frame CRC: 007's CRC-32/MPEG-2 under the name the framing uses.
    /// </summary>
    class APmaxCRC : global::Common.CRC32.CRC32_MPEG2
    {
        public uint CalculateCRC32(byte[] message, uint offset, uint length)
        {
            return base.CalculateCRC32(message, (int)offset, (int)length);
        }
    }
}
