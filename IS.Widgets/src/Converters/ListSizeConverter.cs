/*
 * Gives SizeMatchedValue when the collection has more items than the parameter (0 when none is
 * given), and its opposite otherwise. A null collection counts as not matched.
 */
using System.Collections;

namespace IS.Widgets.Converters
{
	public class ListSizeConverter : ConverterBase<ICollection, int, bool>
	{
		public bool SizeMatchedValue { get; set; }

		protected override bool AllowNulls => true;

		protected override bool Convert(ICollection collection, int threshold)
		{
			if (collection == null)
				return !SizeMatchedValue;

			return collection.Count > threshold ? SizeMatchedValue : !SizeMatchedValue;
		}
	}
}
