using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Text;
using IS.Protobuf;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models
{
    /// <summary>
    /// Payload that is sent to HCM and Lux, to add a program to record, for all future episodes.
    ///
    /// From the cloud, we send:
    ///
    /// Transfer Type =   35 (1 byte)
    /// Command Type  =   43 (1 byte)
    ///    Channel Number            (4 bytes)
    ///    Program ID Length         (4 bytes)
    ///    String Program ID
    ///    Program Name Length       (4 bytes)
    ///    String Program Name
    ///    New Only Flag             (1 byte)
    ///    Padding Before            (4 bytes)
    ///    Padding After             (4 bytes)
    ///    Folder ID                 (4 bytes)
    ///    Episodes To Keep          (4 bytes)
    ///    Auto tune?                (1 byte)
    ///
    /// In response to the cloud, we send:
    ///
    /// Status (1 byte)
    ///     -> 0x01 is Success
    ///     -> 0xFF is Failure   and is followed by an human readable Error message
    ///        Error Message Len  (4 bytes)
    ///        Error Message      (n bytes)
    /// </summary>
    public class AddSeriesRuleModel
    {
        public uint ChannelNumber { get; set; }
        public string ProgramId { get; set; }
        public string Name { get; set; }
        public bool NewOnly { get; set; }
        public int PaddingBefore { get; set; }
        public int PaddingAfter { get; set; }
        public uint FolderId { get; set; }
        public uint EpisodesToKeep { get; set; }
        public bool AutoTune { get; set; }
 

        /// <summary>
        /// Field order must match the layout in the summary; the box reads the bytes in sequence,
        /// and moving a field shifts every later one.
        /// </summary>
        public ByteString Serialize()
        {
            var payload = new List<byte>();

            payload.AddRange(ChannelNumber.GetBytes());
            // The prefix holds the UTF-8 byte count, not the character count, so "é" is sent as
            // length 2 followed by two bytes.
            payload.AddRange(Encoding.UTF8.GetByteCount(ProgramId).GetUIntBytes());
            payload.AddRange(Encoding.UTF8.GetBytes(ProgramId));
            payload.AddRange(Encoding.UTF8.GetByteCount(Name).GetUIntBytes());
            payload.AddRange(Encoding.UTF8.GetBytes(Name));
            // NewOnly and AutoTune take one byte each, while the padding and id fields take four
            // bytes each.
            payload.Add(NewOnly.GetByte());
            payload.AddRange(PaddingBefore.GetBytes());
            payload.AddRange(PaddingAfter.GetBytes());
            payload.AddRange(FolderId.GetBytes());
            payload.AddRange(EpisodesToKeep.GetBytes());
            payload.Add(AutoTune.GetByte());

            return payload.ToByteString();
        }

        public static uint TransferType { get; } = CommandLink2TransferType.COMMANDER_TO_STB.ToUInt();

        public static uint CommandType { get; } = CommandLink2CommandType.COMMAND_ADD_SERIES_RULE.ToUInt();
    }
}
