/*
 * Modal view for ProductionResolveFileConflicts. Initialize must run before the dialog is shown:
 * it fills the path boxes, subscribes to ItemChanged and binds the grid directly to the
 * presenter's item list. Each edit in the Action column is forwarded as an overwrite flag. The
 * bulk buttons delegate to the presenter, which raises ItemChanged so the grid repaints. OK and
 * Cancel set Cancelled and then close the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.Production.Desktop.ProductLibrary.CKB
{
    public partial class ResolveFileConflictsDialog : Form
    {
        /// <summary>
        /// Starts true, so closing the window any way other than OK counts as a cancel.
        /// </summary>
        private bool m_blnCancelled = true;
        private ProductionResolveFileConflicts m_oPresenter = null;
    
        public ResolveFileConflictsDialog()
        {
            InitializeComponent();            
        }

        public void Initialize(ProductionResolveFileConflicts oPresenter)
        {
            m_oPresenter = oPresenter;
            m_tbSourcePath.Text = m_oPresenter.SourcePath;
            m_tbTargetPath.Text = m_oPresenter.TargetPath;

            m_oPresenter.ItemChanged += new ProductionResolveFileConflicts.FileConflictEventHandler(m_oPresenter_ItemChanged);            

            // Binding to the presenter's own list lets bulk changes to item actions appear after a
            // Refresh.
            m_oConflictGridView.DataSource = m_oPresenter.ConflictingItems;            
            m_oConflictGridView.Refresh();            
        }

        public bool Cancelled
        {
            get { return m_blnCancelled; }
        }

        private void m_oConflictGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {                        
            // RowIndex -1 is the header row; only left clicks on data rows change the highlight.
            if (e.RowIndex != -1 && e.Button == MouseButtons.Left)
            {
                // Ungrey the selection when clicking elsewhere.
                // Also our combobox column of a selected row when clicking elsewhere - for some reason, it just stays grey.
                foreach (DataGridViewRow oRow in m_oConflictGridView.Rows)
                {
                    oRow.DefaultCellStyle.BackColor = SystemColors.Window;
                }
                
                // Grey the entire row when entering a cell to make the selection very obvious
                m_oConflictGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemColors.Highlight;
                // The Action cell keeps the window colour so its combo box stays readable on the
                // highlighted row.
                m_oConflictGridView.Rows[e.RowIndex].Cells["Action"].Style.BackColor = SystemColors.Window;
            }
        }

        private void m_oConflictGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string strFileName = m_oConflictGridView.Rows[e.RowIndex].Cells["FileName"].Value.ToString();
                string strAction = m_oConflictGridView.Rows[e.RowIndex].Cells["Action"].Value.ToString();
                // Only the exact overwrite label counts as overwrite; any other action text is
                // treated as keep.
                bool blnOverwrite = (strAction == ProductionSolutionInternalDesktop.ConflictActionOverwriteTargetFile);

                m_oPresenter.ChangeOverwriteValue(strFileName, blnOverwrite);            
            }
        }

        private void m_btnOK_Click(object sender, EventArgs e)
        {
            m_blnCancelled = false;
            Close();
        }

        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            m_blnCancelled = true;
            Close();
        }

        void m_oPresenter_ItemChanged(object sender, FileConflictEventArgs e)
        {
            // Repaints the grid from the bound items after the presenter has rewritten their
            // actions.
            m_oConflictGridView.Refresh();                   
        }

        private void m_btnOverwriteTargetFiles_Click(object sender, EventArgs e)
        {
            m_oPresenter.OverwriteAllTargetFiles();
        }

        private void m_btnKeepTargetFiles_Click(object sender, EventArgs e)
        {
            m_oPresenter.KeepAllTargetFiles();
        }
   }
}
