/*
 * Shows one of two views and puts it in Content according to a boolean. Changes to the switch and
 * to either view run the same callback, so Content always reflects the current trio of values.
 */
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// Shows TrueContent while ContentSwitch is true, FalseContent otherwise. Content written
    /// inside the view in XAML is its TrueContent.
    /// </summary>
    [ContentProperty(nameof(TrueContent))]
    public class SwitchableContentView : ContentView
    {
        /// <summary>
        /// Default false, so FalseContent is shown until the switch is set.
        /// </summary>
        public static readonly BindableProperty ContentSwitchProperty =
            BindableProperty.Create(nameof(ContentSwitch), typeof(bool), typeof(SwitchableContentView), false, propertyChanged: OnSwitchChanged);

        /// <summary>
        /// Also triggers the callback: replacing the view that is on show takes effect at once, and
        /// replacing the hidden one just stores it.
        /// </summary>
        public static readonly BindableProperty TrueContentProperty =
            BindableProperty.Create(nameof(TrueContent), typeof(View), typeof(SwitchableContentView), null, propertyChanged: OnSwitchChanged);

        public static readonly BindableProperty FalseContentProperty =
            BindableProperty.Create(nameof(FalseContent), typeof(View), typeof(SwitchableContentView), null, propertyChanged: OnSwitchChanged);

        public bool ContentSwitch
        {
            get { return (bool)GetValue(ContentSwitchProperty); }
            set { SetValue(ContentSwitchProperty, value); }
        }

        public View TrueContent
        {
            get { return (View)GetValue(TrueContentProperty); }
            set { SetValue(TrueContentProperty, value); }
        }

        public View FalseContent
        {
            get { return (View)GetValue(FalseContentProperty); }
            set { SetValue(FalseContentProperty, value); }
        }

        static void OnSwitchChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (SwitchableContentView)bindable;
            // Reads all three properties from the view, not the callback arguments, so one handler
            // works for every property. Example: switch false with FalseContent null gives empty
            // Content.
            view.Content = view.ContentSwitch ? view.TrueContent : view.FalseContent;
        }
    }
}
