/*
 * Asks for a well-known ID, makes the coordinate system it names, and closes with OK only once one
 * was made and, when required, is projected. The OK button's handler does all the checking. Each
 * refusal leaves the dialog open with a reason in the message label, and SelectedCoordinateSystem
 * stays null until a system is accepted.
 */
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

        /// <summary>
        /// With no argument, only projected coordinate systems are accepted.
        /// </summary>
        public CoordinateSystemSelectionForm()
            : this(true)
        {
        }

        /// <param name="projectedOnly">Whether geographic coordinate systems are refused.</param>
        public CoordinateSystemSelectionForm(bool projectedOnly)
        {
            _projectedOnly = projectedOnly;
            TableLayoutPanel table = DialogLayout.Begin(this, Properties.Resources.SelectCoordinateSystem);
            DialogLayout.Add(table, Properties.Resources.CoordinateSystemWkid, _wkidTextBox);
            DialogLayout.Add(table, "", _messageLabel);
            System.Windows.Forms.Button okButton = DialogLayout.End(this, table);
            // OK closes only on a coordinate system it could make.
            okButton.DialogResult = DialogResult.None;
            okButton.Click += okButton_Click;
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
            // The text is trimmed and read in the invariant culture as a plain integer: " 1234 "
            // gives 1234, "1,234" fails to parse, and "-5" parses but is refused by the positive
            // check.
            if (!int.TryParse(_wkidTextBox.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out wkid) || wkid <= 0)
            {
                _messageLabel.Text = Properties.Resources.CoordinateSystemWkidInvalid;
                return;
            }
            try
            {
                CoordinateSystem coordinateSystem = new CoordinateSystem(wkid);
                // Any type other than Projected is refused, and the label shows the name of the
                // system the ID did make.
                if (_projectedOnly && coordinateSystem.Type != CoordinateSystemType.Projected)
                {
                    _messageLabel.Text = coordinateSystem.Name;
                    return;
                }
                _selected = coordinateSystem;
            }
            catch (Exception ex)
            {
                // An ID the constructor cannot make throws; its message is shown and nothing is
                // selected.
                _messageLabel.Text = ex.Message;
                return;
            }
            // Reached only after _selected was set.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
