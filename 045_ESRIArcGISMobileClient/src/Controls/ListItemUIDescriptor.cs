using System;
using System.Collections;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Describes items added by hand to an ExtendedListView: ExtendedListViewItems (their text,
    /// secondary strings, images and dimming) or plain strings.
    /// </summary>
    internal class ListItemUIDescriptor : IListItemUIDescriptor
    {
        private readonly IList m_items;

        public ListItemUIDescriptor(ExtendedListView extendedListView)
        {
            m_items = extendedListView.Items;
        }

        public string GetText(int index)
        {
            object item = m_items[index];
            return item == null ? string.Empty : item.ToString();
        }

        public string GetSecondaryText(int index, int row)
        {
            ExtendedListViewItem item = m_items[index] as ExtendedListViewItem;
            if (item == null || item.SecondaryStrings == null || row >= item.SecondaryStrings.Count)
                return string.Empty;
            return item.SecondaryStrings[row];
        }

        public object GetImage(int index)
        {
            ExtendedListViewItem item = m_items[index] as ExtendedListViewItem;
            return item == null ? null : item.Image;
        }

        public object GetHighlightImage(int index)
        {
            ExtendedListViewItem item = m_items[index] as ExtendedListViewItem;
            if (item == null)
                return null;
            return item.HighlightImage ?? item.Image;
        }

        public object GetValue(int index)
        {
            return m_items[index];
        }

        public bool GetIsSubdued(int index)
        {
            ExtendedListViewItem item = m_items[index] as ExtendedListViewItem;
            return item != null && item.IsSubdued;
        }
    }
}
