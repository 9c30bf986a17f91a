/*
 * Hosts an editor for batch jobs of checks: the left tree holds groups and their checks, and the
 * right tree lists the validation problems found for them. Files picked in an open dialog are
 * loaded, merged into the single m_ipBatchJobs object and pushed into the check tree. Saving pulls
 * the tree's content back out with GetBatchJobs, stamps m_ipInfo and writes it. The public flag,
 * the tree's HasBeenChanged and m_bMultipleSelection decide when close, cancel and open ask to
 * save first. Initialize must run before the form is shown, because it builds the controls and
 * hooks document events that cancel the dialog. Status-tree nodes keep references back to the
 * check-tree nodes they describe, so clicks there select and open the matching check.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Desktop.Dialogs;

#endregion

namespace ESRI.Reviewer.Desktop
{
    [ComVisible(false)]
    public class ReviewerManagerDialog : RevBaseForm
    {
        /// <summary>
        /// The constructor does not build any controls; InitializeComponent runs from Initialize,
        /// so no control field can be used until Initialize has been called.
        /// </summary>
        public ReviewerManagerDialog()
        {
            // The resource customizer is touched only at run time, so the form designer can still
            // load the class without the tree library's shared state.
            if (!DesignMode)
            {
                // The customizer holds the strings the tree shows in its own delete confirmation.
                // These are defaults; ReviewerTree_BeforeDelete replaces them with localized text
                // for each delete.
                _resourceCustomizer = Infragistics.Win.UltraWinTree.Resources.Customizer;
                _resourceCustomizer.SetCustomizedString(
                    "BeforeNodesDeletedMessage", "Delete Selected Check(s)?");
                _resourceCustomizer.SetCustomizedString(
                    "BeforeNodesDeletedTitle", "Delete Check");


                m_ipMxDoc = null;

                // No drag is in progress until ReviewerTree_MouseMove sees the left button leave
                // the drag rectangle.
                mbDragging = false;
            }
        }

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // The flag makes a second Dispose call do nothing, so the COM objects are never
            // released twice.
            if (!m_bIsDisposed)
            {
                m_bIsDisposed = true; // To detect redundant calls
                
                // Managed controls are disposed only on an explicit Dispose; on the finalizer path
                // just the COM references below are dropped.
                if (disposing)
                {
                    // dispose managed state (managed objects).
                    if (ReviewerTree != null)
                    {
                        ReviewerTree.Dispose();
                    }
                    if (components != null)
                    {
                        components.Dispose();

                    }



                }

                // free unmanaged resources (unmanaged objects)
                try
                {
                    // FinalReleaseComObject drops every runtime-callable-wrapper reference to the
                    // info and batch-job objects. Any exception from the release is swallowed so
                    // that base.Dispose still runs.
                    if (m_ipInfo != null)
                    {
                        Marshal.FinalReleaseComObject(m_ipInfo);
                    }
                    if (m_ipBatchJobs != null)
                    {
                        Marshal.FinalReleaseComObject(m_ipBatchJobs);
                    }

                }
                catch { }
                // release all com object pointers
                m_ipBatchJobs = null;
                // The fields are cleared whether or not the release above succeeded, so later code
                // sees null instead of a released wrapper.
                m_ipInfo = null;
                m_ipMxDoc = null;
                m_ipApp = null;

                base.Dispose(disposing);
            }
        }
        #endregion

        /// <summary>
        /// Builds the dialog for the host application and closes it when the host opens, starts or closes a
        /// document.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            // The application reference is kept for later use: SetErrors reads the focus map from
            // its document, and the data-source dialog is initialized with it.
            m_ipApp = ipApp;
            // The controls are built here and not in the constructor, so every handler below
            // depends on Initialize having been called first.
            InitializeComponent();
            m_ipMxDoc = ipApp.Document as IMxDocument;
            // The cast yields null when the document does not expose document events; in that case
            // no handlers are hooked and the dialog stays open across document changes.
            IDocumentEvents_Event docEvents = m_ipMxDoc as IDocumentEvents_Event;
            if (docEvents != null)
            {
                // Opening, creating or closing a document all route through OnCancel_Click. The
                // user therefore still gets the save prompt for unsaved checks before the dialog
                // goes away.
                docEvents.add_OpenDocument(new IDocumentEvents_OpenDocumentEventHandler(docEvents_OpenDocument));
                docEvents.add_NewDocument(new IDocumentEvents_NewDocumentEventHandler(docEvents_NewDocument));
                docEvents.add_BeforeCloseDocument(new IDocumentEvents_BeforeCloseDocumentEventHandler(docEvents_BeforeCloseDocument));
            }
        }

        #region Private Methods

        private void docEvents_OpenDocument()
        {
            OnCancel_Click(OnCancel, new EventArgs());
        }

        /// <summary>
        /// The cancel path runs first, so any save prompt appears before the document closes; the
        /// handler then returns false to the document event.
        /// </summary>
        private bool docEvents_BeforeCloseDocument()
        {
            OnCancel_Click(OnCancel, new EventArgs());
            return false;
        }

        private void docEvents_NewDocument()
        {
            OnCancel_Click(OnCancel, new EventArgs());
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Sizes, positions and texts come from the form's resource file through ApplyResources.
        /// The code here mostly wires events, tree selection modes and the control hierarchy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerManagerDialog));
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override2 = new Infragistics.Win.UltraWinTree.Override();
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
            this.ReviewerTree = new ReviewerInfragisticsStatusTreeView();
            this.StatusTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.splitter = new System.Windows.Forms.SplitContainer();
            this.lblCheckDescription = new System.Windows.Forms.Label();
            this.lblBatchJobContents = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCheckDescDetail = new System.Windows.Forms.TextBox();
            this.lblConfigMessages = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTipTimer = new System.Windows.Forms.Timer(this.components);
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
            override1.SelectedNodeAppearance = appearance1;
            override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            override1.UseEditor = Infragistics.Win.DefaultableBoolean.True;
            this.ReviewerTree.Override = override1;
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
            override2.SelectedNodeAppearance = appearance2;
            override2.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.StatusTree.Override = override2;
            this.toolTip1.SetToolTip(this.StatusTree, resources.GetString("StatusTree.ToolTip"));
            this.StatusTree.Click += new System.EventHandler(this.StatusTree_Click);
            this.StatusTree.DoubleClick += new System.EventHandler(this.StatusTree_DoubleClick);
            this.StatusTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StatusTree_MouseDown);
            ////////////////
            /////  SplitContainer
            resources.ApplyResources(this.splitter, "splitter");
            this.splitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.splitter.Name = "splitter";
            this.splitter.Panel1.Controls.Add(this.lblCheckDescription);
            this.splitter.Panel1.Controls.Add(this.lblBatchJobContents);
            this.splitter.Panel1.Controls.Add(this.ReviewerTree);
            this.splitter.Panel1.Controls.Add(this.panel1);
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
            DialogText = this.Text;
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
        #endregion

        #region Event Handlers
        /// <summary>
        /// Close and document-event paths meet here. When OnCancel_Click has already asked
        /// (m_blnWasCanceled is true), the prompt is skipped; otherwise unsaved checks trigger a
        /// Yes/No/Cancel question.
        /// </summary>
        private void ReviewerManagerDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_blnWasCanceled == false)
            {
                // Any one of the three markers counts as a pending change. m_bMultipleSelection is
                // included because a multi-file open is treated as unsaved content even when
                // neither dirty marker is set.
                if ((flag || ReviewerTree.HasBeenChanged) || m_bMultipleSelection)
                {
                    // An empty tree is never offered for saving, since SaveBatchJobs expects
                    // checks to write.
                    if (ReviewerTreeHasChecks())
                    {
                        ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
                        DialogResult temp = MessageBox.Show(rm.GetString("SaveChanges"), rm.GetString("MyApplication"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (temp == DialogResult.Yes)
                        {
                            // Cancel from SaveBatchJobs covers a backed-out file dialog, an empty
                            // group name and a failed write; all three keep the form open.
                            if (SaveBatchJobs() == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        else if (temp == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            // Listeners hear Closing only when the close was not vetoed above.
            if (Closing != null) Closing(this, new EventArgs());
        }

        /// <summary>
        /// Replaces the tree's content with one or more opened files. When the current content is
        /// dirty, the user is first asked to save; Cancel there, or a cancelled save, stops the
        /// open.
        /// </summary>
        private void btnOpenBatch_Click(object sender, EventArgs eArgs)
        {
            DialogResult check = DialogResult.None;
            // Unlike the close path, m_bMultipleSelection does not force a prompt here; only the
            // two dirty markers do.
            if ((flag || ReviewerTree.HasBeenChanged) && ReviewerTreeHasChecks())
            {
                ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
                DialogResult temp = MessageBox.Show(rm.GetString("RevManagerDlgSaveConfigMsg"), rm.GetString("RevManagerDlgSaveConfigTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (temp == DialogResult.Cancel) return;
                if (temp == DialogResult.Yes)
                {
                    check = SaveBatchJobs();
                }
            }

            // check is still None when no prompt was needed or the user answered No, so both cases
            // go on to open.
            if (check != DialogResult.Cancel)
            {
                // Old validation results refer to nodes that the open is about to replace, so they
                // are cleared first.
                StatusTree.Nodes.Clear();

                try
                {
                    // Pumps pending window messages so the form repaints after the message box
                    // closes and before the file dialog appears.
                    Application.DoEvents();
                    
                    // true asks OpenBatchJobs to drop the current batch job, so the opened files
                    // replace it instead of being merged into it.
                    OpenBatchJobs(true, out m_bMultipleSelection);

                    // Both dirty markers are reset even if the user cancelled the file dialog; the
                    // tree then counts as saved.
                    ReviewerTree.HasBeenChanged = false;
                    flag = false;
                }
                finally { }
            }

            if (ReviewerTree.Nodes == null || ReviewerTree.Nodes.Count == 0)
            {
                // An empty tree gets the tooltip that explains how to add a group.
                toolTip1.SetToolTip(ReviewerTree, TooltipNewGroup);
            }
            // false drops the trailing asterisk; the title shows the opened job's file name, or
            // the untitled name when several files were opened.
            UpdateDisplayTitleBar(false);
        }

        /// <summary>
        /// Saves only when at least one check exists; an empty tree gets a stop message instead.
        /// </summary>
        private void btnSaveBatch_Click(object sender, EventArgs e)
        {
            // The dirty markers are cleared only when the save goes through.
            if (ReviewerTreeHasChecks())
            {
                // Any result other than OK (a cancelled dialog, an empty group name, a failed
                // write) leaves both markers set, so the user is still prompted later.
                if (SaveBatchJobs() == DialogResult.OK)
                {
                    flag = false;
                    ReviewerTree.HasBeenChanged = false;
                }
            }
            else
            {
                MessageBox.Show(ReviewerDesktopDotNet.BJMCannotSaveBJWithoutChecks,
                    ReviewerDesktopDotNet.BJMCannotSaveBJWithoutChecksTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
            UpdateDisplayTitleBar(false);
        }

        /// <summary>
        /// The wait cursor covers every validation pass of RunValidation, including the progress
        /// dialog and the missing-dataset prompt.
        /// </summary>
        private void btnValidateBatch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            RunValidation();

            Cursor = Cursors.Default;
            // SetErrors adds a group to the status tree only when it has at least one problem, so
            // an empty status tree means no problems were found.
            if (StatusTree.Nodes == null || StatusTree.Nodes.Count == 0)
            {
                ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
                MessageBox.Show(rm.GetString("BJMValidateNoErrorsFound"), rm.GetString("BVValidatingMessage"), MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Inserts more files into the current job instead of replacing it. The tree's latest edits
        /// are first copied into m_ipBatchJobs, because OpenBatchJobs clears the tree and rebuilds
        /// it from that object.
        /// </summary>
        private void btnInsertBatch_Click(object sender, EventArgs e)
        {
            //holds the changes before the user opens a new file
            if (ReviewerTree.HasBeenChanged) m_ipBatchJobs = ReviewerTree.GetBatchJobs();

            // false keeps m_ipBatchJobs, so each opened file is merged into it with
            // Utilities.UnionBatchJobs.
            OpenBatchJobs(false, out m_bMultipleSelection);

            //checkpoint the current state of the changes after opening the second file
            ReviewerTree.HasBeenChanged = false;
            flag = false;
        }

        /// <summary>
        /// Lets the user repoint the checks' data sources through RevSetDataSourceDialog. The outer
        /// catch guards the finally block, which calls into the extension.
        /// </summary>
        private void btnUpdateWS_Click(object sender, EventArgs eArgs)
        {
            try
            {
                bool isChanged = false;

                try
                {
                    int Count = ReviewerTree.Nodes.Count;
                    // Both early returns still run the finally block, so the title is refreshed as
                    // unedited and the extension's current batch job is cleared.
                    if (Count == 0) return;

                    ReviewerInfragisticsGroupNode node = new ReviewerInfragisticsGroupNode();

                    int iCount2 = ReviewerTree.Nodes[0].Nodes.Count;
                    if (iCount2 == 0) return;

                    // Stays null when the first node is not a check or has no configuration;
                    // WorkspaceIsChanged then receives null.
                    IClone ClonedBefore = null;
                    // Only the first check of the first group is sampled. Its registered resources
                    // serve as the "before" picture of the workspaces.
                    ReviewerInfragisticsCheckNode checkNode = ReviewerTree.Nodes[0].Nodes[0] as ReviewerInfragisticsCheckNode;
                    if (null != checkNode)
                    {
                        IRevCheck BeforeCheck = checkNode.RevCheck;
                        IRevCheckConfig BeforeConfig = BeforeCheck.Config;
                        if (null != BeforeConfig)
                        {
                            ICheckConfigHelper check = new CheckConfigHelperClass();
                            IRevResourceCollection beforeResources = check.GetResourcesFromCheckConfig(BeforeConfig);

                            ESRI.Production.Engine.IResourceRegistry beforeRegistry = beforeResources.RegisteredResources;

                            // The registry is cloned so that the snapshot keeps the old values
                            // after the dialog edits the live configuration.
                            ClonedBefore = ((IClone)beforeRegistry).Clone();
                        }
                    }
                    // The tree's current content is handed to the extension as the current batch
                    // job, and the data-source dialog works on that object.
                    m_ipBatchJobs = ReviewerTree.GetBatchJobs();
                    m_ipRevExtension.CurrentBatchJob = m_ipBatchJobs;

                    RevSetDataSourceDialog dlg = new RevSetDataSourceDialog();
                    dlg.Initialize(m_ipApp);

                    // The dialog is modal over this form and is parented by the form's window
                    // handle.
                    dlg.DoModal(Handle.ToInt32());

                    if (!dlg.WasCanceled)
                    {
                        // Compares the cloned registry with the checks' state after the dialog;
                        // the result decides whether the title shows the asterisk.
                        isChanged = ReviewerTree.WorkspaceIsChanged(ClonedBefore);
                        
                        // Check names are refreshed after the sources change, and the tree is
                        // marked changed whether or not any workspace actually differs.
                        ReviewerTree.UpdateCheckName();

                        ReviewerTree.HasBeenChanged = true;
                    }
                }
                catch (Exception) { }
                finally
                {
                    // Runs on success, on an early return and after a swallowed exception alike,
                    // so the extension never keeps a reference to the tree's batch job once the
                    // dialog is gone.
                    UpdateDisplayTitleBar(isChanged);
                    // release the current batch job from the reviewer extension
                    m_ipRevExtension.CurrentBatchJob = null;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clearing m_blnWasCanceled makes ReviewerManagerDialog_FormClosing ask about unsaved
        /// checks during Close.
        /// </summary>
        private void OnClose_Click(object sender, EventArgs e)
        {
            // set cancel to false
            m_blnWasCanceled = false;

            // tell listener that we're closing
            if (Closing != null) Closing(this, e);

            // close dialog
            Close();
        }

        /// <summary>
        /// Also the common target of the three document events. It asks about unsaved checks
        /// itself, then sets m_blnWasCanceled so that FormClosing does not ask again.
        /// </summary>
        private void OnCancel_Click(object sender, EventArgs e)
        {
            if ((flag || ReviewerTree.HasBeenChanged) || m_bMultipleSelection)
            {
                if (ReviewerTreeHasChecks())
                {
                    ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
                    DialogResult temp = MessageBox.Show(rm.GetString("SaveChanges"), rm.GetString("MyApplication"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (temp == DialogResult.Yes)
                    {
                        // A cancelled or failed save keeps the dialog open and leaves
                        // m_blnWasCanceled unchanged.
                        if (SaveBatchJobs() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    else if (temp == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            // set cancel to true
            m_blnWasCanceled = true;
            // The batch-job pointer is dropped without a COM release; the object it held is no
            // longer used by this form.
            m_ipBatchJobs = null;
            // tell listener that we're closing  
            if (Closing != null) Closing(this, e);

            // close dialog
            Close();
        }

        /// <summary>
        /// Save, validate and insert follow the argument directly. Update-workspace needs at least
        /// one group that holds at least one check.
        /// </summary>
        private void ToogleButtonStatus(bool bEnableDisable)
        {
            btnSaveBatch.Enabled = bEnableDisable;
            btnValidateBatch.Enabled = bEnableDisable;
            btnInsertBatch.Enabled = bEnableDisable;

            //see if any group (there should be) has any checks in it
            if (ReviewerTree.Nodes.Count == 0)
            {
                // With no groups at all, update-workspace is disabled. If groups exist but none
                // holds a check, the loop finds nothing and the button keeps its current state.
                btnUpdateWS.Enabled = false;
            }
            else
            {
                foreach (UltraTreeNode node in ReviewerTree.Nodes)
                {
                    //if you find a group with any checks in it enable the update workspace button
                    if (node.Nodes.Count > 0)
                    {
                        btnUpdateWS.Enabled = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Any tree change enables or disables the buttons according to whether groups exist. It
        /// also sets the dialog's own dirty flag, which makes close and open prompt for saving.
        /// </summary>
        private void ReviewerTree_ReviewerTreeChanged(object sender, EventArgs e)
        {
            ToogleButtonStatus(ReviewerTree.Nodes.Count > 0);

            flag = true;
            // The asterisk is shown only when the tree itself reports the change.
            if(ReviewerTree.HasBeenChanged) UpdateDisplayTitleBar(true);
        }

        /// <summary>
        /// Looks for a selected check whose configuration is in edit mode. The first one found
        /// marks the title as edited, and only when a job name has already been derived by
        /// UpdateDisplayTitleBar.
        /// </summary>
        private void ReviewerTree_ReviewerTreeEdited(object sender, EventArgs e)
        {
            if (ReviewerTree.SelectedNodes.Count > 0)
            {
                foreach (UltraTreeNode selectedNode in ReviewerTree.SelectedNodes)
                {
                    // A selected group node gives null here and is skipped.
                    ReviewerInfragisticsCheckNode ricNode = selectedNode as ReviewerInfragisticsCheckNode;
                    if (ricNode != null)
                    {
                        IRevCheck selectedIRevCheck = ricNode.RevCheck;

                        IRevCheckConfig selectedConfig = selectedIRevCheck.Config;
                        // m_blnBeingEdited keeps the value from the last check examined; the loop
                        // stops at the first check that is both edited and named.
                        m_blnBeingEdited = ((IRevCheckConfigAdmin)selectedConfig).BeingEdited;

                        if (selectedConfig != null && m_blnBeingEdited && !string.IsNullOrEmpty(m_sUnqualifiedName))
                        {
                            UpdateDisplayTitleBar(true);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the status tree in step with deletions in the check tree. Status nodes are matched
        /// by reference through CheckTreeGroupNode or CheckTreeCheckNode, not by text.
        /// </summary>
        private void ReviewerTree_ReviewerTreeNodeDelete(object sender, EventArgs e)
        {
            if (sender is UltraTreeNode)
            {
                UltraTreeNode Node = sender as UltraTreeNode;

                if (Node is ReviewerInfragisticsGroupNode)
                {
                    ReviewerInfragisticsGroupNode GroupNode = Node as ReviewerInfragisticsGroupNode;
                    // At most one status group mirrors a given check-tree group, so the scan stops
                    // at the first match.
                    for (int iGroup = 0; iGroup < StatusTree.Nodes.Count; iGroup++)
                    {
                        if ((StatusTree.Nodes[iGroup] as ReviewerInfragisticsGroupNode).CheckTreeGroupNode == (Node as ReviewerInfragisticsGroupNode))
                        {
                            StatusTree.Nodes[iGroup].Remove();
                            break;
                        }
                    }

                }
                else if (Node is ReviewerInfragisticsCheckNode)
                {
                    // The inner break stops only the current group's scan; the outer loop still
                    // visits every status group.
                    for (int iGroup = 0; iGroup < StatusTree.Nodes.Count; iGroup++)
                    {
                        for (int iCheck = 0; iCheck < StatusTree.Nodes[iGroup].Nodes.Count; iCheck++)
                        {
                            if ((StatusTree.Nodes[iGroup].Nodes[iCheck] as ReviewerInfragisticsCheckNode).CheckTreeCheckNode == (Node as ReviewerInfragisticsCheckNode))
                            {
                                StatusTree.Nodes[iGroup].Nodes[iCheck].Remove();
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Returns how many checks m_ipBatchJobs holds afterwards, or 0 when it is null. When the
        /// file dialog is cancelled, neither the tree nor the batch job changes.
        /// </summary>
        private int OpenBatchJobs(bool bClearAllJobs, out bool bMultipleSelection)
        {
            bMultipleSelection = false;
            ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
            this.dlgOpenWindow.Title = rm.GetString("dlgOpenWindowTitle");
            this.dlgOpenWindow.InitialDirectory = m_sNewPath;
            this.dlgOpenWindow.RestoreDirectory = true;
            // Several files can be chosen at once; they are merged into one batch job below.
            this.dlgOpenWindow.Multiselect = true;
            
            DialogResult dlgResult = this.dlgOpenWindow.ShowDialog();
            
            if (dlgResult == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                Application.DoEvents();

                // The tree is emptied even in insert mode. Insert works because the caller has
                // already copied the tree's content into m_ipBatchJobs, and the merged result is
                // pushed back with SetBatchJobs.
                ReviewerTree.Nodes.Clear();

                using (RevBatchJobUtil util = new RevBatchJobUtil())
                {
                    try
                    {
                        // In replace mode, picking two or more files marks the result as a merge.
                        // A merge hides the file name in the title and the name tooltip, and
                        // forces a save prompt on cancel or close.
                        bMultipleSelection = (dlgOpenWindow.FileNames.Length > 1)?true:false;
                        // Regardless of multiple selection or not - clear existing jobs (if indicated)
                       
                        if (bClearAllJobs) m_ipBatchJobs = null;
                        // If we are in Clear mode but we opened more than 1 file then we need
                        // to care about Is Dirty savings issues in the parent form.
                        else
                        {
                            //multiple opens should only occur in the insert batch file mode
                            //unless this is an unnamed file
                            if (DialogText.ToString().Contains(ReviewerDesktopDotNet.UnTitledRbjFileName)) bMultipleSelection = true;
                            else bMultipleSelection = false;
                        }

                        IRevBatchJob batchJob = null;
                        foreach (string FileName in dlgOpenWindow.FileNames)
                        {
                            // Each file is opened on its own. An error is reported but the loop
                            // goes on, and a null result is skipped without touching
                            // m_ipBatchJobs.
                            batchJob = util.Open(FileName, false);
                            if (util.ErrorOnLastOperation)
                            {
                                MessageBox.Show(util.LastError, ReviewerDesktopDotNet.ErrorOpeningBatchJobCaption,
                                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            if (batchJob == null)
                                continue;
                            IRevBatchJobLoadError revBatchJobLoadError = batchJob as IRevBatchJobLoadError;
                            IDeprecatedCheckCollection deprecatedCheckCollection = batchJob as IDeprecatedCheckCollection;
                            bool deprecatedCheckExists = false;
                            bool deletedCNTcheck = false;
                            
                            // A job with load errors gets the error-list dialog. Only jobs that
                            // loaded cleanly are checked for deprecated checks, and either kind is
                            // still merged below.
                            if (revBatchJobLoadError.LoadingErrors.ErrorCount > 0)
                            {
                                RevProcErrorsDialog_Deprecated dlg = new RevProcErrorsDialog_Deprecated();
                                dlg.Initialize("Error Loading Batch Job", revBatchJobLoadError.LoadingErrors);
                                dlg.DoModal(Handle.ToInt32());
                            }
                            else
                            {
                                if (deprecatedCheckCollection != null)
                                {
                                    if (deprecatedCheckCollection.DeprecatedCheckCount > 0)
                                    {
                                        deprecatedCheckExists = true;
                                        // Message 2 is used when the deprecated set includes the
                                        // condition-table check; any other deprecated check gets
                                        // message 1. Both are filled with the job's name.
                                        deletedCNTcheck = deprecatedCheckCollection.ContainsCheckByname("Condition Table (CNT) Check");
                                        if (deprecatedCheckExists)
                                        {
                                            string deprecatedCheckMsg = "";
                                            if (deletedCNTcheck)
                                            {
                                                deprecatedCheckMsg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg2, batchJob.Info.BatchJobName);
                                            }
                                            else
                                            {
                                                deprecatedCheckMsg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg1, batchJob.Info.BatchJobName);
                                            }
                                            MessageBox.Show(deprecatedCheckMsg, ReviewerDesktopDotNet.DeprecatedCheckCaption, 
                                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        }
                                    }
                                } 
                            }

                            // The first usable file becomes the base object. Each later file is
                            // merged into it and its own COM wrapper is then released, since only
                            // the merged object is kept.
                            if (m_ipBatchJobs == null)
                            {
                                m_ipBatchJobs = batchJob;
                            }
                            else
                            {
                                Utilities.UnionBatchJobs(batchJob, ref m_ipBatchJobs);
                                if (batchJob != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(batchJob);
                            }
                        }
                        // Now populate the tree, if we ended up with anything
                        if (m_ipBatchJobs != null && m_ipBatchJobs.Count > 0)
                        {
                            ReviewerTree.SetBatchJobs(m_ipBatchJobs);

                            // update currently opened jobs information
                            m_ipInfo = null;
                            // m_ipInfo now describes the merged job. It feeds the title, the name
                            // tooltip and the creator and editor stamps written by SaveBatchJobs.
                            m_ipInfo = m_ipBatchJobs.Info;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception during the loop or the tree fill lands here with the
                        // utility's last error text appended. Files already merged before the
                        // failure stay in m_ipBatchJobs.
                        MessageBox.Show("There was an error reading the batch file(s):\n" + util.LastError,
                                        "Error Opening Batch File(s)",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Stop);
                    }
                    finally
                    {
                        // The cursor is restored whether the open succeeded or failed.
                        Cursor = Cursors.Default;
                    }
                }
            }
            if (m_ipBatchJobs != null)
            {
                return m_ipBatchJobs.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Asks the tree to build a batch job from its nodes and counts its checks, so groups with
        /// no checks still count as having no checks.
        /// </summary>
        private bool ReviewerTreeHasChecks()
        {
            IRevBatchJob batch = ReviewerTree.GetBatchJobs();
            return batch.Count > 0;
        }

        /// <summary>
        /// Returns the dialog result of the save dialog. Cancel means the user backed out, a
        /// group was found with an empty name or the save failed. Callers treat Cancel as
        /// stopping their close or open.
        /// </summary>
        private DialogResult SaveBatchJobs()
        {
            // dResult starts as None and keeps the save dialog's answer unless a later step turns
            // it into Cancel.
            ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
            DialogResult dResult = DialogResult.None;
            using (RevBatchJobUtil util = new RevBatchJobUtil())
            {
                try
                {
                    this.dlgSaveWindow.InitialDirectory = m_sNewPath;
                    this.dlgSaveWindow.RestoreDirectory = true;

                    if ((dResult = dlgSaveWindow.ShowDialog()) == DialogResult.OK)
                    {
                        Cursor = Cursors.WaitCursor;

                        // save current jobs and if we're in 'track changes' then get all the changes
                        IRevBatchJob batchJob = ReviewerTree.GetBatchJobs();

                        IDeprecatedCheckCollection deprecatedChecks = batchJob as IDeprecatedCheckCollection;
                        bool checkPresent = false;
                        bool deletedCNTcheck = false;
                        bool holdSave = true;
                        DialogResult confirm = DialogResult.None;

                        // Deprecated checks trigger a Yes/No warning. Answering No skips the
                        // empty-name test and the write.
                        if (deprecatedChecks != null && deprecatedChecks.DeprecatedCheckCount > 0)
                        {
                            //Line below (which contains "CNT") should not be localized
                            checkPresent = true;
                            deletedCNTcheck = deprecatedChecks.ContainsCheckByname("Condition Table (CNT) Check");
                        }

                        if (checkPresent)
                        {
                            string deprecatedCheckMsg = string.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg3, batchJob.Info.BatchJobName);
                            confirm = MessageBox.Show(deprecatedCheckMsg, ReviewerDesktopDotNet.DeprecatedCheckSaveCaption,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (confirm == DialogResult.No)
                            {
                                holdSave = false;
                            }
                        }
                        if (holdSave)
                        {
                            //Do a check to see if there are any empty group names
                            //Don't validate them since that can be very expensive
                            //This might occur after a coverage or shapefile workspace has been deleted for t
                            IEnumBSTR groupList = null;

                            batchJob.Groups(out groupList);

                            // The enumerator returns null at the end, so the loop stops there and
                            // only an empty string counts as a blank group name.
                            groupList.Reset();
                            string groupName = groupList.Next();
                            bool found = false;
                            while (groupName != null)
                            {
                                if (string.IsNullOrEmpty(groupName))
                                {
                                    found = true;
                                    break;
                                }
                                groupName = groupList.Next();
                            }
                            // A blank group name stops the save before anything is written and
                            // reports Cancel, so closing or opening does not go ahead.
                            if (found)
                            {
                                MessageBox.Show(rm.GetString("SaveBatchCheckEmptyGroup"), rm.GetString("SaveBatchCheckEmptyGroupError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                holdSave = false;
                                dResult = DialogResult.Cancel;
                            }
                        }

                        if (holdSave)
                        {
                            // Our concept is that we only 'create' the batch file info during save, and we 'update' the 
                            // each and everytime.  username of the process and a timestamp is saved in the write.
                            // All the rest of the time, the file was effectively what was opened.  So we omit calls to
                            // RevBatchJobInfo in most places.
                            // The username of the process is stored as the CreatedBy and/or LastEditedBy (in the info file)
                            string currentUser = System.Environment.UserName;
                            // Creator and creation date are filled only when blank, so they
                            // survive later saves. Last editor and edit date are overwritten on
                            // every save.
                            if (m_ipInfo.CreatedBy == null || m_ipInfo.CreatedBy.Length == 0)
                            {
                                m_ipInfo.CreatedBy = currentUser;
                            }
                            if (m_ipInfo.CreationDate == null || m_ipInfo.CreationDate.Length == 0)
                            {
                                m_ipInfo.CreationDate = System.DateTime.Now.ToLongDateString();
                            }
                            m_ipInfo.LastEditDate = System.DateTime.Now.ToLongDateString();
                            m_ipInfo.LastEditedBy = currentUser;

                            // Assign the updated info class to the batch job
                            batchJob.Info = m_ipInfo;
                            // The chosen file path is stored as the job name;
                            // UpdateDisplayTitleBar later shows only the part after the last
                            // backslash.
                            batchJob.Info.BatchJobName = dlgSaveWindow.FileName;

                            // Save to dlgSaveWindow.FileName
                            util.Save(batchJob);

                            // A failed write is reported and turns the result into Cancel, so the
                            // caller keeps its dirty markers.
                            if (util.ErrorOnLastOperation)
                            {
                                MessageBox.Show(rm.GetString("SaveBatchCheck") + "\n" + util.LastError,
                                                rm.GetString("SaveBatchCheckError"),
                                                MessageBoxButtons.OK);
                                dResult = DialogResult.Cancel;
                            }
                            // release the old batch job if not null
                            if (m_ipBatchJobs != null)
                            {
                                // The old object is released before the pointer moves to the saved
                                // job. From then on, m_ipBatchJobs holds what was just written.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipBatchJobs);
                            }
                            // Set m_ipBatchJob to batchJob so that any changes are refreshed when 
                            m_ipBatchJobs = null;
                            m_ipBatchJobs = batchJob;
                        }
                        Cursor = Cursors.Default;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(rm.GetString("SaveBatchCheck"),
                                    rm.GetString("SaveBatchCheckError"),
                                    MessageBoxButtons.OK);
                    dResult = DialogResult.Cancel;
                }
            }

            return dResult;
        }


        /// <summary>
        /// Runs SetErrors again for as long as it reports that missing datasets were opened, since
        /// opening them can change which checks validate on the next pass.
        /// </summary>
        private void RunValidation()
        {
            //keep running validation until all of them are hopefully filled in
            //It is possible this will not work the first time through based upon when the extent is consider filled in.
            bool bResult = SetErrors();
            while (bResult)
            {
                bResult = SetErrors();
            }
        }

        /// <summary>
        /// Reports whether the dialog was left through the cancel path; the close button resets it
        /// to false.
        /// </summary>
        public bool WasCanceled()
        {
            return m_blnWasCanceled;
        }

        /// <summary>
        /// Rebuilds the status tree from scratch in one pass over every group and check. Returns
        /// true only when the user agreed to open missing datasets and the validator reported more
        /// than zero of them, which tells RunValidation to run another pass.
        /// </summary>
        public bool SetErrors()
        {
            //Cancel progress dialog and Progress once started.
            ITrackCancel cancelTracker = null;
            IStepProgressor stepProgressor = null;

            ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
            StatusTree.Nodes.Clear();
            int missingFC = 0;
            DesktopBatchJobNodeValidator batchValidator = new DesktopBatchJobNodeValidator();
            // The validator checks each check's datasets against the focus map of the active view;
            // the second argument is false.
            batchValidator.Initialize(((m_ipApp.Document as IMxDocument).ActiveView.FocusMap),false);
            try
            {
                int groupsCount = ReviewerTree.Nodes.Count;
                // An empty tree leaves the status tree empty and returns false, ending
                // RunValidation's loop at once.
                if (groupsCount == 0) return false;


                //only show progress dialog when the validate batch job tasks takes a while so we don't flicker dialogs 
                //on small batch jobs.
                int totalCheckCount = GetTotalCountChecks();
                // The progress dialog appears only above 10 checks. For example, 3 groups of 4
                // checks give 12, so a dialog with range 0 to 12 steps once per check; 2 groups of
                // 5 give exactly 10, so there is no dialog.
                int checkCountThreshold = 10; //arbitrarily setting it to a higher number so we don't flicker.
                cancelTracker = new ESRI.ArcGIS.Display.CancelTrackerClass();
                IProgressDialogFactory progressDialogFactory = new ESRI.ArcGIS.Framework.ProgressDialogFactoryClass();
                
                if (totalCheckCount > checkCountThreshold)
                {
                    stepProgressor = progressDialogFactory.Create(cancelTracker, Handle.ToInt32());
                    cancelTracker.Progressor = stepProgressor;
                    stepProgressor.MinRange = 0;
                    stepProgressor.MaxRange = totalCheckCount;
                    stepProgressor.StepValue = 1;
                    stepProgressor.Show();
                }

                // The cancel tracker is polled after each error line, each check and each group,
                // so cancelling in the progress dialog stops the walk at the next of these points.
                bool bContinue = (cancelTracker.Continue());

                for (int igroup = 0; igroup < groupsCount && bContinue; igroup++)
                {
                    // One status group is built per check-tree group, but it is added only when
                    // bShowGroup ends up true.
                    ReviewerInfragisticsGroupNode CheckStatusTreeGroupNode = new ReviewerInfragisticsGroupNode();
                    CheckStatusTreeGroupNode.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
                    CheckStatusTreeGroupNode.Text = ReviewerTree.Nodes[igroup].Text;

                    CheckStatusTreeGroupNode.CheckTreeGroupNode = ReviewerTree.Nodes[igroup] as ReviewerInfragisticsGroupNode;
                    bool bShowGroup = false;

                    int checkCount = ReviewerTree.Nodes[igroup].Nodes.Count;
                    for (int icheck = 0; icheck < checkCount && bContinue; icheck++)
                    {
                        ReviewerInfragisticsCheckNode checkNode = ReviewerTree.Nodes[igroup].Nodes[icheck] as ReviewerInfragisticsCheckNode;

                        //update the progress message with the check name
                        if (totalCheckCount > checkCountThreshold)
                        {
                            stepProgressor.Message = rm.GetString("RevManagerDlgValidatingMsg") + checkNode.Text;
                        }

                        IRevCheck objCheck = checkNode.RevCheck;
                        ReviewerInfragisticsCheckNode CheckStatusTreeCheckNode = new ReviewerInfragisticsCheckNode(true);

                        CheckStatusTreeCheckNode.Text = checkNode.Text;
                        CheckStatusTreeCheckNode.CheckTreeCheckNode = null;

                        ReviewerInfragisticsErrorNode DupNameError = null;
                        // The link back to the check-tree node is what lets status-tree clicks and
                        // double-clicks select or open the right check.
                        CheckStatusTreeCheckNode.CheckTreeCheckNode = checkNode;

                        IRevCheckConfig config = objCheck.Config;
                        // Configuration errors come back as a collection that is also read as a
                        // string enumerator; each string becomes one error node.
                        IPLTSProcessingErrorCollection errors1 = objCheck.ValidateConfig(config);
                        bool bShowCheck = (errors1.ErrorCount != 0);
                        IEnumBSTR errorList = errors1 as IEnumBSTR;

                        if (bShowCheck)
                        {
                            string sError = errorList.Next();
                            while (sError != null && bContinue)
                            {
                                ReviewerInfragisticsErrorNode ErrorNode = new ReviewerInfragisticsErrorNode();
                                ErrorNode.Text = sError;
                                ErrorNode.CheckTreeCheckNode = checkNode;
                                CheckStatusTreeCheckNode.Nodes.Add(ErrorNode);

                                bShowGroup = true;
                                sError = errorList.Next();
                                bContinue = (cancelTracker.Continue());
                            }
                        }

                        //if this check can't validate all of its dataset then add the missing dataset error
                        bool bMissingFC = batchValidator.Validate((ESRI.Reviewer.Public.Engine.IRevCheck)objCheck);

                        // A false result from the validator means the check cannot reach all of
                        // its datasets, which adds one missing-dataset error node.
                        if (bMissingFC== false)
                        {
                            ReviewerInfragisticsErrorNode ErrorNode = new ReviewerInfragisticsErrorNode();
                            ErrorNode.Text = rm.GetString("RevManagerDlgMissingFCErrorMsg");
                            ErrorNode.CheckTreeCheckNode = checkNode;
                            CheckStatusTreeCheckNode.Nodes.Add(ErrorNode);
                            bShowGroup = true;

                        }
                        // The tree returns a ready-made error node when the check's name clashes,
                        // or null when it does not.
                        DupNameError = ReviewerTree.GetDuplicateCheckErrors(checkNode, true);
                        if (DupNameError != null)
                        {
                            CheckStatusTreeCheckNode.Nodes.Add(DupNameError);
                            bShowGroup = true;
                        }

                        // A check with no error nodes is left out, so only problem checks appear
                        // under a group.
                        if (CheckStatusTreeCheckNode.Nodes.Count > 0)
                        {
                            CheckStatusTreeGroupNode.Nodes.Add(CheckStatusTreeCheckNode);
                        }

                        //Only steps if there is a progress dialog.
                        if (stepProgressor != null)
                            stepProgressor.Step();
                        
                        //Sanity
                        bContinue = (cancelTracker.Continue());
                    }

                    if (bShowGroup)
                    {
                        StatusTree.Nodes.Add(CheckStatusTreeGroupNode);
                    }

                    //Sanity
                    bContinue = (cancelTracker.Continue());
                }

                // All groups are expanded so every error line is visible without clicking.
                StatusTree.ExpandAll();

                //hide the progress dialog
                if (stepProgressor != null)
                {
                    // The progressor was made by the progress-dialog factory, so it can be cast to
                    // the dialog interface to hide it.
                    ESRI.ArcGIS.Framework.IProgressDialog2 pProgressDialog =
                        (ESRI.ArcGIS.Framework.IProgressDialog2)stepProgressor;
                    pProgressDialog.HideDialog();
                    stepProgressor = null;
                    cancelTracker = null;
                }

                // The offer to open missing datasets comes after the dialog is hidden. Only Yes
                // opens them and refreshes the map contents; No and Cancel leave missingFC at
                // zero.
                if (batchValidator.HasMissingFCs)
                {
                    System.Windows.Forms.DialogResult dlgResult = MessageBox.Show(rm.GetString("OpenMissingFeatureClassesInMapMsg"), rm.GetString("OpenMissingFieatureClassesInMapTitle"), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);

                    if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        batchValidator.AttemptToOpenMissingDatasets(out missingFC);
                        //refresh the map
                        (m_ipApp.Document as IMxDocument).UpdateContents();
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                // The progress dialog is hidden here too, so an exception does not leave it on
                // screen.
                if (stepProgressor != null)
                {
                    ESRI.ArcGIS.Framework.IProgressDialog2 pProgressDialog =
                        (ESRI.ArcGIS.Framework.IProgressDialog2)stepProgressor;
                    pProgressDialog.HideDialog();
                    stepProgressor = null;
                }
            }

            return (missingFC > 0);
        }
        #endregion


        #region Private Helper functions

        /********************************************************
        * GetTotalCountChecks: We get the number of checks to be
        *                      validated.
        ********************************************************/
        private int GetTotalCountChecks()
        {
            // Sums the second-level node counts; for example, groups holding 3 and 5 checks give
            // 8. An exception returns the sum reached so far.
            int totalChecks = 0;
            
            try
            {
                int groupsCount = ReviewerTree.Nodes.Count;
                if (groupsCount == 0) return 0;

                for (int igroup = 0; igroup < groupsCount; igroup++)
                {
                    int checkCount = ReviewerTree.Nodes[igroup].Nodes.Count;
                    totalChecks += checkCount;
                }
            }
            catch (Exception) { }

            return totalChecks;
        }

        /// <summary>
        /// The clicked node is found from m_ptLastMouseDown, which StatusTree_MouseDown records
        /// just before the click.
        /// </summary>
        private void StatusTree_Click(object sender, EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsGroupNode GroupNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode CheckNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsCheckNode;
                ReviewerInfragisticsErrorNode ErrorNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsErrorNode;

                // The description tooltip is cleared first, so it is empty unless a live check is
                // found below.
                toolTip1.SetToolTip(lblCheckDescDetail, "");
                if (CheckNode != null)
                {
                    bool bFound = false;
                    // The status tree can outlive edits to the check tree. Selection happens only
                    // when the linked check node is still a child of some group.
                    for (int icount = 0; icount < ReviewerTree.Nodes.Count; icount++)
                    {
                        if (ReviewerTree.Nodes[icount].Nodes.Contains(CheckNode.CheckTreeCheckNode))
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound)
                    {
                        ReviewerInfragisticsCheckNode theCheckNode = CheckNode.CheckTreeCheckNode;

                        // Selecting, activating and scrolling to the check and then focusing the
                        // check tree shows the user which check the problem belongs to.
                        ReviewerTree.SelectedNodes.Clear();
                        theCheckNode.Selected = true;
                        ReviewerTree.ActiveNode = theCheckNode;
                        theCheckNode.BringIntoView();

                        ActiveControl = ReviewerTree;
                        IRevCheck pCheck = theCheckNode.RevCheck;
                        lblCheckDescDetail.Text = pCheck.Description;
                        toolTip1.SetToolTip(lblCheckDescDetail, pCheck.Description);
                    }
                }
                else if (GroupNode != null)
                {
                    toolTip1.SetToolTip(ReviewerTree, TooltipNewCheck);
                }
                else if (ErrorNode != null)
                {
                    //Get the parent of the ErrorNode
                    ReviewerInfragisticsCheckNode theCheckNode = ErrorNode.CheckTreeCheckNode;

                    bool bFound = false;
                    for (int icount = 0; icount < ReviewerTree.Nodes.Count; icount++)
                    {
                        if (ReviewerTree.Nodes[icount].Nodes.Contains(theCheckNode))
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound)
                    {
                        ReviewerTree.SelectedNodes.Clear();
                        theCheckNode.Selected = true;
                        ReviewerTree.ActiveNode = theCheckNode;
                        theCheckNode.BringIntoView();

                        ActiveControl = ReviewerTree;
                        IRevCheck pCheck = theCheckNode.RevCheck;
                        lblCheckDescDetail.Text = pCheck.Description;
                        toolTip1.SetToolTip(lblCheckDescDetail, pCheck.Description);
                    }
                }
            }
            catch (Exception) { }
        }

        
        /// <summary>
        /// Only double-clicking an error line does anything: it opens its linked check through the
        /// check tree, as double-clicking the check itself would.
        /// </summary>
        private void StatusTree_DoubleClick(object sender, EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsGroupNode GroupNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode CheckNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsCheckNode;
                ReviewerInfragisticsErrorNode ErrorNode = StatusTree.GetNodeFromPoint(m_ptLastMouseDown) as ReviewerInfragisticsErrorNode;

                if (CheckNode != null)
                {
                    return;
                }
                else if (GroupNode != null)
                {
                    return;
                }
                else if (ErrorNode != null)
                {
                    //Get the parent of the ErrorNode
                    ReviewerInfragisticsCheckNode TheCheckNode = ErrorNode.CheckTreeCheckNode;

                    ReviewerTree.DoubleClickCheckNode(ref TheCheckNode);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Records the point for the Click and DoubleClick handlers. A right click also selects the
        /// node under the cursor so that it becomes the active node.
        /// </summary>
        private void StatusTree_MouseDown(object sender, MouseEventArgs eArgs)
        {
            try
            {
                m_ptLastMouseDown = new Point(eArgs.X, eArgs.Y);

                if (MouseButtons.Right == eArgs.Button)
                {
                    UltraTreeNode CurrentNode = StatusTree.GetNodeFromPoint(eArgs.X, eArgs.Y);
                    if (CurrentNode != null)
                    {
                        StatusTree.SelectedNodes.Clear();
                        CurrentNode.Selected = true;
                        StatusTree.ActiveNode = CurrentNode;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// mbDragging is reset on every press, so each new left-button press can start one drag.
        /// Both stored points take the press position: one is for click lookups, the other is the
        /// drag origin.
        /// </summary>
        private void ReviewerTree_MouseDown(object sender, MouseEventArgs eArgs)
        {
            mbDragging = false;
            try
            {
                m_ptLastMouseDown = new Point(eArgs.X, eArgs.Y);
                lastMouseDownPoint = new Point(eArgs.X, eArgs.Y);
                if (MouseButtons.Right == eArgs.Button)
                {
                    UltraTreeNode CurrentNode = ReviewerTree.GetNodeFromPoint(eArgs.X, eArgs.Y);

                    if (CurrentNode != null)
                    {
                        // Right-clicking while several nodes are selected keeps that selection, so
                        // the context menu acts on all of them.
                        if (ReviewerTree.SelectedNodes.Count > 1)
                        {


                            //Don't do anything...keep multiple node selection.
                        }
                        else
                        {
                            //We are good to go...only select one node.
                            ReviewerTree.SelectedNodes.Clear();
                            CurrentNode.Selected = true;
                            ReviewerTree.ActiveNode = CurrentNode;
                        }
                    }
                    else
                    {
                        //Clear out the previous selections, and events associated with nodes.
                        if (ReviewerTree.ActiveNode != null)
                        {
                            ReviewerTree.ActiveNode.Selected = false;
                            ReviewerTree.ActiveNode = null;
                        }
                        ReviewerTree.SelectedNodes.Clear();
                    }

                    //Have it here because we know about the user determined node
                    ReviewerTree.BuildContextMenu(CurrentNode);
                    //

                }
            }
            catch (Exception) { }

            
        }

        /// <summary>
        /// Starts a drag of the selected nodes once the left button moves outside a rectangle
        /// around the press point. The rectangle is twice the system drag size; with a 4-by-4 drag
        /// size it spans 4 pixels each way.
        /// </summary>
        private void ReviewerTree_MouseMove(Object sender, MouseEventArgs e)
        {
            try
            {
                if ((e.Button == MouseButtons.Left) && (mbDragging == false))
                {
                    if (ReviewerTree.DisplayRectangle.Contains(e.X, e.Y))
                    {
                        Point mouseDownPoint = new Point(e.X, e.Y);
                        Size dragSize = SystemInformation.DragSize + SystemInformation.DragSize;

                        Rectangle dragRect = new Rectangle(new Point(lastMouseDownPoint.X - (dragSize.Width / 2), lastMouseDownPoint.Y - (dragSize.Height / 2)), dragSize);
                        if (!dragRect.Contains(e.X, e.Y))
                        {
                            mbDragging = true;
                            // The selected-nodes collection is the drag payload;
                            // ReviewerTree_DragDrop reads it back by that type.
                            ReviewerTree.DoDragDrop(ReviewerTree.SelectedNodes, DragDropEffects.Move);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The drop target decides the insert point. On a check, moved checks go into its group
        /// starting at its index; on a group, they go in at index 0. Dropped groups are placed
        /// among the top-level groups starting at the target group's index.
        /// </summary>
        private void ReviewerTree_DragDrop(object sender, DragEventArgs e)
        {
            Point pt = ReviewerTree.PointToClient(new Point(e.X, e.Y));
            ReviewerInfragisticsCheckNode checkNode = ReviewerTree.GetNodeFromPoint(pt) as ReviewerInfragisticsCheckNode;

            ReviewerInfragisticsGroupNode groupNode = ReviewerTree.GetNodeFromPoint(pt) as ReviewerInfragisticsGroupNode;

            int insertPos = 0;

            if (checkNode != null)
            {
                insertPos = checkNode.Index;
                groupNode = checkNode.Parent as ReviewerInfragisticsGroupNode;
            }

            ReviewerInfragisticsGroupNode parentNode = groupNode;
            int topGroupInsertPos = groupNode.Index;

            if (groupNode != null)
            {
                // A drop changes node order without necessarily setting HasBeenChanged, so the
                // dialog's own flag is set to make close and open prompt for saving.
                flag = true;

                SelectedNodesCollection nodes = e.Data.GetData(typeof(SelectedNodesCollection)) as SelectedNodesCollection;

                // The payload is copied into a list before any node is moved, so the loop works on
                // a fixed snapshot of the dragged nodes.
                List<UltraTreeNode> SelectedNodes = new List<UltraTreeNode>(nodes.Count);
                for (int i = 0; i < nodes.Count; i++)
                {
                    SelectedNodes.Add(nodes[i]);
                }

                foreach (UltraTreeNode Node in SelectedNodes)
                {
                    ReviewerInfragisticsGroupNode GroupNode = Node as ReviewerInfragisticsGroupNode;
                    ReviewerInfragisticsCheckNode CheckNode = Node as ReviewerInfragisticsCheckNode;

                    if (CheckNode != null)
                    {
                        CheckNode.Reposition(groupNode.Nodes, insertPos);
                        // Each moved check takes the next slot. For example, two checks dropped on
                        // the check at index 3 end up at indexes 3 and 4.
                        insertPos++;
                    }
                    else if (GroupNode != null)
                    {
                        ReviewerTree.Select();
                        ReviewerTree.ActiveNode = groupNode;
                        try
                        {
                            // A failed group move is ignored. The insert position still advances,
                            // so the next dragged group goes one slot further down.
                            GroupNode.Reposition(ReviewerTree.Nodes, topGroupInsertPos);
                        }
                        catch (Exception) { }
                        topGroupInsertPos++;
                    }
                }
                ReviewerTree.Select();
                ReviewerTree.ActiveNode = groupNode;
            }
        }

        /// <summary>
        /// Shows the move cursor only over a group or a check node; anywhere else, the drop is
        /// refused.
        /// </summary>
        private void ReviewerTree_DragOver(object sender, DragEventArgs e)
        {
            Point pt = ReviewerTree.PointToClient(new Point(e.X, e.Y));

            UltraTreeNode Node = ReviewerTree.GetNodeFromPoint(pt);

            if (Node != null)
            {
                ReviewerInfragisticsGroupNode groupNode = Node as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode checkNode = Node as ReviewerInfragisticsCheckNode;

                if (groupNode == null && checkNode == null)
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                    ReviewerTree.Refresh();
                }
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Shows the clicked check's description in the read-only box and its tooltip. Clicking a
        /// group, or a check whose description cannot be read, leaves the box's text unchanged.
        /// </summary>
        private void ReviewerTree_Click(object sender, EventArgs eArgs)
        {
            ReviewerInfragisticsCheckNode CheckNode = ReviewerTree.GetCheckOrGroupNodeFromPoint(m_ptLastMouseDown, false) as ReviewerInfragisticsCheckNode;
            toolTip1.SetToolTip(lblCheckDescDetail, "");
            if (CheckNode != null)
            {
                try
                {
                    IRevCheck pCheck = CheckNode.RevCheck;
                    lblCheckDescDetail.Text = pCheck.Description;
                    toolTip1.SetToolTip(lblCheckDescDetail, pCheck.Description);
                }
                catch (Exception) {}
            }
        }

        private void ReviewerTree_DoubleClick(object sender, EventArgs eArgs)
        {
            UltraTree theTree = sender as UltraTree;
            UltraTreeUIElement uiElem = theTree.UIElement;
            Infragistics.Win.UIElement pointUIElem = uiElem != null ? uiElem.ElementFromPoint(m_ptLastMouseDown) : null;
            if (pointUIElem != null)
            {
                // A double-click on an expand or collapse indicator only toggles the node, so no
                // check is opened.
                if (pointUIElem is ExpansionIndicatorUIElement)
                {
                    return; //this is bad, can't let an exception go flying...that leaves reviewer in a potentially bad state
                }
            }

            ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);

            //Only care about check nodes...never mind the groups.
            ReviewerInfragisticsCheckNode CheckNode   = ReviewerTree.GetCheckOrGroupNodeFromPoint(m_ptLastMouseDown, true) as ReviewerInfragisticsCheckNode;
            if (CheckNode != null)
            {
                try
                {
                    ReviewerInfragisticsCheckNode CloneNode = CheckNode;

                    if (CloneNode == null)
                    {
                        MessageBox.Show(rm.GetString("SelectAGroupMsg"), rm.GetString("NoCheckSelectedErr"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        //User is double-clicking the check.                
                        ReviewerTree.DoubleClickCheckNode(ref CloneNode);
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Restores the add-a-group tooltip whenever the tree has no nodes.
        /// </summary>
        private void InfoLabel_TextChanged(Object sender, EventArgs e)
        {
            if (ReviewerTree.Nodes == null || ReviewerTree.Nodes.Count == 0)
            {
                toolTip1.SetToolTip(ReviewerTree, TooltipNewGroup);
            }
        }

        private void ReviewerTree_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            try
            {
                // Only the first selected node decides the tooltip: a group gets the add-a-check
                // hint, and a check leaves the current tooltip unchanged.
                if (ReviewerTree.SelectedNodes.Count > 0)
                {
                    if ((ReviewerTree.SelectedNodes[0] as ReviewerInfragisticsGroupNode) != null)
                    {
                        toolTip1.SetToolTip(ReviewerTree, TooltipNewCheck);
                    }
                }
            }
            catch (Exception) { }
        }

        // THE PURPOSE OF THE EVENTS IMPLEMENTED BELOW IS TO PREVENT THE INFRAGISTICS TOOLTIP FROM APPEARING IN ADDITION TO THE WINFORM TOOLTIP.
        // THIS IS THE BEST WAY TO IMPLEMENT A WINFORM TOOLTIP ON AN OWNERDRAW OR CUSTOMDRAW EVENT OR WITHIN AN INFRAGISTICS CONTROL.
        // IF WE DON'T INCLUDE THIS CODE, THE TOOLTIPS OVERLAP EACH OTHER.
        //

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Overrides raw window messages. Message 672 is dropped, message 160 is always dropped
            // after the tooltip logic below, and message 674 hides the tooltip before normal
            // processing.
            switch (m.Msg)
            {
                case 672: //Message 672 is swallowed here.
                    return;
				
                case 160: //This block of code prevents infragistics tooltips from popping up.  we don't want them right now.
                    // The job-name tooltip is shown only when WParam is 2, at most once until
                    // toolTipTimer ticks or the title is refreshed. It is skipped for merged jobs
                    // or a job without a name.
                    if (m.WParam == new IntPtr(2))    //This block of code lets winform tooltips always pop up with no sense of timing or sluggishness
                    {
                        if (m_bCanShowToolTip)
                        {
                            m_bCanShowToolTip = false;
                            if ((m_bMultipleSelection == false) && m_ipInfo != null && !string.IsNullOrEmpty(m_ipInfo.BatchJobName))
                            {
                                toolTip1.Show(m_ipInfo.BatchJobName, this, this.PointToClient(System.Windows.Forms.Cursor.Position), toolTip1.AutoPopDelay);
                                toolTipTimer.Start();
                            }
                        }
                    }
                    return;

                case 674: //This block of code hides the winform tooltip when the mouse goes away.
                    toolTip1.Hide(this);
                    break;
                default:
                    break;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Puts the localized delete confirmation into the tree's customizer before the tree shows
        /// it. One selected node names that node; several get a generic message.
        /// </summary>
        private void ReviewerTree_BeforeDelete(object sender, Infragistics.Win.UltraWinTree.BeforeNodesDeletedEventArgs e)
        {
            ResourceManager rm = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
            // The customizer is fetched again if the constructor skipped it, for example when the
            // form was created in design mode.
            if (_resourceCustomizer == null) _resourceCustomizer = Infragistics.Win.UltraWinTree.Resources.Customizer;
            if (ReviewerTree.SelectedNodes.Count == 1)
            {
                if (ReviewerTree.SelectedNodes[0] != null)
                {
                    string strConfirmDelete = rm.GetString("RevManagerDeleteCheckSingleMsg") + ReviewerTree.SelectedNodes[0].Text;
                    _resourceCustomizer.SetCustomizedString("BeforeNodesDeletedMessage", strConfirmDelete);
                    _resourceCustomizer.SetCustomizedString("BeforeNodesDeletedTitle", rm.GetString("RevManagerDeleteCheckTitle"));
                }
            }
            else if (ReviewerTree.SelectedNodes.Count > 1)
            {
                _resourceCustomizer.SetCustomizedString("BeforeNodesDeletedMessage", rm.GetString("RevManagerDeleteCheckMultipleMsg"));
                _resourceCustomizer.SetCustomizedString("BeforeNodesDeletedTitle", rm.GetString("RevManagerDeleteCheckTitle"));
            }

            // The check count before the delete is stored in the public field, and the dialog flag
            // is set so the deletion counts as unsaved.
            beforeDeleteCount = GetTotalCountChecks();
            flag = true;
        }

        private void ReviewerTree_AfterDelete(object sender, EventArgs e)
        {
            if (ReviewerTree.Nodes == null || ReviewerTree.Nodes.Count == 0)
            {
                toolTip1.SetToolTip(ReviewerTree, TooltipNewGroup);
            }
        }

        /// <summary>
        /// Vetoes expanding a check node while the tree's root node is tagged "EXPANDALL". Group
        /// nodes and untagged trees expand normally.
        /// </summary>
        private void ReviewerTree_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            //since the expand all tag is being used and needs to be checked for now...
            ReviewerInfragisticsCheckNode ricNode = e.TreeNode as ReviewerInfragisticsCheckNode;
                      
            if (ricNode == null) return;

            if (((SubObjectBase)ricNode.RootNode).Tag != null)
            {
                string tagStr = ((SubObjectBase)ricNode.RootNode).Tag.ToString();
                if (tagStr.CompareTo("EXPANDALL") == 0)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Private Helper Methods

        //
        // Called to update the title - "dirty" to the title bar of the dialog
        //
        private void UpdateDisplayTitleBar(bool bBeingEdited)
        {
            //must have a batch job name and Batch Jobs must not be merged
            bool bHasBatchJob = false;
            // A name is shown only for a single opened job. After a multi-file open, the title
            // uses the untitled name even though m_ipInfo has a name.
            if (m_ipInfo != null && !m_bMultipleSelection)
            {
                if (!string.IsNullOrEmpty(m_ipInfo.BatchJobName))
                {
                    bHasBatchJob = true;
                    // Keeps the text after the last backslash. For example, "C:\jobs\roads.rbj"
                    // gives "roads.rbj"; with no backslash, LastIndexOf returns -1 and the whole
                    // name is kept.
                    m_sUnqualifiedName = m_ipInfo.BatchJobName.Substring(m_ipInfo.BatchJobName.LastIndexOf("\\") + 1);
                }
            }

            //if we are editing then show the dialog title of Reviewer Batch Job Manger with 
            //the pertenint file name and whether it is dirty
            if (bBeingEdited && bHasBatchJob)
                DialogText = m_sDialogTitle + " - " + m_sUnqualifiedName + "*";
            else if (bBeingEdited && !bHasBatchJob)
                DialogText = m_sDialogTitle + " - " + ReviewerDesktopDotNet.UnTitledRbjFileName + "*";
            else if (!bBeingEdited && bHasBatchJob)
                DialogText = m_sDialogTitle + " - " + m_sUnqualifiedName;
            else
                DialogText = m_sDialogTitle + " - " + ReviewerDesktopDotNet.UnTitledRbjFileName;
            
            // Every title refresh re-arms the job-name tooltip in WndProc.
            m_bCanShowToolTip = true;
        }
 
        /// <summary>
        /// Re-arms the job-name tooltip after it has been shown once from WndProc.
        /// </summary>
        private void toolTipTimer_Tick(object sender, EventArgs e)
        {
            m_bCanShowToolTip = true;
        }
        #endregion
        #region Member variables
        /// <summary>
        /// Raised from OnClose_Click, OnCancel_Click and ReviewerManagerDialog_FormClosing, so a
        /// listener can learn that the dialog is going away.
        /// </summary>
        public event EventHandler<EventArgs> Closing;
        /// <summary>
        /// The check tree: top-level nodes are groups, and their children are checks. GetBatchJobs
        /// and SetBatchJobs convert it to and from a batch job object.
        /// </summary>
        private ReviewerInfragisticsStatusTreeView ReviewerTree;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnValidateBatch;
        private System.Windows.Forms.Button btnSaveBatch;
        private System.Windows.Forms.SaveFileDialog dlgSaveWindow;
        private System.Windows.Forms.OpenFileDialog dlgOpenWindow;
        private System.Windows.Forms.Button btnOpenBatch;
        private System.Windows.Forms.Button btnInsertBatch;
        private System.Windows.Forms.Button btnUpdateWS;
        private System.Windows.Forms.Button OnCancel;
        private System.Windows.Forms.Button OnClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitter;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The status tree, rebuilt by SetErrors: groups, then checks, then error lines, each
        /// linked back to a check-tree node.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree StatusTree;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox lblCheckDescDetail;
        private System.Windows.Forms.Label lblCheckDescription;
        private System.Windows.Forms.Label lblBatchJobContents;
        private System.Windows.Forms.Label lblConfigMessages;
        private System.Windows.Forms.Timer toolTipTimer;

        // Customizer for the tree's delete confirmation strings
        private Infragistics.Shared.ResourceCustomizer _resourceCustomizer;

        // Pointer to the reviewer extension
        private IRevExtension m_ipRevExtension;

        // Whether a drag operation has been started from the check tree
        private bool mbDragging;

        private const string m_c_sAsterisk = "*";

        // Pointer to the batch job that is currently opened
        private IRevBatchJob m_ipBatchJobs = null;

        // Pointer to info object for the batch job
        private IRevBatchJobInfo m_ipInfo = null;

        // Pointer to the IMxDocument
        private ESRI.ArcGIS.ArcMapUI.IMxDocument m_ipMxDoc = null;

        // Variable to store path to last save dir
        private string m_sNewPath = "";

        // Variable to store the dialog title
        private string m_sDialogTitle = "";

        // Boolean extension for the updating of the titlebar
        private bool m_blnBeingEdited = false;

        // Boolean to hold whether dialog has been cancelled
        private bool m_blnWasCanceled = false;

        // Variable to store the unqualified name of the batch job
        private string m_sUnqualifiedName;
        // Pointer to the application
        private AppRef m_ipApp = null;

        // Boolean to determine whether the check tree has a change pending
        // which isn't picked up by the tree's HasBeenChanged property.
        public bool flag = false;

        // Point storing the previous mouse down position so checks can be clicked to view the description.
        private Point m_ptLastMouseDown;

        //Figure out more in MouseMove
        private Point lastMouseDownPoint = Point.Empty;

        // Variable used for deleting nodes
        public int beforeDeleteCount;
        public int currCount;

        private bool m_bIsDisposed = false;

        //Makes sure only one winform tooltip shows up at a time.
        private bool m_bCanShowToolTip = true;

        /// <summary>
        /// Used whenever the check tree is empty, to point the user to the context menu for adding
        /// a group.
        /// </summary>
        private static readonly string TooltipNewGroup = "Current Checks. Right-click to add a new group.";//21-oct-04
        private static readonly string TooltipNewCheck = ReviewerDesktopDotNet.TooltipNewCheck;
        /// <summary>
        /// True after a multi-file open, or after an insert while the dialog is still untitled. It
        /// hides the job name in the title and tooltip and forces a save prompt on close or cancel.
        /// </summary>
        private bool m_bMultipleSelection = false;

        #endregion
    }
}
