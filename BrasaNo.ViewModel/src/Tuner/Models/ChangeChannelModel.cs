/*
 * Builds the change-channel command payload: the channel number, then the parental PIN as a length
 * prefix followed by its UTF-8 bytes, then the override value. The bytes are returned as a
 * ByteString, and the static transfer and command codes identify the request.
 */
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using System.Collections.Generic;
using System.Text;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class ChangeChannelModel
    {
        public uint ChannelNumber { get; set; }

        public string ParentalControlsPin { get; set; }
        public uint OverrideUntil { get; set; }

        public static uint TransferType { get; } = CommandLink2TransferType.Command.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.ChangeChannel.ToUInt();

        public ByteString Serialize()
        {
            var packet = new List<byte>();

            // A null PIN is sent as a zero length with no text bytes, so the override value still
            // follows directly.
            var parentalPin = ParentalControlsPin ?? string.Empty;

            packet.AddRange(ChannelNumber.GetBytes());
            packet.AddRange(parentalPin.Length.GetUIntBytes());
            packet.AddRange(Encoding.UTF8.GetBytes(parentalPin));
            packet.AddRange(OverrideUntil.GetBytes());

            return packet.ToByteString();
        }
    }
}
