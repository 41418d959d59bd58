/*
 * Holds a snapshot of one registered device, copied field for field from either of two proto
 * device types. The properties are get-only, so the values cannot change after construction.
 */
using System;
using BrasaNo.Common.Extensions;
using BrasaNo.Protos;
using IptvSubscriberSettingsProto = BrasaNo.Protos.IptvSubscriberSettingsProto;

namespace BrasaNo.ViewModel.DeviceCodes.Models
{
    public class ExternalDeviceModel
        {
        /// <summary>
        /// Only this field is sent in a removal request. It is also compared with the signed-in
        /// account's DeviceId to decide whether removing this device signs the user out.
        /// </summary>
        public string Id { get; }
        public string Code { get; }
        public string ModelInfo { get; }
        public string OSVersion { get; }
        public string ApplicationVersion { get; }
        /// <summary>
        /// Used in the removal log lines and, wrapped in backticks, in the notification shown after
        /// a successful removal.
        /// </summary>
        public string Name { get; }
        public DateTime LastAccessTime { get; }
        public uint WholeHomeGroup { get; }

        /// <summary>
        /// Both constructors map the same fields from two different proto device types;
        /// LastAccessTime is converted with ToDateTime.
        /// </summary>
        public ExternalDeviceModel(iptvprovisioning.Device device)
            {
            Id = device.DeviceID;
            Code = device.DeviceCode;
            ModelInfo = device.DeviceModelInfo;
            OSVersion = device.OSVersion;
            ApplicationVersion = device.ApplicationVersion;
            Name = device.DeviceName;
            LastAccessTime = device.LastAccessTime.ToDateTime();
            WholeHomeGroup = device.WholeHomeGroup;
            }

        public ExternalDeviceModel(IptvSubscriberSettingsProto.device device)
            {
            Id = device.DeviceID;
            Code = device.DeviceCode;
            ModelInfo = device.DeviceModelInfo;
            OSVersion = device.OSVersion;
            ApplicationVersion = device.ApplicationVersion;
            Name = device.DeviceName;
            LastAccessTime = device.LastAccessTime.ToDateTime();
            WholeHomeGroup = device.WholeHomeGroup;
            }
        }
}
