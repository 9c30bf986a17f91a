// Stands in for the control suite's sub-item (Infragistics.Win.UltraWinListView.UltraListViewSubItem): the value
// an item shows in one sub-item column.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItem
    {
        private readonly UltraListViewItem m_oItem;
        private object m_oValue;

        internal UltraListViewSubItem(UltraListViewItem oItem, UltraListViewSubItemColumn oColumn)
        {
            m_oItem = oItem;
            Column = oColumn;
        }

        public UltraListViewSubItemColumn Column { get; private set; }

        public object Value
        {
            get { return m_oValue; }
            set
            {
                m_oValue = value;
                m_oItem.SyncDisplay();
            }
        }

        public string Text
        {
            get { return m_oValue == null ? string.Empty : m_oValue.ToString(); }
        }
    }
}
