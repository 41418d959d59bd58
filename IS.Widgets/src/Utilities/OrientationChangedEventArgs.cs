/*
 * Event arguments carrying the device orientation reported by a change, fixed at construction.
 */
using System;
using Xamarin.Forms;

namespace IS.Widgets.Utilities
{
    public class OrientationChangedEventArgs : EventArgs
    {
        public DeviceOrientation Orientation { get; }
        public OrientationChangedEventArgs(DeviceOrientation orientation)
        {
            Orientation = orientation;
        }
    }
}
