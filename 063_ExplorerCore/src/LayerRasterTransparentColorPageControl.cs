using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the raster transparent colour page: whether the raster's background colour
    /// is shown as transparent, and which colour that is.
    /// </summary>
    internal class LayerRasterTransparentColorPageControl : Globalization.UserControl
    {
        private readonly LayerRasterTransparentColorPage _page;
        private readonly RasterLayer _layer;
        private readonly CheckBox _transparentCheckBox = new CheckBox() { Text = Properties.Resources.RasterTransparentColorShow, AutoSize = true };
        private readonly ColorPickButton _colorButton;

        public LayerRasterTransparentColorPageControl(LayerRasterTransparentColorPage page, RasterLayer layer)
        {
            _page = page;
            _layer = layer;
            // No transparent colour is an empty colour; white is offered when one is switched on.
            Color color = layer.BackgroundTransparentColor;
            _colorButton = new ColorPickButton(color.IsEmpty ? Color.White : color);
            Size = new System.Drawing.Size(400, 300);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, "", _transparentCheckBox).Checked = !color.IsEmpty;
            DialogLayout.Add(table, Properties.Resources.RasterTransparentColor, _colorButton).Enabled = !color.IsEmpty;
            _transparentCheckBox.CheckedChanged += (sender, e) =>
            {
                _colorButton.Enabled = _transparentCheckBox.Checked;
                _page.Modified = true;
            };
            _colorButton.ColorChanged += (sender, e) => _page.Modified = true;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            // The layer hands the colour to its native raster layer.
            _layer.BackgroundTransparentColor = _transparentCheckBox.Checked ? _colorButton.Color : Color.Empty;
        }
    }
}
