/*
 * Builds the binary payload for a command that adds a recording from a restart session, alongside
 * the static transfer and command type codes sent with it. Callers set the properties, then call
 * Serialize.
 */
using System.Collections.Generic;
using System.Text;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class AddRestartRecordingModel
    {
        public static uint TransferType { get; } = CommandLink2TransferType.Command.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.AddFromRestartRecording.ToUInt();
        public uint ChannelNumber { get; set; }
        public string ProgramId { get; set; }
        public uint ProgramStartDateTime { get; set; }
        public uint ProgramEndDateTime { get; set; }
        public uint FolderId { get; set; }
        public string FolderName { get; set; }

        public ByteString Serialize()
        {
            // Field order is the payload layout: channel, id length, id bytes, start, end, folder
            // id, folder name length, folder name bytes.
            var result = new List<byte>();

            result.AddRange(ChannelNumber.GetBytes());
            // ProgramId and FolderName must be non-null, since both are measured and encoded here.
            result.AddRange(ProgramId.Length.GetUIntBytes());
            result.AddRange(Encoding.UTF8.GetBytes(ProgramId));
            result.AddRange(ProgramStartDateTime.GetBytes());
            result.AddRange(ProgramEndDateTime.GetBytes());
            result.AddRange(FolderId.GetBytes());
            result.AddRange(Encoding.UTF8.GetByteCount(FolderName).GetUIntBytes());
            result.AddRange(Encoding.UTF8.GetBytes(FolderName));

            return result.ToByteString();
        }
    }
}
