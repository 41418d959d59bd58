/*
 * Registers four two-way bindable properties on the partial ProgramDetailsView content view: a
 * search command and three double layout values (status bar height, poster width and height) that
 * bindings can set and read back.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

using Syncfusion.SfRotator.XForms;

namespace ManageBrasaNo.Views.Guide.ProgramDetails
{
    public partial class ProgramDetailsView : Xamarin.Forms.ContentView
    {
        /// <summary>
        /// With TwoWay as the default mode, a binding that names no mode also writes values set on
        /// the view back to its source; no default is given, so it starts null.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty SearchCommandProperty = Xamarin.Forms.BindableProperty.Create("SearchCommand", typeof(System.Windows.Input.ICommand), typeof(ProgramDetailsView), defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);

        /// <summary>
        /// No default value is supplied, so this double reads 0 until it is bound or set.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty StatusBarHeightProperty = Xamarin.Forms.BindableProperty.Create("StatusBarHeight", typeof(double), typeof(ProgramDetailsView), defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);

        /// <summary>
        /// Paired with PosterHeightProperty; both start at 0.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty PosterWidthProperty = Xamarin.Forms.BindableProperty.Create("PosterWidth", typeof(double), typeof(ProgramDetailsView), defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);

        public static readonly Xamarin.Forms.BindableProperty PosterHeightProperty = Xamarin.Forms.BindableProperty.Create("PosterHeight", typeof(double), typeof(ProgramDetailsView), defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);
    }
}
