/*
 * Builds a request for all recording folders: it gives the transfer and command type numbers and
 * sends an empty payload.
 */
using BrasaNo.Common;
using IS.Protobuf;

namespace BrasaNo.ViewModel.Recordings.Folders.Models
{
	public class GetFoldersModel
	{
		public static uint TransferType { get; } = CommandLink2TransferType.RequestResponse.ToUInt();

		public static uint CommandType { get; } = CommandLink2CommandType.SvHGetAllFolders.ToUInt();

		public ByteString Serialize() =>
			ByteString.Empty;
	}
}
