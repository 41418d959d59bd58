/*
 * A SearchBar that adds a bindable SearchIconColor property.
 */
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public class ExtendedSearchBar : SearchBar
    {
        /// <summary>
        /// Has no change callback or validation, and defaults to default(Color).
        /// </summary>
        public static readonly BindableProperty SearchIconColorProperty = BindableProperty.Create(nameof(SearchIconColor), typeof(Color), typeof(ExtendedSearchBar), default(Color));

        public Color SearchIconColor
        {
            get { return (Color) GetValue(SearchIconColorProperty); }
            set { SetValue(SearchIconColorProperty, value); }
        }
    }
}
