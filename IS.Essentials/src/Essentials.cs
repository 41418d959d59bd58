/*
 * Init creates a GUID identifier if none is stored yet, and raises the flag that AppInfo's
 * constructor requires.
 */
using System;
using Xamarin.Essentials;
namespace IS.Essentials
{
	public static class Essentials
	{
		internal static bool IsInitialized { get; private set; }
		public static void Init()
		{
			if (!Xamarin.Essentials.Preferences.ContainsKey(Constants.UniqueDeviceIdKey))
			{
				Xamarin.Essentials.Preferences.Set(Constants.UniqueDeviceIdKey, Guid.NewGuid().ToString());
			}
			IsInitialized = true;
		}
	}
}
