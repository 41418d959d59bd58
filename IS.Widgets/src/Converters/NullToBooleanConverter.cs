/*
 * Gives NullValue for a null input and its opposite for any non-null value.
 */
namespace IS.Widgets.Converters
{
	public class NullToBooleanConverter : ConverterBase<object, bool>
	{
		public bool NullValue { get; set; }

		protected override bool AllowNulls => true;

		protected override bool Convert(object value)
		{
			return value == null? NullValue : !NullValue;
		}
	}
}
