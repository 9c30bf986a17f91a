// Stands in for the control suite's selected item collection
// (Infragistics.Win.UltraWinListView.UltraListViewSelectedItemsCollection): the selected items of a list view, in
// list order; adding an item selects it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView m_oOwner;

        internal UltraListViewSelectedItemsCollection(UltraListView oOwner)
        {
            m_oOwner = oOwner;
        }

        private List<UltraListViewItem> Selected
        {
            get { return m_oOwner.Items.Where(i => i.Display.Selected).ToList(); }
        }

        public int Count
        {
            get { return Selected.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return Selected[index]; }
        }

        /// <summary>
        /// Selects the item; a single-selection list drops its other selection first. A disabled item stays unselected.
        /// </summary>
        public void Add(UltraListViewItem oItem)
        {
            if (!oItem.Enabled)
                return;
            m_oOwner.HoldSelectionEvents(true);
            if (!m_oOwner.MultiSelect)
                foreach (UltraListViewItem oOther in Selected)
                    if (oOther != oItem)
                        oOther.Display.Selected = false;
            oItem.Display.Selected = true;
            m_oOwner.HoldSelectionEvents(false);
            m_oOwner.RaiseItemSelectionChanged();
        }

        public void Clear()
        {
            bool blnChanged = false;
            m_oOwner.HoldSelectionEvents(true);
            foreach (UltraListViewItem oItem in Selected)
            {
                oItem.Display.Selected = false;
                blnChanged = true;
            }
            m_oOwner.HoldSelectionEvents(false);
            if (blnChanged)
                m_oOwner.RaiseItemSelectionChanged();
        }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            return Selected.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
