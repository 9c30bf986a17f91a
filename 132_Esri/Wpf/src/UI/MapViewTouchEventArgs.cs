// Written from its callers: MapView hands the sketch editor its WPF touch moves in this form (IMapViewWPF.TouchMove).
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// A WPF touch move over a map view.
    /// </summary>
    internal sealed class MapViewTouchEventArgs : ITouchEventArgs
    {
        private readonly TouchEventArgs _args;

        internal MapViewTouchEventArgs(TouchEventArgs args)
        {
            _args = args;
        }

        // The touch points are taken relative to the view and turned into map locations by it.
        public IEnumerable<MapPoint?> GetIntermediateTouchPoints(IMapViewWPF view)
        {
            foreach (var touchPoint in _args.GetIntermediateTouchPoints(view as IInputElement))
            {
                yield return view.ScreenToLocation(touchPoint.Position.X, touchPoint.Position.Y);
            }
        }
    }
}
