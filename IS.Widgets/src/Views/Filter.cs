/*
 * Delegate that narrows a source sequence by filter text and returns the result.
 */
using System.Collections;


namespace IS.Widgets.Views
{
	public delegate IEnumerable Filter(string filterText, IEnumerable source);
}
