/*
 * Holds free disk space figures taken from a response message, or an error text when the query
 * failed; Valid is true only when a response was given.
 */
using BrasaNo.Common;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class DiskSpaceModel
    {
        public ulong TotalSpaceKb { get; }
        public ulong FreeSpaceKb { get; }
        public ulong FreeSpacePercent { get; }
        public double FreeHours { get; }
        public string Error { get; }
        public bool Valid { get; }

        /// <summary>
        /// With no argument or null, every figure is zero and Valid is false, while Error stays
        /// null.
        /// </summary>
        public DiskSpaceModel(CLProtoMessages.GetFreeDiskSpaceResponse diskSpace = null)
        {
            TotalSpaceKb = diskSpace?.TotalSpaceKb ?? 0;
            FreeSpaceKb = diskSpace?.FreeSpaceKb ?? 0;
            FreeSpacePercent = diskSpace?.FreePercent ?? 0;
            FreeHours = diskSpace?.FreeHours ?? 0;
            Valid = diskSpace != null;
        }

        public DiskSpaceModel(string error)
        {
            Error = error;
            Valid = false;
        }
    }
}
