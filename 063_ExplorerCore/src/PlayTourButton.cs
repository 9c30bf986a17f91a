/*
 * Button that plays the tour of the first selected item, enabled only when TourHelper reports that
 * the item can tour. The static helper plays a KML node's tour, returning early for a null node or
 * a node without tour primitives.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class PlayTourButton : Button
    {
        protected override void OnClick()
        {
            TourHelper.Current.PlayTour(AppCore.Current.SelectedItems.GetFirst(), false);
        }

        protected override void OnUpdate()
        {
            Enabled = TourHelper.Current.CanTour(AppCore.Current.SelectedItems.GetFirst(), false);
        }

        public static void PerformKmlNodeTourPlaylist(KmlNode kmlNode)
        {
            if (kmlNode == null)
            {
                return;
            }

            if (!kmlNode.HasTourPrimitives)
            {
                return;
            }

            TourHelper.Current.PlayTour(kmlNode, true);
        }
    }
}
