using System;

namespace IS.CloudRegistration
{
    /// <summary>
    /// Cloud registration error codes
    /// </summary>
    public static class CRErrorCodes
    {
        /// <summary>
        /// No error
        /// </summary>
        public const string NoError = "No error found";

        /// <summary>
        /// An exception occurred
        /// </summary>
        public const string Exception = "An exception occurred";

        /// <summary>
        /// An exception occurred, bad encryption tool was not provided
        /// </summary>
        public const string BadEncryptor = "An exception occurred, make sure the processor is using the correct encryption/decryption";

        /// <summary>
        /// The code does not exist
        /// </summary>
        public const string NoCodeFound = "No matching code was found";

        /// <summary>
        /// The code exists, but was expired.
        /// This can happen when the cache timeout expires
        /// </summary>
        public const string CodeExpired = "Code was found but was expired";

        /// <summary>
        /// Something that cannot be null or empty was found to be null or empty
        /// </summary>
        public const string NullOrEmpty = "Data cannot be null or empty";

        /// <summary>
        /// The code length is invalid
        /// </summary>
        public const string InvalidCodeLength = "Code length must be greater than 0";

        /// <summary>
        /// The keep alive seconds cannot be invalid
        /// </summary>
        public const string InvalidKeepAliveSeconds = "Keep alive seconds must be greater than 0";

        /// <summary>
        /// The settings failed validation
        /// </summary>
        public const string InvalidSettings = "Settings must allow at least one of the following: digits, lowercase or uppercase";

        /// <summary>
        /// The object passed in failed validation. You can use types, but you cannot use interfaces or abstracts
        /// </summary>
        public const string InvalidObject = "Object passed in must be instantiable";

        /// <summary>
        /// The object passed in was empty
        /// </summary>
        public const string ObjectIsEmpty = "Object passed in cannot be empty";
    }
}
