namespace BrasaNo.Common
{
    /// <summary>
    /// This class just exists so we can have all default values in one place
    /// </summary>
    public static class SearchConstants
    {
        /// <summary>
        /// Page size for search results. Changing it shifts the offset of every later page.
        /// </summary>
        public const int ResultsPerPage = 20;
    }
}
