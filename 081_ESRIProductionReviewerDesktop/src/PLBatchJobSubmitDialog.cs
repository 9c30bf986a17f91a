/*
 * A modal dialog that moves a Reviewer batch job (.rbj) between disk and the production batch job
 * manager, in a check-in or check-out mode chosen by Initialize. Initialize must run first: it
 * stores the environment, model version, job type, existing job name and workspace, clears the
 * location label and disables OK. Browse then picks a file (check-in) or a folder (check-out),
 * fills the path fields and enables OK. OK either reads the file, may resave it and registers it
 * as a new job, or writes the stored job's file into the folder. Any early return from OK leaves
 * the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DisplayUI;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Catalog;

//Production
using ESRI.Production.Engine;
using Path = System.IO.Path;
using Button = System.Windows.Forms.Button;
using RevDesktop = ESRI.Production.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
  [Guid("C698B896-081A-48d4-8B3B-F98C2D9E4C0F")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PLBatchJobSubmitDialog : BaseDialog
  {
    /// <summary>
    /// Chooses the mode for Browse and OK: true reads a file from disk into the manager, false
    /// writes a stored job out to a folder.
    /// </summary>
    private bool m_blnCheckIn;
    private IProductEnvironment m_ipProductEnvironment;
    private ICKBModelVersion m_ipCKBModelVersion;
    /// <summary>
    /// Workspace whose resources are written into the batch job before it is resaved on check-in;
    /// when null the file is registered as read, without being saved.
    /// </summary>
    private IWorkspace m_ipWorkspace;
    private System.ComponentModel.IContainer components;
    private Button btn_Browse;
    private GroupBox groupBox1;
    private Button btn_OK;
    private Button btn_Cancel;
    private SaveFileDialog DlgFileCheckOut;
    internal OpenFileDialog DlgFileCheckIn;
    private FolderBrowserDialog DlgPathBrowser;
    private Label m_lblBatchJobLocation;
    private ToolTip m_ToolTip;
    /// <summary>
    /// Set by the OK click: the newly created job on check-in, or the fetched job on check-out,
    /// where it is assigned even if the user then declines to overwrite.
    /// </summary>
    private IPLBatchJob m_ipPLBatchJob;
    /// <summary>
    /// Bare file name and its directory, both filled by Browse; on check-in the file name also
    /// becomes the new job's name.
    /// </summary>
    private string m_strFileName = "";
    private string m_strFilePath = "";
    private string m_strBatchJobType = "";
    /// <summary>
    /// Name of an existing job: the one fetched on check-out, and on check-in the one being
    /// replaced, where an empty name means nothing is replaced.
    /// </summary>
    private string m_strBatchJobName = "";

    public PLBatchJobSubmitDialog()
    {
      InitializeComponent();
      // Both file dialogs share one resource filter string with the rbj pattern substituted into
      // it.
      this.DlgFileCheckOut.Filter = string.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.DialogFilterForBatchJobs, "*.rbj");
      this.DlgFileCheckIn.Filter = string.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.DialogFilterForBatchJobs, "*.rbj");
    }
    
    ~PLBatchJobSubmitDialog()
    {
    }

    #region Public Properties
    /// <summary>
    /// Read by the caller after a DialogResult.OK to get the job that was created or fetched.
    /// </summary>
    public IPLBatchJob PLBatchJob
    {
      get
      {
        return m_ipPLBatchJob;
      }
    }
    #endregion

    #region Event Handler Methods
    private void btn_OK_Click(object sender, EventArgs e)
    {
      // Both components are looked up by name on each click; the reviewer environment supplies the
      // batch job manager used by both branches.
      IPLEnvironment ipPLEnvironment = m_ipProductEnvironment.FindComponentByName("PLEnvironment") as IPLEnvironment;
      IReviewerPLEnvironment ipPLReviewerEnvironment = m_ipProductEnvironment.FindComponentByName("PLReviewerEnvironment") as IReviewerPLEnvironment; ;
      IPLBatchJobManager ipPLBatchJobManager = ipPLReviewerEnvironment.PLBatchJobManager;
      if (m_blnCheckIn)
      { // Check In
        IRevBatchJob ipBatchJob;
        IPLReviewerUtilities ipRevUtils = new RevUtilsClass();
        try
        {
          // If RBJ contains deprecated CNT check, open the batch job and ask user if they want to save. 
          ipBatchJob = ipRevUtils.ReadReviewerBatchJob(m_strFilePath + "\\" + m_strFileName);
          // The read job exposes its deprecated checks through this optional interface; any count
          // above zero triggers the warning, and the named CNT check adds the migration hint.
          IDeprecatedCheckCollection ipDeprecatedCheckCollection = ipBatchJob as IDeprecatedCheckCollection; 
          DialogResult dlgResult = DialogResult.None;
          bool bContainsCNT = false;
          bool bContainsCloseout = false;
          if (ipDeprecatedCheckCollection != null && ipDeprecatedCheckCollection.DeprecatedCheckCount > 0)
          {
              bContainsCNT = true;
              bContainsCloseout = ipDeprecatedCheckCollection.ContainsCheckByname("Condition Table (CNT) Check");
          }

          if (bContainsCNT)
          {
            string sWarning = "CNT's & VVT's are no longer supported and have been filtered while loading " + ipBatchJob.Info.BatchJobName + ".";
            string sCNTWarning = "CNT checks should be migrated using ImportCNT button in Batch Job Manager";
            if (bContainsCloseout)
            {
                sWarning += " " + sCNTWarning;
            }
            dlgResult = MessageBox.Show(sWarning + " Do you want to continue saving? ",
				 "Save Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
          }
          // Without deprecated checks no prompt is shown and dlgResult stays None, so only an
          // explicit No stops the check-in.
          if(dlgResult != DialogResult.No)//DialogResult Yes or None
          {
              // The job is resaved only when a workspace was given: its resources are updated to
              // that workspace and the file is rewritten before it is registered.
              if(m_ipWorkspace != null)
              {
		ipRevUtils.UpdateBatchJobResource(ipBatchJob, m_ipWorkspace);                         
                  ipRevUtils.SaveReviewerBatchJob(ipBatchJob);
              }
          }
          else
          {
            return;
          }
        }
        catch
        {
          // Any failure while reading, updating or saving the file lands here; ipBatchJob is used
          // below only after the try block has finished without an exception.
          MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitInvalid, ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitInvalidCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // Rejects a file whose checks don't suit the requested job type before anything in the
        // manager changes.
        if (!ipRevUtils.CanAssignBatchJobType(ipBatchJob, m_strBatchJobType))
        {
            MessageBox.Show(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobTypeAssignMsg, 
                            ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobTypeAssignCaption, 
                            MessageBoxButtons.OK);
            return;
        }

        //If batch job is being checked in as an attribute batch job type and it is not an attribute quality check batch job, give user the option.
        if (m_strBatchJobType == "Attribute" && !ipRevUtils.IsAttributeBatchJob(ipBatchJob))
        {
            // Declining keeps the dialog open; Yes checks in a job that is not an attribute job
            // under the Attribute type.
            if (MessageBox.Show(string.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitAttributeMsg1, m_strFileName),
                ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitAttributeCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
        }
        // The job named m_strBatchJobName is removed only when no other job already uses the
        // file name, so the file-name check below cannot stop the check-in after the removal.
        bool blnNameConflict = m_strFileName != m_strBatchJobName &&
          ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion, m_strBatchJobType, m_strFileName);
        // Example: replacing job A.rbj with file A.rbj gives no conflict, so A is deleted and
        // re-created from the file; with file B.rbj while B already exists, A is kept and the
        // check below reports B.
        if (m_strBatchJobName.Length > 0 && !blnNameConflict)// Delete batch jobs only for the renamed ones. 
        {
            // Check for Name Conflict
            if (ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion, m_strBatchJobType,
              m_strBatchJobName))
                ipPLBatchJobManager.DeleteBatchJob(m_ipCKBModelVersion, m_strBatchJobType, m_strBatchJobName);
        }
        //Use batch job file name for BJM name if batch job with that name does not exist already
        if (!ipPLBatchJobManager.BatchJobExists(m_ipCKBModelVersion, m_strBatchJobType, m_strFileName))
        {
            // A CKB file record for the rbj is created from the file name and folder, then the job
            // is created with the file name as its name, the type for both type arguments, and
            // that record attached.
            ICKBFileManager ipCKBFileManager = ipPLEnvironment.CKBFileManager;
            ICKBFile ipCKBFile;
            ipCKBFile = ipCKBFileManager.CreateCKBFile(m_strFileName, "Reviewer Batch Job File", "rbj", m_strFilePath, "", null);
            m_ipPLBatchJob = ipPLBatchJobManager.CreateBatchJob(m_ipCKBModelVersion, m_strFileName, m_strBatchJobType, m_strBatchJobType, m_strFilePath, ipCKBFile);
        }
        else
        { // Batch Job Name Conflict
            // Reached only when another job already has the file name, in which case the delete
            // above did not run.
            MessageBox.Show(string.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobAlreadyExists,
            m_strFileName), ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobAlreadyExistsCaption, MessageBoxButtons.OK);
            return;
        }
      }
      else
      { // Check Out
        m_ipPLBatchJob = ipPLBatchJobManager.GetBatchJob(m_ipCKBModelVersion, m_strBatchJobType,
          m_strBatchJobName);
        ICKBFile ipCKBFile = m_ipPLBatchJob.CKBFile;
        // Ensures the folder ends in a separator so that appending the file name gives a full path
        // for the existence check.
        if (!m_strFilePath.EndsWith("\\"))
          m_strFilePath += "\\";

        // Passed to GetLatest, which copies the stored file into the folder; nothing in this
        // dialog ever cancels it.
        ITrackCancel pCancel = new CancelTrackerClass();
        if (System.IO.File.Exists(m_strFilePath + ipCKBFile.Name))
        {
            // Overwriting an existing file needs a Yes; No returns with the dialog still open.
            if (MessageBox.Show(string.Format(ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitExistsMsg1, ipCKBFile.Name),
            ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitExistsCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				ipCKBFile.GetLatest(m_strFilePath, pCancel);
			else
				return;
        }
        else
        {
            ipCKBFile.GetLatest(m_strFilePath, pCancel);
        }
      }
      // Reached only when every step above succeeded, so the caller can read PLBatchJob after this
      // result.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void btn_Browse_Click(object sender, EventArgs e)
    {
      if (m_blnCheckIn)
      {  // Check In Activate - ReOpen Dialog
        // The chosen path is split into bare name and directory, because OK rejoins them with a
        // backslash and uses the name as the job name.
        if (DlgFileCheckIn.ShowDialog() == DialogResult.OK)
        {
          m_strFileName = Path.GetFileName(DlgFileCheckIn.FileName);
          m_strFilePath = Path.GetDirectoryName(DlgFileCheckIn.FileName);
          m_lblBatchJobLocation.Text = DlgFileCheckIn.FileName;
          btn_OK.Enabled = true;
        }
      }
      else
      {  // Check Out Activate - ReOpen Dialog
        // Check-out only needs a destination folder; the file name comes from the stored job's CKB
        // file.
        if (DlgPathBrowser.ShowDialog() == DialogResult.OK)
        {
          m_strFilePath = DlgPathBrowser.SelectedPath;
          m_lblBatchJobLocation.Text = DlgPathBrowser.SelectedPath;
          btn_OK.Enabled = true;
        }
      }
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Must be called before the dialog is shown, and again to reuse it, because it resets the
    /// label and disables OK until Browse picks a location.
    /// </summary>
    public void Initialize(IProductEnvironment pProductEnvironment, ICKBModelVersion ipCKBModelVersion, bool bCheckIn, string sBatchJobType, string sBatchJobName, IWorkspace pWorkpace)
    {
      this.m_ipProductEnvironment = pProductEnvironment;
      this.m_ipCKBModelVersion = ipCKBModelVersion;
      this.m_ipWorkspace = pWorkpace;
      this.m_blnCheckIn = bCheckIn;
      m_strBatchJobType = sBatchJobType;
      m_strBatchJobName =  sBatchJobName;
      m_lblBatchJobLocation.Text = "";
      btn_OK.Enabled = false;
      if (bCheckIn)
      {
        this.Text = ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitCheckInTitle;
      }
      else
      {
        this.Text = ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet.PLBatchJobSubmitCheckOutTitle;
      }
    }
    #endregion

    private void m_lblBatchJobLocation_MouseHover(object sender, EventArgs e)
    {
      // The label truncates long paths with an ellipsis, so the tooltip shows the full text on
      // hover.
      m_ToolTip.SetToolTip(m_lblBatchJobLocation, m_lblBatchJobLocation.Text);
    }

    /// <summary>
    /// Releases the designer container, which owns the tooltip, then defers to the base dialog.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Layout, text and sizes come from the resource file; the code wires the handlers and sets a
    /// fixed tool-window style without minimize or maximize buttons.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLBatchJobSubmitDialog));
      this.btn_Browse = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.m_lblBatchJobLocation = new System.Windows.Forms.Label();
      this.btn_OK = new System.Windows.Forms.Button();
      this.btn_Cancel = new System.Windows.Forms.Button();
      this.DlgFileCheckIn = new System.Windows.Forms.OpenFileDialog();
      this.DlgFileCheckOut = new System.Windows.Forms.SaveFileDialog();
      this.DlgPathBrowser = new System.Windows.Forms.FolderBrowserDialog();
      this.m_ToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btn_Browse
      // 
      resources.ApplyResources(this.btn_Browse, "btn_Browse");
      this.btn_Browse.Name = "btn_Browse";
      this.btn_Browse.UseVisualStyleBackColor = true;
      this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.m_lblBatchJobLocation);
      this.groupBox1.Controls.Add(this.btn_Browse);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // m_lblBatchJobLocation
      // 
      this.m_lblBatchJobLocation.AutoEllipsis = true;
      resources.ApplyResources(this.m_lblBatchJobLocation, "m_lblBatchJobLocation");
      this.m_lblBatchJobLocation.Name = "m_lblBatchJobLocation";
      this.m_lblBatchJobLocation.MouseHover += new System.EventHandler(this.m_lblBatchJobLocation_MouseHover);
      // 
      // btn_OK
      // 
      resources.ApplyResources(this.btn_OK, "btn_OK");
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.UseVisualStyleBackColor = true;
      this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
      // 
      // btn_Cancel
      // 
      resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.UseVisualStyleBackColor = true;
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      // 
      // DlgFileCheckIn
      // 
      this.DlgFileCheckIn.FileName = "BatchJob";
      resources.ApplyResources(this.DlgFileCheckIn, "DlgFileCheckIn");
      // 
      // DlgFileCheckOut
      // 
      this.DlgFileCheckOut.FileName = "BatchJob";
      resources.ApplyResources(this.DlgFileCheckOut, "DlgFileCheckOut");
      // 
      // PLBatchJobSubmitDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btn_Cancel);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.groupBox1);
      this.DialogText = "CheckIn|CheckOut";
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PLBatchJobSubmitDialog";
      this.ShowIcon = false;
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
