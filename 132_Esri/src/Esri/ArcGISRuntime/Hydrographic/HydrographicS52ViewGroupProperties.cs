using RuntimeCoreNet;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Hydrographic
{
    /// <summary>
    /// Hydrographic S52 presentation library view group properties
    /// </summary>
    public sealed class HydrographicS52ViewGroupProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// Internal, so it is only created as part of HydrographicS52DisplayProperties, which holds
        /// one instance for its lifetime.
        /// </summary>
        internal HydrographicS52ViewGroupProperties()
        {
            ArcGISRuntimeEnvironment.Initialize();
        }

        /// <summary>
        /// Each value is the native view group identifier and is passed to CoreS57Layer as an
        /// integer. Renumbering a member switches a different group in the engine. Member names are
        /// also sent as PropertyChanged names, so each must stay spelled the same as its public
        /// property.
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
            /// <summary>
            /// The same number as NativeS57TextGroups.ImportantText, but view groups go through
            /// PropViewGroupGet and PropViewGroupSet, so the two do not collide.
            /// </summary>
            Lights = 11,
            FogSignals = 12,
            Radar = 13,
            Services = 14,
            /// <summary>
            /// The numbering jumps from 14 to 23. Values 15 to 22 are not exposed by this class,
            /// and adding a member means using the engine's own identifier, not the next free
            /// number.
            /// </summary>
            InformationAboutChartData = 23,
            OtherLandAreas = 24,
            Soundings = 25,
            DepthContoursCurrentsMagnetics = 26,
            SeabedAndObstructions = 27,
            ServicesAndSmallCraftFacilities = 28,
        };

        /// <summary>
        /// The PropertyChanged event is raised whenever the value of a property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the state from the native engine on every call. The value lives there, not in this
        /// object, so a change made through CoreS57Layer elsewhere is seen here on the next read.
        /// </summary>
        private bool GetProp(NativeS57ViewGroup prop)
        {
            return CoreS57Layer.PropViewGroupGet((int)prop);
        }

        /// <summary>
        /// The engine is updated before listeners are told. A handler that reads the property back
        /// therefore sees the new value.
        /// </summary>
        private void SetProp(NativeS57ViewGroup prop, bool value)
        {
            CoreS57Layer.PropViewGroupSet((int)prop, value);

            // Raised after every set, even one that writes the value already held, so bound views
            // may refresh without a real change.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop.ToString()));
            }
        }

        /// <summary>
        /// Drawing of unknown objects has been turned on via this PROPERTY
        /// </summary>
        public bool UnknownObjects
        {
            // Each property here is a thin pass-through to one native group. Adding a new group
            // needs an enum member and a property with the same name, or the PropertyChanged name
            // will not match the property.
            get { return GetProp(NativeS57ViewGroup.UnknownObjects); }
            set { SetProp(NativeS57ViewGroup.UnknownObjects, value); }
        }
        
        /// <summary>
        /// Drawing of chart data coverage boundaries has been turned on via this PROPERTY
        /// </summary>
        public bool ChartDataCoverage
        {
            get { return GetProp(NativeS57ViewGroup.ChartDataCoverage); }
            set { SetProp(NativeS57ViewGroup.ChartDataCoverage, value); }
        }
        
        /// <summary>
        /// Drawing of standard land and coastline areas has been turned on via this PROPERTY
        /// </summary>
        public bool StandardLandAreas
        {
            get { return GetProp(NativeS57ViewGroup.StandardLandAreas); }
            set { SetProp(NativeS57ViewGroup.StandardLandAreas, value); }
        }
        
        /// <summary>
        /// Drawing of areas of depth less than the safety contour has been turned on via this PROPERTY
        /// </summary>
        public bool AreaOfDepthLessThanSafetyContour
        {
            get { return GetProp(NativeS57ViewGroup.AreaOfDepthLessThanSafetyContour); }
            set { SetProp(NativeS57ViewGroup.AreaOfDepthLessThanSafetyContour, value); }
        }

        /// <summary>
        /// Drawing of water and seabed features has been turned on via this PROPERTY
        /// </summary>
        public bool WaterAndSeabedFeatures
        {
            get { return GetProp(NativeS57ViewGroup.WaterAndSeabedFeatures); }
            set { SetProp(NativeS57ViewGroup.WaterAndSeabedFeatures, value); }
        }
        
        /// <summary>
        /// Drawing of traffic routes has been turned on via this PROPERTY
        /// </summary>
        public bool TrafficRoutes
        {
            get { return GetProp(NativeS57ViewGroup.TrafficRoutes); }
            set { SetProp(NativeS57ViewGroup.TrafficRoutes, value); }
        }
        
        /// <summary>
        /// Drawing of cautionary areas and notices has been turned on via this PROPERTY
        /// </summary>
        public bool CautionaryAreas
        {
            get { return GetProp(NativeS57ViewGroup.CautionaryAreas); }
            set { SetProp(NativeS57ViewGroup.CautionaryAreas, value); }
        }
        
        /// <summary>
        /// Drawing of information areas has been turned on via this PROPERTY
        /// </summary>
        public bool InformationAreas
        {
            get { return GetProp(NativeS57ViewGroup.InformationAreas); }
            set { SetProp(NativeS57ViewGroup.InformationAreas, value); }
        }
        
        /// <summary>
        /// Drawing of buoys and beacons has been turned on via this PROPERTY
        /// </summary>
        public bool BuoysAndBeacons
        {
            get { return GetProp(NativeS57ViewGroup.BuoysAndBeacons); }
            set { SetProp(NativeS57ViewGroup.BuoysAndBeacons, value); }
        }
        
        /// <summary>
        /// Drawing of lights has been turned on via this PROPERTY
        /// </summary>
        public bool Lights
        {
            get { return GetProp(NativeS57ViewGroup.Lights); }
            set { SetProp(NativeS57ViewGroup.Lights, value); }
        }

        /// <summary>
        /// Drawing of fog signals has been turned on via this PROPERTY
        /// </summary>
        public bool FogSignals
        {
            get { return GetProp(NativeS57ViewGroup.FogSignals); }
            set { SetProp(NativeS57ViewGroup.FogSignals, value); }
        }
        
        /// <summary>
        /// Drawing of radar stations and radar transponder beacons has been turned on via this PROPERTY
        /// </summary>
        public bool Radar
        {
            get { return GetProp(NativeS57ViewGroup.Radar); }
            set { SetProp(NativeS57ViewGroup.Radar, value); }
        }
        
        /// <summary>
        /// Drawing of services has been turned on via this PROPERTY
        /// </summary>
        public bool Services
        {
            get { return GetProp(NativeS57ViewGroup.Services); }
            set { SetProp(NativeS57ViewGroup.Services, value); }
        }
        
        /// <summary>
        /// Drawing of information about chart data has been turned on via this PROPERTY
        /// </summary>
        public bool InformationAboutChartData   
        {
            get { return GetProp(NativeS57ViewGroup.InformationAboutChartData); }
            set { SetProp(NativeS57ViewGroup.InformationAboutChartData, value); }
        }
        
        /// <summary>
        /// Drawing of other land areas has been turned on via this PROPERTY
        /// </summary>
        public bool OtherLandAreas     
        {
            get { return GetProp(NativeS57ViewGroup.OtherLandAreas); }
            set { SetProp(NativeS57ViewGroup.OtherLandAreas, value); }
        }
        
        /// <summary>
        /// Drawing of soundings has been turned on via this PROPERTY
        /// </summary>
        public bool Soundings   
        {
            get { return GetProp(NativeS57ViewGroup.Soundings); }
            set { SetProp(NativeS57ViewGroup.Soundings, value); }
        }
        
        /// <summary>
        /// Drawing of depth contours, currents and magnetics has been turned on via this PROPERTY
        /// </summary>
        public bool DepthContoursCurrentsMagnetics
        {
            get { return GetProp(NativeS57ViewGroup.DepthContoursCurrentsMagnetics); }
            set { SetProp(NativeS57ViewGroup.DepthContoursCurrentsMagnetics, value); }
        }
 
        /// <summary>
        /// Drawing of seabed and obstructions has been turned on via this PROPERTY
        /// </summary>
        public bool SeabedAndObstructions
        {
            get { return GetProp(NativeS57ViewGroup.SeabedAndObstructions); }
            set { SetProp(NativeS57ViewGroup.SeabedAndObstructions, value); }
        }
        
        /// <summary>
        /// Drawing of services and small craft facilities has been turned on via this PROPERTY
        /// </summary>
        public bool ServicesAndSmallCraftFacilities
        {
            get { return GetProp(NativeS57ViewGroup.ServicesAndSmallCraftFacilities); }
            set { SetProp(NativeS57ViewGroup.ServicesAndSmallCraftFacilities, value); }
        }

    }

}
