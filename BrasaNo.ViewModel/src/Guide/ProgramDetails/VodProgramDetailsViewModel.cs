/*
 * Builds the detail page for one video-on-demand (VOD) asset as reactive properties derived from
 * the Redux store, and lets the user rent, resume or restart it. The constructor projects the
 * current VOD entry, the rentals, the account and the set-top box state. It combines them with
 * CombineLatest so that each property recomputes whenever one of its sources emits. Rental is the
 * user's active rental that matches the entry, and most playback flags depend on it. RentVodAsset
 * sends a protobuf purchase request, stores the new rental through UpdateVodRentals, then
 * dispatches StreamVod to start playback. Any failure in that flow is dispatched as a ShowError
 * message.
 */
using IS.DeviceIdentifier;
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Protobuf;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos.IptvSubscriberSettingsProto;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.StreamingTv.Redux;
using BrasaNo.ViewModel.UniversalSearch;
using BrasaNo.ViewModel.Vod;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Text;
using System.Threading.Tasks;
using UniversalSearch;

namespace BrasaNo.ViewModel.Guide.ProgramDetails
{
    public class VodProgramDetailsViewModel : ViewModelBase
    {
        #region Public Properties

        /// <summary>
        /// A cloud logger named after this class; RentVodAsset uses it to log the purchase request
        /// and its success.
        /// </summary>
        public ILogger Logger { get; }
        /// <summary>
        /// Supplies the device name and unique device id when the application or account state
        /// leaves them empty.
        /// </summary>
        public IDeviceIdentifier DeviceIdentifier { get; }

        public ReadOnlyReactiveProperty<string> Title { get; }
        public ReadOnlyReactiveProperty<string> SeasonDetails { get; }
        public ReadOnlyReactiveProperty<string> EpisodeTitle { get; }
        public ReadOnlyReactiveProperty<string> Rating { get; }

        public ReadOnlyReactiveProperty<string> Directors { get; }
        public ReadOnlyReactiveProperty<string> Actors { get; }
        /// <summary>
        /// Price in cents taken from PriceCents; it is 0 when there is no entry.
        /// </summary>
        public ReadOnlyReactiveProperty<uint> Price { get; }
        public ReadOnlyReactiveProperty<string> Summary { get; }
        public ReadOnlyReactiveProperty<string> Advisories { get; }
        public ReadOnlyReactiveProperty<string> Genres { get; }
        public ReadOnlyReactiveProperty<string> Categories { get; }
        public ReadOnlyReactiveProperty<string> AudioType { get; }
        public ReadOnlyReactiveProperty<string> Duration { get; }
        public ReadOnlyReactiveProperty<string> ViewingLength { get; }
        public ReadOnlyReactiveProperty<string> AvailableUntil { get; }
        public ReadOnlyReactiveProperty<bool> HasCC { get; }
        public ReadOnlyReactiveProperty<bool> IsNew { get; }
        public ReadOnlyReactiveProperty<bool> IsLastChance { get; }
        public ReadOnlyReactiveProperty<bool> IsRental { get; }
        public ReadOnlyReactiveProperty<ContentResolutions> Resolution { get; }

        /// <summary>
        /// The active rental that matches the current entry by asset and provider id, or null when
        /// there is none.
        /// </summary>
        public ReadOnlyReactiveProperty<VodItem> Rental { get; }
        public ReadOnlyReactiveProperty<VodItem> VodInfo { get; }
        /// <summary>
        /// Fraction of the asset already watched; it is 0 when there is no rental, no stored
        /// position or no duration.
        /// </summary>
        public ReadOnlyReactiveProperty<double> Progress { get; }
        public ReadOnlyReactiveProperty<bool> DisplayProgress { get; }

        /// <summary>
        /// Message and handler pair that replaces the rental list held in VodAppState.
        /// </summary>
        public static class UpdateVodRentals
        {
            /// <summary>
            /// Carries the complete new rental list and the time it was produced.
            /// </summary>
            public class Msg : IMsg
            {
                #region Public Properties

