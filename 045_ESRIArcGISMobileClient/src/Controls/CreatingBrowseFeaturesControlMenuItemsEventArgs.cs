// Written from its callers: the arguments of the static event raised while the browse features control builds its menu.
using System;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Carries the browse features control whose menu items are being created, so handlers can add their own.
    /// </summary>
    public class CreatingBrowseFeaturesControlMenuItemsEventArgs : EventArgs
    {
        public CreatingBrowseFeaturesControlMenuItemsEventArgs(BrowseFeaturesControl browseFeaturesControl)
        {
            BrowseFeaturesControl = browseFeaturesControl;
        }

        public BrowseFeaturesControl BrowseFeaturesControl { get; private set; }
    }
}
