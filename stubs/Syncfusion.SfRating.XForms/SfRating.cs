// Stand-in for Syncfusion.SfRating.XForms: a star rating drawn as a row of star glyphs.
using System;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfRating.XForms
{
    public enum Precision { Standard, Half, Exact }

    public class SfRatingSettings : BindableObject
    {
        public static readonly BindableProperty RatedFillProperty = BindableProperty.Create(nameof(RatedFill), typeof(Color), typeof(SfRatingSettings), Color.Gold);
        public static readonly BindableProperty RatedStrokeProperty = BindableProperty.Create(nameof(RatedStroke), typeof(Color), typeof(SfRatingSettings), Color.Gold);
        public Color RatedFill { get => (Color)GetValue(RatedFillProperty); set => SetValue(RatedFillProperty, value); }
        public Color RatedStroke { get => (Color)GetValue(RatedStrokeProperty); set => SetValue(RatedStrokeProperty, value); }
        public static readonly BindableProperty UnRatedFillProperty = BindableProperty.Create(nameof(UnRatedFill), typeof(Color), typeof(SfRatingSettings), Color.Transparent);
        public static readonly BindableProperty UnRatedStrokeProperty = BindableProperty.Create(nameof(UnRatedStroke), typeof(Color), typeof(SfRatingSettings), Color.Gray);
        public Color UnRatedFill { get => (Color)GetValue(UnRatedFillProperty); set => SetValue(UnRatedFillProperty, value); }
        public Color UnRatedStroke { get => (Color)GetValue(UnRatedStrokeProperty); set => SetValue(UnRatedStrokeProperty, value); }
    }

    /// <summary>ItemCount stars, Value of them filled (rounded to Precision); tapping a star rates unless ReadOnly.</summary>
    public class SfRating : ContentView
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(SfRating), 0.0, BindingMode.TwoWay, propertyChanged: Redraw);
        public static readonly BindableProperty ItemCountProperty = BindableProperty.Create(nameof(ItemCount), typeof(int), typeof(SfRating), 5, propertyChanged: Redraw);
        public static readonly BindableProperty ItemSizeProperty = BindableProperty.Create(nameof(ItemSize), typeof(double), typeof(SfRating), 20.0, propertyChanged: Redraw);
        public static readonly BindableProperty PrecisionProperty = BindableProperty.Create(nameof(Precision), typeof(Precision), typeof(SfRating), Precision.Standard, propertyChanged: Redraw);
        public static readonly BindableProperty ReadOnlyProperty = BindableProperty.Create(nameof(ReadOnly), typeof(bool), typeof(SfRating), false);
        public static readonly BindableProperty RatingSettingsProperty = BindableProperty.Create(nameof(RatingSettings), typeof(SfRatingSettings), typeof(SfRating), null, propertyChanged: Redraw);

        readonly StackLayout _Stars = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

        public SfRating()
        {
            Content = _Stars;
            Redraw(this, null, null);
        }

        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public int ItemCount { get => (int)GetValue(ItemCountProperty); set => SetValue(ItemCountProperty, value); }
        public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
        public Precision Precision { get => (Precision)GetValue(PrecisionProperty); set => SetValue(PrecisionProperty, value); }
        public bool ReadOnly { get => (bool)GetValue(ReadOnlyProperty); set => SetValue(ReadOnlyProperty, value); }
        public SfRatingSettings RatingSettings { get => (SfRatingSettings)GetValue(RatingSettingsProperty); set => SetValue(RatingSettingsProperty, value); }

        static void Redraw(BindableObject bindable, object oldValue, object newValue)
        {
            var rating = (SfRating)bindable;
            var settings = rating.RatingSettings ?? new SfRatingSettings();
            var value = rating.Precision == Precision.Standard ? Math.Round(rating.Value) : rating.Precision == Precision.Half ? Math.Round(rating.Value * 2) / 2 : rating.Value;
            rating._Stars.Children.Clear();
            foreach (var i in Enumerable.Range(1, rating.ItemCount))
            {
                // Fill colours are never read and each glyph takes the stroke colour, whereas
                // Syncfusion's rating fills rated and unrated items with RatedFill and
                // UnRatedFill.
                var star = new Label { FontSize = rating.ItemSize, Text = value >= i ? "★" : value > i - 1 ? "⯪" : "☆", TextColor = value > i - 1 ? settings.RatedStroke : settings.UnRatedStroke };
                star.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => { if (!rating.ReadOnly) rating.Value = i; }) });
                rating._Stars.Children.Add(star);
            }
        }
    }
}
