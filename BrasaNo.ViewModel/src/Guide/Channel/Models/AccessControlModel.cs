/*
 * Holds one access control entry built from either a channel lineup protobuf message or an
 * AccessControlInfo record, with the address text parsed into IPAddress values.
 */
using System.Net;
using BrasaNo.Protos.ChannelLineupProto;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class AccessControlModel
	{
		public uint ListId { get; }
		public string ListName { get; }

		public IPAddress IpAddress { get; }
		public IPAddress SubnetMask { get; }

		public string Country { get; }
		public string Region { get; }
		public string City { get; }

		public AccessControlModel(ChannelLineup.Types.AccessControl accessControl)
		{
			ListId = accessControl.Listid;
			ListName = accessControl.Listname;

			// Address text that fails to parse leaves IpAddress null, and the same holds for
			// SubnetMask below.
			if (IPAddress.TryParse(accessControl.Ipaddress, out var ipAddress))
			{
				IpAddress = ipAddress;
			}
			if (IPAddress.TryParse(accessControl.Subnetmask, out var subnetMask))
			{
				SubnetMask = subnetMask;
			}

			// The protobuf source has no location data, so the three location fields show a dash.
			Country = "-";
			Region = "-";
			City = "-";
		}

		public AccessControlModel(AccessControlInfo accessControlInfo)
		{
			ListId = accessControlInfo.ListID;
			ListName = accessControlInfo.ListName;

			if (IPAddress.TryParse(accessControlInfo.IPAddress, out var ipAddress))
			{
				IpAddress = ipAddress;
			}

			if (IPAddress.TryParse(accessControlInfo.SubnetMask, out var subnetMask))
			{
				SubnetMask = subnetMask;
			}

			Country = accessControlInfo.CountryCode;
			Region = accessControlInfo.Region;
			City = accessControlInfo.City;
		}
	}
}
