/*
 * Adds a display name to RelayCommand, set once by either constructor; the two-argument
 * constructor passes a null can-execute predicate to the base.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    public class RelayUICommand : RelayCommand
    {
        #region Constructors
        public RelayUICommand(string name, Action<object> execute) : base(execute, null) 
        {
            Name = name;
        }

        public RelayUICommand(string name, Action<object> execute, Predicate<object> canExecute) : base(execute, canExecute)
        {
            Name = name;
        }
        #endregion

        #region Public Properties

        public string Name
        {
            get; private set;
        }

        #endregion
    }
}
