using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
  /// <summary>
  /// Cuts geometries in the Graphics collection of a GraphicsLayer.
  /// If GeometryService is not set, or the polygon is not a closed polygon,
  /// then the graphic will not be cut.
  /// Graphics that are points will not be cut.
  /// </summary>
  internal sealed class Cut : GeometryServiceTool
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Cut"/> class.
    /// </summary>
    public Cut()
    {
      lineAndPolyOnly = true;
    }

    /// <summary>
    /// Performs actions when the value of the <see cref="P:System.Windows.UIElement.IsEnabled"/> property changes.
    /// </summary>
    protected override void OnIsEnabledChanged()
    {
      base.OnIsEnabledChanged();
      
      // Invoke runs before draw.IsEnabled is set so a Draw created here is enabled in the same
      // call.
      if (IsEnabled)
        invoke();

      if (draw != null)
        draw.IsEnabled = IsEnabled;
    }

    private void invoke()
    {
      // Without a geometry service URL no Draw is created, so enabling the tool draws nothing.
      if (!string.IsNullOrEmpty(GeometryServiceUrl))
      {
        if (draw == null)
        {
          // Created disabled; OnIsEnabledChanged enables it after this call returns.
          draw = new Draw() { IsEnabled = false };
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

    /// <summary>
    /// Set the draw mode property after construction if necessary.
    /// </summary>
    protected override void SetDrawMode()
    {
      if (draw != null)
      {
        draw.DrawMode = (Freehand) ? DrawMode.Freehand : DrawMode.Polyline;
      }
    }

    /// <summary>
    /// Called by the draw event handler when the geometry of the Draw object has been completed.
    /// </summary>
    /// <param name="layer">The graphicslayer that is the selection layer.</param>
    /// <param name="selected">The preselected graphics in the layer.</param>
    /// <param name="geometry">The drawn geometry.</param>
    /// <returns>True if the overlay should continue (geometry was processed); false otherwise.</returns>
    internal override bool GeometryServiceAction(GraphicsLayer layer, IList<Graphic> selected, ESRI.ArcGIS.Client.Geometry.Geometry geometry)
    {
      // Narrows the selection to graphics this layer allows to be cut; this can return null when
      // the layer has no LayerInfo.
      selected = FilteredGraphics(layer, selected);

      // Anything but a polyline cutter, or nothing to cut, still raises CutCompleted with an empty
      // list so listeners always hear back.
      if (selected != null && selected.Count > 0 && geometry is ESRI.ArcGIS.Client.Geometry.Polyline)
      {
        GeometryService sc = GetGeometryService();
        // Handlers are attached per request and detached in both the Failed and CutCompleted
        // handlers, so one request fires one completion.
        sc.Failed += GeometryService_Failed;
        sc.CutCompleted += GeometryService_CutCompleted;
        // Both the cutter and the first graphic are stamped with the map's spatial reference
        // before sending them to the service.
        geometry.SpatialReference = Map.SpatialReference;
        selected[0].Geometry.SpatialReference = Map.SpatialReference;
        // The layer and filtered list travel as user state so the completion handler can match
        // results to their originals.
        sc.CutAsync(selected, geometry as ESRI.ArcGIS.Client.Geometry.Polyline, new UserState() { Layer = layer, Graphics = selected });
        return true;
      }
      else
      {
        OnCutCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
        return false;
      }
    }

    private void GeometryService_Failed(object sender, TaskFailedEventArgs e)
    {
      (sender as GeometryService).Failed -= new EventHandler<TaskFailedEventArgs>(GeometryService_Failed);
      (sender as GeometryService).CutCompleted -= new EventHandler<CutEventArgs>(GeometryService_CutCompleted);
      OnCutCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
    }

    internal override IList<Graphic> FilteredGraphics(GraphicsLayer layer, IList<Graphic> selected)
    {
      FeatureLayer featureLayer = layer as FeatureLayer;
      if (featureLayer == null)
        return selected;

      if (featureLayer.LayerInfo != null)
      {
        List<Graphic> allowed = new List<Graphic>();

        // add any in the new graphics collection. They are allowed to be cut because 
        // they haven't been posted yet.
        if (selected != null && featureLayer.NewGraphics != null)
        {
          // Unposted new graphics can always be cut, whatever the layer allows.
          allowed.AddRange(featureLayer.NewGraphics.Intersect(selected));
        }

        // Add any that are allowed to change geometry. Will only be in this layer and selected (not in the new graphics layer)
        // because of the check in ServiceEditor
        if (selected != null && featureLayer.LayerInfo.AllowGeometryUpdates && featureLayer.LayerInfo.IsUpdateAllowed && featureLayer.LayerInfo.IsAddAllowed)
        {
          // Except avoids adding a graphic twice when it is both new and allowed a geometry
          // update.
          allowed.AddRange(selected.Except(allowed).Where(featureLayer.IsGeometryUpdateAllowed));
        }

        return allowed;
      }

      // A FeatureLayer without LayerInfo yields null, not an empty list.
      return null;
    }

    private void GeometryService_CutCompleted(object sender, CutEventArgs e)
    {
      (sender as GeometryService).Failed -= new EventHandler<TaskFailedEventArgs>(GeometryService_Failed);
      (sender as GeometryService).CutCompleted -= new EventHandler<CutEventArgs>(GeometryService_CutCompleted);

      var userState = e.UserState as UserState;
      if (userState != null)
      {
        // If there are more results than graphics, cut was successful -
        // the first N results are cut graphics, the N+1..M are the new
        // graphics
        IList<Graphic> origGraphics = userState.Graphics;
        List<Graphic> newGraphics = new List<Graphic>();

        // Only a result count above the input count means a cut happened; with 2 inputs and 3
        // results, one input was split in two.
        if (e.Results != null && origGraphics != null && e.Results.Count > origGraphics.Count && e.UserState != null)
        {
          List<Graphic> cutParts = new List<Graphic>();
          if (origGraphics != null && e.Results.Count > 0)
          {
            FeatureLayer fl = null;
            bool originalAutoSave = false;

            // There will likely be multiple updates - set autosave off and save once all are completed
            if (e.Results.Count > 1 && userState.Layer is FeatureLayer) 
            {
              // Using graphics from results won't have attributes or any of the extra stuff
              fl = userState.Layer as FeatureLayer;
              // AutoSave is turned off only if it was on, so it is restored and a single save made
              // only in that case.
              if (fl.AutoSave)
              {
                fl.AutoSave = false;
                originalAutoSave = true;
              }
            }
              
            for (int i = 0; i < e.Results.Count; i++)
            {
              // CutIndexes maps each result to the input graphic it came from, so results[i] is a
              // piece of origGraphics[cutIndex].
              int cutIndex = e.CutIndexes[i];
              Graphic graphic = e.Results[i];
              if (!IsGeometryEmpty(graphic.Geometry))
              {
                Graphic g = origGraphics[cutIndex];
                if (g != null)
                {
                  // The first cut piece = orig graphic on the layer, so
                  // mutate to the new path and add it to the list to be 
                  // posted.
                  if (!cutParts.Contains(g))
                  {
                    g.Geometry = graphic.Geometry;
                    cutParts.Add(g);
                    newGraphics.Add(g);
                  }
                  else
                  {
                    // It's a new piece, not just a changed path
                    // Copy the attributes and add the new piece to
                    // the graphics layer, then put in new graphics
                    // list to be posted.
                    graphic.Attributes.Clear();
                    // Result graphics carry no attributes, so each new piece copies the source
                    // attributes and symbol.
                    foreach (var attr in g.Attributes)
                    {
                      graphic.Attributes.Add(attr.Key, attr.Value);
                    }
                    graphic.Symbol = g.Symbol;
                    // Selection is copied after adding the piece to the layer, so the new piece
                    // matches its source's selection.
                    userState.Layer.Graphics.Add(graphic);
                    graphic.Selected = g.Selected;
                    newGraphics.Add(graphic);
                  }
                }
              }
            }
            // With one result, or a layer that is not a FeatureLayer, fl stays null and no save
            // happens here.
            if (fl != null)
            {
              if (originalAutoSave)
              {
                fl.SaveEdits();
                fl.AutoSave = true;
              }
            }
          }
        }
        OnCutCompleted(this, new GraphicsEventArgs(newGraphics, null));
      }
      else
      {
        OnCutCompleted(this, new GraphicsEventArgs(new List<Graphic>(), null));
      }
    }

    private EventHandler<GraphicsEventArgs> _cutCompleted;

    /// <summary>
    /// Raises the <see cref="E:CutCompleted"/> event
    /// </summary>
    /// <param name="sender">The object that sent the event</param>
    /// <param name="e">The event args</param>
    private void OnCutCompleted(object sender, GraphicsEventArgs e)
    {
      if (_cutCompleted != null)
      {
        _cutCompleted(sender, e);
      }
    }

    /// <summary>
    /// Event raised when the cutting operation is completed
    /// </summary>
    public event EventHandler<GraphicsEventArgs> CutCompleted
    {
      add { _cutCompleted += value; }
      remove { _cutCompleted -= value; }
    }

    /// <summary>
    /// Perform a cut on the graphics in a specified layer with the provided
    /// geometry.
    /// </summary>
    /// <param name="layer">GraphicsLayer</param>
    /// <param name="toCut">List of all graphics to be cut</param>
    /// <param name="cutter">Polyline geometry that will be used to cut graphics in
    /// toCut parameter</param>
    public void Execute(GraphicsLayer layer, IList<Graphic> toCut, Polyline cutter)
    {
      GeometryServiceAction(layer, toCut, cutter);
    }

    /// <summary>
    /// Perform a cut on the graphics in any layers that are selected. 
    /// </summary>
    /// <param name="cutter">Polyline geometry that will be used to cut graphics in
    /// any selected graphics in a GraphicsLayer.</param>
    public void Execute(Polyline cutter)
    {
      autoSelectAndExecute(cutter);
    }
  }
}
