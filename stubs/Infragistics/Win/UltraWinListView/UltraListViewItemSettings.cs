// Stands in for the control suite's item settings (Infragistics.Win.UltraWinListView.UltraListViewItemSettings):
// how many items the user may select.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItemSettings
    {
        private readonly UltraListView m_oOwner;
        private SelectionType m_eSelectionType = SelectionType.Default;

        internal UltraListViewItemSettings(UltraListView oOwner)
        {
            m_oOwner = oOwner;
        }

        public SelectionType SelectionType
        {
            get { return m_eSelectionType; }
            set
            {
                m_eSelectionType = value;
                m_oOwner.MultiSelect = value == SelectionType.Extended || value == SelectionType.Default;
            }
        }

        public DefaultableBoolean AllowEdit { get; set; } = DefaultableBoolean.Default;
    }
}
