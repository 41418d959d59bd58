using System;

namespace RaltaTix.Redux
{
    public interface IMsg
    {
    }

    /// <summary>
    /// A reducer: returns the state that follows the message, without side effects.
    /// </summary>
    public interface IMsgHandler<TMsg, TState> where TMsg : IMsg
    {
        TState Handle(TState current, TMsg msg);
    }

    /// <summary>
    /// An effect: called once when the store starts, with every message after its reduce and the
    /// state stream (current value first). Each message it returns is dispatched.
    /// </summary>
    public interface IRxHandler<TState>
    {
        IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<TState> states);
    }

    public interface IInitialStateProducer<out TState>
    {
        TState Get();
    }

    public delegate TState MsgHandlerDelegate<TMsg, TState>(TMsg msg, TState state);

    /// <summary>
    /// Wraps each reducer run for a message; next runs the rest of the pipeline and the reducer.
    /// </summary>
    public interface IMsgPipeline<TMsg, TState>
    {
        TState Handle(TMsg msg, TState current, MsgHandlerDelegate<TMsg, TState> next);
    }

    public interface IStore<TState>
    {
        IObservable<TState> State { get; }
        IObservable<IMsg> Msgs { get; }
        IObservable<UncaughtRxHandlerException> UncaughtRxHandlerExceptions { get; }
        void Start();
        void Dispatch(IMsg msg);
        TState GetState();
        IObservable<T> Project<T>(Func<TState, T> projection);
    }

    public class UncaughtRxHandlerException
    {
        public UncaughtRxHandlerException(object handler, Exception exception)
        {
            Handler = handler;
            Exception = exception;
        }

        public object Handler { get; }
        public Exception Exception { get; }
    }

    public class StateRetriever<TState>
    {
        public StateRetriever(Func<TState> getState)
        {
            GetState = getState;
        }

        public Func<TState> GetState { get; }
    }
}

namespace RaltaTix.Redux.Navigation
{
    public delegate object ObjectFactory(Type type);

    public delegate Type GetPageType(Type viewModelType);

    public delegate Type GetViewModelType(Type pageType);
}
