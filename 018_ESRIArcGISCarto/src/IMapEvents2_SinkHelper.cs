/*
 * Forwards the two IMapEvents2 callbacks, for a table change and an active graphics layer change,
 * to the delegate fields of matching name. Both arguments are passed in the order received. A
 * callback whose delegate is null is ignored.
 */
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IMapEvents2_SinkHelper : IMapEvents2 {

        /// <summary>
        /// Starts with m_dwCookie at zero and no handlers, so any callback that arrives before a
        /// handler is assigned does nothing.
        /// </summary>
        internal IMapEvents2_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_TableChangedDelegate = null;
            this.m_ActiveGraphicsLayerChangedDelegate = null;
        }

        public void TableChanged(ITable A_1, ITable A_2) {
            if ((this.m_TableChangedDelegate != null)) {
                this.m_TableChangedDelegate(A_1, A_2);
            }
            else {
                return;
            }
        }

        public void ActiveGraphicsLayerChanged(IGraphicsLayer A_1, IGraphicsLayer A_2) {
            if ((this.m_ActiveGraphicsLayerChangedDelegate != null)) {
                this.m_ActiveGraphicsLayerChangedDelegate(A_1, A_2);
            }
            else {
                return;
            }
        }
    }
}
