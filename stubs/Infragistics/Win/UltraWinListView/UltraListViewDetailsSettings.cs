// Stands in for the control suite's details-view settings (Infragistics.Win.UltraWinListView.UltraListViewDetailsSettings):
// check boxes and column sizing of the details view.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewDetailsSettings
    {
        private readonly UltraListView m_oOwner;
        private CheckBoxStyle m_eCheckBoxStyle = CheckBoxStyle.Default;
        private AutoFitColumns m_eAutoFitColumns = AutoFitColumns.Default;

        internal UltraListViewDetailsSettings(UltraListView oOwner)
        {
            m_oOwner = oOwner;
        }

        public CheckBoxStyle CheckBoxStyle
        {
            get { return m_eCheckBoxStyle; }
            set { m_eCheckBoxStyle = value; m_oOwner.ApplyView(); }
        }

        public AutoFitColumns AutoFitColumns
        {
            get { return m_eAutoFitColumns; }
            set { m_eAutoFitColumns = value; m_oOwner.SyncColumns(); }
        }

        /// <summary>
        /// Stored only: this stub's list view always selects full rows, unlike the control suite,
        /// which follows this setting.
        /// </summary>
        public bool FullRowSelect { get; set; }
    }
}
