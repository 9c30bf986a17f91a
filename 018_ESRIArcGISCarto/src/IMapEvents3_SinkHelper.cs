/*
 * Forwards the BeginBuildCache and EndBuildCache callbacks of IMapEvents3 to the delegate fields
 * of matching name, each with the IMap it carries. A null delegate makes its callback do nothing.
 */
namespace ESRI.ArcGIS.Carto
{

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IMapEvents3_SinkHelper : IMapEvents3 {

        /// <summary>
        /// The internal constructor leaves both delegates null and m_dwCookie at zero.
        /// </summary>
        internal IMapEvents3_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_BeginBuildCacheDelegate = null;
            this.m_EndBuildCacheDelegate = null;
        }

        public void BeginBuildCache(IMap A_1) {
            if ((this.m_BeginBuildCacheDelegate != null)) {
                this.m_BeginBuildCacheDelegate(A_1);
            }
            else {
                return;
            }
        }

        public void EndBuildCache(IMap A_1) {
            if ((this.m_EndBuildCacheDelegate != null)) {
                this.m_EndBuildCacheDelegate(A_1);
            }
            else {
                return;
            }
        }
    }
}
