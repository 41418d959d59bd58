/*
 * These tests boot the app the way a host would and then drive its pages. Each test instance makes
 * a fresh temp data folder, starts the headless Forms platform, and fills a SimpleInjector
 * container and DependencyService with proxy fakes of the device services. After that it builds
 * and starts App on FormsPlatform.Loop. Every later touch of Forms objects goes through that loop,
 * either directly or by polling with WaitFor. Dispose sends the sleep event after each test.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BrasaNo.Cells;
using BrasaNo.Common.Interfaces;
using BrasaNo.Utilities;
using BrasaNo.Utilities.Alerts;
using BrasaNo.ViewModel;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.Views.Account;
using BrasaNo.Views.Guide;
using BrasaNo.Views.Guide.CompositeControls;
using Headless;
using IS.DeviceIdentifier;
using IS.Essentials;
using IS.FilePathProvider;
using ManageBrasaNo;
using ManageBrasaNo.Views.Search;
using ManageBrasaNo.Views.SetTopBox;
using Rg.Plugins.Popup.Services;
using SimpleInjector;
using Xamarin.Forms;
using Xunit;

namespace BrasaNo.Tests
{
    /// <summary>Answers every call of a device service with a default: "Test" for text, finished tasks.</summary>
    public class Fake : DispatchProxy
    {
        /// <summary>
        /// Builds a result from the method's return type alone, so the arguments are never read.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args)
        {
            var type = method.ReturnType;
            if (type == typeof(string)) return "Test";
            if (type == typeof(Task)) return Task.CompletedTask;
            // Wraps the default of the task's result type, so Task<bool> gives
            // Task.FromResult(false) and Task<string> gives Task.FromResult("Test").
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GetGenericArguments()).Invoke(null, new[] { Default(type.GetGenericArguments()[0]) });
            return Default(type);
        }

        /// <summary>
        /// Void is excluded because Activator cannot create it; void calls and other reference
        /// types get null.
        /// </summary>
        static object Default(Type type) => type == typeof(string) ? "Test" : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
    }

    public class TempFolder : IPathProvider
    {
        public string PublicPath => PrivatePath;
        /// <summary>
        /// Each instance creates its own uniquely named folder under the system temp path, and the
        /// public path is that same folder.
        /// </summary>
        public string PrivatePath { get; } = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ui" + Guid.NewGuid().ToString("N"))).FullName;
    }

    /// <summary>The app as the host starts it: the container with device services, then App.</summary>
    public class AppTests : IDisposable
    {
        readonly TempFolder _Folder = new TempFolder();
        readonly Container _Container = new Container();
        readonly App _App;

        static T Fake<T>() => DispatchProxy.Create<T, Fake>();

        public AppTests()
        {
            // Points BRASANO_DATA at this instance's folder before the platform or App starts.
            Environment.SetEnvironmentVariable("BRASANO_DATA", _Folder.PrivatePath);
            // Dictionaries without x:Class load through the IResourcesLoader of Xamarin.Forms.Xaml, which
            // DependencyService finds only among the assemblies loaded at its first use
            Assert.NotNull(typeof(Xamarin.Forms.Xaml.Extensions).Assembly);
            FormsPlatform.Init();
            _Container.RegisterInstance<IPathProvider>(_Folder);
            // Each fake answers every interface call with the defaults from Fake.Invoke.
            _Container.RegisterInstance(Fake<IDeviceIdentifier>());
            _Container.RegisterInstance(Fake<IAppInfo>());
            _Container.RegisterInstance(Fake<IAppVersionInfo>());
            _Container.RegisterInstance(Fake<IDeviceInfo>());
            _Container.RegisterInstance(Fake<IConnectivity>());
            _Container.RegisterInstance(Fake<ISecureStorage>());
            _Container.RegisterInstance(Fake<ISpeechRecognition>());
            _Container.RegisterInstance(Fake<INotificationHandler>());
            // Unlike the fakes, the device and alert implementations are real and are built by the
            // container as singletons.
            _Container.RegisterSingleton<IDevice, BrasaNoDevice>();
            _Container.RegisterSingleton<IAlert, AlertPage>();
            // These services are looked up through DependencyService rather than the container;
            // INotificationHandler gets a separate fake in each.
            DependencyService.RegisterSingleton(Fake<IStatusBar>());
            DependencyService.RegisterSingleton(Fake<ICasting>());
            DependencyService.RegisterSingleton(Fake<IPictureInPicture>());
            DependencyService.RegisterSingleton(Fake<INotificationHandler>());
            // The view models get the container before App is constructed, and App is created and
            // started on the loop.
            ViewModelDI.Inject(_Container);
            _App = FormsPlatform.Loop.Invoke(() => new App(_Container));
            FormsPlatform.Loop.Invoke(() => _App.SendStart());
        }

        public void Dispose() => FormsPlatform.Loop.Invoke(() => _App.SendSleep());

        /// <summary>
        /// Runs the probe on the loop up to 100 times with a 50 ms pause after each miss, about 5
        /// seconds. It returns the first non-null result, or null if none arrives.
        /// </summary>
        T WaitFor<T>(Func<T> probe) where T : class
        {
            for (var i = 0; i < 100; i++, Thread.Sleep(50))
                if (FormsPlatform.Loop.Invoke(probe) is T found) return found;
            return null;
        }

        [Fact]
        public void EveryPageThatViewResolverMapsBuildsWithItsViewModel()
        {
            // Reads the resolver's private static map, whose keys are view model types and whose
            // values are pairs of page types.
            var views = (System.Collections.IDictionary)typeof(ViewResolver).GetField("_Views", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var failed = new List<string>();
            foreach (System.Collections.DictionaryEntry view in views)
                foreach (var page in new[] { ((ValueTuple<Type, Type>)view.Value).Item1, ((ValueTuple<Type, Type>)view.Value).Item2 }.Distinct())
                    FormsPlatform.Loop.Invoke(() =>
                    {
                        // A failure is recorded with its innermost message instead of stopping the
                        // loop, so one run lists every broken page.
                        try { ((BindableObject)Activator.CreateInstance(page)).BindingContext = _Container.GetInstance((Type)view.Key); }
                        catch (Exception e) { failed.Add($"{page.Name}: {e.GetBaseException().Message}"); }
                    });
            Assert.Empty(failed);
        }

        [Fact]
        public void ShowAccountManagementOpensItsPopup()
        {
            // Waits for the account selection root page as a sign that startup is done. The result
            // is ignored, so on a timeout the test simply goes on.
            WaitFor(() => (_App.MainPage as NavigationPage)?.RootPage as AccountSelectionPage);
            App.Store.Dispatch(new ShowAccountManagement.Msg());
            Assert.NotNull(WaitFor(() => PopupNavigation.Instance.PopupStack.OfType<AccountManagementPopupPage>().FirstOrDefault()));
        }

        [Fact]
        public void DismissSearchFiltersClosesThePopupThatShowOpened()
        {
            WaitFor(() => (_App.MainPage as NavigationPage)?.RootPage as AccountSelectionPage);
            App.Store.Dispatch(new ShowSearchFilters.Msg());
            Assert.NotNull(WaitFor(() => PopupNavigation.Instance.PopupStack.OfType<SearchOptionsPopup>().FirstOrDefault()));
            App.Store.Dispatch(new DismissSearchFilters.Msg());
            // WaitFor needs a non-null class result, so the probe returns the string "closed" once
            // no SearchOptionsPopup is left on the stack.
            Assert.NotNull(WaitFor(() => PopupNavigation.Instance.PopupStack.OfType<SearchOptionsPopup>().Any() ? null : "closed"));
        }

        [Fact]
        public void CheckmarkFollowsTheSelectedItemItsBindingSets()
        {
            Assert.True(FormsPlatform.Loop.Invoke(() =>
            {
                var selected = new Label { Text = "Living Room" };
                var cell = new CheckmarkViewCellV3 { BindingContext = "Cloud DVR" };
                cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding(nameof(Label.Text), source: selected));
                // The selected text now equals the cell's BindingContext "Cloud DVR", so the
                // checkmark label should turn visible.
                selected.Text = "Cloud DVR";
                return cell.FindByName<Label>("LblCheckmark").IsVisible;
            }));
        }

        [Fact]
        public void TimeHeaderLetGoNearestTheCurrentSlotSnapsBackToIt()
        {
            // Two slots, at midnight and 00:30. The current one is the second, which sits at x =
            // 100 because TimeWidth is 100.
            var times = ImmutableList.Create(new TimeWrapper(DateTime.Today), new TimeWrapper(DateTime.Today.AddMinutes(30)));
            var grid = FormsPlatform.Loop.Invoke(() => new GuideDataGrid { TimesSource = times, CurrentTime = times[1], TimeWidth = 100 });
            var scrolledTo = new List<double>();
            FormsPlatform.Loop.Invoke(() =>
            {
                var header = grid.FindByName<TimeScrollViewNative>("TimeCV");
                // Replaces the real scroll with a recorder, so the requested x positions can be
                // checked.
                header._ScrollToPosition = (x, _) => scrolledTo.Add(x);
                header.OnDraggingStarted();
                // The drag stops at 120, which is nearer the current slot at 100 than the one at
                // 0, so letting go should snap back to 100.
                header.OnScrolled(120, 0);
                header.OnDraggingEnded();
            });
            // An empty second pass through the loop lets work queued during the drag run before
            // the check.
            FormsPlatform.Loop.Invoke(() => { });
            // Exactly one scroll is expected, to the current slot's x of 100.
            Assert.Equal(new[] { 100.0 }, scrolledTo);
        }
    }
}
