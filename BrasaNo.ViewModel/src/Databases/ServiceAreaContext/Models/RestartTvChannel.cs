/*
 * Row of RestartTvChannels giving, for a guide station id and region id, an IP address, port,
 * path, options and TimeToKeepAfterFinish value.
 */
using SQLite;

namespace BrasaNo.ViewModel.Databases.ServiceAreaContext.Models
{
	[Table("RestartTvChannels")]
	public class RestartTvChannel
	{
		[Column("GuideProviderStationID")]
		public int GuideProviderStationId { get; set; }

		[Column("RegionID")]
		public uint RegionId { get; set; }

		public uint TimeToKeepAfterFinish { get; set; }

		[Column("IPAddress")]
		public string IpAddress { get; set; }

		public uint Port { get; set; }

		public string Path { get; set; }

		public uint Options { get; set; }
	}
}
