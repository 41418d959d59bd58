namespace BrasaNo.ViewModel.Voice.Interfaces
{
    /// <summary>
    /// The type of match strength between a set of key words and a voice command's key words
    /// </summary>
    public enum MatchStrength
    {
        /// <summary>
        /// No Match
        /// </summary>
        None,
        /// <summary>
        /// Partial Match (ie has 1/2+ command key words)
        /// </summary>
        Partial,
        /// <summary>
        /// Full Match
        /// </summary>
        Full,
        /// <summary>
        /// Full Match, but has special options in the matching (ie has all keywords)
        /// </summary>
        FullWithOptions,
        /// <summary>
        /// More than one item matches (ie several channels)
        /// </summary>
        Multiple
    }
}
