/*
 * Holds the guide-provider station ids that link the SD, HD and UHD versions of a station, copied
 * from either a service-area database row or a station proto message.
 */
using Dba = BrasaNo.ViewModel.Databases.ServiceAreaContext.Models;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class StationAssociationModel
	{
		/// <summary>
		/// These ids are kept as int, while ChannelModel stores its guide-provider station id as
		/// uint.
		/// </summary>
		public int SDGuideProviderStationId { get; }

		public int HDGuideProviderStationId { get; }

		public int UHDGuideProviderStationId { get; }

		internal StationAssociationModel(Dba.StationAssociation stationAssociation)
		{
			SDGuideProviderStationId = stationAssociation.SDGuideProviderStationId;
			HDGuideProviderStationId = stationAssociation.HDGuideProviderStationId;
			UHDGuideProviderStationId = stationAssociation.UHDGuideProviderStationId;
		}

		/// <summary>
		/// Like the database overload, this dereferences its argument without a null check.
		/// </summary>
		internal StationAssociationModel(Protos.StationProto.StationAssociation stationAssociation)
		{
			SDGuideProviderStationId = stationAssociation.SDGuideProviderStationID;
			HDGuideProviderStationId = stationAssociation.HDGuideProviderStationID;
			UHDGuideProviderStationId = stationAssociation.UHDGuideProviderStationID;
		}
	}
}
