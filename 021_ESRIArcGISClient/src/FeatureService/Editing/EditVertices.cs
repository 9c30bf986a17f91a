/*
 * Lets a user reshape or drag graphics on a Map. A mouse press or touch on a graphic in the
 * watched layers does one of two things: for non-point geometry it starts a vertex edit through a
 * lazily created EditGeometry, and for a point it starts a drag that rewrites the point's X and Y
 * as the pointer moves. This object's dependency properties are two-way bound into that
 * EditGeometry, and its GeometryEdit events are relayed as EditVerticesChanged,
 * EditVerticesCompleted and EditVerticesCanceled. Enabling hooks mouse handlers onto each layer
 * and, once per Map, key, touch, snap-layer and magnifier handling; disabling unhooks them.
 * editGraphic and moveGraphic track the graphic in progress and are cleared when an edit
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
    /// <summary>
    /// Derives from DependencyObject so its settings can serve as binding sources for the
    /// EditGeometry it drives; instances are created only inside this assembly.
    /// </summary>
    internal sealed class EditVertices : DependencyObject
    {
        /// <summary>
        /// This property and the ones down to RotatePointSymbol are the sources of the two-way
        /// bindings set up in Editor, so a value set here reaches the EditGeometry once it exists,
        /// and changes made on the editor flow back.
        /// </summary>
        public bool MaintainAspectRatio
        {
            get { return (bool)GetValue(MaintainAspectRatioProperty); }
            set { SetValue(MaintainAspectRatioProperty, value); }
        }

        public bool ScaleEnabled
        {
            get { return (bool)GetValue(ScaleEnabledProperty); }
            set { SetValue(ScaleEnabledProperty, value); }
        }

        public bool RotateEnabled
        {
            get { return (bool)GetValue(RotateEnabledProperty); }
            set { SetValue(RotateEnabledProperty, value); }
        }

        public bool MoveEnabled
        {
            get { return (bool)GetValue(MoveEnabledProperty); }
            set { SetValue(MoveEnabledProperty, value); }
        }

        public bool EditVerticesEnabled
        {
            get { return (bool)GetValue(EditVerticesEnabledProperty); }
            set { SetValue(EditVerticesEnabledProperty, value); }
        }

        public MarkerSymbol SnapDistanceSymbol
        {
            get { return (MarkerSymbol)GetValue(SnapDistanceSymbolProperty); }
            set { SetValue(SnapDistanceSymbolProperty, value); }
        }

        public MarkerSymbol MidVertexSymbol
        {
            get { return (MarkerSymbol)GetValue(MidVertexSymbolProperty); }
            set { SetValue(MidVertexSymbolProperty, value); }
        }

        public MarkerSymbol VertexSymbol
        {
            get { return (MarkerSymbol)GetValue(VertexSymbolProperty); }
            set { SetValue(VertexSymbolProperty, value); }
        }

        public LineSymbol ScaleBoxSymbol
        {
            get { return (LineSymbol)GetValue(ScaleBoxSymbolProperty); }
            set { SetValue(ScaleBoxSymbolProperty, value); }
        }

        public MarkerSymbol ScalePointSymbol
        {
            get { return (MarkerSymbol)GetValue(ScalePointSymbolProperty); }
            set { SetValue(ScalePointSymbolProperty, value); }
        }

        public MarkerSymbol RotatePointSymbol
        {
            get { return (MarkerSymbol)GetValue(RotatePointSymbolProperty); }
            set { SetValue(RotatePointSymbolProperty, value); }
        }

        internal EditVertices()
        {
            // A throwaway EditGeometry supplies the default symbols; copying them here means the
            // bindings made later in Editor push these defaults into the real editor instead of
            // nulls.
            EditGeometry defaultEditor = new EditGeometry();
            SnapDistanceSymbol = defaultEditor.SnapDistanceSymbol;
            MidVertexSymbol = defaultEditor.MidVertexSymbol;
            VertexSymbol = defaultEditor.VertexSymbol;
            ScalePointSymbol = defaultEditor.ScalePointSymbol;
            ScaleBoxSymbol = defaultEditor.ScaleBoxSymbol;
            RotatePointSymbol = defaultEditor.RotatePointSymbol;
        }

        /// <summary>
        /// Backing field for a single graphic that is created on first use and reused for every
        /// snap-distance indicator.
        /// </summary>
        private Graphic _snapDistanceGraphic;

        private Graphic SnapDistanceGraphic
        {
            get
            {
                if (_snapDistanceGraphic == null)
                    _snapDistanceGraphic = new Graphic();
                return _snapDistanceGraphic;
            }
        }

        /// <summary>
        /// Created on first access only, with whatever Map is set at that moment; later Map changes
        /// do not rebuild it.
        /// </summary>
        private EditGeometry _editor;
        private EditGeometry Editor
        {
            get
            {
                if (_editor == null)
                {
                    // _editor is assigned before the bindings are made because SetEditorBinding
                    // reads Editor again; the null check then returns this same instance instead
                    // of building another.
                    _editor = new EditGeometry(Map);
                    // With applyEdit false, RaiseCompleted never switches IsEnabled off on its
                    // own, whatever Continuous holds.
                    _editor.applyEdit = false;
                    _editor.GeometryEdit += new EventHandler<EditGeometry.GeometryEditEventArgs>(Editor_GeometryEdit);
                    SetEditorBinding("IsEnabled", EditGeometry.IsEnabledProperty);
                    SetEditorBinding("MaintainAspectRatio", EditGeometry.MaintainAspectRatioProperty);
                    SetEditorBinding("ScaleEnabled", EditGeometry.ScaleEnabledProperty);
                    SetEditorBinding("RotateEnabled", EditGeometry.RotateEnabledProperty);
                    SetEditorBinding("MoveEnabled", EditGeometry.MoveEnabledProperty);
                    SetEditorBinding("EditVerticesEnabled", EditGeometry.EditVerticesEnabledProperty);
                    SetEditorBinding("SnapDistanceSymbol", EditGeometry.SnapDistanceSymbolProperty);
                    SetEditorBinding("MidVertexSymbol", EditGeometry.MidVertexSymbolProperty);
                    SetEditorBinding("VertexSymbol", EditGeometry.VertexSymbolProperty);
                    SetEditorBinding("ScaleBoxSymbol", EditGeometry.ScaleBoxSymbolProperty);
                    SetEditorBinding("ScalePointSymbol", EditGeometry.ScalePointSymbolProperty);
                    SetEditorBinding("RotatePointSymbol", EditGeometry.RotatePointSymbolProperty);
                }

                return _editor;
            }
        }

        /// <summary>
        /// Binds the named property of this object to the given property of Editor, in both
        /// directions.
        /// </summary>
        private void SetEditorBinding(string path, DependencyProperty dependencyProperty)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding(path);
            binding.Source = this;
            binding.Mode = System.Windows.Data.BindingMode.TwoWay;
            System.Windows.Data.BindingOperations.SetBinding(Editor, dependencyProperty, binding);
        }

        private void Editor_GeometryEdit(object sender, EditGeometry.GeometryEditEventArgs e)
        {
            // A completed edit first closes any matching drag or editor session through
            // CompleteEdit and then clears state and raises EditVerticesCompleted. A cancel is
            // relayed as EditVerticesCanceled. Any other action except EditStarted on a
            // FeatureLayer graphic is reported as EditVerticesChanged for that layer.
            if (e.Action == EditGeometry.Action.EditCompleted && sender is EditGeometry)
            {
                CompleteEdit(e.Graphic);
                RaiseCompleted(e);
            }
            else if (e.Action == EditGeometry.Action.EditCanceled && sender is EditGeometry)
                OnEditVerticesCanceled(new GraphicsEventArgs(new List<Graphic> { e.Graphic }, null));
            else if (e.Action != EditGeometry.Action.EditStarted && e.Graphic != null && e.Graphic.Layer != null && e.Graphic.Layer is FeatureLayer)
                OnEditVerticesChanged(new EditFeatureLayerEventArgs(e.Graphic.Layer as FeatureLayer));
        }

        /// <summary>
        /// Clears both in-progress references before raising the event, so handlers of
        /// EditVerticesCompleted see no active edit or drag.
        /// </summary>
        private void RaiseCompleted(EditGeometry.GeometryEditEventArgs e)
        {
            editGraphic = null;
            moveGraphic = null;
            // Turns itself off after one edit only when the editor applies edits and Continuous is
            // false.
            if (Editor.applyEdit && !Continuous)
                IsEnabled = false;
            OnEditVerticesCompleted(e);
        }

        /// <summary>
        /// The event that is raised when a the geometry of a graphic, determined using the IList
        /// set as the Layers property, is changed through the EditVertices control.
        /// This is a good event to use when modifications to features in a FeatureLayer should be saved 
        /// after all changes have been completed.
        /// </summary>
        internal event EventHandler<EditFeatureLayerEventArgs> EditVerticesChanged;
        void OnEditVerticesChanged(EditFeatureLayerEventArgs args)
        {
            if (EditVerticesChanged != null)
                EditVerticesChanged(this, args);
        }

        /// <summary>
        /// For the graphic being dragged, this raises completion directly, because point drags
        /// never go through the EditGeometry. For the graphic being vertex-edited, or any graphic
        /// when none is given, it stops the editor.
        /// </summary>
        internal void CompleteEdit(Graphic graphic = null)
        {
            if (moveGraphic != null && moveGraphic == graphic)
            {
                RaiseCompleted(new EditGeometry.GeometryEditEventArgs(moveGraphic, null, null, EditGeometry.Action.EditCompleted, moveGraphic.Geometry));
            }
            else if (!ignoreEdit && (graphic == null || editGraphic == graphic))
            {
                // ignoreEdit stays true while StopEdit runs, so a CompleteEdit re-entered from
                // within it, for example through Editor_GeometryEdit, skips this branch instead of
                // calling StopEdit again.
                ignoreEdit = true;
                Editor.StopEdit();
                ignoreEdit = false;
            }
        }

        /// <summary>
        /// Passes straight to the editor; any resulting cancel notification arrives through
        /// Editor_GeometryEdit.
        /// </summary>
        internal void CancelEdit()
        {
            Editor.CancelEdit();
        }

        /// <summary>
        /// Must be set before Editor is first used, since the editor is built with this value and
        /// then cached.
        /// </summary>
        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the edit vertices operation will automatically reset after 
        /// one edit or remain in edit mode after an edit.
        /// </summary>
        public bool Continuous
        {
            get { return (bool)GetValue(ContinuousProperty); }
            set { SetValue(ContinuousProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the vertices edit is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        /// <summary>
        /// Runs on every IsEnabled change. It hooks or unhooks the layer and Map handlers and
        /// mirrors the value onto the editor, which is also two-way bound to this property.
        /// </summary>
        private static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditVertices behavior = (EditVertices)d;
            if (behavior.IsEnabled)
                behavior.AttachLayerEventHandlers();
            else
                behavior.DetachLayerEventHandlers();

            // Reading Editor here creates the editor on the first enable if it does not exist yet.
            behavior.Editor.IsEnabled = behavior.IsEnabled;
        }

        /// <summary>
        /// Backing field for Layers; only graphics in these layers react to mouse presses.
        /// </summary>
        private IList<GraphicsLayer> layers;

        /// <summary>
        /// Gets or sets an IList that contains GraphicsLayer elements.
        /// </summary>
        public IList<GraphicsLayer> Layers
        {
            get
            {
                return layers;
            }
            set
            {
                // Handlers are removed from the old list before it is replaced, so they do not
                // stay attached to layers that are no longer watched.
                if (layers != null)
                    DetachLayerEventHandlers();
                layers = value;
                // A new list is hooked up at once only while enabled; otherwise the hookup waits
                // for IsEnabled to become true.
                if (IsEnabled)
                    AttachLayerEventHandlers();
            }
        }

        private void AttachLayerEventHandlers()
        {
            // With no layers nothing is attached, and that includes the Map-level handling below.
            if (layers == null)
                return;

            foreach (GraphicsLayer layer in layers)
            {
                // The HandlerAttached flag is stored on the layer itself, so a layer that already
                // carries the flag is not given a second handler.
                if (!(bool)layer.GetValue(HandlerAttachedProperty))
                {
                    layer.MouseLeftButtonDown += new GraphicsLayer.MouseButtonEventHandler(Layer_MouseLeftButtonDown);
                    layer.SetValue(HandlerAttachedProperty, true);
                }
            }

            // Layer handlers can be attached without a Map, but snapping, keys, touch and the
            // magnifier all need one.
            if (Map == null)
                return;

            // This flag lives on the Map, so once it is set, any EditVertices sharing that Map
            // skips this block until the flag is cleared.
            if (!(bool)Map.GetValue(MapHandlerAttachedProperty))
            {
                // Snap settings are read from attached properties on the Map at attach time; a
                // later change there is picked up only after the next detach and attach.
                snapKey = (Key)Map.GetValue(ESRI.ArcGIS.Client.Editor.SnapKeyProperty);
                snapSize = (double)Map.GetValue(ESRI.ArcGIS.Client.Editor.SnapDistanceProperty);
                enableSnapToEdge = (bool)Map.GetValue(ESRI.ArcGIS.Client.Editor.SnapToEdgeEnabledProperty);
                // The indicator size is the diameter of the snap radius: a snap distance of 15
                // pixels gives a symbol 30 pixels across. A custom SnapDistanceSymbol is resized
                // the same way only when it is a SimpleMarkerSymbol.
                distanceSymbol.Size = snapSize * 2;
                if (SnapDistanceSymbol is SimpleMarkerSymbol)
                    ((SimpleMarkerSymbol)SnapDistanceSymbol).Size = snapSize * 2;

                // The snap indicator is drawn in an internal layer of the Map, added only once.
                if (!Map.InternalLayers.Contains(snapLayer))
                    Map.InternalLayers.Add(snapLayer);
                Map.KeyDown += new KeyEventHandler(Map_KeyDown);
                Map.KeyUp += new KeyEventHandler(Map_KeyUp);

                // The magnifier is stored on the Map and created only when none is there yet, so
                // it is shared by everything that uses this Map.
                if (Map.GetValue(Magnifier.ActiveMagnifierProperty) == null)
                    Map.SetValue(Magnifier.ActiveMagnifierProperty, new Magnifier(Map));
                magnifier = Map.GetValue(Magnifier.ActiveMagnifierProperty) as Magnifier;

                Map.TouchHelper.GestureStarted += new EventHandler<Map.MapGestureEventArgs>(TouchHelper_GestureStarted);
                Map.TouchHelper.TouchDrag += new EventHandler<Map.MapGestureEventArgs>(TouchHelper_TouchDrag);
                Map.TouchHelper.GestureCompleted += new EventHandler<Map.MapGestureEventArgs>(TouchHelper_GestureCompleted);

                // Set last, after every handler above is in place.
                Map.SetValue(MapHandlerAttachedProperty, true);
            }
        }

        private void DetachLayerEventHandlers()
        {
            // Mirrors AttachLayerEventHandlers; with no layers, the Map-level handlers are not
            // removed either.
            if (layers == null)
                return;

            foreach (GraphicsLayer layer in layers)
            {
                // The flag is cleared rather than set to false, which returns the layer to the
                // registered default of false.
                if ((bool)layer.GetValue(HandlerAttachedProperty))
                {
                    layer.MouseLeftButtonDown -= new GraphicsLayer.MouseButtonEventHandler(Layer_MouseLeftButtonDown);
                    layer.ClearValue(HandlerAttachedProperty);
                }
            }

            if (Map == null)
                return;

            // Only undoes Map hookups when the Map flag says they are present. The magnifier is
            // left on the Map.
            if ((bool)Map.GetValue(MapHandlerAttachedProperty))
            {
                if (Map.InternalLayers.Contains(snapLayer))
                    Map.InternalLayers.Remove(snapLayer);
                Map.KeyDown -= new KeyEventHandler(Map_KeyDown);
                Map.KeyUp -= new KeyEventHandler(Map_KeyUp);

                Map.TouchHelper.GestureStarted -= new EventHandler<Map.MapGestureEventArgs>(TouchHelper_GestureStarted);
                Map.TouchHelper.TouchDrag -= new EventHandler<Map.MapGestureEventArgs>(TouchHelper_TouchDrag);
                Map.TouchHelper.GestureCompleted -= new EventHandler<Map.MapGestureEventArgs>(TouchHelper_GestureCompleted);

                Map.ClearValue(MapHandlerAttachedProperty);
            }
        }

        private void Map_KeyUp(object sender, KeyEventArgs e)
        {
            // Snap keys matter only while a point is being dragged.
            if (moveGraphic == null)
                return;

            // Releasing the snap key hides the indicator at the last pointer position without
            // moving the point.
            if (e.Key == snapKey)
            {
                snappingEnabled = false;
                UpdateSnapGraphic(lastPosition, snappingEnabled);
            }
        }

        private void Map_KeyDown(object sender, KeyEventArgs e)
        {
            if (moveGraphic == null)
                return;

            // The check on snappingEnabled ignores key auto-repeat while the key is held down.
            if (e.Key == snapKey && snappingEnabled == false)
            {
                snappingEnabled = true;
                UpdateSnapGraphic(lastPosition, snappingEnabled);
            }
        }

        /// <summary>
        /// True only after a TouchDrag; GestureCompleted ends a drag only when this is set.
        /// </summary>
        private bool dragging = false;
        /// <summary>
        /// The graphic currently handed to the EditGeometry for vertex editing, or null.
        /// </summary>
        private Graphic editGraphic;

        /// <summary>
        /// Follows the snap key while a point is dragged; HandleMove snaps only while this is true.
        /// </summary>
        private bool snappingEnabled;
        private Key snapKey;
        private double snapSize;
        private bool enableSnapToEdge;
        /// <summary>
        /// Private layer for the snap indicator. Snap skips it, so the indicator cannot snap to
        /// itself.
        /// </summary>
        private GraphicsLayer snapLayer = new GraphicsLayer();
        /// <summary>
        /// Fallback indicator symbol, used when SnapDistanceSymbol is null.
        /// </summary>
        private SimpleMarkerSymbol distanceSymbol = new SimpleMarkerSymbol() { ControlTemplate = (ResourceData.Dictionary["EditSnapDistanceSymbol"] as System.Windows.Controls.ControlTemplate) };

        /// <summary>
        /// Flags stored as attached values on each layer and on the Map, recording that handlers
        /// are already hooked up there.
        /// </summary>
        private static readonly DependencyProperty HandlerAttachedProperty = DependencyProperty.RegisterAttached("HandlerAttached", typeof(bool), typeof(EditVertices), new PropertyMetadata(false));
        private static readonly DependencyProperty MapHandlerAttachedProperty = DependencyProperty.RegisterAttached("MapHandlerAttached", typeof(bool), typeof(EditVertices), new PropertyMetadata(false));

        private ESRI.ArcGIS.Client.Utils.Magnifier magnifier;
        /// <summary>
        /// Screen position of the last move, kept so that a snap-key press can redraw the indicator
        /// without a new move event.
        /// </summary>
        private Point lastPosition;

        /// <summary>
        /// Returns the snapped map point, or null when snapping is off or nothing lies within
        /// range. The indicator is shown only while snapping is on.
        /// </summary>
        private MapPoint UpdateSnapGraphic(Point p, bool snap)
        {
            MapPoint snapPoint = null;
            if (snap)
            {
                if (!snapLayer.Graphics.Contains(SnapDistanceGraphic))
                    snapLayer.Graphics.Add(SnapDistanceGraphic);
                // The indicator is centred on the raw pointer position, not on the snapped point.
                SnapDistanceGraphic.Symbol = SnapDistanceSymbol != null ? SnapDistanceSymbol : distanceSymbol;
                SnapDistanceGraphic.Geometry = Map.ScreenToMap(p);
                snapPoint = Snap(p);
            }
            else
            {
                if (snapLayer.Graphics.Contains(SnapDistanceGraphic))
                    snapLayer.Graphics.Remove(SnapDistanceGraphic);
            }
            return snapPoint;
        }

        /// <summary>
        /// Searches every graphics layer in the Map, not only Layers, for the vertex or edge point
        /// closest to the pointer. It returns null when none lies within the snap radius.
        /// </summary>
        private MapPoint Snap(Point sp)
        {
            MapPoint mp = Map.ScreenToMap(sp);
            // Graphics are first gathered through a screen rectangle of snapSize pixels around the
            // pointer, so distances are computed only for nearby graphics.
            Rect extent = ESRI.ArcGIS.Client.Utils.Transform.BufferPoint(this.Map, sp, snapSize);
            // Converts the pixel radius to map units: 10 pixels at a resolution of 2 map units per
            // pixel gives 20, and the squared limit below is then 400.
            double snapSizeMapUnits = snapSize * Map.Resolution;
            double snapSizeMapUnitsSquared = Math.Pow(snapSizeMapUnits, 2);
            MapPoint snapPoint = null;
            double snapDistance = double.PositiveInfinity;

            foreach (Layer layer in Map.Layers.EnumerateChildLayers())
            {
                // The internal snap layer is excluded so the indicator graphic is never a
                // candidate.
                if (layer is GraphicsLayer && layer != snapLayer)
                {
                    GraphicsLayer graphicsLayer = layer as GraphicsLayer;
                    double closestDistance = double.PositiveInfinity;
                    var foundGraphics = graphicsLayer.FindGraphicsInHostCoordinates(extent, 1000);
                    foreach (Graphic graphic in foundGraphics)
                    {
                        // Edge points are considered only when SnapToEdgeEnabled was set on the
                        // Map at attach time.
                        MapPoint closestPoint = ESRI.ArcGIS.Client.Utils.Snapping.FindClosestVertex(graphic.Geometry, mp, snapSizeMapUnits, out closestDistance, enableSnapToEdge, Map.Resolution);
                        // A candidate wins only when it beats the best found so far across all
                        // layers and also falls under the squared snap limit.
                        if (closestPoint != null && closestDistance < snapDistance && closestDistance < snapSizeMapUnitsSquared)
                        {
                            snapPoint = closestPoint;
                            snapDistance = closestDistance;
                        }
                    }
                }
            }

            return snapPoint;
        }

        private void TouchHelper_GestureCompleted(object sender, Map.MapGestureEventArgs e)
        {
            // Ends a touch drag only if a TouchDrag actually happened; a gesture without a drag
            // leaves the point graphic in moveGraphic.
            if (IsEnabled && dragging && moveGraphic != null)
            {
                // The gesture is marked handled so that the Map does not also act on it.
                e.Handled = true;
                if (magnifier != null)
                    magnifier.DestroyMagnifier();
                EndDrag(moveGraphic);
            }
        }

        private void TouchHelper_GestureStarted(object sender, Map.MapGestureEventArgs e)
        {
            // Reset on every new gesture; only TouchDrag sets it again.
            dragging = false; // dragging does not start until after a TouchHolde occurs
            if (!IsEnabled || e.Handled)
                return;

            // TapHandled tells the editor whether this tap was used here. It starts false and is
            // set true when the tap begins an edit or closes one.
            Editor.TapHandled = false;
            // Hit-tests with the editor's touch target size, so small graphics can be selected
            // with a finger.
            var graphics = e.DirectlyOver(Editor.GetTouchTargetSizeInPixels(), null); // touch works just like MouseLeftButtonDownEvents
            // Checks for at least one hit before calling First, which would throw on an empty
            // sequence.
            if (graphics != null && graphics.GetEnumerator().MoveNext())
            {
                Graphic g = graphics.First();

                // Taps on the editor's own vertex layer are left to the editor. A tap on another
                // graphic while an edit is open only closes that edit and does not start a new one
                // on the same tap.
                if (g != null && g.Layer != Editor.VertexLayer && !CompletedExistingEdit(g))
                {
                    // Marked before starting, so the editor can tell that this tap was already
                    // handled.
                    Editor.TapHandled = true;
                    MoveOrEditGraphic(g, e.MapPoint, true);
                }
            }
            else if (CompletedExistingEdit(null))
                Editor.TapHandled = true;  // This was a tap to complete the edit
        }

        private void TouchHelper_TouchDrag(object sender, Map.MapGestureEventArgs e)
        {
            // Touch moves apply only to a point drag that is already set up by GestureStarted and
            // only when moving is allowed.
            if (!IsEnabled || e.Handled || moveGraphic == null || MoveEnabled == false)
                return;

            e.Handled = true;
            dragging = true;
            // The screen point is passed, not the map point, because HandleMove snaps in screen
            // space before converting.
            HandleMove(e.ScreenPoint); // Touch gets the screen coordinates
            if (magnifier != null)
                magnifier.ShowMagnifier(e.MapPoint);
        }

        private void Layer_MouseLeftButtonDown(object sender, GraphicMouseButtonEventArgs e)
        {
            // Unlike the touch path, a press here does not first close an edit open on another
            // graphic.
            if (!IsEnabled)
                return;

            // Marked handled so that the Map does not also treat the press as its own input.
            MoveOrEditGraphic(e.Graphic, Map.ScreenToMap(e.GetPosition(Map)), false);

            e.Handled = true;
        }

        /// <summary>
        /// originalGeometry holds a clone of the point before the drag, so EndDrag can set it back
        /// and then reassign the final geometry.
        /// </summary>
        private MapPoint startDrag = null;
        private Graphic moveGraphic;
        private ESRI.ArcGIS.Client.Geometry.Geometry originalGeometry;
        private void MoveOrEditGraphic(Graphic graphic, MapPoint mapPoint, bool isTouch)
        {
            // A FeatureLayer graphic whose geometry may not be updated is refused, and the refusal
            // is reported as a cancel.
            if (graphic.Layer is FeatureLayer && !(graphic.Layer as FeatureLayer).IsGeometryUpdateAllowed(graphic))
            {
                OnEditVerticesCanceled(new GraphicsEventArgs(new List<Graphic> { graphic }, null));
                return;
            }

            // Points are moved by dragging here. For mouse input, mouse capture is taken on the map
            // so the drag continues outside the graphic.
            if (graphic.Geometry is MapPoint)
            {
                // Mouse drags capture the Map so that moves and the release are received even
                // outside the graphic. Touch drags rely on the TouchHelper events instead.
                if (!isTouch)
                    AttachElementMouseEvents(Map);
                // Cloned because the drag then changes X and Y on the live point, which would
                // otherwise change this copy too.
                originalGeometry = ESRI.ArcGIS.Client.Geometry.Geometry.Clone(graphic.Geometry);
                startDrag = mapPoint;
                var displayGeometry = graphic.Layer.GetDisplayGeometry(graphic); // returns the graphic.Geometry for a GraphicsLayer or some other shape geometry for a FeatureLayer
                // If the layer draws the graphic with a different display geometry, that geometry
                // is swapped in, with the ignore flag set so that the FeatureLayer does not treat
                // the swap as an edit.
                if (displayGeometry != graphic.Geometry) // if this is a FeatureLayer with some other display
                {
                    graphic.SetValue(FeatureLayer.EditorIgnoreProperty, true); // hack so that FeatureLayer ignores the change
                    graphic.Geometry = displayGeometry;
                }

                // From here HandleMove and EndDrag act on this graphic.
                moveGraphic = graphic;
                return;
            }

            // Everything that is not a point becomes a vertex edit in the EditGeometry.
            StartEdit(graphic);
            editGraphic = graphic;
        }

        internal void StartEdit(Graphic g)
        {

            // Points are skipped because they are dragged by MoveOrEditGraphic instead of edited.
            if (!(g.Geometry is MapPoint))
                Editor.SetEditGraphic(g);
        }

        /// <summary>
        /// Guards CompleteEdit against re-entry while it is stopping the editor.
        /// </summary>
        private bool ignoreEdit = false;

        /// <summary>
        /// Raised when the editor is completed.
        /// </summary>
        internal event EventHandler<EditGeometry.GeometryEditEventArgs> EditVerticesCompleted;
        /// <summary>
        /// Raised after RaiseCompleted has cleared editGraphic and moveGraphic.
        /// </summary>
        void OnEditVerticesCompleted(EditGeometry.GeometryEditEventArgs e)
        {
            if (EditVerticesCompleted != null)
                EditVerticesCompleted(this, e);
        }

        internal event EventHandler<GraphicsEventArgs> EditVerticesCanceled;
        /// <summary>
        /// Raised for cancels from the editor and for graphics whose geometry may not be updated.
        /// </summary>
        void OnEditVerticesCanceled(GraphicsEventArgs e)
        {
            if (EditVerticesCanceled != null)
                EditVerticesCanceled(this, e);
        }

        private void AttachElementMouseEvents(UIElement element)
        {
            // Capture makes sure the release arrives even if the pointer leaves the Map. Losing
            // capture ends the drag the same way a release does.
            element.CaptureMouse();
            element.MouseMove += new MouseEventHandler(element_MouseMove);
            element.MouseLeftButtonUp += new MouseButtonEventHandler(element_MouseCaptureEnd);
            element.LostMouseCapture += new MouseEventHandler(element_MouseCaptureEnd); // If we capture the window and the user alt+tab's out we lost capture.
        }

        private void DetachElementMouseEvents(UIElement element)
        {
            element.MouseMove -= new MouseEventHandler(element_MouseMove);
            element.LostMouseCapture -= new MouseEventHandler(element_MouseCaptureEnd);
            element.MouseLeftButtonUp -= new MouseButtonEventHandler(element_MouseCaptureEnd);
            // Capture is released after the handlers are removed, so the LostMouseCapture raised
            // by this release does not call EndDrag a second time.
            element.ReleaseMouseCapture();
        }

        private void element_MouseMove(object sender, MouseEventArgs e)
        {
            if (!IsEnabled)
                return;
            // Touch input that also arrives as mouse events is ignored here; touch moves come
            // through TouchDrag.
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch)
                return; // if this is a touch, we don't need to move the graphic until after the hold happens
            HandleMove(e.GetPosition(Map));
        }

        private void element_MouseCaptureEnd(object sender, MouseEventArgs e)
        {
            // The mouse-up or capture loss that a touch produces is ignored; touch drags end in
            // TouchHelper_GestureCompleted.
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == TabletDeviceType.Touch)
                return; // Ignore the GetFirstChanceGesturePosition Gesture

            EndDrag(sender);
        }

        private void EndDrag(object sender)
        {
            // Mouse handling is detached only when sender is a UIElement, which is the Map on the
            // mouse path.
            if (sender is UIElement)
                DetachElementMouseEvents(sender as System.Windows.UIElement);
            if (moveGraphic == null)
                return;

            // The final geometry is set back to the original and then to a clone of itself. The
            // last assignment is therefore a change from the pre-drag geometry, and it happens
            // while the ignore flag keeps the FeatureLayer from reverting it.
            ESRI.ArcGIS.Client.Geometry.Geometry clone = ESRI.ArcGIS.Client.Geometry.Geometry.Clone(moveGraphic.Geometry);
            moveGraphic.SetValue(FeatureLayer.EditorIgnoreProperty, true); // Otherwise featurelayer will consider the graphics changed and revert
            moveGraphic.Geometry = originalGeometry ;
            moveGraphic.Geometry = clone; // Raise the events manually after setting the ignore flag

            originalGeometry = null;

            // Because moveGraphic equals the graphic passed, CompleteEdit raises completion, which
            // already clears moveGraphic.
            CompleteEdit(moveGraphic);
            moveGraphic = null;
        }

        private void HandleMove(Point screenPoint)
        {
            // With moving off, neither the snap indicator nor the point is updated.
            if (!MoveEnabled)
                return;

            // Focus moves to the Map so that the snap-key KeyDown and KeyUp handlers receive the
            // keys.
            Map.Focus(); // Focus is where keyboard events are sent
            lastPosition = screenPoint; // Save for when they press the key
            // The snapped vertex is used when one is found; otherwise the raw pointer position is
            // converted to map units.
            MapPoint snapPoint = UpdateSnapGraphic(screenPoint, snappingEnabled);
            MapPoint mapPoint = snapPoint;
            if (mapPoint == null)
                mapPoint = Map.ScreenToMap(screenPoint);
            // A vertex edit left open is closed as soon as a point starts moving.
            if (editGraphic != null)
                CompleteEdit(editGraphic);
            if (moveGraphic == null)
                return;

            // The point is updated in place; only point graphics are placed in moveGraphic, so the
            // cast holds.
            MapPoint pt = moveGraphic.Geometry as MapPoint;
            pt.X = mapPoint.X;
            pt.Y = mapPoint.Y;
        }

        /// <summary>
        /// Returns true when an edit or drag on a different graphic was open and has now been
        /// completed. Passing null closes whichever one is open. An open vertex edit is checked
        /// before a drag.
        /// </summary>
        private bool CompletedExistingEdit(Graphic graphic)
        {
            if (editGraphic != null && editGraphic != graphic)
            {
                CompleteEdit(editGraphic);
                return true;
            }
            if (moveGraphic != null && moveGraphic != graphic)
            {
                CompleteEdit(moveGraphic);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A dependency property object that identifies the Map property.
        /// </summary>
        public static readonly DependencyProperty MapProperty = DependencyProperty.Register("Map", typeof(Map), typeof(EditVertices), null);

        /// <summary>
        /// A dependency property object that identifies the MaintainAspectRatio property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty MaintainAspectRatioProperty = DependencyProperty.Register("MaintainAspectRatio", typeof(bool), typeof(EditVertices), new PropertyMetadata(false));

        /// <summary>
        /// A dependency property object that identifies the ScaleEnabled property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty ScaleEnabledProperty = DependencyProperty.Register("ScaleEnabled", typeof(bool), typeof(EditVertices), new PropertyMetadata(true));

        /// <summary>
        /// A dependency property object that identifies the RotateEnabled property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty RotateEnabledProperty = DependencyProperty.Register("RotateEnabled", typeof(bool), typeof(EditVertices), new PropertyMetadata(true));

        /// <summary>
        /// A dependency property object that identifies the MoveEnabled property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty MoveEnabledProperty = DependencyProperty.Register("MoveEnabled", typeof(bool), typeof(EditVertices), new PropertyMetadata(true));

        /// <summary>
        /// A dependency property object that identifies the EditVerticesEnabled property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty EditVerticesEnabledProperty = DependencyProperty.Register("EditVerticesEnabled", typeof(bool), typeof(EditVertices), new PropertyMetadata(true));

        /// <summary>
        /// A dependency property object that identifies the SnapDistanceSymbol property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty SnapDistanceSymbolProperty = DependencyProperty.Register("SnapDistanceSymbol", typeof(MarkerSymbol), typeof(EditVertices), null);

        /// <summary>
        /// A dependency property object that identifies the MidVertexSymbol property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty MidVertexSymbolProperty = DependencyProperty.Register("MidVertexSymbol", typeof(MarkerSymbol), typeof(EditVertices), null);

        /// <summary>
        /// A dependency property object that identifies the VertexSymbol property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty VertexSymbolProperty = DependencyProperty.Register("VertexSymbol", typeof(MarkerSymbol), typeof(EditVertices), null);

        /// <summary>
        /// A dependency property object that identifies the ScaleBoxSymbol property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty ScaleBoxSymbolProperty = DependencyProperty.Register("ScaleBoxSymbol", typeof(LineSymbol), typeof(EditVertices), null);

        /// <summary>
        /// A dependency property object that identifies the ScalePointSymbol property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty ScalePointSymbolProperty = DependencyProperty.Register("ScalePointSymbol", typeof(MarkerSymbol), typeof(EditVertices), null);

        /// <summary>
        /// A dependency property object that identifies the RotatePointSymbol property for the EditVertices class.
        /// </summary>
        public static readonly DependencyProperty RotatePointSymbolProperty = DependencyProperty.Register("RotatePointSymbol", typeof(MarkerSymbol), typeof(EditVertices), null);

        /// <summary>
        /// A dependency property object that identifies the IsEnabled property.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(EditVertices), new PropertyMetadata(false, OnIsEnabledPropertyChanged));

        /// <summary>
        /// A dependency property object that identifies the Continuous property.
        /// </summary>
        public static readonly DependencyProperty ContinuousProperty = DependencyProperty.Register("Continuous", typeof(bool), typeof(EditVertices), new PropertyMetadata(false));
    }
}
