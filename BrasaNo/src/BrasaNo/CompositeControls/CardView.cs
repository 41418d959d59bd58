/*
 * Lays out a card as a styled frame around a header row, a separator line and a slot for any view.
 * The header bar, the title and the separator bind to the card's own properties, while Data is put
 * into the slot by a property-changed callback rather than by a binding.
 */
using BrasaNo.Extensions;
using Xamarin.Forms;

namespace BrasaNo.CompositeControls
{
    /// <summary>
    /// A card: a title beside a bar of IconColor, a separator line, then the Data view.
    /// </summary>
    public class CardView : ContentView
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(CardView));
        public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(CardView), Color.Default);
        public static readonly BindableProperty SeparatorColorProperty = BindableProperty.Create(nameof(SeparatorColor), typeof(Color), typeof(CardView), Color.Default);
        /// <summary>
        /// Setting Data replaces the slot's content with the new view; null empties the slot.
        /// </summary>
        public static readonly BindableProperty DataProperty = BindableProperty.Create(nameof(Data), typeof(View), typeof(CardView), propertyChanged: (b, o, n) => ((CardView)b)._Data.Content = (View)n);

        /// <summary>
        /// The slot sits last in the frame's stack and is filled only through the Data property.
        /// </summary>
        readonly ContentView _Data = new ContentView();

        public CardView()
        {
            var icon = new BoxView { WidthRequest = 6 };
            icon.SetBinding(BoxView.ColorProperty, new Binding(nameof(IconColor), source: this));
            var title = new Label { FontAttributes = FontAttributes.Bold, VerticalTextAlignment = TextAlignment.Center };
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            var separator = new BoxView { HeightRequest = 1 };
            separator.SetBinding(BoxView.ColorProperty, new Binding(nameof(SeparatorColor), source: this));
            Content = new Frame
            {
                Style = Application.Current.Resources.GetResourceValue<Style>("CardViewFrameStyle"),
                Padding = 0,
                Content = new StackLayout { Children = { new StackLayout { Orientation = StackOrientation.Horizontal, Padding = 10, Children = { icon, title } }, separator, _Data } }
            };
        }

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
        public Color SeparatorColor { get => (Color)GetValue(SeparatorColorProperty); set => SetValue(SeparatorColorProperty, value); }
        public View Data { get => (View)GetValue(DataProperty); set => SetValue(DataProperty, value); }
    }
}
