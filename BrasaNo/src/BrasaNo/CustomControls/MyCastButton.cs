using Xamarin.Forms;

namespace BrasaNo.CustomControls
{
    /// <summary>
    /// The cast button of the title bar; the platform draws it and runs the cast device choice.
    /// </summary>
    public class MyCastButton : View
    {
    }
}
