/*
 * Exposes the current DeviceOrientation and an event carrying orientation changes.
 */
using System;

namespace IS.Widgets.Utilities
{
    public interface IOrientationTracker
    {
        DeviceOrientation CurrentOrientation { get; }
        event EventHandler<OrientationChangedEventArgs> OrientationChanged;
    }
}
