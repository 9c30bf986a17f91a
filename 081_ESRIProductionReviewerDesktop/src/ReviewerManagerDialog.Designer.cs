using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Production.Reviewer.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using Application = System.Windows.Forms.Application;


namespace ESRI.Production.Reviewer.Desktop
{
    [ComVisible(false)]
    public class ReviewerManagerDialog : RevBaseForm
    {

        #region Reviewer Tree Event delegate

        /// <summary>
        /// Event indicating the dialog is closing.
        /// </summary>
        /// <remarks>
        /// Occurs when the close or cancel button is clicked
        /// or the form is closing.
        /// </remarks>
        public event EventHandler<EventArgs> Closing;

        #endregion

        #region Tooltips

        private static readonly string TooltipNewGroup = "Current Checks. Right-click to add a new group.";
        private static readonly string TooltipNewCheck = ReviewerDesktopDotNet.TooltipNewCheck;

        #endregion


        #region "Member variables"

        private IRevBatchJobInfo m_ipInfo;
        private IRevBatchJob m_ipBatchJobs;
        private IMxDocument m_ipMxDoc;
        private bool m_blnWasCanceled;
        private AppRef m_ipApp;
        private Point m_ptLastMouseDown;
        private bool mbDragging; //Whether we're in the middle of a drag
        private string m_sNewPath = "";
        public bool flag;
        private Point lastMouseDownPoint = Point.Empty;
        private IRevExtension m_ipRevExtension;
        private bool m_bIsDisposed;
        private Infragistics.Shared.ResourceCustomizer WinTreeResourceCustomizer;
        #endregion

        #region Controls Definitions

        private System.Windows.Forms.Button btnValidateBatch;
        private System.Windows.Forms.Button btnSaveBatch;
        private System.Windows.Forms.SaveFileDialog dlgSaveWindow;
        private System.Windows.Forms.OpenFileDialog dlgOpenWindow;
        private System.Windows.Forms.Button btnOpenBatch;
        private System.Windows.Forms.Button btnInsertBatch;
        private System.Windows.Forms.Button btnUpdateWS;
        private System.Windows.Forms.Button OnCancel;
        private System.Windows.Forms.Button OnClose;
        private Container components = null;
        public int beforeDeleteCount = 0;
        public int currCount = 0;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitter;
        private ReviewerInfragisticsStatusTreeView ReviewerTree;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTree.UltraTree StatusTree;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox lblCheckDescDetail;
        private System.Windows.Forms.Label lblCheckDescription;
        private System.Windows.Forms.Label lblBatchJobContents;
        private System.Windows.Forms.Label lblConfigMessages;
        #endregion

        public ReviewerManagerDialog()
        {
            if (!base.DesignMode)
            {
                #region Get Custom Messages

                this.WinTreeResourceCustomizer = Infragistics.Win.UltraWinTree.Resources.Customizer;

                this.WinTreeResourceCustomizer.SetCustomizedString("BeforeNodesDeletedMessage",
                    "Delete Selected Check(s)?");

                this.WinTreeResourceCustomizer.SetCustomizedString("BeforeNodesDeletedTitle",
                    "Delete Check");

                #endregion

                #region Initialize member variables

                m_ipMxDoc = null;
                mbDragging = false;

                #endregion
            }
        }

        /// <summary>
        /// Release reviewer interop resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (!m_bIsDisposed)
            {
                m_bIsDisposed = true;
                if (disposing && ReviewerTree != null)
                {
                    ReviewerTree.Dispose();
                }
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }

                //release batch job interops
                try
                {
                    if (m_ipInfo != null)
                    {
                        Marshal.FinalReleaseComObject(m_ipInfo);
                    }
                    if (m_ipBatchJobs != null)
                    {
                        Marshal.FinalReleaseComObject(m_ipBatchJobs);
                    }
                }
                catch
                {
                }
                m_ipBatchJobs = null;
                m_ipInfo = null;
                m_ipMxDoc = null;
                m_ipApp = null;

                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Hands the dialog the application: builds its controls, keeps the map document and closes
        /// the dialog when the document is replaced or closed.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            m_ipApp = ipApp;
            InitializeComponent();
            m_ipMxDoc = ipApp.Document as IMxDocument;
            IDocumentEvents_Event docEvents = m_ipMxDoc as IDocumentEvents_Event;
            if (docEvents != null)
            {
                docEvents.add_OpenDocument(new IDocumentEvents_OpenDocumentEventHandler(docEvents_OpenDocument));
                docEvents.add_NewDocument(new IDocumentEvents_NewDocumentEventHandler(docEvents_NewDocument));
                docEvents.add_BeforeCloseDocument(new IDocumentEvents_BeforeCloseDocumentEventHandler(docEvents_BeforeCloseDocument));
            }
        }

        #region Doc Listener

        private void docEvents_OpenDocument()
        {
            // Pop the close event
            OnCancel_Click(OnCancel, new EventArgs());
        }

        private bool docEvents_BeforeCloseDocument()
        {
            // Pop the close event
            OnCancel_Click(OnCancel, new EventArgs());
            return false;
        }

        private void docEvents_NewDocument()
        {
            // Pop the close event
            OnCancel_Click(OnCancel, new EventArgs());
        }

