using System.ComponentModel;


namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Provides configurable settings for user interactions with a <see cref="SceneView"/>.
    /// </summary>
    /// <remarks>
    /// An instance of a <see cref="SceneInteractionOptions"/> is found on the Interaction object of a <see cref="SceneView"/>.
    /// </remarks>
    public class SceneInteractionOptions : INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults are all inputs enabled, zoom factor 2 and flick deceleration 50. The wheel
        /// direction has no initializer, so it holds the enum's default value.
        /// </summary>
        private SceneInteractionInputs _enabledInputs = SceneInteractionInputs.All;
        private double _zoomFactor = 2;
        private double _flickDeceleration = 50;
        private MouseWheelDirection m_zoomInWheelDirection;

        /// <summary>
        /// Constructs a new SceneInteractionOptions.
        /// </summary>
        public SceneInteractionOptions()
        {
        }

        /// <summary>
        /// Gets or sets which inputs a user can leverage to interact with a <see cref="SceneView"/>.
        /// </summary>
        /// <remarks>
        /// The <see cref="SceneInteractionInputs"/> enum includes values such as "Mouse", "Stylus", "Keyboard" and "Touch".
        /// </remarks>
        public SceneInteractionInputs EnabledInputs
        {
            get { return _enabledInputs; }
            set
            {
                // PropertyChanged is raised only when the value actually changes. Assigning the
                // current value is silent.
                if (_enabledInputs != value)
                {
                    _enabledInputs = value;
                    // CallerMemberName supplies "EnabledInputs" as the property name.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the multiplied zoom factor.
        /// </summary>
        public double ZoomFactor
        {
            get { return _zoomFactor; }
            // The value is not validated, so zero or negative factors are stored as given.
            set
            {
                // NaN != NaN is true, so assigning NaN raises the event on every assignment.
                if (_zoomFactor != value)
                {
                    _zoomFactor = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets how quickly the screen will stop being panned after the
        /// user finishes using a flick pan gesture.
        /// </summary>
        public double FlickDeceleration
        {
            get { return _flickDeceleration; }
            set
            {
                // The value is not validated. Any double is stored, and the event fires only on a
                // change.
                if (_flickDeceleration != value)
                {
                    _flickDeceleration = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the direction of the mouse wheel that will cause
        /// a <see cref="SceneView"/> control to zoom it's content in.
        /// </summary>
        public MouseWheelDirection MouseWheelZoomInDirection
        {
            get { return m_zoomInWheelDirection; }
            set
            {
                if (m_zoomInWheelDirection != value)
                {
                    m_zoomInWheelDirection = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The name of the <see cref="INotifyPropertyChanged"/> property that changed.</param>
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Unlike the InteractionOptions helpers, this dereferences options, so a null argument
        /// throws instead of meaning "enabled".
        /// </summary>
        internal static bool IsTouchEnabled(SceneInteractionOptions options)
        {
            // EnabledInputs is a flag combination. Touch counts as enabled when its bit is set,
            // whatever other bits are set.
            return ((options.EnabledInputs & SceneInteractionInputs.Touch) != SceneInteractionInputs.None);
        }

        internal static bool IsKeyboardEnabled(SceneInteractionOptions options)
        {
            return ((options.EnabledInputs & SceneInteractionInputs.Keyboard) != SceneInteractionInputs.None);
        }

        internal static bool IsStylusEnabled(SceneInteractionOptions options)
        {
            return ((options.EnabledInputs & SceneInteractionInputs.Stylus) != SceneInteractionInputs.None);
        }

        internal static bool IsMouseEnabled(SceneInteractionOptions options)
        {
            return ((options.EnabledInputs & SceneInteractionInputs.Mouse) != SceneInteractionInputs.None);
        }
    }
}
