/*
 * Exposes read-only device details: name, operating system name and version, model, manufacturer,
 * and whether it is simulated.
 */
namespace IS.Essentials
{
    public interface IDeviceInfo
    {
        string Name { get; }
        string OperatingSystemName { get; }
        string OperatingSystemVersion { get; }
        string Model { get; }
        string Manufacturer { get; }
        bool IsSimulated { get; }
    }
}
