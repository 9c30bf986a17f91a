using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Controls;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The map window of the application: the view the host makes inside its frame, holding the
    /// map control and the display options of the status bar and navigation controls. The view
    /// the user works in is ActiveView.
    /// </summary>
    internal class MapView : ESRI.ArcGIS.Desktop.Framework.View
    {
        private static MapView _activeView;
        private MapControl _mapControl;

        public MapView()
        {
            _mapControl = new MapControl();
            _mapControl.Dock = DockStyle.Fill;
            ShowNavigator = true;
            ShowScaleBar = true;
            ShowPositionText = true;
            VerticalExaggeration = 1.0;
            if (_activeView == null)
                _activeView = this;
        }

        /// <summary>
        /// The map view the user works in; null until the host made one.
        /// </summary>
        public static MapView ActiveView
        {
            get { return _activeView; }
            internal set { _activeView = value; }
        }

        /// <summary>
        /// Whether the identify results window is being filled for the first time.
        /// </summary>
        public static bool IsMiniWindowInit { get; set; }

        /// <summary>
        /// The window listing what an identify found at a point.
        /// </summary>
        public static MultipleHitsForm MiniWindow { get; set; }

        /// <summary>
        /// The graphic marking the identified location.
        /// </summary>
        public static Graphic IdentifyGraphic { get; set; }

        public MapControl MapControl
        {
            get { return _mapControl; }
        }

        public MapDisplay MapDisplay
        {
            get { return _mapControl.Display; }
        }

        public DisplayUnits DisplayUnits { get; set; }

        public bool MetricUnits { get; set; }

        public bool ShowNavigator { get; set; }

        public bool ShowTargetPosition { get; set; }

        public bool ShowPositionText { get; set; }

        public bool ShowScaleBar { get; set; }

        public bool ShowNorthArrow { get; set; }

        public bool ShowGraticule { get; set; }

        public bool ShowSunLighting { get; set; }

        public bool ShowStars { get; set; }

        public bool ShowHalo { get; set; }

        public bool ShowFog { get; set; }

        /// <summary>
        /// Whether a 3D mouse drives the view.
        /// </summary>
        public bool SpaceNavigator { get; set; }

        /// <summary>
        /// The factor heights of the surface are drawn with in 3D.
        /// </summary>
        public double VerticalExaggeration { get; set; }

        /// <summary>
        /// The viewpoint the display shows now.
        /// </summary>
        public Viewpoint GetViewpoint()
        {
            return MapDisplay.GetViewpoint();
        }

        public void ZoomTo(MapItem item)
        {
            MapDisplay.ZoomTo(item);
        }

        public void ZoomTo(ESRI.ArcGISExplorer.Geometry.Geometry geometry)
        {
            MapDisplay.ZoomTo(geometry);
        }

        /// <summary>
        /// Zooms to the target seen from the given altitude.
        /// </summary>
        public void ZoomTo(ESRI.ArcGISExplorer.Geometry.Geometry target, double altitude)
        {
            MapDisplay.ZoomTo(target, altitude);
        }

        public void ZoomTo(ZoomLevel zoomLevel)
        {
            MapDisplay.ZoomTo(zoomLevel);
        }

        protected override Control OnCreateControl()
        {
            return _mapControl;
        }

        protected override void OnActivate(bool bActive)
        {
            if (bActive)
                _activeView = this;
        }
    }
}
