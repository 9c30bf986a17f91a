using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Resources;
using System.Windows.Forms;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ToolTip = System.Windows.Forms.ToolTip;

namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Summary description for ReviewerSessionManagerDialog.
	/// </summary>
	[Guid("BB89F2CF-43FE-441d-B4A5-E2F3CF29DF58")]
	[ClassInterface(ClassInterfaceType.None)]

	public partial class ReviewerSessionManagerDialog : BaseDialog, IReviewerStartSessionDialog, IDisposable
	{
		#region Fields

		/// <summary>
		/// Empty string if no version is selected.
		/// </summary>
        private string  m_sNoVersionSelected = "";

        /// <summary>
        /// String that when "ending" the session.
        /// </summary>
        private string m_strSelectVersionMsg = "";
        /// <summary>
        /// Loaded from resources in the constructor and may be null if the key is missing.
        /// </summary>
        private string m_strSessionEndMsg = "";

        /// <summary>
        /// Keeps reference to Reviewer Engine Extension.
        /// </summary>
		private IRevEngineExtension m_ipRevEngineExtension;

		/// <summary>
		/// Holds form configuration properties. Dispose drops this reference without releasing it.
		/// </summary>
		private IPropertySet m_ipFormConfig;

		/// <summary>
		/// Keeps reference to database connection is the workspace path changed.
		/// </summary>
		private IWorkspace m_ipReviewerWorkspace;

		/// <summary>
		/// Keeps reference to admin table workspace.
		/// It is the same as the reviewerworkspace.
		/// It is being used to keep the connection active
		/// </summary>
		private IWorkspace m_ipRevAdminTableWorkspace;

		/// <summary>
		/// Keeps reference to session to track changes for any update session.
		/// </summary>
		private IRevSession m_ipRevSession;

		/// <summary>
		/// Keeps reference to the extension object
		/// </summary>
        private ESRI.Production.Desktop.IRevExtension m_ipRevExtension;

		/// <summary>
		/// Keeps track of activity from user, not programmatic activity
		/// </summary>
		private bool mbIgnoreEvents = false;

		/// <summary>
		/// Variable to keep reference to Reviewer Session Manager
		/// </summary>
        private ESRI.Production.Engine.IRevSessionManager m_ipRevSessionManager;

		/// <summary>
		/// Manager for the admin tables. It is released once through ReleaseComObject in Dispose.
		/// </summary>
		private IRevAdminTableManager m_ipRevAdminTableManager;

		/// <summary>
		/// Keeps reference to the application.  
		/// </summary>
		private AppRef m_ipApp;

        /// <summary>
        /// Tool tip to show workspace name.
        /// </summary>
        private ToolTip m_WorkspaceNametoolTip = new ToolTip();

        /// <summary>
        /// The bit off that shows the writing duplicate option.
        /// </summary>
        private ESRI.Production.Engine.reviewerWriteDuplicatesOptions m_eWriteDupes;

        /// <summary>
        /// Keyword used to find the configuration file.
        /// </summary>
        private string m_strConfigKeyword;

        /// <summary>
        /// Will write which check extensions is enabled and disabled.
        /// </summary>
        private Dictionary<string, string> m_DefaultCheckNameToGuidString = new Dictionary<string, string>();

        /// <summary>
        /// GUID strings of default checks. It is cleared and nulled in Dispose(true).
        /// </summary>
        private List<string> m_listDefaultGuids = new List<string>();

        /// <summary>
        /// Set when the duplicate-writing option is changed.
        /// </summary>
        private bool mbDupesOptionChanged;

		private bool m_bLoadingDefaultTable; // Lets us know whether the default check data grid is being loaded or is being clicked
		private bool m_blnDisposed;

        /// <summary>
        /// List of descriptionstrings to delete for one description type.
        /// </summary>
        private IStringArray strArrayDeleteDescriptions;

        /// <summary>
        /// Keeps track of the operation of adding / deleting / updating the description table 
        /// during a session.
        /// </summary>
        private Queue<DescriptionTableOperation> queueDescriptionOps;

        /// <summary>
        /// Qeueue of custom fields add/delete/update
        /// </summary>
        private Queue<CustomFieldOperation> queueCustomFieldOps;

        /// <summary>
        /// Keeps track of the default check records displayed in the data grid
        /// </summary>
        private System.Data.DataTable m_defaultCheckDataTable;

        /// <summary>
        /// Keeps track of the description types and their initial records displayed
        /// in the grid during a session.
        /// </summary>
        private System.Data.DataTable m_DescStringCommitDT;
        /// <summary>
        /// One table per description type, each created in the constructor and disposed in
        /// Dispose(true).
        /// </summary>
        private System.Data.DataTable m_DescStringCorrectEvalDT;
        private System.Data.DataTable m_DescStringCorrectExplanDT;
        private System.Data.DataTable m_DescStringVerifyDT;
        private System.Data.DataTable m_DescStringMissingFeatDT;

        /// <summary>
        /// Keeps track of the user defined records in the grid displayed in the
        /// database property tab during a session.
        /// </summary>
        private System.Data.DataTable m_userDefinedFieldsDataTable;

        /// <summary>
        /// Keeps track of the existing custom field names in the reviewer session.
        /// </summary>
        private List<string> m_listExistingUserDefinedFields;


        /// <summary>
        /// Session records keyed by string. The map is cleared and nulled in Dispose(true).
        /// </summary>
        private IDictionary<string, SessionRecord> m_ipSessionHash;
        #endregion

        #region Controls

        private UltraGroupBox grpVersion;
        private System.Windows.Forms.ComboBox cmbVersion;
        private UltraGroupBox grpSession;
        private System.Windows.Forms.Button btnNewSession;
        private System.Windows.Forms.ComboBox cmbSessionID;
        private System.Windows.Forms.TextBox txtSessionName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblID;
        private UltraGroupBox grpReviewerWorkspace;
        private System.Windows.Forms.Button btnChangeWorkspace;
        private System.Windows.Forms.Label lblWorkspaceName;
        private UltraGroupBox grpUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TabControl tabsSessionProps;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabReviewMethods;
        private System.Windows.Forms.TabPage tabDefaultChecks;
        private System.Windows.Forms.TabPage tabDatabaseProperties;
        private UltraGroupBox grpBatchJobs;
        private System.Windows.Forms.CheckBox chkContinueOnDefaultError;
        private System.Windows.Forms.CheckBox chkContinueOnCheckFails;
        private System.Windows.Forms.CheckBox chkNoErrorGeometry;
        private System.Windows.Forms.Button btnOpenRevTableProps;
        private UltraGroupBox grpChooseWriter;
        private System.Windows.Forms.ComboBox cmbTableWriters;
        private UltraGroupBox grpUserDefFields;
        private UltraGroupBox grpDatabasePropWS;
        private UltraGrid gridUserDefFields;
        private UltraGroupBox grpDefaultChecks;
        private System.Windows.Forms.CheckBox chkAdvancedFeatures;
        private System.Windows.Forms.CheckBox chkStartStopSession;
        private UltraGrid gridDefaultChecks;
        private System.Windows.Forms.Button btnChangeAdminWS;
        private System.Windows.Forms.Label lblAdminWSName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TabPage tabDescriptions;
        private UltraGroupBox grpDescriptions;
        private UltraGrid gridDescriptions;
        private UltraGrid ultraGrid1;
        private System.Windows.Forms.ComboBox cmbDescType;
        private System.Windows.Forms.Label lblString;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ContextMenu contextMenuDelete;
        private System.Windows.Forms.MenuItem menuItemDel;
        private UltraGroupBox groupDuplicateChk;
        private System.Windows.Forms.RadioButton radbtnduplicatesession;
        private System.Windows.Forms.RadioButton radbtnduplicate;
        private System.Windows.Forms.RadioButton radbtnnoduplicate;
        private System.Windows.Forms.Button btnAddNewUserDefinedField;

        #endregion

        #region Constructor and Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public ReviewerSessionManagerDialog():base()
		{

			// InitializeComponent must run before the lines below, because they add items to
			// cmbDescType, which it creates.
			InitializeComponent();

			// The base name must match the embedded resource of this assembly. GetString returns
			// null for a missing key, so the message fields below can end up null rather than
			// empty.
			ResourceManager resourceManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);

			this.m_sNoVersionSelected  = resourceManager.GetString("RevSessionNoVersionSelected");
			m_strSelectVersionMsg = resourceManager.GetString("RevSessionSelectVersion");
            m_strSessionEndMsg = resourceManager.GetString("RevSessionEndingMsg");

			// All data tables are created here, so they are non-null until Dispose(true) disposes
			// them and sets them to null.
			m_defaultCheckDataTable     = new System.Data.DataTable();
			m_userDefinedFieldsDataTable = new System.Data.DataTable();

			m_DescStringCommitDT        = new System.Data.DataTable();
			m_DescStringCorrectEvalDT   = new System.Data.DataTable();
			m_DescStringCorrectExplanDT = new System.Data.DataTable();
			m_DescStringVerifyDT        = new System.Data.DataTable();
            m_DescStringMissingFeatDT   = new System.Data.DataTable();

            // The queues start empty for each dialog instance. Dispose(true) clears them without
            // applying any pending operations.
            queueDescriptionOps = new Queue<DescriptionTableOperation>();
            queueCustomFieldOps = new Queue<CustomFieldOperation>();

			// Each combo item pairs a localized display string with a reviewerDescriptionType
			// value. The order of these calls is the order shown in the list.
			this.cmbDescType.Items.Add(new System.Windows.Forms.ObjectComboBoxItem(
                resourceManager.GetString("DescriptionTable_CommitToTable"),
				ESRI.Production.Engine.reviewerDescriptionType.descCommitToTable));

			this.cmbDescType.Items.Add(new System.Windows.Forms.ObjectComboBoxItem(
                resourceManager.GetString("DescriptionTable_CorrectExplan"),
				ESRI.Production.Engine.reviewerDescriptionType.descCorrectInvestigate));

			this.cmbDescType.Items.Add(new System.Windows.Forms.ObjectComboBoxItem(
                resourceManager.GetString("DescriptionTable_MissingFeat"),
				ESRI.Production.Engine.reviewerDescriptionType.descMissingFeature));

            // The session map and the custom-field list are created here, which makes the null
            // checks in Dispose matter only after a first dispose.
            m_ipSessionHash = new Dictionary<string, SessionRecord>();
            m_listExistingUserDefinedFields = new List<string>();
		}

		/// <summary>
		/// Destructor for the class.
		/// </summary>
		~ReviewerSessionManagerDialog()
		{
			// The finalizer runs only if Dispose() was never called, because Dispose() suppresses
			// finalization.
			m_ipApp=null;

            m_ipReviewerWorkspace = null;
            m_ipRevAdminTableWorkspace = null;

            m_DescStringCommitDT = null;
			
			m_ipRevEngineExtension = null;
            m_strConfigKeyword = null;
            // By this point the workspace and extension references above are already null, so
            // Dispose(false) skips them. It still releases m_ipRevSession, the session manager and
            // the admin table manager. The managed block is skipped because disposing is false.
            Dispose(false);
		}

        protected override void Dispose(bool disposing)
        {
            // The flag is set before any cleanup, so a second call (an explicit Dispose followed
            // by the finalizer, or a re-entrant call from base.Dispose) returns at once without
            // releasing any COM object twice.
            if (!m_blnDisposed)
            {
                m_blnDisposed = true;

                if (disposing)
                {
                    // Free managed resources
                    if (queueDescriptionOps != null)
                        queueDescriptionOps.Clear();
                    // Clearing the queues drops pending custom field and description operations
                    // unapplied.
                    if (queueCustomFieldOps != null)
                        queueCustomFieldOps.Clear();

                    if (m_defaultCheckDataTable != null)
                    {
                        m_defaultCheckDataTable.Dispose();
                        m_defaultCheckDataTable = null;
                    }
                    if (m_DescStringCommitDT != null)
                    {
                        m_DescStringCommitDT.Dispose();
                        m_DescStringCommitDT = null;
                    }
                    if (m_DescStringCorrectEvalDT != null)
                    {
                        m_DescStringCorrectEvalDT.Dispose();
                        m_DescStringCorrectEvalDT = null;
                    }
                    if (m_DescStringCorrectExplanDT != null)
                    {
                        m_DescStringCorrectExplanDT.Dispose();
                        m_DescStringCorrectExplanDT = null;
                    }
                    if (m_DescStringVerifyDT != null)
                    {
                        m_DescStringVerifyDT.Dispose();
                        m_DescStringVerifyDT = null;
                    }
                    if (m_DescStringMissingFeatDT != null)
                    {
                        m_DescStringMissingFeatDT.Dispose();
                        m_DescStringMissingFeatDT = null;
                    }
                    if (m_userDefinedFieldsDataTable != null)
                    {
                        m_userDefinedFieldsDataTable.Dispose();
                        m_userDefinedFieldsDataTable = null;
                    }
                    // The dictionaries and lists are cleared and then nulled, so any later use
                    // after Dispose fails on null rather than seeing stale data.
                    if (m_DefaultCheckNameToGuidString != null)
                    {
                        m_DefaultCheckNameToGuidString.Clear();
                        m_DefaultCheckNameToGuidString = null;
                    }
                    if (m_listDefaultGuids != null)
                    {
                        m_listDefaultGuids.Clear();
                        m_listDefaultGuids = null;
                    }
                    if (m_listExistingUserDefinedFields != null)
                    {
                        m_listExistingUserDefinedFields.Clear();
                        m_listExistingUserDefinedFields = null;
                    }
                    if (m_ipSessionHash != null)
                    {
                        m_ipSessionHash.Clear();
                        m_ipSessionHash = null;
                    }
                }   // end of cleaning managed resources

                // These references are only dropped, never passed to Marshal, so any COM lifetime
                // they have is left to the runtime.
                if (m_ipFormConfig != null)
                    m_ipFormConfig = null;
                if (m_ipReviewerWorkspace != null)
                {
                    // FinalReleaseComObject drops the wrapper's reference count to zero in one
                    // call. Any other .NET reference to the same workspace wrapper becomes
                    // unusable after this.
                    Marshal.FinalReleaseComObject(m_ipReviewerWorkspace);
                    m_ipReviewerWorkspace = null;
                }
                if (m_ipRevAdminTableWorkspace != null)
                {
                    // The admin table workspace is kept as its own field to hold the connection
                    // open. Releasing it here is what lets that connection go.
                    Marshal.FinalReleaseComObject(m_ipRevAdminTableWorkspace);
                    m_ipRevAdminTableWorkspace = null;
                }
                if (m_ipRevSession != null)
                {
                    Marshal.FinalReleaseComObject(m_ipRevSession);
                    m_ipRevSession = null;
                }
                if (m_ipRevEngineExtension != null)
                    m_ipRevEngineExtension = null;
                if (m_ipRevExtension != null)
                    m_ipRevExtension = null;
                if (m_ipRevSessionManager != null)
                {
                    // ReleaseComObject lowers the count by only one, unlike the workspaces and
                    // session above. Other holders of the same manager wrapper keep a live
                    // reference.
                    Marshal.ReleaseComObject(m_ipRevSessionManager);
                    m_ipRevSessionManager = null;
                }
                if (m_ipRevAdminTableManager != null)
                {
                    Marshal.ReleaseComObject(m_ipRevAdminTableManager);
                    m_ipRevAdminTableManager = null;
                }
                if (m_ipApp != null)
                    m_ipApp = null;

                // This forces a collection and waits for finalizers before base.Dispose, so
                // wrappers that have just been released are cleaned up while the dialog is being
                // torn down, not at some later collection.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // base.Dispose runs only inside the !m_blnDisposed branch, so the base class is
                // disposed at most once through this path.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The new keyword hides the base member rather than overriding it. A call made through a
        /// BaseDialog or IDisposable-typed reference may reach the base Dispose instead of this
        /// one.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
            // This stops the finalizer from running after an explicit dispose, so Dispose(false)
            // never follows Dispose(true).
            GC.SuppressFinalize(this);
        }

        #endregion
	}
}
