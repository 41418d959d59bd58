/*
 * Builds a request to delete a recording folder. The static numbers give the transfer and command
 * types, and the payload is only the folder Id as bytes.
 */
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using IS.Protobuf;

namespace BrasaNo.ViewModel.Recordings.Folders.Models
{
	public class DeleteFolderModel
	{
		public uint Id { get; set; }

		public static uint TransferType { get; } = CommandLink2TransferType.RequestResponse.ToUInt();

		public static uint CommandType { get; } = CommandLink2CommandType.SvHDeleteFolder.ToUInt();

		public ByteString Serialize() =>
			Id.GetBytes().ToByteString();
	}
}
