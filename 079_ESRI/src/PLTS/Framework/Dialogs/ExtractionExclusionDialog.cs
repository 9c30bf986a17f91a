/*
 * Lets the user pick which of a list of names to exclude, shown as a sorted grid with a read-only
 * name column and a checkbox column. Callers call Initialize with all names and the current
 * exclusions, show the dialog, then read ExcludeNames. OK and Apply run Commit, which rebuilds the
 * exclusion collection from the checked rows; Cancel leaves it as last committed. Grid edits
 * enable OK and Apply through SetDirty, and the size of the first dialog shown is kept in static
 * fields and applied to every later instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.Production.Engine;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Dialogs
{
    #region ExtractionExclusionDialog class

    [Guid("AE2B367F-1957-4ae8-AE1C-B10DDE44A0D2")]
    [ComVisible(true)]

    public partial class ExtractionExclusionDialog : BaseDialog
    {
        /// <summary>
        /// When Initialize gets a non-null exclusion collection, this field refers to that same
        /// object, so Commit clears and refills the caller's collection in place.
        /// </summary>
        private StringCollection m_oExludeNamesColl;

        /// <summary>
        /// Shared by all instances; -1 means no size has been recorded yet.
        /// </summary>
        private static int m_dblHeight = -1;
        private static int m_dblwidth = -1;

        public ExtractionExclusionDialog()
        {
            try
            {
                InitializeComponent();
                m_oExludeNamesColl = new StringCollection();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Handler to set the position of the dialog when first opened.
        /// </summary>
        /// <param name="e">Event context</param>
        protected override void OnShown(EventArgs e)
        {
            // Save the original dialog size for subsequent instantiations
            if (m_dblHeight == -1 && m_dblwidth == -1)
            {
                m_dblwidth = this.Width;
                m_dblHeight = this.Height;
            }
            // The size is recorded only once, so later instances open at the first dialog's size,
            // not at any size a user later dragged to.
            this.Height = m_dblHeight;
            this.Width = m_dblwidth;
            base.OnShown(e);
        }

        #region ExtractionExclusionDialog public interface

        public StringCollection ExcludeNames
        {
            get { return m_oExludeNamesColl; }
        }
        #endregion


        #region ExtractionExclusionDialog private methods

        /// <summary>
        /// With a null oDsNames the grid keeps its rows and the exclusion collection is unchanged;
        /// only the buttons are reset. For example, names {"Roads","Water"} with exclusions
        /// {"Water"} give the rows Roads (unchecked) and Water (checked), sorted ascending by name.
        /// </summary>
        public void Initialize(StringCollection oDsNames, StringCollection oExcludeNames)
        {
            try
            {
                if (oDsNames != null)
                {
                    m_oDataGridView.Rows.Clear();
                    // Treated as canceled until OK or Apply commits.
                    m_blnWasCanceled = true;
                    m_oExludeNamesColl = oExcludeNames ?? new StringCollection();
                    bool blnExclude;

                    foreach (string strDsName in oDsNames)
                    {
                        blnExclude = false;
                        if (oExcludeNames != null)
                            blnExclude = oExcludeNames.Contains(strDsName);

                        m_oDataGridView.Rows.Add(new object[] { strDsName, blnExclude });
                    }

                    m_oDataGridView.Sort(colTable, System.ComponentModel.ListSortDirection.Ascending);
                }
                // OK and Apply start disabled and are enabled only by a later edit.
                SetDirty(false);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                Commit();
                // Set only after Commit has filled ExcludeNames.
                m_blnWasCanceled = false;

                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                m_blnWasCanceled = true;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                Commit();
                // Only Apply is disabled here; OK stays enabled, so OK after Apply commits again.
                m_oApplyButton.Enabled = false;
                m_blnWasCanceled = false;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SetDirty(true);
        }

        private void m_oDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The last column is the exclusion checkbox column.
            if (e.ColumnIndex == m_oDataGridView.ColumnCount - 1)
            {
                if (m_oDataGridView.SelectedRows.Count > 1)
                {
                    // We want to set all the other rows to the same value as this one
                    bool bValue;
                    // When the clicked cell's State is exactly Selected, its current value is
                    // copied; otherwise its negation is. That value is then written to every
                    // selected cell in the exclusion column, so one click sets all selected rows
                    // alike. For example, with three rows selected and a computed value of true,
                    // all three cells become true.
                    if (m_oDataGridView[e.ColumnIndex, e.RowIndex].State == DataGridViewElementStates.Selected)
                        bValue = Convert.ToBoolean(m_oDataGridView[e.ColumnIndex, e.RowIndex].Value);
                    else
                        bValue = !Convert.ToBoolean(m_oDataGridView[e.ColumnIndex, e.RowIndex].Value);

                    DataGridViewSelectedCellCollection coll = m_oDataGridView.SelectedCells;
                    for (int i = 0; i < coll.Count; i++)
                    {
                        if (coll[i].ColumnIndex == colExclude.Index)
                            coll[i].Value = bValue;
                    }
                }
                // Runs for any click on checkbox content, with one row selected or several.
                SetDirty(true);
            }
        }
        private void m_oSelectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Each assignment raises CellValueChanged, whose handler enables OK and Apply.
                foreach (DataGridViewRow row in m_oDataGridView.Rows)
                {
                    DataGridViewCheckBoxCell chkCell = row.Cells[colExclude.Index] as DataGridViewCheckBoxCell;
                    chkCell.Value = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oClearAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in m_oDataGridView.Rows)
                {
                    DataGridViewCheckBoxCell chkCell = row.Cells[colExclude.Index] as DataGridViewCheckBoxCell;
                    chkCell.Value = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void Commit()
        {
            try
            {
                // Clearing first means rows that are now unchecked drop out of the collection.
                m_oExludeNamesColl.Clear();
                bool blnExclude;
                foreach (DataGridViewRow oRow in m_oDataGridView.Rows)
                {
                    // A null cell value converts to false, so that row is not excluded.
                    blnExclude = Convert.ToBoolean(oRow.Cells[colExclude.Index].Value);
                    if (blnExclude)
                        m_oExludeNamesColl.Add(oRow.Cells[colTable.Index].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// OK and Apply share one enabled state: true after any grid edit, false after Initialize.
        /// </summary>
        private void SetDirty(bool bIsDirty)
        {
            m_oOKButton.Enabled = bIsDirty;
            m_oApplyButton.Enabled = bIsDirty;
        }
        #endregion
    }
    #endregion
}
