/*
 * Resolves a number from text written either as digits or as an English word from zero to twenty,
 * through TryParse.
 */
using System.Collections.Generic;
using BrasaNo.Common.Interfaces;

namespace BrasaNo.Common.Utilities
{
    public class NumberResolver : INumberResolver
    {
        /// <summary>
        /// Keys are lowercase, and TryParse lowers the input before the lookup, so "Seven" and
        /// "SEVEN" both give 7.
        /// </summary>
        private static readonly Dictionary<string, int> _StringToNumber = new Dictionary<string, int>
        {
            { "zero", 0 },
            { "one" , 1 },
            { "two" , 2 },
            { "three" , 3 },
            { "four" , 4 },
            { "five" , 5 },
            { "six" , 6 },
            { "seven" , 7 },
            { "eight" , 8 },
            { "nine" , 9 },
            { "ten" , 10 },
            { "eleven" , 11 },
            { "twelve" , 12 },
            { "thirteen" , 13 },
            { "fourteen" , 14 },
            { "fifteen" , 15 },
            { "sixteen" , 16 },
            { "seventeen" , 17 },
            { "eighteen" , 18 },
            { "nineteen" , 19 },
            { "twenty" , 20 }
        };

        /// <summary>
        /// This is the reverse of the word table and covers the same range, 0 to 20.
        /// </summary>
        private static readonly Dictionary<int, string> _NumberToString = new Dictionary<int, string>
        {
            { 0 , "zero" },
            { 1 , "one" },
            { 2 , "two" },
            { 3 , "three" },
            { 4 , "four" },
            { 5 , "five" },
            { 6 , "six" },
            { 7 , "seven" },
            { 8 , "eight" },
            { 9 , "nine" },
            { 10 , "ten" },
            { 11 , "eleven" },
            { 12 , "twelve" },
            { 13 , "thirteen" },
            { 14 , "fourteen" },
            { 15 , "fifteen" },
            { 16 , "sixteen" },
            { 17 , "seventeen" },
            { 18 , "eighteen" },
            { 19 , "nineteen" },
            { 20 , "twenty" }
        };

        public bool TryParse(string value, out int number)
        {
            // Null, empty or whitespace-only input gives false, with number set to 0.
            if (string.IsNullOrWhiteSpace(value))
            {
                number = 0;
                return false;
            }
            else
            {
                // Digits are tried first with int.TryParse, then the word table. So "21" gives 21,
                // but "twenty-one" gives false with number 0, because a failed TryGetValue leaves
                // the default value.
                return int.TryParse(value, out number) || _StringToNumber.TryGetValue(value.ToLower(), out number);
            }
        }
    }
}
