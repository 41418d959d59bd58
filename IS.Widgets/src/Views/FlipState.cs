/*
 * Which side of a flippable view is shown: front or back.
 */
namespace IS.Widgets.Views
{
	public enum FlipState
	{
		Front = 0,
		Back = 1
	}
}
