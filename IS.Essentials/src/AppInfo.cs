/*
 * Exposes the app's name and package name from Xamarin.Essentials, plus a per-install identifier
 * read from preferences. Construction throws unless Essentials.Init has already run.
 */
using System;
using IS.Essentials.Interfaces;
namespace IS.Essentials
{
	public class AppInfo : IAppInfo
	{
		public string Name
		{
			get
			{
				return Xamarin.Essentials.AppInfo.Name;
			}
		}
		public string PackageName
		{
			get
			{
				return Xamarin.Essentials.AppInfo.PackageName;
			}
		}
		public string UniqueId
		{
			get
			{
				// Returns the empty string if the identifier key is absent.
				return Xamarin.Essentials.Preferences.Get(Constants.UniqueDeviceIdKey, string.Empty);
			}
		}
		public AppInfo()
		{
			if (Essentials.IsInitialized)
			{
				return;
			}
			throw new TypeInitializationException("AppInfo", new Exception("Essentials.Init() must be called before using this class."));
		}
	}
}
