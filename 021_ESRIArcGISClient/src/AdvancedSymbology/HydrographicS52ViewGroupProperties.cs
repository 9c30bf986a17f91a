/*
 * Each S-57 view group is exposed as a boolean property whose value lives in the native runtime
 * rather than in this object. A property's getter calls GetProp and its setter calls SetProp with
 * the matching enum member. These hand the member's integer value to the native view-group get or
 * set call and route the status through Interop.HandleException. No field stores a value and the
 * native calls take no instance handle, so every instance reads and writes the same settings. A
 * set always raises PropertyChanged, named after the enum member, even when nothing changed.
 */
using System.ComponentModel;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// A set of properties that filter which S-57 view groups are displayed.
    /// </summary>
    /// <remarks>
    /// See S-52 standard section 3.1.8
    /// </remarks>
    public class HydrographicS52ViewGroupProperties : INotifyPropertyChanged
    {
        internal HydrographicS52ViewGroupProperties()
        {
            // Runs before any property access, so the native view-group calls only happen after
            // the runtime is initialized.
            ArcGISRuntime.Initialize();
        }

        /// <summary>
        /// These numbers are passed unchanged to the native calls, so each member must keep its
        /// value. The sequence jumps from 14 to 23, so the groups can't be walked as a plain
        /// integer range. Each member name also has to match its property's name, because SetProp
        /// raises PropertyChanged with prop.ToString().
        /// </summary>
        internal enum NativeS57ViewGroup
        {
            UnknownObjects = 2,
            ChartDataCoverage = 3,
            StandardLandAreas = 4,
            AreaOfDepthLessThanSafetyContour = 5,
            WaterAndSeabedFeatures = 6,
            TrafficRoutes = 7,
            CautionaryAreas = 8,
            InformationAreas = 9,
            BuoysAndBeacons = 10,
            Lights = 11,
            FogSignals = 12,
            Radar = 13,
            Services = 14,
            InformationAboutChartData = 23,
            OtherLandAreas = 24,
            Soundings = 25,
            DepthContoursCurrentsMagnetics = 26,
            SeabedAndObstructions = 27,
            ServicesAndSmallCraftFacilities = 28
        };

        /// <summary>
        /// Raised only from SetProp. A change made through another instance or directly in the
        /// native layer raises nothing here, even though the getters would return the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        private bool GetProp(NativeS57ViewGroup prop)
        {
            bool value;
            // The value comes back through the out parameter. The call's status is passed to
            // Interop.HandleException before the value is used.
            Interop.HandleException(NativeS57LayerMethods.S57PropViewGroupGet((int)prop, out value));
            return value;
        }

        private void SetProp(NativeS57ViewGroup prop, bool value)
        {
            // The native setter runs before the event, so a handler that reads the property back
            // sees the new value.
            Interop.HandleException(NativeS57LayerMethods.S57PropViewGroupSet((int)prop, value));

            // Fired on every set, including one that writes the value already in place. The name
            // is the enum member's, e.g. Lights, which equals the property name.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
        }
        /// <summary>
        /// Each property below is a thin pass-through. The getter calls the native layer on every
        /// read, since nothing is cached.
        /// </summary>
        public bool UnknownObjects
        {
            get { return GetProp(NativeS57ViewGroup.UnknownObjects); }
            set { SetProp(NativeS57ViewGroup.UnknownObjects, value); }
        }

        public bool ChartDataCoverage
        {
            get { return GetProp(NativeS57ViewGroup.ChartDataCoverage); }
            set { SetProp(NativeS57ViewGroup.ChartDataCoverage, value); }
        }

        public bool StandardLandAreas
        {
            get { return GetProp(NativeS57ViewGroup.StandardLandAreas); }
            set { SetProp(NativeS57ViewGroup.StandardLandAreas, value); }
        }

        public bool AreaOfDepthLessThanSafetyContour
        {
            get { return GetProp(NativeS57ViewGroup.AreaOfDepthLessThanSafetyContour); }
            set { SetProp(NativeS57ViewGroup.AreaOfDepthLessThanSafetyContour, value); }
        }

        public bool WaterAndSeabedFeatures
        {
            get { return GetProp(NativeS57ViewGroup.WaterAndSeabedFeatures); }
            set { SetProp(NativeS57ViewGroup.WaterAndSeabedFeatures, value); }
        }

        public bool TrafficRoutes
        {
            get { return GetProp(NativeS57ViewGroup.TrafficRoutes); }
            set { SetProp(NativeS57ViewGroup.TrafficRoutes, value); }
        }

        public bool CautionaryAreas
        {
            get { return GetProp(NativeS57ViewGroup.CautionaryAreas); }
            set { SetProp(NativeS57ViewGroup.CautionaryAreas, value); }
        }

        public bool InformationAreas
        {
            get { return GetProp(NativeS57ViewGroup.InformationAreas); }
            set { SetProp(NativeS57ViewGroup.InformationAreas, value); }
        }


        public bool BuoysAndBeacons
        {
            get { return GetProp(NativeS57ViewGroup.BuoysAndBeacons); }
            set { SetProp(NativeS57ViewGroup.BuoysAndBeacons, value); }
        }


        public bool Lights
        {
            get { return GetProp(NativeS57ViewGroup.Lights); }
            set { SetProp(NativeS57ViewGroup.Lights, value); }
        }

        public bool FogSignals
        {
            get { return GetProp(NativeS57ViewGroup.FogSignals); }
            set { SetProp(NativeS57ViewGroup.FogSignals, value); }
        }

        public bool Radar
        {
            get { return GetProp(NativeS57ViewGroup.Radar); }
            set { SetProp(NativeS57ViewGroup.Radar, value); }
        }

        public bool Services
        {
            get { return GetProp(NativeS57ViewGroup.Services); }
            set { SetProp(NativeS57ViewGroup.Services, value); }
        }

        public bool InformationAboutChartData
        {
            get { return GetProp(NativeS57ViewGroup.InformationAboutChartData); }
            set { SetProp(NativeS57ViewGroup.InformationAboutChartData, value); }
        }

        public bool OtherLandAreas
        {
            get { return GetProp(NativeS57ViewGroup.OtherLandAreas); }
            set { SetProp(NativeS57ViewGroup.OtherLandAreas, value); }
        }

        public bool Soundings
        {
            get { return GetProp(NativeS57ViewGroup.Soundings); }
            set { SetProp(NativeS57ViewGroup.Soundings, value); }
        }

        public bool DepthContoursCurrentsMagnetics
        {
            get { return GetProp(NativeS57ViewGroup.DepthContoursCurrentsMagnetics); }
            set { SetProp(NativeS57ViewGroup.DepthContoursCurrentsMagnetics, value); }
        }

        public bool SeabedAndObstructions
        {
            get { return GetProp(NativeS57ViewGroup.SeabedAndObstructions); }
            set { SetProp(NativeS57ViewGroup.SeabedAndObstructions, value); }
        }

        public bool ServicesAndSmallCraftFacilities
        {
            get { return GetProp(NativeS57ViewGroup.ServicesAndSmallCraftFacilities); }
            set { SetProp(NativeS57ViewGroup.ServicesAndSmallCraftFacilities, value); }
        }
    }
}
