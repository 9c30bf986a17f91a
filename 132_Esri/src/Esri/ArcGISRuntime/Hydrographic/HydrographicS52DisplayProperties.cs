using RuntimeCoreNet;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Hydrographic
{
    /// <summary>
    /// S-52 Presentation Library version 3.1 settings for S-57 layers.
    /// </summary>
    public sealed class HydrographicS52DisplayProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the one shared instance. It is created on the first read of Default and returned
        /// on every later read.
        /// </summary>
        static HydrographicS52DisplayProperties _default;

        /// <summary>
        /// The PropertyChanged event is raised whenever the value of a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Field initializers run before the constructor body. These two objects are therefore
        /// built before Initialize runs below, which is why each calls Initialize in its own
        /// constructor.
        /// </summary>
        HydrographicS52TextGroupProperties _textGroupProperties = new HydrographicS52TextGroupProperties();
        HydrographicS52ViewGroupProperties _viewGroupProperties = new HydrographicS52ViewGroupProperties();

        /// <summary>
        /// Private, so Default is the only way to get an instance.
        /// </summary>
        private HydrographicS52DisplayProperties()
        {
            ArcGISRuntimeEnvironment.Initialize();
        }

        /// <summary>
        /// Text group properties. This property is never null.
        /// </summary>
        public HydrographicS52TextGroupProperties TextGroupProperties
        {
            get { return _textGroupProperties; }
        }

        /// <summary>
        /// View group properties. This property is never null.
        /// </summary>
        public HydrographicS52ViewGroupProperties ViewGroupProperties
        {
            get { return _viewGroupProperties; }
        }


        /// <summary>
        /// Gets HydrographicS52DisplayProperties default instance
        /// </summary>
        public static HydrographicS52DisplayProperties Default
        {
            get
            {
                // Created lazily on first access instead of when the type loads.
                if (_default == null)
                {
                    _default = new HydrographicS52DisplayProperties();
                }
                return _default;
            }
        }

        /// <summary>
        /// Nothing is cached here. Every getter reads the current value from the native engine, so
        /// a change made directly through CoreS57Layer shows up on the next read.
        /// </summary>
        int GetInt(NativeS57Properties prop)
        {
            return CoreS57Layer.PropGet(prop);
        }

        /// <summary>
        /// Listeners are notified after every set, even when the new value equals the old one. The
        /// reported name is the enum member name, which matches the public property name only while
        /// the two are spelled alike.
        /// </summary>
        void SetInt(NativeS57Properties prop, int value)
        {
            CoreS57Layer.PropSet(prop, value);

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
            }
        }

        bool GetBool(NativeS57Properties prop)
        {
            // Any nonzero native value reads as true, not just 1.
            return CoreS57Layer.PropGet(prop) != 0;
        }

        void SetBool(NativeS57Properties prop, bool value)
        {
            // Booleans are stored natively as 1 for true and 0 for false.
            CoreS57Layer.PropSet(prop, value ? 1 : 0);

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
            }
        }

        double GetDouble(NativeS57DoubleProperties prop)
        {
            return CoreS57Layer.PropGetDouble(prop);
        }

        /// <summary>
        /// Like the integer and boolean setters, this writes to the engine first and only then
        /// notifies listeners.
        /// </summary>
        void SetDouble(NativeS57DoubleProperties prop, double value)
        {
            CoreS57Layer.PropSetDouble(prop, value);

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
            }
        }

        /// <summary>
        /// Specifies how area patterns should be drawn.
        /// </summary>
        public S52AreaSymbolizationType AreaSymbolizationType
        {
            // The native integer is cast back without a range check. A value outside the enum
            // comes back as an undefined member rather than throwing.
            get { return (S52AreaSymbolizationType)GetInt(NativeS57Properties.AreaSymbolizationType); }
            // The enum's integer value goes to the engine as is, including values the enum does
            // not define.
            set { SetInt(NativeS57Properties.AreaSymbolizationType, (int)value); }
        }

        /// <summary>
        /// Specifies how point features (such as lights and buoys) should be drawn.
        /// </summary>
        public S52PointSymbolizationType PointSymbolizationType
        {
            get { return (S52PointSymbolizationType)GetInt(NativeS57Properties.PointSymbolizationType); }
            set { SetInt(NativeS57Properties.PointSymbolizationType, (int)value); }
        }

        /// <summary>
        /// Specifies how depth areas are shaded.
        /// </summary>
        public S52DepthShades DepthShades
        {
            get { return (S52DepthShades)GetInt(NativeS57Properties.DepthShades); }
            set { SetInt(NativeS57Properties.DepthShades, (int)value); }
        }

        /// <summary>
        /// Specifies the color scheme to use for symbolization.
        /// </summary>
        public S52ColorScheme ColorScheme
        {
            get { return (S52ColorScheme)GetInt(NativeS57Properties.ColorScheme); }
            set { SetInt(NativeS57Properties.ColorScheme, (int)value); }
        }

        /// <summary>
        /// Specifies units to use for depth display.
        /// </summary>
        public S52DisplayDepthUnits DisplayDepthUnits
        {
            get { return (S52DisplayDepthUnits)GetInt(NativeS57Properties.DisplayDepthUnits); }
            set { SetInt(NativeS57Properties.DisplayDepthUnits, (int)value); }
        }

        /// <summary>
        /// If true, national language object names supplied with the data are displayed.
        /// </summary>
        public bool DisplayNationalObjectName
        {
            get { return GetBool(NativeS57Properties.DisplayNationalObjectName); }
            set { SetBool(NativeS57Properties.DisplayNationalObjectName, value); }
        }

        /// <summary>
        /// If true, the data's SCAMIN information will be honored.
        /// </summary>
        public bool HonorScamin
        {
            get { return GetBool(NativeS57Properties.HonorScamin); }
            set { SetBool(NativeS57Properties.HonorScamin, value); }
        }

        /// <summary>
        /// If true, shallow depth areas are drawn with a pattern.
        /// </summary>
        public bool ShallowDepthPattern
        {
            get { return GetBool(NativeS57Properties.ShallowDepthPattern); }
            set { SetBool(NativeS57Properties.ShallowDepthPattern, value); }
        }

        /// <summary>
        /// Gets or sets the shallow contour depth in meters
        /// </summary>
        public double ShallowContourMeters
        {
            // Passed through in meters exactly as given. No range check or ordering against the
            // safety and deep contours happens in this class.
            get { return GetDouble(NativeS57DoubleProperties.ShallowContourMeters); }
            set { SetDouble(NativeS57DoubleProperties.ShallowContourMeters, value); }
        }


        /// <summary>
        /// Gets or sets the safety contour depth in meters
        /// </summary>
        public double SafetyContourMeters
        {
            get { return GetDouble(NativeS57DoubleProperties.SafetyContourMeters); }
            set { SetDouble(NativeS57DoubleProperties.SafetyContourMeters, value); }
        }

        /// <summary>
        /// Gets or sets the deep contour depth in meters
        /// </summary>
        public double DeepContourMeters
        {
            get { return GetDouble(NativeS57DoubleProperties.DeepContourMeters); }
            set { SetDouble(NativeS57DoubleProperties.DeepContourMeters, value); }
        }

        /// <summary>
        /// Setting chart feature display category
        /// </summary>
        public S52DisplayCategory DisplayCategory
        {
            get { return (S52DisplayCategory)GetInt(NativeS57Properties.DisplayCategory); }
            set { SetInt(NativeS57Properties.DisplayCategory, (int)value); }
        }

    }


}
