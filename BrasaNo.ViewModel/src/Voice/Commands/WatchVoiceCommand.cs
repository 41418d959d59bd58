/*
 * Voice command for a first word of "watch": the remaining words, each title-cased, become the
 * parameters, and GetMessage joins them into a search query restricted to shows that are airing
 * now. Service area, channel list and subscribed packages are stored at construction and passed
 * along with every search message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Humanizer;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;
namespace BrasaNo.ViewModel.Voice.Commands
{
    public class WatchVoiceCommand : IVoiceCommand
    {
        public WatchVoiceCommand(uint serviceAreaId, ImmutableList<ChannelModel> channels, ImmutableList<PackageChannelModel> subscribedPackages)
        {
            _ServiceAreaId = serviceAreaId;
            _Channels = channels;
            _SubscribedPackages = subscribedPackages;
        }

        public string Title { get; } = "Watch";
        public bool IsValid { get; } = true;
        public string Description { get; } = "Search for a show currently airing";
        public string Example { get; } = "'watch football'";

        /// <summary>
        /// Parameters are joined with single spaces, so [Football, Game] searches "Football Game".
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Search.Redux.ShowSearchAndExecute.Msg(_ServiceAreaId, string.Join(" ", commandParameters), _Channels, _SubscribedPackages, SearchFilterOptions.Empty.With(i=>i.CurrentlyAiring, true));
        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // A missing first word makes the null-conditional result null, which the ?? true turns
            // into no match, the same as any other first word.
            if(!keyWords.IndexOrDefault(0)?.Equals("watch", StringComparison.CurrentCultureIgnoreCase) ?? true)
                return MatchResponse.None;

            // Example: "watch college football" gives the parameters College and Football and a
            // full match; "watch" alone gives no parameters and only a partial match.
            var parameters = keyWords.Skip(1).Select(i=>i.Humanize(LetterCasing.Title)).ToArray<object>();
            return new MatchResponse(keyWords.Count >= 2 ? MatchStrength.Full : MatchStrength.Partial, parameters,$"Searching {string.Join(" ", parameters)}...");
        }
        
        private readonly uint _ServiceAreaId;
        private readonly ImmutableList<ChannelModel> _Channels;
        private readonly ImmutableList<PackageChannelModel> _SubscribedPackages;
    }
}
