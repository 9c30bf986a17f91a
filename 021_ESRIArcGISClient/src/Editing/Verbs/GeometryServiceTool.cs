/*
 * Base for edit tools that turn a shape drawn by the user into a geometry-service operation on
 * graphics. When drawing completes, the shape chooses the target graphics for each layer in one of
 * three ways. With AutoSelect off, the layer's current selection is used. Points and rectangles on
 * client layers are hit-tested on screen. Otherwise an asynchronous server query runs, and its
 * results are matched back to local graphics by object ID. Subclasses perform the work in
 * GeometryServiceAction and configure drawing in SetDrawMode, which Freehand and Restart call
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Editing;
using ESRI.ArcGIS.Client.Editing.Primitives;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
    internal abstract class GeometryServiceTool : EditTool
    {
        /// <summary>
        /// Backing field for Freehand; it changes only through the setter, so the draw mode is
        /// always reapplied.
        /// </summary>
        private bool freehand;
        /// <summary>
        /// When set, feature layers whose layer info reports a geometry type other than polygon or
        /// polyline are skipped.
        /// </summary>
        internal bool lineAndPolyOnly;
        /// <summary>
        /// When set, a query that matches several graphics passes them to GeometryServiceAction one
        /// graphic per call.
        /// </summary>
        internal bool actsOnOneGraphicOnly;
        internal Draw draw;

        /// <summary>
        /// Runs the subclass's operation on one layer with the chosen graphics and the drawn
        /// geometry. Its boolean result is not read by the calls shown here.
        /// </summary>
        internal abstract bool GeometryServiceAction(GraphicsLayer layer, IList<Graphic> selected, Geometry.Geometry geometry);

        protected abstract void SetDrawMode();

        internal GeometryServiceTool()
        {
        }

        /// <summary>
        /// Layervalues to evaluate
        /// </summary>
        public IList<GraphicsLayer> Layers { get; set; }

        // User selected a shape/points/lines with the draw tool.
        internal void draw_DrawComplete(object sender, DrawEventArgs e)
        {
            if (this.Map != null && e.Geometry != null)
            {
                // When Continuous is false, the sender (cast to Draw) is disabled after one shape,
                // so only one shape is drawn per activation.
                if (!Continuous)
                {
                    (sender as Draw).IsEnabled = false;
                }
                autoSelectAndExecute(e.Geometry);
            }
        }

        // Automatically selects graphics from layers and executes operation
        internal void autoSelectAndExecute(Geometry.Geometry geometry)
        {
            foreach (GraphicsLayer layer in Layers)
            {
                if (layer == null)
                {
                    // A null entry ends the whole pass, so the layers after it in the list are not
                    // processed either.
                    return;
                }

                FeatureLayer feaLayer = layer as FeatureLayer;

                // Skip when not poly and poly only
                if (lineAndPolyOnly && feaLayer != null && feaLayer.LayerInfo != null && feaLayer.LayerInfo.GeometryType != GeometryType.Polygon && feaLayer.LayerInfo.GeometryType != GeometryType.Polyline)
                    continue;

                // AutoSelect not enabled - just execute
                if (!AutoSelect)
                {
                    // Acts on the layer's existing selection. The as cast yields null if
                    // SelectedGraphics is not an IList<Graphic>.
                    GeometryServiceAction(layer, layer.SelectedGraphics as IList<Graphic>, geometry);
                }
                else
                {
                    // Derive graphics from layer
                    if (feaLayer == null || (feaLayer.Mode == FeatureLayer.QueryMode.OnDemand || feaLayer.Mode == FeatureLayer.QueryMode.Snapshot) && (geometry is MapPoint || geometry is Envelope)) // Perform hit test only if geometry is point or rectangle
                    {
                        // Entered for any layer that is not a FeatureLayer, whatever the shape.
                        // Also entered for on-demand or snapshot feature layers when the shape is
                        // a point or envelope. For other shapes no hit test runs and no action is
                        // invoked.
                        IEnumerable<Graphic> hitTestResult = null;

                        if (geometry is MapPoint)
                        {
                            hitTestResult = layer.FindGraphicsInHostCoordinates(Map.MapToScreen(geometry as MapPoint));
                        }
                        else if (geometry is Envelope)
                        {
                            var env = geometry as Envelope;
                            // The top-left map corner (XMin, YMax) maps to the screen minimum and
                            // the bottom-right corner to the maximum, because screen Y grows
                            // downward.
                            var min = Map.MapToScreen(new MapPoint(env.XMin, env.YMax));
                            var max = Map.MapToScreen(new MapPoint(env.XMax, env.YMin));
                            // A zero-size envelope, such as a click without a drag, is hit-tested
                            // as a single point.
                            if (env.Width == 0 && env.Height == 0)
                            {
                                hitTestResult = layer.FindGraphicsInHostCoordinates(min);
                            }
                            else
                            {
                                // Only the origin is transformed to root coordinates. Width and
                                // height come from the untransformed screen points: min (100,50)
                                // and max (300,200) give a 200 by 150 rectangle.
                                Rect r = new Rect(Transform.GetTransformToRoot(Map).Transform(min), new Size(max.X - min.X, max.Y - min.Y));
                                hitTestResult = layer.FindGraphicsInHostCoordinates(r);
                            }
                        }
                        if (hitTestResult != null)
                        {
                            // Copies the hit-test results into a list so that
                            // GeometryServiceAction receives an IList.
                            List<Graphic> graphics = new List<Graphic>();
                            foreach (Graphic g in hitTestResult)
                            {
                                graphics.Add(g);
                            }
                            GeometryServiceAction(layer, graphics, geometry);
                        }
                    }
                    else // assume layer is a hosted layer
                    {
                        // Reached for a feature layer in another mode, or when the shape is not a
                        // point or envelope, so features are found by a server spatial query.
                        // Pending local edits would not appear in that query, so it is refused
                        // when AutoSave is off and the layer has edits.
                        if (!feaLayer.AutoSave && feaLayer.HasEdits)
                        {
                            throw new Exception(string.Format("Spatial selection using {0} not supported for layers with AutoSave = False when the layer has unsaved edits.", geometry.GetType().Name));
                        }
                        QueryTask q = new QueryTask(feaLayer.Url);
                        // Reuses the layer's Where filter so that only features the layer itself
                        // would request are considered.
                        Query query = new Query { 
                            Where = feaLayer.Where, 
                            ReturnGeometry = true, 
                            Geometry = geometry 
                        };
                        // The object ID field is required because the completion handler matches
                        // server results to local graphics by that attribute.
                        string objectIdField = null;
                        if (feaLayer.LayerInfo != null && !string.IsNullOrEmpty(feaLayer.LayerInfo.ObjectIdField))
                        {
                            objectIdField = feaLayer.LayerInfo.ObjectIdField;
                        }
                        if (string.IsNullOrEmpty(objectIdField))
                        {
                            throw new Exception("objectIDField is not set.");
                        }
                        if (feaLayer.LayerInfo != null && !string.IsNullOrEmpty(feaLayer.LayerInfo.ObjectIdField))
                        {
                            query.OutFields.Add(feaLayer.LayerInfo.ObjectIdField);
                            if (feaLayer.LayerInfo.ObjectIdField != objectIdField)
                            {
                                objectIdField = feaLayer.LayerInfo.ObjectIdField;
                            }
                        }
                        else
                        {
                            query.OutFields.Add(objectIdField);
                        }
                        if (this.Map.SpatialReference != null)
                        {
                            // Results come back in the map's spatial reference when the map has
                            // one, so they line up with the local graphics.
                            query.OutSpatialReference = Map.SpatialReference;
                        }
                        q.ExecuteCompleted += new EventHandler<QueryEventArgs>(query_ExecuteCompleted);
                        // The layer and the drawn geometry travel as user state so that the
                        // completion handler knows where to apply the results.
                        q.ExecuteAsync(query, new QueryUserState { Layer = layer, QueryGeometry = geometry });
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new GeometryService for GeometryServiceUrl on each call, or returns null when
        /// no URL is set, so callers must check for null.
        /// </summary>
        internal GeometryService GetGeometryService()
        {
            if (string.IsNullOrEmpty(GeometryServiceUrl))
                return null;

            GeometryService gs = new GeometryService() { Url = GeometryServiceUrl };

            return gs;
        }

        internal class UserState
        {
            public IList<Graphic> Graphics;
            public GraphicsLayer Layer;
        }

        private class QueryUserState
        {
            public Geometry.Geometry QueryGeometry;
            public GraphicsLayer Layer;
        }

        /// <summary>
        /// Collects the object IDs the query returned, then keeps the layer's own graphics whose ID
        /// attribute is among them. The action therefore runs on the local graphic instances rather
        /// than on the query copies. Nothing happens when the result set is empty.
        /// </summary>
        internal void query_ExecuteCompleted(object sender, QueryEventArgs e)
        {
            QueryUserState state = e.UserState as QueryUserState;
            GraphicsLayer graphicsLayer = state.Layer;
            if (graphicsLayer != null && e.FeatureSet != null && e.FeatureSet.Features != null && e.FeatureSet.Features.Count > 0)
            {
                List<object> ids = new List<object>();
                foreach (Graphic g in e.FeatureSet.Features)
                {
                    ids.Add(g.Attributes[e.FeatureSet.ObjectIdFieldName]);
                }

                List<Graphic> resultGraphics = new List<Graphic>();
                foreach (Graphic g in graphicsLayer.Graphics)
                {
                    // Contains compares boxed values with Equals, so a returned ID matches only a
                    // local ID of the same type. For example, Int32 5 does not equal Int64 5.
                    if (ids.Contains(g.Attributes[e.FeatureSet.ObjectIdFieldName]))
                    {
                        resultGraphics.Add(g);
                    }
                }

                // With actsOnOneGraphicOnly set and three matching graphics, the action runs three
                // times, each time with a one-item list.
                if (actsOnOneGraphicOnly && resultGraphics.Count > 1)
                {
                    for (int p = 0; p < resultGraphics.Count; p++)
                    {
                        List<Graphic> graphicSet = new List<Graphic>();
                        graphicSet.Add(resultGraphics[p]);
                        GeometryServiceAction(graphicsLayer, graphicSet, state.QueryGeometry);
                    }
                }
                else
                {
                    // All matches go in one call. With actsOnOneGraphicOnly set, a single match
                    // also takes this path.
                    GeometryServiceAction(graphicsLayer, resultGraphics, state.QueryGeometry);
                }
            }
        }
        /// <summary>
        /// Gets or sets the URL for the geometry service to use
        /// </summary>
        public string GeometryServiceUrl { get; set; }

        /// <summary>
        /// Get or set whether the geometry task will use a freehand geometry service
        /// </summary>
        public bool Freehand
        {
            get
            {
                return freehand;
            }
            set
            {
                // Only a real change reapplies the draw mode; setting the current value does
                // nothing.
                if (freehand != value)
                {
                    freehand = value;
                    SetDrawMode();
                }
            }
        }

        /// <summary>
        /// Restart drawing
        /// </summary>
        public void Restart()
        {
            // Acts only when a Draw object exists and the tool is enabled. It turns the Draw
            // object off, reapplies the draw mode, then turns it back on.
            if (draw != null && IsEnabled)
            {
                draw.IsEnabled = false;
                SetDrawMode();
                draw.IsEnabled = true;
            }
        }

        /// <summary>
        /// This option finds the features of a layer that are
        /// in (a rectangle/polygon) or close by (a point) to the shape that was drawn.
        /// If disabled, then only selected graphics will be used as input for operation.
        /// </summary>
        public bool AutoSelect { get; set; }

    }
}
