/*
 * Shows a bold header followed by two tappable items, a numeric time interval and its unit.
 * Tapping the interval opens a numeric entry dialog; tapping the unit opens a list of the unit
 * names. An accepted value from either dialog goes through the TimeInterval or Unit setter, which
 * refreshes that item's text and raises ValueChanged. The constructor stores the starting values
 * before it builds the items, because building them reads those fields.
 */
using System;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Group control used for entering and selecting time interval.
    /// </summary>
    internal class TimeIntervalGroup : Group
    {
        internal enum TimeIntervalUnit
        {
            [Translatable("MINUTES")]
            Minutes,
            [Translatable("HOURS")]
            Hours
        }

        private TextItem m_headerItem;
        private TextItem m_intervalItem;
        private TextItem m_unitsItem;

        private string m_headerText;
        /// <summary>
        /// The constructor always overwrites this default.
        /// </summary>
        private double m_interval = 5;
        private TimeIntervalUnit m_units;

        #region Constructors

        /// <summary>
        /// Creates new TimeInterval group instance.
        /// </summary>
        /// <param name="headerText">Header text to display.</param>
        /// <param name="timeInterval">Current interval.</param>
        /// <param name="timeUnit">Current time units.</param>
        internal TimeIntervalGroup(string headerText, double timeInterval, TimeIntervalUnit timeUnit)
        {
            m_headerText = headerText;
            m_interval = timeInterval;
            m_units = timeUnit;

            // Must run after the fields are assigned, since the item texts are built from them.
            CreateItems();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the current time interval.
        /// </summary>
        internal double TimeInterval
        {
            get { return m_interval; }
            set
            {
                m_interval = value;
                // Guards against items that have not been created yet.
                if (m_intervalItem != null)
                {
                    // Uses the current UI culture's number format, so 2.5 may show as "2,5" in
                    // cultures that use a comma as the decimal separator.
                    m_intervalItem.Text = m_interval.ToString(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat);
                }
                // Fires on every assignment, even when the value has not changed.
                RaiseValueChanged();
            }
        }

        /// <summary>
        /// Gets or sets the current time units.
        /// </summary>
        internal TimeIntervalUnit Unit
        {
            get { return m_units; }
            set
            {
                m_units = value;
                if (m_unitsItem != null)
                {
                    // Uses the same resource lookup as CreateItems so the text matches the initial
                    // display.
                    m_unitsItem.Text = Utility.GetResourceString(value);
                }
                RaiseValueChanged();
            }
        }

        #endregion

        #region UI

        private void CreateItems()
        {
            // Clearing first stops a second call from adding duplicate items.
            Items.Clear();

            m_headerItem = new TextItem(m_headerText);
            m_headerItem.Style = TextItemStyle.Bold;
            // The header is not selectable, so only the interval and unit items respond to
            // activation.
            m_headerItem.Selectable = false;
            Items.Add(m_headerItem);

            m_intervalItem = new TextItem();
            m_intervalItem.Text = m_interval.ToString(System.Globalization.CultureInfo.CurrentUICulture.NumberFormat);
            m_intervalItem.Selectable = true;
            m_intervalItem.Icon = Utility.GetDisclosureIcon();
            m_intervalItem.Activated += DistanceItemActivated;

            Items.Add(m_intervalItem);

            m_unitsItem = new TextItem();
            m_unitsItem.Text = Utility.GetResourceString(m_units);
            m_unitsItem.Selectable = true;
            m_unitsItem.Icon = Utility.GetDisclosureIcon();
            m_unitsItem.Activated += UnitsItemActivated;

            Items.Add(m_unitsItem);
        }

        private void UnitsItemActivated(object sender, EventArgs e)
        {
            ListViewDialog lvd = new ListViewDialog();
            lvd.Title = m_headerItem.Text;
            // Each entry's Key holds the enum value and its Value holds the display text, matching
            // the DisplayMember and ValueMember settings below.
            lvd.DataSource = new LocalizableEnumDictionary<TimeIntervalUnit>();
            lvd.DisplayMember = "Value";
            lvd.ValueMember = "Key";
            lvd.SelectedValue = m_units;

            if (MobileApplication.Current.ShowDialog(lvd) == System.Windows.Forms.DialogResult.OK)
            {
                // Assigns through the property so the item text updates and ValueChanged fires; a
                // cancelled dialog leaves the unit unchanged.
                Unit = (TimeIntervalUnit)lvd.SelectedValue;
            }
            // The dialog is disposed whether it was accepted or cancelled.
            lvd.Dispose();
        }

        private void DistanceItemActivated(object sender, EventArgs e)
        {
            double min = 1;
            double max = -1;
            // Both units match, so entry is limited to 1 through 60; for example, 90 minutes must
            // be entered as 1.5 hours.
            if (Unit == TimeIntervalUnit.Minutes || Unit == TimeIntervalUnit.Hours)
            {
                max = 60;
            }

            // The dialog opens with the current interval as its starting value.
            EnterNumericTextDialog entd = new EnterNumericTextDialog(min, max, m_interval, false);
            if (MobileApplication.Current.ShowDialog(entd) == System.Windows.Forms.DialogResult.OK)
            {
                this.TimeInterval = entd.DoubleValue;
            }
            entd.Dispose();
        }

        #endregion

        #region Events

        internal event EventHandler ValueChanged;
        private void RaiseValueChanged()
        {
            // Skips raising when nothing has subscribed.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
