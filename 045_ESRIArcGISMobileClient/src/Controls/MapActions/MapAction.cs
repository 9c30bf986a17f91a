using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    /// <summary>
    /// Represents an action which can take place on a map control.
    /// </summary>
    internal abstract class MapAction : ObservableObject
    {
        private bool _isActive;
        private MapControl _mapControl;
        
        // The map note currently associated with this map action
        private string _mapNote;

        // Store the mode we were in before an action puts us in pan mode
        protected NavigationMode _previousNavigationMode;

        /// <summary>
        /// Gets the MapControl which has been initialized with this map actions.
        /// </summary>
        public MapControl MapControl
        {
            get
            {
                return _mapControl;
            }
            private set
            {
                if (value == _mapControl)
                {
                    return;
                }

                _mapControl = value;

                OnPropertyChanged("MapControl");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this map action is active or not.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            private set
            {
                if (value == _isActive)
                {
                    return;
                }

                _isActive = value;

                OnPropertyChanged("IsActive");
            }
        }

        /// <summary>
        /// Gets or sets the map note associated with this map action.
        /// </summary>
        public string MapNote
        {
            get
            {
                return _mapNote;
            }
            // Raises a change notification on every set, even when the value is unchanged.
            internal set
            {
                _mapNote = value;

                OnPropertyChanged("MapNote");
            }
        }

        /// <summary>
        /// Initializes this map action with the specified map control.
        /// </summary>
        /// <param name="mapControl">
        /// The map control which should be initialized with this map action.
        /// </param>
        public void Initialize(MapControl mapControl)
        {
            // The map control must be set before OnInitialize, because subclasses read MapControl
            // there.
            MapControl = mapControl;

            OnInitialize();
        }

        /// <summary>
        /// Uninitialize this map action.
        /// </summary>
        public void Uninitialize()
        {
            // OnUninitialize runs while MapControl is still set, so subclasses can detach from it
            // before it is cleared.
            OnUninitialize();

            MapControl = null;
        }

        /// <summary>
        /// Activates this map action.
        /// </summary>
        public void Activate()
        {
            // Activating again while active does nothing, so the navigation mode saved on the
            // first call is not overwritten.
            if (IsActive)
            {
                return;
            }

            // IsActive is set before the navigation mode is saved; this needs MapControl, so
            // Initialize must have been called first.
            IsActive = true;

            // Saved before OnActivate, which may change the navigation mode, so that Deactivate
            // can restore it.
            _previousNavigationMode = MapControl.Map.CurrentNavigationMode;

            OnActivate();
        }

        /// <summary>
        /// Deactivates this map action.
        /// </summary>
        public void Deactivate()
        {
            if (!IsActive)
            {
                return;
            }

            IsActive = false;

            // OnDeactivate runs first and the saved mode is restored after it, so the saved mode
            // wins over any mode the subclass sets.
            OnDeactivate();

            MapControl.Map.CurrentNavigationMode = _previousNavigationMode;

            _previousNavigationMode = default(NavigationMode);
        }

        /// <summary>
        /// Called when this map action should be initialized.
        /// </summary>
        protected virtual void OnInitialize()
        {
        }

        /// <summary>
        /// Called when this map action should be uninitialized.
        /// </summary>
        protected virtual void OnUninitialize()
        {
        }

        /// <summary>
        /// Called when this map action should be activate.
        /// </summary>
        protected virtual void OnActivate()
        {
        }

        /// <summary>
        /// Called then this map action should be deactivated.
        /// </summary>
        protected virtual void OnDeactivate()
        {
        }
    }
}
