using System.ComponentModel;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Represents the display properties for HydrographicS52Layer.
    /// </summary>
    public sealed class HydrographicS52DisplayProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the shared instance built by Default. The constructor is private, so this is the
        /// only instance there can be.
        /// </summary>
        private static HydrographicS52DisplayProperties _default = null;

        /// <summary>
        /// Runs before any property can reach the native library, because instances exist only
        /// through Default.
        /// </summary>
        private HydrographicS52DisplayProperties()
        {
            // Called to make sure the native layer library is initialized
            ArcGISRuntime.Initialize();
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Text group properties
        /// </summary>
        public HydrographicS52TextGroupProperties TextGroupProperties
        {
            get
            {
                return _textGroupProperties;
            }
        }
        /// <summary>
        /// Created once per instance and never replaced, since the property has no setter.
        /// </summary>
        private HydrographicS52TextGroupProperties _textGroupProperties = new HydrographicS52TextGroupProperties();

        /// <summary>
        /// View group properties
        /// </summary>
        public HydrographicS52ViewGroupProperties ViewGroupProperties
        {
            get
            {
                return _viewGroupProperties;
            }
        }
        private HydrographicS52ViewGroupProperties _viewGroupProperties = new HydrographicS52ViewGroupProperties();

        /// <summary>
        /// Returns the default set of display properties
        /// </summary>
        public static HydrographicS52DisplayProperties Default
        {
            get
            {
                // Created on first access.
                if (_default == null)
                {
                    _default = new HydrographicS52DisplayProperties();
                }
                return _default;
            }
        }

        /// <summary>
        /// Members are passed as-is to the native property calls. Their names are also the
        /// PropertyChanged names (prop.ToString()), so renaming a member changes the name
        /// subscribers receive.
        /// </summary>
        internal enum NativeS57Properties { ColorScheme, PointSymbolizationType, AreaSymbolizationType, DepthShades, DisplayDepthUnits, DisplayNationalObjectName, HonorScamin, ShallowDepthPattern, DisplayCategory }
        /// <summary>
        /// Kept apart from NativeS57Properties because these go through the double-valued native
        /// calls.
        /// </summary>
        internal enum NativeS57DoubleProperties { ShallowContourMeters, SafetyContourMeters, DeepContourMeters }
        
        /// <summary>
        /// Every read goes to the native library. Nothing is cached here, so the value always
        /// reflects the current native state.
        /// </summary>
        private int GetInt(NativeS57Properties prop)
        {
            int value;
            Interop.HandleException(NativeS57LayerMethods.S57PropGet(prop, out value));
            return value;
        }

        private void SetInt(NativeS57Properties prop, int value)
        {
            Interop.HandleException(NativeS57LayerMethods.S57PropSet(prop, value));
            // The event is named after the enum member, e.g. "ColorScheme". It is raised after the
            // native call returns. There is no equality check, so setting the same value raises it
            // again.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
        }

        private bool GetBool(NativeS57Properties prop)
        {
            int value;
            Interop.HandleException(NativeS57LayerMethods.S57PropGet(prop, out value));
            // Any nonzero native value reads as true.
            return value != 0;
        }

        private void SetBool(NativeS57Properties prop, bool value)
        {
            // Stored natively as 1 for true and 0 for false.
            Interop.HandleException(NativeS57LayerMethods.S57PropSet(prop, value ? 1 : 0));
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
        }

        private double GetDouble(NativeS57DoubleProperties prop)
        {
            double value;
            Interop.HandleException(NativeS57LayerMethods.S57PropGetDouble(prop, out value));
            return value;
        }

        private void SetDouble(NativeS57DoubleProperties prop, double value)
        {
            Interop.HandleException(NativeS57LayerMethods.S57PropSetDouble(prop, value));
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
        }

        /// <summary>
        /// Determines the way the color used to fill in polygons.
        /// </summary>
        public S52AreaSymbolizationType AreaSymbolizationType
        {
            // The cast has no range check. A native value outside the enum comes back as an
            // undefined enum value.
            get { return (S52AreaSymbolizationType)GetInt(NativeS57Properties.AreaSymbolizationType); }
            set { SetInt(NativeS57Properties.AreaSymbolizationType, (int)value); }
        }

        /// <summary>
        /// Determines the way the color used for the representation of the various point symbols.
        /// </summary>
        public S52PointSymbolizationType PointSymbolizationType
        {
            get { return (S52PointSymbolizationType)GetInt(NativeS57Properties.PointSymbolizationType); }
            set { SetInt(NativeS57Properties.PointSymbolizationType, (int)value); }
        }

        /// <summary>
        /// The different colors used to represent the depths areas.
        /// </summary>
        public S52DepthShades DepthShades
        {
            get { return (S52DepthShades)GetInt(NativeS57Properties.DepthShades); }
            set { SetInt(NativeS57Properties.DepthShades, (int)value); }
        }

        /// <summary>
        /// Color scheme (Day, Dusk, Night, or DuskDefault).
        /// </summary>
        public S52ColorScheme ColorScheme
        {
            get { return (S52ColorScheme)GetInt(NativeS57Properties.ColorScheme); }
            set { SetInt(NativeS57Properties.ColorScheme, (int)value); }
        }

        /// <summary>
        /// Meter, Feet, or Fathoms.
        /// </summary>
        public S52DisplayDepthUnits DisplayDepthUnits
        {
            get { return (S52DisplayDepthUnits)GetInt(NativeS57Properties.DisplayDepthUnits); }
            set { SetInt(NativeS57Properties.DisplayDepthUnits, (int)value); }
        }

        /// <summary>
        /// True or false to show the national object name.
        /// </summary>
        public bool DisplayNationalObjectName
        {
            get { return GetBool(NativeS57Properties.DisplayNationalObjectName); }
            set { SetBool(NativeS57Properties.DisplayNationalObjectName, value); }
        }

        /// <summary>
        /// True or False for minimum scale to be applied to the features.
        /// </summary>
        public bool HonorScamin
        {
            get { return GetBool(NativeS57Properties.HonorScamin); }
            set { SetBool(NativeS57Properties.HonorScamin, value); }
        }

        /// <summary>
        /// True or false to show shallow areas as diagonal lines.
        /// </summary>
        public bool ShallowDepthPattern
        {
            get { return GetBool(NativeS57Properties.ShallowDepthPattern); }
            set { SetBool(NativeS57Properties.ShallowDepthPattern, value); }
        }

        /// <summary>
        /// Shallow contour meters (depth below which the ECDIS shall take particular notice).
        /// </summary>
        public double ShallowContourMeters
        {
            get { return GetDouble(NativeS57DoubleProperties.ShallowContourMeters); }
            set { SetDouble(NativeS57DoubleProperties.ShallowContourMeters, value); }
        }

        /// <summary>
        /// Safety contour meters (depth which is considered safe for navigation).
        /// </summary>
        public double SafetyContourMeters
        {
            get { return GetDouble(NativeS57DoubleProperties.SafetyContourMeters); }
            set { SetDouble(NativeS57DoubleProperties.SafetyContourMeters, value); }        
        }

        /// <summary>
        /// Deep contour meters (depth beyond which any additional depth is less significant for safe navigation).
        /// </summary>
        public double DeepContourMeters
        {
            get { return GetDouble(NativeS57DoubleProperties.DeepContourMeters); }
            set { SetDouble(NativeS57DoubleProperties.DeepContourMeters, value); }
        }

        /// <summary>
        /// Display category (either S52DisplayCategory.Base or S52DisplayCategory.Standard).
        /// </summary>
        public S52DisplayCategory DisplayCategory
        {
            get { return (S52DisplayCategory)GetInt(NativeS57Properties.DisplayCategory); }
            set { SetInt(NativeS57Properties.DisplayCategory, (int)value); }
        }
    }
}
