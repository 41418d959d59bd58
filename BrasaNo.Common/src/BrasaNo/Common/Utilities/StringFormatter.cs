namespace BrasaNo.Common.Utilities
{
    public static class StringFormatter
    {
        public static string ParseName(string name)
        {
            string[] splitName = name.Split(',');
            string formattedName = splitName[1] + " " + splitName[0];
            return formattedName;
        }
    }
}
