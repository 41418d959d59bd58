/*
 * Reports, through one read-only flag, whether the device is currently connected.
 */
namespace IS.Essentials
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}
