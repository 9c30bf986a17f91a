/*
 * Drives one map-based sketch session for a geometry handed over by a SketchCollectionMethod,
 * whose geometry becomes the page's sketch. The constructor copies that geometry, its start and
 * end points and its highlight onto the page and subscribes to geometry changes. Show wires the
 * pan widget and map-action tracking, remembers the calling GeometryCollectionMapPage, refreshes
 * the display and builds the soft-key and menu context once per showing. Taps add vertices through
 * the add-vertex tool, each geometry change refreshes the undo item and the length or area text,
 * and Done or Cancel reports back to the collection method before the page is dismissed.
 */
namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    using ESRI.ArcGIS.Mobile.Client.Map;
    using System;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.Geometries;
    using ESRI.ArcGIS.Mobile.WinForms;
    using System.Linq;
    using System.Collections.Generic;
    using ESRI.ArcGIS.Mobile.Client.Properties;
    
    /// <summary>
    /// Map page used while a sketch geometry is collected by tapping the map; it shares its
    /// geometry and highlight state with the owning SketchCollectionMethod.
    /// </summary>
    internal class SketchCollectionMapPage : ESRI.ArcGIS.Mobile.Client.Map.MapPage, System.IDisposable
    {
        //ptrack the highlighted geometry
        private Geometry _highlightedGeometry;

        //track the start/end point. The values can be null
        private Point _startPoint;

        /// <summary>
        /// Copied from the collection method in the constructor and pushed to the highlight layer
        /// together with _startPoint.
        /// </summary>
        private Point _endPoint;

        //the geometry type being collected
        private GeometryType _geometryType;

        //the collection method which created this
        private SketchCollectionMethod _sketchCollectionMethod;
        
        //has the dialog been setup
        bool m_contextBuilt = false;

        //The GeometryCollMapPage raised on done. We need this to go back towards the geometry collection
        private GeometryCollectionMapPage _geometryCollectionMapPage = null;

        //work to deal with shared assets
        private System.Windows.Forms.MenuItem _cancelMenuItem = null;

        private System.Windows.Forms.MenuItem _cancelLastLocationMenuItem = null;

        /// <summary>
        /// Installed as the page's default map action in BuildContext, so map taps go to this tool
        /// while the page is built.
        /// </summary>
        private AddVertexSketchTool _addVertexSketchTool = null;

        private bool m_disposed = false;

        /// <summary>
        /// Pan toggle widget; it is added to ToolWidgets on the first Show and its focus mirrors
        /// whether the map's current action is panning.
        /// </summary>
        private ToolWidget _panWidget = null;

        internal SketchCollectionMapPage(SketchCollectionMethod collectionMethod)
        {
            // The page reads everything from the collection method, so a null method is rejected
            // at once with ArgumentNullException.
            if (collectionMethod == null)
            {
                throw new System.ArgumentNullException();
            }

            this._sketchCollectionMethod = collectionMethod            ;
            this._geometryType = this._sketchCollectionMethod.Geometry.GeometryType;

            this.SketchGeometry = this._sketchCollectionMethod.Geometry;
            // Subscribed here and removed in Dispose; each change refreshes the undo menu item and
            // the measurement text.
            this.SketchGeometry.GeometryChanged += new EventHandler<GeometryChangedEventArgs>(this.GeometryChanged);

            this._startPoint = this._sketchCollectionMethod.StartPoint;
            this._endPoint = this._sketchCollectionMethod.EndPoint;
            this._highlightedGeometry = this._sketchCollectionMethod.HighlightedGeometry;

            // The start/end markers and highlight are only pushed when a highlight layer exists;
            // otherwise the copied values are just kept in the fields.
            if (this.HighlightGraphicLayer != null)
            {
                this.HighlightGraphicLayer.SetStartPoint(this._startPoint);
                this.HighlightGraphicLayer.SetEndPoint(this._endPoint);
                this.HighlightGraphicLayer.HighlightedGeometry = this._highlightedGeometry;
            }

            this._addVertexSketchTool = new AddVertexSketchTool();

            this.InstantiateMenuItems();

            _panWidget = new ToolWidget(ToolWidget.ToolWidgetType.Pan);
            _panWidget.MouseDown += OnPanWidgetMouseDown;

            // A point takes a single tap, so it gets the singular prompt; every other geometry
            // type gets the plural prompt.
            if (this._geometryType == GeometryType.Point)
            {
                this.SecondaryInfoText = Properties.Resources.TapTheMapToCollectLocation;
            }
            else
            {
                this.SecondaryInfoText = Properties.Resources.TapTheMapToCollectLocations;
            }

            this.Progress = 0;
        }

        /// <summary>
        /// Builds the two page-owned menu items; the undo item starts disabled and GeometryChanged
        /// enables it once the geometry has content.
        /// </summary>
        private void InstantiateMenuItems()
        {
            this._cancelMenuItem = new MenuItem();
            this._cancelMenuItem.Text = Properties.Resources.Cancel;
            this._cancelMenuItem.Click += new EventHandler(this.CancelMenuItemClick);

            this._cancelLastLocationMenuItem = new MenuItem();
            this._cancelLastLocationMenuItem.Text = Properties.Resources.ClearLastLocation;
            this._cancelLastLocationMenuItem.Enabled = false;
            this._cancelLastLocationMenuItem.Click += new EventHandler(this.CancelLastVertexMenuItemClick);
        }

        #region Iframework page methods

        public override void Show()
        {
            // Paired with the unsubscribe in Hide, so the handler is attached only while the page
            // is visible.
            SingletonMapForm.Map.MapActionChanged += new EventHandler(Map_MapActionChanged);
            // The Contains check keeps repeated Show calls from adding the pan widget more than
            // once.
            if (!ToolWidgets.Contains(_panWidget))
                ToolWidgets.Add(_panWidget);
            _panWidget.Focused = SingletonMapForm.Map.MapAction is PanMapAction;

            // The page returned to on Done is captured here; if the back page is any other type
            // the field keeps its earlier value, which starts as null.
            if (this.BackPage is GeometryCollectionMapPage)
            {
                this._geometryCollectionMapPage = this.BackPage as GeometryCollectionMapPage;
            }

            // Called directly with null arguments to sync the undo item and the measurement text
            // with the current geometry before the page appears.
            this.GeometryChanged(null, null);

            // The finally block makes sure base.Show runs even when BuildContext throws.
            try
            {
                if (!m_contextBuilt)
                {
                    this.BuildContext();
                }
            }
            finally
            {
                base.Show();
            }
        }

        private void Map_MapActionChanged(object sender, EventArgs e)
        {
            if (ToolWidgets.Contains(_panWidget))
                _panWidget.Focused = SingletonMapForm.Map.MapAction is PanMapAction;
        }

        public override void Hide()
        {
            SingletonMapForm.Map.MapActionChanged -= Map_MapActionChanged;
            // Clearing the flag makes the next Show rebuild the menus and soft keys, which other
            // pages may have changed while this one was hidden.
            this.m_contextBuilt = false;
            base.Hide();
        }

        /// <summary>
        /// Sets the Done soft key, the right menu, the default map action, the sketch geometry, the
        /// title and the icon, then marks the context as built.
        /// </summary>
        private void BuildContext()
        {
            this.LeftSoftKey.Text = Properties.Resources.Done;
            this.LeftSoftKey.Enabled = true;

            List<MenuItem> rightItems = new List<MenuItem>();
            rightItems.Add(ZoomFullExtentMenuItem);
            rightItems.Add(GpsMenuItem);
            rightItems.Add(LayerVisibilityMenuItem);

            rightItems.Add(new SeparatorMenuItem());

            //we need the undo menu item
            if (this._sketchCollectionMethod.Geometry.GeometryType == GeometryType.Polyline ||
                this._sketchCollectionMethod.Geometry.GeometryType == GeometryType.Polygon ||
                this._sketchCollectionMethod.Geometry.GeometryType == GeometryType.Multipoint)
            {
                rightItems.Add(this._cancelLastLocationMenuItem);
                rightItems.Add(new SeparatorMenuItem());
            }

            rightItems.Add(this._cancelMenuItem);
            rightItems.Add(new SeparatorMenuItem());

            foreach (MenuItem item in DefaultLowerItems)
                rightItems.Add(item);

            // The menu is cleared before the new items are added, so a rebuild never duplicates
            // entries.
            this.RightMenuItems.Clear();
            this.RightMenuItems.AddRange(rightItems);

            DefaultMapAction = this._addVertexSketchTool;
            HelpText = String.Empty;
            this.SketchGeometry = this._sketchCollectionMethod.Geometry;

            Title = Properties.Resources.CollectUsingMap;
            SmallIcon = Utility.GetResourceIcon("CollectWithMap", IconSize.Small);

            this.m_contextBuilt = true;
        }

        #endregion Implemented methods - Map

        /// <summary>
        /// Refreshes the undo item's enabled state and, for polylines and polygons, the measurement
        /// shown as secondary text; point and multipoint text is left as it is.
        /// </summary>
        private void GeometryChanged(object sender, GeometryChangedEventArgs e)
        {
            // Geometry events can come from another thread, so the handler posts itself to the
            // map's UI thread with BeginInvoke and returns.
            if (this.SharedMap.InvokeRequired)
            {
                this.SharedMap.BeginInvoke(new System.Threading.ThreadStart(delegate() { GeometryChanged(sender, e); }));
            }
            else
            {
                if (!Utility.IsEmpty(this._sketchCollectionMethod.Geometry))
                {
                    if (this._sketchCollectionMethod.Geometry.IsValid == false)
                    {
                    }
                }

                bool isGeometryEmpty = Utility.IsEmpty(this._sketchCollectionMethod.Geometry);
                // Undo is possible only while the geometry has content, so an empty geometry
                // disables the clear-last-location item.
                this._cancelLastLocationMenuItem.Enabled = !isGeometryEmpty;

                string secondaryText = string.Empty;

                if (this._geometryType == GeometryType.Polyline)
                {
                    Polyline sketchLine = this.SketchGeometry as Polyline;

                    // For a polyline the first measurement string is shown; with no measurements
                    // the tap prompt is shown again.
                    IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(sketchLine, MobileApplication.Current.Settings.UnitSystem);

                    if (measurements.Count > 0)
                        secondaryText = measurements[0];
                    else
                        secondaryText = Properties.Resources.TapTheMapToCollectLocations;

                    this.SecondaryInfoText = secondaryText;
                }
                else if (this._geometryType == GeometryType.Polygon)
                {
                    Polygon sketchPolygon = this.SketchGeometry as Polygon;

                    IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(sketchPolygon, MobileApplication.Current.Settings.UnitSystem);

                    // For a polygon with two measurements the second is shown, with one the first
                    // is shown, and with none the tap prompt. For example, the list [a, b] shows
                    // b.
                    if (measurements.Count == 2)
                        secondaryText = measurements[1];
                    else if (measurements.Count == 1)
                        secondaryText = measurements[0];
                    else
                        secondaryText = Properties.Resources.TapTheMapToCollectLocations;

                    this.SecondaryInfoText = secondaryText;
                }
            }
        }

        /// <summary>
        /// Toggles the map between panning and the map's default action, so a second press on a
        /// focused pan widget leaves pan mode.
        /// </summary>
        private void OnPanWidgetMouseDown(object sender, MouseEventArgs e)
        {
            if (_panWidget.Focused)
            {
                SingletonMapForm.Map.MapAction = SingletonMapForm.Map.DefaultMapAction;
                return;
            }
            SingletonMapForm.Map.MapAction = SingletonMapForm.Map.PanMapAction;
        }

        /// <summary>
        /// The collection method is told about the cancel before the page is dismissed.
        /// </summary>
        private void CancelMenuItemClick(object sender, EventArgs e)
        {
            this._sketchCollectionMethod.NotifyCollectionCancelled();
            
            this.RaisePageDismissed(EventArgs.Empty);
        }

        /// <summary>
        /// Done reports completion first, then clears the measurement text and moves back to the
        /// remembered GeometryCollectionMapPage, showing a wait cursor during the transition.
        /// </summary>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            this._sketchCollectionMethod.NotifyCollectionCompleted();

            this.SecondaryInfoText = string.Empty;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            MobileApplication.Current.Transition(this._geometryCollectionMapPage);
            // The page is dismissed only after the transition to the collection page has been
            // started.
            this.RaisePageDismissed(EventArgs.Empty);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes the sketch geometry's current coordinate through the shared geometry object.
        /// </summary>
        private void CancelLastVertexMenuItemClick(object sender, EventArgs e)
        {
            this._sketchCollectionMethod.Geometry.DeleteCurrentCoordinate();
        }

        /// <summary>
        /// Runs once; later calls return at once because of m_disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_disposed) return;
            try
            {
                if (disposing)
                {
                    if (_panWidget != null)
                    {
                        _panWidget.MouseDown -= OnPanWidgetMouseDown;
                        _panWidget.Dispose();
                        _panWidget = null;
                    }

                    // Detaches the handler added in the constructor so the shared geometry stops
                    // calling back into this page.
                    this.SketchGeometry.GeometryChanged -= new EventHandler<GeometryChangedEventArgs>(this.GeometryChanged);

                    if (_cancelMenuItem != null)
                    {
                        _cancelMenuItem.Dispose();
                        _cancelMenuItem = null;
                    }

                    if (_cancelLastLocationMenuItem != null)
                    {
                        _cancelLastLocationMenuItem.Dispose();
                        _cancelLastLocationMenuItem = null;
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
                // The base cleanup and the disposed flag run in finally, so both happen even if
                // releasing a member throws.
                base.Dispose(disposing);
                m_disposed = true;
            }
        }
    }
}
