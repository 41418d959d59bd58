/*
 * Shows the remote in a popup whose content is laid out in a fixed 360 by 600 box, centred in the
 * available area.
 */
using BrasaNo.Base;
using IS.Plugins.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Remote
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemotePopupPage : BrasaNoBasePopupPage
    {
        public RemotePopupPage()
        {
            InitializeComponent();
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            const double popupWidth = 360.0;
            const double popupHeight = 600.0;

            // For example, a width of 400 gives newX = 200 - 180 = 20.
            double newX = (width / 2) - (popupWidth / 2);
            double newY = (height / 2) - (popupHeight / 2);
            base.LayoutChildren(newX, newY, popupWidth, popupHeight);
        }
    }
}
