/*
 * Wraps an action and an optional predicate as an ICommand: CanExecute defers to the predicate,
 * Execute checks CanExecute first and then runs the action, and callers signal predicate changes
 * through RaiseCanExecuteChanged.
 */
using System;

using System.Windows.Input;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Controls
{
    internal class DelegateCommand : ICommand
    {
        private readonly Predicate<object> m_CanExecute;
        private readonly Action<object> m_Method;

        public DelegateCommand(Action<object> method)
            : this(method, null)
        {
        }

        public DelegateCommand(Action<object> method, Predicate<object> canExecute)
        {
            m_Method = method;
            m_CanExecute = canExecute;
        }

        #region ICommand Members

        #region CanExecuteChanged
        public event EventHandler CanExecuteChanged;

        protected virtual void OnCanExecuteChanged(EventArgs e)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, e);
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged(EventArgs.Empty);
        }

        #endregion CanExecuteChanged

        public bool CanExecute(object parameter)
        {
            // Without a predicate the command can always run.
            if (m_CanExecute == null)
            { return true; }
            return m_CanExecute(parameter);
        }

        public void Execute(object parameter)
        {
            // When the predicate rejects the parameter, Execute throws an ArgumentException
            // instead of quietly doing nothing.
            if (!CanExecute(parameter))
            { throw new ArgumentException(Resources.GetString("DelegateCommand_CannotExecute")); }
            m_Method(parameter);
        }
        #endregion ICommand Members
    }
}
