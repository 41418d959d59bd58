using Xamarin.Forms;

namespace BrasaNo.CompositeControls
{
    /// <summary>
    /// Empty space filling its grid cell; Orientation tells whether it runs across or down.
    /// </summary>
    public class Spacer : BoxView
    {
        public StackOrientation Orientation { get; set; }
    }
}
