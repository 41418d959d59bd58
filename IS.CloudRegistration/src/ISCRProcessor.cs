using IS.EDHelper.Interfaces;

namespace IS.CloudRegistration
{
    /// <summary>
    /// The processor under its earlier name, the one the app registers and calls.
    /// </summary>
    public class ISCRProcessor : ZENTERAProcessor
    {
        public ISCRProcessor(string apiKey, IEDHelper edHelper = null, string baseUrl = UrlExtensions.HTTPS_MOBILE_GATEWAY) : base(apiKey, edHelper, baseUrl)
        {
        }
    }
}
