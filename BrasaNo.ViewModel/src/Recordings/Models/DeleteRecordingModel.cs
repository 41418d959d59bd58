/*
 * Builds the delete-recording command: static transfer and command type codes, and a payload made
 * only of the recording id's bytes.
 */
using System.Text;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class DeleteRecordingModel
    {
        public static uint TransferType { get; } = CommandLink2TransferType.Command.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.DeleteRecording.ToUInt();
        public uint Id { get; set; }

        public ByteString Serialize()
        {
            return Id.GetBytes().ToByteString();
        }
    }
}
