/*
 * Works like a distance group, but its unit is a SnappingUnitHelper pairing a tolerance unit type
 * with a linear unit, and it raises no change event, so callers read Distance and Unit. The unit
 * list is rebuilt on each activation: pixels first, then map units for each common linear unit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Group for the snapping tolerance: a number and its unit, pixels or a linear unit.
    /// </summary>
    public class SnappingDistanceGroup : Group
    {
        private readonly TextItem m_headerItem;
        private readonly TextItem m_distanceItem;
        private readonly TextItem m_unitItem;
        private double m_distance;
        private SnappingUnitHelper m_unit;

        public SnappingDistanceGroup(double distance, SnappingUnitHelper unit)
        {
            m_distance = distance;
            // A null unit falls back to pixels paired with Unit.Unknown.
            m_unit = unit ?? new SnappingUnitHelper(SnapToleranceUnits.Pixels, SpatialReferences.Unit.Unknown);

            m_headerItem = new TextItem(Properties.Resources.ChooseDistance);
            m_headerItem.Style = TextItemStyle.Bold;
            m_headerItem.Selectable = false;
            Items.Add(m_headerItem);

            m_distanceItem = new TextItem(m_distance.ToString(CultureInfo.CurrentUICulture.NumberFormat));
            m_distanceItem.Selectable = true;
            m_distanceItem.Icon = Utility.GetDisclosureIcon();
            m_distanceItem.Activated += DistanceItemActivated;
            Items.Add(m_distanceItem);

            m_unitItem = new TextItem(m_unit.UnitName);
            m_unitItem.Selectable = true;
            m_unitItem.Icon = Utility.GetDisclosureIcon();
            m_unitItem.Activated += UnitItemActivated;
            Items.Add(m_unitItem);
        }

        public double Distance
        {
            get { return m_distance; }
            set
            {
                // No event is raised; the only effect is the new value and its text.
                m_distance = value;
                m_distanceItem.Text = m_distance.ToString(CultureInfo.CurrentUICulture.NumberFormat);
            }
        }

        public SnappingUnitHelper Unit
        {
            get { return m_unit; }
            set
            {
                m_unit = value;
                // The value must not be null, because its UnitName is read straight away.
                m_unitItem.Text = m_unit.UnitName;
            }
        }

        private void DistanceItemActivated(object sender, EventArgs e)
        {
            // Minimum 0 and -1 for no upper limit, with decimals allowed.
            using (EnterNumericTextDialog dialog = new EnterNumericTextDialog(0, -1, m_distance, true, m_headerItem.Text))
            {
                if (MobileApplication.Current.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                    Distance = dialog.DoubleValue;
            }
        }

        private void UnitItemActivated(object sender, EventArgs e)
        {
            // New helper instances are built each time, listing pixels first and then one map-unit
            // entry per common linear unit.
            List<SnappingUnitHelper> units = new List<SnappingUnitHelper>();
            units.Add(new SnappingUnitHelper(SnapToleranceUnits.Pixels, SpatialReferences.Unit.Unknown));
            foreach (SpatialReferences.Unit linearUnit in SpatialReferences.Unit.GetCommonLinearUnits())
                units.Add(new SnappingUnitHelper(SnapToleranceUnits.MapUnits, linearUnit));
            using (ListViewDialog dialog = new ListViewDialog())
            {
                dialog.Title = m_headerItem.Text;
                dialog.DataSource = units;
                dialog.DisplayMember = "UnitName";
                // The list holds new instances, so the current unit is found by UnitType and
                // UnitCode; FindIndex gives -1 when nothing matches.
                dialog.SelectedIndex = units.FindIndex(u => u.UnitType == m_unit.UnitType && u.UnitCode == m_unit.UnitCode);
                // The unit changes only when the dialog returns OK and has a selection.
                if (MobileApplication.Current.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK && dialog.SelectedItem != null)
                    Unit = (SnappingUnitHelper)dialog.SelectedItem;
            }
        }
    }
}
