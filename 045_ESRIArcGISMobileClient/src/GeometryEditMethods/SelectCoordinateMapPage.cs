/*
 * Lets the user choose a start or end position on an edit method's geometry, either by tapping the
 * map or by tapping a GPS tool widget. The constructor decides which point is being picked from
 * whether the edit method's start point is empty, and keeps the Next key disabled until a position
 * snaps. Both input paths snap: extend edits accept only the first or last vertex, and other edits
 * accept a vertex or a point on a segment within ten screen units. The chosen coordinate and index
 * are written to the edit method, and Next then inserts the coordinate into the first part when it
 * fell on a segment. Show and Hide attach and detach mouse handlers on the shared map.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    /// <summary>
    /// SelectCoordinateMapPage provides the map page to let user select a coordinate using stylus or GPS
    /// </summary>
    public class SelectCoordinateMapPage : MapPage
    {
        /// <summary>
        /// Cleared by Hide, so the next Show rebuilds the menus and re-adds the widget.
        /// </summary>
        private bool m_contextBuilt = false;

        private MenuItem _cancelMenuItem;
        private Geometry _geometry;
        private Point _startPoint;
        private Point _endPoint;
        /// <summary>
        /// True when the edit method had no start point at construction; it is set only in the
        /// constructor.
        /// </summary>
        private bool _pickStartPoint;
        /// <summary>
        /// Set by the snapping methods. It is true only when the pick lies on a segment rather than
        /// on an existing vertex, which tells LeftSoftKeyClick to insert it.
        /// </summary>
        private bool _needToInsert;
        private GeometryEditMethod _geometryEditMethod;
        private ToolWidget _gpsWidget;
        /// <summary>
        /// Screen position of the last map press, used to tell a tap from a drag.
        /// </summary>
        private Coordinate _mouseDownCoor;
        private bool m_disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeometryEditMethods.SelectCoordinateMapPage"/> class.
        /// </summary>
        /// <param name="gem">Geometry edit method</param>
        public SelectCoordinateMapPage(GeometryEditMethod gem)
        {
            _geometryEditMethod = gem;

            _geometry = gem.Geometry;
            _startPoint = gem.StartPoint;
            _endPoint = gem.EndPoint;
            _mouseDownCoor = new Coordinate();

            InstantiateMenuItems();
           
            // Create the GPS widget to accept positions when the GPS position is close to the end of the line.
            _gpsWidget = new ToolWidget(ToolWidget.ToolWidgetType.GpsVertex);
            _gpsWidget.MouseUp += new EventHandler<MouseEventArgs>(OnGpsWidgetMouseUp);

            // Specify the sketch to get snapping to the sketch.
            this.SketchGeometry = _geometryEditMethod.TempGeometryPortion; 
        
            // Specify geometry to highlight and where to draw start and end points.
            if (this.HighlightGraphicLayer != null)
            {
                this.HighlightGraphicLayer.HighlightedGeometry = _geometry;
                this.HighlightGraphicLayer.SetStartPoint(_startPoint);
                this.HighlightGraphicLayer.SetEndPoint(_endPoint);
            }

            // If the start point of the original geometry is empty then ask the user to enter start point
            if (_geometryEditMethod.StartPoint.IsEmpty)
            {
                // Start point mode is chosen when the edit method's start point is empty, and end
                // point mode otherwise.
                this.SecondaryInfoText = (string)Properties.Resources.SelectStartPointUsingStylusOrGps;
                _pickStartPoint = true;
            }
            else
            {
                this.SecondaryInfoText = (string)Properties.Resources.SelectEndPointUsingStylusOrGps;
                _pickStartPoint = false;
            }

            // Disable Left soft key which says Next
            this.LeftSoftKey.Enabled = false;

            // The progress widget enables the activation of the GPS widget.
            this.Progress = 0;
        }

        //////////////////////// Events

        #region Gps

        // Accept the GPS position when the ToolWidget is tapped.
        private void OnGpsWidgetMouseUp(object sender, MouseEventArgs e)
        {
            _gpsWidget.Focused = false;// Default is not focused, and always to be not focused.

            // Returns without action when the connection status check reports true, when FixStatus
            // is zero, or when the position is empty.
            if (Utility.CheckGpsConnectionStatus())
                return;
            
            GpsConnection gps = MobileApplication.Current.GpsConnectionManager.Connection;
            if (gps.FixStatus == 0)
                return;

            // The GPS longitude becomes X and the latitude becomes Y.
            Coordinate gpsc = new Coordinate(gps.Longitude, gps.Latitude);
            if (gpsc.IsEmpty)
                return;

            // The GPS position is always in geographic coordinates so we need to transfrom it to map coordinates.
            Coordinate tc = this.SharedMap.SpatialReference.FromGps(gpsc);

            // Snap
            if ((_geometryEditMethod is ExtendGeometryEditMethod))
            {
                // A failed snap shows a warning and leaves the points and indices unchanged.
                if (!this.SnapToOneEnd(tc) )
                {
                    Dialogs.MessageDialog.Show((string)Properties.Resources.CurrentGpsLocationTooFarFromGeometry, (string)Properties.Resources.Warning,
                                    MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                if (!this.SnapToGeometry(tc) )
                {
                    Dialogs.MessageDialog.Show((string)Properties.Resources.CurrentGpsLocationTooFarFromGeometry, (string)Properties.Resources.Warning,
                                   MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
        }
        #endregion

        #region Map Events
        private void Map_MouseDown(object sender, MapMouseEventArgs e)
        {
            // These are screen coordinates, not map coordinates, so the tap test in Map_MouseUp is
            // done in screen units.
            _mouseDownCoor.Assign(e.X, e.Y);
        }

        private void Map_MouseUp(object sender, MapMouseEventArgs e)
        {
            Coordinate qc = e.MapCoordinate;

            // A press and release more than 5 units apart is treated as a pan and ignored;
            // comparing squared distances avoids a square root. Example: down at (100,100) and up
            // at (103,104) gives 9 + 16 = 25, which is not above 25, so it counts as a tap.
            double toleranceInPoints = 5.0;
            if ((_mouseDownCoor.X - e.X) * (_mouseDownCoor.X - e.X) + (_mouseDownCoor.Y - e.Y) * (_mouseDownCoor.Y - e.Y) > toleranceInPoints * toleranceInPoints)
            {
                return;
            }

            // Failed snaps from map taps are ignored without a message.
            if ((_geometryEditMethod is ExtendGeometryEditMethod))
            {
                this.SnapToOneEnd(qc);
            }
            else
            {
                this.SnapToGeometry(qc);
            }

            
            // Redraws both markers, which SnapToOneEnd does not do itself.
            if (this.HighlightGraphicLayer != null)
            {
                this.HighlightGraphicLayer.SetStartPoint(_startPoint);
                this.HighlightGraphicLayer.SetEndPoint(_endPoint);
            }
        }
        #endregion


        #region Snapping
        // Snap the mc to the only end vertex if only one end id backbone point.
        private bool SnapToOneEnd(Coordinate mc)
        {
            // The nearest vertex is accepted only when it is at index 0 or at the last index of
            // the first part, with no distance limit. The extend direction, not _pickStartPoint,
            // decides whether it becomes the start or the end point. _needToInsert stays false
            // because an existing vertex is used.
            _needToInsert = false;

            Coordinate projectedCoordinate = new Coordinate();
            int partIndex = 0;
            int index = 0;
            double distance = 0;

            _geometry.GetNearestVertex(mc, projectedCoordinate, ref partIndex, ref index, ref distance);
            if (index == 0 || index == _geometry.Parts[0].Count - 1)
            {
                if ((_geometryEditMethod as ExtendGeometryEditMethod).GeometryExtendDirection == ESRI.ArcGIS.Mobile.Geometries.GeometryExtendDirection.AtStart)
                {
                    _startPoint.Coordinate.Assign(projectedCoordinate);
                    _geometryEditMethod.StartPointIndex = index;
                }
                else
                {
                    _endPoint.Coordinate.Assign(projectedCoordinate);
                    _geometryEditMethod.EndPointIndex = index;
                }
                LeftSoftKey.Enabled = true;
                return true;
            }
            return false;
        }

        private bool SnapToGeometry(Coordinate mc)
        {
            // Ten screen units are converted to map units and squared, so the tolerance can be
            // compared directly with the returned distances. Example: if 10 screen units are 2.5
            // map units, picks at a squared distance of up to 6.25 snap.
            double sqTolerance = System.Math.Pow(SharedMap.ToMap(10), 2);
            int partIndex = 0, index = 0;
            double dSq = 0;
            bool found;
            Coordinate projectedCoordinate = new Coordinate();

            _needToInsert = false;

            // Snapping to existing part first
            found = _geometry.GetNearestVertex(mc, projectedCoordinate, ref partIndex, ref index, ref dSq);
            // Existing vertices are tried before segment points, so a tap near a vertex never
            // inserts a second coordinate there.
            if (found && dSq <= sqTolerance)
            {
                _needToInsert = false;
                SetStartEndPoint(projectedCoordinate, index);
                return true;
            }

            found = _geometry.GetNearestCoordinate(mc, projectedCoordinate, ref partIndex, ref index, ref dSq);
            if (found && dSq <= sqTolerance)
            {
                // The pick falls between vertices, so the index moves one past the reported one to
                // mark where LeftSoftKeyClick inserts it. Example: a reported 2 becomes insert
                // position 3.
                index++;
                _needToInsert = true;
                SetStartEndPoint(projectedCoordinate, index);
                return true;
            }
            return false;
        }

        private void SetStartEndPoint(Coordinate qCoor, int index)
        {
            // An empty coordinate changes nothing and leaves Next as it was.
            if (qCoor.IsEmpty) return;
            if (_pickStartPoint)
            {
                _startPoint.Coordinate.Assign(qCoor);
                if (this.HighlightGraphicLayer != null)
                    this.HighlightGraphicLayer.SetStartPoint(_startPoint);
                _geometryEditMethod.StartPointIndex = index;
            }
            else
            {
                _endPoint.Coordinate.Assign(qCoor);

                if (this.HighlightGraphicLayer != null)
                    this.HighlightGraphicLayer.SetEndPoint(_endPoint);

                _geometryEditMethod.EndPointIndex = index;
            }

            // enable the LeftSoftkey "Next"
            LeftSoftKey.Enabled = true;
        }


        #endregion


        private void InstantiateMenuItems()
        {
            _cancelMenuItem = new MenuItem();
            _cancelMenuItem.Text = (string)Properties.Resources.Cancel;
            _cancelMenuItem.Click += new EventHandler(CancelMenuItemClick);
        }

        /// <summary>
        /// Adds event handlers
        /// </summary>
        public override void Show()
        {
            // The handlers are attached to the single shared map form's map, so Hide must remove
            // them, or taps would keep reaching this page while other pages are shown.
            Map.MapPage.SingletonMapForm.Map.MouseDown += new EventHandler<MapMouseEventArgs>(Map_MouseDown);
            Map.MapPage.SingletonMapForm.Map.MouseUp += new EventHandler<MapMouseEventArgs>(Map_MouseUp);
            try
            {
                // The context is rebuilt after each Hide, and base.Show runs even if building it
                // throws.
                if (!m_contextBuilt)
                    BuildContext();
            }
            finally
            {
                base.Show();
            }
        }

        /// <summary>
        /// Removes event handlers
        /// </summary>
        public override void Hide()
        {
            Map.MapPage.SingletonMapForm.Map.MouseDown -= new EventHandler<MapMouseEventArgs>(Map_MouseDown);
            Map.MapPage.SingletonMapForm.Map.MouseUp -= new EventHandler<MapMouseEventArgs>(Map_MouseUp);

            m_contextBuilt = false;
            base.Hide();
        }

        private void BuildContext()
        {
            this.RightMenuItems.Clear();
            this.RightMenuItems.AddRange(Map.MapPage.DefaultUpperItems);
            this.RightMenuItems.Add(new SeparatorMenuItem());

            this.RightMenuItems.Add(_cancelMenuItem);//Cancel

            this.RightMenuItems.Add(new SeparatorMenuItem());

            this.RightMenuItems.AddRange(Map.MapPage.DefaultLowerItems);

            this.LeftSoftKey.Text = (string)Properties.Resources.Next;

            // The Contains check keeps the widget from being added twice across repeated Show
            // calls.
            if (!this.ToolWidgets.Contains(_gpsWidget))
                this.ToolWidgets.Add(_gpsWidget);

            this.SmallIcon = Utility.GetResourceIcon("CollectWithMap", IconSize.Small);

            m_contextBuilt = true;
        }

        /// <summary>
        /// Add the end point or start point to the geometry
        /// </summary>
        /// <param name="e"></param>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            // Only segment picks need inserting, because a vertex pick already exists in the
            // geometry. Nothing is dismissed here; the owner's LeftSoftKey.Click handler advances
            // the flow.
            if (!_needToInsert) //  some points are added in the  middle not in the extent
                return;

            if (_pickStartPoint)
            {
                // A clone is inserted so the geometry does not share the coordinate object that
                // later picks reassign.
                _geometry.Parts[0].Insert(_geometryEditMethod.StartPointIndex,
                            _startPoint.Coordinate.Clone());
            }
            else
            {
                _geometry.Parts[0].Insert(_geometryEditMethod.EndPointIndex,
                    _endPoint.Coordinate.Clone());

                // Inserting the end at or before the start shifts the start vertex one place to
                // the right. Example: with start 4, an end inserted at 2 makes the start index 5.
                if (_geometryEditMethod.EndPointIndex <= _geometryEditMethod.StartPointIndex)
                    _geometryEditMethod.StartPointIndex++;
            }
        }

        private void CancelMenuItemClick(object sender, EventArgs e)
        {
            // The page is dismissed before the edit method is told about the cancellation.
            RaisePageDismissed();
            _geometryEditMethod.NotifyGeometryEditCancelled();
        }

        protected override void Dispose(bool disposing)
        {
            if (m_disposed) return;
            try
            {
                // Only the managed path disposes the menu item; base disposal and the flag always
                // run through the finally block.
                if (disposing && _cancelMenuItem != null)
                {
                    _cancelMenuItem.Dispose();
                    _cancelMenuItem = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
                m_disposed = true;
            }
        }

        public void RaisePageDismissed()
        {
            // Unhooks and disposes the GPS widget, nulling it so a second call skips this step,
            // then raises the dismissed event through the EventArgs overload.
            if (_gpsWidget != null)
            {
                _gpsWidget.MouseUp -= new EventHandler<MouseEventArgs>(OnGpsWidgetMouseUp);
                _gpsWidget.Dispose();
                _gpsWidget = null;
            }
            this.RaisePageDismissed(EventArgs.Empty);
        }//END
    }
}
