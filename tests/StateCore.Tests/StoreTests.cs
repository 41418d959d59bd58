/*
 * Tests Store without a container. A lookup from handler interface type to instances supplies the
 * reducers, and a factory supplies the reactive handlers. The tests cover reduce order, one
 * published state per dispatched message, dispatch of messages that reactive handlers return, and
 * recovery after one of them throws. They also cover one-at-a-time handling when many threads
 * dispatch at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RaltaTix.Redux;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StateCore.Tests
{
    public class A : IMsg { }
    public class B : IMsg { }
    public class Boom : IMsg { }

    /// <summary>
    /// Both A handlers run in their array order, giving "a1a2" and not "a2a1".
    /// </summary>
    public class AppendA1 : IMsgHandler<A, string> { public string Handle(string current, A msg) => current + "a1"; }
    public class AppendA2 : IMsgHandler<A, string> { public string Handle(string current, A msg) => current + "a2"; }
    public class AppendB : IMsgHandler<B, string> { public string Handle(string current, B msg) => current + "b"; }

    public class AThenB : IRxHandler<string>
    {
        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<string> states) => msgs.OfType<A>().Select(_ => (IMsg)new B());
    }

    /// <summary>
    /// Throws for every Boom; the test expects the error to appear on UncaughtRxHandlerExceptions
    /// while other handlers keep running.
    /// </summary>
    public class FailsOnBoom : IRxHandler<string>
    {
        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<string> states) =>
            msgs.OfType<Boom>().Select<Boom, IMsg>(_ => throw new InvalidOperationException("boom"));
    }

    public class EmptyText : IInitialStateProducer<string> { public string Get() => ""; }

    public class StoreTests
    {
        /// <summary>
        /// Types missing from the map get an empty array, so Boom has no reducer and leaves the
        /// state as it was.
        /// </summary>
        static Store<string> NewStore()
        {
            var handlers = new Dictionary<Type, object[]>
            {
                [typeof(IMsgHandler<A, string>)] = new object[] { new AppendA1(), new AppendA2() },
                [typeof(IMsgHandler<B, string>)] = new object[] { new AppendB() },
            };
            return new Store<string>(new EmptyText(), () => new IRxHandler<string>[] { new FailsOnBoom(), new AThenB() },
                type => handlers.TryGetValue(type, out var found) ? found : new object[0]);
        }

        [Fact]
        public async Task ReducesInOrderPublishesOnceAndDispatchesWhatRxHandlersReturn()
        {
            var store = NewStore();
            var published = new List<string>();
            var errors = new List<UncaughtRxHandlerException>();
            store.State.Subscribe(published.Add);
            store.UncaughtRxHandlerExceptions.Subscribe(errors.Add);
            store.Start();

            store.Dispatch(new A());
            // "" is published on Start. A runs both reducers and publishes once ("a1a2"), then
            // AThenB's B adds "b".
            Assert.Equal(new[] { "", "a1a2", "a1a2b" }, published);

            store.Dispatch(new Boom());
            Assert.Equal("boom", Assert.Single(errors).Exception.Message);
            // Boom changes nothing, yet it is published as a fourth state: one publish per
            // message.
            Assert.Equal(4, published.Count);

            // The store and the other handler go on after a handler failed.
            store.Dispatch(new A());
            // AThenB still answers A after FailsOnBoom failed: "a1a2b" + "a1a2" + "b".
            Assert.Equal("a1a2ba1a2b", store.GetState());
            // Project's first value is the current state.
            Assert.Equal("a1a2ba1a2b", await store.Project(i => i).FirstAsync());
        }

        [Fact]
        public void DispatchFromManyThreadsHandlesOneMessageAtATime()
        {
            var store = NewStore();
            store.Start();
            Parallel.For(0, 200, _ => store.Dispatch(new A()));
            // Each A brings a B, so 200 messages give 200 × 5 = 1000 characters. The length is
            // compared, not the text, because B's and later A's may interleave; any lost reduce
            // makes it shorter.
            Assert.Equal(string.Concat(Enumerable.Repeat("a1a2b", 200)).Length, store.GetState().Length);
        }
    }
}
