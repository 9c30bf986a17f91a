/*
 * Drives the Reviewer session dialog: choosing a Reviewer workspace and, when it is versioned, a
 * version; listing that workspace's sessions; creating, starting and stopping a session; and
 * editing per-session settings. A workspace arrives through btnChangeWorkspace_Click or
 * ConfigureForm and goes into LoadSessions, which fills m_ipSessionHash and cmbSessionID with
 * records keyed by their display text; EnableControls then decides which controls can be used.
 * Starting and stopping run through chkStartStopSession_CheckedChanged, which loads the session,
 * picks its table properties and hands it to the engine extension. Grid edits to description
 * strings and user-defined fields are only queued, and btnApply_Click later replays both queues
 * against the admin tables. The mbIgnoreEvents and m_bLoadingDefaultTable flags let code change
 * controls without their handlers acting on the change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("BB89F2CF-43FE-441d-B4A5-E2F3CF29DF58")]
    public partial class ReviewerSessionManagerDialog : BaseDialog, IReviewerStartSessionDialog, System.IDisposable
    {
        // this record is used to match a combo box item to a session object
        private struct SessionRecord : IComparable<ReviewerSessionManagerDialog.SessionRecord>
        {
            /// <summary>
            /// Numeric ID from the session table. CompareTo orders records by this value alone, so
            /// LoadSessions lists sessions in ascending ID order.
            /// </summary>
            public int SessionID;
            /// <summary>
            /// Text shown in cmbSessionID and used as the m_ipSessionHash key, built only in the
            /// constructor. Changing SessionName later does not rebuild it, so a record keeps the
            /// key it was created with.
            /// </summary>
            public String Key;
            public String UserName;
            public String SessionName;
            public String Version;

            /// <summary>
            /// Null strings from the session enumeration are stored as empty strings, so ToString
            /// and Key never contain null.
            /// </summary>
            public SessionRecord(int SessionID, String userName, String sessionName, String version)
            {
                this.SessionID = SessionID;
                this.UserName = (userName != null)? userName : "";
                this.SessionName = (sessionName != null) ? sessionName : "";
                this.Version = (version != null) ? version : "";

                // This format must match the key ConfigureForm rebuilds to find the running
                // session in the combo. Example: ID 12 with name "Roads" gives "Session 12 :
                // Roads"; a null name gives "Session 12 : ".
                this.Key = "Session " + SessionID.ToString() + " : " + this.SessionName.ToString();
            }

            public override string ToString()
            {
                // Multi-line, tab-aligned dump of every field. The combo does not show this text;
                // it receives Key strings.
                return string.Format("Session ID:\t\t{0}\nUserName:\t\t{1}\nSession Name:\t\t{2}\nVersion:\t\t{3}\nKey:\t\t\t{4}",
                    SessionID, UserName, SessionName, Version, Key);
            }

            #region IComparable<SessionRecord> Members

            /// <summary>
            /// Three-way comparison on SessionID only. Records with equal IDs compare equal
            /// whatever their names, so List.Sort in LoadSessions leaves their relative order
            /// unspecified.
            /// </summary>
            public int CompareTo(SessionRecord other)
            {
                if (this.SessionID < other.SessionID)
                {
                    return -1;
                }
                else if (this.SessionID > other.SessionID)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }

            #endregion
        }

        /// <summary>
        /// Engine-side extension that starts and stops sessions. ConfigureForm resolves it once
        /// from m_ipRevExtension.
        /// </summary>
        private IRevEngineExtension m_ipRevEngineExtension = null;

        /// <summary>
        /// Property set handed in by ConfigureForm. SaveFormConfig writes SESSIONID and
        /// SESSIONSTARTED into it, and ConfigureForm reads SESSIONID back the next time the dialog
        /// opens.
        /// </summary>
        private IPropertySet m_ipFormConfig = null;
        /// <summary>
        /// Workspace that holds the Reviewer tables. LoadSessions may replace it with a version's
        /// workspace, and every admin table call in this class goes to it.
        /// </summary>
        private IWorkspace m_ipReviewerWorkspace = null;
        /// <summary>
        /// Session loaded or started through this dialog. Until a start succeeds it can differ from
        /// the extension's running session; btnApply_Click compares the form's settings against it.
        /// </summary>
        private IRevSession m_ipRevSession = null;
        private ESRI.Reviewer.Public.Desktop.IRevExtension m_ipRevExtension = null;
        /// <summary>
        /// Set around programmatic changes to chkStartStopSession, so
        /// chkStartStopSession_CheckedChanged returns at once instead of starting or stopping a
        /// session.
        /// </summary>
        private bool mbIgnoreEvents = false;
        private IRevSessionManager m_ipRevSessionManager = null;
        private IRevAdminTableManager m_ipRevAdminTableManager = null;
        /// <summary>
        /// Placeholder texts for cmbVersion, loaded from resources.
        /// chkStartStopSession_CheckedChanged and ConfigureForm compare cmbVersion.Text with them
        /// to tell that no real version is chosen.
        /// </summary>
        private String m_sNoVersionSelected = "";
        private String m_strSelectVersionMsg = "";
        private String m_strSessionEndMsg = "";
        /// <summary>
        /// Configuration keyword chosen while creating REVDATASET in btnNewSession_Click and passed
        /// to NewRevSession. It is reset to null when session creation fails.
        /// </summary>
        private string m_strConfigKeyword = null;

        /// <summary>
        /// Set by the duplicate radio handlers. btnApply_Click writes m_eWriteDupes to the running
        /// session only while this is true, then clears it.
        /// </summary>
        private bool mbDupesOptionChanged = false;
        /// <summary>
        /// True while LoadDefaultChecks rebuilds m_defaultCheckDataTable, so
        /// gridDefaultChecks_AfterCellUpdate ignores cell updates made by the rebuild. Every caller
        /// resets it in a finally block.
        /// </summary>
        private bool m_bLoadingDefaultTable = false;

        /// <summary>
        /// Makes Dispose(bool) run its cleanup only once; later calls, including the one from the
        /// finalizer, do nothing.
        /// </summary>
        private bool m_blnDisposed = false;

        /// <summary>
        /// Strings captured by gridDescriptions_BeforeRowsDeleted and turned into DeleteString
        /// operations by gridDescriptions_AfterRowsDeleted. Each delete replaces this array;
        /// nothing clears it.
        /// </summary>
        private IStringArray strArrayDeleteDescriptions = null;

        /// <summary>
        /// One pending change to a description-string list, queued by the grid handlers and
        /// replayed by btnApply_Click. StringType is captured when the operation is queued, so
        /// switching cmbDescType later does not change it.
        /// </summary>
        struct DescriptionTableOperation
        {
            public DescriptionTableOperationType OperationType;
            public reviewerDescriptionType StringType;
            /// <summary>
            /// The string to add or delete; for UpdateString it is the new text. DeleteString also
            /// carries its target here, not in OriginalString.
            /// </summary>
            public string UpdatedString;
            /// <summary>
            /// Read only for UpdateString: btnApply_Click removes this text before it adds
            /// UpdatedString.
            /// </summary>
            public string OriginalString;

            public DescriptionTableOperation(DescriptionTableOperationType ot, reviewerDescriptionType stringDescriptionType)
            {
                this.OperationType = ot;
                this.StringType = stringDescriptionType;
                this.UpdatedString = "";
                this.OriginalString = "";
            }
        }

        /// <summary>
        /// One pending user-defined field change, queued by the field grid and the add button.
        /// FieldType is the type label from the add dialog and is read only for AddCustomField.
        /// </summary>
        struct CustomFieldOperation
        {
            public CustomFieldOperationType OperationType;
            public string FieldName;
            public string FieldType;

            public CustomFieldOperation(CustomFieldOperationType ot, String sFieldName)
            {
                this.OperationType = ot;
                this.FieldName = sFieldName;
                this.FieldType = "";
            }

            public CustomFieldOperation(CustomFieldOperationType ot, String sFieldName, String sFieldType)
            {
                this.OperationType = ot;
                this.FieldName = sFieldName;
                this.FieldType = sFieldType;
            }
        }

        /// <summary>
        /// Kinds of queued field operation. btnApply_Click lets an Activate and an Inactivate for
        /// the same field cancel each other, and Add builds a new field.
        /// </summary>
        enum CustomFieldOperationType
        {
            AddCustomField = 0,
            InactivateCustomField,
            ActivateCustomField
        }

        /// <summary>
        /// Kinds of queued description change. btnApply_Click turns Add into one
        /// AddDescriptionString call and Delete into one RemoveDescriptionString call; Update
        /// removes the old text and then adds the new.
        /// </summary>
        enum DescriptionTableOperationType
        {
            AddString = 0,
            DeleteString,
            UpdateString
        }

        /// <summary>
        /// The designer controls are built first because the code below fills cmbDescType, which
        /// must already exist.
        /// </summary>
        public ReviewerSessionManagerDialog()
        {
            InitializeComponent();

            System.Resources.ResourceManager mResourceManager = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            m_sNoVersionSelected = mResourceManager.GetString("RevSessionNoVersionSelected");
            m_strSelectVersionMsg = mResourceManager.GetString("RevSessionSelectVersion");
            m_strSessionEndMsg = mResourceManager.GetString("RevSessionEndingMsg");
            // All working tables start out empty, so later Clear and Dispose calls never meet null
            // before first use.
            m_defaultCheckDataTable = new System.Data.DataTable();
            m_userDefinedFieldsDataTable = new System.Data.DataTable();
            m_DescStringCommitDT = new System.Data.DataTable();
            m_DescStringCorrectEvalDT = new System.Data.DataTable();
            m_DescStringCorrectExplanDT = new System.Data.DataTable();
            m_DescStringVerifyDT = new System.Data.DataTable();
            m_DescStringMissingFeatDT = new System.Data.DataTable();

            this.queueDescriptionOps = new System.Collections.Generic.Queue<DescriptionTableOperation>();
            this.queueCustomFieldOps = new System.Collections.Generic.Queue<CustomFieldOperation>();

            // Only three description types are offered. Each item carries its
            // reviewerDescriptionType as CustomObject, which the grid handlers cast back to tag
            // the operations they queue.
            this.cmbDescType.Items.Add(new System.Windows.Forms.RevObjectComboBoxItem(mResourceManager.GetString("DescriptionTable_CommitToTable"), reviewerDescriptionType.reviewerDescriptionType_Commit));
            this.cmbDescType.Items.Add(new System.Windows.Forms.RevObjectComboBoxItem(mResourceManager.GetString("DescriptionTable_CorrectExplan"), reviewerDescriptionType.reviewerDescriptionType_Explanation));
            this.cmbDescType.Items.Add(new System.Windows.Forms.RevObjectComboBoxItem(mResourceManager.GetString("DescriptionTable_MissingFeat"), reviewerDescriptionType.reviewerDescriptionType_MissingFeature));

            // Keys are SessionRecord Key strings, the same strings as the cmbSessionID items, so
            // the selected item's ToString finds its record directly.
            m_ipSessionHash = new System.Collections.Generic.Dictionary<string, SessionRecord>();

            m_listExistingUserDefinedFields = new List<string>();
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose() and the Closing handler
        /// suppress finalization.
        /// </summary>
        ~ReviewerSessionManagerDialog()
        {
            // These references are nulled before Dispose(false) runs, so its release step finds
            // m_ipReviewerWorkspace null and does not call FinalReleaseComObject on it.
            m_ipApp = null;
            m_ipReviewerWorkspace = null;
            m_DescStringCommitDT = null;
            m_ipRevEngineExtension = null;
            m_strConfigKeyword = null;

            // Clean up other objects
            this.Dispose(false);
        }

        /// <summary>
        /// Managed tables, lists and queues are cleared only when disposing is true; COM references
        /// are released on both paths. The flag is set first, so a repeated or re-entrant call
        /// returns immediately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!m_blnDisposed)
            {
                m_blnDisposed = true;

                if (disposing)
                {
                    if (this.queueDescriptionOps != null)
                    {
                        this.queueDescriptionOps.Clear();
                    }
                    if (this.queueCustomFieldOps != null)
                    {
                        this.queueCustomFieldOps.Clear();
                    }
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
                }
                // Reached on both paths. Plain references are dropped; the workspace and the
                // session get FinalReleaseComObject, and the two managers get ReleaseComObject.
                if (m_ipFormConfig != null)
                {
                    m_ipFormConfig = null;
                }
                if (m_ipReviewerWorkspace != null)
                {
                    // FinalReleaseComObject drops every reference the runtime wrapper holds in one
                    // step, so any other code that holds this same wrapper loses it as well.
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(m_ipReviewerWorkspace);
                    m_ipReviewerWorkspace = null;
                }
                if (m_ipRevSession != null)
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(m_ipRevSession);
                    m_ipRevSession = null;
                }
                if (m_ipRevEngineExtension != null)
                {
                    m_ipRevEngineExtension = null;
                }
                if (m_ipRevExtension != null)
                {
                    m_ipRevExtension = null;
                }
                if (m_ipRevSessionManager != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRevSessionManager);
                    m_ipRevSessionManager = null;
                }
                if (m_ipRevAdminTableManager != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRevAdminTableManager);
                    m_ipRevAdminTableManager = null;
                }
                if (m_ipApp != null)
                {
                    // Do NOT release the AppRef, it's passed to us
                    m_ipApp = null;
                }

                // Force garbage collection
                System.GC.Collect();
                // Collects and waits for finalizers before the base disposal, so the wrappers
                // dropped above are finalized while this call is still running.
                System.GC.WaitForPendingFinalizers();

                // Runs inside the once-only guard, so this override disposes the base form at most
                // once.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Public disposal entry point. Finalization is suppressed because cleanup has already run
        /// with disposing set to true.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cancel still commits pending edits when the engine extension has a running session, and
        /// then only hides the form. It does not close it, so the Closing handler and its disposal
        /// do not run here.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            //Must click Apply
            if (m_ipRevExtension.RevEngineExtension != null)
            {
                if (m_ipRevExtension.RevEngineExtension.ReviewerSession != null)
                {
                    btnApply_Click(sender, e);
                }
            }
            this.Hide();
        }

        /// <summary>
        /// On close, the form state is saved first. The current workspace is then recorded as the
        /// last one, so ConfigureForm can reopen it through ReadLastReviewerWorkspace, and finally
        /// the dialog disposes itself.
        /// </summary>
        private void ReviewerAdvancedSessionPropertiesDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.SaveFormConfig();
            if(m_ipReviewerWorkspace != null)
            {
                ESRI.Reviewer.Desktop.Config.RevDesktopConfig rdConfig = new ESRI.Reviewer.Desktop.Config.RevDesktopConfig();
                IWorkspace ipWksp = m_ipReviewerWorkspace;
                rdConfig.SaveLastReviewerWorkspace(ipWksp);
            }
            // The dialog disposes itself inside its Closing event, so the form must not be reused
            // after it closes.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Checked means start and unchecked means stop. Every early exit restores the checkbox
        /// with mbIgnoreEvents set, so the reverting assignment does not re-enter this handler.
        /// </summary>
        private void chkStartStopSession_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mbIgnoreEvents)
            {
                return;
            }
            System.Resources.ResourceManager mResourceManager = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            // bring dialog forward 
            this.BringToFront();
            // The wait cursor stays on until the end of the method; each early return resets it
            // first.
            this.Cursor = Cursors.WaitCursor;

            // when the switch is in the checked position means we need to start the selected session
            if (this.chkStartStopSession.Checked)
            {
                // A versioned workspace whose version combo still shows the select-version prompt
                // cannot start. The box is unchecked silently and the method ends.
                if ((cmbVersion.Enabled == true) && (cmbVersion.Text == m_strSelectVersionMsg))
                {
                            MessageBox.Show("No version selected. Please select a dataset version to start reviewer session");
                            mbIgnoreEvents = true;
                            chkStartStopSession.Checked = false;
                            mbIgnoreEvents = false;
                            this.Cursor = Cursors.Default;
                            return;
                }

                // Get the current session if the session has already started or create new one using the selected session
                bool bStarted = false;
                // This dialog loads and starts a session only when the extension has no running
                // one; otherwise the else branch below adopts the running session.
                if (m_ipRevExtension.RevEngineExtension.ReviewerSession == null)
                {

                    // Start selected session
                    // find the session id
                    SessionRecord sessRec = this.m_ipSessionHash[this.cmbSessionID.SelectedItem.ToString()];

                    // When the selected record is the session this dialog already holds, that
                    // session is reused and only its version may change; otherwise the session is
                    // loaded fresh from the workspace.
                    if ((this.m_ipRevSession != null) && (sessRec.SessionID == m_ipRevSession.SessionID))
                    {
                        // nothing special to do. the session exists

                        if ((cmbVersion.Enabled == true) && (cmbVersion.SelectedItem != null))
                        {
                            if (sessRec.Version != cmbVersion.SelectedItem.ToString())
                            {
                                // sessRec is a copy of the dictionary value. The new version is
                                // pushed to m_ipRevSession, and a COM failure there is only shown;
                                // it does not count as a failed start.
                                sessRec.Version = cmbVersion.SelectedItem.ToString();
                                try
                                {
                                    this.m_ipRevSession.Version = sessRec.Version;
                                }
                                catch (System.Runtime.InteropServices.COMException exc)
                                {
                                    System.Windows.Forms.MessageBox.Show(exc.Message);
                                }
                            }

                        }
                    }
                    else
                    {
                        // load the session record from the record set
                        if (this.m_ipRevSessionManager == null)
                        {
                            this.m_ipRevSessionManager = new RevSessionManagerClass();
                        }
                        // see if it is versioned

                        try
                        {
                            String strVersion = "";
                            if ((cmbVersion.Enabled == true))
                            {
                                if ((cmbVersion.Text != m_sNoVersionSelected) && (cmbVersion.Text != m_strSelectVersionMsg))
                                {
                                    if (cmbVersion.SelectedItem != null)
                                    {
                                        strVersion = cmbVersion.SelectedItem.ToString();
                                    }
                                }
                            }
                            try
                            {
                                // Loads the session by ID from the current workspace, passing null
                                // for the remaining arguments. When LoadSessions switched to a
                                // version, m_ipReviewerWorkspace already points at that version's
                                // workspace.
                                m_ipRevSession = m_ipRevSessionManager.LoadRevSession(m_ipReviewerWorkspace, sessRec.SessionID, null, null);
                            }
                            catch (System.Runtime.InteropServices.COMException exce)
                            {
                                // A COM failure shows the base message plus the COM text, with
                                // literal \n sequences turned into real line breaks. Before the
                                // message, the UI is reset to the not-started state under
                                // mbIgnoreEvents.
                                string errorMessage = "";
                                if (!string.IsNullOrEmpty(exce.Message))
                                {
                                    errorMessage = ReviewerDesktopDotNet.OpenSessionErrorMsg + Environment.NewLine + exce.Message;
                                }
                                else
                                {
                                    errorMessage = ReviewerDesktopDotNet.OpenSessionErrorMsg;
                                }
                                mbIgnoreEvents = true;
                                chkStartStopSession.Checked = false;
                                btnChangeWorkspace.Enabled = true;
                                btnNewSession.Enabled = true;
                                btnOpenRevTableProps.Enabled = false;
                                cmbSessionID.Enabled = true;
                                cmbVersion.Enabled = true;
                                btnApply.Enabled = false;
                                mbIgnoreEvents = false;

                                this.Cursor = Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(errorMessage.Replace("\\n", System.Environment.NewLine), ReviewerDesktopDotNet.OpenSessionErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                return;
                            }
                            catch (Exception exce)
                            {
                                // Any other failure is logged and shown with the base message
                                // only, after the same UI reset.
                                PLTSLogger.LogException("Exception loading session: ", exce);
                                mbIgnoreEvents = true;
                                chkStartStopSession.Checked = false;
                                btnChangeWorkspace.Enabled = true;
                                btnNewSession.Enabled = true;
                                btnOpenRevTableProps.Enabled = false;
                                cmbSessionID.Enabled = true;
                                cmbVersion.Enabled = true;
                                btnApply.Enabled = false;
                                mbIgnoreEvents = false;

                                this.Cursor = Cursors.Default;
                                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.OpenSessionErrorMsg, ReviewerDesktopDotNet.OpenSessionErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                return;
                            }
                        }
                        catch (System.UnauthorizedAccessException uexcep)
                        {
                            // An access failure is caught around the whole load block; it resets
                            // the same controls and then shows the base message.
                            mbIgnoreEvents = true;
                            chkStartStopSession.Checked = false;
                            btnChangeWorkspace.Enabled = true;
                            btnNewSession.Enabled = true;
                            btnOpenRevTableProps.Enabled = false;
                            cmbSessionID.Enabled = true;
                            cmbVersion.Enabled = true;
                            mbIgnoreEvents = false;

                            this.Cursor = Cursors.Default;
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.OpenSessionErrorMsg, ReviewerDesktopDotNet.OpenSessionErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // Table properties come from the session's own ID when it has one, else from
                    // the default template, else from a new template whose ID is written back to
                    // the session.
                    RevTableGUIProperties tableProps = null;
                    bool tablePropIsApplied = false;

                    // Now pick the properties that should be used with this session
                    if (this.m_ipRevSession.RevTablePropertiesID > -1)
                    {
                        try
                        {
                            tableProps = (RevTableGUIProperties)RevManageTableGUIProperties.Instance.GetTableGUIProperties(m_ipRevSession, m_ipRevSession.RevTablePropertiesID);
                            if (tableProps != null)
                            {
                                // When the stored template reports a different ID from the one the
                                // session references, the template is given the session's ID and
                                // stored again, so the two stay consistent.
                                if (m_ipRevSession.RevTablePropertiesID != tableProps.TablePropertiesID)
                                {
                                    tableProps.TablePropertiesID = m_ipRevSession.RevTablePropertiesID;
                                    RevManageTableGUIProperties.Instance.StoreModifiedTableGUIProperties(m_ipRevSession, tableProps);
                                }

                                tablePropIsApplied = true;
                            }
                        }
                        catch (Exception exc)
                        {
                            PLTSLogger.LogException("Exception accessing TableGUIProperties:", exc);
                        }
                    }
                    // Reached when the session had no ID (-1) or its template could not be read.
                    // Lookup and access errors above are logged, not shown.
                    if (!tablePropIsApplied)
                    {
                        tableProps = (RevTableGUIProperties)RevManageTableGUIProperties.Instance.GetTableGUIProperties(m_ipRevSession, RevManageTableGUIProperties.DefaultTemplateId);
                        if (tableProps != null)
                        {
                            m_ipRevSession.RevTablePropertiesID = tableProps.TablePropertiesID;
                        }
                        else
                        {
                            tableProps = new RevTableGUIProperties();
                            tableProps.TablePropertiesName = ReviewerDesktopDotNet.TableSettingTemplateNewTemplate;
                            m_ipRevSession.RevTablePropertiesID = RevManageTableGUIProperties.Instance.AddNewTableGUIProperties(m_ipRevSession, tableProps);
                        }
                    }

                    // The default template is shared, so it is narrowed to this session's rows.
                    // Example: session 7 gives the definition query "SESSIONID = 7".
                    if (RevManageTableGUIProperties.DefaultTemplateId == m_ipRevSession.RevTablePropertiesID)
                    {
                        tableProps.DefinitionQuery = "SESSIONID = " + m_ipRevSession.SessionID.ToString();
                    }

                    // setup empty selection set
                    IRevTable ipRevTable = m_ipRevSession.RevTable;
                    // The selection set built from this where clause becomes the extension's
                    // CurrentSelection before the session starts.
                    IQueryFilter ipQF = new QueryFilterClass();
                    ipQF.WhereClause = "RECORDID = -999";
                    IRevSelectionSet ipSel = ipRevTable.Select(ipQF);
                    // A template without a field list gets the default fields. The list is then
                    // brought in line with the fields the session table actually has.
                    if (tableProps.Fields == null)
                    {
                        tableProps.Fields = new RevTableFields();
                        (tableProps.Fields as RevTableFields).LoadDefaultFields();
                    }

                    (tableProps.Fields as RevTableFields).UpdateFields(ipRevTable);
                    // The excluded-field-names property is optional. If it is missing or anything
                    // in this step fails, the step is skipped silently.
                    try
                    {
                        // Get the excluded name by comparing to previous session.
                        IStringArray sExcludedFieldNames = (tableProps.TableGUIProperties.GetProperty("ExcludedFieldNames") as IStringArray);
                        (tableProps.Fields as RevTableFields).UpdateFields(sExcludedFieldNames);
                    }
                    catch
                    {
                    }
                    // set to the default (or user created) Reviewer Table Properties
                    m_ipRevExtension.RevTableGUIProperties.TableGUIProperties = tableProps.TableGUIProperties;

                    m_ipRevExtension.RevTableGUIProperties.CurrentSelection = ipSel;

                    // A StartSession failure is only logged: bStarted stays false, the lock-down
                    // below is skipped, and so is the Apply call.
                    try
                    {
                        this.m_ipRevEngineExtension.StartSession(this.m_ipRevSession);

                        bStarted = true;
                    }
                    catch (Exception exc)
                    {
                        PLTSLogger.LogException("Exception starting session: ", exc);
                    }
                    // Default checks are rebuilt under m_bLoadingDefaultTable, so the rebuild does
                    // not count as user edits.
                    try
                    {
                        this.m_bLoadingDefaultTable = true;
                        this.LoadDefaultChecks();
                    }
                    catch (Exception exc)
                    {
                        PLTSLogger.LogException(exc);
                    }
                    finally
                    {
                        this.m_bLoadingDefaultTable = false;
                    }
                    // The checkboxes are set from the session so that the Apply call below finds
                    // no difference and writes neither setting back. The geometry box is the
                    // inverse of CreateGeometryError.
                    chkNoErrorGeometry.Checked = !m_ipRevSession.CreateGeometryError;
                    chkContinueOnCheckFails.Checked = m_ipRevSession.ContinueIfCheckFails;

                    // Cleared so the Apply call does not push a duplicates option the user never
                    // chose.
                    mbDupesOptionChanged = false;
                    // This call runs with the checkbox already checked, so btnApply_Click writes
                    // to the extension's running session and does not reload one. It is skipped
                    // when the session did not start.
                    if (bStarted)
                        this.btnApply_Click(sender, e);
                }
                else
                {
                    // Use the running session
                    this.m_ipRevSession = this.m_ipRevExtension.RevEngineExtension.ReviewerSession;
                    // Adopting a running session counts as started, so the same UI lock-down
                    // follows.
                    bStarted = true;
                }

                // While a session is started, the workspace, session and version choices are
                // locked, so the session cannot be switched while it runs.
                if (bStarted)
                {
                    // disable some UI
                    this.btnChangeWorkspace.Enabled = false;
                    this.btnNewSession.Enabled = false;
                    this.btnOpenRevTableProps.Enabled = true;
                    this.cmbSessionID.Enabled = false;
                    this.cmbVersion.Enabled = false;
                    this.btnApply.Enabled = true;

                    // Refreshes the cached record from the session, using the selected combo text
                    // as the key.
                    UpdateSessionRecord(this.cmbSessionID.SelectedItem.ToString());
                }

                // enable access to descriptions and userDefined field tables now
                this.groupDuplicateChk.Enabled = true;
                // This block runs on every path that reaches it, whether or not a start happened
                // above.
                this.radbtnnoduplicate.Enabled = true;
                radbtnduplicatesession.Enabled = true;
                radbtnduplicate.Enabled = true;
                btnAddNewUserDefinedField.Enabled = true;
                this.gridDescriptions.Enabled = true;
                this.gridUserDefFields.Enabled = true;

                this.grpBatchJobs.Enabled = true;
                this.chkNoErrorGeometry.Enabled = true;
                // Read again from m_ipRevSession, which on the adopt path is the extension's
                // running session.
                chkNoErrorGeometry.Checked = !m_ipRevSession.CreateGeometryError;
                this.chkContinueOnCheckFails.Enabled = true;
                chkContinueOnCheckFails.Checked = m_ipRevSession.ContinueIfCheckFails;

                this.cmbTableWriters.Enabled = true;

                // get the description string and userdefined field tables
                this.InitializeDescriptionDataTables();
                this.InitializeUserDefTable();
                // The radio buttons are set from the session's value; any value other than None
                // and Duplicates selects the per-session option. Checking a radio raises its
                // handler, which sets mbDupesOptionChanged again.
                m_eWriteDupes = m_ipRevSession.WriteDuplicates;
                if (m_eWriteDupes == reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOption_None)
                {
                    radbtnnoduplicate.Checked = true;
                }
                else if (m_eWriteDupes == reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOption_Duplicates)
                {
                    radbtnduplicate.Checked = true;
                }
                else
                {
                    radbtnduplicatesession.Checked = true;
                }


                // The description grid starts on the commit list, which matches the first
                // cmbDescType item.
                this.cmbDescType.Enabled = true;
                this.cmbDescType.Text = mResourceManager.GetString("RevSessionCommitToTable");
                this.gridDescriptions.DataSource = m_DescStringCommitDT;
                this.gridDescriptions.Refresh();

                // finish
                if (bStarted)
                {
                    // The caption changes to the end-session text only when a session actually
                    // started.
                    this.chkStartStopSession.Text = mResourceManager.GetString("RevSessionEndSession");
                }
            }
            else
            {
                // Stopping is refused while the table window is in edit mode, and the box is
                // re-checked silently.
                if (m_ipRevExtension.RevTableGUIProperties.EditMode == true)
                {
                                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.StopSessionError, ReviewerDesktopDotNet.DataReviewer, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                mbIgnoreEvents = true;
                                chkStartStopSession.Checked = true;
                                mbIgnoreEvents = false;
                                this.Cursor = Cursors.Default;
                                return;
                }

                // The commit table is disposed here; InitializeDescriptionDataTables builds a new
                // one on the next start.
                m_DescStringCommitDT.Dispose();

                this.btnAddNewUserDefinedField.Enabled = false;
                this.gridUserDefFields.Enabled = false;
                this.gridDescriptions.Enabled = false;
                this.btnChangeWorkspace.Enabled = true;
                this.cmbDescType.Enabled = false;

                this.grpBatchJobs.Enabled = false;
                this.chkNoErrorGeometry.Enabled = false;
                this.chkContinueOnCheckFails.Enabled = false;

                this.cmbTableWriters.Enabled = false;

                this.btnNewSession.Enabled = true;
                this.btnOpenRevTableProps.Enabled = false;

                // For a versioned workspace the version combo is enabled again and, when the
                // workspace's own version is in the list, that version is shown again.
                if (m_ipReviewerWorkspace is IVersionedWorkspace)
                {
                    this.cmbVersion.Enabled = true;
                    IVersion3 ipVersion3 = m_ipReviewerWorkspace as IVersion3;
                    if (ipVersion3 != null)
                    {
                        string VersionName = ipVersion3.VersionName;
                        if (this.cmbVersion.Items.Contains(ipVersion3.VersionName))
                            this.cmbVersion.Text = ipVersion3.VersionName;
                    }
                }
                else
                {
                    this.cmbVersion.Enabled = false;
                }

                this.cmbSessionID.Enabled = true;

                // Release the session
                if (this.m_ipRevSession != null)
                {
                    // The dialog's wrapper is released before the engine extension stops its
                    // session. The reference is cleared in either case.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ipRevSession);
                }
                this.m_ipRevSession = null;
                this.m_ipRevEngineExtension.StopSession();
                if (this.m_ipRevExtension != null)
                {
                    this.m_ipRevExtension.RevTableGUIProperties.CurrentSelection = null;
                }

                // disable access to descriptions and userDefinedFieldtables
                this.groupDuplicateChk.Enabled = false;
                this.radbtnnoduplicate.Enabled = false;
                radbtnduplicatesession.Enabled = false;
                radbtnduplicate.Enabled = false;

                // Only the rows are cleared; the columns stay until InitializeUserDefTable
                // rebuilds them.
                m_userDefinedFieldsDataTable.Clear();
                this.chkStartStopSession.Text = ReviewerDesktopDotNet.StartSessionCaption;
                btnApply.Enabled = false;
                // Default checks are rebuilt after StopSession. When the extension reports no
                // session, every row shows unchecked and m_listDefaultGuids ends up empty.
                try
                {
                    this.m_bLoadingDefaultTable = true;
                    this.LoadDefaultChecks();
                }
                catch (Exception exc)
                {
                }
                finally
                {
                    this.m_bLoadingDefaultTable = false;
                }

                GC.Collect();
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches between a compact view and the full tab view by moving the session and
        /// workspace group boxes between the form and the first tab page. Both directions shift
        /// locations by the same offset, so the boxes stay where they were on screen.
        /// </summary>
        private void chkAdvancedFeatures_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.chkStartStopSession.Checked)
            {
                this.gridUserDefFields.Enabled = false;
            }
            // The offset is the tab control's location plus the first page's location. Example: a
            // control at (10,10) and a page at (4,22) give (14,32); a box at (6,8) on the page
            // moves to (20,40) on the form, and back on the reverse switch.
            int iOffX = this.tabsSessionProps.Location.X + this.tabsSessionProps.TabPages[0].Location.X;
            int iOffY = this.tabsSessionProps.Location.Y + this.tabsSessionProps.TabPages[0].Location.Y;
            // if the tab controls are visible, then we want to shuffle the group controls around to the main form
            if (this.tabsSessionProps.Visible == true)
            {
                this.grpReviewerWorkspace.Parent = this;
                System.Drawing.Point pt = this.grpReviewerWorkspace.Location;
                pt.X = pt.X + iOffX;
                pt.Y = pt.Y + iOffY;
                this.grpReviewerWorkspace.Location = pt;

                this.grpSession.Parent = this;
                pt = this.grpSession.Location;
                pt.X = pt.X + iOffX;
                pt.Y = pt.Y + iOffY;
                this.grpSession.Location = pt;

                this.tabsSessionProps.Visible = false;
            }
            else
            {
                // Writers are listed only once. Each registered class in the category is
                // instantiated just to read its Name, and classes that fail to load are skipped.
                if (this.cmbTableWriters.Items.Count == 0)
                {
                    IRevComponentCategoryEnum ipCategoryEnum = (IRevComponentCategoryEnum)new RevComponentCategoryEnumeratorClass();
                    ipCategoryEnum.SetCategory(new System.Guid("E73651C3-A260-4cff-B854-ED7B3A2ADA68"));
                    ipCategoryEnum.Reset();

                    while (ipCategoryEnum.MoveNext() == true)
                    {
                        Guid guid = ipCategoryEnum.Current;
                        try
                        {
                            System.Type type = System.Type.GetTypeFromCLSID(guid);
                            ESRI.Production.Engine.IRevTableWriter ipWriter = (ESRI.Production.Engine.IRevTableWriter)System.Activator.CreateInstance(type);
                            this.cmbTableWriters.Items.Add(ipWriter.Name);
                        }
                        catch (Exception exc)
                        {
                        }
                    }
                }

                this.grpReviewerWorkspace.Parent = this.tabsSessionProps.TabPages[0];
                System.Drawing.Point pt = this.grpReviewerWorkspace.Location;
                pt.X = pt.X - iOffX;
                pt.Y = pt.Y - iOffY;
                this.grpReviewerWorkspace.Location = pt;

                this.grpSession.Parent = this.tabsSessionProps.TabPages[0];
                pt = this.grpSession.Location;
                pt.X = pt.X - iOffX;
                pt.Y = pt.Y - iOffY;
                this.grpSession.Location = pt;

                this.tabsSessionProps.Visible = true;
            }
        }

        /// <summary>
        /// Runs before the dialog shows. The advanced toggle runs once, which switches to the
        /// compact view when the tabs start out visible.
        /// </summary>
        private void ReviewerAdvancedSessionPropertiesDialog_Load(object sender, System.EventArgs e)
        {
            // Hide advanced options
            chkAdvancedFeatures_CheckedChanged(null, new EventArgs());
            // An empty workspace label means ConfigureForm loaded no workspace, so EnableControls
            // disables the session controls.
            if (lblWorkspaceName.Text == "")
            {
                this.EnableControls();
            }

            // Session-dependent controls follow the start box; when no session is started, the
            // batch checkboxes are also unchecked.
            if (this.chkStartStopSession.Checked == true)
            {
                this.gridUserDefFields.Enabled = true;
                this.gridDescriptions.Enabled = true;
                this.chkContinueOnCheckFails.Enabled = true;
                this.chkNoErrorGeometry.Enabled = true;
                this.cmbTableWriters.Enabled = true;
                this.cmbDescType.Enabled = true;
                this.btnOpenRevTableProps.Enabled = true;
                this.radbtnduplicate.Enabled = true;
                this.radbtnduplicatesession.Enabled = true;
                this.radbtnnoduplicate.Enabled = true;
            }
            else
            {
                this.gridUserDefFields.Enabled = false;
                this.gridDescriptions.Enabled = false;
                this.chkContinueOnCheckFails.Checked = false;
                this.chkContinueOnCheckFails.Enabled = false;
                this.chkNoErrorGeometry.Checked = false;
                this.chkNoErrorGeometry.Enabled = false;
                this.cmbTableWriters.Enabled = false;
                this.cmbDescType.Enabled = false;
                this.btnOpenRevTableProps.Enabled = false;
                this.radbtnduplicate.Enabled = false;
                this.radbtnduplicatesession.Enabled = false;
                this.radbtnnoduplicate.Enabled = false;
            }
        }

        /// <summary>
        /// Pushes the form's settings and queued edits to storage. With no session started it works
        /// on a session loaded into m_ipRevSession; with one started, session settings go to the
        /// extension's running session. Both edit queues end up empty when every step succeeds.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // There is nothing to apply without a selected session.
            if (this.cmbSessionID.SelectedItem == null) return;
            // reads form contents and updates record

            // get the currently selected session id and session record
            String strKey = this.cmbSessionID.SelectedItem.ToString();
            SessionRecord sessRec = m_ipSessionHash[strKey];

            bool isDirty = false;

            if (this.chkStartStopSession.Checked == false)
            {
                if (this.m_ipRevSessionManager == null)
                {
                    this.m_ipRevSessionManager = new RevSessionManagerClass();
                }
                int iSessionId = sessRec.SessionID;
                // Reuses the loaded session when its ID matches the selection; otherwise loads the
                // selected one. After a COM failure the message is shown and execution continues
                // with whatever m_ipRevSession held.
                if ((this.m_ipRevSession != null) && (this.m_ipRevSession.SessionID == iSessionId))
                {
                }
                else
                {

                    try
                    {
                        this.m_ipRevSession = this.m_ipRevSessionManager.LoadRevSession(this.m_ipReviewerWorkspace, sessRec.SessionID, null, null);
                    }
                    catch (System.Runtime.InteropServices.COMException exc)
                    {
                        string errorMessage = "";
                        if (! string.IsNullOrEmpty(exc.Message))
                        {
                            errorMessage = ReviewerDesktopDotNet.OpenSessionErrorMsg + Environment.NewLine + exc.Message;
                        }
                        else
                        {
                            errorMessage = ReviewerDesktopDotNet.OpenSessionErrorMsg;
                        }
                        System.Windows.Forms.MessageBox.Show(errorMessage.Replace("\\n", System.Environment.NewLine), ReviewerDesktopDotNet.OpenSessionErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    catch (Exception e2)
                    {
                        System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.OpenSessionErrorMsg + Environment.NewLine + e2.Message, ReviewerDesktopDotNet.OpenSessionErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            // check session name
            if (this.m_ipRevSession.SessionName != this.txtSessionName.Text)
            {
                // The record is a copy, so it is written back into m_ipSessionHash below under the
                // old key; the combo text and the key keep the former name.
                sessRec.SessionName = this.txtSessionName.Text;
                if (this.chkStartStopSession.Checked == false)
                {
                    this.m_ipRevSession.SessionName = sessRec.SessionName;
                }
                else
                {
                    this.m_ipRevExtension.RevEngineExtension.ReviewerSession.SessionName = sessRec.SessionName;
                }
                isDirty = true;
            }

            if (isDirty)
            {
                this.m_ipSessionHash[strKey] = sessRec;
            }

            // check geometry checkbox
            if (this.chkNoErrorGeometry.Checked != !(this.m_ipRevSession.CreateGeometryError))
            {
                // Each setting is compared with m_ipRevSession and written only when it differs:
                // to m_ipRevSession when no session is started, and to the extension's session
                // when one is.
                if (this.chkStartStopSession.Checked == false)
                {
                    this.m_ipRevSession.CreateGeometryError = !chkNoErrorGeometry.Checked;
                }
                else
                {
                    this.m_ipRevExtension.RevEngineExtension.ReviewerSession.CreateGeometryError = !chkNoErrorGeometry.Checked;
                }
            }

            // check continue checkbox
            if (this.chkContinueOnCheckFails.Checked != this.m_ipRevSession.ContinueIfCheckFails)
            {
                if (this.chkStartStopSession.Checked == false)
                {
                    this.m_ipRevSession.ContinueIfCheckFails = this.chkContinueOnCheckFails.Checked;
                }
                else
                {
                    this.m_ipRevExtension.RevEngineExtension.ReviewerSession.ContinueIfCheckFails = this.chkContinueOnCheckFails.Checked;
                }
            }

            // Save defaults checks.
            IStringArray ipStringArray = new StrArrayClass();
            // The default-check GUIDs replace the session's whole list each time. An empty
            // m_listDefaultGuids clears it. Like the settings above, it goes to the loaded
            // session when no session is started, otherwise to the extension's session.
            foreach (string sGuid in this.m_listDefaultGuids)
            {
                ipStringArray.Add(sGuid);
            }
            if (this.chkStartStopSession.Checked == false)
                this.m_ipRevSession.DefaultCheckTypes = ipStringArray;
            else
                this.m_ipRevEngineExtension.ReviewerSession.DefaultCheckTypes = ipStringArray;

            // The admin table manager is created on demand, and both queues below are replayed
            // through it against m_ipReviewerWorkspace.
            if (this.m_ipRevAdminTableManager == null)
            {
                this.m_ipRevAdminTableManager = new RevAdminTableManagerClass();
            }

            // The count is taken before the loop, so each queued operation is dequeued once. A
            // failure shows its message and does not stop the remaining operations.
            int iCount = this.queueDescriptionOps.Count;
            IStringArray ipStringArray2 = new StrArrayClass();
            for (int i = 0; i < iCount; i++)
            {
                try
                {
                    ipStringArray2.RemoveAll();
                    DescriptionTableOperation op = this.queueDescriptionOps.Dequeue();
                    // Adds with empty text are dropped. Example: a blank add row queues AddString
                    // with "", and that operation is skipped here.
                    if (op.OperationType == DescriptionTableOperationType.AddString && (op.UpdatedString == null || op.UpdatedString.Length == 0))
                        continue;
                    if (op.OperationType == DescriptionTableOperationType.AddString)
                    {
                        this.m_ipRevAdminTableManager.AddDescriptionString(this.m_ipReviewerWorkspace, op.StringType, op.UpdatedString);
                    }
                    else if (op.OperationType == DescriptionTableOperationType.DeleteString)
                    {
                        this.m_ipRevAdminTableManager.RemoveDescriptionString(this.m_ipReviewerWorkspace, op.StringType, op.UpdatedString);
                    }
                    else
                    {
                        // Order matters here: the old text is removed first, and then the new text
                        // is added.
                        this.m_ipRevAdminTableManager.RemoveDescriptionString(this.m_ipReviewerWorkspace, op.StringType, op.OriginalString);
                        this.m_ipRevAdminTableManager.AddDescriptionString(this.m_ipReviewerWorkspace, op.StringType, op.UpdatedString);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            this.queueDescriptionOps.Clear();

            // Duplicate options have changed, store these as well
            if (mbDupesOptionChanged == true)
            {
                // Written to the extension's running session only, and skipped when the session
                // already has this value.
                if (m_ipRevExtension.RevEngineExtension.ReviewerSession.WriteDuplicates != m_eWriteDupes)
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.WriteDuplicates = m_eWriteDupes;
                mbDupesOptionChanged = false;
            }

            try
            {
                // Activate and inactivate requests for the same field cancel out. Example:
                // activate X then inactivate X leaves both lists empty; inactivate X twice puts X
                // in the inactivate list twice.
                List<string> listCustomFieldsToInactivate = new List<string>();
                List<string> listCustomFieldsToAvtivate = new List<string>();

                // Go through queue of custom field operations -> Add, activate, inactivate
                IRevCustomFieldEnum ipAdditionalEnum = new RevCustomFieldEnumClass();

                int numberOfCustomFields = 0;
                while (this.queueCustomFieldOps.Count > 0)
                {
                    CustomFieldOperation op = this.queueCustomFieldOps.Dequeue();
                    switch (op.OperationType)
                    {
                        case CustomFieldOperationType.ActivateCustomField:
                            if (listCustomFieldsToInactivate.Contains(op.FieldName))
                            {
                                listCustomFieldsToInactivate.Remove(op.FieldName);
                            }
                            else
                            {
                                listCustomFieldsToAvtivate.Add(op.FieldName);
                            }
                            break;
                        case CustomFieldOperationType.AddCustomField:
                            // A new field is built from the queued name. Its type is chosen by
                            // comparing FieldType with the localized type labels in
                            // ReviewerDesktopDotNet; if no label matches, no type is set here.
                            IRevErrorCustomField ipCreatedCustomField = new RevErrorCustomFieldClass();

                            IFieldEdit ipFieldEdit = new FieldClass();
                            ipFieldEdit.Name = op.FieldName;
                            IField field = ipFieldEdit as IField;

                            if (ReviewerDesktopDotNet.SmallInteger == op.FieldType)
                            {
                                ipFieldEdit.Type = (esriFieldType)(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSmallInteger);
                            }
                            if (ReviewerDesktopDotNet.Integer == op.FieldType)
                            {
                                ipFieldEdit.Type = (esriFieldType)(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger);
                            }
                            if (ReviewerDesktopDotNet.Single == op.FieldType)
                            {
                                ipFieldEdit.Type = (esriFieldType)(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSingle);
                            }
                            if (ReviewerDesktopDotNet.Double == op.FieldType)
                            {
                                ipFieldEdit.Type = (esriFieldType)(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDouble);
                            }
                            if (ReviewerDesktopDotNet.String == op.FieldType)
                            {
                                ipFieldEdit.Type = (esriFieldType)(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString);
                            }
                            if (ReviewerDesktopDotNet.Date == op.FieldType)
                            {
                                ipFieldEdit.Type = (esriFieldType)(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDate);
                            }
                            // The field is wrapped as a custom field and collected.
                            // numberOfCustomFields counts these, so AddUserDefinedFields runs only
                            // when there are new fields.
                            ipCreatedCustomField.InitializeCustomField(field);
                            ipAdditionalEnum.Append(ipCreatedCustomField);
                            ++numberOfCustomFields;
                            break;
                        case CustomFieldOperationType.InactivateCustomField:
                            if (listCustomFieldsToAvtivate.Contains(op.FieldName))
                            {
                                listCustomFieldsToAvtivate.Remove(op.FieldName);
                            }
                            else
                            {
                                listCustomFieldsToInactivate.Add(op.FieldName);
                            }
                            break;
                    }
                }

                // If we have any additional user defined fields, lets add them now.
                if (numberOfCustomFields > 0)
                {
                    try
                    {
                        // A failure while adding new fields is shown but does not stop the steps
                        // below.
                        this.AddUserDefinedFields(ipAdditionalEnum);
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.USERDEFINEDFIELDADDERROR + "\nSource: " + exc.Source + "\n" + exc.Message, ReviewerDesktopDotNet.ErrorUpdating);
                    }
                }
                // Now add any existing fields from the table dropped before.
                IRevCustomFieldEnum ipEnumExistingTableFields = this.m_ipRevAdminTableManager.GetAllUserDefinedFields(this.m_ipReviewerWorkspace);
                try
                {
                    this.AddUserDefinedFields(ipEnumExistingTableFields);
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.USERDEFINEDFIELDADDERROR + "\nSource: " + exc.Source + "\n" + exc.Message, ReviewerDesktopDotNet.ErrorUpdating);
                }

                // Activate the defined list
                if (listCustomFieldsToAvtivate.Count > 0)
                {
                    IStringArray ipActiveUserDefinedFields = new StrArrayClass();
                    for (int i = 0; i < listCustomFieldsToAvtivate.Count; i++)
                    {
                        ipActiveUserDefinedFields.Add(listCustomFieldsToAvtivate[i]);
                    }
                    // Status changes are sent in two batches, activations first; the boolean
                    // argument chooses active or inactive.
                    this.m_ipRevAdminTableManager.ChangeUserDefinedFieldStatus(this.m_ipReviewerWorkspace, ipActiveUserDefinedFields, true);
                }

                // inactivate the field
                if (listCustomFieldsToInactivate.Count > 0)
                {
                    IStringArray ipInactiveUserDefinedFields = new StrArrayClass();
                    for (int i = 0; i < listCustomFieldsToInactivate.Count; i++)
                    {
                        ipInactiveUserDefinedFields.Add(listCustomFieldsToInactivate[i]);
                    }
                    this.m_ipRevAdminTableManager.ChangeUserDefinedFieldStatus(this.m_ipReviewerWorkspace, ipInactiveUserDefinedFields, false);
                }
                // Reached only when no step above threw. After an exception, any queued operations
                // not yet dequeued stay for the next Apply.
                this.queueCustomFieldOps.Clear();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Creates a session in the current workspace, first creating the REVDATASET feature
        /// dataset when the Reviewer tables are missing. A failure after the dataset was marked as
        /// created deletes REVDATASET again; on success the new session is added to the combo and
        /// selected.
        /// </summary>
        private void btnNewSession_Click(object sender, System.EventArgs e)
        {
            ISpatialReference ipSpatialRef = null;
            IConfigurationKeyword ipConfigKeyword = null;
            String strUsername = ESRI.Reviewer.Utils.Utilities.GetWindowsUsername();
            RevTableGUIProperties locationVisToUse = null;

            this.Cursor = Cursors.WaitCursor;

            bool bCreatedDataset = false;
            bool bIsFileGDB = false;
            // bIsFileGDB is set when the workspace factory's class ID equals this fixed string. It
            // decides whether the properties dialog below receives the workspace.
            if (m_ipReviewerWorkspace.WorkspaceFactory.GetClassID().Value.ToString() == "{71FE75F0-EA0C-4406-873E-B7D53748AE7E}")
            {
                bIsFileGDB = true;
            }

            try
            {
                if (m_ipRevSessionManager == null)
                {
                    m_ipRevSessionManager = new RevSessionManagerClass();
                }

                // A workspace already in an edit session is refused. The return still goes through
                // the finally block that restores the cursor.
                if (m_ipReviewerWorkspace is IWorkspaceEdit)
                {
                    if (((IWorkspaceEdit)m_ipReviewerWorkspace).IsBeingEdited())
                    {
                        MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewSessionError, ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // verify Reviewer Dataset exists
                if (!m_ipRevSessionManager.WorkspaceContainsRevTables(this.m_ipReviewerWorkspace, true))
                {
                    // A failure to open REVDATASET is treated as an absent dataset and sets
                    // bCreatedDataset, which arms the delete in the outer catch.
                    IFeatureDataset pFD = null;
                    try
                    {
                        pFD = (m_ipReviewerWorkspace as IFeatureWorkspace).OpenFeatureDataset("REVDATASET");
                    }
                    catch (Exception excp)
                    {
                        bCreatedDataset = true;
                    }
                    if (pFD == null)
                    {
                        try
                        {
                            bCreatedDataset = true;

                            // ask for spatial ref if remote database or file geodatabase
                            ChooseReviewerWorkspaceProperties ipChooseReviewerWorkspaceProps = null;
                            // Remote databases and file geodatabases pass the workspace to the
                            // properties dialog; other workspaces pass null. Canceling the dialog
                            // ends creation without touching the workspace.
                            if ((this.m_ipReviewerWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace) ||
                                (bIsFileGDB == true))
                            {
                                ipChooseReviewerWorkspaceProps = new ChooseReviewerWorkspaceProperties(m_ipApp, true, true, this.m_ipReviewerWorkspace);
                            }
                            else
                            {
                                ipChooseReviewerWorkspaceProps = new ChooseReviewerWorkspaceProperties(m_ipApp, true, false, null);
                            }
                            ipChooseReviewerWorkspaceProps.DoModal(m_ipApp.hWnd);
                            if (ipChooseReviewerWorkspaceProps.WasCanceled == true)
                            {
                                ipChooseReviewerWorkspaceProps.Dispose();
                                return;
                            }
                            ipSpatialRef = ipChooseReviewerWorkspaceProps.ChosenProjection;
                            ipConfigKeyword = ipChooseReviewerWorkspaceProps.ChosenConfiguration;
                            if (ipConfigKeyword != null)
                            {
                                m_strConfigKeyword = ipConfigKeyword.Name;
                            }
                            ipChooseReviewerWorkspaceProps.Dispose();

                            // verify we have a spatial ref - if not, use new rev utils class
                            if (ipSpatialRef == null)
                            {
                                // Falls back to the spatial reference from RevUtils when the
                                // dialog chose none.
                                IRevUtils ipRevUtils = (IRevUtils)new RevUtilsClass();
                                ipSpatialRef = ipRevUtils.ReviewerSpatialReference;
                            }

                            // get featureworkspace and edit session
                            IFeatureWorkspace ipFeatWksp = (m_ipReviewerWorkspace as IFeatureWorkspace);
                            IWorkspaceEdit ipWorkspaceEdit = (ipFeatWksp as IWorkspaceEdit);

                            // create featuredataset in a try..catch block calling AbortEditOperation if we hit an exception
                            bool bRevDatasetCreated = false;
                            string sReadOnlyMsg = "";

                            // does the database (personal) have a read-only flag set?
                            bool bIsReadOnlyMDB = false;
                            ISQLSyntax ipSQLSyntax = m_ipReviewerWorkspace as ISQLSyntax;
                            // Only .mdb paths are checked for the file's read-only flag. A
                            // read-only file skips creation and appends the read-only message
                            // instead.
                            if (m_ipReviewerWorkspace.PathName.ToLower().EndsWith(".mdb") == true)
                            {
                                System.IO.FileInfo dbFile = new System.IO.FileInfo(m_ipReviewerWorkspace.PathName);
                                bIsReadOnlyMDB = dbFile.IsReadOnly;
                            }

                            try
                            {
                                if (bIsReadOnlyMDB == false)
                                {
                                    if (ipWorkspaceEdit != null)
                                    {
                                        // When the workspace supports editing, creation runs
                                        // inside an edit session and an edit operation, so a
                                        // failure can be rolled back.
                                        ipWorkspaceEdit.StartEditing(false);
                                        ipWorkspaceEdit.StartEditOperation();
                                    }

                                    IDataset ipCreatedFD = (IDataset)ipFeatWksp.CreateFeatureDataset("REVDATASET", ipSpatialRef);

                                    bRevDatasetCreated = true;
                                }
                                else
                                {
                                    sReadOnlyMsg = "\r\n" + ReviewerDesktopDotNet.RevWorkspaceReadOnly;
                                }
                            }
                            catch (System.Runtime.InteropServices.COMException exce)
                            {
                                PLTSLogger.LogException("Error creating REVDATASET", exce);
                                sReadOnlyMsg = "\r\n" + exce.Message;
                                bRevDatasetCreated = false;
                            }
                            finally
                            {
                                // A successful creation is closed with StopEditOperation. Any
                                // failure, including one in StopEditOperation, aborts the
                                // operation, and StopEditing saves only when creation still counts
                                // as successful.
                                if (ipWorkspaceEdit != null)
                                {
                                    if (bRevDatasetCreated == true)
                                    {
                                        try
                                        {
                                            ipWorkspaceEdit.StopEditOperation();
                                        }
                                        catch (System.Runtime.InteropServices.COMException exce)
                                        {
                                            PLTSLogger.LogException("Error on stop edit operation for REVDATASET", exce);
                                            sReadOnlyMsg = "\r\n" + exce.Message;
                                            bRevDatasetCreated = false;
                                        }
                                    }
                                    if (bRevDatasetCreated == false)
                                    {
                                        ipWorkspaceEdit.AbortEditOperation();
                                    }
                                    try
                                    {
                                        ipWorkspaceEdit.StopEditing(bRevDatasetCreated);
                                    }
                                    catch (System.Runtime.InteropServices.COMException exce)
                                    {
                                        sReadOnlyMsg = "\r\n" + exce.Message;
                                        bRevDatasetCreated = false;
                                    }
                                }
                            }
                            // On any failure the collected message is shown and the method returns
                            // before a session is made.
                            if (bRevDatasetCreated == false)
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError + sReadOnlyMsg, ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.RevSessionManagerNewDatasetError + "\r\n" + exc.Message, ReviewerDesktopDotNet.RevSessionManagerNewSessionErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // support for versioned reviewer workspace
                if (m_ipReviewerWorkspace is IVersionedWorkspace)
                {
                    // For a versioned workspace the VERSION connection property names the version.
                    // If it is missing or cannot be read, the name stays empty.
                    string sVersionName = "";
                    try
                    {
                        if (m_ipReviewerWorkspace.ConnectionProperties.GetProperty("VERSION") != null)
                        {
                            sVersionName = m_ipReviewerWorkspace.ConnectionProperties.GetProperty("VERSION") as string;
                        }
                    }
                    catch 
                    { }
                    // making new session against a version

                    try
                    {
                        // A COM failure shows a message and returns. Other exceptions are rethrown
                        // to the outer catch, which also deletes REVDATASET when it was marked as
                        // created.
                        m_ipRevSession = m_ipRevSessionManager.NewRevSession(m_ipReviewerWorkspace, sVersionName, strUsername, m_strConfigKeyword, null);
                    }
                    catch (System.Runtime.InteropServices.COMException exce)
                    {
                        string errorMessage = "";
                        if (!string.IsNullOrEmpty(exce.Message))
                        {
                            errorMessage = ReviewerDesktopDotNet.NewSessionErrMessage + Environment.NewLine + exce.Message;
                        }
                        else
                        {
                            errorMessage = ReviewerDesktopDotNet.NewSessionErrMessage;
                        }
                        System.Windows.Forms.MessageBox.Show(errorMessage.Replace("\\n", System.Environment.NewLine), ReviewerDesktopDotNet.NewSessionErrCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    catch (Exception exce)
                    {
                        throw;
                    }
                }
                else
                {
                    try
                    {
                        // A non-versioned workspace passes null for the version.
                        m_ipRevSession = m_ipRevSessionManager.NewRevSession(m_ipReviewerWorkspace, null, strUsername, m_strConfigKeyword, null);
                    }
                    catch (System.Runtime.InteropServices.COMException exce)
                    {
                        string errorMessage = "";
                        if (!string.IsNullOrEmpty(exce.Message))
                        {
                            errorMessage = ReviewerDesktopDotNet.NewSessionErrMessage + Environment.NewLine + exce.Message;
                        }
                        else
                        {
                            errorMessage = ReviewerDesktopDotNet.NewSessionErrMessage;
                        }
                        System.Windows.Forms.MessageBox.Show(errorMessage.Replace("\\n", System.Environment.NewLine), ReviewerDesktopDotNet.NewSessionErrCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    catch (Exception exce)
                    {
                        throw;
                    }
                }

                // if there isn't any rev table properties defined, look for the default template.
                if (m_ipRevSession.RevTablePropertiesID == -1)
                {
                    // A session without table properties (-1) gets the default template's ID when
                    // that template exists. Otherwise it stays at -1, and a template is chosen
                    // when the session starts.
                    locationVisToUse =
                        (RevTableGUIProperties)RevManageTableGUIProperties.Instance.GetTableGUIProperties(m_ipRevSession,
                        RevManageTableGUIProperties.DefaultTemplateId);
                    if (locationVisToUse != null)
                    {
                        m_ipRevSession.RevTablePropertiesID = locationVisToUse.TablePropertiesID;
                    }
                }
            }
            catch (Exception exc)
            {
                // Failure cleanup resets the configuration keyword and, if REVDATASET was marked
                // as created, deletes it when it can be deleted. Errors during the delete are
                // ignored.
                this.Cursor = Cursors.Default;
		MessageBox.Show(exc.Message.ToString());
                // error creating session, if dataset created, delete it
                if (bCreatedDataset)
                {
                    m_strConfigKeyword = null;
                    if (m_ipReviewerWorkspace != null)
                    {
                        try
                        {
                            IFeatureDataset ipFeatureDataset = (m_ipReviewerWorkspace as IFeatureWorkspace).OpenFeatureDataset("REVDATASET");
                            if (ipFeatureDataset != null && ipFeatureDataset.CanDelete())
                            {
                                ipFeatureDataset.Delete();
                            }
                        }
                        catch (Exception e2)
                        {
                            
                        }
                    }
                }

                return;
            }
            finally
            {
                // Runs on every exit from the try, including the early returns above.
                this.Cursor = Cursors.Default;
            }

            // Reached only after success. Selecting the new key raises
            // cmbSessionID_SelectedIndexChanged, which fills the name box.
            if (m_ipRevSession != null)
            {
                SessionRecord sessRec = new SessionRecord(m_ipRevSession.SessionID, m_ipRevSession.UserName, m_ipRevSession.SessionName, m_ipRevSession.Version);
                this.addSessionRecordToList(sessRec);
                this.cmbSessionID.SelectedItem = sessRec.Key;
                this.cmbSessionID.Enabled = true;
            }
        }

        /// <summary>
        /// Selecting a session refreshes the control states and copies the record's name into the
        /// name box. A cleared selection still leaves the combo enabled.
        /// </summary>
        private void cmbSessionID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbSessionID.SelectedIndex != -1)
            {
                this.EnableControls();
                if (m_ipSessionHash.Count > 0)
                {
                    // Combo items are the record keys, so the selected text finds the record
                    // directly. An unknown key leaves the name box unchanged.
                    String strKey = this.cmbSessionID.SelectedItem.ToString();
                    if (m_ipSessionHash.ContainsKey(strKey))
                    {
                        SessionRecord sessRec = this.m_ipSessionHash[strKey];
                        this.txtSessionName.Text = sessRec.SessionName;
                    }
                }
            }
            else
            {
                this.EnableControls();
                this.cmbSessionID.Enabled = true;
            }
        }

        /// <summary>
        /// Lets the user browse to a workspace, checks that it holds Reviewer tables (offering an
        /// upgrade through a geoprocessing tool if it does not) and loads its sessions. The loop
        /// repeats the browse only when a versioned workspace's version is neither owned nor
        /// public; every other path returns or breaks. The outer catch swallows any unexpected
        /// exception.
        /// </summary>
        private async void btnChangeWorkspace_Click(object sender, System.EventArgs eArgs)
        {
            // Controls are reset and Apply is disabled before browsing, so a canceled browse
            // leaves Apply off.
            EnableControls();
            btnApply.Enabled = false;
            try
            {
                while (true)
                {
                    // A null result means the browse was canceled, and the method returns at the
                    // bottom of the loop.
                    IGxObject ipGxObject = this.BrowseForWS(ReviewerDesktopDotNet.BrowseWorkspaceTitle);
                    System.Windows.Forms.Cursor origCursor = this.Cursor;
                    if (ipGxObject != null)
                    {
                        IName ipName = ipGxObject.InternalObjectName;

                        // open up the workspace
                        IWorkspace ipTempWS = null;
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            object objWksp = ipName.Open();
                            if (objWksp != null)
                            {
                                ipTempWS = objWksp as IWorkspace;
                            }
                        }
                        catch (System.Runtime.InteropServices.COMException comExc)
                        {
                            // Three COM error codes get their own messages. Every open failure,
                            // recognized or not, ends the method with the workspace unchanged.
                            if (comExc.ErrorCode == -2147216120)
                            {
                                System.Windows.Forms.MessageBox.Show(ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.OpenWorkspaceMaxConnectionsError, ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.OpenWorkspaceErrorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                return;
                            }
                            if (comExc.ErrorCode == -2147216118)
                            {
                                System.Windows.Forms.MessageBox.Show(ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.OpenWorkspaceBadloginuser, ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.OpenWorkspaceErrorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                return;
                            }
                            if (comExc.ErrorCode == -2147155559)
                            {
                                System.Windows.Forms.MessageBox.Show(ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.OpenWorkspaceServerConnectFailed, ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.OpenWorkspaceErrorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            return;
                        }
                        catch (Exception exc)
                        {
                            return;
                        }
                        finally
                        {
                            this.Cursor = origCursor;
                        }

                        IGeodatabaseRelease iGeoDBrelease = ipTempWS as IGeodatabaseRelease;

                        // Verify if FileGDB
                        bool blnIsFileGDB = false;
                        if (ipTempWS.WorkspaceFactory.GetClassID().Value.ToString() == "{71FE75F0-EA0C-4406-873E-B7D53748AE7E}")
                        {
                            blnIsFileGDB = true;
                        }


                        // test for versioning
                        IVersion2 ipTestVersioning = ipTempWS as IVersion2;
                        // Support for IVersion2 marks the versioned path. Such a workspace is
                        // handled entirely inside this block, which ends with break.
                        if (ipTestVersioning != null)
                        {
                            // A version the user does not own and that is not public is rejected
                            // with a warning, and the browse dialog opens again.
                            if (ipTestVersioning.VersionInfo.IsOwner() == false &&
                                (esriVersionAccess.esriVersionAccessPublic != ipTestVersioning.Access))
                            {
                                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.DBNotVersionOwner, ReviewerDesktopDotNet.DBNotVersionOwnerCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                continue;
                            }
                            if (m_ipRevSessionManager == null)
                            {
                                this.m_ipRevSessionManager = new RevSessionManagerClass();
                            }

                            IVersion2 ipVersion = ipTempWS as IVersion2;
                            string strVersion = ipVersion.VersionName;
                            bool blnIsValid = false;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // A valid versioned workspace becomes the current one, and
                                // ResetCmbVersion lists its versions, loading sessions once a
                                // version is selected. Setting the label afterwards raises
                                // lblWorkspaceName_TextChanged when the text changes, and that
                                // handler resets the version combo again.
                                blnIsValid = this.m_ipRevSessionManager.WorkspaceContainsRevTables(ipTempWS, true);
                                if (blnIsValid)
                                {
                                    m_ipReviewerWorkspace = ipTempWS;

                                    ResetCmbVersion();

                                    lblWorkspaceName.Text = ipGxObject.Name;
                                    this.Cursor = origCursor;
                                }
                                else
                                {

                                    // Loops while the workspace stays invalid. Yes runs the
                                    // upgrade tool and checks again; an upgrade that succeeds but
                                    // still fails the check asks again, while No or a failed tool
                                    // clears the session list and returns.
                                    while (!blnIsValid)
                                    {
                                        // Ask if we want to upgrade the Reviewer Database
                                        string strInvalidWkspMessage = ReviewerDesktopDotNet.InvalidReviewerWorkspace + System.Environment.NewLine + ReviewerDesktopDotNet.UpgradePromptMessage;
                                        if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(strInvalidWkspMessage, ReviewerDesktopDotNet.DataReviewer, System.Windows.Forms.MessageBoxButtons.YesNo))
                                        {
                                            // Awaited: while the tool has not finished, the
                                            // handler yields and the form keeps handling messages;
                                            // the rest of this handler runs after the tool
                                            // completes.
                                            Tuple<bool, IGPMessages> tupleUpgradeResult = await ESRI.Reviewer.Utils.Utilities.LaunchDRGpTool(this.Handle.ToInt32(), ipTempWS, m_ipApp, "EnableDataReviewer_Reviewer", "EnableDataReviewer", null, "");
                                            bool bUpgradeResult = tupleUpgradeResult.Item1;
                                            ESRI.ArcGIS.Geodatabase.IGPMessages messages = tupleUpgradeResult.Item2;

                                            if (bUpgradeResult)
                                            {
                                                blnIsValid = this.m_ipRevSessionManager.WorkspaceContainsRevTables(ipTempWS, true);
                                                if (blnIsValid)
                                                {
                                                    m_ipReviewerWorkspace = ipTempWS;

                                                    ResetCmbVersion();

                                                    lblWorkspaceName.Text = ipGxObject.Name;
                                                    this.Cursor = origCursor;
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                cmbSessionID.Items.Clear();
                                                m_ipSessionHash.Clear();
                                                EnableControls();
                                                btnNewSession.Enabled = false;

                                                return;
                                            }
                                        }
                                        else
                                        {
                                            cmbSessionID.Items.Clear();
                                            cmbVersion.Items.Clear();
                                            m_ipSessionHash.Clear();
                                            EnableControls();
                                            btnNewSession.Enabled = false;

                                            return;
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // Runs on every exit from the try, including the returns above, so
                                // the label always shows the browsed name. An invalid workspace
                                // also leaves an empty session list and New Session disabled.
                                lblWorkspaceName.Text = ipGxObject.Name;
                                this.Cursor = origCursor;
                                if (!blnIsValid)
                                {
                                    cmbSessionID.Items.Clear();
                                    m_ipSessionHash.Clear();
                                    EnableControls();
                                    btnNewSession.Enabled = false;
                                }
                            }

                            break;
                        }

                        // Non-versioned path. Sessions are loaded with an empty version string,
                        // which makes LoadSessions use the workspace as given.
                        if (this.m_ipRevSessionManager == null)
                        {
                            this.m_ipRevSessionManager = new RevSessionManagerClass();
                        }
                        String strVersion2 = "";
                        {
                            bool blnIsValid = false;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                blnIsValid = this.m_ipRevSessionManager.WorkspaceContainsRevTables(ipTempWS, true);
                                if (blnIsValid)
                                {
                                    // do not start the session, but Load the available sessions.
                                    this.LoadSessions(ipTempWS, strVersion2);
                                    lblWorkspaceName.Text = ipGxObject.Name;
                                    this.Cursor = origCursor;
                                }
                                else
                                {

                                    while (!blnIsValid)
                                    {
                                        // Ask if we want to upgrade the Reviewer Database
                                        string strInvalidWkspMessage = ReviewerDesktopDotNet.InvalidReviewerWorkspace + System.Environment.NewLine + ReviewerDesktopDotNet.UpgradePromptMessage;
                                        if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(strInvalidWkspMessage, ReviewerDesktopDotNet.DataReviewer, System.Windows.Forms.MessageBoxButtons.YesNo))
                                        {
                                            Tuple<bool, IGPMessages> tupleUpgradeResult = await ESRI.Reviewer.Utils.Utilities.LaunchDRGpTool(this.Handle.ToInt32(), ipTempWS, m_ipApp, "EnableDataReviewer_Reviewer", "EnableDataReviewer", null, "");
                                            bool bUpgradeResult = tupleUpgradeResult.Item1;
                                            ESRI.ArcGIS.Geodatabase.IGPMessages messages = tupleUpgradeResult.Item2;

                                            if (bUpgradeResult)
                                            {
                                                blnIsValid = this.m_ipRevSessionManager.WorkspaceContainsRevTables(ipTempWS, true);
                                                if (blnIsValid)
                                                {

                                                    LoadSessions(ipTempWS, "");
                                                    lblWorkspaceName.Text = ipGxObject.Name;
                                                    this.Cursor = origCursor;
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                cmbSessionID.Items.Clear();
                                                m_ipSessionHash.Clear();
                                                EnableControls();
                                                btnNewSession.Enabled = false;

                                                return;
                                            }
                                        }
                                        else
                                        {
                                            cmbSessionID.Items.Clear();
                                            m_ipSessionHash.Clear();
                                            EnableControls();
                                            btnNewSession.Enabled = false;

                                            return;
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // As in the versioned path, this finally block runs on every exit;
                                // here it also always calls EnableControls.
                                lblWorkspaceName.Text = ipGxObject.Name;
                                this.Cursor = origCursor;
                                EnableControls();
                                if (!blnIsValid)
                                {
                                    cmbSessionID.Items.Clear();
                                    m_ipSessionHash.Clear();
                                    btnNewSession.Enabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                    // Leaves the loop once a workspace has been handled; only the
                    // version-ownership check continues it.
                    break;
                }
                this.Refresh();
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Opens the table properties form on the extension's current properties. On OK the
        /// properties are replaced, and a changed ID is written to the running session so the
        /// session keeps pointing at the template in use.
        /// </summary>
        private void btnOpenRevTableProps_Click(object sender, System.EventArgs e)
        {
            ESRI.Reviewer.Public.Desktop.IRevTableGUIPropertiesForm ipCustomObjForm = new RevTableGUIPropertiesForm();

            // Captured before the form runs, so an ID change made inside the form can be detected.
            int iOriginalTablePropertiesId = m_ipRevExtension.RevTableGUIProperties.TablePropertiesID;

            ipCustomObjForm.Initialize(m_ipApp, m_ipRevExtension.RevTableGUIProperties);
            ESRI.Reviewer.Engine.IDialog ipDlg = (ESRI.Reviewer.Engine.IDialog)ipCustomObjForm;
            ipDlg.DoModal(m_ipApp.hWnd);
            if (!ipDlg.WasCanceled)
            {
                m_ipRevExtension.RevTableGUIProperties = ipCustomObjForm.TableProperties;
                // Primary key (ID) was changed; this happens when the user starts session using one of the readonly template
                // and chooses "Yes" to make them editable.
                if (iOriginalTablePropertiesId != ipCustomObjForm.TableProperties.TablePropertiesID)
                {
                    m_ipRevExtension.RevEngineExtension.ReviewerSession.RevTablePropertiesID = ipCustomObjForm.TableProperties.TablePropertiesID;
                }
            }
        }

        /// <summary>
        /// No action here; btnApply_Click compares the checkbox value with the session and writes
        /// it when it differs.
        /// </summary>
        private void chkNoErrorGeometry_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chkContinueOnCheckFails_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Keeps m_listDefaultGuids in step with the Always Execute column; btnApply_Click later
        /// writes that list as the session's DefaultCheckTypes. Cell updates are ignored while
        /// LoadDefaultChecks fills the table.
        /// </summary>
        private void gridDefaultChecks_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (this.m_bLoadingDefaultTable)
                return;

            string strCheckName = (string)e.Cell.Row.Cells["Reviewer Check Name"].Value;
            // Check names map to the braced upper-case GUID strings recorded by LoadDefaultChecks.
            // A name missing from that map throws KeyNotFoundException.
            string strGuid = this.m_DefaultCheckNameToGuidString[strCheckName];
            IStringArray ipCheckTypes = m_ipRevExtension.RevEngineExtension.ReviewerSession.DefaultCheckTypes;
            // The Contains checks keep the list free of duplicates: checking a row twice adds its
            // GUID once, and unchecking a GUID that is not in the list does nothing.
            if ((bool)e.Cell.Row.Cells["Always Execute"].Value == true)
            {
                if (!this.m_listDefaultGuids.Contains(strGuid))
                    this.m_listDefaultGuids.Add(strGuid);
            }
            else
            {
                if (this.m_listDefaultGuids.Contains(strGuid))
                    this.m_listDefaultGuids.Remove(strGuid);
            }
        }

        private void btnChangeAdminWS_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Before the rows disappear, captures the first-column text of each row being deleted, so
        /// gridDescriptions_AfterRowsDeleted can queue the deletes. The grid's own prompt is
        /// replaced by a Yes/No message that gives the number of selected rows, and No cancels the
        /// deletion.
        /// </summary>
        private void gridDescriptions_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                strArrayDeleteDescriptions = new StrArrayClass();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in e.Rows)
                {
                    strArrayDeleteDescriptions.Add(row.Cells[0].Value.ToString());
                }
                // The count in the message comes from the grid's selected rows, while the captured
                // strings come from e.Rows.
                int iNbRowsDeleted = gridDescriptions.Selected.Rows.Count;
                e.DisplayPromptMsg = false;
                string message = String.Format(ReviewerDesktopDotNet.DeletingDescriptionConfirmation, Convert.ToString(iNbRowsDeleted));
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(message.Replace("\\n", System.Environment.NewLine),
                    ReviewerDesktopDotNet.DeletingRowsCaption, MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question);
                if (System.Windows.Forms.DialogResult.No == dr)
                    e.Cancel = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// On a right click, finds the cell under the pointer, selects its row and opens the delete
        /// menu at that point. A click outside any cell, or any error, does nothing.
        /// </summary>
        private void gridDescriptions_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                System.Windows.Forms.MouseButtons mb = e.Button;
                if (System.Windows.Forms.MouseButtons.Right == mb)
                {
                    System.Drawing.Point pt1 = new System.Drawing.Point(e.X, e.Y);
                    Infragistics.Win.UIElement clickedElement = this.gridDescriptions.DisplayLayout.UIElement.ElementFromPoint(pt1);
                    Infragistics.Win.UltraWinGrid.UltraGridCell iCell = (Infragistics.Win.UltraWinGrid.UltraGridCell)clickedElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));

                    if (iCell != null)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow iRow = iCell.Row;
                        if (iRow != null)
                        {
                            iRow.Selected = true;
                            System.Drawing.Point pt = e.Location;
                            this.contextMenuDelete.Show(this.gridDescriptions, pt);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Selects the active row on a plain click. With no active row the lookup throws, and the
        /// exception is ignored.
        /// </summary>
        private void gridDescriptions_Click(object sender, EventArgs e)
        {
            try
            {
                this.gridDescriptions.Rows[this.gridDescriptions.ActiveRow.Index].Selected = true;
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Commits a newly inserted row that already holds changes, so its data reaches the bound
        /// table.
        /// </summary>
        private void gridDescriptions_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (e.Row.DataChanged == true)
                e.Row.Update();
        }

        /// <summary>
        /// Turns one committed cell edit into a queued description operation tagged with the type
        /// currently chosen in cmbDescType. Nothing is written to the workspace until
        /// btnApply_Click.
        /// </summary>
        private void gridDescriptions_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                System.Windows.Forms.RevObjectComboBoxItem selectedItem = this.cmbDescType.SelectedItem as System.Windows.Forms.RevObjectComboBoxItem;
                reviewerDescriptionType ipStringType =  (reviewerDescriptionType)(selectedItem.CustomObject);

                // Three (3) cases are possible here. 
                if (e.Row.Cells[0].Value.ToString() == null || e.Row.Cells[0].Value.ToString().Length == 0)
                {
                    // 1. The new value is empty, the user wants to delete an existing entry. Existing value should not be empty.
                    DescriptionTableOperation op = new DescriptionTableOperation(DescriptionTableOperationType.DeleteString, ipStringType);
                    // Example: original "Fixed" edited to empty queues DeleteString carrying
                    // "Fixed". A DBNull cell gives an empty string from ToString, so a cleared
                    // cell counts as empty.
                    op.UpdatedString = e.Row.Cells[0].OriginalValue.ToString();
                    this.queueDescriptionOps.Enqueue(op);
                }
                else if (e.Row.Cells[0].OriginalValue.ToString() == null || e.Row.Cells[0].OriginalValue.ToString().Length == 0)
                {
                    // 2. The original value is empty, the user wants to add a new value.
                    try
                    {
                        // Example: a new row whose original value is DBNull and whose new value is
                        // "Moved" queues AddString with "Moved".
                        DescriptionTableOperation op = new DescriptionTableOperation(DescriptionTableOperationType.AddString, ipStringType);
                        op.UpdatedString = e.Row.Cells[0].Value.ToString();
                        this.queueDescriptionOps.Enqueue(op);
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                    }
                }
                else
                {
                    // 3. All other scenario. The user wants to update the value of an existing entry.
                    try
                    {
                        // Example: "A" edited to "B" queues UpdateString with OriginalString "A"
                        // and UpdatedString "B".
                        DescriptionTableOperation op = new DescriptionTableOperation(DescriptionTableOperationType.UpdateString, ipStringType);
                        op.UpdatedString = e.Row.Cells[0].Value.ToString();
                        op.OriginalString = e.Row.Cells[0].OriginalValue.ToString();
                        this.queueDescriptionOps.Enqueue(op);
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                    }
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            // The row is committed after queueing, even when queueing failed and a message was
            // shown.
            e.Row.Update();
        }

        /// <summary>
        /// Switches the grid between the three description tables offered in the combo;
        /// InitializeDescriptionDataTables builds those tables. Operations already queued keep the
        /// type they were created with.
        /// </summary>
        private void cmbDescType_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.RevObjectComboBoxItem selectedItem = this.cmbDescType.SelectedItem as System.Windows.Forms.RevObjectComboBoxItem;
                reviewerDescriptionType ipDescriptionType = (reviewerDescriptionType)(selectedItem.CustomObject);
                switch (ipDescriptionType)
                {
                    case reviewerDescriptionType.reviewerDescriptionType_Commit:
                        this.gridDescriptions.DataSource = m_DescStringCommitDT;
                        break;
                    case reviewerDescriptionType.reviewerDescriptionType_Explanation:
                        this.gridDescriptions.DataSource = m_DescStringCorrectExplanDT;
                        break;
                    case reviewerDescriptionType.reviewerDescriptionType_MissingFeature:
                        this.gridDescriptions.DataSource = m_DescStringMissingFeatDT;
                        break;
                }
                this.gridDescriptions.Refresh();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }

        }

        private void menuItemDel_Click(object sender, EventArgs e)
        {
            // The selected rows are copied first, since each delete changes the selection. Each
            // delete goes through the grid's before and after row-deleted events and their queueing.
            List<UltraGridRow> selectedRows = new List<UltraGridRow>();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow selectedRow in this.gridDescriptions.Selected.Rows)
            {
                selectedRows.Add(selectedRow);
            }
            foreach (UltraGridRow row in selectedRows)
            {
                row.Delete();
            }
            this.gridDescriptions.Refresh();
        }

        /// <summary>
        /// Prepares the dialog each time before it is shown. With a running session it adopts that
        /// session's workspace and selects the session; without one it reopens the last workspace
        /// recorded by the Closing handler. Default checks are rebuilt on every path.
        /// </summary>
        public void ConfigureForm(ESRI.ArcGIS.Framework.AppRef Application, IPropertySet ipFormStatus)
        {
            m_ipApp = Application;

            // Note: This function will be called when the associated Reviewer menu is clicked, and before 
            // ShowDialog is called. A Reviewer Desktop form should be configured by the consumer in this method. 
            if (this.m_ipRevEngineExtension == null)
            {
                // The Reviewer extension is found once by its class ID. m_ipRevEngineExtension is
                // taken from it, and once it is set this lookup is not repeated.
                IMxDocument ipMxDoc = (m_ipApp.Document as IMxDocument);
                UID uid = new UIDClass();
                uid.Value = "{4d8c99bc-5096-406c-b48a-0581399add77}";

                m_ipRevExtension = m_ipApp.FindExtensionByCLSID(uid) as ESRI.Reviewer.Public.Desktop.IRevExtension;
                m_ipRevEngineExtension = (((ESRI.Reviewer.Public.Desktop.IRevExtension)m_ipRevExtension).RevEngineExtension as IRevEngineExtension);
            }

            m_ipFormConfig = ipFormStatus;

            // A workspace held from an earlier showing is released before a new one is chosen.
            if (this.m_ipReviewerWorkspace != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ipReviewerWorkspace);
                this.m_ipReviewerWorkspace = null;
            }

            if (this.m_ipRevExtension.RevEngineExtension.ReviewerSession != null)
            {
                this.m_ipReviewerWorkspace = this.m_ipRevExtension.RevEngineExtension.ReviewerSession.ReviewerTableWorkspace;

                // LoadSessions also makes this workspace the current one.
                this.LoadSessions(this.m_ipReviewerWorkspace, "");

                string strFullName = ESRI.Reviewer.Utils.Utilities.GetWorkspaceNameString(m_ipReviewerWorkspace, null);
                string strWksName = strFullName;
                // The label shows the text after the last backslash. Example: "C:\data\rev.gdb"
                // shows "rev.gdb"; a name with no backslash is shown whole.
                int iPos = strFullName.LastIndexOf("\\");
                if (iPos > -1)
                {
                    strWksName = strFullName.Substring(iPos + 1, strFullName.Length - iPos - 1);
                }

                this.lblWorkspaceName.Text = strWksName;

                // Built in the same format as SessionRecord.Key so the running session's combo
                // entry can be found. If the session's name differs from the one in its combo
                // entry, nothing matches and the selection stays as it was.
                string strKey = "Session " + this.m_ipRevExtension.RevEngineExtension.ReviewerSession.SessionID.ToString() + " : " + this.m_ipRevExtension.RevEngineExtension.ReviewerSession.SessionName;

                // Find and assign the key
                for (int i = 0; i < cmbSessionID.Items.Count; i++)
                {
                    if (strKey == this.cmbSessionID.Items[i].ToString())
                    {
                        this.cmbSessionID.SelectedIndex = i;
                        break;
                    }
                }

                // A versioned workspace with no version chosen shows the message and stops the
                // session. The box is first checked silently and then unchecked with events on, so
                // the stop branch of chkStartStopSession_CheckedChanged runs.
                if ((cmbVersion.Enabled == true) && (cmbVersion.Text == m_strSelectVersionMsg))
                {
                    System.Windows.Forms.MessageBox.Show(this.m_strSessionEndMsg);
                    try
                    {
                        mbIgnoreEvents = true;
                        chkStartStopSession.Checked = true;
                        mbIgnoreEvents = false;
                        chkStartStopSession.Checked = false;

                        this.m_bLoadingDefaultTable = true;
                        this.LoadDefaultChecks();
                    }
                    catch (Exception exc)
                    {
                    }
                    finally
                    {
                        this.m_bLoadingDefaultTable = false;
                    }
                }
                else
                {
                    // Otherwise the box is checked with events on, which runs the start branch;
                    // that branch adopts the running session.
                    this.chkStartStopSession.Checked = true;
                    this.btnChangeWorkspace.Enabled = false;

                    try
                    {
                        this.m_bLoadingDefaultTable = true;
                        this.LoadDefaultChecks();
                    }
                    catch (Exception exc)
                    {
                    }
                    finally
                    {
                        this.m_bLoadingDefaultTable = false;
                    }
                }
            }
            else
            {
                // Reviewer session is NULL. we are creating a new session. Try to load form status if available.
                if (m_ipFormConfig.Count != 0)
                {
                    // With saved form state, the last workspace is reopened when it holds Reviewer
                    // tables; failures while reading it are ignored.
                    try
                    {
                        ESRI.Reviewer.Desktop.Config.RevDesktopConfig rdConfig = new ESRI.Reviewer.Desktop.Config.RevDesktopConfig();
                        IWorkspace ipReviewerWksp = rdConfig.ReadLastReviewerWorkspace();
                        if (ipReviewerWksp != null)
                        {
                            // see if session exists in ipWorkspace
                            if (m_ipRevSessionManager == null)
                            {
                                this.m_ipRevSessionManager = new RevSessionManagerClass();
                            }
                            if (m_ipRevSessionManager.WorkspaceContainsRevTables(ipReviewerWksp, true) == true)
                            {
                                this.LoadSessions(ipReviewerWksp, "");
                                string strFullName = ESRI.Reviewer.Utils.Utilities.GetWorkspaceNameString(ipReviewerWksp, null);
                                string strWksName = strFullName;
                                int iPos = strFullName.LastIndexOf("\\");
                                if (iPos > -1)
                                {
                                    strWksName = strFullName.Substring(iPos + 1, strFullName.Length - iPos - 1);
                                }
                                this.lblWorkspaceName.Text = strWksName;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        //Will get here in the first session, when the m_ipFormConfig is still empty
                    }
                    try
                    {
                        // SESSIONID holds the combo index stored by SaveFormConfig, not a session
                        // ID. Example: "2" selects the third entry; an index beyond the list
                        // throws, and the exception is ignored.
                        int iSessionId = int.Parse(m_ipFormConfig.GetProperty("SESSIONID") as string);
                        this.cmbSessionID.SelectedIndex = iSessionId;
                    }
                    catch (Exception exc)
                    {
                        //Will get here in the first session, when the m_ipFormConfig is still empty
                    }
                    try
                    {
                        // The start box follows whether the engine has a running session; checking
                        // it raises the start handler.
                        if (this.m_ipRevEngineExtension.ReviewerSession != null)
                        {
                            this.chkStartStopSession.Checked = true;
                            this.btnChangeWorkspace.Enabled = false;
                        }
                        else
                        {
                            this.chkStartStopSession.Checked = false;
                            this.btnChangeWorkspace.Enabled = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        //Will get here in the first session, when the m_ipFormConfig is still empty
                    }
                }
                else
                {
                    // Load the sessions of the last opened reviewer workspace
                    ESRI.Reviewer.Desktop.Config.RevDesktopConfig rdConfig = new ESRI.Reviewer.Desktop.Config.RevDesktopConfig();
                    // Without saved state, the last workspace is still reopened when it holds
                    // Reviewer tables. LoadSessions makes it current, so the name below comes from
                    // m_ipReviewerWorkspace.
                    IWorkspace ipReviewerWksp = rdConfig.ReadLastReviewerWorkspace();
                    if (this.m_ipRevSessionManager == null)
                    {
                        this.m_ipRevSessionManager = new RevSessionManagerClass();
                    }
                    if (ipReviewerWksp != null)
                    {
                        if (this.m_ipRevSessionManager.WorkspaceContainsRevTables(ipReviewerWksp, true) == true)
                        {
                            this.LoadSessions(ipReviewerWksp, "");
                            string strFullName = ESRI.Reviewer.Utils.Utilities.GetWorkspaceNameString(m_ipReviewerWorkspace, null);
                            string strWksName = strFullName;
                            int iPos = strFullName.LastIndexOf("\\");
                            if (iPos > -1)
                            {
                                strWksName = strFullName.Substring(iPos + 1, strFullName.Length - iPos - 1);
                            }
                            this.lblWorkspaceName.Text = strWksName;
                        }
                    }
                }
                try
                {
                    this.m_bLoadingDefaultTable = true;
                    this.LoadDefaultChecks();
                }
                catch (Exception exc)
                {
                }
                finally
                {
                    this.m_bLoadingDefaultTable = false;
                }
            }
        }

        /// <summary>
        /// Stores the selected combo index as a string (-1 when nothing is selected) and whether
        /// the session box is checked. ConfigureForm reads SESSIONID back as an index.
        /// </summary>
        public void SaveFormConfig()
        {
            try
            {
                m_ipFormConfig.SetProperty("SESSIONID", cmbSessionID.SelectedIndex.ToString());
                m_ipFormConfig.SetProperty("SESSIONSTARTED", chkStartStopSession.Checked);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                PLTSLogger.LogException(exc);
            }
        }


        /// <summary>
        /// Adds each given field to the session's error table when no column of that name exists.
        /// It then registers in the admin custom-field table only the fields whose name and type
        /// are not there yet. Returns at once when the input, the session or the admin manager is
        /// missing.
        /// </summary>
        private void AddUserDefinedFields(IRevCustomFieldEnum ipFieldsToAdd)
        {
            if (ipFieldsToAdd == null || m_ipRevSession == null || m_ipRevAdminTableManager == null)
            {
                return;
            }

            // Get existing fields of the session revision table.
            System.Collections.Generic.List<ESRI.ArcGIS.Geodatabase.IField> existingFieldList = new List<IField>();
            // Snapshot of the table's columns, taken before any fields are added.
            IFields ipFields = m_ipRevSession.RevTable.Fields;
            int iNumberOfFields = ipFields.FieldCount;
            for (int i = 0; i < iNumberOfFields; i++)
            {
                existingFieldList.Add(ipFields.get_Field(i));
            }

            // Get existing fields of the revision custom fields table.
            System.Collections.Generic.List<ESRI.ArcGIS.Geodatabase.IField> existingRevCustomFieldList = new List<IField>();
            IRevCustomFieldEnum existingFieldEnum = m_ipRevAdminTableManager.GetAllUserDefinedFields(m_ipReviewerWorkspace);
            existingFieldEnum.Reset();
            IRevErrorCustomField existingField = existingFieldEnum.Next();
            while (existingField != null)
            {
                existingRevCustomFieldList.Add(existingField.Field);
                existingField = existingFieldEnum.Next();
            }
            
            // For each field to add, check session's existing fields and
            // Add fields that do not exist.
            ipFieldsToAdd.Reset();
            IRevErrorCustomField ipRevErrorCustomField = ipFieldsToAdd.Next();
            while (ipRevErrorCustomField != null)
            {
                bool exists = false;
                for (int i = 0; i < existingFieldList.Count; i++)
                {
                    ESRI.ArcGIS.Geodatabase.IField currentField = existingFieldList[i];
                    // Names are compared case-insensitively. Example: an existing column NOTES
                    // prevents adding a field named notes.
                    if (ipRevErrorCustomField.Field.Name.Equals(currentField.Name,
                        StringComparison.InvariantCultureIgnoreCase))
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    try
                    {
                        m_ipRevSession.RevTable.AddField(ipRevErrorCustomField.Field);

                        m_ipRevSession.CustomFields.Append(ipRevErrorCustomField);
                    }
                    catch (Exception exc1)
                    {
                        // Field already created. Ignore the error.
                        if (exc1 is System.Runtime.InteropServices.COMException &&
                            ((System.Runtime.InteropServices.COMException)exc1).ErrorCode == -2147219884)
                        {
                            // A COM failure with this specific error code still registers the
                            // field with the session's custom fields; any other failure propagates
                            // to btnApply_Click.
                            m_ipRevSession.CustomFields.Append(ipRevErrorCustomField);
                        }
                        else
                        {
                            throw exc1;
                        }
                    }
                }
                ipRevErrorCustomField = ipFieldsToAdd.Next();
            }

            // Prepare a new IRevCustomFieldEnum that is a clone of the given fields but with no redundant entries.
            // Hence, find out the fields that need to be excluded for the revision custom fields table.
            IRevCustomFieldEnum ipRevCustomFieldEnum = new RevCustomFieldEnumClass();
            int newFieldsAdded = 0;
            ipRevErrorCustomField = null;
            ipFieldsToAdd.Reset();
            ipRevErrorCustomField = ipFieldsToAdd.Next();
            while (ipRevErrorCustomField != null)
            {
                bool exists = false;
                for (int i = 0; i < existingRevCustomFieldList.Count; i++)
                {
                    ESRI.ArcGIS.Geodatabase.IField currentField = existingRevCustomFieldList[i];
                    // This second pass compares both name and type. Example: the admin table holds
                    // NOTES as String; NOTES as String is skipped, while notes as Integer is
                    // registered.
                    if (ipRevErrorCustomField.Field.Name.Equals(currentField.Name,
                        StringComparison.InvariantCultureIgnoreCase) && ipRevErrorCustomField.Field.Type == currentField.Type)
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    ipRevCustomFieldEnum.Append(ipRevErrorCustomField);
                    ++newFieldsAdded;
                }
                ipRevErrorCustomField = ipFieldsToAdd.Next();
            }

            // Finally add these fields to the revision custom fields table.
            if (newFieldsAdded > 0)
            {
                try
                {
                    m_ipRevAdminTableManager.AddUserDefinedFields(m_ipReviewerWorkspace, ipRevCustomFieldEnum);
                }
                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// The dictionary is filled before the combo, so a duplicate key throws before the item is
        /// added and the combo stays in step with m_ipSessionHash. The failure is only logged.
        /// </summary>
        private void addSessionRecordToList(SessionRecord session)
        {
            try
            {
                this.m_ipSessionHash.Add(session.Key, session);
                this.cmbSessionID.Items.Add(session.Key);
            }
            catch (Exception exc)
            {
                PLTSLogger.LogException(exc);
            }
        }

        /// <summary>
        /// Makes ipWorkspace, or one of its versions, the current workspace, then rebuilds
        /// m_ipSessionHash and cmbSessionID from its session names, sorted by ID. Ends with
        /// EnableControls in every case.
        /// </summary>
        private void LoadSessions(IWorkspace ipWorkspace, String strVersion)
        {
            // Need to delete existing list
            this.m_ipRevSession = null;

            this.m_ipReviewerWorkspace = ipWorkspace;
            bool bHasRevTables = false;
            // new code added to support session by versions
            if (strVersion.Length > 0)
            {
                // A non-empty version that differs from the connection's version property switches
                // to that version's workspace. Example: connected to version A and asked for B,
                // the workspace from FindVersion(B) becomes current; asked for A, the workspace
                // stays as it is.
                IVersionedWorkspace pVer = ipWorkspace as IVersionedWorkspace;
                if (pVer != null)
                    if (strVersion != ipWorkspace?.ConnectionProperties?.GetProperty("version").ToString())
                    {
                        IVersion pV = pVer.FindVersion(strVersion);
                        m_ipReviewerWorkspace = pV as IWorkspace;
                    }
            }
            this.btnNewSession.Enabled = true;

            if (this.m_ipRevSessionManager == null)
            {
                this.m_ipRevSessionManager = new RevSessionManagerClass();
            }

            // first call below will throw an exception if no session tables were found by the WorkspaceContainsRevTables
            try
            {
                // An error is reported with the text after the first colon, one part per line.
                // Example: "E: table missing: admin" shows " table missing" and " admin" on two
                // lines; a message with no colon shows only the heading.
                bHasRevTables = this.m_ipRevSessionManager.WorkspaceContainsRevTables(this.m_ipReviewerWorkspace, true);
            }
            catch (System.Exception exce)
            {
                string errMsg = exce.Message;
                string parseMsg = null;
                if ((errMsg.Length > 0) && (errMsg.IndexOf(":") != -1))
                {
                    String[] strSplit = errMsg.Split(':');
                    for (int i = 1; i < strSplit.Length; i++)
                    {
                        if (parseMsg == null)
                        {
                            parseMsg = strSplit[i];
                        }
                        else
                        {
                            parseMsg = parseMsg + "\n" + strSplit[i];
                        }
                    }
                }

                System.Windows.Forms.MessageBox.Show("Errors: \n" + parseMsg);
            }

            // do not attempt to do anything if no reviewer tables were found
            if (bHasRevTables)
            {
                try
                {
                    // The next line of code will also throw an exception if the geodatabase version of AdminSchemaInfo is different from the Session manager's version
                    IRevSessionNameEnum ipRevSessionNameEnum = null;
                    try
                    {
                        // A failure here is shown, and the lists are still cleared below, leaving
                        // no sessions.
                        ipRevSessionNameEnum = m_ipRevSessionManager.GetRevSessionNames(m_ipReviewerWorkspace);
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format(ReviewerDesktopDotNet.LoadSessionsError, exc.Message), ReviewerDesktopDotNet.LoadSessionErrorCaption, MessageBoxButtons.OK);
                    }
                    if (this.m_ipSessionHash != null)
                    {
                        this.m_ipSessionHash.Clear();
                    }
                    this.m_ipSessionHash = new System.Collections.Generic.Dictionary<String, SessionRecord>();
                    this.cmbSessionID.Items.Clear();
                    if (ipRevSessionNameEnum != null)
                    {
                        List<SessionRecord> pSessionList = new List<SessionRecord>();
                        ipRevSessionNameEnum.Reset();
                        IRevSessionName sessionName = ipRevSessionNameEnum.Next();
                        while (sessionName != null)
                        {
                            SessionRecord record;
                            try
                            {
                                // Records that fail to build are skipped; the rest are sorted by
                                // SessionID before they are added.
                                record = new SessionRecord(sessionName.ID, sessionName.UserName, sessionName.Name, sessionName.VersionName);
                                pSessionList.Add(record);
                            }
                            catch { } // Ignore
                            sessionName = ipRevSessionNameEnum.Next();
                        }

                        try
                        {
                            pSessionList.Sort();
                        }
                        catch { } 
                        for (int i = 0; i < pSessionList.Count; i++) 
                        {
                            SessionRecord record = pSessionList[i];
                            addSessionRecordToList(record);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Any other failure is logged and leaves both lists empty.
                    PLTSLogger.LogException(exc);
                    this.cmbSessionID.Items.Clear();
                    this.m_ipSessionHash.Clear();
                }
            }
            else
            {
                this.cmbSessionID.Items.Clear();
                this.m_ipSessionHash.Clear();
            }

            this.EnableControls();
        }


        /// <summary>
        /// Refills cmbVersion for the current workspace. A versioned Reviewer workspace lists its
        /// own version first, selected, and then every other owned or public version. A workspace
        /// that supports versions but whose Reviewer tables are not versioned shows the no-version
        /// text and loads sessions directly; any other workspace just disables the combo.
        /// </summary>
        private void ResetCmbVersion()
        {
            IVersionedWorkspace ipVersionWksp = m_ipReviewerWorkspace as IVersionedWorkspace;
            if (ipVersionWksp != null)
            {
                ESRI.Production.Reviewer.Engine.IRevSessionManagerAdmin ipRevSessionMgrAdmin = m_ipRevSessionManager as ESRI.Production.Reviewer.Engine.IRevSessionManagerAdmin;
                bool isVersioned = ipRevSessionMgrAdmin.IsReviewerWorkspaceVersioned(m_ipReviewerWorkspace);
                if (isVersioned)
                {
                    cmbVersion.Enabled = true;

                    cmbVersion.Items.Clear();
                    String sOwnedVersionName = "";
                    IVersion3 ipVersion = ipVersionWksp as IVersion3;
                    if (ipVersion != null)
                    {
                        sOwnedVersionName = ipVersion.VersionName;
                        cmbVersion.Items.Add(ipVersion.VersionName);
                        cmbVersion.Text = ipVersion.VersionName;
                    }
                    IEnumVersionInfo ipEnumVersionInfo = ipVersionWksp.Versions;
                    ipEnumVersionInfo.Reset();
                    IVersionInfo versionInfo = ipEnumVersionInfo.Next();
                    while (versionInfo != null)
                    {
                        // A version is listed only when it is owned or public, and the connected
                        // version is skipped here because it was added first. Example: connected
                        // to A, with B public and C private, the list is A, B.
                        if (versionInfo.IsOwner() == true || versionInfo.Access == esriVersionAccess.esriVersionAccessPublic)
                        {
                            if (versionInfo.VersionName != sOwnedVersionName)
                                cmbVersion.Items.Add(versionInfo.VersionName);
                        }
                        versionInfo = ipEnumVersionInfo.Next();
                    }
                    // Sessions are loaded only when a version ended up selected.
                    if(cmbVersion.SelectedIndex != -1)
                        LoadSessions(m_ipReviewerWorkspace, cmbVersion.Text);
                }
                else
                {
                    cmbVersion.Items.Clear();
                    cmbVersion.Text = m_sNoVersionSelected;
                    cmbVersion.Enabled = false;
                    LoadSessions(m_ipReviewerWorkspace, "");
                }
            }
            else
            {
                cmbVersion.Items.Clear();
                cmbVersion.Text = m_sNoVersionSelected;
                cmbVersion.Enabled = false;
            }
        }

        /// <summary>
        /// Derives control states from three facts: whether a workspace is set, whether sessions
        /// exist and one is selected, and whether the start box is checked. Unchecking a checked
        /// chkStartStopSession here raises its handler unless mbIgnoreEvents is set.
        /// </summary>
        private void EnableControls()
        {
            if (this.m_ipReviewerWorkspace == null)
            {
                this.gridDescriptions.Enabled = false;
                this.gridUserDefFields.Enabled = false;
            }
            else
            {
                this.gridDescriptions.Enabled = true;
                this.gridUserDefFields.Enabled = true;
            }
            if (this.m_ipReviewerWorkspace == null)
            {
                this.cmbSessionID.Items.Clear();
                this.cmbSessionID.Enabled = false;
                this.txtSessionName.Text = "";
                this.txtSessionName.Enabled = false;

                this.btnNewSession.Enabled = false;
                this.chkStartStopSession.Checked = false;
                this.chkStartStopSession.Enabled = false;
                this.chkContinueOnCheckFails.Checked = false;
                this.chkContinueOnCheckFails.Enabled = false;
                this.chkNoErrorGeometry.Checked = false;
                this.chkNoErrorGeometry.Enabled = false;
                this.cmbTableWriters.Enabled = false;
                this.btnOpenRevTableProps.Enabled = false;
                this.radbtnduplicate.Enabled = false;
                this.radbtnduplicatesession.Enabled = false;
                this.radbtnnoduplicate.Enabled = false;
            }
            else
            {
                if (cmbSessionID.Items.Count == 0)
                {
                    cmbSessionID.Enabled = false;
                }
                else
                {
                    // For a versioned Reviewer workspace with no version selected, the session
                    // combo and New Session stay disabled until a version is picked; for any other
                    // workspace they are enabled.
                    if (this.cmbVersion.SelectedIndex == -1)
                    {
                        IVersionedWorkspace ipVersWksp = m_ipReviewerWorkspace as IVersionedWorkspace;
                        bool blnIsVersioned = false;
                        if (ipVersWksp != null && m_ipRevSessionManager != null)
                        {
                            blnIsVersioned = (m_ipRevSessionManager as ESRI.Production.Reviewer.Engine.IRevSessionManagerAdmin).IsReviewerWorkspaceVersioned(m_ipReviewerWorkspace);
                        }

                        if (blnIsVersioned == true)
                        {
                            this.cmbSessionID.Enabled = false;
                            this.btnNewSession.Enabled = false;
                        }
                        else
                        {
                            this.cmbSessionID.Enabled = true;
                            this.btnNewSession.Enabled = true;
                        }
                    }
                    else
                    {
                        this.cmbSessionID.Enabled = true;
                        this.btnNewSession.Enabled = true;
                    }
                }
                // With a session selected, everything below the start box follows its state;
                // without one, the name is cleared and the box is unchecked.
                if (this.cmbSessionID.SelectedIndex != -1)
                {
                    this.txtSessionName.Enabled = true;
                    this.chkStartStopSession.Enabled = true;
                    if (this.chkStartStopSession.Checked)
                    {
                        this.chkContinueOnCheckFails.Enabled = true;
                        this.chkNoErrorGeometry.Enabled = true;
                        this.cmbTableWriters.Enabled = true;
                        this.radbtnduplicate.Enabled = true;
                        this.radbtnduplicatesession.Enabled = true;
                        this.radbtnnoduplicate.Enabled = true;

                        this.gridDescriptions.Enabled = true;
                        this.gridUserDefFields.Enabled = true;
                        this.btnApply.Enabled = true;
                        this.btnOpenRevTableProps.Enabled = true;
                    }
                    else
                    {
                        this.btnOpenRevTableProps.Enabled = false;
                        this.chkContinueOnCheckFails.Enabled = false;
                        this.chkNoErrorGeometry.Enabled = false;
                        this.cmbTableWriters.Enabled = false;
                        this.radbtnduplicate.Enabled = false;
                        this.radbtnduplicatesession.Enabled = false;
                        this.radbtnnoduplicate.Enabled = false;

                        this.gridDescriptions.Enabled = false;
                        this.gridUserDefFields.Enabled = false;
                        this.btnApply.Enabled = false;
                    }
                }
                else
                {
                    this.txtSessionName.Text = "";
                    this.txtSessionName.Enabled = false;

                    this.chkStartStopSession.Checked = false;
                    this.chkStartStopSession.Enabled = false;
                    this.chkContinueOnCheckFails.Checked = false;
                    this.chkContinueOnCheckFails.Enabled = false;
                    this.chkNoErrorGeometry.Checked = false;
                    this.chkNoErrorGeometry.Enabled = false;
                    this.cmbTableWriters.Enabled = false;
                    this.btnOpenRevTableProps.Enabled = false;
                    this.radbtnduplicate.Enabled = false;
                    this.radbtnduplicatesession.Enabled = false;
                    this.radbtnnoduplicate.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shows the catalog browse dialog limited to workspaces and returns the first chosen item,
        /// or null when no enumeration comes back, as on cancel.
        /// </summary>
        private IGxObject BrowseForWS(String sTitle)
        {
            ESRI.ArcGIS.CatalogUI.IGxDialog gxDlg = new ESRI.ArcGIS.CatalogUI.GxDialogClass();

            ESRI.ArcGIS.Catalog.IGxObjectFilter filter = new ESRI.ArcGIS.Catalog.GxFilterWorkspacesClass();
            ESRI.ArcGIS.Catalog.IEnumGxObject gxObjEnum = null;

            gxDlg.ObjectFilter = filter;
            gxDlg.Title = sTitle;

            gxDlg.DoModalOpen(this.Handle.ToInt32(), out gxObjEnum);

            return gxObjEnum == null ? null : gxObjEnum.Next();
        }

        /// <summary>
        /// Rebuilds the default-check table and m_listDefaultGuids from the registered checks whose
        /// category equals the default category. A check is marked Always Execute when its GUID
        /// appears in the running session's DefaultCheckTypes.
        /// </summary>
        private void LoadDefaultChecks()
        {
            this.m_listDefaultGuids.Clear();

            System.Collections.Generic.List<string> listGuids = new List<string>();
            if (m_ipRevEngineExtension.ReviewerSession != null)
            {
                IStringArray ipStringArray = null;
                try
                {
                    // A failure while reading the session's list is ignored and leaves every check
                    // unmarked.
                    ipStringArray = m_ipRevEngineExtension.ReviewerSession.DefaultCheckTypes;
                }
                catch (Exception exc)
                {
                }
                if (ipStringArray != null && ipStringArray.Count > 0)
                {
                    for (int iIndex = 0; iIndex < ipStringArray.Count; iIndex++)
                    {
                        string strValue = ipStringArray.get_Element(iIndex);
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            listGuids.Add(strValue);
                        }

                    }
                }
            }

            // Columns are dropped and added again, so the table always has exactly the two columns
            // below.
            this.m_defaultCheckDataTable.Clear();
            if (this.m_defaultCheckDataTable.Columns != null)
                this.m_defaultCheckDataTable.Columns.Clear();
            System.Collections.Generic.List<string> listAllDefaultChecks = new List<string>();
            System.Collections.Generic.List<string> listAllDefaultChecksActive = new List<string>();

            Guid revCheckCategoryGuid = new System.Guid("8fb77dd4-0288-4692-ba9d-3e7e045df663");   // from IRevCheckCategories

            IRevComponentCategoryEnum ipCategoryEnum = (IRevComponentCategoryEnum)new RevComponentCategoryEnumeratorClass();
            ipCategoryEnum.SetCategory(revCheckCategoryGuid);

            IRevUtils ipRevUtils = new RevUtilsClass();
            string strDefaultCategory = ipRevUtils.GetDefaultCategoryString();

            ipCategoryEnum.Reset();
            while (ipCategoryEnum.MoveNext() == true)
            {
                Guid guid = ipCategoryEnum.Current;

                object ipChecker = null;
                try
                {
                    // Each registered class is instantiated to read its Category and Name; classes
                    // that fail are skipped silently.
                    ipChecker = RegistryHelper.CreateObjectFromCLSID(guid);
                    IRevCheck ipRevCheck = ipChecker as IRevCheck;

                    string strCategory = ipRevCheck.Category;
                    if ((strCategory == strDefaultCategory))
                    {
                        // In memory - for co-relation back if the user checks it.
                        if(!this.m_DefaultCheckNameToGuidString.ContainsKey(ipRevCheck.Name))
                            this.m_DefaultCheckNameToGuidString.Add(ipRevCheck.Name, guid.ToString("B").ToUpper());
                        // The map keeps the first GUID seen for each name; a later check with the
                        // same name is still listed but maps to that first GUID.
                        listAllDefaultChecks.Add(ipRevCheck.Name);

                        string strVal = guid.ToString("B");
                        // Matching is exact on the braced upper-case form, so a stored GUID
                        // matches only when it was saved in that same form; the same GUID in lower
                        // case does not match.
                        if (listGuids.Contains(strVal.ToUpper()))
                        {
                            this.m_listDefaultGuids.Add(strVal.ToUpper());
                            listAllDefaultChecksActive.Add(ipRevCheck.Name);
                        }
                    }
                }
                catch (Exception exc)
                {
                }

            }

            try
            {
                listAllDefaultChecks.Sort();
            }
            catch { } // Ignore

            this.m_defaultCheckDataTable.Columns.Add(new System.Data.DataColumn("Always Execute", typeof(bool)));
            this.m_defaultCheckDataTable.Columns.Add(new System.Data.DataColumn("Reviewer Check Name", typeof(string)));
            // Each check name becomes one row, and names in the active list start out checked.
            foreach (string sCheckName in listAllDefaultChecks)
            {
                object[] row;
                if (listAllDefaultChecksActive.Contains(sCheckName))
                    row = new object[] { true, sCheckName };
                else
                    row = new object[] { false, sCheckName };

                try
                {
                    this.m_defaultCheckDataTable.Rows.Add(row);
                }
                catch (Exception exc)
                {
                }
            }
        }


        /// <summary>
        /// Rebuilds the five description tables from the admin tables when the workspace has them;
        /// otherwise the previous tables are kept. Each type loads in its own try, so one failure
        /// shows a message and leaves only that table partly filled.
        /// </summary>
        private void InitializeDescriptionDataTables()
        {
            // Initialize the admin table manager
            if (this.m_ipRevAdminTableManager == null)
            {
                this.m_ipRevAdminTableManager = new RevAdminTableManagerClass();
            }

            // Verify that the workspace is initialized with the Description tables
            if (this.m_ipRevAdminTableManager.WorkspaceContainsAdminTables(this.m_ipReviewerWorkspace))
            {
                // Get the descriptions
                try
                {
                    // A new table replaces the old one, so a grid bound to the old instance has to
                    // be bound again; the start branch and cmbDescType do that.
                    this.m_DescStringCommitDT = new System.Data.DataTable();
                    this.m_DescStringCommitDT.Columns.Clear();
                    System.Data.DataColumn DescStringCol = new System.Data.DataColumn("Description String", typeof(string));
                    DescStringCol.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    this.m_DescStringCommitDT.Columns.Add(DescStringCol);
                    IStringArray ipStringArray = m_ipRevAdminTableManager.GetDescriptionStrings(m_ipReviewerWorkspace, reviewerDescriptionType.reviewerDescriptionType_Commit);
                    for (int i = 0; i < ipStringArray.Count; i++)
                    {
                        object[] row = new object[1];
                        row[0] = ipStringArray.get_Element(i);
                        this.m_DescStringCommitDT.Rows.Add(row);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }

                // Get the corrects
                try
                {
                    this.m_DescStringCorrectEvalDT = new System.Data.DataTable();
                    this.m_DescStringCorrectEvalDT.Columns.Clear();
                    System.Data.DataColumn DescStringCol = new System.Data.DataColumn("Description String", typeof(string));
                    DescStringCol.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    this.m_DescStringCorrectEvalDT.Columns.Add(DescStringCol);
                    IStringArray ipStringArray = m_ipRevAdminTableManager.GetDescriptionStrings(m_ipReviewerWorkspace, reviewerDescriptionType.reviewerDescriptionType_CorrectEvaluation);
                    for (int i = 0; i < ipStringArray.Count; i++)
                    {
                        object[] row = new object[1];
                        row[0] = ipStringArray.get_Element(i);
                        this.m_DescStringCorrectEvalDT.Rows.Add(row);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }

                // Get the correct explanations
                try
                {
                    this.m_DescStringCorrectExplanDT = new System.Data.DataTable();
                    this.m_DescStringCorrectExplanDT.Columns.Clear();
                    System.Data.DataColumn DescStringCol = new System.Data.DataColumn("Description String", typeof(string));
                    DescStringCol.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    this.m_DescStringCorrectExplanDT.Columns.Add(DescStringCol);
                    IStringArray ipStringArray = m_ipRevAdminTableManager.GetDescriptionStrings(m_ipReviewerWorkspace, reviewerDescriptionType.reviewerDescriptionType_Explanation);
                    for (int i = 0; i < ipStringArray.Count; i++)
                    {
                        object[] row = new object[1];
                        row[0] = ipStringArray.get_Element(i);
                        this.m_DescStringCorrectExplanDT.Rows.Add(row);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }

                // Get the verifies
                try
                {
                    this.m_DescStringVerifyDT = new System.Data.DataTable();
                    this.m_DescStringVerifyDT.Columns.Clear();
                    System.Data.DataColumn DescStringCol = new System.Data.DataColumn("Description String", typeof(string));
                    DescStringCol.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    this.m_DescStringVerifyDT.Columns.Add(DescStringCol);
                    IStringArray ipStringArray = m_ipRevAdminTableManager.GetDescriptionStrings(m_ipReviewerWorkspace, reviewerDescriptionType.reviewerDescriptionType_Verify);
                    for (int i = 0; i < ipStringArray.Count; i++)
                    {
                        object[] row = new object[1];
                        row[0] = ipStringArray.get_Element(i);
                        this.m_DescStringVerifyDT.Rows.Add(row);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }

                // Get the missing features
                try
                {
                    this.m_DescStringMissingFeatDT = new System.Data.DataTable();
                    this.m_DescStringMissingFeatDT.Columns.Clear();
                    System.Data.DataColumn DescStringCol = new System.Data.DataColumn("Description String", typeof(string));
                    DescStringCol.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    this.m_DescStringMissingFeatDT.Columns.Add(DescStringCol);
                    IStringArray ipStringArray = m_ipRevAdminTableManager.GetDescriptionStrings(m_ipReviewerWorkspace, reviewerDescriptionType.reviewerDescriptionType_MissingFeature);
                    for (int i = 0; i < ipStringArray.Count; i++)
                    {
                        object[] row = new object[1];
                        row[0] = ipStringArray.get_Element(i);
                        this.m_DescStringMissingFeatDT.Rows.Add(row);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }

                // Sets the caption on the grid's first column only when the grid already has
                // columns.
                if (this.gridDescriptions.Rows.Band.Columns.Count > 0)
                {
                    this.gridDescriptions.Rows.Band.Columns[0].Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                }
            }
        }

        /// <summary>
        /// Fills the user-defined field grid with every field known to the admin table and checks
        /// the ones returned as current. It also records their names in
        /// m_listExistingUserDefinedFields. Any failure is swallowed and leaves the table as far as
        /// it got.
        /// </summary>
        private void InitializeUserDefTable()
        {
            this.m_listExistingUserDefinedFields.Clear();

            try
            {
                gridUserDefFields.DataSource = m_userDefinedFieldsDataTable;
                m_userDefinedFieldsDataTable.Clear();
                if (m_userDefinedFieldsDataTable.Columns != null)
                    m_userDefinedFieldsDataTable.Columns.Clear();
                m_userDefinedFieldsDataTable.Columns.Add("Enabled", typeof(bool));
                m_userDefinedFieldsDataTable.Columns.Add("Field Name", typeof(string));
                m_userDefinedFieldsDataTable.Columns.Add("Field Type", typeof(string));

                System.Resources.ResourceManager mResourceManager = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

                if (this.m_ipReviewerWorkspace != null)
                {
                    // Initialize the admin table manager
                    if (this.m_ipRevAdminTableManager == null)
                    {
                        this.m_ipRevAdminTableManager = new RevAdminTableManagerClass();
                    }

                    // Verify that the workspace is initialized
                    if (!this.m_ipRevAdminTableManager.WorkspaceContainsAdminTables(this.m_ipReviewerWorkspace))
                    {
                        // initialize
                        this.m_ipRevAdminTableManager.InitializeAdminTableWorkspace(this.m_ipReviewerWorkspace, null, null, null, null);
                    }

                    // Get the current user defined fields
                    IRevCustomFieldEnum ipUserDefFields = this.m_ipRevAdminTableManager.GetCurrentUserDefinedFields(this.m_ipReviewerWorkspace);
                    ipUserDefFields.Reset();
                    IRevErrorCustomField ipCurrentUserDefField = ipUserDefFields.Next();
                    List<string> userDefinedFieldsInCurrentSession = new List<string>();
                    while (ipCurrentUserDefField != null)
                    {
                        userDefinedFieldsInCurrentSession.Add(ipCurrentUserDefField.Field.Name);
                        ipCurrentUserDefField = ipUserDefFields.Next();
                    }

                    // Get all the user defined fields
                    IRevCustomFieldEnum ipAllUserDefFields = this.m_ipRevAdminTableManager.GetAllUserDefinedFields(this.m_ipReviewerWorkspace);
                    ipAllUserDefFields.Reset();
                    ipCurrentUserDefField = null;
                    ipCurrentUserDefField = ipAllUserDefFields.Next();
                    while (ipCurrentUserDefField != null)
                    {
                        // Entries without a field are skipped.
                        if (ipCurrentUserDefField.Field == null)
                        {
                            ipCurrentUserDefField = ipAllUserDefFields.Next();
                            continue;
                        }
                        m_listExistingUserDefinedFields.Add(ipCurrentUserDefField.Field.Name);

                        string sFieldType;
                        // Field types map to localized labels, and any type not listed shows the
                        // String label. Example: a Date field shows the Date label, a GUID field
                        // shows String.
                        switch (ipCurrentUserDefField.Field.Type)
                        {
                            case esriFieldType.esriFieldTypeSmallInteger:
                                sFieldType = mResourceManager.GetString("SmallInteger");
                                break;
                            case esriFieldType.esriFieldTypeInteger:
                                sFieldType = mResourceManager.GetString("Integer");
                                break;
                            case esriFieldType.esriFieldTypeSingle:
                                sFieldType = mResourceManager.GetString("Single");
                                break;
                            case esriFieldType.esriFieldTypeDouble:
                                sFieldType = mResourceManager.GetString("Double");
                                break;
                            case esriFieldType.esriFieldTypeString:
                                sFieldType = mResourceManager.GetString("String");
                                break;
                            case esriFieldType.esriFieldTypeDate:
                                sFieldType = mResourceManager.GetString("Date");
                                break;
                            default:
                                sFieldType = mResourceManager.GetString("String");
                                break;
                        }

                        bool bCheckBoxValue = false;
                        if (userDefinedFieldsInCurrentSession.Contains(ipCurrentUserDefField.Field.Name))
                        {
                            bCheckBoxValue = true;
                        }
                        object[] field = new object[] { bCheckBoxValue, ipCurrentUserDefField.Field.Name, sFieldType };
                        m_userDefinedFieldsDataTable.Rows.Add(field);
                        ipCurrentUserDefField = ipAllUserDefFields.Next();
                    }
                }
                this.gridUserDefFields.DataSource = this.m_userDefinedFieldsDataTable;
                this.gridUserDefFields.Refresh();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.gridUserDefFields.Rows.Band.Columns)
                {
                    if (string.Compare(column.Key, "Description String") == 0)
                    {
                        column.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnDString;
                    }
                    else if (string.Compare(column.Key, "Enabled") == 0)
                    {
                        column.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnEnabled;
                    }
                    else if (string.Compare(column.Key, "Field Name") == 0)
                    {
                        column.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnFName;
                    }
                    else if (string.Compare(column.Key, "Field Type") == 0)
                    {
                        column.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnFType;
                    }

                    // Only the Enabled column is editable by click; clicks on the other columns
                    // select the row.
                    if (column.Key == "Enabled")
                        column.CellClickAction = CellClickAction.Edit;
                    else
                    {
                        column.CellClickAction = CellClickAction.RowSelect;
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }

        #region RULE ASSIGNMENT HANDLERS

        // Called when the check state changes
        private void gridUserDefFields_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // Compares the committed Enabled value with its original. Example: true to false
            // queues InactivateCustomField for the name in the second column, false to true queues
            // ActivateCustomField, and an unchanged value queues nothing. A non-boolean cell makes
            // the cast throw, and the message is shown.
            try
            {
                if ((bool)e.Row.Cells[0].OriginalValue == true && (bool)e.Row.Cells[0].Value == false)
                {
                    // Need to inactivate the field
                    this.queueCustomFieldOps.Enqueue(new CustomFieldOperation(CustomFieldOperationType.InactivateCustomField, e.Row.Cells[1].Value.ToString()));
                }
                else if ((bool)e.Row.Cells[0].OriginalValue == false && (bool)e.Row.Cells[0].Value == true)
                {
                    // Need to activate the field
                    this.queueCustomFieldOps.Enqueue(new CustomFieldOperation(CustomFieldOperationType.ActivateCustomField, e.Row.Cells[1].Value.ToString()));
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// When a duplicate radio becomes checked it records its option, marks the change for
        /// btnApply_Click and unchecks the other two radios. The resulting uncheck events do
        /// nothing, because each handler acts only when its own radio is checked.
        /// </summary>
        private void radbtnduplicatesession_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnduplicatesession.Checked == true)
            {
                mbDupesOptionChanged = true;
                radbtnduplicate.Checked = false;
                radbtnnoduplicate.Checked = false;
                m_eWriteDupes = reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOption_DuplicatesForSession;
            }
        }

        private void radbtnduplicate_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnduplicate.Checked == true)
            {
                mbDupesOptionChanged = true;
                radbtnduplicatesession.Checked = false;
                radbtnnoduplicate.Checked = false;
                m_eWriteDupes = reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOption_Duplicates;
            }
        }

        private void radbtnnoduplicate_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnnoduplicate.Checked == true)
            {
                mbDupesOptionChanged = true;
                radbtnduplicate.Checked = false;
                radbtnduplicatesession.Checked = false;
                m_eWriteDupes = reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOption_None;
            }
        }

        /// <summary>
        /// Collects the existing names in lower case so the add dialog can refuse duplicates
        /// regardless of case. On OK it adds an enabled row and queues AddCustomField; the field
        /// reaches the workspace only in btnApply_Click.
        /// </summary>
        private void btnAddNewUserDefinedField_Click(object sender, EventArgs e)
        {
            List<string> namesList = new List<string>();
            foreach (System.Data.DataRow row in m_userDefinedFieldsDataTable.Rows)
            {
                namesList.Add(row.ItemArray[1].ToString().ToLower());            
            }
            UserDefinedFieldDialog addField = new UserDefinedFieldDialog();
            addField.ExcludedNames = namesList;
            BaseDialog bDialog = (BaseDialog)addField;
            bDialog.DoModal(this.Handle.ToInt32());
            if (! bDialog.WasCanceled)
            {
                String fieldName = addField.FieldName;
                String fieldType = addField.FieldType;

                object[] field = new object[] { true, fieldName, fieldType };
                m_userDefinedFieldsDataTable.Rows.Add(field);
                // The grid is rebound through null to refresh it, and the click actions are then
                // set again on its columns.
                this.gridUserDefFields.DataSource = null;
                this.gridUserDefFields.DataSource = this.m_userDefinedFieldsDataTable;
                this.gridUserDefFields.Refresh();

                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.gridUserDefFields.Rows.Band.Columns)
                {
                    if (column.Key == "Enabled")
                        column.CellClickAction = CellClickAction.Edit;
                    else
                    {
                        column.CellClickAction = CellClickAction.RowSelect;
                    }
                }

                this.queueCustomFieldOps.Enqueue(new CustomFieldOperation(CustomFieldOperationType.AddCustomField, 
                                                                fieldName,
                                                                fieldType));
            }
        }

        /// <summary>
        /// Copies user, name and version from m_ipRevSession into the stored record. The record is
        /// a struct, so it is written back to the dictionary; its Key and the combo text do not
        /// change.
        /// </summary>
        private void UpdateSessionRecord(String key)
        {
            // dont allow updates unless all data is available
            if (this.m_ipSessionHash == null || m_ipRevSession == null || String.IsNullOrEmpty(key))
            {
                return;
            }

            // check of key Exist will not happen normally unless intentional user error such as editing the session names at run time
            if(m_ipSessionHash.ContainsKey(key))
            {
                SessionRecord sessRec = this.m_ipSessionHash[key];
                if (m_ipRevSession.UserName != sessRec.UserName)
                {
                    sessRec.UserName = m_ipRevSession.UserName;
                }
                if (m_ipRevSession.SessionName != sessRec.SessionName)
                {
                    sessRec.SessionName = m_ipRevSession.SessionName;
                }
                if (m_ipRevSession.Version != sessRec.Version)
                {
                    sessRec.Version = m_ipRevSession.Version;
                }
                this.m_ipSessionHash[key] = sessRec;
            }
        }

        /// <summary>
        /// Returns the last backslash-separated part. Example: "C:\data\rev.sde" gives "rev.sde"
        /// and "abc" gives "abc"; a trailing backslash or blank input gives an empty string.
        /// </summary>
        private String ParseSDEAdminWSName(String strFullPath)
        {
            if (strFullPath.Trim() == "")
                return "";

            String value = "";
            if (strFullPath != "")
            {
                String[] strTmp = strFullPath.Split('\\');

                foreach (String s in strTmp)
                {
                    value = s;
                }
            }
            return value;
        }

        // Called after the description/explanation rows have been deleted
        private void gridDescriptions_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the strings captured by gridDescriptions_BeforeRowsDeleted and the
                // description type currently chosen, queuing one DeleteString per captured row.
                if (strArrayDeleteDescriptions == null) return;
                if (strArrayDeleteDescriptions.Count < 1) return;
                System.Windows.Forms.RevObjectComboBoxItem selectedItem = this.cmbDescType.SelectedItem as System.Windows.Forms.RevObjectComboBoxItem;
                reviewerDescriptionType ipStringType = (reviewerDescriptionType)(selectedItem.CustomObject);

                for (int i = 0; i < strArrayDeleteDescriptions.Count; i++)
                {
                    DescriptionTableOperation op = new DescriptionTableOperation(DescriptionTableOperationType.DeleteString, ipStringType);
                    op.UpdatedString = strArrayDeleteDescriptions.get_Element(i);
                    this.queueDescriptionOps.Enqueue(op);
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Every change to the label refreshes its tooltip with the full workspace name and resets
        /// the version combo, so setting the label is also how a workspace change reaches
        /// cmbVersion.
        /// </summary>
        private void lblWorkspaceName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_WorkspaceNametoolTip.ShowAlways = true;
                string toolTipGDB = ESRI.Reviewer.Utils.Utilities.GetWorkspaceNameString(m_ipReviewerWorkspace, null);
                m_WorkspaceNametoolTip.SetToolTip(this.lblWorkspaceName, toolTipGDB);
                ResetCmbVersion();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Joins the descriptions of error messages only, one per line. Example: info, error "A"
        /// and error "B" give "A" and "B" on two lines; null input gives an empty string.
        /// </summary>
        private string GetErrorMessages(IGPMessages ipGPMessages)
        {
            if (ipGPMessages == null) return "";

            int i = ipGPMessages.Count;
            string sErrMsg = "";
            for (int j = 0; j < i; j++)
            {
                IGPMessage ipMessage = ipGPMessages.GetMessage(j);
                if (ipMessage == null) continue;
                if (ipMessage.IsError() == false) continue;
                if (sErrMsg == "")
                {
                    sErrMsg = ipMessage.Description;
                }
                else
                {
                    sErrMsg = sErrMsg + System.Environment.NewLine + ipMessage.Description;
                }
            }
            return sErrMsg;
        }
        #endregion

        /// <summary>
        /// Reloads the session list for the chosen version. LoadSessions switches to that version's
        /// workspace when it differs from the connection's version.
        /// </summary>
        private void cmbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                LoadSessions(m_ipReviewerWorkspace, cmbVersion.Text);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

    }
}
