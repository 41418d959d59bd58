/*
 * Lists the series rules currently selected in the store as wrapped rows. Selecting a row looks up
 * the rule's guide channel and builds a LoadUpsertRecording message carrying that rule.
 */
using IS.Redux.Navigation;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using static BrasaNo.ViewModel.Recordings.Redux.LoadUpsertRecording;
using BrasaNo.ViewModel.Recordings.Wrappers;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Recordings
{
    public class ListSeriesRulesViewModel : ViewModelBase
    {
        public ReactiveCommand<SeriesRuleWrapper> SeriesRuleSelectedCommand { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SeriesRuleWrapper>> SeriesRules { get; }

        public ListSeriesRulesViewModel(IStore<AppState> store)
            : base(store)
        {
            // Kept as a slim property so the command can read the current channel list when a rule
            // is selected.
            var channelsSlim = store
                .Project(i => i.GuideDataState.Channels)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            // Recomputes whenever the selected ids or the rules dictionary change. Row order
            // follows the dictionary's enumeration, not the order of the selected ids, and a rule
            // listed under two keys appears twice.
            SeriesRules = store
                .Project(i => i.RecordingsState.SelectedSeriesRuleIds)
                .CombineLatest(
                    store.Project(i => i.RecordingsState.SeriesRules),
                    (selectedIds, seriesRulesDictionary) => seriesRulesDictionary
                        .SelectMany(i => i.Value)
                        .Where(i => selectedIds.Contains(i.Id))
                        .Select(i => new SeriesRuleWrapper(i))
                        .ToImmutableList()
                )
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            
            SeriesRuleSelectedCommand = this.CreateCommand<AppState, SeriesRuleWrapper>(wrapper =>
            {
                // The channel is matched by number, and the message carries no recording and the
                // Unknown view type.
                var channel = channelsSlim.Value.FirstOrDefault(i => i.Number == wrapper.SeriesRule.ChannelNumber);
                return new Msg(channel!, null, null, wrapper.SeriesRule, RecordingViewType.Unknown);
            });
        }
    }
}
