using System;
using System.Collections.Immutable;
using BrasaNo.ViewModel.Tuner.Models;
using SQLite;

namespace BrasaNo.ViewModel.Databases.UserDataContext.Models
{
	/// <summary>
	/// A set-top box of the account, keyed by its MAC address. The exclusion lists and the
	/// capabilities come from the server and the box on each load, so they are not stored.
	/// </summary>
	public class SetTopBox
	{
		[PrimaryKey]
		public string Id { get; set; }

		public string MacAddress => Id;

		public string Name { get; set; }

		public string IpAddress { get; set; }

		public bool IsCloud { get; set; }

		public bool CanRecord { get; set; }

		public string Model { get; set; }

		public string Location { get; set; }

		public string SerialNumber { get; set; }

		public uint BandWidthGroup { get; set; }

		public uint TrialGroup { get; set; }

		public uint WholeHomeGroupId { get; set; }

		public uint RecordingAllowedValue { get; set; }

		public DateTime LastCurrentlyWatchingRequestedDate { get; set; }

		public DateTime LastRecordingRefreshDate { get; set; }

		public DateTime LastRuleRefreshDate { get; set; }

		[Ignore]
		public ImmutableList<string> ExcludedPackages { get; set; }

		[Ignore]
		public ImmutableList<string> ExcludedChannels { get; set; }

		[Ignore]
		public SetTopBoxCapabilitiesModel Capabilities { get; set; }

		/// <summary>
		/// The name, as a picker of boxes shows one (the folders page's DVR picker and its items).
		/// </summary>
		public override string ToString() => Name;
	}
}
