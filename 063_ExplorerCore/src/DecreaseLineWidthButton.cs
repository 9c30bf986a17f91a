using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class DecreaseLineWidthButton : Button
    {
        protected override void OnClick()
        {
            Symbol symbol;

            // Current an Explorer user can only multi-select like items.  We can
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
                // Scales by 0.75 each click, so a size of 4 becomes 3; repeated clicks shrink
                // toward zero but never reach it.
                symbol.Size *= 0.75;
            }
        }

        protected override void OnUpdate()
        {
            // Shares the increase button's rule so both commands enable together.
            Enabled = IncreaseLineWidthButton.SelectedItemsHaveSymbolsWithLineWidths;
        }
    }
}
