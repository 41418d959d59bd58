// Stand-in for Syncfusion.SfBusyIndicator.XForms: a busy indicator as a Forms ActivityIndicator.
using Xamarin.Forms;

namespace Syncfusion.SfBusyIndicator.XForms
{
    public class SfBusyIndicator : ActivityIndicator
    {
        public static readonly BindableProperty IsBusyProperty = IsRunningProperty;

        public bool IsBusy { get => IsRunning; set => IsRunning = value; }
    }
}