                public DateTime DateTime { get; }
                public ImmutableList<VodItem> Rentals { get; }

                #endregion

                #region Public Constructors

                public Msg(ImmutableList<VodItem> rentals,
                              DateTime dateTime)
                {
                    DateTime = dateTime;
                    Rentals = rentals;
                }
                #endregion

            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Overwrites both LastRentalDownload and Rentals rather than merging, so the
                /// caller must pass the full list; RentVodAsset copies the existing rentals before
                /// adding one.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) =>
                    current.With(i => i.VodAppState.LastRentalDownload, msg.DateTime)
                        .With(i => i.VodAppState.Rentals, msg.Rentals);
            }
        }



        public ReadOnlyReactiveProperty<bool> CanRent { get; }
        public ReadOnlyReactiveProperty<bool> CanWatch { get; }
        public ReadOnlyReactiveProperty<bool> CanRestart { get; }

        public ReadOnlyReactiveProperty<string> SubscriberId { get; }
        public ReadOnlyReactiveProperty<string> CdvrSystemAddress { get; }

        /// <summary>
        /// Writable, unlike the other properties, so a view can overwrite the value computed from
        /// the entry.
        /// </summary>
        public ReactiveProperty<string> PosterUrl { get; }

        /// <summary>
        /// Called with the poster Uri each time a non-null URL is computed; it only receives
        /// emissions that happen after it is assigned.
        /// </summary>
        public Action<Uri> SetPosterUrl { get; set; }

        public ReadOnlyReactiveProperty<bool> Subscribed { get; }
        #endregion

        #region Commands
        public ReactiveCommand RentCommand { get; }
        public ReactiveCommand ResumeCommand { get; }
        public ReactiveCommand RestartCommand { get; }

        #endregion

