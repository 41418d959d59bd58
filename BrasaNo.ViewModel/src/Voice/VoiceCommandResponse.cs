/*
 * Turns a spoken phrase into either a command type with parameters (channel digits, watch or
 * search terms, a channel filter) or a remote-control response that holds the button codes to
 * send. Parse reads the words from left to right. CheckVoiceCommand classifies each word,
 * CheckChannelCommand gathers channel digits into CommandParameters, and any other word goes to
 * CheckRemoteCommand. CheckRemoteCommand first looks for two-word phrases with
 * CheckForDoubleCommand, then for a leading keyword from the single or repeated code lists.
 * Counted commands take their press count from CheckForMultiplier through GetMultiplierCodes, and
 * every Validate method accepts only 1 to 20 presses. All results land in the public properties,
 * which Parse and CheckChannelCommand both write and never clear.
 */
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrasaNo.ViewModel.Voice
{
    public class VoiceCommandResponse
    {
        public VoiceCommandResponse(INumberResolver numberResolver)
        {
            _NumberResolver = numberResolver;
        }

        /// <summary>
        /// Used only by CheckForMultiplier, to turn a word into a press count after Int32 parsing
        /// of that word fails.
        /// </summary>
        private readonly INumberResolver _NumberResolver;

        /// <summary>
        /// Keywords that map to a fixed button sequence and count only as the first word of a
        /// phrase. Matching ignores case and compares against the spoken word with its trailing 's'
        /// and apostrophes cut, so an entry that ends in 's' or an apostrophe could never match.
        /// Each lower-case entry has its own branch in CheckRemoteCommand. Of the capitalised
        /// entries, Ok and List share branches, and the rest are looked up by name in
        /// Gen2TvRemoteButtonCodes.
        /// </summary>
        private readonly List<string> _SingleRemoteCodes = new List<string>
        {
            "okay","info","mark","phone","radar","weather","restart","forecast","recording","voicemail",
            "Ok","Play","Pause","Rewind","Information","Guide","List","Live","Record","Exit"
        };

        /// <summary>
        /// Keywords whose press can repeat a counted number of times. They are also matched only
        /// against the phrase's first word, with the same trimming rule. "jump" and "browse" are
        /// handled by word; the other entries act only when they parse as a Gen2TvRemoteButtonCodes
        /// member.
        /// </summary>
        private readonly List<string> _RepeatedRemoteCodes = new List<string>
        {
            "jump","browse","Up","Down","Left","Right"
        };

        /// <summary>
        /// The raw phrase passed to Parse, before it is split or trimmed.
        /// </summary>
        public string VoiceCommand { get; private set; }

        /// <summary>
        /// Starts at the enum's default value. Parse may overwrite it several times as it reads
        /// words, and the final emptiness check can still turn it into Unknown.
        /// </summary>
        public VoiceCommandType CommandType { get; private set; }

        public ChannelPrimaryFilterFlags ChannelPrimaryFilter { get; private set; } = ChannelPrimaryFilterFlags.Any;

        /// <summary>
        /// Set either by the watch filter check in Parse or by CheckChannelCommand. Parse counts
        /// any value other than Any as a result, so a phrase that sets only a filter is not marked
        /// Unknown.
        /// </summary>
        public ChannelSecondaryFilter ChannelSecondaryFilter { get; private set; } = ChannelSecondaryFilter.Any;

        public List<object> Results { get; } = new List<object>();
        /// <summary>
        /// Holds the trimmed words that follow watch or search, or the channel digits joined by
        /// CheckChannelCommand; for example, the spoken digits "4 5" are stored as "45".
        /// </summary>
        public List<string> CommandParameters { get; } = new List<string>();

        /// <summary>
        /// Set only when Parse finishes with a Remote command. A null value here is one of the
        /// conditions Parse uses to mark a phrase Unknown.
        /// </summary>
        public RemoteVoiceResponse RemoteVoiceResponse { get; private set; }

        /// <summary>
        /// Nothing is reset before parsing, so a second call on the same instance starts from the
        /// type, parameters and filter left by the first call. Splitting on single spaces means two
        /// spaces in a row produce an empty word, which is classified like any other word. Trace:
        /// for "search red cars", "search" sets Search, then "red" and "car" (the latter after
        /// trimming) are added to CommandParameters.
        /// </summary>
        public void Parse(string voiceCommand)
        {
            // Given a phrase like "watch channel 45/54" this call will first identify the command 'watch' and then will 
            // verify if the remainder of the command phrase is valid, i.e. 'channel 45/54'.

            string command;
            var commands = voiceCommand.Split(' ');
            VoiceCommand = voiceCommand;
            // The loop can end early through a break on channel, watch-filter or remote results;
            // otherwise it visits every word.
            for (int index = 0; index < commands.Length; index++)
            {
                // TrimEnd removes every trailing 's' and apostrophe, not just one. "channels" and
                // "channel's" both become "channel", but "news" becomes "new" and "class" becomes
                // "cla". Words stored as watch or search terms keep this trimmed form.
                command = commands[index].TrimEnd('s', '\'');
                // The remaining words are kept untrimmed; both the watch filter check and the
                // channel scan read from this list.
                var nextCommands = commands.Skip(index + 1).ToList();
                // Once a watch or search keyword has been read, every later word is stored as a
                // term without being classified again, so a keyword that appears later is stored
                // as a term too.
                if (CommandType == VoiceCommandType.Watch || CommandType == VoiceCommandType.Search)
                {
                    CommandParameters.Add(command);
                }
                else
                {
                    // Any integer counts as a channel command here, so a phrase can begin with the
                    // channel digits.
                    if (CheckVoiceCommand(command, out var voiceCommandType))
                    {
                        // The type is stored before the rest of the phrase is checked. Watch and
                        // Search keep it even when nothing follows, until the emptiness test after
                        // the loop.
                        CommandType = voiceCommandType;
                        if (CommandType == VoiceCommandType.Channel)
                        {
                            // A number as the first word means the phrase starts with the channel,
                            // so the whole phrase is scanned and that number is kept. A later
                            // number is scanned from itself onward, and after any other keyword
                            // only the words that follow it are scanned. For example, "45
                            // channel" yields "45", and "channel 45" yields "45" from the
                            // remainder.
                            if (index == 0 && CheckChannelCommand(commands.ToList()) || index > 0 && CheckChannelCommand(Int32.TryParse(command, out _) ? commands.Skip(index).ToList() : nextCommands))
                            {
                                // There aren't any other commands after channel, so we are done.
                                break;
                            }

                            // The scan recorded no digits, filter or other words, so the phrase is
                            // rejected and no later word is read.
                            CommandType = VoiceCommandType.Unknown;
                            break;
                        }
                        else if (CommandType == VoiceCommandType.Watch &&
                                 VerifyChannelSecondaryFilter(nextCommands, out var channelSecondaryFilter))
                        {
                            // Watch followed by a recognised filter word stops here, so no
                            // CommandParameters are gathered. The filter alone keeps the phrase
                            // from being marked Unknown at the end.
                            ChannelSecondaryFilter = channelSecondaryFilter;
                            break;
                        }
                    }
                    else if (CheckRemoteCommand(commands.ToList(), out var remoteResponse))
                    {
                        // A remote phrase ends parsing. The button codes are carried in
                        // RemoteVoiceResponse, and this path adds no CommandParameters.
                        CommandType = VoiceCommandType.Remote;
                        RemoteVoiceResponse = remoteResponse;
                        break;
                    }
                    else
                    {
                        // Unknown is not final here, because the loop keeps going. For "please
                        // 45", "please" sets Unknown, then "45" becomes Channel, and the scan over
                        // just ["45"] stores "45".
                        CommandType = VoiceCommandType.Unknown;
                    }
                }
            }

            // A type with nothing behind it (no parameters, no remote response, both filters at
            // Any) is reduced to Unknown. For example, the single word "search" ends here as
            // Unknown.
            if (CommandParameters.Count == 0 && RemoteVoiceResponse == null &&
                ChannelSecondaryFilter == ChannelSecondaryFilter.Any && ChannelPrimaryFilter == ChannelPrimaryFilterFlags.Any)
            {
                CommandType = VoiceCommandType.Unknown;
            }
        }

        /// <summary>
        /// Maps one trimmed word to a VoiceCommandType. Any integer means Channel; otherwise the
        /// word must name a defined member, compared without regard to case. The integer test comes
        /// first because Enum.TryParse also accepts numeric text. IsDefined then rejects parsed
        /// values that are not a declared member. On failure the out value is Unknown.
        /// </summary>
        private bool CheckVoiceCommand(string command, out VoiceCommandType voiceCommandType)
        {
            bool ret = false;
            if (Int32.TryParse(command, out _))
            {
                voiceCommandType = VoiceCommandType.Channel;
                ret = true;
            }
            else if (Enum.TryParse(command, true, out VoiceCommandType type) && Enum.IsDefined(typeof(VoiceCommandType), type))
            {
                voiceCommandType = type;
                ret = true;
            }
            else
            {
                voiceCommandType = VoiceCommandType.Unknown;
            }

            return ret;
        }

        /// <summary>
        /// Searches the words after "watch" for the first one that, after AppendEnd('s'), names a
        /// defined ChannelSecondaryFilter member, ignoring case. Only the first match is used. With
        /// no match the filter stays Any and false is returned, and Parse then goes on reading
        /// words as watch terms.
        /// </summary>
        private bool VerifyChannelSecondaryFilter(List<string> nextCommands, out ChannelSecondaryFilter channelSecondaryFilter)
        {
            bool ret = false;
            channelSecondaryFilter = ChannelSecondaryFilter.Any;
            foreach (var command in nextCommands)
            {
                // Verify the command is 'watch channels' or 'watch channel'
                if (Enum.TryParse(command.AppendEnd('s'), true, out ChannelSecondaryFilter filter) && Enum.IsDefined(typeof(ChannelSecondaryFilter), filter))
                {
                    channelSecondaryFilter = filter;
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Scans words for a channel, writing into CommandParameters and possibly
        /// ChannelSecondaryFilter, and returns true once anything was recorded. Numbers spoken
        /// apart are joined. For "channel 4 5", "4" is added because the list holds no numeric
        /// parameter yet; "5" then follows the numeric "4", which is removed and replaced by "45".
        /// </summary>
        private bool CheckChannelCommand(List<string> commands)
        {
            // Becomes true when a filter or a parameter is recorded. It also decides whether a
            // later "channel" word ends the scan or is passed over.
            var added = false;
            for (var i = 0; i < commands.Count; i++)
            {
                var command = commands[i];
                // A word that names a ChannelSecondaryFilter after AppendEnd('s') sets the filter.
                // A later filter word replaces an earlier one.
                if (Enum.TryParse(command.AppendEnd('s'), true, out ChannelSecondaryFilter filter) && Enum.IsDefined(typeof(ChannelSecondaryFilter), filter))
                {
                    ChannelSecondaryFilter = filter;
                    added = true;
                }
                else if (String.Compare("hundred", command, StringComparison.CurrentCultureIgnoreCase) == 0 ||
                         String.Compare("thousand", command, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // Between two other words, "hundred" or "thousand" appends the following word
                    // to the last parameter and skips that word. With "2" stored, the words
                    // "hundred 15" turn the parameter into "215". When there is no earlier
                    // parameter, LastOrDefault gives null, nothing is removed, and the next word
                    // is stored alone. At the first or last position the word itself is stored.
                    if (i > 0 && i < commands.Count - 1)
                    {
                        var last = CommandParameters.LastOrDefault();
                        CommandParameters.Remove(last);
                        CommandParameters.Add(last + commands[i + 1]);
                        i += 1;
                    }
                    else
                    {
                        CommandParameters.Add(command);
                    }
                    added = true;
                }
                else
                {
                    // A number after the first position either extends the last parameter when
                    // that parameter is numeric, or replaces a stored "to" or "too". So for
                    // "channel to 5", where "to" was kept as a parameter, the result is "5".
                    if (i > 0 && Int32.TryParse(command, out _))
                    {
                        var last = CommandParameters.LastOrDefault();
                        if (Int32.TryParse(last, out _))
                        {
                            CommandParameters.Remove(last);
                            CommandParameters.Add(last + command);
                        }
                        else
                        {
                            if (String.Compare("to", last, StringComparison.CurrentCultureIgnoreCase) == 0 ||
                                String.Compare("too", last, StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                CommandParameters.Remove(last);
                            }

                            CommandParameters.Add(command);
                        }
                        added = true;
                    }
                    else if (Int32.TryParse(command, out _))
                    {
                        // A number in the first position is stored as it stands, with nothing
                        // before it to join.
                        CommandParameters.Add(command);
                        added = true;
                    }
                    else if (String.Compare(command.TrimEnd('s', '\''), "channel", StringComparison.CurrentCultureIgnoreCase) != 0)
                    {
                        // Skip the command 'channel'
                        CommandParameters.Add(command);
                        // Any non-numeric word other than "channel" (ignoring trailing s or
                        // apostrophes) is stored unchanged and marks the scan as productive, so
                        // the "channel" word itself never becomes a parameter.
                        added = true;
                    }
                    else
                    {
                        // When nothing has been recorded yet, a "channel" word is passed over, so
                        // a leading "channel" does not end the scan.
                        if (added)
                        {
                            // Stop at a further 'channel' once parameters were found, as in
                            // 'turn to 7 1 channel 8 1 5'
                            break;
                        }
                    }
                } 
            }
            return added;
        }

        /// <summary>
        /// Builds a RemoteVoiceResponse for the whole phrase and returns whether one was built.
        /// Two-word pairs are tried first across all words. Only if no pair matched is the first
        /// word checked against _SingleRemoteCodes. The list must not be empty, because First() is
        /// read; Parse always passes the split phrase, which has at least one element.
        /// </summary>
        private bool CheckRemoteCommand(List<string> nextCommands, out RemoteVoiceResponse remoteResponse)
        {
            string nextCommand;
            // When a pair was found, this condition fails, so the repeated-code branch below still
            // runs on the first word. Any response that branch builds replaces the pair's
            // response.
            if (!CheckForDoubleCommand(nextCommands, out remoteResponse) && FindKeyword(nextCommands.First(), out nextCommand, _SingleRemoteCodes))
            {
                // Voice OK, Info, Mark, Phone, Voicemail, Radar, Weather, Forecast, Recording, Restart
                if (String.Compare("ok", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0 ||
                    String.Compare("okay", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // Spoken "ok" or "okay", and the list entry "Ok", send EnterKey alone, without
                    // the ShiftInfo that starts the other fixed sequences.
                    remoteResponse = new RemoteVoiceResponse("Ok", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.EnterKey);
                }
                else if (String.Compare("info", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // Each remaining lower-case keyword has its own ordered list of codes, each
                    // beginning with ShiftInfo. These responses pass false as the constructor's
                    // second argument, while the counted responses pass true.
                    remoteResponse = new RemoteVoiceResponse("Info", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.InfoChannelNumber);
                }
                else if (String.Compare("mark", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    remoteResponse = new RemoteVoiceResponse("Mark", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Mark);
                }
                else if (String.Compare("phone", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    remoteResponse = new RemoteVoiceResponse("Phone", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Phone);
                }
                else if (String.Compare("voicemail", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // Sends the same three codes as the "phone voicemail" pair.
                    remoteResponse = new RemoteVoiceResponse("Voicemail", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Phone);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Voicemail);
                }
                else if (String.Compare("radar", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    remoteResponse = new RemoteVoiceResponse("Radar", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Weather);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Radar);
                }
                else if (String.Compare("weather", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    remoteResponse = new RemoteVoiceResponse("Weather", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Weather);
                }
                else if (String.Compare("forecast", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    remoteResponse = new RemoteVoiceResponse("Forecast", false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Weather);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Phone);
                }
                else if (String.Compare("recording", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0 ||
                         String.Compare("list", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // "recording" and "List" share the Recording code. The label comes from the
                    // matched list entry through Capitalize.
                    remoteResponse = new RemoteVoiceResponse(nextCommand.Capitalize(), false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                }
                else if (String.Compare("restart", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // Sends the same three codes as the "start over" pair.
                    remoteResponse = new RemoteVoiceResponse(nextCommand.Capitalize(), false);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.StartOver);
                    remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.CloseCaptions);
                }


                // Keywords without their own branch (Play, Pause, Rewind, Information, Guide,
                // Live, Record, Exit) are looked up by name in Gen2TvRemoteButtonCodes, ignoring
                // case. A name that is not a member leaves the response null, and the method
                // returns false.
                if (remoteResponse == null && Enum.TryParse(nextCommand, true, out Gen2TvRemoteButtonCodes gen2TvRemoteButtonCode))
                {
                    if (gen2TvRemoteButtonCode == Gen2TvRemoteButtonCodes.Rewind)
                    {
                        // Rewind is counted. For the words "rewind 3", with 3 the first number
                        // found, the response holds ShiftInfo followed by three Rewind codes.
                        remoteResponse = ValidatePlaybackDirection(nextCommands, Gen2TvRemoteButtonCodes.Rewind);
                    }
                    else
                    {
                        // Every other parsed code is a single press, labelled from the code's
                        // name.
                        remoteResponse = new RemoteVoiceResponse($"{gen2TvRemoteButtonCode}".Capitalize(), false);
                        if (gen2TvRemoteButtonCode != Gen2TvRemoteButtonCodes.EnterKey ||
                            gen2TvRemoteButtonCode != Gen2TvRemoteButtonCodes.StartOver ||
                            gen2TvRemoteButtonCode != Gen2TvRemoteButtonCodes.VoiceControlButton)
                        {
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                        }
                        remoteResponse.ButtonCodes.Add(gen2TvRemoteButtonCode);
                    }
                }
            }
            else if (FindKeyword(nextCommands.First(), out nextCommand, _RepeatedRemoteCodes))
            {
                // When the repeated keyword is not a code name, only "jump" and "browse" produce a
                // response. Any other such word leaves the response null.
                if (!Enum.TryParse(nextCommand, true, out Gen2TvRemoteButtonCodes gen2TvRemoteButtonCode))
                {
                    if (String.Compare("jump", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                    {
                        // Jump needs a direction word somewhere in the phrase, matched exactly.
                        // "forward" and "forwards" map to RapidAdvance; "back", "backward" and
                        // "backwards" map to RapidRewind. With no direction word, nothing is
                        // built.
                        if (CheckForKeywords(nextCommands, out var jumpDirection, "forward", "back", "backward", "forwards", "backwards"))
                        {
                            var code = jumpDirection.ToLower() switch
                            {
                                "forward" => Gen2TvRemoteButtonCodes.RapidAdvance,
                                "forwards" => Gen2TvRemoteButtonCodes.RapidAdvance,
                                "back" => Gen2TvRemoteButtonCodes.RapidRewind,
                                "backward" => Gen2TvRemoteButtonCodes.RapidRewind,
                                "backwards" => Gen2TvRemoteButtonCodes.RapidRewind,
                                _ => gen2TvRemoteButtonCode
                            };

                            // The label uses the direction with its trailing s cut, so "backwards"
                            // and "backward" produce the same label.
                            remoteResponse = ValidateJump(nextCommands, code, jumpDirection!.TrimEnd('s','\''));
                        }
                    }
                    else if (String.Compare("browse", nextCommand, StringComparison.CurrentCultureIgnoreCase) == 0)
                    {
                        // Browse repeats FavoriteChannelUp, labelled "Browse", with the count read
                        // from the phrase.
                        remoteResponse = ValidateDirection(nextCommands, Gen2TvRemoteButtonCodes.FavoriteChannelUp, "Browse");
                    }

                }
                else
                {
                    // A parsed code is used only if it is RecallList (a single press) or one of
                    // the four codes below (counted). Any other parsed code leaves the response
                    // null.
                    if (gen2TvRemoteButtonCode == Gen2TvRemoteButtonCodes.RecallList)
                    {
                        remoteResponse = new RemoteVoiceResponse(nextCommand.Capitalize(), false);
                        remoteResponse.ButtonCodes.Add(gen2TvRemoteButtonCode);
                    }
                    else if (gen2TvRemoteButtonCode == Gen2TvRemoteButtonCodes.DirectionUp ||
                        gen2TvRemoteButtonCode == Gen2TvRemoteButtonCodes.Voicemail ||
                        gen2TvRemoteButtonCode == Gen2TvRemoteButtonCodes.FavoriteChannelUp ||
                        gen2TvRemoteButtonCode == Gen2TvRemoteButtonCodes.CloseCaptions)
                    {
                        // No label is passed, so the response is labelled with the code's enum
                        // name.
                        remoteResponse = ValidateDirection(nextCommands, gen2TvRemoteButtonCode);
                    }
                }
            }

            return remoteResponse != null;
        }

        /// <summary>
        /// Compares one spoken word, with trailing s and apostrophes cut, to each entry while
        /// ignoring case, and returns the entry's own spelling. So "OKAY" gives "okay" and "lists"
        /// gives "List". The first matching entry wins, and an empty out value means no match.
        /// </summary>
        private bool FindKeyword(string command, out string keyword, List<string> keywordsToFind)
        {
            keyword = string.Empty;
            foreach (var kw in keywordsToFind)
            {
                if (String.Compare(kw, command.TrimEnd('s', '\''), StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    keyword = kw;
                    break;
                }
            }

            return !string.IsNullOrEmpty(keyword);
        }

        /// <summary>
        /// optionalCommand holds a pending first word. A matching second word builds the response,
        /// and the loop condition then stops the scan. Numbers do not clear the pending word. So in
        /// "page 3 up", "page" still pairs with "up", and with 3 as the first number found,
        /// IncreasePageSkip is pressed three times.
        /// </summary>
        private bool CheckForDoubleCommand(List<string> commands, out RemoteVoiceResponse remoteResponse)
        {
            // This method checks for a pairs of commands that are understood by
            // the STB Remote as a single command.
            // Now, Current, Recording, Future, Day, Page, Up, Down, On, Demand, Close, Caption, Captions
            
            var optionalCommand = string.Empty;
            remoteResponse = null;
            for (var index = 0; index < commands.Count && remoteResponse == null; index++)
            {
                // Words are trimmed and lower-cased before matching, so the case labels are
                // lower-case and "Recordings" arrives as "recording".
                var keyword = commands[index].TrimEnd('s', '\'').ToLower();
                switch (keyword)
                {
                    // The openers "now", "day", "on", "fast", "page", "phone" and "start" replace
                    // any pending word. By contrast, "current", "future", "close", "closed" and
                    // "change" are taken only when nothing is pending, and otherwise clear it.
                    case "now":
                        optionalCommand = "now";
                        break;
                    case "day":
                        optionalCommand = "day";
                        break;
                    case "playing":
                        if (optionalCommand == "now")
                        {
                            remoteResponse = new RemoteVoiceResponse("Now Playing", false);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.EnterKey);
                        }
                        else
                        {
                            optionalCommand = string.Empty;
                        }
                            
                        break;
                    case "forward":
                        switch (optionalCommand)
                        {
                            case "fast":
                                // "fast forward" is counted through ValidatePlaybackDirection, so
                                // a number anywhere in the phrase sets how many FastForward codes
                                // follow ShiftInfo.
                                remoteResponse = ValidatePlaybackDirection(commands, Gen2TvRemoteButtonCodes.FastForward);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "current":
                        switch (optionalCommand)
                        {
                            case "":
                                optionalCommand = keyword;
                                break;
                            case "recording":
                                remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "caption":
                        switch (optionalCommand)
                        {
                            // "close caption" and "closed caption" both reach this case, because
                            // "closed" stores "close". Captions is sent without ShiftInfo.
                            case "close":
                                remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Captions);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "on":
                        optionalCommand = keyword;
                        break;
                    case "up":
                        switch (optionalCommand)
                        {
                            case "day":
                                // "day up" and "day down" press ChannelUp or ChannelDown through
                                // ValidateDay. "page up" and "page down" press IncreasePageSkip or
                                // DecreasePageSkip through ValidatePage. Each reads its count from
                                // the whole phrase.
                                remoteResponse = ValidateDay(commands, Gen2TvRemoteButtonCodes.ChannelUp);
                                break;
                            case "page":
                                remoteResponse = ValidatePage(commands, Gen2TvRemoteButtonCodes.IncreasePageSkip);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "demand":
                        if (optionalCommand == "on")
                        {
                            remoteResponse = new RemoteVoiceResponse("On Demand", false);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.DemandOn);
                        }
                        else
                        {
                            optionalCommand = string.Empty;
                        }
                        break;
                    case "future":
                        switch (optionalCommand)
                        {
                            case "":
                                optionalCommand = keyword;
                                break;
                            case "recording":
                                remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                // A future recording sends Recording twice after ShiftInfo, while
                                // a current recording sends it once.
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "closed":
                        switch (optionalCommand)
                        {
                            case "":
                                optionalCommand = "close";
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "fast":
                        optionalCommand = keyword;
                        break;
                    case "page":
                        optionalCommand = keyword;
                        break;
                    case "down":
                        switch (optionalCommand)
                        {
                            case "day":
                                remoteResponse = ValidateDay(commands, Gen2TvRemoteButtonCodes.ChannelDown);
                                break;
                            case "page":
                                remoteResponse = ValidatePage(commands, Gen2TvRemoteButtonCodes.DecreasePageSkip);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "phone":
                        optionalCommand = keyword;
                        break;
                    case "over":
                        if (optionalCommand == "start")
                        {
                            remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.StartOver);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.CloseCaptions);
                        }
                        else
                        {
                            optionalCommand = string.Empty;
                        }
                        break;
                    case "list":
                        switch (optionalCommand)
                        {
                            case "":
                                // "list" on its own stores "recording" as the pending word. So
                                // "list current" and "list future" build the same codes as
                                // "recording current" and "recording future".
                                optionalCommand = "recording";
                                break;
                            case "current":
                                remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                break;
                            case "future":
                                remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "start":
                        optionalCommand = keyword;
                        break;
                    case "input":
                        if (optionalCommand == "change")
                        {
                            remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.AV);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                        }
                        else
                        {
                            optionalCommand = string.Empty;
                        }
                        break;
                    case "close":
                        switch (optionalCommand)
                        {
                            case "":
                                optionalCommand = keyword;
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "change":
                        switch (optionalCommand)
                        {
                            case "":
                                optionalCommand = keyword;
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "voicemail":
                        if (optionalCommand == "phone")
                        {
                            remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Phone);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Voicemail);
                        }
                        else
                        {
                            optionalCommand = string.Empty;
                        }
                        break;
                    case "recording":
                        switch (optionalCommand)
                        {
                            case "":
                                optionalCommand = "recording";
                                break;
                            case "current":
                                remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                break;
                            case "future":
                                remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Recording);
                                break;
                            default:
                                optionalCommand = string.Empty;
                                break;
                        }
                        break;
                    case "captions":
                        if (optionalCommand == "close")
                        {
                            remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Captions);
                        }
                        else
                        {
                            optionalCommand = string.Empty;
                        }
                        break;
                    case "captioning":
                        if (optionalCommand == "close")
                        {
                            remoteResponse = new RemoteVoiceResponse(optionalCommand.Capitalize() + " " + keyword.Capitalize(), false);
                            remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.Captions);
                        }
                        else
                        {
                            optionalCommand = string.Empty;
                        }
                        break;
                    default:
                        // Any other word clears the pending opener unless it parses as an integer,
                        // which lets a count sit between the two words, as in "day 2 down".
                        if (!Int32.TryParse(keyword, out _))
                        {
                            optionalCommand = string.Empty;
                        }
                        break;
                }
            }

            return remoteResponse != null;
        }

        /// <summary>
        /// Returns the first phrase word that equals one of keywordsToFind, ignoring case. The word
        /// is not trimmed and keeps the speaker's own spelling, so the jump switch lower-cases it
        /// before matching.
        /// </summary>
        private bool CheckForKeywords(IEnumerable<string> commands, out string keyword, params string[] keywordsToFind)
        {
            keyword = string.Empty;
            foreach (var command in commands)
            {
                if (keywordsToFind.Any(s => String.Compare(s, command, StringComparison.CurrentCultureIgnoreCase) == 0))
                {
                    keyword = command;
                    break;
                }
            }

            return !string.IsNullOrEmpty(keyword);
        }

        /// <summary>
        /// Takes the press count from the first word that yields one: an integer, a value from
        /// _NumberResolver, "to", "too" or "toon" as 2, or "for" or "fore" as 4. The scan covers
        /// the whole phrase, so the count may come before or after the command words. A first hit
        /// of zero or below, such as "0", ends the scan and returns false.
        /// </summary>
        private bool CheckForMultiplier(IEnumerable<string> commands, out int multiplier)
        {
            multiplier = 0;
            foreach (var command in commands)
            {
                if (Int32.TryParse(command, out multiplier))
                {
                    break;
                }

                if (_NumberResolver.TryParse(command, out multiplier))
                {
                    break;
                }

                if (command.Equals("to", StringComparison.CurrentCultureIgnoreCase) ||
                    command.Equals("too", StringComparison.CurrentCultureIgnoreCase) ||
                    command.Equals("toon", StringComparison.CurrentCultureIgnoreCase))
                {
                    multiplier = 2;
                    break;
                }

                if (command.Equals("for", StringComparison.CurrentCultureIgnoreCase) ||
                    command.Equals("fore", StringComparison.CurrentCultureIgnoreCase))
                {
                    multiplier = 4;
                    break;
                }
            }

            return multiplier > 0;
        }

        /// <summary>
        /// Repeats remoteButtonCode once per counted press, with a single press when no positive
        /// count is found. For example, "for" in the phrase gives four copies. The list is not
        /// capped here; each Validate method rejects counts above 20 after the list is built.
        /// </summary>
        private List<Gen2TvRemoteButtonCodes> GetMultiplierCodes(IEnumerable<string> commands, Gen2TvRemoteButtonCodes remoteButtonCode)
        {
            var enterCodes = new List<Gen2TvRemoteButtonCodes>();
            if (!CheckForMultiplier(commands, out var multiplier))
            {
                multiplier = 1;
            }

            for (var index = 0; index < multiplier; index++)
            {
                enterCodes.Add(remoteButtonCode);
            }

            return enterCodes;
        }

        /// <summary>
        /// Builds the message used as the whole response when a count is out of range; with 1 and
        /// 20 it reads "Value must be between 1 and 20".
        /// </summary>
        private string GetRangePhrase(int start, int end)
        {
            return $"Value must be between {start} and {end}";
        }

        /// <summary>
        /// Handles counted FastForward or Rewind. With 1 to 20 presses, the response holds
        /// ShiftInfo followed by the repeated code. Above 20, for example 25, it carries only the
        /// range message, built with the one-argument constructor. The label depends only on
        /// whether the code is FastForward, so any other code is labelled "Rewind".
        /// </summary>
        private RemoteVoiceResponse ValidatePlaybackDirection(IEnumerable<string> commands, Gen2TvRemoteButtonCodes directionCode)
        {
            RemoteVoiceResponse remoteResponse;
            var multiplierCodes = GetMultiplierCodes(commands, directionCode);
            if (multiplierCodes.Count >= 1 && multiplierCodes.Count <= 20 )
            {
                remoteResponse = new RemoteVoiceResponse(directionCode == Gen2TvRemoteButtonCodes.FastForward ? "Fast Forward" : "Rewind", true);
                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                remoteResponse.ButtonCodes.AddRange(multiplierCodes);
            }
            else
            {
                remoteResponse = new RemoteVoiceResponse(GetRangePhrase(1, 20));
            }

            return remoteResponse;
        }

        /// <summary>
        /// Uses the same range rule as the other Validate methods but adds no ShiftInfo. ChannelUp
        /// is labelled "Day Up" and any other code "Day Down".
        /// </summary>
        private RemoteVoiceResponse ValidateDay(IEnumerable<string> commands, Gen2TvRemoteButtonCodes dayCode)
        {
            RemoteVoiceResponse remoteResponse;
            var multiplierCodes = GetMultiplierCodes(commands, dayCode);
            if (multiplierCodes.Count >= 1 && multiplierCodes.Count <= 20)
            {
                remoteResponse = new RemoteVoiceResponse(dayCode == Gen2TvRemoteButtonCodes.ChannelUp ? "Day Up" : "Day Down", true);
                remoteResponse.ButtonCodes.AddRange(multiplierCodes);
            }
            else
            {
                remoteResponse = new RemoteVoiceResponse(GetRangePhrase(1, 20));
            }

            return remoteResponse;
        }

        /// <summary>
        /// Uses the same range rule with no ShiftInfo. IncreasePageSkip is labelled "Page Up" and
        /// any other code "Page Down".
        /// </summary>
        private RemoteVoiceResponse ValidatePage(IEnumerable<string> commands, Gen2TvRemoteButtonCodes pageCode)
        {
            RemoteVoiceResponse remoteResponse;
            var multiplierCodes = GetMultiplierCodes(commands, pageCode);
            if (multiplierCodes.Count >= 1 && multiplierCodes.Count <= 20)
            {
                remoteResponse = new RemoteVoiceResponse(pageCode == Gen2TvRemoteButtonCodes.IncreasePageSkip ? "Page Up" : "Page Down", true);
                remoteResponse.ButtonCodes.AddRange(multiplierCodes);
            }
            else
            {
                remoteResponse = new RemoteVoiceResponse(GetRangePhrase(1, 20));
            }

            return remoteResponse;
        }

        /// <summary>
        /// The label is directionId when one is given, otherwise the code's enum name. No ShiftInfo
        /// is added, and presses above 20 get the range message.
        /// </summary>
        private RemoteVoiceResponse ValidateDirection(IEnumerable<string> commands, Gen2TvRemoteButtonCodes directionCode, string? directionId = null)
        {
            RemoteVoiceResponse remoteResponse;
            var multiplierCodes = GetMultiplierCodes(commands, directionCode);
            if (multiplierCodes.Count >= 1 && multiplierCodes.Count <= 20)
            {
                remoteResponse = new RemoteVoiceResponse(directionId ?? directionCode.ToString(), true);
                remoteResponse.ButtonCodes.AddRange(multiplierCodes);
            }
            else
            {
                remoteResponse = new RemoteVoiceResponse(GetRangePhrase(1, 20));
            }

            return remoteResponse;
        }
        

        /// <summary>
        /// The label is "Jump " plus the keyword passed through Capitalize. ShiftInfo comes before
        /// the presses, which follow the same 1 to 20 rule.
        /// </summary>
        private RemoteVoiceResponse ValidateJump(IEnumerable<string> commands, Gen2TvRemoteButtonCodes directionCode, string keyword)
        {
            RemoteVoiceResponse remoteResponse;
            var multiplierCodes = GetMultiplierCodes(commands, directionCode);
            if (multiplierCodes.Count >= 1 && multiplierCodes.Count <= 20)
            {
                remoteResponse = new RemoteVoiceResponse("Jump " + keyword.Capitalize(),true);
                remoteResponse.ButtonCodes.Add(Gen2TvRemoteButtonCodes.ShiftInfo);
                remoteResponse.ButtonCodes.AddRange(multiplierCodes);
            }
            else
            {
                remoteResponse = new RemoteVoiceResponse(GetRangePhrase(1, 20));
            }

            return remoteResponse;
        }
    }
}
