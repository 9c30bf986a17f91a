/*
 * Accepts a resource for this filter only when it is a dataset that is also a feature class whose
 * ShapeType equals esriGeometryLine; any other object, including null, is rejected.
 */
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using System.Windows.Forms;
using ESRI.ArcGIS.CatalogUI;
namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
  [ComVisible(false)]
  public sealed class LineResourceControlFilter : BaseResourceControlFilter
  {
    protected override bool CanAddImpl(object objResource)
    {
      IDataset dataset = objResource as IDataset;
      if (dataset == null)
        return false;

      // A dataset that is not a feature class, such as a plain table, yields null here and falls
      // through to false.
      IFeatureClass featClass = dataset as IFeatureClass;
      if (featClass != null && featClass.ShapeType == esriGeometryType.esriGeometryLine)
        return true;

      return false;
    }       
  }
}
