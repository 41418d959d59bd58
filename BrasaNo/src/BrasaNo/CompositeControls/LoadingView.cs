/*
 * Lays an activity indicator over the content presenter in one grid cell and shows exactly one of
 * the two, chosen by IsLoading.
 */
using Xamarin.Forms;

namespace BrasaNo.CompositeControls
{
    /// <summary>
    /// Shows a running activity indicator in place of its content while IsLoading.
    /// </summary>
    public class LoadingView : ContentView
    {
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(LoadingView), false);

        public LoadingView()
        {
            // IsRunning stays true; only the indicator's visibility changes.
            var indicator = new ActivityIndicator { IsRunning = true, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            indicator.SetBinding(IsVisibleProperty, new Binding(nameof(IsLoading), source: this));
            var content = new ContentPresenter();
            // The inverted binding hides the content while loading and shows it otherwise; with
            // the default false only the content is visible.
            content.SetBinding(IsVisibleProperty, new Binding(nameof(IsLoading), source: this, converter: new Xamarin.CommunityToolkit.Converters.InvertedBoolConverter()));
            ControlTemplate = new ControlTemplate(() => new Grid { Children = { content, indicator } });
        }

        public bool IsLoading { get => (bool)GetValue(IsLoadingProperty); set => SetValue(IsLoadingProperty, value); }
    }
}
