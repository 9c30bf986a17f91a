/*
 * Receives dynamic-map callbacks through IDynamicMapEvents and passes each one to that event's
 * delegate field, with its arguments unchanged and in the same order. A callback whose delegate is
 * unset does nothing. Because of ClassInterfaceType.None, COM clients see only the implemented
 * event interface. The internal constructor limits creation to this assembly, and a new instance
 * starts with no delegates.
 */
namespace ESRI.ArcGIS.Carto {
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IDynamicMapEvents_SinkHelper : ESRI.ArcGIS.Display.IDynamicMapEvents {
        
        public void DynamicMapStarted(ESRI.ArcGIS.Display.IDisplay a, ESRI.ArcGIS.Display.IDynamicDisplay b) {
            // The null check turns an unsubscribed callback into a no-op, since invoking a null
            // delegate would throw NullReferenceException back into the caller.
            if ((this.m_DynamicMapStartedDelegate != null)) {
                this.m_DynamicMapStartedDelegate(a, b);
            }
        }
        
        public void DynamicMapFinished(ESRI.ArcGIS.Display.IDisplay a, ESRI.ArcGIS.Display.IDynamicDisplay b) {
            if ((this.m_DynamicMapFinishedDelegate != null)) {
                this.m_DynamicMapFinishedDelegate(a, b);
            }
        }
        
        public void BeforeDynamicDraw(ESRI.ArcGIS.Display.esriDynamicMapDrawPhase a, ESRI.ArcGIS.Display.IDisplay b, ESRI.ArcGIS.Display.IDynamicDisplay c) {
            if ((this.m_BeforeDynamicDrawDelegate != null)) {
                this.m_BeforeDynamicDrawDelegate(a, b, c);
            }
        }
        
        public void AfterDynamicDraw(ESRI.ArcGIS.Display.esriDynamicMapDrawPhase a, ESRI.ArcGIS.Display.IDisplay b, ESRI.ArcGIS.Display.IDynamicDisplay c) {
            if ((this.m_AfterDynamicDrawDelegate != null)) {
                this.m_AfterDynamicDrawDelegate(a, b, c);
            }
        }
        
        internal IDynamicMapEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DynamicMapStartedDelegate = null;
            this.m_DynamicMapFinishedDelegate = null;
            this.m_BeforeDynamicDrawDelegate = null;
            this.m_AfterDynamicDrawDelegate = null;
        }
    }
}