        #region Constructor
        public VodProgramDetailsViewModel(IStore<AppState> store, IDeviceIdentifier device)
            : base(store)
        {
            Logger = new CloudLogger(nameof(VodProgramDetailsViewModel));
            DeviceIdentifier = device;

            // Account id, passed as the subscriber in every StreamVod message this class builds.
            SubscriberId = store.Project(i => i.AccountState.Id)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Resolves the address used for cloud DVR playback from the first DVR marked IsCloud,
            // the known system addresses and the account's hosted external address.
            CdvrSystemAddress = store.Project(i => i.SetTopBoxState.DvRs)
                .Select(i => i.FirstOrDefault(d => d.IsCloud))
                .CombineLatest(store.Project(i => i.AccountState.TorraLixSystemsAddresses),
                               store.Project(i => i.AccountState.GetExternalAddress(true)),
                               (cDvR, systemAddresses, hostedAddress) =>
                {
                    // A non-empty hosted external address takes precedence over any address looked
                    // up from the systems list.
                    if (string.IsNullOrEmpty(hostedAddress))
                    {
                        return systemAddresses.FirstOrDefault(i => (i.IpAddress.ToString() == cDvR.IpAddress ||
                                                               i.SystemId == cDvR.IpAddress) &&
                                                              !string.IsNullOrEmpty(i.ExternalAddress) &&
                                                              !IPAddress.TryParse(i.ExternalAddress, out var _))?.ExternalAddress;
                    }
                    else
                    {
                        return hostedAddress;
                    }
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // A single projection of the current entry, shared as the source for most of the
            // properties below.
            var vodEntryInfo = store.Project(i => i.VodAppState.VodEntryInfo);


            // Replay(1) with RefCount shares one upstream subscription and hands the latest entry
            // to late subscribers while any subscriber remains.
            VodInfo = vodEntryInfo.Replay(1)
                .RefCount()
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            
            // Re-evaluated only when the rentals or the entry emit, not as time passes, so a
            // rental that expires while the page is open stays selected.
            Rental = 
               store.Project(i => i.VodAppState.Rentals)
               .CombineLatest(vodEntryInfo,
                                (rentals, entry) =>
                {
                    var now = Utility.GetCurrentEpoch();
                    // The licensing window start is inclusive and the end is exclusive. A null
                    // entry or a null rental list yields null.
                    return entry == null || rentals == null ? null : rentals.FirstOrDefault(r => r.AssetId == entry.AssetId && 
                                                                                   r.ProviderId == entry.ProviderId &&
                                                                                   r.LicensingWindowStart <= now &&
                                                                                   r.LicensingWindowEnd > now);
                })
               .ToReadOnlyReactiveProperty()
               .AddTo(Disposables);

            Title = vodEntryInfo
                .Select(i => i?.Name)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            EpisodeTitle = vodEntryInfo
                .Select(i => i?.EpisodeTitle)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            SeasonDetails = vodEntryInfo
                .Select(i => i?.SeasonDetails)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Maps the rating to an icon file name. A set MPAA rating wins; otherwise the TV
            // rating is used. When info is null the first test passes, because null differs from
            // NotSet, and the switch matches nothing, so the result is null.
            Rating = vodEntryInfo
                .Select(info =>
                {
                    string filename = null;
                    if (info?.MpaaRating != MpaaRatings.NotSet)
                    {
                        switch (info?.MpaaRating)
                        {
                            case MpaaRatings.G:
                                filename = "ic_mvg.png";
                                break;
                            case MpaaRatings.PG:
                                filename = "ic_mvpg.png";
                                break;
                            case MpaaRatings.PG13:
                                filename = "ic_mvpg13.png";
                                break;
                            case MpaaRatings.R:
                                filename = "ic_mvr.png";
                                break;
                            case MpaaRatings.NC17:
                                filename = "ic_mvnc17.png";
                                break;
                            case MpaaRatings.NotRated:
                                filename = "ic_mvao.png";
                                break;
                        }
                    }
                    else
                    {
                        // Reached only when the MPAA rating is NotSet. TV ratings without a case
                        // leave the file name null.
                        if (info.TvRating != TvRatings.NotSet)
                        {
                            switch (info.TvRating)
                            {
                                case TvRatings.G:
                                    filename = "ic_tvg.png";
                                    break;
                                case TvRatings.MA:
                                    filename = "ic_tvma.png";
                                    break;
                                case TvRatings.PG:
                                    filename = "ic_tvpg.png";
                                    break;
                                case TvRatings.Y:
                                    filename = "ic_tvy.png";
                                    break;
                                case TvRatings.Y7:
                                    filename = "ic_tvy7.png";
                                    break;
                                case TvRatings.FV:
                                    filename = "ic_tvy7fv.png";
                                    break;
                                case TvRatings.TV14:
                                    filename = "ic_tv14.png";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    return filename;

                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Names are joined with ", ". A null entry gives an empty string, not null.
            Directors = vodEntryInfo
                .Select(details => string.Join(", ", details?.Directors.Select(e => e.Name) ?? Enumerable.Empty<string>()))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Actors = vodEntryInfo
                .Select(details => string.Join(", ", details?.Actors.Select(e => e.Name) ?? Enumerable.Empty<string>()))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Price = vodEntryInfo
                .Select(info => info?.PriceCents ?? 0)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Summary = vodEntryInfo
                .Select(i => i?.Description)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Advisories = vodEntryInfo
                .Select(details => details?.Advisories)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Genres = vodEntryInfo
                .Select(details => 
                    string.Join(", ", details?.Genres.Select(e => e.Name) ?? Enumerable.Empty<string>()))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Categories = vodEntryInfo
                .Select(details => 
                    string.Join(", ", details?.Categories.Select(e => e.Name) ?? Enumerable.Empty<string>()))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            AudioType = vodEntryInfo
                .Select(details => details?.AudioType)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Formatted as hours and minutes by GetDuration.
            Duration = vodEntryInfo
                .Select(GetDuration)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            ViewingLength = vodEntryInfo
                .Select(GetViewingLength)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Uses the rental's windows when one exists; otherwise it uses the entry's windows.
            AvailableUntil = Rental
                .CombineLatest(vodEntryInfo, (rental, asset) => GetAvailableUntil(rental ?? asset))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            HasCC = vodEntryInfo
                .Select(details => details?.ClosedCaptioning ?? false)
                .ToReadOnlyReactiveProperty(false)
                .AddTo(Disposables);

            IsNew = vodEntryInfo
                .Select(info => info?.IsNew ?? false)
                .ToReadOnlyReactiveProperty(false)
                .AddTo(Disposables);

            IsLastChance = vodEntryInfo
                .Select(info => info?.IsLastChance ?? false)
                .ToReadOnlyReactiveProperty(false)
                .AddTo(Disposables);

            // True when an active rental was found or the asset itself is flagged as a rental.
            IsRental = Rental
                .CombineLatest(vodEntryInfo, (rental, asset) => rental != null || asset?.Rental == true)
                .ToReadOnlyReactiveProperty(false)
                .AddTo(Disposables);

            // Falls back to the default ContentResolutions value when there is no entry.
            Resolution = vodEntryInfo
                .Select(info => info?.ContentResolution ?? default)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Renting requires VOD on the account, an entry, a PriceCents of zero, an OTT-playable
            // and subscribed asset, and no active rental.
            CanRent = Rental
                .CombineLatest(vodEntryInfo,
                               store.Project(i => i.AccountState.HasVod),
                               (rental, details, hasVod) => hasVod &&
                                                            details != null &&
                                                            details.PriceCents == 0 &&
                                                            ((details?.OttPlayable == true && 
                                                             details?.Subscribed == true && 
                                                             rental == null)))
                .ToReadOnlyReactiveProperty(false)
                .AddTo(Disposables);

            // Watching requires VOD on the account, an OTT-playable entry and an active rental.
            CanWatch = Rental
               .CombineLatest(vodEntryInfo,
                              store.Project(i => i.AccountState.HasVod),
                              (rental, details, hasVod) =>
                                      hasVod &&
                                      details != null &&
                                      details?.OttPlayable == true && 
                                      rental != null)
                    .ToReadOnlyReactiveProperty(false)
                    .AddTo(Disposables);

            // Uses the same condition as CanWatch.
            CanRestart = Rental
               .CombineLatest(vodEntryInfo,
                              store.Project(i => i.AccountState.HasVod),
                              (rental, details, hasVod) =>
                                      hasVod &&
                                      details != null &&
                                      details?.OttPlayable == true && 
                                      rental != null)
                    .ToReadOnlyReactiveProperty(false)
                    .AddTo(Disposables);

            Progress = Rental
                .CombineLatest(vodEntryInfo, (rental, details) =>
                {
                    var progress = 0d;
                    if (rental is { } && rental.LastPosition != 0 && details != null && details.Duration != 0)
                    {
                        // LastPosition is divided by 1000 before dividing by Duration. For
                        // example, a position of 1,800,000 and a duration of 3600 give 1800 / 3600
                        // = 0.5.
                        progress = rental.LastPosition / 1000d / details.Duration;
                    }

                    return progress;
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // True only when the rental has a non-zero position, the entry's duration is positive
            // and the account has VOD.
            DisplayProgress = Rental
                .CombineLatest(vodEntryInfo,
                               store.Project(i => i.AccountState.HasVod),
                              (rental, details, hasVod) =>
                              {
                                  var displayProgress = false;

                                  if (rental is { } && rental.LastPosition != 0 &&
                                     details?.Duration > 0 &&
                                     hasVod && rental is { })
                                  {
                                      displayProgress= true;
                                  }

                                  return displayProgress;
                              })
                .ToReadOnlyReactiveProperty(false)
                .AddTo(Disposables);

            // Rental and account state are combined in only so that the URL recomputes when they
            // change; the URL itself uses just the entry's host and poster path.
            PosterUrl = Rental
               .CombineLatest(VodInfo,
                              store.Project(i => i.AccountState),
                              (rental, details, accountState) =>
                 {
                     string posterUrl = null;

                     // WebHelper.GetUrl turns the host address into the base, and the poster path
                     // is appended after a slash.
                     posterUrl = details is { } ? $"{WebHelper.GetUrl(details.HostAddress)}/{details.DisplayPosterAddress}" : null;

                     if (posterUrl is { })
                     {
                         // Runs inside the selector, once per emission. new Uri throws if the
                         // joined string is not a valid absolute URI.
                         SetPosterUrl?.Invoke(new Uri(posterUrl));
                     }

                     return posterUrl;

                 })
               .ToReactiveProperty()
               .AddTo(Disposables);

            Subscribed = vodEntryInfo
                .Select(details => details?.Subscribed ?? false)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Runs the whole purchase flow; errors are reported inside RentVodAsset, not through
            // the command.
            RentCommand = this.CreateCommand(async () => {
                await RentVodAsset();
            });

            // Reads SubscriberId, Rental and CdvrSystemAddress when the command runs. The final
            // flag is false here and true for ResumeCommand.
            RestartCommand = this.CreateCommand(() => new StreamVod.Msg(SubscriberId.Value,
                                                              Rental.Value,
                                                              CdvrSystemAddress.Value,
                                                              false));
            ResumeCommand = this.CreateCommand(() => new StreamVod.Msg(SubscriberId.Value,
                                                              Rental.Value,
                                                              CdvrSystemAddress.Value,
                                                              true));
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Formats seconds as hours and minutes, for example 5400 gives "1h 30m", 3600 gives "1h"
        /// and 45 gives "". Seconds are dropped, and a null entry gives an empty string.
        /// </summary>
        private string GetDuration(VodItem vodEntryInfo)
        {
            var builder = new StringBuilder();

            var durTs = TimeSpan.FromSeconds(vodEntryInfo?.Duration ?? 0);

            if (durTs.Hours != 0)
            {
                builder.Append($"{durTs.Hours}h");
            }

            if (durTs.Minutes != 0)
            {

                // A space is added only when an hour part was already written, so minutes alone
                // give "30m".
                if (builder.Length != 0)
                {
                    builder.Append(' ');
                }

                builder.Append($"{durTs.Minutes}m");
            }

            return builder.ToString();
        }

        /// <summary>
        /// The duration text comes from ParseTimeSpan. It is prefixed with "- " and followed by the
        /// localized rental label; a null entry uses a zero span.
        /// </summary>
        private string GetViewingLength(VodItem vodEntryDetails)
        {
            var ts = TimeSpan.FromSeconds(vodEntryDetails?.MaximumViewingLengthSeconds ?? 0);

            return $"- {ts.ParseTimeSpan()} {AppResources.Rental}";
        }

        /// <summary>
        /// Returns "" for null. A rental whose viewing window ends before its licensing window
        /// shows the viewing end as a date and localized short time; otherwise only the licensing
        /// end date is shown.
        /// </summary>
        private string GetAvailableUntil(VodItem vodEntryDetails)
        {
            if (vodEntryDetails is null)
            {
                return "";
            }

            if (vodEntryDetails.Rental && vodEntryDetails.ViewingWindowEnd < vodEntryDetails.LicensingWindowEnd)
            {
                return $"{Utility.GetDateTime(vodEntryDetails.ViewingWindowEnd, true):MMM d, yyyy} {Utility.GetDateTime(vodEntryDetails.ViewingWindowEnd, true).ToLocalizedShortTimeString()}";
            }
            else
            {

                return $"{Utility.GetDateTime(vodEntryDetails.LicensingWindowEnd, true):MMM d, yyyy}";
            }

        }


        /// <summary>
        /// Each state is snapshotted by taking the first value its projection emits. Because of
        /// ConfigureAwait(false), the later dispatches may run off the original synchronization
        /// context.
        /// </summary>
        async Task RentVodAsset()
        {
            try
            {
                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask().ConfigureAwait(false);
                var vodState = await Store.Project(i => i.VodAppState).FirstOrDefaultAsync().ToTask().ConfigureAwait(false);
                var appState = await Store.Project(i => i.ApplicationState).FirstOrDefaultAsync().ToTask().ConfigureAwait(false);


                // If either state is missing the method returns silently, with no error shown.
                if (accountState != null && vodState != null)
                {
                    var entry = vodState.VodEntryInfo;
                    Logger.Log(EventType.RequestMade, $"Renting VOD Asset for: {accountState.ServiceReference}, {entry.AssetId}");

                    // The app's device name is used for both Pcname and Stbipaddress, falling back
                    // to the device identifier. Sharewholehome is always true, and both rating
                    // enums are sent as their numeric values.
                    var builder = new IptvSubscriberCommand.Builder {
                        Token = accountState.LoginToken,
                        Pcname = string.IsNullOrEmpty(appState?.DeviceName) ? DeviceIdentifier.DeviceName : appState.DeviceName,
                        Username = accountState.UserName,
                        Purchasevodrequest = new PurchaseVodRequest.Builder() {
                            Stbipaddress = string.IsNullOrEmpty(appState?.DeviceName) ? DeviceIdentifier.DeviceName : appState.DeviceName,
                            Providerid = entry.ProviderId,
                            Assetid = entry.AssetId,
                            Price = entry.PriceCents,
                            Maxviewinglength = entry.MaximumViewingLengthSeconds,
                            Sharewholehome = true,
                            Title = entry.Name,
                            Tvrating = (uint)entry.TvRating,
                            Mpaarating = (uint)entry.MpaaRating,
                            Purchasedevice = string.IsNullOrEmpty(accountState.DeviceId) ? DeviceIdentifier.UniqueDeviceID : accountState.DeviceId
                        }.Build()
                    };

                    var command = builder.Build();

                    // The serialized command is posted to the account's external address and the
                    // reply is parsed as an IptvSubscriberResponse.
                    var response = IptvSubscriberResponse.ParseFrom(await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/iptvsubscriber_cgi",
                                                                                                   command.ToByteArray()).ConfigureAwait(false));
                    // A server-reported error becomes an exception, which the catch below turns
                    // into a ShowError message.
                    if (!string.IsNullOrEmpty(response?.Error)) {
                        throw new Exception($"From Server: {response.Error}");
                    }

                    // A response with no purchase payload is treated as a failure as well.
                    if (response?.Purchasevodresp is null)
                    {
                        throw new Exception("No VOD Purchase Data Returned");
                    }

                    // The existing rentals are copied, or an empty list is started when there are
                    // none, because the handler replaces the whole list.
                    var siteRentals = vodState.Rentals?.ToList() ?? new List<VodItem>();
                    
                    // Builds the rental from the VOD server address, the entry, the request that
                    // was sent and the server's purchase reply.
                    var rental = new VodItem(vodState.GetVodServerAddress(accountState.GetExternalAddress(true)), entry, command.Purchasevodrequest, response.Purchasevodresp);

                    siteRentals.Add(rental);

                    Logger.Log(EventType.Information, "Rented VOD Asset");
                    
                    // Stores the list together with the current time as LastRentalDownload.
                    Store.Dispatch(new UpdateVodRentals.Msg(siteRentals.ToImmutableList(), Utility.GetDateTime(Utility.GetCurrentEpoch(),true)));

                    // Starts playback of the new rental with the flag false, as RestartCommand
                    // does.
                    Store.Dispatch(new StreamVod.Msg(SubscriberId.Value, rental, CdvrSystemAddress.Value, false));
                }
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the user; the exception is not rethrown.
                Store.Dispatch(new ShowError.Msg(ex.Message));
            }

        }


        #endregion
    }
}
