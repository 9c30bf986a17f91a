// Written from its callers: the arguments of the static event raised while the feature list box builds its menu.
using System;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Carries the feature list box whose menu items are being created, so handlers can add their own.
    /// </summary>
    public class CreatingFeatureListBoxMenuItemsEventArgs : EventArgs
    {
        public CreatingFeatureListBoxMenuItemsEventArgs(FeatureListBox featureListBox)
        {
            FeatureListBox = featureListBox;
        }

        public FeatureListBox FeatureListBox { get; private set; }
    }
}
