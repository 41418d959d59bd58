/*
 * Describes one channel in an immutable object. It holds the channel id, number and station id. It
 * holds primary, backup, FEC and low-resolution multicast address and port pairs. It also holds
 * recording, access-control and address-type numbers and a list of AbrInformation entries. The
 * constructor sets every value once, and none can change afterwards.
 */
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Models
{
	public class ChannelInformation
	{
		public string ChannelId { get; }

		public uint ChannelNumber { get; }

		public string StationId { get; }

		public string MulticastAddress { get; }

		public uint MulticastPort { get; }

		public string BackupMulticastAddress { get; }

		public uint BackupMulticastPort { get; }

		public string FECMulticastAddress { get; }

		public uint FECMulticastPort { get; }

		public string LowResMulticastAddress { get; }

		public uint LowResMulticastPort { get; }

		public uint RecordingAllowed { get; }

		public uint AccessControlId { get; }

		public uint AddressType { get; }

		/// <summary>
		/// Keeps the exact ImmutableList instance that was passed in. Its contents cannot change,
		/// but it is null if the caller passes null.
		/// </summary>
		public ImmutableList<AbrInformation> AbrInformation { get; }

		public ChannelInformation(string channelId, uint channelNumber, string stationId, string multicastAddress, uint multicastPort, string backupMulticastAddress, uint backupMulticastPort, string fecMulticastAddress, uint fecMulticastPort, string lowResMulticastAddress, uint lowResMulticastPort, uint recordingAllowed, uint accessControlId, uint addressType, ImmutableList<Models.AbrInformation> abrInformation)
		{
			ChannelId = channelId;
			ChannelNumber = channelNumber;
			StationId = stationId;
			MulticastAddress = multicastAddress;
			MulticastPort = multicastPort;
			BackupMulticastAddress = backupMulticastAddress;
			BackupMulticastPort = backupMulticastPort;
			FECMulticastAddress = fecMulticastAddress;
			FECMulticastPort = fecMulticastPort;
			LowResMulticastAddress = lowResMulticastAddress;
			LowResMulticastPort = lowResMulticastPort;
			RecordingAllowed = recordingAllowed;
			AccessControlId = accessControlId;
			AddressType = addressType;
			AbrInformation = abrInformation;
		}
	}
}
