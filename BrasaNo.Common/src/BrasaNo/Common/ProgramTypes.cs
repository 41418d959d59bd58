namespace BrasaNo.Common
{
    /// <summary>
    /// Abbreviations-enums :) of program/VOD types:
    /// SH - Series and Episode-based content
    /// EP - Episodes
    /// SP - Sports
    /// MV - Movie
    /// </summary>
    public static class ProgramTypes
    {
        /// <summary>
        /// Two-letter codes compared as strings. Spelling and case must match exactly, or no
        /// program type will match.
        /// </summary>
        public const string Episode = "EP";
        public const string Show = "SH";
        public const string Sports = "SP";
        public const string Movie = "MV";
    }
}
