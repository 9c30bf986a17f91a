// Written from its callers: what the sketch editor adds for a WPF map view (raw touch moves for freehand drawing).
using System;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// A map view on WPF, which hands on its touch moves.
    /// </summary>
    internal interface IMapViewWPF : IMapView
    {
        /// <summary>Whether the process is aware of each monitor's DPI.</summary>
        bool IsProcessPerMonitorDpiAware { get; }

        /// <summary>Raised for each touch move over the view.</summary>
        event EventHandler<ITouchEventArgs> TouchMove;
    }
}
