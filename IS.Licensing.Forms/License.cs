using System.Collections.Generic;

namespace IS.Licensing.Forms
{
    /// <summary>
    /// One third-party library and the licence it is used under.
    /// </summary>
    public class License
    {
        public License(string name, string licenseType)
        {
            Name = name;
            LicenseType = licenseType;
        }

        public string Name { get; }
        public string LicenseType { get; }
    }

    /// <summary>
    /// The licences of one library, listed under its name.
    /// </summary>
    public class LicenseGroup : List<License>
    {
        public LicenseGroup(License license) : base(new[] { license })
        {
            Name = license.Name;
        }

        public string Name { get; }
    }
}
