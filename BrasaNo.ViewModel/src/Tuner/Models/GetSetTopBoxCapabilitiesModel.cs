/*
 * Builds the capabilities request payload from the CapabilityRequest value, cast to uint and
 * written as its bytes. The payload is sent under the command transfer type and the
 * GetCapabilities command code.
 */
using System.Collections.Generic;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;


namespace BrasaNo.ViewModel.Tuner.Models
{
    public class GetSetTopBoxCapabilitiesModel
    {
        public static uint TransferType { get; } = CommandLink2TransferType.Command.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.GetCapabilities.ToUInt();

        public CapabilityRequest Request { get; set; }

        public ByteString Serialize()
        {
            var packet = new List<byte>();

            packet.AddRange(((uint)Request).GetBytes());

            return packet.ToByteString();
        }
    }
}
