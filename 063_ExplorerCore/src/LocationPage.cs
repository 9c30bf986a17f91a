/*
 * Collects, for the text file wizard, how each row gets its position and which columns feed
 * elevation, units, title and description. SetDataPreview fills the combo boxes from the shared
 * data preview's column names. In each box item 0 is the none entry and item i shows preview
 * column i, so the preview's first column is never offered. An index property set before the boxes
 * are filled is kept in _pendingIndices and applied when they are, so choices can be restored
 * before the preview exists. The radio buttons pick the mode, and UpdateModeControls enables only
 * the inputs that mode uses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The Add Text File wizard page where the user says how the rows are located: by longitude
    /// and latitude columns, by an MGRS column or by addresses, and which columns give the
    /// elevation, title and description. Column indices count the file's columns from 0; -1 means
    /// none.
    /// </summary>
    internal class LocationPage : WizardPage
    {
        /// <summary>
        /// Kept by SetPageParameters, through the wizard constructor or a later call.
        /// </summary>
        private AddTextFileWizard _wizard;
        /// <summary>
        /// Host for the shared data preview; SetDataPreview adds the preview control here.
        /// </summary>
        private readonly Panel _panelData;
        private readonly RadioButton _coordinatesRadioButton;
        private readonly RadioButton _mgrsRadioButton;
        private readonly RadioButton _addressRadioButton;
        private readonly ComboBox _lonComboBox;
        private readonly ComboBox _latComboBox;
        private readonly ComboBox _mgrsComboBox;
        private readonly ComboBox _eleComboBox;
        private readonly ComboBox _unitsComboBox;
        private readonly ComboBox _titleComboBox;
        private readonly ComboBox _descripComboBox;
        private readonly TextBox _coordinateSystemTextBox;
        /// <summary>
        /// An index asked for through a property while its combo box was still empty, keyed by that
        /// box; SetDataPreview applies these once and then clears them.
        /// </summary>
        private readonly Dictionary<ComboBox, int> _pendingIndices = new Dictionary<ComboBox, int>();

        public LocationPage()
        {
            // Two columns: a label and its input on each row, except rows 0 and 1, which hold the
            // three mode radio buttons.
            TableLayoutPanel options = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            _coordinatesRadioButton = new RadioButton() { Text = Properties.Resources.LocationCoordinates, AutoSize = true, Checked = true };
            _mgrsRadioButton = new RadioButton() { Text = Properties.Resources.LocationMGRS, AutoSize = true };
            _addressRadioButton = new RadioButton() { Text = Properties.Resources.LocationAddress, AutoSize = true };
            _lonComboBox = NewFieldComboBox();
            _latComboBox = NewFieldComboBox();
            _mgrsComboBox = NewFieldComboBox();
            _eleComboBox = NewFieldComboBox();
            _unitsComboBox = NewFieldComboBox();
            _titleComboBox = NewFieldComboBox();
            _descripComboBox = NewFieldComboBox();
            // The default well-known ID; CoordinateSysID reads this text back and falls back to
            // the same value when it does not parse.
            _coordinateSystemTextBox = new TextBox() { Text = "4326" };

            // row numbers the table rows: the radios take rows 0 and 1, and the labelled inputs
            // take rows 2 through 9.
            int row = 0;
            options.Controls.Add(_coordinatesRadioButton, 0, row);
            options.Controls.Add(_mgrsRadioButton, 1, row++);
            options.Controls.Add(_addressRadioButton, 0, row++);
            AddRow(options, Properties.Resources.LocationLongitude, _lonComboBox, row++);
            AddRow(options, Properties.Resources.LocationLatitude, _latComboBox, row++);
            AddRow(options, Properties.Resources.LocationMGRSField, _mgrsComboBox, row++);
            AddRow(options, Properties.Resources.LocationElevation, _eleComboBox, row++);
            AddRow(options, Properties.Resources.LocationUnits, _unitsComboBox, row++);
            AddRow(options, Properties.Resources.LocationTitle, _titleComboBox, row++);
            AddRow(options, Properties.Resources.LocationDescription, _descripComboBox, row++);
            AddRow(options, Properties.Resources.LocationCoordinateSystem, _coordinateSystemTextBox, row++);

            _panelData = new Panel() { Dock = DockStyle.Fill };
            Controls.Add(_panelData);
            Controls.Add(options);

            // All three share one handler; the radios sit in the same table, so checking one
            // unchecks the others, and both changed buttons raise CheckedChanged.
            _coordinatesRadioButton.CheckedChanged += ModeChanged;
            _mgrsRadioButton.CheckedChanged += ModeChanged;
            _addressRadioButton.CheckedChanged += ModeChanged;
            // Sets the enabled state for the default coordinates mode before any preview arrives.
            UpdateModeControls();
        }

        public LocationPage(AddTextFileWizard wizard)
            : this()
        {
            SetPageParameters(wizard);
        }

        public bool InAddressMode
        {
            get { return _addressRadioButton.Checked; }
            // Setting false only leaves address mode, falling back to coordinates; if address mode
            // is not on, false changes nothing, so an MGRS choice survives.
            set
            {
                if (value)
                    _addressRadioButton.Checked = true;
                else if (_addressRadioButton.Checked)
                    _coordinatesRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// True for longitude and latitude columns, false for an MGRS column.
        /// </summary>
        public bool InCoordinatesMode
        {
            get { return _coordinatesRadioButton.Checked; }
            // Setting false only leaves coordinates mode, falling back to MGRS; in address or MGRS
            // mode it changes nothing.
            set
            {
                if (value)
                    _coordinatesRadioButton.Checked = true;
                else if (_coordinatesRadioButton.Checked)
                    _mgrsRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Each index property goes through GetIndex and SetIndex: -1 is none, otherwise the value
        /// is the combo item index minus one.
        /// </summary>
        public int LonIndex
        {
            get { return GetIndex(_lonComboBox); }
            set { SetIndex(_lonComboBox, value); }
        }

        public int LatIndex
        {
            get { return GetIndex(_latComboBox); }
            set { SetIndex(_latComboBox, value); }
        }

        public int MGRSIndex
        {
            get { return GetIndex(_mgrsComboBox); }
            set { SetIndex(_mgrsComboBox, value); }
        }

        public int EleIndex
        {
            get { return GetIndex(_eleComboBox); }
            set { SetIndex(_eleComboBox, value); }
        }

        public int UnitsIndex
        {
            get { return GetIndex(_unitsComboBox); }
            set { SetIndex(_unitsComboBox, value); }
        }

        public int TitleIndex
        {
            get { return GetIndex(_titleComboBox); }
            set { SetIndex(_titleComboBox, value); }
        }

        public int DescripIndex
        {
            get { return GetIndex(_descripComboBox); }
            set { SetIndex(_descripComboBox, value); }
        }

        /// <summary>
        /// The well-known ID of the coordinate system the coordinates are in; 4326 unless set.
        /// </summary>
        public int CoordinateSysID
        {
            get
            {
                int id;
                // NumberStyles.Integer accepts surrounding white space and a leading sign, read
                // with invariant digits: " 3857 " gives 3857, while empty text or "abc" gives
                // 4326.
                return int.TryParse(_coordinateSystemTextBox.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out id) ? id : 4326;
            }
            set { _coordinateSystemTextBox.Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        public void SetPageParameters(AddTextFileWizard wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Shows the shared preview on this page; with update the column lists are filled again
        /// from the preview's columns and the choices start from the column names.
        /// </summary>
        public void SetDataPreview(DataPreviewControl dataPreview, bool update)
        {
            // Added on every call, so the one preview control moves onto this page; a control has
            // a single parent, and adding it here takes it off the page that showed it before.
            _panelData.Controls.Add(dataPreview);
            // Without update, boxes that are already filled keep the user's choices, so only the
            // first call fills them.
            if (!update && _lonComboBox.Items.Count > 0)
                return;

            List<string> columns = dataPreview.ColumnNames;
            // Every box gets the same list: item 0 is the none entry, then preview columns 1
            // onward, so column i appears as item i.
            foreach (ComboBox comboBox in new ComboBox[] { _lonComboBox, _latComboBox, _mgrsComboBox, _eleComboBox, _unitsComboBox, _titleComboBox, _descripComboBox })
            {
                comboBox.Items.Clear();
                comboBox.Items.Add(Properties.Resources.NoneField);
                for (int i = 1; i < columns.Count; i++)
                    comboBox.Items.Add(columns[i]);
                int pending;
                // A pending index p selects item p + 1 when that item exists, otherwise none. With
                // columns ["#", "lon", "lat"], a pending LatIndex of 1 selects item 2, "lat", and
                // a pending 5 selects none.
                comboBox.SelectedIndex = _pendingIndices.TryGetValue(comboBox, out pending) && pending + 1 < comboBox.Items.Count ? pending + 1 : 0;
            }
            // Pending values are used once; later sets go straight to the filled boxes.
            _pendingIndices.Clear();
            // With update, a column whose name matches a known name overrides any pending or
            // earlier choice; a box with no match keeps what was set above.
            if (update)
            {
                PickByName(_lonComboBox, columns, "lon", "long", "longitude", "x");
                PickByName(_latComboBox, columns, "lat", "latitude", "y");
                PickByName(_mgrsComboBox, columns, "mgrs");
                PickByName(_eleComboBox, columns, "ele", "elev", "elevation", "z", "alt", "altitude");
                PickByName(_titleComboBox, columns, "name", "title");
                PickByName(_descripComboBox, columns, "desc", "description");
            }
            UpdateModeControls();
        }

        private static ComboBox NewFieldComboBox()
        {
            return new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        }

        private static void AddRow(TableLayoutPanel table, string label, Control control, int row)
        {
            table.Controls.Add(new Label() { Text = label, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
            table.Controls.Add(control, 1, row);
        }

        /// <summary>
        /// Scans the columns in file order and tries every name against each one, trimmed and
        /// ignoring case, so the leftmost matching column wins, not the first name listed. With
        /// columns ["#", "X", "Lon"] the longitude box picks "X", item 1. Column 0 is skipped
        /// because it is not in the box, and with no match the selection is left alone.
        /// </summary>
        private static void PickByName(ComboBox comboBox, List<string> columns, params string[] names)
        {
            for (int i = 1; i < columns.Count; i++)
            {
                foreach (string name in names)
                {
                    if (String.Equals(columns[i].Trim(), name, StringComparison.OrdinalIgnoreCase))
                    {
                        comboBox.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// While the box is empty the value comes from the pending table, or is -1 if none was set;
        /// once the box is filled, item 0 (none) gives -1 and item i gives i - 1.
        /// </summary>
        private int GetIndex(ComboBox comboBox)
        {
            if (comboBox.Items.Count == 0)
            {
                int pending;
                return _pendingIndices.TryGetValue(comboBox, out pending) ? pending : -1;
            }
            return comboBox.SelectedIndex - 1;
        }

        /// <summary>
        /// Before the columns are known the index is kept and chosen when they are.
        /// </summary>
        private void SetIndex(ComboBox comboBox, int index)
        {
            // While the box is empty the value is stored, not selected, and a second set replaces
            // the first. Once filled, values below -1 or past the last column select none: with
            // three items, 1 selects item 2 and 2 selects item 0.
            if (comboBox.Items.Count == 0)
                _pendingIndices[comboBox] = index;
            else
                comboBox.SelectedIndex = (index + 1 < comboBox.Items.Count && index >= -1) ? index + 1 : 0;
        }

        private void ModeChanged(object sender, EventArgs e)
        {
            UpdateModeControls();
        }

        private void UpdateModeControls()
        {
            // Coordinates mode enables longitude, latitude and the coordinate system, and MGRS
            // mode only the MGRS column. Elevation and units are off only in address mode, and
            // title and description stay enabled in every mode.
            _lonComboBox.Enabled = _latComboBox.Enabled = _coordinateSystemTextBox.Enabled = _coordinatesRadioButton.Checked;
            _mgrsComboBox.Enabled = _mgrsRadioButton.Checked;
            _eleComboBox.Enabled = _unitsComboBox.Enabled = !_addressRadioButton.Checked;
        }
    }
}
