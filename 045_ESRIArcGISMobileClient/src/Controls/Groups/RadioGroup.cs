/*
 * Shows a bold, non-selectable header followed by one text item per given string. Activating an
 * item, or assigning CheckedItem a matching text, gives that item the checked icon and clears the
 * icon of the previously checked one, so only one item shows it at a time.
 */
using System;
using System.Collections.Generic;
namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{

    
    public class RadioGroup : Group
    {
        /// <summary>
        /// The currently checked item, or null until one is chosen. SetChecked and CheckedItem
        /// share it.
        /// </summary>
        TextItem m_checkedItem;

        public RadioGroup(string titleItem, IEnumerable<string> items)
        {
            TextItem headerItem = new TextItem(titleItem);
            headerItem.Style = TextItemStyle.Bold;
            headerItem.Multiline = true;
            headerItem.Selectable = false;

            this.Items.Add(headerItem);
            foreach (string text in items)
            {
                TextItem radioItem = new TextItem(text);
                radioItem.Style = TextItemStyle.Normal;
                radioItem.Activated += ItemActivated;
                this.Items.Add(radioItem);
            }
        }

        void ItemActivated(object sender, EventArgs e)
        {
            TextItem item = sender as TextItem;
            if (item == null)
            {
                return;
            }

            SetChecked(item);
        }

        private void SetChecked(TextItem item)
        {
            // Activating the already checked item again keeps it checked, so the user cannot
            // uncheck it.
            if (item == m_checkedItem)
            {
                return;
            }

            if (m_checkedItem != null)
            {
                m_checkedItem.Icon = null;
            }

            m_checkedItem = item;
            m_checkedItem.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
        }

        public string CheckedItem
        {
            get
            {
                if (m_checkedItem != null)
                {
                    return m_checkedItem.Text;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The header is scanned too, and the first item with matching text wins. A value
                // that matches nothing leaves the current check unchanged.
                foreach (var item in this.Items)
                {
                    TextItem textItem = item as TextItem;
                    if (textItem != null &&
                        textItem.Text == value)
                    {
                        SetChecked(textItem);
                        break;
                    }
                }
            }
        }
    }
}
