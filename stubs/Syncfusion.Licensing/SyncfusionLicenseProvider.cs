// Stand-in for Syncfusion.Licensing: registration of the app's licence key.
using System;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        static bool _Told;

        /// <summary>
        /// Keeps the key; with none (or the placeholder) the controls still run, and it says so once.
        /// </summary>
        public static void RegisterLicense(string key)
        {
            LicenseKey = key;
            if (!_Told && (string.IsNullOrWhiteSpace(key) || key.StartsWith("YOUR-")))
            {
                _Told = true;
                Console.WriteLine("Syncfusion: no licence key registered; the controls run unlicensed.");
            }
        }

        public static string LicenseKey { get; private set; }
    }
}
