// Written from its callers: the arguments of the static event raised while the map control builds its menu.
using System;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Carries the map control whose menu items are being created, so handlers can add their own.
    /// </summary>
    public class CreatingMapControlMenuItemsEventArgs : EventArgs
    {
        public CreatingMapControlMenuItemsEventArgs(MapControl mapControl)
        {
            MapControl = mapControl;
        }

        public MapControl MapControl { get; private set; }
    }
}
