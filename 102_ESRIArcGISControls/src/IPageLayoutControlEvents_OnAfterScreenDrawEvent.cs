/*
 * Carries the single hdc integer of an after-screen-draw notification, stored exactly as given.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnAfterScreenDrawEvent {
        public int hdc;
        public IPageLayoutControlEvents_OnAfterScreenDrawEvent(int hdc) {
            this.hdc = hdc;
        }
    }
}
