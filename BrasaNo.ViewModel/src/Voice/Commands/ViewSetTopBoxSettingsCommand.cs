/*
 * Recognizes the phrase 'configuration settings' and opens the set-top box settings view through a
 * ShowSetTopBoxSettings message. The set-top box and version passed to the constructor only decide
 * validity: a box must be present and HasIptv20 must return true for the version. GetMessage
 * ignores its parameters and returns a new message each time.
 */
using System;
using System.Collections.Generic;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using static BrasaNo.ViewModel.Settings.Redux.ShowSetTopBoxSettings;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class ViewSetTopBoxSettingsCommand : IVoiceCommand
    {
        public bool IsValid { get; }
        public string Title { get; } = "Configuration Settings";
        public string Description { get; } = "Edit SetTopBox configuration settings";
        public string? Example { get; }

        public ViewSetTopBoxSettingsCommand(SetTopBox? setTopBox, Version iptvVersion,
            IFeatureValidator featureValidator)
        {
            IsValid = setTopBox != null && featureValidator.HasIptv20(iptvVersion);
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            return new Msg();
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Words are compared untrimmed here; trimming a trailing s would turn 'settings' into
            // 'setting' and the match would fail.
            var firstWord = keyWords.IndexOrDefault(0);
            var secondWord = keyWords.IndexOrDefault(1);

            if (firstWord?.Equals("configuration", StringComparison.CurrentCultureIgnoreCase) == true &&
                secondWord?.Equals("settings", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // Only the exact two-word phrase is Full; 'configuration settings please' still
                // returns a response with a reply, but with None strength.
                var matchStrength = keyWords.Count == 2
                    ? MatchStrength.Full
                    : MatchStrength.None;
                // No parameters are returned, since GetMessage takes none into account.
                object[] codes = { };
                string reply = $"Viewing SetTopBox configuration settings...";

                return new MatchResponse(matchStrength, codes, reply);
            }

            return MatchResponse.None;
        }
    }
}
