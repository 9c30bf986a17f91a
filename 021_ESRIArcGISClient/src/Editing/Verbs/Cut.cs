/*
 * Splits a selected line or polygon graphic by sending a user-drawn polyline to a geometry service
 * cut operation, then writes the returned pieces back into the layer. Enabling the tool lazily
 * creates a Draw whose completed shape reaches GeometryServiceAction, and that method issues an
 * asynchronous CutAsync request. The layer and selected graphics travel in a UserState object to
 * GeometryService_CutCompleted. That handler updates the original graphic, adds the extra pieces
 * as new graphics, groups feature layer edits for undo and saving, and finally raises CutCompleted
 * with the affected graphics.
 */
using System;
using System.Collections.Generic;
using System.Windows.Ink;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
    /// <summary>
    /// Cut tool whose cutter shape comes either from an interactive Draw session or from a polyline
    /// passed to Execute.
    /// </summary>
    internal sealed class Cut : GeometryServiceTool
    {
        /// <summary>
        /// These are base-class flags set by name; the overview describes their effect and the base
        /// class enforces it.
        /// </summary>
        public Cut()
        {
            lineAndPolyOnly = true;
            actsOnOneGraphicOnly = true;
        }

        /// <summary>
        /// When the tool is enabled, invoke runs first so the Draw exists and has its mode before
        /// its IsEnabled is synced to the tool's state.
        /// </summary>
        protected override void OnIsEnabledChanged()
        {
            base.OnIsEnabledChanged();
            if (IsEnabled)
                invoke();
       
            if (draw != null)
                draw.IsEnabled = IsEnabled;
        }

        /// <summary>
        /// Without a geometry service URL no Draw is created, so enabling the tool then has no
        /// drawing effect. The Draw is built once, starts disabled, and is reused on later enables.
        /// </summary>
        private void invoke()
        {
            if (!string.IsNullOrEmpty(GeometryServiceUrl))
            {
                if (draw == null)
                {
                    draw = new Draw { IsEnabled = false };
                    draw.DrawComplete += draw_DrawComplete;
                    draw.Map = Map;
                }
                SetDrawMode();
            }
        }

        /// <summary>
        /// Chooses between a freehand polyline and a clicked-vertex polyline; a null Draw is
        /// ignored.
        /// </summary>
        protected override void SetDrawMode()
        {
            if (draw != null)
                draw.DrawMode = Freehand ? DrawMode.FreehandPolyline : DrawMode.Polyline;
        }

        /// <summary>
        /// Returns true only when a cut request was actually sent, which needs at least one
        /// selected graphic and a Polyline cutter. The cutter and the first selected geometry are
        /// both given the map's spatial reference so the service treats them in the same coordinate
        /// system.
        /// </summary>
        internal override bool GeometryServiceAction(GraphicsLayer layer, IList<Graphic> selected, Geometry.Geometry geometry)
        {
            if (selected.Count > 0 && (geometry is Polyline))
            {
                GeometryService gs = GetGeometryService();
                gs.CutCompleted += GeometryService_CutCompleted;
                geometry.SpatialReference = Map.SpatialReference;
                selected[0].Geometry.SpatialReference = Map.SpatialReference;
                // Carries the layer and the original selection through the async call, because the
                // results refer back to selected graphics only by index.
                var userState = new UserState() { Layer = layer, Graphics = selected };
                gs.CutAsync(selected, geometry as Polyline, userState);
                return true;
            }
            return false;
        }

        private void GeometryService_CutCompleted(object sender, CutEventArgs e)
        {
            // A result list with zero or one entry is ignored, so no graphic changes and
            // CutCompleted is not raised.
            if (e.Results != null && e.Results.Count > 1)
            {
                if (e.UserState != null)
                {
                    var userState = e.UserState as UserState;
                    if (userState != null)
                    {
                        IList<Graphic> selected = userState.Graphics;
                        var pass = new List<Graphic>();
                        if (selected != null)
                        {

                            var newGraphics = new List<Graphic>();
                            if (e.Results.Count > 0)
                            {
                                FeatureLayer fl = null;
                                bool autoSave = false;
                                // For feature layers, auto-save is suspended and an undo group is
                                // opened so all pieces are saved once and undone as one step.
                                if (e.Results.Count > 1 && userState.Layer is FeatureLayer)
                                {
                                    fl = userState.Layer as FeatureLayer;
                                    if (fl.AutoSave)
                                    {
                                        fl.AutoSave = false;
                                        autoSave = true;
                                    }
                                    fl.UndoTracker.BeginGroupedUndo();
                                }
                               
                                // CutIndexes[i] gives the position in the original selection that
                                // result i came from. For example, with CutIndexes [0, 0, 1],
                                // result 0 replaces selected[0]'s geometry, result 1 becomes a new
                                // graphic, and result 2 replaces selected[1]'s geometry.
                                for (int i = 0; i < e.Results.Count; i++)
                                {
                                    int index = e.CutIndexes[i];
                                    Graphic result = e.Results[i];
                                    if (!IsGeometryEmpty(result.Geometry))
                                    {
                                        Graphic orig = selected[index]; // the Graphic that was originally selected
                                        if (orig != null)
                                        {
                                            // The first non-empty piece for an original reuses
                                            // that graphic, which keeps its identity in the layer.
                                            // Later pieces are added as new graphics.
                                            if (!pass.Contains(orig))
                                            {
                                                orig.Geometry = result.Geometry;
                                                pass.Add(orig);
                                                newGraphics.Add(orig);
                                            }
                                            else
                                            {
                                                // A new piece receives a copy of the original's
                                                // attributes and symbol, so it looks like the
                                                // graphic it was cut from and carries the same
                                                // attribute values.
                                                result.Attributes.Clear();
                                                foreach (KeyValuePair<string, object> kvp in orig.Attributes)
                                                {
                                                    result.Attributes.Add(kvp.Key, kvp.Value);
                                                }
                                                result.Symbol = orig.Symbol;
                                                // The piece is added to the layer before its
                                                // selection state is copied from the original.
                                                userState.Layer.Graphics.Add(result);
                                                result.Selected = orig.Selected;
                                                newGraphics.Add(result);
                                            }
                                        }
                                    }
                                }

                                // Auto-save is switched back on only if it was on before, after
                                // one SaveEdits call. The undo group is then closed.
                                if (fl != null)
                                {
                                    if (autoSave)
                                    {
                                        fl.SaveEdits();
                                        fl.AutoSave = true;
                                    }
                                    fl.UndoTracker.EndGroupedUndo();
                                }

                                // Subscribers receive every reused original and every added piece,
                                // in result order.
                                OnCutCompleted(this, new GraphicsEventArgs(newGraphics, null));

                            }
                        }
                    }
                }
            }
        }

        private void OnCutCompleted(object sender, GraphicsEventArgs e)
        {
            if (CutCompleted != null)
                CutCompleted(sender, e);
        }

        /// <summary>
        /// Event raised when the cut command is complete.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> CutCompleted;

        /// <summary>
        /// Cuts the given graphics with the cutter polyline.
        /// </summary>
        public void Execute(GraphicsLayer layer, IList<Graphic> toCut, Polyline cutter)
        {
            // Sends the cut directly with the given layer, graphics and cutter, bypassing the
            // drawing step; the bool result is discarded.
            GeometryServiceAction(layer, toCut, cutter);
        }

        public void Execute(Polyline cutter)
        {           
            autoSelectAndExecute(cutter);
        }
    }
}
