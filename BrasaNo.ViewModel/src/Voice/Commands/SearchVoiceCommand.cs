/*
 * Matches 'search' followed by a title and starts a show search with the title words. CheckMatch
 * title-cases every word after the first and returns them as the command parameters. GetMessage
 * joins those parameters with spaces into the query of a ShowSearchAndExecute message, along with
 * the service area, channel list and subscribed packages given to the constructor and an empty
 * filter. The command is always valid and takes no set-top box.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using static BrasaNo.ViewModel.Search.Redux.ShowSearchAndExecute;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;
using Humanizer;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class SearchVoiceCommand : IVoiceCommand
    {
        private readonly uint _ServiceAreaId;
        private readonly ImmutableList<ChannelModel> _Channels;
        private readonly ImmutableList<PackageChannelModel> _SubscribedPackages;

        public bool IsValid { get; } = true;
        public string Title { get; } = "Search";
        public string Description { get; } = "Search for a show by title";
        public string Example { get; } = "'search Big Bang Theory'";

        public SearchVoiceCommand(uint serviceAreaId, ImmutableList<ChannelModel> channels,
            ImmutableList<PackageChannelModel> subscribedPackages)
        {
            _ServiceAreaId = serviceAreaId;
            _Channels = channels;
            _SubscribedPackages = subscribedPackages;
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            // Parameters are joined by their string forms, so Big, Bang, Theory becomes the query
            // 'Big Bang Theory'.
            return new Msg(_ServiceAreaId, string.Join(" ", commandParameters),
                _Channels, _SubscribedPackages, SearchFilterOptions.Empty);
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Words here are not trimmed of a trailing s, so a title word such as 'news' keeps its
            // spelling, and the first word must be 'search' itself.
            var firstWord = keyWords.IndexOrDefault(0);

            if (firstWord?.Equals("search", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // For example 'search big bang theory' yields Big, Bang, Theory, since Humanize
                // with LetterCasing.Title sets each word's casing.
                var words = keyWords.Skip(1).Select(i => i.Humanize(LetterCasing.Title)).ToArray<object>();
                object[] commandParameters = words;

                // 'search' alone is Partial with an empty parameter list, which GetMessage would
                // join into an empty query.
                var matchStrength = keyWords.Count >= 2
                    ? MatchStrength.Full
                    : MatchStrength.Partial;
                var reply = $"Searching {string.Join(" ", words)}...";

                return new MatchResponse(matchStrength, commandParameters, reply);
            }

            return MatchResponse.None;
        }
    }
}
