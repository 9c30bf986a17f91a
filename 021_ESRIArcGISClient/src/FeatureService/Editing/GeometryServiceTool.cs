using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
    /// <summary>
    /// Base class for GeometryService editing tools.
    /// </summary>
    internal abstract class GeometryServiceTool : EditTool
    {
        private int layersToQuery = 0;
        private int queriedLayers = 0;
        private bool freehand = false;
        internal bool lineAndPolyOnly = false;
        internal Draw draw;

        /// <summary>
        /// Performs the geometry service action.  Implemented in derived classes.
        /// </summary>
        /// <param name="layer">GraphicsLayer on which the action will be performed.</param>
        /// <param name="selected">List of Graphics on which the action will be performed.</param>
        /// <param name="geometry">Geometry action.</param>
        /// <returns>True/false regarding success of the action.</returns>
        internal abstract bool GeometryServiceAction(GraphicsLayer layer, IList<Graphic> selected, Geometry.Geometry geometry);
        /// <summary>
        /// Returns a filtered list of Graphics from the selected list, for the action.
        /// </summary>
        /// <param name="layer">GraphicsLayer on which the action will be performed.</param>
        /// <param name="selected">List of Graphics with which to filter from.</param>
        /// <returns>Filtered list of Graphics for the action.</returns>
        internal abstract IList<Graphic> FilteredGraphics(GraphicsLayer layer, IList<Graphic> selected);
        /// <summary>
        /// Sets the mode to freehand drawing mode or not.
        /// </summary>
        protected abstract void SetDrawMode();

        /// <summary>
        /// Constructor.
        /// </summary>
        internal GeometryServiceTool()
            : base()
        {}

        /// <summary>
        /// Gets/sets the layers on which to use this tool.  Only Graphics from these layers will be considered during editing tool actions if AutoSelect is switched on.
        /// </summary>
        public IList<GraphicsLayer> Layers { get; set; }

        internal void draw_DrawComplete(object sender, DrawEventArgs e)
        {
            if ((this.Map != null) && (e.Geometry != null))
            {
                // A tool that is not continuous accepts one shape and then stops drawing.
                if (!this.Continuous)
                {
                    (sender as Draw).IsEnabled = false;
                }

                autoSelectAndExecute(e.Geometry);
            }
        }

        internal void autoSelectAndExecute(Geometry.Geometry geometry)
        {
            // Reset for each drawn shape. The counters tell query_ExecuteCompleted when the last
            // server query has replied.
            queriedLayers = 0;
            layersToQuery = 0;

            foreach (var layer in Layers)
            {
                if (layer == null)
                {
                    return;
                }

                FeatureLayer fLayer = layer as FeatureLayer;

                // Only feature layers with known metadata are filtered. Plain graphics layers and
                // layers without LayerInfo are always kept.
                if (lineAndPolyOnly && (fLayer != null) && (fLayer.LayerInfo != null) && (fLayer.LayerInfo.GeometryType != GeometryType.Polygon) && (fLayer.LayerInfo.GeometryType != GeometryType.Polyline))
                {
                    continue;
                }

                if (!AutoSelect)
                {
                    // Just perform action with existing selections
                    GeometryServiceAction(layer, layer.SelectedGraphics as IList<Graphic>, geometry);
                }
                else
                {
                    // Plain graphics layers, and OnDemand or Snapshot feature layers hit by a
                    // point or envelope, are picked on screen. Any other shape on a feature layer
                    // goes to a query against the feature service.
                    if ((fLayer == null) || (((fLayer.Mode == FeatureLayer.QueryMode.OnDemand) || (fLayer.Mode == FeatureLayer.QueryMode.Snapshot)) && ((geometry is MapPoint) || (geometry is Envelope))))
                    {
                        IEnumerable<Graphic> graphics = null;
                        GeneralTransform t = ESRI.ArcGIS.Client.Utils.Transform.GetTransformToRoot(this.Map);

                        if (geometry is MapPoint)
                        {
                            graphics = layer.FindGraphicsInHostCoordinates(t.Transform(this.Map.MapToScreen(geometry as MapPoint)), 1000);
                        }
                        else if (geometry is Envelope)
                        {
                            Envelope env = geometry as Envelope;
                            // Map Y grows upward and screen Y downward, so (XMin, YMax) is the
                            // top-left corner and (XMax, YMin) the bottom-right.
                            Point tl = t.Transform(this.Map.MapToScreen(new MapPoint(env.XMin, env.YMax)));
                            Point br = t.Transform(this.Map.MapToScreen(new MapPoint(env.XMax, env.YMin)));

                            // A zero-size envelope, as from a click, is hit-tested as a single
                            // point.
                            if ((env.Width == 0) && (env.Height == 0))
                            {
                                graphics = layer.FindGraphicsInHostCoordinates(tl, 1000);
                            }
                            else
                            {
                                // Abs keeps the size non-negative. For example, tl (100, 50) and
                                // br (300, 200) give a 200 by 150 rectangle.
                                Rect r = new Rect(tl, new Size(Math.Abs(br.X - tl.X), Math.Abs(br.Y - tl.Y)));
                                graphics = layer.FindGraphicsInHostCoordinates(r, 1000);
                            }
                        }

                        if (graphics != null)
                        {
                            // Copies the hits into a list because the action takes an IList.
                            var graphicsList = new List<Graphic>();
                            foreach (var g in graphics)
                            {
                                graphicsList.Add(g);
                            }

                            // Perform action with auto selections
                            GeometryServiceAction(layer, graphicsList, geometry);
                        }
                    }
                    else
                    {
                        // A server query cannot see local edits that are not saved, so it would
                        // select from stale data.
                        if (!fLayer.AutoSave && fLayer.HasEdits)
                        {
                            throw new Exception(string.Format(Properties.Resources.SpatialQuery_SelectionWithUnsavedEditsNotSupported, geometry.GetType().Name));
                        }

                        // With LayerInfo null this check passes, but the ObjectIdField check below
                        // then throws, so a server query always needs layer metadata. When
                        // metadata exists, the layer must allow geometry updates and updates; Cut
                        // also needs add rights and Union needs delete rights.
                        if (((fLayer.LayerInfo == null) || ((fLayer.LayerInfo.AllowGeometryUpdates) && (fLayer.LayerInfo.IsUpdateAllowed) && (!(this is Cut) || (fLayer.LayerInfo.IsAddAllowed)) && (!(this is Union) || (fLayer.LayerInfo.IsDeleteAllowed)))))
                        {
                            QueryTask qt = new QueryTask(fLayer.Url);
                            qt.ProxyURL = fLayer.ProxyUrl;
                            qt.Token = fLayer.Token;
                            qt.Credentials = fLayer.Credentials;
                            qt.ClientCertificate = fLayer.ClientCertificate;
                            Query q = new Query() { Where = fLayer.Where, ReturnGeometry = true, Geometry = geometry };

                            string objectIdField = null;
                            if ((fLayer.LayerInfo != null) && (!string.IsNullOrEmpty(fLayer.LayerInfo.ObjectIdField)))
                            {
                                objectIdField = fLayer.LayerInfo.ObjectIdField;
                            }

                            if (string.IsNullOrEmpty(objectIdField))
                            {
                                throw new Exception(string.Format(Properties.Resources.FeatureLayer_MissingField, "ObjectIdField"));
                            }

                            if ((fLayer.LayerInfo != null) && (!string.IsNullOrEmpty(fLayer.LayerInfo.ObjectIdField)))
                            {
                                q.OutFields.Add(fLayer.LayerInfo.ObjectIdField);
                                if (fLayer.LayerInfo.ObjectIdField != objectIdField)
                                {
                                    objectIdField = fLayer.LayerInfo.ObjectIdField;
                                }
                            }
                            else
                            {
                                q.OutFields.Add(objectIdField);
                            }

                            // Returns geometry in the map's spatial reference so results line up
                            // with the drawn shape.
                            if (this.Map.SpatialReference != null)
                            {
                                q.OutSpatialReference = this.Map.SpatialReference;
                            }

                            qt.ExecuteCompleted += new EventHandler<QueryEventArgs>(query_ExecuteCompleted);
                            // Counted before ExecuteAsync starts, so a reply cannot see a total
                            // that leaves out its own query.
                            layersToQuery++;
                            qt.ExecuteAsync(q, new QueryUserState() { Layer = layer, QueryGeometry = geometry });
                        }
                    }
                }
            }
        }

        internal GeometryService GetGeometryService()
        {
            // Callers get null when no geometry service URL is set and must check for it.
            if (string.IsNullOrEmpty(GeometryServiceUrl))
            {
                return null;
            }

            GeometryService service = new GeometryService()
            {
                AutoNormalize = ((this.Map != null) && (this.Map.WrapAroundIsActive)),
                ProxyURL = ProxyUrl,
                Token = GeometryServiceToken,
                Url = GeometryServiceUrl,
                Credentials = GeometryServiceCredentials,
                ClientCertificate = GeometryServiceClientCertificate
            };
            return service;
        }

        /// <summary>
        /// Carries the layer and the drawn shape through the asynchronous query to its completion
        /// handler.
        /// </summary>
        private class QueryUserState
        {
            public Geometry.Geometry QueryGeometry;
            public GraphicsLayer Layer;
        }

        internal void query_ExecuteCompleted(object sender, ESRI.ArcGIS.Client.Tasks.QueryEventArgs e)
        {
            // Counted before anything else so that every reply, empty or not, moves toward
            // layersToQuery.
            queriedLayers++;
            QueryUserState state = e.UserState as QueryUserState;
            GraphicsLayer layer = state.Layer;

            if ((layer != null) && (e.FeatureSet != null) && (e.FeatureSet.Features != null) && (e.FeatureSet.Features.Count > 0))
            {
                var ids = new List<object>();
                foreach (Graphic g in e.FeatureSet.Features)
                {
                    ids.Add(g.Attributes[e.FeatureSet.ObjectIdFieldName]);
                }

                var graphics = new List<Graphic>();
                foreach (Graphic g in layer.Graphics)
                {
                    // Matches the queried features to the layer's own Graphic instances by object
                    // id, so the action edits what the layer holds and not the detached copies the
                    // query returned.
                    if (ids.Contains(g.Attributes[e.FeatureSet.ObjectIdFieldName]))
                    {
                        graphics.Add(g);
                    }
                }

                GeometryServiceAction(layer, graphics, state.QueryGeometry);
            }
            else
            {
                // An empty result starts the action only if this is the last pending query.
                // queriedLayers is already counted, so the last reply sees the two counters equal.
                if (layersToQuery == queriedLayers)
                {
                    GeometryServiceAction(layer, new List<Graphic>(), state.QueryGeometry);
                }
            }
        }

        internal class UserState
        {
            public IList<Graphic> Graphics;
            public GraphicsLayer Layer;
        }

        /// <summary>
        /// Gets/sets the geometry service Url to use during the tool actions.
        /// </summary>
        public string GeometryServiceUrl { get; set; }

        /// <summary>
        /// Gets/sets the geometry service token to use during the tool actions.
        /// </summary>
        public string GeometryServiceToken { get; set; }

        /// <summary>
        /// Gets or sets the URL to a .NET proxy page. This is needed to acess ArcGIS online Geometry Service. To work around cross domain restrictions, you will need to install a web proxy; please refer to the Web Proxy Resource topic.
        /// </summary>
        public string ProxyUrl { get; set; }

        /// <summary>
        /// Gets/sets the geometry service client certificate to use during the tool actions.
        /// </summary>
        public X509Certificate GeometryServiceClientCertificate { get; set; }

        public ICredentials GeometryServiceCredentials { get; set; }

        /// <summary>
        /// Gets/sets whether to be a freehand tool or not (default is false).  This useful for the Cut, Reshape, and Union EditTools.
        /// </summary>
        public bool Freehand
        {
            get { return freehand; }
            set
            {
                if (freehand != value)
                {
                    freehand = value;
                    // The draw mode is only reset when the value actually changes.
                    SetDrawMode();
                }
            }
        }

        /// <summary>
        /// Restarts the tool.
        /// </summary>
        public void Restart()
        {
            // Only acts on a tool that is enabled and has a Draw. Toggling IsEnabled drops any
            // shape in progress and applies the current draw mode.
            if ((draw != null) && (this.IsEnabled))
            {
                // Disable and Enable to restart
                draw.IsEnabled = false;
                SetDrawMode();
                draw.IsEnabled = true;
            }
        }

        /// <summary>
        /// Gets or sets whether to automatically select the graphics before they used with the tool.
        /// If false, any currently selected graphics will be used.  If true, graphics will be selected
        /// using the geometry drawn (either by clicking or drawing an envelope or polygon).
        /// </summary>
        public bool AutoSelect { get; set; }
    }
}
