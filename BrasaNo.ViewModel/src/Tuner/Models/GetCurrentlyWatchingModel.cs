/*
 * Describes the get-currently-watching command, which carries no payload. Serialize returns an
 * empty ByteString, and only the static transfer and command codes identify the request.
 */
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;


namespace BrasaNo.ViewModel.Tuner.Models
{
    public class GetCurrentlyWatchingModel
    {
        public static uint TransferType { get; } = CommandLink2TransferType.Command.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.GetCurrentlyWatching.ToUInt();

        public ByteString Serialize()
        {
            return ByteString.Empty;
        }
    }
}
