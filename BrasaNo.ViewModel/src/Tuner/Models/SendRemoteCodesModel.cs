/*
 * Serializes a list of remote button codes as a count followed by each code cast to uint, for
 * sending with the static transfer and command type values.
 */
using System.Collections.Generic;
using System.Linq;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class SendRemoteCodesModel
    {
        public static uint TransferType { get; } = 1u;
        public static uint CommandType { get; } = 14u;

        public List<Gen2TvRemoteButtonCodes> RemoteButtonCodes { get; set; }

        public ByteString Serialize()
        {
            // The capacity assumes 4 bytes for the count and 4 bytes per code, so 3 codes reserve
            // 16 bytes; RemoteButtonCodes must be non-null.
            var buf = new List<byte>(4 + (sizeof(uint)) * this.RemoteButtonCodes.Count);
            buf.AddRange(this.RemoteButtonCodes.Count.GetUIntBytes());
            foreach (var item in RemoteButtonCodes.Cast<uint>())
            {
                buf.AddRange(item.GetBytes());
            }

            return buf.ToByteString();
        }
    }
}
