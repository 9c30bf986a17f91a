using System.Windows;

namespace ESRI.Production.Defense.Engine.Classes {
    /// <summary>
    /// Base class that any viewmodel who exists in the workspace needs to extend.
    /// Guarantees that a viewmodel can be closed and track whether it was closed with a yes or no.
    /// Set the Result to true if a yes/save type action completes closure.
    /// Set the Result to false if a no/cancel type action completes closure
    /// </summary>
    public abstract class WorkspaceViewModel: ViewModelBase {

        /// <summary>
        /// Null means Result has not been set yet. True and false record the two kinds of closure.
        /// </summary>
        private bool? _result = null;
        public bool? Result {
            get { return _result; }
            set {
                // Assigning the current value raises no notification, so listeners see only real
                // changes, including a change back to null.
                if (_result == value) { return; }
                _result = value;
                NotifyPropertyChanged("Result");
            }
        }

    }
}
