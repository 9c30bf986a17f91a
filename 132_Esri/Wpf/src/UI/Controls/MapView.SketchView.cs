// Written from its callers: the view as the sketch editor takes it (IMapView, IMapViewWPF); each member hands on to MapView's own.
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UI.Controls
{
    public partial class MapView : IMapViewWPF
    {
        /// <summary>
        /// Holds the sketch editor's TouchMove handlers; it is null while there are none, and the
        /// accessors below use that null to attach and detach the view's own TouchMove listener.
        /// </summary>
        private EventHandler<ITouchEventArgs>? _sketchTouchMove;

        GraphicsOverlay IMapView.SketchOverlay => SketchOverlay;

        void IMapView.RefreshSketchOverlay() => RefreshSketchOverlay();

        /// <summary>
        /// The sketch editor passes plain screen coordinates, so they are wrapped in a WPF Point
        /// for the view's own ScreenToLocation.
        /// </summary>
        MapPoint IMapView.ScreenToLocation(double x, double y) => ScreenToLocation(new Point(x, y));

        double IMapView.GetScaleFactor() => GetScaleFactor();

        Task<IdentifyGraphicsOverlayResult> IMapView.IdentifyGraphicsOverlayAsync(GraphicsOverlay graphicsOverlay, double x, double y, double tolerance, bool returnPopupsOnly, long maximumResults)
            => IdentifyGraphicsOverlayAsync(graphicsOverlay, new Point(x, y), tolerance, returnPopupsOnly, maximumResults);

        event EventHandler<GeoViewInputEventArgs> IMapView.DragCompleted
        {
            add => DragCompleted += value;
            remove => DragCompleted -= value;
        }

        event EventHandler<GeoViewManipulationInputEventArgs> IMapView.MapViewPointerMoving
        {
            add => MapViewPointerMoving += value;
            remove => MapViewPointerMoving -= value;
        }

        event EventHandler<DeviceIndependentPointingDevice> IMapView.MapViewPointerReleased
        {
            add => MapViewPointerReleased += value;
            remove => MapViewPointerReleased -= value;
        }

        bool IMapViewWPF.IsProcessPerMonitorDpiAware => DpiHelper.IsProcessPerMonitorDpiAware;

        // The view listens to its own TouchMove only while the sketch editor does.
        event EventHandler<ITouchEventArgs> IMapViewWPF.TouchMove
        {
            add
            {
                // Only the first handler attaches OnSketchTouchMove, so adding a second handler
                // does not make each touch move raise the handlers twice.
                if (_sketchTouchMove is null)
                {
                    TouchMove += OnSketchTouchMove;
                }

                _sketchTouchMove += value;
            }
            remove
            {
                // Removing the last handler leaves the delegate null, and only then is the view's
                // listener detached; removing a handler that was never added leaves the delegate
                // as it was.
                _sketchTouchMove -= value;
                if (_sketchTouchMove is null)
                {
                    TouchMove -= OnSketchTouchMove;
                }
            }
        }

        /// <summary>
        /// Each WPF TouchEventArgs is wrapped in a MapViewTouchEventArgs and raised with the view,
        /// not the event's sender, as the source.
        /// </summary>
        private void OnSketchTouchMove(object? sender, TouchEventArgs e) => _sketchTouchMove?.Invoke(this, new MapViewTouchEventArgs(e));
    }
}
