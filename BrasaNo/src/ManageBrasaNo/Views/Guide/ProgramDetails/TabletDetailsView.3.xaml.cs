/*
 * Exposes the view's favorite element widget, held in _favorite, through a private read-only
 * property.
 */
using BrasaNo.ViewModel.Guide.ProgramDetails;
using IS.Widgets;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Common;

namespace ManageBrasaNo.Views.Guide.ProgramDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabletDetailsView : ContentView {
        #region properties

        /// <summary>
        /// The expression body reads _favorite on every access, so it returns whatever the field
        /// currently holds.
        /// </summary>
        ElementWidget FavoriteWidget => _favorite;

        #endregion
    }
}
