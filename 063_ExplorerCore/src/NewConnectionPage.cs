/*
 * Collects a server kind, a URL and optional credentials for the Add GIS Services wizard, and
 * returns them as a ConnectionInfo built fresh on every read. The hosting WizardForm's Next button
 * is enabled only while the trimmed URL is an absolute, well-formed URI. That check runs on every
 * URL edit and again when the page is activated.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The Add GIS Services wizard page that makes a new server connection: the kind of server,
    /// its URL and, where it asks for one, a user name and password.
    /// </summary>
    internal class NewConnectionPage : WizardPage
    {
        private readonly AddServicesWizard _wizard;
        private readonly AGSBrowseTypes _browseTypes;
        private readonly ComboBox _typeComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly TextBox _urlTextBox = new TextBox() { Width = 260 };
        private readonly TextBox _usernameTextBox = new TextBox() { Width = 260 };
        private readonly TextBox _passwordTextBox = new TextBox() { Width = 260, UseSystemPasswordChar = true };

        public NewConnectionPage(AddServicesWizard wizard, AGSBrowseTypes browseTypes, Layer layerBeingRepaired)
        {
            _wizard = wizard;
            _browseTypes = browseTypes;
            // The item order must follow ConnectionInfoType, because Connection casts the selected
            // index directly to that enum.
            _typeComboBox.Items.AddRange(new object[] { Properties.Resources.ServerTypeArcGIS, Properties.Resources.ServerTypeIms, Properties.Resources.ServerTypeWms, Properties.Resources.ServerTypeGeoRss });
            _typeComboBox.SelectedIndex = 0;
            // Repairing a layer connects to a GIS server again; the other kinds are not offered.
            _typeComboBox.Enabled = layerBeingRepaired == null;

            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(table, "", _typeComboBox);
            AddRow(table, Properties.Resources.ServerUrl, _urlTextBox);
            AddRow(table, Properties.Resources.GdbUsername, _usernameTextBox);
            AddRow(table, Properties.Resources.GdbPassword, _passwordTextBox);
            Controls.Add(table);
            _urlTextBox.TextChanged += delegate { UpdateNextButton(); };
        }

        /// <summary>
        /// The connection the fields describe.
        /// </summary>
        public ConnectionInfo Connection
        {
            get
            {
                // Only the URL is trimmed; the user name and password are passed exactly as typed.
                return new ConnectionInfo(_urlTextBox.Text.Trim(), (ConnectionInfoType)_typeComboBox.SelectedIndex,
                    _usernameTextBox.Text, _passwordTextBox.Text);
            }
        }

        public override void Activate()
        {
            UpdateNextButton();
            _urlTextBox.Focus();
        }

        private void UpdateNextButton()
        {
            if (Parent != null && FindForm() is WizardForm)
                ((WizardForm)FindForm()).NextButton.Enabled = Uri.IsWellFormedUriString(_urlTextBox.Text.Trim(), UriKind.Absolute);
        }

        private static void AddRow(TableLayoutPanel table, string label, Control control)
        {
            // RowCount++ yields the old count, so the first call puts its label and control in row
            // 0 and leaves RowCount at 1.
            int row = table.RowCount++;
            table.Controls.Add(new Label() { Text = label, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
            table.Controls.Add(control, 1, row);
        }
    }
}
