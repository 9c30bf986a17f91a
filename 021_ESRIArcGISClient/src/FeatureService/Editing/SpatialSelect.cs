/*
 * Selects graphics across a list of layers from a drawn point, rectangle or other shape. It works
 * in New, Add or Remove mode, or picks the mode from the modifier keys at draw time. Enabling the
 * tool arms one of two lazily built drawing tools, and their completion, or Execute, runs
 * executeSpatialSelect. That method hit-tests on screen for plain graphics layers and for point or
 * rectangle picks on OnDemand and Snapshot feature layers; any other feature layer gets a query
 * sent to its service. Query replies are matched to the layer's graphics by object id and may add
 * graphics to the layer or remove them. Graphics whose selection or membership changed are
 * collected into one list and reported through SpatialSelectCompleted.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
  internal sealed class SpatialSelect : EditTool
  {
    private Draw _draw;
    private DrawSelection _drawSelection;
    /// <summary>
    /// Keyboard is resolved to New, Add or Remove for each drawing in DrawCompleted. When it is
    /// passed straight through Execute, it falls into the New/default branches, except that a
    /// Snapshot query then does not clear the old selection first.
    /// </summary>
    internal enum SelectionMode
    {
      New, Add, Remove, Keyboard
    }

    public SelectionMode Mode { get; set; }

    /// <summary>
    /// Created on first access, disabled, with the tool's symbols as they are at that moment; both
    /// drawing tools route their completion to DrawCompleted.
    /// </summary>
    private Draw draw
    {
      get
      {
        if (_draw == null)
        {
          _draw = new Draw()
          {
            IsEnabled = false
          };
          _draw.SnapDistanceSymbol = this.SnapDistanceSymbol;
          _draw.VertexSymbol = this.VertexSymbol;
          _draw.LineSymbol = this.DrawLineSymbol;
          _draw.FillSymbol = this.DrawFillSymbol;
          _draw.DrawComplete += draw_DrawComplete;
        }
        return _draw;
      }
    }

    /// <summary>
    /// DrawSelection handles Rectangle and Point picks; Draw handles every other DrawMode (see
    /// Restart).
    /// </summary>
    private DrawSelection drawSelection
    {
      get
      {
        if (_drawSelection == null)
        {
          _drawSelection = new DrawSelection
          {
            IsEnabled = false,
            DrawFillSymbol = this.DrawFillSymbol
          };
          _drawSelection.SelectionCompleted += drawSelection_SelectionCompleted;
        }
        return _drawSelection;
      }
    }
    public SpatialSelect()
    {
      Mode = SelectionMode.Keyboard;
    }

    protected override void OnIsEnabledChanged()
    {
      base.OnIsEnabledChanged();

      // Enabling re-reads Map and DrawMode through Restart. Disabling turns both drawing tools
      // off, which also builds them if they were never accessed.
      if (IsEnabled)
        Restart();

      if (!IsEnabled)
      {
        draw.IsEnabled = IsEnabled;
        drawSelection.IsEnabled = IsEnabled;
      }
    }
    public void Restart()
    {
      // Both tools are switched off first so that only the one matching DrawMode ends up on. Map
      // and DrawMode are read only here, so call Restart after changing them while the tool is
      // enabled.
      if (draw != null && drawSelection != null && IsEnabled)
      {
        draw.IsEnabled = false;
        drawSelection.IsEnabled = false;

        draw.Map = this.Map;
        drawSelection.Map = this.Map;
        draw.DrawMode = this.DrawMode;
        drawSelection.DrawMode = this.DrawMode;
        if (this.DrawMode == DrawMode.Rectangle || this.DrawMode == DrawMode.Point)
        {
          drawSelection.IsEnabled = true;
        }
        else
        {
          draw.IsEnabled = true;
        }
      }
    }

    private void DrawCompleted(object sender, DrawEventArgs e)
    {
      var selectionMode = this.Mode;

      // Only an exact modifier set counts: Control alone gives Add and Shift alone gives Remove.
      // Any other state, including Control+Shift or no key, gives New.
      if (selectionMode == SelectionMode.Keyboard)
      {
        if (Keyboard.Modifiers == ModifierKeys.Control)
          selectionMode = SelectionMode.Add;
        else if (Keyboard.Modifiers == ModifierKeys.Shift)
          selectionMode = SelectionMode.Remove;
        else
          selectionMode = SelectionMode.New;
      }

      if (this.Map != null && e.Geometry != null)
      {
        // Without Continuous, the drawing tool that fired is switched off after one selection;
        // Restart re-arms it.
        if (!this.Continuous)
          (sender as IMapTool).IsEnabled = false;
        executeSpatialSelect(e.Geometry, selectionMode);
      }
    }

    public IList<GraphicsLayer> Layers { get; set; }

    public DrawMode DrawMode { get; set; }
    public string Where { get; set; }

    void draw_DrawComplete(object sender, DrawEventArgs e)
    {
      DrawCompleted(sender, e);
    }

    void drawSelection_SelectionCompleted(object sender, DrawEventArgs e)
    {
      DrawCompleted(sender, e);
    }

    private void executeSpatialSelect(Geometry.Geometry geometry, SelectionMode Mode)
    {
      // With no Layers, an empty result is reported at once.
      if (Layers == null)
      {
        OnSpatialSelectCompleted(this, new GraphicsEventArgs(new List<Graphic> { }, null));
        return;
      }
      // This list is shared by every layer and every query started in this call; local hits and
      // later query replies all add to it.
      List<Graphic> selectedGraphics = new List<Graphic>();
      bool waitingForQueryTask = false;
      FeatureLayer fLayer;

      foreach (GraphicsLayer layer in Layers)
      {
        if (layer != null)
        {
          fLayer = layer as FeatureLayer;
          // Local hit-testing is used for any non-feature GraphicsLayer, and for OnDemand or
          // Snapshot feature layers picked with a point or a Rectangle-mode polygon. Every other
          // feature layer is queried on its service.
          if (fLayer != null && ((fLayer.Mode != FeatureLayer.QueryMode.OnDemand && fLayer.Mode != FeatureLayer.QueryMode.Snapshot)
            || !(geometry is MapPoint || (geometry is Polygon && this.DrawMode == DrawMode.Rectangle))))
          {
            //can't do local, use query task instead
            if (fLayer != null && fLayer.AutoSave == false && fLayer.HasEdits == true)
            {
              throw new Exception(string.Format(Resources.SpatialQuery_SelectionWithUnsavedEditsNotSupported, geometry.GetType().Name));
            }

            QueryTask queryTask = new QueryTask(fLayer.Url);
            queryTask.ProxyURL = fLayer.ProxyUrl;
            queryTask.Token = fLayer.Token;
            queryTask.Credentials = fLayer.Credentials;

            // The tool's Where, when set, replaces the layer's own filter.
            Query query = new Query
            {
              Where = !string.IsNullOrEmpty(Where) ? Where : fLayer.Where,
              ReturnGeometry = true,
              Geometry = geometry
            };

            string objectIDField = null;
            if (fLayer.LayerInfo != null && !string.IsNullOrEmpty(fLayer.LayerInfo.ObjectIdField))
            {
              objectIDField = fLayer.LayerInfo.ObjectIdField;
            }
            // Replies are matched to graphics by object id, so a layer without ObjectIdField
            // throws before its query is sent; queries already started for earlier layers are not
            // affected.
            if (string.IsNullOrEmpty(objectIDField))
            {
              throw new Exception(String.Format(Resources.FeatureLayer_MissingField, "ObjectIdField"));
            }

            // Snapshot layers already hold their graphics, so only the object id is requested. For
            // New, the old selection is cleared now because the reply handler only selects.
            if (fLayer.Mode == FeatureLayer.QueryMode.Snapshot)
            {
              query.OutFields.Add(objectIDField);

              if (Mode == SelectionMode.New && layer.Graphics != null)
              {
                foreach (Graphic g in layer.Graphics)
                {
                  if (g.Selected)
                    g.Selected = false;
                }
              }
            }
            else
            {
              // Other modes copy the layer's own out fields, since returned features may be added
              // to the layer as graphics.
              foreach (string field in fLayer.query.OutFields)
                query.OutFields.Add(field);
            }

            if (this.Map.SpatialReference != null)
              query.OutSpatialReference = this.Map.SpatialReference;

            queryTask.ExecuteCompleted += query_ExecuteCompleted;
            // The user state holds the layer, the shared list and the mode in slots 0, 1 and 2,
            // and query_ExecuteCompleted unpacks them by position.
            queryTask.ExecuteAsync(query, new object[] { layer, selectedGraphics, Mode });
            // waitingForQueryTask suppresses the synchronous event, so the reply reports instead;
            // continue skips the local path.
            waitingForQueryTask = true;
            continue;
          }

          IEnumerable<Graphic> searchResults = null;
          GeneralTransform transform = Utils.Transform.GetTransformToRoot(this.Map);

          if (geometry is MapPoint)
          {
            // The map point is converted to screen and then to root coordinates before hit-testing
            // at that spot.
            searchResults = layer.FindGraphicsInHostCoordinates(transform.Transform(Map.MapToScreen(geometry as MapPoint)), 1000);
          }
          else if (geometry is Polygon)
          {
            // Takes the screen bounding box of the first four ring vertices; a rectangle ring has
            // a fifth vertex that closes back to the first, so the loop stops there. Example:
            // corners (10,20), (50,20), (50,60), (10,60) give minx 10, maxx 50, miny 20, maxy 60,
            // which is a 40 by 40 Rect at (10,20).
            double minx = 0d, maxx = 0d, miny = 0d, maxy = 0d;
            int pointsConsidered = 0;
            foreach (MapPoint point in (geometry as Polygon).Rings[0])
            {
              Point p = transform.Transform(Map.MapToScreen(point));
              if (pointsConsidered++ == 0)
              {
                minx = maxx = p.X;
                miny = maxy = p.Y;
              }
              else if (pointsConsidered == 5)
              {
                //this polygon isn't a rectangle
                break;
              }
              else
              {
                if (p.X < minx) minx = p.X;
                if (p.X > maxx) maxx = p.X;
                if (p.Y < miny) miny = p.Y;
                if (p.Y > maxy) maxy = p.Y;
              }
            }
            Point topLeftCorner = new Point(minx, miny);
            Point bottomRightCorner = new Point(maxx, maxy);

            // A click without a drag leaves all corners equal, so the pick becomes a point hit
            // test at that spot.
            if (minx - maxx == 0 && miny - maxy == 0)
              searchResults = layer.FindGraphicsInHostCoordinates(topLeftCorner, 1000);
            else
            {
              Rect selectRectangle = new Rect(topLeftCorner, new Size(System.Math.Abs(bottomRightCorner.X - topLeftCorner.X), System.Math.Abs(bottomRightCorner.Y - topLeftCorner.Y)));
              searchResults = layer.FindGraphicsInHostCoordinates(selectRectangle, 1000);
            }
          }

          // Other geometry types on a locally tested layer leave searchResults null and select
          // nothing there.
          if (searchResults == null || layer.Graphics == null)
            continue;

          // Only graphics whose Selected state flips are recorded. The Contains check keeps out
          // hits that are not in this layer's collection.
          switch (Mode)
          {
            case SelectionMode.Add:
              {
                foreach (Graphic result in searchResults)
                {
                  if (layer.Graphics.Contains(result) && !result.Selected)
                  {
                    result.Selected = true;
                    selectedGraphics.Add(result);
                  }
                }
                break;
              }
            case SelectionMode.Remove:
              {
                foreach (Graphic result in searchResults)
                {
                  if (layer.Graphics.Contains(result) && result.Selected)
                  {
                    result.Selected = false;
                    selectedGraphics.Add(result);
                  }
                }
                break;
              }
            case SelectionMode.New:
            default:
              {
                // Hits are copied into a list so that each layer graphic can be tested against
                // them; any layer graphic that was not hit is deselected.
                List<Graphic> SearchResults = new List<Graphic>();
                foreach (Graphic g in searchResults)
                  SearchResults.Add(g);

                foreach (Graphic g in layer.Graphics)
                {
                  if (SearchResults.Contains(g))
                  {
                    if (!g.Selected)
                    {
                      g.Selected = true;
                      selectedGraphics.Add(g);
                    }
                  }
                  else if (g.Selected)
                  {
                    g.Selected = false;
                    selectedGraphics.Add(g);
                  }
                }
                break;
              }
          }
        }
      } //end of layer.foreach

      // While any query is pending, the local results gathered so far are reported by the reply
      // handler instead, once per reply.
      if (!waitingForQueryTask)
        OnSpatialSelectCompleted(this, new GraphicsEventArgs(selectedGraphics, null));
    }

    private void query_ExecuteCompleted(object sender, QueryEventArgs e)
    {
      // Without a Map, the reply is dropped and no completion event is raised.
      if (this.Map != null)
      {
        object[] data = (object[])e.UserState;
        FeatureLayer layer = data[0] as FeatureLayer;
        SelectionMode mode = (SelectionMode)data[2];
        List<Graphic> selectedGraphics = (List<Graphic>)data[1];
        string objectIDField = null;
        if (layer != null && layer.LayerInfo != null && !string.IsNullOrEmpty(layer.LayerInfo.ObjectIdField))
        {
          objectIDField = layer.LayerInfo.ObjectIdField;
        }
        // An empty result on an OnDemand layer still goes through the switch below, so a New
        // selection there clears the previous one.
        if (layer != null && (e.FeatureSet.Features.Count > 0 || layer.Mode == FeatureLayer.QueryMode.OnDemand))
        {
          switch (layer.Mode)
          {
            // New is not deselected here because executeSpatialSelect cleared the selection before
            // querying, so New and Add act the same.
            case FeatureLayer.QueryMode.Snapshot:
              {
                List<object> IDs = new List<object>();
                foreach (Graphic g in e.FeatureSet.Features)
                  IDs.Add(g.Attributes[objectIDField]);

                //loop through all graphics of the layer and highlight them (if necessary)
                foreach (Graphic g in layer.Graphics)
                {
                  switch (mode)
                  {
                    case SelectionMode.New:
                    default:
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]))
                        {
                          if (!g.Selected)
                          {
                            g.Selected = true;
                            selectedGraphics.Add(g);
                          }
                        }
                        break;
                      }
                    case SelectionMode.Add:
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]))
                        {
                          if (!g.Selected)
                          {
                            g.Selected = true;
                            selectedGraphics.Add(g);
                          }
                        }
                        break;
                      }
                    case SelectionMode.Remove:
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]))
                        {
                          if (g.Selected)
                          {
                            g.Selected = false;
                            selectedGraphics.Add(g);
                          }
                        }
                        break;
                      }
                  }
                }
                break;
              }
            case FeatureLayer.QueryMode.OnDemand:
              {
                // New and Add select local graphics with matching ids, and New also deselects the
                // rest. Returned features not yet in the layer are then added to it, selected and
                // marked with EditorIgnoreProperty.
                switch (mode)
                {
                  default:
                  case SelectionMode.New:
                  case SelectionMode.Add:
                    {
                      List<object> IDs = new List<object>();
                      foreach (Graphic g in e.FeatureSet.Features)
                        IDs.Add(g.Attributes[objectIDField]);

                      foreach (Graphic g in layer.Graphics)
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]))
                        {
                          if (!g.Selected)
                          {
                            g.Selected = true;
                            selectedGraphics.Add(g);
                          }
                          // Removing the matched id keeps this feature from being added a second
                          // time below; Remove takes out one occurrence only.
                          IDs.Remove(g.Attributes[objectIDField]);
                        }
                        else if (mode != SelectionMode.Add && g.Selected)
                        {
                          g.Selected = false;
                          selectedGraphics.Add(g);
                        }
                      }

                      foreach (Graphic g in e.FeatureSet.Features)
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]))
                        {
                          if (!g.Selected)
                          {
                            selectedGraphics.Add(g);
                            g.Selected = true;
                          }
                          g.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                          layer.Graphics.Add(g);
                        }
                      }
                      break;
                    }
                  case SelectionMode.Remove:
                    {
                      List<object> IDs = new List<object>();
                      foreach (Graphic g in e.FeatureSet.Features)
                        IDs.Add(g.Attributes[objectIDField]);

                      foreach (Graphic g in layer.Graphics)
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]) && g.Selected)
                        {
                          g.Selected = false;
                          selectedGraphics.Add(g);
                        }
                      }
                      break;
                    }
                }
                break;
              }
            case FeatureLayer.QueryMode.SelectionOnly:
              {
                // Without an object id field, the reply is dropped with no completion event.
                if (string.IsNullOrEmpty(objectIDField)) return;

                switch (mode)
                {
                  //create a new collection of graphics, then pass it on via the event
                  case SelectionMode.New:
                  default:
                    {
                      // New calls ClearSelection and then adds every returned feature through
                      // addGraphic, with no id check against graphics the layer already holds.
                      layer.ClearSelection();

                      foreach (Graphic g in e.FeatureSet.Features)
                      {
                        if (!g.Selected)
                        {
                          g.Selected = true;
                          selectedGraphics.Add(g);
                        }
                        g.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                        layer.addGraphic(g, false);
                      }
                      break;
                    }
                  //make sure these graphics are in the graphics collection and set to selected
                  case SelectionMode.Add:
                    {
                      List<object> IDs = new List<object>();
                      foreach (Graphic g in e.FeatureSet.Features)
                        IDs.Add(g.Attributes[objectIDField]);

                      // first look for graphicss already in our collection and select them
                      foreach (Graphic g in layer.Graphics)
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]))
                        {
                          if (!g.Selected)
                          {
                            g.Selected = true;
                            selectedGraphics.Add(g);
                          }
                          IDs.Remove(g.Attributes[objectIDField]);
                        }
                      }

                      // now graphics we don't have yet
                      foreach (Graphic g in e.FeatureSet.Features)
                      {
                        if (IDs.Contains(g.Attributes[objectIDField]))
                        {
                          if (!g.Selected)
                          {
                            g.Selected = true;
                            selectedGraphics.Add(g);
                          }
                          g.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                          layer.addGraphic(g, false);
                        }
                      }
                      break;
                    }
                  //remove the supplied graphics from our graphics collection (cache)
                  case SelectionMode.Remove:
                    {
                      // Remove takes the returned features out of the layer's graphics entirely
                      // and reports them as affected.
                      RemoveGraphics(e.FeatureSet.Features, layer, selectedGraphics, objectIDField);
                      break;
                    }
                }
                break;
              }
          }
          OnSpatialSelectCompleted(this, new GraphicsEventArgs(selectedGraphics, layer));
        }
        else
        {
          // The shared list is replaced, so local hits gathered for other layers are not in this
          // event.
          selectedGraphics = new List<Graphic>();

          // On a SelectionOnly layer, an empty New result removes every graphic the layer holds.
          if (layer.Mode == FeatureLayer.QueryMode.SelectionOnly)
          {
            if (mode == SelectionMode.New)
            {
              RemoveGraphics(layer.Graphics, layer, selectedGraphics, objectIDField);
            }
          }
          OnSpatialSelectCompleted(this, new GraphicsEventArgs(selectedGraphics, layer));
        }
      }
    }

    /// <summary>
    /// Ids are gathered first, so the source list may be l.Graphics itself, as the empty-New case
    /// passes. Walking indexes downward means a removal never shifts an item not yet visited.
    /// Matching is by object id, not by reference.
    /// </summary>
    private static void RemoveGraphics(IList<Graphic> selectedGraphics, FeatureLayer l, List<Graphic> affectedGraphics, string objectIDField)
    {
      List<object> IDs = new List<object>();
      foreach (Graphic g in selectedGraphics)
        IDs.Add(g.Attributes[objectIDField]);

      //loop in descending order here as we are iterating and removing
      for (int i = l.Graphics.Count - 1; i >= 0; i--)
      {
        Graphic g = l.Graphics[i];
        if (IDs.Contains(g.Attributes[objectIDField]))
        {
          g.SetValue(FeatureLayer.EditorIgnoreProperty, true);
          l.Graphics.Remove(g);
          affectedGraphics.Add(g);
        }
      }
    }

    public event EventHandler<GraphicsEventArgs> SpatialSelectCompleted;
    private void OnSpatialSelectCompleted(object sender, GraphicsEventArgs e)
    {
      if (SpatialSelectCompleted != null)
        SpatialSelectCompleted(sender, e);
    }

    /// <summary>
    /// Runs with the current Mode and no drawing, so Continuous and the drawing tools are
    /// untouched. The result arrives through SpatialSelectCompleted, either synchronously or after
    /// the queries reply.
    /// </summary>
    public void Execute(Geometry.Geometry selector)
    {
      executeSpatialSelect(selector, Mode);
    }
  }
}
