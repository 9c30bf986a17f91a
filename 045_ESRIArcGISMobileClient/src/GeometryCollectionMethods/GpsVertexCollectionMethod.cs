using System;
using ESRI.ArcGIS.Mobile.Geometries;
using WinFormsCursor = System.Windows.Forms.Cursor;
using WinFormsCursors = System.Windows.Forms.Cursors;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods {
    /// <summary>
    /// The collection method for collecting vertices (points) using GPS
    /// </summary>
    public class GpsVertexCollectionMethod : GeometryCollectionMethod {
        private OffsetCollectionMapPage _offsetCollectionPage;

        private GpsVertexCollectionMapPage _gpsCollectionMapPage;

        /// <summary>
        /// Gets the OffsetCollectionMapPage instance
        /// </summary>
        internal OffsetCollectionMapPage OffsetCollectionMapPage {
            get {
                // Each read of this property creates a new page, replacing the previously stored
                // one.
                _offsetCollectionPage = new OffsetCollectionMapPage(this);
                return _offsetCollectionPage;
            }
        }

        /// <summary>
        ///  Indicates whether collects the GPS location as the reference point or vertex
        /// </summary>
        internal bool AsRefPoint {
            get; set;
        }

        /// <summary>
        /// Indicates whether displays UI for collecting a vertex
        /// </summary>
        internal bool WithUI {
            get; set;
        }

        /// <summary>
        /// Starts to edit geometry
        /// </summary>
        /// <param name="geometry">The geometry to edit</param>
        /// <param name="highlightedGeometry">The highlighted geometry</param>
        /// <param name="startPoint">The start point</param>
        /// <param name="endPoint">The end point</param>
        /// <param name="asRefPoint">Whether the acquired vertex is a reference point</param>
        /// <param name="withUI">Whether GUI is needed to display</param>
        public void StartGeometryCollection(Geometry geometry, Geometry highlightedGeometry, Point startPoint,
            Point endPoint, bool asRefPoint, bool withUI) {
            // Nothing is stored and collection does not start unless the GPS connection check
            // passes. The method then returns silently.
            if (!Utility.CheckGpsConnectionStatus())
                return;

            // These values must be set before the base StartGeometryCollection call, because that
            // call leads into OnStartGeometryCollection, which reads WithUI.
            HighlightedGeometry = highlightedGeometry;
            StartPoint = startPoint;
            EndPoint = endPoint;
            AsRefPoint = asRefPoint;
            WithUI = withUI;

            StartGeometryCollection(geometry);
        }

        /// <summary>
        /// Shows the OffsettingPage when collection
        /// </summary>
        internal void StartCollectionByOffsetting() {
            if (Geometry.IsEmpty)
                throw new ArgumentNullException("Empty geometry");

            // The wait cursor covers creating the page and the transition. It is reset afterwards.
            WinFormsCursor.Current = WinFormsCursors.WaitCursor;

            MobileApplication.Current.Transition(OffsetCollectionMapPage, true);

            WinFormsCursor.Current = WinFormsCursors.Default;
        }

        /// <summary>
        /// Implements OnStartGeometryCollection
        /// </summary>
        protected override void OnStartGeometryCollection() {
            // When WithUI is false, no page is shown here.
            if (WithUI)
                CollectOnMapPage();
        }

        /// <summary>
        /// Displays UI for collecting a vertex with GPS
        /// </summary>
        internal void CollectOnMapPage() {
            WinFormsCursor.Current = WinFormsCursors.WaitCursor;
            _gpsCollectionMapPage = new GpsVertexCollectionMapPage(this);
            MobileApplication.Current.Transition(_gpsCollectionMapPage, true);

            WinFormsCursor.Current = WinFormsCursors.Default;
        }

        /// <summary>
        /// Disposes the GPS collection page
        /// </summary>
        protected override void OnGeometryCollectionCompleted() {
            // Only the GPS page is disposed. The offset page is not disposed by this class.
            if (_gpsCollectionMapPage != null)
                _gpsCollectionMapPage.Dispose();
            base.OnGeometryCollectionCompleted();
        }
    }
}
