/*
 * Gathers a PIN and an override time for tuning a set-top box to a channel or a recording. The
 * constructor projects the tune source and the selected box out of the store, and joins the box
 * with the store's status map to get its current state. TuneCommand packs these values, together
 * with Pin and OverrideDate, into a TuneToChannel or a TuneToRecording message. OverrideDate moves
 * in 30-minute steps and is checked against bounds fixed at construction. When either tune handler
 * reports success, a Pop message is dispatched. Every subscription is added to Disposables, so
 * disposing the view model ends them all.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Input;
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using static BrasaNo.ViewModel.Tuner.Redux.TuneToChannel;
using BrasaNo.ViewModel.Tuner.Redux;
using static BrasaNo.ViewModel.Tuner.Redux.TuneToChannel.Handler.Succeeded;
using static BrasaNo.ViewModel.Tuner.Redux.TuneToRecording;
using static BrasaNo.ViewModel.Tuner.Redux.TuneToRecording.Handler.Succeeded;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Tuner
{
    public class PinEntryViewModel : ViewModelBase
    {
        public ICommand TuneCommand { get; }
        public IReactiveProperty<String> Pin { get; }
        public IReactiveProperty<DateTime> OverrideDate { get; }
        public ICommand IncreaseDateCommand { get; }
        public ICommand DecreaseDateCommand { get; }

        public PinEntryViewModel(IStore<AppState> store) : base(store)
        {
            // The 30 passed to the rounding helper is also the step used by both date commands,
            // and this value is the lower bound for OverrideDate. The bounds are computed once, so
            // the window stays fixed while the view model lives and does not follow the clock.
            var dateTimeNow = DateFormatter.RoundToNextTimeIncrement(DateTime.Now, 30);
            var maximumDate = dateTimeNow.AddHours(12);

            var tuneSourceSlim = Store.Project(i => i.TuneSetTopBoxState.TuneSource)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            var selectedSetTopBoxSlim = Store.Project(i => i.TuneSetTopBoxState.SetTopBox)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Falls back to StbState.Off when no box is selected or when the status map has no
            // entry for the box's Id. For example, with box 7 selected but only box 3 in Statuses,
            // the result is Off.
            var setTopBoxStateSlim = selectedSetTopBoxSlim.CombineLatest(
                    Store.Project(i => i.SetTopBoxState.Statuses),
                    (selectedSetTopBox,
                            statuses)
                        => selectedSetTopBox is not null
                            && statuses.TryGetValue(selectedSetTopBox.Id, out var status)
                                ? status.State
                                : StbState.Off)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Pin = new ReactiveProperty<String>()
                .AddTo(Disposables);

            OverrideDate = Observable.Return(dateTimeNow)
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Only the Succeeded messages from the two tune handlers pass this filter. Both lead
            // to the same Pop dispatch.
            Store.Msgs
                .Where(msg => msg is BrasaNo.ViewModel.Tuner.Redux.TuneToChannel.Handler.Succeeded.Msg or BrasaNo.ViewModel.Tuner.Redux.TuneToRecording.Handler.Succeeded.Msg)
                .Subscribe(_ => Store.Dispatch(new BrasaNo.ViewModel.Redux.Pop.Msg()))
                .AddTo(Disposables);

            // The channel and recording branches take their arguments in different orders. The
            // third branch, used when the source is neither, yields null and builds no message.
            TuneCommand = this.CreateCommand(() =>
                tuneSourceSlim.Value.Match<IMsg>(
                    channel => new Redux.TuneToChannel.Msg(selectedSetTopBoxSlim.Value,
                        channel,
                        setTopBoxStateSlim.Value,
                        Pin.Value,
                        OverrideDate.Value),
                    recording => new Redux.TuneToRecording.Msg(selectedSetTopBoxSlim.Value,
                        setTopBoxStateSlim.Value,
                        recording,
                        Pin.Value,
                        OverrideDate.Value),
                    () => null));

            // The second argument compares the date one step ahead with maximumDate by minute. For
            // example, with a start of 10:00 and a maximum of 22:00, a value of 21:30 makes the
            // comparison true.
            IncreaseDateCommand = this.CreateCommand(() =>
            {
                OverrideDate.Value = OverrideDate.Value.AddMinutes(30);
            }, OverrideDate.Select(i => i.AddMinutes(30).CompareByMinute(maximumDate, Compare.GreaterThanOrEqualTo)));

            DecreaseDateCommand = this.CreateCommand(() =>
            {
                OverrideDate.Value = OverrideDate.Value.AddMinutes(-30);
            }, OverrideDate.Select(i => i.AddMinutes(-30).CompareByMinute(dateTimeNow, Compare.LessThanOrEqualTo)));
        }
    }
}
