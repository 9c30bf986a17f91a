/*
 * Adapts a pair of delegates to ICommand so a view can bind to an action. Execute runs the action
 * only when CanExecute passes, and CanExecute is true whenever no guard was given. The event is
 * raised only through RaiseCanExecuteChanged, so callers must call it after any state the guard
 * reads has changed.
 */
using System;
using System.Windows.Input;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A command that runs a delegate, optionally guarded by a can-execute delegate.
    /// </summary>
    internal class DelegateCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Func<object, bool> canExecute;

        public DelegateCommand(Action<object> execute) : this(execute, null) { }

        public DelegateCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            // A null action makes Execute do nothing. The guard is checked again here, so a caller
            // that skips CanExecute still cannot run the action while the guard returns false.
            if (execute != null && CanExecute(parameter))
                execute(parameter);
        }

        /// <summary>
        /// Raises CanExecuteChanged.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // Copying the handler to a local first keeps a subscriber that is removed between the
            // null check and the call from causing a null invocation.
            var h = CanExecuteChanged;
            if (h != null) h(this, EventArgs.Empty);
        }
    }
}
