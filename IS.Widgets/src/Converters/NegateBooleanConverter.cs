namespace IS.Widgets.Converters
{
	/// <summary>
	/// Converts a boolean value into its opposite value.
	/// </summary>
	public class NegateBooleanConverter : ConverterBase<bool, bool>
	{
		protected override bool Convert(bool value)
		{
			return !value;
		}

		protected override bool ConvertBack(bool value)
		{
			return !value;
		}
	}
}
