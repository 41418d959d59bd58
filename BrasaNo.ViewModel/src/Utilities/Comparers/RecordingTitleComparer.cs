/*
 * Orders recording titles by ordinal character codes, so "Zoo" sorts before "apple"; the private
 * constructor makes Instance the only one.
 */
using System;
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Utilities.Comparers
{
    public class RecordingTitleComparer : IComparer<string>
    {
        RecordingTitleComparer() { }

        public static RecordingTitleComparer Instance { get; } = new RecordingTitleComparer();
        
        public int Compare(string x, string y)
        {
            return string.Compare(x, y, StringComparison.Ordinal);
        }
    }
}
