using System;
using System.Collections.Generic;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    using Converter = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local.Converter;
    /// <summary>
    /// Abstract base class for server tools. The key here is to call ServerAction(args).
    /// This method will initialize EditorServerActionBase and call EditorServerAction
    /// It's very important that all tools implement EditorServerAction, as this is the only way
    /// to edit within the editor.
    /// </summary>
    public abstract class EditorServerToolAction: EditorServerActionBase, IMapServerToolAction
    {
        /// <summary>
        /// Set at the start of every ServerAction and read through ToolEventArgs during conversion.
        /// </summary>
        private ToolEventArgs m_args;

        //created from tool event args
        private IGeometry m_geometry;
        private bool m_applySnapping = false;

        /// <summary>
        /// Method invoked when the server tool actionis called. The logic inside ServerAction, in general includes 
        /// converting the tool event argument into a Geometry object and calling EdiorServerAction to execute the actual server logic.
        /// The method creates new tool event arguments once the EditorServerAction is completed. It also calls the OnPostToolExecute with the new tool
        /// event arguments. This method also refreshes the toolbars and updates the edit status.
        /// </summary>
        /// <param name="args">Object containing the information required to execute the server logic in ArcGIS Server.</param>
        public void ServerAction(ToolEventArgs args)
        {
            StringList messages = new StringList();
            try
            {
                // Stored first because ConvertGeometry reads it through the ToolEventArgs
                // property.
                m_args = args;

                // inits from tool event args and converts geometry
                if (InitFromToolEventArgs(args) && ConvertGeometry())
                {
                    PreToolExecuteEventArgs preToolEventArgs = CreatePreToolExecuteEventArgs();

                    // call pre-tool event on EditorTask
                    this.Editor.EditorTask.OnPreToolExecute(preToolEventArgs, messages);
                    // A cancelled pre-tool event skips the edit, the post-tool event, toolbar
                    // refresh and status update.
                    if (preToolEventArgs != null && preToolEventArgs.Cancel)
                    {
                        // did user setup a return message
                        if (string.IsNullOrEmpty(preToolEventArgs.ReturnMessage))
                        {
                            messages.Add(EditorUtilities.GetStringResource("ServerToolActionToolCancelled"));
                        }
                        else
                        {
                            messages.Add(preToolEventArgs.ReturnMessage);
                        }
                    }
                    else
                    {
                        // run server code
                        EditorServerAction();

                        // Created after the edit so handlers see the tool's state as it is after
                        // EditorServerAction.
                        EditorToolEventArgs toolEventArgs = CreatePostToolExecuteEventArgs();
                        // call post-tool event on EditorTask
                        this.Editor.EditorTask.OnPostToolExecute(toolEventArgs, messages);

                        // Toolbar state and undo/redo status are refreshed only when the tool
                        // actually ran.
                        this.Editor.RefreshToolbars(this.Editor.Map.CallbackResults);
                        UpdateEditStatus();
                    }
                }
            }
            catch (Exception e)
            {
                ReturnErrorMessage(e);
            }

            // Runs after both success and caught failure so the browser's busy indicator is always
            // cleared.
            HideAjaxActivityIndicator();

            // display any messages that might have accumulated
            foreach (string message in messages)
            {
                // Messages are sent after the indicator is hidden, in the order they were added.
                ReturnMessage(message);
            }
        }
        /// <summary>
        /// Creates PreToolExecuteEventArgs that will be sent when a tool is executed.
        /// The idea here is to allow subclassing of the PreToolExecuteEventArgs.
        /// Then inside subclasses of this class simply override this method and return your new PreToolExecuteEventArgs object.
        /// This will probably most often be used to satisfy specilized ExecuteEventHandlers setup in the EditorTask
        /// </summary>
        /// <returns></returns>
        protected virtual PreToolExecuteEventArgs CreatePreToolExecuteEventArgs()
        {
            // Virtual so a subclass can return a derived argument type for specialized handlers.
            return new PreToolExecuteEventArgs(this);
        }

        /// <summary>
        /// Creates EditorToolEventArgs that will be sent when a tool is executed.
        /// The idea here is to allow subclassing of the EditorToolEventArgs.
        /// Then inside subclasses of this class simply override this method and return your new EditorToolEventArgs object.
        /// This will probably most often be used to satisfy specilized ExecuteEventHandlers setup in the EditorTask
        /// </summary>
        /// <returns></returns>
        protected virtual EditorToolEventArgs CreatePostToolExecuteEventArgs()
        {
            // Virtual for the same reason as the pre-tool arguments.
            return new EditorToolEventArgs(this);
        }

        /// <summary>
        /// Gets the tool event arguments created when the server tool is called from the client.
        /// </summary>
        public ToolEventArgs ToolEventArgs
        {
            get { return m_args; }
        }

        /// <summary>
        /// Gets the IGeometry object created from the map and selected tool.
        /// </summary>
        public IGeometry Geometry
        {
            get { return m_geometry; }
        }

        /// <summary>
        /// Indicates whether snapping should be applied.
        /// </summary>
        public bool ApplySnapping
        {
            get { return m_applySnapping; }
        }

        /// <summary>
        /// Method to convert the tool event arguments.
        /// </summary>
        /// <param name="args">Object containing the tool event arguments.</param>
        /// <returns></returns>
        private bool InitFromToolEventArgs(ToolEventArgs args)
        {
            // get map and make sure we could find it
            Map map = args.Control as Map;

            // Stays null unless the session-stored task id resolves to an EditorTask on the page.
            Editor editor = null;

            // get the taskid from session
            string taskId = (args.Control.Page as Page).Session[(args.Control.Page as Page).Page.Session.SessionID + "_EdTaskID"] as string;

            // need to find the JSEditorTask object
            EditorTask task = Web.UI.WebControls.Utility.FindControl(taskId, args.Control.Page) as EditorTask;

            // make sure it's valid
            if (task != null)
            {
                // get the javascript editor
                editor = task.Editor;
            }

            // make sure we found it
            if (editor == null)
            {
                // Reported through the control directly because Editor is not set yet, so
                // ReturnMessage cannot be used.
                EditorUtilities.ReturnErrorMessage(args.Control, EditorUtilities.GetStringResource("ServerToolActionCouldNotFindEditorTask"));
                return false;
            }

            if (map == null)
            {
                // The editor is known here, so the base ReturnMessage can reach its map.
                ReturnMessage(string.Format(EditorUtilities.GetStringResource("ServerToolActionCouldNotFindMap"), editor.Map));
                return false;
            }

            // Must run before Init: it sets MinSelectedFeatures, which FinishInit checks.
            GetToolSettings(args, editor);

            //init the base class
            return Init(editor);
        }


        //look for the calling server tool in the EditorToolbar with the input for UseSnapping
        private void GetToolSettings(ToolEventArgs args, Editor editor)
        {
            // CreateFeature always snaps and never reads toolbar settings, so its
            // MinSelectedFeatures stays at its previous value.
            if (args.ToolName == "CreateFeature")
            {
                m_applySnapping = true;
                return;
            }

            // Searches every EditorToolbar under the editor; the first item whose name matches the
            // tool wins.
            List<Control> editorToolbarList = new List<Control>();
            EditorUtilities.FindControls(typeof(EditorToolbar), editor.Controls, editorToolbarList);

            foreach (EditorToolbar editorToolbar in editorToolbarList)
            {
                foreach (ToolbarItem item in editorToolbar.ToolbarItems)
                {
                    if (item.Name == args.ToolName)
                    {
                        // The item is assumed to be an EditorTool; a non-editor item with a
                        // matching name would give null here.
                        EditorTool tool = item as EditorTool;
                        m_applySnapping = tool.UseSnapping;
                        this.MinSelectedFeatures = tool.MinSelectedFeatures;
                        return;
                    }
                }
            }
        }

        //convert ToolEventArgs into an IGeometry object
        private bool ConvertGeometry()
        {
            // A conversion failure is reported and stops the tool before any pre-tool event fires.
            try
            {
                // create geometry and store for BuildQuery
                if (ToolEventArgs is MapPointEventArgs)
                {
                    // Each branch sets m_geometry; later code depends on the geometry's type to
                    // choose its behavior.
                    ConvertPointArgs();
                }
                else if ((ToolEventArgs is MapPolylineEventArgs) || (ToolEventArgs is MapPolygonEventArgs))
                {
                    ConvertPolylinePolygonArgs();
                }
                else if (ToolEventArgs is MapLineEventArgs)
                {
                    ConvertLineArgs();
                }
                else if (ToolEventArgs is MapRectangleEventArgs)
                {
                    ConvertRectangleArgs();
                }
                else
                {
                    //ignored tools such as zoom in/out
                    return true;
                }
            }
            catch (Exception e)
            {
                ReturnErrorMessage(e);
                return false;
            }
            return true;
        }

        //converts rectangle event args to an envelope
        private void ConvertRectangleArgs()
        {
            MapRectangleEventArgs args = (MapRectangleEventArgs)ToolEventArgs;
            Web.Geometry.Envelope env = args.MapExtent;

            // Snapping works per point, so the envelope is broken into its four corners.
            if (ApplySnapping)
            {
                // get point at each corner and snap
                IPoint pt0 = ConvertPoint(new Web.Geometry.Point(env.XMin, env.YMax));
                IPoint pt1 = ConvertPoint(new Web.Geometry.Point(env.XMin, env.YMin));
                IPoint pt2 = ConvertPoint(new Web.Geometry.Point(env.XMax, env.YMax));
                IPoint pt3 = ConvertPoint(new Web.Geometry.Point(env.XMax, env.YMin));

                // need a spatial reference
                SetGeometrySpatialReference(pt0);
                SetGeometrySpatialReference(pt1);
                SetGeometrySpatialReference(pt2);
                SetGeometrySpatialReference(pt3);

                // The snapped feature class name is not used here.
                string targetFCName;
                EditorUtilities.SnapPoint(this, pt0, out targetFCName);
                EditorUtilities.SnapPoint(this, pt1, out targetFCName);
                EditorUtilities.SnapPoint(this, pt2, out targetFCName);
                EditorUtilities.SnapPoint(this, pt3, out targetFCName);

                // pull out min x and y
                double[] xValues = { pt0.X, pt2.X, pt1.X, pt3.X };
                double[] yValues = { pt0.Y, pt2.Y, pt1.Y, pt3.Y };
                Array.Sort<double>(xValues);
                Array.Sort<double>(yValues);

                // create new envelope and convert it
                env = new Web.Geometry.Envelope(xValues[0], yValues[0], xValues[3], yValues[3]);
                ESRI.ArcGIS.Geometry.IEnvelope envelope = Converter.ToIEnvelope(env, this.ServerContext);
                envelope.SpatialReference = pt0.SpatialReference;

                m_geometry = envelope;
            }
            else
            {
                ESRI.ArcGIS.Geometry.IEnvelope envelope = Converter.ToIEnvelope(env, this.ServerContext);
                SetGeometrySpatialReference(envelope);

                m_geometry = envelope;
            }
        }

        //converts map line event args to a line
        private void ConvertLineArgs()
        {
            //deal with client line events - two points
            MapLineEventArgs args = ToolEventArgs as MapLineEventArgs;

            // ConvertPoint gives each end the map's spatial reference, which the line then takes
            // on.
            IPoint fromPoint = ConvertPoint(args.BeginMapPoint);
            IPoint toPoint = ConvertPoint(args.EndMapPoint);

            ILine construct = (ILine)ServerContext.CreateObject("esriGeometry.Line");
            construct.PutCoords(fromPoint, toPoint);
            construct.SpatialReference = fromPoint.SpatialReference;

            // Projects the line into the data's coordinate system before snapping, so snapping
            // works in data coordinates.
            SetGeometrySpatialReference(construct);

            if (ApplySnapping)
            {
                // Reads the ends from the projected line rather than the unprojected inputs.
                fromPoint = construct.FromPoint;
                toPoint = construct.ToPoint;

                string name;
                bool snappedFrom = EditorUtilities.SnapPoint(this, fromPoint, out name);
                bool snappedTo = EditorUtilities.SnapPoint(this, toPoint, out name);

                if (snappedFrom || snappedTo)
                {
                    // The line is rebuilt only if at least one end moved.
                    construct.PutCoords(fromPoint, toPoint);
                }
            }

            m_geometry = construct;
        }

        //converts map polygon event args to a polygon
        private void ConvertPolylinePolygonArgs()
        {
            if (ToolEventArgs is MapPolygonEventArgs)
                m_geometry = Converter.ToIGeometry(((MapPolygonEventArgs)ToolEventArgs).MapPolygon, this.ServerContext);
            else
                m_geometry = Converter.ToIGeometry(((MapPolylineEventArgs)ToolEventArgs).MapPolyline, this.ServerContext);

            //do a clean up to make sure the self-intersecting feature will be handled
            ITopologicalOperator3 topoOp = m_geometry as ITopologicalOperator3;
            // Skipped for geometry types without a topological operator.
            if (topoOp != null)
            {
                topoOp.Simplify();
            }

            SetGeometrySpatialReference(m_geometry);

            if (ApplySnapping)
            {
                // get points
                IPointCollection ptCollection = m_geometry as IPointCollection;

                // Snapping walks vertices by index; the polygon adjustment below keeps the closing
                // vertex from being snapped on its own.
                int count = ptCollection.PointCount;

                //
                // If the the polygon closes, it's point count is one more than
                // it appears in json and on web the user's perception.  ArcObjects
                // returns closed polygons repeating the first vertex as the last
                // to properly close the polygon.  Since we arn't interested in
                // shifting the last vertex thinking about reclosing the polygon,
                // we just subtract 1 from the point count.  Semms hacky but doesn't
                // require introduction of additional nondeterministic tests that
                // may be possible to circumvent and, all in all is fairly safe if
                // left anyplace the next developer looks.
                if (ToolEventArgs is MapPolygonEventArgs)
                    count--;

                string name;
                for (int i = 0; i < count; i++)
                {
                    // The point is a copy; it must be written back with UpdatePoint for the snap
                    // to take effect.
                    IPoint point = ptCollection.get_Point(i);
                    if (EditorUtilities.SnapPoint(this, point, out name))
                    {
                        ptCollection.UpdatePoint(i, point);
                    }
                }
            }
        }

        //converts map point event args to a point
        private void ConvertPointArgs()
        {//deal with client point events
            MapPointEventArgs args = ToolEventArgs as MapPointEventArgs;
            // Points are projected before snapping, matching the other conversions.
            IPoint pt = ConvertPoint(args.MapPoint);
            m_geometry = pt;
            SetGeometrySpatialReference(pt);
            if (ApplySnapping && m_geometry != null)
            {
                string targetFCName;
                EditorUtilities.SnapPoint(this, pt, out targetFCName);
            }
        }

        //converts a point to a ArcObjects point
        private IPoint ConvertPoint(Web.Geometry.Point inPoint)
        {
            // Client coordinates are in the map's spatial reference; tagging them here lets the
            // converter keep that reference.
            inPoint.SpatialReference = this.Editor.Map.SpatialReference;
            IPoint pt = Converter.ToIPoint(inPoint, this.ServerContext);

            return pt;
        }

        private void SetGeometrySpatialReference(ESRI.ArcGIS.Geometry.IGeometry geom)
        {
            // Projected data: tag the geometry with the map's reference, then project it into the
            // data's reference. Otherwise the map's own reference is assigned with no projection.
            if (EditorUtilities.IsDataProjected(this.Editor))
            {
                ESRI.ArcGIS.Geometry.ISpatialReference spatialReference = Converter.ToISpatialReference(this.Editor.Map.SpatialReference, this.ServerContext);

                // Project needs a known source reference, so it is assigned first.
                geom.SpatialReference = spatialReference;
                geom.Project(EditorUtilities.GetDataSpatialReference(this.Editor));
            }
            else
            {
                geom.SpatialReference = this.IMap.SpatialReference;
            }
        }
    }
}
