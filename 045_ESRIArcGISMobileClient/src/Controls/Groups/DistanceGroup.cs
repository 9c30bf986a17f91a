/*
 * Builds three items in a fixed order: header, distance and unit. The Distance and Unit setters
 * update their item's text and raise ValueChanged. Both dialog handlers go through these setters,
 * so user edits raise the event too, while the constructor sets its values without raising it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Group for a distance and its linear unit: activating the number opens a numeric entry
    /// dialog, activating the unit a list of the common linear units.
    /// </summary>
    public class DistanceGroup : Group
    {
        private readonly TextItem m_headerItem;
        private readonly TextItem m_distanceItem;
        private readonly TextItem m_unitItem;
        private double m_distance;
        private Unit m_unit;

        public DistanceGroup(double distance, Unit unit)
        {
            m_distance = distance;
            // A null unit falls back to meters, so the unit item has a name from the start.
            m_unit = unit ?? Unit.Meter;

            m_headerItem = new TextItem(Properties.Resources.ChooseDistance);
            m_headerItem.Style = TextItemStyle.Bold;
            m_headerItem.Selectable = false;
            Items.Add(m_headerItem);

            // Uses the UI culture, so 1.5 shows as "1,5" under a culture that uses a decimal
            // comma.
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

        /// <summary>
        /// Raised by either setter, even when the new value equals the old one.
        /// </summary>
        public event EventHandler ValueChanged;

        public double Distance
        {
            get { return m_distance; }
            set
            {
                m_distance = value;
                m_distanceItem.Text = m_distance.ToString(CultureInfo.CurrentUICulture.NumberFormat);
                RaiseValueChanged();
            }
        }

        public Unit Unit
        {
            get { return m_unit; }
            set
            {
                m_unit = value;
                // Unlike the constructor, the setter accepts null and shows empty text.
                m_unitItem.Text = m_unit == null ? string.Empty : m_unit.UnitName;
                RaiseValueChanged();
            }
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void DistanceItemActivated(object sender, EventArgs e)
        {
            // Minimum 0 and -1 for no upper limit, with decimals allowed; the header text is
            // passed along.
            using (EnterNumericTextDialog dialog = new EnterNumericTextDialog(0, -1, m_distance, true, m_headerItem.Text))
            {
                // Only OK changes the distance; cancelling leaves it and raises nothing.
                if (MobileApplication.Current.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                    Distance = dialog.DoubleValue;
            }
        }

        private void UnitItemActivated(object sender, EventArgs e)
        {
            using (ListViewDialog dialog = new ListViewDialog())
            {
                dialog.Title = m_headerItem.Text;
                // The common linear units are shown by UnitName, with the current unit
                // preselected.
                dialog.DataSource = new List<Unit>(Unit.GetCommonLinearUnits());
                dialog.DisplayMember = "UnitName";
                dialog.SelectedValue = m_unit;
                // The unit changes only when the dialog returns OK and has a selection.
                if (MobileApplication.Current.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK && dialog.SelectedItem != null)
                    Unit = (Unit)dialog.SelectedItem;
            }
        }
    }
}
