/*
 * Labels how many episodes to keep: 0 means all episodes, 1 uses the singular, and any other count
 * uses the plural, as in "3 Episodes".
 */
using IS.Widgets.Converters;

namespace BrasaNo.Converters
{
    public class KeepEpisodesToStringConverter : ConverterBase<uint, string>
    {
        protected override string Convert(uint value)
        {
            switch (value)
            {
                case 1:
                    return $"{value} Episode";
                case 0:
                    return "All Episodes";
                default:
                    return $"{value} Episodes";
            }
        }
    }
}
