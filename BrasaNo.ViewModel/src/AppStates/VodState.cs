using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Vod;

namespace BrasaNo.ViewModel.AppStates
{
	public class VodState
	{
		public static VodState Empty { get; } =
			new VodState(
				ImmutableList<VodItem>.Empty,
				DateTime.MinValue,
				null,
				ImmutableList<VodCollection>.Empty,
				DateTime.MinValue,
				ImmutableList<TorralixSystemsAddressModel>.Empty
			);

		public VodState(
			ImmutableList<VodItem> rentals,
			DateTime lastRentalDownload,
			VodItem vodEntryInfo,
			ImmutableList<VodCollection> vodCollections,
			DateTime lastConfigurationDownload,
			ImmutableList<TorralixSystemsAddressModel> vodServers
			)
		{
			Rentals = rentals;
			LastRentalDownload = lastRentalDownload;
			VodEntryInfo = vodEntryInfo;
			VodCollections = vodCollections;
			LastConfigurationDownload = lastConfigurationDownload;
			VodServers = vodServers;
		}

		/// <summary>
		/// Picks a random server from the passed list, else from VodServers, else falls back to
		/// externalAddress. With three servers each has a one in three chance.
		/// </summary>
		public string GetVodServerAddress(string externalAddress, List<TorralixSystemsAddressModel> vodServers = null)
		{
			var s = "";
			if (vodServers?.Count > 0)
			{
				// A new Random is created per call; two calls close together may give the same
				// choice.
				var random = new Random();
				s = vodServers[random.Next(vodServers.Count)].ExternalAddress;
			}
			else if (VodServers?.Count > 0)
			{
				var random = new Random();
				s = VodServers[random.Next(VodServers.Count)].ExternalAddress;
			}

			// This also covers a chosen server whose address is null or empty, not only an empty
			// list.
			if (string.IsNullOrEmpty(s))
			{
				s = externalAddress;
			}

			return s;
		}

		public ImmutableList<VodItem> Rentals { get; }

		public DateTime LastRentalDownload { get; }

		/// <summary>
		/// This is the current Info object.
		/// </summary>
		public VodItem VodEntryInfo { get; }

		/// <summary>
		/// Holds the Vod collections categories. Featured, Starring, etc.
		/// </summary>
		public ImmutableList<VodCollection> VodCollections { get; }

		/// <summary>
		/// This is the date of the last configuration download.
		/// </summary>
		public DateTime LastConfigurationDownload { get; }

		/// <summary>
		/// This is a list of all Vod Servers. It can be empty if DRM has not been configured.
		/// </summary>
		public ImmutableList<TorralixSystemsAddressModel> VodServers { get; }
	}
}
