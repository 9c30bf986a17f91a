/*
 * Holds the display transformation, size-changed flag and new envelope of an extent update. The
 * constructor stores each argument unchanged in a public field.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnExtentUpdatedEvent {
        public object displayTransformation;
        public bool sizeChanged;
        public object newEnvelope;
        public IPageLayoutControlEvents_OnExtentUpdatedEvent(object displayTransformation, bool sizeChanged, object newEnvelope) {
            this.displayTransformation = displayTransformation;
            this.sizeChanged = sizeChanged;
            this.newEnvelope = newEnvelope;
        }
    }
}
