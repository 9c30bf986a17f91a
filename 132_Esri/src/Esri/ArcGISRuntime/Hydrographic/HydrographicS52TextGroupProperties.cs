/*
 * Exposes eight on/off switches for S-52 text groups, keeping no state of its own. Each public
 * property maps to a member of the nested enum, whose integer value is the key handed to
 * CoreS57Layer. Getters go through GetProp and read the static core layer on every call, so every
 * instance sees the same shared values. Setters go through SetProp, which writes to the core and
 * then raises PropertyChanged.
 */
using RuntimeCoreNet;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Hydrographic
{
    /// <summary>
    /// Hydrographic S52 presentation library text group properties
    /// </summary>
    public sealed class HydrographicS52TextGroupProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// Internal, so outside code reaches an instance only through the display properties object
        /// that creates one. Initialize runs before any core call can be made.
        /// </summary>
        internal HydrographicS52TextGroupProperties()
        {
            ArcGISRuntimeEnvironment.Initialize();
        }

        /// <summary>
        /// Member names double as PropertyChanged names and match the public property names, so
        /// renaming a member changes what listeners receive.
        /// </summary>
        internal enum NativeS57TextGroups
        {
            ImportantText = 11,
            NamesForPositionReporting = 21,
            LightDescriptionString = 23,
            NoteOnChartData = 24,
            NatureOfSeabed = 25,
            GeographicNames = 26,
            MagneticVariationAndSweptDepth = 27,
            BerthNumber = 29,
        };

        /// <summary>
        /// The integer value of the member is the key, and the value is read fresh each time with
        /// no cached copy.
        /// </summary>
        bool GetProp(NativeS57TextGroups prop)
        {
            return CoreS57Layer.PropTextGroupGet((int)prop);
        }

        /// <summary>
        /// The event fires after every set, even when the value is unchanged; if the core call
        /// throws, no event is raised.
        /// </summary>
        void SetProp(NativeS57TextGroups prop, bool value)
        {
            CoreS57Layer.PropTextGroupSet((int)prop, value);

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
            }
        }

        /// <summary>
        /// The PropertyChanged event is raised whenever the value of a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Important Text
        /// </summary>
        public bool ImportantText
        {
            // For example, reading ImportantText passes 11 to PropTextGroupGet.
            get { return GetProp(NativeS57TextGroups.ImportantText); }
            set { SetProp(NativeS57TextGroups.ImportantText, value); }
        }

        /// <summary>
        /// Names for position reporting
        /// </summary>
        public bool NamesForPositionReporting
        {
            get { return GetProp(NativeS57TextGroups.NamesForPositionReporting); }
            set { SetProp(NativeS57TextGroups.NamesForPositionReporting, value); }
        }

        /// <summary>
        /// Light description strings
        /// </summary>
        public bool LightDescriptionString
        {
            get { return GetProp(NativeS57TextGroups.LightDescriptionString); }
            set { SetProp(NativeS57TextGroups.LightDescriptionString, value); }
        }

        /// <summary>
        /// Note on chart data
        /// </summary>
        public bool NoteOnChartData
        {
            get { return GetProp(NativeS57TextGroups.NoteOnChartData); }
            set { SetProp(NativeS57TextGroups.NoteOnChartData, value); }
        }

        /// <summary>
        /// Nature of seabed
        /// </summary>
        public bool NatureOfSeabed
        {
            get { return GetProp(NativeS57TextGroups.NatureOfSeabed); }
            set { SetProp(NativeS57TextGroups.NatureOfSeabed, value); }
        }

        /// <summary>
        /// Geographic names
        /// </summary>
        public bool GeographicNames
        {
            get { return GetProp(NativeS57TextGroups.GeographicNames); }
            set { SetProp(NativeS57TextGroups.GeographicNames, value); }
        }

        /// <summary>
        /// Magnetic variation and swept depth
        /// </summary>
        public bool MagneticVariationAndSweptDepth
        {
            get { return GetProp(NativeS57TextGroups.MagneticVariationAndSweptDepth); }
            set { SetProp(NativeS57TextGroups.MagneticVariationAndSweptDepth, value); }
        }

        /// <summary>
        /// Berth number
        /// </summary>
        public bool BerthNumber
        {
            get { return GetProp(NativeS57TextGroups.BerthNumber); }
            set { SetProp(NativeS57TextGroups.BerthNumber, value); }
        }

    }
}
