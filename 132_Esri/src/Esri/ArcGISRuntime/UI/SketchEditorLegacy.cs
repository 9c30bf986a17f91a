/*
 * Runs an interactive sketch session on a map view for drawing a new geometry or editing an
 * existing one. A StartAsync overload sets the creation mode and edit configuration, creates a
 * TaskCompletionSource and an active graphic, and hooks the map view's tap, double-tap,
 * pointer-move, drag-completed and release events. The returned task gets the active graphic's
 * geometry on complete or stop and is canceled on cancel. Work geometry lives in a polygon,
 * polyline or multipoint builder; a point is held on the active graphic itself. Each edit flows
 * through UpdateNewGeometry to the active, fill and feedback graphics, then UpdateProgress records
 * an undo entry and raises GeometryChanged. Restart rebuilds the vertex, mid-vertex, scale, rotate
 * and transform-box graphics, whose attributes let later hit tests recover the tool type and
 * vertex indices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Symbology;
using DeviceType = Esri.ArcGISRuntime.UI.DeviceIndependentPointingDevice.DeviceType;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using VerticalAlignment = System.Windows.VerticalAlignment;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Every handler, command and public method reads and writes the same instance fields.
    /// FinalizeTask followed by ClearSessionVariables returns them to their idle values, so one
    /// instance can run many sessions one after another.
    /// </summary>
    internal sealed class SketchEditorLegacy : INotifyPropertyChanged, IGeometryEditor, ISketchEditor
    {
        #region Geometry Editor Constants

        /// <summary>
        /// Attribute key under which every sketch graphic stores its EditToolType as an int;
        /// hit-tested graphics are classified by reading it back, so a graphic without it is never
        /// treated as a tool.
        /// </summary>
        private const string EditToolTypeKey = "EditToolType";
        /// <summary>
        /// Attribute key holding the part index on vertex and mid-vertex graphics; together with
        /// the coordinate index it maps a graphic back to a position in the builder.
        /// </summary>
        private const string PartIndexKey = "PartIndexKey";
        /// <summary>
        /// On a vertex graphic this is the vertex's own index; on a mid-vertex graphic it is the
        /// index of the segment's end vertex, which is also the index a new vertex takes when
        /// inserted there (a mid-vertex between vertices 2 and 3 stores 3).
        /// </summary>
        private const string CoordinateIndexKey = "CoordinateIndexKey";
        /// <summary>
        /// Stored on scale handles as the int value of a WPF HorizontalAlignment telling which side
        /// of the extent the handle sits on (Left, Center or Right); GetNewExtent and
        /// GetAnchorGraphic read it to choose the fixed anchor.
        /// </summary>
        private const string HorizontalAlignmentKey = "HorizontalAlignment";
        /// <summary>
        /// Vertical counterpart of the key above (Top, Center or Bottom), set together with it on
        /// every scale handle by GetScaleGraphic.
        /// </summary>
        private const string VerticalAlignmentKey = "VerticalAlignment";

        /// <summary>
        /// Values are written into graphic attributes as ints and cast back; Default marks graphics
        /// that are not interactive tools (fill graphic, transform box), Geometry marks the active
        /// graphic itself so it can be grabbed and moved as a whole.
        /// </summary>
        private enum EditToolType
        {
            Default,
            Geometry,
            Rotate,
            Scale,
            Vertex,
            MidVertex
        }
        #endregion

        #region Task variables

        /// <summary>
        /// Backs the task returned by StartAsync; IsActive holds only while this exists and its
        /// task has not completed, and ClearSessionVariables sets it to null after each session.
        /// </summary>
        private TaskCompletionSource<Geometry.Geometry> m_EditTask;
        // Current spatial reference being used for vertices
        // Note: This value is different from MapView.SpatialReference. It starts off
        // as the same but may be different if MapView is initially null
        private SpatialReference? _spatialReference;

        /// <summary>
        /// Backing field for the MapView property, whose setter moves graphics between the overlay
        /// and the private list and moves event subscriptions.
        /// </summary>
        private IMapView? _mapView;

        /// <summary>
        /// True when the session was started from a creation mode to draw a new shape, false when
        /// it was started with an existing geometry; drag drawing and CanComplete both depend on
        /// it.
        /// </summary>
        private bool _isDrawing;
        /// <summary>
        /// When false the session finishes as soon as one shape is drawn (on double-tap for
        /// polyline or polygon, on release for drag shapes, on the tap for a point), no undo
        /// entries are pushed, and ReplaceGeometry refuses to run.
        /// </summary>
        private bool _drawAndEdit = true;
        /// <summary>
        /// Template shape for Arrow, Circle, Ellipse, Rectangle and Triangle modes; each pointer
        /// move rescales it from the drag start to the current location, and release clears it.
        /// </summary>
        private DrawGeometryShape? drawGeometryShape;
        /// <summary>
        /// Holds the sketch graphics while no sketch overlay is available; the MapView setter moves
        /// graphics between this list and the overlay in both directions.
        /// </summary>
        private readonly List<Graphic> _graphics = new List<Graphic>();

        #endregion

        #region MouseMove variables

        /// <summary>
        /// Set by a tap that hit an edit tool or added a point; the following double-tap uses it to
        /// mark its own event handled.
        /// </summary>
        private bool isTappedHandled;
        /// <summary>
        /// Set during a pointer move when an edit tool changed the geometry; the release handler
        /// then commits the feedback geometry and records an undo entry instead of only restoring
        /// tool visibility.
        /// </summary>
        private bool redraw;
        /// <summary>
        /// Makes HideEditTools run once per drag; release and Restart clear it.
        /// </summary>
        private bool _isShapeChanging;
        /// <summary>
        /// Ensures HandleInitialPointerMoveAsync runs only on the first move of each press; the
        /// release handler resets it before any other check so the next press is handled again.
        /// </summary>
        private bool _isInitialMoveHandled;
        /// <summary>
        /// Latest multi-touch move, stored by the touch handler and consumed (then cleared) by the
        /// next pointer move while freehand drawing.
        /// </summary>
        private ITouchEventArgs? _latestTouchMoveEventArgs;
        /// <summary>
        /// True unless the first move of the current press found an edit tool to drag; while true,
        /// moves only draw and never edit, and release sets it back to true.
        /// </summary>
        private bool ignoreEditTool = true;
        /// <summary>
        /// Copied from EditConfiguration.RequireSelectionBeforeDrag at the start of each press;
        /// defaults to true when no configuration is set.
        /// </summary>
        private bool _requireTapToEdit = true;
        /// <summary>
        /// Pointer that owns the current drag or tool selection; moves from other pointers are
        /// ignored, and int.MinValue means no pointer is captured.
        /// </summary>
        private int currentPointerID = int.MinValue;
        /// <summary>
        /// Map-unit distance added to input X values while dragging a tool that lies in a different
        /// wrap-around frame than the pointer; SetFrameOffset computes it at the start of a drag.
        /// </summary>
        private double frameOffset;

        #endregion

        #region Edit tool variables

        /// <summary>
        /// Tool type last selected; besides steering pointer moves, GetGeometryEditAction reads it
        /// to decide which edit action an undo entry records.
        /// </summary>
        private EditToolType m_EditToolType;
        /// <summary>
        /// Vertex position to reselect after the tool graphics are rebuilt; AddVertices matches
        /// each new vertex graphic against it to find m_SelectedVertexGraphic again.
        /// </summary>
        private VertexPosition? _selectedVertexPosition;
        /// <summary>
        /// Makes dragging a mid-vertex insert the new vertex only once per drag; later moves just
        /// reposition that vertex, and Restart clears the flag.
        /// </summary>
        private bool hasInsertedMidVertex;
        /// <summary>
        /// Chooses between a geodesic midpoint and a planar extent-center midpoint in
        /// GetMidVertexGraphic.
        /// </summary>
        private bool isGeodesic;

        #endregion
        #region Graphic variables

        // Active graphic being edited.
        private Graphic? m_ActiveGraphic;
        // Edit tool being actively dragged
        private Graphic? m_EditToolGraphic;
        // Vertex that is currently selected
        private Graphic? m_SelectedVertexGraphic;

        // Rotate tool graphic
        private Graphic? _rotateGraphic;
        // Transform box
        private Graphic? _transformGraphic;
        // Fill graphic
        private Graphic? _fillGraphic;

        // Feedback graphic
        private Graphic? _feedbackGraphic;

        #endregion

        #region Geometry variables
        /// <summary>
        /// Only the builder matching the session's geometry type is created; checks throughout pick
        /// whichever one is non-null, in polygon, polyline, multipoint order.
        /// </summary>
        private PolygonBuilder? polygonBuilder;
        private PolylineBuilder? polylineBuilder;
        private MultipointBuilder? multipointBuilder;
        /// <summary>
        /// Active graphic geometry captured by UpdateProgress; it becomes the new geometry of the
        /// recorded edit status.
        /// </summary>
        private Geometry.Geometry? previousStateGeometry;
        /// <summary>
        /// Snapshot of the geometry before the current edit: undo restores it for whole-geometry
        /// edits, scaling works from its extent, and rotation pivots on its extent center.
        /// </summary>
        private Geometry.Geometry? m_ClonedGeometry;
        /// <summary>
        /// Last pointer location in a drag; move and rotate compute their change from it and then
        /// advance it to the current location, so each move applies only the step since the
        /// previous one.
        /// </summary>
        private MapPoint? m_StartPosition;
        /// <summary>
        /// When set (by undo, redo or ReplaceGeometryInternal) this overrides the action
        /// GetGeometryEditAction would derive from the tool type; UpdateProgress clears it
        /// afterwards.
        /// </summary>
        private GeometryEditAction? m_GeometryEditAction;
        /// <summary>
        /// Vertex added or moved to in the latest edit; null after a deletion, which
        /// GetGeometryEditAction reads as DeletedVertex.
        /// </summary>
        private MapPoint? m_NewVertex;
        /// <summary>
        /// Vertex position before the latest move or removal; null for insertions, which lets
        /// GetGeometryEditAction tell an added vertex from a moved one.
        /// </summary>
        private MapPoint? m_OldVertex;
        /// <summary>
        /// Part and coordinate index of the latest vertex edit, saved into each GeometryEditStatus
        /// so undo and redo can address the same vertex.
        /// </summary>
        private VertexPosition? m_VertexPosition;

        // Geometry history
        private Stack<GeometryEditStatus>? m_UndoStack;
        /// <summary>
        /// Undo and redo stacks are created lazily by their properties and set back to null when a
        /// session ends, so each session starts with empty history.
        /// </summary>
        private Stack<GeometryEditStatus>? m_RedoStack;
        #endregion

        #region User Properties

        /// <summary>
        /// Backing value for DisableNavigationOnPointerMove; set while a drag is being captured by
        /// the editor.
        /// </summary>
        private bool m_DisablePan;

        /// <summary>
        /// Assigned through the Style setter in the constructor, so it is non-null and subscribed
        /// once construction finishes.
        /// </summary>
        private SketchStyle _style = null!;
        /// <summary>
        /// Nullable so an unset mode can be told apart; the public CreationMode returns the enum's
        /// default value while it is null.
        /// </summary>
        private SketchCreationMode? _creationMode;
        private SketchVertex? _selectedVertex = null;
        /// <summary>
        /// Kept so SelectedVertexChanged can report both the old and the new vertex.
        /// </summary>
        private SketchVertex? _previousSelectedVertex = null;
        /// <summary>
        /// Set only through SetEditConfiguration, except that FinalizeTask assigns the field
        /// directly from its argument when a session ends.
        /// </summary>
        private SketchEditConfiguration? _editConfiguration;

        #endregion

        public SketchEditorLegacy()
        {
            // Going through the setter subscribes Style_PropertyChanged so later symbol changes
            // reach existing graphics.
            Style = new SketchStyle();
        }

        #region Properties

        internal SpatialReference? SpatialReference
        {
            get
            {
                // Precedence is map view, then current geometry, then the stored fallback; with no
                // map view and no geometry the fallback is used, which AddPoint fills from the
                // first tapped point.
                return MapView?.SpatialReference ?? this.Geometry?.SpatialReference ?? _spatialReference;
            }
        }

        private IList<Graphic>? Graphics
        {
            get
            {
                // Uses the overlay's collection whenever the map view has one, so graphics are
                // drawn; otherwise the private list keeps them until a view is attached.
                if (MapView?.SketchOverlay?.Graphics is not null)
                {
                    return MapView.SketchOverlay.Graphics;
                }
                
                return _graphics;
            }
        }

        private IMapView? MapView
        {
            get
            {
                return _mapView;
            }
            set
            {
                // Assigning the same view again does nothing, which avoids re-hooking events and
                // rebuilding tools.
                if (_mapView == value)
                {
                    return;
                }

                if (_mapView is not null)
                {
                    // Handlers are removed from the outgoing view before the field changes,
                    // because UnhookMapViewEvents works on the current MapView.
                    UnhookMapViewEvents();
                }

                // Graphics are moved out of the old overlay into the private list so the session
                // keeps them; ToArray takes a copy of the list so removing items does not disturb
                // the loop.
                if (_mapView?.SketchOverlay?.Graphics is not null)
                {
                    // Copy SketchOverlay.Graphics to _graphics
                    foreach (var graphic in _mapView.SketchOverlay.Graphics.ToArray())
                    {
                        _mapView.SketchOverlay.Graphics.Remove(graphic);
                        _graphics.Add(graphic);
                    }
                }

                _mapView = value;
                // The fallback spatial reference follows the new view, or the current geometry
                // when the view is null.
                _spatialReference = _mapView?.SpatialReference ?? this.Geometry?.SpatialReference;

                // The private list is emptied into the new overlay, so graphics live in exactly
                // one collection at a time.
                if (_mapView?.SketchOverlay is not null)
                {
                    // Copy _graphics to SketchOverlay.Graphics
                    _mapView.SketchOverlay.Opacity = Opacity;
                    foreach (var graphic in _graphics)
                    {
                        _mapView.SketchOverlay.Graphics.Add(graphic);
                    }
                    _graphics.Clear();
                }

                // Events are hooked on the new view only during a session; a later StartAsync
                // hooks them through InitializeTask.
                if (_mapView is not null && IsActive)
                {
                    HookMapViewEvents();
                }

                _mapView?.RefreshSketchOverlay();

                // Rebuilds the active graphic and tool graphics for the new view.
                Restart();

                // Visibility and opacity are applied after the rebuild so the overlay reflects the
                // editor's own settings.
                if (_mapView?.SketchOverlay is not null)
                {
                    _mapView.SketchOverlay.IsVisible = IsVisible;
                    _mapView.SketchOverlay.Opacity = Opacity;
                }
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the private MapView property so its setter
        /// logic runs.
        /// </summary>
        IMapView ISketchEditor.MapView { get => MapView; set => MapView = value; }

        #endregion

        #region Event handling

        /// <summary>
        /// Finishes a polyline or polygon drawn in draw-only mode; in draw-and-edit mode a
        /// double-tap changes nothing here.
        /// </summary>
        private void MapView_GeoViewDoubleTapped(object? sender, IGeoViewInputEventArgs e)
        {
            // Cleared first so a stale value from an earlier drag cannot make the next release
            // commit.
            redraw = false;

            if (!IsEnabled)
            {
                return;
            }

            if (!IsActive)
            {
                return;
            }

            // Marks the double-tap handled when the preceding tap was consumed by an edit tool or
            // added a point, so the map does not act on it as well.
            if (isTappedHandled)
            {
                e.Handled = true;
            }

            if (!_drawAndEdit)
            {
                if (CreationMode == SketchCreationMode.Polyline || CreationMode == SketchCreationMode.Polygon)
                {
                    FinalizeTask(false);
                }
            }
        }

        /// <summary>
        /// Hit-tests the sketch overlay and returns the graphic that may become the selected tool,
        /// or null when editing is not allowed, the session ended during the await, or the hit
        /// graphic is rejected.
        /// </summary>
        private async Task<Graphic?> GetSelectedToolGraphicAsync(IGeoViewInputEventArgs e)
        {
            Graphic? toolGraphic = null;
            // Don't allow selection if edit is disabled
            if (EditConfiguration is not null && EditConfiguration.IsEditAllowed(CreationMode, Geometry))
            {
                // Identify graphic
                try
                {
                    // GetEditToolGraphicAsync returns the highest-ZIndex hit that is neither the
                    // fill graphic nor the transform box.
                    toolGraphic = await GetEditToolGraphicAsync(e);

                    // Return null if Redraw or Cancel was called during IdentifyAsync.
                    if (!IsActive)
                    {
                        return null;
                    }
                }
                catch (TaskCanceledException)
                {
                }

                // A graphic without the tool-type attribute is not a tool and falls through to
                // return null.
                if (toolGraphic is not null && toolGraphic.Attributes.ContainsKey(EditToolTypeKey))
                {
                    // Rejects Default graphics (fill, transform box) and the active Geometry
                    // graphic when moving is not allowed; every other tool, including one whose
                    // attribute is not an int, is accepted and its pointer captured.
                    if (toolGraphic.Attributes[EditToolTypeKey] is not int et ||
                        !(et == (int)EditToolType.Default ||
                          (et == (int)EditToolType.Geometry &&
                           EditConfiguration is not null && !EditConfiguration.AllowMove)))
                    {
                        currentPointerID = e.PointerID;
                        return toolGraphic;
                    }
                    // A rejected graphic is unselected so it does not stay highlighted.
                    toolGraphic.IsSelected = false;
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Tap handler: selects the tool under the tap, or adds a vertex when nothing was hit and
        /// the mode draws with vertices; async void because it awaits the hit test.
        /// </summary>
        private async void MapView_GeoViewTapped(object? sender, IGeoViewInputEventArgs e)
        {
            // redraw is true if we edited the geometry
            redraw = false;
            // Reset at the start of each tap; it is set again below only when the tap hit a tool
            // or added a point.
            isTappedHandled = false;

            if (!IsEnabled)
            {
                return;
            }

            // UseCreationMode decides whether the current mode and geometry are handled by this
            // editor at all.
            if (!IsActive || !SketchEditConfiguration.UseCreationMode(CreationMode, Geometry))
            {
                return;
            }

            // The await can let Cancel, Complete or a new Start run, so IsActive is checked again
            // right after.
            Graphic? toolGraphic = await GetSelectedToolGraphicAsync(e);

            // Return if Redraw or Cancel was called multiple times previously which renders this call invalid.
            // This also happens if the call is too fast on its own
            if (!IsActive)
            {
                return;
            }

            // Update edit tool type and selected graphic
            UpdateSelectedToolGraphic(toolGraphic);

            // If editing tools were not found then add a new point
            isTappedHandled = toolGraphic != null;
            // A hit tool means the tap was a selection; no vertex is added.
            if (toolGraphic != null)
            {
                return;
            }

            // A miss adds a vertex, except for polyline or polygon in SelectionOnly vertex mode
            // where tapping empty space only clears the selection made above.
            if (e.Location != null && SketchEditConfiguration.IsDrawnWithVertex(EditConfiguration, CreationMode, Geometry))
            {
                // For selection-based edits, tapping empty space deselects.
                if (!((CreationMode == SketchCreationMode.Polyline || CreationMode == SketchCreationMode.Polygon) &&
                      EditConfiguration?.VertexEditMode == SketchVertexEditMode.SelectionOnly))
                {
                    // AddPoint inserts after the selected vertex when there is one, otherwise at
                    // the end of the last part.
                    isTappedHandled = true;
                    AddPoint(e.Location);
                }
            }
        }

        /// <summary>
        /// Runs on the first move of each press and decides whether the press drags an edit tool
        /// (ignoreEditTool becomes false and the pointer is captured) or draws a drag-based shape.
        /// </summary>
        private async Task HandleInitialPointerMoveAsync(IGeoViewManipulationInputEventArgs e)
        {
            // Initializing
            m_StartPosition = null;
            m_OldVertex = null;
            // Navigation is enabled again by default; it is disabled below only when a tool or a
            // drag drawing takes the pointer.
            DisableNavigationOnPointerMove = false;

            if (!IsEnabled)
            {
                return;
            }

            if (!IsActive || !SketchEditConfiguration.UseCreationMode(CreationMode, Geometry))
            {
                return;
            }

            // Return if another touch-based pan or zoom happened, or if this is a flick event.
            if (e.Scale != 1 || e.Rotation != 0 || e.PointerCount > 1 || e.Location == null)
            {
                return;
            }

            // Read once per press, so a configuration change applies from the next press.
            _requireTapToEdit = EditConfiguration?.RequireSelectionBeforeDrag ?? true;

            // In this branch a drag only moves the tool that was already selected by a tap; scale
            // and rotate handles are the exception and get selected on the fly.
            if (_requireTapToEdit)
            {
                // Navigation is held off while the hit test runs and released again below if no
                // draggable tool is found.
                DisableNavigationOnPointerMove = true;

                Graphic? toolGraphic = await GetSelectedToolGraphicAsync(e);

                if (!IsActive)
                {
                    return;
                }

                // Update edit tool type and selected graphic
                // This is also done during a tap operation.
                if (toolGraphic != null && m_EditToolGraphic != toolGraphic && toolGraphic.Attributes.TryGetValue(EditToolTypeKey, out object? value))
                {
                    // Scale and rotate handles become the current tool immediately, so they can be
                    // dragged without a prior tap.
                    if (value is int et && (et == (int)EditToolType.Scale ||
                        et == (int)EditToolType.Rotate))
                    {
                        UpdateSelectedToolGraphic(toolGraphic);
                    }
                }

                // The drag continues only when the hit graphic is the current edit tool; grabbing
                // any other graphic lets the map pan instead.
                if (m_EditToolGraphic is not null && m_EditToolGraphic == toolGraphic)
                {
                    ignoreEditTool = false;
                }
                else
                {
                    DisableNavigationOnPointerMove = false;
                }
            }
            else
            {
                // If not editing selecting a tool is handled in the MouseMove method.
                DisableNavigationOnPointerMove = true;

                Graphic? toolGraphic = await GetSelectedToolGraphicAsync(e);

                if (!IsActive)
                {
                    return;
                }

                // Passing null here clears the current tool, so a press on empty space deselects.
                UpdateSelectedToolGraphic(toolGraphic);

                if (m_EditToolGraphic != null)
                {
                    ignoreEditTool = false;
                }
                else
                {
                    DisableNavigationOnPointerMove = false;
                }
            }

            // Update the tool selection only if it's an Edit tool or Point
            if (!ignoreEditTool)
            {
                // Starting point for the move and rotate deltas of this drag.
                m_StartPosition = e.Location;

                if (m_EditToolGraphic?.Geometry is MapPoint toolPoint)
                {
                    // m_OldVertex is filled only for vertex drags; a mid-vertex drag leaves it
                    // null, so the edit is recorded as an added vertex rather than a moved one.
                    m_OldVertex = m_EditToolType == EditToolType.Vertex ? toolPoint : null;

                    // Update old geometry
                    if (m_EditToolType == EditToolType.Geometry)
                    {
                        // For a Geometry tool whose geometry is a point (the active point), the
                        // point is snapshotted before it moves.
                        UpdateOldGeometry(toolPoint);
                    }

                    // Update the frame offset to enable wrap around (if a wrap around frame was clicked)
                    SetFrameOffset(toolPoint, e.Location);
                }
            }
            // Otherwise new tool
            else
            {
                // If there is no edit tool, it will add a new point
                DisableNavigationOnPointerMove = false;
                // No tool was grabbed: the press may begin a drag-drawn shape or freehand stroke.
                bool isPolygon = false;

                if (_isDrawing && SketchEditConfiguration.IsDrawnByDrag(CreationMode, out isPolygon))
                {
                    // The drag origin is recovered by subtracting the translation from the current
                    // screen position; if the view cannot convert it, the current location is
                    // used.
                    m_StartPosition = MapView?.ScreenToLocation(
                        (e.Position.X - e.TranslationX), (e.Position.Y - e.TranslationY)) ?? e.Location;

                    // Capture the pointer
                    currentPointerID = e.PointerID;
                    // Navigation is held off so the drag draws instead of panning the map.
                    DisableNavigationOnPointerMove = true;

                    // Freehand modes start a new part for each stroke; the part gets one point
                    // when there is no measurable offset, otherwise the origin and the current
                    // location so fast motion before the first event is not lost.
                    if (!isPolygon && PartCollection is not null)
                    {
                        // Always draw a line segment between the previous start position
                        // and the current location in case the cursor moves faster than mouse move events.
                        MutablePart part = new(
                            m_StartPosition == e.Location ||
                            e.TranslationX == 0 ||
                            e.TranslationY == 0
                                ? new[] { e.Location }
                                : new[] { m_StartPosition, e.Location },
                            PartCollection.SpatialReference);
                        PartCollection.Add(part);
                    }
                }
            }
        }

        // Similar to IMapViewExtensions.UseTouchMoveEventArgs for multi-touch
        private static bool UseTouchMoveEvents(IMapViewWPF wpfview)
        {
            // Touch-move events are used when the process is not per-monitor DPI aware or when the
            // runtime version is at least 5.0.4.
            return !wpfview.IsProcessPerMonitorDpiAware || Environment.Version >= new Version(5, 0, 4);
        }

        /// <summary>
        /// Only records the event for freehand modes; MapView_MapViewPointerMoving reads and
        /// consumes it on the next move.
        /// </summary>
        private void MapView_TouchMove(object? sender, ITouchEventArgs e)
        {
            if (_isDrawing)
            {
                // Only freehand draw supported for multi-touch
                if (CreationMode == SketchCreationMode.FreehandLine || CreationMode == SketchCreationMode.FreehandPolygon)
                {
                    // Process this event later, in the MapView_MapViewPointerMoving event handler
                    // This allows for more accurate gesture movements that can be processed by a
                    // separate touch layer (on top) and that doesn't depend on the state of the current location (bottom layer)
                    _latestTouchMoveEventArgs = e;
                }
            }
        }

        /// <summary>
        /// Pointer-move handler: draws drag shapes and freehand strokes while drawing, and drags
        /// the selected edit tool otherwise; async void because the first move awaits the initial
        /// hit test.
        /// </summary>
        private async void MapView_MapViewPointerMoving(object? sender, IGeoViewManipulationInputEventArgs e)
        {
            // Flicks and moves without a map location are ignored before anything else, including
            // the one-time initial handling.
            if (e.IsFlick || e.Location == null)
            {
                return;
            }

            // The flag is set before the await so overlapping moves during the hit test do not
            // start a second initial handling.
            if (!_isInitialMoveHandled)
            {
                _isInitialMoveHandled = true;
                await HandleInitialPointerMoveAsync(e);
            }

            // redraw is true if we edited the geometry
            redraw = false;

            // redraw has already been cleared, so a disabled or inactive editor never commits
            // anything on release.
            if (!IsEnabled)
            {
                return;
            }

            if (!IsActive || !SketchEditConfiguration.UseCreationMode(CreationMode, Geometry))
            {
                return;
            }

            // Return if another touch-based pan or zoom happened
            if (e.Scale != 1 || e.Rotation != 0 || e.PointerCount > 1)
            {
                // Multi-finger gestures are left to map navigation.
                return;
            }

            bool isPolygon = false;

            // IsDrawnByDrag also reports whether the mode produces a polygon through isPolygon,
            // which picks the shape branch below.
            if (_isDrawing && SketchEditConfiguration.IsDrawnByDrag(CreationMode, out isPolygon))
            {
                // If there is no edit tool (new geometry), it will add a new point
                if (m_EditToolGraphic == null || ignoreEditTool)
                {
                    // Only capture events if they relate to the same pointer
                    if (m_StartPosition != null && currentPointerID == e.PointerID)
                    {
                        // Resize shape drag
                        if (isPolygon && drawGeometryShape != null)
                        {
                            // The map rotation is passed so the template shape stays aligned with
                            // the screen on a rotated map.
                            double rotation = MapView?.MapRotation ?? 0;
                            // The builder is replaced on every move with the template scaled
                            // between the fixed drag start and the current location, so the shape
                            // is recomputed rather than accumulated.
                            polygonBuilder = drawGeometryShape.ScaleFromBaseShape(m_StartPosition, e.Location, rotation);
                            UpdateNewGeometry();
                        }
                        // Regular polygon/polyline resize drag
                        else if (PartCollection is not null)
                        {
                            // Update the feedback region on mouse drag
                            if (CreationMode == SketchCreationMode.FreehandLine || CreationMode == SketchCreationMode.FreehandPolygon)
                            {
                                // Select the last part for now
                                int partIndex = PartCollection.Count > 0 ? PartCollection.Count - 1 : 0;

                                // Update coordinate index
                                int coordinateIndex = PartCollection.Count > partIndex
                                    ? PartCollection[partIndex].PointCount
                                    : 0;

                                // Draw touch layer if multi-touch is active
                                if (_latestTouchMoveEventArgs is not null &&
                                    MapView is IMapViewWPF wpfview)
                                {
                                    // Queued multi-touch points are appended to the last part
                                    // first, each at the next coordinate index; e.g. a part of 10
                                    // points with 3 queued points gets them at indices 10, 11 and
                                    // 12.
                                    foreach (var point in _latestTouchMoveEventArgs.GetIntermediateTouchPoints(wpfview))
                                    {
                                        if (point is not null)
                                        {
                                            AddVertexToPartCollection(point, new VertexPosition(partIndex, coordinateIndex));
                                            coordinateIndex++;
                                        }
                                    }

                                    // Cleared so the same touch points are not appended again on
                                    // the next move.
                                    _latestTouchMoveEventArgs = null;
                                }

                                // The current location is appended after any touch points, at the
                                // index that follows them.
                                m_VertexPosition = new VertexPosition(partIndex, coordinateIndex);

                                AddVertexToPartCollection(e.Location);
                                UpdateNewGeometry();
                            }
                        }
                    }
                }
            }

            // Only edit a geometry
            if (ignoreEditTool)
            {
                // No tool was grabbed at press time, so nothing below may edit the geometry.
                return;
            }

            // Geometry editing disabled
            if (EditConfiguration is null || !EditConfiguration.IsEditAllowed(CreationMode, Geometry))
            {
                // Checked on every move because the configuration can change during a drag.
                return;
            }

            // If user selects a single vertex and the vertex edit mode is set to selection only, 
            // then return without allowing the user to edit the vertex
            if (m_EditToolType == EditToolType.MidVertex || m_EditToolType == EditToolType.Vertex)
            {
                // In SelectionOnly mode vertices can be selected but not dragged.
                if (EditConfiguration.VertexEditMode == SketchVertexEditMode.SelectionOnly)
                {
                    return;
                }
            }

            // The drag must come from the pointer that grabbed the tool and the tool must be a
            // real editing tool.
            if (m_EditToolGraphic == null || m_EditToolType == EditToolType.Default || currentPointerID != e.PointerID)
            {
                return;
            }

            // Turn off visibility of other tools until the drag operation has ended
            if (!_isShapeChanging)
            {
                // Other tools are hidden on the first edit move of a drag and shown again on
                // release.
                HideEditTools();
                _isShapeChanging = true;
            }

            // Update geometry
            switch (m_EditToolType)
            {
                // Each case sets redraw so the release handler commits the feedback geometry and
                // records an undo entry.
                case EditToolType.Rotate:
                    redraw = true;
                    HandleRotate(e.Location);
                    break;
                case EditToolType.Scale:
                    redraw = true;
                    HandleScale(e.Location);
                    break;
                case EditToolType.Geometry:
                    redraw = true;
                    HandleMoveGeometry(e.Location);
                    break;
                case EditToolType.Vertex:
                case EditToolType.MidVertex:
                    redraw = true;
                    HandleUpdateVertex(e.Location, true);
                    break;
            }
        }

        /// <summary>
        /// Release handler: ends drag drawing (restarting tools or finishing the session) and
        /// commits tool drags from the feedback graphic into the active graphic.
        /// </summary>
        private void MapView_MapViewPointerReleased(object? sender, IDeviceIndependentPointingDevice e)
        {
            // Releases while several pointers are down are ignored; the gesture ends with the last
            // pointer.
            if (e.PointerCount > 1)
            {
                return;
            }

            // Reset before the enabled and active checks, so the next press runs its initial
            // handling even if this release is otherwise ignored.
            _isInitialMoveHandled = false;

            if (!IsEnabled)
            {
                return;
            }

            if (!IsActive || !SketchEditConfiguration.UseCreationMode(CreationMode, Geometry))
            {
                return;
            }

            // Clears the per-drag flags and lets the map navigate again.
            _isShapeChanging = false;

            DisableNavigationOnPointerMove = false;

            // Remove the shape creation
            drawGeometryShape = null;

            // Don't handle this tapped event
            isTappedHandled = false;

            // Reset start position
            m_StartPosition = null;

            // Cleared so UpdateProgress derives the action from the tool type instead of reusing
            // an override.
            m_GeometryEditAction = null;

            bool isPolygon = false;
            // Geometry is a polygon or Polyline
            if (m_EditToolGraphic == null || ignoreEditTool)
            {
                // Ending a drag-drawn shape either rebuilds tools so it can be edited, or finishes
                // the session in draw-only mode.
                if (_isDrawing && SketchEditConfiguration.IsDrawnByDrag(CreationMode, out isPolygon))
                {
                    if (_drawAndEdit)
                    {
                        Restart(true);
                        RaiseAllCommandChanged();
                    }
                    else
                    {
                        FinalizeTask(false);
                    }
                }
            }

            // Drags wrote their result only to the feedback graphic; the builder is rebuilt from
            // that geometry and then pushed to the active graphic, which also removes the feedback
            // graphic.
            if (redraw)
            {
                // Build the geometries for drawing
                if (_feedbackGraphic?.Geometry != null)
                {
                    if (_feedbackGraphic.Geometry is Polygon polygon)
                    {
                        polygonBuilder = new PolygonBuilder(polygon);
                    }
                    else if (_feedbackGraphic.Geometry is Polyline polyline)
                    {
                        polylineBuilder = new PolylineBuilder(polyline);
                    }
                    else if (_feedbackGraphic.Geometry is Multipoint multipoint)
                    {
                        multipointBuilder = new MultipointBuilder(multipoint);
                    }

                    // The feedback geometry doubles as the point value when the sketch is a single
                    // point, since no builder exists then.
                    UpdateNewGeometry(_feedbackGraphic.Geometry as MapPoint);
                }

                // Records the finished drag as one undo entry, rebuilds tools, and refreshes
                // command states.
                UpdateProgress();
                Restart(true);
                DeleteVertexChanged();
                CompleteChanged();
            }
            else
            {
                // single point feedback geometry update
                UpdateToolVisibility();
            }

            // Prepare for the next selection
            ignoreEditTool = true;
        }

        #endregion
        #region Geometry variables (for local references)

        private Geometry.Geometry? BaseShape
        {
            get { return m_ClonedGeometry; }
        }

        /// <summary>
        /// Center of the pre-drag snapshot's extent; it does not move during a rotate drag, so
        /// every step pivots on the same point.
        /// </summary>
        private MapPoint? GeometryCenter
        {
            get
            {
                return m_ClonedGeometry?.Extent?.GetCenter();
            }
        }

        private RuntimePartCollection? PartCollection
        {
            get
            {
                // Polygon parts take precedence; point and multipoint sessions get null.
                if (polygonBuilder != null)
                {
                    return polygonBuilder.Parts as RuntimePartCollection;
                }
                else if (polylineBuilder != null)
                {
                    return polylineBuilder.Parts as RuntimePartCollection;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Decides whether CanComplete may allow Complete; the rule depends on which builder is
        /// active.
        /// </summary>
        private bool IsSketchValid
        {
            get
            {
                if (PartCollection != null && PartCollection.Count > 0)
                {
                    // A polygon needs more than two vertices over all parts and a polyline more
                    // than one; e.g. a triangle has 3 > 2 and is valid, while a polyline of one
                    // point has 1 > 1 false.
                    var polyVertexCount = polygonBuilder != null ? 2 : 1;
                    var vertexCount = 0;

                    foreach (var part in PartCollection)
                    {
                        vertexCount += part.PointCount;
                    }

                    return vertexCount > polyVertexCount;
                }
                else if (multipointBuilder != null)
                {
                    // Multipoint validity is decided by the builder itself.
                    return multipointBuilder.IsSketchValid;
                }
                else
                {
                    // Point sessions are valid once the active graphic holds a non-empty geometry.
                    return Geometry != null && !Geometry.IsEmpty;
                }

            }
        }

        private Stack<GeometryEditStatus> UndoStack
        {
            get
            {
                if (m_UndoStack is null)
                {
                    m_UndoStack = new Stack<GeometryEditStatus>();
                }
                return m_UndoStack;
            }
        }

        private Stack<GeometryEditStatus> RedoStack
        {
            get
            {
                if (m_RedoStack is null)
                {
                    m_RedoStack = new Stack<GeometryEditStatus>();
                }
                return m_RedoStack;
            }
        }

        #endregion

        #region Local properties

        /// <summary>
        /// A session is active from InitializeTask until the task completes or
        /// ClearSessionVariables drops it.
        /// </summary>
        private bool IsActive
        {
            get
            {
                return m_EditTask != null && m_EditTask.Task != null && !m_EditTask.Task.IsCompleted;
            }
        }

        private bool DisableNavigationOnPointerMove
        {
            // Reports false outside a session even if the backing flag was left set.
            get { return IsActive && m_DisablePan; }
            set { m_DisablePan = value; }
        }

        /// <summary>
        /// Explicit interface view of the same value, used by the map view to decide whether to
        /// suppress panning.
        /// </summary>
        bool ISketchEditor.DisableNavigationOnPointerMove
        {
            get { return DisableNavigationOnPointerMove; }
        }

        #endregion
        
        #region IGeometryEditor

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // No event is raised for a null or empty property name.
            if (PropertyChanged is not null && !string.IsNullOrEmpty(propertyName))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region GeometryChanged Event

        public event EventHandler<GeometryChangedEventArgs>? GeometryChanged;

        private void OnGeometryChanged(Geometry.Geometry? oldGeometry, Geometry.Geometry? newGeometry)
        {
            // GeometryChanged is raised only during a session; changes made while idle stay
            // silent.
            if (IsActive)
            {
                GeometryChanged?.Invoke(
                    this,
                    new GeometryChangedEventArgs(oldGeometry, newGeometry));
            }
        }

        #endregion

        #region SelectedVertexChanged Event

        public event EventHandler<VertexChangedEventArgs>? SelectedVertexChanged;

        /// <summary>
        /// Raised by the SelectedVertex setter only when the vertex indices actually changed.
        /// </summary>
        private void OnSelectedVertexChanged(SketchVertex? oldSketchVertex, SketchVertex? newSketchVertex)
        {
            SelectedVertexChanged?.Invoke(
                this,
                new VertexChangedEventArgs(oldSketchVertex, newSketchVertex));
        }


        #endregion

        #region IGeometryEditor properties

        #region IsEnabled

        private bool _isEnabled = true;

        /// <summary>
        /// When false every input handler returns early; commands and public methods are not gated
        /// by it.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        #endregion

        #region IsVisible

        private bool _isVisible = true;

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible == value)
                {
                    return;
                }

                _isVisible = value;
                // Mirrored onto the overlay when one exists; the MapView setter applies it again
                // when a view is attached.
                if (MapView?.SketchOverlay is not null)
                {
                    MapView.SketchOverlay.IsVisible = _isVisible;
                }
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        #endregion

        #region Opacity

        private double _opacity = 1;

        /// <summary>
        /// Applied to the overlay now and again by the MapView setter when a view is attached.
        /// </summary>
        public double Opacity
        {
            get { return _opacity; }
            set
            {
                if (_opacity == value)
                {
                    return;
                }

                _opacity = value;
                if (MapView?.SketchOverlay is not null)
                {
                    MapView.SketchOverlay.Opacity = _opacity;
                }

                OnPropertyChanged(nameof(Opacity));
            }
        }

        #endregion

        #region Style

        /// <summary>
        /// Swapping the style moves the PropertyChanged subscription from the old instance to the
        /// new one.
        /// </summary>
        public SketchStyle Style
        {
            get { return _style; }
            set
            {
                if (_style == value)
                {
                    return;
                }

                if (_style is not null)
                {
                    _style.PropertyChanged -= Style_PropertyChanged;
                }

                _style = value;
                if (_style is not null)
                {
                    _style.PropertyChanged += Style_PropertyChanged;
                }

                OnPropertyChanged(nameof(Style));
            }
        }

        /// <summary>
        /// Reapplies a changed symbol to existing graphics of the matching kind, only where the
        /// current mode and configuration show that kind of tool; other property names change
        /// nothing.
        /// </summary>
        private void Style_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // The sender is the style whose property changed; it is dereferenced only in branches
            // for properties that belong to it.
            SketchStyle? style = sender as SketchStyle;
            switch (e.PropertyName)
            {
                case nameof(SketchStyle.FillSymbol):
                    // The fill graphic exists only for polygon sessions.
                    if (_fillGraphic is not null && SketchEditConfiguration.IsPolygon(CreationMode, Geometry))
                    {
                        _fillGraphic.Symbol = style!.FillSymbol;
                    }

                    break;
                case nameof(SketchStyle.LineSymbol):
                    if (m_ActiveGraphic is not null &&
                        (SketchEditConfiguration.IsPolyline(CreationMode, Geometry) ||
                         SketchEditConfiguration.IsPolygon(CreationMode, Geometry)))
                    {
                        m_ActiveGraphic.Symbol = style!.LineSymbol;
                    }

                    break;
                case nameof(SketchStyle.VertexSymbol):
                case nameof(SketchStyle.VertexTextSymbol):
                case nameof(SketchStyle.ShowNumbersForVertices):
                    // Vertex symbols are regenerated per graphic rather than assigned once,
                    // because numbering depends on each vertex's index and selected vertices use
                    // the selected symbol.
                    if (Graphics is not null &&
                        SketchEditConfiguration.IsVertexEditingAllowed(EditConfiguration, CreationMode, Geometry))
                    {
                        foreach (var graphic in Graphics)
                        {
                            // Only Vertex tools are touched; mid-vertices have their own symbol
                            // case.
                            if (graphic.Attributes[EditToolTypeKey] is int et && et == (int)EditToolType.Vertex)
                            {
                                if (graphic.Attributes[PartIndexKey] is int partIndex &&
                                    graphic.Attributes[CoordinateIndexKey] is int coordinateIndex)
                                {
                                    VertexPosition vertexPosition = new VertexPosition(partIndex, coordinateIndex);
                                    // Keeps a selected vertex highlighted while its base symbol
                                    // changes.
                                    GenerateSymbolType gst = graphic.IsSelected
                                        ? GenerateSymbolType.SelectedVertex
                                        : GenerateSymbolType.Vertex;
                                    graphic.Symbol =
                                        OnGenerateSymbol(new GenerateSymbolInfo(gst, vertexPosition));
                                }
                            }
                        }
                    }

                    break;
                case nameof(SketchStyle.MidVertexSymbol):
                    if (Graphics is not null &&
                        SketchEditConfiguration.IsVertexEditingAllowed(EditConfiguration, CreationMode, Geometry))
                    {
                        foreach (var graphic in Graphics)
                        {
                            if (graphic.Attributes[EditToolTypeKey] is int et &&
                                et == (int)EditToolType.MidVertex)
                            {
                                graphic.Symbol = style!.MidVertexSymbol;
                            }
                        }
                    }

                    break;
                case nameof(SketchStyle.SelectedVertexSymbol):
                    // In point mode the active graphic itself is the vertex and uses the selected
                    // vertex symbol.
                    if (m_ActiveGraphic is not null && SketchEditConfiguration.IsPoint(CreationMode, Geometry))
                    {
                        m_ActiveGraphic.Symbol = style!.SelectedVertexSymbol;
                    }
                    else if (m_SelectedVertexGraphic is not null && SketchEditConfiguration.IsVertexEditingAllowed(EditConfiguration, CreationMode, Geometry))
                    {
                        m_SelectedVertexGraphic.Symbol = style!.SelectedVertexSymbol;
                    }

                    break;
                // Only scale handles take this symbol; their placement is unchanged.
                case nameof(SketchStyle.ScaleSymbol):
                    if (Graphics is not null && SketchEditConfiguration.IsResizeAllowed(EditConfiguration, CreationMode, Geometry))
                    {
                        foreach (var graphic in Graphics)
                        {
                            if (graphic.Attributes[EditToolTypeKey] is int et && et == (int)EditToolType.Scale)
                            {
                                graphic.Symbol = style!.ScaleSymbol;
                            }
                        }
                    }

                    break;
                case nameof(SketchStyle.RotateSymbol):
                    if (_rotateGraphic is not null && SketchEditConfiguration.IsRotateAllowed(EditConfiguration, CreationMode, Geometry))
                    {
                        _rotateGraphic.Symbol = style!.RotateSymbol;
                    }

                    break;
                case nameof(SketchStyle.TransformBoxSymbol):
                    if (_transformGraphic is not null &&
                        (SketchEditConfiguration.IsRotateAllowed(EditConfiguration, CreationMode, Geometry) ||
                         SketchEditConfiguration.IsResizeAllowed(EditConfiguration, CreationMode, Geometry)))
                    {
                        _transformGraphic.Symbol = style!.TransformBoxSymbol;
                    }

                    break;
                case nameof(SketchStyle.SelectedMidVertexSymbol):
                    if (Graphics is not null && SketchEditConfiguration.IsVertexEditingAllowed(EditConfiguration, CreationMode, Geometry))
                    {
                        foreach (var graphic in Graphics)
                        {
                            if (graphic.IsSelected && graphic.Attributes[EditToolTypeKey] is int et &&
                                et == (int)EditToolType.MidVertex)
                            {
                                graphic.Symbol = style!.SelectedMidVertexSymbol;
                            }
                        }
                    }

                    break;
                case nameof(SketchStyle.FeedbackVertexSymbol):
                case nameof(SketchStyle.FeedbackFillSymbol):
                case nameof(SketchStyle.FeedbackLineSymbol):
                    if (_feedbackGraphic is not null)
                    {
                        // The feedback graphic exists only during a tool drag, which requires one
                        // of these editing options.
                        if (SketchEditConfiguration.IsVertexEditingAllowed(EditConfiguration, CreationMode, Geometry)
                            || SketchEditConfiguration.IsRotateAllowed(EditConfiguration, CreationMode, Geometry)
                            || SketchEditConfiguration.IsResizeAllowed(EditConfiguration, CreationMode, Geometry)
                            || SketchEditConfiguration.IsMoveAllowed(EditConfiguration, CreationMode, Geometry))
                        {
                            // Picks the feedback symbol matching the sketch type: fill for
                            // polygons, line for polylines, and vertex otherwise.
                            _feedbackGraphic.Symbol = SketchEditConfiguration.IsPolygon(CreationMode, Geometry) ?
                                style!.FeedbackFillSymbol :
                                SketchEditConfiguration.IsPolyline(CreationMode, Geometry) ?
                                    style!.FeedbackLineSymbol : style!.FeedbackVertexSymbol;
                        }
                    }

                    break;
            }
        }

        #endregion

        #region CreationMode

        public SketchCreationMode CreationMode
        {
            // Returns the enum's default value before any session has set a mode.
            get { return _creationMode.GetValueOrDefault(); }
        }

        /// <summary>
        /// Raises PropertyChanged only when the mode actually changes.
        /// </summary>
        private void SetCreationMode(SketchCreationMode creationMode)
        {
            if (_creationMode == creationMode)
            {
                return;
            }

            _creationMode = creationMode;
            OnPropertyChanged(nameof(CreationMode));
        }

        #endregion

        #region Geometry

        public Geometry.Geometry? Geometry
        {
            // The geometry always comes from the active graphic, not from a builder, so it
            // reflects the last committed edit and not a drag still in progress.
            get { return m_ActiveGraphic?.Geometry; }
        }

        #endregion

        #region SelectedVertex

        public SketchVertex? SelectedVertex
        {
            get { return _selectedVertex; }
            private set
            {
                // Comparison is by reference; the event below also requires different indices.
                if (_selectedVertex != value)
                {
                    _previousSelectedVertex = _selectedVertex;
                    _selectedVertex = value;
                    
                    // Selecting a vertex with the same part and index (for example after the tools
                    // are rebuilt) updates the stored object but raises no event and no command
                    // updates.
                    if (!SketchVertex.AreIndicesEqual(_previousSelectedVertex, _selectedVertex))
                    {
                        OnSelectedVertexChanged(_previousSelectedVertex, _selectedVertex);
                        AddVertexChanged();
                        DeleteVertexChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Converts a vertex or mid-vertex graphic into a SketchVertex; for a mid-vertex the stored
        /// coordinate index is decreased by one, e.g. a mid-vertex stored with 3 becomes a
        /// mid-vertex with index 2.
        /// </summary>
        private static SketchVertex? GetSketchVertex(Graphic? graphic)
        {
            if (graphic != null && graphic.Attributes.ContainsKey(EditToolTypeKey) &&
                graphic.Attributes.ContainsKey(PartIndexKey) &&
                graphic.Attributes.ContainsKey(CoordinateIndexKey))
            {
                // Any tool type other than MidVertex is treated as a regular vertex here.
                bool isMidVertex = graphic.Attributes[EditToolTypeKey] is int et && et == (int)EditToolType.MidVertex;
                if (graphic.Attributes[PartIndexKey] is int partIndex &&
                    graphic.Attributes[CoordinateIndexKey] is int coordinateIndex)
                {
                    var point = graphic.Geometry as MapPoint;
                    var vertex = isMidVertex
                        ? SketchVertex.CreateMidVertex(partIndex, coordinateIndex - 1)
                        : SketchVertex.CreateVertex(partIndex, coordinateIndex);
                    vertex.Point = point;
                    return vertex;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the tool graphic for a SketchVertex: a mid-vertex graphic, the active point, or a
        /// vertex graphic, matched by part and index; returns false for null or a negative part
        /// index.
        /// </summary>
        private bool TryGetVertexGraphic(SketchVertex sketchVertex, [NotNullWhen(true)] out Graphic? vertexGraphic)
        {
            vertexGraphic = null;
            if (sketchVertex == null || sketchVertex.PartIndex < 0)
            {
                return false;
            }

            // A SketchVertex with an insertion index and no point index is a mid-vertex.
            if (sketchVertex.InsertionIndex >= 0 && sketchVertex.PointIndex < 0)
            {
                // Reverses the minus one applied in GetSketchVertex; insertion index 2 matches a
                // mid-vertex graphic stored with coordinate index 3.
                var targetInsertionIndex = sketchVertex.InsertionIndex + 1;

                vertexGraphic = Graphics.FirstOrDefault(g =>
                {
                    if (g.Attributes.ContainsKey(EditToolTypeKey) && g.Attributes[EditToolTypeKey] is int et && et == (int)EditToolType.MidVertex &&
                        g.Attributes.ContainsKey(PartIndexKey) && g.Attributes[PartIndexKey] is int gPartIndex &&
                        gPartIndex == sketchVertex.PartIndex &&
                        g.Attributes.ContainsKey(CoordinateIndexKey) && g.Attributes[CoordinateIndexKey] is int gCurrentIndex)
                    {
                        return gCurrentIndex == targetInsertionIndex;
                    }
                    return false;
                });
            }
            else if (m_ActiveGraphic?.Geometry is MapPoint && sketchVertex.PartIndex == 0 && sketchVertex.PointIndex == 0)
            {
                // In point mode the only vertex is position (0,0), which is the active graphic
                // itself.
                vertexGraphic = m_ActiveGraphic;
            }
            else
            {
                // Regular vertices match when the stored coordinate index equals the point index.
                vertexGraphic = Graphics.FirstOrDefault(g =>
                {
                    if (g.Attributes.ContainsKey(EditToolTypeKey) && g.Attributes[EditToolTypeKey] is int et && et == (int)EditToolType.Vertex &&
                        g.Attributes.ContainsKey(PartIndexKey) && g.Attributes[PartIndexKey] is int gPartIndex &&
                        gPartIndex == sketchVertex.PartIndex &&
                        g.Attributes.ContainsKey(CoordinateIndexKey) && g.Attributes[CoordinateIndexKey] is int gCurrentIndex)
                    {
                        return gCurrentIndex == sketchVertex.PointIndex;
                    }

                    return false;
                });
            }

            return vertexGraphic != null;
        }

        /// <summary>
        /// Returns false when the mode and configuration do not allow vertex editing; otherwise
        /// clears the highlight and the selected vertex.
        /// </summary>
        public bool ClearVertexSelection()
        {
            if (!SketchEditConfiguration.IsVertexEditingAllowed(EditConfiguration, CreationMode, Geometry))
            {
                return false;
            }

            // A null tool with skipSelectedVertex set runs the deselect path of
            // UpdateSelectedToolGraphic, which resets symbols and the stored selection.
            UpdateSelectedToolGraphic(null, true);

            SelectedVertex = null;

            return true;
        }

        /// <summary>
        /// Selects the mid-vertex graphic on segment insertionIndex of the part; insertion index 2
        /// finds the mid-vertex between vertices 2 and 3.
        /// </summary>
        public bool SelectMidVertex(int partIndex, int insertionIndex)
        {
            if (!SketchEditConfiguration.IsDrawnWithVertex(EditConfiguration, CreationMode, Geometry))
            {
                return false;
            }

            SketchVertex sketchVertex =
                SketchVertex.CreateMidVertex(partIndex, insertionIndex);

            Graphic? vertexGraphic = null;
            if (!TryGetVertexGraphic(sketchVertex, out vertexGraphic))
            {
                return false;
            }
            sketchVertex.Point = vertexGraphic?.Geometry as MapPoint;

            // skipSelectedVertex is passed so this method sets SelectedVertex itself, from the
            // index the caller asked for.
            UpdateSelectedToolGraphic(vertexGraphic, true);
            SelectedVertex = sketchVertex;
            return true;
        }

        /// <summary>
        /// Selects an existing vertex by part and point index; returns false when the mode draws
        /// without vertices or no such vertex graphic exists.
        /// </summary>
        public bool SelectVertex(int partIndex, int pointIndex)
        {
            if (!SketchEditConfiguration.IsDrawnWithVertex(EditConfiguration, CreationMode, Geometry))
            {
                return false;
            }

            SketchVertex sketchVertex =
                SketchVertex.CreateVertex(partIndex, pointIndex);

            Graphic? vertexGraphic = null;
            if (!TryGetVertexGraphic(sketchVertex, out vertexGraphic))
            {
                return false;
            }
            sketchVertex.Point = vertexGraphic?.Geometry as MapPoint;

            UpdateSelectedToolGraphic(vertexGraphic, true);
            SelectedVertex = sketchVertex;
            return true;
        }

        #endregion

        #region EditConfiguration

        public SketchEditConfiguration? EditConfiguration
        {
            get { return _editConfiguration; }
        }

        /// <summary>
        /// Moves the PropertyChanged subscription to the new configuration before announcing the
        /// change.
        /// </summary>
        private void SetEditConfiguration(SketchEditConfiguration editConfiguration)
        {
            if (_editConfiguration == editConfiguration)
            {
                return;
            }

            if (_editConfiguration != null)
            {
                _editConfiguration.PropertyChanged -= EditConfiguration_PropertyChanged;
            }

            _editConfiguration = editConfiguration;

            if (_editConfiguration != null)
            {
                _editConfiguration.PropertyChanged += EditConfiguration_PropertyChanged;
            }

            OnPropertyChanged(nameof(EditConfiguration));
        }

        /// <summary>
        /// Rebuilds tools when a property that changes which tools exist is edited during a
        /// session; draw-only sessions ignore configuration changes.
        /// </summary>
        private void EditConfiguration_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (!_drawAndEdit)
            {
                return;
            }

            switch (e.PropertyName)
            {
                // Other configuration properties are read on demand and need no rebuild.
                case nameof(SketchEditConfiguration.AllowRotate):
                case nameof(SketchEditConfiguration.AllowVertexEditing):
                case nameof(SketchEditConfiguration.ResizeMode):
                    Restart(true);
                    RaiseAllCommandChanged();
                    break;
            }
        }

        #endregion

        #endregion

        #region IGeometryEditor Commands

        #region Command : Cancel

        private DelegateCommand? m_Cancel;

        /// <summary>
        /// Commands are created on first access; until then CommandChanged has nothing to notify.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (m_Cancel is null)
                {
                    m_Cancel = new DelegateCommand(OnCancel, CanCancel);
                }
                return m_Cancel;
            }
        }

        /// <summary>
        /// Asks the command to raise CanExecuteChanged so bound controls can refresh.
        /// </summary>
        private void CancelChanged()
        {
            CommandChanged(m_Cancel);
        }

        private bool CanCancel(object? commandParameter)
        {
            return IsActive;
        }

        /// <summary>
        /// Cancels the task; the session's graphics and state are cleared by FinalizeTask.
        /// </summary>
        private void OnCancel(object? commandParameter)
        {
            if (!CanCancel(commandParameter))
            {
                return;
            }

            FinalizeTask(true);
        }

        #endregion
        #region Command : Complete

        private DelegateCommand? m_Complete;

        public ICommand CompleteCommand
        {
            get
            {
                if (m_Complete is null)
                {
                    m_Complete = new DelegateCommand(OnComplete, CanComplete);
                }
                return m_Complete;
            }
        }

        private bool CanComplete(object? commandParameter)
        {
            // Requires an active session and a valid sketch, plus either drawing a new shape or at
            // least one undoable edit; a session started with an existing geometry cannot complete
            // until it is changed.
            return IsActive && IsSketchValid && (_isDrawing || UndoStack.Count > 0);
        }

        private void CompleteChanged()
        {
            CommandChanged(m_Complete);
        }

        /// <summary>
        /// Completes the task with the current geometry and ends the session.
        /// </summary>
        private void OnComplete(object? commandParameter)
        {
            if (!CanComplete(commandParameter))
            {
                return;
            }

            FinalizeTask(false);
        }

        #endregion

        #region Command : Undo

        private DelegateCommand? m_Undo;

        public ICommand UndoCommand
        {
            get
            {
                if (m_Undo is null)
                {
                    m_Undo = new DelegateCommand(OnUndo, CanUndo);
                }
                return m_Undo;
            }
        }

        private void UndoChanged()
        {
            CommandChanged(m_Undo);
        }

        private bool CanUndo(object? commandParameter)
        {
            // Undo is available only while there is an active graphic to restore into.
            return m_ActiveGraphic is not null && UndoStack.Count > 0;
        }

        /// <summary>
        /// Stores a snapshot of the given geometry, rebuilt through a builder of the same type;
        /// null or empty input clears it, and a geometry of any other type leaves the previous
        /// snapshot in place.
        /// </summary>
        private void UpdateOldGeometry(Geometry.Geometry? oldGeometry)
        {
            // Reset old geometry
            if (oldGeometry is null || oldGeometry.IsEmpty)
            {
                m_ClonedGeometry = null;
            }
            else if (oldGeometry is Polygon)
            {
                m_ClonedGeometry =
                    new PolygonBuilder((Polygon)oldGeometry).ToGeometry();
            }
            else if (oldGeometry is Polyline)
            {
                m_ClonedGeometry =
                    new PolylineBuilder((Polyline)oldGeometry).ToGeometry();
            }
            else if (oldGeometry is MapPoint)
            {
                m_ClonedGeometry =
                    new MapPointBuilder((MapPoint)oldGeometry).ToGeometry();
            }
            else if (oldGeometry is Multipoint)
            {
                m_ClonedGeometry =
                    new MultipointBuilder((Multipoint)oldGeometry).ToGeometry();
            }
        }

        private Symbol? GetFeedbackSymbol(Geometry.Geometry? geometry)
        {
            // Envelopes count as filled shapes and single points use the vertex feedback symbol;
            // any other type gets no symbol.
            return geometry?.GeometryType switch
            {
                GeometryType.Envelope or GeometryType.Polygon => Style?.FeedbackFillSymbol,
                GeometryType.Polyline => Style?.FeedbackLineSymbol,
                GeometryType.Point or GeometryType.Multipoint => Style?.FeedbackVertexSymbol,
                _ => null,
            };
        }

        /// <summary>
        /// Pushes the builder's geometry, or the given point when no builder exists, either onto
        /// the feedback graphic during a drag, or onto the active and fill graphics when
        /// committing.
        /// </summary>
        private void UpdateNewGeometry(MapPoint? point = null, bool useFeedbackGraphic = false)
        {
            // Builders take precedence over the point argument, so the point only matters in point
            // sessions.
            var newGeometry = polygonBuilder?.ToGeometry() ??
                              polylineBuilder?.ToGeometry() ??
                              multipointBuilder?.ToGeometry() ??
                              // fall back, this will also be used for updating a MapPoint graphic
                              point as Geometry.Geometry;

            // Feedback mode leaves the active graphic unchanged and draws the in-progress result
            // on a separate graphic that is created on first use.
            if (useFeedbackGraphic)
            {
                if (_feedbackGraphic is null)
                {
                    _feedbackGraphic = new Graphic
                    {
                        Symbol = GetFeedbackSymbol(newGeometry),
                        Geometry = newGeometry
                    };
                }
                else
                {
                    _feedbackGraphic.Geometry = newGeometry;
                }

                // The feedback graphic is added only once, even though this runs on every move of
                // a drag.
                var graphics = Graphics;
                if (graphics != null && !graphics.Contains(_feedbackGraphic))
                {
                    graphics.Add(_feedbackGraphic);
                }
            }
            else
            {
                // Committing removes any feedback graphic, so the in-progress drawing disappears
                // once the result is written.
                var graphics = Graphics;
                if (graphics != null && _feedbackGraphic is not null && graphics.Contains(_feedbackGraphic))
                {
                    graphics.Remove(_feedbackGraphic);
                    _feedbackGraphic = null;
                }

                // Passing a point makes the active graphic the current tool and selects it, which
                // is how a point sketch shows as selected.
                if (point != null)
                {
                    // Hide edit tools
                    m_EditToolGraphic = m_ActiveGraphic;

                    if (m_ActiveGraphic != null)
                    {
                        m_ActiveGraphic.IsSelected = true;
                    }
                }

                if (m_ActiveGraphic != null)
                {
                    // Empty results are stored as null, so an emptied sketch shows nothing; the
                    // fill graphic below receives the geometry unchanged.
                    m_ActiveGraphic.Geometry = newGeometry == null || newGeometry.IsEmpty ? null : newGeometry;
                }

                // Update fill graphic
                if (_fillGraphic != null)
                {
                    _fillGraphic.Geometry = newGeometry;
                }

                // Only the commit path notifies Geometry, because feedback updates do not change
                // the active graphic.
                OnPropertyChanged(nameof(Geometry));
            }
        }

        /// <summary>
        /// Pops the newest edit, moves it to the redo stack and reverses it; the popped action is
        /// stored so UpdateProgress reports the same action instead of deriving one.
        /// </summary>
        private void OnUndo(object? commandParameter)
        {
            if (!CanUndo(commandParameter))
            {
                return;
            }

            GeometryEditStatus status = UndoStack.Pop();
            m_GeometryEditAction = status.GeometryEditAction;
            UndoChanged();

            // Pushing onto redo before reversing keeps the stacks consistent even if the reversal
            // step does nothing.
            RedoStack.Push(status);
            RedoChanged();

            VertexPosition? vertexPosition = status.VertexPosition;
            // Only moved and deleted vertices restore the stored position; other actions keep the
            // current one.
            m_VertexPosition =
                status.GeometryEditAction == GeometryEditAction.MovedVertex ||
                status.GeometryEditAction == GeometryEditAction.DeletedVertex
                    ? vertexPosition
                    : m_VertexPosition;
            _selectedVertexPosition = m_VertexPosition;

            switch (status.GeometryEditAction)
            {
                case GeometryEditAction.AddedVertex:
                    if (vertexPosition != null)
                    {
                        // Undoing an addition removes that vertex and selects the one before it;
                        // an addition at (0,3) removes index 3 and selects (0,2).
                        _selectedVertexPosition = new VertexPosition(vertexPosition.PartIndex, vertexPosition.CoordinateIndex - 1);
                        RemoveVertex(vertexPosition);
                    }

                    break;
                case GeometryEditAction.MovedVertex:
                    if (vertexPosition != null)
                    {
                        MoveVertex(vertexPosition, status.OldVertex);
                    }

                    break;
                case GeometryEditAction.DeletedVertex:
                    if (vertexPosition != null)
                    {
                        // Undoing a deletion puts the old vertex back at its index and selects it.
                        _selectedVertexPosition = new VertexPosition(vertexPosition.PartIndex, vertexPosition.CoordinateIndex);
                        InsertVertex(vertexPosition, status.OldVertex);
                    }

                    break;
                case GeometryEditAction.RotatedGeometry:
                case GeometryEditAction.ScaledGeometry:
                case GeometryEditAction.MovedGeometry:
                case GeometryEditAction.ReplacedGeometry:
                case GeometryEditAction.ClearedGeometry:
                    // Whole-geometry actions restore the snapshot taken before the edit.
                    ReplaceGeometryInternal(status.OldGeometry);
                    break;
            }

            // Passing true raises GeometryChanged without pushing onto the stacks again or
            // clearing redo.
            UpdateProgress(true);
            // A plain Restart rebuilds tools only when IsRedrawRequired holds.
            Restart();

            DeleteVertexChanged();
            CompleteChanged();
        }

        #endregion

        #region Command : Redo

        private DelegateCommand? m_Redo;

        public ICommand RedoCommand
        {
            get
            {
                if (m_Redo is null)
                {
                    m_Redo = new DelegateCommand(OnRedo, CanRedo);
                }
                return m_Redo;
            }
        }

        private void RedoChanged()
        {
            CommandChanged(m_Redo);
        }

        private bool CanRedo(object? commandParameter)
        {
            return m_ActiveGraphic is not null && RedoStack.Count > 0;
        }

        /// <summary>
        /// Mirror of OnUndo: pops the redo stack, pushes it back onto undo, and reapplies the edit
        /// from the recorded new values.
        /// </summary>
        private void OnRedo(object? commandParameter)
        {
            if (!CanRedo(commandParameter))
            {
                return;
            }

            GeometryEditStatus status = RedoStack.Pop();
            m_GeometryEditAction = status.GeometryEditAction;
            RedoChanged();

            UndoStack.Push(status);
            UndoChanged();

            CompleteChanged();

            VertexPosition? vertexPosition = status.VertexPosition;
            // Added and moved vertices restore the stored position for the redone edit.
            m_VertexPosition =
                status.GeometryEditAction == GeometryEditAction.AddedVertex || status.GeometryEditAction == GeometryEditAction.MovedVertex
                    ? vertexPosition
                    : m_VertexPosition;
            _selectedVertexPosition = m_VertexPosition;

            switch (status.GeometryEditAction)
            {
                case GeometryEditAction.AddedVertex:
                    if (vertexPosition != null)
                    {
                        // Redoing an addition inserts the recorded new vertex and selects it.
                        _selectedVertexPosition = new VertexPosition(vertexPosition.PartIndex, vertexPosition.CoordinateIndex);
                        InsertVertex(vertexPosition, status.NewVertex);
                    }

                    break;
                case GeometryEditAction.MovedVertex:
                    if (vertexPosition != null)
                    {
                        MoveVertex(vertexPosition, status.NewVertex);
                    }

                    break;
                case GeometryEditAction.DeletedVertex:
                    if (vertexPosition != null)
                    {
                        // Redoing a deletion removes the vertex again and selects the one before
                        // it.
                        _selectedVertexPosition = new VertexPosition(vertexPosition.PartIndex, vertexPosition.CoordinateIndex - 1);
                        RemoveVertex(vertexPosition);
                    }

                    break;
                case GeometryEditAction.RotatedGeometry:
                case GeometryEditAction.ScaledGeometry:
                case GeometryEditAction.MovedGeometry:
                case GeometryEditAction.ReplacedGeometry:
                case GeometryEditAction.ClearedGeometry:
                    // Whole-geometry actions reapply the geometry recorded after the edit.
                    ReplaceGeometryInternal(status.NewGeometry);
                    break;
            }

            UpdateProgress(true);
            Restart();
            
            DeleteVertexChanged();
            CompleteChanged();
        }

        #endregion

        #region Command : DeleteVertex

        private DelegateCommand? m_DeleteVertex;

        public ICommand DeleteCommand
        {
            get
            {
                if (m_DeleteVertex is null)
                {
                    m_DeleteVertex = new DelegateCommand(OnDeleteVertex, CanDeleteVertex);
                }
                return m_DeleteVertex;
            }
        }

        private void DeleteVertexChanged()
        {
            CommandChanged(m_DeleteVertex);
        }

        /// <summary>
        /// Delete is possible whenever the selected vertex graphic could be updated.
        /// </summary>
        private bool CanDeleteVertex(object? commandParameter)
        {
            return CanUpdateVertex(m_SelectedVertexGraphic);
        }

        private bool CanUpdateVertex([NotNullWhen(true)] Graphic? vertexGraphic)
        {
            // Requires an active graphic and a mode drawn with vertices; point mode needs no
            // vertex graphic, otherwise the graphic must resolve to a vertex position.
            return m_ActiveGraphic is not null &&
                   SketchEditConfiguration.IsDrawnWithVertex(EditConfiguration, CreationMode, Geometry) &&
                   (CreationMode == SketchCreationMode.Point || TryGetVertexPosition(vertexGraphic, out _));
        }

        /// <summary>
        /// Ignores the command parameter and acts on the selected vertex; RemoveSelectedVertex
        /// checks CanUpdateVertex again.
        /// </summary>
        private void OnDeleteVertex(object? commandParameter)
        {
            RemoveSelectedVertex();
        }

        /// <summary>
        /// Removes the vertex behind the graphic, records the deletion and rebuilds tools; in point
        /// mode the whole geometry is cleared instead.
        /// </summary>
        private void DeleteVertex(Graphic vertexGraphic)
        {
            if (CreationMode == SketchCreationMode.Point)
            {
                // Goes through ReplaceGeometry, which returns without clearing when the session is
                // draw-only.
                ReplaceGeometry(null);
                return;
            }

            // The snapshot is taken before removal so the status holds the geometry before the
            // deletion.
            UpdateOldGeometry(m_ActiveGraphic?.Geometry);

            m_EditToolType = EditToolType.Vertex;
            m_OldVertex = vertexGraphic.Geometry as MapPoint;
            // Passing a null position makes UpdateVertexPosition remove the vertex from the
            // builder and return its position.
            m_VertexPosition = UpdateVertexPosition(vertexGraphic, null);

            if (m_VertexPosition != null)
            {
                // The previous vertex becomes the selection target; deleting (0,0) targets (0,-1),
                // which AddVertices maps to index 0.
                _selectedVertexPosition = new VertexPosition(m_VertexPosition.PartIndex, m_VertexPosition.CoordinateIndex - 1);
            }

            UpdateNewGeometry();
            // Cleared after the update so GetGeometryEditAction sees a Vertex tool with no new
            // vertex and records DeletedVertex.
            m_NewVertex = null;

            UpdateProgress();
            Restart();

            CompleteChanged();
            DeleteVertexChanged();
        }

        #endregion

        #region Command : AddVertex

        private DelegateCommand? m_AddVertex;

        public ICommand AddCommand
        {
            get
            {
                if (m_AddVertex is null)
                {
                    m_AddVertex = new DelegateCommand(OnAddVertex, CanAddVertex);
                }
                return m_AddVertex;
            }
        }

        private void AddVertexChanged()
        {
            CommandChanged(m_AddVertex);
        }

        /// <summary>
        /// Only a MapPoint parameter can be added; anything else makes the command unavailable.
        /// </summary>
        private bool CanAddVertex(object? commandParameter)
        {
            return CanAddPoint(commandParameter as MapPoint);
        }

        /// <summary>
        /// A point can be added in point mode, or when a part collection or multipoint builder
        /// exists to receive it.
        /// </summary>
        private bool CanAddPoint([NotNullWhen(true)] MapPoint? mapPoint)
        {
            return mapPoint is not null &&
                   m_ActiveGraphic is not null &&
                   SketchEditConfiguration.IsDrawnWithVertex(EditConfiguration, CreationMode, Geometry) &&
                   (CreationMode == SketchCreationMode.Point ||
                   PartCollection is not null ||
                   multipointBuilder is not null);
        }

        /// <summary>
        /// Unlike the public InsertVertexAfterSelectedVertex, the command does not require a
        /// selected vertex; without one the point goes to the end of the last part.
        /// </summary>
        private void OnAddVertex(object? commandParameter)
        {
            if (commandParameter is MapPoint mapPoint)
            {
                InsertVertexAfterSelectedVertex(mapPoint, false);
            }
        }

        /// <summary>
        /// Adds or places a vertex at a map location: it sets up the spatial reference on first
        /// use, projects the point, and then either replaces the point or inserts into the builder.
        /// </summary>
        private void AddPoint(MapPoint mapPoint)
        {
            // Initialization
            if (SpatialReference is null)
            {
                // The first point defines the spatial reference when neither the view nor the
                // geometry has one, and any empty builder is recreated with it.
                _spatialReference = mapPoint.SpatialReference;

                if (polygonBuilder != null)
                {
                    polygonBuilder = new PolygonBuilder(_spatialReference);
                }
                else if (polylineBuilder != null)
                {
                    polylineBuilder = new PolylineBuilder(_spatialReference);
                }
                else if (multipointBuilder != null)
                {
                    multipointBuilder = new MultipointBuilder(_spatialReference);
                }
            }

            // Re-project mapPoint if needed (this is possible for polygons)
            if (mapPoint.SpatialReference != null && SpatialReference is not null &&
                !SpatialReference.IsEqual(mapPoint.SpatialReference))
            {
                // If projection does not yield a MapPoint, the point is used as given.
                if (GeometryEngine.Project(mapPoint, SpatialReference) is MapPoint projMapPoint)
                {
                    mapPoint = projMapPoint;
                }
            }
            
            // Edit point
            if (CreationMode == SketchCreationMode.Point)
            {
                // Point mode snapshots the old point, replaces it and selects the active graphic,
                // which also sets SelectedVertex to (0,0).
                UpdateOldGeometry(m_ActiveGraphic?.Geometry);
                UpdateNewGeometry(mapPoint, false);
                UpdateSelectedToolGraphic(m_ActiveGraphic, false);

                // In draw-only mode one tap completes a point sketch.
                if (!_drawAndEdit)
                {
                    FinalizeTask(false);
                }
            }
            // Add a new coordinate
            else
            {
                // Default add point is after the last part and last index
                // This is overridden when the user selects a coordinate or edge
                var partIndex = 0;
                // Without a selection the point goes after the last vertex of the last part; e.g.
                // one part of 4 points gives (0,4), an append.
                var coordinateIndex = 0;

                if (PartCollection != null)
                {
                    partIndex = PartCollection.Count > 0 ? PartCollection.Count - 1 : 0;
                    coordinateIndex = PartCollection.Count > partIndex
                        ? PartCollection[partIndex].PointCount
                        : 0;
                }
                else if (multipointBuilder != null)
                {
                    // Multipoints have no parts, so only the coordinate index, the point count, is
                    // used.
                    coordinateIndex = multipointBuilder.Points.Count;
                }

                // A selected vertex redirects the insertion to just after it; a selection at (0,1)
                // gives (0,2).
                if (m_SelectedVertexGraphic is not null)
                {
                    partIndex = (int)m_SelectedVertexGraphic.Attributes[PartIndexKey]!;
                    coordinateIndex = (int)m_SelectedVertexGraphic.Attributes[CoordinateIndexKey]! + 1;
                }

                m_VertexPosition = new VertexPosition(partIndex, coordinateIndex);
                // The new vertex becomes the selection target, so tools rebuilt after this add
                // select it.
                _selectedVertexPosition = m_VertexPosition;

                AddVertexToPartCollection(mapPoint, m_VertexPosition);
            }

            // Records the add, then rebuilds tools only if the configuration needs them, since
            // false is passed to Restart.
            UpdateProgress();
            Restart(false);

            CompleteChanged();
            DeleteVertexChanged();
        }

        #endregion

        /// <summary>
        /// Commands that were never created have no listeners, so null is skipped.
        /// </summary>
        private static void CommandChanged(DelegateCommand? command)
        {
            if (command != null)
            {
                command.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Used after changes that can affect any command's availability, such as starting,
        /// finishing or replacing.
        /// </summary>
        private void RaiseAllCommandChanged()
        {
            CancelChanged();
            CompleteChanged();
            UndoChanged();
            RedoChanged();
            DeleteVertexChanged();
            AddVertexChanged();
        }

        #endregion

        #region IGeometryEditor Methods

        /// <summary>
        /// Replaces the whole sketch geometry as one undoable step; returns false for draw-only
        /// sessions, with no active graphic, or when the geometry type does not match the builder.
        /// </summary>
        public bool ReplaceGeometry(Geometry.Geometry? geometry)
        {
            if (!_drawAndEdit || m_ActiveGraphic is null)
            {
                return false;
            }

            // Curved geometries are rejected with an exception rather than a false return.
            if (geometry != null && geometry.HasCurves)
            {
                throw new ArgumentException("SketchEditor does not support geometries that have curves.", nameof(geometry));
            }

            if (geometry?.SpatialReference != null && SpatialReference != null &&
                !SpatialReference.IsEqual(geometry.SpatialReference))
            {
                // A geometry in another spatial reference is projected into the sketch's own
                // before replacing.
                geometry = GeometryEngine.Project(geometry, SpatialReference);
            }

            if (!ReplaceGeometryInternal(geometry))
            {
                return false;
            }

            // Records the replacement and rebuilds tools for the new shape.
            UpdateProgress();
            Restart(true);

            RaiseAllCommandChanged();
            return true;
        }

        /// <summary>
        /// Empties the sketch as one undoable step; unlike ReplaceGeometry it does not check for
        /// draw-only sessions.
        /// </summary>
        public void ClearGeometry()
        {
            ReplaceGeometryInternal(null);

            UpdateProgress();
            Restart(true);

            RaiseAllCommandChanged();
        }

        #region StartAsync methods

        public Task<Geometry.Geometry> StartAsync(SketchCreationMode creationMode, bool drawAndEdit = true)
        {
            SetCreationMode(creationMode);
            // The default configuration depends on the mode; the third argument tells it whether
            // the session is draw-only.
            SetEditConfiguration(SketchEditConfiguration.GetDefault(creationMode, null, !drawAndEdit));
            return StartInternal(drawAndEdit);
        }

        public Task<Geometry.Geometry> StartAsync(
            SketchCreationMode creationMode,
            SketchEditConfiguration editConfiguration)
        {
            if (editConfiguration is null)
            {
                throw new ArgumentNullException(nameof(editConfiguration));
            }

            _drawAndEdit = true; // Call this first to ensure event handlers register properly for Vertex and Resize edit
            SetCreationMode(creationMode);
            SetEditConfiguration(editConfiguration);

            return StartInternal(true);
        }

        /// <summary>
        /// Edits an existing geometry; the creation mode is derived from the geometry's type.
        /// </summary>
        public Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry)
        {
            ValidateStartGeometry(geometry);

            SetCreationMode(SketchEditConfiguration.GetDefaultCreationMode(geometry));
            SetEditConfiguration(SketchEditConfiguration.GetDefault(CreationMode, geometry));

            return StartInternal(geometry);
        }

        /// <summary>
        /// Edits an existing geometry with an explicit creation mode and that mode's default
        /// configuration.
        /// </summary>
        public Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry, SketchCreationMode creationMode)
        {
            ValidateStartGeometry(geometry);

            SetCreationMode(creationMode);
            SetEditConfiguration(SketchEditConfiguration.GetDefault(creationMode, geometry));

            return StartInternal(geometry);
        }

        /// <summary>
        /// Edits an existing geometry with a caller-supplied configuration, which must not be null.
        /// </summary>
        public Task<Geometry.Geometry> StartAsync(
            Geometry.Geometry geometry,
            SketchCreationMode creationMode,
            SketchEditConfiguration editConfiguration)
        {
            ValidateStartGeometry(geometry);

            if (editConfiguration is null)
            {
                throw new ArgumentNullException(nameof(editConfiguration));
            }

            SetCreationMode(creationMode);
            SetEditConfiguration(editConfiguration);

            return StartInternal(geometry);
        }

        /// <summary>
        /// Checks run before any session state changes: null throws, and so does a spatial
        /// reference that differs from the map view's; if either reference is null the check
        /// passes.
        /// </summary>
        private void ValidateStartGeometry(Geometry.Geometry geometry)
        {
            if (geometry is null)
            {
                throw new ArgumentNullException(nameof(geometry));
            }

            if (MapView?.SpatialReference is not null && geometry.SpatialReference is not null &&
                !MapView.SpatialReference.IsEqual(geometry.SpatialReference))
            {
                throw new ArgumentException("Spatial reference of geometry must match MapView spatial reference");
            }
        }

        #endregion

        /// <summary>
        /// Public insertion requires a selected vertex; the command variant does not.
        /// </summary>
        public bool InsertVertexAfterSelectedVertex(MapPoint location)
        {
            if (location is null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            return InsertVertexAfterSelectedVertex(location, true);
        }

        /// <summary>
        /// Adds the point only when the sketch can take it; in point mode this replaces the point.
        /// </summary>
        private bool InsertVertexAfterSelectedVertex(MapPoint location, bool requireVertexSelection)
        {
            // Insert vertex if editing geometry with vertices
            if (requireVertexSelection && !CanUpdateVertex(m_SelectedVertexGraphic))
            {
                return false;
            }

            if (!CanAddPoint(location))
            {
                return false;
            }

            AddPoint(location);

            return true;
        }

        /// <summary>
        /// Moves the selected vertex to a location as one undoable edit; returns false when no
        /// selected vertex can be updated.
        /// </summary>
        public bool MoveSelectedVertex(MapPoint location)
        {
            if (location is null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            // If editing geometry with vertices
            if (!CanUpdateVertex(m_SelectedVertexGraphic))
            {
                return false;
            }

            // move vertex
            MoveVertex(m_SelectedVertexGraphic, location);

            return true;
        }

        /// <summary>
        /// Moves the vertex behind a graphic directly, without feedback, and records the move;
        /// point mode replaces the whole point through ReplaceGeometry.
        /// </summary>
        private void MoveVertex(Graphic graphic, MapPoint location)
        {
            if (CreationMode == SketchCreationMode.Point)
            {
                ReplaceGeometry(location);
                return;
            }

            // The snapshot is taken before the move so undo has the previous shape.
            UpdateOldGeometry(m_ActiveGraphic?.Geometry);

            m_EditToolType = EditToolType.Vertex;
            m_EditToolGraphic = graphic;
            m_OldVertex = graphic.Geometry as MapPoint;

            // Passing false commits straight to the active graphic instead of the feedback
            // graphic.
            HandleUpdateVertex(location, false);

            UpdateProgress();
            Restart(true);
        }

        public bool RemoveSelectedVertex()
        {
            // If editing geometry with vertices
            if (!CanUpdateVertex(m_SelectedVertexGraphic))
            {
                return false;
            }

            DeleteVertex(m_SelectedVertexGraphic);

            return true;
        }

        /// <summary>
        /// Completes the task with the active graphic's current geometry, which may be null,
        /// without checking validity.
        /// </summary>
        public void Stop()
        {
            FinalizeTask(false);
        }

        #endregion

        #endregion

        #region Private methods

        #region Start helper methods

        /// <summary>
        /// Starts drawing a new geometry: InitializeTask ends any previous session, then an empty
        /// active graphic and the builder for the mode are created.
        /// </summary>
        private Task<Geometry.Geometry> StartInternal(bool drawAndEdit)
        {
            _isDrawing = true;
            // Set before InitializeTask, which reads these flags only indirectly through later
            // handlers.
            _drawAndEdit = drawAndEdit;

            InitializeTask();

            switch (CreationMode)
            {
                case SketchCreationMode.Point:
                    // Point sessions use no builder; the point is stored on the active graphic.
                    m_ActiveGraphic = AddGraphic(GeometryType.Point);
                    AddVertexChanged();
                    break;
                case SketchCreationMode.Polyline or SketchCreationMode.Polygon:
                    if (CreationMode == SketchCreationMode.Polygon)
                    {
                        m_ActiveGraphic = AddGraphic(GeometryType.Polygon);
                        polygonBuilder = new PolygonBuilder(SpatialReference!);
                    }
                    else
                    {
                        m_ActiveGraphic = AddGraphic(GeometryType.Polyline);
                        polylineBuilder = new PolylineBuilder(SpatialReference!);
                    }

                    // Default add point is after the last part and last index
                    // This is overridden when the user selects a coordinate or edge                
                    int partIndex = PartCollection.Count > 0 ? PartCollection.Count - 1 : 0;
                    // The builder was just created empty, so this yields (0,0).
                    int coordinateIndex = PartCollection.Count > partIndex ? PartCollection[partIndex].PointCount : 0;

                    m_VertexPosition = new VertexPosition(partIndex, coordinateIndex);

                    AddVertexChanged();
                    break;
                // Freehand modes set no vertex position here; each stroke sets one as it appends
                // points.
                case SketchCreationMode.FreehandLine or SketchCreationMode.FreehandPolygon:
                    if (CreationMode == SketchCreationMode.FreehandPolygon)
                    {
                        polygonBuilder = new PolygonBuilder(SpatialReference!);
                        m_ActiveGraphic = AddGraphic(GeometryType.Polygon);
                    }
                    else
                    {
                        polylineBuilder = new PolylineBuilder(SpatialReference!);
                        m_ActiveGraphic = AddGraphic(GeometryType.Polyline);
                    }

                    break;
                // Drag-drawn shapes use a template that pointer moves rescale into the polygon
                // builder.
                case SketchCreationMode.Arrow or SketchCreationMode.Circle or SketchCreationMode.Ellipse or SketchCreationMode.Rectangle or SketchCreationMode.Triangle:
                    switch (CreationMode)
                    {
                        case SketchCreationMode.Arrow:
                            drawGeometryShape = DrawGeometryShape.Arrow();
                            break;
                        case SketchCreationMode.Circle:
                            drawGeometryShape = DrawGeometryShape.Circle();
                            break;
                        case SketchCreationMode.Ellipse:
                            drawGeometryShape = DrawGeometryShape.Ellipse();
                            break;
                        case SketchCreationMode.Rectangle:
                            drawGeometryShape = DrawGeometryShape.Rectangle();
                            break;
                        case SketchCreationMode.Triangle:
                            drawGeometryShape = DrawGeometryShape.Triangle();
                            break;
                    }

                    polygonBuilder = new PolygonBuilder(SpatialReference!);
                    m_ActiveGraphic = AddGraphic(GeometryType.Polygon);

                    break;
                case SketchCreationMode.Multipoint:
                    m_ActiveGraphic = AddGraphic(GeometryType.Multipoint);

                    multipointBuilder = new MultipointBuilder(SpatialReference!);

                    // Default add point is after the last part and last index
                    // This is overridden when the user selects a coordinate or edge                
                    m_VertexPosition = new VertexPosition(0, 0);

                    // Lets bound Add controls see that points can now be added.
                    AddVertexChanged();
                    break;
            }

            // InitializeTask created the TaskCompletionSource just above.
            return m_EditTask!.Task;
        }

        /// <summary>
        /// Starts editing an existing geometry: it validates the input, then copies the geometry
        /// into a builder and shows the edit tools.
        /// </summary>
        private Task<Geometry.Geometry> StartInternal(Geometry.Geometry geometry)
        {
            _isDrawing = false;
            // Editing an existing geometry never counts as drawing and always allows editing.
            _drawAndEdit = true;

            // Validate input
            if (geometry is null)
            {
                throw new ArgumentNullException(nameof(geometry));
            }

            if (geometry.HasCurves)
            {
                throw new ArgumentException("SketchEditor does not support geometries that have curves.", nameof(geometry));
            }

            // Envelopes and geometries of unknown type cannot be edited.
            switch (geometry.GeometryType)
            {
                case GeometryType.Unknown:
                case GeometryType.Envelope:
                    throw new NotSupportedException(Properties.Resources.GetString(Properties.ResourceKeys.Generic_GeometryTypeNotSupported));
            }

            // The configuration must allow editing this geometry in this mode, or the start fails.
            if (EditConfiguration is null || !EditConfiguration.IsEditAllowed(CreationMode, geometry))
            {
                throw new InvalidOperationException(Properties.Resources.GetString(Properties.ResourceKeys.Editor_InvalidOperationNoEditingAllowed));
            }

            // Reached only after every check, so a failed start leaves the previous session
            // running.
            InitializeTask();

            // Drawing a new geometry
            m_ActiveGraphic = AddGraphic(geometry.GeometryType);

            if (geometry is Polygon polygon)
            {
                polygonBuilder = new PolygonBuilder(polygon);
            }
            else if (geometry is Polyline polyline)
            {
                polylineBuilder = new PolylineBuilder(polyline);
            }
            else if (geometry is Multipoint multipoint)
            {
                multipointBuilder = new MultipointBuilder(multipoint);
            }
            else if (geometry is MapPoint point)
            {
                // A point is written straight onto the active graphic and selected.
                UpdateNewGeometry(point);
            }

            // Hide  edit tools
            if (PartCollection != null || multipointBuilder != null)
            {
                // Builder-based geometries need their tool graphics drawn immediately.
                Restart(true);
            }

            RaiseAllCommandChanged();

            return m_EditTask!.Task;
        }

        /// <summary>
        /// Cancels any running session, hooks the map view events and creates a fresh task.
        /// </summary>
        private void InitializeTask()
        {
            // Cancel previous edit task
            FinalizeTask(true, EditConfiguration);
            
            // FinalizeTask unhooked the handlers first, so each handler is attached once.
            HookMapViewEvents();

            m_EditTask = new TaskCompletionSource<Geometry.Geometry>();
            CancelChanged();
        }

        /// <summary>
        /// Adds a vertex where a drag ended, for modes drawn with vertices.
        /// </summary>
        private void MapView_DragCompleted(object? sender, IGeoViewInputEventArgs e)
        {
            if (SketchEditConfiguration.IsDrawnWithVertex(EditConfiguration, CreationMode, Geometry))
            {
                var vertex = MapView?.ScreenToLocation(e.Position.X, e.Position.Y);
                if (vertex is not null)
                    AddPoint(vertex);
            }
        }

        /// <summary>
        /// Drops references to tool graphics only; removing them from the collection is done by
        /// Reset.
        /// </summary>
        private void ClearToolGraphics()
        {
            m_EditToolGraphic = null;
            m_SelectedVertexGraphic = null;

            _rotateGraphic = null;
            _transformGraphic = null;

            _feedbackGraphic = null;
        }

        /// <summary>
        /// Returns session fields to their idle values; creation mode, edit configuration and the
        /// drawing flags are left as they are.
        /// </summary>
        private void ClearSessionVariables()
        {
            // Clears only the private list; overlay graphics were already removed by Reset.
            _graphics.Clear();

            _selectedVertex = null;
            _previousSelectedVertex = null;

            ClearToolGraphics();

            // Dropping the task makes IsActive false from here on.
            m_EditTask = null;

            isTappedHandled = false;

            m_EditToolType = EditToolType.Default;
            _selectedVertexPosition = null;

            m_ActiveGraphic = null;
            _fillGraphic = null;

            polygonBuilder = null;
            polylineBuilder = null;
            multipointBuilder = null;
            previousStateGeometry = null;
            m_ClonedGeometry = null;

            m_StartPosition = null;

            m_GeometryEditAction = null;
            m_NewVertex = null;
            m_OldVertex = null;
            m_VertexPosition = null;

            m_UndoStack = null;
            m_RedoStack = null;

            // Goes through the property setter, which only clears the backing flag.
            DisableNavigationOnPointerMove = false;
            currentPointerID = int.MinValue;

            drawGeometryShape = null;
        }

        /// <summary>
        /// Ends the session: unhooks events, clears graphics, completes or cancels the task, then
        /// resets all session fields.
        /// </summary>
        private void FinalizeTask(bool isCanceled, SketchEditConfiguration? editConfiguration = null)
        {
            UnhookMapViewEvents();

            // Reset clears the graphics and the builder, but the task result below is read from
            // the active graphic, which keeps its geometry until ClearSessionVariables.
            Reset();

            if (m_EditTask != null)
            {
                // Written straight to the field; InitializeTask passes the current configuration
                // so it survives the restart, while other callers pass null.
                _editConfiguration = editConfiguration;

                if (!isCanceled)
                {
                    // Completion hands over the active graphic's geometry, which may be null.
                    m_EditTask.TrySetResult(Geometry!);
                }
                else
                {
                    m_EditTask.TrySetCanceled();
                }
            }

            // Cleared after the task result is set, so awaiting code sees the result of this
            // session.
            ClearSessionVariables();

            RaiseAllCommandChanged();
        }

        /// <summary>
        /// Removes every handler that HookMapViewEvents adds, using the same touch-event condition.
        /// </summary>
        private void UnhookMapViewEvents()
        {
            if (MapView != null)
            {
                MapView.GeoViewDoubleTapped -= MapView_GeoViewDoubleTapped;
                MapView.GeoViewTapped -= MapView_GeoViewTapped;
                MapView.MapViewPointerMoving -= MapView_MapViewPointerMoving;
                MapView.DragCompleted -= MapView_DragCompleted;
                MapView.MapViewPointerReleased -= MapView_MapViewPointerReleased;

                // Add a singular and multi-touch move event to enable some multi-touch scenarios
                if (MapView is IMapViewWPF wpfview && UseTouchMoveEvents(wpfview))
                {
                    wpfview.TouchMove -= MapView_TouchMove;
                }
            }
        }

        /// <summary>
        /// Adds tap, double-tap, move, drag-completed and release handlers, plus the touch-move
        /// handler where UseTouchMoveEvents allows it.
        /// </summary>
        private void HookMapViewEvents()
        {
            if (MapView != null)
            {
                MapView.GeoViewDoubleTapped += MapView_GeoViewDoubleTapped;
                MapView.GeoViewTapped += MapView_GeoViewTapped;
                MapView.MapViewPointerMoving += MapView_MapViewPointerMoving;
                MapView.DragCompleted += MapView_DragCompleted;
                MapView.MapViewPointerReleased += MapView_MapViewPointerReleased;

                // Add a singular and multi-touch move event to enable some multi-touch scenarios
                if (MapView is IMapViewWPF wpfview && UseTouchMoveEvents(wpfview))
                {
                    wpfview.TouchMove += MapView_TouchMove;
                }
            }
        }
        #endregion

        /// <summary>
        /// Used by undo and redo to put a vertex back at a recorded position; the index may equal
        /// the point count, meaning append, e.g. in a part of 3 points index 3 is allowed and 4 is
        /// not.
        /// </summary>
        private void InsertVertex(VertexPosition vertexPosition, MapPoint mapPoint)
        {
            // Comparisons against a null builder evaluate to false, so each bound check only
            // applies to the builder that exists.
            if (vertexPosition is null || mapPoint is null ||
                PartCollection?.Count <= vertexPosition.PartIndex ||
                PartCollection?[vertexPosition.PartIndex]?.PointCount < vertexPosition.CoordinateIndex ||
                multipointBuilder?.Points?.Count < vertexPosition.CoordinateIndex)
            {
                return;
            }

            // Sets up the edit record that UpdateProgress reads.
            m_EditToolType = EditToolType.Vertex;
            m_OldVertex = null;
            m_NewVertex = mapPoint;

            if (PartCollection is not null)
            {
                PartCollection[vertexPosition.PartIndex].InsertPoint(vertexPosition.CoordinateIndex, mapPoint);
            }
            else if (multipointBuilder?.Points is not null)
            {
                multipointBuilder.Points.Insert(vertexPosition.CoordinateIndex, mapPoint);
            }

            UpdateNewGeometry();
        }

        /// <summary>
        /// Used by undo and redo to set a vertex to a recorded point; the index must already exist.
        /// </summary>
        private void MoveVertex(VertexPosition vertexPosition, MapPoint mapPoint)
        {
            if (vertexPosition is null || mapPoint is null ||
                PartCollection?.Count <= vertexPosition.PartIndex ||
                PartCollection?[vertexPosition.PartIndex]?.PointCount <= vertexPosition.CoordinateIndex ||
                multipointBuilder?.Points?.Count <= vertexPosition.CoordinateIndex)
            {
                return;
            }

            // The current point is kept as the old vertex before it is overwritten.
            if (PartCollection is not null)
            {
                m_OldVertex = PartCollection[vertexPosition.PartIndex].GetPoint(vertexPosition.CoordinateIndex);
            }
            else if (multipointBuilder?.Points is not null)
            {
                m_OldVertex = multipointBuilder.Points[vertexPosition.CoordinateIndex];
            }
            m_EditToolType = EditToolType.Vertex;
            m_NewVertex = mapPoint;

            if (PartCollection is not null)
            {
                PartCollection[vertexPosition.PartIndex].SetPoint(vertexPosition.CoordinateIndex, mapPoint);
            }
            else if (multipointBuilder?.Points is not null)
            {
                multipointBuilder.Points[vertexPosition.CoordinateIndex] = mapPoint;
            }

            UpdateNewGeometry();
        }

        /// <summary>
        /// Used by undo and redo to remove a vertex at a recorded position, keeping the removed
        /// point as the old vertex.
        /// </summary>
        private void RemoveVertex(VertexPosition vertexPosition)
        {
            if (vertexPosition is null ||
                PartCollection?.Count <= vertexPosition.PartIndex ||
                PartCollection?[vertexPosition.PartIndex]?.PointCount <= vertexPosition.CoordinateIndex ||
                multipointBuilder?.Points?.Count <= vertexPosition.CoordinateIndex)
            {
                return;
            }

            if (PartCollection is not null)
            {
                m_OldVertex = PartCollection[vertexPosition.PartIndex].GetPoint(vertexPosition.CoordinateIndex);
            }
            else if (multipointBuilder?.Points is not null)
            {
                m_OldVertex = multipointBuilder.Points[vertexPosition.CoordinateIndex];
            }
            m_EditToolType = EditToolType.Vertex;
            m_NewVertex = null;

            if (PartCollection is not null)
            {
                PartCollection[vertexPosition.PartIndex].RemovePoint(vertexPosition.CoordinateIndex);
            }
            else if (multipointBuilder?.Points is not null)
            {
                multipointBuilder.Points.RemoveAt(vertexPosition.CoordinateIndex);
            }

            UpdateNewGeometry();
        }

        /// <summary>
        /// Moves the dragged vertex or mid-vertex tool and the matching builder point to a
        /// location, showing the result as feedback during drags or committing it directly.
        /// </summary>
        private void HandleUpdateVertex(MapPoint mapPoint, bool useFeedbackSymbol)
        {
            // Compensate for wrap around
            if (frameOffset != 0)
            {
                // The wrap-around offset puts the point back in the tool's own frame.
                mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
            }

            // Update
            if (m_EditToolGraphic is not null)
            {
                // The tool graphic follows the pointer so the handle stays under the finger or
                // cursor.
                m_EditToolGraphic.Geometry = mapPoint;
                // UpdateVertexPosition also inserts the vertex on the first move of a mid-vertex
                // drag.
                m_VertexPosition = UpdateVertexPosition(m_EditToolGraphic, mapPoint);
            }

            m_NewVertex = mapPoint;

            if (m_EditToolGraphic is not null)
            {
                _selectedVertexPosition = m_VertexPosition;
            }

            // The point is passed as the point-session fallback; builder sessions ignore it.
            UpdateNewGeometry(mapPoint, useFeedbackSymbol);

            CompleteChanged();
            DeleteVertexChanged();
        }

        /// <summary>
        /// Moves the whole sketch by the pointer's movement since the previous event; e.g. previous
        /// (10,10) and current (13,8) offset every vertex by (3,-2), and (13,8) becomes the new
        /// reference.
        /// </summary>
        private void HandleMoveGeometry(MapPoint mapPoint)
        {
            // Only a Geometry tool drag moves the sketch, and only when moving is allowed.
            if (EditConfiguration is null || !EditConfiguration.AllowMove ||
                m_EditToolType != EditToolType.Geometry)
            {
                return;
            }

            // Compensate for wrap around
            if (frameOffset != 0)
            {
                mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
            }

            if (m_StartPosition is null)
            {
                return;
            }

            var moveDeltaX = mapPoint.X - m_StartPosition.X;
            var moveDeltaY = mapPoint.Y - m_StartPosition.Y;
            m_StartPosition = mapPoint;

            if (polygonBuilder is not null)
            {
                polygonBuilder = Transform.Offset(polygonBuilder, moveDeltaX, moveDeltaY);
            }
            else if (polylineBuilder is not null)
            {
                polylineBuilder = Transform.Offset(polylineBuilder, moveDeltaX, moveDeltaY);
            }
            else if (multipointBuilder is not null)
            {
                multipointBuilder = Transform.Offset(multipointBuilder, moveDeltaX, moveDeltaY);
            }

            // The result goes to the feedback graphic until release commits it.
            UpdateNewGeometry(mapPoint, true);
        }

        /// <summary>
        /// Scales the snapshot taken before the drag, not the current builder, so each move maps
        /// the original extent onto the new extent and rounding errors do not build up.
        /// </summary>
        private void HandleScale(MapPoint mapPoint)
        {
            // Requires a resize mode, a selected scale handle, and a snapshot to scale from.
            if (EditConfiguration is null || EditConfiguration.ResizeMode == SketchResizeMode.None ||
                m_EditToolGraphic is null || m_EditToolType != EditToolType.Scale || BaseShape is null)
            {
                return;
            }

            // Compensate for wrap around
            if (frameOffset != 0)
            {
                mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
            }

            MapPoint? offsetPoint = null;
            Envelope? scaledExtent = null;

            var fromExtent = new EnvelopeBuilder(BaseShape.Extent!);
            // The new extent keeps the handle's opposite side or corner fixed and moves the
            // dragged side to the pointer; offsetPoint is that fixed anchor.
            var toExtent = GetNewExtent(Graphics, m_EditToolGraphic, mapPoint, out offsetPoint);

            if (toExtent is null || offsetPoint is null)
            {
                return;
            }

            if (polygonBuilder != null && m_ClonedGeometry is Polygon clonedPolygon)
            {
                // The same anchor is passed as both source and target origin; Uniform mode is
                // passed through as a flag.
                polygonBuilder = Transform.ScaleByEnvelope(new PolygonBuilder(clonedPolygon), fromExtent, offsetPoint, toExtent, offsetPoint,
                    EditConfiguration.ResizeMode == SketchResizeMode.Uniform);
            }
            else if (polylineBuilder != null && m_ClonedGeometry is Polyline clonedPolyline)
            {
                polylineBuilder = Transform.ScaleByEnvelope(new PolylineBuilder(clonedPolyline), fromExtent, offsetPoint, toExtent, offsetPoint,
                    EditConfiguration.ResizeMode == SketchResizeMode.Uniform);
            }
            else if (multipointBuilder != null && m_ClonedGeometry is Multipoint clonedMultipoint)
            {
                multipointBuilder = Transform.ScaleByEnvelope(new MultipointBuilder(clonedMultipoint), fromExtent, offsetPoint, toExtent, offsetPoint,
                    EditConfiguration.ResizeMode == SketchResizeMode.Uniform);
            }

            // The scaled result is shown as feedback first, then the transform box is fitted to
            // it.
            UpdateNewGeometry(null, true);
            // The extent is taken from the fill graphic when there is one, otherwise from the
            // active graphic.
            scaledExtent = _fillGraphic?.Geometry?.Extent ?? m_ActiveGraphic?.Geometry?.Extent;

            if (_transformGraphic != null && scaledExtent != null)
            {
                _transformGraphic.Geometry = scaledExtent;
            }
        }

        /// <summary>
        /// Rotates the sketch by the change in angle around the snapshot's extent center since the
        /// previous move; the start position then advances, so each move adds only its own step.
        /// </summary>
        private void HandleRotate(MapPoint mapPoint)
        {
            if (EditConfiguration is null || !EditConfiguration.AllowRotate ||
                m_EditToolGraphic is null || m_EditToolType != EditToolType.Rotate)
            {
                return;
            }

            // Needs a pivot and a previous position to measure the angle from.
            if (GeometryCenter is null || m_StartPosition is null)
            {
                return;
            }

            // Compensate for wrap around
            if (frameOffset != 0)
            {
                mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
            }

            // Angles are measured with atan2(dx, -dy); with center (0,0), start (0,10) gives pi
            // and current (10,0) gives pi/2, so this step rotates by -pi/2.
            double startAngle = Math.Atan2(m_StartPosition.X - GeometryCenter.X,
                (GeometryCenter.Y - m_StartPosition.Y));
            double endAngle = Math.Atan2(mapPoint.X - GeometryCenter.X,
                (GeometryCenter.Y - mapPoint.Y));

            var rotateAngle = endAngle - startAngle;
            m_StartPosition = mapPoint;

            // Update geometry (use the current input point)
            if (polygonBuilder != null)
            {
                polygonBuilder = Transform.Rotate(polygonBuilder,
                    rotateAngle, GeometryCenter);
            }
            else if (polylineBuilder != null)
            {
                polylineBuilder = Transform.Rotate(polylineBuilder,
                    rotateAngle, GeometryCenter);
            }
            else if (multipointBuilder != null)
            {
                multipointBuilder = Transform.Rotate(multipointBuilder,
                    rotateAngle, GeometryCenter);
            }

            // The rotated result is shown as feedback until release commits it.
            UpdateNewGeometry(null, true);
        }

        /// <summary>
        /// Shared by ReplaceGeometry, ClearGeometry, undo and redo: puts a geometry into the
        /// builder and the active graphic, and marks the action as replaced or cleared for
        /// UpdateProgress.
        /// </summary>
        private bool ReplaceGeometryInternal(Geometry.Geometry? geometry)
        {
            if (m_ActiveGraphic is null)
            {
                return false;
            }

            if (geometry is not null)
            {
                // Polygon and polyline builders accept only their own type, and point mode only a
                // MapPoint.
                if (polygonBuilder is not null && geometry is not Polygon ||
                    polylineBuilder is not null && geometry is not Polyline ||
                    (CreationMode == SketchCreationMode.Point && geometry is not MapPoint))
                {
                    return false;
                }
            }

            // Save status for undo and redo
            m_GeometryEditAction = geometry is null
                ? GeometryEditAction.ClearedGeometry
                : GeometryEditAction.ReplacedGeometry;

            // Clearing replaces the builder with an empty one in the sketch's spatial reference.
            if (geometry is null)
            {
                // Clear point/polygon/polyline/multipoint
                if (polygonBuilder != null)
                {
                    polygonBuilder = new PolygonBuilder(SpatialReference!);
                }
                else if (polylineBuilder != null)
                {
                    polylineBuilder = new PolylineBuilder(SpatialReference!);
                }
                else if (multipointBuilder != null)
                {
                    multipointBuilder = new MultipointBuilder(SpatialReference!);
                }
            }
            else if (polygonBuilder != null && geometry is Polygon polygon)
            {
                polygonBuilder.ReplaceGeometry(polygon);
            }
            else if (polylineBuilder != null && geometry is Polyline polyline)
            {
                polylineBuilder.ReplaceGeometry(polyline);
            }
            else if (multipointBuilder != null && geometry is Multipoint multipoint)
            {
                multipointBuilder.ReplaceGeometry(multipoint);
            }

            // The snapshot is taken before the active graphic changes, so it holds the old
            // geometry that undo restores.
            UpdateOldGeometry(m_ActiveGraphic?.Geometry);

            if (m_ActiveGraphic != null)
            {
                // Update graphic
                m_ActiveGraphic.Geometry = geometry;

                // A replaced point is shown selected, as in AddPoint.
                if (geometry is MapPoint)
                {
                    m_ActiveGraphic.IsSelected = true;
                }
            }

            // Update fill graphic
            if (_fillGraphic != null)
            {
                // The fill graphic follows so polygons stay filled.
                _fillGraphic.Geometry = geometry;
            }
            return true;
        }

        /// <summary>
        /// Used to determine whether the operation requires a redraw.
        /// </summary>
        private bool IsRedrawRequired
        {
            get
            {
                // Draw-only sessions never show edit tools by themselves.
                if (!_drawAndEdit || EditConfiguration is null)
                {
                    return false;
                }

                // Tools are needed only when vertex editing, resizing or rotation is enabled.
                return EditConfiguration.AllowVertexEditing ||
                       EditConfiguration.ResizeMode != SketchResizeMode.None || EditConfiguration.AllowRotate;
            }
        }

        /// <summary>
        /// Removes every sketch graphic and tool reference; with preserveActiveGraphic the fill and
        /// active graphics are added back, otherwise the builder is emptied.
        /// </summary>
        private void Reset(bool preserveActiveGraphic = false)
        {
            if (Graphics != null)
            {
                // Reset graphics
                Graphics.Clear();
                ClearToolGraphics();

                // Both operands are always evaluated; the active graphic is kept only when asked
                // for and present.
                if (m_ActiveGraphic != null & preserveActiveGraphic)
                {
                    m_ActiveGraphic.IsSelected = false;

                    if (_fillGraphic != null)
                    {
                        Graphics.Add(_fillGraphic);
                    }

                    // The fill is added before the active graphic.
                    Graphics.Add(m_ActiveGraphic);
                }
                else if (polylineBuilder != null)
                {
                    // Without preservation the builder is replaced by an empty one, which drops
                    // the drawn vertices.
                    polylineBuilder = new PolylineBuilder(SpatialReference!);
                }
                else if (polygonBuilder != null)
                {
                    polygonBuilder = new PolygonBuilder(SpatialReference!);
                }
                else if (multipointBuilder != null)
                {
                    multipointBuilder = new MultipointBuilder(SpatialReference!);
                }
            }
        }

        /// <summary>
        /// Brings graphics in line with the builder: in draw-only mode it shows a marker for the
        /// first vertex, then commits the builder geometry, snapshots it and rebuilds tools when
        /// forced or required.
        /// </summary>
        private void Restart(bool forceRedraw = false)
        {
            if (Graphics != null)
            {
                // Draw-only polyline, polygon and multipoint sketches have no tools, so a lone
                // first vertex gets its own marker.
                if (!_drawAndEdit && SketchEditConfiguration.UseCreationMode(CreationMode, Geometry))
                {
                    switch (CreationMode)
                    {
                        case SketchCreationMode.Polyline:
                        case SketchCreationMode.Polygon:
                        case SketchCreationMode.Multipoint:
                            int? vertexCount = PartCollection?.FirstOrDefault()?.PointCount
                                ?? multipointBuilder?.Points?.Count;
                            MapPoint? point = (PartCollection?.FirstOrDefault()?.StartPoint
                                ?? multipointBuilder?.Points?.FirstOrDefault());

                            // A single vertex is shown as a selected vertex so it can be seen
                            // before a line or area exists.
                            if (vertexCount == 1)
                            {
                                Graphic editToolGraphic = new Graphic
                                {
                                    Geometry = point,
                                    Symbol = GetEditToolSymbol(GenerateSymbolType.SelectedVertex),
                                };
                                editToolGraphic.Attributes[EditToolTypeKey] = (int)EditToolType.Vertex;

                                Graphics.Add(editToolGraphic);
                            }

                            if (vertexCount == 2)
                            {
                                // At the second vertex a line exists, and Reset(true) removes the
                                // first-vertex marker.
                                Reset(true);
                            }
                            break;
                    }
                }


                // If the creation mode is set to point, then the MapPointBuilder will set that point after setting the active graphic geometry
                // In this scenario we do not want to select the active graphic, since it is not being used during the drawing mode
                if (m_ActiveGraphic != null)
                {
                    // A point sketch's active graphic is shown selected; other shapes are not
                    // highlighted.
                    if (m_ActiveGraphic.Geometry is MapPoint)
                        m_ActiveGraphic.IsSelected = true;
                    else
                        m_ActiveGraphic.IsSelected = false;
                }

                if (m_ActiveGraphic != null)
                {
                    if (polygonBuilder != null || polylineBuilder != null || multipointBuilder != null)
                    {
                        // Commits the builder to the active graphic, which also removes any
                        // feedback graphic.
                        UpdateNewGeometry();
                        Geometry.Geometry? newGeometry = m_ActiveGraphic.Geometry;
                        // The committed geometry becomes the base for the next edit's undo
                        // snapshot, scale and rotate pivot.
                        UpdateOldGeometry(newGeometry);

                        if (forceRedraw || IsRedrawRequired)
                        {
                            hasInsertedMidVertex = false;
                            _isShapeChanging = false;
                            // All graphics are cleared and the active and fill graphics added back
                            // before new tools are added.
                            Reset(true); // Preserve the active graphic

                            // AddVertices, called from here, also finds the new selected vertex
                            // graphic through _selectedVertexPosition.
                            IEnumerable<Graphic>? editTools = GetEditTools(newGeometry);
                            if (editTools is not null)
                            {
                                foreach (var graphic in editTools)
                                {
                                    Graphics.Add(graphic);
                                }
                            }

                            // Highlights the new selected vertex graphic again after the rebuild.
                            if (m_SelectedVertexGraphic != null)
                            {
                                UpdateSelectedToolGraphic(m_SelectedVertexGraphic);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes a graphic the current edit tool: it sets the tool type, clears old highlights,
        /// resets symbols, highlights the new tool and updates SelectedVertex; null deselects.
        /// </summary>
        private void UpdateSelectedToolGraphic(Graphic? toolGraphic, bool skipSelectedVertex = false)
        {
            // Update the edit tool type
            m_EditToolType = EditToolType.Default;
            if (toolGraphic is not null && toolGraphic.Attributes.ContainsKey(EditToolTypeKey))
            {
                if (toolGraphic.Attributes[EditToolTypeKey] is int et)
                {
                    m_EditToolType = (EditToolType)et;
                }
            }
            
            // A null tool with skipSelectedVertex is an explicit request to clear the vertex
            // selection.
            bool toIgnoreUnselect = toolGraphic is null && skipSelectedVertex;
            // Selecting a vertex, mid-vertex or the geometry, or clearing, first removes every
            // existing highlight; scale and rotate handles keep the existing one.
            if (m_EditToolType == EditToolType.MidVertex || m_EditToolType == EditToolType.Vertex ||
                m_EditToolType == EditToolType.Geometry || toIgnoreUnselect)
            {
                // Clear selection from Graphics if something is being selected from within edit tools
                var previousSelection =
                    Graphics!.Where(g => g.IsSelected).ToArray();

                // Mid-vertices that were highlighted get their normal symbol back.
                foreach (var graphic in previousSelection)
                {
                    if (graphic.IsSelected && graphic.Attributes.ContainsKey(EditToolTypeKey) &&
                        graphic.Attributes[EditToolTypeKey] is int et)
                    {
                        if (et == (int)EditToolType.MidVertex)
                        {
                            // Reset the style of the Mid-Vertex toolgraphic
                            graphic.Symbol = Style?.MidVertexSymbol;
                        }   
                    }

                    graphic.IsSelected = false;
                }

                // Remove selection from previous selected vertex.
                // This may be necessary if no new vertex is selected, but the user wants to clear the selection
                if (toIgnoreUnselect)
                {
                    // The deselect path resets the point or vertex symbol and forgets the stored
                    // selection.
                    if (m_ActiveGraphic?.Geometry is MapPoint)
                        m_ActiveGraphic.Symbol = OnGenerateSymbol(new GenerateSymbolInfo(GenerateSymbolType.Vertex));
                    if (m_SelectedVertexGraphic is not null && _selectedVertexPosition is not null)
                        m_SelectedVertexGraphic.Symbol = OnGenerateSymbol(
                            new GenerateSymbolInfo(GenerateSymbolType.Vertex, _selectedVertexPosition));

                    _selectedVertexPosition = null;
                    m_SelectedVertexGraphic = null;
                }
            }

            // Reset symbol after drag operation and (edit vertex mode or selection only mode)
            if (m_EditToolGraphic is not null && m_EditToolGraphic.Attributes.ContainsKey(EditToolTypeKey) &&
                m_EditToolGraphic.Attributes[EditToolTypeKey] is int et0 && et0 == (int)EditToolType.Vertex &&
                m_EditToolType == EditToolType.Vertex)
            {
                // A vertex that was just dragged gets its normal numbered symbol back before the
                // new tool takes over.
                if (m_EditToolGraphic.Attributes[PartIndexKey] is int partIndex &&
                    m_EditToolGraphic.Attributes[CoordinateIndexKey] is int coordinateIndex)
                {
                    VertexPosition vertexPosition = new VertexPosition(partIndex, coordinateIndex);
                    m_EditToolGraphic.Symbol =
                        OnGenerateSymbol(new GenerateSymbolInfo(GenerateSymbolType.Vertex, vertexPosition));
                }
            }

            // Stored even when null, which clears the current tool.
            m_EditToolGraphic = toolGraphic;

            if (m_EditToolGraphic != null)
            {
                // Highlight the selected tool
                if (m_EditToolType == EditToolType.MidVertex || m_EditToolType == EditToolType.Vertex ||
                    m_EditToolType == EditToolType.Geometry)
                {
                    m_EditToolGraphic.IsSelected = true;
                }

                // The previous selected vertex, if it is a different graphic, goes back to the
                // normal symbol and the new one gets the selected symbol.
                if (m_EditToolType == EditToolType.Vertex)
                {
                    // Reset symbol from previous selected graphic
                    VertexPosition? vertexPosition = null;
                    int coordinateIndex = -1;
                    if (m_SelectedVertexGraphic != null && m_SelectedVertexGraphic != m_EditToolGraphic)
                    {
                        int partIndex = (int)m_SelectedVertexGraphic.Attributes[PartIndexKey]!;
                        coordinateIndex = (int)m_SelectedVertexGraphic.Attributes[CoordinateIndexKey]!;
                        vertexPosition = new VertexPosition(partIndex, coordinateIndex);
                        m_SelectedVertexGraphic.Symbol = OnGenerateSymbol(new GenerateSymbolInfo(GenerateSymbolType.Vertex,
                            vertexPosition));
                    }

                    // Update symbols on selected vertex
                    int newPartIndex = (int)m_EditToolGraphic.Attributes[PartIndexKey]!;
                    coordinateIndex = (int)m_EditToolGraphic.Attributes[CoordinateIndexKey]!;
                    vertexPosition = new VertexPosition(newPartIndex, coordinateIndex);
                    _selectedVertexPosition = vertexPosition;
                    m_EditToolGraphic.Symbol = OnGenerateSymbol(new GenerateSymbolInfo(GenerateSymbolType.SelectedVertex,
                        vertexPosition));
                    // Kept so AddPoint can insert after it and later rebuilds can find it again.
                    m_SelectedVertexGraphic = m_EditToolGraphic;
                }
                else if (m_EditToolGraphic == m_ActiveGraphic && m_ActiveGraphic?.Geometry is MapPoint point)
                {
                    // The active point is both the tool and the only vertex, always reported as
                    // (0,0).
                    m_ActiveGraphic.Symbol = OnGenerateSymbol(new GenerateSymbolInfo(GenerateSymbolType.SelectedVertex));

                    // CreationMode is MapPoint
                    SketchVertex sketchVertex = SketchVertex.CreateVertex(0, 0);
                    sketchVertex.Point = point;
                    SelectedVertex = sketchVertex;
                }
                else if (m_EditToolType == EditToolType.MidVertex)
                {
                    m_EditToolGraphic.Symbol = Style?.SelectedMidVertexSymbol;
                }

                // Callers that set SelectedVertex themselves pass skipSelectedVertex to avoid a
                // second change event.
                if (!skipSelectedVertex)
                {
                    if (m_EditToolType == EditToolType.MidVertex || m_EditToolType == EditToolType.Vertex)
                    {
                        SelectedVertex = GetSketchVertex(m_EditToolGraphic);
                    }
                }
            }
        }

        /// <summary>
        /// Records the current edit: the status holds the snapshot as old geometry and the active
        /// geometry as new; it is pushed for undo and announced through GeometryChanged.
        /// </summary>
        private void UpdateProgress(bool isUndoRedo = false)
        {
            previousStateGeometry = m_ActiveGraphic is not null ? m_ActiveGraphic.Geometry : null;

            // Override geometry edit action during undo/redo operation.
            m_GeometryEditAction = GetGeometryEditAction();

            GeometryEditStatus status =
                new GeometryEditStatus(m_GeometryEditAction.Value, m_ClonedGeometry, previousStateGeometry,
                    m_OldVertex, m_NewVertex, m_VertexPosition);

            // Undo and redo manage the stacks themselves, so they pass true.
            if (!isUndoRedo)
            {
                bool performUndoOperation = _drawAndEdit;

                // Any new edit makes the redo history invalid, even in draw-only sessions.
                RedoStack.Clear();
                RedoChanged();

                if (performUndoOperation)
                {
                    // Draw-only sessions raise GeometryChanged but keep no undo history.
                    UndoStack.Push(status);
                    UndoChanged();
                }
            }

            OnGeometryChanged(status.OldGeometry, status.NewGeometry);
            // Cleared so the next edit derives its action afresh.
            m_GeometryEditAction = null;
        }

        /// <summary>
        /// Maps the current tool and vertex record to an edit action unless an override was already
        /// set.
        /// </summary>
        private GeometryEditAction GetGeometryEditAction()
        {
            // This is initially set during an Undo or Redo event.
            if (m_GeometryEditAction.HasValue)
            {
                return m_GeometryEditAction.Value;
            }

            switch (m_EditToolType)
            {
                case EditToolType.Geometry:
                    return GeometryEditAction.MovedGeometry;
                case EditToolType.Rotate:
                    return GeometryEditAction.RotatedGeometry;
                case EditToolType.Scale:
                    return GeometryEditAction.ScaledGeometry;
                case EditToolType.MidVertex:
                    return GeometryEditAction.AddedVertex;
                // A new vertex with an old one is a move, without an old one an addition, and no
                // new vertex is a deletion.
                case EditToolType.Vertex:
                    if (m_NewVertex != null)
                    {
                        if (m_OldVertex != null)
                        {
                            return GeometryEditAction.MovedVertex;
                        }
                        return GeometryEditAction.AddedVertex;
                    }
                    return GeometryEditAction.DeletedVertex;
                // Default and any unlisted tool type are recorded as a cleared geometry.
                default:
                    return GeometryEditAction.ClearedGeometry;
            }
        }

        /// <summary>
        /// Computes the X offset between the wrap-around frame of the grabbed tool and that of the
        /// pointer; with an extent width of 360, a tool at X 170 and the pointer at X -190 give an
        /// offset of 360, moving the pointer to 170.
        /// </summary>
        private void SetFrameOffset(MapPoint toolPoint, MapPoint inputPoint)
        {
            if (toolPoint is null || inputPoint is null)
            {
                return;
            }

            // Reset only when both points exist; otherwise the previous offset stays.
            frameOffset = 0;

            if (MapView is not null && MapView.IsWrapAroundEnabled)
            {
                var dateline = double.NaN;
                var extent = MapView.SpatialReference?.Extent;
                if (extent != null)
                {
                    // Half the spatial reference extent's width is the X of the dateline.
                    dateline = extent.Width / 2;
                }

                if (double.IsNaN(dateline))
                {
                    return;
                }

                // Both points are reduced to frame numbers, and the difference times the full
                // width is the offset.
                var toolFrame = GetFrame(toolPoint.X, dateline);
                var inputFrame = GetFrame(inputPoint.X, dateline);
                frameOffset = (toolFrame - inputFrame) * 2 * dateline;
            }
        }

        /// <summary>
        /// Frame number of an X value; X 170 with dateline 180 gives (170+180)/360, about 0.97,
        /// which is frame 0.
        /// </summary>
        private static int GetFrame(double x, double dateline)
        {
            double seam = (x + dateline) / (dateline * 2);

            // An exact odd result is moved down one; X 180 gives 1, which becomes 0, so the right
            // edge counts as frame 0.
            if (seam % 2 == 1)
            {
                seam--;
            }

            return (int) Math.Floor(seam);
        }

        /// <summary>
        /// Hides tools at the start of a drag; the active, fill and feedback graphics are left
        /// alone.
        /// </summary>
        private void HideEditTools()
        {
            if (Graphics is null)
            {
                return;
            }

            // During a vertex or mid-vertex drag the other vertex graphics stay visible; during a
            // scale drag only the transform box stays.
            var hideVertexAndTransform = m_EditToolType == EditToolType.Vertex || m_EditToolType == EditToolType.MidVertex;
            var hideTransform = m_EditToolType == EditToolType.Scale;

            foreach (var graphic in Graphics)
            {
                // Don't modify active graphic
                if (graphic != m_ActiveGraphic && graphic != _fillGraphic && graphic != _feedbackGraphic)
                {
                    // Hide tool
                    graphic.IsSelected = false;

                    if (graphic.Attributes[EditToolTypeKey] is int et)
                    {
                        if (et == (int) EditToolType.Vertex)
                        {
                            // The dragged vertex graphic is hidden in every case, since the
                            // feedback graphic shows its new place.
                            if (m_EditToolGraphic == graphic)
                            {
                                graphic.IsVisible = false;
                            }
                            else
                            {
                                graphic.IsVisible = hideVertexAndTransform;
                            }

                            continue;
                        }
                    }

                    // Keep transform box visible for Scale edit mode
                    if (_transformGraphic == graphic)
                    {
                        // The transform box stays visible only while scaling.
                        _transformGraphic.IsVisible = hideTransform;
                    }
                    else
                    {
                        // Everything else, including mid-vertices and handles, is hidden until
                        // release.
                        graphic.IsVisible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Shows every sketch graphic again after a press that did not change the geometry.
        /// </summary>
        private void UpdateToolVisibility()
        {
            // Update tool visibility
            if (Graphics != null)
            {
                foreach (var graphic in Graphics)
                {
                    graphic.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Adds the active graphic, and for polygons a fill graphic before it; the active graphic
        /// is tagged as a Geometry tool so hit tests can grab it for moving.
        /// </summary>
        private Graphic? AddGraphic(Geometry.GeometryType geometryType)
        {
            Graphic? newGraphic = null;
            // Create a fill graphic for polygons
            if (geometryType == GeometryType.Polygon)
            {
                // The fill is tagged Default, so it can never be selected as a tool.
                _fillGraphic = new Graphic {Symbol = Style?.FillSymbol};
                _fillGraphic.Attributes[EditToolTypeKey] = (int)EditToolType.Default;
                Graphics!.Add(_fillGraphic);
            }

            // Create graphic
            Symbol? symbol = GetDefaultSymbol(geometryType);
            newGraphic = new Graphic {Symbol = symbol};
            newGraphic.Attributes[EditToolTypeKey] = (int)EditToolType.Geometry;
            Graphics!.Add(newGraphic);
            return newGraphic;
        }

        /// <summary>
        /// Adds a vertex at a position, inserting when the index is inside the part and appending
        /// otherwise; e.g. with 3 points, (0,1) inserts at index 1 and (0,3) appends.
        /// </summary>
        private void AddVertexToPartCollection(MapPoint mapPoint, VertexPosition? vertexPosition = null)
        {
            // A given position overrides the stored one; without one the last stored position is
            // reused.
            m_VertexPosition = vertexPosition ?? m_VertexPosition;
            m_EditToolType = EditToolType.Vertex;
            m_OldVertex = null;
            m_NewVertex = mapPoint;

            if (PartCollection != null)
            {
                // An empty collection gets a first part made of this one point, whatever the
                // position says.
                if (PartCollection.Count == 0)
                {
                    var part = new MutablePart(new[] {mapPoint}, PartCollection.SpatialReference);
                    PartCollection.Add(part);
                }
                else if (m_VertexPosition != null)
                {
                    m_NewVertex = mapPoint;

                    if (PartCollection.Count > 0 &&
                        PartCollection.Count > m_VertexPosition.PartIndex &&
                        PartCollection[m_VertexPosition.PartIndex].PointCount > m_VertexPosition.CoordinateIndex)
                    {
                        PartCollection[m_VertexPosition.PartIndex].InsertPoint(m_VertexPosition.CoordinateIndex, mapPoint);
                    }
                    else
                    {
                        PartCollection[m_VertexPosition.PartIndex].AddPoint(mapPoint);
                    }
                }
            }
            else if (multipointBuilder != null)
            {
                // Multipoints use the same insert-or-append rule on the point list.
                if (m_VertexPosition != null && multipointBuilder.Points.Count > m_VertexPosition.CoordinateIndex)
                {
                    multipointBuilder.Points.Insert(m_VertexPosition.CoordinateIndex, mapPoint);
                }
                else
                {
                    multipointBuilder.Points.Add(mapPoint);
                }
            }
            UpdateNewGeometry();
        }

        /// <summary>
        /// Default symbols: a selected vertex for points, the line symbol for polylines and polygon
        /// outlines, and the vertex symbol for multipoints.
        /// </summary>
        private Symbol? GetDefaultSymbol(Geometry.GeometryType geometryType)
        {
            return geometryType switch
            {
                GeometryType.Point         => Style?.SelectedVertexSymbol,
                GeometryType.Polyline or GeometryType.Polygon => Style?.LineSymbol,
                GeometryType.Multipoint    => Style?.VertexSymbol,
                _                          => null,
            };
        }

        private static bool IsScaleGraphic(Graphic? editToolGraphic)
        {
            // Returns true for any graphic with a point geometry, and for a non-point graphic
            // carrying either alignment key.
            if (editToolGraphic == null || editToolGraphic.Geometry == null ||
                !(editToolGraphic.Geometry is MapPoint) &&
                !editToolGraphic.Attributes.ContainsKey(VerticalAlignmentKey) &&
                !editToolGraphic.Attributes.ContainsKey(HorizontalAlignmentKey))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Computes the extent a scale handle drag produces: a corner handle moves its corner to
        /// the pointer with the opposite corner fixed, and an edge handle moves only its side,
        /// keeping the other dimension.
        /// </summary>
        private static EnvelopeBuilder? GetNewExtent(IEnumerable<Graphic>? graphics, Graphic? editToolGraphic, MapPoint? position, out MapPoint? anchorPoint)
        {
            anchorPoint = null;
            if (position == null || graphics == null || !IsScaleGraphic(editToolGraphic))
            {
                return null;
            }

            // Handles without alignment attributes cannot be scaled and give null.
            if (editToolGraphic!.Attributes[HorizontalAlignmentKey] is int ha &&
                editToolGraphic.Attributes[VerticalAlignmentKey] is int va)
            {
                // Anchor is used to keep track of the anchoring of the envelope
                var anchorGraphic =
                    GetAnchorGraphic(graphics, (HorizontalAlignment) ha,
                        (VerticalAlignment) va);
                // The anchor is a corner with a different alignment on both axes from the dragged
                // handle.
                if (anchorGraphic == null || !IsScaleGraphic(anchorGraphic))
                {
                    return null;
                }

                anchorPoint = anchorGraphic.Geometry as MapPoint;

                // Update the envelope values & anchoring
                if (anchorGraphic.Attributes[HorizontalAlignmentKey] is int ah &&
                    anchorGraphic.Attributes[VerticalAlignmentKey] is int av)
                {
                    // Calculate the new location of the edit tool
                    var offset = editToolGraphic.Geometry as MapPoint;
                    if (offset == null || anchorPoint == null)
                    {
                        return null;
                    }

                    // Coordinate of center of opposing side of selected edit tool
                    double newX = (ha == ah)
                        ? anchorPoint.X
                        : (ha == (int) HorizontalAlignment.Center ? offset.X : position.X);
                    // Along an axis where the handle is centered it keeps its own coordinate;
                    // otherwise the pointer's coordinate is used.
                    double newY = (va == av)
                        ? anchorPoint.Y
                        : (va == (int) VerticalAlignment.Center ? offset.Y : position.Y);

                    offset = new MapPoint(newX, newY);

                    // If moving edges, calculate the new coordinate of opposite edit tool
                    // Otherwise keep the old coordinates
                    if (ha == (int) HorizontalAlignment.Center ||
                        va == (int) VerticalAlignment.Center)
                    {
                        // Edge handles move the corner opposite the anchor by the handle's shift;
                        // e.g. extent 0 to 10 on both axes, the top-center handle (5,10) dragged
                        // to (7,14) with anchor (0,0) moves corner (10,10) to (10,14).
                        var anchorOpposite_X =
                            anchorGraphic.Attributes[HorizontalAlignmentKey] as int?;
                        var anchorOpposite_Y =
                            anchorGraphic.Attributes[VerticalAlignmentKey] as int?;

                        Graphic? anchorOpposite = GetAnchorGraphic(graphics,
                            (HorizontalAlignment) anchorOpposite_X!,
                            (VerticalAlignment) anchorOpposite_Y!);

                        if (anchorOpposite == null || !IsScaleGraphic(anchorOpposite))
                        {
                            return null;
                        }

                        if (anchorOpposite.Geometry is MapPoint anchorOppositePoint)
                        {
                            if (editToolGraphic.Geometry is MapPoint offsetPoint)
                            {
                                // Adds the handle's displacement to the opposite corner.
                                offset = new MapPoint(
                                    anchorOppositePoint.X + offset.X - offsetPoint.X,
                                    anchorOppositePoint.Y + offset.Y - offsetPoint.Y);
                            }
                            else
                            {
                                return null;
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }

                    // Return the updated extent
                    return Transform.UpdateEnvelope(anchorPoint, offset, (VerticalAlignment) av, (HorizontalAlignment) ah);
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the part and coordinate indices from a vertex graphic; the graphic must have a
        /// point geometry and all three attributes.
        /// </summary>
        private bool TryGetVertexPosition([NotNullWhen(true)] Graphic? vertexGraphic,
            [NotNullWhen(true)] out VertexPosition? vertexPosition)
        {
            vertexPosition = null;

            if (vertexGraphic is null || vertexGraphic.Geometry is null || vertexGraphic.Geometry is not MapPoint)
            {
                return false;
            }

            if (!vertexGraphic.Attributes.ContainsKey(EditToolTypeKey) ||
                !vertexGraphic.Attributes.ContainsKey(PartIndexKey) ||
                !vertexGraphic.Attributes.ContainsKey(CoordinateIndexKey))
            {
                return false;
            }

            if (vertexGraphic.Attributes[PartIndexKey] is int partIndex &&
                vertexGraphic.Attributes[CoordinateIndexKey] is int coordinateIndex)
            {
                // Rejected only when both comparisons are true; a comparison on a null builder is
                // false.
                if ((PartCollection?.ElementAt(partIndex)?.PointCount < coordinateIndex) &&
                    multipointBuilder?.Points?.Count < coordinateIndex)
                {
                    return false;
                }
            }

            vertexPosition = new VertexPosition(
                (int)vertexGraphic.Attributes[PartIndexKey]!,
                (int)vertexGraphic.Attributes[CoordinateIndexKey]!);

            return true;
        }

        /// <summary>
        /// Applies a vertex graphic to the builder: a null position removes that vertex, otherwise
        /// the vertex is set to the position, inserting it first on the first move of a mid-vertex
        /// drag.
        /// </summary>
        private VertexPosition? UpdateVertexPosition(Graphic vertexGraphic, MapPoint? position)
        {
            VertexPosition? vertexPosition = null;

            if (!TryGetVertexPosition(vertexGraphic, out vertexPosition) || vertexPosition is null)
            {
                return vertexPosition;
            }

            if (position is null)
            {
                // Removal uses the part collection when it has the part, otherwise the multipoint
                // list.
                if (PartCollection?.Count > vertexPosition.PartIndex)
                {
                    PartCollection[vertexPosition.PartIndex].RemovePoint(vertexPosition.CoordinateIndex);
                }
                else if (multipointBuilder is not null)
                {
                    multipointBuilder.Points.RemoveAt(vertexPosition.CoordinateIndex);
                }
            }
            else
            {
                // Test for inserting midpoint for the first time
                if (m_EditToolType == EditToolType.MidVertex && !hasInsertedMidVertex)
                {
                    // The first move of a mid-vertex drag inserts the vertex and switches the tool
                    // type to Vertex, so later moves only reposition it; e.g. dragging mid-vertex
                    // (0,3) inserts at 3 once, then sets index 3.
                    hasInsertedMidVertex = true;
                    m_EditToolType = EditToolType.Vertex;
                    if (PartCollection?.Count > vertexPosition.PartIndex)
                    {
                        if (PartCollection[vertexPosition.PartIndex].PointCount >
                            vertexPosition.CoordinateIndex)
                        {
                            PartCollection[vertexPosition.PartIndex].InsertPoint(vertexPosition.CoordinateIndex,
                                position);
                        }
                        else
                        {
                            PartCollection[vertexPosition.PartIndex].AddPoint(position);
                        }
                    }
                }

                // Runs right after the insertion too, setting the same point again.
                if (PartCollection?.Count > vertexPosition.PartIndex)
                {
                    PartCollection[vertexPosition.PartIndex].SetPoint(vertexPosition.CoordinateIndex, position);
                }
                else if (multipointBuilder?.Points?.Count > vertexPosition.CoordinateIndex)
                {
                    // Multipoints are set by index when the index exists.
                    multipointBuilder.Points[vertexPosition.CoordinateIndex] = position;
                }
            }

            return vertexPosition;
        }

        /// <summary>
        /// Size of a 9 mm touch target in device-independent pixels; multiplying and then dividing
        /// by the same scale factor gives 96 × 9 / 25.4, about 34, at any scaling.
        /// </summary>
        private double GetTouchTargetSizeInPixels()
        {
            // Default to 96DPI
            float dpi = 96;

            // if MapView is null, use 96 DPI (assume no scaling applied)
            if (MapView != null)
            {
                // Update DPI with scaling adjustments
                dpi = (float)(dpi * MapView.GetScaleFactor());
            }
            // Return a fixed physical touch target size.  I've chosen 9mm square which is a decent size target to work with.
            // https://learn.microsoft.com/windows/win32/tablet/recommended-gesture-and-touch-target-sizes#sizes
            // Touch targets should be 7mm, but these may get partially obscured by your finger so slightly larger size of 9mm is safer.
            double pixelSize = dpi * 9 / 25.4;

            // When using Device Independent Units of measure (DIP) DPI needs to be accounted
            if (MapView != null)
            {
                // Dividing by the scale factor converts back from physical pixels.
                pixelSize /= MapView.GetScaleFactor();
            }

            return pixelSize;
        }

        /// <summary>
        /// Hit-tests the sketch overlay at the input position with a device-dependent tolerance and
        /// returns the topmost tool, or null.
        /// </summary>
        private async Task<Graphic?> GetEditToolGraphicAsync(IGeoViewInputEventArgs e)
        {
            if (MapView?.SketchOverlay is null)
            {
                return null;
            }

            // Identify tool graphics
            double tolerance = 5;
            // Tolerance is 5 pixels for a mouse, about 34 for touch and 10 for a pen.
            if (e.DeviceType == DeviceType.Touch)
            {
                tolerance = GetTouchTargetSizeInPixels();
            }
            else if (e.DeviceType == DeviceType.Pen)
            {
                tolerance = 10; // increase to 10, to help with slower pen digitizers that generate less points
            }

            // Only a few graphics are returned to prevent the app from locking up during heavily densified operations.
            IdentifyGraphicsOverlayResult graphicResult =
                await MapView.IdentifyGraphicsOverlayAsync(
                    MapView.SketchOverlay,
                    e.Position.X,
                    e.Position.Y,
                    tolerance,
                    false,
                    2);

            // Return null if Redraw or Cancel was called during IdentifyAsync.
            if (!IsActive)
            {
                return null;
            }

            if (graphicResult?.Graphics is null)
            {
                return null;
            }

            // find the largest z-index that isn't the fill graphic or the transform graphic
            Graphic? graphic = null;
            // Only two hits are requested; the fill and transform box are skipped and the highest
            // ZIndex wins, so a mid-vertex (ZIndex 5) beats a vertex (ZIndex 4) where they
            // overlap.
            foreach (Graphic g in graphicResult.Graphics)
            {
                if (g != _fillGraphic && g != _transformGraphic)
                {
                    if (graphic == null || graphic.ZIndex < g.ZIndex)
                    {
                        graphic = g;
                    }
                }
            }
            return graphic;
        }

        /// <summary>
        /// Returns the first scale handle whose alignments are non-center and differ from the given
        /// ones on both axes; for Left/Top that is a Right/Bottom corner.
        /// </summary>
        private static Graphic? GetAnchorGraphic(IEnumerable<Graphic>? graphics, HorizontalAlignment horizontalAlignment,
            VerticalAlignment verticalAlignment)
        {
            if (graphics is null)
            {
                return null;
            }

            // Always return scale graphic that isn't aligned in the same directions, e.g. For TopMid, select TopLeft
            foreach (var graphic in graphics)
            {
                if (graphic.Attributes.ContainsKey(HorizontalAlignmentKey) &&
                    graphic.Attributes.ContainsKey(VerticalAlignmentKey))
                {
                    if (graphic.Attributes[HorizontalAlignmentKey] is int ha &&
                        ha != (int)HorizontalAlignment.Center && ha != (int)horizontalAlignment)
                    {
                        if (graphic.Attributes[VerticalAlignmentKey] is int va &&
                            va != (int)VerticalAlignment.Center && va != (int)verticalAlignment)
                        {
                            return graphic;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the tool graphics for a geometry: transform box, rotate handle, corner and edge
        /// scale handles, and vertex and mid-vertex graphics, according to the configuration.
        /// </summary>
        private IEnumerable<Graphic>? GetEditTools(Geometry.Geometry? clonedGeometry)
        {
            if (clonedGeometry is null || EditConfiguration is null)
            {
                return null;
            }

            Geometry.GeometryType geometryType = clonedGeometry.GeometryType;

            List<Graphic> graphics = new List<Graphic>();

            // Get envelope extent
            Envelope? envelope = clonedGeometry.Extent;

            // Tools applicable to a single point do not necessarily cover a Multipoint
            // Get bounding box for scaling and rotating editing
            var envelopeWidth = 0.0;
            var envelopeHeight = 0.0;
            // A geometry without an extent is treated as having zero width and height.
            if (envelope != null)
            {
                envelopeWidth = envelope.Width;
                envelopeHeight = envelope.Height;
            }
            
            Polyline? polyline = null;

            // Scale & Rotate
            if (envelopeWidth > 0 && envelopeHeight > 0 && envelope != null)
            {
                // Tools that need an area are skipped when width or height is zero, such as for a
                // single point or a horizontal line.
                if (EditConfiguration.ResizeMode != SketchResizeMode.None ||
                    EditConfiguration.AllowRotate)
                {
                    polyline = envelope.AsPolyline();

                    if (polyline != null)
                    {
                        // The transform box is tagged Default, so hit tests skip it, and it is
                        // drawn lowest of the tools.
                        _transformGraphic = new Graphic {Geometry = polyline,
                            Symbol = GetEditToolSymbol(GenerateSymbolType.Transform), ZIndex = 1};
                        _transformGraphic.Attributes[EditToolTypeKey] = (int)EditToolType.Default;
                        graphics.Add(_transformGraphic);
                    }
                }


                if (EditConfiguration.AllowRotate)
                {
                    // The rotate handle sits at the middle of the top edge of the extent.
                    _rotateGraphic = new Graphic
                    {
                        Geometry = new MapPoint(envelope.XMin + (envelopeWidth/2), envelope.YMax, clonedGeometry.SpatialReference),
                        Symbol = GetEditToolSymbol(GenerateSymbolType.Rotate),
                        ZIndex = 2
                    };
                    _rotateGraphic.Attributes[EditToolTypeKey] = (int)EditToolType.Rotate;

                    graphics.Add(_rotateGraphic);
                }

                // Rotate & Scale share the same rotating box
                if (EditConfiguration.ResizeMode != SketchResizeMode.None && polyline != null)
                {
                    // Create 8 scale graphics (don't create Y scale for Uniform scale)

                    if (polyline.Parts != null && polyline.Parts.Count > 0)
                    {
                        // Corner handles are placed on the points of the extent outline's first
                        // part.
                        IReadOnlyList<MapPoint> scalePositions = polyline.Parts[0].Points;
                        // A NaN center makes every center comparison in GetScaleGraphic false, so
                        // corners are labeled only Left or Right and Top or Bottom.
                        MapPoint centerPoint = new MapPoint(double.NaN, double.NaN);

                        foreach (MapPoint scalePosition in scalePositions)
                        {
                            Graphic? scaleGraphic = GetScaleGraphic(scalePosition, envelope, centerPoint);
                            if (scaleGraphic != null)
                            {
                                graphics.Add(scaleGraphic);
                            }
                        }

                        // Outside Uniform scale mode, create 4 border scale graphics
                        if (EditConfiguration.ResizeMode != SketchResizeMode.Uniform)
                        {
                            // Add center point
                            double cX = envelope.XMin + envelopeWidth / 2d;
                            // Edge handles sit at the midpoints of the four sides and are labeled
                            // Center on one axis.
                            double cY = envelope.YMin + envelopeHeight / 2d;

                            centerPoint = new MapPoint(cX, cY);

                            // Create Border points
                            List<MapPoint> points = new List<MapPoint>
                            {
                                new MapPoint(envelope.XMin, cY),
                                new MapPoint(envelope.XMax, cY),
                                new MapPoint(cX, envelope.YMin),
                                new MapPoint(cX, envelope.YMax)
                            };
                            PointCollection pc = new PointCollection(points);
                            foreach (MapPoint point in pc)
                            {
                                Graphic? scaleGraphic = GetScaleGraphic(point, envelope, centerPoint);
                                if (scaleGraphic != null)
                                {
                                    graphics.Add(scaleGraphic);
                                }
                            }
                    }
                    }
                }
            }

            // Vertex graphics come from the geometry's parts, or from the multipoint's points when
            // a multipoint builder exists.
            if (EditConfiguration.AllowVertexEditing)
            {
                // Get Active Graphic Geometry Parts
                IReadOnlyList<ReadOnlyPart>? parts = geometryType switch
                {
                    GeometryType.Polygon => ((Polygon?)clonedGeometry)?.Parts,
                    GeometryType.Polyline => ((Polyline?)clonedGeometry)?.Parts,
                    _ => null,
                };

                // Vertices
                if (parts != null)
                {
                    // Vertices
                    int partIndex = 0;
                    foreach (ReadOnlyPart part in parts)
                    {
                        AddVertices(graphics, geometryType, part.Points, partIndex);
                        partIndex++;
                    }
                }
                else if (multipointBuilder is not null)
                {
                    if (clonedGeometry is Multipoint multipoint)
                    {
                        if (multipoint.Points is not null)
                        {
                            AddVertices(graphics, geometryType, multipoint.Points, 0);
                        }
                    }
                }

                // Update symbols for selected vertex
                if (m_SelectedVertexGraphic != null)
                {
                    // The selected vertex found while adding vertices gets the selected symbol for
                    // the current position.
                    m_SelectedVertexGraphic.Symbol =
                        OnGenerateSymbol(new GenerateSymbolInfo(GenerateSymbolType.SelectedVertex, m_VertexPosition));
                }
            }

            return graphics;
        }

        /// <summary>
        /// Adds a vertex graphic for each point of one part and, outside multipoints, a mid-vertex
        /// for each segment, plus a closing mid-vertex for polygons; it also finds the selected
        /// vertex graphic.
        /// </summary>
        private void AddVertices(IList<Graphic> graphics, Geometry.GeometryType geometryType,
            IEnumerable<MapPoint> points, int i)
        {
            int j = 0;
            MapPoint? e1 = null;
            MapPoint? e2 = null;

            // Multipoints don't have segments similar to polylines and polygons, which have mid-vertex tools.
            bool isMultipoint = geometryType == GeometryType.Multipoint;

            foreach (var point in points)
            {
                if (e1 == null)
                {
                    e1 = point;
                }

                // Vertices
                VertexPosition vertexPosition = new VertexPosition(i, j);

                // Midpoints
                if (e2 != null && !isMultipoint)
                {
                    // Each mid-vertex gets the index of the segment's end point, which is where an
                    // inserted vertex would go.
                    Graphic? midGraphic = GetMidVertexGraphic(e2, point, vertexPosition);
                    if (midGraphic != null)
                    {
                        graphics.Add(midGraphic);
                    }
                }

                // Update the edge cordinates
                e2 = point;

                Symbol? symbol = GetEditToolSymbol(GenerateSymbolType.Vertex, vertexPosition);
                Graphic? vertexGraphic = GetVertexGraphic(point, symbol, vertexPosition);

                if (vertexGraphic != null)
                {
                    // For first editing pass, set selectedVertexPosition
                    // We need the CoordinateIndex to be distinct vs. CoordinateIndex - 1,
                    // so that a selected vertex can be distinguished from its previous vertex.
                    // (Otherwise, it might not be possible to select a vertex, since they overlap.)
                    if (_selectedVertexPosition != null && _selectedVertexPosition.CoordinateIndex == -1)
                    {
                        _selectedVertexPosition = new VertexPosition(_selectedVertexPosition.PartIndex, 0);
                    }

                    // We need to capture the selected graphic, because new graphics will have their selection reset.
                    // This allows support for full selection-based editing of Lines and Polygons.
                    if (_selectedVertexPosition is null || _selectedVertexPosition.Equals(vertexPosition))
                    {
                        // With no selection target every vertex matches, so the last vertex of the
                        // last part processed becomes selected; with 4 points it is index 3.
                        m_SelectedVertexGraphic = vertexGraphic;
                        m_VertexPosition = vertexPosition;
                    }
                    graphics.Add(vertexGraphic);
                }

                j++;
            }

            // Create final midpoint
            if ((geometryType == GeometryType.Polygon) && (j > 2) &&
                (e1 != null))
            {
                if (!e1.IsEqual(e2))
                {
                    Graphic? midGraphic = GetMidVertexGraphic(e2!, e1, new VertexPosition(i, j));
                    if (midGraphic != null)
                    {
                        graphics.Add(midGraphic);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a scale handle at a position, labeling its side by comparing it with the extent's
        /// maximum and the center; anything else is labeled Bottom or Left.
        /// </summary>
        private Graphic? GetScaleGraphic(MapPoint? scalePosition, Envelope geometryExtent, MapPoint? centerPoint)
        {
            if (scalePosition == null || geometryExtent == null)
            {
                return null;
            }

            Graphic? scaleGraphic = new Graphic()
            {
                Geometry = scalePosition,
                Symbol = GetEditToolSymbol(GenerateSymbolType.Scale),
                ZIndex = 3,
                Attributes =
                {
                    [VerticalAlignmentKey] =
                        (scalePosition.Y == geometryExtent.YMax)
                            ? (int)VerticalAlignment.Top
                            : (scalePosition.Y == centerPoint.Y)
                                ? (int)VerticalAlignment.Center
                                : (int)VerticalAlignment.Bottom,
                    [HorizontalAlignmentKey] =
                        (scalePosition.X == geometryExtent.XMax)
                            ? (int)HorizontalAlignment.Right
                            : (scalePosition.X == centerPoint.X)
                                ? (int)HorizontalAlignment.Center
                                : (int)HorizontalAlignment.Left,
                    [EditToolTypeKey] = (int)EditToolType.Scale
                }
            };

            return scaleGraphic;
        }

        private Graphic? GetMidVertexGraphic(MapPoint? previous, MapPoint? current, VertexPosition vertexPosition)
        {
            if (previous is null || current is null)
            {
                return null;
            }

            // The segment is built from X and Y only, in the sketch's spatial reference.
            var edge = new Polyline(new[]
            {
                new MapPoint(previous.X, previous.Y),
                new MapPoint(current.X, current.Y)
            }, SpatialReference);

            // Zero-length segments, such as duplicate points, get no mid-vertex.
            if (edge.Extent!.Height == 0 && edge.Extent.Width == 0)
            {
                return null;
            }

            MapPoint? midpoint = null;
            if (isGeodesic)
            {
                double edgeUnitLengths = GeometryEngine.LengthGeodetic(edge);

                // Densifying by half the geodesic length splits the segment, and the end of the
                // first new segment is the midpoint.
                if (edgeUnitLengths > 0)
                {
                    // 2. Determine a point at the mid-point between these points, and convert it into a vertex graphic.
                    //    This is done by densifying it by the half the distance of its length, and retrieving the coordinates of the vertex.
                    Polyline? densifiedEdge =
                        GeometryEngine.DensifyGeodetic(edge, edgeUnitLengths / 2, LinearUnits.Meters,
                            GeodeticCurveType.Geodesic) as Polyline;
                    if (densifiedEdge is not null && densifiedEdge.Parts.Count > 0 &&
                        densifiedEdge.Parts[0].Count > 0)
                    {
                        midpoint = densifiedEdge.Parts[0][0].EndPoint;
                    }
                }
            }
            else
            {
                // The center of a segment's extent is its planar midpoint.
                midpoint = edge.Extent.GetCenter();
            }

            // Create a Graphic using midpoint.
            if (midpoint == null)
            {
                return null;
            }

            Symbol? symbol = GetEditToolSymbol(GenerateSymbolType.MidVertex, vertexPosition);
            Graphic? midGraphic = GetVertexGraphic(midpoint, symbol, vertexPosition);
            if (midGraphic != null)
            {
                midGraphic.Attributes[EditToolTypeKey] = (int)EditToolType.MidVertex;
                // Drawn above vertex graphics, so the hit test prefers mid-vertices where they
                // overlap.
                midGraphic.ZIndex = 5;
            }

            return midGraphic;
        }

        /// <summary>
        /// Creates a vertex tool graphic carrying its tool type and indices, so hit tests and
        /// symbol updates can find its position.
        /// </summary>
        private static Graphic? GetVertexGraphic(MapPoint? mapPoint, Symbol? vertexSymbol, VertexPosition vertexPosition)
        {
            if (mapPoint is null || vertexPosition is null)
            {
                return null;
            }

            //Return a graphic from the vertex coordinates.
            return new Graphic
            {
                Geometry = mapPoint, Symbol = vertexSymbol,
                ZIndex = 4,
                Attributes =
                {
                    [EditToolTypeKey] = (int)EditToolType.Vertex,
                    [PartIndexKey] = vertexPosition.PartIndex,
                    [CoordinateIndexKey] = vertexPosition.CoordinateIndex
                }
            };
        }

        /// <summary>
        /// Returns a tool symbol only when the configuration enables that tool; the selected vertex
        /// symbol is always available.
        /// </summary>
        private Symbol? GetEditToolSymbol(GenerateSymbolType editToolType, VertexPosition? vertexPosition = null)
        {
            if (EditConfiguration is null)
            {
                return null;
            }

            switch (editToolType)
            {
                case GenerateSymbolType.Vertex when EditConfiguration.AllowVertexEditing:
                    return OnGenerateSymbol(new GenerateSymbolInfo(editToolType, vertexPosition));
                case GenerateSymbolType.MidVertex when EditConfiguration.AllowVertexEditing:
                    return OnGenerateSymbol(new GenerateSymbolInfo(editToolType, vertexPosition));
                case GenerateSymbolType.SelectedVertex:
                    return OnGenerateSymbol(new GenerateSymbolInfo(editToolType, vertexPosition));
                case GenerateSymbolType.Scale when EditConfiguration.ResizeMode != SketchResizeMode.None:
                    return OnGenerateSymbol(new GenerateSymbolInfo(editToolType));
                case GenerateSymbolType.Rotate when EditConfiguration.AllowRotate:
                    return OnGenerateSymbol(new GenerateSymbolInfo(editToolType));
                case GenerateSymbolType.Transform when EditConfiguration.ResizeMode != SketchResizeMode.None || EditConfiguration.AllowRotate:
                    return OnGenerateSymbol(new GenerateSymbolInfo(editToolType));
            }

            return null;
        }

        /// <summary>
        /// With numbering on, the base symbol and a copy of the text symbol showing the coordinate
        /// index are combined; e.g. index 2 shows "2", and without a position the base symbol is
        /// returned.
        /// </summary>
        private Symbol? GetVertexSymbol(GenerateSymbolInfo generateSymbolInfo, Symbol? baseSymbol)
        {
            if (Style is null)
            {
                return baseSymbol;
            }

            if (Style.ShowNumbersForVertices)
            {
                // Append the coordinateIndex to the vertex symbol
                var numbering = $"{generateSymbolInfo.VertexPosition?.CoordinateIndex}";
                // The text symbol is cloned so each vertex can have its own text.
                if (Style.VertexTextSymbol?.Clone() is TextSymbol textSymbol && !string.IsNullOrEmpty(numbering))
                {
                    CompositeSymbol compSymbol = new CompositeSymbol();

                    if (baseSymbol is not null)
                    {
                        compSymbol.Symbols.Add(baseSymbol);
                    }

                    textSymbol.Text = numbering;
                    compSymbol.Symbols.Add(textSymbol);

                    return compSymbol;
                }
            }

            return baseSymbol;
        }

        /// <summary>
        /// Maps a symbol request onto the style; only vertex and selected vertex symbols can carry
        /// numbering.
        /// </summary>
        private Symbol? OnGenerateSymbol(GenerateSymbolInfo generateSymbolInfo)
        {
            if (Style is null || generateSymbolInfo is null)
            {
                return null;
            }

            switch (generateSymbolInfo.GenerateSymbolType)
            {
                case GenerateSymbolType.Vertex:
                    return GetVertexSymbol(generateSymbolInfo, Style.VertexSymbol);
                case GenerateSymbolType.MidVertex:
                    return Style.MidVertexSymbol;
                case GenerateSymbolType.SelectedVertex:
                    return GetVertexSymbol(generateSymbolInfo, Style.SelectedVertexSymbol);
                case GenerateSymbolType.Scale:
                    return Style.ScaleSymbol;
                case GenerateSymbolType.Rotate:
                    return Style.RotateSymbol;
                case GenerateSymbolType.Transform:
                    return Style.TransformBoxSymbol;
            }

            return null;
        }

        /// <summary>
        /// Describes which tool symbol to build and, for vertices, the position used for numbering.
        /// </summary>
        internal sealed class GenerateSymbolInfo
        {
            internal GenerateSymbolInfo(
                GenerateSymbolType generateSymbolType,
                VertexPosition? vertexPosition = null)
            {
                GenerateSymbolType = generateSymbolType;
                VertexPosition = vertexPosition;
            }

            internal GenerateSymbolType GenerateSymbolType { get; private set; }

            internal VertexPosition? VertexPosition { get; private set; }
        }

        /// <summary>
        /// Kinds of tool symbols; this list is separate from EditToolType and is never stored in
        /// graphic attributes.
        /// </summary>
        internal enum GenerateSymbolType
        {
            Rotate,
            Scale,
            Vertex,
            MidVertex,
            SelectedVertex,
            Transform
        }

        #endregion
    }
}
