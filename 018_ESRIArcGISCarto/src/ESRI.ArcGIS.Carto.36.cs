/*
 * Forwards incoming interface callbacks to delegate fields kept on each sink helper. Each callback
 * invokes its delegate only when one is assigned, so a callback with no handler does nothing. Both
 * constructors zero m_dwCookie and clear every delegate. The feature-progress sink keeps none of
 * the values it is given and forwards only Step.
 */
namespace ESRI.ArcGIS.Carto {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class ICadastralFabricLayerEvents_SinkHelper {
        
        public void CadastralSelectionChanged() {
            if ((this.m_CadastralSelectionChangedDelegate != null)) {
                this.m_CadastralSelectionChangedDelegate();
            }
        }
        
        /// <summary>
        /// The parcel type argument is passed unchanged to the handler.
        /// </summary>
        public void SelectParcelsChanged(esriCadastralParcelType A_1) {
            if ((this.m_SelectParcelsChangedDelegate != null)) {
                this.m_SelectParcelsChangedDelegate(A_1);
            }
        }
        
        public void SelectControlPointsChanged() {
            if ((this.m_SelectControlPointsChangedDelegate != null)) {
                this.m_SelectControlPointsChangedDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code within this assembly can create a sink.
        /// </summary>
        internal ICadastralFabricLayerEvents_SinkHelper() {
            m_dwCookie = 0;
            m_CadastralSelectionChangedDelegate = null;
            m_SelectParcelsChangedDelegate = null;
            m_SelectControlPointsChangedDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IFeatureProgress_SinkHelper : ESRI.ArcGIS.Geodatabase.IFeatureProgress {
        
        /// <summary>
        /// This setter and the four below discard the value they receive, so the sink has no
        /// progress state for Step to report.
        /// </summary>
        public string FeatureClassName {
            set {
            }
        }
        
        public int MinFeatures {
            set {
            }
        }
        
        public int MaxFeatures {
            set {
            }
        }
        
        public int Position {
            set {
            }
        }
        
        public int StepValue {
            set {
            }
        }
        
        /// <summary>
        /// This always returns false, so a caller that polls it is never told to stop.
        /// </summary>
        public bool IsCancelled {
            get {
                return false;
            }
        }
        
        public void Step() {
            if ((this.m_StepDelegate != null)) {
                this.m_StepDelegate();
            }
        }
        
        internal IFeatureProgress_SinkHelper() {
            m_dwCookie = 0;
            m_StepDelegate = null;
        }
    }
}
