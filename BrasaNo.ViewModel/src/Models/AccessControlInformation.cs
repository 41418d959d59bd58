/*
 * Holds an immutable access-control entry: a list id and name, plus an IP address and subnet mask
 * kept as IPAddress objects.
 */
using System.Net;

namespace BrasaNo.ViewModel.Models
{
	public class AccessControlInformation
	{
		public uint ListId { get; }

		public string ListName { get; }

		public IPAddress IpAddress { get; }

		public IPAddress SubnetMask { get; }

		public AccessControlInformation(uint listId, string listName, IPAddress ipAddress, IPAddress subnetMask)
		{
			ListId = listId;
			ListName = listName;
			IpAddress = ipAddress;
			SubnetMask = subnetMask;
		}
	}
}
