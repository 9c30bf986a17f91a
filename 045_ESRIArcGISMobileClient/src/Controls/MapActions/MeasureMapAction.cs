/*
 * Measures on a map by sketching one shared polyline (length) or polygon (area) on a graphic layer
 * of its own. OnInitialize adds that layer to the map and starts a sketch, and OnUninitialize
 * stops it and removes the layer. OnActivate and OnDeactivate only switch an existing sketch tool
 * on or off. Mode must therefore be set before Initialize, because StartSketch runs only there,
 * and its guards return early while Mode is None. Stopping a sketch detaches the tool, pulls the
 * geometry off the layer and clears both shapes, so the next sketch starts empty.
 */
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    /// <summary>
    /// Represents a map action which can perform measurements on a MapControl.
    /// </summary>
    internal class MeasureMapAction : MapAction
    {
        #region Private Fields

        /// <summary>
        /// Captured in OnInitialize and kept until OnUninitialize, so the layer is removed from the
        /// same map it was added to.
        /// </summary>
        private Map _map;
        private GraphicLayer _sketchLayer;
        private SketchTool _sketchTool;

        /// <summary>
        /// Created once in the constructor and reused; the sketch tool adds vertices to this same
        /// instance, so callers reading Polyline or Polygon see the shape as it is drawn.
        /// </summary>
        private Polyline _polyline;
        private Polygon _polygon;
        #endregion

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        internal MeasureMapAction()
        {
            _polyline = new Polyline();
            _polygon = new Polygon();

            Mode = MeasureMode.None;
        }
        #region Properties

        internal MeasureMode Mode { get; set; }

        internal Polyline Polyline
        {
            get
            {
                return _polyline;
            }
        }

        internal Polygon Polygon
        {
            get
            {
                return _polygon;
            }
        }

        /// <summary>
        /// A sketch is in progress exactly while a sketch tool exists; StartSketch creates it and
        /// StopSketch sets it back to null.
        /// </summary>
        private bool IsSketching
        {
            get
            {
                return _sketchTool != null;
            }
        }

        #endregion

        #region Method Overrides

        /// <summary>
        /// Called when this map action should be initialized.
        /// </summary>
        protected override void OnInitialize()
        {
            _map = MapControl.Map;

            _sketchLayer = new GraphicLayer();
            _map.MapGraphicLayers.Add(_sketchLayer);

            StartSketch();
        }

        /// <summary>
        /// Called when this map action should be uninitialized.
        /// </summary>
        protected override void OnUninitialize()
        {
            StopSketch();

            if (_map != null)
            {
                _map.MapGraphicLayers.Remove(_sketchLayer);
            }

            _sketchLayer = null;
            _map = null;
        }

        /// <summary>
        /// Called when this map action should be activate.
        /// </summary>
        protected override void OnActivate()
        {
            // Pan mode is forced while measuring. The base Deactivate later puts back the mode it
            // saved before this call.
            MapControl.Map.CurrentNavigationMode = NavigationMode.Pan; // Pan

            if (Mode == MeasureMode.Length)
            {
                MapControl.MapNote = Resources.MeasureLengthMapNote;
            }
            else if (Mode == MeasureMode.Area)
            {
                MapControl.MapNote = Resources.MeasureAreaMapNote;
            }
            else
            {
                MapControl.MapNote = null;
            }

            // Visibility is set only when a note exists; with Mode None the note is null and the
            // current visibility is left unchanged.
            if (!string.IsNullOrEmpty(MapControl.MapNote))
            {
                MapControl.MapNoteVisibility = Visibility.Visible;
            }

            _sketchTool.Activate();
        }

        /// <summary>
        /// Called then this map action should be deactivated.
        /// </summary>
        protected override void OnDeactivate()
        {
            // This None is temporary: the base Deactivate runs this method and then restores the
            // navigation mode it saved in Activate.
            MapControl.Map.CurrentNavigationMode = NavigationMode.None;
            _sketchTool.Deactivate();

            MapControl.MapNoteVisibility = Visibility.Collapsed;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Only the geometry that matches Mode goes on the layer and is selected, which tells the
        /// sketch tool which shape to edit; with Mode None nothing is added.
        /// </summary>
        private void AddGeometryToSketchLayer()
        {
            if (Mode == MeasureMode.Length)
            {
                _sketchLayer.GeometryBag.Add(_polyline);
                _sketchLayer.SelectedGeometry = _polyline;
            }
            else if (Mode == MeasureMode.Area)
            {
                _sketchLayer.GeometryBag.Add(_polygon);
                _sketchLayer.SelectedGeometry = _polygon;
            }
        }

        /// <summary>
        /// The Contains checks let this run whichever shape was added, or none at all.
        /// </summary>
        private void RemoveGeometryFromSketchlayer()
        {
            if (_sketchLayer != null)
            {
                _sketchLayer.SelectedGeometry = null;

                if (_sketchLayer.GeometryBag.Contains(_polyline))
                {
                    _sketchLayer.GeometryBag.Remove(_polyline);
                }

                if (_sketchLayer.GeometryBag.Contains(_polygon))
                {
                    _sketchLayer.GeometryBag.Remove(_polygon);
                }
            }
        }

        private void StartSketch()
        {
            // The order of the guards matters: without a layer (before OnInitialize), with a tool
            // already attached, or with no measure mode, no geometry is added and no tool is made.
            if (_sketchLayer == null)
            {
                return;
            }

            if (IsSketching)
            {
                return;
            }

            if (Mode == MeasureMode.None)
            {
                return;
            }

            AddGeometryToSketchLayer();

            _sketchTool = new AddVertexSketchTool();
            _sketchTool.AttachToSketchGraphicLayer(_sketchLayer);
        }

        private void StopSketch()
        {
            if (_sketchLayer == null)
            {
                return;
            }

            if (!IsSketching)
            {
                return;
            }

            // The tool is detached and cleared before the geometry is removed and cleared, so the
            // layer is not left holding a shape that is being emptied.
            _sketchTool.DetachFromSketchGraphicLayer();
            _sketchTool = null;

            RemoveGeometryFromSketchlayer();

            ClearSketch();
        }

        private void ClearSketch()
        {
            _polyline.Clear();
            _polygon.Clear();
        }

        #endregion
    }
}
