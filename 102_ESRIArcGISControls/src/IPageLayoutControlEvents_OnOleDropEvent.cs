/*
 * Holds every argument of a drop notification in public fields, each copied unchanged by the
 * constructor.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnOleDropEvent {
        public esriControlsDropAction dropAction;
        public object dataObjectHelper;
        /// <summary>
        /// The multicaster reads this field back after handlers have run and returns it through its
        /// by-reference effect argument, so changing it here changes the caller's result.
        /// </summary>
        public int effect;
        public int button;
        public int shift;
        public int x;
        public int y;
        public IPageLayoutControlEvents_OnOleDropEvent(esriControlsDropAction dropAction, object dataObjectHelper, int effect, int button, int shift, int x, int y) {
            this.dropAction = dropAction;
            this.dataObjectHelper = dataObjectHelper;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
