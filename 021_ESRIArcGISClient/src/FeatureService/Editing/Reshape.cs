/*
 * Reshapes the first eligible selected graphic with a polyline the user draws, using a geometry
 * service. Enabling the tool builds a Draw once and sets it to freehand or polyline drawing. A
 * finished sketch, or Execute, reaches GeometryServiceAction, which filters the candidates and
 * sends an asynchronous reshape request. The reply writes the new geometry into that graphic and
 * raises ReshapeCompleted. A failure, an empty result or nothing to reshape raise the same event
 * with an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
  internal sealed class Reshape : GeometryServiceTool
  {
    /// <summary>
    /// Initializes a new instance of the Reshape drawing tool.
    /// </summary>
    public Reshape()
    {
      lineAndPolyOnly = true;
    }

    protected override void OnIsEnabledChanged()
    {
      base.OnIsEnabledChanged();

      // Setup runs before draw.IsEnabled is synced, so on the first enable the newly built Draw is
      // switched on. Without a GeometryServiceUrl no Draw exists and enabling does nothing.
      if (IsEnabled)
        this.invoke();

      if (draw != null)
        draw.IsEnabled = IsEnabled;
    }

    private void invoke()
    {
      if (!string.IsNullOrEmpty(this.GeometryServiceUrl))
      {
        // The Draw is built only once; later enables only refresh its mode, so symbol or Map
        // changes made after the first build are never copied to it.
        if (draw == null)
        {
          draw = new Draw
          {
            IsEnabled = false
          };
          draw.SnapDistanceSymbol = this.SnapDistanceSymbol;
          draw.VertexSymbol = this.VertexSymbol;
          draw.LineSymbol = this.DrawLineSymbol;
          draw.FillSymbol = this.DrawFillSymbol;
          draw.DrawComplete += draw_DrawComplete;
          draw.Map = this.Map;
        }
        this.SetDrawMode();
      }
    }

    protected override void SetDrawMode()
    {
      if (draw != null)
      {
        draw.DrawMode = this.Freehand ? DrawMode.Freehand : DrawMode.Polyline;
      }
    }

    internal override bool GeometryServiceAction(GraphicsLayer layer, IList<Graphic> selected, Geometry.Geometry geometry)
    {
      // Only selected[0] is reshaped. FilteredGraphics puts the layer's new graphics first, so a
      // new graphic takes priority over existing ones.
      selected = FilteredGraphics(layer, selected);

      if (selected != null && selected.Count > 0 && geometry is Polyline)
      {
        GeometryService gs = GetGeometryService();
        gs.Failed += GeometryService_Failed;
        gs.ReshapeCompleted += GeometryService_ReshapeCompleted;
        // Both geometries get the map's spatial reference before sending, which changes the
        // selected graphic's geometry in place.
        geometry.SpatialReference = this.Map.SpatialReference;
        selected[0].Geometry.SpatialReference = this.Map.SpatialReference;
        gs.ReshapeAsync(selected[0].Geometry, (Polyline)geometry, new UserState() { Layer = layer, Graphics = selected });
        return true;
      }

      // When there is nothing to reshape, listeners still receive an empty ReshapeCompleted. The
      // false return tells the caller that no request went out.
      OnReshapeCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
      return false;
    }

    /// <summary>
    /// Handlers are detached on either outcome, so they do not stay attached to the service after
    /// this request.
    /// </summary>
    private void GeometryService_Failed(object sender, TaskFailedEventArgs e)
    {
      (sender as GeometryService).Failed -= GeometryService_Failed;
      (sender as GeometryService).ReshapeCompleted -= GeometryService_ReshapeCompleted;

      OnReshapeCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
    }

    internal override IList<Graphic> FilteredGraphics(GraphicsLayer layer, IList<Graphic> selected)
    {
      // Plain graphics layers pass through unchanged. A FeatureLayer without LayerInfo yields
      // null, which GeometryServiceAction treats as nothing to reshape. Example: with selected [A,
      // B] and B among NewGraphics, the result is [B]; A is appended only if the layer allows
      // updates and IsGeometryUpdateAllowed accepts A.
      if (!(layer is FeatureLayer)) return selected;
      var featureLayer = layer as FeatureLayer;
      if (featureLayer.LayerInfo != null)
      {
        var filtered = new List<Graphic>();
        if (selected != null && featureLayer.NewGraphics != null)
          filtered.AddRange(featureLayer.NewGraphics.Intersect(selected));
        if (selected != null && featureLayer.LayerInfo.AllowGeometryUpdates && featureLayer.LayerInfo.IsUpdateAllowed)
          filtered.AddRange(selected.Except(filtered).Where(featureLayer.IsGeometryUpdateAllowed));
        return filtered;
      }
      return null;
    }

    private void GeometryService_ReshapeCompleted(object sender, GeometryEventArgs e)
    {
      (sender as GeometryService).Failed -= GeometryService_Failed;
      (sender as GeometryService).ReshapeCompleted -= GeometryService_ReshapeCompleted;

      // A state that is not a UserState raises no event at all.
      if (!IsGeometryEmpty(e.Result) && e.UserState != null)
      {
        UserState state = e.UserState as UserState;
        if (state != null)
        {
          IList<Graphic> graphics = state.Graphics;
          if (graphics != null && graphics.Count > 0)
          {
            if (graphics[0] != null)
            {
              graphics[0].Geometry = e.Result;
            }
          }
          OnReshapeCompleted(this, new GraphicsEventArgs(graphics, null));
        }
      }
      else
      {
        OnReshapeCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
      }
    }

    public event EventHandler<GraphicsEventArgs> ReshapeCompleted;
    private void OnReshapeCompleted(object sender, GraphicsEventArgs e)
    {
      if (ReshapeCompleted != null)
        ReshapeCompleted(sender, e);
    }
    public void Execute(GraphicsLayer layer, IList<Graphic> toReshape, Polyline reshaper)
    {
      GeometryServiceAction(layer, toReshape, reshaper);
    }

    public void Execute(Polyline reshaper)
    {
      autoSelectAndExecute(reshaper);
    }
  }
}
