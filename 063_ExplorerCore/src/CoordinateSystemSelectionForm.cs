using System;
using System.Globalization;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog in which a coordinate system is chosen by its well-known ID.
    /// </summary>
    internal class CoordinateSystemSelectionForm : Globalization.Form
    {
        private readonly bool _projectedOnly;
        private readonly TextBox _wkidTextBox = new TextBox() { Width = 160 };
        private readonly Label _messageLabel = new Label() { AutoSize = true };
        private CoordinateSystem _selected;

        public CoordinateSystemSelectionForm()
            : this(true)
        {
        }

        /// <param name="projectedOnly">Whether geographic coordinate systems are refused.</param>
        public CoordinateSystemSelectionForm(bool projectedOnly)
        {
            _projectedOnly = projectedOnly;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;

            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(8) };
            panel.Controls.Add(new Label() { Text = Properties.Resources.CoordinateSystemWkid, AutoSize = true });
            panel.Controls.Add(_wkidTextBox);
            panel.Controls.Add(_messageLabel);
            FlowLayoutPanel buttons = new FlowLayoutPanel() { FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            System.Windows.Forms.Button okButton = new System.Windows.Forms.Button() { Text = Properties.Resources.OK };
            System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button() { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel };
            okButton.Click += okButton_Click;
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(okButton);
            panel.Controls.Add(buttons);
            Controls.Add(panel);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// The coordinate system chosen; null until OK was pressed on a valid ID.
        /// </summary>
        public CoordinateSystem SelectedCoordinateSystem
        {
            get { return _selected; }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int wkid;
            if (!int.TryParse(_wkidTextBox.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out wkid) || wkid <= 0)
            {
                _messageLabel.Text = Properties.Resources.CoordinateSystemWkid;
                return;
            }
            try
            {
                CoordinateSystem coordinateSystem = new CoordinateSystem(wkid);
                if (_projectedOnly && coordinateSystem.Type != CoordinateSystemType.Projected)
                {
                    _messageLabel.Text = coordinateSystem.Name;
                    return;
                }
                _selected = coordinateSystem;
            }
            catch (Exception ex)
            {
                _messageLabel.Text = ex.Message;
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
