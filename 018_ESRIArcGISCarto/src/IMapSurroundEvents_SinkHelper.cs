/*
 * Forwards the three IMapSurroundEvents callbacks to the delegate fields of matching name.
 * ContentsChanged carries no arguments, while BeforeDraw and AfterDraw each carry an IDisplay. A
 * null delegate turns its callback into a plain return, and the internal constructor starts all
 * three delegates as null with m_dwCookie at zero.
 */
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IMapSurroundEvents_SinkHelper : IMapSurroundEvents {

        internal IMapSurroundEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ContentsChangedDelegate = null;
            this.m_BeforeDrawDelegate = null;
            this.m_AfterDrawDelegate = null;
        }

        /// <summary>
        /// This callback takes no arguments, so the handler learns only that a change happened, not
        /// what changed.
        /// </summary>
        public void ContentsChanged() {
            if ((this.m_ContentsChangedDelegate != null)) {
                this.m_ContentsChangedDelegate();
            }
            else {
                return;
            }
        }

        public void BeforeDraw(IDisplay A_1) {
            if ((this.m_BeforeDrawDelegate != null)) {
                this.m_BeforeDrawDelegate(A_1);
            }
            else {
                return;
            }
        }

        public void AfterDraw(IDisplay A_1) {
            if ((this.m_AfterDrawDelegate != null)) {
                this.m_AfterDrawDelegate(A_1);
            }
            else {
                return;
            }
        }
    }
}
