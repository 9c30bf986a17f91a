/*
 * Holds the keyCode and shift integers of a key-up notification, copied unchanged into public
 * fields.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnKeyUpEvent {
        public int keyCode;
        public int shift;
        public IPageLayoutControlEvents_OnKeyUpEvent(int keyCode, int shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
