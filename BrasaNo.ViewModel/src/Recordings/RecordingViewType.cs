namespace BrasaNo.ViewModel.Recordings
{
    /// <summary>
    /// What type of Recording data we wish to have displayed
    /// </summary>
    public enum RecordingViewType
    {
        /// <summary>
        /// We do not know what type of Recordings to display
        /// </summary>
        Unknown,
        /// <summary>
        /// Display Recordings only
        /// </summary>
        Recording,
        /// <summary>
        /// Display Followed Series Only
        /// </summary>
        Series,
        /// <summary>
        /// Display Recordings and Followed Series
        /// </summary>
        Both
    }
}
