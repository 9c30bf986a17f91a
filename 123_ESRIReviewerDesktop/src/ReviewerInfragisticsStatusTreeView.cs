/*
 * Runs a two-level check tree on an Infragistics UltraTree: top-level group nodes hold check
 * nodes, and each check node wraps an IRevCheck. The tree is turned into an IRevBatchJob by
 * GetBatchJobs and filled from one by SetBatchJobs, which appends groups rather than replacing
 * them. Initialize should run before the menu actions, because creating, editing and re-pointing
 * checks read m_ipApp, m_ipRegistry and m_ipRevExtension. BuildContextMenu refills one shared menu
 * for the clicked node, and its handlers work through modal property-page, duplicate and
 * data-source dialogs. Adding, deleting, pasting and loading nodes go through
 * OnReviewerTreeChanged, which raises ReviewerTreeChanged and sets HasBeenChanged; edits in place
 * set only the flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop.Common;
using RegistryHelper = ESRI.Reviewer.Engine.RegistryHelper;
using IDialog = ESRI.Reviewer.Engine.IDialog;
using BaseDialog = ESRI.Reviewer.Engine.BaseDialog;
using ESRI.Production.Reviewer.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ReviewerInfragisticsStatusTreeView : Infragistics.Win.UltraWinTree.UltraTree
    {
        #region Member Variables
        /// <summary>
        /// Resource registry given to checks created or edited here and used as the
        /// RegisteredResource of GetBatchJobs. Initialize sets it, SetBatchJobs replaces it with
        /// the loaded job's registry, and Dispose releases it with FinalReleaseComObject.
        /// </summary>
        private IResourceRegistry m_ipRegistry;
        /// <summary>
        /// Component category read once in the constructor; BuildAddCheckMenu sets the same GUID
        /// literal on its own enumerator rather than reading this field.
        /// </summary>
        protected Guid m_guidCATID;
        /// <summary>
        /// Map document taken from the application's Document in Initialize; it is null when that
        /// document is not an IMxDocument.
        /// </summary>
        private ESRI.ArcGIS.ArcMapUI.IMxDocument m_ipMxDoc;
        /// <summary>
        /// Reviewer extension looked up in Initialize; OpenDataSource_Click lends it a temporary
        /// batch job as CurrentBatchJob for the data source dialog and resets that property to null
        /// afterwards.
        /// </summary>
        private IRevExtension m_ipRevExtension;
        /// <summary>
        /// Host application from Initialize; it is set as ApplicationHook on checks before their
        /// property pages open, and its Handle-independent reference is also passed to the data
        /// source dialog.
        /// </summary>
        private ESRI.ArcGIS.Framework.IApplication m_ipApp;
        /// <summary>
        /// The one context menu this control uses; BuildContextMenu clears and refills it for each
        /// node instead of creating a new menu, so handlers added earlier disappear with each
        /// Clear.
        /// </summary>
        private ContextMenu m_clsContextMenu = new ContextMenu();
        /// <summary>
        /// Parent Add Check item whose category submenus are built once by BuildAddCheckMenu;
        /// BuildContextMenu re-adds this same item after clearing the menu, so its children survive
        /// every rebuild and are only disposed in Dispose.
        /// </summary>
        private MenuItem m_AddCheckMenuItem = new MenuItem();
        /// <summary>
        /// Class IDs registered in m_guidCATID, enumerated once when the control is constructed.
        /// </summary>
        private IComponentCategoryEnum pCatEnum;
        /// <summary>
        /// Backing field of HasBeenChanged; set by OnReviewerTreeChanged and by the edit and
        /// data-source handlers, cleared only when a caller assigns false.
        /// </summary>
        private bool m_bflag;
        /// <summary>
        /// Resource manager for the ReviewerDesktopDotNet resources of this assembly; every menu
        /// caption and most message texts are looked up through it by key.
        /// </summary>
        private System.Resources.ResourceManager rm;
        private Point lastMouseDownPoint = Point.Empty;
        /// <summary>
        /// Next number tried for a default group name. NewGroup_Click increments it on every
        /// attempt and nothing resets it, so numbers keep rising for the life of the control even
        /// after groups are deleted.
        /// </summary>
        private int m_nNewGroupIndex = 1;
        /// <summary>
        /// Deprecated checks carried over from loaded batch jobs. SetBatchJobs keeps the first such
        /// collection by reference and appends later ones into it, and GetBatchJobs copies them
        /// into each job it builds so they appear next to the tree's own checks.
        /// </summary>
        private IDeprecatedCheckCollection m_ipDeprecatedCheckColl = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// Sets up extended selection, the shared context menu, selection colors and the Add Check
        /// submenus, then wires delete and paste notifications; any exception is shown in a message
        /// box rather than escaping the constructor, leaving a partly set up control.
        /// </summary>
        public ReviewerInfragisticsStatusTreeView()
        {
            try
            {
                InitializeComponent();
                rm = new System.Resources.ResourceManager(@"ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                // Extended selection lets several nodes be chosen at once, which DeleteNode_Click,
                // OpenDataSource_Click and the collapse and expand handlers all treat as a batch.
                this.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;

                m_ipMxDoc = null;
                m_ipApp = null;

                // The control's ContextMenu points at the shared instance; OnKeyDown calls
                // BuildContextMenu so the Delete key can reuse the delete item that the menu would
                // show for the same node.
                this.ContextMenu = m_clsContextMenu;
                m_AddCheckMenuItem.Text = this.rm.GetString("BJMAddCheck");

                this.Override.SelectedNodeAppearance.BackColor = Color.LightBlue;
                this.Override.SelectedNodeAppearance.ForeColor = Color.Black;
                this.ShowRootLines = true;

                // Fixed category of the check classes that feed the Add Check menu.
                m_guidCATID = new Guid("8fb77dd4-0288-4692-ba9d-3e7e045df663");
                this.pCatEnum = CategoryManager.GetCLSIDsInCategory(m_guidCATID);
                // The Add Check submenus are built here once, so check classes registered after
                // the control is created are not listed until a new control is made.
                BuildAddCheckMenu();

                // wire up events
                this.AfterDelete += new Infragistics.Win.UltraWinTree.ChangedEventHandler(ReviewerInfragisticsTreeView_AfterDelete);
                // Deletes and pastes performed by the UltraTree itself route into
                // OnReviewerTreeChanged, so listeners and HasBeenChanged also see changes that
                // bypass the menu handlers.
                this.AfterPaste += new Infragistics.Win.UltraWinTree.AfterPasteEventHandler(ReviewerInfragisticsTreeView_AfterPaste);
                if (this.TopNode != null)
                {
                    // When a top node exists its Tag is reset to an empty string, the same neutral
                    // value SetBatchJobs restores after its temporary EXPANDALL marker.
                    this.TopNode.Tag = "";
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(exc), "Data Reviewer");
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised by OnReviewerTreeChanged with this control as sender after groups or checks are
        /// added, removed, pasted or loaded.
        /// </summary>
        public event ReviewerTreeChangedHandler ReviewerTreeChanged;
        public delegate void ReviewerTreeChangedHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Raised by UpdateWSOnCheck after a check has been redirected to a new workspace; it is
        /// invoked directly, so with no subscriber the call throws NullReferenceException, which
        /// UpdateWSOnCheck's catch then shows in a message box.
        /// </summary>
        public event SimpleEvent OnNodeAdd;
        
        /// <summary>
        /// Raised by DeleteNode_Click once per removed group or check, with the removed node itself
        /// as sender.
        /// </summary>
        public event ReviewerTreeOnNodeDeleteHandler ReviewerTreeNodeDeleted;
        public delegate void ReviewerTreeOnNodeDeleteHandler(object sender, System.EventArgs e);
        #endregion

        /// <summary>
        /// Makes Dispose idempotent: the node cleanup, COM releases and reference clearing run only
        /// on the first call.
        /// </summary>
        private bool m_bIsDisposed = false;

        /// <summary>
        /// On the first call with disposing true, disposes each top-level node, clears the tree and
        /// the Add Check submenus, then disposes the base control. On any first call it then
        /// releases the registry and deprecated-check COM objects and drops the application,
        /// document and extension references.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_bIsDisposed == false)
            {
                m_bIsDisposed = true;
                if (disposing)
                {
                    if (this.Nodes != null)
                    {
                        // Each top-level group node is disposed before the collection is cleared.
                        foreach (Infragistics.Win.UltraWinTree.UltraTreeNode treeNode in this.Nodes)
                        {
                            treeNode.Dispose();
                        }

                        this.Nodes.Clear();
                    }

                    if (m_AddCheckMenuItem != null)
                    {
                        // Disposes the category submenus that BuildAddCheckMenu created; their own
                        // check items are children of these submenus.
                        foreach (MenuItem menu in m_AddCheckMenuItem.MenuItems)
                        {
                            if (menu != null)
                                menu.Dispose();
                        }
                        m_AddCheckMenuItem.MenuItems.Clear();
                    }

                    base.Dispose(disposing);
                }

                // FinalReleaseComObject drops the runtime-callable wrapper's whole reference count
                // at once; any failure is swallowed so the remaining fields are still cleared.
                try
                {
                    if (m_ipRegistry != null)
                        Marshal.FinalReleaseComObject(m_ipRegistry);

                    m_ipRegistry = null;
                    if (m_ipDeprecatedCheckColl != null)
                        Marshal.FinalReleaseComObject(m_ipDeprecatedCheckColl);
                    m_ipDeprecatedCheckColl = null;
                }
                catch { }

                m_ipRevExtension = null;
                m_ipApp = null;
                m_ipMxDoc = null;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Stores the application and registry used later by check creation, editing and
        /// data-source handling. ipApplication must not be null, because its Document is read at
        /// once; the extension found here may be null, which OpenDataSource_Click then meets.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.IApplication ipApplication, IResourceRegistry ipRegistry)
        {
            this.m_ipRegistry = null;
            this.m_ipRegistry = ipRegistry;
            this.m_ipApp = null;
            this.m_ipApp = ipApplication;
            this.m_ipMxDoc = this.m_ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument;

            // If the application is not an IExtensionManager the cast gives null and the following
            // FindExtension call throws NullReferenceException out of Initialize.
            ESRI.ArcGIS.esriSystem.IExtensionManager extensionManager = this.m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
            // Looks up the Reviewer extension by its class GUID. If it is not loaded,
            // m_ipRevExtension stays null and OpenDataSource_Click reports an error.
            ESRI.ArcGIS.esriSystem.IExtension ipExt = extensionManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            this.m_ipRevExtension = ipExt as IRevExtension;
        }

        #region Public Methods

        /// <summary>
        /// True when the resources registered for the first check of the first group differ from the registry
        /// cloned before (the sample the manager dialog takes around the data source dialog).
        /// </summary>
        public bool WorkspaceIsChanged(IClone ipRegistryBefore)
        {
            // Only the first check of the first group is sampled; with no earlier registry, no
            // groups or an empty first group the answer is false.
            if (ipRegistryBefore == null || Nodes.Count == 0 || Nodes[0].Nodes.Count == 0)
                return false;
            // A first child that is not a check node, or a check without a config, also yields
            // false, since nothing can be compared.
            ReviewerInfragisticsCheckNode checkNode = Nodes[0].Nodes[0] as ReviewerInfragisticsCheckNode;
            if (checkNode == null || checkNode.RevCheck == null || checkNode.RevCheck.Config == null)
                return false;
            ICheckConfigHelper check = new CheckConfigHelperClass();
            // Resources are read back from the check's config through CheckConfigHelper, so the
            // comparison reflects what the check points at after the dialog.
            IRevResourceCollection afterResources = check.GetResourcesFromCheckConfig(checkNode.RevCheck.Config);
            IClone ipRegistryAfter = afterResources == null ? null : afterResources.RegisteredResources as IClone;
            // A missing registry after the change counts as changed; otherwise the result is the
            // negation of IClone.IsEqual between the two registries.
            return ipRegistryAfter == null || !ipRegistryBefore.IsEqual(ipRegistryAfter);
        }

        /// <summary>
        /// Gets whether the treeview has been changed via check properties or name changes.
        /// </summary>
        public bool HasBeenChanged
        {
            get { return m_bflag; }
            set { m_bflag = value; }
        }

        /// <summary>
        /// Enables the Duplicate Check item only for a check whose validated resource is a table,
        /// feature class or raster and whose category is not Composite Check, compared
        /// case-insensitively. Unknown or other resource types give false, and so does any
        /// exception while reading the check's resources.
        /// </summary>
        private bool DuplicateCheckIsSupported(ReviewerInfragisticsCheckNode ipCheckNode)
        {
            bool bResult = false;
            try
            {
                IRevCheck revCheck = ipCheckNode.RevCheck;
                // RES_UNKNOWN is tested first, so a check without a resolved resource is rejected
                // before its category is read.
                if (revCheck.ResourceCollection.ResourceToValidate.ResourceType == ESRI.Production.Engine.reviewerResourceType.RES_UNKNOWN)
                    bResult = false;
                else if (String.Compare( revCheck.Category, "Composite Check",true ) == 0)
                    bResult = false;
                else if (revCheck.ResourceCollection.ResourceToValidate.ResourceType == ESRI.Production.Engine.reviewerResourceType.RES_TABLE
                    || revCheck.ResourceCollection.ResourceToValidate.ResourceType == ESRI.Production.Engine.reviewerResourceType.RES_FEATURECLASS
                    || revCheck.ResourceCollection.ResourceToValidate.ResourceType == ESRI.Production.Engine.reviewerResourceType.RES_RASTER)
                    bResult = true;
                else
                    bResult = false;
            }
            catch (Exception ) { }

            return bResult;
        }

        /// <summary>
        /// Opens the duplicate dialog for the first selected check, turns each returned config into
        /// a check, leaves out those identical to a check already in the tree, and loads the rest
        /// through SetBatchJobs as one new group named by the BJMOutputOfDuplicate resource.
        /// Generator errors from the dialog are then listed in their own dialog; any other
        /// exception is swallowed.
        /// </summary>
        private void DuplicateCheck_Click(object sender, System.EventArgs eArgs)
        {
            Cursor prevCursor = Cursor.Current;
            try
            {
                //get selected check
                IRevCheck ipCheckToDupe = ((ReviewerInfragisticsCheckNode)this.SelectedNodes[0]).RevCheck;

                //create an instance of composite check so that we can compare it with the selected check for comparision
                IRevCheck ipCompCheck = new RevCompositeCheckClass() as IRevCheck;

                // A composite check is recognised by comparing IDs with a freshly created
                // composite check; DuplicateCheckIsSupported already disables the item for that
                // category, so this is a second guard with its own message.
                if (ipCheckToDupe.ID == ipCompCheck.ID)
                {
                    System.Windows.Forms.MessageBox.Show(this.rm.GetString("CannotDupeCompositeCheck"), this.rm.GetString("CannotDupeCompositeCheckCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                DuplicateRevCheckDialog revCheckDuplicateDialog = null;
                BaseDialog dialog = null;

                revCheckDuplicateDialog = new DuplicateRevCheckDialog();
                (revCheckDuplicateDialog as DuplicateRevCheckDialog).initialize(m_ipApp, ipCheckToDupe);

                dialog = revCheckDuplicateDialog as BaseDialog;
                // DoModal blocks until the dialog closes; the window handle is narrowed to Int32
                // for the call.
                dialog.DoModal(this.Handle.ToInt32());

                // after reviewer duplicate check dialog is closed
                // create and add new items to the tree view
                if (!dialog.WasCanceled)
                {
                    IList<IRevCheckConfig> ipSetOfDuplicateChecks = null;
                    Dictionary<string, List<string>> ipErrors = null;
                    if (revCheckDuplicateDialog != null)
                    {
                        // The dialog supplies the generated configs and a map from a string key to
                        // a list of error messages for configs it could not generate.
                        ipSetOfDuplicateChecks = revCheckDuplicateDialog.SetOfRevCheckConfigs;
                        ipErrors = revCheckDuplicateDialog.DuplicateGeneratorErrors;
                    }

                    string strErrorMsg = "";
                    bool bShowGenericErrorMsg = false;

                    if (ipSetOfDuplicateChecks != null && ipSetOfDuplicateChecks.Count > 0)
                    {
                        IRevUtils ipRevUtils = new RevUtilsClass();
                        IRevBatchJob ipDuplicatedChecksBatchJob = new RevBatchJobClass();
                        // Each config becomes a check node that is not added to the tree; it only
                        // serves as input to the duplicate search below.
                        for (int i = 0; i < ipSetOfDuplicateChecks.Count; i++)
                        {
                            IRevCheck ipRevCheck = ipRevUtils.GetRevCheckFromConfig(ipSetOfDuplicateChecks[i]);
                            // The first config that yields a check sets the job's
                            // RegisteredResource, so every duplicate in the job, and after
                            // SetBatchJobs the whole tree, uses that check's registered resources.
                            if (i == 0 && ipRevCheck != null)
                                ipDuplicatedChecksBatchJob.RegisteredResource = ipRevCheck.Config.ResourceCollection.RegisteredResources;

                            ReviewerInfragisticsCheckNode ipNode = new ReviewerInfragisticsCheckNode();
                            ipNode.RevCheck = ipRevCheck;
                            ReviewerInfragisticsErrorNode ipErrorNode = null;
                            // False makes GetDuplicateCheckErrors scan the whole tree; a non-null
                            // result means an identical check already exists, so this duplicate is
                            // skipped.
                            ipErrorNode = GetDuplicateCheckErrors(ipNode, false);
                            if (ipErrorNode == null)
                            {                                
                                ipDuplicatedChecksBatchJob.Add( rm.GetString("BJMOutputOfDuplicate"), ipRevCheck);
                            }
                            else
                            {
                                // Each skipped duplicate overwrites strErrorMsg, so only the last
                                // skipped dataset name is reported; skips whose resource is not an
                                // IDataset leave the message unchanged.
                                IDataset resDataset = ipRevCheck.ResourceCollection.ResourceToValidate.Resource as IDataset;
                                if (resDataset != null)
                                    strErrorMsg = string.Format(ReviewerDesktopDotNet.DuplicationErrorConfigExists, resDataset.Name);
                            }
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            // An empty job, where every duplicate was skipped or none could be
                            // built, takes the generic-error path rather than calling
                            // SetBatchJobs.
                            if (ipDuplicatedChecksBatchJob != null && ipDuplicatedChecksBatchJob.Count > 0)
                                SetBatchJobs(ipDuplicatedChecksBatchJob);
                            else
                                bShowGenericErrorMsg = true;
                        }
                        catch (Exception ex)
                        {
                            bShowGenericErrorMsg = true;
                        }

                        // The generic DupeCheckError text is used only when no dataset-specific
                        // message was set. Example: two duplicates both skipped gives the dataset
                        // message; a SetBatchJobs failure with no skips gives the generic one.
                        if (bShowGenericErrorMsg && string.IsNullOrEmpty(strErrorMsg))
                            strErrorMsg = this.rm.GetString("DupeCheckError");

                        Cursor.Current = prevCursor;
                    }

                    if (!String.IsNullOrEmpty(strErrorMsg))
                        MessageBox.Show(strErrorMsg, rm.GetString("DupeCheckErrorCaption"), MessageBoxButtons.OK);

                    // Generator errors are shown even when some duplicates were added
                    // successfully.
                    if (ipErrors != null && ipErrors.Count > 0)
                    {
                        DuplicateCheckErrorDialog dupeErrorDialog = new DuplicateCheckErrorDialog();
                        dupeErrorDialog.AddDuplicateCheckGeneratorErrors(ipErrors);
                        dupeErrorDialog.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The cursor is restored here as well, because an exception after the wait cursor
                // was set skips the restore inside the block.
                Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// Lets the user pick a new workspace for the first selected check, redirects its resources
        /// there, and renames the node from the updated config. A selection that is not a check, or
        /// a check without RevCheck, does nothing; exceptions are shown in a message box.
        /// </summary>
        private void UpdateWSCheck_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsCheckNode ipCheckNode = this.SelectedNodes[0] as ReviewerInfragisticsCheckNode;
                if (ipCheckNode != null)
                {
                    IRevCheck ipRevCheck = ipCheckNode.RevCheck;
                    if (ipRevCheck != null)
                    {
                        IRevCheckConfig ipCheckConfig = ipRevCheck.Config;

                        IPLTSProcessingErrorCollection ipErrorCollection = ipRevCheck.ValidateConfig(ipCheckConfig);
                        ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace = null;
                        // When ValidateConfig reports any error the workspace browser opens
                        // without a starting path; otherwise it starts at the PathName of the
                        // workspace holding the dataset being validated.
                        if (ipErrorCollection.ErrorCount > 0)
                            ipWorkspace = DesktopUtilities.BrowseForWorkspace(this.Handle, null);
                        else
                        {
                            IDataset ipDataset = ipRevCheck.ResourceCollection.ResourceToValidate.Resource as IDataset;
                            IWorkspace ipCurrWorkspace = ipDataset.Workspace;
                            string strPath = ipCurrWorkspace.PathName;
                            ipWorkspace = DesktopUtilities.BrowseForWorkspace(this.Handle, strPath);	// default path to where the workspace is
                        }
                        // A null result from the browser leaves the check and its node untouched.
                        if (ipWorkspace != null)
                        {
                            // UpdateWSOnCheck takes the check by ref and re-runs SetupConfig, so
                            // the config is read again afterwards to build the node text with
                            // Utilities.CreateCheckName.
                            UpdateWSOnCheck(ipWorkspace, ref ipRevCheck);
                            ipCheckConfig = ipRevCheck.Config;
                            ipCheckNode.Text = ESRI.Reviewer.Utils.Utilities.CreateCheckName(ipCheckConfig);
                            ipCheckNode.RevCheck = ipRevCheck;
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Use this method to switch the workspace on all checks within a group
        /// </summary>
        private void UpdateWSGroup_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsGroupNode  ipGroupNode = this.SelectedNodes[0] as ReviewerInfragisticsGroupNode;
                // Only the group's first node decides where the browser starts, and it must be a
                // check node with a RevCheck or nothing happens at all; the chosen workspace is
                // then applied to every check node in the group.
                if (ipGroupNode != null && ipGroupNode.Nodes != null && ipGroupNode.Nodes .Count > 0)
                {
                    ReviewerInfragisticsCheckNode ipCheckNode = ipGroupNode.Nodes[0] as ReviewerInfragisticsCheckNode ;
                    if (ipCheckNode != null)
                    {
                        IRevCheck ipRevCheck = ipCheckNode.RevCheck;
                        if (ipRevCheck != null)
                        {
                            IRevCheckConfig ipCheckConfig = ipRevCheck.Config;

                            IPLTSProcessingErrorCollection ipErrorCollection = ipRevCheck.ValidateConfig(ipCheckConfig);
                            ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace = null;
                            if (ipErrorCollection.ErrorCount > 0)
                                ipWorkspace = DesktopUtilities.BrowseForWorkspace(this.Handle, null);
                            else
                            {
                                IDataset ipDataset = ipRevCheck.ResourceCollection.ResourceToValidate.Resource as IDataset;
                                IWorkspace ipCurrWorkspace = ipDataset.Workspace;
                                string strPath = ipCurrWorkspace.PathName;
                                ipWorkspace = DesktopUtilities.BrowseForWorkspace(this.Handle, strPath);	// default path to where the workspace

                            }
                            if (ipWorkspace != null)
                            {

                                // Non-check children and check nodes without a RevCheck are
                                // skipped; each redirected check gets its node text rebuilt from
                                // its refreshed config.
                                for (int i = 0; i < ipGroupNode.Nodes.Count; i++)
                                {
                                    ReviewerInfragisticsCheckNode ipTempNode = ipGroupNode.Nodes[i] as ReviewerInfragisticsCheckNode;
                                    if (ipTempNode != null)
                                    {
                                        ipRevCheck = ipTempNode.RevCheck;
                                        if (ipRevCheck != null)
                                        {
                                            UpdateWSOnCheck(ipWorkspace, ref ipRevCheck);
                                            ipCheckConfig = ipRevCheck.Config;
                                            ipTempNode.Text = ESRI.Reviewer.Utils.Utilities.CreateCheckName(ipCheckConfig);
                                            ipTempNode.RevCheck = ipRevCheck;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(exc), "Data Reviewer");
            }
        }

        /// <summary>
        /// Adds a top-level group named with the first default name not already used by a top node,
        /// then raises the tree-changed notification.
        /// </summary>
        private void NewGroup_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsGroupNode ipGroupNode = new ReviewerInfragisticsGroupNode();

                bool bMatched = true;
                string strDefaultGroupName = "";
                // Example: with top nodes already named from 1 and 2 and m_nNewGroupIndex at 1,
                // the loop formats 1 (taken), 2 (taken), then 3 (free) and leaves the index at 4.
                // Only top-level node texts are compared.
                while (bMatched == true)
                {
                    // verify that we don't have the same group names...
                    strDefaultGroupName = string.Format(this.rm.GetString("BJMGroupName"), m_nNewGroupIndex.ToString());
                    m_nNewGroupIndex++;
                    bMatched = false;
                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ipNode in this.Nodes)
                    {
                        // String.CompareTo is culture-sensitive and case-sensitive, so a name
                        // differing only in case does not count as taken.
                        if (ipNode.Text.CompareTo(strDefaultGroupName) == 0)
                        {
                            bMatched = true;
                            break; // exit for
                        }
                    }
                }
                ipGroupNode.Text = strDefaultGroupName;
                this.Nodes.Add(ipGroupNode);
                OnReviewerTreeChanged(System.EventArgs.Empty);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Deletes either groups or checks, chosen by the type of the active node or, failing that,
        /// the first selected node, after a Yes/No confirmation. Mixed selections are narrowed to
        /// that type by deselecting the other kind. Before a check leaves the tree its config's
        /// resources are emptied with RemoveAll, including numbered sub-configs for checks of the
        /// class ID tested below.
        /// </summary>
        private void DeleteNode_Click(object sender, System.EventArgs eArgs)
        {
            string strMsg = "";

            try
            {
                // which nodes did the user click on
                Infragistics.Win.UltraWinTree.UltraTreeNode selectedNode = this.ActiveNode;
                // ActiveNode takes precedence over the selection; the first selected node is only
                // the fallback.
                if (selectedNode == null)
                {
                    if (this.SelectedNodes.Count > 0)
                        selectedNode = this.SelectedNodes[0];
                }
                if (selectedNode == null)
                {
                    MessageBox.Show(this.rm.GetString("NothingSelectedMsg"),
                        this.rm.GetString("SelectAGroupMsg"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (selectedNode is ReviewerInfragisticsGroupNode)
                {
                    ReviewerInfragisticsGroupNode ipGroupNode = selectedNode as ReviewerInfragisticsGroupNode;

                    // get a list of all selected groups
                    List<Infragistics.Win.UltraWinTree.UltraTreeNode> listGroupNodes = new List<Infragistics.Win.UltraWinTree.UltraTreeNode >();
                    // With several nodes selected, non-group nodes are deselected and every
                    // selected group is collected; with one, only the chosen group is deleted.
                    if (this.SelectedNodes.Count > 1)
                    {
                        foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in this.SelectedNodes)
                        {
                            if( node is ReviewerInfragisticsGroupNode )
                                listGroupNodes.Add(node);
                            else
                                node.Selected = false;
                        }
                    }
                    else
                        listGroupNodes.Add(selectedNode);

                    // SelectedNodes is counted again after the deselection above, so the count
                    // covers only the groups still selected. Example: one group plus one check
                    // selected leaves a count of one and the single-group message with that
                    // group's name.
                    if( this.SelectedNodes.Count > 1 )
                        strMsg = this.rm.GetString("RevManagerDeleteGroupNodeMultipleMsg");                        
                    else
                    {
                        strMsg = this.rm.GetString("RevManagerDeleteGroupNodeSingleMsg");
                        strMsg += ipGroupNode.Text;
                    }
                    
                    DialogResult dr = MessageBox.Show( strMsg,
						this.rm.GetString("RevManagerDeleteGroupNodeTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        Infragistics.Win.UltraWinTree.UltraTreeNode ipNewActiveNode = null;
                        // A neighbour of the chosen group becomes active after deletion: the
                        // previous top node when it has one, else the next, and none when it is
                        // the only top node. Example: deleting index 0 of three makes index 1
                        // active; deleting index 2 makes index 1 active.
                        if (1 == this.Nodes.Count)
                            ipNewActiveNode = null;
                        else if (0 < ipGroupNode.Index)
                            ipNewActiveNode = this.Nodes[ipGroupNode.Index - 1];
                        else
                            ipNewActiveNode = this.Nodes[ipGroupNode.Index + 1];
                        
                        // Active node and selection are cleared before removal, so no node being
                        // removed stays active or selected.
                        if( ActiveNode != null )
                            ActiveNode.Selected = false;
                        ActiveNode = null;
                        ipGroupNode.Selected = false;
                        this.SelectedNodes.Clear();
                        
                        if (ipNewActiveNode != null)
                        {
                            ipNewActiveNode.Selected = true;
                            this.ActiveNode = ipNewActiveNode;
                        }   

                        // delete all selected groups
                        foreach( Infragistics.Win.UltraWinTree.UltraTreeNode nodeA in listGroupNodes )
                        {
                            // Every check under the group has its resources emptied before the
                            // group leaves the tree.
                            foreach( Infragistics.Win.UltraWinTree.UltraTreeNode nodeB in nodeA.Nodes )
                            {
                                // release the resources of the deleted check, including those of
                                //  the multipart configurations of a raster quality check
                                if( nodeB is ReviewerInfragisticsCheckNode )
                                {
                                    (nodeB as ReviewerInfragisticsCheckNode).RevCheck.Config.ResourceCollection.RemoveAll();
                                    // For checks whose ID contains this class ID, sub-configs
                                    // stored as parameters Config_0, Config_1 and so on are
                                    // emptied in turn until GetParameter returns null or throws.
                                    if ((nodeB as ReviewerInfragisticsCheckNode).RevCheck.ID.Contains("E2F50EA8-9A7E-471A-9A2C-0BF31C3C183D"))
                                    {
                                        IRevCheckConfig baseRevCheckConfig = (nodeB as ReviewerInfragisticsCheckNode).RevCheck.Config;
                                        int numOfNodes = 0;
                                        while (true)
                                        {
                                            string strConfigKeyword = "Config_" + numOfNodes;
                                            // The keyword is built before the counter moves, so
                                            // the first pass reads Config_0. Example: with
                                            // Config_0 and Config_1 present, the third pass asks
                                            // for Config_2, gets null and stops.
                                            numOfNodes++;
                                            try
                                            {
                                                IRevCheckConfig multipartCheckConfig = baseRevCheckConfig.GetParameter(strConfigKeyword) as IRevCheckConfig;
                                                if (multipartCheckConfig == null)
                                                    break;
                                                multipartCheckConfig.ResourceCollection.RemoveAll();
                                            }
                                            catch (Exception )
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // The group is removed before ReviewerTreeNodeDeleted fires, so
                            // handlers receive a node already detached from the tree.
                            Nodes.Remove(nodeA);
                            OnReviewerTreeNodeDelete(nodeA, System.EventArgs.Empty);
                        }
                        // One tree-changed notification follows the whole batch of removed groups.
                        OnReviewerTreeChanged(System.EventArgs.Empty);
                    }
                }
                else if (selectedNode is ReviewerInfragisticsCheckNode)
                {
                    ReviewerInfragisticsCheckNode ipCheckNode = selectedNode as ReviewerInfragisticsCheckNode;

                    // if multiple check nodes are selected, deselect selected group nodes
                    if (this.SelectedNodes.Count > 1)
                    {
                        // Group nodes are deselected so that only checks remain in the selection
                        // counted and collected below.
                        foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in this.SelectedNodes)
                        {
                            if (!(node is ReviewerInfragisticsCheckNode))
                                node.Selected = false;
                        }
                    }

                    // As for groups, the count is taken after the deselection, so only selected
                    // checks decide between the single and multiple message.
                    if( this.SelectedNodes.Count > 1 )
                        strMsg = this.rm.GetString("RevManagerDeleteCheckMultipleMsg");                        
                    else
                    {
                        strMsg = this.rm.GetString("RevManagerDeleteCheckSingleMsg");
                        strMsg += ipCheckNode.Text;
                    }
                    
                    DialogResult dr = MessageBox.Show( strMsg,
						this.rm.GetString("RevManagerDeleteCheckTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // copy all selected check nodes to a list
                        List<Infragistics.Win.UltraWinTree.UltraTreeNode> listSelectedNodes = new List<Infragistics.Win.UltraWinTree.UltraTreeNode >();
                        // Checks are copied to a list and the selection cleared before removal, so
                        // nodes are not removed from the collection being enumerated.
                        foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in this.SelectedNodes)
                        {
                            if( node is ReviewerInfragisticsCheckNode )
                                listSelectedNodes.Add(node);
                        }
                        this.SelectedNodes.Clear();

                        ReviewerInfragisticsGroupNode  ipSelectedGroupNode = null;
                        foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in listSelectedNodes)
                        {
                            ipSelectedGroupNode = node.Parent as ReviewerInfragisticsGroupNode ;
                            // A check whose Parent is not a group node is looked up again by
                            // scanning every group's children with Equals. If no group holds it,
                            // an error is shown and the loop stops, leaving the remaining selected
                            // checks in the tree.
                            if (ipSelectedGroupNode == null)
                            {
                                ESRI.Reviewer.Desktop.Common.PLTSLogger.Trace("Warning! null parent for '" + node.Text + "'");
                                bool bFoundCheck = false;
                                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ipTempNode in this.Nodes)
                                {
                                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ipChildNode in ipTempNode.Nodes)
                                    {
                                        if (ipChildNode is ReviewerInfragisticsCheckNode)
                                        {
                                            ReviewerInfragisticsCheckNode ipChildCheckNode = ipChildNode as ReviewerInfragisticsCheckNode;
                                            if (ipChildCheckNode != null && ipChildCheckNode.Equals(node))
                                            {
                                                ipSelectedGroupNode = ipTempNode as ReviewerInfragisticsGroupNode ;
                                                bFoundCheck = true;
                                                break;
                                            }
                                        }
                                    }

                                    if (bFoundCheck)
                                        break;
                                }
                            }

                            if (ipSelectedGroupNode != null)
                            {
                                if( node is ReviewerInfragisticsCheckNode )
                                {
                                    // release the resources of the deleted check, including those of
                                    //  the multipart configurations of a raster quality check
                                    (node as ReviewerInfragisticsCheckNode).RevCheck.Config.ResourceCollection.RemoveAll();
                                    if ((node as ReviewerInfragisticsCheckNode).RevCheck.ID.Contains("E2F50EA8-9A7E-471A-9A2C-0BF31C3C183D"))
                                    {
                                        IRevCheckConfig baseRevCheckConfig = (node as ReviewerInfragisticsCheckNode).RevCheck.Config;
                                        int numOfNodes = 0;
                                        while (true)
                                        {
                                            string strConfigKeyword = "Config_" + numOfNodes;
                                            numOfNodes++;
                                            try
                                            {
                                                IRevCheckConfig multipartCheckConfig = baseRevCheckConfig.GetParameter(strConfigKeyword) as IRevCheckConfig;
                                                if (multipartCheckConfig == null)
                                                    break;
                                                multipartCheckConfig.ResourceCollection.RemoveAll();
                                            }
                                            catch (Exception )
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            
                                // The check is detached from its group before
                                // ReviewerTreeNodeDeleted fires with that node as sender.
                                ipSelectedGroupNode.Nodes.Remove(node);
                                OnReviewerTreeNodeDelete(node, System.EventArgs.Empty);
                            }
                            else
                            {
                                MessageBox.Show("There was an error trying to delete your selected check. Please save your changes and then try again.",
                                    "Error Deleting Node", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                break;
                            }
                        }

                        // clear out selected node list
                        listSelectedNodes.Clear();
                        listSelectedNodes = null;
                        OnReviewerTreeChanged(System.EventArgs.Empty);

                        // Refresh active node
                        this.ActiveNode = null;
                        // Afterwards the first remaining check of the last group handled becomes
                        // active and selected, or the group itself when it is now empty; when that
                        // group was never found no node is activated.
                        if (ipSelectedGroupNode != null)
                        {
                            if (ipSelectedGroupNode.Nodes.Count > 0)
                                this.ActiveNode = ipSelectedGroupNode.Nodes[0];
                            else
                                this.ActiveNode = ipSelectedGroupNode;

                            this.ActiveNode.Selected = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Starts in-place label editing on the active node, or on the single selected node when
        /// none is active; with more than one node selected it only shows a prompt. The node type
        /// is not tested, so any node reaching here enters edit mode.
        /// </summary>
        private void RenameGroup_Click(object sender, System.EventArgs eArgs)
        {
            if (this.SelectedNodes.Count > 1)
            {
                MessageBox.Show(this.rm.GetString("BJMSelectGroupMsg"), this.rm.GetString("BJMSelectGroupCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Infragistics.Win.UltraWinTree.UltraTreeNode selectedNode = this.ActiveNode;
            if (selectedNode == null)
            {
                if (this.SelectedNodes.Count == 1)
                    selectedNode = this.SelectedNodes[0];
            }
            if (selectedNode == null)
            {
                MessageBox.Show(this.rm.GetString("BJMSelectGroupMsg"), this.rm.GetString("BJMSelectGroupCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            selectedNode.BeginEdit();
        }

        /// <summary>
        /// Creates a composite check through its property page shown in a modal dialog and, unless
        /// cancelled, appends it to the first selected group with a name from
        /// Utilities.CreateCheckName. No selected group shows a prompt; failures are shown in a
        /// message box.
        /// </summary>
        private void AddCompositeCheck_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                ReviewerInfragisticsGroupNode ipGroupNode = this.SelectedNodes[0] as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode ipCheckNode = new ReviewerInfragisticsCheckNode();

                if (ipGroupNode == null)
                {
                    System.Windows.Forms.MessageBox.Show(this.rm.GetString("NothingSelectedMsg"), this.rm.GetString("SelectAGroupMsg"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                
                    // A throwaway composite instance supplies the class IDs of the check and of
                    // its property page; fresh objects are then created from those CLSIDs.
                    IRevCheck ipRevCheck = new RevCompositeCheckClass() as IRevCheck;
                    Guid ipCheckCLSID = new Guid(ipRevCheck.ID);
                    Guid ipPropPageCLSID = new Guid(ipRevCheck.PropertyPage);
                    object ipPropertyPageObj = null;
                    object ipRevCheckObj = null;
                    try
                    {
                        ipPropertyPageObj = RegistryHelper.CreateObjectFromCLSID(ipPropPageCLSID);
                        ipRevCheckObj = RegistryHelper.CreateObjectFromCLSID(ipCheckCLSID);
                    }
                    catch (System.Exception ex)
                    {
                        throw new Exception("Unable to create instance of object [CLSID: '" + ipPropPageCLSID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(ipPropPageCLSID), ex);
                    }

                    ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage ipPropertyPage = ipPropertyPageObj as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage;
                    IRevCheck ipNewRevCheck = ipRevCheckObj as IRevCheck;
                    // The new check receives the application hook and this tree's registry before
                    // SetObjects hands it to the page.
                    ipNewRevCheck.ApplicationHook = m_ipApp;
                    ipNewRevCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;
                    if (ipPropertyPage == null)
                    {
                        throw new Exception("Unable to retrieve property page for " + ipPropPageCLSID.ToString());
                    }
                    

                    ESRI.ArcGIS.esriSystem.ISet ipPropObjSet = new ESRI.ArcGIS.esriSystem.SetClass();
                    ipPropObjSet.Add(ipNewRevCheck);
                    // Applies decides whether the page accepts this set; when it returns false
                    // nothing is shown and no node is added, without any message.
                    if (ipPropertyPage.Applies(ipPropObjSet))
                    {
                        ipPropertyPage.SetObjects(ipPropObjSet);

                        IDialog ipPropDialog = new CreateCheckPropertyPageDialog();
                        (ipPropDialog as ICreateCheckPropertyPageDialog).PropertyPage = ipPropertyPage;
                        

                        ipPropDialog.DialogText = ipNewRevCheck.Name + " Properties";
                        ipPropDialog.DoModal(this.Handle.ToInt32());

                        //Create a new composite check and set it's configuration.
                        //as long as the dialog was not canceled.
                        if (!ipPropDialog.WasCanceled)
                        {
                            try
                            {
                                ipCheckNode.RevCheck = ipNewRevCheck;
                                IRevCheckConfig ipConfig = ipNewRevCheck.Config;
                                ipCheckNode.Text = ESRI.Reviewer.Utils.Utilities.CreateCheckName(ipConfig);
                                ipGroupNode.Nodes.Add(ipCheckNode);
                                OnReviewerTreeChanged(System.EventArgs.Empty);
                                // Expanding the group shows the newly added check.
                                ipGroupNode.ExpandAll();
                            }
                            catch (System.Exception exc)
                            {
                                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(exc), "Data Reviewer");
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
                }
        }

        /// <summary>
        /// Runs from an Add Check submenu item: creates a new check of that item's class, shows its
        /// property page modally, and on OK adds it to the first selected group titled by
        /// CheckTitle or, when that is empty, CheckName. Cancelling shows a no-checks-added
        /// message; a sender that is not a CheckContextMenuItem does nothing.
        /// </summary>
        private void NewCheck_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                // A local resource manager with the same base name shadows the rm field for this
                // method.
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager(
                    @"ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

                ReviewerInfragisticsGroupNode ipGroupNode = this.SelectedNodes[0] as ReviewerInfragisticsGroupNode;
                ReviewerInfragisticsCheckNode ipCheckNode = new ReviewerInfragisticsCheckNode(true);

                if (ipGroupNode == null)
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("NothingSelectedMsg"), rm.GetString("SelectAGroupMsg"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // sender is the CheckContextMenuItem built in BuildAddCheckMenu; its RevCheck is a
                // template whose ID and PropertyPage pick the classes created below, so the
                // template itself never enters the tree.
                CheckContextMenuItem ipNewCheckMenuItem = sender as CheckContextMenuItem;
                if (ipNewCheckMenuItem != null)
                {
                    IRevCheck ipRevCheck = ipNewCheckMenuItem.RevCheck;
                    Guid ipCheckCLSID = new Guid(ipRevCheck.ID);
                    Guid ipPropPageCLSID = new Guid(ipRevCheck.PropertyPage);
                    object ipPropertyPageObj = null;
                    object ipRevCheckObj = null;
                    try
                    {
                        ipPropertyPageObj = RegistryHelper.CreateObjectFromCLSID(ipPropPageCLSID);
                        ipRevCheckObj = RegistryHelper.CreateObjectFromCLSID(ipCheckCLSID);
                    }
                    catch (System.Exception ex)
                    {
                        throw new Exception("Unable to create instance of object [CLSID: '" + ipPropPageCLSID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(ipPropPageCLSID), ex);
                    }

                    ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage ipPropertyPage = ipPropertyPageObj as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage;
                    IRevCheck ipNewRevCheck = ipRevCheckObj as IRevCheck;
                    ipNewRevCheck.ApplicationHook = m_ipApp;
                    ipNewRevCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;
                    if (ipPropertyPage == null)
                    {
                        throw new Exception("Unable to retrieve property page for " + ipPropPageCLSID.ToString());
                    }
                    

                    ESRI.ArcGIS.esriSystem.ISet ipPropObjSet = new ESRI.ArcGIS.esriSystem.SetClass();
                    ipPropObjSet.Add(ipNewRevCheck);
                    if (ipPropertyPage.Applies(ipPropObjSet))
                    {
                        ipPropertyPage.SetObjects(ipPropObjSet);

                        IDialog ipPropDialog = new CreateCheckPropertyPageDialog();
                        (ipPropDialog as ICreateCheckPropertyPageDialog).PropertyPage = ipPropertyPage;
                        

                        ipPropDialog.DialogText = ipNewRevCheck.Name + " Properties";
                        ipPropDialog.DoModal(this.Handle.ToInt32());

                        if (!ipPropDialog.WasCanceled)
                        {
                            try
                            {
                                ipCheckNode.RevCheck = ipNewRevCheck;
                                CheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                                IRevCheckConfig ipConfig = ipNewRevCheck.Config;
                                // Node text prefers the user-facing CheckTitle and falls back to
                                // CheckName, the same rule SetBatchJobs uses when loading.
                                if (!String.IsNullOrEmpty(ipConfig.CheckTitle))
                                {
                                    ipCheckNode.Text = ipConfig.CheckTitle;
                                }
                                else
                                {
                                    ipCheckNode.Text = ipConfig.CheckName;
                                }
                                ipGroupNode.Nodes.Add(ipCheckNode);
                                OnReviewerTreeChanged(System.EventArgs.Empty);
                                ipGroupNode.ExpandAll();
                            }
                            catch (System.Exception exc)
                            {
                                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(exc), "Data Reviewer");
                            }
                        }
                        else
                        {
                            MessageBox.Show(rm.GetString("NoNewChecksAddedMsg"), rm.GetString("NoNewChecksAddedCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Reopens the property page of the first selected check in a modal dialog. The check is
        /// edited in place, so on OK only HasBeenChanged is set and the node refreshed, without a
        /// ReviewerTreeChanged event; DoubleClickCheckNode follows the same flow.
        /// </summary>
        private void EditCheck_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager(
                    @"ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

                ReviewerInfragisticsCheckNode ipCheckNode = this.SelectedNodes[0] as ReviewerInfragisticsCheckNode;
                if (ipCheckNode == null)
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("NothingSelectedMsg"), rm.GetString("SelectAGroupMsg"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    IRevCheck ipRevCheck = ipCheckNode.RevCheck;

                    // Registry and application hook are assigned on every edit; checks loaded
                    // through SetBatchJobs have not had them set by this class.
                    ipRevCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;
                    ipRevCheck.ApplicationHook = m_ipApp;
                    
                    string strCheckDescription = ipRevCheck.Name;

                    Guid ipPropPageCLSID = new Guid(ipRevCheck.PropertyPage);
                    object ipPropertyPageObj = null;
                    try
                    {
                        ipPropertyPageObj = RegistryHelper.CreateObjectFromCLSID(ipPropPageCLSID);
                    }
                    catch (System.Exception ex)
                    {
                        throw new Exception("Unable to create instance of object [CLSID: '" + ipPropPageCLSID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(ipPropPageCLSID), ex);
                    }

                    ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage ipPropertyPage = ipPropertyPageObj as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage;
                    if (ipPropertyPage == null)
                    {
                        throw new Exception("Unable to retireve property page for " + ipPropPageCLSID.ToString());
                    }

                    ESRI.ArcGIS.esriSystem.ISet ipPropObjSet = new ESRI.ArcGIS.esriSystem.SetClass();
                    ipPropObjSet.Add(ipRevCheck);
                    // When the page does not apply to this check the method returns silently and
                    // nothing is marked changed.
                    if (ipPropertyPage.Applies(ipPropObjSet))
                    {
                        ipPropertyPage.SetObjects(ipPropObjSet);

                        IDialog ipPropDialog = new CreateCheckPropertyPageDialog();
                        (ipPropDialog as ICreateCheckPropertyPageDialog).PropertyPage = ipPropertyPage;
                        

                        ipPropDialog.DialogText = ipRevCheck.Name + " Properties";
                        ipPropDialog.DoModal(this.Handle.ToInt32());

                        if (!ipPropDialog.WasCanceled)
                        {
                            HasBeenChanged = true;
                            ipCheckNode.RefreshNode();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// With nothing selected every group collapses; with a selection only selected groups
        /// collapse, so a selected check leaves its own group open. An empty tree shows a no-group
        /// message instead.
        /// </summary>
        private void Collapse_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                if (this.Nodes.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.rm.GetString("NoGroup"), this.rm.GetString("NoGroupCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                bool steakCollapsable = false;
                if (this.SelectedNodes.Count > 0)
                    steakCollapsable = true;

                for (int i = 0; i < Nodes.Count; i++)
                {
                    // Top-level nodes are treated as group nodes here; each is cast before its
                    // Expanded flag is set.
                    ReviewerInfragisticsGroupNode ipGroupNode = Nodes.GetItem(i) as ReviewerInfragisticsGroupNode;
                    if (steakCollapsable == false)
                    {                            
                        ipGroupNode.Expanded = false;
                    }
                    else
                    {
                        if (ipGroupNode.Selected == true)
                            ipGroupNode.Expanded = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Same selection rule as Collapse_Click, expanding instead: every group when nothing is
        /// selected, otherwise only selected groups.
        /// </summary>
        private void Expand_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                if (this.Nodes.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.rm.GetString("NoGroup"), this.rm.GetString("NoGroupCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                bool steakCollapsable = false;
                if (this.SelectedNodes.Count > 0)
                    steakCollapsable = true;

                for (int i = 0; i < Nodes.Count; i++)
                {
                    ReviewerInfragisticsGroupNode ipGroupNode = Nodes.GetItem(i) as ReviewerInfragisticsGroupNode;
                    if (steakCollapsable == false)
                    {
                        ipGroupNode.Expanded = true;                        
                    }
                    else
                    {
                        if (ipGroupNode.Selected == true)
                            ipGroupNode.Expanded = true;
                    }
                }            
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Forwards the given sender, which is the removed node, rather than this control.
        /// </summary>
        protected virtual void OnReviewerTreeNodeDelete(Object sender, System.EventArgs e)
        {
            if (ReviewerTreeNodeDeleted != null)
                ReviewerTreeNodeDeleted(sender, e);
        }

        /// <summary>
        /// Raises ReviewerTreeChanged, then marks the tree changed; the flag is set even when no
        /// listener is attached.
        /// </summary>
        protected virtual void OnReviewerTreeChanged(System.EventArgs e)
        {
            if (this.ReviewerTreeChanged != null)
                ReviewerTreeChanged(this, e);
            HasBeenChanged = true;
        }

        /// <summary>
        /// The Delete key rebuilds the context menu for the active or first selected node and
        /// clicks its delete item, so the key goes through the same confirmation as the menu. Other
        /// keys go to the base handler; Delete is never passed on, even when no delete item is
        /// found.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode ipSelectedNode = null;
                ipSelectedNode = this.ActiveNode;
                if (ipSelectedNode == null)
                {
                    if (this.SelectedNodes.Count > 0)
                        ipSelectedNode = this.SelectedNodes[0];
                }
                if (ipSelectedNode != null)
                {
                    BuildContextMenu(ipSelectedNode);

                    MenuItem pDeleteMenuItem = null;
                    foreach (MenuItem ipMenuItem in this.ContextMenu.MenuItems)
                    {
                        // Items are matched by these literal texts while BuildContextMenu labels
                        // them from resources, so the lookup depends on BJMDeleteGroup and
                        // BJMDeleteCheck resolving to exactly these strings.
                        if (ipMenuItem.Text.CompareTo("Delete Group") == 0)
                        {
                            pDeleteMenuItem = ipMenuItem;
                            break;
                        }
                        else if (ipMenuItem.Text.CompareTo("Delete Check(s)") == 0)
                        {
                            pDeleteMenuItem = ipMenuItem;
                            break;
                        }
                    }

                    if (pDeleteMenuItem != null)
                    {
                        // PerformClick runs DeleteNode_Click, which asks for confirmation and
                        // handles multi-selection the same way as a menu click.
                        pDeleteMenuItem.PerformClick();
                        return;
                    }
                }
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        private void ReviewerInfragisticsTreeView_AfterDelete(System.Object sender, System.EventArgs e)
        {
            OnReviewerTreeChanged(System.EventArgs.Empty);
        }

        private void ReviewerInfragisticsTreeView_AfterPaste(System.Object sender, Infragistics.Win.UltraWinTree.AfterPasteEventArgs e)
        {
            OnReviewerTreeChanged(System.EventArgs.Empty);
        }

        /// <summary>
        /// Returns the group or check node under the point directly. For any other node it climbs
        /// the parents to the nearest check node, selecting it when selectParent is true, and
        /// returns null when no ancestor is a check. Example: a node two levels below a check
        /// returns that check.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTreeNode GetCheckOrGroupNodeFromPoint(Point pt, bool selectParent)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode ipNode = this.GetNodeFromPoint(pt);
            if (ipNode == null)
            {
                return null;
            }
            ReviewerInfragisticsGroupNode ipGroupNode = ipNode as ReviewerInfragisticsGroupNode;
            ReviewerInfragisticsCheckNode ipCheckNode = ipNode as ReviewerInfragisticsCheckNode;
            if (ipGroupNode != null)
            {
                return ipGroupNode;
            }
            else if (ipCheckNode != null)
            {
                return ipCheckNode;
            }

            Infragistics.Win.UltraWinTree.UltraTreeNode ipParentNode = ipNode.Parent;
            ipCheckNode = ipParentNode as ReviewerInfragisticsCheckNode;
            while (ipParentNode != null && ipCheckNode == null)
            {
                ipNode = ipParentNode;
                ipParentNode = ipNode.Parent;
                ipCheckNode = ipParentNode as ReviewerInfragisticsCheckNode;
            }

            if (ipCheckNode != null)
            {
                if (selectParent)
                {
                    ipCheckNode.Selected = true;
                }
            }
            return ipCheckNode;
        }

        /// <summary>
        /// Clears and refills the shared menu. An empty tree offers only New Group; a group node
        /// gets group actions, Add Check, collapse and expand, and Open Data Source; a check gets
        /// edit, delete, duplicate and data source for one selection, or only delete for several; a
        /// null node in a non-empty tree gets New Group, collapse and expand. Any other node type
        /// leaves the menu empty.
        /// </summary>
        protected internal void BuildContextMenu(Infragistics.Win.UltraWinTree.UltraTreeNode pSelectedNode)
        {
            try
            {
                m_clsContextMenu.MenuItems.Clear();
                if (this.Nodes.Count == 0)
                {
                    MenuItem newMenu = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMNewGroup"), new System.EventHandler(this.NewGroup_Click));
                    newMenu.Name = this.rm.GetString("BJMNewGroup");
                }
                else if (pSelectedNode != null)
                {
                    ReviewerInfragisticsGroupNode ipGroupNode = pSelectedNode as ReviewerInfragisticsGroupNode;
                    ReviewerInfragisticsCheckNode ipCheckNode = pSelectedNode as ReviewerInfragisticsCheckNode;

                    if (ipGroupNode != null)
                    {
                        MenuItem pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMNewGroup"), new System.EventHandler(this.NewGroup_Click));
                        pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMDeleteGroup"), new System.EventHandler(this.DeleteNode_Click));
                        pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMRenameGroup"), new System.EventHandler(this.RenameGroup_Click));

                        // pMenuItem here is the Rename item just added, disabled when more than
                        // one node is selected.
                        if (this.SelectedNodes.Count > 1)
                            pMenuItem.Enabled = false;

                        // Add Check needs exactly one selected node; the shared item keeps its
                        // category submenus across rebuilds.
                        m_AddCheckMenuItem.Enabled = (this.SelectedNodes.Count == 1);
                        m_clsContextMenu.MenuItems.Add(m_AddCheckMenuItem);

                        pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMCollapseGroups"), new System.EventHandler(this.Collapse_Click));
                        pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMExpandGroups"), new System.EventHandler(this.Expand_Click));

                        pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMOpenDataSrcDlg"), new System.EventHandler(this.OpenDataSource_Click));
                        // Opening data sources needs at least one child in the group.
                        pMenuItem.Enabled = (ipGroupNode.Nodes.Count > 0);
                    }
                    else if (ipCheckNode != null)
                    {
                        if(this.SelectedNodes.Count > 1)
                        {
                            MenuItem pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMDeleteCheck"), new System.EventHandler(this.DeleteNode_Click));
                        }
                        else
                        {
                            MenuItem pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMEditCheck"), new System.EventHandler(this.EditCheck_Click));
                            pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMDeleteCheck"), new System.EventHandler(this.DeleteNode_Click));

                            // In this branch at most one node is selected; when the check is only
                            // active and not selected, Duplicate is left out.
                            if (this.SelectedNodes.Count == 1)
                            {
                                pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMDuplicateCheck"), new System.EventHandler(this.DuplicateCheck_Click));
                                pMenuItem.Enabled = DuplicateCheckIsSupported(ipCheckNode);
                            }
                            pMenuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMOpenDataSrcDlg"), new System.EventHandler(this.OpenDataSource_Click));
                        }
                    }
                }
                else
                {
                    MenuItem menuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMNewGroup"), new System.EventHandler(this.NewGroup_Click));
                    menuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMCollapseGroups"), new System.EventHandler(this.Collapse_Click));
                    menuItem = m_clsContextMenu.MenuItems.Add(this.rm.GetString("BJMExpandGroups"), new System.EventHandler(this.Expand_Click));
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Builds the Add Check submenus from the check classes registered in the category. It
        /// records each class's category, orders the classes by category name, then inserts them
        /// into defaultChecksDictionary in three passes: Default Checks, then every other category,
        /// then Advanced Checks. Finally it groups the checks by category into one submenu each,
        /// sorted by check name. Each pass creates fresh COM instances; a class that fails shows a
        /// message box and is skipped.
        /// </summary>
        private void BuildAddCheckMenu()
        {
            try
            {
                //Build a collection of checks with the CLSID and Category.
                IDictionary<Guid, string> ipMyDictionary = new Dictionary<Guid, string>();

                IDictionary<Guid, string> defaultChecksDictionary = new Dictionary<Guid, string>();
                IComponentCategoryEnum ipComponentCategoryEnum = new ComponentCategoryEnumeratorClass();

                ipComponentCategoryEnum.SetCategory(new Guid("8fb77dd4-0288-4692-ba9d-3e7e045df663"));
                ipComponentCategoryEnum.Reset();
                while (ipComponentCategoryEnum.MoveNext())
                {
                    // Each enumerated item is a class ID boxed as Guid.
                    Guid clsID = (Guid)ipComponentCategoryEnum.Current;
                    object ipObject = null;
                    //Try to create the object.
                    try
                    {
                        ipObject = RegistryHelper.CreateObjectFromCLSID(clsID);

                        //Assume every check has an instance of IRevCheck.
                        IRevCheck ipRevCheck = ipObject as IRevCheck;
                        string strCategory = ipRevCheck.Category;

                        // A class ID seen twice in the enumeration is recorded once.
                        if (!ipMyDictionary.ContainsKey(clsID))
                        {
                            ipMyDictionary.Add(clsID, strCategory);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The ToString result is discarded; the message shows the CLSID and its
                        // ProgID.
                        ex.ToString();
                        MessageBox.Show("Unable to create instance of object [CLSID: '" + @clsID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(clsID));
                    }
                }

                // OrderBy is deferred, so each of the three loops below re-evaluates this ordering
                // by category name over ipMyDictionary.
                var ipSortedKeys = ipMyDictionary.Keys.OrderBy(k => ipMyDictionary[k]);
              
                foreach (Guid instanceitem in ipSortedKeys)
                {
                    Guid clsID = (Guid)instanceitem;
                    object ipObject = null;
                    //Try to create the object.
                    try
                    {
                        ipObject = RegistryHelper.CreateObjectFromCLSID(clsID);

                        //Assume every check has an instance of IRevCheck.
                        IRevCheck ipRevCheck = ipObject as IRevCheck;
                        string strCategory = ipRevCheck.Category;
                        // Categories are compared after ToUpper, so Default Checks matches
                        // regardless of case.
                        if (strCategory.ToUpper() == "Default Checks".ToUpper())
                        {
                            defaultChecksDictionary.Add(clsID, strCategory);
                        }

                    }
                    catch (System.Exception ex)
                    {
                        ex.ToString();
                        MessageBox.Show("Unable to create instance of object [CLSID: '" + @clsID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(clsID));
                    }
                }

                foreach (Guid instanceitem in ipSortedKeys)
                {
                    Guid clsID = (Guid)instanceitem;
                    object ipObject = null;
                    //Try to create the object.
                    try
                    {
                        ipObject = RegistryHelper.CreateObjectFromCLSID(clsID);

                        //Assume every check has an instance of IRevCheck.
                        IRevCheck ipRevCheck = ipObject as IRevCheck;
                        string strCategory = ipRevCheck.Category;

                        // This middle pass takes every category except Default Checks and Advanced
                        // Checks. Example: categories Advanced Checks, Attribute, Default Checks
                        // and Topology are inserted as Default Checks, Attribute, Topology,
                        // Advanced Checks.
                        if ( (!(strCategory.ToUpper() == "Default Checks".ToUpper()) ) && (!(strCategory.ToUpper() == "Advanced Checks".ToUpper()) ) )
                        {
                            defaultChecksDictionary.Add(clsID, strCategory);
                        }

                    }
                    catch (System.Exception ex)
                    {
                        ex.ToString();
                        MessageBox.Show("Unable to create instance of object [CLSID: '" + @clsID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(clsID));
                    }
                }

                foreach (Guid instanceitem in ipSortedKeys)
                {
                    Guid clsID = (Guid)instanceitem;
                    object ipObject = null;
                    //Try to create the object.
                    try
                    {
                        ipObject = RegistryHelper.CreateObjectFromCLSID(clsID);

                        //Assume every check has an instance of IRevCheck.
                        IRevCheck ipRevCheck = ipObject as IRevCheck;
                        string strCategory = ipRevCheck.Category;

                        // Advanced Checks are inserted last.
                        if (strCategory.ToUpper() == "Advanced Checks".ToUpper())
                        {
                            defaultChecksDictionary.Add(clsID, strCategory);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ex.ToString();
                        MessageBox.Show("Unable to create instance of object [CLSID: '" + @clsID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(clsID));
                    }
                }
              

                // Maps each category name to the check instances of that category, created anew
                // from each class ID.
                IDictionary<String, List<IRevCheck>> myDictionary = new Dictionary<String, List<IRevCheck>>();

                foreach (Guid instanceitem in defaultChecksDictionary.Keys)
                {
                    Guid clsID = (Guid )instanceitem;
                    object ipObject = null;
                    //Try to create the object.
                    try
                    {
                        ipObject = RegistryHelper.CreateObjectFromCLSID(clsID);

                        //Assume every check has an instance of IRevCheck.
                        IRevCheck ipRevCheck = ipObject as IRevCheck;
                        string strCategory = ipRevCheck.Category;
                        // Categories are keyed by the exact string returned by Category, so two
                        // spellings differing in case make separate submenus.
                        if (myDictionary.ContainsKey(strCategory))
                        {
                            myDictionary[strCategory].Add(ipRevCheck);
                        }
                        else
                        {
                            List<IRevCheck> aList = new List<IRevCheck>();
                            aList.Add(ipRevCheck);
                            myDictionary.Add(strCategory, aList);
                        }

                    }
                    catch (System.Exception ex)
                    {
                        ex.ToString();
                        MessageBox.Show("Unable to create instance of object [CLSID: '" + @clsID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(clsID));
                    }
                }

                foreach (String instanceitem in myDictionary.Keys)
                {
                    List<IRevCheck> aList = (List<IRevCheck>)myDictionary[instanceitem];

                    // Checks are keyed by instance and sorted by Name, so two checks with the same
                    // name both appear.
                    IDictionary <IRevCheck, string > ipRevChekDictionary = new Dictionary<IRevCheck, string >( );
                    MenuItem ipSubMenuItem = new MenuItem();
                    IRevCheck revCheckItem = null;
                    // aList[0] always exists, because a list is created only together with its
                    // first check, and it supplies the submenu caption.
                    revCheckItem = aList[0];
                    ipSubMenuItem.Text = revCheckItem.Category;
                    int checkCount = aList.Count;
                    for (int i = 0; i < checkCount; i++)
                    {

                        revCheckItem = aList[i];
                        ipRevChekDictionary.Add(revCheckItem, revCheckItem.Name);
                    }

                    var ipSortedRevCheckList = ipRevChekDictionary.Keys.OrderBy(k => ipRevChekDictionary[k]);

                    foreach (IRevCheck revCheck in ipSortedRevCheckList)
                    {
                         revCheckItem = revCheck as IRevCheck;
                        string sRevName = revCheckItem.Name;
                        // Each item keeps its check instance, which NewCheck_Click reads back
                        // through sender to learn which classes to create.
                        CheckContextMenuItem ipCheckMenuItem = new CheckContextMenuItem(sRevName, revCheckItem);
                        ipCheckMenuItem.Click += new System.EventHandler(this.NewCheck_Click);
                        ipSubMenuItem.MenuItems.Add(ipCheckMenuItem);
                    }
                    // The finished category submenu is attached under the Add Check item.
                    m_AddCheckMenuItem.MenuItems.Add(ipSubMenuItem);

                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        public string CreateCheckName(IRevCheckConfig ipConfig)
        {
            return ESRI.Reviewer.Utils.Utilities.CreateCheckName(ipConfig);
        }

        /// <summary>
        /// Rebuilds a batch job from the tree: each top-level node's text becomes a group name and
        /// each check node under it is added in tree order, with m_ipRegistry as the job's
        /// registered resource. Non-check children are skipped, so a group without checks adds
        /// nothing. Stored deprecated checks are appended with their group names afterwards.
        /// </summary>
        public IRevBatchJob GetBatchJobs()
        {
            IRevBatchJob ipBatchJob = new RevBatchJobClass();
            ipBatchJob.RegisteredResource = m_ipRegistry;

            int nGroupNodes = this.Nodes.Count;
            for (int i = 0; i < nGroupNodes; i++)
            {
                // create group
                string strGroupName = this.Nodes[i].Text;

                int nCheckNodes = this.Nodes[i].Nodes.Count;
                for (int j = 0; j < nCheckNodes; j++)
                {
                    // create checks that maps to the added group
                    ReviewerInfragisticsCheckNode ipCheckNode = this.Nodes[i].Nodes[j] as ReviewerInfragisticsCheckNode;
                    if (ipCheckNode != null)
                    {
                        IRevCheck ipRevCheck = ipCheckNode.RevCheck;
                        // Groups are addressed by name, so two top nodes with the same text both
                        // add their checks under that one name.
                        ipBatchJob.Add(strGroupName, ipRevCheck);
                    }
                }
            }

            if (m_ipDeprecatedCheckColl != null && m_ipDeprecatedCheckColl.DeprecatedCheckCount > 0)
            {
                for (int i = 0; i < m_ipDeprecatedCheckColl.DeprecatedCheckCount; i++)
                {
                    // The new job is cast to IDeprecatedCheckCollection, the same interface
                    // SetBatchJobs tests with is, and each stored deprecated check is copied with
                    // its group name.
                    string pGroupName = m_ipDeprecatedCheckColl.GetDeprecatedCheckGroupname(i);
                    (ipBatchJob as IDeprecatedCheckCollection).AddDeprecratedCheck(pGroupName, m_ipDeprecatedCheckColl.GetDeprecatedCheck(i));
                }
            }

            return ipBatchJob;
        }

        /// <summary>
        /// Looks for another check node with the same CheckName whose config CompareRevCheckConfigs
        /// reports as equal, and returns an error node that points at the first match and names its
        /// group; null means none was found. Exceptions are shown in a message box and also give
        /// null.
        /// </summary>
        public ReviewerInfragisticsErrorNode GetDuplicateCheckErrors(ReviewerInfragisticsCheckNode ipCheckNode, bool bValidateOnlyFollowingNodes)
        {
            IRevUtils ipRevUtils = new RevUtilsClass();
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(
                @"ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

            ReviewerInfragisticsErrorNode returnedErrNode = null;
            try
            {
                IRevCheck ipRevCheck = ipCheckNode.RevCheck;
                string ipCheckNodeName = ipCheckNode.RevCheck.Config.CheckName;

                int nOuterCount = this.Nodes.Count;
                int nInnerCount = 0;
                int nInnerStartCount = 0;
                int nOuterStartCount = 0;

                // With bValidateOnlyFollowingNodes the scan starts at the node's own group and
                // index, so only the checks after it in tree order are compared, the node itself
                // being skipped; a node without a parent is compared against the whole tree.
                if (bValidateOnlyFollowingNodes)
                {
                    if (ipCheckNode.Parent != null)
                    {
                        // Example: for a node at group 2, index 3, the first pass covers group 2
                        // from index 3, then nInnerStartCount returns to 0 so groups 3 onward are
                        // scanned in full.
                        nOuterStartCount = ipCheckNode.Parent.Index;
                        nInnerStartCount = ipCheckNode.Index;
                    }
                }

                for (int i = nOuterStartCount; i < nOuterCount; i++)
                {
                    nInnerCount = this.Nodes[i].Nodes.Count;
                    for (int j = nInnerStartCount; j < nInnerCount; j++)
                    {
                        ReviewerInfragisticsCheckNode ipCheckNodeToCompare = this.Nodes[i].Nodes[j] as ReviewerInfragisticsCheckNode;
                        // The cheap CheckName equality filters candidates before the full config
                        // comparison, and reference inequality keeps the node from matching
                        // itself.
                        if (ipCheckNodeToCompare != null && ipCheckNodeName == ipCheckNodeToCompare.RevCheck.Config.CheckName &&
                            ipCheckNodeToCompare != ipCheckNode)
                        {
                            IRevCheck ipRevCheckOriginal = ipCheckNodeToCompare.RevCheck;
                            if ((ipRevCheckOriginal != null) && ipCheckNode != ipCheckNodeToCompare)
                            {
                                if (ipRevUtils.CompareRevCheckConfigs(ipRevCheck.Config, ipRevCheckOriginal.Config) == true)
                                {
                                    // The error node names the group holding the earlier match and
                                    // keeps that match in CheckTreeCheckNode.
                                    return new ReviewerInfragisticsErrorNode()
                                    {
                                        Text = rm.GetString("RevManagerDlgDuplicateCheckInGroupErrorMsg") + this.Nodes[i].Text,
                                        CheckTreeCheckNode = ipCheckNodeToCompare
                                    };
                                }
                            }
                        }
                    }
                    // Only the first group scanned starts part way through; every later group
                    // starts at index 0.
                    nInnerStartCount = 0;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }

            return returnedErrNode;
        }

        /// <summary>
        /// Appends the job's groups to the tree, keeping existing nodes: one group node per group
        /// name, holding its checks in the job's order and titled by CheckTitle or CheckName. It
        /// also adopts the job's registered resource as m_ipRegistry and merges its deprecated
        /// checks into m_ipDeprecatedCheckColl. A null or empty job is ignored.
        /// </summary>
        public void SetBatchJobs(IRevBatchJob ipBatchJob)
        {
            if (ipBatchJob == null || ipBatchJob.Count == 0)
                return;
            // BeginUpdate and EndUpdate bracket the node additions so the tree repaints once after
            // loading.
            this.BeginUpdate();
            // Replacing m_ipRegistry means checks created or edited later, and the next
            // GetBatchJobs, use the loaded job's registry; in DuplicateCheck_Click that is the
            // first duplicate's registry.
            this.m_ipRegistry = ipBatchJob.RegisteredResource;

            // enumerate the groups in the batch job
            ESRI.ArcGIS.esriSystem.IEnumBSTR ipGroupList = null;

            if (ipBatchJob is IDeprecatedCheckCollection)
            {
                if ((ipBatchJob as IDeprecatedCheckCollection).DeprecatedCheckCount > 0)
                {
                    if (m_ipDeprecatedCheckColl == null)
                    {
                        // The first job that has deprecated checks is kept by reference; later
                        // ones are copied into it, so Dispose releases that first job's COM
                        // object.
                        m_ipDeprecatedCheckColl = ipBatchJob as IDeprecatedCheckCollection;
                    }
                    else
                    {
                        IDeprecatedCheckCollection ipTempColl = ipBatchJob as IDeprecatedCheckCollection;
                        int nDeprecatedCheckCount = ipTempColl.DeprecatedCheckCount;
                        for (int i = 0; i < nDeprecatedCheckCount; i++)
                        {
                            string pGroupName = ipTempColl.GetDeprecatedCheckGroupname(i);
                            m_ipDeprecatedCheckColl.AddDeprecratedCheck(pGroupName, ipTempColl.GetDeprecatedCheck(i));
                        }
                    }
                }
            }

            ipBatchJob.Groups(out ipGroupList);
            ipGroupList.Reset();
            string strGroupName = ipGroupList.Next();
            // IEnumBSTR.Next returns null after the last group, which ends the loop.
            while (strGroupName != null)
            {
                ReviewerInfragisticsGroupNode ipGroupNode = new ReviewerInfragisticsGroupNode();
                ipGroupNode.Text = strGroupName;

                // GetOrderedCheckGroup returns the group's checks in their stored order, which
                // becomes the child order of the new group node.
                ESRI.ArcGIS.esriSystem.IArray ipCheckArray = ipBatchJob.GetOrderedCheckGroup(strGroupName);
                for (int i = 0; i < ipCheckArray.Count; i++)
                {
                    IRevCheck ipRevCheck = ipCheckArray.get_Element(i) as IRevCheck;

                    ReviewerInfragisticsCheckNode ipCheckNode = new ReviewerInfragisticsCheckNode(true);
                    ipCheckNode.RevCheck = ipRevCheck;
                    if (!String.IsNullOrEmpty(ipRevCheck.Config.CheckTitle))
                    {
                        ipCheckNode.Text = ipRevCheck.Config.CheckTitle;
                    }
                    else
                    {
                        ipCheckNode.Text = ipRevCheck.Config.CheckName;
                    }
                    ipGroupNode.Nodes.Add(ipCheckNode);
                }
                this.Nodes.Add(ipGroupNode);
                // ReviewerTreeChanged fires once per group added, so a job with three groups
                // raises it three times.
                OnReviewerTreeChanged(System.EventArgs.Empty);
                strGroupName = "";
                strGroupName = ipGroupList.Next();
            }

            this.EndUpdate();
            // The top node's Tag holds EXPANDALL only during this bulk ExpandAll and is reset
            // right after, so code that reads the Tag during expansion can recognise it.
            this.TopNode.Tag = "EXPANDALL";
            this.ExpandAll();
            this.TopNode.Tag = "";
        }

        /// <summary>
        /// Sets new workspace on the rev check
        /// </summary>
        private void UpdateWSOnCheck(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ref IRevCheck ipRevCheck)
        {
            try
            {
                IRevCheckConfig ipCheckConfig = ipRevCheck.Config;
                if (ipCheckConfig != null)
                {
                    // Resources are obtained from the config through CheckConfigHelper; each one
                    // is passed by ref to RedirectResourceToNewWorkspace, and SetupConfig then
                    // re-applies the config to the check.
                    CheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                    IRevResourceCollection ipResourceCollection = ipCheckConfigHelper.GetResourcesFromCheckConfig(ipCheckConfig);

                    // reset resource to validate
                    IRevResource ipResToValidate = ipResourceCollection.ResourceToValidate;
                    ESRI.Reviewer.Utils.Utilities.RedirectResourceToNewWorkspace(ref ipResToValidate, ipWorkspace);

                    // reset secondary resources
                    ipResourceCollection.SecondaryResourceKeys.Reset();
                    string strSecondaryResourceKey = ipResourceCollection.SecondaryResourceKeys.Next();
                    // Secondary keys are walked until Next returns null or an empty string, so an
                    // empty key also ends the walk.
                    while (strSecondaryResourceKey != null && "" != strSecondaryResourceKey)
                    {
                        IRevResource ipSecondaryResource = ipResourceCollection.GetSecondaryResource(strSecondaryResourceKey);
                        ESRI.Reviewer.Utils.Utilities.RedirectResourceToNewWorkspace(ref ipSecondaryResource, ipWorkspace);
                        strSecondaryResourceKey = ipResourceCollection.SecondaryResourceKeys.Next();
                    }

                    // SetupConfig runs only when the check has a config; OnNodeAdd below is raised
                    // in both cases.
                    ipRevCheck.SetupConfig(ipCheckConfig);
                }

                OnNodeAdd();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
            }
        }

        /// <summary>
        /// Runs the same edit flow as EditCheck_Click for a given node: it requires an initialized
        /// RevCheck, reassigns registry and hook, opens the property page modally, and on OK marks
        /// the tree changed and refreshes the node. A null node does nothing; errors, including a
        /// missing RevCheck, are shown in a message box.
        /// </summary>
        public void DoubleClickCheckNode(ref ReviewerInfragisticsCheckNode ipCheckNode)
        {
            if (ipCheckNode != null)
            {
                try
                {
                    // The thrown exception is caught just below and shown in a message box.
                    if (ipCheckNode.RevCheck == null)
                        throw new Exception("Check not initialized");

                    IRevCheck ipRevCheck = ipCheckNode.RevCheck;
                    ipRevCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;
                    ipRevCheck.ApplicationHook = m_ipApp;

                    string ipCheckDescription = ipRevCheck.Name;

                    Guid ipPropPageCLSID = new Guid(ipRevCheck.PropertyPage);
                    object ipPropertyPageObj = null;
                    try
                    {
                        ipPropertyPageObj = RegistryHelper.CreateObjectFromCLSID(ipPropPageCLSID);
                    }
                    catch (System.Exception ex)
                    {
                        throw new Exception("Unable to create instance of object [CLSID: '" + ipPropPageCLSID.ToString() + "' PROGID: '" +
                            RegistryHelper.GetProgIDFromCLSID(ipPropPageCLSID), ex);
                    }

                    ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage ipPropertyPage = ipPropertyPageObj as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPage;
                    if (ipPropertyPage == null)
                    {
                        throw new Exception("Unable to retireve property page for " + ipPropPageCLSID.ToString());
                    }
                    

                    ESRI.ArcGIS.esriSystem.ISet ipPropObjSet = new ESRI.ArcGIS.esriSystem.SetClass();
                    ipPropObjSet.Add(ipRevCheck);
                    // A page that does not apply to this check leaves the method without any
                    // message or change.
                    if (ipPropertyPage.Applies(ipPropObjSet))
                    {
                        ipPropertyPage.SetObjects(ipPropObjSet);

                        IDialog ipPropDialog = new CreateCheckPropertyPageDialog();
                        (ipPropDialog as ICreateCheckPropertyPageDialog).PropertyPage = ipPropertyPage;
                        

                        ipPropDialog.DialogText = ipRevCheck.Name + " Properties";
                        ipPropDialog.DoModal(this.Handle.ToInt32());

                        if (!ipPropDialog.WasCanceled)
                        {
                            HasBeenChanged = true;
                            ipCheckNode.RefreshNode();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ExceptionHelper.WriteInnerToOuter(ex), "Data Reviewer");
                }
            }
        }

        /// <summary>
        /// Re-runs SetupConfig on each check of every group with its own current config and then
        /// calls RefreshNode on the node; OpenDataSource_Click calls this after the data source
        /// dialog closes with OK.
        /// </summary>
        public void UpdateCheckName()
        {
            //If there are no groups then return.
            if (0 > this.Nodes.Count)
                return;

            //Loops through groups...
            for (int i = 0; i < this.Nodes.Count; i++)
            {
                // Top-level nodes that are not group nodes are skipped, as are children that are
                // not check nodes.
                ReviewerInfragisticsGroupNode ipGroupNode = this.Nodes[i] as ReviewerInfragisticsGroupNode;

                if (ipGroupNode != null)
                {
                    //loops through checks...
                    for (int j = 0; j < ipGroupNode.Nodes.Count; j++)
                    {
                        //setup the name of the check
                        ReviewerInfragisticsCheckNode ipCheckNode = ipGroupNode.Nodes[j] as ReviewerInfragisticsCheckNode;
                        if (ipCheckNode != null)
                        {
                            ipCheckNode.RevCheck.SetupConfig(ipCheckNode.RevCheck.Config);
                            ipCheckNode.RefreshNode();
                        }
                    }
                }

            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Appends every node of the collection to list in depth-first pre-order, recursing into
        /// children; a null collection or list does nothing. Example: group A holding a1 and a2,
        /// followed by group B, gives A, a1, a2, B.
        /// </summary>
        private void GetNodes(Infragistics.Win.UltraWinTree.TreeNodesCollection nodes, ref List<Infragistics.Win.UltraWinTree.UltraTreeNode> list)
        {
            if (nodes == null || list == null)
            {
                return;
            }
            int nodeCount = nodes.Count;
            for (int i = 0; i < nodeCount; i++)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode node = nodes[i];
                list.Add(node);
                if (node.HasNodes)
                {
                    GetNodes(node.Nodes, ref list);
                }
            }
        }
        #endregion

        /// <summary>
        /// Collects the checks of the selected nodes into a temporary batch job under one group
        /// name, gives it to the Reviewer extension as CurrentBatchJob, and shows the data source
        /// dialog; on OK the check names are refreshed and the tree marked changed. The finally
        /// block clears CurrentBatchJob whichever way the method exits.
        /// </summary>
        private void OpenDataSource_Click(object sender, System.EventArgs eArgs)
        {
            try
            {
                IRevBatchJob ipTempBatchJob = new RevBatchJobClass();
                // A selected check is added itself; a selected group adds its direct check
                // children plus the checks one level further down under any nested group node.
                // Checks without a RevCheck are skipped.
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ipSelectedNode in this.SelectedNodes)
                {
                    if (ipSelectedNode != null)
                    {
                        if (ipSelectedNode is ReviewerInfragisticsCheckNode)
                        {
                            if ((ipSelectedNode as ReviewerInfragisticsCheckNode).RevCheck != null)
                                ipTempBatchJob.Add("temporaryGroup", (ipSelectedNode as ReviewerInfragisticsCheckNode).RevCheck);
                        }
                        else if (ipSelectedNode.Nodes.Count > 0)
                        {
                            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ipNode in ipSelectedNode.Nodes)
                            {
                                if (ipNode is ReviewerInfragisticsCheckNode)
                                {
                                    if ((ipNode as ReviewerInfragisticsCheckNode).RevCheck != null)
                                        ipTempBatchJob.Add("temporaryGroup", (ipNode as ReviewerInfragisticsCheckNode).RevCheck);
                                }
                                else if (ipNode is ReviewerInfragisticsGroupNode && ipNode.Nodes.Count > 0)
                                {
                                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode ipTempNode in ipNode.Nodes)
                                    {
                                        if (ipTempNode is ReviewerInfragisticsCheckNode
                                            && (ipTempNode as ReviewerInfragisticsCheckNode).RevCheck != null)
                                        {
                                            ipTempBatchJob.Add("temporaryGroup", (ipTempNode as ReviewerInfragisticsCheckNode).RevCheck);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // With no collected checks the dialog is not shown and nothing is marked changed.
                if (ipTempBatchJob != null && ipTempBatchJob.Count > 0)
                {
                    // With no Reviewer extension this assignment throws, and the catch shows that
                    // error.
                    m_ipRevExtension.CurrentBatchJob = ipTempBatchJob;
                    SetDataSourceDialog pDataSrcDlg = new SetDataSourceDialog();
                    pDataSrcDlg.Initialize((ESRI.ArcGIS.Framework.AppRef)m_ipApp);
                    pDataSrcDlg.DoModal(this.Handle.ToInt32());
                    
                    // Only an accepted dialog triggers the rename pass and the changed flag;
                    // cancelling leaves the tree as it was.
                    if(!pDataSrcDlg.WasCanceled)
                    {
                        UpdateCheckName();
                        this.HasBeenChanged = true;
                    }
                }
            }
            catch (Exception exc2)
            {
                MessageBox.Show(ExceptionHelper.WriteInnerToOuter(exc2), "Data Reviewer");
            }
            finally
            {
                // assign the batch job back to null
                if (m_ipRevExtension != null)
                    m_ipRevExtension.CurrentBatchJob = null;
            }
        }
    }	// end ReviewerInfragisticsStatusTreeView
}
