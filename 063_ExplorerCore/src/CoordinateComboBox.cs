/*
 * Keeps a ribbon combo box of coordinate display formats in step with the active map view. The
 * constructor adds six fixed format items, then an item named after the display-unit coordinate
 * system when its Id is not 4326, then a trailing More item, and selects the saved DisplayUnits
 * preference. OnUpdate compares the cached display mode and coordinate system name with the view
 * and, when either changes, rebuilds the coordinate-system item and resyncs the selection.
 * OnSelectionChange writes the chosen units back to the view, or for More runs a coordinate system
 * dialog, saves the choice and puts a new item just before More.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// A combo box that displays coordinates in different formats.
    /// </summary>
    internal class CoordinateComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox
    {
        /// <summary>
        /// Display mode seen at the last update; together with the cached name below it lets
        /// OnUpdate return early while neither changes.
        /// </summary>
        private DisplayMode mode = DisplayMode.Display2D;
        private string _2DDCoordinateSystemName = "";

        /// <summary>
        /// Initializes a new instance of the CoordinateComboBox class.
        /// </summary>
        public CoordinateComboBox()
        {
            this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.DegMinSec) { Tag = DisplayUnits.DecimalDegrees });
            this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.DegMinDecSecs) { Tag = DisplayUnits.DegreesMinutesDecimalSeconds });
            this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.DecimalMinutes) { Tag = DisplayUnits.DegreesDecimalMinutes });
            this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.DecimalDegrees) { Tag = DisplayUnits.DecimalDegrees });
            this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.MGRS) { Tag = DisplayUnits.MGRS });
            this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.USNG) { Tag = DisplayUnits.USNG });

            _2DDCoordinateSystemName = MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem.Name;
            // Saved preference, defaulting to 0 when no setting exists, cast straight to the enum.
            DisplayUnits displayUnitsPref = (DisplayUnits)E3Environment.ReadSettingsValue("DisplayUnits", 0);
            // Only a coordinate system whose Id is not 4326 gets its own item, giving eight items
            // in all; otherwise there are seven, and later code tells the cases apart by these
            // counts.
            if (MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem.Id != 4326)
            {
                this.Items.Add(new ComboItem(_2DDCoordinateSystemName) { Tag = DisplayUnits.TwoDCoordinateSystem });
                this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.More) { Tag = ExplorerCore.Properties.Resources.More });
                // Only this branch pushes the saved preference into the view; the other branch
                // just selects it in the list.
                MapView.ActiveView.DisplayUnits = displayUnitsPref;
                InitializeSelection(displayUnitsPref);
            }
            else
            {
                this.Items.Add(new ComboItem(ExplorerCore.Properties.Resources.More) { Tag = ExplorerCore.Properties.Resources.More });
                InitializeSelection(displayUnitsPref);
            }
        }

        protected override void OnUpdate()
        {
            //Update the items.
            if (MapView.ActiveView.MapControl.DisplayMode == mode && _2DDCoordinateSystemName == MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem.Name)
                return;

            mode = MapView.ActiveView.MapControl.DisplayMode;
            _2DDCoordinateSystemName = MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem.Name;

            // More than seven items means a coordinate-system item sits at Count - 2, just before
            // More; it is replaced only when its caption no longer matches the new name, and with
            // seven items nothing is added here.
            if (Items[Items.Count - 2].Caption != _2DDCoordinateSystemName && Items.Count > 7)
            {
                this.Items.RemoveAt(Items.Count - 2);
                // The reinsert decision reads CoordinateSystem2D; Id 4326 leaves seven items and
                // selects decimal degrees instead.
                if (MapView.ActiveView.MapControl.Display.CoordinateSystem2D.Id != 4326)
                {
                    this.Items.Insert(Items.Count - 1, new ComboItem(_2DDCoordinateSystemName) { Tag = DisplayUnits.TwoDCoordinateSystem });
                }
                else
                {
                    InitializeSelection(DisplayUnits.DecimalDegrees);
                    return;
                }
            }

            InitializeSelection(MapView.ActiveView.DisplayUnits);
        }

        /// <summary>
        /// Sets the selected item in the format dropdown.
        /// </summary>
        private void InitializeSelection(DisplayUnits unit)
        {
            // The first item whose tag is a matching DisplayUnits wins; the More item's string tag
            // never matches, and if nothing matches the selection stays as it was.
            foreach (ComboItem item in Items)
            {
                if (item.Tag is DisplayUnits && (DisplayUnits)item.Tag == unit)
                {
                    this.Items.Selection = item;
                    break;
                }
            }
        }

        protected override void OnSelectionChange(ComboItem item)
        {
            if (item == null)
                return;
            object tag = item.Tag;
            string tagString = tag.ToString();
            if (tagString == ExplorerCore.Properties.Resources.More)
            {
                CoordinateSystemSelectionForm cssf = new CoordinateSystemSelectionForm(false);
                // Cancelling leaves the list, the view and the settings untouched.
                if (cssf.ShowDialog(ESRI.ArcGISExplorer.Application.Application.Window) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // Eight items means an earlier coordinate-system item exists; removing it keeps at
                // most one.
                if (Items.Count == 8)
                {
                    this.Items.RemoveAt(Items.Count - 2);
                }

                ESRI.ArcGISExplorer.Geometry.CoordinateSystem c = cssf.SelectedCoordinateSystem;
                MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem = c;
                E3Environment.Settings.WriteValue("DisplayUnitCoordinateSystem", c.Id);

                // For Id 3857 no item is added and the view shows decimal degrees; any other
                // system gets a new item before More, which is then selected, e.g. with seven
                // items the insert at index 6 makes it Items[6] and More Items[7].
                if (c.Id != 3857)
                {
                    MapView.ActiveView.DisplayUnits = DisplayUnits.TwoDCoordinateSystem;
                    //Insert the new item.
                    this.Items.Insert(Items.Count - 1, new ComboItem(c.Name) { Tag = DisplayUnits.TwoDCoordinateSystem });
                    this.Items.Selection = Items[Items.Count - 2];
                }
                else
                {
                    MapView.ActiveView.DisplayUnits = DisplayUnits.DecimalDegrees;
                }
            }
            else
            {
                // Every other item carries a DisplayUnits tag, applied directly to the view.
                MapView.ActiveView.DisplayUnits = (DisplayUnits)item.Tag;
            }
        }
    }
}
