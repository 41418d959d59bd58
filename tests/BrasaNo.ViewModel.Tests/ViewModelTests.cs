/*
 * Unit tests of the view model layer, each run against a real dependency container and Redux store
 * built fresh for it. The constructor points the app's data at a new temporary folder, through
 * both an environment variable and the path provider. It replaces every device service with a
 * proxy that answers with defaults, then starts the store and dispatches the initial-state load
 * before any test body runs. Tests either dispatch messages to the live store and read back its
 * state or the database it wrote, or call reducer handlers and voice commands directly on a state
 * snapshot.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reflection;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Search;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.ViewModel.Settings.Redux;
using BrasaNo.ViewModel.Voice.Commands;
using BrasaNo.ViewModel.Voice.Interfaces;
using IS.DeviceIdentifier;
using IS.Essentials;
using IS.FilePathProvider;
using IS.Redux.Forms;
using RaltaTix.Functional;
using RaltaTix.Redux;
using Reactive.Bindings;
using SimpleInjector;
using UniversalSearch;
using Xunit;

namespace BrasaNo.ViewModel.Tests
{
    /// <summary>Answers every call of a device service with a default: "Test" for text.</summary>
    public class Fake : DispatchProxy
    {
        /// <summary>
        /// The answer depends only on the declared return type, and the arguments are ignored.
        /// Strings get "Test", value types get their zero default (false for bool, 0 for int), and
        /// reference types and void get null; void is excluded by name because System.Void is
        /// itself a value type and cannot be created.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args) =>
            method.ReturnType == typeof(string) ? "Test" : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }

    public class TempFolder : IPathProvider
    {
        public string PublicPath => PrivatePath;
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each instance gets its own folder
        /// name. CreateDirectory makes the folder at once, and FullName gives its absolute path.
        /// </summary>
        public string PrivatePath { get; } = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vm" + Guid.NewGuid().ToString("N"))).FullName;
    }

    /// <summary>Each test on a new data folder, left behind as the job tests leave theirs: the store's background work may still write to it.</summary>
    public class ViewModelTests
    {
        /// <summary>
        /// As a field initializer, this runs before the constructor body, so the folder already
        /// exists when the environment variable is pointed at it.
        /// </summary>
        readonly TempFolder _Folder = new TempFolder();
        readonly Container _Container;
        readonly IStore<AppState> _Store;

        public ViewModelTests()
        {
            // This is set before the container is initialized, so code reading this variable
            // during set-up sees this test's folder.
            Environment.SetEnvironmentVariable("BRASANO_DATA", _Folder.PrivatePath);
            // The view model assembly is passed for both arguments, so all Redux wiring is scanned
            // from it.
            _Container = AppInitializationHelper.Initialize(new Container()).WithRedux<AppState>(typeof(AppState).Assembly, typeof(AppState).Assembly);
            ViewModelDI.Inject(_Container);
            // Overriding must be allowed before the registrations below, which replace services
            // the app's own injection already registered. With auto-verification off, the first
            // resolve does not verify the whole container.
            _Container.Options.AllowOverridingRegistrations = true;
            _Container.Options.EnableAutoVerification = false;
            // This is registered after ViewModelDI.Inject, so it replaces any path provider
            // registered there.
            _Container.RegisterInstance<IPathProvider>(_Folder);
            // Each listed interface gets its own proxy of Fake, so alerts, storage, connectivity,
            // speech and the rest return defaults instead of reaching a device.
            foreach (var service in new[] { typeof(IAlert), typeof(IDeviceIdentifier), typeof(IAppInfo), typeof(IAppVersionInfo), typeof(IDeviceInfo), typeof(ISecureStorage), typeof(IConnectivity), typeof(IDevice), typeof(INotificationHandler), typeof(ISpeechRecognition) })
                _Container.RegisterInstance(service, DispatchProxy.Create(service, typeof(Fake)));
            // The store is resolved only after all overrides, so whatever it depends on receives
            // the fakes and the temp folder.
            _Store = _Container.GetInstance<IStore<AppState>>();
            _Store.Start();
            // Started before the first dispatch; LoadInitialState fills the state that every test
            // reads from.
            _Store.Dispatch(new LoadInitialState.Msg());
        }

        [Fact]
        public void SettingsAreSavedToTheDeviceConfigurationAndTheState()
        {
            // The assertions below expect both the stored row and the store's state to hold 2 as
            // soon as Dispatch returns.
            _Store.Dispatch(new UpdateDisplayedGuideHours.Msg(2));
            DeviceConfiguration saved = null;
            // Single throws on zero rows or several, so this also checks that exactly one
            // configuration row exists.
            _Container.GetInstance<IDbFetcher>().QueryBrasaNoDb(db => saved = db.Table<DeviceConfiguration>().Single());
            Assert.Equal(2, saved.GuideHoursDisplayed);
            Assert.Equal(2, _Store.GetState().ApplicationState.GuideHoursDisplayed);
        }

        [Fact]
        public void ReducersKeepTheRulesOfTheirFeatures()
        {
            // guide: the range runs from the last half hour to ten days ahead
            var state = new RefreshGuideDateRange.Handler().Handle(_Store.GetState(), new RefreshGuideDateRange.Msg());
            // The minimum must sit on a half-hour boundary no more than 30 minutes back; at 14:47,
            // for example, it would be 14:30, 17 minutes earlier.
            Assert.Equal(0, state.GuideDataState.MinimumGuideDate.Minute % 30);
            Assert.InRange(DateTime.Now - state.GuideDataState.MinimumGuideDate, TimeSpan.Zero, TimeSpan.FromMinutes(30));
            // The maximum is midnight at the start of the tenth day after today, not ten days from
            // the current time.
            Assert.Equal(DateTime.Today.AddDays(10), state.GuideDataState.MaximumGuideDate);

            // recordings: a newly opened editor takes the message's view and is not closing
            state = new LoadUpsertRecording.Succeeded.Handler().Handle(state.With(i => i.UpsertRecordingState.Closing, true),
                new LoadUpsertRecording.Succeeded.Msg(null, null, null, null, RecordingViewType.Series));
            // The state passed in was marked Closing, so the false below shows the handler resets
            // it rather than carrying it over.
            Assert.Equal(RecordingViewType.Series, state.UpsertRecordingState.ForcedViewType);
            Assert.False(state.UpsertRecordingState.Closing);

            // search: page 0 replaces, later pages append, and a full page of 20 asks for more
            var paging = new SearchGuideEntryResults.Handler.Finished.Handler();
            // Twenty copies of the default entry make one full page.
            var page = Enumerable.Repeat(GuideEntryInfo.DefaultInstance, 20).ToImmutableList();
            // Page 0 replaces the results with 20 entries. Page 1, with the same second value,
            // appends 19, giving 39; since 19 is short of a full page, HasNextPage turns false.
            state = paging.Handle(state, new SearchGuideEntryResults.Handler.Finished.Msg(0, 7, null, page));
            state = paging.Handle(state, new SearchGuideEntryResults.Handler.Finished.Msg(1, 7, null, page.RemoveAt(0)));
            Assert.Equal(39, state.SearchState.GuideEntrySearchTracker.Results.Count);
            Assert.Equal(1u, state.SearchState.GuideEntrySearchTracker.CurrentPage);
            Assert.False(state.SearchState.GuideEntrySearchTracker.HasNextPage);
            // Page 0 with a different second value drops all 39 and starts over at 20; because
            // that page is full, a next page is reported again.
            state = paging.Handle(state, new SearchGuideEntryResults.Handler.Finished.Msg(0, 8, null, page));
            Assert.Equal(20, state.SearchState.GuideEntrySearchTracker.Results.Count);
            Assert.True(state.SearchState.GuideEntrySearchTracker.HasNextPage);
        }

        [Fact]
        public void VoiceCommandsSendTheButtonsOfWhatIsSaid()
        {
            // skip takes the count before the direction, as in its example
            var match = new SkipVoiceCommand(null, StbState.Running, new NumberResolver()).CheckMatch(new List<string> { "jump", "5", "forward" });
            // The words "jump", "5", "forward" must match fully and yield five slow-forward codes,
            // one per count.
            Assert.Equal(MatchStrength.Full, match.Strength);
            Assert.Equal(Enumerable.Repeat<object>(Gen2TvRemoteButtonCodes.SLOW_FORWARD, 5), match.Parameters);
            // okay presses OK
            match = new OkayVoiceCommand(new SetTopBox { Name = "Den" }, StbState.Active).CheckMatch(new List<string> { "okay" });
            Assert.Equal(new object[] { Gen2TvRemoteButtonCodes.Ok }, match.Parameters);
        }

        [Fact]
        public void SearchBuiltOverASearchedTitleReRunsItWhenTheTabChanges()
        {
            // no UI loop here: the view model's properties raise their events at once
            ReactivePropertyScheduler.SetDefault(ImmediateScheduler.Instance);
            // The store first gets a finished guide title search for "Coffee" with no results, so
            // the view model has a searched title to re-run.
            _Store.Dispatch(new SearchGuideTitle.Handler.Finished.Msg(0, 1, "Coffee", ImmutableList<GroupEntryInfo>.Empty, false));
            var searches = new List<IMsg>();
            // The subscription is made before the view model exists and collects every recordings
            // title search dispatched while both are alive; leaving the using blocks disposes
            // both.
            using (_Store.Msgs.OfType<SearchRecordingsTitle.Msg>().Subscribe(searches.Add))
            using (new SearchViewModel(_Store))
            {
                // Switching the tab to recordings is the change expected to dispatch
                // SearchRecordingsTitle for the earlier title.
                _Store.Dispatch(new UpdateSearchType.Msg(BrasaNoSearchType.Recordings));
                Assert.NotEmpty(searches);
            }
        }

        [Fact]
        public void DbFetcherCreatesTheFilesAndReadsThemWithParameters()
        {
            var fetcher = _Container.GetInstance<IDbFetcher>();
            // The user database lives in a subfolder named after the key passed, here "1234". The
            // first call runs the initializer on it, and later calls reopen the same file.
            fetcher.QueryUserDataDb("1234", UserDataContextInitializer.Initialize);
            fetcher.QueryUserDataDb("1234", db => db.Insert(new SetTopBox { Id = "00:11", Name = "Den" }));
            SetTopBox box = null;
            // The ? placeholder is bound to "00:11", so this reads back the row inserted just
            // before.
            fetcher.QueryUserDataDb("1234", db => box = db.Query<SetTopBox>("select * from SetTopBox where Id = ?", "00:11").Single());
            Assert.Equal("Den", box.Name);
            Assert.True(File.Exists(Path.Combine(_Folder.PrivatePath, "1234", "UserData.db")));
            // Besides the per-user file, a file named BrasaNo, with no extension, must exist
            // directly in the data folder.
            Assert.True(File.Exists(Path.Combine(_Folder.PrivatePath, "BrasaNo")));

            // Images are kept per area: a new Guid gets its own subfolder, and even an empty query
            // must leave Images.db there.
            var area = Guid.NewGuid();
            fetcher.QueryImagesDb(area, db => { });
            Assert.True(File.Exists(Path.Combine(_Folder.PrivatePath, area.ToString(), "Images.db")));
        }
    }
}
