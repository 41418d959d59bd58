/*
 * Groups two channel collections, streaming and restart, into one result. Both properties are
 * settable and stay null until assigned.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.StreamingTv.Models;

namespace BrasaNo.ViewModel.StreamingTv.Requests
{
    public class GetStreamingChannelsResult
    {
        public IEnumerable<StreamingChannelModel> StreamingChannels { get; set; }
        public IEnumerable<RestartChannelModel> RestartChannels { get; set; }
    }
}
