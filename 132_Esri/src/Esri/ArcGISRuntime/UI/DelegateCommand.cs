/*
 * Wraps an action and an optional predicate as an ICommand. Execute first calls CanExecute and
 * throws ArgumentException when it returns false, so the action runs only for accepted parameters.
 * A null predicate accepts every parameter. RaiseCanExecuteChanged fires CanExecuteChanged so that
 * listeners can query CanExecute again.
 */
using Esri.ArcGISRuntime.Properties;
using System;
using System.Windows.Input;

namespace Esri.ArcGISRuntime.UI;

internal class DelegateCommand : ICommand
{
    #region Private members

    private readonly Action<object> m_Method;
    private readonly Predicate<object> m_CanExecute;

    #endregion

    #region Constructors

    public DelegateCommand(Action<object> method) : this(method, null)
    {
    }

    public DelegateCommand(Action<object> method, Predicate<object> canExecute)
    {
        m_Method = method;
        m_CanExecute = canExecute;
    }

    #endregion

    #region ICommand Implementation

    public event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter)
    {
        // Default canExecute to true
        if (m_CanExecute == null)
        {
            return true;
        }

        return m_CanExecute(parameter);
    }

    public void Execute(object parameter)
    {
        if (!CanExecute(parameter))
        {
            throw new ArgumentException(Resources.GetString(ResourceKeys.DelegateCommand_CannotExecute));
        }

        m_Method(parameter);
    }

    protected virtual void OnCanExecuteChanged(EventArgs e)
    {
        // The event field is null when no handler has subscribed, and invoking it then would throw
        // NullReferenceException.
        if (CanExecuteChanged != null)
        {
            CanExecuteChanged(this, e);
        }
    }

    public void RaiseCanExecuteChanged()
    {
        OnCanExecuteChanged(EventArgs.Empty);
    }

    #endregion
}
