/*
 * Wraps an action and an optional predicate as an ICommand for UI binding. CanExecute returns true
 * when no predicate was given, and Execute rechecks it, throwing ArgumentException instead of
 * running the action when it is false. CanExecuteChanged fires only when RaiseCanExecuteChanged is
 * called, so the owner must call it after any state the predicate reads changes.
 */
using System;
using System.Windows.Input;

using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class DelegateCommand : ICommand
    {
        private Predicate<object> _canExecute;
        private Action<object> _method;

        public event EventHandler CanExecuteChanged;

        public DelegateCommand(Action<object> method)
            : this(method, null)
        {
        }

        public DelegateCommand(Action<object> method, Predicate<object> canExecute)
        {
            _method = method;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            if (_canExecute == null)
                return true;

            return _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                throw new ArgumentException(Strings.ExceptionCommandNotInanExecutableState);

            _method(parameter);
        }

        protected virtual void OnCanExecuteChanged(EventArgs e)
        {
            EventHandler handler = CanExecuteChanged;
            if (handler != null)
                handler(this, e);
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged(EventArgs.Empty);
        }
    }
}
