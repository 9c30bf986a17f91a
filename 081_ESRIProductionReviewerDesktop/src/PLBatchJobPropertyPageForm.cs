using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Display;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Engine.BatchJobComponents;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM-visible property page that edits the batch jobs of one model version. Grid edits,
    /// deletions and severity changes stay local until Apply writes them to the product library.
    /// </summary>
    [Guid("5FD7DECB-237E-472c-B70A-2962EA781F98")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PLBatchJobPropertyPageForm : BasePNPropertyPageForm
    {
        private bool m_blnApplied;
        private IProductLibrary m_ipProductLibrary;
        private IReviewerPLEnvironment m_ipReviewerEnvironment;
        private IPLBatchJobManager m_ipPLBatchJobManager;
        private ICKBModelVersion m_ipCKBModelVersion;
        /// <summary>
        /// Each grid row is bound to one wrapper. A wrapper whose PLBatchJob is null is a
        /// placeholder row that has no batch job loaded yet.
        /// </summary>
        private BindingList<PLBatchJobWrapper> m_lstBatchJobs;
        private bool m_bEditPermission;

        /// <summary>
        /// Holds wrappers the user confirmed for deletion. They are removed from the grid right
        /// away, but DeleteBatchJob on the manager runs only in Apply.
        /// </summary>
        private IArray ipArrBatchJobsToDelete;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button m_btnSave;
        private System.Windows.Forms.Button m_btnDelete;
        private System.Windows.Forms.Label m_txtWarning;
        private System.Windows.Forms.DataGridView m_dgvBatchJobs;
        private System.Windows.Forms.GroupBox m_grpSeverity;
        private System.Windows.Forms.Label m_lblSeverityDesc;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar m_tbSeverity;

        public PLBatchJobPropertyPageForm()
        {
            InitializeComponent();

            try
            {
                // Created before anything else so DeleteBatchJob and Apply can always use it, even
                // if a later step in this constructor throws.
                ipArrBatchJobsToDelete = new ESRI.ArcGIS.esriSystem.ArrayClass();
                // Initialize variables
                m_ipProductLibrary = null;
                m_ipPLBatchJobManager = null;

                // Create label draw filter
                this.m_tbSeverity.DrawFilter = new LabelTrackBarDrawFilter();

                // Create binding list
                m_lstBatchJobs = new BindingList<PLBatchJobWrapper>();
                m_lstBatchJobs.AllowNew = true;
                m_lstBatchJobs.AllowRemove = true;
                m_lstBatchJobs.AllowEdit = true;
                m_lstBatchJobs.RaiseListChangedEvents = true;
                // Every row the grid or AddNew creates becomes an empty wrapper with no batch job,
                // so RowState reports it as reviewerRSNoBatchJob.
                m_lstBatchJobs.AddingNew += new AddingNewEventHandler(m_lstBatchJobs_AddingNew);

                // Setup dgview
                
                m_dgvBatchJobs.RowHeadersVisible = true;
                m_dgvBatchJobs.RowHeadersWidth = 30;
                m_dgvBatchJobs.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                m_dgvBatchJobs.BackgroundColor = Color.White;
                m_dgvBatchJobs.GridColor = Color.Black;
                // Columns are built by hand below. Auto generation would also add columns for the
                // wrapper's other public properties.
                m_dgvBatchJobs.AutoGenerateColumns = false;
                m_dgvBatchJobs.ScrollBars = ScrollBars.Vertical;

                // Create columns
                DataGridViewComboBoxColumn colType = new DataGridViewComboBoxColumn();
                DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
                // The code reads the type from Cells[0] and the name from Cells[1], so the column
                // order set up here must stay.
                DataGridViewButtonColumn colLoad = new DataGridViewButtonColumn();

                // Properties colBatchJobType
                colType.Name = "m_colBatchJobType";
                colType.HeaderText = ReviewerDesktopDotNet.PLBatchJobTypeColumnHeader;
                
                // Auto fit header
                colType.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                colType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colType.Resizable = DataGridViewTriState.False;
                
                // Set combobox list
                List<PLBatchJobType> typeList = new List<PLBatchJobType>();
                // The combo shows the localized DisplayType but stores ValueType ("Attribute",
                // "Spatial" or "Reviewer"). That stored string is what gets compared with
                // IPLBatchJob.BatchJobType.
                typeList.Add(new PLBatchJobType(PLBatchJobType.FeatureManagerType));
                typeList.Add(new PLBatchJobType(PLBatchJobType.SpatialValidationType));
                typeList.Add(new PLBatchJobType(PLBatchJobType.ReviewerType));
                colType.DataSource = typeList;
                colType.DisplayMember = "DisplayType";
                colType.ValueMember = "ValueType";

                // Properties colBatchJob
                colName.Name = "m_colBatchJobName";
                colName.HeaderText = ReviewerDesktopDotNet.PLBatchJobNameColumnHeader;
                // Need the two next items for binding to work
                colName.DataPropertyName = "BatchJobName";
                colName.ValueType = typeof(PLBatchJobWrapper);
                // Auto fit header
                colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colName.Resizable = DataGridViewTriState.False;

                // Properties colLoadBatchJob
                colLoad.Name = "m_colLoadBatchJob";
                colLoad.HeaderText = "";
                // Auto fit header
                colLoad.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                colLoad.Resizable = DataGridViewTriState.False;
                // Every cell in the load column shows the same "..." caption. A click is found by
                // column index in m_dgvBatchJobs_CellContentClick.
                colLoad.UseColumnTextForButtonValue = true;
                colLoad.Text = "...";
                DataGridViewCellStyle btnColumnStyle = new DataGridViewCellStyle();
                btnColumnStyle.SelectionBackColor = Color.FromKnownColor(KnownColor.Transparent);
                btnColumnStyle.SelectionForeColor = Color.FromKnownColor(KnownColor.Black);
                colLoad.DefaultCellStyle = btnColumnStyle;

                // Inserted at index 0 so the type combo is always Cells[0], ahead of the name and
                // load columns.
                this.m_dgvBatchJobs.Columns.Insert(0, colType);
                this.m_dgvBatchJobs.Columns.Add(colName);
                this.m_dgvBatchJobs.Columns.Add(colLoad);
                // Add event handling for track bar click. That way even when track bar is not 
                // explicitly dragged, updating always occurs.
                this.m_tbSeverity.Click += new EventHandler(m_tbSeverity_Click);

                m_blnApplied = false;
            }
            catch (Exception ex)
            {
                // Display the error
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }

        }
        
        #region Methods

        /// <summary>
        /// This method is called under three conditions.  New project
        /// open project and reusing the page.
        /// </summary>
        /// <param name="ipObjects"></param>
        public override void Initialize(ISet ipObjects)
        {
            // Initialize can run more than once for the same page instance (new project, open
            // project, reused page), so state is re-derived from ipObjects on every call.
            try
            {
                if (ipObjects != null)
                {
                    IPCatClass featureClass = null;
                    IPCatEnvironment ipPCatEnv = null;

                    // Reset is called because the set may already have been enumerated by an
                    // earlier caller.
                    ipObjects.Reset();
                    // Find the product library, model version and class from the objects.
                    for (object o = ipObjects.Next(); o != null; o = ipObjects.Next())
                    {
                        // The environment is checked with "is IProductEnvironment" and then cast
                        // to IProductLibrary. If that cast fails, m_ipProductLibrary becomes null
                        // and the block below is skipped.
                        if (o is IProductEnvironment)
                        {
                            // Cast the environment to the product library.
                            m_ipProductLibrary = o as IProductLibrary;
                        }
                        else if (o is ICKBModelVersion)
                        {
                            m_ipCKBModelVersion = o as ICKBModelVersion;
                        }
                        //In IPSpatialValidation scenario the loaded PCatFeatureClass is sent to the PropertyPage
                        else if (featureClass == null && o is IPCatClass)
                        {
                            // Only the first IPCatClass in the set is kept. Later ones are
                            // ignored.
                            featureClass = o as IPCatClass;
                        }
                    }
                    // Note that if there is no environment then 
                    // none of these commands will execute.
                    if (m_ipProductLibrary != null)
                    {
                        // The warning is hidden first so that a reused page does not keep a
                        // warning from an earlier call.
                        m_txtWarning.Visible = false;
                        // Get the PCat Environment
                        ipPCatEnv = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                        // Get the data reviewer Environment
                        m_ipReviewerEnvironment = m_ipProductLibrary.FindComponentByName("PLReviewerEnvironment") as IReviewerPLEnvironment;

                        //In IPSpatialValidation scenario the loaded PCatFeatureClass is sent to the PropertyPage
                        if (featureClass != null)
                            m_ipCKBModelVersion = featureClass.DefaultDataModelVersion;
                        // A model version taken from the feature class replaces any
                        // ICKBModelVersion passed in the set. If neither supplies one, the warning
                        // is shown and the grid is left unloaded.
                        if (m_ipCKBModelVersion == null)
                        {
                            m_txtWarning.Text = ReviewerDesktopDotNet.PLNoDefaultClassVersion;
                            m_txtWarning.Visible = true;
                            return;
                        }
                    }
                    // Reset on every load so that OnHandleDestroyed cancels pending manager
                    // changes unless Apply runs after this load.
                    m_blnApplied = false;
                    // Load data
                    this.LoadBatchJobs();

                    // Turn off delete button if the user does not have update permissions
                    if(ipPCatEnv != null)
                    {
                        // Administrators and users with edit rights may delete and load. The flag
                        // is read again in SelectionChanged and CellContentClick, because those
                        // handlers re-enable buttons.
                        if (ipPCatEnv.PCatPermissionManager.IsAdministrator || ipPCatEnv.PCatPermissionManager.IsEditable)
                        {
                            m_bEditPermission = true;
                            this.m_btnDelete.Enabled = true;
                        }
                        else
                        {
                            m_bEditPermission = false;
                            this.m_btnDelete.Enabled = false;
                        }
                    }
                    else
                    {
                        // Could be a Standalone RasterProduct
                        m_bEditPermission = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Display the error
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Order matters here. Queued deletions are sent first, then type and severity changes are
        /// copied onto the IPLBatchJob objects, and only then is the product library saved once.
        /// </summary>
        public override void Apply(ISet ipObjects)
        {
            // Ensure that no rows are selected when we save, otherwise
            // we could try to save them twice
            this.m_dgvBatchJobs.ClearSelection();

            // The queue is cleared once the deletions are sent, so a second Apply does not send
            // the same DeleteBatchJob calls again.
            int count = this.ipArrBatchJobsToDelete.Count;
            for (int i = 0; i < count; i++)
            {
                PLBatchJobWrapper batchJob = this.ipArrBatchJobsToDelete.get_Element(i) as PLBatchJobWrapper;
                string jobType = batchJob.PLBatchJob.BatchJobType;
                string jobName = batchJob.PLBatchJob.Name;
                m_ipPLBatchJobManager.DeleteBatchJob(m_ipCKBModelVersion, jobType, jobName);
            }
            this.ipArrBatchJobsToDelete.RemoveAll();

            // Only rows that hold a loaded batch job are looked at. Placeholder rows and the new
            // row have nothing to save.
            reviewerRowState rowState = reviewerRowState.reviewerRSUnknown;
            foreach (DataGridViewRow row in this.m_dgvBatchJobs.Rows)
            {
                // Determine state of the row
                rowState = RowState(row);
                if (rowState == reviewerRowState.reviewerRSBatchJob)
                {
                    // Check the BatchJobTypeComboBox to verify BatchJobTypeCell has not changed from previous val
                    // If it has changed we must save a new batch job to reflect the change
                    string strComboBoxValue = (row.Cells[0] as DataGridViewComboBoxCell).Value.ToString();
                    PLBatchJobWrapper batchJobWrapper = row.DataBoundItem as PLBatchJobWrapper;

                    // If user changed type in grid, verify it does not exist under the new type
                    // Save it as the new type, in the db the old entry will be there.
                    if (strComboBoxValue.ToLower() != batchJobWrapper.PLBatchJob.BatchJobType.ToLower())
                    {
                        // The type change is allowed only when no job with the same name already
                        // exists under the new type. Example: changing "x.rbj" from Attribute to
                        // Spatial is refused if Spatial already has "x.rbj".
                        if (!m_ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion, strComboBoxValue, batchJobWrapper.PLBatchJob.Name))
                        {
                            // Just save new type, batch job is saved below
                            batchJobWrapper.PLBatchJob.BatchJobType = strComboBoxValue;
                        }
                        else
                        {
                            // Show that a duplicate batch job with the currently configured 
                            // name and type exists in product library
                            System.Windows.Forms.MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobDuplicate,
                                batchJobWrapper.PLBatchJob.Name,
                                PLBatchJobType.GetDisplayType(strComboBoxValue)),
                                ReviewerDesktopDotNet.PLBatchJobDuplicateCaption,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Exclamation);

                            // If user has organized columns dgview does not commit changes to the active
                            // cell, must do manually when the cell is in edit mode.
                            if (row.Cells[0].IsInEditMode)
                            {
                                // The edit is cancelled before the value is reset. Otherwise a
                                // cell still in edit mode could commit the refused type back over
                                // the reset.
                                m_dgvBatchJobs.CancelEdit();
                            }

                            // Reset combobox cell to previous value
                            DataGridViewComboBoxCell cboCell = row.Cells[0] as DataGridViewComboBoxCell;
                            cboCell.Value = batchJobWrapper.PLBatchJob.BatchJobType;

                            // Repaints the row so the combo shows the type that was put back.
                            this.m_dgvBatchJobs.InvalidateRow(this.m_dgvBatchJobs.Rows.IndexOf(row));
                        }
                    }

                    // check to see if the BatchJob severity has changed
                    if (batchJobWrapper.Severity != batchJobWrapper.PLBatchJob.BatchJobSeverity)
                    {
                        // check that the batch job has been saved because severity propogates to db right
                        // away without checking if the batch job is saved to the db or not.
                        if (m_ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion,
                                                                   strComboBoxValue,
                                                                   batchJobWrapper.PLBatchJob.Name))
                        {

                            // The severity is copied only when the job exists under the type now
                            // in the combo cell. A job that does not exist in that form yet keeps
                            // its stored severity.
                            batchJobWrapper.PLBatchJob.BatchJobSeverity = batchJobWrapper.Severity;
                        }
                    }
                }
            }
            
            // Save dirty batch jobs
            m_ipProductLibrary.Save(null, null);

            // Make environment clean
            this.SetClean();
            // Marks the page as applied, so OnHandleDestroyed will not cancel the manager's
            // changes.
            m_blnApplied = true;
        }

        /// <summary>
        /// Property tab is disposed if Apply has not been called
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // When the page closes without Apply, Cancel discards everything the manager holds,
            // including jobs created by StoreBatchJob during this session. Errors from Cancel are
            // swallowed so closing always goes on.
            if (!m_blnApplied)
            {
                // Not save has been selected, dispose of batch job environment
                if (m_ipPLBatchJobManager != null)
                {
                    try
                    {
                        m_ipPLBatchJobManager.Cancel();
                    }
                    catch { }
                }
                base.OnHandleDestroyed(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Loads all batch jobs of type (attribute | spatial | reviewer) associated to the current
        /// model version into a binding list.  The list is then bound to the m_dgvBatchJobs datagridview
        /// displaying the batch job names.
        /// </summary>
        private void LoadBatchJobs()
        {
            // Rebuilds the grid from the manager. Any unapplied edits in the current list are
            // dropped.
            try
            {
                // If a list is bound to the datagridview, clear it manually!
                if (m_dgvBatchJobs.DataSource != null)
                {
                    // The list is cleared and the grid unbound before refilling, so rows from an
                    // earlier Initialize do not pile up and the grid does not react to each Clear
                    // and Add.
                    m_lstBatchJobs.Clear();
                    m_dgvBatchJobs.DataSource = null;
                }

                // The manager is fetched again from the reviewer environment on every load. Apply,
                // Store and Save all use the one fetched here.
                m_ipPLBatchJobManager = m_ipReviewerEnvironment.PLBatchJobManager;
                IPLBatchJobCollection batchJobs = m_ipPLBatchJobManager.GetBatchJobsByModelVersion(m_ipCKBModelVersion);
                for (int i = 0; i < batchJobs.Count; i++)
                {
                    IPLBatchJob job = batchJobs.Item(i);
                    PLBatchJobWrapper batchJobWrapper = new PLBatchJobWrapper(job);
                    // Make sure severity is between 0 and 5
                    if (job.BatchJobSeverity > 5 || job.BatchJobSeverity < 0)
                        job.BatchJobSeverity = 0;
                    batchJobWrapper.Severity = job.BatchJobSeverity;
                    m_lstBatchJobs.Add(batchJobWrapper);
                }
                // An empty model version still gets one placeholder row, so the user has a row to
                // load a file into.
                if (batchJobs.Count == 0)
                {
                    m_lstBatchJobs.AddNew();
                }

                // Set binding list as datasource
                m_dgvBatchJobs.DataSource = m_lstBatchJobs;

            }
            catch (Exception ex)
            {
                // Display the error
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        private void DeleteBatchJob()
        {
            // Nothing selected: the user is told to pick a row, and no deletion or dirty flag
            // follows.
            if (1 > m_dgvBatchJobs.SelectedRows.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobDeleteMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            reviewerRowState rowState = reviewerRowState.reviewerRSUnknown;
            foreach (DataGridViewRow row in m_dgvBatchJobs.SelectedRows)
            {
                rowState = this.RowState(row);
                // A row holding a saved job is removed only after a Yes answer, and it goes into
                // the delete queue for Apply. A placeholder row is removed at once with no prompt,
                // because the library has nothing to delete.
                if (reviewerRowState.reviewerRSBatchJob == rowState)
                {
                    // Prompt to delete RevBatchJob from Product Library
                    if (MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobDeleteAssocRBJ, row.Cells[1].Value.ToString()),
                                            ReviewerDesktopDotNet.PLBatchJobDeleteCaption,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        PLBatchJobWrapper bjw = row.DataBoundItem as PLBatchJobWrapper;

                        m_lstBatchJobs.Remove(bjw);
                        this.ipArrBatchJobsToDelete.Add(bjw);
                    }

                }
                else if (reviewerRowState.reviewerRSNoBatchJob == rowState)
                {
                    m_lstBatchJobs.Remove(row.DataBoundItem as PLBatchJobWrapper);
                }
            }

            // Create one new row if none exists
            int rowCount = m_dgvBatchJobs.Rows.Count;
            // Once every real row is gone, only the grid's new row (or nothing) is left. The list
            // is unbound and rebound around AddNew so the grid shows the new placeholder.
            if (rowCount == 0 || (rowCount == 1 && m_dgvBatchJobs.Rows[0].IsNewRow))
            {
                m_dgvBatchJobs.DataSource = null;
                m_lstBatchJobs.AddNew();
                m_dgvBatchJobs.DataSource = m_lstBatchJobs;
                m_dgvBatchJobs.Refresh();
            }

            // Set the dirty indicator
            this.SetDirty();
        }

        /// <summary>
        /// Classifies a grid row. The checks run in this order: null, then the grid's new row
        /// (which has no bound item yet), then a missing bound item, then whether the wrapper holds
        /// a job.
        /// </summary>
        private reviewerRowState RowState(DataGridViewRow row)
        {
            if (row == null)
            {
                return reviewerRowState.reviewerRSUnknown;
            }
            if (row.IsNewRow)
            {
                return reviewerRowState.reviewerRSNewRow;
            }
            if (row.DataBoundItem == null)
            {
                return reviewerRowState.reviewerRSUnknown;
            }

            // Assumes every bound item is a PLBatchJobWrapper, which holds because the grid's only
            // data source is m_lstBatchJobs.
            PLBatchJobWrapper bjw = row.DataBoundItem as PLBatchJobWrapper;
            if (bjw.PLBatchJob != null)
            {
                return reviewerRowState.reviewerRSBatchJob;
            }

            return reviewerRowState.reviewerRSNoBatchJob;
        }

        private enum reviewerRowState
        {
            reviewerRSNewRow,
            reviewerRSNoBatchJob,
            reviewerRSBatchJob,
            reviewerRSUnknown
        }

        // Bind trackbar value to value in dgv so we do not have to check what
        // the track bar is set to when we save, nor in the DgvBatchJobs
        // management code, we only have to worry about whether the currently loaded "tagged"
        // batch job has changed or not.
        private class PLBatchJobWrapper
        {
            
            private IPLBatchJob m_ipPLBatchJob;
            private BatchJobXML m_rbjValidator;
            private int m_iSeverity;

            public PLBatchJobWrapper()
            {

            }

            public PLBatchJobWrapper(IPLBatchJob ipBatchJob)
            {
                m_ipPLBatchJob = ipBatchJob;
            }

            public IPLBatchJob PLBatchJob
            {
                get { return m_ipPLBatchJob; }
                set { m_ipPLBatchJob = value; }
            }

            /// <summary>
            /// Returns the wrapper itself, so a column or binding can use the whole object as its
            /// value.
            /// </summary>
            public PLBatchJobWrapper BatchJobWrapper
            {
                get { return this; }
            }

            public string BatchJobName
            {
                // A placeholder row shows an empty name instead of throwing.
                get { return (m_ipPLBatchJob != null) ? m_ipPLBatchJob.Name : ""; }
            }
            public int Severity
            {
                get { return m_iSeverity; }
                set { m_iSeverity = value; }
            }

            public BatchJobXML BatchJobValidator
            {
                // Built lazily and cached. The first read of a job loaded from the library
                // downloads its file, parses it, and keeps the parsed result for later type
                // checks.
                get
                {
                    if (m_rbjValidator != null)
                        return m_rbjValidator;

                    if (m_ipPLBatchJob != null)
                    {
                        m_rbjValidator = new BatchJobXML();
                        // Retrieve RBJ file
                        string wDir = System.Environment.GetEnvironmentVariable("Temp");
                        m_ipPLBatchJob.CKBFile.GetLatest(wDir, new CancelTrackerClass());
                        wDir = System.IO.Path.Combine(wDir, m_ipPLBatchJob.Name);
                        m_rbjValidator.InitializeFromFile(wDir);

                        // The temporary copy is needed only for parsing. A failed delete is
                        // ignored so validation can still go ahead.
                        try
                        {
                            System.IO.File.Delete(wDir);
                        }
                        catch { }

                        return m_rbjValidator;
                    }
                    // A placeholder row has no file to validate, so this returns null.
                    return null;
                }
                set { m_rbjValidator = value; }
            }

            
        }

        // Wrapper for Batch Job Combo Box Cell Type
        private class PLBatchJobType
        {
            private string m_sDisplayType = "";
            private string m_sValueType = "";
            
            public PLBatchJobType(string sValueType)
            {
                m_sValueType = sValueType;
                m_sDisplayType = PLBatchJobType.GetDisplayType(sValueType);
            }

            public string DisplayType
            {
                get { return m_sDisplayType; }
            }
            public string ValueType
            {
                get { return m_sValueType; }
            }

            public PLBatchJobType BatchJobType
            {
                get { return this; }
            }

            /// <summary>
            /// Case-insensitive mapping from a stored type to its localized caption. Any other
            /// value, including one with different spelling, maps to an empty string.
            /// </summary>
            public static string GetDisplayType(string sValueType)
            {
                if (sValueType.ToLower() == PLBatchJobType.FeatureManagerType.ToLower())
                {
                    return ReviewerDesktopDotNet.BatchJobTypeFeatureManager;
                }
                else if (sValueType.ToLower() == PLBatchJobType.SpatialValidationType.ToLower())
                {
                    return ReviewerDesktopDotNet.BatchJobTypeSpatial;
                }
                else if (sValueType.ToLower() == PLBatchJobType.ReviewerType.ToLower())
                {
                    return ReviewerDesktopDotNet.BatchJobTypeReviewer;
                }
                return "";
            }

            /// <summary>
            /// These strings are stored as BatchJobType in the product library and compared against
            /// saved jobs, so changing them breaks matching with existing data.
            /// </summary>
            public static readonly string FeatureManagerType = "Attribute";
            public static readonly string SpatialValidationType = "Spatial";
            public static readonly string ReviewerType = "Reviewer";
        }

        // Label draw filter, for the Batch Job tab
        private class LabelTrackBarDrawFilter : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Holds one label per track bar value, so each draw moves the existing labels instead
            /// of creating new ones.
            /// </summary>
            private Dictionary<int, Label> labels = new Dictionary<int, Label>();

            bool Infragistics.Win.IUIElementDrawFilter.DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Next few lines are to get things to work
                Infragistics.Win.UltraWinEditors.UltraTrackBar trackBar = drawParams.Element.Control as Infragistics.Win.UltraWinEditors.UltraTrackBar;
                // Returning false leaves normal drawing to the track bar.
                if (trackBar == null)
                    return false;

                Infragistics.Win.UltraWinEditors.TrackBarEmbeddableUIElement parent =
                    drawParams.Element.GetAncestor(typeof(Infragistics.Win.UltraWinEditors.TrackBarEmbeddableUIElement))
                        as Infragistics.Win.UltraWinEditors.TrackBarEmbeddableUIElement;

                // Call to "GetPointFromValue" is required to get a midpoint for the label
                // on the scale of the track bar's min & max values.
                for (int minValue = trackBar.MinValue; minValue <= trackBar.MaxValue; minValue++)
                {
                    // Labels are created only on the first draw. Later draws reuse them from the
                    // cache.
                    Label label = GetLabel(minValue);
                    int iLocation = parent.GetPointFromValue(minValue);

                    // add the control we have to parent class but not to designer, so we need 
                    // to check if it is already added
                    if (!trackBar.Parent.Controls.Contains(label))
                        trackBar.Parent.Controls.Add(label);

                    // The beginning and ending point of the track bar have some 
                    // spacing off of the parent window, thus the grunt method of getting everything 
                    // to align.  Pixel locations gotten thru trackbar.bounds and labels width are calcd, 
                    // so no magic numbers should have to be changed except for the "+13" and "+10" of the 
                    // location argument
                    label.Location = new System.Drawing.Point(trackBar.Bounds.Left + iLocation + 13 - (label.Width / 2), trackBar.Bounds.Bottom + 10);
                }
                return false; // Allow drawing to retain border look
            }

            /// <summary>
            /// Only the tick mark area of one tick type is filtered. Every other element is drawn
            /// with no filter.
            /// </summary>
            Infragistics.Win.DrawPhase Infragistics.Win.IUIElementDrawFilter.GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {

                Infragistics.Win.UltraWinEditors.TickmarkAreaUIElement tickArea = drawParams.Element as Infragistics.Win.UltraWinEditors.TickmarkAreaUIElement;
                return (tickArea != null && tickArea.TickmarkType == (Infragistics.Win.UltraWinEditors.TickmarkType)0)
                    ? (Infragistics.Win.DrawPhase)65536
                    : Infragistics.Win.DrawPhase.None;
            }

            private Label GetLabel(int value)
            {
                Label label;
                bool found = labels.TryGetValue(value, out label);

                if (found)
                    return label;

                label = new Label();
                label.AutoSize = true;
                
                // Values outside 0..5 get a label with no text.
                switch (value)
                {
                    case 0: label.Text = ReviewerDesktopDotNet.PLBatchJobSeverityNone; break;
                    case 1: label.Text = ReviewerDesktopDotNet.PLBatchJobSeverityOne; break;
                    case 2: label.Text = ReviewerDesktopDotNet.PLBatchJobSeverityTwo; break;
                    case 3: label.Text = ReviewerDesktopDotNet.PLBatchJobSeverityThree; break;
                    case 4: label.Text = ReviewerDesktopDotNet.PLBatchJobSeverityFour; break;
                    case 5: label.Text = ReviewerDesktopDotNet.PLBatchJobSeverityFive; break;
                    default: break;
                }
                labels[value] = label;
                
                return label;
            }
        }

        #region LoadBatchJob

        /// <summary>
        /// Prompts to load and store a .RBJ file that stores spatial & attribute validation checks, saves
        /// the file as a "batch job" associated to the selected model version.
        /// </summary>
        private void LoadBatchJob()
        {
            // Loading replaces exactly one row, so a multi-row or empty selection does nothing
            // here.
            if (m_dgvBatchJobs.SelectedRows.Count != 1)
            {
                return;
            }
            try
            {
                try
                {
                    DataGridViewRow row = m_dgvBatchJobs.SelectedRows[0];
                    PLBatchJobWrapper batchJobWrapper = row.DataBoundItem as PLBatchJobWrapper;
                    // The type for the new job is whatever the combo cell holds when the load
                    // starts, not the type of the job being replaced.
                    string selecteItemTypeForBulkLoad = (row.Cells[0] as DataGridViewComboBoxCell).Value.ToString();

                    // pull up open file dialog, navigate to .RBJ
                    OpenFileDialog dlgOpenFile = new OpenFileDialog();
                    dlgOpenFile.FileName = "BatchJob";
                    dlgOpenFile.Filter = String.Format(ReviewerDesktopDotNet.DialogFilterForBatchJobs, "*.rbj");
                    dlgOpenFile.Title = ReviewerDesktopDotNet.PLBatchJobFileFilterCaption;

                    if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                    {
                        // always bring the form to front ... incase the cursor returns to the map
                        // if another dialgo was spawned behind the map
                        this.BringToFront();
                        // Limit batch job's file name length by 50.
                        if (50 < Path.GetFileName(dlgOpenFile.FileName).Length)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobFileNameLength, ReviewerDesktopDotNet.PLBatchJobFileNameLengthCaption, MessageBoxButtons.OK);
                            return;
                        }
                        // change the cursor to wait
                        this.Cursor = Cursors.WaitCursor;
                        // load the .rbj file to as the selected batch job's design
                        IPLBatchJob job = this.StoreBatchJob(dlgOpenFile.FileName, selecteItemTypeForBulkLoad);

                        if (job != null)
                        {
                            // Update data bindings
                            batchJobWrapper.PLBatchJob = job;
                            (row.Cells[1] as DataGridViewTextBoxCell).Value = job.Name;

                            // Sync binding list w/ loaded batch job
                            m_lstBatchJobs.EndNew(row.Index);

                            this.m_dgvBatchJobs.InvalidateRow(row.Index);
                            

                            // Disable severity for non-attribute validation
                            if (batchJobWrapper.PLBatchJob.BatchJobType != PLBatchJobPropertyPageForm.PLBatchJobType.FeatureManagerType)
                            {
                                m_grpSeverity.Enabled = false;
                            }
                            else
                            {
                                m_grpSeverity.Enabled = true;
                            }

                            // Set the dirty indicator to indicate changes have ben made and
                            // need to be saved
                            this.SetDirty();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException("Data Reviewer", ex);
                }
            }
            finally
            {
                // change the cursor back to default
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Creates a IPLBatchJob, and associates the contents of a desktop .RBJ file as a design.
        /// </summary>
        /// <param name="sBatchJobFile"></param>
        /// <returns></returns>
        private IPLBatchJob StoreBatchJob(string sBatchJobFile, string sBatchJobType)
        {
            if (!System.IO.File.Exists(sBatchJobFile))
            {
                MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobMissingFile.Replace("{0}",sBatchJobFile), ReviewerDesktopDotNet.PLBatchJobMissingFileCaption, MessageBoxButtons.OK);
                return null;
            }

            IPLBatchJob ipPLBatchJob = null;
            // The bare file name, extension included, is used as both the CKB file name and the
            // batch job name.
            string sFileName = Path.GetFileName(sBatchJobFile);
            string sFilePath = Path.GetDirectoryName(sBatchJobFile);

            if (m_ipPLBatchJobManager != null)
            {
                BatchJobXML rbj = new BatchJobXML();
                // Need to verify the Batch Job job file for Version and Deprecated Checks
                try
                {
                    // The parsed file is kept on the selected row's wrapper, so later type changes
                    // in the combo can be checked without downloading the file again.
                    rbj.InitializeFromFile(sBatchJobFile);
                    (m_dgvBatchJobs.SelectedRows[0].DataBoundItem as PLBatchJobWrapper).BatchJobValidator = rbj;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error initializing RevBatchJobXML\r\n" + e.Message, "Error", MessageBoxButtons.OK);
                    return null;
                }
                // Files whose version string is exactly "9.0", "9.1" or "9.2" are refused. Any
                // other version string passes this check.
                if (rbj.BatchJobVersion() == "9.2" ||
                    rbj.BatchJobVersion() == "9.1" ||
                    rbj.BatchJobVersion() == "9.0")
                {
                    MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobInvalidVersion, sBatchJobFile),
                                    ReviewerDesktopDotNet.PLBatchJobInvalidVersionCaption,
                                    MessageBoxButtons.OK);
                    return null;
                }
                // Stays None when the file has no deprecated checks. Only an explicit No from the
                // prompt below stops the load.
                DialogResult result = DialogResult.None;
                bool blnIncludesGDBChecks = false;
                string sMsg;
                // Files with deprecated checks need the user's consent. A different warning text
                // is chosen when the file contains the check identified by this GUID.
                if (0 < rbj.DeprecatedCheckCount())
                {
                    blnIncludesGDBChecks = rbj.ContainsCheckGUID("{C4DD8F95-3346-49CE-BB7B-99F6321A64B9}");
                    sMsg = "";
                    if (blnIncludesGDBChecks)
                    {
                        sMsg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg2, sBatchJobFile);
                    }
                    else
                    {
                        sMsg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg1, sBatchJobFile);
                    }

                    result = MessageBox.Show(sMsg + "\r\n" + ReviewerDesktopDotNet.SaveChanges,
                                             ReviewerDesktopDotNet.PLBatchJobSaveWarning,
                                             MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Exclamation);
                }
                if (result == DialogResult.No)
                {
                    return null;
                }

                //Filter class name can not be bulk-loaded in attribute validation scenario
                if (sBatchJobType.ToLower() != PLBatchJobType.ReviewerType.ToLower() && rbj.ContainsFilter(typeof(RevFullDatabaseFilter).Name))
                {
                    MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobSubmitAttributeMsg1, sFileName, "\n"),
                                    ReviewerDesktopDotNet.PLBatchJobSubmitAttributeCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    return null;
                }
                
                // check that BJ is an attribute BJ and it contains only attribute checks(if it's been designed as an attribute batch job).
                if (sBatchJobType.ToLower() == PLBatchJobType.FeatureManagerType.ToLower() && !rbj.ContainsOnlyAttributeChecks())
                {
                    MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobSubmitAttributeMsg1, sFileName, "\n"),
                                    ReviewerDesktopDotNet.PLBatchJobSubmitAttributeCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    return null;

                }

                // check if BJ is a spatial BJ and it contains only spatial checks(if it's been designed as an spatial batch job).
                if (sBatchJobType.ToLower() == PLBatchJobType.SpatialValidationType.ToLower() && !rbj.ContainsOnlySpatialChecks())
                {
                    
                    MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobSubmitAttributeMsg1, sFileName, "\n"),
                                    ReviewerDesktopDotNet.PLBatchJobSubmitAttributeCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return null;
                }

                // Remove the existing batch job that is being replaced
                PLBatchJobWrapper replacedWrapper = m_dgvBatchJobs.SelectedRows[0].DataBoundItem as PLBatchJobWrapper;
                if (replacedWrapper.PLBatchJob != null)
                {
                    string existingName = replacedWrapper.PLBatchJob.Name;
                    try
                    {
                        if (m_ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion, sBatchJobType, existingName) &&
                            (existingName == sFileName || !m_ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion, sBatchJobType, sFileName)))
                        {
                            m_ipPLBatchJobManager.DeleteBatchJob(m_ipCKBModelVersion, sBatchJobType, existingName);
                        }
                    }
                    catch (Exception deleteEx)
                    {
                        MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobDeleteExistingError + "\r\n" + deleteEx.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }

                IPLEnvironment ipPLEnvironment;
                ICKBFileManager ipCKBFileManager;
                ICKBFile ipCKBFile;

                // The same file name may not be stored twice under one type for this model
                // version. The user is told instead, and null is returned.
                if (!m_ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion,
                                                           sBatchJobType,
                                                           sFileName))
                {
                    // Get the PL Environment to create the file
                    ipPLEnvironment = m_ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment;
                    ipCKBFileManager = ipPLEnvironment.CKBFileManager;
                    // The CKB file is created from the chosen folder and file name, and then it
                    // becomes the file behind the new batch job.
                    ipCKBFile = ipCKBFileManager.CreateCKBFile(sFileName,
                        "Reviewer Batch Job File", "rbj", sFilePath, "", null);

                    // The type string is passed for two parameters of CreateBatchJob.
                    ipPLBatchJob = m_ipPLBatchJobManager.CreateBatchJob(
                        m_ipCKBModelVersion,
                        sFileName,
                        sBatchJobType,
                        sBatchJobType,
                        sFilePath,
                        ipCKBFile);

                    return ipPLBatchJob;
                }
                else
                {
                    MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobAlreadyExists, sFileName),
                                    ReviewerDesktopDotNet.PLBatchJobAlreadyExistsCaption,
                                    MessageBoxButtons.OK);
                }

                return null;

            }

            return null;
        }

        /// <summary>
        /// Locates a batch job of a specified type, with the specified name, saves the referenced .RBJ as
        /// a local file.
        /// </summary>
        /// <param name="sBatchJobName"></param>
        /// <param name="sBatchJobType"></param>
        /// <param name="sSaveLocation"></param>
        private void SaveBatchJob(string sBatchJobName, string sBatchJobType, string sSaveLocation)
        {
            if (m_ipPLBatchJobManager != null)
            {
                try
                {
                    IPLBatchJob ipbatchJob = m_ipPLBatchJobManager.GetBatchJob(m_ipCKBModelVersion, sBatchJobType, sBatchJobName);
                    ICKBFile ipCKBFile = ipbatchJob.CKBFile;

                    // If sSaveLocation ends with '\', do not append.
                    if(!sSaveLocation.EndsWith("\\"))
                        sSaveLocation += "\\";
                    ITrackCancel ipIT = new CancelTrackerClass();
                    // Check if file exists.
                    if (System.IO.File.Exists(sSaveLocation + ipCKBFile.Name))
                    {
                        if (System.Windows.Forms.MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobSubmitExistsMsg1, ipCKBFile.Name),
                                                               ReviewerDesktopDotNet.PLBatchJobSubmitExistsCaption,
                                                               MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            ipCKBFile.GetLatest(sSaveLocation, ipIT);
                        }
                        else
                            return;
                    }
                    else
                        ipCKBFile.GetLatest(sSaveLocation, ipIT);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLBatchJobPropertyPageForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_grpSeverity = new System.Windows.Forms.GroupBox();
            this.m_tbSeverity = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.m_lblSeverityDesc = new System.Windows.Forms.Label();
            this.m_dgvBatchJobs = new System.Windows.Forms.DataGridView();
            this.m_txtWarning = new System.Windows.Forms.Label();
            this.m_btnSave = new System.Windows.Forms.Button();
            this.m_btnDelete = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.m_grpSeverity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tbSeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvBatchJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.m_grpSeverity);
            this.groupBox1.Controls.Add(this.m_dgvBatchJobs);
            this.groupBox1.Controls.Add(this.m_txtWarning);
            this.groupBox1.Controls.Add(this.m_btnSave);
            this.groupBox1.Controls.Add(this.m_btnDelete);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_grpSeverity
            // 
            resources.ApplyResources(this.m_grpSeverity, "m_grpSeverity");
            this.m_grpSeverity.Controls.Add(this.m_tbSeverity);
            this.m_grpSeverity.Controls.Add(this.m_lblSeverityDesc);
            this.m_grpSeverity.Name = "m_grpSeverity";
            this.m_grpSeverity.TabStop = false;
            // 
            // m_tbSeverity
            // 
            resources.ApplyResources(this.m_tbSeverity, "m_tbSeverity");
            this.m_tbSeverity.LargeChange = 1;
            this.m_tbSeverity.MaxValue = 5;
            this.m_tbSeverity.Name = "m_tbSeverity";
            this.m_tbSeverity.TickmarkSettingsMinor.Extent = 6;
            this.m_tbSeverity.ValueChanged += new System.EventHandler(this.m_tbSeverity_ValueChanged);
            // 
            // m_lblSeverityDesc
            // 
            resources.ApplyResources(this.m_lblSeverityDesc, "m_lblSeverityDesc");
            this.m_lblSeverityDesc.Name = "m_lblSeverityDesc";
            // 
            // m_dgvBatchJobs
            // 
            this.m_dgvBatchJobs.AllowUserToDeleteRows = false;
            this.m_dgvBatchJobs.AllowUserToResizeColumns = false;
            this.m_dgvBatchJobs.AllowUserToResizeRows = false;
            resources.ApplyResources(this.m_dgvBatchJobs, "m_dgvBatchJobs");
            this.m_dgvBatchJobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvBatchJobs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.m_dgvBatchJobs.Name = "m_dgvBatchJobs";
            this.m_dgvBatchJobs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvBatchJobs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvBatchJobs_CellContentClick);
            this.m_dgvBatchJobs.CurrentCellDirtyStateChanged += new System.EventHandler(this.m_dgvBatchJobs_CurrentCellDirtyStateChanged);
            this.m_dgvBatchJobs.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.m_dgvBatchJobs_DataBindingComplete);
            this.m_dgvBatchJobs.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.m_dgvBatchJobs_EditingControlShowing);
            this.m_dgvBatchJobs.SelectionChanged += new System.EventHandler(this.m_dgvBatchJobs_SelectionChanged);
            this.m_dgvBatchJobs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_dgvBatchJobs_KeyDown);
            // 
            // m_txtWarning
            // 
            resources.ApplyResources(this.m_txtWarning, "m_txtWarning");
            this.m_txtWarning.ForeColor = System.Drawing.Color.Red;
            this.m_txtWarning.Name = "m_txtWarning";
            // 
            // m_btnSave
            // 
            resources.ApplyResources(this.m_btnSave, "m_btnSave");
            this.m_btnSave.Name = "m_btnSave";
            this.m_btnSave.UseVisualStyleBackColor = true;
            this.m_btnSave.Click += new System.EventHandler(this.m_btnSave_Click);
            // 
            // m_btnDelete
            // 
            resources.ApplyResources(this.m_btnDelete, "m_btnDelete");
            this.m_btnDelete.Name = "m_btnDelete";
            this.m_btnDelete.UseVisualStyleBackColor = true;
            this.m_btnDelete.Click += new System.EventHandler(this.m_btnDelete_Click);
            // 
            // PLBatchJobPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PLBatchJobPropertyPageForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.m_grpSeverity.ResumeLayout(false);
            this.m_grpSeverity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tbSeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvBatchJobs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        private void m_btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteBatchJob();
        }

        /// <summary>
        /// Handles Load BatchJob button click.  Loads a .RBJ into newly created BatchJob.
        /// </summary>
        private void LoadButton_Click()
        {
            // Prompt user if they wish to overwrite an existing batch job
            if (1 != m_dgvBatchJobs.SelectedRows.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobLoadMsg3, "", 
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataGridViewRow row = m_dgvBatchJobs.SelectedRows[0];
            reviewerRowState rowState = this.RowState(row);

            // The grid's new row has no bound wrapper yet, so it cannot receive a job.
            if (reviewerRowState.reviewerRSNewRow == rowState)
            {
                MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobLoadMsg4, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Replacing a row that already holds a job needs confirmation, because LoadBatchJob
            // deletes that job.
            if (reviewerRowState.reviewerRSBatchJob == rowState)
            {
                PLBatchJobWrapper bjw = row.DataBoundItem as PLBatchJobWrapper;
                
                if (MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobLoadMsg1,
                                                    bjw.PLBatchJob.Name),
                                                    ReviewerDesktopDotNet.PLBatchJobLoadMsgCaption,
                                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    LoadBatchJob();
                }
            }
            else
            {
                LoadBatchJob();
            }

        }

        /// <summary>
        /// Handles Save Batch Job As button click.  Saves a BatchJob to a .RBJ file on disk.
        /// </summary>
        /// <param name="sender">The spawning control.</param>
        /// <param name="e">Event arguments.</param>
        private void m_btnSave_Click(object sender, EventArgs e)
        {
            if (m_dgvBatchJobs.SelectedRows.Count != 1)
            {
                MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobSingleSelection, "",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataGridViewRow row = m_dgvBatchJobs.SelectedRows[0];
            reviewerRowState rowState = this.RowState(row);

            // Must be an existing batch job to save
            if (reviewerRowState.reviewerRSBatchJob != rowState)
            {
                MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobSaveAsMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            PLBatchJobWrapper bjw = row.DataBoundItem as PLBatchJobWrapper;
            string batchJobType = bjw.PLBatchJob.BatchJobType;
            string batchJobName = bjw.PLBatchJob.Name;

            // prompt user for a file location to make local copy
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.Description = "Save As Location";
            folderDlg.ShowNewFolderButton = true;

            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                // save the batch job to disk
                SaveBatchJob(batchJobName, batchJobType, folderDlg.SelectedPath);
            }
        }

        /// <summary>
        /// The type column is unbound, so its values are set after every binding. Jobs show their
        /// stored type, and placeholder and new rows default to Attribute.
        /// </summary>
        private void m_dgvBatchJobs_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // fix the combo box column
            for (int i = 0; i < m_dgvBatchJobs.Rows.Count; i++)
            {
                DataGridViewRow row = m_dgvBatchJobs.Rows[i];
                reviewerRowState rowState = this.RowState(row);

                // Type combo
                DataGridViewComboBoxCell cboBatchJobCell = row.Cells[0] as DataGridViewComboBoxCell;

                if (reviewerRowState.reviewerRSBatchJob == rowState)
                {
                    cboBatchJobCell.Value = (row.DataBoundItem as PLBatchJobWrapper).PLBatchJob.BatchJobType;
                }
                else if (reviewerRowState.reviewerRSNoBatchJob == rowState ||
                        reviewerRowState.reviewerRSNewRow == rowState)
                {
                    cboBatchJobCell.Value = PLBatchJobType.FeatureManagerType;
                }
            }
        }

        /// <summary>
        /// Handles changing of the selection in the DgvBatchJobs.  Updates the buttons and the
        /// severity of the selected batch job.
        /// </summary>
        /// <param name="sender">The spawning control.</param>
        /// <param name="e">Event arguments.</param>
        private void m_dgvBatchJobs_SelectionChanged(object sender, EventArgs e)
        {
            // Delete is turned on only with edit permission. Save As needs only a selection, since
            // it copies to disk.
            if (m_dgvBatchJobs.SelectedRows.Count > 0)
            {
                // Turn on the delete button if the user has permissions
                if (m_bEditPermission)
                {
                    this.m_btnDelete.Enabled = true;
                }
                this.m_btnSave.Enabled = true;
            }
            else
            {
                this.m_btnDelete.Enabled = false;
                this.m_btnSave.Enabled = false;
            }

            if (m_dgvBatchJobs.SelectedRows.Count == 1)
            {
                // Get the row and check the state.
                if (this.RowState(m_dgvBatchJobs.SelectedRows[0]) == reviewerRowState.reviewerRSBatchJob)
                {
                    PLBatchJobWrapper bjw = m_dgvBatchJobs.SelectedRows[0].DataBoundItem as PLBatchJobWrapper;

                    // Disable severity for non-attribute validation
                    if (bjw.PLBatchJob.BatchJobType != PLBatchJobPropertyPageForm.PLBatchJobType.FeatureManagerType)
                    {
                        m_grpSeverity.Enabled = false;
                    }
                    else
                    {
                        m_grpSeverity.Enabled = true;
                    }

                    // update track bar as other layers may have been selected
                    if (bjw.Severity >= m_tbSeverity.MinValue && bjw.Severity <= m_tbSeverity.MaxValue)
                    {
                        // Resetting the value of tb to 0 should result in the changed event handler
                        // assigning severity of 0 to the batch job. This is a problem as when the
                        // user cancels the changes. If the tb value is 0 but the severity of the batch
                        // job is 5, then this should not be changed. Hence resetting the value only
                        // when the current value of the batch job is between the min and max of the track bar.
                        m_tbSeverity.Value = bjw.Severity;
                    }
                }
                else
                {
                    // reset tbar so that comboBox cell edit events will not
                    // carry over
                    m_tbSeverity.Value = 5;
                    m_grpSeverity.Enabled = true;
                }
            }
        }

        private void m_dgvBatchJobs_EditingControlShowing(object sender,
                                            DataGridViewEditingControlShowingEventArgs e)
        {

            if (e.Control is ComboBox)
            {
                ComboBox cb = e.Control as ComboBox;
                // Ensure that the index changed event will only 
                // be attached to the combo box once. Since the combobox
                // is a new object every time the user selects an editable cell, the event must be detached and
                // reattached in case the user selects a new cell
                cb.SelectionChangeCommitted -= new EventHandler(ComboBoxCell_SelectionChangeCommitted);
                cb.SelectionChangeCommitted += new EventHandler(ComboBoxCell_SelectionChangeCommitted);
            }
        }

        /// <summary>
        /// Fires when the user selects a value from the drop down of the type combo cell.  If the
        /// selected row holds a batch job whose checks do not fit the selected type, the previous
        /// type is restored.
        /// </summary>
        /// <param name="sender">The spawning control.</param>
        /// <param name="e">Event arguments.</param>
        private void ComboBoxCell_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // make sure that a row is selected....
                DataGridViewRow selectedRow = (m_dgvBatchJobs.SelectedRows.Count > 0) ?
                                    m_dgvBatchJobs.SelectedRows[0] : null;

                // Type combo
                ComboBox cb = sender as ComboBox;

                // Check type of batch job to be loaded.
                if ((cb.Items[cb.SelectedIndex] as PLBatchJobPropertyPageForm.PLBatchJobType).ValueType != PLBatchJobType.FeatureManagerType)
                {                    
                    this.m_grpSeverity.Enabled = false;
                }
                else
                {
                    m_grpSeverity.Enabled = true;
                }

                // Only rows holding a job get checked against their file. On a placeholder row, a
                // new type just becomes the type used for the next load.
                if (reviewerRowState.reviewerRSBatchJob == RowState(selectedRow))
                {
                    
                    // get the selected batch job type
                    string strComboBoxValue = (cb.Items[cb.SelectedIndex] as
                        PLBatchJobPropertyPageForm.PLBatchJobType).ValueType;
                    PLBatchJobWrapper batchJobWrapper = selectedRow.DataBoundItem as PLBatchJobWrapper;

                    if (!strComboBoxValue.Equals(batchJobWrapper.PLBatchJob.BatchJobType, 
                        StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Validate type of RBJ with Type in grid.
                        BatchJobXML ipRevValidator = batchJobWrapper.BatchJobValidator;

                        // PART 1: Can not import a RBJ with RevFullDatabaseFilter into a non-reviewer batch job class
                        if (strComboBoxValue.ToLower() != PLBatchJobType.ReviewerType.ToLower() && ipRevValidator.ContainsFilter(typeof(RevFullDatabaseFilter).Name))
                        {
                            
                            MessageBox.Show(String.Format(ReviewerDesktopDotNet.PLBatchJobSubmitAttributeMsg1,
                                                                    batchJobWrapper.BatchJobName, "\n"),
                                                                    ReviewerDesktopDotNet.PLBatchJobSubmitAttributeCaption,
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Error);

                            // If user has organized columns dgview does not commit changes to the active
                            // cell, must do manually when the cell is in edit mode.
                            if (selectedRow.Cells[0].IsInEditMode)
                            {
                                m_dgvBatchJobs.CancelEdit();
                            }

                            // Undo user selection & don't perform the update.
                            DataGridViewComboBoxCell cboCell = selectedRow.Cells[0] as DataGridViewComboBoxCell;
                            cboCell.Value = batchJobWrapper.PLBatchJob.BatchJobType;

                            // refresh the cell to get icons to be properly positioned
                            this.m_dgvBatchJobs.InvalidateRow(selectedRow.Index);
                            return;
                        }
                        // PART 2: Ensure RBJ is a attribute RBJ if cell is selected to Attribute
                        else if (strComboBoxValue.ToLower() == PLBatchJobType.FeatureManagerType.ToLower() && 
                            !ipRevValidator.ContainsOnlyAttributeChecks() &&
                            (System.Windows.Forms.MessageBox.Show(
                                    string.Format(ReviewerDesktopDotNet.PLBatchJobSubmitAttributeMsg1, batchJobWrapper.BatchJobName, "\n"),
                                    ReviewerDesktopDotNet.PLBatchJobSubmitAttributeCaption,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK))
                        {
                            // Cancel the pending edit of the cell
                            if (selectedRow.Cells[0].IsInEditMode)
                            {
                                m_dgvBatchJobs.CancelEdit();
                            }

                            // Undo user selection & don't perform the update.
                            DataGridViewComboBoxCell cboCell = selectedRow.Cells[0] as DataGridViewComboBoxCell;
                            cboCell.Value = batchJobWrapper.PLBatchJob.BatchJobType;

                            // refresh the cell to get icons to be properly positioned
                            this.m_dgvBatchJobs.InvalidateRow(selectedRow.Index);
                            return;
                        }
                        // PART 3: Ensure RBJ is a spatial RBJ if cell is selected to spatial.
                        else if (strComboBoxValue.ToLower() == PLBatchJobType.SpatialValidationType.ToLower() &&
                            !ipRevValidator.ContainsOnlySpatialChecks() &&
                            System.Windows.Forms.MessageBox.Show(
                                    string.Format(ReviewerDesktopDotNet.PLBatchJobSubmitAttributeMsg1, batchJobWrapper.BatchJobName, "\n"),
                                    ReviewerDesktopDotNet.PLBatchJobSubmitAttributeCaption,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            // Cancel the pending edit of the cell
                            if (selectedRow.Cells[0].IsInEditMode)
                            {
                                m_dgvBatchJobs.CancelEdit();
                            }

                            // Undo the use selection & don't perform the update.
                            DataGridViewComboBoxCell cboCell = selectedRow.Cells[0] as DataGridViewComboBoxCell;
                            cboCell.Value = batchJobWrapper.PLBatchJob.BatchJobType;

                            // refresh the cell to get icons to be properly positioned
                            this.m_dgvBatchJobs.InvalidateRow(selectedRow.Index);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("PLBatchJobPropertyPageForm", ex);
            }
            
            // Set dirty, this event is called if the user selects the dialog button
            // or changes the combo box cell.
            this.SetDirty();
        }

        /// <summary>
        /// Handles key down for the DgvBatchJobs to see if the user has hit the delete key.
        /// Deletes the associated BatchJob.
        /// </summary>
        /// <param name="sender">The spawning control.</param>
        /// <param name="e">Event arguments.</param>
        private void m_dgvBatchJobs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.DeleteBatchJob();
            }
        }

        private void m_tbSeverity_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Gives AddNew and the grid an empty wrapper, so the list never holds a null item.
        /// </summary>
        private void m_lstBatchJobs_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new PLBatchJobWrapper();
        }

        private void m_dgvBatchJobs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Check to see if it is the Load button
            if (this.m_dgvBatchJobs.Columns["m_colLoadBatchJob"].Index == e.ColumnIndex)
            {
                if (this.m_bEditPermission)
                {
                    this.LoadButton_Click();
                }
                else
                {
                    MessageBox.Show(ReviewerDesktopDotNet.PLBatchJobNoEditPermissions,
                                    ReviewerDesktopDotNet.PLBatchJobNoEditPermissionsCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }

                return;
            }
        }

        private void m_dgvBatchJobs_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits the edit as soon as the cell is dirty, so the combo's new value is in the
            // cell before SelectionChangeCommitted and Apply read Cells[0].
            if (m_dgvBatchJobs.IsCurrentCellDirty == true)
            {
                m_dgvBatchJobs.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

        }

        private void m_tbSeverity_ValueChanged(object sender, EventArgs e)
        {
            // Only the wrapper's Severity changes here. Apply decides later whether to copy it to
            // the stored job. With several rows selected, only the first selected row changes.
            if (this.m_dgvBatchJobs.SelectedRows.Count > 0 && this.m_dgvBatchJobs.SelectedRows[0].DataBoundItem != null)
            {
                PLBatchJobWrapper selectRowBatchJob = this.m_dgvBatchJobs.SelectedRows[0].DataBoundItem as PLBatchJobWrapper;
                selectRowBatchJob.Severity = this.m_tbSeverity.Value;
            }
        }
        #endregion

    }
}
