/*
 * Turns a request for a service area's channel line-up into the guide's channel sets and the
 * follow-up load messages. The Handler pairs each incoming Msg with app state through
 * WithIptvVersion and fetches channel data for the message's ServiceAreaGuid through TryRx with
 * retry. It then sorts the returned channels so that, where a station comes in several
 * definitions, only one variant counts as a package channel. It emits Finished.Msg,
 * LoadSubscribedChannels.Msg and LoadStreamingChannels.Msg in that order, and Finished.Handler
 * writes the channel results into GuideDataState.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using static BrasaNo.ViewModel.Guide.Channel.Requests.GetChannelData;
using BrasaNo.ViewModel.Helpers;
using IS.DeviceIdentifier;
using RaltaTix.Functional;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Guide.Channel.Redux
{
	public static class LoadChannelData
	{
		/// <summary>
		/// Input message: only ServiceAreaGuid shapes the request, and the other values are passed
		/// on unchanged to the follow-up messages.
		/// </summary>
		public class Msg : IMsg
		{
			public string SubscriberId { get; }
			public string DeviceId { get; }
			public Guid ServiceAreaGuid { get; }
			public bool HideAdultChannels { get; }
			public bool AdultChannelsActive { get; }
			public ImmutableList<string> SubscribedPackages { get; }
			public ImmutableList<string> AlaCartePackages { get; }
			public SetTopBox Stb { get; }
			
			public Msg(
				string subscriberId,
				string deviceId,
				Guid serviceAreaGuid,
				bool hideAdultChannels,
				bool adultChannelsActive,
				ImmutableList<string> subscribedPackages,
				ImmutableList<string> alaCartePackages,
				SetTopBox stb)
			{
				SubscriberId = subscriberId;
				DeviceId = deviceId;
				ServiceAreaGuid = serviceAreaGuid;
				HideAdultChannels = hideAdultChannels;
				AdultChannelsActive = adultChannelsActive;
				SubscribedPackages = subscribedPackages;
				AlaCartePackages = alaCartePackages;
				Stb = stb;
			}
		}

		public class Handler : IRxHandler<BrasaNo.ViewModel.AppStates.AppState>
		{
			public ITryRx TryRx { get; }
			public IDeviceIdentifier DeviceIdentifier { get; }
			
			public Handler(
                ITryRx tryRx,
                IDeviceIdentifier deviceIdentifier)
            {
                TryRx = tryRx;
                DeviceIdentifier = deviceIdentifier;
            }

			public IObservable<IMsg> Handle(
				IObservable<IMsg> msgs,
				IObservable<BrasaNo.ViewModel.AppStates.AppState> states)
			{
				// tuple.Item1 is the incoming Msg. The inner SelectMany starts one request per
				// message, and the trailing SelectMany flattens each returned array so the three
				// messages are emitted one by one in array order.
				return msgs.OfType<Msg>().WithIptvVersion(states)
						   .SelectMany(tuple =>
								TryRx.TryWithRetry(new Request(tuple.Item1.ServiceAreaGuid))
									 .MapT(response =>
											{
                                                var highDefinitionChannels = new List<ChannelModel>();
												var packageChannels = new List<ChannelModel>();
												var otherChannels = new List<ChannelModel>();
                                                // A null response or null Channels gives an empty
                                                // list, so the loop below never reads
                                                // StationAssociations in that case. Channels with
                                                // AddressType 5 are dropped before any sorting.
                                                var channels =
                                                    response?.Channels?.Where(i => i.AddressType != 5)
                                                             .ToImmutableList() ?? ImmutableList<ChannelModel>.Empty;

												foreach (var channel in channels)
												{
													// Takes the first association that lists this
													// channel's station id in its SD, HD or UHD slot;
													// any later matching association is ignored.
													var stationAssociation = response.StationAssociations.FirstOrDefault(
														i => i.SDGuideProviderStationId == channel.GuideProviderStationId ||
																i.HDGuideProviderStationId == channel.GuideProviderStationId ||
																i.UHDGuideProviderStationId ==
																channel.GuideProviderStationId);
													if (stationAssociation != null)
													{
														// The preferred variant is the UHD one when the UHD
														// id is nonzero, otherwise the HD one when the HD id
														// is nonzero, otherwise any matching channel.
														// Example: SD=10, HD=20, UHD=0 with channel 10
														// arriving first. Channel 10 goes to otherChannels,
														// then channel 20 removes it and is added to
														// packageChannels and highDefinitionChannels. If
														// channel 20 arrives first, channel 10 is later
														// skipped entirely.
														if (stationAssociation.UHDGuideProviderStationId == 0)
														{
															if (stationAssociation.HDGuideProviderStationId == 0)
															{
																// With no HD or UHD variant, this channel is kept,
																// and any parked entry that shares one of the
																// association's ids is dropped.
																otherChannels.RemoveAll(i => DoesChannelMatch(i, stationAssociation));
																packageChannels.Add(channel);
															}
															else
															{
																if (channel.GuideProviderStationId ==
																    stationAssociation.HDGuideProviderStationId)
                                                                {
                                                                    // The HD channel replaces any lower variant that was
                                                                    // parked earlier in otherChannels.
                                                                    otherChannels.RemoveAll(i => DoesChannelMatch(i, stationAssociation));
																	packageChannels.Add(channel);
																	highDefinitionChannels.Add(channel);
                                                                }
                                                                else if (!packageChannels.Any(i =>
                                                                             i.GuideProviderStationId ==
                                                                             stationAssociation.HDGuideProviderStationId))
																{
                                                                    // A non-preferred variant is parked only while the
                                                                    // preferred variant has not yet been added. If the
                                                                    // preferred variant arrives later, it removes this
                                                                    // entry.
                                                                    otherChannels.Add(channel);
																}
															}
                                                        }
                                                        else
														{
                                                            // The UHD id is set, so the same rule applies with
                                                            // the UHD channel winning, and both the SD and HD
                                                            // variants become provisional.
                                                            if (channel.GuideProviderStationId ==
																stationAssociation.UHDGuideProviderStationId)
															{
                                                                otherChannels.RemoveAll(i => DoesChannelMatch(i, stationAssociation));
                                                                packageChannels.Add(channel);
																highDefinitionChannels.Add(channel);
															}
                                                            else if (!packageChannels.Any(i =>
                                                                         i.GuideProviderStationId ==
                                                                         stationAssociation.UHDGuideProviderStationId))
                                                            {
                                                                otherChannels.Add(channel);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
														// A channel with no association is always a package
														// channel. Its HD status falls back to its name
														// containing "HD".
														packageChannels.Add(channel);
														if (channel.Name.Contains("HD"))
														{
                                                            highDefinitionChannels.Add(channel);
                                                        }
                                                    }
                                                }

												// Anything still parked had no preferred variant in
												// the response, so it is promoted to a package
												// channel, and to HD when its name contains "HD".
												if (otherChannels.Any())
												{
                                                    // otherChannels entries already come from channels,
                                                    // so appending them and then applying DistinctBy on
                                                    // Id leaves one entry per Id.
                                                    channels =
                                                        channels.AddRange(otherChannels)
																.DistinctBy(i => i.Id)
																.ToImmutableList();
                                                    highDefinitionChannels.AddRange(otherChannels.Where(i =>
														i.Name.Contains("HD")));
													packageChannels.AddRange(otherChannels);
                                                }

                                                // Finished receives only Id sets:
                                                // highDefinitionChannels fills HdChannels and
                                                // packageChannels fills HdPlusChannels.
                                                // LoadSubscribedChannels gets the raw response,
                                                // which may be null, and LoadStreamingChannels gets
                                                // the filtered channel list.
                                                return new IMsg[]
                                                {
                                                    new Finished.Msg(
														channels,
														highDefinitionChannels.Select(i => i.Id).ToImmutableHashSet(),
														packageChannels.Select(i => i.Id).ToImmutableHashSet()),
                                                    new LoadSubscribedChannels.Msg(
														tuple.Item1.SubscriberId,
														tuple.Item1.ServiceAreaGuid,
														tuple.Item1.HideAdultChannels,
														tuple.Item1.AdultChannelsActive,
														tuple.Item1.SubscribedPackages,
														tuple.Item1.AlaCartePackages,
														tuple.Item1.Stb,
														response),
													new StreamingTv.Redux.LoadStreamingChannels.Msg(
														tuple.Item1.SubscriberId,
														tuple.Item1.DeviceId,
														tuple.Item1.ServiceAreaGuid,
														channels)
												};
                                            }).EmptyIfErrorT()).SelectMany(msg => msg);
			}

            /// <summary>
            /// True when the channel's station id equals any of the association's three ids. A zero
            /// slot also matches a channel whose station id is zero.
            /// </summary>
            private static bool DoesChannelMatch(ChannelModel channel, StationAssociationModel stationAssociation)
            {
                return channel.GuideProviderStationId == stationAssociation.SDGuideProviderStationId ||
                       channel.GuideProviderStationId == stationAssociation.HDGuideProviderStationId ||
                       channel.GuideProviderStationId == stationAssociation.UHDGuideProviderStationId;
			}

            public static class Finished
            {
                /// <summary>
                /// Carries the sorted line-up into state; both sets hold channel Ids, not
                /// ChannelModel instances.
                /// </summary>
                public class Msg : IMsg
                {
					public ImmutableList<ChannelModel> Channels { get; }
					public ImmutableHashSet<string> HdChannels { get; }
					public ImmutableHashSet<string> HdPlusChannels { get; }

					public Msg(
						ImmutableList<ChannelModel> channels,
						ImmutableHashSet<string> hdChannels,
						ImmutableHashSet<string> hdPlusChannels)
					{
						Channels = channels;
						HdChannels = hdChannels;
						HdPlusChannels = hdPlusChannels;
					}
                }
                
                public class Handler : IMsgHandler<Msg, BrasaNo.ViewModel.AppStates.AppState>
				{
                    public BrasaNo.ViewModel.AppStates.AppState Handle(
                        BrasaNo.ViewModel.AppStates.AppState current,
                        Msg msg)
					{
						// Writes the three GuideDataState values from the message through the With
						// helper, so each load replaces these values rather than adding to them.
						return current
							   .With(i => i.GuideDataState.Channels, msg.Channels)
							   .With(i => i.GuideDataState.HdChannels, msg.HdChannels)
							   .With(i => i.GuideDataState.HdPlusChannels, msg.HdPlusChannels);
					}
                }
            }
        }
    }
}
