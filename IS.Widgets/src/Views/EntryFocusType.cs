/*
 * Where focus leaves the text: all selected, cursor at start, or cursor at end.
 */
namespace IS.Widgets.Views
{
	public enum EntryFocusType
	{
		SelectAll = 0,
		CursorStart = 1,
		CursorEnd = 2
	}
}
