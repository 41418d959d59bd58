/*
 * Turns store state into the main menu's bindable properties and commands, and writes two user
 * preferences back as that state changes. The constructor does all the wiring: two CombineLatest
 * subscriptions watch navigation and guide filter state, projections of the store become read-only
 * reactive properties, and each command wraps the construction of a message. Every subscription
 * and property is added to Disposables, so they stay live until those disposables are released.
 * Apart from the store, the only dependency is dbFetcher, which is used solely to save guide
 * filter flags.
 */
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.ForYou;
using BrasaNo.ViewModel.Guide;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.Search;
using BrasaNo.ViewModel.Settings;
using static BrasaNo.ViewModel.Settings.Redux.UpdateDefaultGuideFilters.Handler;
using BrasaNo.ViewModel.Settings.Redux;
using static BrasaNo.ViewModel.Settings.Redux.UpdateStartupPage;
using BrasaNo.ViewModel.Tuner;
using BrasaNo.ViewModel.Vod;
using BrasaNo.ViewModel.WhatsHot;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Application
{
    /// <summary>
    /// View model for the app's main menu: exposes header data and section visibility from the
    /// store, and commands that dispatch navigation messages.
    /// </summary>
    public class MasterDetailViewModel :
        ViewModelBase
    {
        /// <summary>
        /// Each command is assigned once in the constructor through CreateCommand, with a lambda
        /// that builds a new message object each time it is called.
        /// </summary>
        public ReactiveCommand ShowRemoteCommand { get; }
        public ReactiveCommand ShowGuideCommand { get; }
        public ReactiveCommand ShowChannelGuideCommand { get; }
        public ReactiveCommand ShowCurrentlyWatchingCommand { get; }
        public ReactiveCommand ShowRecordingsCommand { get; }
        public ReactiveCommand ShowSearchCommand { get; }
        public ReactiveCommand ShowWhatsHotCommand { get; }
        public ReactiveCommand ShowSettingsCommand { get; }
        public ReactiveCommand ShowForYouCommand { get; }
        public ReactiveCommand ShowVodCommand { get; }
        /// <summary>
        /// Filled from ApplicationState.AppName; like the other Slim properties, it holds null
        /// until the store projection first emits.
        /// </summary>
        public IReadOnlyReactiveProperty<string>
            AppName
        { get; }

        public IReadOnlyReactiveProperty<string>
            AppVersion
        { get; }

        public IReadOnlyReactiveProperty<byte[]>
            ProviderLogoBytes
        { get; }

        /// <summary>
        /// Derived from the same logo bytes as ProviderLogoBytes rather than from a separate state
        /// field, so it changes whenever those bytes change.
        /// </summary>
        public IReadOnlyReactiveProperty<bool>
            ProviderLogoVisible
        { get; }

        /// <summary>
        /// Exposes the stored startup page, including any page dispatched by the remember-last-page
        /// subscription in the constructor.
        /// </summary>
        public IReadOnlyReactiveProperty<StartupPage>
            StartupPage
        { get; }

        public IReadOnlyReactiveProperty<bool>
            HasSetTopBoxes
        { get; }

        public IReadOnlyReactiveProperty<bool>
            AccountLoaded
        { get; }

        /// <summary>
        /// Version comparison treats an unset build part as lower than zero, so a two-part 21.1
        /// gives false, and a null version also gives false.
        /// </summary>
        public IReadOnlyReactiveProperty<bool>
            ShowForYou
        { get; }

        /// <summary>
        /// Passes AccountState.HasVod through unchanged.
        /// </summary>
        public IReadOnlyReactiveProperty<bool>
            ShowVod
        { get; }

        /// <summary>
        /// Each CombineLatest fires only after both of its sources have produced a value, so
        /// nothing is dispatched or saved until the page and its setting, or the flags and their
        /// setting, are both known.
        /// </summary>
        public MasterDetailViewModel(
            IStore<AppState> store,
            IDbFetcher dbFetcher)
            : base(store)
        {
            // Combines the current detail root with the remember-last-page setting, so turning the
            // setting on also records the page already open.
            Store
                .Project(i =>
                    i.NavigationState
                        .CurrentDetailRoot)
                .CombineLatest(
                    Store
                        .Project(i =>
                            i.ApplicationState
                                .RememberLastPage),
                    (currentDetailRoot, rememberLastPage) =>
                        (currentDetailRoot, rememberLastPage))
                .Subscribe(tuple =>
                {
                    // Each emission pairs the latest detail root with the latest setting, so a
                    // change to either one re-runs the mapping below.
                    var (currentDetailRoot, rememberLastPage) = tuple;
                    // With the setting off nothing is dispatched, so the stored startup page stays
                    // as it was.
                    if(rememberLastPage)
                    {
                        // Detail roots are matched by exact Type. A root outside this chain
                        // dispatches nothing and leaves the stored startup page unchanged.
                        if(currentDetailRoot == typeof(RemoteViewModel))
                        {
                            // The enum is written with its full namespace because, inside this
                            // class, the bare name StartupPage refers to the property, whose type
                            // is a reactive property rather than the enum. Msg comes in through
                            // the static using of UpdateStartupPage.
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.Remote));
                        }
                        else if(
                            currentDetailRoot == typeof(GuideViewModel)
                            || currentDetailRoot == typeof(TabletGuideViewModel))
                        {
                            // Phone and tablet guide pages both map to the single Guide startup
                            // page. For example, opening TabletGuideViewModel stores Guide.
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.Guide));
                        }
                        else if(currentDetailRoot == typeof(RecordingsViewModel))
                        {
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.Recordings));
                        }
                        else if (
                            currentDetailRoot == typeof(SearchViewModel)
                            || currentDetailRoot == typeof(TabletSearchViewModel))
                        {
                            // Search is merged the same way as the guide, so either search view
                            // model stores Search.
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.Search));
                        }
                        else if(currentDetailRoot == typeof(WhatsHotViewModel))
                        {
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.WhatsHot));
                        }
                        else if(currentDetailRoot == typeof(SettingsViewModel))
                        {
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.Settings));
                        }
                        else if(currentDetailRoot == typeof(CurrentlyTunedViewModel))
                        {
                            // The view model is named CurrentlyTuned, but the startup page it
                            // records is CurrentlyWatching, which matches
                            // ShowCurrentlyWatchingCommand below.
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.CurrentlyWatching));
                        }
                        else if(currentDetailRoot == typeof(ForYouViewModel))
                        {
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.ForYou));
                        }
                        else if(currentDetailRoot == typeof(VodViewModel))
                        {
                            Store.Dispatch(new Msg(BrasaNo.Common.StartupPage.Vod));
                        }
                    }
                })
                .AddTo(Disposables);

            // Persists the guide filter flags whenever they change while remembering is on, and
            // also once when remembering is switched on.
            Store
                .Project(i =>
                    i.GuideDataState
                        .ProgramGuideState
                        .FilterFlags)
                .CombineLatest(
                    Store
                        .Project(i =>
                            i.ApplicationState
                                .RememberGuideFilterFlags),
                    (filterFlags, rememberFilterFlags) =>
                        (filterFlags, rememberFilterFlags))
                .Subscribe(tuple =>
                {
                    // A change to either the flags or the remember setting triggers this handler.
                    var (filterFlags, rememberFilterFlags) = tuple;
                    if(rememberFilterFlags)
                    {
                        // The database write is handed to dbFetcher; the Succeeded message below
                        // is dispatched right after the call returns and does not depend on the
                        // contents of the callback.
                        dbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row is updated. If the table is
                            // empty, FirstOrDefault returns null and the next assignment throws.
                            var deviceConfiguration
                                = db.Table<DeviceConfiguration>()
                                    .FirstOrDefault();
                            
                            // The flags assigned here are the ones captured from this emission;
                            // the callback does not re-read them from the store.
                            deviceConfiguration
                                .GuideFilterFlags = filterFlags;

                            // Without this call, the new flags would be set only on the object
                            // read from the table.
                            db.Update(deviceConfiguration);
                        });

                        // The Succeeded message carries the same flags value and comes in through
                        // the static using of the UpdateDefaultGuideFilters handler.
                        Store.Dispatch(new Succeeded.Msg(filterFlags));
                    }
                })
                .AddTo(Disposables);

            // Slim read-only properties keep the last projected value and start with the type's
            // default, null here, until the first emission.
            AppName
                = Store
                    .Project(i => i.ApplicationState.AppName)
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // Follows ApplicationState.AppVersion the same way AppName follows its field.
            AppVersion
                = Store
                    .Project(i => i.ApplicationState.AppVersion)
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // Holds the raw logo bytes for the view. They may be null or empty, which
            // ProviderLogoVisible turns into false.
            ProviderLogoBytes
                = Store
                    .Project(i =>
                        i.AccountState.ProviderLogoBytes)
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // Hidden for both a null and a zero-length logo; for example, an empty array gives
            // false.
            ProviderLogoVisible
                = Store
                    .Project(i =>
                        i.AccountState.ProviderLogoBytes)
                    .Select(i => i != null && i.Length > 0)
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // Tracks the same state value that the first subscription writes through its startup
            // page messages.
            StartupPage
                = Store
                    .Project(i =>
                        i.ApplicationState.StartupPage)
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // True as soon as at least one home set-top box is in the state.
            HasSetTopBoxes
                = Store
                    .Project(i =>
                        i.SetTopBoxState.HomeSetTopBoxes)
                    .Select(i => i.Any())
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // Mirrors ApplicationState.AccountLoaded and stays false until the store emits.
            AccountLoaded
                = Store
                    .Project(i =>
                        i.ApplicationState.AccountLoaded)
                    .Select(i => i)
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // The For You section requires an IPTV version of 21.1.0 or higher. For example,
            // 21.0.9 gives false and 21.1.0 gives true.
            ShowForYou

                = Store
                    .Project(i => i.AccountState.IptvVersion)
                    .Select(i => i >= new Version(21, 1, 0))
                    .ToReadOnlyReactivePropertySlim()
                    .AddTo(Disposables);

            // This uses ToReadOnlyReactiveProperty, not the Slim variant used by the other
            // properties.
            ShowVod
                = Store
                    .Project(i =>
                        i.AccountState.HasVod)
                    .ToReadOnlyReactiveProperty()
                    .AddTo(Disposables);

            // Remote, guide, search, What's Hot, For You and VOD dispatch their own show messages.
            // The other commands set the detail page directly by view model type.
            ShowRemoteCommand
                = this.CreateCommand(() =>
                    new Redux.ShowRemote.Msg());

            // Unlike ShowChannelGuideCommand, this command names no view model type, so the choice
            // between the phone and tablet guide pages is not made here.
            ShowGuideCommand
                = this.CreateCommand(() =>
                    new Redux.ShowGuide.Msg());

            // ChannelGuideViewModel is not in the remember-last-page mapping, so opening it never
            // changes the stored startup page.
            ShowChannelGuideCommand
                = this.CreateCommand(() =>
                    new BrasaNo.ViewModel.Redux.SetDetail.Msg(
                        typeof(ChannelGuideViewModel)));

            // With remembering on, opening this page records CurrentlyWatching as the startup
            // page.
            ShowCurrentlyWatchingCommand
                = this.CreateCommand(() =>
                    new BrasaNo.ViewModel.Redux.SetDetail.Msg(
                        typeof(CurrentlyTunedViewModel)));

            // With remembering on, this page maps to the Recordings startup page through the first
            // subscription.
            ShowRecordingsCommand
                = this.CreateCommand(() =>
                    new BrasaNo.ViewModel.Redux.SetDetail.Msg(
                        typeof(RecordingsViewModel)));

            // Like the guide command, this leaves the phone or tablet choice out of this class;
            // either search view model records Search.
            ShowSearchCommand
                = this.CreateCommand(() =>
                    new Redux.ShowSearch.Msg());

            ShowWhatsHotCommand
                = this.CreateCommand(() =>
                    new Redux.ShowWhatsHot.Msg());

            // Settings is set directly and, with remembering on, is stored as the Settings startup
            // page.
            ShowSettingsCommand
                = this.CreateCommand(() =>
                    new BrasaNo.ViewModel.Redux.SetDetail.Msg(
                        typeof(SettingsViewModel)));

            // Nothing in this class ties this command to ShowForYou; the command is created
            // whatever the IPTV version is.
            ShowForYouCommand
                = this.CreateCommand(() =>
                    new Redux.ShowForYou.Msg());

            // The command is likewise created regardless of ShowVod, so any check on HasVod
            // happens outside the command itself.
            ShowVodCommand
                = this.CreateCommand(() =>
                    new Redux.ShowVod.Msg());
        }
    }
}
