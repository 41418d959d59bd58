/*
 * Builds the payload that sets or clears a recording's protected flag, sent as a SendAcknowledge
 * UpdateRecordingProtected command.
 */
using System;
using System.Collections.Generic;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class UpdateRecordingProtectedModel
    {
        public UInt32  RecordingId  { get; set; }
        public Boolean ProtectedFlag { get; set; }

        /// <summary>
        /// The recording Id bytes come first, and the flag follows as a single trailing byte.
        /// </summary>
        public ByteString Serialize()
        {
            var bytes = new List<Byte>();
            
            bytes.AddRange(RecordingId.GetBytes());
            bytes.Add(ProtectedFlag.GetByte());
            
            return bytes.ToByteString();
        }

        public static UInt32 TransferType => CommandLink2TransferType.SendAcknowledge.ToUInt();
        public static UInt32 CommandType  => CommandLink2CommandType.UpdateRecordingProtected.ToUInt();
    }
}
