/*
 * Shows and hides a popup carrying a message while work runs; both methods queue their work on the
 * main thread and check the popup stack, so Show skips the push when the page is already shown and
 * Dismiss only removes a page that is there.
 */
using System.Linq;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace BrasaNo.Utilities.Alerts
{
    public partial class BusyIndicator : PopupPage
    {
        public BusyIndicator()
        {
            InitializeComponent();
        }

        public void Show(string message)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // A null or empty message falls back to the localized loading text.
                LblMessage.Text = string.IsNullOrEmpty(message) ? Common.Languages.AppResources.Loading : message;
                if (!PopupNavigation.Instance.PopupStack.Contains(this))
                {
                    // The push is not awaited, so Show returns before the popup appears.
                    _ = PopupNavigation.Instance.PushAsync(this);
                }
            });
        }

        public void Dismiss()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (PopupNavigation.Instance.PopupStack.Contains(this))
                {
                    _ = PopupNavigation.Instance.RemovePageAsync(this);
                }

                // The label is cleared even when the page was not on the stack.
                LblMessage.Text = string.Empty;
            });
        }
    }
}
