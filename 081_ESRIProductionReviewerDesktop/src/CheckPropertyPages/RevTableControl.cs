/*
 * A WinForms user control for choosing one table and an optional SQL where clause, and for
 * converting between that choice and a Reviewer table resource. The Browse button opens a catalog
 * dialog limited to tables and caches the chosen table and its name. The SQL button opens a query
 * builder on that cached table, seeded with the current where clause. SetResource fills the
 * control from an existing resource, and GetResource builds a new resource from the cached table
 * and the where clause text. Initialize must run before the SQL button is used with a table,
 * because the query builder is parented to the window of the hook helper's active view.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public partial class RevTableControl : UserControl, IRevTableControl, IRevResourceControl
    {
        private IResourceControlFilter m_ipResourceControlFilter;
        /// <summary>
        /// Created in Initialize and otherwise null; btnSQL_Click reads its active view's screen
        /// display window handle.
        /// </summary>
        private IHookHelper m_ipHookHelper;
        /// <summary>
        /// The current table, set by the Browse dialog or by SetResource; GetResource and the SQL
        /// button both act only when it is non-null.
        /// </summary>
        private ITable m_ipTable;
        /// <summary>
        /// Name shown in the table box, kept in step with m_ipTable.
        /// </summary>
        private string m_strTableName;

        public RevTableControl()
        {
            InitializeComponent();
        }

       /// <summary>
       /// Calls Dispose(false), so a finalized instance clears its references without disposing the
       /// designer components.
       /// </summary>
       ~RevTableControl()
        {
            Dispose(false);
        }

        /// <summary>
        /// This and the next four properties read and write the text of one designer control each,
        /// so a host page can relabel the control or prefill its boxes.
        /// </summary>
        public string GroupBoxTitle
        {
            get
            {
                return this.m_grpTable.Text;
            }
            set
            {
                this.m_grpTable.Text = value;
            }
        }

        public string TextTableName
        {
            get
            {
                return this.m_tbxTableName.Text;
            }
            set
            {
                this.m_tbxTableName.Text = value;
            }
        }

        /// <summary>
        /// The where clause box is read-only, so apart from this setter it changes only through
        /// SetResource or an accepted query builder result.
        /// </summary>
        public string TextWhereClause
        {
            get
            {
                return this.txtWhereClause.Text;
            }
            set
            {
                this.txtWhereClause.Text = value;
            }
        }
        public string LabelDatasetCaption
        {
            get
            {
                return this.lblDataset.Text;
            }
            set
            {
                this.lblDataset.Text = value;
            }
        }
        public string LabelWhereClause
        {
            get
            {
                return this.lblWhereClause.Text;
            }
            set
            {
                this.lblWhereClause.Text = value;
            }
        }

        /// <summary>
        /// Shows a modal catalog dialog owned by this control. Cancelling, or an empty selection,
        /// returns with the table, name and box unchanged; otherwise only the first selected object
        /// is used.
        /// </summary>
        private void m_btnTableBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                IGxDialog ipGxDialog = new GxDialogClass();

                IEnumGxObject ipGxObjEnum;
                IGxObjectFilter ipGxOF = new GxFilterTablesClass();

                ipGxDialog.Title = "Browse to Table";
                ipGxDialog.ObjectFilter = ipGxOF;

                if (!ipGxDialog.DoModalOpen(Handle.ToInt32(), out ipGxObjEnum) || ipGxObjEnum == null)
                {
                    return;
                }

                IGxObject ipGxObj = ipGxObjEnum.Next();

                if (ipGxObj != null)
                {
                    m_strTableName = ipGxObj.Name;
                    m_tbxTableName.Text = m_strTableName;

                    IGxDataset ipGxDataset = ipGxObj as IGxDataset;
                    IDataset ipDataset = ipGxDataset.Dataset;

                    // An `as` cast, so m_ipTable becomes null when the chosen dataset is not an
                    // ITable.
                    m_ipTable = ipDataset as ITable;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// With a table chosen, the query builder starts from the box's current clause and writes
        /// its result back only when not cancelled. Without a table, a warning is shown instead and
        /// nothing changes.
        /// </summary>
        private void btnSQL_Click(object sender, EventArgs e)
        {
            try
            {
                IQueryBuilderDialog qb = new QueryBuilderDialog();
                if (m_ipTable != null)
                {
                    string whereClause = this.txtWhereClause.Text;
                    qb.WhereClause = whereClause;                    
                    // Depends on Initialize having set m_ipHookHelper to an application that has
                    // an active view.
                    qb.SelectRows(m_ipTable, new IntPtr(m_ipHookHelper.ActiveView.ScreenDisplay.hWnd));
                    if (qb.WasCanceled == false)
                    {
                        txtWhereClause.Text = qb.WhereClause;
                    }
                }
                else
                {
                    // Caption and text come from the "MissingTable" and "SelectTable" keys of the
                    // ReviewerDesktopDotNet resources, owned by the parent control's window.
                    System.Resources.ResourceManager resource = new System.Resources.ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                    IWin32Window ownerWindow = new Win32Window(this.Parent.Handle);
                    MessageBox.Show(ownerWindow, resource.GetString("SelectTable"), resource.GetString("MissingTable"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Any exception is logged and not rethrown, so a failed initialization leaves
        /// m_ipHookHelper as it was without telling the caller.
        /// </summary>
        public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            try
            {
                if (ipResourceControlFilter != null)
                {
                    m_ipResourceControlFilter = ipResourceControlFilter;
                    if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
                    {                         
                        bool allowAnnoFC = (m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC;
                        if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowDimensionFC)
                        {
                            
                        }
                    }
                    else
                    {
                        bool allowAnnoFC = (m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowAnnotationFC;
                        bool allowDimFC = (m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowDimensionFC;

                    }

                }
                // The hook helper is built whether or not a filter was passed.
                m_ipHookHelper = new HookHelperClass();
                m_ipHookHelper.Hook = (object)ipApp;
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Unable to initialize Reviewer Table Control", ex);
            }
        }

        /// <summary>
        /// A null resource leaves the control unchanged. Any exception after the name is read is
        /// swallowed, so the control may end up only partly filled.
        /// </summary>
        public void SetResource(IRevResource ipRevResource)
        {
            if (ipRevResource == null)
                return;

            IRevResourceName ipRevResourceName = ipRevResource as IRevResourceName;
            string strName = ipRevResourceName.Name;
            string strWhereClause = "";
            try
            {
                // An empty resource name falls back to the title "Table Name".
                if (strName != "")
                {
                    m_grpTable.Text = strName;
                }
                else
                {
                    m_grpTable.Text = "Table Name";
                }
                this.lblDataset.Text = "Table";
                IDataset ipDataset = ipRevResource.Resource as IDataset;
                // Only a dataset that is a table replaces the cached table and name; otherwise the
                // earlier selection is kept.
                if (ipDataset != null && ipDataset is ITable)
                {
                    m_ipTable = ipDataset as ITable;
                    m_strTableName = ipDataset.Name;
                        
                }
                IRevResourceContainer ipRevResourceContainer = ipRevResource as IRevResourceContainer;
                // Walks every filter in the current filter set and takes query filter 0 of each
                // query-set filter, so if there are several, the clause of the last one wins.
                if (ipRevResourceContainer != null && ipRevResourceContainer.CurrentFilterSet != null)
                {
                    IRevResourceFilterSet ipRevRFS = ipRevResourceContainer.CurrentFilterSet;
                    ipRevRFS.Reset();
                    IRevResourceFilter ipRevResourceFilter = ipRevRFS.Next();
                    while (ipRevResourceFilter != null)
                    {
                        if (ipRevResourceFilter is IRevQuerySetFilter)
                        {
                            IQueryFilter ipQueryFilter = (ipRevResourceFilter as IRevQuerySetFilter).GetQueryFilter(0);
                            strWhereClause = ipQueryFilter.WhereClause;
                            
                        }
                        ipRevResourceFilter = ipRevRFS.Next();
                    }
                }
                // The boxes are written only with non-empty values, so an empty name or clause
                // leaves whatever text was already there.
                if (m_strTableName != null && m_strTableName != "")
                {
                    m_tbxTableName.Text = m_strTableName;
                }
                if (strWhereClause != "")
                {
                    txtWhereClause.Text = strWhereClause;
                }

                
            }
            catch (Exception)
            {
                
            }
          
        }

        /// <summary>
        /// Returns null instead of throwing when no table has been chosen, or on any other failure,
        /// so callers must test the result.
        /// </summary>
        public IRevResource GetResource()
        {
            IRevResource ipRevResource = new RevTableResourceClass();
            IRevResourceFilterSet ipFilterSet = null;
            IRevQuerySetFilter ipQuerySetFilter = null;
            try
            {
                // A non-empty clause becomes a single SQL query filter. An empty clause still
                // produces a filter set, just with no filters in it.
                if (this.txtWhereClause.Text != "")
                {
                    ipQuerySetFilter = new ESRI.Production.Engine.RevSQLQueryFilterClass();
                    IQueryFilter ipQueryFilter = new QueryFilterClass();
                    ipQueryFilter.WhereClause = this.txtWhereClause.Text;
                    ipQuerySetFilter.AppendQueryFilter(ipQueryFilter);
                }
                ipFilterSet = new RevResourceFilterSetClass();
                if (ipQuerySetFilter != null)
                {
                    ipFilterSet.AppendFilter(ipQuerySetFilter as IRevResourceFilter);
                }

                if (m_ipTable != null)
                {
                    try
                    {

                        ipRevResource.Resource = m_ipTable;
                        (ipRevResource as IRevResourceContainer).AddFilterSet(ipFilterSet);
                    }
                    catch (Exception ex)
                    {
                        // If adding the filter set fails after the table was assigned, the
                        // resource is still returned, without its filter.
                        if (ipRevResource.Resource != null)
                        {
                            ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Unable to add filterset. Only resources have been set.");
                        }
                        else
                        {
                            ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException(ex);
                        }
                    }
                }
                else
                {
                    // No resource set. Return Exception
                    throw new Exception("Unable to Set resource");
                }
               
            }
            catch (Exception)
            {
                ipQuerySetFilter = null;
                ipFilterSet = null;
                ipRevResource = null;
            }
            return ipRevResource;
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true; the cached references and
        /// name are cleared on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            components = null;
            m_ipResourceControlFilter = null;
            m_ipHookHelper = null;
            m_ipTable = null;
            m_strTableName = null;
            base.Dispose(disposing);
            GC.SuppressFinalize(this);

        }
    }
}
