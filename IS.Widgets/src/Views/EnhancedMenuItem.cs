/*
 * Adds two stored bindable properties, a background colour and a visibility flag, to a MenuItem;
 * nothing in the class itself reads them.
 */
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// A MenuItem that also carries the background colour and visibility of its SlideView button.
    /// </summary>
    public class EnhancedMenuItem : MenuItem
    {
        /// <summary>
        /// The default is Color.Default, so an unset colour can be told apart from one that was set
        /// on purpose.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(EnhancedMenuItem), Color.Default);

        /// <summary>
        /// The default is true, so an item stays visible until a setter or binding turns it off.
        /// </summary>
        public static readonly BindableProperty IsVisibleProperty =
            BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(EnhancedMenuItem), true);

        public Color BackgroundColor
        {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }
    }
}
