// Stands in for the control suite's list-view settings (Infragistics.Win.UltraWinListView.UltraListViewListSettings):
// check boxes of the list view and whether it wraps into several columns.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewListSettings
    {
        private readonly UltraListView m_oOwner;
        private CheckBoxStyle m_eCheckBoxStyle = CheckBoxStyle.Default;
        private bool m_blnMultiColumn = true;

        internal UltraListViewListSettings(UltraListView oOwner)
        {
            m_oOwner = oOwner;
        }

        public CheckBoxStyle CheckBoxStyle
        {
            get { return m_eCheckBoxStyle; }
            set { m_eCheckBoxStyle = value; m_oOwner.ApplyView(); }
        }

        public bool MultiColumn
        {
            get { return m_blnMultiColumn; }
            set { m_blnMultiColumn = value; m_oOwner.ApplyView(); }
        }
    }
}
