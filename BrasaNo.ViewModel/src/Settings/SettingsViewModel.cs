/*
 * Builds the settings screen's state by projecting slices of the app store into reactive
 * properties and commands. Toggles and pickers read their value from the store and dispatch each
 * change back, so the store stays the single place where settings live. Pickers pair a fixed or
 * computed list of wrappers with a store value and look up the matching wrapper. A null match is
 * never dispatched. Commands build messages or run side effects from values read when they
 * execute, and every subscription is registered on Disposables so it ends with the view model.
 */
using RaltaTix.Redux;
using IS.Redux.Navigation;
using Humanizer;
using RaltaTix.Functional;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Settings.Wrappers;
using BrasaNo.ViewModel.Recordings.Models;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.Settings
{
    /// <summary>
    /// ViewModel for the Settings page.
    /// </summary>
    public class SettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// Each command is created in the constructor from a lambda. Any value it needs is read
        /// when it runs, not when it is built.
        /// </summary>
        public ReactiveCommand EditAccountNameCommand { get; }
        public ReactiveCommand EditDeviceNameCommand { get; }
        public ReactiveCommand EditFoldersCommand { get; }
        public ReactiveCommand ShowAccountManagementCommand { get; }
        public ReactiveCommand ShowManageDevicesCommand { get; }
        public ReactiveCommand RefreshAllDataCommand { get; }
        public ReactiveCommand SignOutCommand { get; }
        public ReactiveCommand SubmitFeedbackCommand { get; }
        public ReactiveCommand SendLogCommand { get; }
        public ReactiveCommand ShowHelpCommand { get; }

        public ReadOnlyReactiveProperty<bool> CanManageDevices { get; }

        /// <summary>
        /// Two-way settings: each starts false, follows the store value, and sends any change back
        /// as a message.
        /// </summary>
        public ReactiveProperty<bool> UseHapticFeedback { get; }
        public ReactiveProperty<bool> UseHdPlus { get; }
        public ReactiveProperty<bool> AllowPictureInPicture { get; }
        public ReactiveProperty<bool> GroupRecordings { get; }

        /// <summary>
        /// Read-only mirrors of store state. Each holds its latest value for binding.
        /// </summary>
        public IReadOnlyReactiveProperty<int> AccountsCount { get; }
        public IReadOnlyReactiveProperty<int> FoldersCount { get; }
        public IReadOnlyReactiveProperty<string> AppVersion { get; }
        public IReadOnlyReactiveProperty<string> AccountId { get; }
        public IReadOnlyReactiveProperty<string> AccountName { get; }
        public IReadOnlyReactiveProperty<string> DeviceName { get; }
        public IReadOnlyReactiveProperty<bool> ShowHelp { get; }

        /// <summary>
        /// Theme, CurrentTimeout, StartupPage and DisplayedGuideHours hold an item from the
        /// matching list property, or null when the stored value has no entry there.
        /// </summary>
        public IReactiveProperty<ThemeWrapper> Theme { get; }
        public IReadOnlyReactiveProperty<ImmutableList<ThemeWrapper>> Themes { get; }
        public IReadOnlyReactiveProperty<bool> ExtendedInactivityAllowed { get; }

        public IReactiveProperty<TimeoutWrapper> CurrentTimeout { get; }
        public IReadOnlyReactiveProperty<ImmutableList<TimeoutWrapper>> Timeouts { get; }

        public ReactiveProperty<bool> RememberGuideFilters { get; }
        public IReadOnlyReactiveProperty<GuideFilterFlags> GuideFilters { get; }

        public ReactiveProperty<bool> RememberStartupPage { get; }
        public ReactiveProperty<StartupPageWrapper> StartupPage { get; }
        public IReadOnlyReactiveProperty<List<StartupPageWrapper>> StartupPages { get; }
        public ReactiveProperty<GuideHoursWrapper> DisplayedGuideHours { get; }
        public IReadOnlyReactiveProperty<List<GuideHoursWrapper>> DisplayedGuideHoursCollection { get; }
        public ReactiveCommand ToggleDisplayTorralixUrlCommand { get; }
        public IReactiveProperty<bool> DisplayTorralixUrl { get; }

        public IReadOnlyReactiveProperty<string> TorralixUrl { get; }
        public IReadOnlyReactiveProperty<bool> ShowDiskSpace { get; }
        public IReadOnlyReactiveProperty<string> DiskSpace { get; }

        public SettingsViewModel(IStore<AppState> store, IDevice device, IFeatureValidator featureValidator) : base(store)
        {
            // Observables
            var isTablet = Observable.Return(device.IsTablet).Replay(1).RefCount();
            // These three slim properties keep the latest login token, user name and streaming
            // flag. RefreshAllDataCommand can then read them when it runs.
            var loginTokenSlim = Store.Project(i => i.AccountState.LoginToken).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var userNameSlim = Store.Project(i => i.AccountState.UserName).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var hasStreamingSlim = Store.Project(i => i.AccountState.HasStreaming).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // The feature check runs on every IptvVersion emission. It reads false until the first
            // one arrives.
            CanManageDevices = Store.Project(i => i.AccountState.IptvVersion).Select(featureValidator.IsValidForManageDevices)
                .ToReadOnlyReactiveProperty(false).AddTo(Disposables);

            UseHapticFeedback = Store.Project(i => i.ApplicationState.UseHapticFeedback)
                .ToReactiveProperty(false).AddTo(Disposables);
            // The property's default mode skips repeated equal values. A store update is therefore
            // dispatched back at most once, not in an endless loop.
            UseHapticFeedback.Subscribe(useHapticFeedback => Store.Dispatch(new Redux.UpdateUseHapticFeedback.Msg(useHapticFeedback))).AddTo(Disposables);

            UseHdPlus = Store.Project(i => i.ApplicationState.UseHdPlus).ToReactiveProperty(false).AddTo(Disposables);
            UseHdPlus.Subscribe(useHdPlus => Store.Dispatch(new Redux.UpdateUseHdPlus.Msg(useHdPlus))).AddTo(Disposables);

            AppVersion = Store.Project(i => i.ApplicationState.AppVersion).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            AccountId = Store.Project(i => i.AccountState.Id).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            AccountName = Store.Project(i => i.AccountState.Name).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            DeviceName = Store.Project(i => i.ApplicationState.DeviceName).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // Counts the Accounts collection, not the accounts that match the current user.
            AccountsCount = Store.Project(i => i.ApplicationState.Accounts)
                            .Select(i => i.Count).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // Folders are flattened across every group and counted once per name. For example,
            // groups holding [x, y] and [y, z] give x, y, z, so the count is 3.
            FoldersCount = Store.Project(i => i.FolderState.Folders.SelectMany(g => g.Value).ToList().DistinctBy(f => f.Name).ToList()).Select(i => i.Count).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // A fixed list of wrappers for 1, 2, 3 and 4 hours.
            DisplayedGuideHoursCollection = Observable.Return(Enumerable.Range(1, 4).Select(i => new GuideHoursWrapper(i)).ToList()).ToReactiveProperty().AddTo(Disposables);
            // A stored hour count outside 1 to 4, such as 6, finds no wrapper and yields null.
            DisplayedGuideHours = Store.Project(i => i.ApplicationState.GuideHoursDisplayed).CombineLatest(DisplayedGuideHoursCollection, (displayedGuideHours, displayedGuideHoursList) => displayedGuideHoursList.FirstOrDefault(i => i.Hours == displayedGuideHours)).ToReactiveProperty().AddTo(Disposables);

            // Null is filtered out, so an out-of-range stored value is left as it is rather than
            // overwritten.
            DisplayedGuideHours.Where(i => i != null).Subscribe(hoursWrapper => Store.Dispatch(new Redux.UpdateDisplayedGuideHours.Msg(hoursWrapper.Hours))).AddTo(Disposables);

            // Wraps every member of the Theme enum, in the order Enum.GetValues returns them.
            Themes = Observable.Return(((Theme[])(Enum.GetValues(typeof(Theme)))).Cast<Theme>().Select(th => new ThemeWrapper(th)).ToImmutableList()).ToReactiveProperty().AddTo(Disposables);
            // FirstOrDefault can yield null if the stored theme is not an enum member, and the
            // null filter below keeps that from being dispatched.
            Theme = Themes.CombineLatest(Store.Project(i => i.ApplicationState.Theme), (themes, selectedTheme) => themes.FirstOrDefault(i => i.Theme == selectedTheme)).ToReactiveProperty().AddTo(Disposables);
            Theme.Where(i => i != null).Subscribe(wrapper => Store.Dispatch(new Redux.SaveTheme.Msg(wrapper.Theme))).AddTo(Disposables);

            // Every AccountState emission maps to true. The value is false only before the first
            // emission.
            ExtendedInactivityAllowed = Store.Project(i => i.AccountState)
                .Select(i => true)
                .ToReadOnlyReactiveProperty(false).AddTo(Disposables);

            // Lists every InactivityTimeout member as a wrapper, built the same way as the theme
            // list.
            Timeouts = Observable.Return(((InactivityTimeout[])(Enum.GetValues(typeof(InactivityTimeout)))).Cast<InactivityTimeout>().Select(th => new TimeoutWrapper(th)).ToImmutableList()).ToReactiveProperty().AddTo(Disposables);
            // Same pattern as the theme: a stored timeout that is not in the enum gives a null
            // wrapper, and the null filter below keeps that from being dispatched.
            CurrentTimeout = Timeouts.CombineLatest(Store.Project(i => i.ApplicationState.TimeoutSetting), (timeouts, selectedTimeout) => timeouts.FirstOrDefault(i => i.Value == selectedTimeout)).ToReactiveProperty().AddTo(Disposables);
            CurrentTimeout.Where(i => i != null).Subscribe(wrapper => Store.Dispatch(new Redux.SaveTimeout.Msg(wrapper.Value))).AddTo(Disposables);
            GuideFilters = Store.Project(i => i.ApplicationState.GuideFilters).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            // Same two-way pattern as the other toggles.
            RememberGuideFilters = Store.Project(i => i.ApplicationState.RememberGuideFilterFlags).ToReactiveProperty(false).AddTo(Disposables);
            RememberGuideFilters.Subscribe(remember => Store.Dispatch(new Redux.UpdateRememberGuideFilters.Msg(remember))).AddTo(Disposables);

            AllowPictureInPicture = Store.Project(i => i.ApplicationState.AllowPictureInPicture).ToReactiveProperty(false).AddTo(Disposables);
            AllowPictureInPicture.Subscribe(allow => Store.Dispatch(new Redux.UpdateAllowPictureInPicture.Msg(allow))).AddTo(Disposables);

            GroupRecordings = Store.Project(i => i.ApplicationState.GroupRecordings).ToReactiveProperty(false).AddTo(Disposables);
            // This toggle dispatches a message from the Guide namespace rather than the settings
            // one.
            GroupRecordings.Subscribe(grouped => Store.Dispatch(new Guide.Redux.ToggleGroupRecordings.Msg(grouped))).AddTo(Disposables);

            // Rebuilds the offered startup pages whenever the home set-top boxes or the account
            // state change. The device type is fixed for the life of the view model.
            StartupPages = Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes).CombineLatest(
                    isTablet, Store.Project(i => i.AccountState), (setTopBoxes, isTablet, accountState) =>
                {
                    // Starts from every StartupPage member. Distinct collapses members that share
                    // a value, and the two full-screen guide pages are never offered.
                    var pages = ((StartupPage[])(Enum.GetValues(typeof(StartupPage)))).Distinct().ToList().Freeze()
                        .Where(i => i != BrasaNo.Common.StartupPage.FULLGRID && i != BrasaNo.Common.StartupPage.FULLGUIDE);
                    
                    // Tablets never offer Home.
                    if (isTablet)
                    {
                        pages = pages.Remove(BrasaNo.Common.StartupPage.Home);
                    }
                    // With IptvVersion 21.1.0 or later, GUIDEGRID is dropped and GUIDEBAR kept. A
                    // null account or version makes the comparison false, so GUIDEBAR is dropped
                    // instead.
                    if (accountState?.IptvVersion >= new Version(21, 1, 0))
                    {
                        pages = pages.Remove(BrasaNo.Common.StartupPage.GUIDEGRID);
                    }
                    else
                    {
                        pages = pages.Remove(BrasaNo.Common.StartupPage.GUIDEBAR);
                    }

                    // UniversalMediaPortal is offered only when HasVod is true. A null account or
                    // a null flag both remove it.
                    if (accountState?.HasVod != true)
                    {
                        pages = pages.Remove(BrasaNo.Common.StartupPage.UniversalMediaPortal);
                    }
                    // With no home set-top boxes, Home is dropped as well. For example, a tablet
                    // on 22.0 without VOD or boxes keeps neither Home, GUIDEGRID nor
                    // UniversalMediaPortal.
                    if (!setTopBoxes.Any())
                    {
                        var withoutHome = pages.Where(i => i != BrasaNo.Common.StartupPage.Home);
                        return withoutHome.Select(i => new StartupPageWrapper(i)).ToList();
                    }

                    return pages.Select(i => new StartupPageWrapper(i)).ToList();
                })
                // A new list only when the offered pages change: the picker drops its selection
                // whenever its items are replaced.
                .DistinctUntilChanged(pages => string.Join(",", pages.Select(i => i.Page)))
                .ToReadOnlyReactivePropertySlim();

            StartupPages.AddTo(Disposables);

            // Finds the wrapper for the stored startup page among the pages offered right now.
            StartupPage = StartupPages.CombineLatest(Store.Project(i => i.ApplicationState.StartupPage),
                    (startupPages, startupPage) =>
                    {
                        // A stored Home that is no longer offered falls back to GUIDE. The
                        // subscription below then dispatches GUIDE, replacing Home in the store.
                        if (startupPage == BrasaNo.Common.StartupPage.Home)
                        {
                            if (startupPages.All(i => i.Page != BrasaNo.Common.StartupPage.Home))
                            {
                                return startupPages.FirstOrDefault(i => i.Page == BrasaNo.Common.StartupPage.GUIDE);
                            }
                        }
                        // Any other stored page not in the list gives null, which is never
                        // dispatched.
                        return startupPages.FirstOrDefault(i => i.Page == startupPage);
                    }
                ).ToReactiveProperty()
                .AddTo(Disposables);

            RememberStartupPage = Store.Project(i => i.ApplicationState.RememberLastPage).ToReactiveProperty(false).AddTo(Disposables);
            RememberStartupPage.Subscribe(remember => Store.Dispatch(new Redux.UpdateRememberLastPage.Msg(remember))).AddTo(Disposables);

            StartupPage.Where(i => i != null).Subscribe(pageWrapper => Store.Dispatch(new Redux.UpdateStartupPage.Msg(pageWrapper.Page))).AddTo(Disposables);

            // Held only in this view model and starts hidden on each visit. The toggle command
            // flips it and nothing writes it to the store.
            DisplayTorralixUrl = Observable.Return(false).ToReactiveProperty().AddTo(Disposables);

            TorralixUrl = Store.Project(i => i.AccountState.TorralixUrl).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            ToggleDisplayTorralixUrlCommand = this.CreateCommand(() => DisplayTorralixUrl.Value = !DisplayTorralixUrl.Value);

            // Shown only when disk space exists and is marked Valid. A null value hides it.
            ShowDiskSpace = Store.Project(i => i.RecordingsState.DiskSpace).Select(diskSpace => diskSpace?.Valid ?? false).ToReadOnlyReactiveProperty(false).AddTo(Disposables);
            DiskSpace = Store.Project(i => i.RecordingsState.DiskSpace).CombineLatest(Store.Project(i => i.AccountState),
                    (diskSpace, account) =>
                    {
                        // The hours-and-percent text is used only for valid disk space on an
                        // account whose HasPackage check passes for that package at 4.0.26.
                        // Otherwise only the percent is shown, with missing numbers taken as 0.
                        if (diskSpace?.Valid == true && account?.HasPackage("innovative-cdvr", new Version(4, 0, 26)) == true)
                        {
                            // FormatWith fills the resource's placeholders in order: free percent
                            // first, then free hours.
                            return AppResources.FreeSpaceHours.FormatWith(diskSpace?.FreeSpacePercent ?? 0, diskSpace?.FreeHours ?? 0);
                        }
                        return AppResources.FreeSpacePercent.FormatWith(diskSpace?.FreeSpacePercent ?? 0);
                    })
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            // Worked out once at construction. Help is hidden when the white-label URL is empty or
            // equals the disabled marker.
            ShowHelp = Observable.Return(WhiteLabelResources.HelpUrl != "HELPURLDISABLED" && !string.IsNullOrEmpty(WhiteLabelResources.HelpUrl)).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // The saved account whose SubscriberId matches the current account Id, or null when
            // none matches.
            var selectedAccount = Store.Project(i => i.AccountState.Id)
                .CombineLatest(Store.Project(i => i.ApplicationState.Accounts), 
                (subscriberId, accounts) => accounts.FirstOrDefault(i => i.SubscriberId == subscriberId)).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // The account and device name are read when the command executes. A null account can
            // therefore reach these messages.
            EditAccountNameCommand = this.CreateCommand(() => new Redux.UpdateAccountName.Msg(selectedAccount.Value));
            EditDeviceNameCommand = this.CreateCommand(() => new Redux.EditDeviceName.Msg(selectedAccount.Value, DeviceName.Value));
            EditFoldersCommand = this.CreateCommand(() => new Recordings.Folders.Redux.ShowFoldersList.Msg());

            // Takes a snapshot of the current account, device name and the three slim values at
            // the moment of the tap.
            RefreshAllDataCommand = this.CreateCommand(() => new Application.Redux.RefreshAllData.Msg(selectedAccount.Value, DeviceName.Value, hasStreamingSlim.Value, userNameSlim.Value, loginTokenSlim.Value));

            ShowAccountManagementCommand = this.CreateCommand(() => new Account.Redux.ShowAccountManagement.Msg());
            ShowManageDevicesCommand = this.CreateCommand(() => new Account.Redux.ShowManageDevices.Msg());

            SignOutCommand = this.CreateCommand(() => new Account.Redux.SignOutUser.Msg(false));
            SubmitFeedbackCommand = this.CreateCommand(() => new Redux.ShowSubmitFeedback.Msg());
            SendLogCommand = this.CreateCommand(() =>
            {
                // The log request goes out through MessagingCenter under the SENDLOG key, with
                // this view model as sender.
                MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("User Initiated"));
                // The notification is dispatched right after the send, without waiting for any
                // result from it.
                Store.Dispatch(new ViewModel.Redux.ShowNotification.Msg(AppResources.SentLog));
            });

            // Async lambda. Failures are caught inside it, so they do not escape the command.
            ShowHelpCommand = this.CreateCommand(async () =>
            {
                try
                {
                    // A malformed URL fails in the Uri constructor, and a launch failure fails in
                    // OpenAsync. Both land in the catch below.
                    await Xamarin.Essentials.Launcher.OpenAsync(new Uri(WhiteLabelResources.HelpUrl));
                }
                catch (Exception hpEx)
                {
                    // The exception is logged in full. The user sees a short prefix followed by
                    // the exception message.
                    BrasaNo.Common.Logger.Output.WriteLine(hpEx);
                    Store.Dispatch(new Application.Redux.ShowError.Msg("Unable to open help link. " + hpEx.Message));
                }
            });
        }
    }
}
