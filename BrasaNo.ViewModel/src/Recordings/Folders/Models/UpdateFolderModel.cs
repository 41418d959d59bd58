using System.Collections.Generic;
using System.Text;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using IS.Protobuf;

namespace BrasaNo.ViewModel.Recordings.Folders.Models
{
	/// <summary>
	/// Request that saves a folder id and its name on a set-top box.
	/// </summary>
	public class UpdateFolderModel
	{
		public uint Id { get; set; }

		public string Name { get; set; }

		public static uint TransferType { get; } = CommandLink2TransferType.RequestResponse.ToUInt();

		public static uint CommandType { get; } = CommandLink2CommandType.SvHSaveFolder.ToUInt();

		public ByteString Serialize()
		{
			// Field order is the wire layout: id, then the name length, then the UTF-8 name bytes.
			var data = new List<byte>();

			data.AddRange(Id.GetBytes());
			// The length written here is the UTF-8 byte count of Name. Name must not be null, or this line throws.
			data.AddRange(Encoding.UTF8.GetByteCount(Name).GetUIntBytes());
			data.AddRange(Encoding.UTF8.GetBytes(Name));

			return data.ToByteString();
		}
	}
}
