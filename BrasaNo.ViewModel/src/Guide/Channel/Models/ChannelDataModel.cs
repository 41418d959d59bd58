/*
 * Bundles channels, station associations and channel packages into one immutable set of channel
 * data.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using Google.Protobuf.Collections;
using BrasaNo.Protos.ChannelLineupProto;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
    public class ChannelDataModel
    {
        public ImmutableList<ChannelModel> Channels { get; }
        public ImmutableList<StationAssociationModel> StationAssociations { get; }
        public ImmutableList<ChannelLineup.Types.ChannelPackage> ChannelPackages { get; }

        public ChannelDataModel(
            ImmutableList<ChannelModel> channels,
            ImmutableList<StationAssociationModel> stationAssociations,
            IEnumerable<ChannelLineup.Types.ChannelPackage> channelPackages = null)
        {
            Channels = channels;
            StationAssociations = stationAssociations;
            // Omitting the packages or passing null gives an empty list, so this constructor never
            // leaves ChannelPackages null.
            ChannelPackages = channelPackages?.ToImmutableList() ?? ImmutableList.Create<ChannelLineup.Types.ChannelPackage>();
        }

    }
}
