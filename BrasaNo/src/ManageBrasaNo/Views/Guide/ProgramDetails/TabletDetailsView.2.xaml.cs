/*
 * Registers six bindable-property identifiers on TabletDetailsView so XAML bindings can supply a
 * search command, a status bar height, poster dimensions and two boolean image flags.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BrasaNo.ViewModel.Guide.ProgramDetails;

namespace ManageBrasaNo.Views.Guide.ProgramDetails
{
    public   partial class TabletDetailsView 
    {
        

        /// <summary>
        /// No default value or binding mode is passed, so unset values read as null, 0 or false and
        /// bindings default to one-way.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty SearchCommandProperty = Xamarin.Forms.BindableProperty.Create(nameof(SearchCommand), typeof(System.Windows.Input.ICommand), typeof(TabletDetailsView));
        public static readonly Xamarin.Forms.BindableProperty StatusBarHeightProperty = Xamarin.Forms.BindableProperty.Create(nameof(StatusBarHeight), typeof(double), typeof(TabletDetailsView));
        /// <summary>
        /// Poster width and height have no validation or change callback, so any double is stored
        /// as given.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty PosterWidthProperty = Xamarin.Forms.BindableProperty.Create(nameof(PosterWidth), typeof(double), typeof(TabletDetailsView));
        public static readonly Xamarin.Forms.BindableProperty PosterHeightProperty = Xamarin.Forms.BindableProperty.Create(nameof(PosterHeight), typeof(double), typeof(TabletDetailsView));
        /// <summary>
        /// The two image flags are registered independently, so both can be true at once.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ShowSmallImageProperty = Xamarin.Forms.BindableProperty.Create(nameof(ShowSmallImage), typeof(bool), typeof(TabletDetailsView));
        public static readonly Xamarin.Forms.BindableProperty ShowLargeImageProperty = Xamarin.Forms.BindableProperty.Create(nameof(ShowLargeImage), typeof(bool), typeof(TabletDetailsView));
    }
}
