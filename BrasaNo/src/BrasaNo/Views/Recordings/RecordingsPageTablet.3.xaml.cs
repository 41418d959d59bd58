using Xamarin.Essentials;
using Xamarin.Forms;

namespace BrasaNo.Views.Recordings
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class RecordingsPageTablet : Base.BrasaNoBasePage
    {
        // ReSharper disable PossiblyImpureMethodCallOnReadonlyVariable
        public static readonly BindableProperty RowHeightProperty = BindableProperty.Create(
            nameof(RowHeight),
            typeof(double),
            typeof(RecordingsPageTablet));
        // ReSharper restore PossiblyImpureMethodCallOnReadonlyVariable
    }
}
