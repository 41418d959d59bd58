/*
 * Replaces null, empty or whitespace-only text with ReplacementString and passes any other string
 * through unchanged.
 */
namespace IS.Widgets.Converters
{
	public class NullOrWhitespaceStringConverter : ConverterBase<string, string>
	{
		public string ReplacementString { get; set; }

		protected override bool AllowNulls => true;

		protected override string Convert(string value)
		{
			return string.IsNullOrWhiteSpace(value) ? ReplacementString : value;
		}
	}
}
