/*
 * Sorts folders with the all-recordings folder ahead of every other folder and the rest by ordinal
 * name, where "Zoo" precedes "apple".
 */
using System;
using System.Collections.Generic;
using BrasaNo.ViewModel.Recordings.Folders.Models;

namespace BrasaNo.ViewModel.Utilities.Comparers
{
    public class FolderNameComparer : IComparer<FolderModel>
    {
        private FolderNameComparer() { }

        public static FolderNameComparer Instance { get; } = new FolderNameComparer();

        public int Compare(FolderModel x, FolderModel y)
        {
            if (x.IsAllRecordings)
            {
                // Two all-recordings folders compare equal; a null folder throws here.
                return y.IsAllRecordings ? 0 : -1;
            }
            if (y.IsAllRecordings)
            {
                return 1;
            }
            return string.Compare(x.Name, y.Name, StringComparison.Ordinal);
        }

    }
}
