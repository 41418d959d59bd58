using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using System;
using System.Text;

namespace IS.DeviceIdentifier
{
    /// <summary>
    /// Android-specific implementation of the device identifier.
    /// </summary>
    public class DroidDeviceIdentifier : IDeviceIdentifier
    {
        #region Public Properties

        /// <summary>
        /// Gets the unique device identifier.
        /// </summary>
        /// <value>The unique device identifier.</value>
        public string UniqueDeviceID { get; }

        /// <summary>
        /// Gets the name of the device.
        /// </summary>
        /// <value>The name of the device.</value>
        public string DeviceName { get; }

        /// <summary>
        /// Gets the device model.
        /// </summary>
        /// <value>The device model.</value>
        public string DeviceModel => Build.Model;

        /// <summary>
        /// Gets a value indicating whether this instance is simulated.
        /// </summary>
        /// <value><c>true</c> if this instance is simulated; otherwise, <c>false</c>.</value>
        public bool IsSimulated { get; }

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>The application version.</value>
        public string AppVersion { get; }

        /// <summary>
        /// Gets the application installation date.
        /// </summary>
        /// <value>The application installation date.</value>
        public string AppInstallDate { get; }

        /// <summary>
        /// Gets the name of the operating system.
        /// </summary>
        /// <value>The name of the os.</value>
        public string OSName => "Android";

        /// <summary>
        /// Gets the operating system version.
        /// </summary>
        /// <value>The operating system version.</value>
        public string OSVersion => Build.VERSION.Release;

        #endregion

        #region Private Fields

        /// <summary>
        /// Store the date reference for UNIX time.
        /// </summary>
        private readonly DateTime _CurrentEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        #endregion

        #region Public Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DroidDeviceIdentifier"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public DroidDeviceIdentifier(Context context)
        {
            // Get details of the current device.
            string deviceId = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
            var deviceModel = Build.Model;
            var manufacturer = Build.Manufacturer;

            // Set the unique device ID.
            if (Build.Serial != "unknown")
            {
                // The serial is appended only when the platform reports one; when it reads
                // "unknown" the ID is the Android ID alone.
                deviceId += Build.Serial;

            }
            // If the Android ID is null and no serial is added, the ID stays null.
            UniqueDeviceID = deviceId;

            // Set the device name.
            if (deviceModel.StartsWith(manufacturer, StringComparison.CurrentCultureIgnoreCase))
            {
                // Models that already begin with the maker, compared ignoring case, are used as is
                // to avoid repeating it, e.g. "Samsung SM-G960F" rather than "samsung Samsung
                // SM-G960F".
                DeviceName = deviceModel;
            }
            else
            {
                DeviceName = manufacturer + " " + deviceModel;
            }

            // Check if running on the emulator.
            if (Build.Fingerprint != null)
            {
                // A match on any of these substrings marks an emulator; the check is
                // case-sensitive.
                if (Build.Fingerprint.Contains("vbox") || Build.Fingerprint.Contains("vsemu") || Build.Fingerprint.Contains("generic"))
                {
                    IsSimulated = true;
                }
            }

            // Package information.
            PackageInfo info = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            // VersionName may be null if the package declares none.
            this.AppVersion = info.VersionName;

            // Retrieve the installation date.
            DateTime installDateTime = _CurrentEpoch.AddMilliseconds(info.LastUpdateTime);
            // LastUpdateTime is milliseconds since the UTC epoch, so the date is built in UTC
            // first and only then converted; converting before adding would shift it by the local
            // offset.
            installDateTime = installDateTime.ToLocalTime();
            // "g" is the short date and time pattern of the current culture, so the stored text
            // differs between locales and is not meant to be parsed back.
            this.AppInstallDate = installDateTime.ToString("g");
        }

        #endregion
    }
}
