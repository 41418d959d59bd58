/*
 * A Xamarin.Forms content view for search options, built from compiled XAML, that exposes one
 * bindable boolean, IsRecordingFilter, which defaults to false.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Search
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchOptionsView : ContentView
    {
        /// <summary>
        /// The registered name matches the property below so XAML bindings resolve; OneWay means
        /// values set inside the view never flow back to the source.
        /// </summary>
        public static readonly BindableProperty IsRecordingFilterProperty =
            BindableProperty.Create("IsRecordingFilter", typeof(bool), typeof(SearchOptionsView), false, BindingMode.OneWay);

        public bool IsRecordingFilter
        {
            get => (bool) GetValue(IsRecordingFilterProperty);
            set => SetValue(IsRecordingFilterProperty, value);
        }

        public SearchOptionsView() => InitializeComponent();
    }
}
