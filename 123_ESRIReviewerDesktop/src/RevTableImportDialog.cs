/*
 * Provides a modal dialog that moves Reviewer table records between the session it is given and a
 * workspace the user browses to, importing into that session or exporting out of it. The host
 * calls Initialize with the application and target session, then DoModal. The radio buttons choose
 * the direction and the table format, and each format change creates a fresh importer. Browse
 * loads or creates a session in the chosen workspace and stores it in m_ipRevOriginSession; when
 * exporting it can first enable the workspace through a geoprocessing tool. OK fills in and
 * validates the importer, then hides the dialog, and the caller reads Importer and
 * m_blnWasCanceled.
 */
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.esriSystem;

using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using ESRI.Reviewer.Utils;

using DesktopDotNet = ESRI.Reviewer.Desktop.ReviewerDesktopDotNet;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach the
    /// dialog only through IRevTableImportDialog and the interfaces it inherits.
    /// </summary>
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[Guid("6AA1FFFB-5EB7-4e9f-A725-6C87F4A3DE5A")]
	public class RevTableImportDialog : BaseDialog, IRevTableImportDialog
	{
		#region members
		/// <summary>
		/// Set by Initialize, used as the hook for the query builder and passed to the
		/// geoprocessing tool launch.
		/// </summary>
		private AppRef m_ipApp;
		/// <summary>
		/// The session given to Initialize: the destination when importing and the source when
		/// exporting. Its workspace is also compared with the browsed one to block an operation on
		/// the same workspace.
		/// </summary>
		private IRevSession m_ipRevTargetSession;
		/// <summary>
		/// Session found or created in the browsed workspace: the source when importing, the
		/// destination when exporting. DoModal clears it, and browsing replaces it.
		/// </summary>
		private IRevSession m_ipRevOriginSession;
		/// <summary>
		/// Replaced by a new instance whenever a format radio becomes checked; btnOK_Click sets its
		/// origin, check run table, operation type and version flag before validating.
		/// </summary>
		private IRevTableImporter m_ipRevTableImporter;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radImport;
        private System.Windows.Forms.RadioButton radExport;
        private System.Windows.Forms.GroupBox grpBrowse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnPreviousTableFormat;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.GroupBox grpSQL;
        private System.Windows.Forms.TextBox txtSQL;
        private System.Windows.Forms.Button btnSQL;
        private System.Windows.Forms.TextBox txtWorkspace;
        private System.Windows.Forms.RadioButton rbtnCurrentTableFormat;
        private System.Windows.Forms.ToolTip RevTableImportDialogToolTip;
        #endregion
		/// <summary>
		/// Only builds the controls; Initialize must run before Browse, SQL or OK are used, since
		/// each of them dereferences m_ipRevTargetSession.
		/// </summary>
		public RevTableImportDialog()
        {
            InitializeComponent();
			
			
        }
		/// <summary>
		/// Passes false so the designer components are left alone during finalization.
		/// </summary>
		~RevTableImportDialog() 
		{
			 Dispose(false);
		}
        /// <summary>
        /// Resets the per-showing state before the modal loop starts.
        /// </summary>
        public override void DoModal(int hWndParent)
        {
            m_ipRevOriginSession = null;
            m_ipRevTableImporter = null;
            // CheckedChanged fires only on a real change, so unchecking and rechecking forces
            // rbtnCurrentTableFormat_CheckedChanged to run every time, giving a new importer and
            // empty text boxes even when the radio was already checked.
            rbtnCurrentTableFormat.Checked = false;
            rbtnCurrentTableFormat.Checked = true;
            // Starts as cancelled; only a completed btnOK_Click sets it to false, so Cancel or
            // closing the window reports a cancel.
            m_blnWasCanceled = true;
            base.DoModal(hWndParent);
        }
        /// <summary>
        /// Acts only on the radio that becomes checked. Checking the current format fires its own
        /// handler if it was not already checked. SQL stays disabled because the import source
        /// table exists only after a workspace is browsed.
        /// </summary>
        private void radImport_CheckedChanged(object sender, EventArgs e)
        {
            if (radImport.Checked)
            {
                radExport.Checked = false;
                rbtnPreviousTableFormat.Enabled = true;
                rbtnCurrentTableFormat.Checked = true;
                rbtnCurrentTableFormat.Enabled = true;
                grpBrowse.Text = ReviewerDesktopDotNet.BrowseForWorkspaceMsg;
                btnOK.Text = ReviewerDesktopDotNet.ImportMsg;
                txtWorkspace.Text = "";
                txtSQL.Text = "";
                btnSQL.Enabled = false;
            }
        }

        /// <summary>
        /// Export disables the previous-format choice, matching btnOK_Click, which rejects export
        /// in that format. SQL is enabled at once because an export query runs against the target
        /// session's own table.
        /// </summary>
        private void radExport_CheckedChanged(object sender, EventArgs e)
        {
            if (radExport.Checked)
            {
                radImport.Checked = false;
                rbtnPreviousTableFormat.Checked = false;
                rbtnPreviousTableFormat.Enabled = false;
                rbtnCurrentTableFormat.Checked = true;
                grpBrowse.Text = ReviewerDesktopDotNet.ExportDestinationMsg;
                btnOK.Text = ReviewerDesktopDotNet.ExportMsg;
                txtWorkspace.Text = "";
                txtSQL.Text = "";
                btnSQL.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the importer for the chosen format and direction, then validates it against the
        /// other session with the where clause from txtSQL. Any exception, including a cancel from
        /// the confirmation prompt, is shown in a message box and leaves the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IStringArray missingInfoList;
            try
            {
                if (rbtnCurrentTableFormat.Checked)
                {
                    #region Current Revtable selection
                    if (radImport.Checked) // Importing
                    {
                        // Import: the browsed session supplies the records and its check run
                        // table, and the initialized session is the one validated as the receiver.
                        m_ipRevTableImporter.origin = m_ipRevOriginSession.RevTable;
                        // The check run table is reached only through IRevSession2, so the session
                        // is cast before reading it.
                        var oRevSession = m_ipRevOriginSession as IRevSession2;
                        m_ipRevTableImporter.OriginCRT = oRevSession.CheckRunTable;
                        m_ipRevTableImporter.OperationType = "Import";
                        m_ipRevTableImporter.IsCurrentVersion = true; //Version 10.8 or higher
                        // A false result returns the items that would not carry over. Two items
                        // "A" and "B" make the message the lost-information text followed by
                        // "A\nB\n".
                        if (!m_ipRevTableImporter.Validate(m_ipRevTargetSession, txtSQL.Text, out missingInfoList))
                        {
                            string bodyMessage = ReviewerDesktopDotNet.ImportInformationLostMsg;
                            for (int i = 0; i < missingInfoList.Count; i++)
                            {
                                bodyMessage += missingInfoList.get_Element(i);
                                bodyMessage += "\n";
                            }
                            // The box offers OK and Cancel; the comparison below decides whether
                            // the process continues.
                            DialogResult YesNoResult = MessageBox.Show(bodyMessage, ReviewerDesktopDotNet.ReviewerTableImport_ExportCaption, MessageBoxButtons.OKCancel);
                            if (YesNoResult != DialogResult.OK)
                            {
                                // Throwing routes a declined prompt into the catch below, which
                                // skips the hide and the success flag.
                                throw new Exception(ReviewerDesktopDotNet.ImportCanceledMsg);
                            }
                        }
                    }
                    else // Exporting
                    {
                        // Export swaps the roles: the initialized session is the origin, and the
                        // browsed workspace's session is passed to Validate as the receiver.
                        m_ipRevTableImporter.origin = m_ipRevTargetSession.RevTable;
                        IRevSession2 oRevSession = null;
                        oRevSession = m_ipRevTargetSession as IRevSession2;
                        m_ipRevTableImporter.OriginCRT = oRevSession.CheckRunTable;
                        m_ipRevTableImporter.OperationType = "Export";
                        m_ipRevTableImporter.IsCurrentVersion = true; //Version 10.8 or higher

                        if (!m_ipRevTableImporter.Validate(m_ipRevOriginSession, txtSQL.Text, out missingInfoList))
                        {
                            string bodyMessage = ReviewerDesktopDotNet.ImportInformationLostMsg;
                            for (int i = 0; i < missingInfoList.Count; i++)
                            {
                                bodyMessage += missingInfoList.get_Element(i);
                                bodyMessage += "\n";
                            }

                            DialogResult YesNoResult = MessageBox.Show(bodyMessage, ReviewerDesktopDotNet.ReviewerTableImport_ExportCaption, MessageBoxButtons.OKCancel);
                            if (YesNoResult != DialogResult.OK)
                            {
                                throw new Exception(ReviewerDesktopDotNet.ImportCanceledMsg);
                            }
                        }
                    }
                    #endregion
                }
                else if (rbtnPreviousTableFormat.Checked) // if older version revtable.
                {
                    // Previous-format tables are accepted only as an import source, with
                    // IsCurrentVersion false.
                    if (radImport.Checked)
                    {
                        m_ipRevTableImporter.origin = m_ipRevOriginSession.RevTable;
                        m_ipRevTableImporter.OriginCRT = (m_ipRevOriginSession as IRevSession2).CheckRunTable;
                        m_ipRevTableImporter.OperationType = "Import";
                        m_ipRevTableImporter.IsCurrentVersion = false; //Version older than 10.8

                        if (!m_ipRevTableImporter.Validate(m_ipRevTargetSession, txtSQL.Text, out missingInfoList))
                        {
                            string bodyMessage = ReviewerDesktopDotNet.ImportInformationLostMsg;
                            for (int i = 0; i < missingInfoList.Count; i++)
                            {
                                bodyMessage += missingInfoList.get_Element(i);
                                bodyMessage += "\n";
                            }

                            DialogResult YesNoResult = MessageBox.Show(bodyMessage, ReviewerDesktopDotNet.ReviewerTableImport_ExportCaption, MessageBoxButtons.OKCancel);
                            if (YesNoResult != DialogResult.OK)
                            {
                                throw new Exception(ReviewerDesktopDotNet.ImportCanceledMsg);
                            }
                        }
                    }
                    else
                    {
                        // radExport_CheckedChanged unchecks and disables this radio; this throw
                        // still sends the case to the catch's message box.
                        throw new Exception("Exporting to previous version not allowed.");
                    }
                }
                // Reached only when validation passed or the user accepted the loss; the flag is
                // set before hiding so the caller sees success.
                m_blnWasCanceled = false;
                // Hide keeps the instance alive so the caller can still read Importer after the
                // modal loop ends.
                Hide();
            }
            catch (Exception ex)
            {
                // Shows the exception text, for example the import-cancelled message;
                // m_blnWasCanceled keeps its current value.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves m_blnWasCanceled at the true value set by DoModal.
            Hide();
        }

        /// <summary>
        /// Stores the application and target session; it must be called before the dialog is shown.
        /// </summary>
        public void Initialize(AppRef App, IRevSession Session)
        {
            m_ipApp = App;
            m_ipRevTargetSession = Session;
        }

        /// <summary>
        /// The importer made by the last format change, configured by btnOK_Click only when OK
        /// succeeded.
        /// </summary>
        public IRevTableImporter Importer
        {
            get
            { return m_ipRevTableImporter; }
        }

        /// <summary>
        /// Declared async void so it can await the geoprocessing tool while the dialog keeps
        /// handling messages. The checked format decides whether a current workspace is loaded or
        /// enabled, or a previous-format workspace is loaded through the admin session manager.
        /// </summary>
        private async void btnBrowse_Click(object sender, EventArgs e)
        {
            IGxDialog ipGxDialog = new GxDialogClass();
            IGxObjectFilter ipGxObjectFilter = null;
            IEnumGxObject ipEnumGxObject = null;

            if (rbtnCurrentTableFormat.Checked)
            {
                ipGxObjectFilter = new GxFilterWorkspacesClass();
                ipGxDialog.Title = ReviewerDesktopDotNet.BrowseForWorkspaceMsg;
                ipGxDialog.ObjectFilter = ipGxObjectFilter;
                ipGxDialog.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);

                // A null enumeration means the browse dialog returned no selection, and nothing
                // changes.
                if (ipEnumGxObject == null)
                    return;
                IGxObject ipGxObject = ipEnumGxObject.Next();
                IGxObjectContainer ipGxObjectContainer = ipGxObject as IGxObjectContainer;
                // Only selections that cast to IGxDatabase go on; any other object makes the cast
                // null and the handler just clears its locals.
                IGxDatabase ipGxDatabase = ipGxObjectContainer as IGxDatabase;

                if (ipGxDatabase != null)
                {
                    IWorkspace ipWorkSpace = ipGxDatabase.Workspace;
                    try
                    {
                        // Matching connection strings mean the user picked the target session's
                        // own workspace, which is refused. If a cast or lookup throws, the empty
                        // catch skips this comparison.
                        string revtargetwspname = ((m_ipRevTargetSession.ReviewerTableWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                        string revselectedwspname = ((ipWorkSpace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                        if (revtargetwspname == revselectedwspname)
                        {
                            // The resource text holds literal backslash-n pairs, which are turned
                            // into real line breaks here.
                            string strMessage = ReviewerDesktopDotNet.SameWorkspaceImport_ExportMessage.Replace("\\n", Environment.NewLine);
                            MessageBox.Show(strMessage, ReviewerDesktopDotNet.ReviewerTableImport_ExportCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        revtargetwspname = null;
                        revselectedwspname = null;
                    }
                    catch
                    {
                    }



                    bool contains = false;
                    IRevSessionManager ipSM = new RevSessionManagerClass();
                    // The second argument is passed as false; a true result takes the load path, a
                    // false result takes the enable loop.
                    contains = ipSM.WorkspaceContainsRevTables(ipWorkSpace, false);
                    if (contains)
                    {
                        string Version = ipSM.GetReviewerWorkspaceVersion(ipWorkSpace);
                        // For the current format only a version string equal to "10.8", ignoring
                        // case, is accepted; any other version ends the browse with a message.
                        if (!Version.Equals("10.8", StringComparison.CurrentCultureIgnoreCase))
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.NotACurrentReviewerWorkspace);
                            return;
                        }
                        m_ipRevOriginSession = null;

                        // Only the first session name is used; an empty enumeration shows the
                        // no-session message and leaves m_ipRevOriginSession null.
                        IRevSessionNameEnum enumRevSessionName = ipSM.GetRevSessionNames(ipWorkSpace);

                        IRevSessionName revSessionname = null;
                        enumRevSessionName.Reset();
                        revSessionname = enumRevSessionName.Next();
                        if (revSessionname == null)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.WorkspaceHasNoSession, ReviewerDesktopDotNet.WorkspaceHasNoSessionCaption, MessageBoxButtons.OK);
                            return;
                        }
                        m_ipRevOriginSession = ipSM.LoadRevSession(ipWorkSpace, revSessionname.ID, "", null);

                        Version = null;
                        enumRevSessionName = null;
                        revSessionname = null;
                    }
                    else
                    {
                        // Repeats until the workspace holds reviewer tables. Each pass asks again,
                        // so a failed or declined enable brings the prompt back instead of going
                        // on.
                        while (!contains)
                        {
                            // Short-circuit evaluation: when importing, the Yes/No prompt is never
                            // shown and the handler returns after the no-session message.
                            if (!(radExport.Checked && MessageBox.Show(ReviewerDesktopDotNet.WksNotConfiguredMsg, ReviewerDesktopDotNet.WksNotConfiguredCaption, MessageBoxButtons.YesNo) == DialogResult.Yes))
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.WorkspaceHasNoSession, ReviewerDesktopDotNet.WorkspaceHasNoSessionCaption, MessageBoxButtons.OK);
                                return;
                            }

                            string gdbVersion = null;
                            // Only a versioned workspace with a VERSION connection property
                            // supplies gdbVersion; otherwise it stays null for NewRevSession.
                            if (ipWorkSpace is IVersionedWorkspace)
                            {
                                if (ipWorkSpace.ConnectionProperties.GetProperty("VERSION") != null)
                                {
                                    gdbVersion = ipWorkSpace.ConnectionProperties.GetProperty("VERSION") as string;
                                }
                            }

                            ISpatialReference srIE = null;
                            // Looks for a REVDATASET feature dataset in the target session's
                            // workspace so the new session can take its spatial reference; srIE
                            // stays null if none is found or the search throws.
                            IWorkspace ipFileWs = m_ipRevTargetSession.ReviewerTableWorkspace;
                            if (ipFileWs != null)
                            {
                                try
                                {
                                    IEnumDataset enumDs = ipFileWs.get_Datasets(esriDatasetType.esriDTFeatureDataset);
                                    enumDs.Reset();
                                    IDataset dsTemp = enumDs.Next();
                                    while (dsTemp != null)
                                    {
                                        string sName = dsTemp.Name;
                                        // Strips any qualifier: "dbo.REVDATASET" has its last dot
                                        // at 3, so Substring(4) gives "REVDATASET". A name ending
                                        // in a dot keeps its full text, because the index plus one
                                        // equals the length.
                                        int tempIndex = sName.LastIndexOf(".");
                                        if (-1 < tempIndex && tempIndex + 1 < sName.Length)
                                        {
                                            sName = sName.Substring(tempIndex + 1);
                                        }

                                        if (sName.Equals("REVDATASET", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            IGeoDataset ipGeoDS = dsTemp as IGeoDataset;
                                            if (ipGeoDS != null)
                                            {
                                                srIE = ipGeoDS.SpatialReference;
                                            }
                                            break;
                                        }

                                        dsTemp = enumDs.Next();
                                    }
                                    enumDs = null;
                                    dsTemp = null;
                                }
                                catch (Exception)
                                {
                                }
                            }

                            // Runs the enabling geoprocessing tool on the browsed workspace and
                            // returns a success flag with the tool's messages.
                            Tuple<bool, IGPMessages> gpResult = await Utilities.LaunchDRGpTool(Handle.ToInt32(), ipWorkSpace, m_ipApp, "EnableDataReviewer_Reviewer", "EnableDataReviewer", null, "");

                            // Repaints the dialog after the awaited tool returns.
                            this.Refresh();

                            bool results = gpResult.Item1;
                            IGPMessages messages = gpResult.Item2;
                            if (results)
                            {
                                // Rechecks the workspace after a successful run; if the tables are
                                // still missing, the loop asks again.
                                contains = ipSM.WorkspaceContainsRevTables(ipWorkSpace, false);
                                if (contains)
                                {
                                    // Initializes the reviewer workspace factory on the newly
                                    // enabled workspace and opens its tables before a session is
                                    // created there.
                                    IRevWorkspaceFactory ipRevWSFactory = new RevWorkspaceFactoryClass();
                                    ipRevWSFactory.Initialize(ipWorkSpace, "", false);

                                    ITable tempTable = ipRevWSFactory.GetTable(ipWorkSpace, revTables.revTable);
                                    IRevTable tempRevTable = ipRevWSFactory.GetRevTable(ipWorkSpace);
                                    tempRevTable = ipRevWSFactory.GetRevTable(ipWorkSpace);
                                    IRevCheckRunTable tempCheckRunTable = ipRevWSFactory.GetCheckRunTable(ipWorkSpace);
                                    RevBatchRunTable tempBatchRunTable = ipRevWSFactory.GetBatchRunTable(ipWorkSpace);

                                    // The new session takes the target session's user name, the
                                    // gdbVersion found above and the spatial reference srIE.
                                    m_ipRevOriginSession = ipSM.NewRevSession(ipWorkSpace, null, gdbVersion, m_ipRevTargetSession.UserName, null, srIE);

                                    ipRevWSFactory = null;
                                    tempTable = null;
                                    tempRevTable = null;
                                    tempCheckRunTable = null;
                                    tempBatchRunTable = null;
                                }
                            }

                            gdbVersion = null;
                            srIE = null;
                            ipFileWs = null;
                            gpResult = null;
                            messages = null;
                        }
                    }

                    // Reached after a session was loaded or created; shows the path and enables OK
                    // and the SQL controls.
                    txtWorkspace.Text = ipWorkSpace.PathName;
                    btnOK.Enabled = true;
                    btnSQL.Enabled = true;
                    txtSQL.Enabled = true;

                    ipSM = null;

                    ipWorkSpace = null;
                }

                ipGxObject = null;
                ipGxObjectContainer = null;
                ipGxDatabase = null;
            }
            else if (rbtnPreviousTableFormat.Checked)
            {
                ipGxObjectFilter = new GxFilterWorkspacesClass();
                ipGxDialog.Title = ReviewerDesktopDotNet.BrowseForWorkspaceMsg;
                ipGxDialog.ObjectFilter = ipGxObjectFilter;
                ipGxDialog.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);

                if (ipEnumGxObject == null)
                    return;
                IGxObject ipGxObject = ipEnumGxObject.Next();
                IGxObjectContainer ipGxObjectContainer = ipGxObject as IGxObjectContainer;

                IGxDatabase ipGxDatabase = ipGxObjectContainer as IGxDatabase;

                if (ipGxDatabase != null)
                {
                    IWorkspace ipWorkSpace = ipGxDatabase.Workspace;
                    try
                    {
                        IRevSessionManager ipSM = new RevSessionManagerClass();
                        string version = ipSM.GetReviewerWorkspaceVersion(ipWorkSpace);
                        // These version strings, including "-1", are rejected as unsupported for
                        // the previous format.
                        if (version == "9.3" || version == "10.0" || version == "10.1" || version == "-1")
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.NotASupportedReviewerWorkspace);
                            return;
                        }

                        IRevSessionManagerAdmin ipSMAdmin = null;
                        // The admin interface is needed because its LoadSession takes the
                        // workspace version explicitly.
                        ipSMAdmin = ipSM as IRevSessionManagerAdmin;
                        if (ipSMAdmin == null)
                        {
                            MessageBox.Show("Unable to access session manager object for " + version + " Reviewer workspace.");
                            return;
                        }

                        m_ipRevOriginSession = null;
                        IRevSessionNameEnum enumRevSessionName = ipSM.GetRevSessionNames(ipWorkSpace);
                        IRevSessionName revSessionname = null;
                        enumRevSessionName.Reset();
                        // Only the first session is loaded. On an empty enumeration the ID access
                        // throws inside the try, so the load-failure message appears and
                        // m_ipRevOriginSession stays null.
                        revSessionname = enumRevSessionName.Next();
                        try
                        {
                            m_ipRevOriginSession = ipSMAdmin.LoadSession(ipWorkSpace, revSessionname.ID, "", null, version, false);
                        }
                        catch (Exception loadEx)
                        {
                            MessageBox.Show("Unable to load sessions : " + loadEx.Message);
                        }

                        // A null session ends with the missing-tables message, and the path box
                        // and buttons are left unchanged.
                        if (m_ipRevOriginSession == null)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.ReviewerWorkspace_MissingTablesMsg);
                            return;
                        }

                        txtWorkspace.Text = ipWorkSpace.PathName;
                        btnOK.Enabled = true;
                        btnSQL.Enabled = true;
                        txtSQL.Enabled = true;
                        ipSM = null;
                        version = null;
                        ipSMAdmin = null;
                        enumRevSessionName = null;
                        revSessionname = null;
                    }
                    catch
                    {
                    }

                    ipWorkSpace = null;
                }
                ipGxObject = null;
                ipGxObjectContainer = null;
                ipGxDatabase = null;
            }
        }
        /// <summary>
        /// Opens the workspace picker with the given title and returns the first selected object
        /// from the enumeration.
        /// </summary>
        private IGxObject BrowseForWorkspace(String sTitle)
        {
            IGxDialog pGxDialog = new GxDialogClass();
            IGxObjectFilter pGxFilter = new GxFilterWorkspacesClass();
            IEnumGxObject pEnumGxObjects = null;

            pGxDialog.ObjectFilter = pGxFilter;
            pGxDialog.Title = sTitle;
            pGxDialog.DoModalOpen(this.Handle.ToInt32(), out pEnumGxObjects);

            return pEnumGxObjects.Next();
        }

        /// <summary>
        /// Builds a where clause with the query builder against the table that will supply the
        /// records, and writes it back to txtSQL unless the builder was cancelled.
        /// </summary>
        private void btnSQL_Click(object sender, EventArgs e)
        {
            ITable ipTable;
            if (rbtnPreviousTableFormat.Checked || rbtnCurrentTableFormat.Checked)
            {
                // When exporting, records come from the target session's table; when importing,
                // from the browsed session's table, so nothing happens until a workspace has been
                // browsed.
                if (radExport.Checked)
                {
                    // The ITable underneath the Reviewer table is reached by casting to
                    // _IRevTableAccessTable.
                    ipTable = ((_IRevTableAccessTable)m_ipRevTargetSession.RevTable).getITable();
                }
                else
                {
                    if (m_ipRevOriginSession == null)
                        return;
                    ipTable = ((_IRevTableAccessTable)m_ipRevOriginSession.RevTable).getITable();
                }
            }
            else
            {
                return;
            }

            try
            {
                // The builder starts from the current clause, so opening it again edits the
                // existing text instead of replacing it.
                IRevQueryBuilderDialog ipQueryBuilder = new RevQueryBuilderDialog();
                IHookHelper ipHook = new HookHelperClass();
                ipHook.Hook = m_ipApp;
                string whereClause = txtSQL.Text;
                ipQueryBuilder.WhereClause = whereClause;
                ICursor ipRTCursor = ipQueryBuilder.SelectRows(ipTable, Handle);

                // A cancelled builder leaves txtSQL unchanged; any exception is swallowed with the
                // same result.
                if (ipQueryBuilder.WasCanceled == false)
                {
                    txtSQL.Text = ipQueryBuilder.WhereClause;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selecting the previous format gives a fresh importer and clears the path and clause,
        /// because a browse for the other format no longer applies.
        /// </summary>
        private void rbtnPreviousTableFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnPreviousTableFormat.Checked)
            {
                RevTableImportDialogToolTip.SetToolTip(btnBrowse, ReviewerDesktopDotNet.BrowseForPreviousTableCaption);
                btnBrowse.Enabled = true;
                m_ipRevTableImporter = new RevTableImporterClass();
                txtWorkspace.Text = "";
                txtSQL.Text = "";
            }
        }

        private void rbtnCurrentTableFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnCurrentTableFormat.Checked)
            {
                RevTableImportDialogToolTip.SetToolTip(btnBrowse, ReviewerDesktopDotNet.BrowseForCurrentTableCaption);
                btnBrowse.Enabled = true;
                // Unchecks the other format explicitly, then resets the importer and text like the
                // previous-format handler.
                rbtnPreviousTableFormat.Checked = false;
                m_ipRevTableImporter = new RevTableImporterClass();
                txtWorkspace.Text = "";
                txtSQL.Text = "";
            }
        }

        /// <summary>
        /// On import, SQL is enabled only while the workspace path is non-empty; on export the
        /// button is left as radExport_CheckedChanged set it.
        /// </summary>
        private void txtWorkspace_Validated(object sender, EventArgs e)
        {
            if (radImport.Checked)
            {
                if (txtWorkspace.Text != "")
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
        /// Releases the designer components only on an explicit Dispose; SuppressFinalize then
        /// stops the finalizer from running a second time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Designer layout: radImport starts checked, and txtWorkspace and txtSQL are read-only, so
        /// only Browse and the query builder fill them.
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
    }
}
