/*
 * Runs interactive sketching and editing of map geometries and hands each result back as a Task
 * that a TaskCompletionSource completes when the user finishes or the session is cancelled. Mouse,
 * stylus and view gesture events are wrapped as one-shot awaitables, and loops started on the
 * current synchronization context await presses, releases and taps. Pointer moves go to handlers
 * that change a polygon or polyline builder, and the builder's geometry is then copied into the
 * active graphic on the view's sketch layer. After each step Restart rebuilds the tool graphics
 * (vertices, mid-vertices, scale and rotate handles, transform box) from that geometry, and
 * UpdateProgress records the step for undo and reports it to the caller's progress sink.
 * InitializeTask must run before a session starts, and FinalizeTask ends it exactly once by
 * unhooking handlers, cancelling the shared token, clearing the sketch layer and completing the
 * task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Symbology;

using Point = System.Windows.Point;

namespace Esri.ArcGISRuntime.Controls
{
  /// <summary>
  /// Supports editing of graphics that include points, multipoints, polylines, polygons, and envelopes
  /// </summary>
  public class Editor : INotifyPropertyChanged
  {
    #region Consts
    /// <summary>
    /// The key of the graphic class that is part of the edit tools.
    /// </summary>
    private const string EditToolTypeKey = @"EditToolType";

    /// <summary>
    /// The key of the position that is supplied for the edit tool used for vertex move/add.
    /// </summary>
    private const string VertexPositionKey = @"VertexPosition";

    /// <summary>
    /// The key of the horizontal alignment that is supplied for the edit tool used for scale.
    /// </summary>
    private const string HorizontalAlignmentKey = @"HorizontalAlignment";
    /// <summary>
    /// The key of the vertical alignment that is supplied for the edit tool used for scale.
    /// </summary>
    private const string VerticalAlignmentKey = @"VerticalAlignment";

    #endregion

    #region Privates

    /// <summary>
    /// Backs the Task returned by RequestShapeAsync and EditGeometryAsync. IsActive reads "session
    /// running" from this task not yet being complete. FinalizeTask either sets the result or
    /// cancels it, and InitializeTask replaces it with a fresh source for every session.
    /// </summary>
    private TaskCompletionSource<Geometry.Geometry> m_EditTask;
    /// <summary>
    /// Session-wide cancellation source, created in InitializeTask and cancelled in FinalizeTask.
    /// Child sources from GetCancellationTokenSource are chained to it, so one Cancel unhooks every
    /// pending input wait and move handler. FinalizeTask also returns at once when this source is
    /// already cancelled, which makes finalization run once per session.
    /// </summary>
    private CancellationTokenSource m_CancellationTokenSource;

    /// <summary>
    /// Backing field of MapView. Every input wait, hit test and sketch-layer change goes through
    /// this view.
    /// </summary>
    private ViewBase m_MapView;
    /// <summary>
    /// While true, MapView_ViewDoubleTapped marks double taps as handled. The press loops set it
    /// when a valid tool is grabbed, and DrawPointAsync sets it while waiting for the tap.
    /// </summary>
    private bool isTappedHandled;
    /// <summary>
    /// Gesture flags set by the view's tap, double-tap and holding events. The loops clear them
    /// before each press and check them after the release to tell a tap, double tap or hold from a
    /// drag. Move handlers ignore pointer moves while any of them is set.
    /// </summary>
    private bool isDoubleTapped;
    private bool isTapped;
    private bool isTapHold;

    /// <summary>
    /// Touch device seen on the last TouchDown while a drag-drawn shape is requested.
    /// DragCompletedAsync captures it on press and releases it afterwards. It is then cleared so a
    /// later mouse drag does not release a stale touch.
    /// </summary>
    private TouchDevice touchDevice;
    /// <summary>
    /// Loop condition shared by every wait loop in a session. FinalizeTask sets it, and so does
    /// DrawMultipartCompletedAsync once a double tap ends a valid shape. InitializeTask clears it.
    /// Each loop stops at its next check after it is set.
    /// </summary>
    private bool m_IsCompleted;

    /// <summary>
    /// Per-session copy of the configuration from GetEditorConfiguration, adjusted for mode and
    /// geometry type. Permission checks during a session and symbol lookups read this copy, so
    /// changes to the public EditorConfiguration do not affect a running session's tools.
    /// </summary>
    private EditorConfiguration m_CurrentConfiguration;

    /// <summary>
    /// Set by InitializeTask: Draw when a DrawShape is given, EditGeometry when an existing
    /// geometry is being edited.
    /// </summary>
    private EditorMode m_EditorMode = EditorMode.Draw;

    /// <summary>
    /// Shape requested in Draw mode. In EditGeometry mode InitializeTask leaves it at Point, so
    /// IsDrawnByDrag is false while editing.
    /// </summary>
    private DrawShape m_DrawShape;

    /// <summary>
    /// Tool the current press grabbed, read from the EditToolType attribute of the hit graphic. It
    /// selects which handler a pointer move runs and which action GetGeometryEditAction records.
    /// Reset and FinalizeTask put it back to None.
    /// </summary>
    private EditToolType m_EditToolType;
    /// <summary>
    /// Graphic on the sketch layer that holds the geometry being drawn or edited. AddGraphic
    /// creates it. Each handler writes the builder's ToGeometry result into it. ResetCommands
    /// clears it, and undo, redo and several commands are disabled while it is null.
    /// </summary>
    private Graphic m_ActiveGraphic;
    /// <summary>
    /// Graphic hit by the current press, found by hit testing. It is cleared after every release
    /// and by Reset.
    /// </summary>
    private Graphic m_EditToolGraphic;
    /// <summary>
    /// Vertex graphic shown with the selected symbol. DeleteVertex removes the point it stands for,
    /// and Restart passes it to GetEditTools so the highlight survives a rebuild.
    /// </summary>
    private Graphic m_SelectedVertexGraphic;

    // robust mode, use polygon builder to build polygon; otherwise, the system always return a closed polygon
    private PolygonBuilder polygonBuilder;

    // robust mode, use polyline builder to build polyline;otherwise, the system always return a closed polygon
    private PolylineBuilder polylineBuilder;

    // store the geometry state of each edit operation (update, draw, etc.)
    private Geometry.Geometry previousStateGeometry;
    /// <summary>
    /// Geometry from the last Restart. Until the next Restart it is the shape as it was before the
    /// current drag. It is the OldGeometry in each recorded status, the base that HandleScale
    /// rescales on every move, and the shape whose extent centre HandleRotate pivots on.
    /// </summary>
    private Geometry.Geometry m_ClonedGeometry;

    /// <summary>
    /// Last pointer location seen by the move and rotate tools. SelectTool sets it on press. Each
    /// handler computes its change from it and then overwrites it, so every move applies only the
    /// step since the previous event.
    /// </summary>
    private MapPoint m_StartPosition;

    /// <summary>
    /// Progress of the current edit.
    /// </summary>
    private IProgress<GeometryEditStatus> m_Progress;

    /// <summary>
    /// Action of the latest recorded step. GetGeometryEditAction returns it when no tool is active,
    /// and undo and redo set it to the action they replay.
    /// </summary>
    private GeometryEditAction m_GeometryEditAction;

    /// <summary>
    /// Mid vertex or edited vertex.
    /// </summary>
    private MapPoint m_NewVertex;

    /// <summary>
    /// Original vertex or deleted vertex.
    /// </summary>
    private MapPoint m_OldVertex;

    /// <summary>
    /// The actual coordinate index  of the (new/updated) vertex in a collection of coordinates.
    /// </summary>
    private VertexPosition m_VertexPosition;

    /// <summary>
    /// Created on first use by the UndoStack property. FinalizeTask clears it through the field
    /// only when it already exists.
    /// </summary>
    private Stack<GeometryEditStatus> m_UndoStack;
    /// <summary>
    /// Created on first use by the RedoStack property. Any new recorded step empties it.
    /// </summary>
    private Stack<GeometryEditStatus> m_RedoStack;

    /// <summary>
    /// Set when an Envelope is being edited. The envelope is edited as a polygon, and both
    /// FinalizeTask and the edit-completion task turn the resulting polygon back into its extent.
    /// </summary>
    private bool isEnvelope;

    /// <summary>
    /// The pointer that started the current drag sketch.
    /// </summary>
    private int currentPointerID;

    /// <summary>
    /// The start position of the current drag sketch.
    /// </summary>
    private MapPoint startPosition;

    /// <summary>
    /// Vertex position to highlight when Restart rebuilds the tools. GetEditTools uses it unless
    /// the tool graphic passed in carries its own VertexPosition attribute.
    /// </summary>
    private VertexPosition m_SelectedVertexPosition;

    /// <summary>
    /// X shift set by SetFrameOffset when wraparound is active. It is added to the pointer X in
    /// every move handler, so a tool grabbed in one world copy follows a pointer that is over
    /// another copy.
    /// </summary>
    private double frameOffset;

    /// <summary>
    /// Set by HandleUpdateVertex once a mid-vertex drag has inserted its new point.
    /// UpdateVertexPosition then moves that point on later events instead of inserting another. It
    /// is cleared at the start of each press.
    /// </summary>
    private bool isCommitted;

    /// <summary>
    /// Holds freehand progress statuses so UpdateProgress can report them in batches. It is cleared
    /// at session start, at finalization, and when a tap discards a drag.
    /// </summary>
    private Queue<GeometryEditStatus> queuedStatus = new Queue<GeometryEditStatus>();

    #endregion

    #region Ctor
    /// <summary>
    /// Initializes a new instance of the <see cref="Editor"/> class.
    /// </summary>
    public Editor()
    {
      // A default configuration means EditorConfiguration is never null unless a caller assigns
      // null.
      m_EditorConfiguration = new EditorConfiguration();
    }

    #endregion

    #region General

    /// <summary>
    /// Internal view binding; the editor reads gestures from this view and draws on its
    /// SketchLayer.
    /// </summary>
    internal ViewBase MapView
    {
      get { return m_MapView; }
      set
      {
        // Any active session is cancelled before the view is swapped, because its event handlers
        // and sketch graphics belong to the old view. OnCancel does nothing when no session is
        // active.
        OnCancel(null);

        m_MapView = value;
      }
    }

    /// <summary>
    /// Always records the double tap for the loops. It also marks the event handled while a tool or
    /// point wait has claimed taps, which keeps the view from acting on the gesture itself.
    /// </summary>
    void MapView_ViewDoubleTapped(object sender, MapViewInputEventArgs e)
    {
      if (isTappedHandled)
      {
        e.Handled = true;
      }

      isDoubleTapped = true;
    }

    /// <summary>
    /// Marks that the current press ended as a tap, so the release branch treats it as a click, not
    /// a drag.
    /// </summary>
    void MapView_ViewTapped(object sender, MapViewInputEventArgs e)
    {
      isTapped = true;
    }

    /// <summary>
    /// Marks a press-and-hold, which the release branches treat like a tap: any movement made
    /// during it is undone.
    /// </summary>
    void MapView_ViewHolding(object sender, MapViewInputEventArgs e)
    {
      isTapHold = true;
    }

    /// <summary>
    /// Remembers the touch device so a drag-drawn shape can capture and release touch input.
    /// </summary>
    void MapView_TouchDown(object sender, TouchEventArgs e)
    {
      touchDevice = e.TouchDevice;
    }
    #endregion

    #region Helper Properties

    /// <summary>
    /// Gets the cloned geometry, which is the base geometry to be edited.
    /// </summary>
    private Geometry.Geometry m_BaseShape
    {
      // Alias for the geometry stored by the last Restart, used as the untouched base during
      // scaling.
      get { return m_ClonedGeometry; }
    }

    /// <summary>
    /// Gets the geometry center.
    /// </summary>
    private MapPoint m_GeometryCenter
    {
      get
      {
        // Returns null before Restart has stored a geometry or when the extent is missing.
        // HandleRotate then does nothing.
        if (m_ClonedGeometry != null && m_ClonedGeometry.Extent != null)
        {
          return m_ClonedGeometry.Extent.GetCenter();
        }

        return null;
      }
    }

    /// <summary>
    /// Gets the associated part collection.
    /// </summary>
    private PartCollection m_PartCollection
    {
      // Returns the live parts of whichever builder exists, so InsertPoint, MovePoint and
      // RemovePoint on the result change the builder directly. The graphic only shows such a
      // change after ToGeometry is copied back into it. When neither builder exists, a fresh
      // builder is made from the active graphic on every access, so edits made through that
      // collection are not kept.
      get
      {
        if (polygonBuilder != null)
        {
          return polygonBuilder.Parts;
        }
        else if (polylineBuilder != null)
        {
          return polylineBuilder.Parts;
        }
        else if (m_ActiveGraphic != null && m_ActiveGraphic.Geometry is Multipart)
        {
          return new PolygonBuilder(m_ActiveGraphic.Geometry as Polygon).Parts;
        }

        return null;
      }
    }

    /// <summary>
    /// Created on first access so callers never see null.
    /// </summary>
    private Stack<GeometryEditStatus> UndoStack
    {
      get
      {
        if (m_UndoStack == null)
        {
          m_UndoStack = new Stack<GeometryEditStatus>();
        }

        return m_UndoStack;
      }
    }

    /// <summary>
    /// Created on first access, like UndoStack.
    /// </summary>
    private Stack<GeometryEditStatus> RedoStack
    {
      get
      {
        if (m_RedoStack == null)
        {
          m_RedoStack = new Stack<GeometryEditStatus>();
        }

        return m_RedoStack;
      }
    }
    #endregion

    #region INotifyPropertyChanged Members

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Notifies the GUI controls of bound property changes
    /// </summary>
    /// <remarks>Fill out the <paramref name="propertyName"/> parameter with
    /// the <see cref="PropertyChangedEventArgs.PropertyName"/> of the property whose value has changed.
    /// <para />If the notification applies to all of the object's properties, set the 
    /// <paramref name="propertyName"/> parameter to null or <see cref="String.Empty"/>.</remarks>
    private void OnPropertyChanged(
      [System.Runtime.CompilerServices.CallerMemberName]
        string propertyName = null)
    {
      // Raises the event only when a handler is attached and the name is not empty.
      if (PropertyChanged != null && !string.IsNullOrEmpty(propertyName))
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets a value indicating whether the control is suspended.
    /// </summary>
    /// <value><c>true</c> if the control is suspended; otherwise, <c>false</c>.</value>
    public bool IsSuspended
    {
      get
      {
        return m_IsSuspended;
      }
      set
      {
        // Notifies only on a real change. While suspended, the one-shot input waits ignore
        // incoming events and keep waiting.
        if (m_IsSuspended != value)
        {
          m_IsSuspended = value;
          OnPropertyChanged("IsSuspended");
        }
      }
    }
    /// <summary>
    /// Backing field for IsSuspended, read by every setResult action in the input-wait methods.
    /// </summary>
    private bool m_IsSuspended;

    /// <summary>
    /// Gets a value indicating whether edit session is currently happening.
    /// </summary>
    public bool IsActive
    {
      // True from InitializeTask until FinalizeTask completes or cancels the task.
      get { return m_EditTask != null && m_EditTask.Task != null && !m_EditTask.Task.IsCompleted; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the navigation through panning is disabled
    /// </summary>
    /// <value><c>true</c> Ignore pan command triggered by pointer move; otherwise, <c>false</c>.</value>
    internal bool DisableNavigationOnPointerMove
    {
      // The stored flag is masked by IsActive, so it reads false whenever no session is running,
      // even if the field was left true.
      get { return IsActive && m_DisablePan; }
      private set { m_DisablePan = value; }
    }
    private bool m_DisablePan;

    /// <summary>
    /// Gets or sets a value indicating whether the navigation through zooming is disabled
    /// </summary>
    /// <value><c>true</c> Ignore zoom command triggered by pointer double click; otherwise, <c>false</c>.</value>
    internal bool DisableNavigationOnDoubleTap
    {
      // Masked by IsActive like DisableNavigationOnPointerMove. DrawMultipartGeometryAsync sets it
      // because a double tap finishes the shape.
      get { return IsActive && m_DisableZoom; }
      private set { m_DisableZoom = value; }
    }
    private bool m_DisableZoom;

    /// <summary>
    /// Gets or sets the configuration.
    /// </summary>
    public EditorConfiguration EditorConfiguration
    {
      get
      {
        return m_EditorConfiguration;
      }
      set
      {
        // A session in progress keeps using the copy made at its start; the new value takes effect
        // at the next request.
        if (m_EditorConfiguration != value)
        {
          m_EditorConfiguration = value;

          OnPropertyChanged("EditorConfiguration");
        }
      }
    }
    private EditorConfiguration m_EditorConfiguration;

    #endregion

    #region Commands

    /// <summary>
    /// Cancels the command.
    /// </summary>
    /// <value>The command.</value>
    public ICommand Cancel
    {
      get
      {
        if (m_Cancel == null)
        {
          // The command is created on first access. CanCancel makes it executable only while a
          // session is active.
          m_Cancel = new DelegateCommand(OnCancel, CanCancel);
        }

        return m_Cancel;
      }
    }
    private DelegateCommand m_Cancel;

    /// <summary>
    /// Re-queries CanCancel through the command's RaiseCanExecuteChanged.
    /// </summary>
    private void CancelChanged()
    {
      CommandChanged(m_Cancel);
    }

    private bool CanCancel(object commandParameter)
    {
      return IsActive;
    }

    /// <summary>
    /// Cancels the session by finalizing it as cancelled, which makes the awaited task end in a
    /// cancelled state.
    /// </summary>
    private void OnCancel(object commandParameter)
    {
      if (!CanCancel(commandParameter))
      {
        return;
      }

      FinalizeTask(true);
    }

    /// <summary>
    /// Completes the command.
    /// </summary>
    /// <value>The command.</value>
    public ICommand Complete
    {
      get
      {
        if (m_Complete == null)
        {
          m_Complete = new DelegateCommand(OnComplete, CanComplete);
        }

        return m_Complete;
      }
    }
    private DelegateCommand m_Complete;

    /// <summary>
    /// In edit mode Complete is always available while a session runs. When drawing, only polylines
    /// and polygons can be completed, and only once IsMultipartGeometryValid accepts the current
    /// geometry. Points and drag-drawn shapes finish through their own gestures, so Complete stays
    /// disabled for them.
    /// </summary>
    private bool CanComplete(object commandParameter)
    {
      if (IsActive)
      {
        if (m_EditorMode == EditorMode.EditGeometry)
        {
          return true;
        }

        if (m_DrawShape == DrawShape.Polyline || m_DrawShape == DrawShape.Polygon)
        {
          if (m_ActiveGraphic != null)
          {
            if (m_ActiveGraphic.Geometry is Geometry.Polyline || m_ActiveGraphic.Geometry is Geometry.Polygon)
            {
              return IsMultipartGeometryValid(m_ActiveGraphic.Geometry);
            }
          }
        }
      }

      return false;
    }

    private void CompleteChanged()
    {
      CommandChanged(m_Complete);
    }

    /// <summary>
    /// Completes the session with the active graphic's current geometry. FinalizeTask turns it back
    /// into an extent when an envelope was being edited.
    /// </summary>
    private void OnComplete(object commandParameter)
    {
      if (!CanComplete(commandParameter))
      {
        return;
      }

      var geometry = m_ActiveGraphic != null ? m_ActiveGraphic.Geometry : null;
      FinalizeTask(false, geometry);
    }

    /// <summary>
    /// Undoes the command.
    /// </summary>
    /// <value>The command.</value>
    public ICommand Undo
    {
      get
      {
        if (m_Undo == null)
        {
          m_Undo = new DelegateCommand(OnUndo, CanUndo);
        }

        return m_Undo;
      }
    }
    private DelegateCommand m_Undo;

    private void UndoChanged()
    {
      CommandChanged(m_Undo);
    }

    /// <summary>
    /// Needs an active graphic and at least one recorded step.
    /// </summary>
    private bool CanUndo(object commandParameter)
    {
      return m_ActiveGraphic != null && UndoStack.Count > 0;
    }

    /// <summary>
    /// Moves the newest status from undo to redo, then applies its inverse to the builder. The
    /// vertex helpers set tool type and old and new vertices, so UpdateProgress reports a matching
    /// action.
    /// </summary>
    private void OnUndo(object commandParameter)
    {
      if (!CanUndo(commandParameter))
      {
        return;
      }

      var lastStatus = UndoStack.Pop();

      // Stored so GetGeometryEditAction falls back to this action when the tool type is None, as
      // it is after whole-geometry transforms.
      m_GeometryEditAction = lastStatus.GeometryEditAction;
      UndoChanged();

      RedoStack.Push(lastStatus);
      RedoChanged();

      var vertexPosition = lastStatus.VertexPosition;

      // Vertex moves and deletions point selection at the recorded vertex. An added vertex keeps
      // the current position here, and the switch below picks the vertex before it.
      m_VertexPosition = lastStatus.GeometryEditAction == GeometryEditAction.MovedVertex ||
        lastStatus.GeometryEditAction == GeometryEditAction.DeletedVertex ? vertexPosition : m_VertexPosition;

      VertexPosition newVertexPosition = m_VertexPosition;

      switch (lastStatus.GeometryEditAction)
      {
        // Example: undoing a vertex added at (0, 3) removes coordinate 3 and then highlights the
        // vertex at (0, 2).
        case GeometryEditAction.AddedVertex:
          // revert it back
          newVertexPosition = new VertexPosition(vertexPosition.PartIndex, vertexPosition.CoordinateIndex - 1);
          RemoveVertex(vertexPosition);
          break;
        case GeometryEditAction.MovedVertex:
          // Puts the vertex back where it was before the drag.
          MoveVertex(vertexPosition, lastStatus.OldVertex);
          break;
        case GeometryEditAction.DeletedVertex:
          newVertexPosition = new VertexPosition(vertexPosition.PartIndex, vertexPosition.CoordinateIndex);
          // Reinserts the deleted point at its old index, and that point stays selected.
          InsertVertex(vertexPosition, lastStatus.OldVertex);
          break;
        case GeometryEditAction.RotatedGeometry:
        case GeometryEditAction.ScaledGeometry:
        case GeometryEditAction.MovedGeometry:
          // OldGeometry is the shape stored by the Restart before the step, so the whole transform
          // is reverted in one go.
          UpdateGeometry(lastStatus.OldGeometry);
          break;
      }

      // True skips the stack handling, so replaying a step does not clear redo or record itself
      // again. The call still resets previousStateGeometry, so a later cancelled drag restores the
      // undone shape.
      UpdateProgress(true);
      // UpdateSelectedVertexGraphic runs Restart, which rebuilds every tool graphic from the
      // changed builder before the highlight is applied.
      UpdateSelectedVertexGraphic(newVertexPosition);

      DeleteVertexChanged();
      CompleteChanged();
    }

    /// <summary>
    /// Redoes the command.
    /// </summary>
    /// <value>The command.</value>
    public ICommand Redo
    {
      get
      {
        if (m_Redo == null)
        {
          m_Redo = new DelegateCommand(OnRedo, CanRedo);
        }

        return m_Redo;
      }
    }
    private DelegateCommand m_Redo;

    private void RedoChanged()
    {
      CommandChanged(m_Redo);
    }

    private bool CanRedo(object commandParameter)
    {
      return m_ActiveGraphic != null && RedoStack.Count > 0;
    }

    /// <summary>
    /// Mirror of OnUndo: moves the newest redo status back onto undo and reapplies it.
    /// </summary>
    private void OnRedo(object commandParameter)
    {
      if (!CanRedo(commandParameter))
      {
        return;
      }

      var lastStatus = RedoStack.Pop();

      m_GeometryEditAction = lastStatus.GeometryEditAction;
      RedoChanged();

      UndoStack.Push(lastStatus);
      UndoChanged();

      var vertexPosition = lastStatus.VertexPosition;

      // Added and moved vertices move selection to the recorded position; a deletion keeps the
      // current selection.
      m_VertexPosition = lastStatus.GeometryEditAction == GeometryEditAction.AddedVertex ||
        lastStatus.GeometryEditAction == GeometryEditAction.MovedVertex ? vertexPosition : m_VertexPosition;

      VertexPosition newVertexPosition = m_VertexPosition;

      switch (lastStatus.GeometryEditAction)
      {
        case GeometryEditAction.AddedVertex:
          // NewVertex holds the point that was added, which goes back in at its recorded index.
          InsertVertex(vertexPosition, lastStatus.NewVertex);
          break;
        case GeometryEditAction.MovedVertex:
          MoveVertex(vertexPosition, lastStatus.NewVertex);
          break;
        case GeometryEditAction.DeletedVertex:
          RemoveVertex(vertexPosition);
          break;
        case GeometryEditAction.RotatedGeometry:
        case GeometryEditAction.ScaledGeometry:
        case GeometryEditAction.MovedGeometry:
          // NewGeometry holds the active geometry as it was after the original step.
          UpdateGeometry(lastStatus.NewGeometry);
          break;
      }

      UpdateProgress(true);
      UpdateSelectedVertexGraphic(newVertexPosition);

      DeleteVertexChanged();
      CompleteChanged();
    }

    /// <summary>
    /// Deletes vertex at the specified coordinate index.
    /// </summary>
    /// <value>The command.</value>
    public ICommand DeleteVertex
    {
      get
      {
        if (m_DeleteVertex == null)
        {
          m_DeleteVertex = new DelegateCommand(OnDeleteVertex, CanDeleteVertex);
        }

        return m_DeleteVertex;
      }
    }
    private DelegateCommand m_DeleteVertex;

    private void DeleteVertexChanged()
    {
      CommandChanged(m_DeleteVertex);
    }

    /// <summary>
    /// Needs AllowDeleteVertex and a polygon or polyline with at least one part. The target is
    /// either an integer index or a selected MapPoint vertex graphic. Only the first part's Count
    /// is tested: a polyline needs Count - 1 of at least 1 and a polygon at least 2. A closed
    /// polygon part with Count 3 is refused. Example: a polyline part with Count 2 passes, and one
    /// with Count 1 does not.
    /// </summary>
    private bool CanDeleteVertex(object commandParameter)
    {
      if (m_CurrentConfiguration == null || !m_CurrentConfiguration.AllowDeleteVertex)
      {
        return false;
      }

      if (m_ActiveGraphic != null && m_ActiveGraphic.Geometry != null)
      {
        if (m_ActiveGraphic.Geometry is Polygon || m_ActiveGraphic.Geometry is Polyline)
        {
          if (m_PartCollection != null && m_PartCollection.Count > 0)
          {
            // && binds tighter than ||: this is either an int below the first part's Count, or an
            // existing selected vertex graphic.
            if (commandParameter is int && (int)commandParameter < m_PartCollection[0].Count ||
              (m_SelectedVertexGraphic != null && m_SelectedVertexGraphic.Geometry != null &&
              m_SelectedVertexGraphic.Geometry is MapPoint))
            {
              var thresholdValue = m_ActiveGraphic.Geometry is Polygon ? 2 : 1;

              if (m_PartCollection[0].Count - 1 >= thresholdValue)
              {
                if (m_ActiveGraphic.Geometry is Polygon && m_PartCollection[0].Count == 3 && m_PartCollection[0].IsClosed)
                {
                  return false;
                }

                return true;
              }
            }
          }
        }
      }

      return false;
    }

    /// <summary>
    /// An integer parameter first selects the vertex at (0, index) and stops if no such graphic
    /// exists. With a null position, UpdateVertexPosition removes the point, and also the closing
    /// duplicate for a closed polygon part. m_NewVertex is null, so the step is recorded as
    /// DeletedVertex. Restart then rebuilds the tools with no vertex highlighted.
    /// </summary>
    private void OnDeleteVertex(object commandParameter)
    {
      if (!CanDeleteVertex(commandParameter))
      {
        return;
      }

      if (commandParameter is int)
      {
        VertexPosition key = new VertexPosition(0, (int)commandParameter);
        UpdateSelectedVertexGraphic(key);

        if (m_SelectedVertexGraphic == null)
        {
          return;
        }
      }

      // Clearing the stored position leaves no vertex highlighted after the rebuild.
      m_SelectedVertexPosition = null;
      m_EditToolType = EditToolType.Vertex;
      m_OldVertex = m_SelectedVertexGraphic.Geometry as MapPoint;
      // Passing no position makes UpdateVertexPosition delete the vertex instead of moving it.
      m_VertexPosition = UpdateVertexPosition(m_SelectedVertexGraphic, null, m_EditToolType, m_PartCollection);

      if (polygonBuilder != null)
      {
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }

      m_NewVertex = null;
      UpdateProgress();

      Restart();
      CompleteChanged();
      DeleteVertexChanged();
    }

    /// <summary>
    /// Adds the vertex.
    /// </summary>
    public ICommand AddVertex
    {
      get
      {
        if (m_AddVertex == null)
        {
          m_AddVertex = new DelegateCommand(OnAddVertex, CanAddVertex);
        }

        return m_AddVertex;
      }
    }
    private DelegateCommand m_AddVertex;

    private void AddVertexChanged()
    {
      CommandChanged(m_AddVertex);
    }

    /// <summary>
    /// Accepts only a MapPoint, and only when drawing a tap-built shape. Drag-drawn shapes build
    /// their geometry from pointer moves.
    /// </summary>
    private bool CanAddVertex(object commandParameter)
    {
      return commandParameter is MapPoint && m_ActiveGraphic != null &&
             (m_EditorMode == EditorMode.Draw && !IsDrawnByDrag());
    }

    private void OnAddVertex(object commandParameter)
    {
      if (!CanAddVertex(commandParameter))
      {
        return;
      }

      var mapPoint = commandParameter as MapPoint;
      // Also guards against a null view, which can happen when the command is run directly.
      if (mapPoint == null || MapView == null)
      {
        return;
      }

      // A point in another spatial reference is projected into the view's, so all builder
      // coordinates share one reference.
      if (!SpatialReference.AreEqual(MapView.SpatialReference, mapPoint.SpatialReference, true))
      {
        mapPoint = GeometryEngine.Project(mapPoint, MapView.SpatialReference) as MapPoint;
      }

      // A point shape is complete after one point, so the session is finalized at once.
      if (m_DrawShape == DrawShape.Point)
      {
        m_ActiveGraphic.Geometry = mapPoint;

        FinalizeTask(false, m_ActiveGraphic.Geometry);
      }
      else
      {
        // Despite its name this is the coordinate index the new point will take, worked out as
        // AddVertexToPartCollection works it out. A closed part, or an empty or closed last
        // segment, gives Count. An open part gives Count + 1, so an open part with Count 2 places
        // the new point at 3.
        var partIndex = 0;

        if (m_PartCollection != null && m_PartCollection.Count > 0)
        {
          var segment = m_PartCollection[0].LastOrDefault();
          if (m_PartCollection[0].IsClosed || segment == null || segment.IsClosed)
          {
            partIndex = m_PartCollection[0].Count;
          }
          else
          {
            partIndex = m_PartCollection[0].Count + 1;
          }
        }

        m_VertexPosition = new VertexPosition(0, partIndex);

        AddVertexToPartCollection(mapPoint);
        // Highlights the point just added, which also rebuilds the tools around it.
        UpdateSelectedVertexGraphic(m_VertexPosition);
      }

      CompleteChanged();
      DeleteVertexChanged();
    }

    /// <summary>
    /// Commands are created only on first access, so some may still be null.
    /// </summary>
    private void CommandChanged(DelegateCommand command)
    {
      if (command != null)
      {
        command.RaiseCanExecuteChanged();
      }
    }

    /// <summary>
    /// Refreshes every command at once after ResetCommands clears the session state.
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

    #region Request Geometry

    /// <summary>
    /// Returns a MapPoint asynchronously.
    /// </summary>
    /// <remarks>
    /// The MapPoint will be returned after the user clicks or taps on the associated map view while the current is in this draw mode.
    /// </remarks>
    /// <returns>Returns the MapPoint clicked or tapped by the user.</returns>        
    public async Task<MapPoint> RequestPointAsync()
    {
      // Awaits the generic request and casts; a null result stays null.
      return await RequestShapeAsync(DrawShape.Point) as MapPoint;
    }

    /// <summary>
    /// Returns a Geometry asynchronously.
    /// </summary>
    /// <remarks>
    /// The shape drawn will be returned after the user completes drawing of the shape, whether it be complete clicks on action buttons or keeping the mouse 
    /// or finger down to trigger a finish event. Only one shape per session is allowed. If there is an existing shape currently being drawn and another 
    /// draw session has begun, the behavior is undefined.
    /// </remarks>
    /// <param name="shape">
    /// Shape of the Geometry. This can be point, multipoint, polyline, polygon, envelope, lineSegment, arrow, triangle, circle, ellipse, rectangle, 
    /// and freehand. These are provided by <see cref="DrawShape"/>.
    /// </param>
    /// <param name="symbol">
    /// A symbol to be drawn on the map view. If the draw shape is not point, then Simple Marker Symbol should not be used.
    /// </param>
    /// <param name="progress">
    /// Provides progress updates of the drawing process.
    /// </param>
    /// <returns>A geometry drawn by the user</returns>        
    public Task<Geometry.Geometry> RequestShapeAsync(DrawShape shape, Symbol symbol = null, IProgress<GeometryEditStatus> progress = null)
    {
      // Validates the view, cancels any session that is still active, and sets up new per-session
      // state before anything starts listening.
      InitializeTask(progress, shape);

      // running task on important thread(STA)
      new Task(async () =>
              {
                // Set only by a drawing routine that returned a shape.
                Geometry.Geometry geometry = null;
                var isCanceled = false;

                try
                {
                  // Each drawing routine keeps looping until it produces a geometry or the session
                  // ends.
                  switch (shape)
                  {
                    case DrawShape.Point:
                      {
                        geometry = await DrawPointAsync(symbol);
                        break;
                      }
                    case DrawShape.Polyline:
                    case DrawShape.Polygon:
                      {
                        geometry = await DrawMultipartGeometryAsync(shape, symbol);
                        break;
                      }
                    case DrawShape.Freehand:
                      {
                        geometry = await DrawFreehandAsync(symbol);
                        break;
                      }
                    case DrawShape.LineSegment:
                      {
                        geometry = await DrawLineSegmentAsync(symbol);
                        break;
                      }
                    case DrawShape.Envelope:
                    case DrawShape.Rectangle:
                    case DrawShape.Arrow:
                    case DrawShape.Triangle:
                    case DrawShape.Ellipse:
                    case DrawShape.Circle:
                      {
                        geometry = await DrawGeometryShapeAsync(shape, symbol);
                        break;
                      }
                  }
                }
                catch (TaskCanceledException)
                {
                  // Cancellation of the session token counts as a cancelled request, not as a
                  // failure.
                  isCanceled = true;
                }
                finally
                {
                  // A null geometry without cancellation means the drawing loop ended because the
                  // session was already finished elsewhere, for example by a command. Finalizing
                  // again is skipped; FinalizeTask's own guard would also stop it.
                  if (isCanceled || geometry != null)
                  {
                    FinalizeTask(isCanceled, geometry);
                  }
                }
              }, m_CancellationTokenSource.Token).Start(TaskScheduler.FromCurrentSynchronizationContext());

      // Callers await this TaskCompletionSource task. The wrapping Task above only starts the
      // async lambda on the UI context and returns at its first await.
      return m_EditTask.Task;
    }

#endregion

    #region Edit Geometry

    /// <summary>
    /// Returns the edited geometry
    /// </summary>
    /// <remarks>
    /// All feature geometries are editable; however, each feature type has its own special edit features. In a polyline edit, you can 
    /// visualize all the segments of the polyline, and by tapping with a mouse or finger you can select a segment to drag and move its location. 
    /// As you drag the segment, its adjacent segments shrink or expand accordingly. In a polygon edit, you have an interior fill in addition to the segments, 
    /// which also has the same drag and drop functionality of its corresponding segment(s). In all edits, you can drag and drop individual vertices of the 
    /// linework, add a vertex, or delete a vertex. You can move the whole shape, rotate the shape, and scale the shape. In single part geometry, the edited shape returned 
    /// is a clone the original; however, in a graphic edit, the original graphic's geometry is updated instead of returning a shape clone.
    /// </remarks>
    /// <param name="geometry">
    /// A geometry to be edited. This can be point, polyline, polygon, or envelope.
    /// </param>
    /// <param name="symbol">
    /// A symbol to be drawn on the map view
    /// </param>
    /// <param name="progress">
    /// Provides progress updates of the drawing process
    /// </param>
    /// <returns>The edit geometry resulted from user's actions.</returns>        
    /// <exception cref="System.ArgumentNullException">Thrown when graphic and geometry are null</exception>
    /// <exception cref="System.NotSupportedException">Thrown when the geometry type is not supported for editing</exception>
    public Task<Geometry.Geometry> EditGeometryAsync(Geometry.Geometry geometry, Symbol symbol = null, IProgress<GeometryEditStatus> progress = null)
    {
      // Checked before any session state changes.
      if (geometry == null)
      {
        throw new ArgumentNullException("geometry");
      }

      // No shape is passed, which puts the editor into EditGeometry mode.
      InitializeTask(progress);

      var geometryType = geometry.GeometryType;
      // This check runs after InitializeTask, so the throw leaves an active session behind.
      if (geometryType == GeometryType.Unknown || geometryType == GeometryType.Point ||
        geometryType == GeometryType.Multipoint)
      {
        throw new NotSupportedException(Properties.Resources.GetString("Generic_GeometryTypeNotSupported"));
      }

      // Child token for this session's move handler and loops, so cancelling the session token
      // unhooks them.
      var cancellationTokenSource = GetCancellationTokenSource();

      // The active graphic gets the caller's symbol or a default for the geometry type, and is
      // tagged as the Geometry tool.
      m_ActiveGraphic = AddGraphic(MapView.SketchLayer, symbol, geometryType);

      // An envelope is edited as its polygon outline and turned back into an extent when the edit
      // ends.
      if (geometry is Envelope)
      {
        isEnvelope = true;
        polygonBuilder = new PolygonBuilder((geometry as Envelope).AsPolygon());
      }
      else if (geometry is Geometry.Polygon)
      {
        polygonBuilder = new PolygonBuilder(geometry as Geometry.Polygon);
      }
      else if (geometry is Geometry.Polyline)
      {
        polylineBuilder = new PolylineBuilder(geometry as Geometry.Polyline);
      }

      // The per-session copy turns off vertex edits and rotation for envelopes.
      m_CurrentConfiguration = GetEditorConfiguration(EditorConfiguration, m_EditorMode, geometryType);
      // A configuration that allows no edits ends the call with an exception. The session has
      // already been initialized by then.
      if (!m_CurrentConfiguration.IsEditAllowed)
      {
        throw new InvalidOperationException(Properties.Resources.GetString("Editor_InvalidOperationNoEditingAllowed"));
      }

      // Copies the builder geometry into the graphic, sets the scale base, and draws the tools
      // allowed for this geometry.
      Restart();
      // Baseline that a cancelled gesture is rolled back to.
      previousStateGeometry = m_ActiveGraphic != null ? m_ActiveGraphic.Geometry : null;

      // Id of the pointer whose press is being tracked. Moves from any other pointer are ignored.
      int pointerID = int.MaxValue;
      // Set by the move handler once the current press has changed the shape, and cleared at each
      // new press.
      bool hasMoved = false;
      MapPoint previous = null;
      // Geometry of the grabbed tool graphic before the first move of a press. A tap that follows
      // a drag restores the tool graphic from it.
      Geometry.Geometry previousToolGeometry = null;

      // get mouse moving
      PointerMovingAsync(cancellationTokenSource.Token, (manipulationResult) =>
      {
        // Ignores moves after completion, before a press has been recorded, or from a different
        // pointer.
        if (m_IsCompleted || m_ActiveGraphic == null || m_ActiveGraphic.Geometry == null || manipulationResult.PointerID != pointerID)
        {
          return;
        }

        // Each tool may be blocked by the configuration, and taps, holds and double taps do not
        // drag.
        if (m_EditToolType == EditToolType.None || m_EditToolGraphic == null)
        {
          return;
        }

        if (m_EditToolType == EditToolType.Geometry && !m_CurrentConfiguration.AllowMoveGeometry)
        {
          return;
        }

        if (m_EditToolType == EditToolType.Vertex && !m_CurrentConfiguration.AllowMoveVertex)
        {
          return;
        }

        if (isTapped || isDoubleTapped || isTapHold)
        {
          return;
        }

        var mapPoint = manipulationResult.MapPoint;
        if (mapPoint == null)
        {
          return;
        }

        // Skips repeated events at the same map point so one position is applied only once.
        if (previous == null || !previous.IsEqual(mapPoint))
        {
          // Captured once per press, at its first real move.
          if (previousToolGeometry == null && m_EditToolGraphic != null)
          {
            previousToolGeometry = m_EditToolGraphic.Geometry;
          }

          // Each handler updates the builder and the active graphic. hasMoved tells the release
          // branch that something changed.
          switch (m_EditToolType)
          {
            case EditToolType.Rotate:
              HandleRotate(mapPoint);
              hasMoved = true;
              break;
            case EditToolType.Scale:
              HandleScale(mapPoint);
              hasMoved = true;
              break;
            case EditToolType.Geometry:
              HandleMoveGeometry(mapPoint);
              hasMoved = true;
              break;
            case EditToolType.Vertex:
            case EditToolType.MidVertex:
              HandleUpdateVertex(mapPoint);
              hasMoved = true;
              break;
          }

          previous = mapPoint;
        }
      });

      ManipulationResult result = null;

      // Each pass handles one press and its release. The pass clears the per-press flags first, so
      // taps from an earlier gesture are not counted.
      new Task(async () =>
              {
                while (!m_IsCompleted)
                {
                  try
                  {
                    isTapped = false;
                    isTapHold = false;
                    isDoubleTapped = false;
                    isCommitted = false;

                    hasMoved = false;
                    previousToolGeometry = null;

                    // mouse input
                    result = await MapPointerPressedAsync(cancellationTokenSource.Token);
                    // A null result comes from an input wait that had no view.
                    if (result == null)
                    {
                      continue;
                    }

                    pointerID = result.PointerID;
                    var mapPoint = result.MapPoint;
                    if (MapView == null || mapPoint == null)
                    {
                      continue;
                    }

                    // Hit-tests the sketch layer with a tolerance that depends on the input
                    // device, and takes the topmost graphic.
                    m_EditToolGraphic = await GetEditToolGraphicAsync(result.Source, MapView.SketchLayer, MapView, MapView.LocationToScreen(mapPoint));

                    // Reads the tool type, records the start position, sets the wraparound offset,
                    // and hides the graphics that should not show during the drag.
                    SelectTool(mapPoint);

                    var selectionValid = false;

                    // The grabbed tool must be allowed by the session configuration. If it is,
                    // taps are claimed and pointer moves stop panning the view.
                    if ((m_EditToolType == EditToolType.Rotate && m_CurrentConfiguration.AllowRotateGeometry) ||
                      (m_EditToolType == EditToolType.Scale && m_CurrentConfiguration.AllowScaleGeometry) ||
                      (m_EditToolType == EditToolType.Geometry && m_CurrentConfiguration.AllowMoveGeometry) ||
                        (m_EditToolType == EditToolType.Vertex && m_CurrentConfiguration.AllowMoveVertex) ||
                        (m_EditToolType == EditToolType.MidVertex && m_CurrentConfiguration.AllowAddVertex))
                    {
                      isTappedHandled = true;
                      selectionValid = true;
                      DisableNavigationOnPointerMove = true;
                    }
                    else
                    {
                      // A press on nothing usable resets the tool and shows the graphics
                      // SelectTool may have hidden.
                      isTappedHandled = false;
                      m_EditToolType = EditToolType.None;
                      m_EditToolGraphic = null;

                      UpdateToolVisibility();

                      continue;
                    }

                    // wait until stylus or mouse released or exit the frame
                    result = await MapPointerReleasedAsync(cancellationTokenSource.Token);
                    if (MapView == null)
                    {
                      continue;
                    }

                    // Only the release of the pointer that pressed ends the gesture.
                    if (result.PointerID == pointerID)
                    {
                      DisableNavigationOnPointerMove = false;
                      pointerID = int.MaxValue;

                      // A tap, double tap or hold during the press means the user clicked rather
                      // than dragged. Any change already made is rolled back: the tool graphic
                      // gets its old geometry back, the builder is rebuilt from
                      // previousStateGeometry, and Restart redraws the tools.
                      if (isTapped || isDoubleTapped || isTapHold)
                      {
                        // Restores the selected look on the selected vertex when the press was on
                        // some other tool.
                        if (m_EditToolType != EditToolType.Vertex && m_SelectedVertexGraphic != null)
                        {
                          m_SelectedVertexGraphic.Symbol = GetEditToolSymbol(GenerateSymbolType.SelectedVertex, m_VertexPosition);
                        }

                        var redrewShapeRequired = false;

                        if (selectionValid && hasMoved)
                        {
                          if (m_EditToolGraphic != null && previousToolGeometry != null)
                          {
                            m_EditToolGraphic.Geometry = previousToolGeometry;
                            redrewShapeRequired = true;
                          }

                          if (previousStateGeometry != null)
                          {
                            if (polygonBuilder != null)
                            {
                              polygonBuilder = new PolygonBuilder(previousStateGeometry as Geometry.Polygon);
                              m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
                            }
                            else if (polylineBuilder != null)
                            {
                              polylineBuilder = new PolylineBuilder(previousStateGeometry as Geometry.Polyline);
                              m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
                            }
                          }
                        }

                        m_EditToolType = EditToolType.None;
                        m_EditToolGraphic = null;

                        if (!redrewShapeRequired)
                        {
                          UpdateToolVisibility();
                        }
                        else
                        {
                          Restart();
                        }
                      }
                      // handles vertex 
                      else if (selectionValid && hasMoved)
                      {
                        // Restart then treats the dragged graphic as the selected vertex, so the
                        // new point comes out highlighted. The action is still recorded as
                        // AddedVertex because SelectTool left m_OldVertex null for a mid-vertex.
                        if (m_EditToolType == EditToolType.MidVertex)
                        {
                          // mid vertex become vertex
                          m_EditToolType = EditToolType.Vertex;
                        }

                        // update task 
                        UpdateProgress();
                        Restart();

                        m_EditToolType = EditToolType.None;
                        m_EditToolGraphic = null;

                        DeleteVertexChanged();

                        // update commend buttons
                        CompleteChanged();
                      }
                    }
                  }
                  catch (TaskCanceledException)
                  {
                    break;
                  }
                }
              }, m_CancellationTokenSource.Token).Start(TaskScheduler.FromCurrentSynchronizationContext());

      // Runs beside the press loop and finishes the edit when the user taps the shape itself.
      new Task(async () =>
              {
                var isCompleted = false;

                try
                {
                  isCompleted = await EditCompletedAsync(m_CancellationTokenSource.Token);
                }
                catch (TaskCanceledException)
                {
                }
                finally
                {
                  // Finalizes only after a tap on the geometry. When cancelled, FinalizeTask has
                  // already run.
                  if (isCompleted && m_ActiveGraphic != null)
                  {
                    // Converts an edited envelope back to an extent. FinalizeTask would do the
                    // same through isEnvelope.
                    if (m_ActiveGraphic.Geometry != null && geometry.GeometryType == GeometryType.Envelope)
                    {
                      m_ActiveGraphic.Geometry = m_ActiveGraphic.Geometry.Extent;
                    }

                    FinalizeTask(false, m_ActiveGraphic.Geometry);
                  }
                }
              }, m_CancellationTokenSource.Token).Start(TaskScheduler.FromCurrentSynchronizationContext());

      return m_EditTask.Task;
    }

    /// <summary>
    /// Waits for taps until one lands on a graphic tagged as the Geometry tool, which only the
    /// active graphic carries. A graphic already grabbed by the press loop is reused instead of
    /// running a second hit test. Returns false only when the loop ends because the session
    /// completed.
    /// </summary>
    private async Task<bool> EditCompletedAsync(System.Threading.CancellationToken cancellationToken)
    {
      var toolType = EditToolType.None;

      while (!m_IsCompleted)
      {
        var result = await MapTappedAsync(cancellationToken);
        if (result == null || MapView == null || result.MapPoint == null)
        {
          continue;
        }

        var position = MapView.LocationToScreen(result.MapPoint);
        var editTool = m_EditToolGraphic == null
          ? await GetEditToolGraphicAsync(result.Source, MapView.SketchLayer, MapView, position)
          : m_EditToolGraphic;

        if (editTool != null && editTool.Attributes.ContainsKey(EditToolTypeKey))
        {
          toolType = (EditToolType)editTool.Attributes[EditToolTypeKey];

          if (toolType == EditToolType.Geometry)
          {
            return true;
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Despite its name this returns at once: it subscribes mouse and stylus move handlers for the
    /// rest of the session. Every move is turned into a map point and passed to the callback, which
    /// does all the filtering. The handlers stay attached until the token is cancelled.
    /// </summary>
    private void PointerMovingAsync(System.Threading.CancellationToken cancellationToken, Action<ManipulationResult> progress)
    {
      StylusEventHandler stylusHandler = null;
      MouseEventHandler handler = null;
      handler = (s, e) =>
      {
        // Converts the screen position relative to the view into map coordinates; the pointer id
        // comes from the stylus device.
        progress(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      stylusHandler = (s, e) =>
      {
        progress(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      // Unhooks both handlers when the session or child token is cancelled.
      cancellationToken.Register(() =>
      {
        MapView.StylusMove -= stylusHandler;
        MapView.MouseMove -= handler;
      });

      MapView.StylusMove += stylusHandler;
      MapView.MouseMove += handler;
    }

    /// <summary>
    /// One-shot wait for the next view tap. A cancelled token unhooks the handler and cancels the
    /// task. A tap unhooks the handler, drops the registration and completes the task. Taps are
    /// ignored while IsSuspended is set. With no view the task completes at once with null, and
    /// callers just loop again.
    /// </summary>
    private Task<ManipulationResult> MapTappedAsync(System.Threading.CancellationToken cancellationToken)
    {
      var tcs = new TaskCompletionSource<ManipulationResult>();
      if (MapView == null)
      {
        tcs.SetResult(null);
        return tcs.Task;
      }

      // Declared before the registration because the cancel callback may run before the handler is
      // assigned, hence the null check.
      Action unhookEvents = null;
      var registration = cancellationToken.Register(() =>
      {
        if (unhookEvents != null)
        {
          unhookEvents();
        }

        tcs.TrySetCanceled();
      });

      var setResult = new Action<ManipulationResult>((result) =>
      {
        if (IsSuspended)
        {
          return;
        }

        // Unhooks before completing the task, so a continuation that subscribes a new wait does
        // not also fire this handler.
        unhookEvents();
        registration.Dispose();

        tcs.TrySetResult(result);
      });

      EventHandler<MapViewInputEventArgs> tappedHandler = null;
      unhookEvents = () =>
      {
        MapView.ViewTapped -= tappedHandler;
      };

      // Each wait hooks a new handler, so every call gets exactly one tap.
      tappedHandler = new EventHandler<MapViewInputEventArgs>((s, e) =>
      {
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.Position), e.StylusDevice));
      });
      MapView.ViewTapped += tappedHandler;

      return tcs.Task;
    }

    /// <summary>
    /// One-shot wait for a double tap, built like MapTappedAsync but with no null-view shortcut.
    /// </summary>
    private Task<ManipulationResult> MapDoubleTappedAsync(System.Threading.CancellationToken cancellationToken)
    {
      var tcs = new TaskCompletionSource<ManipulationResult>();

      Action unhookEvents = null;
      var registration = cancellationToken.Register(() =>
      {
        if (unhookEvents != null)
        {
          unhookEvents();
        }

        tcs.TrySetCanceled();
      });

      var setResult = new Action<ManipulationResult>((result) =>
      {
        if (IsSuspended)
        {
          return;
        }

        unhookEvents();
        registration.Dispose();

        tcs.TrySetResult(result);
      });

      EventHandler<MapViewInputEventArgs> doubleTappedHandler = null;
      unhookEvents = () =>
      {
        MapView.ViewDoubleTapped -= doubleTappedHandler;
      };

      doubleTappedHandler = new EventHandler<MapViewInputEventArgs>((s, e) =>
      {
        // Marks the gesture handled so the view does not act on the double tap that finishes the
        // shape.
        e.Handled = true;
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.Position), e.StylusDevice));
      });
      MapView.ViewDoubleTapped += doubleTappedHandler;

      return tcs.Task;
    }

    /// <summary>
    /// One-shot wait for a left mouse button press or a stylus press. Whichever fires first
    /// completes the task, and both handlers are removed.
    /// </summary>
    private Task<ManipulationResult> MapPointerPressedAsync(System.Threading.CancellationToken cancellationToken)
    {
      var tcs = new TaskCompletionSource<ManipulationResult>();
      if (MapView == null)
      {
        tcs.SetResult(null);
        return tcs.Task;
      }

      Action unhookEvents = null;
      var registration = cancellationToken.Register(() =>
      {
        if (unhookEvents != null)
        {
          unhookEvents();
        }

        tcs.TrySetCanceled();
      });

      var setResult = new Action<ManipulationResult>(result =>
      {
        if (IsSuspended)
        {
          return;
        }

        unhookEvents();
        registration.Dispose();

        tcs.TrySetResult(result);
      });

      StylusDownEventHandler stylusHandler = null;
      MouseButtonEventHandler handler = null;

      unhookEvents = () =>
      {
        MapView.StylusDown -= stylusHandler;
        MapView.MouseLeftButtonDown -= handler;
      };

      handler = (s, e) =>
      {
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      stylusHandler = (s, e) =>
      {
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      MapView.StylusDown += stylusHandler;
      MapView.MouseLeftButtonDown += handler;

      return tcs.Task;
    }

    /// <summary>
    /// One-shot wait for a left button release or a stylus release, built like
    /// MapPointerPressedAsync.
    /// </summary>
    private Task<ManipulationResult> MapPointerReleasedAsync(System.Threading.CancellationToken cancellationToken)
    {
      var tcs = new TaskCompletionSource<ManipulationResult>();
      if (MapView == null)
      {
        tcs.SetResult(null);
        return tcs.Task;
      }

      Action unhookEvents = null;
      var registration = cancellationToken.Register(() =>
      {
        if (unhookEvents != null)
        {
          unhookEvents();
        }

        tcs.TrySetCanceled();
      });

      var setResult = new Action<ManipulationResult>((result) =>
      {
        if (IsSuspended)
        {
          return;
        }

        unhookEvents();
        registration.Dispose();

        tcs.TrySetResult(result);
      });

      StylusEventHandler stylusHandler = null;
      MouseButtonEventHandler handler = null;
      unhookEvents = () =>
      {
        MapView.StylusUp -= stylusHandler;
        MapView.MouseLeftButtonUp -= handler;
      };

      handler = (s, e) =>
      {
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      stylusHandler = (s, e) =>
      {
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      MapView.StylusUp += stylusHandler;
      MapView.MouseLeftButtonUp += handler;

      return tcs.Task;
    }

    /// <summary>
    /// One-shot wait for the view losing mouse or stylus capture. ReleaseOnCaptureLostAsync uses it
    /// to drop capture left by a drag.
    /// </summary>
    private Task<ManipulationResult> MapPointerCaptureLostAsync(System.Threading.CancellationToken cancellationToken)
    {
      var tcs = new TaskCompletionSource<ManipulationResult>();

      Action unhookEvents = null;
      var registration = cancellationToken.Register(() =>
      {
        if (unhookEvents != null)
        {
          unhookEvents();
        }

        tcs.TrySetCanceled();
      });

      var setResult = new Action<ManipulationResult>((result) =>
      {
        if (IsSuspended)
        {
          return;
        }

        unhookEvents();
        registration.Dispose();

        tcs.TrySetResult(result);
      });

      StylusEventHandler stylusHandler = null;
      MouseEventHandler handler = null;
      unhookEvents = () =>
      {
        MapView.LostStylusCapture -= stylusHandler;
        MapView.LostMouseCapture -= handler;
      };

      handler = (s, e) =>
      {
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      stylusHandler = (s, e) =>
      {
        setResult(new ManipulationResult(MapView.ScreenToLocation(e.GetPosition(MapView)), e.StylusDevice));
      };

      MapView.LostStylusCapture += stylusHandler;
      MapView.LostMouseCapture += handler;

      return tcs.Task;
    }

#endregion

    #region Draw Geometries
    /// <summary>
    /// Creates the point graphic and enables AddVertex, so a point can also be supplied through the
    /// command.
    /// </summary>
    private Task<Geometry.Geometry> DrawPointAsync(Symbol symbol)
    {
      m_ActiveGraphic = AddGraphic(MapView.SketchLayer, symbol, GeometryType.Point);

      AddVertexChanged();

      return DrawPointAsync();
    }

    /// <summary>
    /// Returns the map point of the first tap that has a location. Cancellation is caught inside
    /// the loop, so a cancelled wait gives null instead of throwing.
    /// </summary>
    private async Task<Geometry.Geometry> DrawPointAsync()
    {
      while (!m_IsCompleted)
      {
        try
        {
          // Claims taps so the view's double-tap handling stays off while a point is awaited.
          isTappedHandled = true;

          var result = await MapTappedAsync(m_CancellationTokenSource.Token);
          if (result == null || result.MapPoint == null)
          {
            continue;
          }

          m_ActiveGraphic.Geometry = result.MapPoint;

          return m_ActiveGraphic.Geometry;
        }
        catch (TaskCanceledException)
        {
          break;
        }
      }

      return null;
    }

    /// <summary>
    /// Freehand: after a press starts a drag, every distinct pointer position is appended as a new
    /// vertex of a polyline.
    /// </summary>
    private async Task<Geometry.Geometry> DrawFreehandAsync(Symbol symbol)
    {
      polylineBuilder = new PolylineBuilder(MapView.SpatialReference);
      m_ActiveGraphic = AddGraphic(MapView.SketchLayer, symbol, GeometryType.Polyline);

      // Child token, so the move handler is removed when the session ends.
      var cancellationTokenSource = GetCancellationTokenSource();

      // int.MinValue marks that no drag is running. DragCompletedAsync sets the id on press and
      // restores the sentinel on release.
      currentPointerID = int.MinValue;
      MapPoint previous = null;

      PointerMovingAsync(cancellationTokenSource.Token, (manipulationResult) =>
      {
        // Points are added only while a press is being tracked by DragCompletedAsync.
        if (m_IsCompleted || currentPointerID == int.MinValue || manipulationResult.PointerID != currentPointerID || startPosition == null)
        {
          return;
        }

        if (isTapped || isDoubleTapped || isTapHold)
        {
          return;
        }

        var mapPoint = manipulationResult.MapPoint;
        if (mapPoint == null)
        {
          return;
        }

        if (previous == null || !previous.IsEqual(mapPoint))
        {
          // Records the first part's Count as the coordinate index of the new vertex for progress
          // and undo data.
          var partIndex = m_PartCollection != null && m_PartCollection.Count > 0 ? m_PartCollection[0].Count : 0;
          m_VertexPosition = new VertexPosition(0, partIndex);

          AddVertexToPartCollection(mapPoint);
          previous = mapPoint;
        }
      });

      // Releases pointer capture if the view loses it during a drag.
      ReleaseOnCaptureLostAsync(cancellationTokenSource.Token);

      // Returns once a release leaves a valid geometry.
      var geometry = await DragCompletedAsync(cancellationTokenSource.Token);
      
      return geometry;
    }

    #region Drag Releases

    /// <summary>
    /// Runs until the session completes. Each loss of capture for the tracked pointer releases
    /// touch, stylus and mouse capture, so the view is not left captured.
    /// </summary>
    private void ReleaseOnCaptureLostAsync(System.Threading.CancellationToken cancellationToken)
    {
      new Task(async () =>
              {
                while (!m_IsCompleted)
                {
                  try
                  {
                    var result = await MapPointerCaptureLostAsync(cancellationToken);

                    if (result.PointerID == currentPointerID)
                    {
                      if (touchDevice != null)
                      {
                        MapView.ReleaseTouchCapture(touchDevice);
                        touchDevice = null;
                      }
                      MapView.ReleaseStylusCapture();
                      MapView.ReleaseMouseCapture();
                    }
                  }
                  catch (TaskCanceledException)
                  {
                    break;
                  }
                }
              }, m_CancellationTokenSource.Token).Start(TaskScheduler.FromCurrentSynchronizationContext());
    }

    // Used when sketching freehand, line segments and shapes.
    private async Task<Geometry.Geometry> DragCompletedAsync(System.Threading.CancellationToken cancellationToken)
    {
      while (!m_IsCompleted)
      {
        try
        {
          isTapped = false;
          isTapHold = false;
          isDoubleTapped = false;

          var manipulationResult = await MapPointerPressedAsync(cancellationToken);

          // Stops pointer moves from panning the view while the shape is dragged out.
          DisableNavigationOnPointerMove = true;

          if (touchDevice != null)
          {
            MapView.CaptureTouch(touchDevice);
          }
          MapView.CaptureStylus();
          MapView.CaptureMouse();

          if (manipulationResult.MapPoint == null)
          {
            continue;
          }

          // The drawing move handlers read this pointer id and start position.
          currentPointerID = manipulationResult.PointerID;
          startPosition = manipulationResult.MapPoint;

          manipulationResult = await MapPointerReleasedAsync(cancellationToken);

          // Releases from other pointers are ignored and the drag continues.
          if (manipulationResult.PointerID == currentPointerID)
          {
            currentPointerID = int.MinValue;
            startPosition = null;
            DisableNavigationOnPointerMove = false;

            if (touchDevice != null)
            {
              MapView.ReleaseTouchCapture(touchDevice);
              touchDevice = null;
            }
            MapView.ReleaseStylusCapture();
            MapView.ReleaseMouseCapture();

            if (m_ActiveGraphic != null)
            {
              // A tap, hold or double tap during the drag discards everything drawn so far, and
              // the loop waits for a new press.
              if (isTapped || isDoubleTapped || isTapHold)
              {
                if (m_PartCollection != null)
                {
                  m_PartCollection.Clear();
                  queuedStatus.Clear();

                  if (polygonBuilder != null)
                  {
                    m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
                  }
                  else if (polylineBuilder != null)
                  {
                    m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
                  }
                }
              }
              else if (IsMultipartGeometryValid(m_ActiveGraphic.Geometry))
              {
                return m_ActiveGraphic.Geometry;
              }
            }
          }
        }
        catch (TaskCanceledException)
        {
          break;
        }
      }

      return null;
    }

    #endregion

    /// <summary>
    /// Draws a shape based on a base shape
    /// </summary>
    private async Task<Geometry.Geometry> DrawGeometryShapeAsync(DrawShape shape, Symbol symbol)
    {
      DrawGeometryShape drawGeometryShape = null;

      switch (shape)
      {
        case DrawShape.Arrow:
          drawGeometryShape = DrawGeometryShape.Arrow();
          break;
        case DrawShape.Circle:
          drawGeometryShape = DrawGeometryShape.Circle();
          break;
        case DrawShape.Ellipse:
          drawGeometryShape = DrawGeometryShape.Ellipse();
          break;
        case DrawShape.Envelope:
          drawGeometryShape = DrawGeometryShape.Envelope();
          break;
        case DrawShape.Rectangle:
          drawGeometryShape = DrawGeometryShape.Rectangle();
          break;
        case DrawShape.Triangle:
          drawGeometryShape = DrawGeometryShape.Triangle();
          break;
      }

      // Shapes without a template return null, which RequestShapeAsync treats as no result.
      if (drawGeometryShape == null)
      {
        return null;
      }

      // The polygon builder is replaced on every move, so m_PartCollection always returns the
      // newest shape.
      polygonBuilder = new PolygonBuilder(MapView.SpatialReference);
      m_ActiveGraphic = AddGraphic(MapView.SketchLayer, symbol, GeometryType.Polygon);

      var cancellationTokenSource = GetCancellationTokenSource();

      currentPointerID = int.MinValue;
      MapPoint previous = null;

      PointerMovingAsync(cancellationTokenSource.Token, (manipulationResult) =>
      {
        if (m_IsCompleted || currentPointerID == int.MinValue || manipulationResult.PointerID != currentPointerID || startPosition == null)
        {
          return;
        }

        if (isTapped || isDoubleTapped || isTapHold)
        {
          return;
        }

        var mapPoint = manipulationResult.MapPoint;
        if (mapPoint == null)
        {
          return;
        }

        if (previous == null || !previous.IsEqual(mapPoint))
        {
          var angle = MapView is MapView ? (MapView as MapView).Rotation : 0;
          var isScene = MapView is SceneView;
          var isEllipse = (shape == DrawShape.Ellipse);

          // The template receives the drag start, the current point, the view rotation, and flags
          // for scene views and ellipses.
          polygonBuilder = drawGeometryShape.ScaleFromBaseShape(startPosition, mapPoint, angle, isScene, isEllipse);
          m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();

          previous = mapPoint;
        }
      });

      ReleaseOnCaptureLostAsync(cancellationTokenSource.Token);

      var geometry = await DragCompletedAsync(cancellationTokenSource.Token);
      // Envelopes are drawn as polygons and returned as their extent.
      if (shape == DrawShape.Envelope && geometry != null)
      {
        geometry = geometry.Extent;
      }

      return geometry;
    }

    /// <summary>
    /// Draws a line segment based on a start and end point
    /// </summary>
    private async Task<Geometry.Geometry> DrawLineSegmentAsync(Symbol symbol)
    {
      polylineBuilder = new PolylineBuilder(MapView.SpatialReference);
      m_ActiveGraphic = AddGraphic(MapView.SketchLayer, symbol, GeometryType.Polyline);

      var cancellationTokenSource = GetCancellationTokenSource();

      currentPointerID = int.MinValue;
      MapPoint previous = null;

      PointerMovingAsync(cancellationTokenSource.Token, (manipulationResult) =>
      {
        if (m_IsCompleted || currentPointerID == int.MinValue || manipulationResult.PointerID != currentPointerID || startPosition == null)
        {
          return;
        }

        // Parsed as (isTapped && !isTappedHandled) || isDoubleTapped || isTapHold.
        if (isTapped && !isTappedHandled || (isDoubleTapped || isTapHold))
        {
          return;
        }

        var mapPoint = manipulationResult.MapPoint;

        if (mapPoint == null)
        {
          return;
        }

        if (previous == null || !previous.IsEqual(mapPoint))
        {
          if (m_PartCollection != null)
          {
            if (m_PartCollection.Count == 0)
            {
              var collection = new SegmentCollection(new [] { mapPoint }, m_PartCollection.SpatialReference);
              m_PartCollection.Add(collection);
            }
            else
            {
              // In a scene view the end point is shifted into the start point's hemisphere, so the
              // segment does not wrap the long way round.
              mapPoint = GetPointInSameHemisphere(mapPoint);

              m_NewVertex = mapPoint;
              m_VertexPosition = new VertexPosition(0 /* partIndex */, 1 /* coordIndex */);

              var coordIndex = m_VertexPosition.CoordinateIndex;
              m_PartCollection[m_VertexPosition.PartIndex].MovePoint(coordIndex, mapPoint);
            }

            m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
            previous = mapPoint;
          }
        }
      });

      ReleaseOnCaptureLostAsync(cancellationTokenSource.Token);

      var geometry = await DragCompletedAsync(cancellationTokenSource.Token);
      
      return geometry;
    }

    /// <summary>
    /// Only scene views are adjusted; other views get the point back unchanged. X is treated as
    /// longitude in degrees. When the line from the first vertex to the new point is more than 180
    /// wide, the new point is shifted by 360 towards the start. Example: start X 170 and new X -170
    /// give a width of 340, and since the start is larger the new X becomes 190.
    /// </summary>
    private MapPoint GetPointInSameHemisphere(MapPoint mapPoint)
    {
      if ((MapView as SceneView) == null)
      {
        return mapPoint;
      }

      // Get first vertex. This will be the start point of the line.
      MapPoint startPoint = null;
      // Guards each step of reaching the first segment, because the part may still be empty.
      if (m_PartCollection != null && m_PartCollection.Count > 0 && m_PartCollection[0] != null && m_PartCollection.Count > 0 && m_PartCollection[0][0] != null)
      {
        startPoint = m_PartCollection[0][0].StartPoint;
      }

      // If we don't have start point of the polyline being created, return the value that was passed in.
      if (startPoint == null)
      {
        return mapPoint;
      }

      // Check if we need to adjust the points, by checking if the polyline traversing the hemispheres is greater than 180 degrees.
      var newLine = new Polyline(new[] { startPoint, mapPoint }, MapView.SpatialReference);
      // A width over 180 degrees means the straight line would cross most of the globe.
      var adjustLongitude = Math.Abs(newLine.Extent.Width) > 180;

      // If we're drawing across hemispheres, adjust the longitude of the end point.
      if (adjustLongitude)
      {
        // Adjust end point back into the starting hemisphere.
        if (startPoint.X < mapPoint.X)
        {
          mapPoint = new MapPoint(mapPoint.X - 360, mapPoint.Y, mapPoint.Z, mapPoint.SpatialReference);
        }
        else
        {
          mapPoint = new MapPoint(mapPoint.X + 360, mapPoint.Y, mapPoint.Z, mapPoint.SpatialReference);
        }
      }

      return mapPoint;
    }

    /// <summary>
    /// Tap-built polyline or polygon: every tap adds a vertex and a valid double tap finishes the
    /// shape. When the configuration allows vertex edits, a second loop lets existing vertices and
    /// mid-vertices be dragged while drawing. A point that is a vertex interaction is not added as
    /// a new vertex.
    /// </summary>
    private async Task<Geometry.Geometry> DrawMultipartGeometryAsync(DrawShape shape, Symbol symbol)
    {
      GeometryType geometryType = GeometryType.Unknown;

      if (shape == DrawShape.Polygon)
      {
        polygonBuilder = new PolygonBuilder(MapView.SpatialReference);
        geometryType = GeometryType.Polygon;
      }
      else
      {
        polylineBuilder = new PolylineBuilder(MapView.SpatialReference);
        geometryType = GeometryType.Polyline;
      }

      m_ActiveGraphic = AddGraphic(MapView.SketchLayer, symbol, geometryType);

      var partIndex = 0;

      if (m_PartCollection != null && m_PartCollection.Count > 0)
      {
        partIndex = m_PartCollection[0].Count;
      }

      m_VertexPosition = new VertexPosition(0 /* partIndex */, partIndex);
      AddVertexChanged();

      // Draw mode turns off the move, rotate and scale tools in the session copy.
      m_CurrentConfiguration = GetEditorConfiguration(EditorConfiguration, m_EditorMode);
      
      // Double tap finishes the shape, so it must not also zoom the view.
      DisableNavigationOnDoubleTap = true;

      // Started on the session token. Every loop below stops once it completes.
      var finishTask = DrawMultipartCompletedAsync(m_CancellationTokenSource.Token);
      var pointerID = int.MaxValue;

      var cancellationTokenSource = GetCancellationTokenSource();

      MapPoint start = null, previous = null;
      Geometry.Geometry previousToolGeometry = null;
      var hasMoved = false;
      var isVertexAdded = false;

      // The press and drag loop runs only when vertex add, move or delete is allowed in
      // EditorConfiguration.
      if (IsEditAllowedOnDraw)
      {
        PointerMovingAsync(cancellationTokenSource.Token, (manipulationResult) =>
        {
          // Moves count only for a tracked press on a tool graphic, and only after the first
          // vertex has been tapped (start is set).
          if (m_IsCompleted || finishTask.IsCompleted || m_ActiveGraphic == null || m_ActiveGraphic.Geometry == null ||
            m_EditToolGraphic == null || manipulationResult.PointerID != pointerID || start == null)
          {
            return;
          }

          if (m_EditToolType == EditToolType.Vertex && !m_CurrentConfiguration.AllowMoveVertex)
          {
            return;
          }

          // A tap that added a vertex is not treated as a cancel, so the drag check does not drop
          // it.
          if (isTapped && !isVertexAdded || (isDoubleTapped || isTapHold))
          {
            return;
          }

          var mapPoint = manipulationResult.MapPoint;
          if (mapPoint == null)
          {
            return;
          }

          if (previous == null || !previous.IsEqual(mapPoint))
          {
            // Only vertex and mid-vertex tools can be dragged while drawing.
            if (m_EditToolType == EditToolType.Vertex || m_EditToolType == EditToolType.MidVertex)
            {
              if (previousToolGeometry == null && m_EditToolGraphic != null)
              {
                previousToolGeometry = m_EditToolGraphic.Geometry;
              }

              DisableNavigationOnPointerMove = true;

              HandleUpdateVertex(mapPoint);
              hasMoved = true;
            }

            previous = mapPoint;
          }
        });

        new Task(async () =>
                {
                  while (!finishTask.IsCompleted && !m_IsCompleted)
                  {
                    try
                    {
                      isTapped = false;
                      isVertexAdded = false;
                      isTappedHandled = false;
                      isTapHold = false;
                      isDoubleTapped = false;
                      isCommitted = false;

                      hasMoved = false;
                      previousToolGeometry = null;

                      // wait until stylus or mouse pressed
                      var result = await MapPointerPressedAsync(cancellationTokenSource.Token);
                      if (result == null)
                      {
                        continue;
                      }

                      // Recorded before the hit test, so moves from this pointer pass the filter
                      // at once.
                      pointerID = result.PointerID;

                      var mapPoint = result.MapPoint;
                      if (MapView == null || mapPoint == null)
                      {
                        continue;
                      }

                      m_EditToolGraphic = await GetEditToolGraphicAsync(result.Source, MapView.SketchLayer, MapView, MapView.LocationToScreen(mapPoint));

                      // A press off every tool graphic is left to the tap loop, which adds a
                      // vertex.
                      if (m_EditToolGraphic == null)
                      {
                        continue;
                      }

                      SelectTool(mapPoint);

                      // Dragging the whole shape is not offered while drawing, and vertex tools
                      // must be allowed by the configuration.
                      if (m_EditToolType == EditToolType.Geometry ||
                          (m_EditToolType == EditToolType.Vertex && !m_CurrentConfiguration.AllowMoveVertex) ||
                          (m_EditToolType == EditToolType.MidVertex && !m_CurrentConfiguration.AllowAddVertex))
                      {
                        m_EditToolType = EditToolType.None;
                        m_EditToolGraphic = null;

                        UpdateToolVisibility();

                        continue;
                      }

                      // Pointer moves pan the view only when no vertex tool is being dragged.
                      var disableNavigation = m_EditToolType == EditToolType.Vertex || m_EditToolType == EditToolType.MidVertex;
                      DisableNavigationOnPointerMove = disableNavigation;

                      result = await MapPointerReleasedAsync(cancellationTokenSource.Token);
                      if (result == null)
                      {
                        continue;
                      }

                      if (result.PointerID == pointerID)
                      {
                        DisableNavigationOnPointerMove = false;

                        // A click that did not add a vertex, or a hold or double tap, rolls back
                        // any drag made during the press, as the edit loop does.
                        if (isTapped && !isVertexAdded || (isDoubleTapped || isTapHold))
                        {
                          // reset the symbol
                          if (m_EditToolType != EditToolType.Vertex && m_SelectedVertexGraphic != null)
                          {
                            m_SelectedVertexGraphic.Symbol = GetEditToolSymbol(GenerateSymbolType.SelectedVertex, m_VertexPosition);
                          }

                          var redrewShapeRequired = false;

                          if (disableNavigation && hasMoved)
                          {
                            if (m_EditToolGraphic != null && previousToolGeometry != null)
                            {
                              m_EditToolGraphic.Geometry = previousToolGeometry;
                              redrewShapeRequired = true;
                            }

                            if (previousStateGeometry != null)
                            {
                              if (polygonBuilder != null)
                              {
                                polygonBuilder = new PolygonBuilder(previousStateGeometry as Geometry.Polygon);
                                m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
                              }
                              else if (polylineBuilder != null)
                              {
                                polylineBuilder = new PolylineBuilder(previousStateGeometry as Geometry.Polyline);
                                m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
                              }
                            }
                          }

                          m_EditToolType = EditToolType.None;
                          m_EditToolGraphic = null;

                          if (!redrewShapeRequired)
                          {
                            UpdateToolVisibility();
                          }
                          else
                          {
                            Restart();
                          }
                        }
                        else
                        {
                          // handles vertex 
                          if (disableNavigation && hasMoved)
                          {
                            // Records the vertex move or insert and redraws the tools around the
                            // changed shape.
                            UpdateProgress();
                            Restart();
                          }

                          hasMoved = false;

                          // update buttons
                          DeleteVertexChanged();
                        }
                      }
                    }
                    catch (TaskCanceledException)
                    {
                      break;
                    }
                  }
                }, m_CancellationTokenSource.Token).Start(TaskScheduler.FromCurrentSynchronizationContext());
      }

      // Tap loop: each tap at a new location adds a vertex through AddPoint. Taps that finished a
      // vertex drag are skipped.
      new Task(async () =>
              {
                Graphic startGraphic = null;
                MapPoint lastPoint = null;

                while (!finishTask.IsCompleted && !m_IsCompleted)
                {
                  try
                  {
                    var result = await MapTappedAsync(cancellationTokenSource.Token);
                    // Cleared on every tap, and set below only when this tap adds a vertex.
                    isVertexAdded = false;

                    if (result == null)
                    {
                      continue;
                    }

                    var mapPoint = result.MapPoint;
                    if (MapView == null || mapPoint == null)
                    {
                      continue;
                    }

                    // A tap that ended a drag of a vertex or mid-vertex moved that vertex and adds
                    // nothing.
                    if (m_EditToolGraphic != null &&
                      (m_EditToolType == EditToolType.Vertex || m_EditToolType == EditToolType.MidVertex))
                    {
                      continue;
                    }

                    // start changes on every tap at a new location. The move handler only starts
                    // dragging after the first tap has set it.
                    if (start == null || !start.IsEqual(mapPoint))
                    {
                      start = mapPoint;

                      // Without vertex tools there are no vertex graphics, so a square marker
                      // shows the start point instead.
                      if (!IsEditAllowedOnDraw)
                      {
                        // mark the start point with a square based on the line symbol
                        SimpleLineSymbol lineSymbol = null;
                        if (symbol is SimpleLineSymbol)
                        {
                          lineSymbol = symbol as SimpleLineSymbol;
                        }
                        else if (symbol is SimpleFillSymbol)
                        {
                          lineSymbol = (symbol as SimpleFillSymbol).Outline;
                        }
                        else if (symbol == null)
                        {
                          var defaultSymbol = GetDefaultSymbol(geometryType);
                          if (defaultSymbol is SimpleLineSymbol)
                          {
                            lineSymbol = defaultSymbol as SimpleLineSymbol;
                          }
                          else if (defaultSymbol is SimpleFillSymbol)
                          {
                            lineSymbol = (defaultSymbol as SimpleFillSymbol).Outline;
                          }
                        }

                        SimpleMarkerSymbol markerSymbol = null;
                        if (lineSymbol != null)
                        {
                          // The marker takes its size and color from the shape's outline symbol,
                          // or the default symbol's outline when none was given.
                          markerSymbol = new SimpleMarkerSymbol
                          {
                            Style = SimpleMarkerStyle.Square,
                            Size = lineSymbol.Width,
                            Color = lineSymbol.Color
                          };
                        }
                        else
                        {
                          markerSymbol = new SimpleMarkerSymbol { Style = SimpleMarkerStyle.Square };
                        }

                        startGraphic = new Graphic(start, markerSymbol);
                        MapView.SketchLayer.Graphics.Add(startGraphic);
                      }
                    }

                    // The marker is removed once the sketch layer holds more than two graphics.
                    if (startGraphic != null && MapView.SketchLayer.Graphics.Count > 2)
                    {
                      MapView.SketchLayer.Graphics.Remove(startGraphic);
                    }

                    // A repeated tap at the last added point adds nothing, so double taps do not
                    // stack duplicate vertices.
                    if (lastPoint == null || !lastPoint.IsEqual(mapPoint))
                    {
                      isVertexAdded = true;
                      AddPoint(mapPoint);
                      lastPoint = mapPoint;
                    }
                  }
                  catch (TaskCanceledException)
                  {
                    break;
                  }
                }
              }, m_CancellationTokenSource.Token).Start(TaskScheduler.FromCurrentSynchronizationContext());

      // Waits until a valid double tap or FinalizeTask ends the shape.
      await finishTask;

      // If FinalizeTask already ran, ResetCommands has cleared the graphic and null is returned.
      var activeGeometry = m_ActiveGraphic != null ? m_ActiveGraphic.Geometry : null;

      return activeGeometry;
    }

    /// <summary>
    /// Each double tap reads the current builder geometry. Only a valid geometry sets
    /// m_IsCompleted, which ends every loop of the session. An invalid shape keeps the wait going
    /// for the next double tap.
    /// </summary>
    private async Task DrawMultipartCompletedAsync(System.Threading.CancellationToken cancellationToken)
    {
      while (!m_IsCompleted)
      {
        try
        {
          await MapDoubleTappedAsync(cancellationToken);

          Geometry.Geometry geometry = null;

          if (polylineBuilder != null)
          {
            geometry = polylineBuilder.ToGeometry();
          }
          else if (polygonBuilder != null)
          {
            geometry = polygonBuilder.ToGeometry();
          }

          if (geometry != null)
          {
            if (IsMultipartGeometryValid(geometry))
            {
              m_IsCompleted = true;
            }
          }
        }
        catch (TaskCanceledException)
        {
          break;
        }
      }
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Counts from the first part of m_PartCollection, not from the argument. Polygons need a Count
    /// of 2 and polylines 1, and the planar length must be above zero. Example: a polyline whose
    /// two points coincide has length 0 and is rejected.
    /// </summary>
    private bool IsMultipartGeometryValid(Esri.ArcGISRuntime.Geometry.Geometry geometry)
    {
      var multipart = geometry as Multipart;
      if (multipart != null)
      {
        var thresholdValue = multipart is Polygon ? 2 : 1;
        if (m_PartCollection[0].Count >= thresholdValue)
        {
          var length = GeometryEngine.Length(multipart);
          if (length > 0)
          {
            return true;
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Taps add vertices through the AddVertex command path, which also projects the point and
    /// records progress.
    /// </summary>
    private void AddPoint(MapPoint mapPoint)
    {
      OnAddVertex(mapPoint);
    }

    /// <summary>
    /// Updates the vertex symbol corresponding to the given vertex position.
    /// </summary>
    /// <param name="vertexPosition">
    /// The position of the vertex.
    /// </param>
    private void UpdateSelectedVertexGraphic(VertexPosition vertexPosition)
    {
      m_SelectedVertexPosition = vertexPosition;

      // make sure correct order.
      Restart();

      // Without vertex tools there are no vertex graphics to highlight.
      if (IsRedrawRequired)
      {
        if (m_SelectedVertexGraphic != null)
        {
          var key = (VertexPosition)m_SelectedVertexGraphic.Attributes[VertexPositionKey];

          if (vertexPosition == null)
          {
            vertexPosition = key;
          }
          else if (key != null && key.Equals(vertexPosition))
          {
            return;
          }

          m_SelectedVertexGraphic.Symbol = GetEditToolSymbol(GenerateSymbolType.Vertex, key);
        }

        m_SelectedVertexGraphic = GetVertexGraphicOnPosition(MapView.SketchLayer.Graphics, vertexPosition);

        if (m_SelectedVertexGraphic != null)
        {
          DeleteVertexChanged();

          m_SelectedVertexGraphic.Symbol = GetEditToolSymbol(GenerateSymbolType.SelectedVertex, vertexPosition);
        }
      }
    }

    /// <summary>
    /// Checks run in order: no view, then a rectangle in a scene view, then a view with no spatial
    /// reference yet. Any earlier session is cancelled before new handlers are hooked, because
    /// FinalizeTask unhooks these same handlers by name and would otherwise remove the new ones.
    /// </summary>
    private void InitializeTask(IProgress<GeometryEditStatus> progress, DrawShape? shape = null)
    {
      if (MapView == null)
      {
        throw new ArgumentException(Properties.Resources.GetString("Editor_NoAssociatedMap"));
      }
      else if (shape != null && shape == DrawShape.Rectangle && (MapView is SceneView))
      {
        throw new NotSupportedException(Properties.Resources.GetString("Editor_RectangleNotSupportedOnScene"));
      }
      else if (MapView.SpatialReference == null)
      {
        throw new InvalidOperationException(Properties.Resources.GetString("Editor_MapIsNotReady"));
      }

      // Leftover freehand statuses from an earlier session must not be reported in this one.
      queuedStatus.Clear();

      isEnvelope = false;
      isTappedHandled = false;
      isDoubleTapped = false;
      DisableNavigationOnPointerMove = false;
      DisableNavigationOnDoubleTap = false;
      // Ends any running session as cancelled before its fields are overwritten.
      OnCancel(null);

      m_EditorMode = shape != null ? EditorMode.Draw : EditorMode.EditGeometry;
      m_DrawShape = shape != null ? shape.Value : DrawShape.Point;

      // Double taps are always watched, because both a finished shape and the tap-versus-drag
      // check depend on them.
      MapView.ViewDoubleTapped += MapView_ViewDoubleTapped;

      // Point drawing waits on taps directly, so only the other modes need the tap and hold flags.
      if (m_EditorMode == EditorMode.EditGeometry || m_DrawShape != DrawShape.Point)
      {
        MapView.ViewTapped += MapView_ViewTapped;
        MapView.ViewHolding += MapView_ViewHolding;
      }

      touchDevice = null;

      // Touch devices are tracked only for drag-drawn shapes, which capture touch during the drag.
      if(IsDrawnByDrag())
      {
        MapView.TouchDown += MapView_TouchDown;
      }

      m_Progress = progress;
      // A new completion source per session; IsActive turns true from here.
      m_EditTask = new TaskCompletionSource<Geometry.Geometry>();

      OnPropertyChanged("IsActive");

      // The new source replaces the one FinalizeTask cancelled, so the new session's waits are not
      // cancelled at once.
      m_CancellationTokenSource = new CancellationTokenSource();

      m_IsCompleted = false;

      m_EditToolType = EditToolType.None;
      m_SelectedVertexPosition = null;

      CancelChanged();
    }

    /// <summary>
    /// The child is cancelled when the session source is, but cancelling the child does not cancel
    /// the session.
    /// </summary>
    private CancellationTokenSource GetCancellationTokenSource()
    {
      var cancellationTokenSource = new CancellationTokenSource();
      if (m_CancellationTokenSource != null)
      {
        m_CancellationTokenSource.Token.Register(cancellationTokenSource.Cancel);
      }

      return cancellationTokenSource;
    }

    /// <summary>
    /// Runs once per session, because the token is cancelled early here and the guard checks it. It
    /// unhooks the gesture handlers, cancels the token, and turns an edited envelope polygon back
    /// into an extent. It then clears per-session state and history and empties the sketch layer.
    /// Finally it completes or cancels the task, then clears builders and refreshes the commands.
    /// </summary>
    private void FinalizeTask(bool isCanceled, Geometry.Geometry geometry = null)
    {
      if (m_CancellationTokenSource == null || m_CancellationTokenSource.IsCancellationRequested)
      {
        return;
      }

      if (MapView != null)
      {
        MapView.ViewDoubleTapped -= MapView_ViewDoubleTapped;
        MapView.ViewTapped -= MapView_ViewTapped;
        MapView.ViewHolding -= MapView_ViewHolding;
        touchDevice = null;
        MapView.TouchDown -= MapView_TouchDown;
      }

      // Cancelling the token unhooks every pending input wait and move handler, and throws
      // TaskCanceledException into the awaiting loops.
      m_CancellationTokenSource.Cancel();

      if (isEnvelope && geometry is Geometry.Polygon)
      {
        geometry = (geometry as Geometry.Polygon).Extent;
      }

      queuedStatus.Clear();

      isEnvelope = false;
      isTappedHandled = false;
      isDoubleTapped = false;
      DisableNavigationOnPointerMove = false;
      DisableNavigationOnDoubleTap = false;

      m_EditToolType = EditToolType.None;

      if(m_RedoStack != null)
        m_RedoStack.Clear();
      
      if(m_UndoStack != null)
      m_UndoStack.Clear();

      // With no argument Reset clears the whole sketch layer, active graphic included.
      Reset();

      if (m_EditTask != null)
      {
        // Set before the task completes, so loops resumed by continuations see the session as
        // finished.
        m_IsCompleted = true;

        if (!isCanceled)
        {
          m_EditTask.TrySetResult(geometry);
        }
        else
        {
          m_EditTask.TrySetCanceled();
        }

        OnPropertyChanged("IsActive");
      }

      ResetCommands();
    }

    /// <summary>
    /// Inserts a point at the given coordinate index of the given part and copies the builder
    /// geometry into the graphic. It returns with no change when the position or point is null or
    /// the part is missing. Setting the tool type and the old and new vertices makes a later
    /// GetGeometryEditAction report AddedVertex.
    /// </summary>
    private void InsertVertex(VertexPosition vertexPosition, MapPoint mapPoint)
    {
      if (vertexPosition == null || m_PartCollection == null || m_PartCollection.Count < vertexPosition.PartIndex ||
        m_PartCollection[vertexPosition.PartIndex] == null || mapPoint == null)
      {
        return;
      }

      m_EditToolType = EditToolType.Vertex;
      m_OldVertex = null;
      m_NewVertex = mapPoint;

      var segmentCollection = m_PartCollection[vertexPosition.PartIndex];
      segmentCollection.InsertPoint(vertexPosition.CoordinateIndex, mapPoint);

      if (polygonBuilder != null)
      {
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }
    }

    /// <summary>
    /// Moves the vertex at the given position and records its old and new locations so the step
    /// reads as MovedVertex. A closed polygon part repeats its first point at its end. When index 0
    /// or index Count moves, the point at the other end moves too, so the ring stays closed.
    /// Example: in a closed part with Count 4, moving index 0 also moves index 4.
    /// </summary>
    private void MoveVertex(VertexPosition vertexPosition, MapPoint mapPoint)
    {
      if (vertexPosition == null || m_PartCollection == null || m_PartCollection.Count < vertexPosition.PartIndex ||
        m_PartCollection[vertexPosition.PartIndex] == null)
      {
        return;
      }

      var coordIndex = vertexPosition.CoordinateIndex;

      // A coordinate index above Count, or a null point, leaves the shape unchanged.
      if (m_PartCollection[vertexPosition.PartIndex].Count < coordIndex || mapPoint == null)
      {
        return;
      }

      m_OldVertex = m_PartCollection[vertexPosition.PartIndex].GetPoint(coordIndex);

      m_EditToolType = EditToolType.Vertex;
      m_NewVertex = mapPoint;

      var segmentCollection = m_PartCollection[vertexPosition.PartIndex];

      var isPart = polygonBuilder != null && segmentCollection.IsClosed;
      var isStartEnd = coordIndex == segmentCollection.Count || coordIndex == 0;
      var oppositePartIndex = coordIndex == segmentCollection.Count ? 0 : segmentCollection.Count;

      if (isPart && isStartEnd)
      {
        segmentCollection.MovePoint(oppositePartIndex, mapPoint);
      }

      segmentCollection.MovePoint(coordIndex, mapPoint);

      if (polygonBuilder != null)
      {
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }
    }

    /// <summary>
    /// Removes the vertex at the given position and records it as the old vertex, so the step reads
    /// as DeletedVertex. For a closed polygon part, removing the first or closing point removes its
    /// twin first. The point itself is removed only while the part still holds points.
    /// </summary>
    private void RemoveVertex(VertexPosition vertexPosition)
    {
      if (vertexPosition == null || m_PartCollection == null || m_PartCollection.Count < vertexPosition.PartIndex ||
        m_PartCollection[vertexPosition.PartIndex] == null)
      {
        return;
      }

      var coordIndex = vertexPosition.CoordinateIndex;

      if (m_PartCollection[vertexPosition.PartIndex].Count < coordIndex)
      {
        return;
      }

      m_OldVertex = m_PartCollection[vertexPosition.PartIndex].GetPoint(coordIndex);

      m_EditToolType = EditToolType.Vertex;
      m_NewVertex = null;

      var segmentCollection = m_PartCollection[vertexPosition.PartIndex];

      var isPart = polygonBuilder != null && segmentCollection.IsClosed;
      var isStartEnd = coordIndex == segmentCollection.Count || coordIndex == 0;
      var oppositePartIndex = coordIndex == segmentCollection.Count ? 0 : segmentCollection.Count;

      if (isPart && isStartEnd)
      {
        segmentCollection.RemovePoint(oppositePartIndex);
      }

      if (segmentCollection.Count > 0)
      {
        segmentCollection.RemovePoint(coordIndex);
      }

      if (polygonBuilder != null)
      {
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }
    }

    /// <summary>
    /// Replaces the whole geometry and rebuilds whichever builder is in use from it. No builder is
    /// created when neither exists, so later edits keep acting on the same builder type.
    /// </summary>
    private void UpdateGeometry(Geometry.Geometry geometry)
    {
      if (m_ActiveGraphic == null || geometry == null)
      {
        return;
      }

      m_ActiveGraphic.Geometry = geometry;
      if (polygonBuilder != null)
      {
        polygonBuilder = new PolygonBuilder(geometry as Geometry.Polygon);
      }
      else if (polylineBuilder != null)
      {
        polylineBuilder = new PolylineBuilder(geometry as Geometry.Polyline);
      }
    }

    /// <summary>
    /// Updates the vertex position of a single geometry.
    /// </summary>
    /// <param name="mapPoint">
    /// The point which may be the start, midway, or end point of the existing geometry.
    /// </param>  
    private void HandleUpdateVertex(MapPoint mapPoint)
    {
      if (frameOffset != 0)
      {
        mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
      }

      m_NewVertex = mapPoint;
      m_VertexPosition = UpdateVertexPosition(m_EditToolGraphic, mapPoint,
        m_EditToolType, m_PartCollection);

      if (m_EditToolType == EditToolType.MidVertex)
      {
        isCommitted = true;
      }

      if (polygonBuilder != null)
      {
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }

      CompleteChanged();
      DeleteVertexChanged();
    }

    /// <summary>
    /// Moves the geometry.
    /// </summary>
    /// <param name="mapPoint">
    /// New location.
    /// </param>  
    private void HandleMoveGeometry(MapPoint mapPoint)
    {
      if (!m_CurrentConfiguration.AllowMoveGeometry)
      {
        return;
      }

      if (m_StartPosition == null)
      {
        return;
      }

      if (frameOffset != 0)
      {
        mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
      }

      var dx = mapPoint.X - m_StartPosition.X;
      var dy = mapPoint.Y - m_StartPosition.Y;

      // Updating the start makes each offset incremental; without it the shape would move by the
      // full distance again on every event.
      m_StartPosition = mapPoint;

      if (polygonBuilder != null)
      {
        polygonBuilder = Transform.Offset(polygonBuilder, dx, dy);
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        polylineBuilder = Transform.Offset(polylineBuilder, dx, dy);
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }
    }

    /// <summary>
    /// Scales the geometry.
    /// </summary>
    /// <param name="mapPoint">
    /// The scale position.
    /// </param>
    private void HandleScale(MapPoint mapPoint)
    {
      if (!m_CurrentConfiguration.AllowScaleGeometry)
      {
        return;
      }

      if (frameOffset != 0)
      {
        mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
      }

      MapPoint anchorPoint = null;
      // Extent of the shape before the drag started; it is paired with the new extent from
      // GetNewExtent.
      var baseEnvelope = new EnvelopeBuilder(m_BaseShape.Extent);

      var newEnvelopeBuilder = GetNewExtent(MapView.SketchLayer.Graphics, m_EditToolGraphic, mapPoint, out anchorPoint);
      if (newEnvelopeBuilder == null)
      {
        return;
      }

      if (polygonBuilder != null)
      {
        // A new builder is made from the base geometry on each call, so scaling stays relative to
        // the shape from before the drag.
        polygonBuilder = Transform.Scale(baseEnvelope, newEnvelopeBuilder, new PolygonBuilder(m_ClonedGeometry as Geometry.Polygon),
          anchorPoint, m_CurrentConfiguration.MaintainAspectRatio);
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        polylineBuilder = Transform.Scale(baseEnvelope, newEnvelopeBuilder, new PolylineBuilder(m_ClonedGeometry as Geometry.Polyline),
          anchorPoint, m_CurrentConfiguration.MaintainAspectRatio);
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }
    }

    /// <summary>
    /// Rotates the geometry.
    /// </summary>
    /// <param name="mapPoint">
    /// The rotation position.
    /// </param>
    private void HandleRotate(MapPoint mapPoint)
    {
      if (!m_CurrentConfiguration.AllowRotateGeometry)
      {
        return;
      }

      if (m_GeometryCenter == null || m_StartPosition == null)
      {
        return;
      }

      if (frameOffset != 0)
      {
        mapPoint = new MapPoint(mapPoint.X + frameOffset, mapPoint.Y);
      }

      var startAngle = Math.Atan2(m_StartPosition.X - m_GeometryCenter.X, m_GeometryCenter.Y - m_StartPosition.Y);
      var endAngle = Math.Atan2(mapPoint.X - m_GeometryCenter.X, m_GeometryCenter.Y - mapPoint.Y);

      m_StartPosition = mapPoint;

      if (polygonBuilder != null)
      {
        polygonBuilder = Transform.Rotate(polygonBuilder, endAngle - startAngle, m_GeometryCenter);
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        polylineBuilder = Transform.Rotate(polylineBuilder, endAngle - startAngle, m_GeometryCenter);
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }
    }

    /// <summary>
    /// True only when drawing a polygon or polyline and the public configuration allows at least
    /// one vertex edit.
    /// </summary>
    private bool IsEditAllowedOnDraw
    {
      get
      {
        if (m_EditorMode == EditorMode.Draw)
        {
          if (m_DrawShape == DrawShape.Polygon || m_DrawShape == DrawShape.Polyline)
          {
            return m_EditorConfiguration != null &&
              (m_EditorConfiguration.AllowAddVertex || m_EditorConfiguration.AllowMoveVertex ||
               m_EditorConfiguration.AllowDeleteVertex);
          }
        }

        return false;
      }
    }

    /// <summary>
    /// Tells Restart and UpdateSelectedVertexGraphic whether to rebuild tool graphics. That is
    /// needed for editable drawing, and in edit mode for any vertex, scale or rotate permission. A
    /// move-only edit keeps just the transform box.
    /// </summary>
    private bool IsRedrawRequired
    {
      get
      {
        if (IsEditAllowedOnDraw)
        {
          return true;
        }

        if (m_EditorMode == EditorMode.EditGeometry)
        {
          if (polygonBuilder != null || polylineBuilder != null)
          {
            return m_EditorConfiguration != null &&
              (m_EditorConfiguration.AllowAddVertex || m_EditorConfiguration.AllowMoveVertex ||
               m_EditorConfiguration.AllowDeleteVertex || m_EditorConfiguration.AllowScaleGeometry ||
               m_EditorConfiguration.AllowRotateGeometry);
          }
        }

        return false;
      }
    }

    /// <summary>
    /// Removes layer content.
    /// </summary>
    private void Reset(bool preserveActiveGraphic = false)
    {
      if (MapView != null && MapView.SketchLayer != null && MapView.SketchLayer.Graphics != null)
      {
        if (m_ActiveGraphic != null && preserveActiveGraphic != false)
        {
          var graphics =
            MapView.SketchLayer.Graphics.Where(g => g != m_ActiveGraphic).ToArray();

          foreach (var graphic in graphics)
          {
            MapView.SketchLayer.Graphics.Remove(graphic);
          }
        }
        else
        {
          MapView.SketchLayer.Graphics.Clear();
        }
      }

      m_OldVertex = null;
      m_NewVertex = null;
      m_EditToolGraphic = null;
      m_EditToolType = EditToolType.None;
    }

    /// <summary>
    /// Drops all geometry and selection state of the ended session, then lets every command
    /// re-check its CanExecute.
    /// </summary>
    private void ResetCommands()
    {
      m_ActiveGraphic = null;
      polygonBuilder = null;
      polylineBuilder = null;
      m_ClonedGeometry = null;
      previousStateGeometry = null;
      m_StartPosition = null;
      m_SelectedVertexGraphic = null;
      m_VertexPosition = null;
      RaiseAllCommandChanged();
    }

    /// <summary>
    /// Redraws the shape
    /// </summary>
    private void Restart()
    {
      if (MapView == null)
      {
        return;
      }

      if (m_ActiveGraphic != null)
      {
        if (polygonBuilder != null || polylineBuilder != null)
        {
          Geometry.Geometry geometry = null;
          if (polygonBuilder != null)
          {
            geometry = polygonBuilder.ToGeometry();
          }
          else
          {
            geometry = polylineBuilder.ToGeometry();
          }

          m_ActiveGraphic.Geometry = geometry;
          m_ClonedGeometry = geometry;

          // Drag-drawn shapes get no configuration, so GetEditTools adds no tools for them.
          var configuration = (m_EditorMode == EditorMode.EditGeometry || !IsDrawnByDrag() ? m_CurrentConfiguration : null);

          if (IsRedrawRequired)
          {
            Graphic selectedVertexGraphic = null;
            var toolGraphic = m_SelectedVertexGraphic;

            // During a vertex or mid-vertex drag the dragged graphic decides which vertex is
            // highlighted after the rebuild.
            if (m_EditToolType == EditToolType.Vertex || m_EditToolType == EditToolType.MidVertex)
            {
              toolGraphic = m_EditToolGraphic;
            }

            var graphics = GetEditTools(geometry, configuration, toolGraphic, out selectedVertexGraphic);
            m_SelectedVertexGraphic = selectedVertexGraphic;

            // Removes the old tool graphics only after the new set has been built.
            Reset(preserveActiveGraphic: true);

            if (graphics != null)
            {
              MapView.SketchLayer.Graphics.AddRange(graphics);
            }
          }
          else if (m_EditorMode == EditorMode.EditGeometry && geometry != null)
          {
            // A single graphic means only the active graphic exists, so the transform box is added
            // for the first time.
            if (MapView.SketchLayer.Graphics.Count == 1)
            {
              if (geometry != null && geometry.Extent != null)
              {
                var transformBoxGeometry = geometry.Extent.AsPolyline();
                var transformBoxGraphic = GetTransformBoxGraphic(transformBoxGeometry);

                if (transformBoxGraphic != null)
                {
                  MapView.SketchLayer.Graphics.Add(transformBoxGraphic);
                }
              }
            }
            else
            {
              // make sure we are showing non-edit tool graphics
              foreach (var graphic in MapView.SketchLayer.Graphics)
              {
                if (!graphic.IsVisible)
                {
                  graphic.Geometry = geometry.Extent.AsPolyline();
                  graphic.IsVisible = true;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Updates progress in OnProgress handler.
    /// </summary>
    /// <param name="isUndoRedo">
    /// True if the status called from undo/redo; otherwise, false.
    /// </param>
    private void UpdateProgress(bool isUndoRedo = false)
    {
      previousStateGeometry = m_ActiveGraphic != null ? m_ActiveGraphic.Geometry : null;

      m_GeometryEditAction = GetGeometryEditAction();

      var status = new GeometryEditStatus(m_GeometryEditAction, m_ClonedGeometry, previousStateGeometry, m_OldVertex, m_NewVertex, m_VertexPosition);

      if (!isUndoRedo)
      {
        // Points and drag-drawn shapes keep no history, so undo stays disabled for them.
        var hasHistory =
          m_EditorMode == EditorMode.EditGeometry ||
          (m_EditorMode == EditorMode.Draw && (m_DrawShape != DrawShape.Point && !IsDrawnByDrag()));

        RedoStack.Clear();
        RedoChanged();

        if (hasHistory)
        {
          UndoStack.Push(status);
          UndoChanged();
        }
      }

      if (m_Progress != null)
      {
        // Freehand statuses are reported in batches. The first two are queued, and the third
        // reports both queued statuses and is itself dropped. Example: s1 and s2 are queued, s3
        // reports s1 and s2, and s4 starts a new queue.
        if (m_EditorMode == EditorMode.Draw && m_DrawShape == DrawShape.Freehand)
        {
          // get the oldest and the second oldest statuses
          if (queuedStatus.Count < 2)
          {
            queuedStatus.Enqueue(status);
          }
          else
          {
            var count = queuedStatus.Count;
            for (var i = 0; i < count; ++i)
            {
              var oldStatus = queuedStatus.Dequeue();
              m_Progress.Report(oldStatus);
            }
          }

          return;
        }

        m_Progress.Report(status);
      }
    }

    /// <summary>
    /// Maps the active tool to an action. A vertex step with new and old points is a move, with
    /// only a new point an addition, and with no new point a deletion. With no tool the last
    /// recorded action is kept.
    /// </summary>
    private GeometryEditAction GetGeometryEditAction()
    {
      switch (m_EditToolType)
      {
        case EditToolType.Geometry:
          {
            return GeometryEditAction.MovedGeometry;
          }
        case EditToolType.Rotate:
          {
            return GeometryEditAction.RotatedGeometry;
          }
        case EditToolType.Scale:
          {
            return GeometryEditAction.ScaledGeometry;
          }
        case EditToolType.MidVertex:
          {
            return GeometryEditAction.AddedVertex;
          }
        case EditToolType.Vertex:
          {
            if (m_NewVertex != null)
            {
              if (m_OldVertex != null)
              {
                return GeometryEditAction.MovedVertex;
              }

              return GeometryEditAction.AddedVertex;
            }

            return GeometryEditAction.DeletedVertex;
          }

        default:
          {
            return m_GeometryEditAction;
          }
      }
    }

    /// <summary>
    /// Resets the offset to 0 unless wraparound is active and the spatial reference reports a
    /// dateline value. It then sets offset = (toolFrame - inputFrame) * 2 * dateline. Example: a
    /// dateline of 180 with the tool in frame 1 and the input in frame 0 gives 360.
    /// </summary>
    private void SetFrameOffset(MapPoint toolPoint, MapPoint inputPoint)
    {
      frameOffset = 0.0;

      if (MapView != null && MapView.IsWrapAroundActive && MapView.SpatialReference != null)
      {
        var dateline = MapView.SpatialReference.GetDateline();
        if (double.IsNaN(dateline))
        {
          return;
        }

        var frameToolPoint = 0;
        var frameInputPoint = 0;
        frameToolPoint = Envelope.GetFrame(toolPoint.X, dateline);
        frameInputPoint = Envelope.GetFrame(inputPoint.X, dateline);
        frameOffset = (frameToolPoint - frameInputPoint) * 2 * dateline;
      }
    }

    /// <summary>
    /// Sets up a press on a tool graphic. It takes the tool type from the attribute, computes the
    /// wraparound offset for point tools, and moves the selected-vertex highlight to a grabbed
    /// vertex. It then stores the start position and hides what should not show during the drag.
    /// Presses on graphics without a tool attribute are ignored.
    /// </summary>
    private void SelectTool(MapPoint mapPoint)
    {
      if (MapView == null)
      {
        return;
      }

      if (m_ActiveGraphic == null || m_ActiveGraphic.Geometry == null ||
        m_EditToolGraphic == null || m_EditToolGraphic.Geometry == null ||
        !m_EditToolGraphic.Attributes.ContainsKey(EditToolTypeKey))
      {
        return;
      }

      if (m_EditToolGraphic.Geometry is MapPoint)
      {
        SetFrameOffset(m_EditToolGraphic.Geometry as MapPoint, mapPoint);
      }

      // The graphic's attribute decides which tool the press starts.
      m_EditToolType = (EditToolType)m_EditToolGraphic.Attributes[EditToolTypeKey];

      // Grabbing a vertex moves the highlight: the old selected vertex gets the normal symbol and
      // the grabbed one the selected symbol.
      if (m_EditToolType == EditToolType.Vertex)
      {
        VertexPosition vertexPosition = null;
        if (m_SelectedVertexGraphic != null)
        {
          vertexPosition = (VertexPosition)m_SelectedVertexGraphic.Attributes[VertexPositionKey];
          m_SelectedVertexGraphic.Symbol = GetEditToolSymbol(GenerateSymbolType.Vertex, vertexPosition);
        }

        m_SelectedVertexGraphic = m_EditToolGraphic;

        vertexPosition = (VertexPosition)m_SelectedVertexGraphic.Attributes[VertexPositionKey];
        m_SelectedVertexGraphic.Symbol = GetEditToolSymbol(GenerateSymbolType.SelectedVertex, vertexPosition);

        DeleteVertexChanged();
      }

      // Only a vertex drag has an old location; a mid-vertex drag inserts a new point, so it is
      // recorded as an addition.
      m_OldVertex = m_EditToolType == EditToolType.Vertex ? m_EditToolGraphic.Geometry as MapPoint : null;
      m_StartPosition = mapPoint;

      VertexPosition toolVertexPostion = null;

      if (m_EditToolType == EditToolType.MidVertex && m_EditToolGraphic != null && m_EditToolGraphic.Attributes.ContainsKey(VertexPositionKey))
      {
        toolVertexPostion = m_EditToolGraphic.Attributes[VertexPositionKey] as VertexPosition;
      }

      // Vertex and mid-vertex drags hide the transform tools, the grabbed tool, and graphics with
      // no tool attribute, such as the transform box. The remaining vertices are reset to the
      // normal symbol. Rotate, scale and move drags hide every graphic except the active one.
      foreach (var graphic in MapView.SketchLayer.Graphics)
      {
        //make sure not to hide the original geometry
        if (graphic != m_ActiveGraphic)
        {
          if (m_EditToolType == EditToolType.Vertex || m_EditToolType == EditToolType.MidVertex)
          {
            if (graphic.Attributes.ContainsKey(EditToolTypeKey))
            {
              var type = (EditToolType)graphic.Attributes[EditToolTypeKey];
              if (type != EditToolType.Vertex)
              {
                // hide the transform tool graphics
                graphic.IsVisible = false;
              }
              else
              {
                // hide the selected tool
                if (graphic == m_EditToolGraphic)
                {
                  graphic.IsVisible = false;
                  continue;
                }

                if (m_EditToolType != EditToolType.Vertex && m_EditToolType != EditToolType.MidVertex)
                {
                  continue;
                }

                var vertexPosition = (VertexPosition)graphic.Attributes[VertexPositionKey];

                if (m_EditToolType == EditToolType.Vertex)
                {
                  if (toolVertexPostion != null && toolVertexPostion.Equals(vertexPosition))
                  {
                    // hide that tool graphic
                    graphic.IsVisible = false;
                  }
                }

                // changes all vertices to "normal" state
                graphic.Symbol = GetEditToolSymbol(GenerateSymbolType.Vertex, vertexPosition);
              }
            }
            else
            {
              // hide the original geometry graphics
              graphic.IsVisible = false;
            }
          }
          else
          {
            // hide the tool graphics
            graphic.IsVisible = false;
          }
        }
      }
    }

    /// <summary>
    /// Re-shows all the graphics except the selected tool/vertex.
    /// </summary>
    private void UpdateToolVisibility()
    {
      if (MapView != null && MapView.SketchLayer != null && MapView.SketchLayer.Graphics != null)
      {
        foreach (var graphic in MapView.SketchLayer.Graphics)
        {
          // make sure we are showing non-edit tool graphics
          if (!graphic.IsVisible)
          {
            graphic.IsVisible = true;
          }
        }
      }
    }

    #endregion
    
    #region Graphic Creators
    /// <summary>
    /// Works on a copy of the given configuration, or a default one, so session changes never reach
    /// the caller's object. Drawing turns off move, rotate, scale and aspect locking. Editing an
    /// envelope turns off vertex add, move and delete and rotation, so only moving and scaling
    /// remain.
    /// </summary>
    private static EditorConfiguration GetEditorConfiguration(EditorConfiguration editorConfiguration, EditorMode editorMode, GeometryType geometryType = GeometryType.Unknown)
    {
      var newEditorConfiguration = editorConfiguration != null ? editorConfiguration.Clone() : new EditorConfiguration();

      // always recreate configuration for defaults or geometry editor mode
      if (editorMode == EditorMode.Draw)
      {
        newEditorConfiguration.AllowMoveGeometry = false;
        newEditorConfiguration.AllowRotateGeometry = false;
        newEditorConfiguration.AllowScaleGeometry = false;
        newEditorConfiguration.MaintainAspectRatio = false;
      }
      else if (geometryType == GeometryType.Envelope)
      {
        newEditorConfiguration.AllowAddVertex = false;
        newEditorConfiguration.AllowMoveVertex = false;
        newEditorConfiguration.AllowDeleteVertex = false;
        newEditorConfiguration.AllowRotateGeometry = false;
      }

      return newEditorConfiguration;
    }

    /// <summary>
    /// Adds empty graphic to graphics layer.
    /// </summary>
    /// <param name="layer">The graphics layer.</param>
    /// <param name="symbol">The symbol to be used for the new graphic.</param>
    /// <param name="geometryType">The type of the geometry to be inserted.</param>
    /// <returns>Graphic that was add to layer.</returns>
    private Graphic AddGraphic(GraphicsLayer layer, Symbol symbol, GeometryType geometryType)
    {
      if (layer == null || geometryType == GeometryType.Unknown)
      {
        return null;
      }

      // Points and multipoints have no default symbol, so null is used unless a symbol was given.
      var newSymbol = symbol != null ? symbol : GetDefaultSymbol(geometryType);

      var newGraphic = new Graphic { Symbol = newSymbol };
      newGraphic.Attributes[EditToolTypeKey] = EditToolType.Geometry;

      layer.Graphics.Add(newGraphic);

      return newGraphic;
    }

    /// <summary>
    /// Appends a vertex to the first part and records the step. An empty collection gets a new
    /// one-point part. Otherwise the point goes at Count for a closed part or Count + 1 for an open
    /// part, after the scene hemisphere adjustment. Old vertex null and new vertex set make the
    /// step an AddedVertex.
    /// </summary>
    private void AddVertexToPartCollection(MapPoint mapPoint)
    {
      m_EditToolType = EditToolType.Vertex;
      m_OldVertex = null;
      m_NewVertex = mapPoint;

      if (m_PartCollection.Count == 0)
      {
        var collection = new SegmentCollection(new [] { mapPoint }, m_PartCollection.SpatialReference);

        m_PartCollection.Add(collection);
      }
      else
      {
        var coordIndex = m_PartCollection[0].IsClosed ? m_PartCollection[0].Count : m_PartCollection[0].Count + 1;

        mapPoint = GetPointInSameHemisphere(mapPoint);
        m_NewVertex = mapPoint;

        m_PartCollection[0].InsertPoint(coordIndex, mapPoint);
      }

      // need to use builder to obtain a closed polygon instead of a self-intersecting polygon
      if (polygonBuilder != null)
      {
        m_ActiveGraphic.Geometry = polygonBuilder.ToGeometry();
      }
      else if (polylineBuilder != null)
      {
        m_ActiveGraphic.Geometry = polylineBuilder.ToGeometry();
      }

      UpdateProgress();
    }

    /// <summary>
    /// Creates the default symbol based the draw settings and corresponding layer
    /// </summary>
    /// <param name="geometryType">Represents the type of the geometry to be inserted.</param>
    /// <returns>Symbol of the graphic that was added to the layer.</returns>
    private static Symbol GetDefaultSymbol(GeometryType geometryType)
    {
      if (geometryType == GeometryType.Unknown || geometryType == GeometryType.Point ||
        geometryType == GeometryType.Multipoint)
      {
        return null;
      }

      Symbol newSymbol = null;

      var outline = new SimpleLineSymbol
      {
        Color = System.Windows.Media.Color.FromArgb(255, 255, 38, 64),
        Style = SimpleLineStyle.Solid,
        Width = 3
      };

      if (geometryType == GeometryType.Envelope || geometryType == GeometryType.Polygon)
      {
        newSymbol = new SimpleFillSymbol
        {
          Color = System.Windows.Media.Color.FromArgb(64, 0, 0, 0),
          Style = SimpleFillStyle.Solid,
          Outline = outline
        };
      }
      else if (geometryType == GeometryType.Polyline)
      {
        newSymbol = outline;
      }

      return newSymbol;
    }

    /// <summary>
    /// Shapes built from one drag between press and release rather than from taps. They record no
    /// undo history and get no edit tools.
    /// </summary>
    private bool IsDrawnByDrag()
    {
      return m_DrawShape == DrawShape.Freehand || m_DrawShape == DrawShape.LineSegment ||
        m_DrawShape == DrawShape.Arrow || m_DrawShape == DrawShape.Circle ||
        m_DrawShape == DrawShape.Ellipse || m_DrawShape == DrawShape.Rectangle ||
        m_DrawShape == DrawShape.Triangle || m_DrawShape == DrawShape.Envelope;
    }

    /// <summary>
    /// Checks if the geometry needs to be scaled.
    /// </summary>
    /// <param name="editToolGraphic">The tool being moved/clicked on.</param>
    /// <returns>False if the tool should not scale the geometry.</returns>
    private static bool IsScaleGraphic(Graphic editToolGraphic)
    {
      if (editToolGraphic == null || editToolGraphic.Geometry == null ||
        (!(editToolGraphic.Geometry is MapPoint) && !editToolGraphic.Attributes.ContainsKey(VerticalAlignmentKey) &&
        !editToolGraphic.Attributes.ContainsKey(HorizontalAlignmentKey)))
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Scale the geometry and update the envelope.
    /// </summary>
    /// <param name="graphics">
    /// The edit tools.
    /// </param>
    /// <param name="editToolGraphic">
    /// The edit tool that caused the event.
    /// </param>
    /// <param name="position">
    /// The current position.
    /// </param>
    /// <param name="anchorPoint">
    /// The anchor point.
    /// </param>
    /// <returns>
    /// The <see cref="EnvelopeBuilder"/> updated.
    /// </returns>
    private static EnvelopeBuilder GetNewExtent(IEnumerable<Graphic> graphics, Graphic editToolGraphic, MapPoint position, out MapPoint anchorPoint)
    {
      anchorPoint = null;

      if (position == null || graphics == null || !IsScaleGraphic(editToolGraphic))
      {
        return null;
      }

      var editToolHorizontalAlignment = (HorizontalAlignment)editToolGraphic.Attributes[HorizontalAlignmentKey];
      var editToolVerticalAlignment = (VerticalAlignment)editToolGraphic.Attributes[VerticalAlignmentKey];

      // The anchor must differ from the handle on both axes and may not be a centre handle.
      var anchorGraphic = GetAnchorGraphic(graphics, editToolHorizontalAlignment, editToolVerticalAlignment);
      if (!IsScaleGraphic(anchorGraphic))
      {
        return null;
      }

      anchorPoint = anchorGraphic.Geometry as MapPoint;
      var anchorHorizontalAlignment = (HorizontalAlignment)anchorGraphic.Attributes[HorizontalAlignmentKey];
      var anchorVerticalAlignment = (VerticalAlignment)anchorGraphic.Attributes[VerticalAlignmentKey];

      var scalePosition = position;

      if (scalePosition == null)
      {
        return null;
      }

      // resolve same horizontal/vertical coordinates as the anchor point.
      var x = editToolHorizontalAlignment == anchorHorizontalAlignment ? anchorPoint.X :
        (editToolHorizontalAlignment != HorizontalAlignment.Center ? position.X : scalePosition.X);

      var y = editToolVerticalAlignment == anchorVerticalAlignment ? anchorPoint.Y :
        (editToolVerticalAlignment != VerticalAlignment.Center ? position.Y : scalePosition.Y);

      scalePosition = new MapPoint(x, y);
      var scaleCenterPoint = scalePosition;

      // resolve center horizontal/vertical coordinates when the current tool's alignment is centered. 
      if (editToolHorizontalAlignment == HorizontalAlignment.Center || editToolVerticalAlignment == VerticalAlignment.Center)
      {
        var centerAnchorGraphic = GetAnchorGraphic(graphics, anchorHorizontalAlignment, anchorVerticalAlignment);
        if (!IsScaleGraphic(centerAnchorGraphic))
        {
          return null;
        }

        scaleCenterPoint = centerAnchorGraphic.Geometry as MapPoint;
        var centerScalePoint = editToolGraphic.Geometry as MapPoint;

        if (scaleCenterPoint == null || centerScalePoint == null)
        {
          return null;
        }

        scaleCenterPoint = new MapPoint(scaleCenterPoint.X + (scalePosition.X - centerScalePoint.X),
          scaleCenterPoint.Y + (scalePosition.Y - centerScalePoint.Y));
      }

      return Transform.UpdateEnvelope(anchorPoint, scaleCenterPoint, anchorVerticalAlignment, anchorHorizontalAlignment);
    }

    /// <summary>
    /// Updates the vertex geometry and attribute position.
    /// </summary>
    /// <param name="vertexGraphic">
    /// Graphic that represents the visible vertex and holds position information as attributes
    /// </param>
    /// <param name="position">
    /// Actual position of the vertex.
    /// </param>
    /// <param name="editToolType">
    /// The actual edit action is being performed.
    /// </param>
    /// <param name="partCollection">
    /// The original geometry's part collection.
    /// </param>
    /// <returns>
    /// Vertex position information of type <see cref="VertexPosition"/>
    /// </returns>
    private VertexPosition UpdateVertexPosition(Graphic vertexGraphic, MapPoint position,
      EditToolType editToolType, PartCollection partCollection)
    {
      if (vertexGraphic == null || vertexGraphic.Geometry == null || !(vertexGraphic.Geometry is MapPoint) ||
          !vertexGraphic.Attributes.ContainsKey(VertexPositionKey))
      {
        return null;
      }

      var vertexPosition = (VertexPosition)vertexGraphic.Attributes[VertexPositionKey];

      // The actual coordinate index in geometry being edited.
      var coordIndex = vertexPosition.CoordinateIndex;

      if (partCollection == null || vertexPosition == null || partCollection.Count < vertexPosition.PartIndex)
      {
        return null;
      }

      var segmentCollection = partCollection[vertexPosition.PartIndex];

      var isPart = polygonBuilder != null && segmentCollection.IsClosed;
      var isStartEnd = coordIndex == segmentCollection.Count || coordIndex == 0;
      var oppositePartIndex = coordIndex == segmentCollection.Count ? 0 : segmentCollection.Count;

      // A null position means delete, as used by OnDeleteVertex.
      if (position == null)
      {
        if (isPart)
        {
          if (isStartEnd)
          {
            segmentCollection.RemovePoint(oppositePartIndex);
          }
        }

        if (segmentCollection.Count > 0)
        {
          segmentCollection.RemovePoint(coordIndex);
        }
      }
      else
      {
        var mapPoint = vertexGraphic.Geometry as MapPoint;

        //resolve issue with MapPoint remains bound
        vertexGraphic.Geometry = mapPoint = new MapPoint(position.X, position.Y);

        // An index beyond the part's Count means the vertex is still being created.
        if (segmentCollection.Count < coordIndex)
        {
          // means that a vertex is in creation
          segmentCollection.InsertPoint(coordIndex, mapPoint);
        }
        else
        {
          // make sure multipart geometry also updated, closing vertices are difference.
          if (isCommitted || editToolType == EditToolType.Vertex)
          {
            if (isPart)
            {
              if (isStartEnd)
              {
                segmentCollection.MovePoint(oppositePartIndex, mapPoint);
              }
            }

            segmentCollection.MovePoint(coordIndex, mapPoint);
          }
          else
          {
            // for mid-vertex, we have to commit the move first and convert mid-vertex to vertex.
            segmentCollection.InsertPoint(coordIndex, mapPoint);
          }
        }
      }

      return vertexPosition;
    }

    /// <summary>
    /// Size of a 9 mm touch target at the 96 dpi base, in device-independent pixels. The scale
    /// factor is multiplied in and divided out again, so the result is about 34 for any scale.
    /// Example: scale 1.5 gives dpi 144, size 51.02, divided by 1.5 gives 34.01.
    /// </summary>
    private double GetTouchTargetSizeInPixels()
    {
      float dpi = 96; // default dpi

      if (MapView !=  null)
      {
        dpi = (float)(dpi * MapView.GetScaleFactor());
      }

      double size = dpi * 9 / 25.4;   // this is max touch target

      // return dpi-independent size
      if (MapView != null)
      {
        size /= MapView.GetScaleFactor();
      }

      return size;
    }

    /// <summary>
    /// Hit-tests the layer for one graphic at a screen position. Touch uses a square the size of
    /// the touch target centred on the point, pen a 10 by 10 square, and mouse the exact point. The
    /// first hit that is not editGraphic is returned, or null for invalid input or no hit.
    /// </summary>
    private async Task<Graphic> GetEditToolGraphicAsync(SourceDevice sourceDevice, GraphicsLayer layer, ViewBase map, Point position, Graphic editGraphic = null)
    {
      if (layer == null || map == null || double.IsNaN(position.X) || double.IsNaN(position.Y))
      {
        return null;
      }

      Graphic hitGraphic = null;
      
      System.Windows.Rect? tolerance = null;
      if (sourceDevice == SourceDevice.Touch)
      {
        var delta = GetTouchTargetSizeInPixels();
        var halfDelta = delta / 2;

        var pos = new Point(position.X - halfDelta, position.Y - halfDelta);

        tolerance = new Rect(pos, new Size(delta, delta));
      }
      else if (sourceDevice == SourceDevice.Pen)
      {
        var pos = new Point(position.X - 5, position.Y - 5);
        tolerance = new Rect(pos, new Size(10, 10));
      }

      IEnumerable<Graphic> hitGraphics = null;

      if (tolerance != null)
      {
        hitGraphics = await layer.HitTestAsync(map, tolerance.Value, 1);
      }
      else
      {
        hitGraphics = await layer.HitTestAsync(map, position, 1);
      }

      if (hitGraphics != null)
      {
        foreach (var graphic in hitGraphics)
        {
          if (editGraphic == null || graphic != editGraphic)
          {
            hitGraphic = graphic;
            break;
          }
        }
      }

      return hitGraphic;
    }

    /// <summary>
    /// Easily gets a graphic based on corners.
    /// </summary>
    /// <param name="graphics">The transform box graphics.</param>
    /// <param name="horizontalAlignment">
    /// The horizontal alignment.
    /// </param>
    /// <param name="verticalAlignment">
    /// The vertical alignment.
    /// </param>
    /// <returns>
    /// Graphic that represents the diagonal corner (the anchor point).
    /// </returns>
    private static Graphic GetAnchorGraphic(IEnumerable<Graphic> graphics, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment)
    {
      if (graphics == null)
      {
        return null;
      }

      foreach (var graphic in graphics)
      {
        if (graphic.Attributes.ContainsKey(HorizontalAlignmentKey) &&
          graphic.Attributes.ContainsKey(VerticalAlignmentKey) &&
          (HorizontalAlignment)graphic.Attributes[HorizontalAlignmentKey] != HorizontalAlignment.Center &&
          (HorizontalAlignment)graphic.Attributes[HorizontalAlignmentKey] != horizontalAlignment &&
          (VerticalAlignment)graphic.Attributes[VerticalAlignmentKey] != VerticalAlignment.Center &&
          (VerticalAlignment)graphic.Attributes[VerticalAlignmentKey] != verticalAlignment)
        {
          return graphic;
        }
      }

      return null;
    }

    /// <summary>
    /// Gets the basic graphics that can be used to edit geometries
    /// </summary>
    /// <param name="clonedGeometry">The cloned geometry.</param>
    /// <param name="editorConfiguration">The configuration.</param>
    /// <param name="selectedGraphic">The selected vertex.</param>
    /// <param name="selectedVertex">The selected vertex graphic.</param>
    /// <returns>
    /// Enumerable collection of edit tools.
    /// </returns>
    private IEnumerable<Graphic> GetEditTools(Geometry.Geometry clonedGeometry, EditorConfiguration editorConfiguration, Graphic selectedGraphic, out Graphic selectedVertex)
    {
      selectedVertex = null;

      if (clonedGeometry == null)
      {
        return null;
      }

      var geometryType = clonedGeometry.GeometryType;
      if (geometryType == GeometryType.Unknown || geometryType == GeometryType.Point ||
        geometryType == GeometryType.Multipoint)
      {
        return null;
      }

      var graphics = new List<Graphic>();
      Envelope envelope = null;
      Polyline transformBoxGeometry = null;

      if (editorConfiguration != null)
      {
        if (!(MapView is SceneView))
        {
          if (editorConfiguration.AllowMoveGeometry || editorConfiguration.AllowScaleGeometry || editorConfiguration.AllowRotateGeometry)
          {
            // transform box
            envelope = clonedGeometry.Extent;
            if (envelope != null)
            {
              transformBoxGeometry = envelope.AsPolyline();

              var transformBoxGraphic = GetTransformBoxGraphic(transformBoxGeometry);
              if (transformBoxGraphic != null)
              {
                graphics.Add(transformBoxGraphic);
              }
            }
          }

          // The rotate handle sits at the top middle of the extent.
          if (editorConfiguration.AllowRotateGeometry && envelope != null)
          {
            // rotate tool does not need vertical or horizontal alignment attributes
            var rotateGraphic = new Graphic
            {
              Geometry = new MapPoint(envelope.XMin + envelope.Width / 2, envelope.YMax,
                clonedGeometry.SpatialReference),
              Symbol = GetEditToolSymbol(GenerateSymbolType.Rotate),
              ZIndex = 2
            };

            rotateGraphic.Attributes[EditToolTypeKey] = EditToolType.Rotate;
            graphics.Add(rotateGraphic);
          }

          // Corner handles come from the points of the extent outline. A NaN centre never equals
          // any coordinate, so these get only Top or Bottom and Left or Right.
          if (editorConfiguration.AllowScaleGeometry && envelope != null && transformBoxGeometry != null && transformBoxGeometry.Parts != null && transformBoxGeometry.Parts.Count > 0)
          {
            var scalePositions = transformBoxGeometry.Parts[0].GetPoints();

            // neither HorizontalAlignment.Center nor VerticalAlignment.Center for envelope 
            var centerPoint = new MapPoint(double.NaN, double.NaN);

            foreach (var scalePosition in scalePositions)
            {
              var graphic = GetScaleGraphic(scalePosition, envelope, centerPoint);
              if (graphic != null)
              {
                graphics.Add(graphic);
              }
            }

            // Edge-middle handles appear only when the aspect ratio is not locked, and never for
            // envelopes.
            if (!editorConfiguration.MaintainAspectRatio && geometryType != GeometryType.Envelope)
            {
              // mid corner points
              var xMid = envelope.XMin + envelope.Width / 2;
              var yMid = envelope.YMin + envelope.Height / 2;
              centerPoint = new MapPoint(xMid, yMid);

              var midPoints = new PointCollection(new[]
                                                  {
                                                    new MapPoint(envelope.XMin, yMid),
                                                    new MapPoint(envelope.XMax, yMid),
                                                    new MapPoint(xMid, envelope.YMin),
                                                    new MapPoint(xMid, envelope.YMax),
                                                  });

              foreach (var midPoint in midPoints)
              {
                var graphic = GetScaleGraphic(midPoint, envelope, centerPoint);
                if (graphic != null)
                {
                  graphics.Add(graphic);
                }
              }
            }
          }
        }

        if (geometryType != GeometryType.Envelope)
        {
          if (editorConfiguration.AllowAddVertex || editorConfiguration.AllowMoveVertex ||
              editorConfiguration.AllowDeleteVertex)
          {
            var parts = geometryType == GeometryType.Polygon ? (clonedGeometry as Geometry.Polygon).Parts :
              geometryType == GeometryType.Polyline ? (clonedGeometry as Geometry.Polyline).Parts : null;
            if (parts != null)
            {
              var partIndex = 0;

              foreach (var partCollection in parts)
              {
                var coordinateIndex = 0;
                MapPoint startPoint = null, previousPoint = null;

                // A closed polygon part repeats its start point at the end. That end point is
                // skipped, so the start vertex gets one graphic.
                var isPart = polygonBuilder != null && partCollection.IsClosed;
                foreach (var mapPoint in partCollection.GetPoints())
                {
                  if (startPoint == null)
                  {
                    startPoint = mapPoint;
                  }
                  // skip end point if base part closed.
                  else if (isPart && partCollection.EndPoint == mapPoint)
                  {
                    break;
                  }

                  var vertexPosition = new VertexPosition(partIndex, coordinateIndex);

                  // mid point 
                  if (previousPoint != null && editorConfiguration.AllowAddVertex)
                  {
                    var midPointGraphic = GetMidVertexGraphic(previousPoint, mapPoint, vertexPosition);
                    if (midPointGraphic != null)
                    {
                      graphics.Add(midPointGraphic);
                    }
                  }

                  previousPoint = mapPoint;

                  if (editorConfiguration.AllowMoveVertex || editorConfiguration.AllowDeleteVertex)
                  {
                    // vertex
                    var symbol = GetEditToolSymbol(GenerateSymbolType.Vertex, vertexPosition);
                    var pointGraphic = GetVertexGraphic(mapPoint, symbol, vertexPosition);
                    if (pointGraphic != null)
                    {
                      var position = m_SelectedVertexPosition;
                      if (selectedGraphic != null && selectedGraphic.Geometry is MapPoint &&
                          selectedGraphic.Attributes.ContainsKey(VertexPositionKey))
                      {
                        position = (VertexPosition)selectedGraphic.Attributes[VertexPositionKey];
                      }

                      // The selected graphic's position wins over the stored position, so the
                      // highlight follows a vertex being dragged.
                      if (position != null && position.Equals(vertexPosition))
                      {
                        // selected vertex
                        var graphicPosition = (VertexPosition)pointGraphic.Attributes[VertexPositionKey];
                        pointGraphic.Symbol = GetEditToolSymbol(GenerateSymbolType.SelectedVertex, graphicPosition);

                        selectedVertex = pointGraphic;
                      }

                      graphics.Add(pointGraphic);
                    }
                  }

                  coordinateIndex++;
                }

                // A polygon with more than two points whose last point is not its start gets one
                // more mid-vertex on the closing edge. Its index is one past the last vertex.
                if ((geometryType == GeometryType.Polygon) && coordinateIndex > 2 &&
                  startPoint != null && !startPoint.IsEqual(previousPoint) && editorConfiguration.AllowAddVertex)
                {
                  // last mid-point
                  var lastMidPointGraphic = GetMidVertexGraphic(previousPoint, startPoint, new VertexPosition(partIndex, coordinateIndex));
                  if (lastMidPointGraphic != null)
                  {
                    graphics.Add(lastMidPointGraphic);
                  }
                }

                partIndex++;
              }
            }
          }
        }
      }

      return graphics;
    }

    /// <summary>
    /// Transform Box Graphic is the border of the geometry.
    /// </summary>
    /// <param name="transformBoxGeometry">
    /// Outline of the current geometry's extent.
    /// </param>
    /// <returns>
    /// A graphic surrounding geometry extent.
    /// </returns>
    private Graphic GetTransformBoxGraphic(Polyline transformBoxGeometry)
    {
      // both polyline and envelope are valid.
      if (transformBoxGeometry != null)
      {
        var transformBoxGraphic = new Graphic
        {
          Geometry = transformBoxGeometry,
          Symbol = GetEditToolSymbol(GenerateSymbolType.Transform),
          ZIndex = 1
        };

        return transformBoxGraphic;
      }

      return null;
    }

    /// <summary>
    /// Scale Graphic is the alignment point.
    /// </summary>
    /// <param name="scalePosition">
    /// The corner positions (4 corners + 4 mid corners = 8 tools)
    /// </param>
    /// <param name="geometryExtent">
    /// The geometry extent.
    /// </param>
    /// <param name="centerPoint">
    /// The center point which corresponds to geometry extent's center.
    /// </param>
    /// <returns>
    /// A graphic that scales a geometry based on a corner.
    /// </returns>
    private Graphic GetScaleGraphic(MapPoint scalePosition, Envelope geometryExtent, MapPoint centerPoint)
    {
      if (scalePosition == null || geometryExtent == null)
      {
        return null;
      }

      var scaleGraphic = new Graphic
      {
        Geometry = scalePosition,
        Symbol = GetEditToolSymbol(GenerateSymbolType.Scale),
        ZIndex = 3
      };

      scaleGraphic.Attributes[VerticalAlignmentKey] = scalePosition.Y == geometryExtent.YMax ? VerticalAlignment.Top :
        scalePosition.Y == centerPoint.Y ? VerticalAlignment.Center : VerticalAlignment.Bottom;

      scaleGraphic.Attributes[HorizontalAlignmentKey] = scalePosition.X == geometryExtent.XMax ? HorizontalAlignment.Right :
        scalePosition.X == centerPoint.X ? HorizontalAlignment.Center : HorizontalAlignment.Left;

      scaleGraphic.Attributes[EditToolTypeKey] = EditToolType.Scale;

      return scaleGraphic;
    }

    /// <summary>
    /// Mid Vertex Graphic is used for adding vertex.
    /// </summary>
    /// <param name="previous">
    /// The previous point.
    /// </param>
    /// <param name="current">
    /// The current point.
    /// </param>
    /// <param name="vertexPosition">
    /// The vertex position.
    /// </param>
    /// <returns>
    /// A mid vertex graphic.
    /// </returns>
    private Graphic GetMidVertexGraphic(MapPoint previous, MapPoint current, VertexPosition vertexPosition)
    {
      if (previous == null || current == null)
      {
        return null;
      }

      var polylineBuilder = new PolylineBuilder(new[]
                                                {
                                                  new MapPoint(previous.X, previous.Y),
                                                  new MapPoint(current.X, current.Y)
                                                }, MapView.SpatialReference);

      // avoid collinear and identical lines
      var line = polylineBuilder.ToGeometry();
      // A segment with an empty or zero-size extent has no midpoint and gets no handle.
      if (line.Extent == null || (line.Extent.Height == 0 && line.Extent.Width == 0))
      {
        return null;
      }

      MapPoint centerPoint = null;

      if (MapView as SceneView != null)
      {
        var length = GeometryEngine.GeodesicLength(line, GeodeticCurveType.Geodesic);
        if (length > 0)
        {
          var densifiedPolyline = GeometryEngine.GeodesicDensify(line, length / 2, LinearUnits.Meters, GeodeticCurveType.Geodesic) as Polyline;
          if (densifiedPolyline != null && densifiedPolyline.Parts != null && densifiedPolyline.Parts.Count > 0
            && densifiedPolyline.Parts[0] != null && densifiedPolyline.Parts[0].Count > 0 && densifiedPolyline.Parts[0][0] != null)
          {
            var endPoint = densifiedPolyline.Parts[0][0].EndPoint;
            centerPoint = endPoint;
          }
        }
      }
      else
      {
        centerPoint = line.Extent.GetCenter();
      }

      if (centerPoint == null)
      {
        return null;
      }

      var vertexSymbol = GetEditToolSymbol(GenerateSymbolType.MidVertex, vertexPosition);
      var midVertexGraphic = GetVertexGraphic(centerPoint, vertexSymbol, vertexPosition);

      if (midVertexGraphic != null)
      {
        // Retagged as MidVertex after GetVertexGraphic tags it as a vertex, and raised above the
        // vertex graphics.
        midVertexGraphic.Attributes[EditToolTypeKey] = EditToolType.MidVertex;
        midVertexGraphic.ZIndex = 5;
      }

      return midVertexGraphic;
    }

    /// <summary>
    /// Creates a vertex graphic with the given position and symbol.
    /// </summary>
    /// <param name="mapPoint">The position of the graphic.</param>
    /// <param name="vertexSymbol">The symbol to be used for the graphic.</param>
    /// <param name="vertexPosition">
    /// The position of the vertex.
    /// </param>
    /// <returns>Mid vertex graphic or null</returns>
    private static Graphic GetVertexGraphic(MapPoint mapPoint, Symbol vertexSymbol, VertexPosition vertexPosition)
    {
      if (mapPoint == null)
      {
        return null;
      }

      var vertexGraphic = new Graphic
      {
        Geometry = mapPoint,
        Symbol = vertexSymbol,
        ZIndex = 4
      };

      vertexGraphic.Attributes[EditToolTypeKey] = EditToolType.Vertex;
      vertexGraphic.Attributes[VertexPositionKey] = vertexPosition;

      return vertexGraphic;
    }

    /// <summary>
    /// Finds a graphic based on vertex position.
    /// </summary>
    /// <param name="graphics">
    /// The graphics.
    /// </param>
    /// <param name="vertexPosition">
    /// The vertex position.
    /// </param>
    /// <returns>
    /// Graphic given the vertex position or null.
    /// </returns>
    private static Graphic GetVertexGraphicOnPosition(IEnumerable<Graphic> graphics, VertexPosition vertexPosition)
    {
      if (graphics == null || vertexPosition == null)
      {
        return null;
      }

      return graphics.Where(
        g =>
        g.Geometry is MapPoint && g.Attributes.ContainsKey(EditToolTypeKey) &&
        (EditToolType)g.Attributes[EditToolTypeKey] == EditToolType.Vertex && g.Attributes.ContainsKey(VertexPositionKey) &&
        vertexPosition.Equals((VertexPosition)g.Attributes[VertexPositionKey])).FirstOrDefault();
    }

    /// <summary>
    /// Gets an edit tool symbol.
    /// </summary>
    /// <param name="editToolType">
    /// Type of symbol to create.
    /// </param>
    /// <param name="vertexPosition">
    /// If it is a vertex type, then provide the position for accurate distinguishing of the first/last vertex.
    /// </param>
    /// <returns>
    /// A symbol to be used to display the graphics.
    /// </returns>
    private Symbol GetEditToolSymbol(GenerateSymbolType editToolType, VertexPosition vertexPosition = null)
    {
      if (m_CurrentConfiguration == null)
      {
        return null;
      }

      switch (editToolType)
      {
        case GenerateSymbolType.Vertex:
          {
            if (m_CurrentConfiguration.AllowMoveVertex || m_CurrentConfiguration.AllowDeleteVertex)
            {
              return OnGenerateSymbol(new GenerateSymbolInfo(editToolType, vertexPosition));
            }

            break;
          }
        case GenerateSymbolType.MidVertex:
          {
            if (m_CurrentConfiguration.AllowAddVertex)
            {
              return OnGenerateSymbol(new GenerateSymbolInfo(editToolType, vertexPosition));
            }

            break;
          }
        case GenerateSymbolType.SelectedVertex:
          {
            return OnGenerateSymbol(new GenerateSymbolInfo(editToolType, vertexPosition));
          }
        case GenerateSymbolType.Scale:
          {
            if (m_CurrentConfiguration.AllowScaleGeometry)
            {
              return OnGenerateSymbol(new GenerateSymbolInfo(editToolType));
            }

            break;
          }
        case GenerateSymbolType.Rotate:
          {
            if (m_CurrentConfiguration.AllowRotateGeometry)
            {
              return OnGenerateSymbol(new GenerateSymbolInfo(editToolType));
            }

            break;
          }
        case GenerateSymbolType.Transform:
          {
            if (m_CurrentConfiguration.AllowMoveGeometry || m_CurrentConfiguration.AllowScaleGeometry ||
              m_CurrentConfiguration.AllowRotateGeometry)
            {
              return OnGenerateSymbol(new GenerateSymbolInfo(editToolType));
            }

            break;
          }
      }

      return null;
    }

    /// <summary>
    /// Used to generate custom symbols during edit or Geometry/Shape creation.
    /// </summary>
    /// <param name="generateSymbolInfo">
    /// Value that describes the symbol to generate
    /// </param>
    /// <returns>Geometry symbol</returns>
    protected virtual Symbol OnGenerateSymbol(GenerateSymbolInfo generateSymbolInfo)
    {
      if (m_CurrentConfiguration == null || generateSymbolInfo == null)
      {
        return null;
      }

      switch (generateSymbolInfo.GenerateSymbolType)
      {
        case GenerateSymbolType.Vertex:
          return m_CurrentConfiguration.VertexSymbol;
        case GenerateSymbolType.MidVertex:
          return m_CurrentConfiguration.MidVertexSymbol;
        case GenerateSymbolType.SelectedVertex:
          return m_CurrentConfiguration.SelectedVertexSymbol;
        case GenerateSymbolType.Scale:
          return m_CurrentConfiguration.ScaleSymbol;
        case GenerateSymbolType.Rotate:
          return m_CurrentConfiguration.RotateSymbol;
        case GenerateSymbolType.Transform:
          return m_CurrentConfiguration.TransformBoxSymbol;
      }

      return null;
    }
    #endregion

    #region Classes

    /// <summary>
    /// Information required to generate a symbol.
    /// </summary>
    public sealed class GenerateSymbolInfo
    {
      /// <summary>
      /// Created only by the editor; a vertex position is passed for vertex symbols.
      /// </summary>
      internal GenerateSymbolInfo(GenerateSymbolType generateSymbolType, VertexPosition vertexPosition = null)
      {
        GenerateSymbolType = generateSymbolType;
        VertexPosition = vertexPosition;
      }

      /// <summary>
      /// Gets the type of symbol to create.
      /// </summary>
      public GenerateSymbolType GenerateSymbolType { get; private set; }
      /// <summary>
      /// Gets the position of the vertex.
      /// </summary>
      public VertexPosition VertexPosition { get; private set; }
    }

    /// <summary>
    /// Represents internal class <see cref="ManipulationResult"/> used by Editor
    /// </summary>
    private class ManipulationResult
    {
      /// <summary>
      /// Mouse input has no stylus device, so it gets int.MaxValue as its pointer id and Mouse as
      /// its source. Stylus input uses the device id, and the source comes from the tablet device
      /// type.
      /// </summary>
      public ManipulationResult(MapPoint mapPoint, StylusDevice stylusDevice)
      {
        MapPoint = mapPoint;

        PointerID = (stylusDevice != null ? stylusDevice.Id : int.MaxValue);

        Source = (stylusDevice == null || stylusDevice.TabletDevice == null) ? SourceDevice.Mouse : 
          GetSourceDevice(stylusDevice.TabletDevice.Type);        
      }

      /// <summary>
      /// Other tablet device types count as Mouse.
      /// </summary>
      private SourceDevice GetSourceDevice(TabletDeviceType tabletDeviceType)
      {
        switch (tabletDeviceType)
        {
          case TabletDeviceType.Stylus:
            return SourceDevice.Pen;
          case TabletDeviceType.Touch:
            return SourceDevice.Touch;
          default:
            return SourceDevice.Mouse;
        }
      }

      /// <summary>
      /// Gets the mapPoint.
      /// </summary>
      public MapPoint MapPoint { get; private set; }
      /// <summary>
      /// Gets the pointer id.
      /// </summary>
      public int PointerID { get; private set; }
      /// <summary>
      /// Gets the source.
      /// </summary>
      public SourceDevice Source { get; private set; }
    }
    #endregion

    #region Enums

    /// <summary>
    /// Represents enumerator <see cref="EditorMode"/> used for drawing or editing geometry
    /// </summary>
    private enum EditorMode
    {
      /// <summary>
      /// Indicates a request for a shape creation.
      /// </summary>
      Draw,
      /// <summary>
      /// Indicates a request for a shape modification.
      /// </summary>
      EditGeometry
    }

    /// <summary>
    /// Represents enumerator <see cref="EditToolType"/> used for editing the geometry
    /// </summary>
    private enum EditToolType
    {
      /// <summary>
      /// No tool.
      /// </summary>
      None,
      /// <summary>
      /// Indicates geometry movement.
      /// </summary>
      Geometry,
      // A tool that rotates the whole geometry based on a center.
      Rotate,
      // A tool that scales the whole geometry based on a center.
      Scale,
      /// <summary>
      /// Indicates changing of vertex coordinates.
      /// </summary>
      Vertex,
      /// <summary>
      /// Indicates a mid-vertex displaced to a new position
      /// </summary>
      MidVertex
    }

    /// <summary>
    /// Defines the modes used to generate an initial symbol.
    /// </summary>
    public enum GenerateSymbolType
    {
      /// <summary>
      /// A rotation symbol.
      /// </summary>
      Rotate,
      /// <summary>
      /// A scale symbol.
      /// </summary>
      Scale,
      /// <summary>
      /// A vertex symbol.
      /// </summary>
      Vertex,
      /// <summary>
      /// A mid-vertex symbol.
      /// </summary>
      MidVertex,
      /// <summary>
      /// The selected vertex.
      /// </summary>
      SelectedVertex,
      /// <summary>
      /// The shape that surrounds the geometry.
      /// </summary>
      Transform
    }

    /// <summary>
    /// Input source, which sets the hit-test tolerance in GetEditToolGraphicAsync.
    /// </summary>
    internal enum SourceDevice
    {
      Mouse,
      Pen,
      Touch
    }

    #endregion
  }
}
