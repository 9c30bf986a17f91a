using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Provides the capabilities to create or edit geometries on a <see cref="GeoView"/> using the interface of the given <see cref="SketchCreationMode" />.
    /// </summary>
    [Obsolete("Use GeometryEditor instead")]
    public sealed class SketchEditor : INotifyPropertyChanged, IGeometryEditor
    {
        #region Constructors
        /// <summary>
        /// Construct a new instance of <see cref="SketchEditor"/>.
        /// </summary>
        public SketchEditor()
        {
            // Every public member forwards to this one inner editor; the wrapper keeps no editing
            // state of its own.
            _editor = new SketchEditorLegacy();

            // Inner events are re-raised with this wrapper as sender, so handlers never see the
            // inner editor; event args pass through unchanged. These handlers are attached once
            // and never removed, and they are the only place this class raises its events.
            _editor.GeometryChanged += (s, e) => GeometryChanged?.Invoke(this, e);
            // Property names from the inner editor reach listeners unchanged, and a binding on
            // this class reacts to them by those names.
            _editor.PropertyChanged += (s, e) => PropertyChanged?.Invoke(this, e);
            // SelectedVertexChanged on this class fires only when the inner editor raises its own
            // event.
            _editor.SelectedVertexChanged += (s, e) => SelectedVertexChanged?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// Raised only by the forwarding handler in the constructor; the setters below write
        /// through without notifying themselves.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Toggles whether the <see cref="SketchEditor"/> interface is enabled and is taking user input.
        /// </summary>
        public bool IsEnabled
        {
            get => _editor.IsEnabled;
            // Writes straight through; any change notification comes from the inner editor and is
            // forwarded by the constructor handler.
            set => _editor.IsEnabled = value;
        }

        /// <summary>
        /// Toggles whether the <see cref="SketchEditor"/> is displayed.
        /// </summary>
        public bool IsVisible
        {
            get => _editor.IsVisible;
            set => _editor.IsVisible = value;
        }

        /// <summary>
        /// Gets or sets the opacity of the <see cref="GeometryOverlay"/>.
        /// </summary>
        public double Opacity
        {
            get => _editor.Opacity;
            // No range check here; the inner editor alone decides which Opacity values it accepts.
            set => _editor.Opacity = value;
        }

        /// <summary>
        /// Gets or sets the style for <see cref="Geometry"/>.
        /// </summary>
        public SketchStyle Style
        {
            get => _editor.Style;
            // The wrapper stores nothing, so reading Style always returns what the inner editor
            // currently holds.
            set => _editor.Style = value;
        }

        /// <summary>
        /// Gets the <see cref="SketchCreationMode"/> of the <see cref="SketchEditor"/>.
        /// </summary>
        public SketchCreationMode CreationMode => _editor.CreationMode;

        /// <summary>
        /// Gets the <see cref="Geometry"/> that is being modified in the <see cref="SketchEditor"/>.
        /// </summary>
        /// <remarks>
        /// Can be <c>null</c> if editing has not started.
        /// </remarks>
        public Geometry.Geometry? Geometry => _editor.Geometry;

        /// <summary>
        /// Gets the currently selected vertex.
        /// </summary>
        public SketchVertex SelectedVertex => _editor.SelectedVertex;

        /// <summary>
        /// Clears the vertex selection in the <see cref="SketchEditor" />.
        /// </summary>
        public bool ClearVertexSelection() => _editor.ClearVertexSelection();

        /// <summary>
        /// Selects the mid-vertex of an object at the provided part/insertion index.
        /// </summary>
        /// <param name="partIndex">The index of the part the vertex belongs to.</param>
        /// <param name="insertionIndex">The index of the vertex in the part to where the mid-vertex will be inserted.</param>
        /// <returns>True if the vertex searched was found and selected.</returns>
        public bool SelectMidVertex(int partIndex, int insertionIndex) => _editor.SelectMidVertex(partIndex, insertionIndex);

        /// <summary>
        /// Selects a vertex of an object at the provided part/index.
        /// </summary>
        /// <param name="partIndex">The index of the part the vertex belongs to.</param>
        /// <param name="pointIndex">The index of the vertex in the part.</param>
        /// <returns>True if the vertex searched was found and selected.</returns>
        public bool SelectVertex(int partIndex, int pointIndex) => _editor.SelectVertex(partIndex, pointIndex);

        /// <summary>
        /// Gets information related to editing a geometry.
        /// </summary>
        public SketchEditConfiguration? EditConfiguration => _editor.EditConfiguration;

        /// <summary>
        /// A command to cancel the current edit.
        /// </summary>
        public ICommand CancelCommand => _editor.CancelCommand;

        /// <summary>
        /// A command to complete the current edit.
        /// </summary>
        public ICommand CompleteCommand => _editor.CompleteCommand;

        /// <summary>
        /// A command to undo the last stroke added or last vertex change.
        /// </summary>
        public ICommand UndoCommand => _editor.UndoCommand;

        /// <summary>
        /// A command to redo a previously performed undo command.
        /// </summary>
        public ICommand? RedoCommand => _editor.RedoCommand;

        /// <summary>
        /// A command to delete the current geometry and, depending on the <see cref="CreationMode"/>, start a new edit.
        /// </summary>
        public ICommand DeleteCommand => _editor.DeleteCommand;

        /// <summary>
        /// A command to add another stroke to an existing geometry.
        /// </summary>
        public ICommand AddCommand => _editor.AddCommand;

        /// <summary>
        /// Replaces the geometry in the sketch editor while editing.
        /// </summary>
        /// <param name="geometry">Geometry to replace the current one in the editor.</param>
        /// <returns>A boolean describing if the operation succeeded: <c>true</c> for success and <c>false</c> for failure.</returns>
        public bool ReplaceGeometry(Geometry.Geometry geometry) => _editor.ReplaceGeometry(geometry);

        /// <summary>
        /// Clears any existing geometry in the sketch editor.
        /// </summary>
        public void ClearGeometry() => _editor.ClearGeometry();

        /// <summary>
        /// Event raised when the geometry for the <see cref="Esri.ArcGISRuntime.UI.SketchEditor"/> changes.
        /// </summary>
        public event EventHandler<GeometryChangedEventArgs>? GeometryChanged;

        /// <summary>
        /// Event raised when the vertex selection in the <see cref="Esri.ArcGISRuntime.UI.SketchEditor"/> changes.
        /// </summary>
        public event EventHandler<VertexChangedEventArgs>? SelectedVertexChanged;

        /// <summary>
        /// Read-only pass-through; this class never sets the flag.
        /// </summary>
        internal bool DisableNavigationOnPointerMove => _editor.DisableNavigationOnPointerMove;

        /// <summary>
        /// Internal, so only code in this assembly attaches a view.
        /// </summary>
        internal IMapView? MapView
        {
            get => _editor.MapView;
            // Not cached here; the getter reads the value back from the inner editor.
            set => _editor.MapView = value;
        }

        #region Public methods
        /// <summary>
        /// Initializes the sketch editor for the given <see cref="Geometry"/> and <see cref="SketchCreationMode"/>.
        /// </summary>
        /// <param name="creationMode"><see cref="SketchCreationMode"/> for the given <see cref="Geometry"/>.</param>
        /// <param name="drawAndEdit">Disables geometry edit control operations such as Undo(), <see cref="UndoCommand"/>, Redo(), <see cref="RedoCommand"/>.</param>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        /// <since>100.9</since>
        public Task<Geometry.Geometry> StartAsync(SketchCreationMode creationMode, bool drawAndEdit = true) => _editor.StartAsync(creationMode, drawAndEdit);

        /// <summary>
        /// Initializes the sketch editor for the given <see cref="SketchCreationMode"/>.
        /// </summary>
        /// <param name="creationMode"><see cref="SketchCreationMode"/> for building the new Geometry.</param>
        /// <param name="editConfiguration"><see cref="SketchEditConfiguration"/> to control sketch geometry resizing, rotation, moving and vertex editing behavior.</param>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        /// <since>100.2</since>
        public Task<Geometry.Geometry> StartAsync(SketchCreationMode creationMode, SketchEditConfiguration editConfiguration) => _editor.StartAsync(creationMode, editConfiguration);

        /// <summary>
        /// Initializes the sketch editor for the given <see cref="Geometry"/>.
        /// </summary>
        /// <param name="geometry">The existing geometry to edit.</param>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        /// <remarks>Supplied geometries of type <see cref="Envelope"/> will be edited as their equivalent <see cref="Polygon"/>s.</remarks>
        /// <since>100.2</since>
        public Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry) => _editor.StartAsync(geometry);

        /// <summary>
        /// Initializes the sketch editor for the given <see cref="Geometry"/> using the specified <see cref="SketchCreationMode"/>.
        /// </summary>
        /// <param name="geometry">The existing geometry to edit.</param>
        /// <param name="creationMode"><see cref="SketchCreationMode"/> to use during the edit.</param>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        /// <remarks>
        /// When specifying a creationMode of type <see cref="SketchCreationMode.Polygon" />, <see cref="SketchCreationMode.Rectangle" />, <see cref="SketchCreationMode.Point" />, 
        /// or <see cref="SketchCreationMode.Polyline" />, editing existing geometries supplied of type <see cref="Envelope"/> will be treated 
        /// as their equivalent <see cref="Polygon"/> when multiple are required, but will be treated as a <see cref="MapPoint"/> for <see cref="SketchCreationMode.Point"/>.
        /// In these cases, if the editing geometry cannot be modified to a smaller geometry type (for example, editing the Envelope geometry 
        /// in <see cref="SketchCreationMode.Polyline" /> mode or editing a Polyline geometry in <see cref="SketchCreationMode.Polygon" /> mode,  
        /// <see cref="GeoView.GeoViewTapped" /> must be used to define additional points in these cases to increase the number of parts and vertices.
        /// </remarks>
        /// <since>100.2</since>
        public Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry, SketchCreationMode creationMode) => _editor.StartAsync(geometry, creationMode);

        /// <summary>
        /// Initializes the sketch editor for the given <see cref="Geometry"/> using the specified <see cref="SketchCreationMode"/>.
        /// </summary>
        /// <param name="geometry">The existing geometry to edit.</param>
        /// <param name="creationMode"><see cref="SketchCreationMode"/> to use during the edit.</param>
        /// <param name="editConfiguration"><see cref="SketchEditConfiguration"/> to control sketch geometry resizing, rotation, moving and vertex editing behavior.</param>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        /// <remarks>
        /// When specifying a creationMode of type <see cref="SketchCreationMode.Polygon" />, <see cref="SketchCreationMode.Rectangle" />, <see cref="SketchCreationMode.Point" />, 
        /// or <see cref="SketchCreationMode.Polyline" />, editing existing geometries supplied of type <see cref="Envelope"/> will be treated 
        /// as their equivalent <see cref="Polygon"/> when multiple are required, but will be treated as a <see cref="MapPoint"/> for <see cref="SketchCreationMode.Point"/>.
        /// In these cases, if the editing geometry cannot be modified to a smaller geometry type (for example, editing the Envelope geometry 
        /// in <see cref="SketchCreationMode.Polyline" /> mode or editing a Polyline geometry in <see cref="SketchCreationMode.Polygon" /> mode,  
        /// <see cref="GeoView.GeoViewTapped" /> must be used to define additional points in these cases to increase the number of parts and vertices.
        /// </remarks>
        /// <since>100.2</since>
        public Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry, SketchCreationMode creationMode, SketchEditConfiguration editConfiguration) => _editor.StartAsync(geometry, creationMode, editConfiguration);

        /// <summary>
        /// Inserts a new vertex after the currently selected vertex and selects the new vertex.
        /// </summary>
        /// <param name="location">The location for the new vertex.</param>
        /// <returns>True if a new vertex is added to the geometry else false.</returns>
        public bool InsertVertexAfterSelectedVertex(MapPoint location) => _editor.InsertVertexAfterSelectedVertex(location);

        /// <summary>
        /// Moves the currently selected vertex to a new location.
        /// </summary>
        /// <param name="location">The new location for the selected vertex.</param>
        /// <returns>True if the vertex location is updated.</returns>
        public bool MoveSelectedVertex(MapPoint location) => _editor.MoveSelectedVertex(location);

        /// <summary>
        /// Removes the currently selected vertex.
        /// </summary>
        /// <returns>True if the vertex is removed.</returns>
        public bool RemoveSelectedVertex() => _editor.RemoveSelectedVertex();

        /// <summary>
        /// Stops the active sketch operation.
        /// </summary>
        public void Stop() => _editor.Stop();
        #endregion

        #region Private Properties and Fields
        /// <summary>
        /// Readonly and assigned only in the constructor, so all forwarding reaches the same
        /// instance for the wrapper's lifetime.
        /// </summary>
        private readonly ISketchEditor _editor;
        #endregion
    }
}
