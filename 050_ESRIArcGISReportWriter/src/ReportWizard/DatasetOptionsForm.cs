/*
 * A modal dialog lets the user choose which rows of a table feed a report: all rows, the selected
 * set, rows in the current extent, or rows matching a definition query. The constructor copies the
 * table, expression and mode from a FeatureReportInfo. Load records two dialog heights, hosts a
 * COM query property page inside pnlQueryBuilder, checks the radio button for the stored mode and
 * calls SetControlState, which swaps the picture, enables options and shows or hides the query
 * panel. OK saves the chosen mode, validates the query when that mode is chosen, and closes with
 * DialogResult.OK so the caller can read DatasetMode and DefinitionExpression. Dispose detaches
 * the property page from its site.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseUI;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    /// <summary>
    /// Lets the user choose which rows of the table the report uses.
    /// </summary>
    internal partial class DatasetOptionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigned through the Table property so the query page always receives the same table.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.ITable m_table;
        /// <summary>
        /// The expression label is formatted only when Table is assigned, so changing TableName
        /// later does not update that label.
        /// </summary>
        private string m_tableName = Resources.table;
        private ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes m_dsMode;

        #region Class Data

        /// <summary>
        /// Both COM objects are created once per form; ClearQueryPage sets them to null, so the
        /// form cannot host the page again after Dispose.
        /// </summary>
        private IQueryPropertyPage m_pQueryPropertyPage = new QueryPropertyPageClass();
        private IPropertyPageSiteConfig m_pPropertyPageSiteConfig = new ComPropertyPageSiteClass();

        /// <summary>
        /// Set in Load: the large height is the designed height and the small height leaves out the
        /// query panel.
        /// </summary>
        private int m_smallHeight;
        private int m_largeHeight;

        /// <summary>
        /// Filled from the report info and replaced by the where clause that
        /// ValidateDefinitionQuery reads from the query page.
        /// </summary>
        private string m_dsDefinitionExpression = "";

        /// <summary>
        /// True only when the report names a shape field; it gates the extent option.
        /// </summary>
        private bool m_extentEnabled;

        private bool m_isSubReport;

        #endregion Class Data


        /// <summary>
        /// Matches the EnumChildWindows callback; returning nonzero keeps the enumeration going.
        /// </summary>
        public delegate int Callback(int hWnd, int lParam);
        /// <summary>
        /// Handle of the hosted query dialog window, or 0 until FindQueryWindow finds it.
        /// </summary>
        private int hwndQuery = 0;

        public DatasetOptionsForm(FeatureReportInfo reportInfo)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this);

            // With no report info the form keeps its defaults: no table, an empty expression and
            // the default mode.
            if (reportInfo == null)
                return;

            this.Table = reportInfo.SelectedItem as ITable;
            this.DefinitionExpression = reportInfo.DefinitionExpression;
            m_dsMode = reportInfo.DatasetMode;
            m_extentEnabled = reportInfo.ShapeFieldName.Length > 0;
            m_isSubReport = reportInfo.IsSubReport;
        }
        #region Properties

        public ESRI.ArcGIS.Geodatabase.ITable Table
        {
            get
            {
                return m_table;
            }
            set
            {
                m_table = value;
                // The page receives the table even when it is null, but the label is only set for
                // a non-null table.
                m_pQueryPropertyPage.Table = m_table;
                if (Table != null)
                    m_pQueryPropertyPage.ExpressionLabel = string.Format(Resources.queryExpressionLabelFmt, m_tableName);
            }
        }

        public ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes DatasetMode
        {
            get
            {
                return m_dsMode;
            }
            set
            {
                m_dsMode = value;
            }
        }

        public string DefinitionExpression
        {
            get
            {
                return m_dsDefinitionExpression;
            }
            set
            {
                m_dsDefinitionExpression = value;
                // Keeps the query page in step so it opens showing the saved expression.
                m_pQueryPropertyPage.Expression = m_dsDefinitionExpression;
            }
        }

        public string TableName
        {
            get
            {
                return m_tableName;
            }
            set
            {
                m_tableName = value;
            }
        }
        #endregion Properties

        /// <summary>
        /// Callback function to be called for every child window in the parent hWnd
        /// </summary>
        /// <param name="hWnd">handle to child window</param>
        /// <param name="lParam">lParam</param>
        /// <returns></returns>
        public int EnumChildGetValue(int hWnd, int lParam)
        {
            // Once a window is found the remaining children are skipped, but 1 is still returned
            // so the enumeration runs to the end.
            if (hwndQuery != 0)
                return 1;

            System.Text.StringBuilder strClassName = new System.Text.StringBuilder(256);
            Win32.GetClassName(hWnd, strClassName, 256);
            // "#32770" is the Windows class name for dialog boxes, which is how the hosted
            // property page window is recognised.
            if (strClassName.ToString().Trim() == "#32770")
                hwndQuery = hWnd;

            return 1;
        }

        private void InitQueryPage()
        {
            // The panel's handle becomes the site's parent window, so the property page is created
            // inside the panel.
            m_pPropertyPageSiteConfig.hWnd = pnlQueryBuilder.Handle.ToInt32();

            IPropertyPage pPr = m_pQueryPropertyPage as IPropertyPage;

            if (pPr != null)
            {
                // The site's page is cleared before the new page is assigned, and the page is
                // given its site only after that.
                m_pPropertyPageSiteConfig.Page = null;
                m_pPropertyPageSiteConfig.Page = pPr;
                pPr.SetPageSite(m_pPropertyPageSiteConfig as IPropertyPageSite);
            }
            // Runs after siting so the page's window already exists to be found.
            FindQueryWindow();
        }

        private void ClearQueryPage()
        {
            IPropertyPage pPr = m_pQueryPropertyPage as IPropertyPage;

            if (pPr != null)
            {
                // The steps of InitQueryPage are undone in reverse: the page leaves the site
                // first, then the page drops its site.
                m_pPropertyPageSiteConfig.Page = null;
                pPr.SetPageSite(null);
            }


            m_pPropertyPageSiteConfig.hWnd = 0;
            m_pQueryPropertyPage = null;
            m_pPropertyPageSiteConfig = null;
        }

        /// <summary>
        /// The picture follows the first checked option in the order definition query, selection,
        /// extent, and otherwise all rows.
        /// </summary>
        private void SetControlState()
        {
            if (rdoDefinitionQuery.Checked)
            {
                picDataSetType.Image = Resources.queryRowsImg;
            }
            else if (rdoSelectedset.Checked)
            {
                picDataSetType.Image = Resources.selectedRowsImg;
            }
            else if (rdoExtent.Checked)
            {
                picDataSetType.Image = Resources.extentRowsImg;
            }
            else
            {
                picDataSetType.Image = Resources.allRowsImg;
            }

            // Enabled states are recomputed on every call; sub reports never offer the selected
            // set or the extent.
            rdoSelectedset.Enabled = !m_isSubReport;
            rdoExtent.Enabled = !m_isSubReport && m_extentEnabled;

            ShowDefinitionQuery(rdoDefinitionQuery.Checked);
        }

        private void ShowDefinitionQuery(bool show)
        {
            // For example, with a designed height of 400 and a 250-pixel panel, the dialog is 400
            // when the query shows and 150 when it is hidden.
            this.Height = show ? m_largeHeight : m_smallHeight;
            // This sets Enabled to match Visible, so the panel is enabled exactly while it is
            // shown.
            this.pnlQueryBuilder.Enabled = show;
            this.pnlQueryBuilder.Visible = show;

            IPropertyPage pPr = m_pQueryPropertyPage as IPropertyPage;
            // The hosted COM page is shown with 1 and hidden with 0, alongside the panel.
            if (pPr != null)
                pPr.Show((uint)(show ? 1 : 0));
        }

        /// <summary>
        /// Checks run in order: a missing filter, an empty where clause, then a trial search on the
        /// table; each failure shows an error and returns false.
        /// </summary>
        private bool ValidateDefinitionQuery()
        {
            IQueryFilter pQueryFilter = m_pQueryPropertyPage.QueryFilter;
            if (pQueryFilter == null)
            {
                string msg = Resources.errorQueryFilter;
                string title = Resources.appName;
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            if (pQueryFilter.WhereClause.Length == 0)
            {
                string msg = Resources.errorWhereEmpty;
                string title = Resources.appName;
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            bool bQuerySyntaxOK = false;
            ICursor pCursor = null;
            try
            {
                // The cursor is opened only to let the data source reject bad SQL, and it is
                // released in finally whether or not the search succeeds.
                pCursor = m_table.Search(pQueryFilter, true);
                bQuerySyntaxOK = true;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ValidateDefinitionQuery(): Excepion :", e.Message);
                string msg = Resources.errorSQLSyntax;
                string title = Resources.appName;
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (pCursor != null)
                    Marshal.ReleaseComObject(pCursor);
            }

            // The where clause is stored even when the search failed; the false result keeps the
            // dialog open.
            m_dsDefinitionExpression = pQueryFilter.WhereClause;
            return bQuerySyntaxOK;
        }

        private void FindQueryWindow()
        {
            if (hwndQuery != 0)
                return;

            Callback cb = new Callback(EnumChildGetValue);
            // Walks every child window of the form; EnumChildGetValue sets hwndQuery on the first
            // dialog-class window.
            Win32.EnumChildWindows((int)this.Handle, cb, 0);
        }

        private void DatasetOptions_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        private void DatasetOptions_Load(object sender, System.EventArgs e)
        {
            //Store the original Dialog size, and determine the smaller dialog size.
            m_largeHeight = Height;
            // Heights are measured before SetControlState can shrink the dialog.
            m_smallHeight = Height - pnlQueryBuilder.Height;

            InitQueryPage();

            //Set the correct rbn for the dataset mode.
            switch (m_dsMode)
            {
                case ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.Selection:
                    rdoSelectedset.Checked = true;
                    break;
                case ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.DefinitionQuery:
                    rdoDefinitionQuery.Checked = true;
                    break;
                case ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.Extent:
                    rdoExtent.Checked = true;
                    break;
                case ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.All:
                // Any mode not listed falls through to all rows.
                default:
                    rdoAll.Checked = true;
                    break;
            }

            //Update the view.
            SetControlState();
        }

        private void SaveDataSetMode()
        {
            // If no option is checked the mode becomes All.
            if (rdoSelectedset.Checked)
                m_dsMode = ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.Selection;
            else if (rdoDefinitionQuery.Checked)
                m_dsMode = ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.DefinitionQuery;
            else if (rdoExtent.Checked)
                m_dsMode = ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.Extent;
            else
                m_dsMode = ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.All;
        }

        private void rdoAll_CheckedChanged(object sender, System.EventArgs e)
        {
            SetControlState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The mode is saved first so the query is validated only when the definition query
            // option is chosen; a failed check returns and leaves the dialog open.
            SaveDataSetMode();
            if (m_dsMode == ESRI.ArcGIS.ReportWriter.Core.Report.DatasetModes.DefinitionQuery)
            {
                if (!ValidateDefinitionQuery())
                    return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void pnlQueryBuilder_Paint(object sender, PaintEventArgs e)
        {
            if (hwndQuery == 0)
                return;

            // The panel's clip rectangle is invalidated on the hosted window so the query page
            // repaints whenever the panel paints.
            RECT paintRect = new RECT(e.ClipRectangle);
            Win32.InvalidateRect((System.IntPtr)hwndQuery, ref paintRect, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal is the property page detached from its site and the table
            // reference dropped.
            if (disposing)
            {
                ClearQueryPage();
                m_table = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
