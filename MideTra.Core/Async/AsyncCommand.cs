using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MideTra.Core.Async
{
    /// <summary>
    /// A command that runs an asynchronous action.
    /// </summary>
    public class AsyncCommand : ICommand
    {
        private readonly Func<Task> execute;
        private readonly Func<bool> canExecute;

        /// <summary>
        /// This event is never raised, so controls see CanExecute's value only when they call it.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            return canExecute?.Invoke() ?? true;
        }

        /// <summary>
        /// Returns at the first await; an exception from execute surfaces on the captured context,
        /// not to the caller.
        /// </summary>
        public async void Execute(object parameter)
        {
            await execute();
        }
    }
}
