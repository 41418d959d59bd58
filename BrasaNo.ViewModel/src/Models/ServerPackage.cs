/*
 * Parses one line of package text into name, architecture, version, status and an upgrade version.
 */
using System;
using BrasaNo.Common.Extensions;

namespace BrasaNo.ViewModel.Models
{
	public class ServerPackage
	{
		public string Name { get; }

		public string Architecture { get; }

		public Version Version { get; }

		public string Status { get; }

		public Version UpgradeVersion { get; }

		public ServerPackage(string packageText)
		{
			// "pkg arch 1.2-3 upgradable to 1.2-4" loses " to" and splits on spaces and colons
			// into pkg, arch, 1.2-3, upgradable, 1.2-4.
			var items = packageText.Replace(" to", string.Empty).Split(new[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);

			Name = items.IndexOrDefault(0);
			Architecture = items.IndexOrDefault(1);

			var version = items.IndexOrDefault(2);
			// '-' becomes '.', so "1.2-3" parses as 1.2.3. A string Version.TryParse rejects
			// leaves the property null.
			if (version != null)
				Version = Version.TryParse(version.Replace('-', '.'), out var parsedVersion) ? parsedVersion : null;
			
			Status = items.IndexOrDefault(3);

			var upgradeVersion = items.IndexOrDefault(4);
			if (upgradeVersion != null)
				UpgradeVersion = Version.TryParse(upgradeVersion.Replace('-', '.'), out var parsedVersion) ? parsedVersion : null;
		}
	}
}
