/*
 * Passes device and operating-system details straight through from Xamarin.Essentials DeviceInfo,
 * converting only the platform and the device type.
 */
using Xamarin.Essentials;
using IS.Essentials.Interfaces;
namespace IS.Essentials
{
	public class DeviceInfo : IDeviceInfo
	{
		public string Name
		{
			get
			{
				return Xamarin.Essentials.DeviceInfo.Name;
			}
		}
		public string OperatingSystemName
		{
			get
			{
				// Converts the platform value to its display text with ToString.
				return Xamarin.Essentials.DeviceInfo.Platform.ToString();
			}
		}
		public string OperatingSystemVersion
		{
			get
			{
				return Xamarin.Essentials.DeviceInfo.VersionString;
			}
		}
		public string Model
		{
			get
			{
				return Xamarin.Essentials.DeviceInfo.Model;
			}
		}
		public string Manufacturer
		{
			get
			{
				return Xamarin.Essentials.DeviceInfo.Manufacturer;
			}
		}
		public bool IsSimulated
		{
			get
			{
				// Only the Virtual device type counts as simulated; Physical and Unknown give
				// false.
				return Xamarin.Essentials.DeviceInfo.DeviceType == DeviceType.Virtual;
			}
		}
	}
}
