/*
 * Hosts the ArcMap dialog where the user loads batch jobs into a BatchJobTreeView, checks them
 * against the focus map, and chooses which features a run should cover. Callers construct it, call
 * Initialize with the application before showing it, and after it closes they read WasCanceled,
 * FilterSet, UserSelection, CurrentExtent, RunAllDB and GetABatchJob. Batch jobs come from .rbj
 * files through Browse or from the RevPLBatchJobDialog COM dialog, and each load sets the dirty
 * flag. Validate, or Run when the dirty flag is set, passes the tree to the shared
 * DesktopBatchJobNodeValidator. Run then calls CreateSelectionSets, which turns the chosen scope
 * radio button into a resource filter set, and hides the dialog with an OK result.
 */
namespace ESRI.Reviewer.Desktop
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using ESRI.ArcGIS.ADF;
  using ESRI.ArcGIS.ArcMapUI;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Framework;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Editor;
  using ESRI.ArcGIS.Catalog;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.CatalogUI;
  using ESRI.ArcGIS.Display;
  using ESRI.Reviewer.Engine;
  using ESRI.Reviewer.Desktop;
  using ESRI.Reviewer.Desktop.Common;
  using ESRI.Reviewer.Desktop.Dialogs;
  using ESRI.Reviewer.Desktop.RevDesktopUtilities;
  using ESRI.Reviewer.Public.Desktop;
  using ESRI.Reviewer.Public.Engine;
  using IRevBatchJob = ESRI.Production.Engine.IRevBatchJob;
  using ESRI.Reviewer.Utils;
  using Infragistics.Win.UltraWinGrid;
  using Infragistics.Win.UltraWinListView;
  using Infragistics.Win.UltraWinToolbars;
  using Infragistics.Win.UltraWinListBar;
  using Infragistics.Win.UltraWinTree;
  using Infragistics.Win.Misc;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class BatchValidateDialog : BaseDialog
  {
    private IRevExtension m_ipRevExtension;
    private System.Windows.Forms.ContextMenu m_clsContextMenu;
    private System.Windows.Forms.Button m_btnRun;
    private Infragistics.Win.Misc.UltraGroupBox grpFeaturesToValidate;
    private System.Windows.Forms.RadioButton m_radSelectionSets;
    private System.Windows.Forms.RadioButton m_radCurrentExtent;
    private System.Windows.Forms.RadioButton m_radDefinitionQuery;
    private System.Windows.Forms.RadioButton m_radFullDatabase;
    private System.Windows.Forms.Button m_btnCancel;
    private ESRI.Reviewer.Engine.BatchJobTreeView m_treeviewBatchJobs;
    private System.Windows.Forms.GroupBox grpBatchJobs;
    private System.Windows.Forms.Button m_btnRemove;
    private System.Windows.Forms.Button m_btnBrowse;
    private System.Windows.Forms.OpenFileDialog dlgOpenWindow;
    private System.Windows.Forms.Button m_btnValidateBatchJobs;
    private Infragistics.Win.Misc.UltraGroupBox grpBatchJobOperation;
    private System.Windows.Forms.Button m_btnUpdateWS;
    private System.Windows.Forms.CheckBox m_chkChangedOnly;
    private System.Windows.Forms.Label m_lblValidationStatus;
    private Infragistics.Win.Misc.UltraLabel m_lblRBJUpdateWorkspace;
    private System.Windows.Forms.Button btnAddFromPL;
    /// <summary>
    /// Message shown under the batch job buttons after a Browse load; Initialize fills it from the
    /// resources and the Browse, Remove, Validate and data source handlers blank the label again.
    /// </summary>
    private string m_strBatchJobUpdateMsg;
    private System.Drawing.Point m_ptLastMouseDown;
    /// <summary>
    /// Stored once in the constructor so that Initialize subscribes and Dispose unsubscribes the
    /// same delegate instance; a fresh delegate would not detach from DirtyStateChange.
    /// </summary>
    private BatchJobTreeViewDirtyStateChange DirtyStateChangeEvent = null;
    private AppRef m_ipApp = null;
    private IMxDocument m_ipMxDoc = null;
    /// <summary>
    /// Null until CreateSelectionSets finishes without an exception; each successful call replaces
    /// it with a new set, and Dispose releases whatever it holds.
    /// </summary>
    private IRevResourceFilterSet m_ipFilterSet = null;
    /// <summary>
    /// Set only by the current-extent branch of CreateSelectionSets, and only when the active view
    /// returned a non-null envelope, so it keeps any earlier value otherwise.
    /// </summary>
    private IEnvelope m_ipCurrentExtent = null;
    /// <summary>
    /// Written by CreateSelectionSets to match the chosen radio button; it keeps the enum default
    /// until Run reaches that method.
    /// </summary>
    private reviewerFeaturesSelection m_eRevUserSelection;
    /// <summary>
    /// Reported through WasCanceled; Initialize sets it to true, so closing the dialog any way
    /// other than a successful Run reports a cancel.
    /// </summary>
    private bool m_blnWasCanceled = false;
    /// <summary>
    /// Shared by the tree view and the Validate, Run and data source handlers; those handlers call
    /// Initialize on it again with the focus map whenever layers may have changed, so later
    /// validations see the new layers.
    /// </summary>
    private IBatchJobNodeValidator m_ipValidator = null;
    private IResourceRegistry m_ipRegistry = null;
    /// <summary>
    /// Set through IsDirty when batch jobs are added or data sources are changed, and cleared by
    /// Validate and Run; Run validates the tree again only while it is true.
    /// </summary>
    private bool m_bDirty = false;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Guards Dispose so that the finalizer and an explicit Dispose do not unhook, dispose or
    /// release COM objects twice.
    /// </summary>
    private bool m_bIsDisposed = false;
    /// <summary>
    /// Copied into a static property of BatchJobGroupUltraTreeNode by every constructor call, so
    /// the setting applies to all group nodes, not just this dialog's.
    /// </summary>
    private static bool DoTheDefaultCheckDelete = false;

    public BatchValidateDialog()
    {
      // The handler is assigned before InitializeComponent so the delegate exists when Initialize
      // later attaches it to the tree view.
      DirtyStateChangeEvent = ChangeText;
      InitializeComponent();

      BatchJobGroupUltraTreeNode.DoDeleteDefaultChecksOnValidation = DoTheDefaultCheckDelete;
      // The expand guard is attached here, after InitializeComponent has created the tree view;
      // attaching it earlier would dereference a null field.
      m_treeviewBatchJobs.BeforeExpand += new BeforeNodeChangedEventHandler(m_treeviewBatchJobs_BeforeExpand);

      // The resource format string takes two patterns, the batch job extension and the catch-all,
      // so the browse dialog lists .rbj files first and all files second.
      dlgOpenWindow.Filter = String.Format(ReviewerDesktopDotNet.DialogFilterForBatchJobAndAllFiles, "*.rbj", "*.*");
    }

    void m_treeviewBatchJobs_BeforeExpand(object sender, CancelableNodeEventArgs e)
    {
      // Nodes other than check nodes always expand; the guard below applies only to
      // RevCheckUltraTreeNode.
      RevCheckUltraTreeNode clsNode = e.TreeNode as RevCheckUltraTreeNode;
      if (clsNode == null)
        return;

      if (clsNode.RootNode.Tag != null)
      {
        string tag = clsNode.RootNode.Tag.ToString();
        // Expand-all callers set the top node's tag to EXPANDALL, call ExpandAll, then clear it;
        // while the tag is set, check nodes whose root carries it refuse to expand, so ExpandAll
        // opens the group levels and leaves individual checks collapsed.
        if (tag.CompareTo("EXPANDALL") == 0)
        {
          e.Cancel = true;
        }
      }
    }


    /// <summary>
    /// The finalizer passes false so the designer components container is skipped; the rest of the
    /// cleanup still runs through the same guarded path.
    /// </summary>
    ~BatchValidateDialog()
    {
      Dispose(false);
    }

    protected override void Dispose(bool disposing)
    {
      if (!m_bIsDisposed)
      {
        // The flag is set first so that a second call, including one from the finalizer, returns
        // at once even if the cleanup below throws.
        m_bIsDisposed = true;
        PLTSLogger.Trace("BatchValidateDialog - Dispose: " + disposing.ToString());
        if (disposing)
        {
          if (components != null)
          {
            components.Dispose();
          }
        }
        try
        {
          if (DirtyStateChangeEvent != null && m_treeviewBatchJobs != null)
          {
            // The handler is detached before the tree is disposed so a late dirty-state
            // notification cannot reach a dialog that is being torn down.
            m_treeviewBatchJobs.DirtyStateChange -= DirtyStateChangeEvent;
            DirtyStateChangeEvent = null;
          }
          if (m_treeviewBatchJobs != null)
           m_treeviewBatchJobs.Dispose();
          m_treeviewBatchJobs = null;

          if (m_ipFilterSet != null)
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipFilterSet);
          m_ipFilterSet = null;
          if (m_ipRegistry != null)
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRegistry);

          m_ipRegistry = null;
          m_ipApp = null;
          m_ipMxDoc = null;
          base.Dispose(disposing);
        }
        catch (Exception exc)
        {
          // Any exception during cleanup is logged and swallowed, so Dispose never throws to its
          // caller.
          PLTSLogger.LogException("In Dispose", exc);
        }
      } // m_bIsDisposed == false
    } // Dispose


    public void Initialize(AppRef ipApp)
    {
      // by default disable the update button..
      m_btnUpdateWS.Enabled = false;

      // Starting as canceled means a window closed through the title bar or Cancel reports
      // WasCanceled to the caller; only a completed Run clears it.
      m_blnWasCanceled = true;
      m_ipApp = ipApp;
      IExtensionManager extMan = m_ipApp as IExtensionManager;
      // The extension is looked up by class ID; m_ipRevExtension must be set here because the tree
      // view's Initialize call below reads its engine session.
      IExtension ext = extMan.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
      m_ipRevExtension = ext as IRevExtension;

      m_ipRegistry = new ResourceRegistryClass();
      m_ipValidator = new DesktopBatchJobNodeValidator();
      (m_ipValidator as DesktopBatchJobNodeValidator).Initialize((((IApplication)m_ipApp).Document as IMxDocument).FocusMap, false);

      // The tree view receives the Reviewer session and the shared validator, so Validate calls on
      // the tree go through the same DesktopBatchJobNodeValidator that the handlers here inspect
      // for missing feature classes.
      m_treeviewBatchJobs.Initialize(m_ipRevExtension.RevEngineExtension.ReviewerSession, m_ipValidator, true, true, true);
      m_treeviewBatchJobs.DirtyStateChange += DirtyStateChangeEvent;

      // m_ipMxDoc must be assigned before InitializeFeatureTypeToValidate, which reads its focus
      // map to pick the default scope.
      m_ipMxDoc = ((IApplication)m_ipApp).Document as IMxDocument;
      m_clsContextMenu = new ContextMenu();
      // An empty menu is attached now and refilled on every mouse down by BuildContextMenu.
      m_treeviewBatchJobs.ContextMenu = m_clsContextMenu;
      InitializeFeatureTypeToValidate();

      // Remove, Validate and Run stay disabled until a batch job is loaded or a node is selected.
      m_btnRemove.Enabled = false;
      m_btnValidateBatchJobs.Enabled = false;
      m_btnRun.Enabled = false;
      m_strBatchJobUpdateMsg = ReviewerDesktopDotNet.BatchValidateUpdateRBJMsg;

      //Need to disable addfrom PL button if SDE PL Extension doesn't available
      btnAddFromPL.Enabled = CanAddBJFromProductLibrary();
    }

    /// <summary>
    /// Initialize the BatchValidateDialog visual elements.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchValidateDialog));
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
      this.m_treeviewBatchJobs = new ESRI.Reviewer.Engine.BatchJobTreeView();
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
      this.m_treeviewBatchJobs.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.MultiSelect;
      this.m_treeviewBatchJobs.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(m_treeviewBatchJobs_AfterSelect);
      this.m_treeviewBatchJobs.MouseDown += new MouseEventHandler(InfragisticsBatchJobsTreeView_MouseDown);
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
      this.btnAddFromPL.Click += new EventHandler(btnAddFromPL_Click);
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
      this.DialogText = this.Text;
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

    private void btnAddFromPL_Click(object sender, EventArgs e)
    {
      // The PL batch job dialog is created late through its ProgID and driven through the
      // IRevPLBatchJobDialog and IDialog interfaces.
      Type clsRemoteType = Type.GetTypeFromProgID("ESRI.Production.Editing.RevPLBatchJobDialog");

      IRevPLBatchJobDialog plDialog = Activator.CreateInstance(clsRemoteType) as IRevPLBatchJobDialog;
      IDialog dialog = plDialog as IDialog;

      try
      {
        plDialog.Application = m_ipApp as IApplication;
        // The dialog is shown modal to this form's window handle; nothing is added when the user
        // cancels it.
        dialog.DoModal(this.Handle.ToInt32());
        if (!dialog.WasCanceled)
        {
          IArray plBJCollection = plDialog.GetSelectedBatchJobs();
          IDeprecatedCheckCollection allDeprecatedChecks = null;
          IPLTSProcessingErrorCollection plMessages = new PLTSProcessingErrorCollectionClass();
          // Each element of the returned array is tried as a batch job; elements of another type
          // are skipped.
          long count = plBJCollection.Count;
          if (0  < count)
          {
            for (int Index = 0; Index < count; Index++)
            {
              IRevBatchJob revBJ = plBJCollection.get_Element(Index) as IRevBatchJob;
              if (revBJ == null)
                continue;

              try
              {
                // Check names are refreshed before the job reaches the tree; a failure is recorded
                // as an error tagged with the batch job name, and the job is still added.
                RefreshCheckNames(revBJ);
              }
              catch (Exception localException)
              {
                plMessages.AddError(String.Format("{0} ({1})",localException.Message,revBJ.Info.BatchJobName));
              }
             

              // The first job's deprecated-check collection becomes the accumulator, and the
              // deprecated checks of later jobs are copied into it one by one with their group
              // names.
              if (allDeprecatedChecks == null)
                allDeprecatedChecks = revBJ as IDeprecatedCheckCollection;
              else
              {
                IDeprecatedCheckCollection bjDeprecatedChecks = revBJ as IDeprecatedCheckCollection;
                for (int depCheckIndx = 0; bjDeprecatedChecks != null && depCheckIndx < bjDeprecatedChecks.DeprecatedCheckCount; depCheckIndx++)
                {
                  string depCheckGroup = (revBJ as IDeprecatedCheckCollection).GetDeprecatedCheckGroupname(depCheckIndx);
                  allDeprecatedChecks.AddDeprecratedCheck(depCheckGroup, (revBJ as IDeprecatedCheckCollection).GetDeprecatedCheck(depCheckIndx));
                }
              }

              if (allDeprecatedChecks != null && allDeprecatedChecks.DeprecatedCheckCount > 0)
              {
                // Both message formats get an empty argument; the second wording is chosen when
                // the collection contains the "Condition Table (CNT) Check" check, otherwise the
                // first.
                string depChecksMesg = String.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg1, "");
                if (allDeprecatedChecks.ContainsCheckByname("Condition Table (CNT) Check"))
                  depChecksMesg = String.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg2, ""); ;
                plMessages.AddWarning(String.Format("{0} ({1})", depChecksMesg, System.IO.Path.GetFileName(revBJ.Info.BatchJobName)));
              }

              // Each PL batch job is added to the tree as its own entry, whereas Browse first
              // unions all chosen files into one job.
              m_treeviewBatchJobs.AddBatchJob(revBJ, null);
            }

            //if deprecated checks..
            if (0  < plMessages.WarningCount || 0 < plMessages.ErrorCount)
            {
              // Warnings and errors are shown together in one modal dialog after all jobs are in
              // the tree, so the user gets one report, not one per job.
              RevProcErrorsDialog_Deprecated procErrors = new RevProcErrorsDialog_Deprecated();
              procErrors.Initialize("BatchValidate", plMessages);
              procErrors.DoModal(this.Handle.ToInt32());
            }

            // The tree is compared with 1, not 0; Remove treats a lone remaining node as an empty
            // tree, so a count above 1 means at least one loaded batch job.
            if (1 < m_treeviewBatchJobs.Nodes.Count)
              m_btnValidateBatchJobs.Enabled = true;

            run_Check();
            // Expand-all bracket: the EXPANDALL tag makes BeforeExpand block check nodes during
            // ExpandAll, and it is cleared so later manual expansion works normally.
            m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
            m_treeviewBatchJobs.ExpandAll();
            m_treeviewBatchJobs.TopNode.Tag = "";
            m_btnUpdateWS.Enabled = true;
            // Marking dirty enables Validate and makes Run validate the tree again before building
            // filters.
            IsDirty = true;
          }
        }
      }
      catch (Exception Excp)
      {
        // Any failure while driving the PL dialog, including a failure from AddBatchJob, is shown
        // as a plain message box with the exception text.
        System.Windows.Forms.MessageBox.Show(Excp.Message);
      }
      finally
      {
        plDialog = null;
      }
    }

    /// <summary>
    /// Handler for the btnBrowse_Click event. This method will launch a browse
    /// dialog and return the user with the path of an .rbj file that they choose.
    /// </summary>
    /// <param name="sender">Object that triggered the event.</param>
    /// <param name="e">Arguments for the event.</param>
    private void btnBrowse_Click(System.Object sender, System.EventArgs e)
    {
      m_lblRBJUpdateWorkspace.Text = "";

      // With an empty tree, Remove and Validate are disabled before the browse dialog opens.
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
        if (dlgOpenWindow.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          // The data workspace is chosen once for all selected files; with several workspaces in
          // the map this shows a picker, and it can return null.
          IWorkspace dataWorkspace = GetBatchJobWorkspace();
          IPLTSProcessingErrorCollection ipProcMessages = new PLTSProcessingErrorCollectionClass();
          
          m_lblRBJUpdateWorkspace.Text = "";

          RevBatchJobUtil clsBtchJobUtil = new RevBatchJobUtil();
          IRevBatchJob unionramp = null;
          // Every chosen file is opened and then folded into one union job; a file that fails to
          // open is skipped and its error is kept for the report.
          foreach (string fileName in dlgOpenWindow.FileNames)
          {

            IRevBatchJob batchJob = null;
            
            if (dataWorkspace != null)
            {
              // With a workspace, GetBatchJob opens the file against it and copies that open's
              // warnings and errors into ipProcMessages, each suffixed with the file name, for
              // example "text (roads.rbj)".
              batchJob = GetBatchJob(fileName, dataWorkspace, ipProcMessages);
              if (batchJob != null)
              {
                try
                {
                  RefreshCheckNames(batchJob);
                }
                catch (Exception localException)
                {
                  ipProcMessages.AddError(String.Format("{0} ({1})", localException.Message, System.IO.Path.GetFileName(fileName)));
                }
              }
            }
            else
            {
              // Without a workspace the file is opened without a workspace, and a failure is
              // recorded from LastError with the file name appended.
              batchJob = clsBtchJobUtil.Open(fileName, false);
              if (clsBtchJobUtil.ErrorOnLastOperation)
              {
                ipProcMessages.AddError(String.Format("{0} ({1})",clsBtchJobUtil.LastError , System.IO.Path.GetFileName(fileName)));
              }
            }

            if (batchJob == null)
              continue;

            IDeprecatedCheckCollection depCheckCol = batchJob as IDeprecatedCheckCollection;
            if (depCheckCol != null && depCheckCol.DeprecatedCheckCount > 0)
            {
              // Same deprecated-check wording rule as the PL path: the second message when the CNT
              // check is present, otherwise the first.
              string depChecksMesg= String.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg1, "");
              if (depCheckCol.ContainsCheckByname("Condition Table (CNT) Check"))
                depChecksMesg = String.Format(ReviewerDesktopDotNet.DeprecatedCheckMsg2, ""); ;
              ipProcMessages.AddWarning(String.Format("{0} ({1})", depChecksMesg, System.IO.Path.GetFileName(fileName)));
            }

            // The first file that loads becomes the accumulator; UnionBatchJobs merges each later
            // file into it through the ref parameter, so three files give one tree entry.
            if (unionramp == null)
              unionramp = batchJob;
            else
              Utilities.UnionBatchJobs(batchJob, ref unionramp);
          } // for

          // The tree and buttons change only if at least one file loaded; if none did, only the
          // message report below appears.
          if (unionramp != null)
          {
            m_lblRBJUpdateWorkspace.Text = m_strBatchJobUpdateMsg;

            // add to treeview.. enable validate
            m_treeviewBatchJobs.AddBatchJob(unionramp, null);
            
            if (1 < m_treeviewBatchJobs.Nodes.Count)
              m_btnValidateBatchJobs.Enabled = true;

            run_Check();
            m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
            m_treeviewBatchJobs.ExpandAll();
            m_treeviewBatchJobs.TopNode.Tag = "";
            m_btnUpdateWS.Enabled = true;
          }

          if (0 < ipProcMessages.WarningCount || 0 < ipProcMessages.ErrorCount)
          {
            RevProcErrorsDialog_Deprecated procErrors = new RevProcErrorsDialog_Deprecated();
            procErrors.Initialize("BatchValidate", ipProcMessages);
            procErrors.DoModal(this.Handle.ToInt32());
          }


          // The dirty flag is set whenever the user confirmed the browse dialog, even if no file
          // loaded.
          IsDirty = true;
        }
      }
      catch (Exception Excp)
      {
        PLTSLogger.Trace("btnBrowse_Click", Excp);
        MessageBox.Show(ReviewerDesktopDotNet.BVBatchJobLoadException, ReviewerDesktopDotNet.BVBatchJobLoadFailed, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // GetBatchJobWorkspace and GetBatchJob may switch to the wait cursor; it is reset here on
        // every path, including after an exception.
        this.Cursor = Cursors.Default;
      }
    }

    public IRevBatchJob GetABatchJob()
    {
      // Returns the tree's whole content as one batch job; callers use it after Run to get the
      // jobs to execute.
      IRevBatchJob retVal = m_treeviewBatchJobs.GetAllAsBatchJob(true);
      return retVal;
    }

    /// <summary>
    /// Handler for the btnValidate_Click event. The entire batch job tree is passed down
    /// to determine which checks and resources don't exist.
    /// </summary>
    /// <param name="sender">Object that triggered the event.</param>
    /// <param name="e">Arguments for the event.</param>
    private void btnValidateBatchJobs_Click(System.Object sender, System.EventArgs e)
    {
      m_lblRBJUpdateWorkspace.Text = "";
      // The field is cleared directly rather than through IsDirty, so the Validate button stays
      // enabled for another attempt.
      m_bDirty = false;

      ICancelProcessDialogConfig dConfig = null;
      ICancelProcessDialog dialog = null;
      try
      {
        dConfig = new CancelProcessDialogClass() as ICancelProcessDialogConfig;
        dConfig.Initialize(m_ipApp, "Validating a batch job...");
        dialog = dConfig as ICancelProcessDialog;
        // A cancelable progress dialog is shown around the tree's Validate, which receives it by
        // ref.
        dialog.Show();
        m_treeviewBatchJobs.Validate(ref dialog);
        dialog.Hide();
        // Setting the reference to null after Hide tells the finally block that no progress dialog
        // is still open.
        dialog = null;

        // The shared validator records during the pass whether batch job resources had no matching
        // feature class in the map.
        if ((m_ipValidator as DesktopBatchJobNodeValidator).HasMissingFCs)
        {
          // Only Yes triggers loading the missing datasets; No and Cancel leave the validation
          // result as it stands.
          DialogResult dr = MessageBox.Show(ReviewerDesktopDotNet.BatchValidateOpenMissingResources, ReviewerDesktopDotNet.OpenMissingFieatureClassesInMapTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
          if (dr == DialogResult.Yes)
          {
            // validate(yes, update..)
            m_btnValidateBatchJobs.Enabled = true;
            m_btnRun.Enabled = true;

            int added = 0;
            // Missing datasets are added to the map; the document contents are refreshed so the
            // table of contents shows the new layers before any errors are reported.
            IPLTSProcessingErrorCollection messages = (m_ipValidator as DesktopBatchJobNodeValidator).AttemptToOpenMissingDatasets(out added);
            (((IApplication)m_ipApp).Document as IMxDocument).UpdateContents();
            if (0 < messages.ErrorCount)
            {
              RevProcErrorsDialog_Deprecated procErrors = new RevProcErrorsDialog_Deprecated();
              procErrors.Initialize("Adding Missing Feature Classes", messages);
              // This report is owned by the application window rather than this dialog.
              procErrors.DoModal(((IApplication)m_ipApp).hWnd);

            }
            (m_ipValidator as DesktopBatchJobNodeValidator).Initialize((((IApplication)m_ipApp).Document as IMxDocument).FocusMap, false);

            // Rerun validate..
            dConfig = new CancelProcessDialogClass() as ICancelProcessDialogConfig;
            dConfig.Initialize(m_ipApp, "Validating a batch job...");
            dialog = dConfig as ICancelProcessDialog;
            dialog.Show();
            // Validation runs a second time after the validator is pointed at the refreshed focus
            // map, so the tree status reflects the newly added layers.
            m_treeviewBatchJobs.Validate(ref dialog);
            dialog.Hide();
            dialog = null;

            run_Check();
          }
        }
        
      }
      catch (Exception Excp)
      {
        PLTSLogger.Trace("btnValidate_Click", Excp);
        string err = ReviewerDesktopDotNet.BVUnableToValidate + "\r\n" + Excp.Message;
        // Validation failures are shown with the resource text followed by the exception message
        // on a new line.
        MessageBox.Show(err, ReviewerDesktopDotNet.BVUnableToValidateCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // Reached with a non-null dialog only when an exception interrupted a validation pass, so
        // the progress window is not left on screen.
        if (dialog != null) dialog.Hide();
      }

      // Run is enabled again from the tree's node count whatever the validation result.
      run_Check();
    }

    /// <summary>
    /// Open Data Source Button Click ...
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnUpdateWS_Click(System.Object sender, System.EventArgs e)
    {
      m_lblRBJUpdateWorkspace.Text = "";

      try
      {
        ESRI.Production.Engine.IRevBatchJob clsBatchJob = null;
        if (m_treeviewBatchJobs != null)
        {
          // The whole tree is collected; the data source dialog runs only if the resulting job has
          // at least one check.
          clsBatchJob = m_treeviewBatchJobs.GetAllAsBatchJob(false);
        }

        if (clsBatchJob != null && clsBatchJob.Count > 0)
        {
          // The data source dialog is initialized with the application alone, so the batch job
          // reaches it through the extension's CurrentBatchJob and is cleared again afterwards.
          m_ipRevExtension.CurrentBatchJob = clsBatchJob;

          RevSetDataSourceDialog DataSrcDialog = new RevSetDataSourceDialog();
          DataSrcDialog.Initialize(m_ipApp);

          DataSrcDialog.DoModal(this.Handle.ToInt32());

          // The dirty flag is set even if the dialog was canceled, so the next Run validates
          // again.
          IsDirty = true;
          
          if (!DataSrcDialog.WasCanceled)
          {
            (m_ipValidator as DesktopBatchJobNodeValidator).Initialize((((IApplication)m_ipApp).Document as IMxDocument).FocusMap, false);
          }
          m_ipRevExtension.CurrentBatchJob = null;
          // The tree's default entry is marked dirty, so later validation status reflects the new
          // data sources.
          m_treeviewBatchJobs.SetDefaultDirty();
        }
      }
      catch (Exception Excp)
      {
        PLTSLogger.Trace("OpenDataSource_Click", Excp);
        MessageBox.Show(ReviewerDesktopDotNet.BVBatchJobPrepException, ReviewerDesktopDotNet.BVBatchJobPrepFailed, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Handler for the btnRun_Click event. Closes the dialog and returns to the
    /// extension module for running the checks.
    /// </summary>
    /// <param name="sender">Object that triggered the event.</param>
    /// <param name="e">Arguments for the event.</param>
    private void btnRun_Click(System.Object sender, System.EventArgs e)
    {
       m_blnWasCanceled = false;
       // With no checks turned on, Run returns early. The dialog stays open and its canceled flag
       // is set.
       if (m_treeviewBatchJobs.HasChecksTurnedOn)
       {
         // When batch jobs changed since the last validation, the tree is validated again without
         // the missing-dataset prompt that the Validate button offers.
         if (m_bDirty)
         {
           m_bDirty = false;
           ICancelProcessDialogConfig dConfig = new CancelProcessDialogClass() as
             ICancelProcessDialogConfig;
           dConfig.Initialize(m_ipApp, "Validating a batch job...");

           ICancelProcessDialog pgDialog = dConfig as ICancelProcessDialog;
           try
           {
             (dConfig as ICancelProcessDialog).Show();
             // Exceptions are caught and shown, and Run still continues to build filters
             // afterwards.
             m_treeviewBatchJobs.Validate(ref pgDialog);
             (dConfig as ICancelProcessDialog).Hide();
           }
           catch (Exception Excp)
           {
             PLTSLogger.Trace("btnValidate_Click", Excp);
             string err = ReviewerDesktopDotNet.BVUnableToValidate + "\r\n" + Excp.Message;
             MessageBox.Show(err, ReviewerDesktopDotNet.BVUnableToValidateCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
           (dConfig as ICancelProcessDialog).Hide();

           run_Check();
         }

         // CreateSelectionSets sets the canceled flag when it fails; in that case Run returns and
         // the dialog stays open.
         CreateSelectionSets();
         if (m_blnWasCanceled)
           return;
       }
       else
       {
         m_blnWasCanceled = true;
         return;
       }

       m_blnWasCanceled = false;
       // The dialog is hidden rather than closed, so the caller can still read FilterSet,
       // UserSelection and the tree afterwards.
       this.DialogResult = System.Windows.Forms.DialogResult.OK;
       this.Hide();
    }

    /// <summary>
    /// Handler for the btnCancel_Click event. Closes the dialog and cancels
    /// out of the browse operation.
    /// </summary>
    /// <param name="sender">Object that triggered the event.</param>
    /// <param name="e">Arguments for the event.</param>
    private void btnCancel_Click(System.Object sender, System.EventArgs e)
    {
      try
      {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

        // Marks the dialog canceled so a caller checking WasCanceled ignores any filters from an
        // earlier Run.
        m_blnWasCanceled = true;

        // Exceptions thrown while closing are logged and swallowed.
        this.Close();
        PLTSLogger.Trace("BatchValidateDialog - Done btnCancel_Click");
      }
      catch (Exception err)
      {
        PLTSLogger.LogException("btnCancel_Click", err);
      }
    }

    /// <summary>
    /// Handler for the btnRemove_Click event. Removes the selected batch job from 
    /// the treeview.
    /// </summary>
    /// <param name="sender">Object that triggered the event.</param>
    /// <param name="e">Arguments for the event.</param>
    private void btnRemove_Click(System.Object sender, System.EventArgs e)
    {
      m_lblRBJUpdateWorkspace.Text = "";

      m_treeviewBatchJobs.RemoveSelected();

      // A single remaining node is treated as no batch jobs left: it is cleared and the buttons
      // that need jobs are disabled.
      if (m_treeviewBatchJobs.Nodes.Count == 1)
      {
        m_treeviewBatchJobs.Nodes.Clear();
        m_btnValidateBatchJobs.Enabled = false;
        m_btnRun.Enabled = false;
        m_btnUpdateWS.Enabled = false;
      }

      // Remove stays disabled until a new selection makes AfterSelect enable it again.
      m_btnRemove.Enabled = false;

      m_treeviewBatchJobs.SetDefaultDirty();
      run_Check();

      // After removal, a tree that still has nodes gets the same guarded expand-all so groups open
      // while checks stay collapsed.
      if (0 < m_treeviewBatchJobs.Nodes.Count)
      {
        m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
        m_treeviewBatchJobs.ExpandAll();
        m_treeviewBatchJobs.TopNode.Tag = "";
      }
    }

    #region Custom Methods
    private void InitializeFeatureTypeToValidate()
    {
      IMap clsMap = m_ipMxDoc.FocusMap;
      UID id = new UIDClass();
      id.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";

      ISelection clsSelection = clsMap.FeatureSelection;
      IEnumFeature clsFeatureSelection = clsSelection as IEnumFeature;
      // The enumerator is reset and only its first feature is read, which is enough to tell
      // whether any feature is selected.
      clsFeatureSelection.Reset();

      //Check if Featue Selected or Table Selected...
      IFeature clsFCDataset = clsFeatureSelection.Next();

      // Selection Sets is enabled and checked when a feature or any standalone table row is
      // selected; otherwise Current Extent becomes the default and Selection Sets is disabled.
      if (clsFCDataset != null || 0 < GetTableSelectionCount())
      {
        //Features currently selected in the view
        m_radSelectionSets.Checked = true;
        m_radSelectionSets.Enabled = true;
        run_Check();
      }
      else
      {
        //No features currently selected in the view
        m_radCurrentExtent.Checked = true;
        m_radSelectionSets.Enabled = false;
        run_Check();
      }
    }

    /// <summary>
    /// Check if Both SDK PL and Versioned PL are availabe, only then can we add RBJ from SDK PL
    /// </summary>
    /// <returns></returns>
    private bool CanAddBJFromProductLibrary()
    {
      bool bIsAvailable = false;
      try
      {
        // Both extensions must report the enabled state; one that is not found or does not expose
        // IExtensionConfig counts as disabled.
        IExtensionManager extManager = m_ipApp as IExtensionManager;
        IExtension extSDKPL = extManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
        IExtension extVpl = extManager.FindExtension("{96828CE2-A07C-4F11-BC37-84FC11AF06AD}");

        IExtensionConfig extConfigRBJ = extSDKPL as IExtensionConfig;
        //Determie the state of the extension
        esriExtensionState eState = extConfigRBJ != null ? extConfigRBJ.State : esriExtensionState.esriESDisabled;
       

        IExtensionConfig extConfiguration = extVpl as IExtensionConfig;
     
        //Determie the state of the extension
        esriExtensionState eStateVPL =  extConfiguration != null ? extConfiguration.State : esriExtensionState.esriESDisabled;
        if (!( eState == esriExtensionState.esriESEnabled && eStateVPL == esriExtensionState.esriESEnabled))
          bIsAvailable =  false;
        else
          bIsAvailable =  true;

      }
      catch (Exception)
      {
        // Any failure while querying extensions leaves the PL button disabled.
        bIsAvailable = false;
      }
      return bIsAvailable;
    }

    private void CreateSelectionSets()
    {
      try
      {
        // The whole tree is read as one batch job; null means nothing to filter, and the method
        // returns leaving FilterSet and the canceled flag unchanged.
        ESRI.Production.Engine.IRevBatchJob clsRevBatchJob = m_treeviewBatchJobs.GetAllAsBatchJob(true);
        if (clsRevBatchJob == null) return;

        // get a list of data sources in the batch job
        List<string> resNames = Utilities.GetResourceNamesFromBatchJob(clsRevBatchJob);
        List<IFeatureLayer> lstFeatureLayerInMap = null;

        IRevResourceFilterSet outFilters = new RevResourceFilterSetClass();
        // append delta filters if requested
        if (m_chkChangedOnly.Checked)
        {
          IRevUtils clsRevUtils = new RevUtilsClass();
          clsRevUtils.UpdateFilterSetWithDeltaFilters(clsRevBatchJob, outFilters);
        }

        if (m_radSelectionSets.Checked)
        {
          m_eRevUserSelection = reviewerFeaturesSelection.reviewerSelectedFeatures;
          IMap inputMap = m_ipMxDoc.FocusMap;

          // loop thru the featuresets in the map and add to the filter set
          lstFeatureLayerInMap = ArcmapUtilities.FeatureLayersFromMap(inputMap, true, false);
          {
            // match the resourceNames in the batch job with the featurelayers in the map
            Dictionary<string, List<IFeatureLayer>> MatchedDataSources = Utilities.MatchResourcesToLayers(resNames, lstFeatureLayerInMap);
            // Each resource may match several layers; their selections are unioned so the resource
            // gets a single selection set filter.
            foreach (KeyValuePair<string, List<IFeatureLayer>> FCLayers in MatchedDataSources)
            {
              List<IFeatureLayer> fcls = FCLayers.Value;
              ISelectionSet selset = null;

              foreach (IFeatureLayer fcl in fcls)
              {
                IFeatureSelection clsFCSel = fcl as IFeatureSelection;
                IDataset dset = fcl.FeatureClass as IDataset;
                if ((clsFCSel != null && dset != null))
                {
                  // After the first layer, a layer is merged only when it has a non-empty
                  // selection; a combine error is reported and that layer is skipped.
                  if (selset != null)
                  {
                    ISelectionSet selSet = clsFCSel.SelectionSet;
                    if (selSet != null && 0 < selSet.Count)
                    {
                      try
                      {
                        ISelectionSet outSelSet;
                        // Example: layers with selected IDs {1,2,3} and {3,4} give a union of
                        // {1,2,3,4}.
                        selSet.Combine(selset, esriSetOperation.esriSetUnion, out outSelSet);
                        selset = outSelSet;
                      }
                      catch (Exception e)
                      {
                        MessageBox.Show("Error combining ISelectionSet. Layer " + fcl.Name + ": " + e.Message, "Error", MessageBoxButtons.OK);
                      }
                    }
                  }
                  else
                  {
                    // The first usable layer seeds the set; an empty but non-null selection is
                    // kept as is, and only a null selection is replaced by selecting every row.
                    ISelectionSet newSelSet = clsFCSel.SelectionSet;
                    if (newSelSet == null)
                    {
                      IQueryFilter qf = new QueryFilterClass();
                      qf.WhereClause = "";
                      newSelSet = (dset as ITable).Select(qf, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, dset.Workspace);
                    }
                    selset = newSelSet;
                  }
                }
              }
              if (selset != null)
              {
                IRevSelectionSetFilter selSetFilter = new RevSelectionSetFilterClass();
                selSetFilter.SelectionSet = selset;
                outFilters.AppendFilter(selSetFilter as IRevResourceFilter);
              }
            }
          }
         
          //retrieve the selection set from standalone tables - 13.1
          IMap pMap = m_ipMxDoc.FocusMap;
          IStandaloneTableCollection sTableCol = pMap as IStandaloneTableCollection;
          if (sTableCol != null)
          {
            for (int i = 0; i < sTableCol.StandaloneTableCount; i++)
            {
              IStandaloneTable sTable = sTableCol.get_StandaloneTable(i);
              if (sTable != null)
              {
                IDataset dset = sTable.Table as IDataset;
                if (dset == null) continue;

                // Tables are matched on dataset name, a space, and the connection string with its
                // password removed, which must equal an entry in resNames.
                string name = dset.Name + " " + Utilities.RemovePasswordFromConnectionString(((dset.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString);
                // Standalone tables are matched on name plus connection string, as in the
                // definition query branch.
                if (resNames.Contains(name))
                {
                  //remove found source from resNames
                  resNames.Remove(name);
                  ISelectionSet set2 = (sTable as ITableSelection).SelectionSet;
                  // A table with no selection set gets a select-all set; a table with an empty set
                  // still gets its filter.
                  if (set2 == null)
                  {
                    IQueryFilter qf = new QueryFilterClass();
                    qf.WhereClause = "";
                    set2 = sTable.Table.Select(qf, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, null);
                  }

                  IRevSelectionSetFilter selSetFilter = new RevSelectionSetFilterClass();
                  selSetFilter.SelectionSet = set2;
                  outFilters.AppendFilter(selSetFilter as IRevResourceFilter);
                }
              }
            }
          }
        }
        else if (m_radCurrentExtent.Checked)
        {
          m_eRevUserSelection = reviewerFeaturesSelection.reviewerSpecifiedExtent;
          IActiveView pActiveView = m_ipMxDoc.ActiveView;
          IEnvelope pEnvelope = pActiveView.Extent;
          if (pEnvelope != null)
          {
            // The extent is stored for CurrentExtent; the spatial filter below uses the envelope
            // even when it is null.
            m_ipCurrentExtent = pEnvelope;
          }

          // One spatial filter is reused for every layer; only its where clause is overwritten
          // with each layer's definition expression.
          ISpatialFilter spFilter = new SpatialFilterClass();
          spFilter.Geometry = pEnvelope;
          spFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;

          IMap inputMap = m_ipMxDoc.FocusMap;
          // loop thru the featuresets in the map and add to the filter set
          lstFeatureLayerInMap = ArcmapUtilities.FeatureLayersFromMap(inputMap, true, false);
          {
            // match the resourceNames in the batch job with the featurelayers in the map
            Dictionary<string, List<IFeatureLayer>> MatchedDataSources = Utilities.MatchResourcesToLayers(resNames, lstFeatureLayerInMap);
            foreach (KeyValuePair<string, List<IFeatureLayer>> FCLayers in MatchedDataSources)
            {
              List<IFeatureLayer> fcls = FCLayers.Value;
              ISelectionSet selset = null;

              foreach (IFeatureLayer fcl in fcls)
              {
                IFeatureClass fc = fcl.FeatureClass;
                if (fc != null)
                {
                  if (selset != null)
                  {
                    // add the two - handle the definition queries..
                    // get the where from the featurelayer..
                    // get the where clause..
                    IFeatureLayerDefinition layerDef = fcl as IFeatureLayerDefinition;
                    spFilter.WhereClause = layerDef.DefinitionExpression;
                    // Features must both intersect the view extent and pass the layer's definition
                    // expression; only IDs are kept, and a non-empty result is unioned into the
                    // resource's set.
                    ISelectionSet tempset = fc.Select(spFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionOnlyIDs, (fc as IDataset).Workspace);
                    if (tempset != null && 0 < tempset.Count)
                    {
                      try
                      {
                        ISelectionSet outSelSet;
                        tempset.Combine(selset, esriSetOperation.esriSetUnion, out outSelSet);
                        selset = outSelSet;
                      }
                      catch (Exception e)
                      {
                        MessageBox.Show("Error combining ISelectionSet. Layer " + fcl.Name + ": " + e.Message, "Error", MessageBoxButtons.OK);
                      }
                    }
                  }
                  else
                  {
                    IFeatureLayerDefinition layerDef = fcl as IFeatureLayerDefinition;
                    spFilter.WhereClause = layerDef.DefinitionExpression;
                    selset = fc.Select(spFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionOnlyIDs, (fc as IDataset).Workspace);
                    // A null result from the first layer falls back to selecting every feature of
                    // its class.
                    if (selset == null)
                    {
                      IQueryFilter qf = new QueryFilterClass();
                      qf.WhereClause = "";
                      selset = fc.Select(qf, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (fc as IDataset).Workspace);
                    }
                  }
                }
              }

              if (selset != null)
              {
                IRevSelectionSetFilter selSetFilter = new RevSelectionSetFilterClass();
                selSetFilter.SelectionSet = selset;
                outFilters.AppendFilter(selSetFilter as IRevResourceFilter);
              }
            }
          }

        }
        else if (m_radDefinitionQuery.Checked)
        {
          // Definition-query scope: each matched layer contributes the features its definition
          // expression admits, unioned per resource as in the other branches.
          m_eRevUserSelection = reviewerFeaturesSelection.reviewerDefinitionQuery;
          //use definition queries for existing layers..
          IMap inputMap = m_ipMxDoc.FocusMap;
          // loop thru the featuresets in the map and add to the filter set
          lstFeatureLayerInMap = ArcmapUtilities.FeatureLayersFromMap(inputMap, true, false);
          {
            // match the resourceNames in the batch job with the featurelayers in the map
            Dictionary<string, List<IFeatureLayer>> MatchedDataSources = Utilities.MatchResourcesToLayers(resNames, lstFeatureLayerInMap);
            foreach (KeyValuePair<string, List<IFeatureLayer>> FCLayers in MatchedDataSources)
            {
              List<IFeatureLayer> fcls = FCLayers.Value;
              ISelectionSet selset = null;

              foreach (IFeatureLayer fcl in fcls)
              {
                IFeatureClass fc = fcl.FeatureClass;
                if (fc != null)
                {
                  if (selset != null)
                  {
                    // add the two - handle the definition queries..
                    // get the where from the featurelayer..
                    // get the where clause..
                    IFeatureLayerDefinition layerDef = fcl as IFeatureLayerDefinition;
                    IQueryFilter clsQueryFilter = new QueryFilterClass();

                    clsQueryFilter.WhereClause = layerDef.DefinitionExpression;
                    ISelectionSet tempset = fc.Select(clsQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionOnlyIDs, (fc as IDataset).Workspace);
                    if (tempset != null && 0 < tempset.Count)
                    {
                      try
                      {
                        ISelectionSet outSelSet;
                        tempset.Combine(selset, esriSetOperation.esriSetUnion, out outSelSet);
                        selset = outSelSet;
                      }
                      catch (Exception e)
                      {
                        MessageBox.Show("Error combining ISelectionSet. Layer " + fcl.Name + ": " + e.Message, "Error", MessageBoxButtons.OK);
                      }
                    }
                  }
                  else
                  {
                    IFeatureLayerDefinition layerDef = fcl as IFeatureLayerDefinition;
                    IQueryFilter clsQueryFilter = new QueryFilterClass();

                    clsQueryFilter.WhereClause = layerDef.DefinitionExpression;
                    selset = fc.Select(clsQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionOnlyIDs, (fc as IDataset).Workspace);
                    // A null result from the first layer's definition query falls back to an empty
                    // where clause, which selects all features.
                    if (selset == null)
                    {
                      clsQueryFilter.WhereClause = "";
                      selset = fc.Select(clsQueryFilter, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, (fc as IDataset).Workspace);
                    }
                  }
                }
              }

              if (selset != null)
              {
                IRevSelectionSetFilter selSetFilter = new RevSelectionSetFilterClass();
                selSetFilter.SelectionSet = selset;
                outFilters.AppendFilter(selSetFilter as IRevResourceFilter);
              }
            }
          }
          
          //get definition queries on standalone tables
          IMap pMap = m_ipMxDoc.FocusMap;
          IStandaloneTableCollection sTableCol = pMap as IStandaloneTableCollection;
          if (sTableCol != null)
          {
            // One query filter is shared across tables; its where clause is reset to each table's
            // own definition expression before selecting.
            IQueryFilter qf = new QueryFilterClass();
            for (int i = 0; i < sTableCol.StandaloneTableCount; i++)
            {
              IStandaloneTable sTable = sTableCol.get_StandaloneTable(i);
              if (sTable != null)
              {
                IDataset dset = sTable.Table as IDataset;
                if (dset == null) continue;

                string name = dset.Name + " " + Utilities.RemovePasswordFromConnectionString(((dset.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString);
                if (resNames.Contains(name))
                {
                  //remove found source from resNames
                  resNames.Remove(name);
                  ITableDefinition def = sTable as ITableDefinition;
                  IWorkspace w = dset.Workspace;
                  qf.WhereClause = def.DefinitionExpression;

                  ISelectionSet selected = sTable.Table.Select(qf, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionOnlyIDs, w);
                  // If the definition query gives no set, every row of the table is selected
                  // instead.
                  if (selected == null)
                  {
                    qf.WhereClause = "";
                    selected = sTable.Table.Select(qf, esriSelectionType.esriSelectionTypeHybrid, esriSelectionOption.esriSelectionOptionNormal, w);
                  }
                  IRevSelectionSetFilter selSetFilter = new RevSelectionSetFilterClass();
                  selSetFilter.SelectionSet = selected;
                  outFilters.AppendFilter(selSetFilter as IRevResourceFilter);
                }
              }
            }
          }
        }
        else
        {
          // Full database: no scope filter is added, so the set holds only delta filters if
          // changed-only was checked.
          m_eRevUserSelection = reviewerFeaturesSelection.reviewerAllFeatures;
        }

        m_ipFilterSet = outFilters;
      }
      catch (Exception)
      {
        // Any failure marks the dialog canceled and leaves m_ipFilterSet unchanged, which makes
        // Run return without closing.
        m_blnWasCanceled = true;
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

    public IBatchJobInfoEnum BatchJobMetadata
    {
      get
      {
        return m_treeviewBatchJobs.GetBatchJobInfos();
      }
    }
 
    public bool RunBatchJob
    {
      get
      {
        bool retval = false;
        try
        {
          // True whenever the tree has any node; an exception while counting reads as false.
          retval = 0 < m_treeviewBatchJobs.Nodes.Count;
        }
        catch (Exception)
        {

        }
        return retval;
      }
    }

    public bool RunAllDB
    {
      get
      {
        return m_radFullDatabase.Checked;
      }
    }

    public IRevResourceFilterSet FilterSet
    {
      get
      {
        // Null until a Run has reached the end of CreateSelectionSets.
        return m_ipFilterSet;
      }
    }

    public reviewerFeaturesSelection UserSelection
    {
      get
      {
        return m_eRevUserSelection;
      }
    }

    public IEnvelope CurrentExtent
    {
      get
      {
        return m_ipCurrentExtent;
      }
    }

    #endregion

    private void run_Check()
    {
      // Called after every change to the tree so the Run button follows RunBatchJob.
      if (RunBatchJob)
        m_btnRun.Enabled = true;
      else
        m_btnRun.Enabled = false;
    } 

    #region ContextMenu..
    private void InfragisticsBatchJobsTreeView_MouseDown(object sender, MouseEventArgs eArgs)
    {
      m_ptLastMouseDown.X = eArgs.X;
      m_ptLastMouseDown.Y = eArgs.Y;
      try
      {
          // The menu is rebuilt on each mouse down so its items match the current tree; failures
          // are swallowed and leave whatever items remain.
          BuildContextMenu();
      }
      catch (Exception)
      {
      }
    }

    public void BuildContextMenu()
    {
      try
      {
        m_clsContextMenu.MenuItems.Clear();
        // An empty tree leaves the cleared menu with no items.
        if (m_treeviewBatchJobs.Nodes.Count > 0)
        {
          MenuItem clsMenuItem;

          clsMenuItem = m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgSelectAll, new EventHandler(SelectAllGroup_Click));
          clsMenuItem = m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgUnSelectAll, new EventHandler(UnSelectAllGroup_Click));
          clsMenuItem = m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgMaxAll, new EventHandler(MaximizeAllGroup_Click));
          clsMenuItem = m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.RevBatchValidateDlgMinAll, new EventHandler(MinimizeAllGroup_Click));
          clsMenuItem = m_clsContextMenu.MenuItems.Add(ReviewerDesktopDotNet.BJMOpenDataSrcDlg, new EventHandler(OpenDataSource_Click));


        }
      }
      catch (Exception)
      {
      }
    }

    private void SelectAllGroup_Click(object sender, EventArgs eArgs)
    {
      try
      {
        // Starts at index 1 so the first top-level node keeps its check state; nodes tagged
        // CHECKINFO are also left unchanged.
        for (int Index = 1; Index < m_treeviewBatchJobs.Nodes.Count; Index++)
        {
          UltraTreeNode clsNode = m_treeviewBatchJobs.Nodes[Index];
          if (clsNode.Tag != null && clsNode.Tag.ToString().CompareTo("CHECKINFO") == 0)
          {
          }
          else
            clsNode.CheckedState = System.Windows.Forms.CheckState.Checked;
        }
      }
      catch (Exception)
      {
      }
    }

    private void UnSelectAllGroup_Click(object sender, EventArgs eArgs)
    {
      try
      {
        // Unchecks each top-level node from index 1 on; unlike select-all, no tag is tested.
        for (int Index = 1; Index < m_treeviewBatchJobs.Nodes.Count; Index++)
        {
          UltraTreeNode clsNode = m_treeviewBatchJobs.Nodes[Index];
          clsNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
        }
      }
      catch (Exception)
      {
      }
    }

    private void MaximizeAllGroup_Click(object sender, EventArgs eArgs)
    {
      try
      {
        // Same guarded expand-all as after loading: group levels open, check nodes stay collapsed.
        m_treeviewBatchJobs.TopNode.Tag = "EXPANDALL";
        m_treeviewBatchJobs.ExpandAll();
        m_treeviewBatchJobs.TopNode.Tag = "";
      }
      catch (Exception)
      {
      }
    }

    private void MinimizeAllGroup_Click(object sender, EventArgs eArgs)
    {
      try
      {
        // Collapses only the top-level nodes from index 0 on; the state of nodes below them is
        // left as it is.
        for (int Index = 0; Index < m_treeviewBatchJobs.Nodes.Count; Index++)
        {
          UltraTreeNode clsNode = m_treeviewBatchJobs.Nodes[Index];
          clsNode.Expanded = false;
        }
      }
      catch (Exception)
      {
      }
    }

    private void OpenDataSource_Click(object sender, EventArgs eArgs)
    {
      try
      {
        if (m_treeviewBatchJobs.Nodes.Count > 0)
        {
          // Unlike the data source button, this uses only the selected nodes as the batch job
          // passed to the data source dialog.
          ESRI.Production.Engine.IRevBatchJob clsRevBatchJob = m_treeviewBatchJobs.GetSelectedAsBatchJob(false);
          m_ipRevExtension.CurrentBatchJob = clsRevBatchJob;

          RevSetDataSourceDialog DataSrcDialog = new RevSetDataSourceDialog();
          DataSrcDialog.Initialize(m_ipApp);

          DataSrcDialog.DoModal(this.Handle.ToInt32());
        }
      }
      catch (Exception Excp)
      {
        PLTSLogger.Trace("OpenDataSource_Click", Excp);
        MessageBox.Show(ReviewerDesktopDotNet.BVBatchJobPrepException, ReviewerDesktopDotNet.BVBatchJobPrepFailed, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // CurrentBatchJob is cleared on every path, including failure, so the extension does not
        // keep this dialog's job.
        m_ipRevExtension.CurrentBatchJob = null;
      }
    }
    #endregion

    #region Tree Events..
    void m_treeviewBatchJobs_AfterSelect(object sender, SelectEventArgs e)
    {
      // Remove starts disabled and is enabled only if the scan below finds a removable node.
      m_btnRemove.Enabled = false;

      bool bValid = false;
      try
      {
        if (m_treeviewBatchJobs.SelectedNodes.Count > 0)
        {
          UltraTreeNode defaultNode = m_treeviewBatchJobs.GetDefaultNode();
          foreach (UltraTreeNode selectedNode in m_treeviewBatchJobs.SelectedNodes)
          {
            // A node is removable when it is a check node that is neither the default node nor a
            // direct child of it, so checks in the default group cannot be removed here.
            if (selectedNode != defaultNode && selectedNode.Parent != defaultNode)
            {
              if (selectedNode is RevCheckUltraTreeNode)
              {
                bValid = true;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      m_btnRemove.Enabled = bValid;
    }

    private bool IsDirty
    {
      get
      {
        return m_bDirty;
      }
      set
      {
        // Setting the flag also enables or disables Validate, so pending changes always leave
        // Validate available.
        m_btnValidateBatchJobs.Enabled = value;
        m_bDirty = value;
      }
    }
    private void ChangeText(BatchValidateTreeViewStatus status)
    {
      // Called by the tree view through DirtyStateChange to show its validation status as label
      // text.
      switch (status)
      {
        case BatchValidateTreeViewStatus.NotValidated: 
          m_lblValidationStatus.Text = ReviewerDesktopDotNet.BJNotValidated;
          break;
        case BatchValidateTreeViewStatus.ValidatedWithErrors:
          m_lblValidationStatus.Text = ReviewerDesktopDotNet.BJValidatedWithErrors;
          break;
        case BatchValidateTreeViewStatus.ValidatedWithNoErrors:
          m_lblValidationStatus.Text = ReviewerDesktopDotNet.BJValidatedNoErrors;
          break;
        default:
          // An unrecognized status throws into the tree view code that raised the event.
          throw new Exception("Unknown Error: validation of tree view has produced illegal value.");
      }
    }

    private void RefreshCheckNames(IRevBatchJob ipBatchJob)
    {
      if (ipBatchJob == null)
        return;
      // Each check's name is refreshed on its own; a failure on one check is swallowed so the
      // remaining checks still refresh.
      for (int i = 0; i < ipBatchJob.Count; i++)
      {
        try
        {
          IRevCheck revCheck = (IRevCheck)ipBatchJob.get_RevCheck(i);
          if (revCheck != null)
          {
            revCheck.Config.RefreshName();
          }
        }
        catch (Exception)
        {
        }
      }
    }
    #endregion

    private int GetTableSelectionCount()
    {
      int count = 0;

      // Sums selected rows across all standalone tables of the focus map; with no document or no
      // table collection the result is 0.
      if (m_ipMxDoc != null)
      {
        IMap map = m_ipMxDoc.FocusMap;
        if (map as IStandaloneTableCollection != null)
        {
          IStandaloneTableCollection sTableCol = map as IStandaloneTableCollection;

          for (int i = 0; i < sTableCol.StandaloneTableCount; i++)
          {
            IStandaloneTable sTable = sTableCol.get_StandaloneTable(i);
            if (sTable != null)
            {
              ITableSelection tblSelection = sTable as ITableSelection;
              if (tblSelection != null && tblSelection.SelectionSet != null)
              {
                count += tblSelection.SelectionSet.Count;
              }
            }
          }
        }
      }
      return count;
    }

    private IWorkspace GetBatchJobWorkspace()
    {
      // No workspace returns null, which makes Browse open files without a data workspace; a
      // single workspace is used without asking.
      IDictionary<string, IWorkspace> workspaces = Utilities.GetUniqueWorkspaces((IApplication)m_ipApp, false);
      IWorkspace dataWorkspace = null;
      
      if (workspaces != null && 0 < workspaces.Count)
      {
        if (1 < workspaces.Count)
        {
          // With more than one workspace the user picks one; canceling the picker returns null.
          RevBatchJobWorkspaceDialog dialog = new RevBatchJobWorkspaceDialog();
          dialog.Initialize(m_ipApp, workspaces);

          dialog.ShowDialog(new RevWin32Window(this.Handle));
          // The form is brought forward and repainted after the modal picker so it is not left
          // behind the application window.
          this.BringToFront();
          this.Refresh();

          this.Cursor = Cursors.WaitCursor;
          if (!dialog.WasCanceled)
          {
            dataWorkspace = dialog.SelectedWorkspace;
          }
          dialog.Dispose();

        }
        else
        {
          this.Cursor = Cursors.WaitCursor;
          foreach (KeyValuePair<string, IWorkspace> workspace in workspaces)
          {
            dataWorkspace = workspace.Value; break;
          }
        }
      }
      
      return dataWorkspace;
    }

    private IRevBatchJob GetBatchJob(string strBatchJobFile, IWorkspace ipDataWorkspace, IPLTSProcessingErrorCollection ipProcMessages)
    {
      // A null or empty path returns null without trying to open anything.
      if (string.IsNullOrEmpty(strBatchJobFile))
      {
        return null;
      }

      RevBatchJobUtil ipBatchJobUtil = new RevBatchJobUtil();
      IPLTSProcessingErrorCollection errCol = new PLTSProcessingErrorCollectionClass();

      // The file is opened against the data workspace with a local message collection, whose
      // warnings and errors are copied into the caller's collection with the file name appended.
      IRevBatchJob ipBatchJob = ipBatchJobUtil.Open(strBatchJobFile, "", ipDataWorkspace, errCol);
      if (0 < errCol.WarningCount)
      {
        errCol.Warnings.Reset();
        for (int i = 0; i < errCol.WarningCount; i++)
        {
          string msg = errCol.Warnings.Next();
          ipProcMessages.AddWarning(String.Format("{0} ({1})", msg, System.IO.Path.GetFileName(strBatchJobFile)));
        }
      }

      if (0 < errCol.ErrorCount)
      {
        errCol.Errors.Reset();
        for (int i = 0; i < errCol.ErrorCount; i++)
        {
          string msg = errCol.Errors.Next();
          ipProcMessages.AddError(String.Format("{0} ({1})", msg, System.IO.Path.GetFileName(strBatchJobFile)));
        }
      }


      if (ipBatchJobUtil.ErrorOnLastOperation)
      {
        string errText = ipBatchJobUtil.LastError + "\r\n\r\n" + String.Format(ReviewerDesktopDotNet.RevAutoUpdateRBJError, ipDataWorkspace.PathName);
        // On failure the user is asked whether to open the file again without a workspace; Cancel
        // returns the result of the first open unchanged.
        if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(errText, ReviewerDesktopDotNet.ErrorOpeningBatchJobCaption, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error))
        {
          this.Cursor = Cursors.WaitCursor;
          // open without autoupdate..
          ipBatchJob = ipBatchJobUtil.Open(strBatchJobFile, false);
          if (ipBatchJobUtil.ErrorOnLastOperation)
          {
            System.Windows.Forms.MessageBox.Show(ipBatchJobUtil.LastError, ReviewerDesktopDotNet.ErrorOpeningBatchJobCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // If the second open also fails, its error is shown and null is returned so the caller
            // skips this file.
            ipBatchJob = null;
          }
        }
      }

      return ipBatchJob;
    }
  }
}
