/*
 * Builds the payload for an update-recording-location command: Serialize appends the recording Id
 * bytes and then the folder Id bytes into one ByteString, and the static properties supply the
 * transfer type and command type codes that go with it.
 */
using System;
using System.Collections.Generic;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class UpdateRecordingLocationModel
    {
        public UInt32 RecordingId { get; set; }
        public UInt32 FolderId { get; set; }

        public ByteString Serialize()
        {
            var bytes    = new List<Byte>();
            bytes.AddRange(RecordingId.GetBytes());
            bytes.AddRange(FolderId.GetBytes());
            return bytes.ToByteString();
        }

        public static UInt32 TransferType => CommandLink2TransferType.SendAcknowledge.ToUInt();
        public static UInt32 CommandType  => CommandLink2CommandType.UpdateRecordingLocation.ToUInt();
    }
}
