/*
 * ICommand that forwards Execute and CanExecute to delegates supplied at construction, so view
 * models can expose commands without writing a class per command.
 */
using System;
using System.Windows.Input;

namespace ESRI.Production.Defense.Engine.Classes
{
    public class RelayCommand : ICommand
    {
        #region Fields
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;
        #endregion
        #region Constructors
        /// <summary>
        /// Without a predicate the command is always executable.
        /// </summary>
        public RelayCommand(Action<object> execute)
          : this(execute, null)
        {
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }
            _execute = execute;
            _canExecute = canExecute;
        }
        #endregion

        [System.Diagnostics.DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            return _canExecute == null ? true : _canExecute(parameter);
        }

        /// <summary>
        /// Handlers attach to WPF's CommandManager.RequerySuggested, so bound controls re-query
        /// CanExecute whenever WPF suggests a requery. This command never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
