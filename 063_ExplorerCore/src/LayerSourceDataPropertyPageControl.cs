using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the layer source data property page: the kind of data, where it is and
    /// whether the layer reaches it. Where the page is editable, a layer read from a file or
    /// folder can be pointed at another one; it is then connected again.
    /// </summary>
    internal class LayerSourceDataPropertyPageControl : Globalization.UserControl
    {
        private readonly Action<bool> _setModified;
        private readonly Layer _layer;
        private readonly bool _editable;
        private readonly TextBox _locationTextBox = new TextBox() { Width = 320 };
        private readonly Label _statusLabel = new Label() { AutoSize = true, MaximumSize = new Size(320, 0) };
        private string _location;

        public LayerSourceDataPropertyPageControl(Action<bool> setModified, Layer layer, bool editable)
        {
            _setModified = setModified;
            _layer = layer;
            _editable = editable;
            Size = new System.Drawing.Size(420, 300);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, Properties.Resources.LayerSourceType, new Label() { Text = layer.GetTypeString(), AutoSize = true });
            _location = layer.GetDetailsString();
            DialogLayout.Add(table, Properties.Resources.LayerSourceLocation, _locationTextBox).Text = _location;
            // Web layers are pointed elsewhere through their own wizards (as a broken layer is
            // repaired); a file or folder path is typed or browsed for here.
            _locationTextBox.ReadOnly = !(_editable && layer.HasFilePath());
            if (!_locationTextBox.ReadOnly)
                DialogLayout.Add(table, "", new System.Windows.Forms.Button() { Text = "...", AutoSize = true }).Click += browseButton_Click;
            DialogLayout.Add(table, Properties.Resources.LayerSourceStatus, _statusLabel);
            ShowStatus(null);
            _locationTextBox.TextChanged += (sender, e) => _setModified(true);
        }

        private void ShowStatus(string error)
        {
            if (_layer.IsConnected)
                _statusLabel.Text = Properties.Resources.LayerSourceConnected;
            else if (!string.IsNullOrEmpty(error))
                _statusLabel.Text = String.Format(Properties.Resources.LayerSourceConnectFailed, error);
            else if (_layer.ConnectionStatus != null && _layer.ConnectionStatus.HasError)
                _statusLabel.Text = String.Format(Properties.Resources.LayerSourceConnectFailed, _layer.ConnectionStatus.ErrorString);
            else
                _statusLabel.Text = Properties.Resources.LayerSourceNotConnected;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // A file geodatabase is a folder: its layers have no file filter.
                try
                {
                    dialog.Filter = _layer.GetFileFilter();
                }
                catch (NotSupportedException)
                {
                }
                dialog.FileName = Path.GetFileName(_locationTextBox.Text);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _locationTextBox.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            string location = _locationTextBox.Text.Trim();
            if (_locationTextBox.ReadOnly || location == _location)
                return;
            // The source of a connected layer can't be changed: the layer lets go of its data,
            // takes the new location and connects to it. Where that fails the layer keeps the
            // new location and is listed as broken, and the page says why.
            _layer.Disconnect();
            _layer.SetUriPath(location);
            _location = location;
            string error;
            ShowStatus(_layer.TryConnect(out error) ? null : error);
        }
    }
}
