/*
 * Builds the delete-series-rule command: the payload is only the bytes of the rule Id, sent with
 * the commander-to-set-top-box transfer type and the delete-series-rule command type.
 */
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models
{
    public class DeleteSeriesRuleModel
    {
        public uint Id { get; set; }
        
        public ByteString Serialize()
        {
            return Id.GetBytes().ToByteString();
        }

        public static uint TransferType { get; } = CommandLink2TransferType.COMMANDER_TO_STB.ToUInt();

        public static uint CommandType { get; } = CommandLink2CommandType.COMMAND_DELETE_SERIES_RULE.ToUInt();
    }
}
