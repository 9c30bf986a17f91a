/*
 * Ribbon button that zooms the active map view to a fixed level chosen by comparing its own button
 * ID against five known IDs. Any other ID keeps the global zoom level.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class ZoomLevelButton : Button
    {
        protected override void OnClick()
        {
            ESRI.ArcGISExplorer.Mapping.ZoomLevel zoomLevel = ESRI.ArcGISExplorer.Mapping.ZoomLevel.Global;

            // Lot of repetitive code!
            if (ID == "E3_ZoomContinentButton") 
                zoomLevel = ESRI.ArcGISExplorer.Mapping.ZoomLevel.Continent;
            else if (ID == "E3_ZoomCountryButton") 
                zoomLevel = ESRI.ArcGISExplorer.Mapping.ZoomLevel.Country;
            else if (ID == "E3_ZoomStateButton") 
                zoomLevel = ESRI.ArcGISExplorer.Mapping.ZoomLevel.State;
            else if (ID == "E3_ZoomCityButton") 
                zoomLevel = ESRI.ArcGISExplorer.Mapping.ZoomLevel.City;
            else if (ID == "E3_ZoomStreetButton") 
                zoomLevel = ESRI.ArcGISExplorer.Mapping.ZoomLevel.CityBlock;

            // Applies the chosen level to whichever view is active at the moment of the click.
            MapView.ActiveView.ZoomTo(zoomLevel);
        }
    }
}
