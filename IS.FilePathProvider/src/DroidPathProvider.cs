/*
 * Reports Android storage roots: the shared external Downloads folder as public, the documents
 * folder as private.
 */
using System;

namespace IS.FilePathProvider.Droid
{
    public class DroidPathProvider : IPathProvider
    {
        /// <summary>
        /// CanonicalPath gives an absolute path with links and relative parts resolved.
        /// </summary>
        public string PublicPath => Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).CanonicalPath;
        public string PrivatePath => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    }
}
