/*
 * Same as the tour button for the first selected item, except that it passes true instead of false
 * to both CanTour and PlayTour.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class PlayVisibleTourButton : Button
    {
        protected override void OnClick()
        {
            TourHelper.Current.PlayTour(AppCore.Current.SelectedItems.GetFirst(), true);
        }

        protected override void OnUpdate()
        {
            Enabled = TourHelper.Current.CanTour(AppCore.Current.SelectedItems.GetFirst(), true);
        }
    }
}
