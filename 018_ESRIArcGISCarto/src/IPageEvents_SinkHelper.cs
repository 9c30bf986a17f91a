/*
 * Implements IPageEvents so that each of the four parameterless page notifications (units, size,
 * margins, color) goes to its own delegate field, and an unassigned delegate makes that callback a
 * no-op. The handlers are independent: setting one delegate affects only its own callback.
 */
namespace ESRI.ArcGIS.Carto {
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IPageEvents_SinkHelper : IPageEvents {
        
        public void PageUnitsChanged() {
            if ((this.m_PageUnitsChangedDelegate != null)) {
                this.m_PageUnitsChangedDelegate();
            }
        }
        
        public void PageSizeChanged() {
            if ((this.m_PageSizeChangedDelegate != null)) {
                this.m_PageSizeChangedDelegate();
            }
        }
        
        public void PageMarginsChanged() {
            if ((this.m_PageMarginsChangedDelegate != null)) {
                this.m_PageMarginsChangedDelegate();
            }
        }
        
        public void PageColorChanged() {
            if ((this.m_PageColorChangedDelegate != null)) {
                this.m_PageColorChangedDelegate();
            }
        }
        
        internal IPageEvents_SinkHelper() {
            // Every delegate starts null and the cookie starts at zero, so all four callbacks
            // return without effect until handlers are attached.
            this.m_dwCookie = 0;
            this.m_PageUnitsChangedDelegate = null;
            this.m_PageSizeChangedDelegate = null;
            this.m_PageMarginsChangedDelegate = null;
            this.m_PageColorChangedDelegate = null;
        }
    }
}
