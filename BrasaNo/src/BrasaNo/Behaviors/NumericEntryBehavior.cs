/*
 * Filters an Entry's text on every change so that only digits remain, plus one leading culture
 * negative sign when AllowNegatives is set. Attaching subscribes the filter and runs it once on
 * the current text; detaching unsubscribes it. The filtered text is written back to the Entry,
 * which raises TextChanged again.
 */
using System.Globalization;
using Xamarin.Forms;

namespace BrasaNo.Behaviors
{
    public class NumericEntryBehavior : Behavior<View>
    {
        public bool AllowNegatives { get; set; }

        protected override void OnAttachedTo(BindableObject bindable)
        {
            base.OnAttachedTo(bindable);

            if (bindable is Entry entry)
            {
                // Removing before adding keeps a repeated attach from subscribing the handler
                // twice.
                entry.TextChanged -= MakeTrueNumeric;
                entry.TextChanged += MakeTrueNumeric;
                // Cleans text already present at attach time, e.g. "12a3" becomes "123".
                MakeTrueNumeric(entry, new TextChangedEventArgs(string.Empty, entry.Text));
            }
        }

        protected override void OnDetachingFrom(BindableObject bindable)
        {
            base.OnDetachingFrom(bindable);

            if (bindable is Entry entry)
            {
                entry.TextChanged -= MakeTrueNumeric;
            }
        }

        private void MakeTrueNumeric(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.NewTextValue))
            {
                string enteredText = e.NewTextValue;
                string numericString = string.Empty;

                for (int i = 0; i < enteredText.Length; i++)
                {
                    char c = enteredText[i];
                    // The sign is kept only at index 0, so with AllowNegatives "-5-2" becomes
                    // "-52", and without it "-52" becomes "52".
                    if (i == 0 && c.ToString() == CultureInfo.CurrentCulture.NumberFormat.NegativeSign && AllowNegatives)
                    {
                        numericString += c.ToString();
                    }
                    else if (char.IsDigit(c))
                    {
                        // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0-9.
                        numericString += c.ToString();
                    }
                }

                // Assigning only on a difference ends the loop: the TextChanged raised by this
                // write finds nothing left to remove.
                if (enteredText != numericString)
                {
                    ((Entry)sender).Text = numericString;
                }
            }
        }
    }
}
