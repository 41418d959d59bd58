/*
 * Resolves spoken channel requests, either by number or by call-sign or affiliation prefix,
 * against the channel list supplied at construction. CheckMatch works in two passes. It first
 * rebuilds the keywords into a token list, joining runs of spoken numbers and multiplier words
 * into single digit strings. It then looks up each token by channel number or by prefix. The
 * channels found become the MatchResponse parameters. GetMessage tunes to the first of those
 * parameters, or returns an error message when the first parameter is not a channel.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Tuner.Redux;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class ChannelVoiceCommand : IVoiceCommand
    {
        #region Fields

        private readonly INumberResolver _NumberResolver;
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
        private readonly ImmutableList<ChannelModel> _Channels;

        #endregion Fields

        #region Properties

        public string Title { get; } = "Channel";
        public bool IsValid { get; }
        public string Description { get; } = "Change the channel";
        public string Example { get; } = "'channel 145' or 'channel ESPN' or '145'";

        #endregion Properties

        #region Constructors

        public ChannelVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState, ImmutableList<ChannelModel> channels, INumberResolver numberResolver)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;

            _Channels = channels;
            _NumberResolver = numberResolver;

            // Channel commands are offered only while the box is Active.
            IsValid = setTopBoxState == StbState.Active;
        }

        #endregion Constructors

        #region Methods

        public RaltaTix.Redux.IMsg GetMessage(params object[] commandParameters)
        {
            // A null array, an empty array or a non-channel first element all fall through to
            // ShowError. Only the first channel is tuned, even when CheckMatch returned several.
            if (commandParameters?.IndexOrDefault(0) is ChannelModel channel)
                return new TuneToChannel.Msg(_SetTopBox, channel, _SetTopBoxState, string.Empty, null);

            return new ShowError.Msg(AppResources.UnknownChannel);
        }

        public MatchResponse CheckMatch(System.Collections.Generic.List<string> keyWords)
        {
            var channels = new System.Collections.Generic.List<ChannelModel>();
            // Parsing starts when any word is "channel" (after trimming a trailing 's' or
            // apostrophe), or when every word is a number, "hundred" or "thousand". A bare "145"
            // qualifies, but a bare call sign needs the word "channel" beside it. An empty keyword
            // list passes the All test but produces no tokens.
            if (keyWords.Any(command => command.TrimEnd('s', '\'').Equals("channel", System.StringComparison.CurrentCultureIgnoreCase)) ||
                keyWords.All(command => _NumberResolver.TryParse(command, out _) || command.Equals("hundred", System.StringComparison.CurrentCultureIgnoreCase) || command.Equals("thousand", System.StringComparison.CurrentCultureIgnoreCase)))
            {
                var numbers = new System.Collections.Generic.List<string>();
                // Adjacent numbers are joined as text, not added. Take "channel 1 4 5", where the
                // resolver reads each digit word. "channel" is kept as a token, "1" is added, then
                // "14" replaces "1", then "145" replaces "14". The result is the tokens "channel"
                // and "145".
                for (var i = 0; i < keyWords.Count; i++)
                {
                    var command = keyWords.IndexOrDefault(i);
                    if (string.IsNullOrEmpty(command))
                        continue;

                    // This is the last token built so far, or null before any token exists.
                    var previousKeyword = numbers.LastOrDefault();
                    // After a multiplier, the following word is glued onto the previous token and
                    // the multiplier itself is dropped. For example, "1 hundred 45" becomes "145".
                    // A multiplier that comes first or last is kept as a plain token instead.
                    if (command.Equals("hundred", System.StringComparison.CurrentCultureIgnoreCase) ||
                        command.Equals("thousand", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Appends the word after the multiplier to the previous entry. The ++i in
                        // the index is pre-increment, so the next word is used and then not
                        // visited again.
                        if (numbers.Any() && i + 1 < keyWords.Count)
                        {
                            numbers.Remove(previousKeyword);
                            numbers.Add($"{previousKeyword}{keyWords.IndexOrDefault(++i)}");
                        }
                        else
                        {
                            numbers.Add(command);
                        }
                    }
                    else if (numbers.Any() && _NumberResolver.TryParse(command, out var currentNumber))
                    {
                        // Two numbers in a row become one by string concatenation. A previous
                        // value of 14 and a current value of 5 give "145".
                        if (_NumberResolver.TryParse(previousKeyword, out var previousNumber))
                        {
                            numbers.Remove(previousKeyword);
                            numbers.Add($"{previousNumber}{currentNumber}");
                        }
                        else
                        {
                            // A "to" or "too" token directly before a number is discarded, and the
                            // number takes its place.
                            if (previousKeyword?.Equals("to", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                previousKeyword?.Equals("too", System.StringComparison.CurrentCultureIgnoreCase) == true)
                                numbers.Remove(previousKeyword);

                            numbers.Add(currentNumber.ToString());
                        }
                    }
                    else if (_NumberResolver.TryParse(command, out currentNumber))
                    {
                        // The first numeric token is stored as the resolver's parsed value in
                        // ToString form, not as the spoken word.
                        numbers.Add(currentNumber.ToString());
                    }
                    else
                    {
                        numbers.Add(command);
                    }
                }

                // Second pass: numeric tokens are looked up by channel number, and every other
                // token is looked up by prefix.
                foreach (var command in numbers)
                {
                    if (_NumberResolver.TryParse(command, out var channelNumber))
                    {
                        // Only the first channel with that number is taken.
                        var foundChannel = _Channels.FirstOrDefault(i => i.Number == channelNumber);
                        if (foundChannel != null)
                        {
                            channels.Add(foundChannel);
                            // For number 2, every channel whose call sign or affiliation starts
                            // with "toon" is added as well.
                            if (channelNumber == 2)
                                channels.AddRange(_Channels.Where(i =>
                                i.CallSign.StartsWith("toon", System.StringComparison.CurrentCultureIgnoreCase) || i.Affiliation.StartsWith("toon", System.StringComparison.CurrentCultureIgnoreCase)));
                        }
                    }
                    else
                    {
                        // Non-numeric tokens, including a leftover "channel", "hundred" or
                        // "thousand", can match many channels through the case-insensitive prefix
                        // test.
                        channels.AddRange(_Channels.Where(i => i.CallSign.StartsWith(command, System.StringComparison.CurrentCultureIgnoreCase) || i.Affiliation.StartsWith(command, System.StringComparison.CurrentCultureIgnoreCase)));
                    }
                }
            }

            if (!channels.Any())
                return MatchResponse.None;

            // Strength is judged on the count before DistinctBy removes entries that share a
            // channel number. The returned array keeps the first channel for each number, and the
            // phrase is empty.
            return new MatchResponse(channels.Count > 1 ? MatchStrength.Multiple : MatchStrength.Full, channels.DistinctBy(i => i.Number).ToArray(), string.Empty);
        }

        #endregion Methods
    }
}
