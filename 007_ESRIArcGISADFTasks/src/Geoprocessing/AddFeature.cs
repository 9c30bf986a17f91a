/*
 * Adds a shape drawn with a toolbar tool as a feature to the enclosing feature graphics layer
 * editor. ServerAction reaches the editor four parents above the toolbar stored by Initialize. It
 * takes the geometry matching the layer's feature type from the event arguments and gives it the
 * map's spatial reference. It then copies the editor's callback results into the map's.
 */
using System;

using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Tasks.Geoprocessing
{
  [Serializable]
  public class AddFeature : IMapServerToolAction, IToolbarItemSetup
  {
    /// <summary>
    /// Stored by Initialize; ServerAction reads it, so Initialize must run first.
    /// </summary>
    ToolbarItemInfo toolbarItemInfo;

    public AddFeature() { }

    #region IMapServerToolAction Members

    public void ServerAction(ToolEventArgs args)
    {
      FeatureGraphicsLayerEditor featureTool =
        toolbarItemInfo.Toolbar.Parent.Parent.Parent.Parent as FeatureGraphicsLayerEditor;
      if (featureTool == null)
        return;

      Map map = args.Control as Map;
      if (map == null)
        return;

      ESRI.ArcGIS.ADF.Web.Geometry.Geometry geom = null;
      switch (featureTool.GraphicsLayer.FeatureType)
      { 
        case ESRI.ArcGIS.ADF.Web.FeatureType.Point:
          MapPointEventArgs pntArgs = args as MapPointEventArgs;
          geom = (ESRI.ArcGIS.ADF.Web.Geometry.Geometry)pntArgs.MapPoint;
          break;
        case ESRI.ArcGIS.ADF.Web.FeatureType.Line:
          MapPolylineEventArgs polylineArgs = args as MapPolylineEventArgs;
          geom = (ESRI.ArcGIS.ADF.Web.Geometry.Geometry)polylineArgs.MapPolyline;
          break;
        case ESRI.ArcGIS.ADF.Web.FeatureType.Polygon:
          MapPolygonEventArgs polygonArgs = args as MapPolygonEventArgs;
          geom = (ESRI.ArcGIS.ADF.Web.Geometry.Geometry)polygonArgs.MapPolygon;
          break;
      }

      // Feature types other than point, line or polygon leave geom null and add nothing.
      if (geom == null)
        return;

      geom.SpatialReference = map.SpatialReference;
      featureTool.AddFeature(geom);

      map.CallbackResults.CopyFrom(featureTool.CallbackResults);
    }

    #endregion

    #region IToolbarItemSetup Members

    public void Initialize(ToolbarItemInfo info)
    {
      toolbarItemInfo = info;
    }

    public void Unload(ToolbarItemInfo info)
    { 
    }

    #endregion
  }
}
