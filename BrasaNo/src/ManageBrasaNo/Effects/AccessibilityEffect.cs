/*
 * Declares two attached properties, Phrase and Action, whose change handlers add an
 * AccessibilityEffect to the element through BaseEffect, at most once per element. The static
 * getters and setters read and write the values on any bindable object.
 */
using Xamarin.Forms;

namespace ManageBrasaNo.Effects
{
    public class AccessibilityEffect : BaseEffect<AccessibilityEffect>
    {
        /// <summary>
        /// The handler runs only when the value changes, so setting Phrase to an empty string on a
        /// fresh element attaches nothing.
        /// </summary>
        public static readonly BindableProperty PhraseProperty = BindableProperty.CreateAttached("Phrase", typeof(string), typeof(AccessibilityEffect), string.Empty,
            propertyChanged: (bindable, value, newValue) =>
            {
              OnEffectAttachRequested(bindable as Element);
            });
        
        /// <summary>
        /// Action defaults to "double tap to select"; setting any other value attaches the effect.
        /// </summary>
        public static readonly BindableProperty ActionProperty = BindableProperty.CreateAttached("Action", typeof(string), typeof(AccessibilityEffect), "double tap to select", 
            propertyChanged: (bindable, value, newValue) =>
            {
                OnEffectAttachRequested(bindable as Element);
            });

        public AccessibilityEffect() : base(EffectIds.Accessibility)
        {
            
        }

        public static string GetPhrase(BindableObject bindable)
        {
            return (string) bindable.GetValue(PhraseProperty);
        }

        public static void SetPhrase(BindableObject bindable, string value)
        {
            bindable.SetValue(PhraseProperty, value);
        }
        
        public static string GetAction(BindableObject bindable)
        {
            return (string) bindable.GetValue(ActionProperty);
        }

        public static void SetAction(BindableObject bindable, string value)
        {
            bindable.SetValue(ActionProperty, value);
        }

    }
}
