namespace IS.CloudRegistration
{
    /// <summary>
    /// Cloud registration setting
    /// </summary>
    public class ZENTERARegistrationSettings
    {
        /// <summary>
        /// The length of the code
        /// </summary>
        public int CodeLength { get; set; } = 5;

        /// <summary>
        /// The chache timeout for the generated code
        /// </summary>
        public int KeepAliveSeconds { get; set; } = 300;

        /// <summary>
        /// Allow digits in the code
        /// </summary>
        public bool AllowDigits { get; set; } = true;

        /// <summary>
        /// Allow upper case in the code
        /// </summary>
        public bool AllowUpperCase { get; set; } = true;
        
        /// <summary>
        /// Allow lower case in the code
        /// </summary>
        public bool AllowLowerCase { get; set; } = false;

        /// <summary>
        /// Remove similar characters 1,I,l
        /// </summary>
        public bool RemoveSimilarCharacters { get; set; } = true;
    }
}
