/*
 * Holds one subscriber account's settings, service flags and installed packages as read-only
 * properties, plus a private cursor that rotates through hosted addresses. GetExternalAddress
 * takes the next hosted address from GetHostedAddress and falls back to TorralixUrl. HasPackage
 * and GetPackageVersion search InstalledPackages and skip entries whose Status is "NotInstalled".
 * They log any exception and report no match instead of throwing.
 */
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace BrasaNo.ViewModel.AppStates
{
	public class AccountState
	{
		/// <summary>
		/// Round-robin cursor into HostedAddresses and the only state that changes after
		/// construction; it starts at 0 and only GetHostedAddress moves it.
		/// </summary>
		private int LastHostedIndex;

		public AccountState(string id,
			string name,
			string userName,
			string hashedPassword,
			string torralixUrl,
			string serviceReference,
			string loginToken,
			DateTime lastLogin,
			ServiceAreaInfo serviceAreaInfo,
			Version iptvVersion,
			bool hasIptv,
			bool hasStreaming,
			bool hasRestart,
			bool hasVod,
			bool hasLookback,
			bool hideAdultContent,
			bool adultContentActive,
			byte[] providerLogoBytes,
			ImmutableList<TorralixSystemsAddressModel> torraLixSystemsAddresses,
			int inHomeStreamingCDvRRestricted,
			ImmutableList<string> hostedAddresses,
			RemoteAddressResult remoteAddress,
			ImmutableList<InstalledPackage> installedPackages,
			DateTime lastPackageUpdate,
			string deviceCode,
			bool disableRecordingProtection,
			string deviceId
			)
		{
			Id = id;
			Name = name;
			UserName = userName;
			HashedPassword = hashedPassword;
			TorralixUrl = torralixUrl;
			ServiceReference = serviceReference;
			LoginToken = loginToken;
			ServiceAreaInfo = serviceAreaInfo;
			IptvVersion = iptvVersion;
			HasIptv = hasIptv;
			HasStreaming = hasStreaming;
			HasRestart = hasRestart;
			HideAdultContent = hideAdultContent;
			AdultContentActive = adultContentActive;
			ProviderLogoBytes = providerLogoBytes;
			TorraLixSystemsAddresses = torraLixSystemsAddresses;
			RemoteAddress = remoteAddress;
			InHomeStreamingCDvRRestricted = inHomeStreamingCDvRRestricted;
			HostedAddresses = hostedAddresses;
			LastHostedIndex = 0;
			InstalledPackages = installedPackages;
			LastPackageUpdate = lastPackageUpdate;
			HasVod = hasVod;
			HasLookback = hasLookback;
			DeviceCode = deviceCode;
			DisableRecordingProtection = disableRecordingProtection;
			DeviceId = deviceId;
			LastLogin = lastLogin;
		}

		public string Id { get; }

		public string Name { get; }
		public string UserName { get; }
		public string HashedPassword { get; }
		public string TorralixUrl { get; }
		public string ServiceReference { get; }
		public string LoginToken { get; }
		public DateTime LastLogin { get; }
		public ServiceAreaInfo ServiceAreaInfo { get; }
		public Version IptvVersion { get; }
		public bool HasIptv { get; }
		public bool HasStreaming { get; }
		public bool HasRestart { get; }
		public bool HasVod { get; }
		public bool HasLookback { get; }
		public bool HideAdultContent { get; }
		public bool AdultContentActive { get; }
		public byte[] ProviderLogoBytes { get; }
		public RemoteAddressResult RemoteAddress { get; }
		public ImmutableList<TorralixSystemsAddressModel> TorraLixSystemsAddresses { get; }
		public int InHomeStreamingCDvRRestricted { get; }
		public ImmutableList<string> HostedAddresses { get; }
		public ImmutableList<InstalledPackage> InstalledPackages { get; }
		public DateTime LastPackageUpdate { get; }
		public string DeviceCode { get; }
		public bool DisableRecordingProtection { get; }
		public string DeviceId { get; }

		/// <summary>
		/// With allowHostedAddress false the cursor is left untouched; otherwise every call uses up
		/// one hosted address, so consecutive calls can return different hosts.
		/// </summary>
		public string GetExternalAddress(bool allowHostedAddress = true)
		{
			if (allowHostedAddress == false)
			{
				return TorralixUrl;
			}

			// Falls back to TorralixUrl when no hosted address is available or the next one is
			// empty.
			return GetHostedAddress() ?? TorralixUrl;

		}
		/// <summary>
		/// Reads the entry at the cursor, then advances it, wrapping first when it has run past the
		/// end. With ["a","b"], the first call gives "a" (cursor 1) and the second gives "b"
		/// (cursor 2). The third finds 2 &gt;= Count, resets the cursor to 0 and gives "a". A null
		/// or empty list returns null without moving the cursor, while a null or empty entry moves
		/// it but still returns null.
		/// </summary>
		public string GetHostedAddress()
		{
			string address = null;
			if (HostedAddresses?.Any() == true)
			{
				if (LastHostedIndex >= HostedAddresses.Count())
				{
					LastHostedIndex = 0;
				}

				address = HostedAddresses[LastHostedIndex];
				LastHostedIndex++;
			}

			if (!string.IsNullOrEmpty(address))
			{
				return address;
			}

			return null;
		}

		/// <summary>
		/// An empty key only asks whether InstalledPackages has any entry, whatever its Status.
		/// Otherwise the first entry whose lowercased Name contains the lowercased key decides.
		/// With no version that entry counts as present; with a version its Version must be at
		/// least that, so 22.0.5 against 22.1.0 gives false. Later matching entries are never
		/// checked. An exception, such as one from a null Name, is logged and gives false.
		/// </summary>
		public bool HasPackage(string key = "innovative-iptvbase", Version version = null)
		{
			try
			{
				if (string.IsNullOrEmpty(key))
				{
					return InstalledPackages?.Any() == true;
				}
				if (InstalledPackages != null)
				{
					var p = InstalledPackages?.FirstOrDefault(p => p != null && p.Name.ToLower().Contains(key.ToLower())
						&& p.Status != "NotInstalled");

					if (p != null)
					{
						if (version == null)
						{
							return true;
						}
						return p.Version >= version;
					}
				}
			}
			catch (Exception e)
			{
				Output.WriteLine(e.Message);
			}
			return false;
		}

		/// <summary>
		/// With nameMatch the key is a case-insensitive substring of Name; without it the key must
		/// equal Guid ignoring case, so packages built without a Guid never match. Returns null for
		/// an empty key, for no match or after a logged exception.
		/// </summary>
		public Version GetPackageVersion(string key, bool nameMatch = true)
		{
			try
			{
				if (string.IsNullOrEmpty(key))
				{
					return null;
				}
				if (InstalledPackages != null)
				{
					InstalledPackage p = null;
					if (nameMatch)
					{
						p = InstalledPackages.FirstOrDefault(p => p.Name.ToLower().Contains(key.ToLower()) && p.Status != "NotInstalled");
					}
					else
					{
						p = InstalledPackages.FirstOrDefault(p => p.Guid?.ToLower() == key.ToLower() && p.Status != "NotInstalled");
					}

					if (p != null)
					{
						return p.Version;
					}
				}
			}
			catch (Exception e)
			{
				Output.WriteLine(e.Message);
			}
			return null;
		}

		/// <summary>
		/// Shared default with empty strings, DateTime.MinValue dates, false flags and empty lists.
		/// Its package checks therefore report nothing installed, and GetExternalAddress returns
		/// the empty TorralixUrl.
		/// </summary>
		public static AccountState Empty { get; } = new AccountState(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
			DateTime.MinValue,
			new ServiceAreaInfo(1, Guid.Empty, string.Empty, false, 4, 0), new Version(), false, false, false, false, false, false, false,
			null, ImmutableList<TorralixSystemsAddressModel>.Empty, 0, ImmutableList<string>.Empty, new RemoteAddressResult(null, "unknown", null), ImmutableList<InstalledPackage>.Empty, DateTime.MinValue,
			string.Empty, false, string.Empty);

	}

	/// <summary>
	/// The name/version/status constructor leaves Guid null, while the name/guid/version
	/// constructor sets Status to "Installed"; all properties stay settable afterwards.
	/// </summary>
	public class InstalledPackage
	{
		public InstalledPackage(string name, Version version, string status)
		{
			Name = name;
			Version = version;
			Status = status;
			Guid = null;
		}

		public InstalledPackage(string name, string guid, Version version)
		{
			Name = name;
			Version = version;
			Status = "Installed";
			Guid = guid;
		}

		public string Name { get; set; }
		public Version Version { get; set; }
		public string Status { get; set; }
		public string Guid { get; set; }
	}
}
