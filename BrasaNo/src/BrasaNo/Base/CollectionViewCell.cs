/*
 * Wraps a cell's content in a template that adds a one-point separator line along its bottom,
 * coloured by SeparatorColor.
 */
using Xamarin.Forms;

namespace BrasaNo.Base
{
    /// <summary>
    /// A row of a collection view, drawn over a separator line of SeparatorColor.
    /// </summary>
    public class CollectionViewCell : ContentView
    {
        public static readonly BindableProperty SeparatorColorProperty = BindableProperty.Create(nameof(SeparatorColor), typeof(Color), typeof(CollectionViewCell), Color.Default);

        public CollectionViewCell()
        {
            var separator = new BoxView { HeightRequest = 1, VerticalOptions = LayoutOptions.End };
            // The source is the cell itself, since its BindingContext is the row's item.
            separator.SetBinding(BoxView.ColorProperty, new Binding(nameof(SeparatorColor), source: this));
            // Both children share the grid's single cell; VerticalOptions End keeps the line at
            // the bottom, over the content.
            ControlTemplate = new ControlTemplate(() => new Grid { Children = { new ContentPresenter(), separator } });
        }

        public Color SeparatorColor
        {
            get => (Color)GetValue(SeparatorColorProperty);
            set => SetValue(SeparatorColorProperty, value);
        }
    }
}
