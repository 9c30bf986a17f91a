using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The Add GIS Services wizard page that sets how often a GeoRSS feed is read again and
    /// whether its cached data is kept when the application closes.
    /// </summary>
    internal class GeoRSSServiceUpdatePage : WizardPage
    {
        private readonly AddServicesWizard _wizard;
        private readonly NumericUpDown _minutesUpDown = new NumericUpDown() { Minimum = 0, Maximum = 1440, Value = 5 };
        private readonly CheckBox _removeOnExitCheckBox = new CheckBox() { Text = Properties.Resources.GeoRssRemoveOnExit, AutoSize = true };

        public GeoRSSServiceUpdatePage(AddServicesWizard wizard)
        {
            _wizard = wizard;
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.Add(new Label() { Text = Properties.Resources.GeoRssRefreshMinutes, AutoSize = true });
            panel.Controls.Add(_minutesUpDown);
            panel.Controls.Add(_removeOnExitCheckBox);
            Controls.Add(panel);
        }

        /// <summary>
        /// How often the feed is read again; zero means never.
        /// </summary>
        public TimeSpan RefreshInterval
        {
            get { return TimeSpan.FromMinutes((double)_minutesUpDown.Value); }
        }

        public LayerCachePolicy LayerCachePolicy
        {
            get { return _removeOnExitCheckBox.Checked ? LayerCachePolicy.RemoveOnApplicationExit : LayerCachePolicy.Retain; }
        }
    }
}
