/*
 * Delegate type that tests a string and returns whether it passes.
 */
namespace IS.Widgets.Behaviors
{
	public delegate bool ValidateString(string val);
}
