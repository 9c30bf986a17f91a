/*
 * Receives the four IDynamicMapEvents callbacks and passes each one, with its arguments unchanged,
 * to the delegate field of the matching name. A callback whose delegate is null simply returns, so
 * it does nothing until a handler is assigned. The constructor leaves every delegate null and
 * m_dwCookie at zero.
 */
namespace ESRI.ArcGIS.Carto
{

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IDynamicMapEvents_SinkHelper : ESRI.ArcGIS.Display.IDynamicMapEvents {

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// ClassInterfaceType.None means COM callers reach it only through IDynamicMapEvents.
        /// </summary>
        internal IDynamicMapEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DynamicMapStartedDelegate = null;
            this.m_DynamicMapFinishedDelegate = null;
            this.m_BeforeDynamicDrawDelegate = null;
            this.m_AfterDynamicDrawDelegate = null;
        }

        public void DynamicMapStarted(ESRI.ArcGIS.Display.IDisplay A_1, ESRI.ArcGIS.Display.IDynamicDisplay A_2) {
            if ((this.m_DynamicMapStartedDelegate != null)) {
                this.m_DynamicMapStartedDelegate(A_1, A_2);
            }
            else {
                return;
            }
        }

        public void DynamicMapFinished(ESRI.ArcGIS.Display.IDisplay A_1, ESRI.ArcGIS.Display.IDynamicDisplay A_2) {
            if ((this.m_DynamicMapFinishedDelegate != null)) {
                this.m_DynamicMapFinishedDelegate(A_1, A_2);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// The draw phase arrives first and keeps that position, so the handler receives phase,
        /// display and dynamic display in the same order.
        /// </summary>
        public void BeforeDynamicDraw(ESRI.ArcGIS.Display.esriDynamicMapDrawPhase A_1, ESRI.ArcGIS.Display.IDisplay A_2, ESRI.ArcGIS.Display.IDynamicDisplay A_3) {
            if ((this.m_BeforeDynamicDrawDelegate != null)) {
                this.m_BeforeDynamicDrawDelegate(A_1, A_2, A_3);
            }
            else {
                return;
            }
        }

        public void AfterDynamicDraw(ESRI.ArcGIS.Display.esriDynamicMapDrawPhase A_1, ESRI.ArcGIS.Display.IDisplay A_2, ESRI.ArcGIS.Display.IDynamicDisplay A_3) {
            if ((this.m_AfterDynamicDrawDelegate != null)) {
                this.m_AfterDynamicDrawDelegate(A_1, A_2, A_3);
            }
            else {
                return;
            }
        }
    }
}
