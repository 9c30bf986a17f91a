/*
 * Holds a mouse-move's button, shift, integer x and y, and double pageX and pageY. The constructor
 * copies each one unchanged into a public field.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnMouseMoveEvent {
        public int button;
        public int shift;
        public int x;
        public int y;
        public double pageX;
        public double pageY;
        public IPageLayoutControlEvents_OnMouseMoveEvent(int button, int shift, int x, int y, double pageX, double pageY) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.pageX = pageX;
            this.pageY = pageY;
        }
    }
}
