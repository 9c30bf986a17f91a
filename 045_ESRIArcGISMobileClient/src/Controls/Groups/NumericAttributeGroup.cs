/*
 * Shows a bold header and a selectable value item. Activating the value opens a numeric dialog
 * whose bounds come from the group's range, and an OK result goes through DoubleValue. That setter
 * updates the text and raises ValueChanged; the constructor does not raise it.
 */
using System;
using System.Globalization;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Group showing a header and a number; activating the number opens a numeric entry dialog
    /// limited to the group's range (NaN for no limit).
    /// </summary>
    public class NumericAttributeGroup : Group
    {
        private readonly TextItem m_headerItem;
        private readonly TextItem m_valueItem;
        /// <summary>
        /// The bounds are fixed at construction; NaN in either one means that side has no limit.
        /// </summary>
        private readonly double m_minimum;
        private readonly double m_maximum;
        private readonly bool m_allowDecimal;
        private double m_value;

        public NumericAttributeGroup(string headerText, double minimum, double maximum, double value, bool allowDecimal)
        {
            m_minimum = minimum;
            m_maximum = maximum;
            m_allowDecimal = allowDecimal;
            m_value = value;

            m_headerItem = new TextItem(headerText);
            m_headerItem.Style = TextItemStyle.Bold;
            m_headerItem.Selectable = false;
            Items.Add(m_headerItem);

            // The value is formatted with the UI culture, as it is again after every change.
            m_valueItem = new TextItem(FormatValue());
            m_valueItem.Selectable = true;
            m_valueItem.Icon = Utility.GetDisclosureIcon();
            m_valueItem.Activated += ValueItemActivated;
            Items.Add(m_valueItem);
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// The setter raises ValueChanged even when the value is unchanged, and does not check it
        /// against the bounds.
        /// </summary>
        public double DoubleValue
        {
            get { return m_value; }
            set
            {
                m_value = value;
                m_valueItem.Text = FormatValue();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        private string FormatValue()
        {
            return m_value.ToString(CultureInfo.CurrentUICulture.NumberFormat);
        }

        private void ValueItemActivated(object sender, EventArgs e)
        {
            // The dialog takes -1 as "no upper limit".
            double max = double.IsNaN(m_maximum) ? -1 : m_maximum;
            // A NaN minimum becomes double.MinValue: with minimum NaN and maximum 100, the dialog
            // gets double.MinValue and 100.
            double min = double.IsNaN(m_minimum) ? double.MinValue : m_minimum;
            using (EnterNumericTextDialog dialog = new EnterNumericTextDialog(min, max, m_value, m_allowDecimal, m_headerItem.Text))
            {
                // Only OK changes the value.
                if (MobileApplication.Current.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                    DoubleValue = dialog.DoubleValue;
            }
        }
    }
}
