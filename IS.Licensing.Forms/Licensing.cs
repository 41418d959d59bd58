/*
 * Holds the library list the licensing page shows, which is the built-in DefaultLicenses until
 * Init gives another. A page reads Licenses when it is built, so Init has to run before a page is
 * created for the new list to show.
 */
using System.Collections.Generic;
using System.Linq;
using IS.Licensing.Forms;

namespace IS.Licensing
{
    public static class Licensing
    {
        /// <summary>
        /// The libraries the app ships with.
        /// </summary>
        static readonly License[] DefaultLicenses =
        {
            new License("Xamarin.Forms", "MIT License"),
            new License("Xamarin.Essentials", "MIT License"),
            new License("System.Reactive", "MIT License"),
            new License("ReactiveProperty", "MIT License"),
            new License("MediatR", "Apache License 2.0"),
            new License("SimpleInjector", "MIT License"),
            new License("sqlite-net-pcl", "MIT License"),
            new License("Newtonsoft.Json", "MIT License"),
            new License("Humanizer", "MIT License"),
            new License("Google.Protobuf", "BSD 3-Clause License"),
            new License("BouncyCastle", "MIT License"),
        };

        public static IReadOnlyList<License> Licenses { get; private set; } = DefaultLicenses;

        /// <summary>
        /// Sets the licences the LicensingPage lists; null keeps the app's own list.
        /// </summary>
        public static void Init(IEnumerable<License> licenses)
        {
            // The given sequence is copied into a list, so later changes to it don't reach
            // Licenses, and passing null returns to the defaults.
            Licenses = licenses?.ToList() ?? (IReadOnlyList<License>)DefaultLicenses;
        }
    }
}
