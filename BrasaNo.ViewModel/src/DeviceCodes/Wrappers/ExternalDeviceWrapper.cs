/*
 * Adapts an external-device model for display by copying its name, model info and last access time
 * into read-only properties. It also carries a flag marking whether the entry is the device
 * running the app.
 */
using System;
using BrasaNo.ViewModel.DeviceCodes.Models;

namespace BrasaNo.ViewModel.DeviceCodes.Wrappers
{
    public class ExternalDeviceWrapper
    {
        public ExternalDeviceModel ExternalDevice { get; }
        public string DeviceName { get; }
        public string DeviceModelInfo { get; }
        public DateTime LastAccessTime { get; }
        /// <summary>
        /// Set by the caller; the view model sets it when the model's Id equals the current
        /// account's device id.
        /// </summary>
        public bool ThisDevice { get; }

        public ExternalDeviceWrapper(ExternalDeviceModel externalDevice, bool thisDevice)
        {
            ExternalDevice = externalDevice;
            DeviceName = externalDevice.Name;
            DeviceModelInfo = externalDevice.ModelInfo;
            LastAccessTime = externalDevice.LastAccessTime;
            ThisDevice = thisDevice;
        }
    }
}
