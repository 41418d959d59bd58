using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models
{
    /// <summary>
    /// Payload that is sent to HCM and Lux, to update a program to record, for all future episodes.
    ///
    /// From the cloud, we send:
    ///
    /// Transfer Type =   35 (1 byte)
    /// Command Type  =   45 (1 byte)
    ///    Series Rule ID (4 bytes)
    ///    New Only Flag  (1 byte)
    ///    Padding Before (4 bytes)
    ///    Padding After  (4 bytes)
    ///    Folder ID      (4 bytes)
    ///    Episodes To Keep (4 bytes)
    ///    Auto tune      (1 byte)
    ///
    /// In response to the cloud, we send:
    ///
    /// Status (1 byte)
    ///     -> 0x01 is Success
    ///     -> 0xFF is Failure   and is followed by an human readable Error message
    ///        Error Message Len  (4 bytes)
    ///        Error Message      (n bytes)
    /// </summary>
    public class UpdateSeriesRuleModel
    {
        public uint SeriesRuleId { get; set; }
        public bool NewOnly { get; set; }
        public int PaddingBefore { get; set; }
        public int PaddingAfter { get; set; }
        public uint FolderId { get; set; }
        public uint EpisodesToKeep { get; set; }
        public bool AutoTune { get; set; }

        /// <summary>
        /// Writes the fields in the order the summary lists, with the bool flags as single bytes
        /// and the rest as four bytes each; reordering them breaks parsing on the box.
        /// </summary>
        public ByteString Serialize()
        {
            var package = new List<byte>();
            
            package.AddRange(SeriesRuleId.GetBytes());
            package.Add(NewOnly.GetByte());
            package.AddRange(PaddingBefore.GetBytes());
            package.AddRange(PaddingAfter.GetBytes());
            package.AddRange(FolderId.GetBytes());
            package.AddRange(EpisodesToKeep.GetBytes());
            package.Add(AutoTune.GetByte());

            return package.ToByteString();
        }

        /// <summary>
        /// Sent with the same transfer type as add and delete; only CommandType tells the box which
        /// operation to apply.
        /// </summary>
        public static uint TransferType { get; } = CommandLink2TransferType.COMMANDER_TO_STB.ToUInt();

        public static uint CommandType { get; } = CommandLink2CommandType.COMMAND_UPDATE_SERIES_RULE.ToUInt();
    }
}
