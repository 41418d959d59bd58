using Xamarin.Forms;

namespace BrasaNo.Extensions
{
    public static class ResourceDictionaryExtensions
    {
        /// <summary>
        /// The value of a key of the dictionary or of one it merges, as T; default when absent.
        /// </summary>
        public static T GetResourceValue<T>(this ResourceDictionary resources, string key) =>
            resources.TryGetValue(key, out var value) ? (T)value : default;
    }
}
