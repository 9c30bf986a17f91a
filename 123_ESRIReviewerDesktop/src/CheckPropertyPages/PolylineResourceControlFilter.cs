/*
 * Accepts a candidate resource only when it is a feature class with polyline geometry; null,
 * non-dataset objects and datasets that are not feature classes are rejected.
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
  public sealed class PolylineResourceControlFilter : BaseResourceControlFilter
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
        // Only the exact polyline type passes; every other shape type falls through to false.
        if ((ipDD as IFeatureClass).ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline)
        {
          return true;
        }
      }

      return false;
    }
  }
}
