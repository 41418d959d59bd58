// Stand-in for Syncfusion.Buttons.XForms: SfButton as a Forms Button.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfButton : Button
    {
    }
}
