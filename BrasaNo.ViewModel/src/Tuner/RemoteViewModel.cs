/*
 * Drives a TV remote screen: it follows the selected set-top box and its status from the store,
 * and turns button presses into SendRemoteCodes messages aimed at that box. Single buttons are
 * sent at once. Digit buttons are gathered into a pending list and sent together after a pause or
 * an OK press. Commands for the account, guide and voice screens dispatch their own messages and
 * are exposed through StateActions. Each property, command and subscription is added to
 * Disposables as it is built.
 */
using IS.Redux.Navigation;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Interfaces;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using Xamarin.Essentials;
using System.Reactive.Subjects;
using BrasaNo.ViewModel.Tuner.Redux;

namespace BrasaNo.ViewModel.Tuner
{
	public class RemoteViewModel : ViewModelBase, IReduxItemsVM<AppState>
	{
		public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
		public ReactiveCommand ShowAccountManagementCommand { get; }
		public ReactiveCommand ShowGuideCommand { get; }
		public ReactiveCommand ShowVoiceCommand { get; }
		public ReactiveCommand OkayButtonCommand { get; }
		public ReactiveCommand<Gen2TvRemoteButtonCodes> NumberButtonCommand { get; }
		public ReactiveCommand<Gen2TvRemoteButtonCodes> RemoteButtonCommand { get; }
		public ReactiveProperty<Gen2TvRemoteButtonCodes> LastRemoteButtonPressed { get; }
		public ReadOnlyReactiveProperty<string> NumbersPressed { get; }
		public ReadOnlyReactiveProperty<bool> UseHapticFeedback { get; }

		public RemoteViewModel(IStore<AppState> store) : base(store)
		{
			// Null when no box in HomeSetTopBoxes has the selected id, since FirstOrDefault then
			// finds no match.
			var selectedSetTopBox = store.Project(i => i.SetTopBoxState.HomeSetTopBoxes)
				.CombineLatest(store.Project(i => i.SetTopBoxState.SelectedSetTopBoxId),
					(setTopBoxes, selectedId) => setTopBoxes.FirstOrDefault(i => i.Id == selectedId))
				.ToReadOnlyReactivePropertySlim().AddTo(Disposables);

			// Falls back to StbState.Unknown both when no box is selected and when Statuses holds
			// no entry for its id.
			var setTopBoxState = selectedSetTopBox.CombineLatest(
				store.Project(i => i.SetTopBoxState.Statuses),
				(stb, statuses) => stb is null ? StbState.Unknown : statuses.TryGetValue(stb.Id, out var status) ? status.State : StbState.Unknown)
				.ToReadOnlyReactivePropertySlim().AddTo(Disposables);

			// Holds the digit codes not yet sent. Each change builds a new immutable list, so
			// every press reaches subscribers as a fresh value.
			var numbersPressedSlim = new ReactivePropertySlim<ImmutableList<Gen2TvRemoteButtonCodes>>(ImmutableList<Gen2TvRemoteButtonCodes>.Empty).AddTo(Disposables);
			NumbersPressed = numbersPressedSlim.Select(codes => codes.GetChannelNumber()).ToReadOnlyReactiveProperty().AddTo(Disposables);
			LastRemoteButtonPressed = new ReactiveProperty<Gen2TvRemoteButtonCodes>().AddTo(Disposables);
			UseHapticFeedback = store.Project(i => i.ApplicationState.UseHapticFeedback).ToReadOnlyReactiveProperty().AddTo(Disposables);

			ShowAccountManagementCommand = this.CreateCommand(() => new Account.Redux.ShowAccountManagement.Msg());
			ShowGuideCommand = this.CreateCommand(() => new Application.Redux.ShowGuide.Msg());
			ShowVoiceCommand = this.CreateCommand(() => new Voice.Redux.ShowVoice.Msg());
			OkayButtonCommand = this.CreateCommand(() =>
			{
				// With digits pending, OK sends no Guideactions code. Its execution instead fires
				// the sample below, which sends the pending digits.
				if (!numbersPressedSlim.Value.Any())
				{
					store.Dispatch(new SendRemoteCodes.Msg(selectedSetTopBox.Value, setTopBoxState.Value, ImmutableList<Gen2TvRemoteButtonCodes>.Empty.Add(Gen2TvRemoteButtonCodes.Guideactions)));
				}
			});
			NumberButtonCommand = this.CreateCommand<Gen2TvRemoteButtonCodes>(buttonCode =>
			{
				LastRemoteButtonPressed.Value = buttonCode;
				numbersPressedSlim.Value = numbersPressedSlim.Value.Add(buttonCode);
			}).AddTo(Disposables);
			RemoteButtonCommand = this.CreateCommand<Gen2TvRemoteButtonCodes>(buttonCode =>
			{
				// Other buttons are not sent while digits are pending, though
				// LastRemoteButtonPressed still records them.
				if (!numbersPressedSlim.Value.Any())
				{
					store.Dispatch(new SendRemoteCodes.Msg(selectedSetTopBox.Value, setTopBoxState.Value, ImmutableList<Gen2TvRemoteButtonCodes>.Empty.Add(buttonCode)));
				}
				
				LastRemoteButtonPressed.Value = buttonCode;
			}).AddTo(Disposables);

			// The value is used as milliseconds, so digits go out once 1300 ms pass without a new
			// one.
			const int secondsToWait = 1300;
			// Sample emits the latest list when the throttle or an OK press fires, so pressing 4
			// then 2 quickly sends both codes in one message. The reset to an empty list after
			// dispatch also passes through the throttle, and the Any filter keeps it from being
			// sent.
			numbersPressedSlim.Sample(numbersPressedSlim.Throttle(TimeSpan.FromMilliseconds(secondsToWait)).Merge(OkayButtonCommand)).Where(numbersPressed => numbersPressed.Any())
				.Subscribe(numbersPressed =>
				{
					store.Dispatch(new SendRemoteCodes.Msg(selectedSetTopBox.Value, setTopBoxState.Value, numbersPressed.ToImmutableList()));
					numbersPressedSlim.Value = ImmutableList<Gen2TvRemoteButtonCodes>.Empty;
				}).AddTo(Disposables);

			StateActions = selectedSetTopBox.Select(setTopBox =>
			{
				var list = new List<StateAction>();
				if (setTopBox != null)
				{
					// The set-top box entry appears only when a box is selected.
					list.Add(new(ShowAccountManagementCommand, StateActionType.SetTopBox, setTopBox.FormatName()));
				}
				list.Add(new(ShowGuideCommand, StateActionType.Guide));
				var culture = CultureInfo.CurrentUICulture;
				// Voice is offered only when the UI language's two-letter name contains "en", so
				// an English culture gets it and German does not.
				if (culture?.TwoLetterISOLanguageName.Contains("en") == true)
				{
					list.Add(new(ShowVoiceCommand, StateActionType.Voice));
				}
				return list;
			}).ToReadOnlyReactiveProperty().AddTo(Disposables);
		}
	}
}
