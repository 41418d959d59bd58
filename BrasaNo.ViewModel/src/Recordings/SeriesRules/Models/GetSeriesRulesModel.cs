/*
 * Builds the get-series-rules command, whose payload is always empty; the request is identified
 * only by its transfer type and command type.
 */
using IS.Protobuf;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models
{
    public class GetSeriesRulesModel
    {
        public ByteString Serialize()
        {
            return ByteString.Empty;
        }

        public static uint TransferType { get; } = CommandLink2TransferType.COMMANDER_TO_STB.ToUInt();
        
        public static uint CommandType { get; } = CommandLink2CommandType.COMMAND_GET_SERIES_RULES.ToUInt();
    }
}
