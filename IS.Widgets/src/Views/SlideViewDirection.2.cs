/*
 * Direction of a slide: none, left, or right.
 */
namespace IS.Widgets.Views
{
	public enum SlideViewDirection
	{
		None = 0,
		Left = 1,
		Right = 2
	}
}
