/*
 * Lets the user collect a new geometry, or a temporary portion for a GeometryEditMethod, on the
 * shared map by tapping, by GPS vertices, by GPS streaming or by typed coordinates. Show hooks
 * geometry changes, the map's Enter key and the CollectionStarting and CollectionCompleted events,
 * starts the sketch method when it is not already running, and builds the rocker items, menus and
 * tool widgets once per showing. When a non-sketch method starts, sketching ends and the map falls
 * back to panning; when it completes, sketching restarts. GeometryChanged keeps the soft key, the
 * vertex-removal items and the measurement text in step with the geometry. Hide and
 * RaisePageDismissed undo the event hooks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.GeometryEditMethods;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    public class GeometryCollectionMapPage : Map.MapPage, IDisposable
    {
        #region Fields

        /// <summary>
        /// Start and end points taken from the edit method; they are passed to every collection
        /// method and drawn by the highlight layer. They are null for a new geometry.
        /// </summary>
        private Point _startPoint;
        private Point _endPoint;
        /// <summary>
        /// Feature geometry drawn highlighted while an edit portion is collected; it is null in
        /// new-collection mode.
        /// </summary>
        private Geometry _highlightedGeometry;

        /// <summary>
        /// Set at the end of BuildContext and cleared by Hide, so the menus are rebuilt on each
        /// Show that follows a Hide.
        /// </summary>
        private bool _contextBuilt;
        /// <summary>
        /// True while SketchCollectionMethod drives the geometry. Show starts sketching only when
        /// this is false.
        /// </summary>
        private bool _isSketching;

        /// <summary>
        /// The polyline and polygon items and the Cancel item are created only for those cases and
        /// stay null otherwise, which is why GeometryChanged and Dispose test them for null.
        /// </summary>
        private MenuItem _enterXYMenuItem;
        private MenuItem _setRefPointMenuItem;
        private MenuItem _setRefPointByXYMenuItem;
        private MenuItem _setRefPointByGpsMenuItem;
        private MenuItem _streamingWithOffsetMenuItem;
        private MenuItem _removeLastVertexMenuItem;
        private MenuItem _removeAllVerticesMenuItem;
        private MenuItem _cancelCollectionMenuItem;

        /// <summary>
        /// Rocker entries shown by the Enter-key dialog; OnMapKeyDown identifies the chosen one by
        /// reference.
        /// </summary>
        private MenuDialogItem _gpsStreamRMI;
        private MenuDialogItem _gpsVertexRMI;
        private MenuDialogItem _addCursorPositionRMI;

        /// <summary>
        /// Widget handlers are attached at construction; RaisePageDismissed detaches them and
        /// disposes the widgets.
        /// </summary>
        private ToolWidget _gpsStreamWidget;
        private ToolWidget _gpsVertexWidget;

        /// <summary>
        /// Backing fields for the lazily created collection methods below.
        /// </summary>
        private GpsVertexCollectionMethod _gpsVertexCollectionMethod;
        private EnterXYCollectionMethod _enterXYCollectionMethod;
        private GpsStreamingCollectionMethod _gpsStreamingCollectionMethod;
        private SketchCollectionMethod _sketchCollectionMethod;
        private AddVertexSketchTool _addVertexSketchTool;

        /// <summary>
        /// Lets Dispose run its body only once.
        /// </summary>
        private bool _disposed;

        #endregion

        #region Internal Properties

        /// <summary>
        /// Created on first use and then reused for the life of the page, as are the three method
        /// properties that follow.
        /// </summary>
        internal GpsVertexCollectionMethod GpsVertexCollectionMethod
        {
            get
            {
                if (_gpsVertexCollectionMethod == null)
                {
                    _gpsVertexCollectionMethod = new GpsVertexCollectionMethod();
                }
                return _gpsVertexCollectionMethod;
            }
        }

        internal EnterXYCollectionMethod EnterXYCollectionMethod
        {
            get
            {
                if (_enterXYCollectionMethod == null)
                {
                    _enterXYCollectionMethod = new EnterXYCollectionMethod();
                }
                return _enterXYCollectionMethod;
            }
        }

        internal GpsStreamingCollectionMethod GpsStreamingCollectionMethod
        {
            get
            {
                if (_gpsStreamingCollectionMethod == null)
                {
                    _gpsStreamingCollectionMethod = new GpsStreamingCollectionMethod();
                }
                return _gpsStreamingCollectionMethod;
            }
        }

        internal SketchCollectionMethod SketchCollectionMethod
        {
            get
            {
                if (_sketchCollectionMethod == null)
                {
                    _sketchCollectionMethod = new SketchCollectionMethod();
                }
                return _sketchCollectionMethod;
            }
        }

        /// <summary>
        /// Map action used while sketching. Panning stays on, but the rocker does not add vertices;
        /// the rocker menu's capture-cursor entry inserts FeedbackCoordinate instead.
        /// </summary>
        internal AddVertexSketchTool AddVertexSketchTool
        {
            get
            {
                if (_addVertexSketchTool == null)
                {
                    _addVertexSketchTool = new AddVertexSketchTool { AllowPanning = true, AllowAddVertexWithRocker = false };
                }
                return _addVertexSketchTool;
            }
        }

        /// <summary>
        /// Null selects new-collection mode. A value selects edit mode, which labels the soft key
        /// Next, adds Cancel and keeps LeftSoftKeyClick from calling the base handler.
        /// </summary>
        internal GeometryEditMethod GeometryEditMethod { get; set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Geometry being collected; edits reach the page through its GeometryChanged event.
        /// </summary>
        public Geometry Geometry { get; set; }

        /// <summary>
        /// Reads Geometry directly, so Geometry must be set before InstantiateMenuItems or
        /// BuildContext run.
        /// </summary>
        public GeometryType GeometryType
        {
            get { return Geometry.GeometryType; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// New-collection mode: no highlight and no start or end points, and the soft key is
        /// enabled from the start. Geometry is assigned before InstantiateMenuItems because that
        /// method reads GeometryType.
        /// </summary>
        internal GeometryCollectionMapPage(Geometry geometry)
        {
            GeometryEditMethod = null;

            if (geometry == null)
            {
                throw new NullReferenceException();
            }

            Geometry = geometry;
            _highlightedGeometry = null;
            _startPoint = null;
            _endPoint = null;
            // SketchGeometry refers to the same object as Geometry, so the measurements in
            // GeometryChanged reflect the collected shape.
            SketchGeometry = Geometry;

            LeftSoftKey.Enabled = true;

            InstantiateRockerMenu();
            InstantiateToolWidgets();
            InstantiateMenuItems();
        }

        /// <summary>
        /// Edit mode: vertices go into the edit method's TempGeometryPortion, and the soft key is
        /// enabled only once that portion is valid.
        /// </summary>
        internal GeometryCollectionMapPage(GeometryEditMethod geometryEditMethod)
        {
            LeftSoftKey.Enabled = false;

            GeometryEditMethod = geometryEditMethod;
            Geometry = geometryEditMethod.TempGeometryPortion;
            SketchGeometry = Geometry;

            _isSketching = false;

            LeftSoftKey.Enabled = SketchGeometry.IsValid;
            _startPoint = geometryEditMethod.StartPoint;
            _endPoint = geometryEditMethod.EndPoint;
            _highlightedGeometry = geometryEditMethod.Feature.Geometry;

            // The highlight layer may be absent; when present it shows the start point, the end
            // point and the feature being edited.
            if (HighlightGraphicLayer != null)
            {
                HighlightGraphicLayer.SetStartPoint(_startPoint);
                HighlightGraphicLayer.SetEndPoint(_endPoint);
                HighlightGraphicLayer.HighlightedGeometry = _highlightedGeometry;
            }

            InstantiateRockerMenu();
            InstantiateToolWidgets();
            InstantiateMenuItems();
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Order matters: the handlers are attached before the first GeometryChanged call, and
        /// sketching starts before the context and base.Show run.
        /// </summary>
        public override void Show()
        {
            SecondaryInfoText = string.Empty;
            Progress = 0;
            SketchGeometry = Geometry;
            Geometry.GeometryChanged += GeometryChanged;

            // One call with null arguments sets the soft key, the removal items and the
            // measurement text for the geometry's current state; the handler never reads its
            // arguments.
            GeometryChanged(null, null);

            SharedMap.KeyDown += OnMapKeyDown;

            // Both handlers check the sender, because these events report the sketch method as
            // well as the GPS and XY methods.
            GeometryCollectionMethod.CollectionStarting += GeometryCollectionMethod_CollectionStarting;
            GeometryCollectionMethod.CollectionCompleted += GeometryCollectionMethod_CollectionCompleted;

            // Sketching is started only when it is not already active. Points get the singular
            // prompt; other types get the plural one.
            if (!_isSketching)
            {
                if (Geometry.GeometryType == GeometryType.Point)
                {
                    SecondaryInfoText = Properties.Resources.TapTheMapToCollectLocation;
                }
                else
                {
                    SecondaryInfoText = Properties.Resources.TapTheMapToCollectLocations;
                }

                Progress = 0;

                StartSketchCollectionMethod();
            }

            // The finally block ensures base.Show runs even if building the menus throws.
            try
            {
                if (!_contextBuilt)
                {
                    BuildContext();
                }
            }
            finally
            {
                base.Show();
            }
        }

        /// <summary>
        /// Detaches what Show attached. _contextBuilt is cleared so the next Show rebuilds the
        /// menus. Sketching is not ended here, so _isSketching keeps its value.
        /// </summary>
        public override void Hide()
        {
            SharedMap.KeyDown -= OnMapKeyDown;
            Geometry.GeometryChanged -= GeometryChanged;

            GeometryCollectionMethod.CollectionStarting -= GeometryCollectionMethod_CollectionStarting;
            GeometryCollectionMethod.CollectionCompleted -= GeometryCollectionMethod_CollectionCompleted;

            _contextBuilt = false;

            base.Hide();
        }

        /// <summary>
        /// Stops listening to geometry changes and ends any active sketch, whether flagged or still
        /// the map's action. In new-collection mode the base handler then runs; in edit mode
        /// nothing further happens here.
        /// </summary>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            Geometry.GeometryChanged -= GeometryChanged;

            if (_isSketching || SharedMap.MapAction == AddVertexSketchTool)
            {
                EndSketchCollectionMethod();
            }

            if (GeometryEditMethod == null)
            {
                base.LeftSoftKeyClick(sender, e);
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Which of these items the dialog offers is decided in BuildContext.
        /// </summary>
        private void InstantiateRockerMenu()
        {
            _gpsStreamRMI = new MenuDialogItem(Properties.Resources.StartStreaming);
            _gpsVertexRMI = new MenuDialogItem(Properties.Resources.AddVertexUsingGps);
            _addCursorPositionRMI = new MenuDialogItem(Properties.Resources.CaptureCursorPosition);
        }

        /// <summary>
        /// The Stream widget is added to the page only for polylines and polygons; the GPS vertex
        /// widget is added for every type.
        /// </summary>
        private void InstantiateToolWidgets()
        {
            _gpsStreamWidget = new ToolWidget(ToolWidget.ToolWidgetType.Stream);
            _gpsStreamWidget.MouseUp += OnGpsStreamWidgetMouseUp;

            _gpsVertexWidget = new ToolWidget(ToolWidget.ToolWidgetType.GpsVertex);
            _gpsVertexWidget.MouseUp += OnGpsVertexWidgetMouseUp;
        }

        /// <summary>
        /// Must run after Geometry and GeometryEditMethod are set, since both decide which items
        /// exist.
        /// </summary>
        private void InstantiateMenuItems()
        {
            _enterXYMenuItem = new MenuItem();
            _enterXYMenuItem.Text = Properties.Resources.EnterKnownLocation;
            _enterXYMenuItem.Enabled = true;
            _enterXYMenuItem.Click += OnEnterXYMenuItemClick;

            _setRefPointMenuItem = new MenuItem();
            _setRefPointMenuItem.Text = Properties.Resources.SetRefPoint;

            _setRefPointByXYMenuItem = new MenuItem();
            _setRefPointByXYMenuItem.Text = Properties.Resources.UsingKnownLocation;
            _setRefPointByXYMenuItem.Enabled = true;
            _setRefPointByXYMenuItem.Click += OnSetRefPointUsingXYMenuItemClick;
            _setRefPointMenuItem.MenuItems.Add(_setRefPointByXYMenuItem);

            _setRefPointByGpsMenuItem = new MenuItem();
            _setRefPointByGpsMenuItem.Text = Properties.Resources.UsingGpsPosition;
            _setRefPointByGpsMenuItem.Enabled = true;
            _setRefPointByGpsMenuItem.Click += OnSetRefPointByGpsPositionMenuItemClick;
            _setRefPointMenuItem.MenuItems.Add(_setRefPointByGpsMenuItem);

            // Only polylines and polygons get offset streaming and vertex removal. Clear last
            // location starts disabled, and GeometryChanged enables both removal items once the
            // geometry is non-empty.
            if (GeometryType == GeometryType.Polyline || GeometryType == GeometryType.Polygon)
            {
                _streamingWithOffsetMenuItem = new MenuItem();
                _streamingWithOffsetMenuItem.Text = Properties.Resources.StreamWithOffset;
                _streamingWithOffsetMenuItem.Enabled = true;
                _streamingWithOffsetMenuItem.Click += OnStreamingWithOffsetMenuItem_Click;

                _removeLastVertexMenuItem = new MenuItem();
                _removeLastVertexMenuItem.Text = Properties.Resources.ClearLastLocation;
                _removeLastVertexMenuItem.Enabled = false;
                _removeLastVertexMenuItem.Click += OnRemoveLastVertexMenuItemClick;

                _removeAllVerticesMenuItem = new MenuItem();
                _removeAllVerticesMenuItem.Text = Properties.Resources.RemoveAllLocations;
                _removeAllVerticesMenuItem.Enabled = true;
                _removeAllVerticesMenuItem.Click += OnRemoveAllVerticesMenuItemClick;
            }

            // Cancel exists only in edit mode.
            if (GeometryEditMethod != null)
            {
                _cancelCollectionMenuItem = new MenuItem();
                _cancelCollectionMenuItem.Text = Properties.Resources.Cancel;
                _cancelCollectionMenuItem.Click += CancelCollectionMenuItem_Click;
            }
        }

        /// <summary>
        /// Reacts only to Enter, and only when BuildContext has filled the rocker list. When the
        /// dialog returns OK, the chosen entry starts its action. The GPS entries do nothing when
        /// the connection check fails.
        /// </summary>
        private void OnMapKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || RockerMenuItems.Count == 0)
            {
                return;
            }

            using (MenuDialog<MenuDialogItem> dialog = new MenuDialog<MenuDialogItem>(null, RockerMenuItems, true, MobileApplication.Current.CurrentForm))
            {
                DialogResult result = MobileApplication.Current.ShowDialog(dialog);
                if (result == DialogResult.OK)
                {
                    // The wait cursor is set and DoEvents lets the form repaint before the
                    // possibly slow start.
                    Cursor.Current = Cursors.WaitCursor;
                    Application.DoEvents();

                    if (dialog.SelectedItem == _gpsStreamRMI)
                    {
                        if (Utility.CheckGpsConnectionStatus())
                        {
                            // From the rocker, streaming starts with a null end point, whereas the
                            // widget passes _endPoint.
                            GpsStreamingCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, null);
                        }
                    }
                    else if (dialog.SelectedItem == _gpsVertexRMI)
                    {
                        if (Utility.CheckGpsConnectionStatus())
                        {
                            GpsVertexCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, null, false, true);
                        }
                    }
                    else if (dialog.SelectedItem == _addCursorPositionRMI)
                    {
                        // Inserts the sketch tool's feedback coordinate after the current
                        // coordinate. Nothing happens when there is no feedback coordinate.
                        if (AddVertexSketchTool.FeedbackCoordinate != null && Geometry != null)
                        {
                            Geometry.InsertCoordinateAfter(AddVertexSketchTool.FeedbackCoordinate);
                        }
                    }

                    // Reached only on OK; a cancelled dialog never changed the cursor.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// May be raised off the UI thread. In that case the call is re-posted to the map's thread
        /// with BeginInvoke and the current call returns, so the controls are only touched on the
        /// UI thread.
        /// </summary>
        private void GeometryChanged(object sender, GeometryChangedEventArgs e)
        {
            if (SharedMap.InvokeRequired)
            {
                SharedMap.BeginInvoke((ThreadStart)delegate { GeometryChanged(sender, e); });
                return;
            }

            bool isEmpty = Utility.IsEmpty(Geometry);

            // In edit mode the soft key follows sketch validity, except that an extend edit with
            // at least one vertex is also accepted. In new-collection mode the soft key is left as
            // it is.
            if (GeometryEditMethod != null)
            {
                // In edit mode the soft key follows validity of the sketch; an extension, joined to
                // the line, needs one vertex only. In new-collection mode it is not changed here.
                LeftSoftKey.Enabled = SketchGeometry.IsValid || (GeometryEditMethod is ExtendGeometryEditMethod && !isEmpty);
            }

            // The two removal items are always created together, so testing one covers both.
            if (_removeLastVertexMenuItem != null)
            {
                _removeAllVerticesMenuItem.Enabled = !isEmpty;
                _removeLastVertexMenuItem.Enabled = !isEmpty;
            }

            string formattedText = string.Empty;

            // A polyline shows its first measurement, or the prompt when none is returned. A point
            // or multipoint leaves SecondaryInfoText as Show set it.
            if (Geometry.GeometryType == GeometryType.Polyline)
            {
                Polyline polyline = SketchGeometry as Polyline;
                IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(polyline, MobileApplication.Current.Settings.UnitSystem);

                if (measurements.Count > 0)
                {
                    formattedText = measurements[0];
                }
                else
                {
                    formattedText = Properties.Resources.TapTheMapToCollectLocations;
                }

                SecondaryInfoText = formattedText;
            }
            else if (Geometry.GeometryType == GeometryType.Polygon)
            {
                Polygon polygon = SketchGeometry as Polygon;
                IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(polygon, MobileApplication.Current.Settings.UnitSystem);

                // For a polygon, the second measurement is shown when two come back; for example,
                // with the list [m0, m1], m1 is shown. With one measurement, that one is shown;
                // with none, the prompt.
                if (measurements.Count == 2)
                {
                    formattedText = measurements[1];
                }
                else if (measurements.Count == 1)
                {
                    formattedText = measurements[0];
                }
                else
                {
                    formattedText = Properties.Resources.TapTheMapToCollectLocations;
                }

                SecondaryInfoText = formattedText;
            }
        }

        /// <summary>
        /// Starts GPS vertex collection with the end point. The flag that the GPS reference-point
        /// item passes as true is false here.
        /// </summary>
        private void OnGpsVertexWidgetMouseUp(object sender, MouseEventArgs e)
        {
            if (Utility.CheckGpsConnectionStatus())
            {
                GpsVertexCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, _endPoint, false, true);
            }
        }

        /// <summary>
        /// Starts streaming with the end point. The flag that the offset item passes as true is
        /// false here.
        /// </summary>
        private void OnGpsStreamWidgetMouseUp(object sender, MouseEventArgs e)
        {
            if (Utility.CheckGpsConnectionStatus())
            {
                GpsStreamingCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, _endPoint, false);
            }
        }

        /// <summary>
        /// Makes the vertex tool the default map action before starting the sketch method, then
        /// records that sketching is active.
        /// </summary>
        private void StartSketchCollectionMethod()
        {
            DefaultMapAction = AddVertexSketchTool;
            SketchCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, _endPoint);
            _isSketching = true;
        }

        /// <summary>
        /// Resets both the default and the current map action to pan, so map taps stop adding
        /// vertices. The sketch method is then told that it is complete.
        /// </summary>
        private void EndSketchCollectionMethod()
        {
            DefaultMapAction = Map.MapPage.SingletonMapForm.Map.PanMapAction;
            SharedMap.MapAction = Map.MapPage.SingletonMapForm.Map.PanMapAction;

            // The completion is raised with the sketch method as sender, and
            // GeometryCollectionMethod_CollectionCompleted ignores that sender.
            SketchCollectionMethod.NotifyCollectionCompleted();
            _isSketching = false;
        }

        /// <summary>
        /// Resumes sketching after a GPS or XY method completes. The sketch method's own completion
        /// is ignored, because EndSketchCollectionMethod raises one and must not restart sketching.
        /// </summary>
        private void GeometryCollectionMethod_CollectionCompleted(object sender, GeometryCollectionCompletedEventArgs e)
        {
            if (!(sender is SketchCollectionMethod))
            {
                StartSketchCollectionMethod();
            }
        }

        /// <summary>
        /// Pauses sketching when another method starts, so taps no longer add vertices during that
        /// collection. The sketch method's own start is ignored.
        /// </summary>
        private void GeometryCollectionMethod_CollectionStarting(object sender, GeometryCollectionStartingEventArgs e)
        {
            if (!(sender is SketchCollectionMethod))
            {
                EndSketchCollectionMethod();
            }
        }

        /// <summary>
        /// The final false adds a known location; OnSetRefPointUsingXYMenuItemClick passes true to
        /// set the reference point instead. The page is passed in as well.
        /// </summary>
        private void OnEnterXYMenuItemClick(object sender, EventArgs e)
        {
            EnterXYCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, _endPoint, this, false);
        }

        private void OnSetRefPointUsingXYMenuItemClick(object sender, EventArgs e)
        {
            EnterXYCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, _endPoint, this, true);
        }

        /// <summary>
        /// Like the vertex widget, but with the reference-point flag set to true.
        /// </summary>
        private void OnSetRefPointByGpsPositionMenuItemClick(object sender, EventArgs e)
        {
            if (Utility.CheckGpsConnectionStatus())
            {
                GpsVertexCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, _endPoint, true, true);
            }
        }

        /// <summary>
        /// Offset streaming passes true where the stream widget passes false.
        /// </summary>
        private void OnStreamingWithOffsetMenuItem_Click(object sender, EventArgs e)
        {
            if (Utility.CheckGpsConnectionStatus())
            {
                GpsStreamingCollectionMethod.StartGeometryCollection(Geometry, _highlightedGeometry, _startPoint, _endPoint, true);
            }
        }

        /// <summary>
        /// Deletes the geometry's current coordinate; this item is labelled Clear last location.
        /// </summary>
        private void OnRemoveLastVertexMenuItemClick(object sender, EventArgs e)
        {
            Geometry.DeleteCurrentCoordinate();
        }

        private void OnRemoveAllVerticesMenuItemClick(object sender, EventArgs e)
        {
            // Empties the geometry in place, keeping the same object.
            Geometry.Clear();
        }

        /// <summary>
        /// Dismisses the page first, which detaches its handlers and widgets, and only then tells
        /// the edit method that the edit was cancelled.
        /// </summary>
        private void CancelCollectionMenuItem_Click(object sender, EventArgs e)
        {
            if (GeometryEditMethod != null)
            {
                RaisePageDismissed();
                GeometryEditMethod.NotifyGeometryEditCancelled();
            }
        }

        /// <summary>
        /// Rebuilds the menus on each Show after a Hide. The rocker streaming entry is offered for
        /// polygons, polylines and multipoints, while offset streaming, vertex removal and the
        /// Stream widget are limited to polylines and polygons. The identify widget is hidden while
        /// collecting.
        /// </summary>
        private void BuildContext()
        {
            RockerMenuItems.Clear();
            if (GeometryType == GeometryType.Polygon ||
            GeometryType == GeometryType.Polyline ||
            GeometryType == GeometryType.Multipoint)
            {
                RockerMenuItems.Add(_gpsStreamRMI);
            }
            RockerMenuItems.Add(_gpsVertexRMI);
            RockerMenuItems.Add(_addCursorPositionRMI);

            Map.MapPage.SingletonMapForm.Map.SetIdentifyWidgetVisibility(false);

            // The soft key leads to attributes for a new geometry, and to the next step in edit
            // mode.
            if (GeometryEditMethod == null)
            {
                LeftSoftKey.Text = Properties.Resources.Attributes;
            }
            else
            {
                LeftSoftKey.Text = Properties.Resources.Next;
            }

            // The right menu holds the shared map items, a separator, the collection items,
            // another separator, and then the default lower items.
            RightMenuItems.Clear();
            RightMenuItems.Add(ZoomFullExtentMenuItem);
            RightMenuItems.Add(GpsMenuItem);
            RightMenuItems.Add(LayerVisibilityMenuItem);
            RightMenuItems.Add(new SeparatorMenuItem());
            RightMenuItems.Add(_enterXYMenuItem);
            RightMenuItems.Add(_setRefPointMenuItem);

            if (GeometryType == GeometryType.Polyline || GeometryType == GeometryType.Polygon)
            {
                RightMenuItems.Add(_streamingWithOffsetMenuItem);
                RightMenuItems.Add(_removeLastVertexMenuItem);
                RightMenuItems.Add(_removeAllVerticesMenuItem);
            }

            if (GeometryEditMethod != null)
            {
                RightMenuItems.Add(_cancelCollectionMenuItem);
            }

            RightMenuItems.Add(new SeparatorMenuItem());
            RightMenuItems.AddRange(DefaultLowerItems);

            HelpText = Properties.Resources.GeometryCollectionMapPageHelpString;

            // The title uses SketchGeometry's type; any type other than polyline or polygon gets
            // the Collect location title.
            switch (SketchGeometry.GeometryType)
            {
                case GeometryType.Point:
                case GeometryType.Multipoint:
                    Title = Properties.Resources.CollectLocation;
                    break;
                case GeometryType.Polyline:
                case GeometryType.Polygon:
                    Title = Properties.Resources.CollectShape;
                    break;
                default:
                    Title = Properties.Resources.CollectLocation;
                    break;
            }

            SmallIcon = Utility.GetResourceIcon("CollectWithMap", IconSize.Small);

            // The Contains checks keep repeated BuildContext calls from adding a widget twice.
            if (!ToolWidgets.Contains(_gpsVertexWidget))
            {
                ToolWidgets.Add(_gpsVertexWidget);
            }
            if (GeometryType == GeometryType.Polyline || GeometryType == GeometryType.Polygon)
            {
                if (!ToolWidgets.Contains(_gpsStreamWidget))
                {
                    ToolWidgets.Add(_gpsStreamWidget);
                }
            }
            Progress = 0;
            _contextBuilt = true;
        }

        /// <summary>
        /// Disposes each menu item and the sketch tool that still exists, then nulls it. Tool
        /// widgets are disposed in RaisePageDismissed instead. The finally block makes sure
        /// base.Dispose runs and the page is marked disposed, even if one of the calls throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            try
            {
                if (disposing)
                {
                    if (_enterXYMenuItem != null)
                    {
                        _enterXYMenuItem.Dispose();
                        _enterXYMenuItem = null;
                    }
                    if (_setRefPointByXYMenuItem != null)
                    {
                        _setRefPointByXYMenuItem.Dispose();
                        _setRefPointByXYMenuItem = null;
                    }
                    if (_setRefPointByGpsMenuItem != null)
                    {
                        _setRefPointByGpsMenuItem.Dispose();
                        _setRefPointByGpsMenuItem = null;
                    }
                    if (_setRefPointMenuItem != null)
                    {
                        _setRefPointMenuItem.Dispose();
                        _setRefPointMenuItem = null;
                    }
                    if (_streamingWithOffsetMenuItem != null)
                    {
                        _streamingWithOffsetMenuItem.Dispose();
                        _streamingWithOffsetMenuItem = null;
                    }
                    if (_removeLastVertexMenuItem != null)
                    {
                        _removeLastVertexMenuItem.Dispose();
                        _removeLastVertexMenuItem = null;
                    }
                    if (_removeAllVerticesMenuItem != null)
                    {
                        _removeAllVerticesMenuItem.Dispose();
                        _removeAllVerticesMenuItem = null;
                    }

                    if (_cancelCollectionMenuItem != null)
                    {
                        _cancelCollectionMenuItem.Dispose();
                        _cancelCollectionMenuItem = null;
                    }

                    if (_addVertexSketchTool != null)
                    {
                        _addVertexSketchTool.Dispose();
                        _addVertexSketchTool = null;
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
                _disposed = true;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Detaches the key and collection handlers, clears the texts and progress, disposes the
        /// widgets and raises the base dismissed event. The widget null checks let a second call
        /// pass over them.
        /// </summary>
        public void RaisePageDismissed()
        {
            SharedMap.KeyDown -= OnMapKeyDown;

            GeometryCollectionMethod.CollectionStarting -= GeometryCollectionMethod_CollectionStarting;
            GeometryCollectionMethod.CollectionCompleted -= GeometryCollectionMethod_CollectionCompleted;

            InfoText = string.Empty;
            SecondaryInfoText = string.Empty;
            Progress = 0;

            if (_gpsStreamWidget != null)
            {
                _gpsStreamWidget.MouseUp -= OnGpsStreamWidgetMouseUp;
                _gpsStreamWidget.Dispose();
                _gpsStreamWidget = null;
            }

            if (_gpsVertexWidget != null)
            {
                _gpsVertexWidget.MouseUp -= OnGpsVertexWidgetMouseUp;
                _gpsVertexWidget.Dispose();
                _gpsVertexWidget = null;
            }

            base.RaisePageDismissed(EventArgs.Empty);
        }
        #endregion
    }
}
