/*
 * Holds an immutable link between a package id and a channel id, both kept as strings.
 */
namespace BrasaNo.ViewModel.Models
{
	public class PackageChannel
	{
		public string PackageId { get; }

		public string ChannelId { get; }

		public PackageChannel(string packageId, string channelId)
		{
			PackageId = packageId;
			ChannelId = channelId;
		}
	}
}
