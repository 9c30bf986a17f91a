/*
 * Each S-57 text group is a boolean property whose value is kept by the native runtime, not by
 * this object. Every getter and setter goes through GetProp or SetProp. These pass the group's
 * enum value as an integer to the native S57 text-group calls and send the returned status to
 * Interop.HandleException. No field holds a value and the native calls take no handle, so two
 * instances read and write the same settings. Setting a property always raises PropertyChanged,
 * even when the value is unchanged.
 */
using System.ComponentModel;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Class that stores the settings for each filterable S-57 text group
    /// </summary>
    /// <remarks>
    /// See standard section 3.1.5.2
    /// </remarks>
    public class HydrographicS52TextGroupProperties : INotifyPropertyChanged
    {
        internal HydrographicS52TextGroupProperties()
        {
            // Runs in the constructor, so the runtime is initialized before any property can reach
            // the native calls below.
            ArcGISRuntime.Initialize();
        }

        /// <summary>
        /// The integer values are what the native calls receive, so changing a member's number
        /// changes which group is read or written. Member names must equal the property names,
        /// since SetProp reports the changed property through ToString.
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
            BerthNumber = 29
        };

        private bool GetProp(NativeS57TextGroups prop)
        {
            bool value;
            // The native call fills value through the out parameter, and its status goes to
            // Interop.HandleException before value is returned.
            Interop.HandleException(NativeS57LayerMethods.S57PropTextGroupGet((int)prop, out value));
            return value;
        }

        private void SetProp(NativeS57TextGroups prop, bool value)
        {
            Interop.HandleException(NativeS57LayerMethods.S57PropTextGroupSet((int)prop, value));

            // prop.ToString() gives the enum member name, e.g. NatureOfSeabed, which is also the
            // property name, so bindings refresh the right property. There is no equality check,
            // so writing the current value still notifies.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool ImportantText
        {
            get { return GetProp(NativeS57TextGroups.ImportantText); }
            set { SetProp(NativeS57TextGroups.ImportantText, value); }
        }

        public bool NamesForPositionReporting
        {
            get { return GetProp(NativeS57TextGroups.NamesForPositionReporting); }
            set { SetProp(NativeS57TextGroups.NamesForPositionReporting, value); }
        }

        public bool LightDescriptionString
        {
            get { return GetProp(NativeS57TextGroups.LightDescriptionString); }
            set { SetProp(NativeS57TextGroups.LightDescriptionString, value); }
        }

        public bool NoteOnChartData
        {
            get { return GetProp(NativeS57TextGroups.NoteOnChartData); }
            set { SetProp(NativeS57TextGroups.NoteOnChartData, value); }
        }

        public bool NatureOfSeabed
        {
            get { return GetProp(NativeS57TextGroups.NatureOfSeabed); }
            set { SetProp(NativeS57TextGroups.NatureOfSeabed, value); }
        }

        public bool GeographicNames
        {
            get { return GetProp(NativeS57TextGroups.GeographicNames); }
            set { SetProp(NativeS57TextGroups.GeographicNames, value); }
        }

        public bool MagneticVariationAndSweptDepth
        {
            get { return GetProp(NativeS57TextGroups.MagneticVariationAndSweptDepth); }
            set { SetProp(NativeS57TextGroups.MagneticVariationAndSweptDepth, value); }
        }

        public bool BerthNumber
        {
            get { return GetProp(NativeS57TextGroups.BerthNumber); }
            set { SetProp(NativeS57TextGroups.BerthNumber, value); }
        }
    }
}