        #endregion


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerManagerDialog));
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnOpenBatch = new System.Windows.Forms.Button();
            this.btnSaveBatch = new System.Windows.Forms.Button();
            this.dlgOpenWindow = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveWindow = new System.Windows.Forms.SaveFileDialog();
            this.btnValidateBatch = new System.Windows.Forms.Button();
            this.btnInsertBatch = new System.Windows.Forms.Button();
            this.btnUpdateWS = new System.Windows.Forms.Button();
            this.OnClose = new System.Windows.Forms.Button();
            this.OnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ReviewerTree = new ESRI.Production.Reviewer.Desktop.ReviewerInfragisticsStatusTreeView();
            this.StatusTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.splitter = new System.Windows.Forms.SplitContainer();
            this.lblCheckDescription = new System.Windows.Forms.Label();
            this.lblBatchJobContents = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCheckDescDetail = new System.Windows.Forms.TextBox();
            this.lblConfigMessages = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewerTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusTree)).BeginInit();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpenBatch
            // 
            resources.ApplyResources(this.btnOpenBatch, "btnOpenBatch");
            this.btnOpenBatch.Name = "btnOpenBatch";
            this.toolTip1.SetToolTip(this.btnOpenBatch, resources.GetString("btnOpenBatch.ToolTip"));
            this.btnOpenBatch.Click += new System.EventHandler(this.btnOpenBatch_Click);
            // 
            // btnSaveBatch
            // 
            resources.ApplyResources(this.btnSaveBatch, "btnSaveBatch");
            this.btnSaveBatch.Name = "btnSaveBatch";
            this.toolTip1.SetToolTip(this.btnSaveBatch, resources.GetString("btnSaveBatch.ToolTip"));
            this.btnSaveBatch.Click += new System.EventHandler(this.btnSaveBatch_Click);
            // 
            // btnValidateBatch
            // 
            resources.ApplyResources(this.btnValidateBatch, "btnValidateBatch");
            this.btnValidateBatch.Name = "btnValidateBatch";
            this.toolTip1.SetToolTip(this.btnValidateBatch, resources.GetString("btnValidateBatch.ToolTip"));
            this.btnValidateBatch.Click += new System.EventHandler(this.btnValidateBatch_Click);
            // 
            // btnInsertBatch
            // 
            resources.ApplyResources(this.btnInsertBatch, "btnInsertBatch");
            this.btnInsertBatch.Name = "btnInsertBatch";
            this.toolTip1.SetToolTip(this.btnInsertBatch, resources.GetString("btnInsertBatch.ToolTip"));
            this.btnInsertBatch.Click += new System.EventHandler(this.btnInsertBatch_Click);
            // 
            // btnUpdateWS
            // 
            resources.ApplyResources(this.btnUpdateWS, "btnUpdateWS");
            this.btnUpdateWS.Name = "btnUpdateWS";
            this.toolTip1.SetToolTip(this.btnUpdateWS, resources.GetString("btnUpdateWS.ToolTip"));
            this.btnUpdateWS.Click += new System.EventHandler(this.btnUpdateWS_Click);
            // 
            // OnClose
            // 
            resources.ApplyResources(this.OnClose, "OnClose");
            this.OnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OnClose.Name = "OnClose";
            this.toolTip1.SetToolTip(this.OnClose, resources.GetString("OnClose.ToolTip"));
            this.OnClose.Click += new System.EventHandler(this.OnClose_Click);
            // 
            // OnCancel
            // 
            resources.ApplyResources(this.OnCancel, "OnCancel");
            this.OnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.OnCancel.Name = "OnCancel";
            this.toolTip1.SetToolTip(this.OnCancel, resources.GetString("OnCancel.ToolTip"));
            this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
            // 
            // ReviewerTree
            // 
            this.ReviewerTree.AllowDrop = true;
            resources.ApplyResources(this.ReviewerTree, "ReviewerTree");
            this.ReviewerTree.HasBeenChanged = false;
            this.ReviewerTree.Name = "ReviewerTree";
            appearance1.BackColor = System.Drawing.Color.LightBlue;
            appearance1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            _override1.SelectedNodeAppearance = appearance1;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.SingleAutoDrag;
            _override1.UseEditor = Infragistics.Win.DefaultableBoolean.True;
            this.ReviewerTree.Override = _override1;
            this.toolTip1.SetToolTip(this.ReviewerTree, resources.GetString("ReviewerTree.ToolTip"));
            this.ReviewerTree.AfterDelete += new Infragistics.Win.UltraWinTree.ChangedEventHandler(this.ReviewerTree_AfterDelete);
            this.ReviewerTree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ReviewerTree_AfterSelect);
            this.ReviewerTree.BeforeDelete += new Infragistics.Win.UltraWinTree.BeforeNodeDeleteChangedEventHandler(this.ReviewerTree_BeforeDelete);
            this.ReviewerTree.Click += new System.EventHandler(this.ReviewerTree_Click);
            this.ReviewerTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.ReviewerTree_DragDrop);
            this.ReviewerTree.DragOver += new System.Windows.Forms.DragEventHandler(this.ReviewerTree_DragOver);
            this.ReviewerTree.DoubleClick += new System.EventHandler(this.ReviewerTree_DoubleClick);
            this.ReviewerTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ReviewerTree_MouseDown);
            this.ReviewerTree.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ReviewerTree_MouseMove);
            // 
            // StatusTree
            // 
            resources.ApplyResources(this.StatusTree, "StatusTree");
            this.StatusTree.Name = "StatusTree";
            appearance2.BackColor = System.Drawing.Color.LightBlue;
            appearance2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            _override2.SelectedNodeAppearance = appearance2;
            _override2.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.StatusTree.Override = _override2;
            this.toolTip1.SetToolTip(this.StatusTree, resources.GetString("StatusTree.ToolTip"));
            this.StatusTree.Click += new System.EventHandler(this.StatusTree_Click);
            this.StatusTree.DoubleClick += new System.EventHandler(this.StatusTree_DoubleClick);
            this.StatusTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StatusTree_MouseDown);
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            this.splitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.splitter.Name = "splitter";
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.lblCheckDescription);
            this.splitter.Panel1.Controls.Add(this.lblBatchJobContents);
            this.splitter.Panel1.Controls.Add(this.ReviewerTree);
            this.splitter.Panel1.Controls.Add(this.panel1);
            // 
            // splitter.Panel2
            // 
            this.splitter.Panel2.Controls.Add(this.lblConfigMessages);
            this.splitter.Panel2.Controls.Add(this.StatusTree);
            this.toolTip1.SetToolTip(this.splitter, resources.GetString("splitter.ToolTip"));
            // 
            // lblCheckDescription
            // 
            resources.ApplyResources(this.lblCheckDescription, "lblCheckDescription");
            this.lblCheckDescription.Name = "lblCheckDescription";
            // 
            // lblBatchJobContents
            // 
            resources.ApplyResources(this.lblBatchJobContents, "lblBatchJobContents");
            this.lblBatchJobContents.Name = "lblBatchJobContents";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCheckDescDetail);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblCheckDescDetail
            // 
            resources.ApplyResources(this.lblCheckDescDetail, "lblCheckDescDetail");
            this.lblCheckDescDetail.Name = "lblCheckDescDetail";
            this.lblCheckDescDetail.ReadOnly = true;
            // 
            // lblConfigMessages
            // 
            resources.ApplyResources(this.lblConfigMessages, "lblConfigMessages");
            this.lblConfigMessages.Name = "lblConfigMessages";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ReviewerManagerDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.OnCancel);
            this.Controls.Add(this.OnClose);
            this.Controls.Add(this.btnUpdateWS);
            this.Controls.Add(this.btnInsertBatch);
            this.Controls.Add(this.btnValidateBatch);
            this.Controls.Add(this.btnSaveBatch);
            this.Controls.Add(this.btnOpenBatch);
            this.DialogText = this.Text;
            this.Name = "ReviewerManagerDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReviewerManagerDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ReviewerTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusTree)).EndInit();
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel1.PerformLayout();
            this.splitter.Panel2.ResumeLayout(false);
            this.splitter.Panel2.PerformLayout();
            this.splitter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void ReviewerManagerDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.m_blnWasCanceled)
            {
                if (flag || ReviewerTree.HasBeenChanged)
                {
                    if (ReviewerTreeHasChecks())
                    {
                        ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                        DialogResult qYesNo = MessageBox.Show(resManager.GetString("SaveChanges"), resManager.GetString("MyApplication"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (qYesNo == DialogResult.Yes)
                        {
                            DialogResult result = SaveBatchJobs();
                            if (result == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        else if (qYesNo == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            if (Closing != null) Closing(this, new EventArgs());
        }

        #endregion

        #region event handlers
        private void btnOpenBatch_Click(object sender, EventArgs eArgs)
        {
            DialogResult result = DialogResult.None;
            if (flag || ReviewerTree.HasBeenChanged)
            {
                if (ReviewerTreeHasChecks())
                {
                    ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                    DialogResult qYesNo = MessageBox.Show(resManager.GetString("RevManagerDlgSaveConfigMsg"), resManager.GetString("RevManagerDlgSaveConfigTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (qYesNo == DialogResult.Cancel)
                        return;
                    //prompt to save if has changes
                    if (qYesNo == DialogResult.Yes)
                        result = SaveBatchJobs();
                }
            }

            if (result != DialogResult.Cancel)
            {
                StatusTree.Nodes.Clear();
                Application.DoEvents();
                OpenBatchJobs(true);        // true = a new batch file is being opened
                ReviewerTree.HasBeenChanged = false;
                flag = false;
            }
            if (ReviewerTree.Nodes == null || ReviewerTree.Nodes.Count == 0)
            {
                toolTip1.SetToolTip(this.ReviewerTree, TooltipNewGroup);
            }
        }

        private void btnSaveBatch_Click(object sender, EventArgs e)
        {
            if (ReviewerTreeHasChecks())
            {
                if (SaveBatchJobs() == DialogResult.OK)
                {
                    flag = false;
                    ReviewerTree.HasBeenChanged = false;    //reset this flag
                }
            }
            else
                MessageBox.Show(ReviewerDesktopDotNet.BJMCannotSaveBJWithoutChecks, ReviewerDesktopDotNet.BJMCannotSaveBJWithoutChecksTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        private void btnValidateBatch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            RunValidation();
            Cursor = Cursors.Default;
            if (StatusTree.Nodes == null || StatusTree.Nodes.Count == 0)
            {
                ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                MessageBox.Show(
                    resManager.GetString("BJMValidateNoErrorsFound"),
                    resManager.GetString("BVValidatingMessage"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None
                );
            }
        }

        private void btnInsertBatch_Click(object sender, EventArgs e)
        {
            if (ReviewerTree.HasBeenChanged)
                m_ipBatchJobs = ReviewerTree.GetBatchJobs();
            OpenBatchJobs(false);       // false for this is not a new batch file and load this batch file into the existing(current batch file - may have unsaved changes)
        }

        private void btnUpdateWS_Click(object sender, EventArgs eArgs)
        {
            try
            {
                // first, need to tell SetDataSourceDialog what it's working on
                // set the current revbatchjob to what's in the tree. Otherwise, the job that updates the contents
                // gets what's NOT in the tree, since the changes haven't been saved...
                try
                {
                    m_ipBatchJobs = ReviewerTree.GetBatchJobs();
                    m_ipRevExtension.CurrentBatchJob = m_ipBatchJobs;

                    var s = new SetDataSourceDialog();
                    s.Initialize(m_ipApp);
                    s.DoModal(this.Handle.ToInt32());
                    if (!s.WasCanceled)
                    {
                        ReviewerTree.UpdateCheckName();
                        ReviewerTree.HasBeenChanged = true;
                        //Set the change flag so the user is notified if changes need to be save when this rev task window is closed
                    }
                }
                catch (Exception) { }
                finally
                {
                    m_ipRevExtension.CurrentBatchJob = null;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException("Data Reviewer", e);
            }
        }

        private void OnClose_Click(object sender, EventArgs e)
        {
            this.m_blnWasCanceled = false;      // Even though we are closing the window and the user pressed "Done", it's NOT cancelled
            if (Closing != null) Closing(this, e);
            this.Close();
        }

        private void OnCancel_Click(object sender, EventArgs e)
        {
            this.m_blnWasCanceled = true;
            m_ipBatchJobs = null;
            if (Closing != null) Closing(this, e);
            this.Close();
        }
        #endregion



        #region private functions

        private void ToogleButtonStatus(bool bEnableDisable)
        {
            btnSaveBatch.Enabled = bEnableDisable;
            btnValidateBatch.Enabled = bEnableDisable;
            btnInsertBatch.Enabled = bEnableDisable;

            if (ReviewerTree.Nodes.Count == 0)
                btnUpdateWS.Enabled = false;
            else
            {

                foreach (UltraTreeNode tmp in ReviewerTree.Nodes)
                {
                    if (tmp.Nodes.Count > 0)
                    {
                        btnUpdateWS.Enabled = true;
                        break;
                    }
                }
            }
        }

        private void ReviewerTree_ReviewerTreeChanged(object sender, EventArgs e)
        {
            ToogleButtonStatus((ReviewerTree.Nodes.Count > 0));
            flag = true;
        }

        private void ReviewerTree_ReviewerTreeNodeDelete(object sender, EventArgs e)
        {
            if (sender is UltraTreeNode)
            {

                UltraTreeNode node = sender as UltraTreeNode;

                if (node is ReviewerInfragisticsGroupNode)
                {
                    // Deleting a Reviewer tree Group node: remove the matching group node
                    // from the status tree.

                    //remove from status tree

                    for (int ngrp = 0; ngrp < StatusTree.Nodes.Count; ngrp++)
                    {
                        if ((StatusTree.Nodes[ngrp] as ReviewerInfragisticsGroupNode).CheckTreeGroupNode ==
                            node as ReviewerInfragisticsGroupNode)
                        {
                            StatusTree.Nodes[ngrp].Remove();
                            break;
                        }
                    }

                }
                else
                    if (node is ReviewerInfragisticsCheckNode)
                    {
                        for (int ngrp = 0; ngrp < StatusTree.Nodes.Count; ngrp++)
                        {
                            for (int nchks = 0; nchks < StatusTree.Nodes[ngrp].Nodes.Count; nchks++)
                            {
                                if ((StatusTree.Nodes[ngrp].Nodes[nchks] as ReviewerInfragisticsCheckNode).CheckTreeCheckNode
                                    == node as ReviewerInfragisticsCheckNode)
                                {
                                    StatusTree.Nodes[ngrp].Nodes[nchks].Remove();
                                    break;
                                }
                            }

                        }
                    }


            }

        }

        private int OpenBatchJobs(bool bClearAllJobs)
        {
            ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            dlgOpenWindow.Title = resManager.GetString("dlgOpenWindowTitle");
            dlgOpenWindow.InitialDirectory = this.m_sNewPath;
            dlgOpenWindow.RestoreDirectory = true;
            dlgOpenWindow.Multiselect = true;
            // When user clicks OK
            if (dlgOpenWindow.ShowDialog() == DialogResult.OK)
            {
                // Fills the TreeView with the Batch File Contents
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                ReviewerTree.Nodes.Clear();
                using (var ipUtil = new RevBatchJobUtil())
                {
                    try
                    {
                        if (bClearAllJobs)
                            m_ipBatchJobs = null;

                        IRevBatchJob ipBatchJob = null;
                        foreach (string fileName in dlgOpenWindow.FileNames)
                        {
                            ipBatchJob = ipUtil.Open(fileName, false);
                            if (ipUtil.ErrorOnLastOperation)
                            {
                                MessageBox.Show(ipUtil.LastError, ReviewerDesktopDotNet.ErrorOpeningBatchJobCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            if (ipBatchJob == null)
                                continue;

                            IRevBatchJobLoadError ipLoadError = ipBatchJob as IRevBatchJobLoadError;
                            IDeprecatedCheckCollection ipDep = ipBatchJob as IDeprecatedCheckCollection;
                            bool bShowMsg = false;
                            bool bContainsCondition = false;

                            if (ipLoadError.LoadingErrors.ErrorCount > 0)
                            {
                                RevProcErrorsDialog_Deprecated errors = new RevProcErrorsDialog_Deprecated();
                                errors.Initialize("Error Loading Batch Job", ipLoadError.LoadingErrors);
                                errors.DoModal(this.Handle.ToInt32());
                            }
                            else if (ipDep != null && ipDep.DeprecatedCheckCount > 0)
                            {
                                bShowMsg = true;
                                bContainsCondition = ipDep.ContainsCheckByname("Condition Table (CNT) Check");
                                if (bShowMsg)
                                {
                                    string msg = "";
                                    if (bContainsCondition)
                                    {
                                        msg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg2, ipBatchJob.Info.BatchJobName);
                                    }
                                    else
                                    {
                                        msg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg1, ipBatchJob.Info.BatchJobName);
                                    }
                                    MessageBox.Show(msg, ReviewerDesktopDotNet.DeprecatedCheckCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                }
                            }


                            if (m_ipBatchJobs == null)
                                m_ipBatchJobs = ipBatchJob;
                            //union to current batch jobs
                            else
                            {
                                //Union two batch jobs and then release one of the batch jobs
                                Utilities.UnionBatchJobs(ipBatchJob, ref m_ipBatchJobs);
                                if (ipBatchJob != null)
                                    Marshal.ReleaseComObject(ipBatchJob);
                            }
                        }

                        if (m_ipBatchJobs != null && m_ipBatchJobs.Count > 0)
                        {
                            ReviewerTree.SetBatchJobs(m_ipBatchJobs);

                            m_ipInfo = null;
                            m_ipInfo = m_ipBatchJobs.Info;
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.HandleException("Data Reviewer", ex);
                        MessageBox.Show("There was an error reading the batch file(s):\n" + ipUtil.LastError, "Error Opening Batch File(s)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
            return m_ipBatchJobs != null ? m_ipBatchJobs.Count : 0;
        }

        private bool ReviewerTreeHasChecks()
        {
            IRevBatchJob ipBatchJob = ReviewerTree.GetBatchJobs();
            return ipBatchJob.Count > 0;
        }

        /// <summary>
        /// Save the current Reviewer Tree state as a batch job.
        /// </summary>
        /// <returns></returns>
        private DialogResult SaveBatchJobs()
        {
            ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            DialogResult retValue = DialogResult.None;
            using (RevBatchJobUtil ipUtil = new RevBatchJobUtil())
            {
                try
                {
                    dlgSaveWindow.InitialDirectory = this.m_sNewPath;
                    dlgSaveWindow.RestoreDirectory = true;
                    if ((retValue = dlgSaveWindow.ShowDialog()) == DialogResult.OK)
                    {
                        Cursor = Cursors.WaitCursor;
                        IRevBatchJob ipBatchJob = ReviewerTree.GetBatchJobs();
                        IDeprecatedCheckCollection ipDep = ipBatchJob as IDeprecatedCheckCollection;
                        bool bShowMsg = false;
                        bool bShowSaveMsg = true;
                        bool bContainsCondition = false;
                        DialogResult result = DialogResult.None;
                        if (ipDep != null && ipDep.DeprecatedCheckCount > 0)
                        {
                            bShowMsg = true;
                            bContainsCondition = ipDep.ContainsCheckByname("Condition Table (CNT) Check");
                        }
                        if (bShowMsg)
                        {
                            string msg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg3, ipBatchJob.Info.BatchJobName);

                            result = MessageBox.Show(msg, ReviewerDesktopDotNet.DeprecatedCheckSaveCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.No)
                            {
                                bShowSaveMsg = false;
                            }
                        }
                        if (bShowSaveMsg)
                        {
                            IEnumBSTR groups = null;
                            ipBatchJob.Groups(out groups);

                            groups.Reset();
                            string enumStr = groups.Next();
                            bool found = false;
                            while (enumStr != null)
                            {
                                if (string.IsNullOrEmpty(enumStr))
                                {
                                    found = true;
                                    break;
                                }
                                enumStr = groups.Next();
                            }

                            if (found)
                            {
                                MessageBox.Show(resManager.GetString("SaveBatchCheckEmptyGroup"), resManager.GetString("SaveBatchCheckEmptyGroupError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                bShowSaveMsg = false;
                                retValue = DialogResult.Cancel;
                            }
                        }
                        if (bShowSaveMsg)
                        {
                            string sUserName = Environment.UserName;
                            if (m_ipInfo.CreatedBy == null || m_ipInfo.CreatedBy.Length == 0)
                            {
                                m_ipInfo.CreatedBy = sUserName;
                            }
                            if (m_ipInfo.CreationDate == null || m_ipInfo.CreationDate.Length == 0)
                            {
                                m_ipInfo.CreationDate = DateTime.Now.ToLongDateString();
                            }
                            m_ipInfo.LastEditDate = DateTime.Now.ToLongDateString();
                            m_ipInfo.LastEditedBy = sUserName;

                            ipBatchJob.Info = m_ipInfo;
                            ipBatchJob.Info.BatchJobName = dlgSaveWindow.FileName;
                            ipUtil.Save(ipBatchJob);
                            // Need to update BatchJobs in form
                            if (ipUtil.ErrorOnLastOperation)
                            {
                                MessageBox.Show(resManager.GetString("SaveBatchCheck") + "\n" + ipUtil.LastError, resManager.GetString("SaveBatchCheckError"), MessageBoxButtons.OK);
                                retValue = DialogResult.Cancel;
                            }
                            if (m_ipBatchJobs != null)
                                Marshal.ReleaseComObject(m_ipBatchJobs);
                            m_ipBatchJobs = null;
                            m_ipBatchJobs = ipBatchJob;
                        }
                        Cursor = Cursors.Default;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(resManager.GetString("SaveBatchCheck"), resManager.GetString("SaveBatchCheckError"), MessageBoxButtons.OK);
                    ExceptionHandler.HandleException("Data Reviewer", ex);
                    retValue = DialogResult.Cancel;
                }
            }
            return retValue;
        }

        private void RunValidation()
        {
            bool found = SetErrors();

            while (found)
            {
                found = SetErrors();
            }
        }

        public bool WasCanceled()
        {
            return this.m_blnWasCanceled;
        }

        /// <summary>
        /// Method to validate checks and add error nodes to tree
        /// </summary>
        /// <returns></returns>
        public bool SetErrors()
        {
            ITrackCancel ipTrkCan = null;
            IStepProgressor ipStepProgessor = null;
            ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            StatusTree.Nodes.Clear();
            int nInvalidClassCount = 0;
            DesktopBatchJobNodeValidator nodeValidator = new DesktopBatchJobNodeValidator();
            nodeValidator.Initialize((m_ipApp.Document as IMxDocument).ActiveView.FocusMap, false);
            try
            {
                int grpcnt = ReviewerTree.Nodes.Count;
                if (grpcnt == 0)
                    return false;

                int totChecks = GetTotalCountChecks();
                const int showprogressAfter = 10;

                ipTrkCan = new CancelTrackerClass();
                ESRI.ArcGIS.Framework.IProgressDialogFactory ipProgressDlgFact = new ProgressDialogFactoryClass();

                if (totChecks > showprogressAfter)
                {
                    ipStepProgessor = ipProgressDlgFact.Create(ipTrkCan, this.Handle.ToInt32());
                    ipTrkCan.Progressor = (IProgressor)ipStepProgessor;
                    ipStepProgessor.MinRange = 0;
                    ipStepProgessor.MaxRange = totChecks;
                    ipStepProgessor.StepValue = 1;
                    ipStepProgessor.Show();
                }
                bool keep = ipTrkCan.Continue();

                for (int ngrp = 0; ngrp < grpcnt && keep != false; ngrp++)
                {
                    ReviewerInfragisticsGroupNode groupNode = new ReviewerInfragisticsGroupNode();
                    groupNode.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
                    groupNode.Text = ReviewerTree.Nodes[ngrp].Text;
                    groupNode.CheckTreeGroupNode = ReviewerTree.Nodes[ngrp] as ReviewerInfragisticsGroupNode;

                    bool hasErrors = false;

                    int nchks = ReviewerTree.Nodes[ngrp].Nodes.Count;
                    for (int nchk = 0; nchk < nchks && keep != false; nchk++)
                    {
                        ReviewerInfragisticsCheckNode chkNode = ReviewerTree.Nodes[ngrp].Nodes[nchk] as ReviewerInfragisticsCheckNode;

                        if (totChecks > showprogressAfter)
                            ipStepProgessor.Message = resManager.GetString("RevManagerDlgValidatingMsg") + chkNode.Text;

                        IRevCheck ipCheck = chkNode.RevCheck;
                        ReviewerInfragisticsCheckNode checkNode = new ReviewerInfragisticsCheckNode(true);
                        checkNode.Text = chkNode.Text;
                        checkNode.CheckTreeCheckNode = null;

                        ReviewerInfragisticsErrorNode errorNode = null;

                        // First validate this check
                        checkNode.CheckTreeCheckNode = chkNode;
                        // Validate the config
                        IRevCheckConfig ipChkConfig = ipCheck.Config;
                        IPLTSProcessingErrorCollection configErrors = ipCheck.ValidateConfig(ipChkConfig);

                        bool bChkConfigErrors = (configErrors.ErrorCount == 0) ? false : true;
                        IEnumBSTR errorMessages = configErrors as IEnumBSTR;
                        if (bChkConfigErrors)
                        {
                            // Get enumeration of Error Messages
                            string bstrErrMsg = errorMessages.Next();
                            while (bstrErrMsg != null && keep != false)
                            {
                                ReviewerInfragisticsErrorNode cfgerr = new ReviewerInfragisticsErrorNode();
                                cfgerr.Text = bstrErrMsg;
                                cfgerr.CheckTreeCheckNode = chkNode;
                                checkNode.Nodes.Add(cfgerr);
                                hasErrors = true;
                                bstrErrMsg = errorMessages.Next();
                                keep = ipTrkCan.Continue();
                            }
                        }

                        bool bHasMissingFields = nodeValidator.Validate(ipCheck);

                        if (!bHasMissingFields)
                        {
                            // Check Missing fields errors
                            ReviewerInfragisticsErrorNode missFieldserror = new ReviewerInfragisticsErrorNode();
                            missFieldserror.Text = resManager.GetString("RevManagerDlgMissingFCErrorMsg");
                            missFieldserror.CheckTreeCheckNode = chkNode;
                            checkNode.Nodes.Add(missFieldserror);
                            hasErrors = true;
                        }

                        //now test if duplicate checks
                        // Check duplicate checks errors
                        errorNode = ReviewerTree.GetDuplicateCheckErrors(chkNode, true);   //check cached info, since it could be validator has just been run in the reviewer manager dialog
                        if (errorNode != null)
                        {
                            checkNode.Nodes.Add(errorNode);
                            hasErrors = true;
                        }

                        if (checkNode.Nodes.Count > 0)
                            groupNode.Nodes.Add(checkNode);

                        if (ipStepProgessor != null)
                        {
                            ipStepProgessor.Step();
                        }

                        keep = ipTrkCan.Continue();
                    }
                    if (hasErrors)
                        StatusTree.Nodes.Add(groupNode);

                    keep = ipTrkCan.Continue();
                } // end for

                StatusTree.ExpandAll();

                if (ipStepProgessor != null)
                {
                    ESRI.ArcGIS.Framework.IProgressDialog2 ipProgressDlg2 = ipStepProgessor as ESRI.ArcGIS.Framework.IProgressDialog2;
                    ipProgressDlg2.HideDialog();
                    ipStepProgessor = null;
                    ipTrkCan = null;
                }

                if (nodeValidator.HasMissingFCs)
                {
                    //prompt to remove or replace any missing data sources
                    DialogResult result = MessageBox.Show(resManager.GetString("OpenMissingFeatureClassesInMapMsg"),
                        resManager.GetString("OpenMissingFieatureClassesInMapTitle"),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        nodeValidator.AttemptToOpenMissingDatasets(out nInvalidClassCount);
                        (m_ipApp.Document as IMxDocument).UpdateContents();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            finally
            {
                if (ipStepProgessor != null)
                {
                    ESRI.ArcGIS.Framework.IProgressDialog2 ipProgressDlg2 = ipStepProgessor as ESRI.ArcGIS.Framework.IProgressDialog2;
                    ipProgressDlg2.HideDialog();
                    ipStepProgessor = null;
                }
            }
            return (nInvalidClassCount > 0) ? true : false;
        }

        private int GetTotalCountChecks()
        {
            int nTotalChecks = 0;
            try
            {
                int grpcnt = ReviewerTree.Nodes.Count;
                if (grpcnt == 0)
                    return 0;

                for (int ngrp = 0; ngrp < grpcnt; ngrp++)
                {
                    int chkcnt = ReviewerTree.Nodes[ngrp].Nodes.Count;
                    nTotalChecks += chkcnt;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            return nTotalChecks;

        }

        private void StatusTree_Click(object sender, EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsGroupNode groupNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode chkNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsCheckNode;
                ReviewerInfragisticsErrorNode errNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsErrorNode;

                toolTip1.SetToolTip(lblCheckDescDetail, "");

                if (chkNode != null)
                {
                    // Find the checks in the other tree
                    // Find the group
                    bool found = false;
                    int grpcnt = ReviewerTree.Nodes.Count;
                    for (int ngrp = 0; ngrp < grpcnt; ngrp++)
                    {
                        if (ReviewerTree.Nodes[ngrp].Nodes.Contains(chkNode.CheckTreeCheckNode))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        // Set the active node
                        ReviewerInfragisticsCheckNode node = chkNode.CheckTreeCheckNode;
                        ReviewerTree.SelectedNodes.Clear();
                        node.Selected = true;
                        ReviewerTree.ActiveNode = node;
                        node.BringIntoView();

                        this.ActiveControl = ReviewerTree;

                        IRevCheck ipCheck = node.RevCheck;
                        lblCheckDescDetail.Text = ipCheck.Description;
                        toolTip1.SetToolTip(lblCheckDescDetail, ipCheck.Description);
                    }
                }
                else if (groupNode != null)
                {
                    toolTip1.SetToolTip(this.ReviewerTree, TooltipNewCheck);
                }
                else if (errNode != null)
                {
                    ReviewerInfragisticsCheckNode node = errNode.CheckTreeCheckNode;

                    bool found = false;
                    int grpcnt = ReviewerTree.Nodes.Count;
                    for (int ngrp = 0; ngrp < grpcnt; ngrp++)
                    {
                        if (ReviewerTree.Nodes[ngrp].Nodes.Contains(node))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        ReviewerTree.SelectedNodes.Clear();
                        node.Selected = true;
                        ReviewerTree.ActiveNode = node;
                        node.BringIntoView();

                        this.ActiveControl = ReviewerTree;

                        IRevCheck ipCheck = node.RevCheck;
                        lblCheckDescDetail.Text = ipCheck.Description;
                        toolTip1.SetToolTip(lblCheckDescDetail, ipCheck.Description);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        private void StatusTree_DoubleClick(object sender, EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsGroupNode groupNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode chkNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsCheckNode;
                ReviewerInfragisticsErrorNode errNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsErrorNode;
                if (chkNode == null && groupNode == null && errNode != null)
                {
                    ReviewerInfragisticsCheckNode node = errNode.CheckTreeCheckNode;

                    // Find the checks in the other tree
                    ReviewerTree.DoubleClickCheckNode(ref node);

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        private void StatusTree_MouseDown(object sender, MouseEventArgs eArgs)
        {
            try
            {
                m_ptLastMouseDown = new Point(eArgs.X, eArgs.Y);
                if (MouseButtons.Right == eArgs.Button)
                {
                    UltraTreeNode node = StatusTree.GetNodeFromPoint(eArgs.X, eArgs.Y);
                    // Set active node only if you right click on a node in the same tree
                    if (node != null)
                    {
                        StatusTree.SelectedNodes.Clear();
                        node.Selected = true;
                        StatusTree.ActiveNode = node;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }


        /// <summary>
        /// This is to support picking a check element and right-clicking on it to delete it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eArgs"></param>
        private void ReviewerTree_MouseDown(object sender, MouseEventArgs eArgs)
        {
            //used below so don't get a drag
            mbDragging = false;
            try
            {
                m_ptLastMouseDown = new Point(eArgs.X, eArgs.Y);
                lastMouseDownPoint = new Point(eArgs.X, eArgs.Y);

                // Right mouse button display popup menu.
                if (MouseButtons.Right == eArgs.Button)
                {
                    // get the node under the mouse
                    UltraTreeNode node = ReviewerTree.GetNodeFromPoint(eArgs.X, eArgs.Y);

                    if (node != null)
                    {
                        if (ReviewerTree.SelectedNodes.Count <= 1)
                        {
                            ReviewerTree.SelectedNodes.Clear();
                            node.Selected = true;
                            ReviewerTree.ActiveNode = node;
                        }
                    }
                    else
                    {
                        if (ReviewerTree.ActiveNode != null)
                        {
                            ReviewerTree.ActiveNode.Selected = false;
                            ReviewerTree.ActiveNode = null;
                        }
                        ReviewerTree.SelectedNodes.Clear();
                    }

                    // build context menu
                    ReviewerTree.BuildContextMenu(node);
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }

        }

        private void ReviewerTree_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && !mbDragging)
                {
                    Size measure;
                    Rectangle smallDragBox;
                    // If the mouse moves outside the drag rectangle, initiate a drag.
                    if (ReviewerTree.DisplayRectangle.Contains(e.X, e.Y))
                    {
                        measure = SystemInformation.DragSize + SystemInformation.DragSize;
                        smallDragBox = new Rectangle(new Point(lastMouseDownPoint.X - measure.Width / 2,
                           lastMouseDownPoint.Y - measure.Height / 2), measure);
                        if (!smallDragBox.Contains(e.X, e.Y))
                        {
                            mbDragging = true;
                            ReviewerTree.DoDragDrop(ReviewerTree.SelectedNodes, DragDropEffects.Move);

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        //for when you are dropping a node back into the ReviewerTree
        private void ReviewerTree_DragDrop(object sender, DragEventArgs e)
        {
            Point treeFormPoint = ReviewerTree.PointToClient(new Point(e.X, e.Y));
            ReviewerInfragisticsCheckNode nodeAtPoint = ReviewerTree.GetNodeFromPoint(treeFormPoint) as ReviewerInfragisticsCheckNode;
            ReviewerInfragisticsGroupNode groupNodeAtPoint = ReviewerTree.GetNodeFromPoint(treeFormPoint) as ReviewerInfragisticsGroupNode;
            int chkCnt = 0;
            if (nodeAtPoint != null)
            {
                chkCnt = nodeAtPoint.Index;
                groupNodeAtPoint = nodeAtPoint.Parent as ReviewerInfragisticsGroupNode;
            }
            int grpCnt = groupNodeAtPoint.Index;
            if (groupNodeAtPoint != null)
            {
                flag = true;
                // If item is dropped on a group node, find appropriate point and move there.
                SelectedNodesCollection snc = e.Data.GetData(typeof(SelectedNodesCollection)) as SelectedNodesCollection;

                // This line is required because we need to restore the collection due to its contents being changed by the drag.
                List<UltraTreeNode> nodes = new List<UltraTreeNode>(snc.Count);
                for (int i = 0; i < snc.Count; i++)
                    nodes.Add(snc[i]);

                // Now iterate the list and do something.
                foreach (UltraTreeNode node in nodes)
                {
                    ReviewerInfragisticsGroupNode grp = node as ReviewerInfragisticsGroupNode;
                    ReviewerInfragisticsCheckNode chk = node as ReviewerInfragisticsCheckNode;

                    if (chk != null) // it's Check Node.
                    {
                        chk.Reposition(groupNodeAtPoint.Nodes, chkCnt);
                        chkCnt++;
                    }
                    else if (grp != null) // it's a Group Node
                    {
                        this.ReviewerTree.Select();
                        ReviewerTree.ActiveNode = groupNodeAtPoint;

                        try
                        {
                            grp.Reposition(this.ReviewerTree.Nodes, grpCnt);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHandler.HandleException("Data Reviewer", ex);
                        }
                        grpCnt++;
                    }
                }
                this.ReviewerTree.Select();
                ReviewerTree.ActiveNode = groupNodeAtPoint;
            }
        }

        private void ReviewerTree_DragOver(object sender, DragEventArgs e)
        {
            Point treeFormPoint = this.ReviewerTree.PointToClient(new Point(e.X, e.Y));

            UltraTreeNode ult = ReviewerTree.GetNodeFromPoint(treeFormPoint);
            if (ult == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            else
            {
                ReviewerInfragisticsGroupNode groupNode = ult as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode checkNode = ult as ReviewerInfragisticsCheckNode;

                if (groupNode == null && checkNode == null)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                    ReviewerTree.Refresh();
                }
            }
        }

        private void ReviewerTree_Click(object sender, EventArgs eArgs)
        {
            ReviewerInfragisticsCheckNode chkNode = ReviewerTree.GetCheckOrGroupNodeFromPoint(m_ptLastMouseDown, false) as
                ReviewerInfragisticsCheckNode;

            toolTip1.SetToolTip(lblCheckDescDetail, "");
            if (chkNode != null)
            {
                try
                {
                    IRevCheck ipCheck = chkNode.RevCheck;
                    lblCheckDescDetail.Text = ipCheck.Description;
                    toolTip1.SetToolTip(lblCheckDescDetail, ipCheck.Description);
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException("Data Reviewer", ex);
                }
            }
        }

        private void ReviewerTree_DoubleClick(object sender, EventArgs eArgs)
        {
            UltraTree sender_as_tree = sender as UltraTree;

            UltraTreeUIElement uie = sender_as_tree.UIElement;

            UIElement elemUnderMouse = uie != null ? uie.ElementFromPoint(m_ptLastMouseDown) : null;

            if (elemUnderMouse != null && elemUnderMouse is ExpansionIndicatorUIElement)
            {
                //was actually a click on the plus sign, which we do not want to respond to, since we are moving the dialog to the
                // right and then back, hiding the thing under it anyway
                return;
            }

            ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

            ReviewerInfragisticsCheckNode chkNode = ReviewerTree.GetCheckOrGroupNodeFromPoint(m_ptLastMouseDown, true) as ReviewerInfragisticsCheckNode;
            if (chkNode != null)
            {
                try
                {
                    ReviewerInfragisticsCheckNode checkNode = chkNode as ReviewerInfragisticsCheckNode;
                    if (checkNode == null)
                    {
                        MessageBox.Show(resManager.GetString("SelectAGroupMsg"), resManager.GetString("NoCheckSelectedErr"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Find the group
                    ReviewerTree.DoubleClickCheckNode(ref checkNode);
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException("Data Reviewer", ex);

                }
            }
        }

        private void InfoLabel_TextChanged(object sender, EventArgs e)
        {
            if (ReviewerTree.Nodes == null || ReviewerTree.Nodes.Count == 0)
            {
                toolTip1.SetToolTip(this.ReviewerTree, TooltipNewGroup);
            }
        }

        private void ReviewerTree_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                if (ReviewerTree.SelectedNodes.Count > 0)
                {
                    if (ReviewerTree.SelectedNodes[0] as ReviewerInfragisticsGroupNode != null)
                    {
                        toolTip1.SetToolTip(this.ReviewerTree, TooltipNewCheck);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);

            }
        }

        private void ReviewerTree_BeforeDelete(object sender, Infragistics.Win.UltraWinTree.BeforeNodesDeletedEventArgs e)
        {
            ResourceManager resManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            if (this.WinTreeResourceCustomizer == null)
                this.WinTreeResourceCustomizer = Infragistics.Win.UltraWinTree.Resources.Customizer;

            if (ReviewerTree.SelectedNodes.Count == 1 && ReviewerTree.SelectedNodes[0] != null)
            {
                string msg = resManager.GetString("RevManagerDeleteCheckSingleMsg") + ReviewerTree.SelectedNodes[0].Text;
                this.WinTreeResourceCustomizer.SetCustomizedString("BeforeNodesDeletedMessage", msg);

                this.WinTreeResourceCustomizer.SetCustomizedString("BeforeNodesDeletedTitle",
                    resManager.GetString("RevManagerDeleteCheckTitle"));
            }
            else if (ReviewerTree.SelectedNodes.Count > 1)
            {
                this.WinTreeResourceCustomizer.SetCustomizedString("BeforeNodesDeletedMessage",
                    resManager.GetString("RevManagerDeleteCheckMultipleMsg"));

                this.WinTreeResourceCustomizer.SetCustomizedString("BeforeNodesDeletedTitle",
                    resManager.GetString("RevManagerDeleteCheckTitle"));
            }

            beforeDeleteCount = GetTotalCountChecks();

            flag = true;
        }


        private void ReviewerTree_AfterDelete(object sender, EventArgs e)
        {
            if (ReviewerTree.Nodes == null || ReviewerTree.Nodes.Count == 0)
            {
                toolTip1.SetToolTip(this.ReviewerTree, TooltipNewGroup);
            }
        }

        private void ReviewerTree_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            ReviewerInfragisticsCheckNode chkNode = e.TreeNode as ReviewerInfragisticsCheckNode;
            if (chkNode == null)
                return;

            if (chkNode.RootNode.Tag != null)
            {
                string sRootmsg = chkNode.RootNode.Tag.ToString();
                if (sRootmsg.CompareTo("EXPANDALL") == 0)
                {
                    e.Cancel = true;
                }
            }
        }


        #endregion
    }
}
