using System.Collections.Generic;
using System.Linq;

namespace IS.Core.Utilities.Core
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// One line of "key: value" pairs split by ", "; null for a null dictionary.
        /// </summary>
        public static string Print<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
        {
            return dictionary == null ? null : string.Join(", ", dictionary.Select(pair => $"{pair.Key}: {pair.Value}"));
        }
    }
}
