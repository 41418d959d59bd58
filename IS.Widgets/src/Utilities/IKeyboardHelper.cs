/*
 * Single-method service contract for hiding the on-screen keyboard.
 */
namespace IS.Widgets.Utilities
{
	public interface IKeyboardHelper
	{
		void HideKeyboard();
	}
}
