/*
 * Holds the tablet-only settings as backing fields with their defaults, each exposed by a property
 * whose setter passes the field, the new value and the property's name as a string to Set. The two
 * path lists can never be null: they start empty, and a null assigned is replaced with a new empty
 * list. Other defaults are animations on, opacity 1.0 with ApplyOpacity off, and a street map
 * tolerance of 100. The pan and zoom modes, skin, dataset path, camera and resolution keep their
 * type defaults until set.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The settings only the tablet client reads: project and basemap folders, skin, animations
    /// and opacity, map pan and zoom modes, the street map data used for routing, and the last
    /// camera used.
    /// </summary>
    public partial class ApplicationSettings
    {
        private List<string> _projectPaths = new List<string>();
        private List<string> _basemapPaths = new List<string>();
        private SkinInfo _currentSkin;
        private bool _animationsEnabled = true;
        private bool _applyOpacity;
        /// <summary>
        /// Starts fully opaque; ApplyOpacity starts false and is stored separately, so setting one
        /// does not change the other.
        /// </summary>
        private double _opacity = 1.0;
        private PanMode _mapPanMode;
        private ZoomMode _mapZoomMode;
        private string _streetMapDatasetPath;
        /// <summary>
        /// Used until a value is set; by the property's own description this is 100 feet.
        /// </summary>
        private double _streetMapTolerance = 100;
        private bool _routingDisclaimerConfirmed;
        /// <summary>
        /// The setter passes the name string "LastCamaraUsed", spelled exactly like the property; a
        /// rename must change both together.
        /// </summary>
        private string _lastCamaraUsed;
        private CameraResolution _lastCameraResolution;

        public List<string> ProjectPaths
        {
            get { return _projectPaths; }
            // Assigning null stores a fresh empty list, so callers can enumerate without a null
            // check. For example, ProjectPaths = null leaves Count at 0.
            set { Set(ref _projectPaths, value ?? new List<string>(), "ProjectPaths"); }
        }

        public List<string> BasemapPaths
        {
            get { return _basemapPaths; }
            // Same rule as ProjectPaths: a null assigned becomes an empty list.
            set { Set(ref _basemapPaths, value ?? new List<string>(), "BasemapPaths"); }
        }

        public SkinInfo CurrentSkin
        {
            get { return _currentSkin; }
            set { Set(ref _currentSkin, value, "CurrentSkin"); }
        }

        public bool AnimationsEnabled
        {
            get { return _animationsEnabled; }
            set { Set(ref _animationsEnabled, value, "AnimationsEnabled"); }
        }

        public bool ApplyOpacity
        {
            get { return _applyOpacity; }
            set { Set(ref _applyOpacity, value, "ApplyOpacity"); }
        }

        public double Opacity
        {
            get { return _opacity; }
            set { Set(ref _opacity, value, "Opacity"); }
        }

        public PanMode MapPanMode
        {
            get { return _mapPanMode; }
            set { Set(ref _mapPanMode, value, "MapPanMode"); }
        }

        public ZoomMode MapZoomMode
        {
            get { return _mapZoomMode; }
            set { Set(ref _mapZoomMode, value, "MapZoomMode"); }
        }

        public string StreetMapDatasetPath
        {
            get { return _streetMapDatasetPath; }
            set { Set(ref _streetMapDatasetPath, value, "StreetMapDatasetPath"); }
        }

        /// <summary>
        /// How far (in feet) from a street a stop may lie.
        /// </summary>
        public double StreetMapTolerance
        {
            get { return _streetMapTolerance; }
            set { Set(ref _streetMapTolerance, value, "StreetMapTolerance"); }
        }

        public bool RoutingDisclaimerConfirmed
        {
            get { return _routingDisclaimerConfirmed; }
            set { Set(ref _routingDisclaimerConfirmed, value, "RoutingDisclaimerConfirmed"); }
        }

        public string LastCamaraUsed
        {
            get { return _lastCamaraUsed; }
            set { Set(ref _lastCamaraUsed, value, "LastCamaraUsed"); }
        }

        public CameraResolution LastCameraResolution
        {
            get { return _lastCameraResolution; }
            set { Set(ref _lastCameraResolution, value, "LastCameraResolution"); }
        }
    }
}
