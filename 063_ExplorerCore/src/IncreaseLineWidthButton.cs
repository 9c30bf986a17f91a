/*
 * Scales the symbol of each selected map item up by a quarter on click, and enables the button
 * only while the selection fits. The static property SelectedItemsHaveSymbolsWithLineWidths checks
 * the current selection and is also read by the matching decrease button, so both buttons follow
 * one enablement rule. OnClick takes the symbol from a feature layer's renderer, or otherwise from
 * a note's graphic.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class IncreaseLineWidthButton : Button
    {
        protected override void OnClick()
        {
            Symbol symbol;

            // Curently an Explorer user can only multi-select like items.  We can
            // therefore assume that if any item is a popup feature layer, all items
            // are popup feature layers.  Same for layer notes.
            //
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                symbol = null;

                if (item is FeatureLayer)
                {                    
                    symbol = (item as FeatureLayer).Renderer.GetSymbol();
                }
                else
                {
                    // Assume layer note.
                    symbol = (item as Note).Graphic.Symbol;
                }
                // A size of 2 becomes 2.5, and repeated clicks compound: 2, 2.5, 3.125.
                symbol.Size *= 1.25;
            }
        }

        protected override void OnUpdate()
        {
            Enabled = SelectedItemsHaveSymbolsWithLineWidths;
        }

        /// <summary>
        /// True only when every selected item is a feature layer with a renderer symbol and
        /// polyline, polygon or multipatch geometry, or a note whose graphic is a polyline. An
        /// empty selection gives true.
        /// </summary>
        public static bool SelectedItemsHaveSymbolsWithLineWidths
        {
            get
            {
                foreach (MapItem item in AppCore.Current.SelectedItems)
                {
                    if (item is FeatureLayer)
                    {
                        FeatureLayer layer = item as FeatureLayer;
                        GeometryType type = layer.GeometryType;
                        Symbol symbol = layer.Renderer.GetSymbol();

                        if (symbol != null &&
                           (type == GeometryType.Polyline ||
                            type == GeometryType.Polygon ||
                            type == GeometryType.Multipatch))
                        {
                            continue;
                        }
                    }

                    // A feature layer that fails the check above falls through here and, not being
                    // a note, returns false.
                    if (item is Note && (item as Note).Graphic != null)
                    {
                        Geometry geometry = (item as Note).Graphic.Geometry;

                        if (geometry is Polyline)
                        {
                            continue;
                        }
                    }

                    return false;
                }
                return true;
            }
        }
    }
}
