/*
 * Keeps the text of an entry-like view to digits, plus one leading negative sign when
 * AllowNegatives is set (it defaults to false). The filter is hooked to TextChanged on attach,
 * applied once to the current text, and unhooked when detaching.
 */
using System.Globalization;

using IS.Widgets.Utilities;

using Xamarin.Forms;

namespace IS.Widgets.Behaviors
{
	public class IntegerInputBehavior : Behavior<View>
	{
		public bool AllowNegatives { get; set; }

		protected override void OnAttachedTo(BindableObject bindable)
		{
			base.OnAttachedTo(bindable);
			if (bindable is ITextEntry entry)
			{
				// Removing before adding keeps a repeated attach from subscribing the same handler
				// twice.
				entry.TextChanged -= MakeTrueNumeric;
				entry.TextChanged += MakeTrueNumeric;
				MakeTrueNumeric(entry, new TextChangedEventArgs(string.Empty, entry.Text));
			}
		}

		protected override void OnDetachingFrom(BindableObject bindable)
		{
			base.OnDetachingFrom(bindable);
			if (bindable is ITextEntry entry)
				entry.TextChanged -= MakeTrueNumeric;
		}

		private void MakeTrueNumeric(object sender, TextChangedEventArgs e)
		{
			if (string.IsNullOrEmpty(e.NewTextValue))
				return;

			var newTextValue = e.NewTextValue;

			string stagedText = string.Empty;

			for (int i = 0; i < newTextValue.Length; i++)
			{
				var c = newTextValue[i];
				// A negative sign counts only in first position, so "-1-2" becomes "-12".
				if (i == 0 && c.ToString() == NumberFormatInfo.CurrentInfo.NegativeSign && AllowNegatives)
				{
					stagedText += c;
						// Skip all further checks
				}
				else if (char.IsDigit(c))
					stagedText += c;
			}

			if (newTextValue != stagedText)
				((ITextEntry) sender).Text = stagedText;
		}
	}
}
