/*
 * Stores and reads typed values by key, with an optional sharedName on every call. It also tests
 * for a key, removes one, or clears all keys for a sharedName.
 */
using System;
namespace IS.Essentials
{
    public interface IPreferences
    {
        /// <summary>
        /// These overloads differ only in the type of defaultValue, so a call with just a key is
        /// ambiguous and will not compile. The type of the second argument picks the overload: 0
        /// picks int, 0L picks long, 0.0 picks double, 0f picks float, and null picks string.
        /// </summary>
        int Get(string key, int defaultValue = 0, string sharedName = null);
        string Get(string key, string defaultValue = null, string sharedName = null);
        double Get(string key, double defaultValue = 0.0, string sharedName = null);
        float Get(string key, float defaultValue = 0.0F, string sharedName = null);
        DateTime Get(string key, DateTime defaultValue = default, string sharedName = null);
        bool Get(string key, bool defaultValue = false, string sharedName = null);
        long Get(string key, long defaultValue = 0, string sharedName = null);
        /// <summary>
        /// The type of value picks the overload, so Set("k", 5) stores through the int overload,
        /// not the long one.
        /// </summary>
        void Set(string key, int value, string sharedName = null);
        void Set(string key, string value, string sharedName = null);
        void Set(string key, double value, string sharedName = null);
        void Set(string key, float value, string sharedName = null);
        void Set(string key, DateTime value, string sharedName = null);
        void Set(string key, bool value, string sharedName = null);
        void Set(string key, long value, string sharedName = null);
        bool Contains(string key, string sharedName = null);
        void Remove(string key, string sharedName = null);
        void Clear(string sharedName = null);
    }
}
