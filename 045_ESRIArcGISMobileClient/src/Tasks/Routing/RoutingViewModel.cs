/*
 * Holds the routing workflow's state for binding: the stop collection, the computed directions
 * with a summary, and the selected stop index. Commands act on that state. Calculate asks the
 * application's routing service for a route over the current stops, Clear drops the directions,
 * and the move commands reorder the selected stop. Changes to Directions and RouteSummary raise
 * PropertyChanged, so views refresh.
 */
using System.Windows.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    // ViewModel of the Routing workflow - this connects the routing user interface with routing functions
    // This class has two primary functions:
    //   (1) Provide a data object (the routing task) for the user interface to display stops and directions
    //   (2) Provides common commands that are used by the CommandBar buttons and Map Actions to provide a common workflow
    public class RoutingViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Null means no route is currently computed.
        /// </summary>
        private ReadOnlyCollection<Direction> _directions;
        private string _routeSummary;
        private ICommand _stopMoveUpCommand;
        private ICommand _stopMoveDownCommand;

        #region Constructors

        /// <summary>
        /// The calculate and clear commands are built here. The move commands are built on first
        /// access.
        /// </summary>
        public RoutingViewModel()
        {
            Stops = new StopsCollection();
            CalculateRouteCommand = new RelayCommand((param) => CalculateRouteCommandExecute(), (param) => CalculateRouteCommandCanExecute());
            ClearDirectionsCommand = new RelayCommand((param) => ClearDirectionsCommandExecute());
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter is private, so the view model keeps one StopsCollection instance for its
        /// whole life.
        /// </summary>
        public StopsCollection Stops { get; private set; }
        public ReadOnlyCollection<Direction> Directions
        {
            get
            {
                return _directions;
            }
            private set
            {
                _directions = value;
                RaisePropertyChanged("Directions");
            }
        }
        public string RouteSummary
        {
            get
            {
                return _routeSummary;
            }
            private set
            {
                _routeSummary = value;
                RaisePropertyChanged("RouteSummary");
            }
        }
        /// <summary>
        /// Changing this raises no notification. A value of -1 is treated as no selection by the
        /// move-down check.
        /// </summary>
        public int SelectedStopIndex { get; set; }

        #endregion

        #region Commands

        public ICommand CalculateRouteCommand { get; private set; }

        private void CalculateRouteCommandExecute()
        {
            // Directions are cleared before the stop-count check, so an early return still leaves
            // no stale route on display.
            Directions = null;
            if (Stops.Count < 2)
                return;
            // The call is synchronous. RouteSummary is replaced only here, so with fewer than two
            // stops it keeps its previous value.
            RoutingResult result = MobileApplication.Current.RoutingService.CalculateRoute(Stops);
            Directions = result.Directions.AsReadOnly();
            RouteSummary = result.Summary;
        }
        private bool CalculateRouteCommandCanExecute()
        {
            // For example, one stop gives false, and two stops give true only if a routing service
            // is available.
            return Stops.Count > 1 && MobileApplication.Current.RoutingService != null;
        }

        public ICommand ClearDirectionsCommand { get; private set; }
        private void ClearDirectionsCommandExecute()
        {
            // Only the directions are dropped. RouteSummary keeps its last value.
            Directions = null;
        }

        public ICommand StopMoveUpCommand
        {
            get
            {
                // The command is created once and the same instance is returned after that.
                if (_stopMoveUpCommand == null)
                {
                    _stopMoveUpCommand = new RelayCommand((param) => StopMoveUpCommandExecute(),
                        (param) => StopMoveUpCommandCanExecute()
                    );
                }
                return _stopMoveUpCommand;
            }
        }
        private bool StopMoveUpCommandCanExecute()
        {
            // Index 0 is already first, and -1 (no selection) also fails this check.
            return SelectedStopIndex > 0;
        }
        private void StopMoveUpCommandExecute()
        {
            if (SelectedStopIndex > 0)
            {
                // For example, index 2 gives Move(2, 1). SelectedStopIndex stays 2, which now
                // refers to the stop that was at index 1.
                Stops.Move(SelectedStopIndex, SelectedStopIndex - 1);
            }
        }

        public ICommand StopMoveDownCommand
        {
            get
            {
                if (_stopMoveDownCommand == null)
                {
                    _stopMoveDownCommand = new RelayCommand((param) => StopMoveDownCommandExecute(),
                        (param) => StopMoveDownCommandCanExecute()
                    );
                }
                return _stopMoveDownCommand;
            }
        }
        private bool StopMoveDownCommandCanExecute()
        {
            // With three stops, indices 0 and 1 can move down, while 2 (last) and -1 cannot.
            return SelectedStopIndex < Stops.Count - 1 && SelectedStopIndex != -1;
        }
        private void StopMoveDownCommandExecute()
        {
            // For example, index 0 with three stops gives Move(0, 1). The selected index is not
            // updated.
            if (SelectedStopIndex < Stops.Count - 1)
            {
                Stops.Move(SelectedStopIndex, SelectedStopIndex + 1);
            }
        }

        #endregion

        #region Property Changed Events

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is virtual so subclasses can hook notifications. With no subscribers nothing is
        /// raised.
        /// </summary>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
