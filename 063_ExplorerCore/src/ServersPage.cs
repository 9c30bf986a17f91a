/*
 * Lists the saved server connections for the wizard's browse types and keeps the wizard's
 * Connection and Next button in step with the list's single selection. Activate rebuilds the list
 * each time the page is shown, first from the default connections and then from the user's, and
 * reselects the wizard's current Connection. Activating a row moves the wizard on, and the link
 * opens the new-connection page. A context menu removes a connection, but only one found in the
 * user's saved web connections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// The Add GIS Services wizard page that lists the saved server connections of the kinds the
    /// wizard browses; choosing one sets the wizard's Connection, which Next connects to.
    /// </summary>
    internal class ServersPage : WizardPage
    {
        private readonly AddServicesWizard _wizard;
        private readonly AGSBrowseTypes _browseTypes;
        /// <summary>
        /// MultiSelect is off, so at most one row is ever selected; HideSelection is off so that
        /// row stays highlighted while focus is on the wizard's buttons.
        /// </summary>
        private readonly ListView _listView = new ListView() { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly CommandLink _newConnectionLink = new CommandLink() { Text = Properties.Resources.ServersPageNewConnection, Width = 300, Height = 40, BackColor = System.Drawing.SystemColors.Window, UseVisualStyleBackColor = false };
        private readonly ToolStripMenuItem _removeMenuItem = new ToolStripMenuItem(Properties.Resources.Remove);

        public ServersPage(AddServicesWizard wizard, AGSBrowseTypes browseTypes)
        {
            _wizard = wizard;
            _browseTypes = browseTypes;
            BackColor = System.Drawing.SystemColors.Window;

            _listView.Columns.Add(Properties.Resources.ServerName, 300);
            _listView.Columns.Add(Properties.Resources.ServersPageType, 150);
            _listView.ContextMenuStrip = new ContextMenuStrip();
            _listView.ContextMenuStrip.Items.Add(_removeMenuItem);

            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3, Padding = new Padding(8) };
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // Only the middle row stretches, so the list takes all the height the label and link
            // leave over.
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label() { Text = Properties.Resources.ServersPageChoose, AutoSize = true }, 0, 0);
            table.Controls.Add(_listView, 0, 1);
            table.Controls.Add(_newConnectionLink, 0, 2);
            Controls.Add(table);

            _listView.SelectedIndexChanged += listView_SelectedIndexChanged;
            // Double-click or Enter only moves on when exactly one row is selected.
            _listView.ItemActivate += delegate { if (_listView.SelectedItems.Count == 1) _wizard.GoNext(); };
            _listView.ContextMenuStrip.Opening += contextMenu_Opening;
            _removeMenuItem.Click += removeMenuItem_Click;
            _newConnectionLink.Click += newConnectionLink_Click;
        }

        /// <summary>
        /// Lists the connections again (the wizard saves each one it connects to) and hands the
        /// chosen one to the wizard.
        /// </summary>
        public override void Activate()
        {
            _wizard.Form.BackButton.Enabled = false;
            // Selecting rows below runs the selection handler, which overwrites
            // _wizard.Connection, so the previous choice is read before the list is rebuilt.
            ConnectionInfo chosen = _wizard.Connection;
            _listView.Items.Clear();
            // The default and the user's connections may be one list; each is shown once.
            List<ConnectionInfo> listed = new List<ConnectionInfo>();
            foreach (ConnectionInfo connection in AddServicesWizard.GetDefaultConnections(_browseTypes))
                AddConnection(connection, listed);
            foreach (ConnectionInfo connection in AddServicesWizard.GetMyConnections(_browseTypes))
                AddConnection(connection, listed);
            foreach (ListViewItem item in _listView.Items)
                item.Selected = item.Tag == chosen;
            // Called directly so Connection and Next are set even when no selection event fires,
            // e.g. an empty list leaves Connection null and Next disabled.
            listView_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void AddConnection(ConnectionInfo connection, List<ConnectionInfo> listed)
        {
            // Contains uses ConnectionInfo's equality, which is what drops a connection that
            // appears in both sources.
            if (listed.Contains(connection))
                return;
            listed.Add(connection);
            // Indexed by the integer value of ConnectionType, so this order must match that enum;
            // a value of 4 or more would throw.
            string[] typeNames = { Properties.Resources.ServerTypeArcGIS, Properties.Resources.ServerTypeIms, Properties.Resources.ServerTypeWms, Properties.Resources.ServerTypeGeoRss };
            string name = string.IsNullOrEmpty(connection.Username) ? connection.Name : string.Format(Properties.Resources.ServerConnectAsUsername, connection.Name, connection.Username);
            _listView.Items.Add(new ListViewItem(new string[] { name, typeNames[(int)connection.ConnectionType] }) { Tag = connection });
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no row selected, Connection becomes null, which disables Next.
            _wizard.Connection = _listView.SelectedItems.Count == 1 ? (ConnectionInfo)_listView.SelectedItems[0].Tag : null;
            _wizard.Form.NextButton.Enabled = _wizard.Connection != null;
        }

        private void newConnectionLink_Click(object sender, EventArgs e)
        {
            _wizard.ShowNewConnectionPage();
            // Back returns here from the new-connection page.
            _wizard.Form.BackButton.Enabled = true;
        }

        /// <summary>
        /// Only connections the user saved can be removed.
        /// </summary>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling the Opening event keeps the menu from showing, so the remove handler
            // always finds exactly one selected row.
            e.Cancel = _listView.SelectedItems.Count != 1 ||
                !AppCore.Current.ConnectionSettings.WebConnections.Contains((ConnectionInfo)_listView.SelectedItems[0].Tag);
        }

        private void removeMenuItem_Click(object sender, EventArgs e)
        {
            ConnectionInfo connection = (ConnectionInfo)_listView.SelectedItems[0].Tag;
            if (MessageBox.Show(FindForm(), string.Format(Properties.Resources.DeleteServerConnection, connection.Name),
                ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The connection is dropped from the saved settings before its row is taken out of the
            // list.
            AppCore.Current.ConnectionSettings.RemoveConnection(connection);
            _listView.Items.Remove(_listView.SelectedItems[0]);
        }
    }
}
