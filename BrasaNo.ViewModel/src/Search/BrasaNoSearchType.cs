namespace BrasaNo.ViewModel.Search
{
    /// <summary>
    /// Defines types of THOR result searching
    /// </summary>
    public enum BrasaNoSearchType
    {
        /// <summary>
        /// Search the Guide for results
        /// </summary>
        Guide,
        /// <summary>
        /// Search the Recordings for results
        /// </summary>
        Recordings,
        /// <summary>
        /// Search the VOD services for results
        /// </summary>
        VOD
    }
}
