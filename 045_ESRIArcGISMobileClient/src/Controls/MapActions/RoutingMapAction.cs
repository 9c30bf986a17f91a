using System;
using System.Linq;
using ESRI.ArcGIS.Mobile.WPF;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Client.Tasks.Routing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    // Map action for routing/sketching lines
    // Enables the user to sketch a line to define the route stops
    internal class RoutingMapAction : MapAction
    {
        #region Fields

        private RoutingGraphicLayer _sketchLayer;
        private SketchTool _sketchTool;
        private NavigationMode _originalMode;
        private RoutingViewModel _routingViewModel;
        private int _originalPanTolerance;

        #endregion
        #region Constructors

        /// <summary>
        /// Multi-stop collection is the default. StartSketch copies CollectMultipleStops into the
        /// tool, so changes made after initialization don't reach it.
        /// </summary>
        internal RoutingMapAction(RoutingViewModel routingViewModel)
        {
            _routingViewModel = routingViewModel;
            CollectMultipleStops = true;
        }

        #endregion

        #region Properties

        // Configures whether this drawing surface will draw stops as a collection of stops or one single stop as an OD (origin/destination) pair (O, D with no optional intermediates)
        public bool CollectMultipleStops { get; set; }

        #endregion

        #region OnActivate

        /// <summary>
        /// The layer must exist before StartSketch, which returns without doing anything when there
        /// is no layer.
        /// </summary>
        protected override void OnInitialize()
        {
            // Create a sketch layer for the route to be drawn on
            _sketchLayer = new RoutingGraphicLayer();
            MapControl.Map.MapGraphicLayers.Add(_sketchLayer);  // Add the sketch layer to the map

            // Start sketching
            StartSketch();
        }

        /// <summary>
        /// StopSketch must run before the layer field is nulled, because it reads _sketchLayer.Map
        /// to restore the pan tolerance.
        /// </summary>
        protected override void OnUninitialize()
        {
            // Terminate sketching
            StopSketch();

            if (MapControl.Map != null)
            {
                MapControl.Map.MapGraphicLayers.Remove(_sketchLayer); // Remove the sketch layer from the map
            }
            _sketchLayer = null;
        }

        /// <summary>
        /// The current mode is saved so OnDeactivate can restore it after sketching.
        /// </summary>
        protected override void OnActivate()
        {
            // turn off map navigation while sketching the stops
            _originalMode = MapControl.Map.CurrentNavigationMode;
            MapControl.Map.CurrentNavigationMode = NavigationMode.None;
            _sketchTool.Activate();
        }

        protected override void OnDeactivate()
        {
            _sketchTool.Deactivate();
            MapControl.MapNoteVisibility = System.Windows.Visibility.Collapsed; // Hide the map notes to help the user find the sketch cursor
            MapControl.Map.CurrentNavigationMode = _originalMode;
            // After the restore, the saved value is reset to Pan as a known default until the next
            // activation.
            _originalMode = NavigationMode.Pan;
        }
        private void AddGeometryToSketchLayer()
        {
            // Setup the sketch layer with the view model's stops, make that geometry selected so a listener can hijack the sketch when selected
            _sketchLayer.GeometryBag.Add(_routingViewModel.Stops.Geometry);
            _sketchLayer.SelectedGeometry = _routingViewModel.Stops.Geometry;
        }
        private void RemoveGeometryFromSketchlayer()
        {
            // cleanup the sketch layer
            if (_sketchLayer != null)
            {
               _sketchLayer.SelectedGeometry = null; // Clear the selection on the route layer

                // Remove the route geometry from the callout graphic layer
                if (_sketchLayer.GeometryBag.Contains(_routingViewModel.Stops.Geometry))
                {
                    _sketchLayer.GeometryBag.Remove(_routingViewModel.Stops.Geometry);
                }
            }
        }
        private void StartSketch()
        {
            if (_sketchLayer == null)
            {
                return;
            }

            // Does nothing while the action is active, so the existing tool is not replaced.
            if (IsActive)
            {
                return;
            }

            AddGeometryToSketchLayer(); // Since we edit an existing geometry on the layer, we should add it to the layer first
            _sketchTool = new RoutingVertexTool() { CollectMultipleStops = CollectMultipleStops };
            _sketchTool.AttachToSketchGraphicLayer(_sketchLayer);

            // Saved here so StopSketch can put the original tolerance back.
            _originalPanTolerance = _sketchLayer.Map.PanTolerance;
            _sketchLayer.Map.PanTolerance = 10;    // Add a tolerance so if you touch and don't move your mouse, the vertex doesn't pan the map   
        }

        private void StopSketch()
        {
            // cleanup the sketch layer and sketch tool
            if (_sketchLayer != null)
            {
                _sketchTool.DetachFromSketchGraphicLayer();
                _sketchTool = null;
            }
            RemoveGeometryFromSketchlayer();

            // Restores the tolerance saved in StartSketch.
            _sketchLayer.Map.PanTolerance = _originalPanTolerance; // Remove the sketch pan tolerance
        }

        #endregion
    }
}
