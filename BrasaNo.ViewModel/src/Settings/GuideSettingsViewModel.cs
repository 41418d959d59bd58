/*
 * Backs a TV guide settings screen. It reads six guide-related settings pairs for the selected
 * set-top box from the Redux store, pairs each one with an option list (fixed, or based on the box
 * model for rows), and holds the user's choice in a writable property. Each stored pair is
 * compared with the current choice, and the pairs that differ are collected into a change list.
 * That list turns the Save command on or off and is its message payload. Save is the only state
 * action offered, and disposal dispatches a message that clears the settings pairs from the store.
 */
#region using

using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using Humanizer;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Settings.Models;
using static BrasaNo.ViewModel.Settings.Redux.SaveSetTopBoxSettings;
using BrasaNo.ViewModel.Settings.Wrappers;
using Reactive.Bindings;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;

#endregion

namespace BrasaNo.ViewModel.Settings
{
    /// <summary>
    /// Exposes its actions through StateActions to satisfy IReduxItemsVM; every other public member
    /// is a selection/options pair that the view binds to.
    /// </summary>
    public class GuideSettingsViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        #region command & properties

        /// <summary>
        /// Built in the constructor from the change list, so it can only be assigned after every
        /// setting property exists.
        /// </summary>
        public ReactiveCommand SaveCommand { get; }

        #region after changing channel

