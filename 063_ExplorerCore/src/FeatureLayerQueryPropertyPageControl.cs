using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the layer query property page: the query expression that picks the
    /// features a query layer shows.
    /// </summary>
    internal class FeatureLayerQueryPropertyPageControl : Globalization.UserControl
    {
        private readonly FeatureLayerQueryPropertyPage _page;
        private readonly Layer _layer;
        private readonly TextBox _queryTextBox = new TextBox() { Width = 320, Height = 80, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public FeatureLayerQueryPropertyPageControl(FeatureLayerQueryPropertyPage page, Layer layer)
        {
            _page = page;
            _layer = layer;
            Size = new System.Drawing.Size(460, 300);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, Properties.Resources.LayerQueryExpression, _queryTextBox).Text = ((FeatureLayer)layer).QueryDefinition;
            _queryTextBox.TextChanged += (sender, e) => _page.Modified = true;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            FeatureLayer featureLayer = (FeatureLayer)_layer;
            if (featureLayer.QueryDefinition != _queryTextBox.Text)
                featureLayer.QueryDefinition = _queryTextBox.Text;
        }
    }
}
