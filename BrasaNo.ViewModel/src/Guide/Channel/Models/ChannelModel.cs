/*
 * Builds an immutable description of one channel from one of two sources: a service-area database
 * channel row paired with an optional channel-lineup proto entry, or a channel info record paired
 * with a station proto record. Each constructor copies identity, multicast addresses and ports,
 * and content flags into get-only properties, converting numeric types and integer flags on the
 * way. ABR details arrive as JSON text and are deserialized into an immutable list. A shared Empty
 * instance from the private constructor leaves every property at its default.
 */
using BrasaNo.Common.Extensions;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class ChannelModel
	{
		public string Id { get; }

		public string Name { get; }

		public uint Number { get; }

		public string CallSign { get; }

		public string Affiliation { get; }

		public uint GuideProviderStationId { get; }

		public uint AddressType { get; }

		public int Bandwidth { get; }

		public uint MulticastPort { get; }

		public string MulticastAddress { get; }

		public uint LowResMulticastPort { get; }

		public string LowResMulticastAddress { get; }

		public uint BackupMulticastPort { get; }

		public string BackupMulticastAddress { get; }

		public uint FecMulticastPort { get; }

		public string FecMulticastAddress { get; }

		public int VideoType { get; }

		public int Category { get; }

		public bool Encrypted { get; }

		public bool RecordingAllowed { get; }

		public bool PayPerView { get; }

		public bool AdultContent { get; }

		public uint AccessControlId { get; }

		public ImmutableList<AbrInformationModel> AbrInformation { get; }

		/// <summary>
		/// Joins Number and CallSign; for example, Number 7 and CallSign "XYZ" give "7 - XYZ". On
		/// Empty this reads "0 - ", because a null CallSign interpolates as nothing.
		/// </summary>
		public string FormattedName => $"{Number} - {CallSign}";

		private ChannelModel() { }

		/// <summary>
		/// channelInfo may be null. AccessControlId then falls back to 0, and the ABR JSON falls
		/// back to an empty string so the deserializer is never handed null.
		/// </summary>
		internal ChannelModel(Databases.ServiceAreaContext.Models.Channel channel,
			Protos.ChannelLineupProto.ChannelLineup.Types.Channel channelInfo)
		{
			Id = channel.Id;
			Name = channel.Name;
			Number = channel.Number;
			CallSign = channel.CallSign;
			Affiliation = channel.Affiliation;
			// These casts run unchecked by default, so a source value outside the target type's
			// range is converted without an exception.
			GuideProviderStationId = (uint)channel.GuideProviderStationId;
			AddressType = channel.AddressType;
			Bandwidth = (int)channel.Bandwidth;
			MulticastPort = channel.MulticastPort;
			MulticastAddress = channel.MulticastAddress;
			LowResMulticastPort = channel.LowResMulticastPort;
			LowResMulticastAddress = channel.LowResMulticastAddress;
			BackupMulticastPort = channel.BackupMulticastPort;
			BackupMulticastAddress = channel.BackupMulticastAddress;
			FecMulticastPort = channel.FecMulticastPort;
			FecMulticastAddress = channel.FecMulticastAddress;
			VideoType = (int)channel.VideoType;
			Category = (int)channel.Category;
			Encrypted = channel.Encrypted;
			RecordingAllowed = channel.RecordingAllowed;
			PayPerView = channel.PPV;
			AdultContent = channel.AdultContent;
			AccessControlId = channelInfo?.Accesscontrolid ?? 0;

			AbrInformation = JsonConvert.DeserializeObject<IEnumerable<AbrInformationModel>>(channelInfo?.Abrinformation ??
				string.Empty).OrEmpty().ToImmutableList();
		}

		/// <summary>
		/// Both arguments are dereferenced without null checks, so callers must pass non-null
		/// records. ABRInformation is passed to the deserializer as it is.
		/// </summary>
		internal ChannelModel(
			ChannelInfo channelInfo,
			Protos.StationProto.StationRecord stationRecord)
		{
			Id = channelInfo.ChannelID;
			// The station name is held as raw bytes and decoded here as UTF-8 text.
			Name = Encoding.UTF8.GetString(stationRecord.Name.ToByteArray());
			Number = channelInfo.ChannelNumber;
			CallSign = stationRecord.CallSign;
			Affiliation = stationRecord.Affiliation;
			GuideProviderStationId = (uint)stationRecord.GuideProviderStationID;
			AddressType = channelInfo.AddressType;
			Bandwidth = stationRecord.MaxBandwidthKbps;
			MulticastPort = channelInfo.MulticastPort;
			MulticastAddress = channelInfo.MulticastAddress;
			LowResMulticastPort = channelInfo.LowResMulticastPort;
			LowResMulticastAddress = channelInfo.LowResMulticastAddress;
			BackupMulticastPort = channelInfo.BackupMulticastPort;
			BackupMulticastAddress = channelInfo.BackupMulticastAddress;
			FecMulticastPort = channelInfo.FECMulticastPort;
			FecMulticastAddress = channelInfo.FECMulticastAddress;
			VideoType = stationRecord.VideoType;
			Category = stationRecord.Category;
			// These records carry flags as integers, and any nonzero value, such as 2, counts as
			// true.
			Encrypted = stationRecord.Encrypted != 0;
			RecordingAllowed = channelInfo.RecordingAllowed != 0;
			PayPerView = stationRecord.PayPerView != 0;
			AdultContent = stationRecord.AdultContent != 0;
			AccessControlId = channelInfo.AccessControlID;

			AbrInformation = JsonConvert.DeserializeObject<IEnumerable<AbrInformationModel>>(channelInfo.ABRInformation)
				.OrEmpty().ToImmutableList();
		}

		public override string ToString() => FormattedName;

		/// <summary>
		/// Built by the private constructor, so strings and AbrInformation stay null and numbers
		/// stay zero. The class does not override equality, so comparing against Empty is a
		/// reference check.
		/// </summary>
		public static ChannelModel Empty { get; } = new ChannelModel();
	}
}
