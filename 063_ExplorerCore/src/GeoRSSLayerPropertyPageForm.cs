using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a GeoRSS layer: its name, the feed it reads, how often the feed is
    /// read again and whether its cached data is kept when the application closes (as the Add
    /// GIS Services wizard sets them). OK writes them to the layer.
    /// </summary>
    internal class GeoRSSLayerPropertyPageForm : Globalization.Form
    {
        private readonly GeoRssLayer _layer;
        private readonly TextBox _nameTextBox = new TextBox() { Width = 360 };
        private readonly TextBox _urlTextBox = new TextBox() { Width = 360, ReadOnly = true };
        private readonly NumericUpDown _minutesUpDown = new NumericUpDown() { Minimum = 0, Maximum = 1440 };
        private readonly CheckBox _removeOnExitCheckBox = new CheckBox() { Text = Properties.Resources.GeoRssRemoveOnExit, AutoSize = true };

        public GeoRSSLayerPropertyPageForm(GeoRssLayer layer)
        {
            _layer = layer;
            TableLayoutPanel table = DialogLayout.Begin(this, String.Format(Properties.Resources.PropertiesTitle, layer.Name));
            DialogLayout.Add(table, Properties.Resources.PropertiesName, _nameTextBox).Text = layer.Name;
            DialogLayout.Add(table, Properties.Resources.PropertiesFeedAddress, _urlTextBox).Text = layer.XmlUrl;
            DialogLayout.Add(table, Properties.Resources.GeoRssRefreshMinutes, _minutesUpDown).Value = (decimal)Math.Min(1440, Math.Round(layer.RefreshInterval.TotalMinutes));
            DialogLayout.Add(table, "", _removeOnExitCheckBox).Checked = layer.CachePolicy == LayerCachePolicy.RemoveOnApplicationExit;
            DialogLayout.End(this, table).Click += okButton_Click;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            _layer.Name = _nameTextBox.Text;
            // Setting the interval starts its schedule again, so an unchanged one is left alone.
            TimeSpan interval = TimeSpan.FromMinutes((double)_minutesUpDown.Value);
            if (interval != TimeSpan.FromMinutes(Math.Round(_layer.RefreshInterval.TotalMinutes)))
                _layer.RefreshInterval = interval;
            _layer.CachePolicy = _removeOnExitCheckBox.Checked ? LayerCachePolicy.RemoveOnApplicationExit : LayerCachePolicy.Retain;
        }
    }
}
