using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using RaltaTix.Redux;
using Reactive.Bindings;

namespace IS.Redux.Navigation
{
    public interface IReduxVM : IDisposable
    {
        CompositeDisposable Disposables { get; }
    }

    public interface IReduxVM<TState> : IReduxVM
    {
        IStore<TState> Store { get; }
    }

    /// <summary>
    /// A state that carries navigation: the reducer of a message puts there the navigation it
    /// asks for, and the navigator carries it out once.
    /// </summary>
    public interface IAppState
    {
        Lst<INavMsg> NavMsgs { get; }
    }

    /// <summary>
    /// Commands for view models. The caller disposes the command (AddTo), which ends the
    /// subscription made here.
    /// </summary>
    public static class ReduxVmExtensions
    {
        /// <summary>
        /// Each execution dispatches the message that makeMsg returns; null dispatches nothing.
        /// </summary>
        public static ReactiveCommand CreateCommand<TState>(this IReduxVM<TState> vm, Func<IMsg> makeMsg, IObservable<bool> canExecute = null) =>
            vm.CreateCommand(() => Dispatch(vm, makeMsg()), canExecute);

        public static ReactiveCommand<T> CreateCommand<TState, T>(this IReduxVM<TState> vm, Func<T, IMsg> makeMsg) =>
            vm.CreateCommand<T>(parameter => Dispatch(vm, makeMsg(parameter)));

        public static ReactiveCommand CreateCommand(this IReduxVM vm, Action execute, IObservable<bool> canExecute = null)
        {
            var command = canExecute == null ? new ReactiveCommand() : new ReactiveCommand(canExecute);
            command.Subscribe(_ => execute());
            return command;
        }

        public static ReactiveCommand CreateCommand(this IReduxVM vm, Func<Task> executeAsync) =>
            vm.CreateCommand(new Action(async () => await executeAsync()));

        public static ReactiveCommand<T> CreateCommand<T>(this IReduxVM vm, Action<T> execute)
        {
            var command = new ReactiveCommand<T>();
            command.Subscribe(execute);
            return command;
        }

        public static ReactiveCommand<T> CreateCommand<T>(this IReduxVM vm, Func<T, Task> executeAsync) =>
            vm.CreateCommand(new Action<T>(async parameter => await executeAsync(parameter)));

        static void Dispatch<TState>(IReduxVM<TState> vm, IMsg msg)
        {
            if (msg != null) vm.Store.Dispatch(msg);
        }
    }
}
