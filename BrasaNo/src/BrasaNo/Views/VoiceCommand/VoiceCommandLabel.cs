/*
 * A Xamarin.Forms label that builds its text from three bindable strings: Title, Description and
 * Example. A change to any of them rebuilds the whole formatted text and the accessibility name
 * from the current values of all three, so setting them in any order gives the same result.
 */
using System;

using Xamarin.Forms;
namespace BrasaNo.Views.VoiceCommand
{
    
    public class VoiceCommandLabel : Label
    {
        /// <summary>
        /// Each of the three properties uses the same change callback, so the label never shows a
        /// mix of old and new values.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
           BindableProperty.Create(
               "Title",
               typeof(string),
               typeof(VoiceCommandLabel),
               defaultValue: default(string),
               defaultBindingMode: BindingMode.OneWay,
               propertyChanged: (bindable, value, newValue) => { ((VoiceCommandLabel)bindable).UpdateLabelText(); });

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly BindableProperty DescriptionProperty =
           BindableProperty.Create(
               "Description",
               typeof(string),
               typeof(VoiceCommandLabel),
               defaultValue: default(string),
               defaultBindingMode: BindingMode.OneWay,
               propertyChanged: (bindable, value, newValue) => { ((VoiceCommandLabel)bindable).UpdateLabelText(); });

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        public static readonly BindableProperty ExampleProperty =
           BindableProperty.Create(
               "Example",
               typeof(string),
               typeof(VoiceCommandLabel),
               defaultValue: default(string),
               defaultBindingMode: BindingMode.OneWay,
               propertyChanged: (bindable, value, newValue) => { ((VoiceCommandLabel)bindable).UpdateLabelText(); });
        public string Example
        {
            get { return (string)GetValue(ExampleProperty); }
            set { SetValue(ExampleProperty, value); }
        }

        public VoiceCommandLabel()
        {
            // Word wrap lets a long description or example continue onto further lines instead of
            // being cut off.
            LineBreakMode = LineBreakMode.WordWrap; //precaution
        }

        /// <summary>
        /// Adds one 14-point span for each non-empty value and skips any that are null or empty.
        /// For example, Title "Play" and Example "play music" with no Description give a bold
        /// "Play", then a new line, two tabs and "Example: play music". If all three are empty, the
        /// label gets an empty formatted string.
        /// </summary>
        void UpdateLabelText()
        {
            var formattedText = new FormattedString();
            if (!string.IsNullOrEmpty(Title))
            {
                formattedText.Spans.Add(new Span
                {
                    FontAttributes = FontAttributes.Bold,
                    Text = Title,
                    FontSize = 14
                });
            }
            if (!string.IsNullOrEmpty(Description))
            {
                // The " - " separator is added even when Title is empty, so a description on its
                // own starts with a dash.
                formattedText.Spans.Add(new Span
                {
                    Text = $" - {Description}",
                    FontSize = 14
                });
            }
            if (!string.IsNullOrEmpty(Example))
            {
                formattedText.Spans.Add(new Span
                {
                    Text = $"{Environment.NewLine}\t\tExample: {Example}",
                    FontSize = 14
                });
            }
            FormattedText = formattedText;

            AutomationProperties.SetIsInAccessibleTree(this, true);
            // The accessible name is the string form of the same formatted text, so screen readers
            // get the values that are displayed.
            AutomationProperties.SetName(this, $"{formattedText}");
        }
    }
}
