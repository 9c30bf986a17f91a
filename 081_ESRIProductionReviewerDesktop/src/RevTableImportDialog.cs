/*
 * Runs a modal dialog that prepares a reviewer-table importer to move records between the session
 * handed to Initialize and a second session opened from a workspace the user browses to, in either
 * direction. Initialize has to run first, since browsing and OK read the target session it stores.
 * The direction and format radio buttons reset the form and create the importer. Browsing checks
 * the picked workspace's reviewer schema, finds its admin workspace and loads or creates the
 * origin session, sometimes swapping the importer to match the schema found. OK copies the tables
 * into the importer, has Validate check it against the optional where clause from the query
 * builder, clears m_blnWasCanceled and hides; the caller then reads the result from Importer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;
using Button = System.Windows.Forms.Button;



namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Registered for COM under a fixed GUID with no generated class interface, so COM callers
    /// reach the dialog through the interfaces it implements, such as IRevTableImportDialog.
    /// </summary>
    [Guid("6AA1FFFB-5EB7-4e9f-A725-6C87F4A3DE5A")]
	[ClassInterface(ClassInterfaceType.None)]

	public class RevTableImportDialog : BaseDialog, IRevTableImportDialog
	{
        /// <summary>
        /// Application reference stored by Initialize; btnSQL_Click sets it as the hook of a hook
        /// helper before opening the query builder.
        /// </summary>
        private AppRef m_ipApp = null;

        /// <summary>
        /// Session handed in by Initialize. On import it is the session passed to Validate; on
        /// export its reviewer table and check run table become the importer's origin. Browsing
        /// compares its reviewer-table workspace with the picked one, and a newly created session
        /// borrows its user name.
        /// </summary>
        private IRevSession m_ipRevTargetSession=null;
        /// <summary>
        /// Session opened on the workspace picked with Browse. DoModal resets it to null, and
        /// browsing sets it to null again before loading an existing session, so a load that fails
        /// leaves it null.
        /// </summary>
        private IRevSession m_ipRevOriginSession = null;
        /// <summary>
        /// Importer the caller receives through Importer. The format radios create it, browsing a
        /// previous-format workspace may replace it to match the schema found, and btnOK_Click sets
        /// its origin and operation type through whichever interface its actual type implements.
        /// </summary>
        private IRevTableImporter m_ipRevTableImporter = null;

		/// <summary>
		/// Holds the tooltip component created in InitializeComponent; Dispose releases it on an
		/// explicit dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Button btnOK;
		private Button btnCancel;
        private RadioButton radImport;
        private RadioButton radExport;
        private GroupBox grpBrowse;
        private GroupBox groupBox1;
        private RadioButton rbtnPreviousTableFormat;
		private Button btnBrowse;
		private GroupBox grpSQL;
		private TextBox txtSQL;
		private Button btnSQL;
		private TextBox txtWorkspace;
        private RadioButton rbtnCurrentTableFormat;
        private ToolTip RevTableImportDialogToolTip;

		/// <summary>
		/// Builds the controls only; Initialize must still supply the target session before
		/// browsing or OK can use it.
		/// </summary>
		public RevTableImportDialog()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// Runs Dispose(false), so the components container is not disposed from the finalizer.
		/// </summary>
		~RevTableImportDialog()
		{
			Dispose(false);
		}

		#region Overloaded Methods
        /// <summary>
        /// Each showing starts with no origin session and no importer. Setting the current-format
        /// radio runs its CheckedChanged handler, which creates a fresh current-format importer;
        /// the radio is cleared first so the handler always runs. The dialog counts as canceled until OK
        /// succeeds.
        /// </summary>
        public override void DoModal(int hWndParent)
        {
            this.m_ipRevOriginSession = null;
            m_ipRevTableImporter = null;
            this.rbtnCurrentTableFormat.Checked = false;
            this.rbtnCurrentTableFormat.Checked = true;

            // The flag is cleared only at the end of a successful btnOK_Click; Cancel, and any
            // failure caught in OK, leave it set.
            this.m_blnWasCanceled = true;
            base.DoModal(hWndParent);
        }
		#endregion
        // Called when radImport button value is changed
        private void radImport_CheckedChanged(object sender, System.EventArgs e)
        {
            // Switching to import re-enables the previous-format radio and checks the current one.
            // When that check actually changes, its handler creates a fresh current-format
            // importer. The workspace and where clause are cleared because they belong to the
            // other direction.
            if (this.radImport.Checked)
            {
                this.radExport.Checked = false;
                this.rbtnPreviousTableFormat.Enabled = true;
                this.rbtnCurrentTableFormat.Checked = true;
                this.rbtnCurrentTableFormat.Enabled = true;
                this.grpBrowse.Text = ReviewerDesktopDotNet.BrowseForWorkspaceMsg;
                this.btnOK.Text = ReviewerDesktopDotNet.ImportMsg;
                this.txtWorkspace.Text = "";
                this.txtSQL.Text = "";
                // On import the query builder reads the browsed session's table, so the button
                // stays off until browsing loads one.
                this.btnSQL.Enabled = false;
            }
        }
        // Called when radExport button value is changed
        private void radExport_CheckedChanged(object sender, System.EventArgs e)
        {
            // Export is offered with the current format alone. Unchecking the previous-format
            // radio first means that, when it was selected, checking the current radio changes
            // state and its handler swaps in a current-format importer.
            if (this.radExport.Checked) 
            {
                this.radImport.Checked = false;
                this.rbtnPreviousTableFormat.Checked = false;
                this.rbtnPreviousTableFormat.Enabled = false;
                this.rbtnCurrentTableFormat.Checked = true;
                this.grpBrowse.Text = ReviewerDesktopDotNet.ExportDestinationMsg;
                this.btnOK.Text = ReviewerDesktopDotNet.ExportMsg;
                this.txtWorkspace.Text = "";
                this.txtSQL.Text = "";
                // Unlike on import, the query builder is usable at once, because on export it
                // reads the target session's reviewer table, which Initialize already supplied.
                this.btnSQL.Enabled = true;
            }

        }

        // Called when the OK button is clicked
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The two branches differ in which session gives the origin tables and which goes
                // to Validate. Import takes its origin from the browsed session and validates
                // against the target session; export does the reverse.
                if (this.rbtnCurrentTableFormat.Checked)
                {
                    if (this.radImport.Checked)
                    {
                        // Set the origin and destination table information for import
                        ((IRevCurrentTableImporter)m_ipRevTableImporter).Origin = m_ipRevOriginSession.RevTable;
                        IRevSession2 ipSession2 = (IRevSession2)m_ipRevOriginSession;
                        ((IRevCurrentTableImporter)m_ipRevTableImporter).OriginCRT = ipSession2.CheckRunTable;
                        ((IRevCurrentTableImporter)m_ipRevTableImporter).OperationType = "Import";

                        // When Validate returns false, this array supplies the check run names
                        // listed under the information-lost message.
                        IStringArray ipCheckRunNamesWillBeLost;
                        //check the validity of the where clause
                        if (!m_ipRevTableImporter.Validate(m_ipRevTargetSession, txtSQL.Text, out ipCheckRunNamesWillBeLost))
                        {
                            // The prompt is the message text followed by one name per line; for
                            // example, names A and B add A, a newline, B and a newline. Any answer
                            // but OK throws, and the catch below shows the text and keeps the
                            // dialog open with the canceled flag still set.
                            string msg = ReviewerDesktopDotNet.ImportInformationLostMsg;
                            for (int i = 0; i < ipCheckRunNamesWillBeLost.Count; i++)
                            {
                                msg += ipCheckRunNamesWillBeLost.get_Element(i);
                                msg += "\n";
                            }
                            if (MessageBox.Show(msg, "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                                throw new Exception(ReviewerDesktopDotNet.ImportCanceledMsg);
                        }
                    }
                    else // Export
                    {
                        // Set the origin and destination table information for export
                        ((IRevCurrentTableImporter)m_ipRevTableImporter).Origin = m_ipRevTargetSession.RevTable;
                        IRevSession2 session2 = null;
                        session2 = m_ipRevTargetSession as IRevSession2;
                        ((IRevCurrentTableImporter)m_ipRevTableImporter).OriginCRT = session2.CheckRunTable;
                        ((IRevCurrentTableImporter)m_ipRevTableImporter).OperationType = "Export";
                        // On export the browsed session is the one handed to Validate, and the
                        // target session's tables are the origin.
                        IStringArray ipCheckRunNamesWillBeLost;
                        //check the validity of the where clause
                        if (!m_ipRevTableImporter.Validate(m_ipRevOriginSession, txtSQL.Text, out ipCheckRunNamesWillBeLost))
                        {
                            // Same prompt as the import branch: any answer but OK abandons the
                            // operation by throwing into the catch below.
                            string msg = ReviewerDesktopDotNet.ImportInformationLostMsg;
                            for (int i = 0; i < ipCheckRunNamesWillBeLost.Count; i++)
                            {
                                msg += ipCheckRunNamesWillBeLost.get_Element(i);
                                msg += "\n";
                            }
                            if (MessageBox.Show(msg, "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                                throw new Exception(ReviewerDesktopDotNet.ImportCanceledMsg);
                        }

                    }
                } // End if currenttableFormat is checked
                else if (this.rbtnPreviousTableFormat.Checked && this.radImport.Checked)
                {
                    // Set the origin and destination table information for import
                    if (m_ipRevTableImporter is IRevCurrentTableImporter)
                    {
                        (m_ipRevTableImporter as IRevCurrentTableImporter).Origin = m_ipRevOriginSession.RevTable;
                        (m_ipRevTableImporter as IRevCurrentTableImporter).OriginCRT = (m_ipRevOriginSession as IRevSession2).CheckRunTable;
                        (m_ipRevTableImporter as IRevCurrentTableImporter).OperationType = "Import";
                    }
                    else
                    {
                        ((IRevOldTableImporter)m_ipRevTableImporter).Origin = m_ipRevOriginSession.RevTable;
                        ((IRevOldTableImporter)m_ipRevTableImporter).OperationType = "Import";
                    }
                    // Only previous-format import reaches here, since radExport_CheckedChanged
                    // unchecks and disables that radio. Browsing a schema that reports "10.0"
                    // swaps in a current-format importer, so the origin above is set through
                    // whichever interface the importer implements, and the old-format importer
                    // takes no check run table.
                    IStringArray ipCheckRunNamesWillBeLost;
                    //check the validity of the where clause
                    if (!m_ipRevTableImporter.Validate(m_ipRevTargetSession, txtSQL.Text, out ipCheckRunNamesWillBeLost))
                    {
                        string msg = ReviewerDesktopDotNet.ImportInformationLostMsg;
                        for (int i = 0; i < ipCheckRunNamesWillBeLost.Count; i++)
                        {
                            msg += ipCheckRunNamesWillBeLost.get_Element(i);
                            msg += "\n";
                        }
                        if (MessageBox.Show(msg, "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                            throw new Exception(ReviewerDesktopDotNet.ImportCanceledMsg);
                    }
                }

                // Reached when Validate passed or the user accepted the listed losses. Clearing
                // the flag before hiding tells the caller the importer is configured.
                this.m_blnWasCanceled = false;
                this.Hide();
            }
            catch (Exception exc)
            {
                // Any failure while configuring, including the cancel thrown above, is shown here,
                // and the dialog stays open for another try.
                MessageBox.Show(exc.Message);
            }
        }
        
        //Called when the cancel button is clicked
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Hides without touching m_blnWasCanceled, which DoModal set to true, so the caller
            // sees a cancellation.
            this.Hide();
        }

        // Initialize the dialog
        public void Initialize(AppRef App, IRevSession Session)
        {
            // Must run before browsing or pressing OK, since both read the target session stored
            // here; DoModal does not reset these two fields.
            m_ipApp = App;
            m_ipRevTargetSession = Session;
        }

        // Return the populated importer
        public IRevTableImporter Importer
        {
            // After a successful OK it holds the configured importer. After a cancel it holds
            // whatever the format radios or browsing last created.
            get { return m_ipRevTableImporter; }
        }

        // Called when the browse for source button is pressed
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            // Picks a workspace with the catalog dialog, checks its reviewer schema against the
            // selected format, then loads an existing session or creates one in
            // m_ipRevOriginSession. Each rejection shows a message and returns before the text box
            // and buttons are updated.
            IGxDialog GxDialog = new GxDialogClass();
            IEnumGxObject ipEnumGxObject;
            ESRI.ArcGIS.Catalog.IGxObjectFilter ipFilter = null;

            if (this.rbtnCurrentTableFormat.Checked)
            {
                ipFilter = new GxFilterWorkspacesClass();

                GxDialog.Title = ReviewerDesktopDotNet.BrowseForWorkspaceMsg;

                GxDialog.ObjectFilter = ipFilter;
                GxDialog.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);
                
                // Nothing to read when the dialog produced no selection.
                if (ipEnumGxObject == null)
                    return;
                IGxObject ipGxObject = ipEnumGxObject.Next();

                // Only database items pass both casts; anything else leaves ipGxDatabase null, and
                // the click then does nothing.
                IGxObjectContainer ipGxObjectContainer = ipGxObject as IGxObjectContainer;
                IGxDatabase ipGxDatabase = ipGxObjectContainer as IGxDatabase;
                if (ipGxDatabase != null)
                {

                    IWorkspace ipWorkspace = ipGxDatabase.Workspace;

                    // Ensure we don't pick the checked out workspace.
                    //
                    string workspacedestinationname = ((ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                    // Equal connection strings mean the user picked the workspace that holds the
                    // target session's reviewer tables, so the choice is rejected.
                    string workspacetargetname = ((m_ipRevTargetSession.ReviewerTableWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                    if (workspacedestinationname == workspacetargetname)
                    {
                        // Replace turns each literal backslash-n pair in the resource text into a
                        // real line break.
                        System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.SameWorkspaceImport_ExportMessage.Replace("\\n", System.Environment.NewLine), ReviewerDesktopDotNet.ReviewerTableImport_ExportCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    ESRI.Production.Engine.IRevSessionManager ipRevSessionMgr = new RevSessionManagerClass();
                    // A workspace without reviewer tables can serve only as an export destination,
                    // and only if the user agrees to configure it. Import, or a No answer, ends
                    // with the no-session message.
                    if (!ipRevSessionMgr.WorkspaceContainsRevTables(ipWorkspace, false))
                    {
                        if (this.radExport.Checked && MessageBox.Show(ReviewerDesktopDotNet.WksNotConfiguredMsg, ReviewerDesktopDotNet.WksNotConfiguredCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            string sVersion = null;
                            // A versioned workspace passes its VERSION connection property to the
                            // new session; otherwise the version stays null.
                            if ((ipWorkspace is IVersionedWorkspace) && ipWorkspace.ConnectionProperties.GetProperty("VERSION") != null)
                            {
                                sVersion = ipWorkspace.ConnectionProperties.GetProperty("VERSION") as string;
                            }

                            // The new session takes its spatial reference from the REVDATASET
                            // feature dataset of the target's workspace. If none is found or
                            // reading fails, the reference stays null and the session is still
                            // created.
                            ISpatialReference ipReviewerSReference = null;
                            //get spatial reference
                            IWorkspace ipWks = m_ipRevTargetSession.ReviewerTableWorkspace;
                            if (ipWks != null)
                            {
                                try
                                {
                                    IEnumDataset ipEnumDataset = ipWks.get_Datasets(esriDatasetType.esriDTFeatureDataset);
                                    ipEnumDataset.Reset();
                                    IDataset ipDataset = ipEnumDataset.Next();
                                    while (ipDataset != null)
                                    {
                                        string strDTName = ipDataset.Name;
                                        // Drops any qualifier before comparing. "OWNER.REVDATASET"
                                        // has its last dot at index 5, leaving "REVDATASET"; a
                                        // name with no dot (index -1) or ending in a dot is
                                        // compared whole.
                                        int lastIndex = strDTName.LastIndexOf(".");
                                        if (lastIndex > -1 && (lastIndex + 1) < strDTName.Length)
                                            strDTName = strDTName.Substring(lastIndex + 1);
                                        if (strDTName.Equals("REVDATASET", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            IGeoDataset ipGeoDataset = ipDataset as IGeoDataset;
                                            // A matching dataset that is not a geo dataset ends
                                            // the search with no spatial reference.
                                            if (ipGeoDataset == null)
                                                break;
                                            ipReviewerSReference = ipGeoDataset.SpatialReference;
                                            break;
                                        }
                                        ipDataset = ipEnumDataset.Next();
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    ExceptionHandler.HandleException("Data Reviewer", ex);
                                }
                            }
                            // The new session uses the picked workspace for both workspace
                            // arguments and reuses the target session's user name.
                            m_ipRevOriginSession = ipRevSessionMgr.NewRevSession(ipWorkspace, ipWorkspace, sVersion, m_ipRevTargetSession.UserName, "",ipReviewerSReference);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.WorkspaceHasNoSession, ReviewerDesktopDotNet.WorkspaceHasNoSessionCaption,System.Windows.Forms.MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        //Check revtable scheme
                        string reviewerWorkspaceVersion = ipRevSessionMgr.GetReviewerWorkspaceVersion(ipWorkspace);
                        // The current format requires the schema to report "10.3", compared
                        // case-insensitively; any other value rejects the workspace.
                        if (!reviewerWorkspaceVersion.Equals("10.3", StringComparison.CurrentCultureIgnoreCase))
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.NotACurrentReviewerWorkspace);
                            return;
                        }

                        //Get admin SDE instance first because we need it to get the session name enumerator
                        IWorkspace ipAdminWks = null;
                        try
                        {
                            // If this returns null without throwing, the session loads below with
                            // the picked workspace in the admin slot.
                            ipAdminWks = ipRevSessionMgr.GetAdminWorkspace(ipWorkspace);
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                            //COMException is cause by connection file based Admin workspace
                            MessageBox.Show(ReviewerDesktopDotNet.SESSIONCANNOTFINDADMINTBLMSG, ReviewerDesktopDotNet.REVADMINWSUPDATECAPTION, MessageBoxButtons.OK);

                            // The user is asked to locate the admin workspace. Canceling that
                            // browse abandons the selection, and a workspace that fails to open or
                            // register is reported and abandons it too.
                            IGxObject ipAdminWksGxObj = BrowseForWorkspace(ReviewerDesktopDotNet.BrowseForAdminWksTitle);
                            if (ipAdminWksGxObj != null)
                            {
                                IName ipAdminWksName = ipAdminWksGxObj.InternalObjectName;

                                try
                                {
                                    ipAdminWks = ipAdminWksName.Open() as IWorkspace;
                                    // update cache
                                    ipRevSessionMgr.SetAdminWorkspace(ipWorkspace, ipAdminWks, null, null);
                                    MessageBox.Show(ReviewerDesktopDotNet.REVADMINWSUPDATEMSG, ReviewerDesktopDotNet.REVADMINWSUPDATECAPTION, MessageBoxButtons.OK);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ReviewerDesktopDotNet.SetAdminWorkspaceError, ReviewerDesktopDotNet.SetAdminWorkspaceErrorCaption);
                                    ExceptionHandler.HandleException("Data Reviewer", ex);
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }

                        // Load Session
                        m_ipRevOriginSession = null;

                        // Session choice: on a versioned workspace, the first session whose
                        // VersionName equals the workspace's version wins. With sessions on
                        // versions X then Y and the workspace on Y, the second is picked.
                        IRevSessionNameEnum ipRevSessionNameEnumerator = ipRevSessionMgr.GetRevSessionNames(ipWorkspace);
                        IRevSessionName ipRevSessionName = null;

                        if (ipWorkspace is IVersionedWorkspace)
                        {
                            string sVersion = (ipWorkspace as IVersion).VersionInfo.VersionName;
                            ipRevSessionNameEnumerator.Reset();
                            IRevSessionName ipRevSessionName_Temp = ipRevSessionNameEnumerator.Next();
                            while (ipRevSessionName_Temp != null)
                            {
                                // The == comparison is exact and case-sensitive.
                                if (ipRevSessionName_Temp.VersionName == sVersion)
                                {
                                    ipRevSessionName = ipRevSessionName_Temp;
                                    break;
                                }
                                ipRevSessionName_Temp = ipRevSessionNameEnumerator.Next();
                            }

                        }
                        // The fallback takes the first session name. If the workspace has none,
                        // this is null and the selection is abandoned with a message.
                        if (ipRevSessionName == null) // if not versioned, or can't find session name with matching version name, just choose first
                        {
                            ipRevSessionNameEnumerator.Reset();
                            ipRevSessionName = ipRevSessionNameEnumerator.Next();
                        }
                        if (ipRevSessionName == null)
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.WorkspaceHasNoSession, ReviewerDesktopDotNet.WorkspaceHasNoSessionCaption, System.Windows.Forms.MessageBoxButtons.OK);
                            return;
                        }

                        // The admin workspace, when found, is the second argument; otherwise the
                        // picked workspace is passed twice.
                        if (ipAdminWks != null)
                            // Load sessions with admin workspace
                            m_ipRevOriginSession = ipRevSessionMgr.LoadRevSession(ipWorkspace, ipAdminWks, ipRevSessionName.ID,
                            ipRevSessionName.VersionName, "", null);
                        else
                            m_ipRevOriginSession = ipRevSessionMgr.LoadRevSession(ipWorkspace, ipWorkspace, ipRevSessionName.ID,
                            ipRevSessionName.VersionName, "", null);
                    }
                    // Success: shows the path and enables OK, the query button and the clause box
                    // for the session just loaded or created.
                    this.txtWorkspace.Text = ipWorkspace.PathName;
                    this.btnOK.Enabled = true;
                    this.btnSQL.Enabled = true;
                    this.txtSQL.Enabled = true;
                }
            }
            else if (this.rbtnPreviousTableFormat.Checked)
            {
                // Previous-format browsing follows the same steps. It differs in the schema
                // versions it accepts, in choosing the importer, and in loading through the
                // session manager's admin interface.
                ipFilter = new GxFilterWorkspacesClass();

                GxDialog.Title = ReviewerDesktopDotNet.BrowseForWorkspaceMsg;
                GxDialog.ObjectFilter = ipFilter;
                GxDialog.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);

                if (ipEnumGxObject == null)
                    return;
                IGxObject ipGxObject = ipEnumGxObject.Next();
                IGxObjectContainer ipGxObjectContainer = ipGxObject as IGxObjectContainer;
                IGxDatabase ipGxDatabase = ipGxObjectContainer as IGxDatabase;
                if (ipGxDatabase != null)
                {
                    IWorkspace ipWorkspace = ipGxDatabase.Workspace;

                    IRevSessionManager ipRevSessionMgr = new RevSessionManagerClass();

                    if (!ipRevSessionMgr.WorkspaceContainsRevTables(ipWorkspace, false))
                    {

                        if (this.radExport.Checked && MessageBox.Show(ReviewerDesktopDotNet.WksNotConfiguredMsg, ReviewerDesktopDotNet.WksNotConfiguredCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            string sVersion = null;
                            if ((ipWorkspace is IVersionedWorkspace) && ipWorkspace.ConnectionProperties.GetProperty("VERSION") != null)
                            {
                                sVersion = ipWorkspace.ConnectionProperties.GetProperty("VERSION") as string;
                            }

                            // Unlike the current-format branch, the new session gets a null
                            // spatial reference.
                            m_ipRevOriginSession = ipRevSessionMgr.NewRevSession(ipWorkspace, ipWorkspace, sVersion, m_ipRevTargetSession.UserName, "", null);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.WorkspaceHasNoSession, ReviewerDesktopDotNet.WorkspaceHasNoSessionCaption, System.Windows.Forms.MessageBoxButtons.OK);
                            return;
                        }

                    }
                    else
                    {
                        //Check revtable scheme
                        string reviewerWorkspaceVersion = ipRevSessionMgr.GetReviewerWorkspaceVersion(ipWorkspace);
                        // Accepts only the exact strings "9.3" and "10.0"; anything else, "10.3"
                        // included, gets the unsupported-workspace message.
                        if (!(reviewerWorkspaceVersion == "9.3") && !(reviewerWorkspaceVersion == "10.0"))
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.NotASupportedReviewerWorkspace);
                            return;
                        }

                        // Overrides the importer the format radio created: a "10.0" schema gets a
                        // current-format importer and "9.3" an old-format one. This is why
                        // btnOK_Click tests the importer's type.
                        if (reviewerWorkspaceVersion == "10.0")
                        {
                            this.m_ipRevTableImporter = new RevCurrentTableImporterClass();
                        }
                        else
                        {
                            this.m_ipRevTableImporter = new RevOldTableImporterClass();
                        }

                        ESRI.Production.Reviewer.Engine.IRevSessionManagerAdmin ipRevSessionMgrAdmin = null;
                        // Loading these schemas goes through the admin interface of the session
                        // manager; if the manager does not expose it, the selection is abandoned.
                        ipRevSessionMgrAdmin = ipRevSessionMgr as ESRI.Production.Reviewer.Engine.IRevSessionManagerAdmin;
                        if (ipRevSessionMgrAdmin == null)
                        {

                            System.Windows.Forms.MessageBox.Show("Unable to access session manager object for " + reviewerWorkspaceVersion + " Reviewer workspace.");
                            return;

                        }

                        //Get admin SDE instance first because we need it to get the session name enumerator
                        IWorkspace ipAdminWks = null;
                        try
                        {
                            ipAdminWks = ipRevSessionMgr.GetAdminWorkspace(ipWorkspace);
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                            //COMException is cause by connection file based Admin workspace
                            MessageBox.Show(ReviewerDesktopDotNet.SESSIONCANNOTFINDADMINTBLMSG, ReviewerDesktopDotNet.REVADMINWSUPDATECAPTION, MessageBoxButtons.OK);

                            IGxObject ipAdminWksGxObj = BrowseForWorkspace(ReviewerDesktopDotNet.BrowseForAdminWksTitle);
                            if (ipAdminWksGxObj != null)
                            {
                                IName ipAdminWksName = ipAdminWksGxObj.InternalObjectName;

                                try
                                {
                                    ipAdminWks = ipAdminWksName.Open() as IWorkspace;
                                    // update cache
                                    ipRevSessionMgr.SetAdminWorkspace(ipWorkspace, ipAdminWks, null, null);
                                    MessageBox.Show(ReviewerDesktopDotNet.REVADMINWSUPDATEMSG, ReviewerDesktopDotNet.REVADMINWSUPDATECAPTION, MessageBoxButtons.OK);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ReviewerDesktopDotNet.SetAdminWorkspaceError, ReviewerDesktopDotNet.SetAdminWorkspaceErrorCaption);
                                    ExceptionHandler.HandleException("Data Reviewer", ex);
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        // Load Session
                        m_ipRevOriginSession = null;

                        IRevSessionNameEnum ipRevSessionNameEnumerator = ipRevSessionMgr.GetRevSessionNames(ipWorkspace);
                        IRevSessionName ipRevSessionName = null;

                        if (ipWorkspace is IVersionedWorkspace)
                        {
                            string sVersion = (ipWorkspace as IVersion).VersionInfo.VersionName;
                            ipRevSessionNameEnumerator.Reset();
                            IRevSessionName ipRevSessionName_Temp = ipRevSessionNameEnumerator.Next();
                            while (ipRevSessionName_Temp != null)
                            {
                                if (ipRevSessionName_Temp.VersionName == sVersion)
                                {
                                    ipRevSessionName = ipRevSessionName_Temp;
                                    break;
                                }
                                ipRevSessionName_Temp = ipRevSessionNameEnumerator.Next();
                            }

                        }
                        if (ipRevSessionName == null) // if not versioned, or can't find session name with matching version name, just choose first
                        {
                            ipRevSessionNameEnumerator.Reset();
                            ipRevSessionName = ipRevSessionNameEnumerator.Next();
                        }

                        if (ipAdminWks != null)
                        {
                            // Load sessions with Reviewer 9.3.1 or Reviewer 10.0 SP2 - admin workspace
                            try
                            {
                                // LoadSession also receives the schema version string found above.
                                // An exception is reported, and the null check below then abandons
                                // the selection with the missing-tables message.
                                m_ipRevOriginSession = ipRevSessionMgrAdmin.LoadSession(ipWorkspace, ipAdminWks, ipRevSessionName.ID,
                                ipRevSessionName.VersionName, "", null, reviewerWorkspaceVersion, false);
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Unable to load sessions : " + ex.Message);
                            }
                            if (m_ipRevOriginSession == null)
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.MissingRevTables9293);
                                return;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Load sessions with Reviewer 9.3.1 or Reviewer 10.0 SP2 - normal workspace
                                m_ipRevOriginSession = ipRevSessionMgrAdmin.LoadSession(ipWorkspace, ipWorkspace, ipRevSessionName.ID,
                                ipRevSessionName.VersionName, "", null, reviewerWorkspaceVersion, false);
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show("Unable to load sessions : " + ex.Message);
                            }
                            if (m_ipRevOriginSession == null)
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.MissingRevTables9293);
                                return;
                            }
                        }
                    }

                    // Success: shows the path and enables OK and the query builder, as in the
                    // current-format branch.
                    this.txtWorkspace.Text = ipWorkspace.PathName;
                    this.btnOK.Enabled = true;
                    this.btnSQL.Enabled = true;
                    this.txtSQL.Enabled = true;

                }
            }

        }
        /// <summary>
        /// Opens the catalog dialog under the given title, filtered to workspaces. Returns the
        /// first selected item, or null when the dialog produced no selection.
        /// </summary>
        private IGxObject BrowseForWorkspace(string sTitle)
        {
            IGxDialog GxDialog = new GxDialogClass();
            ESRI.ArcGIS.Catalog.IGxObjectFilter ipFilter = new GxFilterWorkspacesClass();
            IEnumGxObject ipEnumGxObject = null;

            GxDialog.ObjectFilter = ipFilter;
            GxDialog.Title = sTitle;
            GxDialog.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);
            return ipEnumGxObject == null ? null : ipEnumGxObject.Next();
        }

		/// <summary>
		/// Opens the query builder on the reviewer table the where clause will filter: the target
		/// session's table on export, or the browsed session's table on import.
		/// </summary>
		private void btnSQL_Click(object sender, System.EventArgs e)
		{
            ITable ipTbl;

            if (this.rbtnPreviousTableFormat.Checked || this.rbtnCurrentTableFormat.Checked)
            {
                if (this.radExport.Checked)
                {
                    // The cast to _IRevTableAccessTable yields the underlying geodatabase ITable
                    // the query builder works on.
                    ipTbl = ((ESRI.Production.Reviewer.Engine._IRevTableAccessTable)this.m_ipRevTargetSession.RevTable).getITable();
                }
                else
                {
                    if (this.m_ipRevOriginSession == null)
                        return;
                    ipTbl = ((ESRI.Production.Reviewer.Engine._IRevTableAccessTable)this.m_ipRevOriginSession.RevTable).getITable();
                }


            }
            else
            {
                // With neither format checked, there is no table to query.
                return;
            }
            
            try
			{
                IQueryBuilderDialog dialog = new QueryBuilderDialog();
                
                IHookHelper pHookHelper = new HookHelperClass();
                pHookHelper.Hook = m_ipApp;
                string strExpression = this.txtSQL.Text;

                // The builder starts from the current clause so the user edits rather than retypes
                // it. A canceled builder leaves the text box unchanged, and errors go to the
                // shared exception handler.
                dialog.WhereClause = strExpression;
                dialog.SelectRows(ipTbl, this.Handle);
                if (!dialog.WasCanceled)
                {
                    this.txtSQL.Text = dialog.WhereClause;                    
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Data Reviewer", exc);
            }
        }

        private void rbtnPreviousTableFormat_CheckedChanged(object sender, System.EventArgs e)
        {
            // Selecting the previous format starts over with an old-format importer and clears the
            // workspace and clause text. Browsing may later replace that importer to match the
            // schema it finds.
            if (this.rbtnPreviousTableFormat.Checked)
            {
                this.RevTableImportDialogToolTip.SetToolTip(this.btnBrowse, ReviewerDesktopDotNet.BrowseForPreviousTableCaption);
                this.btnBrowse.Enabled = true;
                this.m_ipRevTableImporter = new RevOldTableImporterClass();
                this.txtWorkspace.Text = "";
                this.txtSQL.Text = "";
            }

        }

        /// <summary>
        /// Selecting the current format unchecks the previous radio, replaces the importer with a
        /// fresh current-format one and clears both text boxes. DoModal relies on this handler to
        /// create each showing's importer.
        /// </summary>
        private void rbtnCurrentTableFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnCurrentTableFormat.Checked)
            {
                this.RevTableImportDialogToolTip.SetToolTip(this.btnBrowse, ReviewerDesktopDotNet.BrowseForCurrentTableCaption);
                this.btnBrowse.Enabled = true;
                this.rbtnPreviousTableFormat.Checked = false;
                this.m_ipRevTableImporter = new RevCurrentTableImporterClass();
                this.txtWorkspace.Text = "";
                this.txtSQL.Text = "";
            }

        }

        /// <summary>
        /// txtWorkspace is read-only, so only browsing and the radio handlers change its text. When
        /// it loses focus in import mode, the query button follows whether a workspace is shown.
        /// </summary>
        private void txtWorkspace_Validated(object sender, System.EventArgs e)
        {
            if (this.radImport.Checked)
            {
                if (this.txtWorkspace.Text != "")
                {
                    this.btnSQL.Enabled = true;
                }
                else
                {
                    this.btnSQL.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then the base class. It then
        /// suppresses finalization so the finalizer does not later call Dispose(false).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            System.GC.SuppressFinalize(this);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout, with texts and positions read from resources. radImport is checked
        /// before its CheckedChanged handler is attached, so no handler runs during construction.
        /// Both text boxes are read-only, so their contents come from browsing and the query
        /// builder.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTableImportDialog));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radImport = new System.Windows.Forms.RadioButton();
            this.radExport = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnCurrentTableFormat = new System.Windows.Forms.RadioButton();
            this.rbtnPreviousTableFormat = new System.Windows.Forms.RadioButton();
            this.grpBrowse = new System.Windows.Forms.GroupBox();
            this.txtWorkspace = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.grpSQL = new System.Windows.Forms.GroupBox();
            this.txtSQL = new System.Windows.Forms.TextBox();
            this.btnSQL = new System.Windows.Forms.Button();
            this.RevTableImportDialogToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.grpBrowse.SuspendLayout();
            this.grpSQL.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radImport
            // 
            resources.ApplyResources(this.radImport, "radImport");
            this.radImport.Checked = true;
            this.radImport.Name = "radImport";
            this.radImport.TabStop = true;
            this.radImport.UseVisualStyleBackColor = true;
            this.radImport.CheckedChanged += new System.EventHandler(this.radImport_CheckedChanged);
            // 
            // radExport
            // 
            resources.ApplyResources(this.radExport, "radExport");
            this.radExport.Name = "radExport";
            this.radExport.UseVisualStyleBackColor = true;
            this.radExport.CheckedChanged += new System.EventHandler(this.radExport_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnCurrentTableFormat);
            this.groupBox1.Controls.Add(this.rbtnPreviousTableFormat);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbtnCurrentTableFormat
            // 
            resources.ApplyResources(this.rbtnCurrentTableFormat, "rbtnCurrentTableFormat");
            this.rbtnCurrentTableFormat.Name = "rbtnCurrentTableFormat";
            this.rbtnCurrentTableFormat.TabStop = true;
            this.RevTableImportDialogToolTip.SetToolTip(this.rbtnCurrentTableFormat, resources.GetString("rbtnCurrentTableFormat.ToolTip"));
            this.rbtnCurrentTableFormat.UseVisualStyleBackColor = true;
            this.rbtnCurrentTableFormat.CheckedChanged += new System.EventHandler(this.rbtnCurrentTableFormat_CheckedChanged);
            // 
            // rbtnPreviousTableFormat
            // 
            resources.ApplyResources(this.rbtnPreviousTableFormat, "rbtnPreviousTableFormat");
            this.rbtnPreviousTableFormat.Name = "rbtnPreviousTableFormat";
            this.rbtnPreviousTableFormat.TabStop = true;
            this.RevTableImportDialogToolTip.SetToolTip(this.rbtnPreviousTableFormat, resources.GetString("rbtnPreviousTableFormat.ToolTip"));
            this.rbtnPreviousTableFormat.UseVisualStyleBackColor = true;
            this.rbtnPreviousTableFormat.CheckedChanged += new System.EventHandler(this.rbtnPreviousTableFormat_CheckedChanged);
            // 
            // grpBrowse
            // 
            this.grpBrowse.Controls.Add(this.txtWorkspace);
            this.grpBrowse.Controls.Add(this.btnBrowse);
            resources.ApplyResources(this.grpBrowse, "grpBrowse");
            this.grpBrowse.Name = "grpBrowse";
            this.grpBrowse.TabStop = false;
            // 
            // txtWorkspace
            // 
            resources.ApplyResources(this.txtWorkspace, "txtWorkspace");
            this.txtWorkspace.Name = "txtWorkspace";
            this.txtWorkspace.ReadOnly = true;
            this.txtWorkspace.Validated += new System.EventHandler(this.txtWorkspace_Validated);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.RevTableImportDialogToolTip.SetToolTip(this.btnBrowse, resources.GetString("btnBrowse.ToolTip"));
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // grpSQL
            // 
            this.grpSQL.Controls.Add(this.txtSQL);
            this.grpSQL.Controls.Add(this.btnSQL);
            resources.ApplyResources(this.grpSQL, "grpSQL");
            this.grpSQL.Name = "grpSQL";
            this.grpSQL.TabStop = false;
            // 
            // txtSQL
            // 
            resources.ApplyResources(this.txtSQL, "txtSQL");
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.ReadOnly = true;
            // 
            // btnSQL
            // 
            resources.ApplyResources(this.btnSQL, "btnSQL");
            this.btnSQL.Name = "btnSQL";
            this.btnSQL.UseVisualStyleBackColor = true;
            this.btnSQL.Click += new System.EventHandler(this.btnSQL_Click);
            // 
            // RevTableImportDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpSQL);
            this.Controls.Add(this.grpBrowse);
            this.Controls.Add(this.radExport);
            this.Controls.Add(this.radImport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RevTableImportDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpBrowse.ResumeLayout(false);
            this.grpBrowse.PerformLayout();
            this.grpSQL.ResumeLayout(false);
            this.grpSQL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
