// Written from its callers: the view as the sketch editor (SketchEditorLegacy) sees it; MapView implements it.
using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.UI.Controls;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The map view a sketch editor draws on and takes its input from.
    /// </summary>
    internal interface IMapView
    {
        /// <summary>The overlay the sketch graphics are shown in.</summary>
        GraphicsOverlay SketchOverlay { get; }

        SpatialReference SpatialReference { get; }

        double MapRotation { get; }

        bool IsWrapAroundEnabled { get; }

        /// <summary>Makes the view take up its sketch overlay again.</summary>
        void RefreshSketchOverlay();

        MapPoint ScreenToLocation(double x, double y);

        double GetScaleFactor();

        Task<IdentifyGraphicsOverlayResult> IdentifyGraphicsOverlayAsync(GraphicsOverlay graphicsOverlay, double x, double y, double tolerance, bool returnPopupsOnly, long maximumResults);

        event EventHandler<GeoViewInputEventArgs> GeoViewTapped;

        event EventHandler<GeoViewInputEventArgs> GeoViewDoubleTapped;

        event EventHandler<GeoViewInputEventArgs> DragCompleted;

        event EventHandler<GeoViewManipulationInputEventArgs> MapViewPointerMoving;

        event EventHandler<DeviceIndependentPointingDevice> MapViewPointerReleased;
    }
}
