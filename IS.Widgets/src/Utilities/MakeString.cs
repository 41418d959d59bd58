/*
 * Delegate that turns any item into a display string.
 */
namespace IS.Widgets.Utilities
{
	public delegate string MakeStringFromValue(object item);
}
