/*
 * Lets an IPAddress be tested against a network and mask as an extension call.
 */
using System.Net;
using BrasaNo.Common.Utilities;

namespace BrasaNo.Common.Extensions
{
    public static class NetworkExtensions
    {
        public static bool IsInSameSubnet(this IPAddress address, IPAddress networkAddress, IPAddress subnetMask) => Utility.IsInSameSubnet(address, networkAddress, subnetMask);
    }
}
