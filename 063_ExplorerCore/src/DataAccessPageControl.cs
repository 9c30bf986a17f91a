using System;
using System.Windows.Forms;
using WebServices;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the Data Access options page: the services that find addresses, places and
    /// routes (a custom service of the application's configuration still takes their place).
    /// </summary>
    internal class DataAccessPageControl : Globalization.UserControl
    {
        private readonly DataAccessPage _page;
        private readonly ComboBox _serviceProviderComboBox = new ComboBox() { Name = "serviceProviderComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };

        public DataAccessPageControl(DataAccessPage page)
        {
            _page = page;
            Size = new System.Drawing.Size(400, 380);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, Properties.Resources.OptionsServiceProvider, _serviceProviderComboBox);

            // In the order of the providers' values, so an item's index is its provider.
            _serviceProviderComboBox.Items.AddRange(new object[] {
                Properties.Resources.OptionsServiceProviderWeb,
                Properties.Resources.OptionsServiceProviderOnline,
                Properties.Resources.OptionsServiceProviderServer,
                Properties.Resources.OptionsServiceProviderPortal });
            int provider = E3Environment.ReadSettingsValue("ServiceProvider", (int)ServiceProvider.ArcGISOnline);
            if (provider >= 0 && provider < _serviceProviderComboBox.Items.Count)
                _serviceProviderComboBox.SelectedIndex = provider;

            _serviceProviderComboBox.SelectedIndexChanged += (sender, e) => _page.Modified = true;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            if (_serviceProviderComboBox.SelectedIndex >= 0)
                E3Environment.Settings.WriteValue("ServiceProvider", _serviceProviderComboBox.SelectedIndex);
        }
    }
}
