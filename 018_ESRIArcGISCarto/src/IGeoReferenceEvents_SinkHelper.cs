/*
 * Relays the two parameterless georeference notifications, modified and reset, to matching
 * delegate fields, and does nothing for whichever one has no delegate set.
 */
namespace ESRI.ArcGIS.Carto {
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IGeoReferenceEvents_SinkHelper : IGeoReferenceEvents {
        
        public void GeoReferenceModified() {
            if ((this.m_GeoReferenceModifiedDelegate != null)) {
                this.m_GeoReferenceModifiedDelegate();
            }
        }
        
        public void GeoReferenceReset() {
            if ((this.m_GeoReferenceResetDelegate != null)) {
                this.m_GeoReferenceResetDelegate();
            }
        }
        
        internal IGeoReferenceEvents_SinkHelper() {
            // A new helper starts with a zero cookie and no handlers, so callbacks that arrive
            // before any delegate is assigned are dropped.
            this.m_dwCookie = 0;
            this.m_GeoReferenceModifiedDelegate = null;
            this.m_GeoReferenceResetDelegate = null;
        }
    }
}
