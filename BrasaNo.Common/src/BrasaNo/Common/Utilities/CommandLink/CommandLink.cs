using System.IO;
using System.Net;
using System.Net.NetworkInformation;

namespace BrasaNo.Common.Utilities.CommandLink
{
    public static class CommandLink
    {
        /// <summary>
        /// Sent plain in the frame header; None (0x7FFFFFFF) leaves the frame unencrypted.
        /// </summary>
        public enum EncryptionType : uint
        {
            AES128_ECB = 0,
            AES128_CBC = 1,
            BlowfishECB = 2,
            BlowFish128_ECB = BlowfishECB,
            None = 0x7FFFFFFF
        }

        /// <summary>
        /// Wraps a message for a set-top box behind the head end (sent as PassThrough): transport
        /// indicator, box IPv4 address, box MAC, message type, timeout in seconds and payload
        /// length, big-endian, then the payload. The reply comes back in the same layout.
        /// </summary>
        public static byte[] CreateStbCommandLinkData(byte[] input, short messageType, string stbIpAddress, string stbMacAddress, byte transportIndicator, int timeoutSeconds)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(transportIndicator);
                writer.Write(IPAddress.Parse(stbIpAddress).GetAddressBytes());
                writer.Write(PhysicalAddress.Parse(stbMacAddress).GetAddressBytes());
                writer.Write(IPAddress.HostToNetworkOrder(messageType));
                writer.Write(IPAddress.HostToNetworkOrder(timeoutSeconds));
                writer.Write(IPAddress.HostToNetworkOrder(input.Length));
                writer.Write(input);
                return stream.ToArray();
            }
        }

        public static byte[] ParseStbCommandLinkData(Stream stream, byte transportIndicator)
        {
            BinaryReader reader = new BinaryReader(stream);
            if (reader.ReadByte() != transportIndicator)
            {
                throw new InvalidDataException("Set-top box reply has another transport indicator");
            }
            // Box address, MAC, message type and timeout
            reader.ReadBytes(4 + 6 + 2 + 4);
            return reader.ReadBytes(IPAddress.NetworkToHostOrder(reader.ReadInt32()));
        }
    }
}
