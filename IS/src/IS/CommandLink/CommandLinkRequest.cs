using System;
using System.Linq;
using System.Net;
using Common.CRC32;
using IS.CommandLink.Utilities;

namespace IS.CommandLink
{
    /// <summary>
    /// One CommandLink frame. A 32-byte header: header length, command type, encryption type and
    /// IV in the clear, then header version, payload length, message type and a CRC-32 of the 28
    /// bytes before it; then the payload in blocks of 1276 bytes, each followed by its CRC-32, the
    /// last one padded with zeros to the cipher block. All from byte 16 on is encrypted.
    /// </summary>
    public class CommandLinkRequest
    {
        internal const int HeaderLength = 32, BlockSize = 1280, DataSize = BlockSize - 4, HeaderVersion = 1;

        // Placeholder key
        internal static readonly byte[] Key = new byte[16];

        public byte[] RawMessage { get; private set; }

        public CommandLinkRequest(byte[] message, CommandLinkMessageType messageType, EncryptionType encryptionType, Encrypt_AES128_CBC encrypt, GetRNGEncryptBytes rngBytes)
        {
            var crc = new CRC32_MPEG2();
            int rest = message.Length % DataSize;
            var frame = new byte[HeaderLength + message.Length / DataSize * BlockSize + (rest == 0 ? 0 : (rest + 4 + 15) / 16 * 16)];
            byte[] iv = encryptionType == EncryptionType.AES128_CBC ? rngBytes(4) : new byte[4];
            Put(frame, 0, HeaderLength);
            Put(frame, 4, (int)CommandLinkCommandType.ClientRequest);
            Put(frame, 8, (int)encryptionType);
            Array.Copy(iv, 0, frame, 12, 4);
            Put(frame, 16, HeaderVersion);
            Put(frame, 20, message.Length);
            Put(frame, 24, (int)messageType);
            Put(frame, 28, (int)crc.CalculateCRC32(frame, 0, 28));
            for (int offset = 0; offset < message.Length; offset += DataSize)
            {
                int count = Math.Min(DataSize, message.Length - offset), at = HeaderLength + offset / DataSize * BlockSize;
                Array.Copy(message, offset, frame, at, count);
                Put(frame, at + count, (int)crc.CalculateCRC32(message, offset, count));
            }
            if (encryptionType == EncryptionType.AES128_CBC)
            {
                encrypt(Key, Iv(frame), (byte[])frame.Clone(), 16, frame, 16);
            }
            else if (encryptionType != EncryptionType.NONE)
            {
                throw new NotSupportedException("CommandLink encryption " + encryptionType);
            }
            RawMessage = frame;
        }

        /// <summary>
        /// The CBC IV: the header's 4 IV bytes, four times.
        /// </summary>
        internal static byte[] Iv(byte[] frame)
        {
            return Enumerable.Repeat(frame.Skip(12).Take(4), 4).SelectMany(b => b).ToArray();
        }

        internal static void Put(byte[] frame, int offset, int value)
        {
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value)), 0, frame, offset, 4);
        }

        internal static int Get(byte[] frame, int offset)
        {
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(frame, offset));
        }
    }
}
