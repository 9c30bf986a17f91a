/*
 * A bold header comes first, then one item per value, with a dictionary mapping each item back to
 * its value. SetChecked moves the check icon to the chosen item. The constructor checks the
 * initial item without raising SelectedValueChanged; later activations raise it.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Radio group over a list of values: a bold header item, then one item per value showing
    /// its text. Activating an item checks it, and SelectedValue returns its value.
    /// </summary>
    public class RadioGroup<T> : Group
    {
        /// <summary>
        /// Keyed by item, so equal values still get separate entries.
        /// </summary>
        private readonly Dictionary<TextItem, T> m_values = new Dictionary<TextItem, T>();
        private TextItem m_checkedItem;

        public event EventHandler SelectedValueChanged;

        public RadioGroup(string title, IEnumerable<T> values, T selectedValue)
        {
            TextItem headerItem = new TextItem(title);
            headerItem.Style = TextItemStyle.Bold;
            headerItem.Multiline = true;
            headerItem.Selectable = false;
            Items.Add(headerItem);

            foreach (T value in values)
            {
                // Convert.ToString turns a null value into empty text.
                TextItem item = new TextItem(Convert.ToString(value));
                item.Style = TextItemStyle.Normal;
                item.Activated += ItemActivated;
                m_values.Add(item, value);
                Items.Add(item);
                // Only the first value equal to selectedValue is checked; if none is equal,
                // nothing is checked and SelectedValue returns default(T).
                if (m_checkedItem == null && EqualityComparer<T>.Default.Equals(value, selectedValue))
                {
                    SetChecked(item, false);
                }
            }
        }

        public T SelectedValue
        {
            get { return m_checkedItem == null ? default(T) : m_values[m_checkedItem]; }
        }

        private void ItemActivated(object sender, EventArgs e)
        {
            TextItem item = sender as TextItem;
            // Activating the item that is already checked does nothing and raises no event.
            if (item != null && item != m_checkedItem)
            {
                SetChecked(item, true);
            }
        }

        private void SetChecked(TextItem item, bool raise)
        {
            if (m_checkedItem != null)
            {
                // Removes the icon from the previously checked item so only one item shows it.
                m_checkedItem.Icon = null;
            }
            m_checkedItem = item;
            m_checkedItem.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
            // The event is raised only for user activation, never for the constructor's initial
            // check.
            if (raise && SelectedValueChanged != null)
            {
                SelectedValueChanged(this, EventArgs.Empty);
            }
        }
    }
}
