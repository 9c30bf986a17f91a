/*
 * Provides a toggle that turns off billboard symbols on the selected feature and GeoRSS layers,
 * and keeps its enabled and checked state in step with the selection and display mode. OnClick
 * applies the change, while OnUpdate re-evaluates the state from the active view and the current
 * selection.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    class DrapedSymbolsButton : Button
    {
        protected override void OnClick()
        {
            // Every selected FeatureLayer or GeoRssLayer is changed regardless of its visibility
            // or geometry type; other map items are skipped.
            foreach (MapItem mapItem in AppCore.Current.SelectedItems)
            {
                if (mapItem is FeatureLayer)
                {
                    ((FeatureLayer)mapItem).Renderer.BillboardSymbols = false;
                }
                else if (mapItem is GeoRssLayer)
                {
                    ((GeoRssLayer)mapItem).Renderer.BillboardSymbols = false;
                }
            }
        }

        protected override void OnUpdate()
        {
            // Both start true, so an empty selection in a 2D view leaves the button enabled and
            // checked.
            bool drappedSymbolsEnabled = true;
            bool drappedSymbolsVisible = true;

            // first check if draping is possible
            if(MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                drappedSymbolsEnabled = false;
            }
            else
            {
                foreach (MapItem mapItem in AppCore.Current.SelectedItems)
                {
                    // Hidden layers and items that are not layers do not affect the state.
                    if (mapItem is Layer && mapItem.Visible)
                    {
                        GeometryType geometryType = GeometryType.None;
                        FeatureRenderer renderer = null;                      

                        FeatureLayer featureLayer = mapItem as FeatureLayer;
                        if (featureLayer != null)
                        {
                            geometryType = featureLayer.GeometryType;
                            renderer = featureLayer.Renderer;
                        }

                        GeoRssLayer geoRssLayer = mapItem as GeoRssLayer;
                        if (geoRssLayer != null)
                        {
                            geometryType = geoRssLayer.GeometryType;
                            renderer = geoRssLayer.Renderer;
                        }

                        // Any visible layer without point or multipoint geometry disables the
                        // button, including layers of other types, whose geometryType stays None.
                        if (geometryType == GeometryType.Point || geometryType == GeometryType.Multipoint)
                        {
                            if (renderer.BillboardSymbols)
                            {
                                drappedSymbolsVisible = false;
                            }                            
                        }
                        else
                        {
                            drappedSymbolsEnabled = false;
                        }
                    }
                }
            }

            this.Enabled = drappedSymbolsEnabled;
            // Checked only when enabled and no visible point layer still uses billboard symbols;
            // for example, one visible point layer with billboarding on leaves the button enabled
            // but unchecked.
            this.Checked = drappedSymbolsEnabled == false ? false : drappedSymbolsVisible;
        }
    }
}