        /// <summary>
        /// Each setting has the same two parts: a writable selected wrapper and a read-only list of
        /// choices. The wrapper's int Value is what gets written back to the store, as a string,
        /// when it differs from the stored pair.
        /// </summary>
        public IReactiveProperty<SettingsWrapper<int>> AfterChangingChannel { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> AfterChangingChannelOptions { get; }

        #endregion

        #region persistent filter

        public IReactiveProperty<SettingsWrapper<int>> PersistentFilter { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> PersistentFilterOptions { get; }

        #endregion

        #region number of rows

        public IReactiveProperty<SettingsWrapper<int>> NumberOfRows { get; }
        /// <summary>
        /// Unlike the other option lists, this one depends on the selected box's model and stays
        /// empty until a box is found.
        /// </summary>
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> AvailableRows { get; }

        #endregion

        #region number of columns

        public IReactiveProperty<SettingsWrapper<int>> NumberOfColumns { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> AvailableColumns { get; }

        #endregion

        #region inactivity timeout

        public IReactiveProperty<SettingsWrapper<int>> InactivityTimeout { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> InactivityTimeoutOptions { get; }

        #endregion

        #region scrolling behavior

        public IReactiveProperty<SettingsWrapper<int>> ScrollingBehavior { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> ScrollingBehaviorOptions { get; }

        #endregion

        #endregion

        #region action

        /// <summary>
        /// Holds a single Save action wired to SaveCommand.
        /// </summary>
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

        #endregion

        #region ctor

        /// <summary>
        /// All wiring happens here, and the order matters. Option lists must exist before
        /// MatchOption reads them, every selection property must exist before the change list
        /// combines them, and the change list must exist before SaveCommand and StateActions use
        /// it. Moving a block earlier would dereference a property that is still null.
        /// </summary>
        public GuideSettingsViewModel(IStore<AppState> store) : base(store)
        {
            #region loading setTopBox

            // Shared by the six FindPair chains below. Replay(1) hands the latest pairs list to
            // each later subscriber, and RefCount keeps one upstream subscription while any of
            // them is alive. It disconnects once all of them are disposed.
            var setTopBoxSettingsPairsState = Store.Project(i => i.SettingsState.SettingsPairs)
                                                   .Replay(1)
                                                   .RefCount();

            // Recomputed whenever either the home box list or the selected id changes.
            // FirstOrDefault yields null when no box has that id, for example when the id is set
            // before the box list arrives.
            var selectedSetTopBox = Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes)
                                         .CombineLatest(Store.Project(i => i.SettingsState.SelectedSetTopBoxId), (setTopBoxes, setTopBoxId) => setTopBoxes.FirstOrDefault(i => i.Id == setTopBoxId))
                                         .ToReadOnlyReactivePropertySlim()
                                         .AddTo(Disposables);

            #endregion
            
            #region load after changing channel settings pair

            // A single constant list wrapped in a property so it can be consumed like the
            // store-driven rows list. 0 and 1 are the values written back for the two choices.
            AfterChangingChannelOptions = Observable.Return(new List<SettingsWrapper<int>>
                                                            {
                                                                new SettingsWrapper<int>(0, AppResources.KeepGuideOpen),
                                                                new SettingsWrapper<int>(1, AppResources.CloseGuide)
                                                            }.ToImmutableList())
                                                    .ToReactiveProperty()
                                                    .AddTo(Disposables);

            // Holds the stored pair as it currently is in the store. It is the "original" side of
            // the change check below, so it must stay separate from the user-editable selection.
            var afterChangingChannelPairState = setTopBoxSettingsPairsState.FindPair("ALREVEX_GUIDE_EXIT_ON_TUNE")
                                                                           .ToReadOnlyReactivePropertySlim()
                                                                           .AddTo(Disposables);

            // The MatchOption output over the options and the stored pair seeds a writable
            // property. If the store pushes a new pair later, ToReactiveProperty overwrites
            // whatever the user picked with the newly matched option.
            AfterChangingChannel = AfterChangingChannelOptions.MatchOption(afterChangingChannelPairState)
                                                               .ToReactiveProperty()
                                                               .AddTo(Disposables);

            #endregion

            #region load persistent filter settings pair

            // Same constant-list pattern as above, with 0 for No and 1 for Yes.
            PersistentFilterOptions = Observable.Return(new List<SettingsWrapper<int>>
                                                        {
                                                            new SettingsWrapper<int>(0, AppResources.No),
                                                            new SettingsWrapper<int>(1, AppResources.Yes)
                                                        }.ToImmutableList())
                                                .ToReactiveProperty()
                                                .AddTo(Disposables);

            var persistentFilterPairState = setTopBoxSettingsPairsState.FindPair("ALREVEX_GUIDE_PERSISTENT_FILTER")
                                                                       .ToReadOnlyReactivePropertySlim()
                                                                       .AddTo(Disposables);

            PersistentFilter = PersistentFilterOptions.MatchOption(persistentFilterPairState)
                                                      .ToReactiveProperty()
                                                      .AddTo(Disposables);

            #endregion

            #region load number of rows settings pair

            // Null boxes are filtered out, so until a box matches the selected id this keeps its
            // last list. At the very start that is the Empty list given below. A later id that
            // matches nothing also leaves the previous box's rows in place.
            AvailableRows = selectedSetTopBox.Where(setTopBox => setTopBox != null)
                                             .Select(setTopBox =>
                                             {
                                                 // 3 to 6 rows are offered for every model.
                                                 var availableOptions = new List<int>
                                                                        {
                                                                            3,
                                                                            4,
                                                                            5,
                                                                            6
                                                                        };

                                                 // Model is compared with the current culture,
                                                 // ignoring case, so "a125" counts the same as
                                                 // "A125". A box of any of these six models is
                                                 // offered only 3 to 6 rows. Any other model also
                                                 // gets 7 and 8. This assumes Model is non-null,
                                                 // because calling Equals on a null string throws.
                                                 if (!setTopBox.Model.Equals("A125", StringComparison.CurrentCultureIgnoreCase) &&
                                                     !setTopBox.Model.Equals("A130", StringComparison.CurrentCultureIgnoreCase) &&
                                                     !setTopBox.Model.Equals("A530", StringComparison.CurrentCultureIgnoreCase) &&
                                                     !setTopBox.Model.Equals("ADB3800", StringComparison.CurrentCultureIgnoreCase) &&
                                                     !setTopBox.Model.Equals("Amino450", StringComparison.CurrentCultureIgnoreCase) &&
                                                     !setTopBox.Model.Equals("Amino500", StringComparison.CurrentCultureIgnoreCase))
                                                 {
                                                     availableOptions.Add(7);
                                                     availableOptions.Add(8);
                                                 }

                                                 // Labels combine the number with the Rows resource.
                                                 // For example, 7 becomes "7 " followed by that
                                                 // resource text.
                                                 return availableOptions.Select(i => new SettingsWrapper<int>(i, $"{i} {AppResources.Rows}"))
                                                                        .ToImmutableList();
                                             })
                                             .ToReadOnlyReactiveProperty(ImmutableList<SettingsWrapper<int>>.Empty)
                                             .AddTo(Disposables);

            // Because AvailableRows can change with the box, the rows selection below is rematched
            // whenever either the stored pair or the row list changes.
            var numberOfRowsPairState = setTopBoxSettingsPairsState.FindPair("ALREVEX_GRID_GUIDE_NUM_ROWS")
                                                                   .ToReadOnlyReactivePropertySlim()
                                                                   .AddTo(Disposables);

            NumberOfRows = AvailableRows.MatchOption(numberOfRowsPairState)
                                        .ToReactiveProperty()
                                        .AddTo(Disposables);

            #endregion

            #region load number of columns settings pair

            // Columns do not depend on the box model: 3 to 6 is always offered.
            AvailableColumns = Observable.Return(new List<SettingsWrapper<int>>{new SettingsWrapper<int>(3, $"3 {AppResources.Columns}"), new SettingsWrapper<int>(4, $"4 {AppResources.Columns}"), new SettingsWrapper<int>(5, $"5 {AppResources.Columns}"), new SettingsWrapper<int>(6, $"6 {AppResources.Columns}")}.ToImmutableList())
                                         .ToReactiveProperty()
                                         .AddTo(Disposables);

            var numberOfColumnsPairState = setTopBoxSettingsPairsState.FindPair("ALREVEX_GRID_GUIDE_NUM_COLUMNS")
                                                                      .ToReadOnlyReactivePropertySlim()
                                                                      .AddTo(Disposables);

            NumberOfColumns = AvailableColumns.MatchOption(numberOfColumnsPairState)
                                              .ToReactiveProperty()
                                              .AddTo(Disposables);

            #endregion

            #region load inactivity timeout settings pair

            // The values are seconds, and 0 is placed last so its label sits at the end of the
            // list.
            InactivityTimeoutOptions = Observable.Return(new List<int>
                                                         {
                                                             1,
                                                             2,
                                                             3,
                                                             4,
                                                             5,
                                                             6,
                                                             7,
                                                             8,
                                                             9,
                                                             10,
                                                             15,
                                                             30,
                                                             45,
                                                             60,
                                                             120,
                                                             0
                                                         }.Select(i =>
                                                         {
                                                             // Labels are chosen in three cases. 0 gives Never. 1
                                                             // to 45 use the Second resource quantified by
                                                             // Humanizer, so 45 becomes the Second text with 45.
                                                             // Values of 60 and up are shown in minutes through
                                                             // integer division: 60 becomes Minute quantified
                                                             // with 1, and 120 becomes Minute quantified with 2.
                                                             // The stored value is still the seconds count.
                                                             return new SettingsWrapper<int>(i, i < 60 
                                                                                                    ? i == 0 
                                                                                                          ? AppResources.Never 
                                                                                                          : AppResources.Second.ToQuantity(i) 
                                                                                                    : AppResources.Minute.ToQuantity(i/60));
                                                         })
                                                          .ToImmutableList())
                                                 .ToReactiveProperty()
                                                 .AddTo(Disposables);

            // The stored timeout pair is matched against the second counts above, not the minute
            // labels.
            var inactivityTimeoutPairState = setTopBoxSettingsPairsState.FindPair("ALREVEX_GRID_GUIDE_TIMEOUT")
                                                                        .ToReadOnlyReactivePropertySlim()
                                                                        .AddTo(Disposables);

            InactivityTimeout = InactivityTimeoutOptions.MatchOption(inactivityTimeoutPairState)
                                                        .ToReactiveProperty()
                                                        .AddTo(Disposables);

            #endregion

            #region load scrolling behavior settings pair

            // Constant choice list, with 0 for channel-by-channel and 1 for page-by-page
            // scrolling.
            ScrollingBehaviorOptions = Observable.Return(new List<SettingsWrapper<int>>
                                                         {
                                                             new SettingsWrapper<int>(0, AppResources.ChannelByChannel),
                                                             new SettingsWrapper<int>(1, AppResources.PageByPage)
                                                         }.ToImmutableList())
                                                 .ToReactiveProperty()
                                                 .AddTo(Disposables);

            var scrollingBehaviorPairState = setTopBoxSettingsPairsState.FindPair("ALREVEX_GRID_GUIDE_SCROLL_BEHAVIOR")
                                                                        .ToReadOnlyReactivePropertySlim()
                                                                        .AddTo(Disposables);

            ScrollingBehavior = ScrollingBehaviorOptions.MatchOption(scrollingBehaviorPairState)
                                                        .ToReactiveProperty()
                                                        .AddTo(Disposables);

            #endregion

            #region check changes

            // Sources alternate between a stored pair and the current selection for the same
            // setting. The twelve lambda parameters must stay in exactly this order, because a
            // swap would compare one setting's pair with another setting's selection.
            // CombineLatest emits only after all twelve sources have produced a value. It then
            // re-runs on every change to any of them.
            var changedSettingsList = afterChangingChannelPairState.CombineLatest(AfterChangingChannel,
                                                                                  persistentFilterPairState,
                                                                                  PersistentFilter,
                                                                                  numberOfRowsPairState,
                                                                                  NumberOfRows,
                                                                                  numberOfColumnsPairState,
                                                                                  NumberOfColumns,
                                                                                  inactivityTimeoutPairState,
                                                                                  InactivityTimeout,
                                                                                  scrollingBehaviorPairState,
                                                                                  ScrollingBehavior,
                                                                                  (originalAfterChangingChannel, currentAfterChangingChannel,
                                                                                   originalPersistentFilter, currentPersistentFilter,
                                                                                   originalNumberOfRows, currentNumberOfRows,
                                                                                   originalNumberOfColumns, currentNumberOfColumns,
                                                                                   originalInactivityTimeout, currentInactivityTimeout,
                                                                                   originalScrollingBehavior, currentScrollingBehavior) =>
                                                     {
                                                         // Entries are added in a fixed setting order, one
                                                         // per setting whose selection differs from its
                                                         // stored value. When the store's pair catches up
                                                         // with the selection, that entry drops out on the
                                                         // next emission.
                                                         var result = new List<SetTopBoxSettingsPair>();

                                                         // The same out variable is reused by each later
                                                         // check. It is only read when CheckChanges returns
                                                         // true, and in that case it has just been set.
                                                         if (CheckChanges(originalAfterChangingChannel, currentAfterChangingChannel, out var updatedSettingsPair))
                                                         {
                                                             result.Add(updatedSettingsPair);
                                                         }

                                                         if (CheckChanges(originalPersistentFilter, currentPersistentFilter, out updatedSettingsPair))
                                                         {
                                                             result.Add(updatedSettingsPair);
                                                         }

                                                         if (CheckChanges(originalNumberOfRows, currentNumberOfRows, out updatedSettingsPair))
                                                         {
                                                             result.Add(updatedSettingsPair);
                                                         }

                                                         if (CheckChanges(originalNumberOfColumns, currentNumberOfColumns, out updatedSettingsPair))
                                                         {
                                                             result.Add(updatedSettingsPair);
                                                         }

                                                         if (CheckChanges(originalInactivityTimeout, currentInactivityTimeout, out updatedSettingsPair))
                                                         {
                                                             result.Add(updatedSettingsPair);
                                                         }

                                                         if (CheckChanges(originalScrollingBehavior, currentScrollingBehavior, out updatedSettingsPair))
                                                         {
                                                             result.Add(updatedSettingsPair);
                                                         }

                                                         // An empty list means nothing differs. The Empty
                                                         // initial value below also keeps the list empty
                                                         // until all sources have emitted, so Save starts
                                                         // disabled.
                                                         return result.ToImmutableList();
                                                     })
                                                    .ToReadOnlyReactivePropertySlim(ImmutableList<SetTopBoxSettingsPair>.Empty)
                                                    .AddTo(Disposables);

            #endregion

            #region save command

            // The Msg is built when the command runs, so it carries the box selected at that
            // moment and the latest change list. The enabling observable is true exactly when at
            // least one setting differs from the store.
            SaveCommand = this.CreateCommand(() => new Msg(selectedSetTopBox.Value, changedSettingsList.Value),
                                              changedSettingsList.Select(i => i.Any()));

            #endregion

            #region state actions

            // A one-element array of actions exposed as a constant property. The Save action's
            // text argument is an empty string.
            StateActions = Observable.Return(new[]
                                             {
                                                 new StateAction(SaveCommand, StateActionType.Save, "")
                                             })
                                     .ToReactiveProperty()
                                     .AddTo(Disposables);

            #endregion
        }
        #endregion

        /// <summary>
        /// Compares textually. The stored pair's string Value is checked against the selected int
        /// converted with ToString. For example, stored "5" with selection 6 gives "6" != "5", so
        /// the method returns true with a copy of the pair whose Value is "6". Stored "5" with
        /// selection 5 returns false. If either side is null, for instance before a match exists,
        /// it returns false and outputs null.
        /// </summary>
        private static bool CheckChanges(SetTopBoxSettingsPair originalSettingsPair, SettingsWrapper<int> currentSettingsPair, out SetTopBoxSettingsPair updatedSettingsPair)
        {
            if (originalSettingsPair != null && currentSettingsPair != null)
            {
                if (originalSettingsPair.Value != currentSettingsPair.Value.ToString())
                {
                    // With produces an updated pair and leaves originalSettingsPair as it was, so
                    // the stored side stays unchanged for later comparisons.
                    updatedSettingsPair = originalSettingsPair.With(i => i.Value, currentSettingsPair.Value.ToString());

                    return true;
                }
            }

            updatedSettingsPair = null;

            return false;
        }

        /// <summary>
        /// Base disposal runs first. A ClearSetTopBoxSettingsPairs message is then dispatched, so
        /// the settings pairs this screen read do not outlive the view model in the store.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            Store.Dispatch(new Redux.ClearSetTopBoxSettingsPairs.Msg());
        }
    }
}
