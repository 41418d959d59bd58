/*
 * Exposes one flag, supplied by the platform, telling shared code whether the device is a tablet.
 */
namespace BrasaNo.Common.Interfaces
{
    public interface IDevice
    {
        bool IsTablet { get; }
    }
}
