/*
 * Builds in code the cell template for a tablet view of recordings. Each item becomes a 300-by-300
 * grid with an image above a title row and a details row. Touch commands are bound to the nearest
 * ancestor page, and the item itself is passed as the command parameter.
 */
using System;
using FFImageLoading.Forms;
using BrasaNo.Base;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Recordings
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class RecordingsPageTablet : BrasaNoBasePage
    {
        public RecordingsPageTablet ()
        {
        }

        private DataTemplate CreateRecordingTemplate ()
        {
            // The lambda runs for each cell that is created, so every cell gets its own grid,
            // labels and Error subscription.
            return new DataTemplate (() => {
                var grid = new Grid {
                    Padding = new Thickness (5),
                    WidthRequest = 300,
                    HeightRequest = 300
                };
                // FindAncestor walks up the visual tree to a BrasaNoBasePage, so the command comes
                // from that page's BindingContext rather than from the item.
                grid.SetBinding (TouchEffect.LongPressCommandProperty,
                    new Binding ("LongPressedCommand", source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof (BrasaNoBasePage))));
                grid.SetBinding (TouchEffect.LongPressCommandParameterProperty, new Binding ("."));
                grid.SetBinding (TouchEffect.CommandProperty,
                    new Binding ("PressedCommand", source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof (BrasaNoBasePage))));
                grid.SetBinding (TouchEffect.CommandParameterProperty, new Binding ("."));

                // The star row takes the space left by the two 20-unit text rows: 300 height minus
                // 5 padding on each side gives 290, and 290 minus 40 leaves 250 for the image.
                grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (20) });
                grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (20) });

                // With RetryCount 0, a failed load is not retried.
                var image = new CachedImage {
                    Aspect = Aspect.AspectFill,
                    DownsampleToViewSize = true,
                    LoadingDelay = 300,
                    LoadingPlaceholder = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter ().ConvertFromInvariantString ("defaultBannerDark.png"),
                    CacheDuration = TimeSpan.FromDays (30),
                    RetryCount = 0
                };
                // No row is set, so the image stays in row 0, the star row.
                image.SetBinding (CachedImage.SourceProperty, new Binding ("ImageUrl"));
                image.Error += CachedImage_Error;
                grid.Children.Add (image);

                var titleLabel = new Label {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 15,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Center,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                // With OneTime, the text is read once when the cell binds, and later changes on
                // the item do not reach the label.
                titleLabel.SetBinding (Label.TextProperty, new Binding ("Title", BindingMode.OneTime));
                Grid.SetRow (titleLabel, 1);
                grid.Children.Add (titleLabel);

                var detailsLabel = new Label {
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.Fill,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                detailsLabel.SetBinding (Label.TextProperty, new Binding ("Details", BindingMode.OneTime));
                Grid.SetRow (detailsLabel, 2);
                grid.Children.Add (detailsLabel);

                return grid;
            });
        }
    }
}
