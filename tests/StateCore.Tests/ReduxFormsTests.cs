/*
 * Tests the container wiring of the Redux store and the Forms navigator. WithRedux is given the
 * test assembly, and the first test shows that its message handlers, reactive handlers, pipelines
 * and MediatR request handlers all take part. The second test dispatches Navigate messages whose
 * nav lists go into the state, then polls the Forms loop until the pages, popups and modals match.
 * It also checks that view models of removed pages get disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Headless;
using IS.Redux.Forms;
using IS.Redux.Navigation;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using MediatR;
using RaltaTix.Functional;
using RaltaTix.Redux;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using SimpleInjector;
using Xamarin.Forms;
using Xunit;

namespace StateCore.Tests
{
    /// <summary>
    /// Log records each reduce as text; NavMsgs holds the nav messages of the latest Navigate,
    /// which the navigator test expects to be carried out.
    /// </summary>
    public class TestState : IAppState
    {
        public TestState(string log, Lst<INavMsg> navMsgs) { Log = log; NavMsgs = navMsgs; }
        public string Log { get; }
        public Lst<INavMsg> NavMsgs { get; }
    }

    /// <summary>
    /// The store starts with an empty log and no nav messages.
    /// </summary>
    public class TestStateProducer : IInitialStateProducer<TestState> { public TestState Get() => new TestState("", Lst<INavMsg>.Empty); }

    public class Ping : IMsg { }
    public class Pong : IMsg { }
    public class Navigate : IMsg { public Navigate(Lst<INavMsg> navMsgs) { NavMsgs = navMsgs; } public Lst<INavMsg> NavMsgs { get; } }

    public class PingHandler : IMsgHandler<Ping, TestState> { public TestState Handle(TestState current, Ping msg) => current.With(i => i.Log, i => i.Log + "ping "); }
    public class PongHandler : IMsgHandler<Pong, TestState> { public TestState Handle(TestState current, Pong msg) => current.With(i => i.Log, i => i.Log + "pong "); }
    public class NavigateHandler : IMsgHandler<Navigate, TestState> { public TestState Handle(TestState current, Navigate msg) => current.With(i => i.NavMsgs, msg.NavMsgs); }

    /// <summary>
    /// Each Ping seen yields a Pong, which the store dispatches in turn.
    /// </summary>
    public class PingPong : IRxHandler<TestState>
    {
        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<TestState> states) => msgs.OfType<Ping>().Select(_ => new Pong());
    }

    /// <summary>
    /// Appends "| " to the log after a reduce that yields a TestState, marking where each message's
    /// reduce ended.
    /// </summary>
    public class LogPipeline<TMsg, TState> : IMsgPipeline<TMsg, TState>
    {
        public TState Handle(TMsg msg, TState current, MsgHandlerDelegate<TMsg, TState> next) =>
            next(msg, current) is TestState state ? (TState)(object)state.With(i => i.Log, i => i.Log + "| ") : next(msg, current);
    }

    /// <summary>
    /// Echo checks that MediatR request handlers are found in the scanned assemblies.
    /// </summary>
    public class Echo : IRequest<string> { }
    public class EchoHandler : IRequestHandler<Echo, string> { public Task<string> Handle(Echo request, CancellationToken token) => Task.FromResult("echo"); }

    /// <summary>
    /// Builders whose GetMsgs turn a navigation step into the nav message list that Navigate
    /// carries.
    /// </summary>
    public class TestNav : NavigationBuilder<TestNav>
    {
        public NavBuilder<LoginViewModel> Login => new NavBuilder<LoginViewModel>(this);
        public PopupBuilder Popup => new PopupBuilder(this);
        public ModalBuilder Modal => new ModalBuilder(this);
    }

    public class LoginViewModel { }
    /// <summary>
    /// The Disposed flags let the navigator test check which view models were disposed when their
    /// pages left.
    /// </summary>
    public class DetailsViewModel : IDisposable { public bool Disposed; public void Dispose() => Disposed = true; }
    public class DialogViewModel : IDisposable { public bool Disposed; public void Dispose() => Disposed = true; }
    public class LoginPage : ContentPage { }
    public class DetailsPage : ContentPage { }
    public class DialogPage : PopupPage { }

    public class ReduxFormsTests
    {
        /// <summary>
        /// Both typeof arguments name this test assembly, so its handlers, pages and view models
        /// are scanned. The store must be started before it is dispatched to.
        /// </summary>
        static IStore<TestState> StartStore(out Container container)
        {
            container = AppInitializationHelper.Initialize(new Container()).WithRedux<TestState>(typeof(LoginPage).Assembly, typeof(LoginViewModel).Assembly);
            var store = container.GetInstance<IStore<TestState>>();
            store.Start();
            return store;
        }

        [Fact]
        public async Task WithReduxRegistersTheHandlersOfTheAssemblies()
        {
            var store = StartStore(out var container);
            store.Dispatch(new Ping());
            // Ping reduces to "ping " and the pipeline adds "| "; PingPong then dispatches Pong,
            // giving "pong | ". The whole chain has run by the time Dispatch returns.
            Assert.Equal("ping | pong | ", store.GetState().Log);
            // The container hands out the same store on every resolve.
            Assert.Same(store, container.GetInstance<IStore<TestState>>());
            Assert.Equal("echo", await container.GetInstance<IMediator>().Send(new Echo()));
        }

        /// <summary>
        /// Polls the condition on the Forms loop up to 100 times, 50 ms apart (about 5 s). The
        /// final assert fails the test if the condition still does not hold.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            for (var i = 0; i < 100 && !FormsPlatform.Loop.Invoke(done); i++) Thread.Sleep(50);
            Assert.True(FormsPlatform.Loop.Invoke(done));
        }

        [Fact]
        public void TheNavigatorCarriesOutTheNavMsgsOfEachReduce()
        {
            // The Application and its pages are created on the Forms loop; the navigator test
            // expects to replace MainPage with a NavigationPage.
            FormsPlatform.Init();
            FormsPlatform.Loop.Invoke(() => new Application { MainPage = new ContentPage() });
            var store = StartStore(out _);
            NavigationPage Main() => (NavigationPage)Application.Current.MainPage;
            IReadOnlyList<Page> Modals() => Main().Navigation.ModalStack;

            // Setting the login as app root makes MainPage a NavigationPage whose current page is
            // LoginPage.
            store.Dispatch(new Navigate(new TestNav().Login.SetAsAppRoot().GetMsgs()));
            WaitFor(() => Application.Current.MainPage is NavigationPage main && main.CurrentPage is LoginPage);

            store.Dispatch(new Navigate(Prelude.List<INavMsg>(new PushMsg(typeof(LoginViewModel), typeof(DetailsViewModel), true))));
            WaitFor(() => Main().CurrentPage is DetailsPage);
            // The view model is taken from the page's BindingContext so its disposal can be
            // checked after the pop.
            var details = (DetailsViewModel)Main().CurrentPage.BindingContext;

            // This Ping reduce leaves the earlier PushMsg in NavMsgs. The pop that follows must
            // still end on a single LoginPage with the details view model disposed.
            store.Dispatch(new Ping());
            store.Dispatch(new Navigate(Prelude.List<INavMsg>(new PopMsg(typeof(LoginViewModel)))));
            WaitFor(() => Main().CurrentPage is LoginPage && details.Disposed);
            Assert.Single(Main().Navigation.NavigationStack);

            store.Dispatch(new Navigate(new TestNav().Popup.Push<DialogViewModel>().GetMsgs()));
            WaitFor(() => PopupNavigation.Instance.PopupStack.Count == 1);
            var dialog = (DialogViewModel)PopupNavigation.Instance.PopupStack[0].BindingContext;
            store.Dispatch(new Navigate(new TestNav().Popup.Pop().GetMsgs()));
            // Popping the popup must both empty the popup stack and dispose its view model.
            WaitFor(() => PopupNavigation.Instance.PopupStack.Count == 0 && dialog.Disposed);

            // Three modals in one message are pushed in order, so index 0 is the bottom
            // DetailsPage and index 2 the top one.
            store.Dispatch(new Navigate(Prelude.List<INavMsg>(new PushModalMsg(typeof(DetailsViewModel)), new PushModalMsg(typeof(LoginViewModel)), new PushModalMsg(typeof(DetailsViewModel)))));
            WaitFor(() => Modals().Count == 3);
            var (bottom, top) = ((DetailsViewModel)Modals()[0].BindingContext, (DetailsViewModel)Modals()[2].BindingContext);
            store.Dispatch(new Navigate(new TestNav().Modal.PopModal().GetMsgs()));
            // PopModal removes only the top modal: its view model is disposed and the bottom one
            // is kept.
            WaitFor(() => Modals().Count == 2 && top.Disposed);
            Assert.False(bottom.Disposed);
        }
    }
}
