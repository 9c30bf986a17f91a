/*
 * Selects graphics on a map from a shape the user draws, or from a geometry passed to Execute, and
 * reports the graphics whose selection state changed. A Draw helper is switched on with the tool,
 * and each finished shape goes to draw_DrawComplete, which settles the selection mode and calls
 * executeSpatialSelect. Plain graphics layers, and on-demand or snapshot feature layers hit by a
 * point or envelope, are tested on screen right away. Other feature layers are sent a server query
 * whose reply query_ExecuteCompleted applies later. A single list of changed graphics is shared by
 * the local pass and every query issued for one selection, and it is delivered through
 * SpatialSelectCompleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Editing;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Editing.Verbs;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
    /// <summary>SpatialSelect tool verb.</summary>
    sealed internal class SpatialSelect : EditTool
    {
        /// <summary>
        /// Drawing helper that captures the selection shape; it is created disabled and is switched
        /// on and off along with this tool.
        /// </summary>
        private Draw draw;

        /// <summary>Specifies how multiple spatial selects should act on each other.</summary>
        public enum SelectionMode
        {
            /// <summary>New selection. Replaces previously selected items with new selection.</summary>
            New,
            /// <summary>Add to selection. Adds new features to existing selection. \
            /// Will not deselect items already selected.</summary>
            Add,
            /// <summary>Remove from selection. Removes any intersected features from the graphics selection.</summary>
            Remove,
            /// <summary>Determine SelectionMode based on keyboard modifiers (similar to ArcMap SelectionTool. \
            /// New = no modifier, Add = Ctrl modifier, Remove = Shift modifier.</summary>
            Keyboard
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SpatialSelect()
        {
            // Keyboard is the starting mode, so the modifier keys held when a shape is finished
            // choose New, Add or Remove.
            this.Mode = SelectionMode.Keyboard;
            draw = new Draw() { IsEnabled = false };
            draw.DrawComplete += new EventHandler<DrawEventArgs>(draw_DrawComplete);
        }

        /// <summary>
        /// Keeps the Draw helper in step with the tool's own enabled state.
        /// </summary>
        protected override void OnIsEnabledChanged()
        {
            base.OnIsEnabledChanged();
            if (draw != null)
            {
                // Enabling goes through Restart so the current Map and DrawMode are handed to the
                // helper before it starts drawing.
                if (this.IsEnabled)
                    Restart();
                // Restart has already enabled the helper in the enabled case, so this assignment
                // matters mainly when the tool is being disabled.
                draw.IsEnabled = this.IsEnabled;
            }
        }

        /// <summary>
        /// Does nothing while the tool is disabled; otherwise it resets the helper with the current
        /// Map and DrawMode, which also re-arms it after a non-continuous selection turned it off.
        /// </summary>
        public void Restart()
        {
            if (draw != null && this.IsEnabled)
            {
                // The helper is switched off while its Map and DrawMode are reassigned, then
                // switched back on with the new settings.
                draw.IsEnabled = false;
                draw.Map = this.Map;
                draw.DrawMode = this.DrawMode;
                draw.IsEnabled = true;
            }
        }

        /// <summary>
        /// Called when the user finishes a shape. It settles a Keyboard mode into a concrete one
        /// and starts the selection.
        /// </summary>
        private void draw_DrawComplete(object sender, DrawEventArgs e)
        {
            SelectionMode mode = this.Mode;
            if (mode == SelectionMode.Keyboard)
            {
                // The modifiers must match exactly: Ctrl alone gives Add, Shift alone gives
                // Remove, and anything else, including Ctrl+Shift, gives New.
                if (Keyboard.Modifiers == ModifierKeys.Control)
                    mode = SelectionMode.Add;
                else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    mode = SelectionMode.Remove;
                else
                    mode = SelectionMode.New;
            }
            // Without a map or a geometry nothing is selected and no completion event is raised.
            if (this.Map != null && e.Geometry != null)
            {
                // In non-continuous use the helper stops after one shape and stays off until
                // Restart or a new enable turns it back on.
                if (!this.Continuous)
                    (sender as Draw).IsEnabled = false;
                this.executeSpatialSelect(e.Geometry, mode);
            }
        }

        /// <summary>
        /// Walks every target layer and either hit-tests it on screen right away or starts an
        /// asynchronous server query for it. A Keyboard mode that reaches here, as it can from
        /// Execute, falls into the default branches and acts as New.
        /// </summary>
        private void executeSpatialSelect(ESRI.ArcGIS.Client.Geometry.Geometry geometry, SelectionMode Mode)
        {
            // Collects each graphic whose Selected flag this selection changed; the same list is
            // handed to every query as its user state.
            var sGraphics = new List<Graphic>();
            // Set once any server query has started, which means completion will be reported from
            // query_ExecuteCompleted instead of here.
            bool endexecute = false;
            foreach (GraphicsLayer layer in Layers)
            {
                if (layer != null)
                {
                    FeatureLayer featureLayer = layer as FeatureLayer;
                    // Plain graphics layers always take the local path. Feature layers take it
                    // only in OnDemand or Snapshot mode with a point or envelope; everything else
                    // goes to the server query below.
                    if (featureLayer == null || ((featureLayer.Mode == FeatureLayer.QueryMode.OnDemand ||
                        featureLayer.Mode == FeatureLayer.QueryMode.Snapshot) && (geometry is MapPoint || geometry is Envelope)))
                    {
                        IEnumerable<Graphic> graphics = null;
                        // A plain graphics layer given any shape other than a point or envelope
                        // leaves graphics null and is skipped.
                        if (geometry is MapPoint)
                            graphics = layer.FindGraphicsInHostCoordinates(Map.MapToScreen(geometry as MapPoint));
                        else if (geometry is Envelope)
                        {
                            Envelope env = geometry as Envelope;

                            // Map corners are taken as top-left (XMin, YMax) and bottom-right
                            // (XMax, YMin) because screen Y grows downward.
                            System.Windows.Point topLeft = Map.MapToScreen(new MapPoint(env.XMin, env.YMax));
                            System.Windows.Point bottomRight = Map.MapToScreen(new MapPoint(env.XMax, env.YMin));
                            // A zero-size envelope, as a single click produces, is hit-tested as a
                            // point instead of as an empty rectangle.
                            if (env.Width == 0 && env.Height == 0)
                                graphics = layer.FindGraphicsInHostCoordinates(topLeft);
                            else
                            {
                                // The rectangle's origin is the top-left corner moved into root
                                // coordinates; its size is the screen distance between the two
                                // corners.
                                System.Windows.Rect rect = new System.Windows.Rect(ESRI.ArcGIS.Client.Utils.Transform.GetTransformToRoot(Map).Transform(topLeft), new System.Windows.Size(bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y));
                                graphics = layer.FindGraphicsInHostCoordinates(rect);
                            }
                        }

                        // Reached only when neither branch produced a hit test, so this layer adds
                        // nothing to the result.
                        if (graphics == null) continue;

                        switch (Mode)
                        {
                            // Add selects hits that are not yet selected and leaves every other
                            // graphic as it is.
                            case SelectionMode.Add:
                                foreach (var graphic in graphics)
                                {
                                    // The Contains check keeps only hits that belong to this
                                    // layer's own Graphics collection.
                                    if (layer.Graphics.Contains(graphic) && !graphic.Selected)
                                    {
                                        graphic.Selected = true;
                                        sGraphics.Add(graphic);
                                    }
                                }
                                break;
                            // Remove clears only hits that are currently selected.
                            case SelectionMode.Remove:
                                foreach (var graphic in graphics)
                                {
                                    if (layer.Graphics.Contains(graphic) && graphic.Selected)
                                    {
                                        graphic.Selected = false;
                                        sGraphics.Add(graphic);
                                    }
                                }
                                break;
                            default:
                            // New makes the hits the whole selection. For example, with A selected
                            // and only B hit, A is deselected, B is selected, and both go into the
                            // changed list.
                            case SelectionMode.New:
                                // Hash Intersecting Graphics
                                var graphicsList = new List<Graphic>();
                                foreach (var graphic in graphics)
                                    graphicsList.Add(graphic);

                                // Hash Layer Graphics
                                foreach (var graphic2 in layer.Graphics)
                                {
                                    if (graphicsList.Contains(graphic2))
                                    {
                                        if (!graphic2.Selected)
                                        {
                                            graphic2.Selected = true;
                                            sGraphics.Add(graphic2);
                                        }
                                    }
                                    else if (graphic2.Selected)
                                    {
                                        graphic2.Selected = false;
                                        sGraphics.Add(graphic2);
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Server-side selection is refused with an exception for a layer that does
                        // not auto-save and still holds unsaved edits.
                        if (!featureLayer.AutoSave && featureLayer.HasEdits)
                        {
                            throw new Exception(String.Format("Spatial selection using {0} not supported for layers with AutoSave = False when the layer has unsaved edits.", geometry.GetType().Name));
                        }
                        var task = new QueryTask(featureLayer.Url);
                        Query query = new Query()
                        {
                            Where = !string.IsNullOrEmpty(Where) ? Where :
                            featureLayer.Where,
                            ReturnGeometry = true,
                            Geometry = geometry
                        };
                        // The object-id field is required, because query replies are matched to
                        // existing graphics by that attribute.
                        string oidField = null;
                        if (featureLayer.LayerInfo != null && !string.IsNullOrEmpty(featureLayer.LayerInfo.ObjectIdField))
                        {
                            oidField = featureLayer.LayerInfo.ObjectIdField;
                        }
                        if (string.IsNullOrEmpty(oidField))
                        {
                            throw new Exception("ObjectIDField is not set.");
                        }
                        // Snapshot replies are only compared with graphics already in the layer,
                        // so the id is the only field needed. In the other modes returned features
                        // may be added to the layer, so the layer's own output fields are
                        // requested.
                        if (featureLayer.Mode == FeatureLayer.QueryMode.Snapshot)
                        {
                            query.OutFields.Add(oidField);
                        }
                        else
                        {
                            foreach (var field in featureLayer.query.OutFields)
                            {
                                query.OutFields.Add(field);
                            }
                        }
                        // Asks the server for geometry in the map's spatial reference so returned
                        // features line up with the layer's graphics.
                        if (Map.SpatialReference != null)
                        {
                            query.OutSpatialReference = Map.SpatialReference;
                        }
                        task.ExecuteCompleted += new EventHandler<QueryEventArgs>(query_ExecuteCompleted);
                        // User state is layer, shared changed list and mode, in that order;
                        // query_ExecuteCompleted reads them back by index 0, 1 and 2.
                        task.ExecuteAsync(query, new object[] { layer, sGraphics, Mode });
                        endexecute = true;
                    }
                }
            }
            // The event is raised here only when every layer was handled locally; otherwise each
            // finished query raises it.
            if (!endexecute)
            {
                OnSpatialSelectCompleted(this, new GraphicsEventArgs(sGraphics, null));
            }
        }

        /// <summary>
        /// Applies one layer's query reply to that layer's selection, adds the changes to the
        /// shared list and raises SpatialSelectCompleted with that list. With several queries in
        /// flight the event fires once per reply, and each time the list also holds changes made
        /// before it.
        /// </summary>
        private void query_ExecuteCompleted(object sender, QueryEventArgs e)
        {
            // If the map has been removed before the reply arrives, the reply is ignored and no
            // event is raised.
            if (this.Map != null)
            {
                // Hash News' FeatureSet Attributes OIDS...
                object[] userState = (object[])e.UserState;
                FeatureLayer layer = userState[0] as FeatureLayer;
                SelectionMode Mode = (SelectionMode)userState[2];
                var newGraphics = (List<Graphic>)userState[1];

                // The completion event is raised for this layer even when the query returns no
                // features, so New mode can clear the previous selection.
                if (layer != null)
                {
                    string oidField = null;
                    if (layer.LayerInfo != null && !string.IsNullOrEmpty(layer.LayerInfo.ObjectIdField))
                    {
                        oidField = layer.LayerInfo.ObjectIdField;
                    }
                    // Each layer mode handles the reply differently: Snapshot only flags existing
                    // graphics, OnDemand may add returned features, and SelectionOnly rebuilds or
                    // trims the layer's contents.
                    switch (layer.Mode)
                    {
                        case FeatureLayer.QueryMode.Snapshot:
                            // Snapshot holds every feature locally, so the returned ids only
                            // decide which existing graphics are selected or deselected.
                            var newOidsSS = new List<object>();
                            foreach (var newGraphic in e.FeatureSet.Features)
                                newOidsSS.Add(newGraphic.Attributes[oidField]);
                            foreach (var oldGraphic in layer.Graphics)
                            {
                                switch (Mode)
                                {
                                    case SelectionMode.Add:
                                        if (newOidsSS.Contains(oldGraphic.Attributes[oidField]) &&
                                            !oldGraphic.Selected)
                                        {
                                            oldGraphic.Selected = true;
                                            newGraphics.Add(oldGraphic);
                                        }
                                        break;
                                    case SelectionMode.Remove:
                                        if (newOidsSS.Contains(oldGraphic.Attributes[oidField]) &&
                                            oldGraphic.Selected)
                                        {
                                            oldGraphic.Selected = false;
                                            newGraphics.Add(oldGraphic);
                                        }
                                        break;
                                    default:
                                    case SelectionMode.New:
                                        if (newOidsSS.Contains(oldGraphic.Attributes[oidField]))
                                        {
                                            if (!oldGraphic.Selected)
                                            {
                                                oldGraphic.Selected = true;
                                                newGraphics.Add(oldGraphic);
                                            }
                                        }
                                        else if (oldGraphic.Selected)
                                        {
                                            oldGraphic.Selected = false;
                                            newGraphics.Add(oldGraphic);
                                        }
                                        break;
                                }
                            }
                            break;
                        case FeatureLayer.QueryMode.OnDemand:
                            // For New and Add, existing graphics are updated first, then returned
                            // features not already present are added to the layer as selected
                            // graphics.
                            switch (Mode)
                            {
                                default:
                                case SelectionMode.New:
                                case SelectionMode.Add:
                                    var newAttrsOD = new List<object>();
                                    foreach (var newGraphic in e.FeatureSet.Features)
                                        newAttrsOD.Add(newGraphic.Attributes[oidField]);

                                    // Update Selection State of Existing Graphics
                                    foreach (var oldGraphic in layer.Graphics)
                                    {
                                        if (newAttrsOD.Contains(oldGraphic.Attributes[oidField]))
                                        {
                                            if (!oldGraphic.Selected)
                                            {
                                                oldGraphic.Selected = true;
                                                newGraphics.Add(oldGraphic);
                                            }

                                            // Don't Add Back to Collection
                                            newAttrsOD.Remove(oldGraphic.Attributes[oidField]);
                                        }
                                        else if (Mode != SelectionMode.Add && oldGraphic.Selected)
                                        {
                                            oldGraphic.Selected = false;
                                            newGraphics.Add(oldGraphic);
                                        }
                                    }

                                    // Need to Add New Graphics to Collection
                                    foreach (var newGraphic in e.FeatureSet.Features)
                                    {
                                        // Hash Contains Primary Key
                                        if (newAttrsOD.Contains(newGraphic.Attributes[oidField]))
                                        {
                                            if (!newGraphic.Selected)
                                            {
                                                newGraphics.Add(newGraphic);
                                                newGraphic.Selected = true;
                                            }
                                            // Added features carry
                                            // FeatureLayer.EditorIgnoreProperty and are put into
                                            // the layer with Graphics.Add.
                                            newGraphic.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                                            layer.Graphics.Add(newGraphic);
                                        }
                                    }
                                    break;
                                // Remove only clears the Selected flag; graphics stay in the
                                // layer.
                                case SelectionMode.Remove:
                                    var oldAttrsOD = new List<object>();
                                    foreach (var graphic in e.FeatureSet.Features)
                                        oldAttrsOD.Add(graphic.Attributes[oidField]);

                                    foreach (var oldGraphic in layer.Graphics)
                                    {
                                        if (oldAttrsOD.Contains(oldGraphic.Attributes[oidField]) &&
                                            oldGraphic.Selected)
                                        {
                                            oldGraphic.Selected = false;
                                            newGraphics.Add(oldGraphic);
                                        }
                                    }
                                    break;
                            }
                            break;
                        case FeatureLayer.QueryMode.SelectionOnly:
                            // Without an object-id field the reply is dropped and no completion
                            // event is raised for this layer.
                            if (string.IsNullOrEmpty(oidField))
                                return;
                            switch (Mode)
                            {
                                default:
                                case SelectionMode.New:
                                    // The layer holds only selected features here, so New empties
                                    // it and refills it with the returned features.
                                    layer.Graphics.Clear();
                                    foreach (var newGraphic in e.FeatureSet.Features)
                                    {
                                        if (!newGraphic.Selected)
                                        {
                                            newGraphic.Selected = true;
                                            newGraphics.Add(newGraphic);
                                        }
                                        newGraphic.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                                        layer.addGraphic(newGraphic);
                                    }
                                    break;
                                case SelectionMode.Add:
                                    // Add keeps the current contents, reselects matching graphics
                                    // and appends returned features not already present.
                                    var newAttrsSOAdd = new List<object>();
                                    foreach (var newGraphic in e.FeatureSet.Features)
                                        newAttrsSOAdd.Add(newGraphic.Attributes[oidField]);

                                    // Update Selection State of Existing Graphics
                                    foreach (var oldGraphic in layer.Graphics)
                                    {
                                        if (newAttrsSOAdd.Contains(oldGraphic.Attributes[oidField]))
                                        {
                                            if (!oldGraphic.Selected)
                                            {
                                                oldGraphic.Selected = true;
                                                newGraphics.Add(oldGraphic);
                                            }
                                            newAttrsSOAdd.Remove(oldGraphic.Attributes[oidField]);
                                        }
                                    }

                                    // Need to Add New Graphics to Collection
                                    foreach (var newGraphic in e.FeatureSet.Features)
                                    {
                                        if (newAttrsSOAdd.Contains(newGraphic.Attributes[oidField]))
                                        {
                                            if (!newGraphic.Selected)
                                            {
                                                newGraphic.Selected = true;
                                                newGraphics.Add(newGraphic);
                                            }
                                            newGraphic.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                                            layer.addGraphic(newGraphic);
                                        }
                                    }
                                    break;
                                case SelectionMode.Remove:
                                    // In selection-only layers, removing from the selection means
                                    // removing the graphic from the layer itself.
                                    var newAttrsSORM = new List<object>();
                                    foreach (var newGraphic in e.FeatureSet.Features)
                                        newAttrsSORM.Add(newGraphic.Attributes[oidField]);

                                    // Removed graphics are removed from the FeatureLayer
                                    for (int i = layer.Graphics.Count - 1; i >= 0; i--)
                                    {
                                        var oldGraphic = layer.Graphics[i];
                                        if (newAttrsSORM.Contains(oldGraphic.Attributes[oidField]))
                                        {
                                            oldGraphic.SetValue(FeatureLayer.EditorIgnoreProperty, true);
                                            layer.Graphics.Remove(oldGraphic);
                                            newGraphics.Add(oldGraphic);
                                        }
                                    }
                                    break;
                            }
                            break;
                    }
                    // Reports after this layer is done, carrying the shared list that also holds
                    // changes from earlier layers and the local pass.
                    OnSpatialSelectCompleted(this, new GraphicsEventArgs(newGraphics, null));
                }
            }
        }

        #region public properties (Mode, Layers, DrawMode, Where)
        /// <summary>
        /// Selection Mode to use for spatial selection.  SelectionMode.Keyboard inherits
        /// behavior from ArcMap standard. New = no modifier, Add = Ctrl modifier,
        /// Remove = Shift modifier
        /// </summary>
        public SelectionMode Mode { get; set; }

        /// <summary>Target GraphicsLayers for spatial selection. Supports FeatureLayers \
        /// in MapPoint, Envelope DrawModes.</summary>
        public IList<GraphicsLayer> Layers { get; set; }

        /// <summary>Spatial Selection [MapPoint, Envelope, Circle, Ellipse, Polygon] \
        /// geometry to be used for spatial select service queries.</summary>
        public DrawMode DrawMode { get; set; }

        /// <summary>Optional where clause to narrow the field of available \
        /// features to select.</summary>
        public string Where { get; set; }
        #endregion

        #region SpatialSelect Events
        /// <summary>Fired when a SpatialSelect has completed.</summary>
        /// <remarks>Use the GraphicsEventArgs Graphics Property to obtain the list of \
        /// graphics whose selection state changed.</remarks>
        public event EventHandler<GraphicsEventArgs> SpatialSelectCompleted;
        /// <summary>
        /// Raises SpatialSelectCompleted when at least one handler is attached and does nothing
        /// otherwise.
        /// </summary>
        private void OnSpatialSelectCompleted(object sender, GraphicsEventArgs e)
        {
            if (this.SpatialSelectCompleted != null) { this.SpatialSelectCompleted(sender, e); }
        }
        #endregion

        /// <summary>
        /// Execute a spatial select procedurally based on the supplied Geometry (type Polygon, MapPoint)
        /// on the assigned layers, using the current selection Mode.
        /// </summary>
        public void Execute(ESRI.ArcGIS.Client.Geometry.Geometry selector)
        {
            // Uses Mode as it stands and does not read the keyboard, so a Keyboard mode is handled
            // as New by the default branches.
            this.executeSpatialSelect(selector, this.Mode);
        }
    }
}
