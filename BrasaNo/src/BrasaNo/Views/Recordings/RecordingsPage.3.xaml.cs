/*
 * Adds a row height to the recordings page as a plain property, and registers a one-way
 * BindableProperty of type double on RecordingsPage under the same name.
 */
using IS.Redux;
using BrasaNo.Base;
using BrasaNo.ViewModel.Recordings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Recordings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingsPage : BrasaNoBasePage
    {
        /// <summary>
        /// This auto-property keeps its own value on the page instance, so reading or writing it
        /// does not go through RowHeightProperty.
        /// </summary>
        public double RowHeight { get; set; }
        /// <summary>
        /// 行の高さ(BindableProperty)
        /// </summary>
        public static readonly BindableProperty RowHeightProperty =
            BindableProperty.Create(
                nameof(RowHeight),
                typeof(double),
                typeof(RecordingsPage),
                null,
                BindingMode.OneWay);
    }
}
