/*
 * Filters the text of an entry-like view so it holds only a decimal number in the current culture.
 * TextChanged is hooked on attach, the existing text is cleaned at once, and the text is rewritten
 * whenever a change leaves characters that don't fit.
 */
using System.Globalization;
using IS.Widgets.Utilities;

using Xamarin.Forms;

namespace IS.Widgets.Behaviors
{
	public class DoubleInputBehavior : Behavior<View>
	{
		public bool AllowNegatives { get; set; } = true;

		protected override void OnAttachedTo(View bindable)
		{
			base.OnAttachedTo(bindable);
			if (bindable is ITextEntry entry)
			{
				entry.TextChanged += OnTextChanged;
				OnTextChanged(entry, new TextChangedEventArgs(string.Empty, entry.Text));
			}
		}

		protected override void OnDetachingFrom(View bindable)
		{
			base.OnDetachingFrom(bindable);
			if (bindable is ITextEntry entry)
				entry.TextChanged -= OnTextChanged;
		}

		private void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			var validString = string.Empty;
			var newValue = e.NewTextValue;
			if (newValue == null)
				return;

			bool hasDecimalSeparator = false;

			for (int i = 0; i < newValue.Length; i++)
			{
				char c = newValue[i];

				var isSeperator = c.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				bool isDigit = char.IsDigit(c);
				var isRepeatedDecimalSeperator = isSeperator && hasDecimalSeparator;
				bool isStartingSeperator = isSeperator && i == 0;
				bool isNeg = i == 0 && c
							.ToString() == CultureInfo.CurrentCulture.NumberFormat.NegativeSign;

				// A second separator is dropped, so "1.2.3" becomes "1.23" with a '.' separator.
				if (isRepeatedDecimalSeperator)
					continue;

				// Drops any character that is neither a digit nor a separator, unless it is the
				// negative sign in first position and negatives are allowed, e.g. "1a2" becomes
				// "12".
				if (!isDigit && !isSeperator && (!isNeg || !AllowNegatives))
					continue;

				// A leading separator gets a zero in front, so ".5" becomes "0.5".
				if (isStartingSeperator)
					validString += 0;

				hasDecimalSeparator |= isSeperator;
				validString += c;
			}

			// Setting Text raises TextChanged again, and that pass finds nothing left to change.
			if (e.NewTextValue != validString)
				((ITextEntry)sender).Text = validString;
		}
	}
}
