/*
 * Two orientations, reported by IOrientationTracker as its CurrentOrientation.
 */
namespace IS.Widgets.Utilities
{
    public enum DeviceOrientation
    {
        Portrait = 0,
        Landscape = 1
    }
}
