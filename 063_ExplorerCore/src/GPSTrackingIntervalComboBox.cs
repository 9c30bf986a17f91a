/*
 * Lets the user pick a GPS tracking interval and stores the choice in the tag of the map note
 * marked as the GPS graphic. The box is enabled only while such a note exists, and each update and
 * selection rewrites that note's tag as "GPS," plus the chosen caption.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ComboBox = ESRI.ArcGIS.Desktop.Framework.ComboBox;




namespace ExplorerCore
{
    internal class GPSTrackingIntervalComboBox : ComboBox
    {
        private Note _gpsNote;
        /// <summary>
        /// The display is captured once, when the combo box is created.
        /// </summary>
        private MapDisplay _display = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay;

        public GPSTrackingIntervalComboBox()
        {
            Items.Add(new ComboBox.ComboItem("5"));
            Items.Add(new ComboBox.ComboItem("10"));
            Items.Add(new ComboBox.ComboItem("15"));
            Items.Add(new ComboBox.ComboItem("30"));
            Items.Add(new ComboBox.ComboItem("60"));
            // The selection must be set before CheckForGPSGraphic runs, because that method reads
            // its caption. Metric units select "10" and otherwise "5".
            Items.Selection = MapView.ActiveView.MetricUnits ? Items[1] : Items[0];
            Enabled = CheckForGPSGraphic();
        }

        protected override void OnSelectionChange(ComboItem item)
        {
            if (_gpsNote != null && item != null)
            {
                // Choosing "30", for example, sets the tag to "GPS,30".
                _gpsNote.Tag = "GPS," + item.Caption;
            }
        }
        protected override void OnUpdate()
        {
            Enabled = CheckForGPSGraphic();
        }

        private bool CheckForGPSGraphic()
        {
            var hasGPSGraphic = false;
            if (_display.Map.ChildItems.Count > 0)
            {

                foreach (var item in _display.Map.ChildItems)
                {
                    var note = item as Note;
                    // Any note whose tag text contains "GPS" counts, and only the first match in
                    // child order is used.
                    if (note != null && (note).Tag != null && (note).Tag.ToString().Contains("GPS"))
                    {
                        //Has GPS graphic
                        hasGPSGraphic = true;
                        _gpsNote = (Note)item;
                        // The tag is rewritten on every update, so it always follows the current
                        // selection.
                        _gpsNote.Tag = string.Concat("GPS", ",", Items.Selection.Caption);
                        break;
                    }

                }


            }
            return hasGPSGraphic;

        }
    }
}
