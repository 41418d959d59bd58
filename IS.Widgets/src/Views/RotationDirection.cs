/*
 * Axis of a rotation: horizontal or vertical.
 */
namespace IS.Widgets.Views
{
	public enum RotationDirection
	{
		Horizontal = 0,
		Vertical = 1
	}
}
