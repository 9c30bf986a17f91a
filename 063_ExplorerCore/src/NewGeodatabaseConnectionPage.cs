/*
 * Gathers the fields of a multiuser geodatabase connection and turns them into a
 * GeodatabaseConnectionInfo only when Connection is read. The result is cached in _connection.
 * Every field's TextChanged drops the cache, so the next read builds a fresh object from the
 * current text. Server and database start empty; service and version start with prefilled values
 * the user may overwrite.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// The Add Geodatabase wizard page that makes a new connection to a multiuser geodatabase:
    /// server, service, database, version and, unless the operating system sign-in is used, a
    /// user name and password.
    /// </summary>
    internal class NewGeodatabaseConnectionPage : WizardPage
    {
        private readonly AddGeoDatabaseWizard _wizard;
        private readonly TextBox _serverTextBox = new TextBox() { Width = 220 };
        private readonly TextBox _serviceTextBox = new TextBox() { Width = 220, Text = "5151" };
        private readonly TextBox _databaseTextBox = new TextBox() { Width = 220 };
        private readonly TextBox _versionTextBox = new TextBox() { Width = 220, Text = "sde.DEFAULT" };
        private readonly TextBox _usernameTextBox = new TextBox() { Width = 220 };
        private readonly TextBox _passwordTextBox = new TextBox() { Width = 220, UseSystemPasswordChar = true };
        /// <summary>
        /// Null until Connection is first read, and again after any field edit; between edits the
        /// same object is returned on every read.
        /// </summary>
        private GeodatabaseConnectionInfo _connection;

        public NewGeodatabaseConnectionPage(AddGeoDatabaseWizard wizard)
        {
            _wizard = wizard;
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(table, Properties.Resources.GdbServer, _serverTextBox);
            AddRow(table, Properties.Resources.GdbService, _serviceTextBox);
            AddRow(table, Properties.Resources.GdbDatabase, _databaseTextBox);
            AddRow(table, Properties.Resources.GdbVersion, _versionTextBox);
            AddRow(table, Properties.Resources.GdbUsername, _usernameTextBox);
            AddRow(table, Properties.Resources.GdbPassword, _passwordTextBox);
            Controls.Add(table);
            // All six fields must clear the cache, or Connection would keep returning an object
            // built from older text.
            _serverTextBox.TextChanged += delegate { _connection = null; };
            _serviceTextBox.TextChanged += delegate { _connection = null; };
            _databaseTextBox.TextChanged += delegate { _connection = null; };
            _versionTextBox.TextChanged += delegate { _connection = null; };
            _usernameTextBox.TextChanged += delegate { _connection = null; };
            _passwordTextBox.TextChanged += delegate { _connection = null; };
        }

        /// <summary>
        /// The connection the fields describe; made on first read after a change, so a change of
        /// its version by the wizard lasts until the user edits a field.
        /// </summary>
        public GeodatabaseConnectionInfo Connection
        {
            get
            {
                if (_connection == null)
                {
                    ArcSDEConnectionProperties properties;
                    // An empty user name selects operating system authentication and ignores the
                    // password box. A single typed character switches to database user name and
                    // password. No field is trimmed or checked for emptiness here.
                    if (_usernameTextBox.Text.Length == 0)
                        properties = new ArcSDEConnectionProperties(_serverTextBox.Text, _serviceTextBox.Text, AuthenticationMode.OS, _databaseTextBox.Text, _versionTextBox.Text);
                    else
                        properties = new ArcSDEConnectionProperties(_serverTextBox.Text, _serviceTextBox.Text, _usernameTextBox.Text, _passwordTextBox.Text, _databaseTextBox.Text, _versionTextBox.Text);
                    _connection = new GeodatabaseConnectionInfo(properties);
                }
                return _connection;
            }
        }

        public override void Activate()
        {
            _serverTextBox.Focus();
        }

        private static void AddRow(TableLayoutPanel table, string label, Control control)
        {
            // RowCount++ returns the previous count, so the six rows land in rows 0 to 5 in the
            // order they are added.
            int row = table.RowCount++;
            table.Controls.Add(new Label() { Text = label, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
            table.Controls.Add(control, 1, row);
        }
    }
}
