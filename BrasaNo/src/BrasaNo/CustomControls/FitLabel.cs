using Xamarin.Forms;

namespace BrasaNo.CustomControls
{
    /// <summary>
    /// A label whose text the platform renderer shrinks to fit its bounds.
    /// </summary>
    public class FitLabel : Label
    {
    }
}
