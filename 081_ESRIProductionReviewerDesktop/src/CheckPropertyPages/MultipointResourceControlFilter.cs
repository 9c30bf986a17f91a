/*
 * Accepts a resource only when it is a dataset that is also a feature class with multipoint
 * geometry; null, non-dataset and non-feature-class inputs, and feature classes of any other
 * shape, are rejected.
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
  public sealed class MultipointResourceControlFilter : BaseResourceControlFilter
  {
    protected override bool CanAddImpl(object objResource)
    {
      IDataset dataset = objResource as IDataset;
      if (dataset == null)
        return false;

      IFeatureClass featClass = dataset as IFeatureClass;

      if (featClass != null && featClass.ShapeType == esriGeometryType.esriGeometryMultipoint)
        return true;

      return false;
    }       
  }
}
