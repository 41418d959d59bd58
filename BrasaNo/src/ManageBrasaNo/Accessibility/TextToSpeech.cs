using Xamarin.Forms;

namespace ManageBrasaNo.Accessibility
{
    /// <summary>
    /// Text to speech
    /// </summary>
    public static class TextToSpeech
    {
        /// <summary>
        /// Property for phrase
        /// </summary>
        public static readonly BindableProperty PhraseProperty = BindableProperty.CreateAttached(
            "Phrase",
            typeof(string),
            typeof(TextToSpeech),
            string.Empty,
            propertyChanged: PropertyChanged);

        /// <summary>
        /// Property for Action
        /// </summary>
        public static readonly BindableProperty ActionProperty = BindableProperty.CreateAttached(
            "Action",
            typeof(string),
            typeof(TextToSpeech),
            string.Empty,
            propertyChanged: PropertyChanged);

        /// <summary>
        /// Get Phrase
        /// </summary>
        /// <param name="bindable">Binded Object</param>
        /// <returns>Property object</returns>
        public static string GetPhrase(BindableObject bindable)
        {
            return (string) bindable.GetValue(PhraseProperty);
        }

        /// <summary>
        /// Set Phrase
        /// </summary>
        /// <param name="bindable">Bindable control</param>
        /// <param name="value">Bind property value</param>
        public static void SetPhrase(BindableObject bindable, string value)
        {
            bindable.SetValue(PhraseProperty, value);
        }

        /// <summary>
        /// Get Action
        /// </summary>
        /// <param name="bindable">Binded Object</param>
        /// <returns>Property object</returns>
        public static string GetAction(BindableObject bindable)
        {
            return (string) bindable.GetValue(ActionProperty);
        }

        /// <summary>
        /// Set Action
        /// </summary>
        /// <param name="bindable">Bindable control</param>
        /// <param name="value">Bind property value</param>
        public static void SetAction(BindableObject bindable, string value)
        {
            bindable.SetValue(ActionProperty, value);
        }

        /// <summary>
        /// Dynamiclly changes the bindable property
        /// </summary>
        /// <param name="bindable">Control on which attache property is Attached</param>
        /// <param name="oldvalue">Old text</param>
        /// <param name="newvalue">New text</param>
        private static void PropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var phrase = GetPhrase(bindable);
            var action = GetAction(bindable);

            // This check comes after both reads, which already dereference bindable.
            if (bindable is null)
            {
                return;
            }

            // Forces the control into the accessibility tree so containers or images that are
            // hidden by default are read aloud.
            AutomationProperties.SetIsInAccessibleTree(bindable, true);

            if (bindable is Image || bindable is Label)
            {
                AutomationProperties.SetName(bindable, phrase);
                AutomationProperties.SetHelpText(bindable, action);
            }
            else if (bindable is Button)
            {
                AutomationProperties.SetName(bindable, phrase);
                // On Android only the name is set, so the phrase is not spoken twice; elsewhere
                // the phrase doubles as the hint and Action is ignored for buttons.
                if (Device.RuntimePlatform != Device.Android)
                    AutomationProperties.SetHelpText(bindable, phrase);
            }
            else if (bindable is IS.Widgets.Views.FloatingLabelEntry)
            {
                // On Android the phrase goes only into the hint and no name is set; other
                // platforms get phrase as name and Action as hint.
                if (Device.RuntimePlatform == Device.Android)
                {
                    AutomationProperties.SetHelpText(bindable, phrase);
                }
                else
                {
                    AutomationProperties.SetName(bindable, phrase);
                    AutomationProperties.SetHelpText(bindable, action);
                }
            }
            else if (bindable is ViewCell)
            {
                AutomationProperties.SetName(bindable, phrase);
                AutomationProperties.SetHelpText(bindable, action);
            }

            else
            {
                AutomationProperties.SetName(bindable, phrase);
                AutomationProperties.SetHelpText(bindable, action);
            }
        }
    }
}
