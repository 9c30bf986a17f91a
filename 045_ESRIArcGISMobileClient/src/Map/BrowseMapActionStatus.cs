using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
    /// <summary>
    /// The status ids a BrowseMapAction reports, by what they mean to its page.
    /// </summary>
    internal enum BrowseMapActionStatus
    {
        Started = MapActionStatus.Activated,
        Stopped = MapActionStatus.Deactivated,
        NotEmpty = BrowseMapAction.NewLocationSelected,
        SelectionChanged = BrowseMapAction.LocationActivated,
        Empty = BrowseMapAction.NoFeaturesToBrowse
    }
}
