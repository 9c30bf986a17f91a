/*
 * A toolbar button that switches billboarded symbols on for the selected feature and GeoRSS
 * layers. On each update it stays enabled only outside 3D display and only when every selected
 * item is a point or multipoint layer of those two kinds, and it shows as checked when every such
 * layer already billboards its symbols.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    class BillboardedSymbolsButton : Button
    {
        protected override void OnClick()
        {
            foreach (MapItem mapItem in AppCore.Current.SelectedItems)
            {
                if (mapItem is FeatureLayer)
                    (mapItem as FeatureLayer).Renderer.BillboardSymbols = true;
                else if (mapItem is GeoRssLayer)
                    (mapItem as GeoRssLayer).Renderer.BillboardSymbols = true;
            }
        }
        protected override void OnUpdate()
        {
            bool enabled = true;
            bool set = true;
            // In 3D display the button is disabled without looking at the selection.
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                enabled = false;
            }
            else
            {
                foreach (MapItem mapItem in AppCore.Current.SelectedItems)
                {
                    // Items of neither layer type keep None here and so disable the button.
                    GeometryType geometry = GeometryType.None;
                    FeatureRenderer renderer = null;
                    if (mapItem is FeatureLayer)
                    {
                        geometry = (mapItem as FeatureLayer).GeometryType;
                        renderer = (mapItem as FeatureLayer).Renderer;
                    }
                    if (mapItem is GeoRssLayer)
                    {
                        geometry = (mapItem as GeoRssLayer).GeometryType;
                        renderer = (mapItem as GeoRssLayer).Renderer;
                    }
                    if (geometry == GeometryType.Point || geometry == GeometryType.Multipoint)
                    {
                        // Reached only for point geometry, which is set together with the
                        // renderer, so renderer is assigned here.
                        if (!renderer.BillboardSymbols)
                        {
                            set = false;
                        }
                    }
                    else
                    {
                        enabled = false;
                    }
                }
            }
            this.Enabled = enabled;
            // Checked needs enabled too; an empty selection leaves both flags true, so the button
            // is enabled and checked.
            this.Checked = enabled && set;
        }
    }
}
