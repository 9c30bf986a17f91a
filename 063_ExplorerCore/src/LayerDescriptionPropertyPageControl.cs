using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the layer description property page: the layer's name and its credits (the
    /// attribution, read-only where the layer's source sets it).
    /// </summary>
    internal class LayerDescriptionPropertyPageControl : Globalization.UserControl
    {
        private readonly LayerDescriptionPropertyPage _page;
        private readonly Layer _layer;
        private readonly TextBox _nameTextBox = new TextBox() { Width = 320 };
        private readonly TextBox _attributionTextBox = new TextBox() { Width = 320, Height = 80, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public LayerDescriptionPropertyPageControl(LayerDescriptionPropertyPage page, Layer layer)
        {
            _page = page;
            _layer = layer;
            Size = new System.Drawing.Size(400, 300);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, Properties.Resources.PropertiesName, _nameTextBox).Text = layer.Name;
            DialogLayout.Add(table, Properties.Resources.LayerAttribution, _attributionTextBox).Text = layer.Attribution;
            _attributionTextBox.ReadOnly = !layer.CanChangeAttribution;
            _nameTextBox.TextChanged += (sender, e) => _page.Modified = true;
            _attributionTextBox.TextChanged += (sender, e) => _page.Modified = true;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            _layer.Name = _nameTextBox.Text;
            if (_layer.CanChangeAttribution)
                _layer.Attribution = _attributionTextBox.Text;
        }
    }
}
