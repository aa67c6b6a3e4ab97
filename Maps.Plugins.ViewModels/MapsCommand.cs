using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Maps.Plugins.ViewModels
{
    /// <summary>
    /// A command bound to a view model action. CanExecute asks the given function, or is always
    /// true without one; RaiseCanExecuteChanged makes bound controls ask again.
    /// </summary>
    public class MapsCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Func<bool> canExecute;
        private readonly bool executeAsync;

        public MapsCommand(Action<object> execute, Func<bool> canExecute)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        /// <summary>
        /// A command that can always run. The name identifies it; with executeAsync the action
        /// runs on a thread-pool thread instead of the caller's.
        /// </summary>
        public MapsCommand(Action<object> execute, string name, bool executeAsync)
            : this(execute, (Func<bool>)null)
        {
            Name = name;
            this.executeAsync = executeAsync;
        }

        public string Name { get; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        public void Execute(object parameter)
        {
            if (executeAsync)
            {
                Task.Run(() => execute(parameter));
            }
            else
            {
                execute(parameter);
            }
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
