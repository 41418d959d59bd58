namespace BrasaNo.ViewModel.Utilities
{
    /// <summary>
    /// Defined units of time
    /// </summary>
    public enum TimeUnit
    {
        /// <summary>
        /// Second, not tenth or millisecond
        /// </summary>
        Second,
        /// <summary>
        /// 60 Seconds
        /// </summary>
        Minute,
        /// <summary>
        /// 60 Minutes
        /// </summary>
        Hour,
        /// <summary>
        /// 24 Hours
        /// </summary>
        Day,
        /// <summary>
        /// 28, 29, 30, or 31 Days
        /// </summary>
        Month,
        /// <summary>
        /// 365 or 366 Days
        /// </summary>
        Year
    }
}
