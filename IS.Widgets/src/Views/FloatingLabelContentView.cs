/*
 * Wraps any input view with a header label stacked above it and recolours the header as the input
 * gains or loses focus. The public Content property hides ContentView's own: the user's view goes
 * into an inner holder, and the base content stays a fixed stack of header plus holder. A change
 * to Content, HeaderColor or FocusColor, and every Focused or Unfocused event of the content, all
 * run UpdateHeader. UpdateHeader picks FocusColor or HeaderColor from the content's current
 * IsFocused state.
 */
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// A header label over any input view; the header takes FocusColor while the input has focus.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class FloatingLabelContentView : ContentView
    {
        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(FloatingLabelContentView), null);

        public static readonly BindableProperty HeaderFontSizeProperty =
            BindableProperty.Create(nameof(HeaderFontSize), typeof(double), typeof(FloatingLabelContentView), 12.0);

        public static readonly BindableProperty HeaderColorProperty =
            BindableProperty.Create(nameof(HeaderColor), typeof(Color), typeof(FloatingLabelContentView), Color.Gray, propertyChanged: OnColorChanged);

        public static readonly BindableProperty FocusColorProperty =
            BindableProperty.Create(nameof(FocusColor), typeof(Color), typeof(FloatingLabelContentView), Utilities.DefaultValues.InputHeaders.DefaultFocusedColor, propertyChanged: OnColorChanged);

        /// <summary>
        /// Declared with new so that XAML child content and code assignments land here rather than
        /// replacing the header stack held in base.Content.
        /// </summary>
        public static readonly new BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(FloatingLabelContentView), null, propertyChanged: OnContentChanged);

        readonly Label _Header = new Label();
        readonly ContentView _ContentHolder = new ContentView();

        public FloatingLabelContentView()
        {
            // Text and font size are live bindings to this view, so they need no callbacks; only
            // the colour depends on focus and is set by hand.
            _Header.SetBinding(Label.TextProperty, new Binding(nameof(HeaderText), source: this));
            _Header.SetBinding(Label.FontSizeProperty, new Binding(nameof(HeaderFontSize), source: this));
            // The colour callbacks do not fire for default values, so without this line the header
            // would keep Label's default colour until a colour or the content changed.
            _Header.TextColor = HeaderColor;
            // Only the inner holder's content is ever swapped later, so the header always stays
            // first in this stack.
            base.Content = new StackLayout { Spacing = 2, Children = { _Header, _ContentHolder } };
        }

        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }

        /// <summary>
        /// The converter lets XAML give named sizes as well as plain numbers.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double HeaderFontSize
        {
            get { return (double)GetValue(HeaderFontSizeProperty); }
            set { SetValue(HeaderFontSizeProperty, value); }
        }

        public Color HeaderColor
        {
            get { return (Color)GetValue(HeaderColorProperty); }
            set { SetValue(HeaderColorProperty, value); }
        }

        public Color FocusColor
        {
            get { return (Color)GetValue(FocusColorProperty); }
            set { SetValue(FocusColorProperty, value); }
        }

        public new View Content
        {
            get { return (View)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Runs on every assignment of Content, after the new value is stored.
        /// </summary>
        static void OnContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (FloatingLabelContentView)bindable;
            view._ContentHolder.Content = (View)newValue;
            // The pattern test skips null, so clearing Content just empties the holder and sets
            // the header back to HeaderColor.
            if (newValue is View newView)
            {
                newView.Focused += (s, e) => view.UpdateHeader(s, null);
                newView.Unfocused += (s, e) => view.UpdateHeader(s, null);
            }
            // Recolours at once, because the new content may already have focus and no focus event
            // would report that.
            view.UpdateHeader(null, null);
        }

        static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((FloatingLabelContentView)bindable).UpdateHeader(null, null);
        }

        /// <summary>
        /// The arguments are not used; the colour comes from the current Content alone. With no
        /// content the comparison is false and HeaderColor is used.
        /// </summary>
        void UpdateHeader(object sender, FocusRequestArgs e)
        {
            _Header.TextColor = Content?.IsFocused == true ? FocusColor : HeaderColor;
        }
    }
}
