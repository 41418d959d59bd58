/*
 * Holds device-management data: a loading flag, the allowed device count, a device code string and
 * the list of external devices. Empty starts at zero allowed devices, an empty code and no
 * devices.
 */
using BrasaNo.ViewModel.DeviceCodes.Models;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.AppStates
{
    public class ManageDevicesState
    {
        public bool IsLoading { get; }
        /// <summary>
        /// Unsigned, so the count cannot be negative; nothing here compares it with the number of
        /// ExternalDevices.
        /// </summary>
        public uint MaxAllowedDevices { get; }
        public string DeviceCode { get; }
        public ImmutableList<ExternalDeviceModel> ExternalDevices { get; }

        public ManageDevicesState(bool isLoading,
                                  uint maxAllowedDevices,
                                  string deviceCode,
                                  ImmutableList<ExternalDeviceModel> externalDevices)
        {
            IsLoading = isLoading;
            DeviceCode = deviceCode;
            ExternalDevices = externalDevices;
            MaxAllowedDevices = maxAllowedDevices;
        }

        public static ManageDevicesState Empty { get; } = new ManageDevicesState(isLoading: false,
                                                                                 maxAllowedDevices: 0,
                                                                                 deviceCode: string.Empty,
                                                                                 externalDevices: ImmutableList<ExternalDeviceModel>.Empty);
    }
}
