using System.Collections.Generic;
using System.Text;
using IS.Protobuf;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Folders.Models
{
    /// <summary>
    /// Builds the old-format add-folder payload: the name's length prefix followed by its UTF-8
    /// bytes.
    /// </summary>
    public class AddFolderModel
    {
        public static uint TransferType { get; } = CommandLink2TransferType.Control.ToUInt();
        public static uint CommandType { get; } = CommandLink2CommandType.AddFolder.ToUInt();

        public string Name { get; set; }

        public ByteString Serialize()
        {
            var request = new List<byte>();
            // The prefix is the count of UTF-8 bytes that follow, not of UTF-16 chars, so
            // non-ASCII names such as "é" give 2. A null Name throws here.
            request.AddRange(Encoding.UTF8.GetByteCount(Name).GetUIntBytes());
            request.AddRange(Encoding.UTF8.GetBytes(Name));
            return request.ToByteString();
        }
    }
}
