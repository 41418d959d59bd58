/*
 * Stores string secrets through Xamarin.Essentials SecureStorage and adds batch save and read. A
 * null or empty value counts as absent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IS.Essentials.Interfaces;
namespace IS.Essentials
{
	public class SecureStorage : ISecureStorage
	{
		public Task<string> GetValue(string key)
		{
			return Xamarin.Essentials.SecureStorage.GetAsync(key);
		}
		public async Task SaveValue(string key, string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				// A null or empty value deletes the key instead of storing it, so a later read
				// returns null.
				ClearValue(key);
			}
			else
			{
				await Xamarin.Essentials.SecureStorage.SetAsync(key, value);
			}
		}
		public bool ClearValue(string key)
		{
			return Xamarin.Essentials.SecureStorage.Remove(key);
		}
		public void ClearAllValues()
		{
			Xamarin.Essentials.SecureStorage.RemoveAll();
		}
		public async Task<(bool Success, string Value)> TryGetValue(string key)
		{
			string value = await GetValue(key);
			// An empty stored string reports Success false, the same as a missing key.
			return (Success: !string.IsNullOrEmpty(value), Value: value);
		}
		public async Task SaveValues(IDictionary<string, string> values)
		{
			foreach (KeyValuePair<string, string> value in values)
			{
				// Entries are saved one at a time in enumeration order, each awaited before the
				// next.
				await SaveValue(value.Key, value.Value);
			}
		}
		public async Task<IDictionary<string, string>> GetValues(IEnumerable<string> keys)
		{
			var dict = new Dictionary<string, string>();
			foreach (string key in keys)
			{
				// A missing key is kept in the dictionary with a null value rather than left out.
				dict[key] = await GetValue(key);
			}
			return dict;
		}
	}
}
