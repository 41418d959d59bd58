/*
 * Reports current and previous version and build strings and first-launch flags from
 * Xamarin.Essentials VersionTracking. The constructor starts tracking, so create an instance
 * before reading any property.
 */
using IS.Essentials.Interfaces;
using Xamarin.Essentials;
namespace IS.Essentials
{
	public class AppVersionInfo : IAppVersionInfo
	{
		public string CurrentVersion
		{
			get
			{
				return VersionTracking.CurrentVersion;
			}
		}
		public string PreviousVersion
		{
			get
			{
				return VersionTracking.PreviousVersion;
			}
		}
		public string CurrentBuild
		{
			get
			{
				return VersionTracking.CurrentBuild;
			}
		}
		public string PreviousBuild
		{
			get
			{
				return VersionTracking.PreviousBuild;
			}
		}
		public bool IsFirstLaunchEver
		{
			get
			{
				return VersionTracking.IsFirstLaunchEver;
			}
		}
		public bool IsFirstRunOfNewVersion
		{
			get
			{
				return VersionTracking.IsFirstLaunchForCurrentVersion;
			}
		}
		public AppVersionInfo()
		{
			// Track records this launch's version and build, and the properties below read that
			// record.
			VersionTracking.Track();
		}
	}
}
