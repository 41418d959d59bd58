/*
 * Wraps its content in a template that puts a coloured box holding a 44-point image to the left of
 * the content presenter, with both bound to the view's own properties.
 */
using Xamarin.Forms;

namespace BrasaNo.CompositeControls
{
    /// <summary>
    /// Its content with an icon on a square of IconBackgroundColor at the left.
    /// </summary>
    public class IconView : ContentView
    {
        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(IconView));
        public static readonly BindableProperty IconBackgroundColorProperty = BindableProperty.Create(nameof(IconBackgroundColor), typeof(Color), typeof(IconView), Color.Default);

        public IconView()
        {
            // The margin of 8 on each side makes the coloured area 44 + 2 × 8 = 60 points wide.
            var icon = new Image { WidthRequest = 44, HeightRequest = 44, Margin = 8 };
            icon.SetBinding(Image.SourceProperty, new Binding(nameof(Icon), source: this));
            var iconBox = new ContentView { Content = icon };
            iconBox.SetBinding(BackgroundColorProperty, new Binding(nameof(IconBackgroundColor), source: this));
            // Spacing 0 lets the coloured box meet the content, and FillAndExpand gives the
            // content all the remaining width.
            ControlTemplate = new ControlTemplate(() => new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0, Children = { iconBox, new ContentPresenter { HorizontalOptions = LayoutOptions.FillAndExpand } } });
        }

        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public Color IconBackgroundColor { get => (Color)GetValue(IconBackgroundColorProperty); set => SetValue(IconBackgroundColorProperty, value); }
    }
}
