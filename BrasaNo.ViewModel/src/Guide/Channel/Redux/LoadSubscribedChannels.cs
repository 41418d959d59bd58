/*
 * Turns a subscriber's package and à la carte choices into subscribed channel and feature state. A
 * Msg carries the subscription, set-top box and channel data. Handler pairs it with the IPTV
 * version from the state stream, fetches package channels and features through a
 * GetPackageChannels request, and filters them against the box's excluded packages and channels.
 * The result, or an empty one if the fetch fails, is emitted as Finished.Msg. Finished.Handler
 * then writes the channel sets into GuideDataState and derives account feature flags, some gated
 * on the IPTV version, into AccountState.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.Channel.Requests;
using BrasaNo.ViewModel.Helpers;
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Guide.Channel.Redux
{
    public static class LoadSubscribedChannels
    {
        /// <summary>
        /// Input for one load; SubscribedPackages are matched by package ID and AlaCarteChannels by
        /// channel ID against the fetched package channels, while Stb supplies the exclusion lists.
        /// </summary>
        public class Msg : IMsg
        {
            public string SubscriberId { get; }
            public Guid ServiceAreaGuid { get; }
            public bool HideAdultChannels { get; }
            public bool AdultChannelsActive { get; }
            public ImmutableList<string> SubscribedPackages { get; }
            public ImmutableList<string> AlaCarteChannels { get; }
            public SetTopBox Stb { get; }
            public ChannelDataModel ChannelData { get; }

            public Msg(string subscriberId,
                Guid serviceAreaGuid,
                bool hideAdultChannels,
                bool adultChannelsActive,
                ImmutableList<string> subscribedPackages,
                ImmutableList<string> alaCartePackages,
                SetTopBox stb,
                ChannelDataModel channelData)
            {
                SubscriberId = subscriberId;
                ServiceAreaGuid = serviceAreaGuid;
                HideAdultChannels = hideAdultChannels;
                AdultChannelsActive = adultChannelsActive;
                SubscribedPackages = subscribedPackages;
                // The alaCartePackages argument holds channel IDs, since the handler matches each
                // entry against ChannelId.
                AlaCarteChannels = alaCartePackages;
                Stb = stb;
                ChannelData = channelData;
            }
        }


        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger("LoadSubscribedChannels");
            }


            /// <summary>
            /// Each Msg yields one Finished.Msg on its own inner stream via SelectMany, from either
            /// the success or the error branch; other message types are dropped by OfType.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .WithIptvVersion(states)
                    .SelectMany(tuple => TryRx.TryWithRetry( 
                           new GetPackageChannels.Request(
                               tuple.msg.ServiceAreaGuid,
                               tuple.iptvVersion,
                               tuple.msg.ChannelData)
                        ).MapT(packageData =>
                           {
                               // subscribedChannels collects every channel ID granted by a package
                               // or à la carte entry; converted groups the matching package
                               // channels by package ID and keeps an empty list for subscribed
                               // packages that contribute none.
                               var subscribedChannels = ImmutableHashSet<string>.Empty;
                               var alaCarteChannelNumbers = ImmutableHashSet<string>.Empty;
                               var converted = new Dictionary<string, List<PackageChannelModel>>();
                               var packageFeatures = new List<PackageFeatureModel>();

                               // Features of the DEFAULT package are included for every
                               // subscriber, before any subscribed package is looked at.
                               packageFeatures.AddRange(packageData.PackageFeatures.Where(f =>
                                   f.PackageId == "DEFAULT"));


                               foreach( var subscribedPackage in tuple.msg.SubscribedPackages )
                               {
                                   // Every subscribed package is registered first, so it reaches
                                   // the result even when excluded or empty, and
                                   // converted[i.PackageId] below always finds its key.
                                   if (!converted.TryGetValue(subscribedPackage, out var list))
                                   {
                                       converted.TryAdd(subscribedPackage, new List<PackageChannelModel>());
                                   }

                                   // Exclusion ignores case, and a missing box or list means
                                   // nothing is excluded; the package lookup below compares IDs
                                   // exactly.
                                   if (!(tuple.msg.Stb?.ExcludedPackages?.Any( x => x.ToLower() == subscribedPackage.ToLower()) ?? false))
                                   {
                                       foreach (var i in packageData?.PackageChannels?.Where(i => i.PackageId == subscribedPackage))
                                       {
                                           subscribedChannels = subscribedChannels.Add(i.ChannelId);
                                           converted[i.PackageId].Add(i);
                                       }
                                   }

                                   // Features are added for every subscribed package, including
                                   // ones whose channels the box excludes.
                                   packageFeatures.AddRange(packageData?.PackageFeatures?.Where(f => f.PackageId == subscribedPackage));
                               }

                               // À la carte entries are channel IDs; one may match rows in several
                               // packages, and each matched package gains a key in converted.
                               foreach (var alaCarteChannel in tuple.msg.AlaCarteChannels)
                               {
                                   if (!(tuple.msg.Stb?.ExcludedChannels?.Any( x => x.ToLower() == alaCarteChannel.ToLower()) ?? false))
                                   {
                                       // The number is recorded even if no package channel matches
                                       // it, so it still appears as à la carte in state.
                                       alaCarteChannelNumbers = alaCarteChannelNumbers.Add(alaCarteChannel);

                                       foreach (var i in packageData?.PackageChannels?.Where(i => i.ChannelId == alaCarteChannel))
                                       {
                                           subscribedChannels = subscribedChannels.Add(i.ChannelId);
                                           if (!converted.TryGetValue(i.PackageId, out var list))
                                           {
                                               converted.TryAdd(i.PackageId, new List<PackageChannelModel>());
                                           }

                                           converted[i.PackageId].Add(i);
                                       }

                                   }
                               }

                               // Flatten the groups; a package with no channels becomes one
                               // PackageChannelModel with an empty channel ID. Example: package A
                               // with channels 1 and 2 plus package B excluded by the box give
                               // A/1, A/2 and B with "".
                               var result = new List<PackageChannelModel>();
                               foreach (var kv in converted)
                               {
                                   if (kv.Value.Any())
                                   {
                                       result.AddRange(kv.Value);
                                   }
                                   else
                                   {
                                       result.Add(new PackageChannelModel(kv.Key, ""));
                                   }
                               }

                               return new Finished.Msg(
                                   tuple.iptvVersion,
                                   subscribedChannels,
                                   alaCarteChannelNumbers,
                                   result.ToImmutableList(),
                                   packageFeatures.ToImmutableList());
                           })
                           .IfErrorT(ex =>
                           {
                               // On failure the error is logged and an empty Finished.Msg still
                               // goes out, so the state handler clears the subscription lists and
                               // sets every account flag below to false.
                               Logger.Log(EventType.Error, ex.Message, ex);
                               return new Finished.Msg(
                                   tuple.iptvVersion,
                                   ImmutableHashSet<string>.Empty,
                                   ImmutableHashSet<string>.Empty,
                                   ImmutableList<PackageChannelModel>.Empty,
                                   ImmutableList<PackageFeatureModel>.Empty);
                           })
                    );

            }
        }

        /// <summary>
        /// Result of the load and the handler that applies it to AppState.
        /// </summary>
        public static class Finished
        {
            public class Msg : IMsg
            {
                public ImmutableHashSet<string> SubscribedChannels { get; }
                public ImmutableHashSet<string> AlaCarteChannelNumbers { get; }
                public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
                public ImmutableList<PackageFeatureModel> SubscribedFeatures { get; }
                public Version IptvVersion { get; }

                public Msg(Version iptvVersion,
                    ImmutableHashSet<string> subscribedChannels,
                    ImmutableHashSet<string> alaCarteChannelNumbers,
                    ImmutableList<PackageChannelModel> subscribedPackages,
                    ImmutableList<PackageFeatureModel> subscribedFeatures)
                {
                    IptvVersion = iptvVersion;
                    SubscribedChannels = subscribedChannels;
                    AlaCarteChannelNumbers = alaCarteChannelNumbers;
                    SubscribedPackages = subscribedPackages;
                    SubscribedFeatures = subscribedFeatures;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Restart is on when either of two feature IDs is present; every feature ID
                    // comparison here ignores case.
                    var hasRestart = msg.SubscribedFeatures.Any(i =>
                        i.FeatureId.Equals("C880BEDC-527A-4B76-B2A7-CD17C7F3E157",
                            StringComparison.CurrentCultureIgnoreCase) ||
                        i.FeatureId.Equals("44FC4725-6A22-4D75-B48D-FEAF30881786",
                            StringComparison.CurrentCultureIgnoreCase));

                    // VOD also needs IPTV version 21.1 or later; with version 20.9 the flag stays
                    // false even when the feature is subscribed.
                    var hasVod = msg.IptvVersion >= new Version(21, 1) && msg.SubscribedFeatures.Any(i =>
                                     i.FeatureId.Equals("2651395F-F093-449F-A2B3-793062D30E2D",
                                         StringComparison.CurrentCultureIgnoreCase));

                    // Lookback and the recording protection switch below both need version 22.1 or
                    // later.
                    var hasLookback = msg.IptvVersion >= new Version(22, 1) && msg.SubscribedFeatures.Any(i =>
                                          i.FeatureId.Equals("6E8BDC22-D4B2-454A-B699-392C1D02B5BD",
                                              StringComparison.CurrentCultureIgnoreCase));

                    var disableRecordingProtection =  msg.IptvVersion >= new Version(22, 1) && msg.SubscribedFeatures.Any(i =>
                                                          i.FeatureId.Equals("5791879C-68A0-4E9A-921C-89428A0446E0",
                                                              StringComparison.CurrentCultureIgnoreCase));

                    // The channel sets go into GuideDataState and the four flags into
                    // AccountState; the à la carte set is turned into a list for its field.
                    return current
                        .With(i => i.GuideDataState.SubscribedChannels, msg.SubscribedChannels)
                        .With(i => i.GuideDataState.SubscribedPackages, msg.SubscribedPackages)
                        .With(i => i.GuideDataState.SubscribedAlaCarteChannels, msg.AlaCarteChannelNumbers.ToImmutableList())
                        .With(i => i.AccountState.HasRestart, hasRestart)
                        .With(i => i.AccountState.HasVod, hasVod)
                        .With(i => i.AccountState.HasLookback, hasLookback)
                        .With(i => i.AccountState.DisableRecordingProtection, disableRecordingProtection);
                }
            }
        }
    }
}
