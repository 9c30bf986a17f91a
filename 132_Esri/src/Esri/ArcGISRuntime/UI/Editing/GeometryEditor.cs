using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI.Editing;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;


namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Provides functionality supporting the editing of geometries in an embeddable map UI.
    /// </summary>
    public  class  GeometryEditor  : System.ComponentModel.INotifyPropertyChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_CanRedoChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_CanUndoChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_GeometryChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_IsStartedChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_SelectedElementChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_SnapChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_PickedUpElementChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeometryEditor_HoveredElementChanged
    {
        #region Constructor

            private System.Threading.SynchronizationContext _context;
            internal CoreGeometryEditor CoreGeometryEditor { get; }
            private readonly object _thisLock = new object();
            /// <summary>
            /// Registers this instance for every core change kind. The core then calls the explicit
            /// interface methods below, and those methods keep the cached wrappers in step.
            /// </summary>
            private GeometryEditor(CoreGeometryEditor coreReference)
            {
                // Captured once, so OnPropertyChangedSyncContext can post PickedUpElement and
                // HoveredElement notifications back to the thread that created the editor.
                // NoSyncContext is the fallback when that thread has no context, for example a
                // worker thread.
                _context = System.Threading.SynchronizationContext.Current ?? Esri.ArcGISRuntime.Internal.EventHelper.NoSyncContext;
                CoreGeometryEditor = coreReference;

                // Listen for callbacks on the core
                CoreGeometryEditor.SetCanRedoChangedCallback(this);
                CoreGeometryEditor.SetCanUndoChangedCallback(this);
                CoreGeometryEditor.SetGeometryChangedCallback(this);
                CoreGeometryEditor.SetIsStartedChangedCallback(this);
                CoreGeometryEditor.SetSelectedElementChangedCallback(this);
                CoreGeometryEditor.SetSnapChangedCallback(this);
                CoreGeometryEditor.SetPickedUpElementChangedCallback(this);
                CoreGeometryEditor.SetHoveredElementChangedCallback(this);
            }

            [return: NotNullIfNotNull("editor")]
            internal static GeometryEditor? CreateFromCore(CoreGeometryEditor? editor)
            {
                if (editor != null)
                    return new GeometryEditor(editor);
                return null;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="GeometryEditor"/> class.
            /// </summary>
            public GeometryEditor() :
                this(new CoreGeometryEditor())
            {
            }
        #endregion

        #region Properties

            /// <summary>
            /// Gets a value that indicates whether the person using the geometry editor can redo.
            /// </summary>
            /// <remarks>
            /// <para>
            /// Use this property to determine whether to enable or disable a redo button.
            /// </para>
            /// </remarks>
            public bool      CanRedo      { get => CoreGeometryEditor.CanRedo; }

            /// <summary>
            /// Gets a value that indicates whether the person using the geometry editor can undo.
            /// </summary>
            /// <remarks>
            /// <para>
            /// Use this property to determine whether to enable or disable an undo button.
            /// </para>
            /// </remarks>
            public bool      CanUndo      { get => CoreGeometryEditor.CanUndo; }
            /// <summary>
            /// The flag is separate from the field so that a null result also counts as cached.
            /// Without it, a null geometry would be re-fetched from the core on every read.
            /// </summary>
            private Esri.ArcGISRuntime.Geometry.Geometry? _lazyGeometry;
            private bool _lazyGeometryInitialized;

            /// <summary>
            /// Gets the geometry represented by the geometry editor's shape.
            /// </summary>
            /// <value>The editor's geometry.</value>
        public Esri.ArcGISRuntime.Geometry.Geometry Geometry
            {
                // The wrapper is built once under _thisLock and reused until GeometryChanged
                // clears it.
                get => RuntimeLazy.Get<Esri.ArcGISRuntime.Geometry.Geometry, CoreGeometryEditor>(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreGeometryEditor, c =>
                {
                    return Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry);
                });
            }

            /// <summary>
            /// Gets a value that indicates whether the geometry editor has started.
            /// </summary>
            public bool      IsStarted    { get => CoreGeometryEditor.IsStarted; }

            /// <summary>
            /// Gets or sets a value that indicates whether the geometry editor is visible.
            /// </summary>
            /// <remarks>
            /// <para>
            /// Use this property to show or hide the geometry editor on the view.
            /// </para>
            /// </remarks>
            public bool      IsVisible    { 
                get => CoreGeometryEditor.IsVisible; 
                set
                {
                    // The core is written and PropertyChanged raised only on a real change, so
                    // assigning the current value is silent. CallerMemberName supplies "IsVisible"
                    // as the property name.
                    if (CoreGeometryEditor.IsVisible != value)
                    {
                        CoreGeometryEditor.IsVisible = value;
                        OnPropertyChanged();
                    }
                }
            }
            private GeometryEditorElement? _lazySelectedElement;
            private bool _lazySelectedElementInitialized;

            /// <summary>
            /// Gets the currently selected element within the geometry.
            /// </summary>
            /// <value>The geometry's selected element.</value>
        public GeometryEditorElement? SelectedElement
            {
                get => RuntimeLazy.Get<GeometryEditorElement, CoreGeometryEditor>(ref _lazySelectedElement, ref _lazySelectedElementInitialized, _thisLock, CoreGeometryEditor, c =>
                {
                    return GeometryEditorElement.CreateFromCore(c.SelectedElement);
                });
            }
            /// <summary>
            /// Unlike the nullable cached properties, this one has no initialized flag; its
            /// non-null getter uses the field alone.
            /// </summary>
            private SnapSettings? _lazySnapSettings;

            /// <summary>
            /// Gets or sets the snap settings for the geometry editor.
            /// </summary>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            /// <value>The snap settings.</value>
        public SnapSettings SnapSettings
        {
            get => RuntimeLazy.GetNonNull<SnapSettings, CoreGeometryEditor>(ref _lazySnapSettings, _thisLock, CoreGeometryEditor, c =>
            {
                return SnapSettings.CreateFromCore(c.SnapSettings);
            });
            set
            {
                lock (_thisLock)
                {
                    // Reading SnapSettings here can fetch and cache the current wrapper while
                    // _thisLock is already held. Monitor locks are reentrant, so taking the lock
                    // again on this thread does not deadlock. Assigning the same value returns
                    // early and raises no event.
                    if (SnapSettings == value)
                        return;
                    // A null value throws before the core is touched. The cached wrapper is
                    // replaced only after the core accepts the new value, so a throwing setter
                    // leaves the cache unchanged.
                    CoreGeometryEditor.SnapSettings = value?.CoreSnapSettings ?? throw new ArgumentNullException(nameof(SnapSettings));
                    this._lazySnapSettings = value;
                }
                // Raised after the lock is released, so handlers never run while _thisLock is
                // held.
                OnPropertyChanged();
            }
        }
            private GeometryEditorTool? _lazyTool;

            /// <summary>
            /// Gets or sets the geometry editor tool currently set on the geometry editor.
            /// </summary>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            /// <value>The geometry editor tool.</value>
        public GeometryEditorTool Tool
            {
                get => RuntimeLazy.GetNonNull<GeometryEditorTool, CoreGeometryEditor>(ref _lazyTool, _thisLock, CoreGeometryEditor, c =>
                {
                    return GeometryEditorTool.CreateFromCore(c.Tool);
                });
                set
                {
                    lock (_thisLock)
                    {
                        // Same pattern as SnapSettings: the reentrant read inside the lock, the
                        // early return on the same value, and the null check before the core
                        // assignment.
                        if (Tool == value)
                            return;
                        CoreGeometryEditor.Tool = value?.CoreGeometryEditorTool ?? throw new ArgumentNullException(nameof(Tool));
                        this._lazyTool = value;
                    }
                    OnPropertyChanged();
                }
            }
            private GeometryEditorElement? _lazyPickedUpElement;
            private bool _lazyPickedUpElementInitialized;

            /// <summary>
            /// Gets the element with a pressed down pointer on it.
            /// </summary>
        public GeometryEditorElement? PickedUpElement
            {
                get => RuntimeLazy.Get<GeometryEditorElement, CoreGeometryEditor>(ref _lazyPickedUpElement, ref _lazyPickedUpElementInitialized, _thisLock, CoreGeometryEditor, c =>
                {
                    return GeometryEditorElement.CreateFromCore(c.PickedUpElement);
                });
            }

            /// <summary>
            /// Occurs when the `PickedUpElement` changes.
            /// </summary>
            public event EventHandler<PickedUpElementChangedEventArgs>? PickedUpElementChanged;

            /// <summary>
            /// The order matters: clear the cache first, so the PickedUpElement read on the next
            /// line builds a fresh wrapper instead of returning the stale one. The core element
            /// passed in is disposed and not reused, because the getter reads the element from the
            /// core again.
            /// </summary>
            void ICoreCallback_GeometryEditor_PickedUpElementChanged.PickedUpElementChanged(CoreGeometryEditorElement? geometryEditorElement)
            {
                RuntimeLazy.Clear(out _lazyPickedUpElement, out _lazyPickedUpElementInitialized, _thisLock);
                geometryEditorElement?.Dispose();
                // The typed event runs on the callback's thread. Only the PropertyChanged
                // notification on the next line goes through the captured context.
                this.PickedUpElementChanged?.Invoke(this, new PickedUpElementChangedEventArgs(this.PickedUpElement));
                OnPropertyChangedSyncContext("PickedUpElement");
            }
            private IGeometryEditorHoverable? _lazyHoveredElement;
            private bool _lazyHoveredElementInitialized;

            /// <summary>
            /// Gets the element with a pointer hovering over it.
            /// </summary>
        public IGeometryEditorHoverable? HoveredElement
            {
                get => RuntimeLazy.Get<IGeometryEditorHoverable, CoreGeometryEditor>(ref _lazyHoveredElement, ref _lazyHoveredElementInitialized, _thisLock, CoreGeometryEditor, c =>
                {
                    return c.HoveredElement.ToGeometryEditorHoverable();
                });
            }

            /// <summary>
            /// Occurs when the `HoveredElement` changes.
            /// </summary>
            public event EventHandler<HoveredElementChangedEventArgs>? HoveredElementChanged;

            /// <summary>
            /// Same order as PickedUpElementChanged: clear, dispose the argument, re-read through
            /// the getter, raise the typed event, then post PropertyChanged through the captured
            /// context.
            /// </summary>
            void ICoreCallback_GeometryEditor_HoveredElementChanged.HoveredElementChanged(CoreElement? coreElement)
            {
                RuntimeLazy.Clear(out _lazyHoveredElement, out _lazyHoveredElementInitialized, _thisLock);
                coreElement?.Dispose();
                this.HoveredElementChanged?.Invoke(this, new HoveredElementChangedEventArgs(this.HoveredElement));
                OnPropertyChangedSyncContext("HoveredElement");
            }
        #endregion

        #region Events

            /// <summary>
            /// The argument is ignored, because CanRedo always reads the core. Unlike the picked-up
            /// and hovered callbacks, this notification is raised on the calling thread and not
            /// through the captured context.
            /// </summary>
            void ICoreCallback_GeometryEditor_CanRedoChanged.CanRedoChanged(bool canRedo)
            {
                OnPropertyChanged("CanRedo");
            }

            void ICoreCallback_GeometryEditor_CanUndoChanged.CanUndoChanged(bool canUndo)
            {
                OnPropertyChanged("CanUndo");
            }

            /// <summary>
            /// The argument is ignored. Clearing the cache before notifying means a handler that
            /// reads Geometry gets a wrapper of the new core geometry.
            /// </summary>
            void ICoreCallback_GeometryEditor_GeometryChanged.GeometryChanged(CoreGeometry? geometry)
            {
                RuntimeLazy.Clear(out _lazyGeometry, out _lazyGeometryInitialized, _thisLock);
                OnPropertyChanged("Geometry");
            }

            void ICoreCallback_GeometryEditor_IsStartedChanged.IsStartedChanged(bool isStarted)
            {
                OnPropertyChanged("IsStarted");
            }

            /// <summary>
            /// Clear before notifying, so handlers that read SelectedElement see the new element
            /// and not the cached one.
            /// </summary>
            void ICoreCallback_GeometryEditor_SelectedElementChanged.SelectedElementChanged(CoreGeometryEditorElement? geometryEditorElement)
            {
                RuntimeLazy.Clear(out _lazySelectedElement, out _lazySelectedElementInitialized, _thisLock);
                OnPropertyChanged("SelectedElement");
            }
            /// <summary>Raised when the related snapping information changes.</summary>
            public event EventHandler<SnapChangedEventArgs>? SnapChanged;

            /// <summary>
            /// Copying the handler to a local keeps a subscriber that detaches between the null
            /// check and the call from causing a NullReferenceException. With no subscribers the
            /// core info is disposed here. Otherwise it is handed to the SnapChangedInfo wrapper.
            /// </summary>
            void ICoreCallback_GeometryEditor_SnapChanged.SnapChanged(CoreSnapChangedInfo snapChangedInfo)
            {
                var snapChanged = this.SnapChanged;
                if (snapChanged != null)
                    snapChanged(this, new SnapChangedEventArgs(SnapChangedInfo.CreateFromCore(snapChangedInfo)));
                else
                    snapChangedInfo?.Dispose();
            }
        #endregion

        #region Methods

            /// <summary>
            /// Clears existing geometry from the geometry editor.
            /// </summary>
            public void ClearGeometry()
            {
                CoreGeometryEditor.ClearGeometry();
            }

            /// <summary>
            /// Clears the vertex and parts selected by the geometry editor.
            /// </summary>
            public void ClearSelection()
            {
                CoreGeometryEditor.ClearSelection();
            }

            /// <summary>
            /// Deletes the currently selected element.
            /// </summary>
            public void DeleteSelectedElement()
            {
                CoreGeometryEditor.DeleteSelectedElement();
            }

            /// <summary>
            /// Inserts a vertex (point) into the geometry.
            /// </summary>
            /// <param name="point">The point where a new vertex is to be inserted.</param>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            public void InsertVertex(MapPoint point)
            {
                // A null point throws before any core call, so the core never receives null.
                CoreGeometryEditor.InsertVertex(point?.CorePoint ?? throw new ArgumentNullException(nameof(point)));
            }

            /// <summary>
            /// Moves the currently selected element.
            /// </summary>
            /// <param name="newPoint">The new point that defines where the selected element should be moved to.</param>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            public void MoveSelectedElement(MapPoint newPoint)
            {
                CoreGeometryEditor.MoveSelectedElement(newPoint?.CorePoint ?? throw new ArgumentNullException(nameof(newPoint)));
            }

            /// <summary>
            /// Moves the currently selected element by the change specified in x and y.
            /// </summary>
            /// <param name="deltaX">The delta, or change, in x from the current position to the new position.</param>
            /// <param name="deltaY">The delta, or change, in y from the current position to the new position.</param>
            public void MoveSelectedElement(double deltaX, double deltaY)
            {
                CoreGeometryEditor.MoveSelectedElement(deltaX, deltaY);
            }

            /// <summary>
            /// Redoes the last geometry editor action.
            /// </summary>
            public void Redo()
            {
                CoreGeometryEditor.Redo();
            }

            /// <summary>
            /// Replaces the geometry currently shown in the geometry editor.
            /// </summary>
            /// <param name="geometry">The new geometry that the geometry editor should contain.</param>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            public void ReplaceGeometry(Esri.ArcGISRuntime.Geometry.Geometry geometry)
            {
                CoreGeometryEditor.ReplaceGeometry(geometry?.CoreGeometry ?? throw new ArgumentNullException(nameof(geometry)));
            }

            /// <summary>
            /// Selects the whole geometry for editing.
            /// </summary>
            public void SelectGeometry()
            {
                CoreGeometryEditor.SelectGeometry();
            }

            /// <summary>
            /// Selects a specific mid vertex element.
            /// </summary>
            public void SelectMidVertex(long partIndex, long segmentIndex)
            {
                CoreGeometryEditor.SelectMidVertex(partIndex, segmentIndex);
            }

            /// <summary>
            /// Selects a specific part element.
            /// </summary>
            public void SelectPart(long partIndex)
            {
                CoreGeometryEditor.SelectPart(partIndex);
            }

            /// <summary>
            /// Selects a specific vertex element.
            /// </summary>
            public void SelectVertex(long partIndex, long vertexIndex)
            {
                CoreGeometryEditor.SelectVertex(partIndex, vertexIndex);
            }

            /// <summary>
            /// Starts the geometry editor that edits the existing geometry.
            /// </summary>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            public void Start(Esri.ArcGISRuntime.Geometry.Geometry initialGeometry)
            {
                // The same null guard as InsertVertex, so the core is not started with a null
                // geometry.
                CoreGeometryEditor.Start(initialGeometry?.CoreGeometry ?? throw new ArgumentNullException(nameof(initialGeometry)));
            }

            /// <summary>
            /// Starts the geometry editor that can create new geometry.
            /// </summary>
            public void Start(Esri.ArcGISRuntime.Geometry.GeometryType geometryType)
            {
                // A plain numeric cast: every GeometryType value must have the same number in
                // CoreGeometryType.
                CoreGeometryEditor.Start((RuntimeCoreNet.GeneratedWrappers.CoreGeometryType)geometryType);
            }

            /// <summary>
            /// Stops editing and returns the resulting geometry.
            /// </summary>
            /// <returns>The geometry.</returns>
            public Esri.ArcGISRuntime.Geometry.Geometry? Stop()
            {
                // Stop can produce no geometry. CreateFromCore turns a null core geometry into
                // null, hence the nullable return.
                return Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(CoreGeometryEditor.Stop());
            }

            /// <summary>
            /// Undoes the last geometry editor action.
            /// </summary>
            public void Undo()
            {
                CoreGeometryEditor.Undo();
            }

            /// <summary>
            /// Rotates the selected geometry element.
            /// </summary>
            /// <param name="angle">The angle in degrees by which to rotate the selected geometry element.</param>
            /// <param name="origin">The origin about which the rotation is completed.</param>
            public void RotateSelectedElement(double angle, MapPoint? origin)
            {
                // A null origin is passed on as null rather than rejected, unlike the MapPoint
                // arguments of InsertVertex and MoveSelectedElement.
                CoreGeometryEditor.RotateSelectedElement(angle, origin?.CorePoint);
            }

            /// <summary>
            /// Scales the selected geometry element.
            /// </summary>
            /// <param name="scaleX">The magnitude by which to scale the selected geometry element along the x-axis.</param>
            /// <param name="scaleY">The magnitude by which to scale the selected geometry element along the y-axis.</param>
            /// <param name="origin">The origin about which the scaling is completed.</param>
            public void ScaleSelectedElement(double scaleX, double scaleY, MapPoint? origin)
            {
                // As with rotation, a null origin is forwarded as null.
                CoreGeometryEditor.ScaleSelectedElement(scaleX, scaleY, origin?.CorePoint);
            }

            /// <summary>Gets a value that indicates whether the sketch is valid.</summary>
            internal bool IsSketchValid
            {
                get
                {
                    // Each check reads Geometry through the cache. The matching builder is
                    // constructed from that geometry only to ask for its validity. A null geometry
                    // or any other geometry type falls through to false.
                    if (Geometry is Polygon polygon)
                        return new PolygonBuilder(polygon).IsSketchValid;
                    if (Geometry is Polyline polyline)
                        return new PolylineBuilder(polyline).IsSketchValid;
                    if (Geometry is Multipoint multipoint)
                        return new MultipointBuilder(multipoint).IsSketchValid;
                    if (Geometry is MapPoint point)
                        return new MapPointBuilder(point).IsSketchValid;

                    return false;
                }
            }

            /// <summary>Cancels the current editing action.</summary>
            public void CancelCurrentAction()
            {
                CoreGeometryEditor.CancelCurrentAction();
            }

        #endregion

        #region INotifyPropertyChanged
            
            /// <summary>Event raised when a property is changed on a component.</summary>
            public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

            /// <summary>Raises the PropertyChanged event.</summary>
            /// <param name="property">The name of the property that changed.</param>
            protected void OnPropertyChanged([CallerMemberName] string? property = null)
            {
                // Null or empty names are skipped. With CallerMemberName, a call from a setter
                // passes that property's name.
                if (!string.IsNullOrEmpty(property))
                {
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(property));
                }
            }

            internal void OnPropertyChangedSyncContext(string propertyName)
            {
                // Used only for the picked-up and hovered callbacks. Every other notification goes
                // through OnPropertyChanged on the current thread.
                Esri.ArcGISRuntime.Internal.EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyName);
            }
            
        #endregion
    }
}
