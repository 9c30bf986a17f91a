/*
 * Holds the display object and draw-phase number that come with an after-draw notification, stored
 * unchanged as public mutable fields.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnAfterDrawEvent {
        public object display;
        public int viewDrawPhase;
        public IPageLayoutControlEvents_OnAfterDrawEvent(object display, int viewDrawPhase) {
            this.display = display;
            this.viewDrawPhase = viewDrawPhase;
        }
    }
}
