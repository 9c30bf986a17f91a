using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.FeatureService.Editing;
using System.Windows.Media;
using System.Windows;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
  /// <summary>
  /// Merges the selected line or polygon features of each layer into the first selected feature
  /// through a geometry service; the other selected features are removed from the layer.
  /// </summary>
  internal sealed class Union : GeometryServiceTool
  {
    //Drawmode derived from Rectangle
    public DrawMode DrawMode { set; get; }

    //Constructor for Union Class
    public Union()
    {
      lineAndPolyOnly = true;
    }

    /// <summary>
    /// Turning the tool on starts the union at once, or prepares drawing when AutoSelect is set;
    /// the draw object follows the enabled state either way.
    /// </summary>
    protected override void OnIsEnabledChanged()
    {
      base.OnIsEnabledChanged();
      if (IsEnabled)
      {
        invoke();
      }
      if (draw != null)
      {
        draw.IsEnabled = IsEnabled;
      }
    }

    protected override void SetDrawMode()
    {
      if (draw != null)
      {
        // DrawMode.None would draw nothing, so a rectangle is used in its place.
        draw.DrawMode = DrawMode == ESRI.ArcGIS.Client.DrawMode.None ? ESRI.ArcGIS.Client.DrawMode.Rectangle : DrawMode;
      }
    }

    //Union Event
    public event EventHandler<GraphicsEventArgs> UnionCompleted;

    /// <summary>
    /// Perform a union operation
    /// </summary>
    /// <param name="layer">GraphicsLayer</param>
    /// <param name="toUnion">Graphics to union</param>
    public void Execute(GraphicsLayer layer, IList<Graphic> toUnion)
    {
      GeometryServiceAction(layer, toUnion, null);
    }

    //Perform a union operation
    private void executeUnion()
    {
      foreach (GraphicsLayer layer in Layers)
      {
        if (layer is FeatureLayer)
        {
          FeatureLayer fLayer = layer as FeatureLayer;

          if (fLayer.LayerInfo != null)
          {
            if (fLayer.LayerInfo.GeometryType != GeometryType.Polyline && fLayer.LayerInfo.GeometryType != GeometryType.Polygon)
            {
              continue;
            }
          }
        }
        // Layers that are not feature layers, or whose LayerInfo is not loaded yet, are not
        // filtered by geometry type and are passed through as they are.
        GeometryServiceAction(layer, layer.SelectedGraphics as IList<Graphic>, null);
      }
    }

    public void Execute()
    {
      executeUnion();
    }

    public void Execute(ESRI.ArcGIS.Client.Geometry.Geometry selector)
    {
      autoSelectAndExecute(selector);
    }

    //Handles the invocation of the Union
    private void invoke()
    {
      if (!string.IsNullOrEmpty(GeometryServiceUrl))
      {
        if (!AutoSelect)
        {
          executeUnion();
        }
        else
        {
          if (draw == null)
          {
            // The draw object is created once and starts disabled; OnIsEnabledChanged enables it
            // after invoke returns.
            draw = new Draw { IsEnabled = false };
            draw.SnapDistanceSymbol = SnapDistanceSymbol;
            draw.VertexSymbol = VertexSymbol;
            draw.LineSymbol = DrawLineSymbol;
            draw.FillSymbol = DrawFillSymbol;
            draw.DrawComplete += new EventHandler<DrawEventArgs>(draw_DrawComplete);
            draw.Map = Map;
          }
          SetDrawMode();
        }
      }
    }

    /// <summary>
    /// Handles GeometryServiceAction
    /// </summary>
    internal override bool GeometryServiceAction(GraphicsLayer layer, IList<Graphic> selected, ESRI.ArcGIS.Client.Geometry.Geometry geometry)
    {
      //Bind Events
      GeometryService geoService = GetGeometryService();
      // Handlers are attached to the returned service on every call and are detached in both
      // completion handlers, so each request unhooks its own.
      geoService.Failed += new EventHandler<TaskFailedEventArgs>(GeometryService_Failed);
      geoService.UnionCompleted += new System.EventHandler<GeometryEventArgs>(GeometryService_UnionCompleted);
      FeatureLayer editableLayer = layer as FeatureLayer;
      var selectedFeats = FilteredGraphics(layer, selected);
      if (selectedFeats != null && selectedFeats.Count > 0)
      {
        // The first feature keeps the merged geometry, so it must allow geometry updates; every
        // other feature is deleted, so each must allow deletes. Plain graphics layers skip these
        // checks.
        if (editableLayer == null || (editableLayer.IsGeometryUpdateAllowed(selectedFeats.First()) && selectedFeats.Skip(1).All(editableLayer.IsDeleteAllowed)))
        {
          // The first geometry is stamped with the map's spatial reference before the request is
          // sent.
          selectedFeats[0].Geometry.SpatialReference = Map.SpatialReference;
          geoService.UnionAsync(selectedFeats, new UserState { Layer = layer, Graphics = selectedFeats });
          return true;
        }
      }
      //if all the selected features do not belong to a editable layer, raise the UnionCompleted event with empty graphics 
      OnUnionCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
      // Empty input or a refused permission still raises UnionCompleted, with an empty list, so
      // listeners always receive an answer.
      return false;
    }

    //If the GeometryService throws any exceptions then raise the UnionCompleted event with empty graphics unchanged
    private void GeometryService_Failed(object sender, TaskFailedEventArgs e)
    {
      var service = sender as GeometryService;
      service.Failed -= GeometryService_Failed;
      service.UnionCompleted -= GeometryService_UnionCompleted;
      OnUnionCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
    }

    internal override IList<Graphic> FilteredGraphics(GraphicsLayer layer, IList<Graphic> selected)
    {
      FeatureLayer featureLayer = layer as FeatureLayer;
      // Plain graphics layers get the selection unfiltered; a feature layer with no LayerInfo
      // yields null, which GeometryServiceAction treats as nothing to merge.
      if (featureLayer == null)
        return selected;
      if (featureLayer.LayerInfo != null)
      {
        List<Graphic> results = new List<Graphic>();
        // select new features 
        if (selected != null && featureLayer.NewGraphics != null)
        {
          // New features come first in the result, so when one is selected it becomes the feature
          // that keeps the merged geometry.
          results.AddRange(featureLayer.NewGraphics.Intersect(selected));
        }
        // then select existing features that can be updated
        if (selected != null && featureLayer.LayerInfo.AllowGeometryUpdates && featureLayer.LayerInfo.IsUpdateAllowed && featureLayer.LayerInfo.IsDeleteAllowed)
        {
          // Existing features are added only when the layer allows geometry updates, updates and
          // deletes, since merging updates one of them and deletes the rest.
          var potentialUpdates = selected.Except(results).Where(featureLayer.IsGeometryUpdateAllowed);
          results.AddRange(potentialUpdates);
        }
        return results;
      }
      return null;
    }

    //Applies the unioned geometry and raises the UnionCompleted event
    private void GeometryService_UnionCompleted(object sender, GeometryEventArgs e)
    {
      var service = sender as GeometryService;
      service.Failed -= GeometryService_Failed;
      service.UnionCompleted -= GeometryService_UnionCompleted;

      // An empty result or a missing user state raises no UnionCompleted event.
      if (!IsGeometryEmpty(e.Result) && e.UserState != null)
      {
        var userState = e.UserState as UserState;
        if (userState != null)
        {
          var graphics = userState.Graphics;
          FeatureLayer featureLayer = null;
          bool autoSaved = false;
          // With fewer than two graphics nothing is changed, but the event is still raised.
          if (graphics != null && graphics.Count > 1)
          {
            // If autosave is on for this layer, set to false, and remember for later re-enable
            if (userState.Layer is FeatureLayer)
            {
              featureLayer = userState.Layer as FeatureLayer;
              // AutoSave is paused so the geometry update and the removals are saved together in a
              // single SaveEdits call.
              if (featureLayer.AutoSave)
              {
                featureLayer.AutoSave = false;
                autoSaved = true;
              }
            }
            // To union, we keep the first selected graphic and update its geometry.
            // The rest of the selected graphics are removed from the source layer.
            // Since the source layer is in editable mode (since we know it was a selected graphic), 
            // The changes are enqueued on the next save.
            if (graphics[0] != null)
            {
              // Update the first selected graphic with the unioned Geometry.
              graphics[0].Geometry = e.Result; 
              // Graphics are removed from the end back to index 1 so the first graphic, which
              // holds the merged geometry, stays in the layer.
              for (int i = graphics.Count - 1; i >= 1; i--)
              {
                // Preserve the selection status
                graphics[i].Selected = graphics[0].Selected;
                // Remove the old graphic from the source layer.
                userState.Layer.Graphics.Remove(graphics[i]);
              }
            }

            // If autosave had been enabled, revert back to previous state.
            if (featureLayer != null)
            {
              // SaveEdits is called only when AutoSave had been on; otherwise the edits remain
              // pending for the caller to save.
              if (autoSaved)
              {
                featureLayer.SaveEdits();
                featureLayer.AutoSave = true;
              }
            }
          }

          OnUnionCompleted(sender, new GraphicsEventArgs(graphics, e.UserState));
        }
      }
    }

    //To notify the completion of Union operation
    private void OnUnionCompleted(object sender, GraphicsEventArgs e)
    {
      if (UnionCompleted != null)
      {
        UnionCompleted(sender, e);
      }
    }    
  }
}
