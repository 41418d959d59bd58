/*
 * Describes the restart settings of one channel, built from the channel plus either a service-area
 * restart row or a restart edge record.
 */
using BrasaNo.Common;

using ChannelServiceAreaRestart = BrasaNo.ViewModel.Databases.ServiceAreaContext.Models.RestartTvChannel;
using IPAddressInfo = BrasaNo.Protos.HlsPackagerApiProto.HlsPackageInfo;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class RestartChannelModel
	{
		public string IpAddress { get; }

		public string ChannelID { get; }

		public bool EnableRestart { get; }

		public RestartTvOptions DisableTrickPlay { get; }

		public RestartChannelModel(ChannelModel channel, ChannelServiceAreaRestart restartChannel,
			IPAddressInfo hlsPackageChannel)
		{
			IpAddress = restartChannel?.IpAddress;
			DisableTrickPlay = (RestartTvOptions)(restartChannel?.Options ?? 0);
			// ChannelID is null when no channel is passed.
			ChannelID = channel?.Id;

			// Restart is enabled only when a restart record exists. Without one, IpAddress stays
			// null and DisableTrickPlay is the option value cast from 0.
			EnableRestart = restartChannel != null;
		}

		public RestartChannelModel(ChannelModel channel, RestartTVEdgeInfo restartChannel,
			IPAddressInfo hlsPackageChannel)
		{
			IpAddress = restartChannel?.IPAddress;
			DisableTrickPlay = (RestartTvOptions)(restartChannel?.DisableTrickPlay ?? 0);
			ChannelID = channel?.Id;

			EnableRestart = restartChannel != null;
		}
	}
}
