/*
 * Maps rows of the Channels table in a service-area database, renaming several columns such as
 * ChannelID and ChannelNumber to C# names, and adds a display name built from number and call sign
 * for lists and search.
 */
using SQLite;

namespace BrasaNo.ViewModel.Databases.ServiceAreaContext.Models
{
	[Table("Channels")]
	class Channel
	{
		/// <summary>
		/// Shared instance made with the default constructor, so every property is default: null
		/// strings, zero numbers and false flags.
		/// </summary>
		public static Channel Empty { get; } = new Channel();

		[PrimaryKey]
		[Column("ChannelID")]
		public string Id { get; set; }

		[Column("ChannelNumber")]
		public uint Number { get; set; }

		public string MulticastAddress { get; set; }

		public uint MulticastPort { get; set; }

		[Column("StationID")]
		public string StationId { get; set; }

		public string Name { get; set; }

		public string CallSign { get; set; }

		public string Affiliation { get; set; }

		[Column("GuideProviderStationID")]
		public int GuideProviderStationId { get; set; }

		public uint VideoType { get; set; }

		public uint Category { get; set; }

		public bool Encrypted { get; set; }

		public bool RecordingAllowed { get; set; }

		public bool ShowEasPriorities { get; set; }

		public bool PPV { get; set; }

		public bool AdultContent { get; set; }

		public uint Bandwidth { get; set; }

		public string BackupMulticastAddress { get; set; }

		public uint BackupMulticastPort { get; set; }

		public string LowResMulticastAddress { get; set; }

		public uint LowResMulticastPort { get; set; }

		public uint AddressType { get; set; }

		public string FecMulticastAddress { get; set; }

		public uint FecMulticastPort { get; set; }

		// UI Addition
		[Ignore]
		public string FormattedName => $"{Number} - {CallSign}";

		/// <summary>
		/// Returns a string that represents the FormattedName property. Included for search purposes.
		/// </summary>
		/// <returns>A string that represents the FormattedName propert</returns>
		public override string ToString()
		{
			// Builds the same text as FormattedName; Number 7 with CallSign ABC gives "7 - ABC",
			// and a null CallSign gives "7 - ".
			return $"{Number} - {CallSign}";
		}
	}
}
