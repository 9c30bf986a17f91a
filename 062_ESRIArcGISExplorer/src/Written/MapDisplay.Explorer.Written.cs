using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

// Rest of MapDisplay as the application core uses it: what the display shows (map, extent,
// scale, coordinate systems), navigation, tracking with the mouse and fly-alongs run in the
// display's native object; the wait cursor, redraw and picture of the display are the control's.

namespace ESRI.ArcGISExplorer.Mapping
{
    public partial class MapDisplay
    {
        /// <summary>
        /// Raised when a setting of the display changed.
        /// </summary>
        public event EventHandler SettingsChanged;

        internal void RaiseSettingsChanged()
        {
            EventHandler handler = SettingsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private Map _map;

        /// <summary>
        /// The map of the document the application has open in the display.
        /// </summary>
        public Map Map
        {
            get
            {
                if (_map == null)
                    throw NativeHalf.NotAvailable();
                return _map;
            }
            internal set { _map = value; }
        }

        public GraphicCollection Graphics
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public Envelope Extent
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public double MapScale
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public ZoomLevel ZoomLevel
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public double Altitude
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        /// <summary>
        /// The coordinate system the display draws in now.
        /// </summary>
        public CoordinateSystem CurrentCoordinateSystem
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        /// <summary>
        /// The coordinate system of the 2D display.
        /// </summary>
        public CoordinateSystem CoordinateSystem2D
        {
            get { throw NativeHalf.NotAvailable(); }
            set { throw NativeHalf.NotAvailable(); }
        }

        /// <summary>
        /// The coordinate system positions are shown in.
        /// </summary>
        public CoordinateSystem DisplayUnitCoordinateSystem
        {
            get { throw NativeHalf.NotAvailable(); }
            set { throw NativeHalf.NotAvailable(); }
        }

        public GeographicTransformationCollection GeographicTransformations2D
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public GeographicTransformationCollection GeographicTransformations3D
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public bool IsStreaming
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public bool IsUpdating
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public bool IsTracking
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        /// <summary>
        /// Shows the wait cursor over the display, or the display's own cursor again.
        /// </summary>
        public void ShowWaitCursor(bool show)
        {
            if (_mapControl != null)
                _mapControl.Cursor = show ? Cursors.WaitCursor : Cursors.Default;
        }

        /// <summary>
        /// Has the control drawn again.
        /// </summary>
        public void Invalidate()
        {
            if (_mapControl != null)
                _mapControl.Invalidate();
        }

        /// <summary>
        /// A picture of what the display shows.
        /// </summary>
        public Bitmap GetBitmap()
        {
            return GetBitmap(true);
        }

        /// <summary>
        /// A picture of what the display shows; withOverlays false leaves out the graphics
        /// drawn over the map.
        /// </summary>
        public Bitmap GetBitmap(bool withOverlays)
        {
            throw NativeHalf.NotAvailable();
        }

        public Viewpoint GetViewpoint() { throw NativeHalf.NotAvailable(); }

        public void ZoomTo(Geometry.Geometry geometry) { throw NativeHalf.NotAvailable(); }

        public void ZoomTo(Geometry.Geometry geometry, ZoomLevel zoomLevel) { throw NativeHalf.NotAvailable(); }

        public void ZoomTo(Geometry.Geometry geometry, double altitude) { throw NativeHalf.NotAvailable(); }

        public void ZoomTo(MapItem item) { throw NativeHalf.NotAvailable(); }

        public void ZoomTo(Viewpoint viewpoint) { throw NativeHalf.NotAvailable(); }

        public void ZoomTo(ZoomLevel zoomLevel) { throw NativeHalf.NotAvailable(); }

        /// <summary>
        /// Zooms to the extent the items cover together.
        /// </summary>
        public void ZoomTo<T>(System.Collections.Generic.IEnumerable<T> items) where T : MapItem { throw NativeHalf.NotAvailable(); }

        public double ConvertZoomLevelToMapScale(ZoomLevel zoomLevel) { throw NativeHalf.NotAvailable(); }

        public ZoomLevel ConvertMapScaleToZoomLevel(double mapScale) { throw NativeHalf.NotAvailable(); }

        public Geometry.Point ConvertToMapPoint(System.Drawing.Point screenPoint) { throw NativeHalf.NotAvailable(); }

        public System.Drawing.Point ConvertToScreenPoint(Geometry.Point mapPoint) { throw NativeHalf.NotAvailable(); }

        public Polyline GetPlanarLine(Polyline line) { throw NativeHalf.NotAvailable(); }

        public Geometry.Point GetTrackAnchorPoint(Geometry.Geometry geometry, Geometry.Point point) { throw NativeHalf.NotAvailable(); }

        public void ResetRotation() { throw NativeHalf.NotAvailable(); }

        public void ResetTilt() { throw NativeHalf.NotAvailable(); }

        public void Tilt(double degrees) { throw NativeHalf.NotAvailable(); }

        public void StartSpaceNavigator() { throw NativeHalf.NotAvailable(); }

        public void StopSpaceNavigator() { throw NativeHalf.NotAvailable(); }

        public IDisposable SuspendInteraction() { throw NativeHalf.NotAvailable(); }

        public void SwipeLayer(Layer layer, bool swipeAll) { throw NativeHalf.NotAvailable(); }

        public Geometry.Point TrackPoint() { throw NativeHalf.NotAvailable(); }

        /// <summary>
        /// Waits for the user to click a point on the display, shown with the effect.
        /// </summary>
        public Geometry.Geometry TrackPoint(DisplayEffect effect) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackPoint(TrackDelegate trackDelegate) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackPoint(TrackDelegate trackDelegate, DisplayEffect effect) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackPolyline(TrackDelegate trackDelegate) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackPolyline(TrackDelegate trackDelegate, Color color, int width) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackPolygon(TrackDelegate trackDelegate) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackPolygon(TrackDelegate trackDelegate, Color color, int width) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackEnvelope(TrackDelegate trackDelegate, Color color, int width) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackCircle(TrackDelegate trackDelegate, Color color, int width) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackArrow(TrackDelegate trackDelegate, Color color, double width) { throw NativeHalf.NotAvailable(); }

        public void BeginTrackMoveGeometry(TrackDelegate trackDelegate, Geometry.Geometry geometry, Color color, int width, Geometry.Point anchorPoint) { throw NativeHalf.NotAvailable(); }

        public void AddPopupTail(PopupTail tail) { throw NativeHalf.NotAvailable(); }

        public void RemovePopupTail(PopupTail tail) { throw NativeHalf.NotAvailable(); }

        public void AddImageOverlay(ImageOverlay overlay, ImageOverlayType overlayType) { throw NativeHalf.NotAvailable(); }

        public void PrepareFlyAlong(Polyline line) { throw NativeHalf.NotAvailable(); }

        /// <summary>
        /// Starts flying along the prepared line from the position (0 to 1) over the given
        /// steps; progress reports the position reached.
        /// </summary>
        public void BeginFlyAlong(int steps, double position, Action<double> progress) { throw NativeHalf.NotAvailable(); }

        public void MoveToFlyAlongPosition(double position) { throw NativeHalf.NotAvailable(); }

        public void StopFlyAlong() { throw NativeHalf.NotAvailable(); }
    }
}
