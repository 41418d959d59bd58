/*
 * ToSentenceCase inserts spaces at word and digit boundaries without changing case: "Address2Line"
 * becomes "Address 2 Line" and "HTMLParser" becomes "HTML Parser".
 */
using System.Text.RegularExpressions;
using JetBrains.Annotations;

namespace IS.AppBases.Validation
{
    [PublicAPI]
    public static class ValidatorExtensions
    {
        public static string ToSentenceCase(this string str)
        {
            return Regex.Replace(str, @"(?<=[A-Za-z])(?=[A-Z][a-z])|(?<=[a-z0-9])(?=[0-9]?[A-Z])", " ");
        }
    }
}
