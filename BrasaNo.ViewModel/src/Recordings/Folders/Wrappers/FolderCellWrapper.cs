/*
 * Wraps one FolderModel for a folder list cell and holds it read-only after construction.
 */
using BrasaNo.ViewModel.Recordings.Folders.Models;

namespace BrasaNo.ViewModel.Recordings.Folders.Wrappers
{
    public class FolderCellWrapper
    {
        public FolderModel Folder { get; }

        public FolderCellWrapper(FolderModel folder)
        {
            Folder = folder;
        }
    }
}
