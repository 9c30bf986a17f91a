// Stands in for the control suite's sub-item column (Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn):
// a further column of the details view; each item holds one sub-item per such column, found by the column's key.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn()
        {
        }

        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }
    }
}
