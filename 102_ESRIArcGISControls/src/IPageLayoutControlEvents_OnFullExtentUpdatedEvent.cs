/*
 * Holds the display transformation and new envelope of a full-extent update, each stored unchanged
 * in a public field.
 */
namespace ESRI.ArcGIS.Controls
{
    public class IPageLayoutControlEvents_OnFullExtentUpdatedEvent {
        public object displayTransformation;
        public object newEnvelope;
        public IPageLayoutControlEvents_OnFullExtentUpdatedEvent(object displayTransformation, object newEnvelope) {
            this.displayTransformation = displayTransformation;
            this.newEnvelope = newEnvelope;
        }
    }
}
