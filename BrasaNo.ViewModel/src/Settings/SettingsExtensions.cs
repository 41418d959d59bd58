/*
 * Reactive helpers that turn a stream of settings-pair lists into the pair for one key, then pick
 * the wrapped option matching that pair's value, re-evaluating whenever either source emits.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Settings.Models;
using BrasaNo.ViewModel.Settings.Wrappers;

namespace BrasaNo.ViewModel.Settings
{
    public static class SettingsExtensions
    {
        public static IObservable<SetTopBoxSettingsPair> FindPair(this IObservable<ImmutableList<SetTopBoxSettingsPair>> pairsObservable, string settingsKey)
        {
            return pairsObservable
                                 .Select(i =>
                                         {
                                             // Matching ignores case under the current culture, so
                                             // key "volume" finds a pair named "Volume"; with no
                                             // match the default is emitted rather than skipped.
                                             return i
                                                   .FirstOrDefault(p => p.Name.Equals(settingsKey, StringComparison.CurrentCultureIgnoreCase));
                                         });
        }


        public static IObservable<SettingsWrapper<T>> MatchOption<T>(this IObservable<ImmutableList<SettingsWrapper<T>>> observableOptions, IObservable<SetTopBoxSettingsPair> originalSettingsPair)
        {
            return observableOptions
                  .CombineLatest(originalSettingsPair, (options, settingsPair) =>
                                                       {
                                                           // Emits only once both sources have produced a
                                                           // value, then on each later emission; comparison is
                                                           // case-sensitive on the option value's ToString
                                                           // text, so option 1 matches pair value "1".
                                                           return
                                                               options
                                                                  .FirstOrDefault(i => i.Value.ToString() == settingsPair?.Value);
                                                       });
        }
    }
}
