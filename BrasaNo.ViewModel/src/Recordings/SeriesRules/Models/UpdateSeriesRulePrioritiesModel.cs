/*
 * Packs series rule priorities into a byte-string payload, count first and then each value in list
 * order, alongside static transfer and command type codes.
 */
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models
{
    public class UpdateSeriesRulePrioritiesModel
    {
        public List<uint> SeriesRulePriorities { get; set; }

        public ByteString Serialize()
        {
            var data = new List<byte>();
            // The count prefix tells the reader how many values follow; SeriesRulePriorities must
            // be set, or this line throws.
            data.AddRange(CommandLinkExtensions.GetUIntBytes(SeriesRulePriorities.Count));
            foreach (var seriesRulePriority in SeriesRulePriorities)
            {
                data.AddRange(CommandLinkExtensions.GetBytes(seriesRulePriority));
            }
            return data.ToByteString();
        }

        /// <summary>
        /// Static codes the sender pairs with the serialized payload.
        /// </summary>
        public static uint TransferType { get; } = CommandLink2TransferType.API.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.UpdateSeriesRulePriorities.ToUInt();
    }
}
