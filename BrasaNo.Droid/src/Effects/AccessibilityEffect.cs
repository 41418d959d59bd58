/*
 * Mirrors shared accessibility values onto the native Android view of a Forms element. On attach
 * it makes the native control focusable, or the container when there is no control. It then writes
 * the phrase and action into that view's content description. It also subscribes to element
 * property changes, so later edits to Phrase or Action rewrite the text, and detach removes that
 * subscription.
 */
using System;
using ManageBrasaNo.Effects;
using Android.Graphics;
using Android.Webkit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Views;
using Android.Widget;

namespace BrasaNo.Droid.Effects
{
    public class AccessibilityEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            // Control takes priority over Container here and in SetAccessibilityText, so both
            // steps act on the same view.
            if (Control != null)
                Control.Focusable = true;
            else if (Container != null)
                Container.Focusable = true;

            SetAccessibilityText();

            if (Element != null)
                Element.PropertyChanged += Element_PropertyChanged;
        }

        protected override void OnDetached()
        {
            if (Element != null)
                Element.PropertyChanged -= Element_PropertyChanged;
        }

        private void Element_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Phrase" ||
                e.PropertyName == "Action")
                SetAccessibilityText();
        }

        private void SetAccessibilityText()
        {
            var action = ManageBrasaNo.Effects.AccessibilityEffect.GetAction(Element);
            var phrase = ManageBrasaNo.Effects.AccessibilityEffect.GetPhrase(Element);
            try
            {
                if (Control != null)
                {
                    // Joined as phrase, period, action: for example "Play" and "double tap to
                    // start" give "Play. double tap to start".
                    Control.ContentDescription = phrase + ". " + action;

                    if (Control is EditText contorlEditText)
                    {
                        // Text inputs also show the action as their hint.
                        contorlEditText.Hint = action;
                    }
                }
                else if (Container != null)
                {
                    Container.ContentDescription = phrase + ". " + action;
                }

            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
