/*
 * Shows positive integers as text, while zero and negatives become an empty string.
 */
namespace IS.Widgets.Converters
{
	public class PositiveIntegerToStringConverter : ConverterBase<int, string>
	{
		protected override string Convert(int value)
		{
			return value <= 0 ? string.Empty : value.ToString();
		}
	}
}
