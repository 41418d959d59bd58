/*
 * Builds the payload for an update-recording command and pairs it with the SendAcknowledge
 * transfer type and the UpdateRecording command type.
 */
using System;
using System.Collections.Generic;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class UpdateRecordingModel
    {
        public UInt32  RecordingId { get; set; }
        public UInt32  StartTime   { get; set; }
        public UInt32  EndTime     { get; set; }
        public Boolean AutoTune    { get; set; }

        /// <summary>
        /// Fields are joined with no separators or length prefixes, in the order Id, start, end,
        /// then one byte for AutoTune, so the receiver depends on this exact order.
        /// </summary>
        public ByteString Serialize()
        {
            var bytes = new List<Byte>();

            bytes.AddRange(RecordingId.GetBytes());
            bytes.AddRange(StartTime.GetBytes());
            bytes.AddRange(EndTime.GetBytes());
            bytes.Add(AutoTune.GetByte());

            return bytes.ToByteString();
        }

        public static UInt32 TransferType => CommandLink2TransferType.SendAcknowledge.ToUInt();
        public static UInt32 CommandType  => CommandLink2CommandType.UpdateRecording.ToUInt();
    }
}
