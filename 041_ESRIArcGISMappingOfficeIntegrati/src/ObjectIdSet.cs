/*
 * Holds a layer's TableId with a list of object ids that starts empty and is filled by callers
 * after construction.
 */
using System.Collections.Generic;
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class ObjectIdSet
    {
        public ObjectIdSet(EMFLayerBase layer)
        {
            TableId = layer.TableId;
            ObjectIds = new List<int>();
        }
        public string TableId { get; private set; }
        public List<int> ObjectIds { get; private set; }
    }

}
