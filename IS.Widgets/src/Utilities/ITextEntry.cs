/*
 * Minimal read-write text input contract: text, colour, keyboard, and a text-changed event.
 */
using System;
using Xamarin.Forms;

namespace IS.Widgets.Utilities
{
	public interface ITextEntry
	{
		string Text { get; set; }
		Color TextColor { get; set; }

		event EventHandler<TextChangedEventArgs> TextChanged;

		Keyboard Keyboard { get; set; }
	}
}
