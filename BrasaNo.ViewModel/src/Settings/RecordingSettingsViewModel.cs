/*
 * Presents a set of recorder settings, each as an editable choice or text value, and works out
 * which ones differ from the values held in the store. Every setting follows the same path: the
 * shared settings-pair stream gives the stored pair for a key through FindPair, and for choice
 * settings MatchOption turns that pair and the option list into the current selection. The stored
 * pairs and the current values all feed one CombineLatest, which rebuilds the list of changed
 * pairs on every edit or store update. Save dispatches that list together with the selected box,
 * and Dispose dispatches a message that clears the pairs from the store.
 */
using Humanizer;
using IS.Redux.Navigation;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Settings.Models;
using BrasaNo.ViewModel.Settings.Wrappers;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Settings
{
	//Recording Settings
	public class RecordingSettingsViewModel : ViewModelBase, IReduxItemsVM<AppState>
	{
		/// <summary>
		/// Built at the end of the constructor, because its enabled state depends on the change
		/// list and both seconds fields.
		/// </summary>
		public ReactiveCommand SaveCommand { get; }

		//Application Settings
		public IReactiveProperty<SettingsWrapper<Int32>> GroupTitles { get; }
		/// <summary>
		/// Each option list is a single value from Observable.Return, so it never changes after
		/// construction.
		/// </summary>
		public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<Int32>>> GroupTitlesOptions { get; }

		public IReactiveProperty<SettingsWrapper<Int32>> AutoExpandSelection { get; }
		public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<Int32>>> AutoExpandSelectionOptions { get; }

		public IReactiveProperty<SettingsWrapper<Int32>> ShowFolders { get; }
		public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<Int32>>> ShowFoldersOptions { get; }

		public IReactiveProperty<SettingsWrapper<Int32>> InactivityTimeout { get; }
		public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<Int32>>> InactivityTimeoutOptions { get; }

		public IReactiveProperty<SettingsWrapper<Int32>> SkipDisplay { get; }
		public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<Int32>>> SkipDisplayOptions { get; }

		public IReactiveProperty<SettingsWrapper<Int32>> AutoReverse { get; }
		public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<Int32>>> AutoReverseOptions { get; }

		/// <summary>
		/// Kept as text so the entry can hold input that is not a number; validation flags that
		/// case instead of rejecting it.
		/// </summary>
		public IReactiveProperty<String> SkipAheadSeconds { get; }

		public IReactiveProperty<String> SkipBackSeconds { get; }

		/// <summary>
		/// Holds one Save action bound to SaveCommand.
		/// </summary>
		public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

		public RecordingSettingsViewModel(RaltaTix.Redux.IStore<AppState> store) : base(store)
		{
			// Replay(1).RefCount lets every FindPair chain below share one subscription to the
			// settings projection, and a chain that subscribes later still gets the latest pairs
			// at once.
			var settingsPairsReplay = store.Project(i => i.SettingsState.SettingsPairs)
				.Replay(1).RefCount();


			// Pairs the home boxes list with the selected id; FirstOrDefault yields null when no
			// box has that id. The value is only read when Save runs.
			var selectedSetTopBox = store.Project(i => i.SetTopBoxState.HomeSetTopBoxes)
				.CombineLatest(store.Project(i => i.SettingsState.SelectedSetTopBoxId),
					(setTopBoxes, setTopBoxId) => setTopBoxes.FirstOrDefault(i => i.Id == setTopBoxId))
				.ToReadOnlyReactivePropertySlim().AddTo(Disposables); ;


			//Group Titles
			var yesNoOptions = Observable.Return(new[] 
				{
					new SettingsWrapper<int>(0, AppResources.No),
					new SettingsWrapper<int>(1, AppResources.Yes),
				}.ToImmutableList())
				.Replay(1).RefCount();
			// The same No/Yes list (0 and 1) is shared by three settings, and Replay(1).RefCount
			// lets all three share it.
			GroupTitlesOptions = yesNoOptions
				.ToReactiveProperty()
				.AddTo(Disposables);
			// This holds the stored pair, and it stays as the baseline for change detection while
			// the user edits GroupTitles.
			var groupTitlesSettingsPair =
				settingsPairsReplay.FindPair("ALREVEX_DVR_GROUP_TITLES")
					.ToReadOnlyReactivePropertySlim()
					.AddTo(Disposables);
			// Starts from the option MatchOption picks for the stored pair; user edits then change
			// only this property, not the stored pair.
			GroupTitles = GroupTitlesOptions.MatchOption(groupTitlesSettingsPair)
				.ToReactiveProperty()
				.AddTo(Disposables);


			//Auto Expand Selection
			AutoExpandSelectionOptions = yesNoOptions
				.ToReactiveProperty()
				.AddTo(Disposables);
			var autoExpandSelectionSettingsPair = settingsPairsReplay
				.FindPair("ALREVEX_DVR_AUTO_EXPAND_SELECTION")
				.ToReadOnlyReactivePropertySlim()
				.AddTo(Disposables);
			AutoExpandSelection = AutoExpandSelectionOptions.MatchOption(autoExpandSelectionSettingsPair)
				.ToReactiveProperty()
				.AddTo(Disposables); ;


			//Show Folders 
			ShowFoldersOptions = yesNoOptions
				.ToReactiveProperty()
				.AddTo(Disposables);
			var showFoldersSettingsPair =
				settingsPairsReplay.FindPair("ALREVEX_DVR_SHOW_FOLDERS")
					.ToReadOnlyReactivePropertySlim()
					.AddTo(Disposables);
			ShowFolders = ShowFoldersOptions.MatchOption(showFoldersSettingsPair)
				.ToReactiveProperty()
				.AddTo(Disposables);

			//Inactivity Timeout
			InactivityTimeoutOptions = Observable.Return(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 15, 30, 45, 60, 120, 0 }
				.Select(i =>
					new SettingsWrapper<Int32>(i,
						i < 60 ?
							i == 0 ? AppResources.Never :
							AppResources.Second.ToQuantity(i, ShowQuantityAs.Numeric) :
							AppResources.Minute.ToQuantity(i / 60, ShowQuantityAs.Numeric))).ToImmutableList())
				.ToReactiveProperty()
				.AddTo(Disposables);
			// The timeout options above are labelled by value: 0 gives Never, 1 to 45 give a
			// seconds label such as 15 with the Second word, and 60 and 120 are divided by 60,
			// giving 1 and 2 with the Minute word. Never is listed last.
			var inactivityTimeoutSettingsPair =
				settingsPairsReplay.FindPair("ALREVEX_DVR_PLAYBACK_TIMEOUT")
					.ToReadOnlyReactivePropertySlim()
					.AddTo(Disposables);
			InactivityTimeout = InactivityTimeoutOptions.MatchOption(inactivityTimeoutSettingsPair)
				.ToReactiveProperty()
				.AddTo(Disposables);


			//Skip Display
			SkipDisplayOptions = Observable.Return(new[]
				{
					new SettingsWrapper<int>(0, AppResources.SkipIcon),
					new SettingsWrapper<int>(1, AppResources.PlaybackBar),
				}.ToImmutableList())
				.ToReactiveProperty().AddTo(Disposables);
			// Skip display options are 0 for the skip icon and 1 for the playback bar.
			var skipDisplaySettingsPair =
				settingsPairsReplay.FindPair("ALREVEX_DVR_SKIP_DISPLAY")
					.ToReadOnlyReactivePropertySlim()
					.AddTo(Disposables);
			SkipDisplay = SkipDisplayOptions.MatchOption(skipDisplaySettingsPair)
				.ToReactiveProperty()
				.AddTo(Disposables);

			//Auto Reverse to Live
			AutoReverseOptions = Observable.Return(new[]
				{
					new SettingsWrapper<int>(0, AppResources.Never),
					new SettingsWrapper<int>(1, AppResources.Always),
				}.ToImmutableList())
				.ToReactiveProperty().AddTo(Disposables);
			// Auto reverse options are 0 for Never and 1 for Always.
			var autoReverseSettingsPair =
				settingsPairsReplay.FindPair("ALREVEX_DVR_AUTO_REVERSE")
					.ToReadOnlyReactivePropertySlim()
					.AddTo(Disposables);
			AutoReverse = AutoReverseOptions.MatchOption(autoReverseSettingsPair)
				.ToReactiveProperty()
				.AddTo(Disposables);

			//Skip Ahead Seconds
			var skipAheadSecondsSettingsPair =
				settingsPairsReplay.FindPair("ALREVEX_DVR_SKIP_AHEAD_SECONDS")
					.ToReadOnlyReactivePropertySlim()
					.AddTo(Disposables);
			// Falls back to "30" when the box reports no pair; since CheckChanges ignores a
			// missing pair, that default is never saved. An empty or non-numeric entry is flagged as required.
			SkipAheadSeconds = skipAheadSecondsSettingsPair.Select(i => i?.Value ?? "30")
				.ToReactiveProperty()
				.SetValidateNotifyError(i => !int.TryParse(i, out _) ? AppResources.Required : string.Empty)
				.AddTo(Disposables);	

			//Skip Back Seconds
			var skipBackSecondsSettingsPair =
				settingsPairsReplay.FindPair("ALREVEX_DVR_SKIP_BACK_SECONDS")
					.ToReadOnlyReactivePropertySlim()
					.AddTo(Disposables);
			// Defaults to "10" when no pair exists. As with skip ahead, the default is never
			// saved, and any text that does not parse as an int is flagged as required.
			SkipBackSeconds = skipBackSecondsSettingsPair.Select(i => i?.Value ?? "10")
				.ToReactiveProperty()
				.SetValidateNotifyError(i => !int.TryParse(i, out _) ? AppResources.Required : string.Empty)
				.AddTo(Disposables);

			// CombineLatest emits only after all sixteen sources have produced a value, then again
			// on any change. Until then the property holds the empty list given below, so Save
			// stays disabled.
			var changedSettingsList = groupTitlesSettingsPair
				.CombineLatest(GroupTitles, autoExpandSelectionSettingsPair,
					AutoExpandSelection, showFoldersSettingsPair,
					ShowFolders, inactivityTimeoutSettingsPair,
					InactivityTimeout, skipDisplaySettingsPair,
					SkipDisplay, autoReverseSettingsPair,
					AutoReverse, skipAheadSecondsSettingsPair,
					SkipAheadSeconds, skipBackSecondsSettingsPair,
					SkipBackSeconds,
					(originalGroupTitles, currentGroupTitles, originalAutoExpandSelection,
						currentAutoExpandSelection, originalShowFolders, currentShowFolders,
						originalInactivityTimeout, currentInactivityTimeout, originalSkipDisplay,
						currentSkipDisplay, originalAutoReverse, currentAutoReverse, originalSkipAheadSeconds,
						currentSkipAheadSeconds, originalSkipBackSeconds, currentSkipBackSeconds) =>
					{
						// A fresh list is built on each emission, so a setting changed back to its
						// stored value drops out again.
						var changedSettings = new System.Collections.Generic.List<SetTopBoxSettingsPair>();
						// The int overload handles the six choice settings, and the string
						// overload handles the two seconds fields. The order of these checks sets
						// the order of the saved pairs.
						if (CheckChanges(originalGroupTitles, currentGroupTitles, out var updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						if (CheckChanges(originalAutoExpandSelection, currentAutoExpandSelection, out updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						if (CheckChanges(originalShowFolders, currentShowFolders, out updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						if (CheckChanges(originalInactivityTimeout, currentInactivityTimeout, out updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						if (CheckChanges(originalSkipDisplay, currentSkipDisplay, out updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						if (CheckChanges(originalAutoReverse, currentAutoReverse, out updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						// The text is compared exactly, so a stored "30" and an entered "030"
						// count as a change.
						if (CheckChanges(originalSkipAheadSeconds, currentSkipAheadSeconds, out updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						if (CheckChanges(originalSkipBackSeconds, currentSkipBackSeconds, out updatedSettingsPair))
						{
							changedSettings.Add(updatedSettingsPair);
						}
						// The result is immutable, so the list SaveCommand reads cannot be altered
						// by a later emission.
						return changedSettings.ToImmutableList();
					})
				.ToReadOnlyReactivePropertySlim(ImmutableList<SetTopBoxSettingsPair>.Empty)
				.AddTo(Disposables);

			// Save is enabled only while at least one setting differs from the stored value and the
			// skip seconds are numeric, and sends just those changed pairs for the selected box.
			SaveCommand = this.CreateCommand(() => new Redux.SaveSetTopBoxSettings.Msg(selectedSetTopBox.Value, changedSettingsList.Value),
				changedSettingsList.CombineLatest(SkipAheadSeconds, SkipBackSeconds,
					(changes, ahead, back) => changes.Any() && int.TryParse(ahead, out _) && int.TryParse(back, out _)));


			// A single-value list that exposes the save command to the hosting view as a Save
			// action.
			StateActions = Observable.Return(new[]
			{
				new StateAction(SaveCommand, StateActionType.Save)
			})
			.ToReactiveProperty().AddTo(Disposables);
		}


		/// <summary>
		/// Compares the stored text with the selected option's number as text. For example, a
		/// stored "1" against option 0 gives "0", which differs, so the method returns true with
		/// the pair from With holding Value "0". A null pair or a null selection always returns
		/// false.
		/// </summary>
		private static bool CheckChanges(SetTopBoxSettingsPair originalSettingsPair,
			SettingsWrapper<int> currentSettingsPair, out SetTopBoxSettingsPair updatedSettingsPair)
		{
			if (originalSettingsPair != null && currentSettingsPair != null && originalSettingsPair.Value != currentSettingsPair.Value.ToString())
			{
				updatedSettingsPair = originalSettingsPair.With(i => i.Value, currentSettingsPair.Value.ToString());
				return true;
			}
			// The out value must be set on every path; null here means there is nothing to save.
			updatedSettingsPair = null;
			return false;
		}

		/// <summary>
		/// The current text is not checked for null, so a null current value against a non-null
		/// stored value counts as a change.
		/// </summary>
		private static bool CheckChanges(SetTopBoxSettingsPair originalSettingsPair,
			string currentSettings, out SetTopBoxSettingsPair updatedSettingsPair)
		{
			if (originalSettingsPair != null && originalSettingsPair.Value != currentSettings)
			{
				updatedSettingsPair = originalSettingsPair.With(i => i.Value, currentSettings);
				return true;
			}
			updatedSettingsPair = null;
			return false;
		}

		/// <summary>
		/// Runs the base disposal first, then dispatches a message to the store that clears the
		/// settings pairs.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			Store.Dispatch(new Redux.ClearSetTopBoxSettingsPairs.Msg());
		}
	}
}
