/*
 * Accepts a candidate resource only when it is a feature class storing polygon geometry, excluding
 * annotation and dimension feature classes; null, non-dataset objects and datasets that are not
 * feature classes are rejected.
 */
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
  [ComVisible(false)]
  public class PolygonResourceControlFilter : BaseResourceControlFilter
  {
    protected override bool CanAddImpl(Object objResource)
    {
      // The as cast turns null or non-dataset input into null, so such input returns false without
      // throwing.
      IDataset ipDD = objResource as IDataset;
      if (ipDD == null)
        return false;

      if (ipDD is IFeatureClass)
      {
        // Annotation and dimension feature classes can report a polygon ShapeType too, so
        // FeatureType is checked as well to keep them out.
        if ((ipDD as IFeatureClass).ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon
          && (ipDD as IFeatureClass).FeatureType != ESRI.ArcGIS.Geodatabase.esriFeatureType.esriFTAnnotation 
          && (ipDD as IFeatureClass).FeatureType != ESRI.ArcGIS.Geodatabase.esriFeatureType.esriFTDimension)
        {

          return true;
        }
      }


      return false;
    }
  }
}
