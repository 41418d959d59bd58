/*
 * Represents a recording folder built from a binary stream, a protobuf message or a stored
 * database row, with the id of the DVR it belongs to.
 */
using System.IO;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.Recordings.Folders.Models
{
	public class FolderModel
	{
		public string DvRId { get; }

		public uint Id { get; }

		public string Name { get; }

		/// <summary>
		/// Id uint.MaxValue (4294967295) marks the all-recordings entry, which ToString shows as a
		/// localized label instead of Name.
		/// </summary>
		public bool IsAllRecordings => Id == uint.MaxValue;

		public FolderModel(BinaryReader binaryReader, SetTopBox dvr)
		{
			// Id is read before Name, so the stream must hold a 32-bit id followed by a
			// length-prefixed string.
			Id = binaryReader.ReadUInt32();
			Name = binaryReader.ReadString();
			DvRId = dvr.Id;
		}

		public FolderModel(CLProtoMessages.Folder folder, SetTopBox dvr)
		{
			Id = folder.Id;
			Name = folder.Name;
			DvRId = dvr.Id;
		}

		public FolderModel(Databases.UserDataContext.Models.Folder folder)
		{
			Id = folder.Id;
			Name = folder.Name;
			DvRId = folder.DvRId;
		}

		public override string ToString() => IsAllRecordings
			? AppResources.AllRecordings
			: Name;
	}
}
