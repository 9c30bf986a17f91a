using System;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the General options page: whether the broken layers of a map are listed
    /// when it opens, whether a new note's popup opens for editing, how long notifications stay
    /// and the format coordinates are shown in.
    /// </summary>
    internal class CommonPageControl : Globalization.UserControl
    {
        private readonly CommonPage _page;
        private readonly CheckBox _showBrokenLayersCheckBox = new CheckBox() { Name = "showBrokenLayersCheckBox", Text = Properties.Resources.OptionsShowBrokenLayers, AutoSize = true };
        private readonly CheckBox _editPopupCheckBox = new CheckBox() { Name = "editPopupCheckBox", Text = Properties.Resources.OptionsEditPopupAfterAddingNote, AutoSize = true };
        private readonly NumericUpDown _balloonDurationUpDown = new NumericUpDown() { Name = "balloonDurationUpDown", Minimum = 1, Maximum = 60 };
        private readonly ComboBox _displayUnitsComboBox = new ComboBox() { Name = "displayUnitsComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };

        public CommonPageControl(CommonPage page)
        {
            _page = page;
            Size = new System.Drawing.Size(400, 380);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            // The check boxes take the whole width, above the labelled fields.
            foreach (CheckBox checkBox in new[] { _showBrokenLayersCheckBox, _editPopupCheckBox })
            {
                table.Controls.Add(checkBox, 0, table.RowCount++);
                table.SetColumnSpan(checkBox, 2);
            }
            DialogLayout.Add(table, Properties.Resources.OptionsBalloonDuration, _balloonDurationUpDown);
            DialogLayout.Add(table, Properties.Resources.OptionsDisplayUnits, _displayUnitsComboBox);

            // The formats of the status bar's coordinate list, in its order.
            _displayUnitsComboBox.Items.AddRange(new object[] {
                new ValueListItem(Properties.Resources.DegMinSec, DisplayUnits.DegreesMinutesSeconds),
                new ValueListItem(Properties.Resources.DegMinDecSecs, DisplayUnits.DegreesMinutesDecimalSeconds),
                new ValueListItem(Properties.Resources.DecimalMinutes, DisplayUnits.DegreesDecimalMinutes),
                new ValueListItem(Properties.Resources.DecimalDegrees, DisplayUnits.DecimalDegrees),
                new ValueListItem(Properties.Resources.MGRS, DisplayUnits.MGRS),
                new ValueListItem(Properties.Resources.USNG, DisplayUnits.USNG) });

            _showBrokenLayersCheckBox.Checked = E3Environment.ShowBrokenLayersOnMapOpen;
            _editPopupCheckBox.Checked = E3Environment.EditPopupAfterAddingNote;
            _balloonDurationUpDown.Value = Math.Max(_balloonDurationUpDown.Minimum, Math.Min(_balloonDurationUpDown.Maximum, E3Environment.BalloonDuration));
            DisplayUnits displayUnits = (DisplayUnits)E3Environment.ReadSettingsValue("DisplayUnits", 0);
            _displayUnitsComboBox.SelectedItem = _displayUnitsComboBox.Items.Cast<ValueListItem>().FirstOrDefault(item => (DisplayUnits)item.Value == displayUnits);

            EventHandler modified = (sender, e) => _page.Modified = true;
            _showBrokenLayersCheckBox.CheckedChanged += modified;
            _editPopupCheckBox.CheckedChanged += modified;
            _balloonDurationUpDown.ValueChanged += modified;
            _displayUnitsComboBox.SelectedIndexChanged += modified;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            E3Environment.ShowBrokenLayersOnMapOpen = _showBrokenLayersCheckBox.Checked;
            E3Environment.EditPopupAfterAddingNote = _editPopupCheckBox.Checked;
            E3Environment.BalloonDuration = (int)_balloonDurationUpDown.Value;
            ValueListItem displayUnits = _displayUnitsComboBox.SelectedItem as ValueListItem;
            if (displayUnits != null)
            {
                // The status bar's coordinate list starts in this format; the map view takes it now.
                E3Environment.Settings.WriteValue("DisplayUnits", (int)(DisplayUnits)displayUnits.Value);
                if (MapView.ActiveView != null)
                    MapView.ActiveView.DisplayUnits = (DisplayUnits)displayUnits.Value;
            }
        }
    }
}
