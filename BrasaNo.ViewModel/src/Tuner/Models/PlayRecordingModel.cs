/*
 * Packs a play-recording command into a ByteString as a flat run of fields, with the transfer and
 * command type exposed as static values for whoever sends it.
 */
using System.Collections.Generic;
using System.Text;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class PlayRecordingModel
    {
        public static uint TransferType { get; } = CommandLink2TransferType.CTRL_ACKREQ.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.C2_PLAY_RECORDING_1.ToUInt();

        public uint RecordingId { get; set; }
        public string MacAddress { get; set; }
        public uint PlaybackPosition { get; set; }
        public string ParentalControlsPin { get; set; }
        public uint OverrideUntil { get; set; }

        public ByteString Serialize()
        {
            var buf = new List<byte>();
            // A null pin is written as a zero length with no following bytes; MacAddress has no
            // such default and must be non-null.
            var pin = ParentalControlsPin ?? string.Empty;
            // Field order is fixed: id, MAC length, MAC UTF-8 bytes, position, pin length, pin
            // UTF-8 bytes, then OverrideUntil; reordering these lines changes the byte layout.
            buf.AddRange(RecordingId.GetBytes());
            buf.AddRange(MacAddress.Length.GetUIntBytes());
            buf.AddRange(Encoding.UTF8.GetBytes(MacAddress));
            buf.AddRange(PlaybackPosition.GetBytes());
            buf.AddRange(pin.Length.GetUIntBytes());
            buf.AddRange(Encoding.UTF8.GetBytes(pin));
            buf.AddRange(OverrideUntil.GetBytes());
            return buf.ToByteString();
        }
    }

    /// <summary>
    /// Holds the command's status alongside the error text passed to the ResponseModel base.
    /// </summary>
    public class PlayRecordingModelResponse : ResponseModel
    {
        public PlayRecordingModelResponse(CommandResponseStatus responseStatus, string error) : base(error)
        {
            this.ResponseStatus = responseStatus;
        }

        public CommandResponseStatus ResponseStatus { get; }
    }
}
