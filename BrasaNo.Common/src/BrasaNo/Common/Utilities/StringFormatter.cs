/*
 * Turns "Last,First" into "First Last"; input without a comma throws IndexOutOfRangeException.
 */
namespace BrasaNo.Common.Utilities
{
    public static class StringFormatter
    {
        public static string ParseName(string name)
        {
            string[] splitName = name.Split(',');
            return splitName[1] + " " + splitName[0];
        }
    }
}
