using System.IO;
using System.Net;
using System.Net.NetworkInformation;

namespace StbGatewayService
{
    /// <summary>
    /// A message for a set-top box behind the server, sent as CommandLinkMessageType.StbGateway:
    /// transport indicator, box IPv4 address, box MAC, message type, timeout in seconds and payload
    /// length, big-endian, then the payload.
    /// </summary>
    public class StbGatewayRequest
    {
        public byte TransportIndicator { get; set; }
        public string StbIpAddress { get; set; }
        public string StbMacAddress { get; set; }
        public short MessageType { get; set; }
        public int TimeoutSeconds { get; set; }
        public byte[] Payload { get; set; }

        public byte[] SerializeRequest()
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(TransportIndicator);
                writer.Write(IPAddress.Parse(StbIpAddress).GetAddressBytes());
                writer.Write(PhysicalAddress.Parse(StbMacAddress).GetAddressBytes());
                writer.Write(IPAddress.HostToNetworkOrder(MessageType));
                writer.Write(IPAddress.HostToNetworkOrder(TimeoutSeconds));
                writer.Write(IPAddress.HostToNetworkOrder(Payload.Length));
                writer.Write(Payload);
                return stream.ToArray();
            }
        }
    }

    /// <summary>
    /// The box's reply as it came back, in the request's layout; null when no reply arrived.
    /// </summary>
    public class StbGatewayResponse
    {
        public byte[] StbCommandLinkMsg { get; set; }
    }
}
