/*
 * Each StationAssociations row ties SD, HD and UHD guide station ids together; they are ints, like
 * GuideProviderStationId on Channel and RestartTvChannel.
 */
using SQLite;
namespace BrasaNo.ViewModel.Databases.ServiceAreaContext.Models
{
	[Table("StationAssociations")]
	public class StationAssociation
	{
		[Column("SDGuideProviderStationID")]
		public int SDGuideProviderStationId { get; set; }

		[Column("HDGuideProviderStationID")]
		public int HDGuideProviderStationId { get; set; }

		[Column("UHDGuideProviderStationID")]
		public int UHDGuideProviderStationId { get; set; }
	}
}
