/*
 * String helpers written as extension methods, each working only on its own arguments.
 * Case-insensitive matching uses the current culture. AppendEnd and the two-argument string
 * Contains throw on a null receiver, while Capitalize and AppendWithSpace treat null like empty,
 * and GetUrl just forwards to WebHelper.GetUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrasaNo.Common.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Splits value on single spaces and returns true as soon as any word starts with any
        /// search string, ignoring case: "Hello World" with "wor" is true, with "orld" false, and
        /// an empty list gives false.
        /// </summary>
        public static bool Contains(this string value, 
            IEnumerable<string> searchStrings)
        {
            bool contains = false;

            foreach (var searchString in searchStrings)
            {
                foreach (var valueWord in value.Split(' '))
                {
                    if (valueWord.StartsWith(searchString, 
                        StringComparison.CurrentCultureIgnoreCase))
                    {
                        contains = true;
                        // This break leaves only the word loop, and the check below then stops the
                        // outer loop.
                        break;
                    }
                }

                if (contains)
                {
                    break;   
                }
            }

            return contains;
        }

        public static bool Contains(this string source, string value, 
            StringComparison comparison)
        {
            return source.IndexOf(value, comparison) >= 0;
        }

        /// <summary>
        /// Matches whole strings under the given comparison, not substrings as the overload above
        /// does, and an empty sequence gives false.
        /// </summary>
        public static bool Contains(
            this IEnumerable<string> searchStrings, string value, 
            StringComparison comparison)
        {
            return searchStrings.Any(searchString => 
                searchString.Equals(value, comparison));
        }

        /// <summary>
        /// Upper-cases the first character and lower-cases the rest, so "hELLO" becomes "Hello".
        /// </summary>
        public static string Capitalize(this string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return
                    string.Format(
                        "{0}{1}", 
                        char.ToUpper(value[0]), 
                        value.Substring(1).ToLower());
            }

            return string.Empty;
        }

        /// <summary>
        /// With an empty or null value the result is appendString alone, with no leading space; "a"
        /// with "b" gives "a b".
        /// </summary>
        public static string AppendWithSpace(this string value, string appendString)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value + " " + appendString;
            }
            else
            {
                value = appendString;
            }

            return value;
        }

        /// <summary>
        /// Adds the character only when it is missing: "path" becomes "path/", and "path/" stays
        /// the same.
        /// </summary>
        public static string AppendEnd(this string value, char charToAppend)
        {
            if (!value.EndsWith(charToAppend.ToString()))
            {
                value = string.Format("{0}{1}", value, charToAppend);
            }

            return value;
        }
    
        /// <summary>
        /// The address with a scheme, as WebHelper.GetUrl gives it.
        /// </summary>
        public static string GetUrl(this string baseUrl)
        {
            return WebHelper.GetUrl(baseUrl);
        }
    }
}
