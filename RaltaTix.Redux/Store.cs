using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reflection;

namespace RaltaTix.Redux
{
    /// <summary>
    /// Holds the state. Messages are handled one at a time in dispatch order: each runs through
    /// the pipelines and every reducer registered for its exact type, the new state is published,
    /// and then the message goes to the Rx handlers. A message dispatched while another is being
    /// handled waits in the queue.
    /// </summary>
    public class Store<TState> : IStore<TState>
    {
        static readonly MethodInfo _ReduceMethod = typeof(Store<TState>).GetMethod(nameof(Reduce), BindingFlags.NonPublic | BindingFlags.Instance);

        readonly BehaviorSubject<TState> _State;
        readonly Subject<IMsg> _Msgs = new Subject<IMsg>();
        readonly Subject<UncaughtRxHandlerException> _UncaughtRxHandlerExceptions = new Subject<UncaughtRxHandlerException>();
        readonly Queue<IMsg> _Queue = new Queue<IMsg>();
        readonly ConcurrentDictionary<Type, Func<IMsg, TState, TState>> _Reducers = new ConcurrentDictionary<Type, Func<IMsg, TState, TState>>();
        readonly Func<IEnumerable<IRxHandler<TState>>> _RxHandlers;
        readonly Func<Type, IEnumerable<object>> _GetAllInstances;
        bool _Dispatching;

        /// <param name="getAllInstances">Gives every registered instance of a service type, e.g.
        /// IMsgHandler&lt;Msg, TState&gt;; none is an empty list.</param>
        public Store(IInitialStateProducer<TState> initialStateProducer, Func<IEnumerable<IRxHandler<TState>>> rxHandlers, Func<Type, IEnumerable<object>> getAllInstances)
        {
            _State = new BehaviorSubject<TState>(initialStateProducer.Get());
            _RxHandlers = rxHandlers;
            _GetAllInstances = getAllInstances;
        }

        public IObservable<TState> State => _State.AsObservable();
        public IObservable<IMsg> Msgs => _Msgs.AsObservable();
        public IObservable<UncaughtRxHandlerException> UncaughtRxHandlerExceptions => _UncaughtRxHandlerExceptions.AsObservable();

        public TState GetState() => _State.Value;

        public IObservable<T> Project<T>(Func<TState, T> projection) => _State.Select(projection).DistinctUntilChanged();

        /// <summary>
        /// Subscribes every Rx handler once. A handler that fails is reported on
        /// UncaughtRxHandlerExceptions and stays stopped; the store and the other handlers go on.
        /// </summary>
        public void Start()
        {
            foreach (var handler in _RxHandlers())
            {
                void Report(Exception e) => _UncaughtRxHandlerExceptions.OnNext(new UncaughtRxHandlerException(handler, e));
                try
                {
                    handler.Handle(Msgs, State).Subscribe(msg => { if (msg != null) Dispatch(msg); }, Report);
                }
                catch (Exception e)
                {
                    Report(e);
                }
            }
        }

        public void Dispatch(IMsg msg)
        {
            lock (_Queue)
            {
                _Queue.Enqueue(msg);
                if (_Dispatching) return;
                _Dispatching = true;
            }
            while (true)
            {
                IMsg next;
                lock (_Queue)
                {
                    if (_Queue.Count == 0)
                    {
                        _Dispatching = false;
                        return;
                    }
                    next = _Queue.Dequeue();
                }
                try
                {
                    var reduce = _Reducers.GetOrAdd(next.GetType(), type => (Func<IMsg, TState, TState>)_ReduceMethod.MakeGenericMethod(type).CreateDelegate(typeof(Func<IMsg, TState, TState>), this));
                    _State.OnNext(reduce(next, _State.Value));
                    _Msgs.OnNext(next);
                }
                catch
                {
                    // A failing reducer throws to its dispatcher; the messages queued behind it wait for
                    // the next dispatch.
                    lock (_Queue) _Dispatching = false;
                    throw;
                }
            }
        }

        TState Reduce<TMsg>(IMsg msg, TState state) where TMsg : IMsg
        {
            var pipelines = _GetAllInstances(typeof(IMsgPipeline<TMsg, TState>)).Cast<IMsgPipeline<TMsg, TState>>().ToList();
            foreach (IMsgHandler<TMsg, TState> handler in _GetAllInstances(typeof(IMsgHandler<TMsg, TState>)))
            {
                MsgHandlerDelegate<TMsg, TState> next = (m, s) => handler.Handle(s, m);
                foreach (var pipeline in Enumerable.Reverse(pipelines))
                {
                    var inner = next;
                    next = (m, s) => pipeline.Handle(m, s, inner);
                }
                state = next((TMsg)msg, state);
            }
            return state;
        }
    }
}
