/*
 * Gives EmptyValue for null, empty or whitespace text and its opposite for any other string.
 */
namespace IS.Widgets.Converters
{
	public class StringToBooleanConverter : ConverterBase<string, bool>
	{
		public bool EmptyValue { get; set; }

		protected override bool AllowNulls => true;

		protected override bool Convert(string value)
		{
			return string.IsNullOrWhiteSpace(value) ? EmptyValue : !EmptyValue;
		}
	}
}
