namespace IS.CloudRegistration
{
    /// <summary>
    /// URL constants used in the cloud registration library
    /// </summary>
    public static class UrlExtensions
    {
        /// <summary>
        /// The mobile gateway base url
        /// </summary>
        public const string HTTPS_MOBILE_GATEWAY = "https://mobilegateway.example/";


        /// <summary>
        /// The verify code endpoint
        /// </summary>
        public const string VERIFY = "api/apmax/verifycode/";

        /// <summary>
        /// The generate code endpoint
        /// </summary>
        public const string GENERATE = "api/apmax/generatecode/";


        /// <summary>
        /// The get data associated with a registration endpoint
        /// </summary>
        public const string GET_VERIFICATION_DATA = "api/apmax/phonedata/";

        /// <summary>
        ///     the url used for data persisted in a permanent way FROM
        /// </summary>
        public const string PERMANENT_STORAGE = "api/storage/";
        
        /// <summary>
        /// Json
        /// </summary>
        public const string MEDIA_TYPE_HEADER_JSON = "Application/json";

        /// <summary>
        /// The header used for authentication on the mobile gateway
        /// </summary>
        public const string IS_APIKEY = "IS-APIKEY";
    }
}
