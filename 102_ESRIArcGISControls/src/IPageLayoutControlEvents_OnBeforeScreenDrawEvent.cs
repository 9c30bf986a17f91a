/*
 * Carries the single hdc integer of a before-screen-draw notification, stored exactly as given.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnBeforeScreenDrawEvent {
        public int hdc;
        public IPageLayoutControlEvents_OnBeforeScreenDrawEvent(int hdc) {
            this.hdc = hdc;
        }
    }
}
