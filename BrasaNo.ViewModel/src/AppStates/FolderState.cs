/*
 * Holds folder lists grouped under string keys, plus a processing flag; Empty starts with no
 * folders and IsProcessing false.
 */
using BrasaNo.ViewModel.Recordings.Folders.Models;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.AppStates
{
    public class FolderState
    {
        public bool IsProcessing { get; }
        /// <summary>
        /// Each key maps to its own immutable folder list, so updating one key produces a new
        /// dictionary.
        /// </summary>
        public ImmutableDictionary<string, ImmutableList<FolderModel>> Folders { get; }

        public FolderState(bool isProcessing,
                           ImmutableDictionary<string, ImmutableList<FolderModel>> folders)
        {
            IsProcessing = isProcessing;
            Folders = folders;
        }

        public static FolderState Empty { get; } = new FolderState(isProcessing: false,
                                                                   folders: ImmutableDictionary<string, ImmutableList<FolderModel>>.Empty);
    }
}
