/*
 * Ribbon commands acting on the active map view and the current selection. One switches the
 * display to 3D and shows a checked state while in 3D. Two step the point symbol size of every
 * selected item up or down by 2.5. A combo box toggles metric distance units. Each reads
 * MapView.ActiveView or AppCore.Current at the moment it runs.
 */
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    internal class DisplayMode3DButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        /// <summary>
        /// Lives only for the length of the mode switch; the using block disposes it once
        /// SetDisplayMode returns.
        /// </summary>
        private ChangeViewImageOverlay _changeViewOverlay;

        protected override void OnClick()
        {
            // Already in 3D: leave early, so the rotation is not reset and no overlay is created.
            if (MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display3D)
                return;

            MapView.ActiveView.MapDisplay.ResetRotation();
            _changeViewOverlay = new ChangeViewImageOverlay(MapView.ActiveView.MapDisplay);
            using (_changeViewOverlay)
            {
                Util.SetDisplayMode(DisplayMode.Display3D);
            }
        }

        protected override void OnUpdate()
        {
            Checked = MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display3D;
        }
    }

    internal class IncreasePointSizeButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            // Feature and GeoRSS layers supply the symbol from their renderer; any other item is
            // treated as a Note and its graphic's symbol is used. The button is enabled only while
            // Util.SelectedItemsHavePointSymbols is true.
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                Symbol symbol = null;

                if (item is FeatureLayer)
                    symbol = (item as FeatureLayer).Renderer.GetSymbol();
                else if (item is GeoRssLayer)
                    symbol = (item as GeoRssLayer).Renderer.GetSymbol();
                else
                    symbol = (item as Note).Graphic.Symbol;

                // No upper limit applies; each click adds another 2.5.
                symbol.Size += 2.5; // can increment again each time 
            }
        }

        protected override void OnUpdate()
        {
            Enabled = Util.SelectedItemsHavePointSymbols;
        }
    }
    internal class DecreasePointSizeButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                Symbol symbol = null;
                if (item is FeatureLayer)
                    symbol = (item as FeatureLayer).Renderer.GetSymbol();
                else if (item is GeoRssLayer)
                    symbol = (item as GeoRssLayer).Renderer.GetSymbol();
                else
                    symbol = (item as Note).Graphic.Symbol;

                double newSymSize = symbol.Size - 2.5;
                // Example: 8.0 becomes 5.5, but 7.5 would give exactly 5.0, which fails the strict
                // check, so that size stays at 7.5.
                if (newSymSize > 5.0)
                    symbol.Size = newSymSize; // can only decrement while the result stays above 5
            }
        }

        protected override void OnUpdate()
        {
            Enabled = Util.SelectedItemsHavePointSymbols;
        }
    }

    /// <summary>
    /// Item order matters: index 0 is feet/miles and index 1 is meters/kilometers, and both the
    /// constructor and OnSelectionChange rely on it.
    /// </summary>
    internal class DistanceComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox
    {
        /// <summary>
        /// Reads MapView.ActiveView, so an active view must exist when the combo box is
        /// constructed.
        /// </summary>
        public DistanceComboBox()
        {
            Items.Add(new ComboItem(ExplorerCore.Properties.Resources.FeetMiles));
            Items.Add(new ComboItem(ExplorerCore.Properties.Resources.MetersKilometers));
            Items.Selection = MapView.ActiveView.MetricUnits ? Items[1] : Items[0];
        }

        protected override void OnSelectionChange(ComboItem item)
        {
            MapView.ActiveView.MetricUnits = item == Items[1];
        }
    }
}
