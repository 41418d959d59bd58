/*
 * Forwards typed reads and writes, existence checks, removal and clearing to Xamarin.Essentials
 * Preferences. An optional sharedName selects a separate named store, and null means the default
 * store.
 */
using System;
using IS.Essentials.Interfaces;
using Xamarin.Essentials;
namespace IS.Essentials
{
	public class Preferences : IPreferences
	{
		/// <summary>
		/// The Get overload is chosen by defaultValue's static type. Get("count", 0) reads an int,
		/// Get("count", 0L) reads a long and Get("count", 0.0) reads a double, so read with the
		/// type the value was set with.
		/// </summary>
		public int Get(string key, int defaultValue = 0, string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
		}
		/// <summary>
		/// Returns null for an absent key unless a default string is supplied.
		/// </summary>
		public string Get(string key, string defaultValue = null, string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
		}
		public double Get(string key, double defaultValue = 0.0, string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
		}
		public float Get(string key, float defaultValue = 0f, string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
		}
		/// <summary>
		/// default(DateTime) is DateTime.MinValue, which is returned when the key is absent.
		/// </summary>
		public DateTime Get(string key, DateTime defaultValue = default(DateTime), string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
		}
		public bool Get(string key, bool defaultValue = false, string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
		}
		public long Get(string key, long defaultValue = 0L, string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
		}
		/// <summary>
		/// Set overloads likewise resolve by value's static type, which fixes the type the value is
		/// stored as.
		/// </summary>
		public void Set(string key, int value, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Set(key, value, sharedName);
		}
		public void Set(string key, string value, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Set(key, value, sharedName);
		}
		public void Set(string key, double value, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Set(key, value, sharedName);
		}
		public void Set(string key, float value, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Set(key, value, sharedName);
		}
		public void Set(string key, DateTime value, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Set(key, value, sharedName);
		}
		public void Set(string key, bool value, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Set(key, value, sharedName);
		}
		public void Set(string key, long value, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Set(key, value, sharedName);
		}
		public bool Contains(string key, string sharedName = null)
		{
			return Xamarin.Essentials.Preferences.ContainsKey(key, sharedName);
		}
		public void Remove(string key, string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Remove(key, sharedName);
		}
		/// <summary>
		/// With sharedName null this clears the default store, which also removes the identifier
		/// Essentials.Init wrote, so AppInfo.UniqueId returns empty until Init runs again.
		/// </summary>
		public void Clear(string sharedName = null)
		{
			Xamarin.Essentials.Preferences.Clear(sharedName);
		}
	}
}
