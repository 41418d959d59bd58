/*
 * Shows a text label above a spinner, driven by bindable properties on the layout itself: Text and
 * LabelStyle feed the label, IndicatorColor colours the spinner, and the spinner runs whenever the
 * layout's IsVisible is true. Both children are built once in the constructor, and the inherited
 * Children and Orientation are hidden so callers cannot change them.
 */
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// Inner XAML content of the element is assigned to Text, so the caption can be written between
    /// the tags.
    /// </summary>
    [ContentProperty("Text")]
    public class LabeledActivityIndicator : StackLayout
    {
        #region Private Fields

        private ActivityIndicator _spinner;

        #endregion

        #region Private Properties

        private Label Label { get; }

        #endregion

        #region Public Properties
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color IndicatorColor
        {
            get => (Color)GetValue(IndicatorColorProperty);
            set => SetValue(IndicatorColorProperty, value);
        }

        public Style LabelStyle
        {
            get => (Style)GetValue(LabelStyleProperty);
            set => SetValue(LabelStyleProperty, value);
        }
        #endregion

        #region Costructor
        public LabeledActivityIndicator()
        {
            // BindingContext is set to the control itself so the binding paths below, which are
            // just this class's property names, resolve against its own bindable properties.
            Label = new Label
            {
                BindingContext = this,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };

            Label.SetBinding(Label.TextProperty, TextProperty.PropertyName);
            Label.SetBinding(VisualElement.StyleProperty, LabelStyleProperty.PropertyName);

            _spinner = new ActivityIndicator { BindingContext = this };
            // IsRunning follows the layout's own IsVisible, so hiding the control stops the
            // animation and showing it starts it again.
            _spinner.SetBinding(ActivityIndicator.IsRunningProperty, IsVisibleProperty.PropertyName);
            _spinner.SetBinding(ActivityIndicator.ColorProperty, IndicatorColorProperty.PropertyName);

            HorizontalOptions = LayoutOptions.CenterAndExpand;
            VerticalOptions = LayoutOptions.CenterAndExpand;

            // Label goes in first, so with StackLayout's default vertical orientation the text
            // sits above the spinner.
            base.Children.Add(Label);
            base.Children.Add(_spinner);
        }
        #endregion

        #region Depreciacions

        /// <summary>
        /// Obsolete as an error, so any code reading Children fails to compile and the two children
        /// stay fixed; the constructor reaches the real collection through base.
        /// </summary>
        [System.Obsolete("NO TOUCHY", true)]
        public new System.Collections.Generic.IList<View> Children => base.Children;

        [System.Obsolete("NO TOUCHY", true)]
        public new StackOrientation Orientation => base.Orientation;
        #endregion

        #region BindableProperties
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(
                propertyName: nameof(Text),
                returnType: typeof(string),
                declaringType: typeof(LabeledActivityIndicator),
                defaultValue: string.Empty);

        public static readonly BindableProperty IndicatorColorProperty =
            BindableProperty.Create(
                propertyName: nameof(IndicatorColor),
                returnType: typeof(Color),
                declaringType: typeof(LabeledActivityIndicator),
                defaultValue: Color.Default);

        /// <summary>
        /// A null default leaves the label's Style unset until a LabelStyle is given.
        /// </summary>
        public static readonly BindableProperty LabelStyleProperty =
            BindableProperty.Create(
                propertyName: nameof(LabelStyle),
                returnType: typeof(Style),
                declaringType: typeof(LabeledActivityIndicator),
                defaultValue: null);
        #endregion
    }
}
