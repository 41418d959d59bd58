/*
 * Maps a bool to one of two configured strings. Converting back gives true only for text equal to
 * TrueString, and false for anything else.
 */
namespace IS.Widgets.Converters
{
	public class BooleanToStringConverter : ConverterBase<bool, string>
	{
		public string TrueString { get; set; }

		public string FalseString { get; set; }

		protected override string Convert(bool value)
		{
			return value ? TrueString : FalseString;
		}

		protected override bool ConvertBack(string value)
		{
			return value == TrueString;
		}
	}
}
