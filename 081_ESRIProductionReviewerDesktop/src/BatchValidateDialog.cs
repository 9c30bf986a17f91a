/*
 * Runs a modal WinForms dialog in ArcMap that loads Reviewer batch jobs into a BatchJobTreeView,
 * validates them against the focus map's data, and turns the user's choice of features into a
 * resource filter set for a later run. Jobs come either from .rbj files picked on disk or from
 * Product Library entries written out to files. Both paths open jobs through GetBatchJob against a
 * workspace picked by GetBatchJobWorkspace, then refresh check names and warn about deprecated
 * checks. Initialize must be called once after construction and before the dialog is shown,
 * because it binds the tree, validator and map document that every handler reads. The dirty flag
 * and run_Check keep the Validate and Run buttons in step with the tree, and Run validates again
 * when dirty and builds the filters before it closes with OK for the caller to read the results.
 */
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop
{
    [ComVisible(false)]
    public class BatchValidateDialog : BaseDialog
    {
        /// <summary>
        /// Kept as a field, not created inline, so that Dispose can unsubscribe this exact delegate
        /// from the tree's DirtyStateChange event; a new delegate instance would not match the one
        /// added in Initialize.
        /// </summary>
        BatchJobTreeViewDirtyStateChange DirtyStateChangeEvent;

        IRevExtension m_ipRevExtension;
        ESRI.ArcGIS.Framework.AppRef m_ipApp;
        ESRI.ArcGIS.ArcMapUI.IMxDocument m_ipMxDoc;
        private Button m_btnRun;
        System.Windows.Forms.ContextMenu m_clsContextMenu;
        private Infragistics.Win.Misc.UltraGroupBox grpFeaturesToValidate;
        RadioButton m_radSelectionSets;
        RadioButton m_radCurrentExtent;
        RadioButton m_radDefinitionQuery;
        RadioButton m_radFullDatabase;
        /// <summary>
        /// Result of the last successful CreateSelectionSets call, exposed through FilterSet. It
        /// stays null until Run succeeds, and Dispose releases the COM object.
        /// </summary>
        IRevResourceFilterSet m_ipFilterSet = null;
        /// <summary>
        /// Extent of the active view captured by the current-extent option; it is only replaced
        /// when the view returns a non-null envelope, so it can keep an older value.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope m_ipCurrentExtent = null;
        /// <summary>
        /// Records which "features to validate" option was in effect when CreateSelectionSets last
        /// ran, for callers reading UserSelection.
        /// </summary>
        reviewerFeaturesSelection m_eRevUserSelection;
        Button m_btnCancel;
        BatchJobTreeView m_treeviewBatchJobs;
        GroupBox grpBatchJobs;
        Button m_btnRemove;
        Button m_btnBrowse;
        OpenFileDialog dlgOpenWindow;
        Button m_btnValidateBatchJobs;
        /// <summary>
        /// Private and static, and no shown code writes it after this initializer, so the node
        /// class always receives false from the constructor.
        /// </summary>
        private static bool DoTheDefaultCheckDelete = false;
        /// <summary>
        /// Starts as true in Initialize, so closing the dialog any way other than a successful Run
        /// reports a cancel; btnRun_Click sets it to false only on its OK path.
        /// </summary>
        bool m_blnWasCanceled;
        Infragistics.Win.Misc.UltraGroupBox grpBatchJobOperation;
        Button m_btnUpdateWS;
        /// <summary>
        /// Shared between this dialog and the tree: the tree uses it while validating, and the
        /// dialog re-initializes it against the focus map whenever the map's layers may have
        /// changed.
        /// </summary>
        IBatchJobNodeValidator m_ipValidator;
        IResourceRegistry m_ipRegistry = null;
        System.Windows.Forms.CheckBox m_chkChangedOnly;
        /// <summary>
        /// True when the tree has changed since the last validation. Read through IsDirty, whose
        /// setter also drives the Validate button, and tested directly by btnRun_Click.
        /// </summary>
        private bool m_bDirty = false;

        /// <summary>
        /// Text shown in the workspace-update label after jobs are loaded from disk; loaded once
        /// from resources in Initialize and cleared by most button handlers.
        /// </summary>
        private string m_strBatchJobUpdateMsg;
        System.Windows.Forms.Label m_lblValidationStatus;
        Infragistics.Win.Misc.UltraLabel m_lblRBJUpdateWorkspace;
        Button btnAddFromPL;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Guards Dispose so its body runs only once, whether reached from Dispose() or from the
        /// finalizer.
        /// </summary>
        private bool m_bIsDisposed = false;

        public BatchValidateDialog()
        {
            // The delegate is built before InitializeComponent but only subscribed in Initialize,
            // once the tree has been initialized with a session and validator.
            DirtyStateChangeEvent = new BatchJobTreeViewDirtyStateChange(ChangeText);
            InitializeComponent();
            // Copies the dialog's static flag into a static of the node class, so the setting
            // applies to every BatchJobGroupUltraTreeNode, not just the nodes of this dialog.
            BatchJobGroupUltraTreeNode.DoDeleteDefaultChecksOnValidation = DoTheDefaultCheckDelete;
            m_treeviewBatchJobs.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(m_treeviewBatchJobs_BeforeExpand);

            // Builds the open-file filter by filling the batch-job and all-files patterns into a
            // resource format string, so the dialog offers *.rbj first and *.* as a fallback.
            dlgOpenWindow.Filter = string.Format(ReviewerDesktopDotNet.DialogFilterForBatchJobAndAllFiles, "*.rbj", "*.*");
        }
        /// <summary>
        /// Blocks the expansion of check nodes while a bulk expand is in progress. Every caller of
        /// ExpandAll in this class sets TopNode.Tag to "EXPANDALL" first and clears it afterwards,
        /// so ExpandAll opens groups and jobs while individual checks stay collapsed. Expanding a
        /// check by hand is not affected because the tag is empty then. Nodes that are not
        /// RevCheckUltraTreeNode are always allowed to expand.
        /// </summary>
        void m_treeviewBatchJobs_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            RevCheckUltraTreeNode checkNode = e.TreeNode as RevCheckUltraTreeNode;

            if (checkNode == null)
                return;

            // A root node without a tag is treated as "no bulk expand in progress"; only the exact
            // string EXPANDALL, compared ordinally by CompareTo, cancels the expansion.
            if (checkNode.RootNode.Tag != null)
            {
                string tag = checkNode.RootNode.Tag.ToString();
                if (tag.CompareTo("EXPANDALL") == 0)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// The finalizer passes false, so components are left alone but the tree and COM references
        /// are still released through the same guarded path.
        /// </summary>
        ~BatchValidateDialog()
        {
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            if (!m_bIsDisposed)
            {
                // The flag is set before any cleanup, so an exception part way through does not
                // let a second call repeat the work.
                m_bIsDisposed = true;
                PLTSLogger.Trace("BatchValidateDialog - Dispose: " + disposing);

                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                try
                {
                    // The event handler is removed before the tree is disposed, so a late
                    // DirtyStateChange cannot call ChangeText on a label that is being torn down.
                    if (DirtyStateChangeEvent != null && m_treeviewBatchJobs != null)
                    {
                        m_treeviewBatchJobs.DirtyStateChange -= DirtyStateChangeEvent;
                        DirtyStateChangeEvent = null;
                    }

                    if (m_treeviewBatchJobs != null)
                        m_treeviewBatchJobs.Dispose();
                    m_treeviewBatchJobs = null;


                    // Marshal.ReleaseComObject drops the runtime callable wrapper's reference at
                    // once instead of waiting for garbage collection; the field is nulled so the
                    // property getters return null afterwards.
                    if (m_ipFilterSet != null)
                        Marshal.ReleaseComObject(m_ipFilterSet);
                    m_ipFilterSet = null;

                    if (m_ipRegistry != null)
                        Marshal.ReleaseComObject(m_ipRegistry);
                    m_ipRegistry = null;

                    m_ipApp = null;
                    m_ipMxDoc = null;

                    // base.Dispose is inside the try, so a failure there is logged like the others
                    // and never propagates out of Dispose or the finalizer.
                    base.Dispose(disposing);
                }
                catch (Exception ex)
                {
                    PLTSLogger.LogException("In Dispose", ex);
                }
            }

        }

        /// <summary>
        /// Binds the dialog to the running application and must run before ShowDialog. The order
        /// matters: the validator is initialized with the focus map before it is handed to the
        /// tree; the tree is initialized before the dirty-state event is attached; and m_ipMxDoc is
        /// set before InitializeFeatureTypeToValidate, which reads its FocusMap. All action buttons
        /// start disabled until a job is loaded.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            m_btnUpdateWS.Enabled = false;
            m_blnWasCanceled = true;
            m_ipApp = ipApp;
            ESRI.ArcGIS.esriSystem.IExtensionManager extMgr = m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;

            ESRI.ArcGIS.esriSystem.IExtension ipExtension = extMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            m_ipRevExtension = ipExtension as IRevExtension;
            m_ipRegistry = new ESRI.Production.Engine.ResourceRegistryClass();
            m_ipValidator = new DesktopBatchJobNodeValidator();
            ((m_ipValidator as DesktopBatchJobNodeValidator)).Initialize((m_ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).FocusMap, false);

            // The three true arguments are passed through unchanged to the tree's Initialize;
            // their meaning is defined by BatchJobTreeView, not here.
            m_treeviewBatchJobs.Initialize(m_ipRevExtension.RevEngineExtension.ReviewerSession, m_ipValidator, true, true, true);
            m_treeviewBatchJobs.DirtyStateChange += DirtyStateChangeEvent;

            m_ipMxDoc = m_ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument;
            // One ContextMenu instance is attached for the dialog's lifetime; BuildContextMenu
            // only clears and refills its items on each mouse-down.
            m_clsContextMenu = new System.Windows.Forms.ContextMenu();
            m_treeviewBatchJobs.ContextMenu = m_clsContextMenu;
            InitializeFeatureTypeToValidate();
            m_btnRemove.Enabled = false;

            m_btnValidateBatchJobs.Enabled = false;
            m_btnRun.Enabled = false;

            m_strBatchJobUpdateMsg = ReviewerDesktopDotNet.BatchValidateUpdateRBJMsg;
        }

        #region Initial Windows UI Setup

        /// <summary>
        /// Creates and lays out the controls, taking text, size and position from the form's
        /// resource file through ApplyResources, and wires the button, select and mouse-down
        /// handlers. Layout is suspended while controls are added and resumed at the end, so the
        /// form is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchValidateDialog));
            this.dlgOpenWindow = new System.Windows.Forms.OpenFileDialog();
            this.m_btnRun = new System.Windows.Forms.Button();
            this.grpFeaturesToValidate = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_chkChangedOnly = new System.Windows.Forms.CheckBox();
            this.m_radFullDatabase = new System.Windows.Forms.RadioButton();
            this.m_radDefinitionQuery = new System.Windows.Forms.RadioButton();
            this.m_radCurrentExtent = new System.Windows.Forms.RadioButton();
            this.m_radSelectionSets = new System.Windows.Forms.RadioButton();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.grpBatchJobs = new System.Windows.Forms.GroupBox();
            this.m_treeviewBatchJobs = new ESRI.Production.Reviewer.Engine.BatchJobTreeView();
            this.m_btnRemove = new System.Windows.Forms.Button();
            this.m_btnBrowse = new System.Windows.Forms.Button();
            this.m_btnValidateBatchJobs = new System.Windows.Forms.Button();
            this.grpBatchJobOperation = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_lblRBJUpdateWorkspace = new Infragistics.Win.Misc.UltraLabel();
            this.btnAddFromPL = new System.Windows.Forms.Button();
            this.m_btnUpdateWS = new System.Windows.Forms.Button();
            this.m_lblValidationStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpFeaturesToValidate)).BeginInit();
            this.grpFeaturesToValidate.SuspendLayout();
            this.grpBatchJobs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_treeviewBatchJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBatchJobOperation)).BeginInit();
            this.grpBatchJobOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnRun
            // 
            resources.ApplyResources(this.m_btnRun, "m_btnRun");
            this.m_btnRun.Name = "m_btnRun";
            this.m_btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // grpFeaturesToValidate
            // 
            this.grpFeaturesToValidate.Controls.Add(this.m_chkChangedOnly);
            this.grpFeaturesToValidate.Controls.Add(this.m_radFullDatabase);
            this.grpFeaturesToValidate.Controls.Add(this.m_radDefinitionQuery);
            this.grpFeaturesToValidate.Controls.Add(this.m_radCurrentExtent);
            this.grpFeaturesToValidate.Controls.Add(this.m_radSelectionSets);
            resources.ApplyResources(this.grpFeaturesToValidate, "grpFeaturesToValidate");
            this.grpFeaturesToValidate.Name = "grpFeaturesToValidate";
            // 
            // m_chkChangedOnly
            // 
            resources.ApplyResources(this.m_chkChangedOnly, "m_chkChangedOnly");
            this.m_chkChangedOnly.Name = "m_chkChangedOnly";
            this.m_chkChangedOnly.UseVisualStyleBackColor = true;
            // 
            // m_radFullDatabase
            // 
            resources.ApplyResources(this.m_radFullDatabase, "m_radFullDatabase");
            this.m_radFullDatabase.Name = "m_radFullDatabase";
            // 
            // m_radDefinitionQuery
            // 
            resources.ApplyResources(this.m_radDefinitionQuery, "m_radDefinitionQuery");
            this.m_radDefinitionQuery.Name = "m_radDefinitionQuery";
            // 
            // m_radCurrentExtent
            // 
            resources.ApplyResources(this.m_radCurrentExtent, "m_radCurrentExtent");
            this.m_radCurrentExtent.Name = "m_radCurrentExtent";
            // 
            // m_radSelectionSets
            // 
            resources.ApplyResources(this.m_radSelectionSets, "m_radSelectionSets");
            this.m_radSelectionSets.Name = "m_radSelectionSets";
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpBatchJobs
            // 
            resources.ApplyResources(this.grpBatchJobs, "grpBatchJobs");
            this.grpBatchJobs.Controls.Add(this.m_treeviewBatchJobs);
            this.grpBatchJobs.Name = "grpBatchJobs";
            this.grpBatchJobs.TabStop = false;
            // 
            // m_treeviewBatchJobs
            // 
            this.m_treeviewBatchJobs.AllowDrop = true;
            resources.ApplyResources(this.m_treeviewBatchJobs, "m_treeviewBatchJobs");
            this.m_treeviewBatchJobs.Name = "m_treeviewBatchJobs";
            this.m_treeviewBatchJobs.SelectionBehavior = (Infragistics.Win.UltraWinTree.SelectionBehavior)1;
            this.m_treeviewBatchJobs.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.m_treeviewBatchJobs_AfterSelect);
            this.m_treeviewBatchJobs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsBatchJobsTreeView_MouseDown);
            // 
            // m_btnRemove
            // 
            resources.ApplyResources(this.m_btnRemove, "m_btnRemove");
            this.m_btnRemove.Name = "m_btnRemove";
            this.m_btnRemove.UseVisualStyleBackColor = true;
            this.m_btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // m_btnBrowse
            // 
            resources.ApplyResources(this.m_btnBrowse, "m_btnBrowse");
            this.m_btnBrowse.Name = "m_btnBrowse";
            this.m_btnBrowse.UseVisualStyleBackColor = true;
            this.m_btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // m_btnValidateBatchJobs
            // 
            resources.ApplyResources(this.m_btnValidateBatchJobs, "m_btnValidateBatchJobs");
            this.m_btnValidateBatchJobs.Name = "m_btnValidateBatchJobs";
            this.m_btnValidateBatchJobs.UseVisualStyleBackColor = true;
            this.m_btnValidateBatchJobs.Click += new System.EventHandler(this.btnValidateBatchJobs_Click);
            // 
            // grpBatchJobOperation
            // 
            resources.ApplyResources(this.grpBatchJobOperation, "grpBatchJobOperation");
            this.grpBatchJobOperation.Controls.Add(this.m_lblRBJUpdateWorkspace);
            this.grpBatchJobOperation.Controls.Add(this.btnAddFromPL);
            this.grpBatchJobOperation.Controls.Add(this.m_btnUpdateWS);
            this.grpBatchJobOperation.Controls.Add(this.m_btnBrowse);
            this.grpBatchJobOperation.Controls.Add(this.m_btnValidateBatchJobs);
            this.grpBatchJobOperation.Controls.Add(this.m_btnRemove);
            this.grpBatchJobOperation.Name = "grpBatchJobOperation";
            // 
            // m_lblRBJUpdateWorkspace
            // 
            resources.ApplyResources(this.m_lblRBJUpdateWorkspace, "m_lblRBJUpdateWorkspace");
            this.m_lblRBJUpdateWorkspace.Name = "m_lblRBJUpdateWorkspace";
            // 
            // btnAddFromPL
            // 
            resources.ApplyResources(this.btnAddFromPL, "btnAddFromPL");
            this.btnAddFromPL.Name = "btnAddFromPL";
            this.btnAddFromPL.UseVisualStyleBackColor = true;
            this.btnAddFromPL.Click += new System.EventHandler(this.btnAddFromPL_Click);
            // 
            // m_btnUpdateWS
            // 
            resources.ApplyResources(this.m_btnUpdateWS, "m_btnUpdateWS");
            this.m_btnUpdateWS.Name = "m_btnUpdateWS";
            this.m_btnUpdateWS.Click += new System.EventHandler(this.btnUpdateWS_Click);
            // 
            // m_lblValidationStatus
            // 
            resources.ApplyResources(this.m_lblValidationStatus, "m_lblValidationStatus");
            this.m_lblValidationStatus.Name = "m_lblValidationStatus";
            // 
            // BatchValidateDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_lblValidationStatus);
            this.Controls.Add(this.grpBatchJobOperation);
            this.Controls.Add(this.grpBatchJobs);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.grpFeaturesToValidate);
            this.Controls.Add(this.m_btnRun);
            this.DialogText = Text;
            this.Name = "BatchValidateDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.grpFeaturesToValidate)).EndInit();
            this.grpFeaturesToValidate.ResumeLayout(false);
            this.grpFeaturesToValidate.PerformLayout();
            this.grpBatchJobs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_treeviewBatchJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBatchJobOperation)).EndInit();
            this.grpBatchJobOperation.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Adds batch jobs chosen from the Product Library. Each selected job is written to a
        /// batch-job file and then opened like a file from disk, against the Product Library's
        /// production database (or a named version of it) when one was chosen, otherwise against
        /// the workspace from GetBatchJobWorkspace. Problems with one job are recorded and the loop
        /// moves on to the next job, and all messages are shown together in one dialog at the end.
        /// </summary>
        private void btnAddFromPL_Click(object sender, EventArgs e)
        {
            ESRI.ArcGIS.esriSystem.IExtensionManager extMgr = m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
            ESRI.ArcGIS.esriSystem.IExtension ipExtension = extMgr.FindExtension("Production Framework");
            IFrameworkExtension m_ipFWExtension = ipExtension as IFrameworkExtension;
            RevPLBatchJobDialog m_PLSelectionDialog = new RevPLBatchJobDialog();
            try
            {
                // The wait cursor covers only the dialog's Initialize; it is reset before the
                // modal ShowDialog so the user does not see a busy cursor while choosing jobs.
                this.Cursor = Cursors.WaitCursor;
                m_PLSelectionDialog.Application = m_ipApp;
                m_PLSelectionDialog.Initialize(m_ipFWExtension, null, null, null, null);
                this.Cursor = Cursors.Default;
                m_PLSelectionDialog.ShowDialog();
                if (!m_PLSelectionDialog.WasCanceled)
                {
                    // Brings this dialog back in front after the modal selection dialog closes,
                    // before the long load starts under a wait cursor.
                    this.BringToFront();
                    this.Focus();
                    this.Cursor = Cursors.WaitCursor;
                    IPLReviewerUtilities ipRevUtils = new RevUtilsClass();
                    List<IPLBatchJob> batchJobs = m_PLSelectionDialog.GetSelectedBatchJobs();
                    ESRI.ArcGIS.Geodatabase.IWorkspace ipProdOrRevDataWorkspace = null;
                    // Get the workspace
                    if (m_PLSelectionDialog.ProductionDatabase != null)
                    {
                        ipProdOrRevDataWorkspace = m_PLSelectionDialog.ProductionDatabase.Workspace;
                        string strProdDBVersion = m_PLSelectionDialog.ProductionDBVersion;
                        ESRI.ArcGIS.Geodatabase.IVersionedWorkspace ipVersioned = ipProdOrRevDataWorkspace as ESRI.ArcGIS.Geodatabase.IVersionedWorkspace;
                        // A version is looked up only if the workspace supports versioning and a
                        // version name was given; if FindVersion returns null the default
                        // workspace from the database is kept.
                        if (ipVersioned != null && strProdDBVersion.Length > 0)
                        {
                            ESRI.ArcGIS.Geodatabase.IWorkspace ipVersion = ipVersioned.FindVersion(strProdDBVersion) as ESRI.ArcGIS.Geodatabase.IWorkspace;
                            if (ipVersion != null)
                                ipProdOrRevDataWorkspace = ipVersion;
                        }
                    }
                    else
                        ipProdOrRevDataWorkspace = GetBatchJobWorkspace();
                    // When the user confirms with nothing selected, nothing is loaded and no
                    // button or dirty state changes.
                    if (batchJobs.Count > 0)
                    {
                        IDeprecatedCheckCollection deprecatedChecks = null;
                        IPLTSProcessingErrorCollection ipProcMessages = new PLTSProcessingErrorCollectionClass();
                        foreach (IPLBatchJob ipProdBatchJob in batchJobs)
                        {
                            string strBatchJobFile = "";
                            try
                            {
                                // Open the batch job
                                strBatchJobFile = ipRevUtils.WriteReviewerBatchJob(ipProdBatchJob);
                                // An empty file name is turned into an exception so it lands in
                                // the per-job catch below; Path.GetFileName("") then yields an
                                // empty name in the message.
                                if (string.IsNullOrEmpty(strBatchJobFile))
                                    throw new Exception("Unable to write Product Library batch job to disk.");
                                IRevBatchJob ipRevBatchJob = GetBatchJob(strBatchJobFile, ipProdOrRevDataWorkspace, ipProcMessages);
                                // GetBatchJob has already recorded or shown the reason for a null
                                // job, so the job is skipped silently here.
                                if (ipRevBatchJob == null)
                                    continue;
                                try
                                {
                                    // A failure to refresh names is recorded as an error for this
                                    // file, but the job is still added to the tree.
                                    RefreshCheckNames(ipRevBatchJob);
                                }
                                catch(Exception ex)
                                {
                                    ipProcMessages.AddError(string.Format("{0} ({1})", ex.Message, Path.GetFileName(strBatchJobFile)));
                                }

                                if (deprecatedChecks == null)
                                {
                                    deprecatedChecks = ipRevBatchJob as IDeprecatedCheckCollection;
                                }
                                else
                                {
                                    IDeprecatedCheckCollection newDeprecatedChecks = ipRevBatchJob as IDeprecatedCheckCollection;
                                    int iNewCount = newDeprecatedChecks != null ? newDeprecatedChecks.DeprecatedCheckCount : 0;
                                    for (int iCtr = 0; iCtr < iNewCount; iCtr++)
                                    {
                                        string strCheckGroup = (ipRevBatchJob as IDeprecatedCheckCollection).GetDeprecatedCheckGroupname(iCtr);
                                        deprecatedChecks.AddDeprecratedCheck(strCheckGroup, (ipRevBatchJob as IDeprecatedCheckCollection).GetDeprecatedCheck(iCtr));
                                    }
                                }

                                if (deprecatedChecks != null && deprecatedChecks.DeprecatedCheckCount > 0)
                                {
                                    string strWarning = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg1, "");
                                    // The check name is matched as this exact string; when
                                    // present, the second deprecated-check message replaces the
                                    // first. Each warning carries the file name, e.g. "message
                                    // (roads.rbj)".
                                    if (deprecatedChecks.ContainsCheckByname("Condition Table (CNT) Check"))
                                    {
                                        strWarning = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg2, "");
                                    }
                                    ipProcMessages.AddWarning(string.Format("{0} ({1})", strWarning, Path.GetFileName(strBatchJobFile)));
                                }

                                m_treeviewBatchJobs.AddBatchJob(ipRevBatchJob, null);
                            }
                            catch (Exception ex)
                            {
                                string strError = ReviewerDesktopDotNet.GetPLBatchJobError + " " + ex.Message;
                                ipProcMessages.AddError(string.Format("{0} ({1})", strError, Path.GetFileName(strBatchJobFile)));
                            }
                        }

                        // Any messages
                        if (ipProcMessages.WarningCount > 0 || ipProcMessages.ErrorCount > 0)
                        {
                            RevProcErrorsDialog_Deprecated info = new RevProcErrorsDialog_Deprecated();
                            info.Initialize("BatchValidate", ipProcMessages);
                            info.DoModal(this.Handle.ToInt32());
                        }

                        // Update states
                        if (m_treeviewBatchJobs.Nodes.Count > 1)
                        {
                            m_btnValidateBatchJobs.Enabled = true;
                        }

                        run_Check();
                        // Marks the top node for the duration of ExpandAll so that
                        // m_treeviewBatchJobs_BeforeExpand keeps individual check nodes collapsed;
                        // the tag is reset right after so later manual expands work.
                        m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
                        m_treeviewBatchJobs.ExpandAll();
                        m_treeviewBatchJobs.TopNode.Tag = "";
                        m_btnUpdateWS.Enabled = true;
                        // Sets the dirty flag, which also enables the Validate button, so Run will
                        // validate the newly added jobs before it closes.
                        this.IsDirty = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the per-job handling, including opening the selection
                // dialog, is reported with the raw exception message; the finally block still
                // restores the cursor and disposes the dialog.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                m_PLSelectionDialog.Dispose();
                m_PLSelectionDialog = null;
                m_ipFWExtension = null;
            }
        }

        #endregion Initial Windows UI Setup

        #region Handle Batch Validation Browse

        /// <summary>
        /// Loads one or more .rbj files. When a workspace can be determined, each file is opened
        /// with the version check through GetBatchJob; otherwise it is opened directly. All files
        /// that open are merged into a single batch job with UnionBatchJobs, and that one job is
        /// added to the tree, so choosing three files adds one combined job node rather than three.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            m_lblRBJUpdateWorkspace.Text = "";
            // With an empty tree, Remove and Validate are forced off before the file dialog opens,
            // so a cancelled browse leaves them disabled.
            if (m_treeviewBatchJobs.Nodes.Count == 0)
            {
                m_btnRemove.Enabled = false;
                m_btnValidateBatchJobs.Enabled = false;
            }
            dlgOpenWindow.Title = ReviewerDesktopDotNet.dlgOpenWindowTitle;
            dlgOpenWindow.InitialDirectory = "";
            dlgOpenWindow.Multiselect = true;

            try
            {
                if (dlgOpenWindow.ShowDialog() == DialogResult.OK)
                {
                    // Asked once for the whole multi-file selection, so every chosen file is
                    // opened against the same workspace; a null result means no workspace was
                    // found or the user cancelled the chooser.
                    ESRI.ArcGIS.Geodatabase.IWorkspace workspace = GetBatchJobWorkspace();

                    IPLTSProcessingErrorCollection processingMessages = new PLTSProcessingErrorCollectionClass();
                    m_lblRBJUpdateWorkspace.Text = "";

                    // Open the batch job
                    RevBatchJobUtil batchJobTools = new RevBatchJobUtil();
                    IRevBatchJob ipBatchJob = null;
                    foreach (string strBatchJob in dlgOpenWindow.FileNames)
                    {
                        IRevBatchJob ipTempBatchJob = null;
                        // Open with the version check
                        if (workspace != null)
                        {
                            ipTempBatchJob = GetBatchJob(strBatchJob, workspace, processingMessages);
                            if (ipTempBatchJob != null)
                            {
                                try
                                {
                                    RefreshCheckNames(ipTempBatchJob);
                                }
                                catch(Exception ex)
                                {
                                    processingMessages.AddError(string.Format("{0} ({1})", ex.Message, Path.GetFileName(strBatchJob)));
                                }
                            }
                        }
                        else
                        {
                            // Without a workspace, the file is opened with false as the second
                            // argument, and the tool's last-error state decides whether an error
                            // is recorded for the file.
                            ipTempBatchJob = batchJobTools.Open(strBatchJob, false);
                            if (batchJobTools.ErrorOnLastOperation)
                                processingMessages.AddError(string.Format("{0} ({1})", batchJobTools.LastError, Path.GetFileName(strBatchJob)));

                        }

                        if (ipTempBatchJob != null)
                        {
                            IDeprecatedCheckCollection deprecatedChecks = ipTempBatchJob as IDeprecatedCheckCollection;
                            if (deprecatedChecks != null && deprecatedChecks.DeprecatedCheckCount > 0)
                            {
                                string strWarning = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg1, "");
                                if (deprecatedChecks.ContainsCheckByname("Condition Table (CNT) Check"))
                                {
                                    strWarning = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg2, "");
                                }
                                processingMessages.AddWarning(string.Format("{0} ({1})", strWarning, Path.GetFileName(strBatchJob)));
                            }

                            // The first job that opens becomes the target; each later one is
                            // merged into it by reference, so ipBatchJob holds the combined result
                            // after the loop.
                            if (ipBatchJob == null)
                                ipBatchJob = ipTempBatchJob;
                            else
                                Utilities.UnionBatchJobs(ipTempBatchJob, ref ipBatchJob);
                        }
                    }

                    // If no file opened, the tree and buttons are left as they were, though the
                    // collected messages are still shown.
                    if (ipBatchJob != null)
                    {
                        m_lblRBJUpdateWorkspace.Text = m_strBatchJobUpdateMsg;
                        m_treeviewBatchJobs.AddBatchJob(ipBatchJob, null);

                        if (m_treeviewBatchJobs.Nodes.Count > 1)
                        {
                            m_btnValidateBatchJobs.Enabled = true;
                        }

                        run_Check();
                        m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
                        m_treeviewBatchJobs.ExpandAll();
                        m_treeviewBatchJobs.TopNode.Tag = "";
                        m_btnUpdateWS.Enabled = true;
                    }

                    // Any messages
                    if (processingMessages.WarningCount > 0 || processingMessages.ErrorCount > 0)
                    {
                        RevProcErrorsDialog_Deprecated info = new RevProcErrorsDialog_Deprecated();
                        info.Initialize("BatchValidate", processingMessages);
                        info.DoModal(this.Handle.ToInt32());
                    }
                    // Set whenever the user confirmed the file dialog, even if no job loaded; this
                    // enables Validate and makes Run validate again.
                    IsDirty = true;
                }
            }
            catch (Exception ex)
            {
                // Any unexpected failure is logged and shown as a generic load error; the finally
                // block resets the wait cursor that GetBatchJobWorkspace or GetBatchJob may have
                // set.
                PLTSLogger.Trace("btnBrowse_Click", ex);
                MessageBox.Show(
                  ReviewerDesktopDotNet.BVBatchJobLoadException,
                  ReviewerDesktopDotNet.BVBatchJobLoadFailed,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion Handle Batch Validation Browse

        /// <summary>
        /// Returns the tree's contents combined into one batch job, using the same true argument
        /// that CreateSelectionSets uses.
        /// </summary>
        public IRevBatchJob GetABatchJob()
        {
            IRevBatchJob ipRevBatchJob = m_treeviewBatchJobs.GetAllAsBatchJob(true);
            return ipRevBatchJob;
        }

        #region btnValidate_Click
        /// <summary>
        /// Validates the whole tree behind a cancel-progress dialog. Clearing m_bDirty directly,
        /// not through IsDirty, leaves the Validate button enabled so the user can validate again.
        /// If the validator found feature classes missing from the map, the user may choose to have
        /// them opened; the map's table of contents is refreshed, the validator is re-initialized
        /// against the updated focus map, and the tree is validated a second time.
        /// </summary>
        private void btnValidateBatchJobs_Click(object sender, EventArgs e)
        {
            m_lblRBJUpdateWorkspace.Text = "";
            this.m_bDirty = false;
            ICancelProcessDialogConfig ipCancelConfig = null;
            ICancelProcessDialog ipCancel = null;
            try
            {

                ipCancelConfig = new CancelProcessDialogClass() as ICancelProcessDialogConfig;
                ipCancelConfig.Initialize(m_ipApp, "Validating a batch job...");
                ipCancel = ipCancelConfig as ICancelProcessDialog;
                ipCancel.Show();
                m_treeviewBatchJobs.Validate(ref ipCancel);
                ipCancel.Hide();
                // The local is nulled after Hide so the finally block knows the dialog is already
                // hidden; it is still set only when Validate threw.
                ipCancel = null;

                if ((m_ipValidator as DesktopBatchJobNodeValidator).HasMissingFCs)
                {
                    DialogResult dRslt = MessageBox.Show(ReviewerDesktopDotNet.BatchValidateOpenMissingResources,
                                                     ReviewerDesktopDotNet.OpenMissingFieatureClassesInMapTitle,
                                                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Only Yes opens missing data; No and Cancel both keep the first validation's
                    // result.
                    if (dRslt == DialogResult.Yes)
                    {
                        m_btnValidateBatchJobs.Enabled = true;
                        m_btnRun.Enabled = true;

                        // Filled by the out parameter of AttemptToOpenMissingDatasets; the count
                        // is not used further here.
                        int iNumFCsOpened = 0;

                        IPLTSProcessingErrorCollection errorColl = (m_ipValidator as DesktopBatchJobNodeValidator).AttemptToOpenMissingDatasets(out iNumFCsOpened);
                        (m_ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).UpdateContents();

                        // Only errors trigger the report dialog; it is parented to the application
                        // window rather than to this dialog.
                        if (0 < errorColl.ErrorCount)
                        {
                            RevProcErrorsDialog_Deprecated revErrError = new RevProcErrorsDialog_Deprecated();
                            revErrError.Initialize("Adding Missing Feature Classes", errorColl);
                            revErrError.DoModal(m_ipApp.hWnd);
                        }

                        (m_ipValidator as DesktopBatchJobNodeValidator).Initialize((m_ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).FocusMap, false);
                        ipCancelConfig = new CancelProcessDialogClass() as ICancelProcessDialogConfig;
                        ipCancelConfig.Initialize(m_ipApp, "Validating a batch job...");
                        ipCancel = ipCancelConfig as ICancelProcessDialog;
                        ipCancel.Show();
                        m_treeviewBatchJobs.Validate(ref ipCancel);
                        ipCancel.Hide();
                        ipCancel = null;

                    run_Check();
                }
                }
            }
            catch (Exception ex)
            {
              PLTSLogger.Trace("btnValidate_Click", ex);
              String strMessage = ReviewerDesktopDotNet.BVUnableToValidate + "\r\n" +   ex.Message;
              System.Windows.Forms.MessageBox.Show(strMessage, 
                      ReviewerDesktopDotNet.BVUnableToValidateCaption, 
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error); 
            }
            finally
            {
                // Hides the progress dialog when an exception skipped the normal Hide call.
                if (ipCancel != null)
                    ipCancel.Hide();
            }

            // Runs on every path, including after an error, so the Run button always reflects
            // whether the tree has any nodes.
            run_Check();
        }
        #endregion

        #region btnUpdateWS_Click

        /// <summary>
        /// Lets the user change data sources for all jobs in the tree. The combined job is exposed
        /// to SetDataSourceDialog through the extension's CurrentBatchJob and cleared again
        /// afterwards. The dialog is marked dirty whether or not the user cancelled, and the
        /// validator is re-initialized only when the user confirmed.
        /// </summary>
        private void btnUpdateWS_Click(object sender, EventArgs e)
     {
         m_lblRBJUpdateWorkspace.Text = "";
            try
            {
                IRevBatchJob ipRevBatchJob = null;
                if (m_treeviewBatchJobs != null)
                {
                    ipRevBatchJob = this.m_treeviewBatchJobs.GetAllAsBatchJob(false);
                }

                // An empty tree, or one that yields a job with no checks, does nothing.
                if (ipRevBatchJob != null && ipRevBatchJob.Count > 0)
                {
                    m_ipRevExtension.CurrentBatchJob = ipRevBatchJob;
                    SetDataSourceDialog dlgDataSources = new SetDataSourceDialog();
                    dlgDataSources.Initialize(m_ipApp);
                    dlgDataSources.DoModal(this.Handle.ToInt32());
                    this.IsDirty = true;

                    if (!dlgDataSources.WasCanceled)
                    {
                        (m_ipValidator as DesktopBatchJobNodeValidator).Initialize((m_ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).FocusMap, false);
                    }
                    m_ipRevExtension.CurrentBatchJob = null;
                    // Resets the tree's default-node dirty state after the data sources may have
                    // changed.
                    m_treeviewBatchJobs.SetDefaultDirty();
                    }
                }
            catch (Exception ex)
            {
                    PLTSLogger.Trace("OpenDataSource_Click", ex);

                    MessageBox.Show(
                        ReviewerDesktopDotNet.BVBatchJobPrepException,
                ReviewerDesktopDotNet.BVBatchJobPrepFailed,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }
        #endregion btnUpdateWS_Click
        #region btnRun_Click
        /// <summary>
        /// Accepts the dialog. If no check is turned on, it records a cancel and returns with the
        /// dialog still open. If the tree is dirty it validates first, then CreateSelectionSets
        /// builds the filter set. A failure there sets m_blnWasCanceled, and the early return keeps
        /// the dialog open. Only when both steps pass is DialogResult set to OK and the dialog
        /// hidden; hiding rather than disposing keeps the tree and fields readable by the caller.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
     {
       m_blnWasCanceled = false;

       if (m_treeviewBatchJobs.HasChecksTurnedOn)
       {
           if (m_bDirty)
           {
               // Cleared before validating so a failed validation is not repeated on the next
               // click; a validation error is shown but does not stop the run.
               m_bDirty = false;
               ICancelProcessDialogConfig ipCancelConfig = new CancelProcessDialogClass() as ICancelProcessDialogConfig;
               ipCancelConfig.Initialize(m_ipApp, "Validating a batch job...");
               ESRI.Production.Engine.ICancelProcessDialog ipCancelDialog = ipCancelConfig as ICancelProcessDialog;
               try
               {
                   (ipCancelConfig as ICancelProcessDialog).Show();
                   m_treeviewBatchJobs.Validate(ref ipCancelDialog);
                   (ipCancelConfig as ICancelProcessDialog).Hide();
               }
               catch (Exception ex)
               {
                   PLTSLogger.Trace("btnValidate_Click", ex);
                   String strMessage = ReviewerDesktopDotNet.BVUnableToValidate + "\r\n" + ex.Message;
                   System.Windows.Forms.MessageBox.Show(strMessage,
                           ReviewerDesktopDotNet.BVUnableToValidateCaption,
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
               }

               (ipCancelConfig as ICancelProcessDialog).Hide();
               run_Check();
           }
           CreateSelectionSets();
           if (m_blnWasCanceled)
               return;
       }
       else
       {
           m_blnWasCanceled = true;
           return;
       }


       // Set again because CreateSelectionSets may have changed the flag; reaching this line means
       // it did not report a failure.
       m_blnWasCanceled = false;
       this.DialogResult = System.Windows.Forms.DialogResult.OK;
       this.Hide();
     }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// Sets the result and cancel flag before Close, so a caller reading DialogResult or
        /// WasCanceled after ShowDialog returns sees the cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
          try
          {
            this.DialogResult = DialogResult.Cancel;
            m_blnWasCanceled = true;
            this.Close();

            PLTSLogger.Trace("BatchValidateDialog - Done btnCancel_Click");
          }
          catch (Exception ex)
          {
            PLTSLogger.LogException("btnCancel_Click", ex);
          }
        }
        #endregion

        #region btnRemove_Click
        /// <summary>
        /// Removes the selected nodes and updates the buttons. When only one top-level node
        /// remains, the whole tree is cleared and Validate, Run and Update Workspace are disabled,
        /// because no loaded job is left; run_Check then also sees zero nodes.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
     {
      m_lblRBJUpdateWorkspace.Text = "";
            m_treeviewBatchJobs.RemoveSelected();
            m_btnRemove.Enabled = false;
            if (m_treeviewBatchJobs.Nodes.Count == 1)
            {
                m_treeviewBatchJobs.Nodes.Clear();
                m_btnValidateBatchJobs.Enabled = false;
                m_btnRun.Enabled = false;
                m_btnUpdateWS.Enabled = false;
            }

            m_treeviewBatchJobs.SetDefaultDirty();
      run_Check();

            // Expand the tree
            if (m_treeviewBatchJobs.Nodes.Count > 0)
            {
                m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
                m_treeviewBatchJobs.ExpandAll();
                m_treeviewBatchJobs.TopNode.Tag = "";
            }
     }
        #endregion

        #region InitializeFeatureTypeToValidate()
        /// <summary>
        /// Picks the default "features to validate" option from the current map. Selection is
        /// chosen and enabled when the focus map has at least one selected feature or any
        /// standalone table has selected rows; otherwise Current Extent is chosen and the Selection
        /// option is disabled. Only the first feature of the selection enumerator is read, which is
        /// enough to know it is not empty.
        /// </summary>
        private void InitializeFeatureTypeToValidate()
        {
            ESRI.ArcGIS.Carto.IMap ipMap = m_ipMxDoc.FocusMap;

            ESRI.ArcGIS.esriSystem.IUID uid = new ESRI.ArcGIS.esriSystem.UID();
            uid.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
            // Check selection state
            ESRI.ArcGIS.Carto.ISelection ipSelection = ipMap.FeatureSelection;
            ESRI.ArcGIS.Geodatabase.IEnumFeature ipFeatureSet = ipSelection as ESRI.ArcGIS.Geodatabase.IEnumFeature;
            // Reset moves the enumerator to its start so that Next returns the first selected
            // feature, or null when nothing is selected.
            ipFeatureSet.Reset();
            ESRI.ArcGIS.Geodatabase.IFeature ipFeature = ipFeatureSet.Next();
            if (ipFeature != null || GetTableSelectionCount() > 0)
            {
                m_radSelectionSets.Checked = true;
                m_radSelectionSets.Enabled = true;
                run_Check();
            }
            else
            {
                m_radCurrentExtent.Checked = true;
                m_radSelectionSets.Enabled = false;
                run_Check();
            }
        }
        #endregion
        #region CreateSelectionSets()
        /// <summary>
        /// Turns the chosen option into m_ipFilterSet and m_eRevUserSelection. Resource names from
        /// the batch job are matched to the map's feature layers; for each resource, the layers'
        /// selections are combined into one selection set and wrapped in a RevSelectionSetFilter.
        /// When "changed only" is ticked, delta filters are added to the same set first. Any
        /// exception marks the dialog as cancelled and leaves the previous filter set untouched.
        /// </summary>
        private void CreateSelectionSets()
        {
            try
            {
                IRevBatchJob ipRevBatchJob = m_treeviewBatchJobs.GetAllAsBatchJob(true);
                // With an empty tree there is nothing to filter; the method returns without
                // touching the cancel flag or the filter set.
                if (ipRevBatchJob == null)
                    return;
                List<string> foundResources = Utilities.GetResourceNamesFromBatchJob(ipRevBatchJob);
                List<ESRI.ArcGIS.Carto.IFeatureLayer> layers = null;

            IRevResourceFilterSet ipNewFilterSet = new RevResourceFilterSetClass();
                if (m_chkChangedOnly.Checked)
                {
                    IRevUtils ipUtils = new RevUtilsClass();
                    ipUtils.UpdateFilterSetWithDeltaFilters(ipRevBatchJob, ipNewFilterSet);
                }

                // Lets check the various selection options
                if (m_radSelectionSets.Checked)
                {
                    // Selection option. For each resource, the first usable layer supplies the
                    // starting selection and each later layer with a non-empty selection narrows
                    // it by intersection. Example: layer A has OIDs {1,2,3} selected and layer B
                    // has {2,3,4}, giving {2,3}. A later layer with nothing selected is skipped,
                    // so it does not empty the result.
                    m_eRevUserSelection = reviewerFeaturesSelection.reviewerFeaturesSelected;
                    ESRI.ArcGIS.Carto.IMap ipMap = m_ipMxDoc.FocusMap;
                    layers = ArcmapUtilities.FeatureLayersFromMap(ipMap, true, false);
                    Dictionary<string, List<ESRI.ArcGIS.Carto.IFeatureLayer>> fltToLayer = Utilities.MatchResourcesToLayers(foundResources, layers);
                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSelSet = null;

                    foreach (KeyValuePair<string, List<ESRI.ArcGIS.Carto.IFeatureLayer>> pair in fltToLayer)
                    {
                        List<ESRI.ArcGIS.Carto.IFeatureLayer> layerList = pair.Value;
                        // Reset for each resource so one resource's selection never carries into
                        // the next.
                        ipSelSet = null;
                        foreach (ESRI.ArcGIS.Carto.IFeatureLayer layer in layerList)
                        {
                            ESRI.ArcGIS.Carto.IFeatureSelection ipFS = layer as ESRI.ArcGIS.Carto.IFeatureSelection;
                            ESRI.ArcGIS.Geodatabase.IDataset ipDs = layer.FeatureClass as ESRI.ArcGIS.Geodatabase.IDataset;
                            // Layers without a feature selection or without a dataset behind their
                            // feature class are ignored entirely.
                            if (ipFS != null && ipDs != null)
                            {
                                if (ipSelSet != null)
                                {
                                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSelSetTemp = ipFS.SelectionSet as ESRI.ArcGIS.Geodatabase.ISelectionSet;
                                    if (ipSelSetTemp != null)
                                    {
                                        ESRI.ArcGIS.Geodatabase.ISelectionSet ipRSS = null;
                                        if (ipSelSetTemp.Count > 0)
                                        {
                                            try
                                            {
                                                ipSelSetTemp.Combine(ipSelSet, ESRI.ArcGIS.Geodatabase.esriSetOperation.esriSetIntersection, out ipRSS);
                                                ipSelSet = ipRSS;
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("Error combining ISelectionSet. Layer " + layer.Name + ": " + ex.Message, "Error", MessageBoxButtons.OK);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSS = ipFS.SelectionSet as ESRI.ArcGIS.Geodatabase.ISelectionSet;

                                    // A layer with no selection set gets an empty hybrid selection
                                    // from its table, so the resource still receives a filter that
                                    // matches no features.
                                    if (ipSS == null)
                                    {
                                        ESRI.ArcGIS.Geodatabase.IQueryFilter ipQF = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                                        ipQF.WhereClause = "";
                                        ipSS = (ipDs as ESRI.ArcGIS.Geodatabase.ITable).Select(ipQF, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                            ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionEmpty, ipDs.Workspace);
                                    }

                                    ipSelSet = ipSS;
                                }
                            }
                        }
                        // One filter per resource; a resource whose layers were all unusable adds
                        // none.
                        if (ipSelSet != null)
                        {
                            IRevSelectionSetFilter ipFilter = new RevSelectionSetFilterClass();
                            ipFilter.SelectionSet = ipSelSet;
                            ipNewFilterSet.AppendFilter(ipFilter as IRevResourceFilter);
                        }
                    }

                    // Append table selection...
                    ESRI.ArcGIS.Carto.IStandaloneTableCollection ipStandaloneTableCollection = ipMap as ESRI.ArcGIS.Carto.IStandaloneTableCollection;
                    // Standalone tables are keyed by dataset name plus the connection string with
                    // its password removed, the same format this method expects in foundResources.
                    if (ipStandaloneTableCollection != null)
                    {
                        for (int i = 0; i < ipStandaloneTableCollection.StandaloneTableCount; i++)
                        {
                            ESRI.ArcGIS.Carto.IStandaloneTable table = ipStandaloneTableCollection.get_StandaloneTable(i);
                            if (table != null)
                            {
                                ESRI.ArcGIS.Geodatabase.IDataset pDataset = table.Table as ESRI.ArcGIS.Geodatabase.IDataset;
                                if (pDataset != null)
                                {
                                    ESRI.ArcGIS.Geodatabase.IWorkspaceName2 ipWrkspcName = (pDataset.Workspace as ESRI.ArcGIS.Geodatabase.IDataset).FullName as ESRI.ArcGIS.Geodatabase.IWorkspaceName2;
                                    String name = pDataset.Name + " " + Utilities.RemovePasswordFromConnectionString(ipWrkspcName.ConnectionString);
                                    // Tables match on name plus connection string, as in the
                                    // definition query branch. A matched name is removed so a
                                    // second table with the same key is not added again.
                                    if (foundResources.Contains(name))
                                    {
                                        foundResources.Remove(name);
                                        ESRI.ArcGIS.Geodatabase.ISelectionSet ipSS = (table as ESRI.ArcGIS.Carto.ITableSelection).SelectionSet;
                                        if (ipSS == null)
                                        {
                                            ESRI.ArcGIS.Geodatabase.IQueryFilter ipQF = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                                            ipQF.WhereClause = "";
                                            ipSS = table.Table.Select(ipQF, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                                ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionEmpty, null);
                                        }

                                        IRevSelectionSetFilter ipFilter = new RevSelectionSetFilterClass();
                                        ipFilter.SelectionSet = ipSS;
                                        ipNewFilterSet.AppendFilter(ipFilter as IRevResourceFilter);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (m_radCurrentExtent.Checked)
                {
                    // Current-extent option. Each matching layer is queried with a spatial filter
                    // that intersects the active view's extent, combined with that layer's own
                    // definition expression. Across several layers of one resource the results are
                    // intersected, as in the selection branch.
                    this.m_eRevUserSelection = reviewerFeaturesSelection.reviewerFeaturesCurrentExtend;
                    ESRI.ArcGIS.Carto.IActiveView ipActiveView = m_ipMxDoc.ActiveView;
                    ESRI.ArcGIS.Geometry.IEnvelope ipEnvelope = ipActiveView.Extent;


                    if (ipEnvelope != null)
                        m_ipCurrentExtent = ipEnvelope;

                    // Build the spatial Query
                    ESRI.ArcGIS.Geodatabase.ISpatialFilter ipSpatialFilter = new ESRI.ArcGIS.Geodatabase.SpatialFilterClass();
                    // The same spatial filter object is reused for every layer; only its
                    // WhereClause changes, set from each layer's definition expression just before
                    // each Select.
                    ipSpatialFilter.Geometry = ipEnvelope as ESRI.ArcGIS.Geometry.IGeometry;
                    ipSpatialFilter.SpatialRel = ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum.esriSpatialRelIntersects;

                    // Go through the layers, and see which ones are there and / or match a result
                    ESRI.ArcGIS.Carto.IMap ipMap = m_ipMxDoc.FocusMap;
                    layers = ArcmapUtilities.FeatureLayersFromMap(ipMap, true, false);
                    Dictionary<string, List<ESRI.ArcGIS.Carto.IFeatureLayer>> fltToLayer = Utilities.MatchResourcesToLayers(foundResources, layers);
                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSelSet = null;

                    foreach (KeyValuePair<string, List<ESRI.ArcGIS.Carto.IFeatureLayer>> pair in fltToLayer)
                    {
                        List<ESRI.ArcGIS.Carto.IFeatureLayer> layerList = pair.Value;
                        ipSelSet = null;
                        foreach (ESRI.ArcGIS.Carto.IFeatureLayer layer in layerList)
                        {
                            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC = layer.FeatureClass;
                            if (ipFC != null)
                            {
                                if (ipSelSet != null)
                                {
                                    ESRI.ArcGIS.Carto.IFeatureLayerDefinition ipStandaloneTableDef = layer as ESRI.ArcGIS.Carto.IFeatureLayerDefinition;
                                    ipSpatialFilter.WhereClause = ipStandaloneTableDef.DefinitionExpression;
                                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSFIDs = ipFC.Select(ipSpatialFilter,
                                        ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                        ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal,
                                        (ipFC as ESRI.ArcGIS.Geodatabase.IDataset).Workspace);

                                    if (ipSFIDs != null && ipSFIDs.Count > 0)
                                    {
                                        try
                                        {
                                            ESRI.ArcGIS.Geodatabase.ISelectionSet ipRSS = null;
                                            ipSFIDs.Combine(ipSelSet, ESRI.ArcGIS.Geodatabase.esriSetOperation.esriSetIntersection, out ipRSS);
                                            ipSelSet = ipRSS;
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("Error combining ISelectionSet. Layer " + layer.Name + ": " + ex.Message, "Error", MessageBoxButtons.OK);
                                        }
                                    }
                                }
                                else
                                {

                                    ESRI.ArcGIS.Carto.IFeatureLayerDefinition ipFLDef = layer as ESRI.ArcGIS.Carto.IFeatureLayerDefinition;
                                    ipSpatialFilter.WhereClause = ipFLDef.DefinitionExpression;
                                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSS = ipFC.Select(ipSpatialFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                        ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal,
                                        (ipFC as ESRI.ArcGIS.Geodatabase.IDataset).Workspace);

                                    // If the spatial query returns no selection set, an empty one
                                    // is created so the resource still gets a filter matching
                                    // nothing.
                                    if (ipSS == null)
                                    {
                                        ESRI.ArcGIS.Geodatabase.IQueryFilter ipQF = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                                        ipQF.WhereClause = "";
                                        ipSS = ipFC.Select(ipQF, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                            ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionEmpty, (ipFC as ESRI.ArcGIS.Geodatabase.IDataset).Workspace);
                                    }

                                    ipSelSet = ipSS;
                                }
                            }
                        }

                        if (ipSelSet != null)
                        {
                            IRevSelectionSetFilter ipFilter = new RevSelectionSetFilterClass();
                            ipFilter.SelectionSet = ipSelSet;
                            ipNewFilterSet.AppendFilter(ipFilter as IRevResourceFilter);
                        }
                    }
                }
                else if (m_radDefinitionQuery.Checked)
                {
                    // Definition-query option. Each matching layer is selected with only its
                    // definition expression as the where clause, so an empty expression selects
                    // every feature. Results for several layers of one resource are intersected,
                    // and standalone tables are then added with their own definition expressions.
                    m_eRevUserSelection = reviewerFeaturesSelection.reviewerFeaturesDefinitionQuery;
                    // Go through the layers, and see which ones are there and / or match a result
                    ESRI.ArcGIS.Carto.IMap ipMap = m_ipMxDoc.FocusMap;
                    layers = ArcmapUtilities.FeatureLayersFromMap(ipMap, true, false);
                    Dictionary<string, List<ESRI.ArcGIS.Carto.IFeatureLayer>> fltToLayer = Utilities.MatchResourcesToLayers(foundResources, layers);
                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSelSet = null;

                    foreach (KeyValuePair<string, List<ESRI.ArcGIS.Carto.IFeatureLayer>> pair in fltToLayer)
                    {
                        List<ESRI.ArcGIS.Carto.IFeatureLayer> layerList = pair.Value;
                        ipSelSet = null;
                        foreach (ESRI.ArcGIS.Carto.IFeatureLayer layer in layerList)
                        {
                            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC = layer.FeatureClass;
                            if (ipFC != null)
                            {
                                if (ipSelSet != null)
                                {
                                    ESRI.ArcGIS.Carto.IFeatureLayerDefinition ipStandaloneTableDef = layer as ESRI.ArcGIS.Carto.IFeatureLayerDefinition;
                                    ESRI.ArcGIS.Geodatabase.IQueryFilter ipFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                                    ipFilter.WhereClause = ipStandaloneTableDef.DefinitionExpression;
                                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSFIDs = ipFC.Select(ipFilter,
                                        ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                        ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal,
                                        (ipFC as ESRI.ArcGIS.Geodatabase.IDataset).Workspace);

                                    if (ipSFIDs != null && ipSFIDs.Count > 0)
                                    {
                                        try
                                        {
                                            ESRI.ArcGIS.Geodatabase.ISelectionSet ipRSS = null;
                                            ipSFIDs.Combine(ipSelSet, ESRI.ArcGIS.Geodatabase.esriSetOperation.esriSetIntersection, out ipRSS);
                                            ipSelSet = ipRSS;
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("Error combining ISelectionSet. Layer " + layer.Name + ": " + ex.Message, "Error", MessageBoxButtons.OK);
                                        }
                                    }
                                }
                                else
                                {

                                    ESRI.ArcGIS.Carto.IFeatureLayerDefinition ipFLDef = layer as ESRI.ArcGIS.Carto.IFeatureLayerDefinition;
                                    ESRI.ArcGIS.Geodatabase.IQueryFilter ipFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                                    ipFilter.WhereClause = ipFLDef.DefinitionExpression;
                                    ESRI.ArcGIS.Geodatabase.ISelectionSet ipSS = ipFC.Select(ipFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                        ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal,
                                        (ipFC as ESRI.ArcGIS.Geodatabase.IDataset).Workspace);

                                    // The same query filter is reused with an empty where clause
                                    // and the Empty option, giving an empty selection set when the
                                    // first query returned none.
                                    if (ipSS == null)
                                    {
                                        ipFilter.WhereClause = "";
                                        ipSS = ipFC.Select(ipFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                            ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionEmpty,
                                            (ipFC as ESRI.ArcGIS.Geodatabase.IDataset).Workspace);
                                    }

                                    ipSelSet = ipSS;
                                }
                            }
                        }

                        if (ipSelSet != null)
                        {
                            IRevSelectionSetFilter ipFilter = new RevSelectionSetFilterClass();
                            ipFilter.SelectionSet = ipSelSet;
                            ipNewFilterSet.AppendFilter(ipFilter as IRevResourceFilter);
                        }
                    }

                    // Append SDS tables here
                    ESRI.ArcGIS.Carto.IStandaloneTableCollection ipStandaloneTableCollection = ipMap as ESRI.ArcGIS.Carto.IStandaloneTableCollection;
                    if (ipStandaloneTableCollection != null)
                    {
                        // One query filter serves every table; its WhereClause is overwritten per
                        // table before each Select.
                        ESRI.ArcGIS.Geodatabase.IQueryFilter ipFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                        for (int i = 0; i < ipStandaloneTableCollection.StandaloneTableCount; i++)
                        {
                            ESRI.ArcGIS.Carto.IStandaloneTable table = ipStandaloneTableCollection.get_StandaloneTable(i);
                            if (table != null)
                            {
                                ESRI.ArcGIS.Geodatabase.IDataset pDataset = table.Table as ESRI.ArcGIS.Geodatabase.IDataset;
                                if (pDataset != null)
                                {
                                    ESRI.ArcGIS.Geodatabase.IWorkspaceName2 ipWrkspcName = (pDataset.Workspace as ESRI.ArcGIS.Geodatabase.IDataset).FullName as ESRI.ArcGIS.Geodatabase.IWorkspaceName2;
                                    string strWorkspaceName = Utilities.RemovePasswordFromConnectionString(ipWrkspcName.ConnectionString);

                                    String name = pDataset.Name + " " + strWorkspaceName;

                                    if (foundResources.Contains(name))
                                    {
                                        // Removing the name after use means a second table with
                                        // the same name and connection adds no further filter.
                                        foundResources.Remove(name);
                                        ESRI.ArcGIS.Carto.ITableDefinition ipStandaloneTableDef = table as ESRI.ArcGIS.Carto.ITableDefinition;
                                        ESRI.ArcGIS.Geodatabase.IWorkspace ipWS = pDataset.Workspace;
                                        ipFilter.WhereClause = ipStandaloneTableDef.DefinitionExpression;
                                        ESRI.ArcGIS.Geodatabase.ISelectionSet ipSS = table.Table.Select(ipFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                            ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal, ipWS);

                                        if (ipSS == null)
                                        {
                                            ESRI.ArcGIS.Geodatabase.IQueryFilter ipEmptyFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                                            ipEmptyFilter.WhereClause = "";
                                            ipSS = table.Table.Select(ipEmptyFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                                                ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionEmpty, ipWS);
                                        }

                                        IRevSelectionSetFilter ipSetFilter = new RevSelectionSetFilterClass();
                                        ipSetFilter.SelectionSet = ipSS;
                                        ipNewFilterSet.AppendFilter(ipSetFilter as IRevResourceFilter);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Full-database option: only the enum changes, and no selection filters are
                    // added; the set may still hold delta filters from the changed-only step.
                    m_eRevUserSelection = reviewerFeaturesSelection.reviewerFeaturesAll;
                }

                // Reached only when every step succeeded, so callers never see a half-built filter
                // set.
                m_ipFilterSet = ipNewFilterSet;
            }
            catch (Exception ex)
            {
                // Marks the run as failed so btnRun_Click returns and keeps the dialog open; the
                // exception is passed to the shared handler.
                m_blnWasCanceled = true;
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }
        #endregion

        #region Properties

        public bool WasCanceled
        {
            get
            {
                return m_blnWasCanceled;
            }
        }
        #region BatchJobMetadata Property
        public IBatchJobInfoEnum BatchJobMetadata
        {
            get
            {
                return m_treeviewBatchJobs.GetBatchJobInfos();
            }
        }
        #endregion
        #region RunBatchJob Property
        /// <summary>
        /// True when the tree has any top-level node. The exception is swallowed so the getter
        /// returns false when the tree is unavailable, for example after Dispose has set it to
        /// null.
        /// </summary>
        public bool RunBatchJob
     {
       get
       {
                bool blnValid = false;
         try
         {
           blnValid = (m_treeviewBatchJobs.Nodes.Count > 0);
         }
         catch(Exception)
         {}

         return blnValid;
       }
     }
        #endregion

        #region RunAllDB Property
        /// <summary>
        /// True only when the full-database option is selected; the caller can use this to run
        /// without the selection filters.
        /// </summary>
        public bool RunAllDB
     {
       get
       {
         return this.m_radFullDatabase.Checked;
       }
     }
        #endregion

        #region FilterSet Property
        public IRevResourceFilterSet FilterSet
     {
       get
       {
         return m_ipFilterSet;
       }
     }
        #endregion

        #region UserSelection Property
        public reviewerFeaturesSelection UserSelection
        {
            get
            {
                return m_eRevUserSelection;
            }
        }
        #endregion
        #region CurrentExtent Property
        public ESRI.ArcGIS.Geometry.IEnvelope CurrentExtent
        {
            get
            {
                return m_ipCurrentExtent;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Keeps the Run button's enabled state equal to RunBatchJob; called after every change to
        /// the tree's contents.
        /// </summary>
        private void run_Check()
        {
            if (RunBatchJob)
                m_btnRun.Enabled = true;
            else
                m_btnRun.Enabled = false;
        }

        #region Right-click event handling

        Point m_ptLastMouseDown;
        #region InfragisticsBatchJobsTreeView_MouseDown
        /// <summary>
        /// Records the click position and rebuilds the context menu on every mouse-down, so the
        /// menu shown by a right-click matches the tree's contents at that moment.
        /// </summary>
        private void InfragisticsBatchJobsTreeView_MouseDown(object sender, MouseEventArgs eArgs)
        {
            m_ptLastMouseDown = new Point(eArgs.X, eArgs.Y);
            try
            {
                BuildContextMenu();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }
        #endregion

        #region BuildContextMenu
        /// <summary>
        /// Clears the shared menu and adds select-all, unselect-all, expand-all, collapse-all and
        /// open-data-source items only when the tree has nodes; an empty tree gets an empty menu.
        /// </summary>
        public void BuildContextMenu()
        {
            try
            {
                m_clsContextMenu.MenuItems.Clear();

                // item SelectAllGroup
                if (m_treeviewBatchJobs.Nodes.Count > 0)
                {
                    EventHandler ActionDelegate = new EventHandler(SelectAllGroup_Click);
                    m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgSelectAll, ActionDelegate);
                    ActionDelegate = new EventHandler(UnSelectAllGroup_Click);
                    m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgUnSelectAll, ActionDelegate);
                    ActionDelegate = new EventHandler(MaximizeAllGroup_Click);
                    m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgMaxAll, ActionDelegate);
                    ActionDelegate = new EventHandler(MinimizeAllGroup_Click);
                    m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgMinAll, ActionDelegate);
                    ActionDelegate = new EventHandler(OpenDataSource_Click);
                    m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.BJMOpenDataSrcDlg, ActionDelegate);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Checks every top-level node from index 1 on, skipping the first node and any node tagged
        /// CHECKINFO.
        /// </summary>
        private void SelectAllGroup_Click(object sender, EventArgs eArgs)
        {
            try
            {
                for (int i = 1; i < m_treeviewBatchJobs.Nodes.Count; i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode ipUltraTreeNode = m_treeviewBatchJobs.Nodes[i];
                    if (null == ipUltraTreeNode.Tag || 0 != ipUltraTreeNode.Tag.ToString().CompareTo("CHECKINFO"))
                    {
                        ipUltraTreeNode.CheckedState = CheckState.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Unchecks top-level nodes from index 1 on; unlike select-all it does not test the
        /// CHECKINFO tag.
        /// </summary>
        private void UnSelectAllGroup_Click(object sender, EventArgs eArgs)
        {
            try
            {
                for (int i = 1; i < m_treeviewBatchJobs.Nodes.Count; i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode ipUltraTreeNode = m_treeviewBatchJobs.Nodes[i];
                    ipUltraTreeNode.CheckedState = CheckState.Unchecked;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Expands the whole tree with the EXPANDALL tag set, so check nodes stay collapsed as in
        /// the load handlers.
        /// </summary>
        private void MaximizeAllGroup_Click(object sender, EventArgs eArgs)
        {
            try
            {
                m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
                m_treeviewBatchJobs.ExpandAll();
                m_treeviewBatchJobs.TopNode.Tag = "";
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Collapses only the top-level nodes, starting at index 0; child nodes keep their own
        /// expanded state for when their parent is reopened.
        /// </summary>
        private void MinimizeAllGroup_Click(object sender, EventArgs eArgs)
        {
            try
            {
                for (int i = 0; i < m_treeviewBatchJobs.Nodes.Count; i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode ipUltraTreeNode = m_treeviewBatchJobs.Nodes[i];
                    ipUltraTreeNode.Expanded = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Like btnUpdateWS_Click but limited to the selected nodes; the finally block always
        /// clears the extension's CurrentBatchJob, even when the data-source dialog fails.
        /// </summary>
        private void OpenDataSource_Click(object sender, EventArgs eArgs)
        {
            try
            {
                if (m_treeviewBatchJobs.Nodes.Count > 0)
                {
                    IRevBatchJob ipRevBatchJob = this.m_treeviewBatchJobs.GetSelectedAsBatchJob(false);
                    m_ipRevExtension.CurrentBatchJob = ipRevBatchJob;
                    SetDataSourceDialog dlgDataSources = new SetDataSourceDialog();
                    dlgDataSources.Initialize(m_ipApp);
                    dlgDataSources.DoModal(this.Handle.ToInt32());
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.Trace("OpenDataSource_Click", ex);

                MessageBox.Show(
                    ReviewerDesktopDotNet.BVBatchJobPrepException,
                    ReviewerDesktopDotNet.BVBatchJobPrepFailed,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                m_ipRevExtension.CurrentBatchJob = null;
            }
        }
        #endregion BuildContextMenu
        #endregion

        #region m_treeviewBatchJobs_AfterSelect
        /// <summary>
        /// Enables Remove only when at least one selected node is a check node that is neither the
        /// tree's default node nor a direct child of it. Any error is shown, and Remove stays
        /// disabled because the flag starts as false.
        /// </summary>
        private void m_treeviewBatchJobs_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            m_btnRemove.Enabled = false;

            bool isNodeSelected = false;
            try
            {
                if (m_treeviewBatchJobs.SelectedNodes.Count > 0)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode defaultNode = m_treeviewBatchJobs.GetDefaultNode();
                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in m_treeviewBatchJobs.SelectedNodes)
                    {
                        if (node != defaultNode && node.Parent != defaultNode && node is RevCheckUltraTreeNode)
                        {
                            isNodeSelected = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            m_btnRemove.Enabled = isNodeSelected;
        }
        #endregion



        #region Dirty Property
        /// <summary>
        /// Setting the flag also enables or disables the Validate button, so the two cannot drift
        /// apart; btnValidateBatchJobs_Click and btnRun_Click bypass it to clear only the flag.
        /// </summary>
        private bool IsDirty
        {
            get { return m_bDirty; }
            set 
            { 
                m_btnValidateBatchJobs.Enabled = value;
                m_bDirty = value;
            }
        }
        #endregion


        #region LableChange Event handler
        /// <summary>
        /// Handler for the tree's DirtyStateChange event that maps each validation status to its
        /// label text; any other status value throws.
        /// </summary>
        private void ChangeText(BatchValidateTreeViewStatus status)
        {
            switch (status)
            {
                case BatchValidateTreeViewStatus.batchValidateTreeStatus_NOT_VALIDATED:
                    m_lblValidationStatus.Text = ReviewerDesktopDotNet.BJNotValidated;
                    break;
                case BatchValidateTreeViewStatus.batchValidateTreeStatus_VALIDATED_INVALID:
                    m_lblValidationStatus.Text = ReviewerDesktopDotNet.BJValidatedWithErrors;
                    break;
                case BatchValidateTreeViewStatus.batchValidateTreeStatus_VALIDATED_VALID:
                    m_lblValidationStatus.Text = ReviewerDesktopDotNet.BJValidatedNoErrors;
                    break;
                default:
                    throw new Exception("Unknown Error: validation of tree view has produced illegal value.");
            }
        }
        #endregion 

        #region RefreshCheckNames
        /// <summary>
        /// Refreshes the stored name of each check in the job. Each check is handled in its own try
        /// so one failing check does not stop the rest; a null job is a no-op.
        /// </summary>
        private void RefreshCheckNames(IRevBatchJob ipBatchJob)
        {
            if (ipBatchJob == null)
                return;
            for (int i = 0; i< ipBatchJob.Count; i ++)
            {
                try
                {
                    IRevCheck ipCheck = ipBatchJob.get_RevCheck(i);
                    if(ipCheck != null)
                        ipCheck.Config.RefreshName();
                }
                catch(Exception)
                {}
            }
        }
        #endregion
        #region GetTableSelectionCount
        /// <summary>
        /// Sums the selected row counts of every standalone table in the focus map; returns 0 when
        /// no document is bound or the map has no table collection.
        /// </summary>
        private int GetTableSelectionCount()
        {
            int iCount = 0;
            if (m_ipMxDoc != null)
            {

                ESRI.ArcGIS.Carto.IMap ipMap = m_ipMxDoc.FocusMap;
                ESRI.ArcGIS.Carto.IStandaloneTableCollection ipStandaloneTableCollection = ipMap as ESRI.ArcGIS.Carto.IStandaloneTableCollection;
                if (ipStandaloneTableCollection != null)
                {
                    for (int i = 0; i < ipStandaloneTableCollection.StandaloneTableCount; i++)
                    {
                        ESRI.ArcGIS.Carto.IStandaloneTable table = ipStandaloneTableCollection.get_StandaloneTable(i);
                        if (table != null)
                        {
                            ESRI.ArcGIS.Carto.ITableSelection ipTabSel = table as ESRI.ArcGIS.Carto.ITableSelection;
                            if (ipTabSel != null && ipTabSel.SelectionSet != null)
                                iCount += ipTabSel.SelectionSet.Count;
                        }
                    }
                }
            }
            return iCount;
        }
        #endregion

        #region GetBatchJobWorkspace
        /// <summary>
        /// Picks the workspace that batch jobs are opened against from the application's unique
        /// workspaces. With two or more, the user chooses in a dialog and a cancel gives null; with
        /// exactly one, that one is returned; with none, null is returned. Both non-empty paths
        /// leave the wait cursor on, which the callers reset in their finally blocks.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.IWorkspace GetBatchJobWorkspace()
        {
            IDictionary<string, ESRI.ArcGIS.Geodatabase.IWorkspace> workspaces = Utilities.GetUniqueWorkspaces(m_ipApp, false);
             ESRI.ArcGIS.Geodatabase.IWorkspace workspace = null;

            if (workspaces != null && workspaces.Count > 0)
            {
                // More than one workspace - make the user choose
                if (workspaces.Count > 1)
                {
                    RevBatchJobWorkspaceDialog workspaceDialog = new RevBatchJobWorkspaceDialog();
                    workspaceDialog.Initialize(m_ipApp, workspaces);
                    workspaceDialog.ShowDialog(new Win32Window(this.Handle));
                    this.BringToFront();
                    this.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    if (!workspaceDialog.WasCanceled)
                        workspace = workspaceDialog.SelectedWorkspace;
                    workspaceDialog.Dispose();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The dictionary holds exactly one entry here, so the loop just takes its
                    // value.
                    foreach (KeyValuePair<string, ESRI.ArcGIS.Geodatabase.IWorkspace> pair in workspaces)
                        workspace = pair.Value;
                }
            }
            return workspace;
        }
        #endregion

        #region GetBatchJob
        /// <summary>
        /// Opens one batch-job file against a data workspace. Warnings and errors from the open are
        /// copied into the caller's collection, each suffixed with the file name, e.g. "message
        /// (roads.rbj)". If the open itself failed, the user may choose OK to retry without the
        /// workspace; if the retry also fails, an error box is shown and null is returned. On
        /// Cancel, whatever the first open returned is passed back. An empty file name returns null
        /// at once.
        /// </summary>
        private IRevBatchJob GetBatchJob(string strBatchJobFile, ESRI.ArcGIS.Geodatabase.IWorkspace ipDataWorkspace, IPLTSProcessingErrorCollection ipProcMessages)
        {
            if (string.IsNullOrEmpty(strBatchJobFile))
                return null;

            RevBatchJobUtil batchJobTools = new RevBatchJobUtil();

            // Open version batch job - get messages
            IPLTSProcessingErrorCollection msgs = new PLTSProcessingErrorCollectionClass();
            IRevBatchJob ipRevBatchJob = batchJobTools.Open(strBatchJobFile, "", ipDataWorkspace, msgs);

            if (msgs.WarningCount > 0)
            {
                // Reset positions the enumerator at the start before reading exactly WarningCount
                // entries; errors below use the same pattern.
                msgs.Warnings.Reset();
                for (int i = 0; i < msgs.WarningCount; i++)
                {
                    string strWarning = msgs.Warnings.Next();
                    ipProcMessages.AddWarning(string.Format("{0} ({1})", strWarning, Path.GetFileName(strBatchJobFile)));
                }
            }

            if (msgs.ErrorCount > 0)
            {
                msgs.Errors.Reset();
                for (int i = 0; i < msgs.ErrorCount; i++)
                {
                    string strError = msgs.Errors.Next();
                    ipProcMessages.AddError(string.Format("{0} ({1})", strError, Path.GetFileName(strBatchJobFile)));
                }
            }

            if (batchJobTools.ErrorOnLastOperation)
            {
                // Reads the workspace path to build the prompt; a null workspace shows an empty
                // path.
                string strError = batchJobTools.LastError + "\r\n\r\n" + string.Format(ReviewerDesktopDotNet.RevAutoUpdateRBJError, ipDataWorkspace != null ? ipDataWorkspace.PathName : "");
                if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(strError, ReviewerDesktopDotNet.ErrorOpeningBatchJobCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Error))
                {
                    this.Cursor = Cursors.WaitCursor;
                    ipRevBatchJob = batchJobTools.Open(strBatchJobFile, false);
                    // close if version check fails...
                    if (batchJobTools.ErrorOnLastOperation)
                    {
                        MessageBox.Show(batchJobTools.LastError, ReviewerDesktopDotNet.ErrorOpeningBatchJobCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ipRevBatchJob = null;
                    }                    
                }
            }
            return ipRevBatchJob;
        }
        #endregion
    }
}
