/*
 * Accepts a resource only when it is a dataset that is also a feature class with polyline
 * geometry; everything else, including null or a non-dataset object, is rejected.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public sealed class LineResourceControlFilter : BaseResourceControlFilter
    {
        protected override bool CanAddImpl(object objResource)
        {
            // only lines
            IDataset ipDataset = objResource as IDataset;
            if (ipDataset == null)
            {
                return false;
            }
            
            if (ipDataset is IFeatureClass)
            {
                // Only the polyline shape type passes; point, polygon and other feature classes
                // fall through to the final false.
                if ((ipDataset as IFeatureClass).ShapeType == esriGeometryType.esriGeometryPolyline)
                {
                    return true;
                }
            }
            
            return false;
        }
    }
}
