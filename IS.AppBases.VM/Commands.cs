using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace IS.AppBases.VM
{
    /// <summary>
    /// A command that can always run; the parameter is ignored.
    /// </summary>
    public class ISCommand : ICommand
    {
        readonly Action _Execute;

        public ISCommand(Action execute)
        {
            _Execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _Execute();
    }

    /// <summary>
    /// A command that runs the task; the parameter is ignored.
    /// </summary>
    public class AsyncCommand : ICommand
    {
        readonly Func<Task> _Execute;

        public AsyncCommand(Func<Task> execute)
        {
            _Execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public async void Execute(object parameter) => await _Execute();
    }
}

namespace IS.AppBases.VM.Command
{
    public static class CommandExtensions
    {
        public static bool CanExecute(this ICommand command) => command.CanExecute(null);

        public static void Execute(this ICommand command) => command.Execute(null);
    }
}
