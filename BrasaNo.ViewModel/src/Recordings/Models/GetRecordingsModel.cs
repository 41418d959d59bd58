/*
 * Builds the request for the list of recordings; the payload is only the ChangesAfter value's
 * bytes, sent with static transfer and command type codes.
 */
using System.Text;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class GetRecordingsModel
    {
        public static uint TransferType { get; } = CommandLink2TransferType.Command.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.GetListOfRecordings.ToUInt();
        public uint ChangesAfter { get; set; }

        public ByteString Serialize()
        {
            return ChangesAfter.GetBytes().ToByteString();
        }
    }
}
