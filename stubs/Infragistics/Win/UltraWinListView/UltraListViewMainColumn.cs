// Stands in for the control suite's main list view column (Infragistics.Win.UltraWinListView.UltraListViewMainColumn):
// the first column, which shows the items' values, and the order the items are sorted in.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewMainColumn : UltraListViewColumnBase
    {
        private Sorting m_eSorting = Sorting.None;

        public Sorting Sorting
        {
            get { return m_eSorting; }
            set
            {
                m_eSorting = value;
                if (Owner != null)
                    Owner.ApplySorting();
            }
        }
    }
}
