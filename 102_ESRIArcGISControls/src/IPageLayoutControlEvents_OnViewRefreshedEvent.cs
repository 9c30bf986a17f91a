/*
 * Holds the active view, draw-phase number, layer-or-element object and envelope of a view
 * refresh. The constructor copies each one unchanged into a public, writable field.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnViewRefreshedEvent {
        public object activeView;
        public int viewDrawPhase;
        public object layerOrElement;
        public object envelope;
        public IPageLayoutControlEvents_OnViewRefreshedEvent(object activeView, int viewDrawPhase, object layerOrElement, object envelope) {
            this.activeView = activeView;
            this.viewDrawPhase = viewDrawPhase;
            this.layerOrElement = layerOrElement;
            this.envelope = envelope;
        }
    }
}
