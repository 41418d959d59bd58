/*
 * Holds a response with the folder list and an error string, which goes to the base ResponseModel
 * constructor.
 */
using System.Collections.Immutable;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Recordings.Folders.Models
{
	public class GetFoldersResponseModel : ResponseModel
	{
		public ImmutableList<FolderModel> Folders { get; }

		public GetFoldersResponseModel(ImmutableList<FolderModel> folders, string error)
			: base(error) =>
				Folders = folders;
	}
}
