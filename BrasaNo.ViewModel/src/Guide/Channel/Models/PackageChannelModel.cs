/*
 * Pairs a package id with a channel id, given directly as two strings or copied from a database
 * channel-package row or a package channel info record.
 */
using BrasaNo.ViewModel.Databases.ServiceAreaContext.Models;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class PackageChannelModel
	{
		public string PackageId { get; }

		public string ChannelId { get; }

		public PackageChannelModel(string packageId, string channelId)
		{
			PackageId = packageId;
			ChannelId = channelId;
		}

		public PackageChannelModel(ChannelPackage channelPackage)
		{
			// The row's own Id becomes the PackageId.
			PackageId = channelPackage.Id;
			ChannelId = channelPackage.ChannelId;
		}

		public PackageChannelModel(PackageChannelInfo packageChannel)
		{
			PackageId = packageChannel.PackageID;
			ChannelId = packageChannel.ChannelID;
		}
	}
}
