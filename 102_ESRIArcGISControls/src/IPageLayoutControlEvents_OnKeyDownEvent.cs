/*
 * Holds the keyCode and shift integers of a key-down notification, copied unchanged into public
 * fields.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnKeyDownEvent {
        public int keyCode;
        public int shift;
        public IPageLayoutControlEvents_OnKeyDownEvent(int keyCode, int shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
