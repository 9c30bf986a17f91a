/*
 * Lets the user pick Data Reviewer sessions and a report definition, then builds the report, loads
 * its records into the geodatabase and exports them to an XLS file. The Load handler fills the two
 * session list boxes from the reviewer workspace and fills the report list from the XML definition
 * files in a culture-specific folder. Sessions move between the available and selected lists as
 * SessionRecord values, which InsertSession keeps ordered by session ID. The OK handler passes one
 * cancel tracker and one error collection through ReportFactory, AddSessionFilter, ReportGDBLoader
 * and ReportXLSExport, in that order, before exposing the output path through ReportFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Engine.Reporting;

using System.Xml.Linq;
using System.Linq;
using System.IO;
using Array = System.Array;
using Button = System.Windows.Forms.Button;

namespace ESRI.Production.Reviewer.Desktop
{
    public class RevReportingDialog : RevBaseForm
    {
        #region Member Variables

        /// <summary>
        /// Host application; used to reach the map document and the extension manager, and its hWnd
        /// parents the progress dialog.
        /// </summary>
        private IApplication m_ipApplication;
        /// <summary>
        /// Set in Load to the version named by the current session when the table workspace is
        /// versioned and that version exists, otherwise to the table workspace itself; both session
        /// listing and report building read from it.
        /// </summary>
        private IWorkspace m_ipReviewerWorkspace;
        /// <summary>
        /// Definition folder chosen in Load; the OK handler combines it with the selected report's
        /// file name.
        /// </summary>
        private string m_strReportPath = "";
        /// <summary>
        /// Stays empty unless the OK handler gets past the report-building stage, where it is set
        /// to the chosen XLS path.
        /// </summary>
        private string m_strReportFile = "";
        /// <summary>
        /// Focus map captured when the form loads and handed to ReportFactory.
        /// </summary>
        private IMap m_ipMap;
        /// <summary>
        /// Keyed by SessionRecord.Key; Add throws on a repeated key, which the surrounding try in
        /// Load turns into the session-load error message.
        /// </summary>
        private Dictionary<string, SessionRecord> m_dictSessions;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Throws before InitializeComponent runs, so a null application never produces a form with
        /// controls.
        /// </summary>
        public RevReportingDialog(IApplication ipApplication)
        {
            if (null == ipApplication)
            {
                throw (new NullReferenceException(
                    String.Format(ReviewerDesktopDotNet.ReviewerNullParameter, "ipApplication")));
            }
            
            m_ipApplication = ipApplication;

            InitializeComponent();
        }

        

        /// <summary>
        /// Value type stored directly in the list boxes, which display it through ToString;
        /// Items.Remove finds it by field-wise value equality, so a copy read back from a list
        /// matches the stored item.
        /// </summary>
        private struct SessionRecord
        {
            public SessionRecord(int SessionID, string userName, string sessionName, string version)
            {
                this.SessionID = SessionID;
                this.UserName = userName;
                this.SessionName = sessionName;
                this.Version = version;
                // For ID 3 and name "QA" the key is "Session 3 : QA"; a null session name throws
                // here because of the ToString call.
                this.Key = "Session " + SessionID.ToString() + " : " + this.SessionName.ToString();
            }
            
            public int SessionID;

            public string Key;
            
            public string UserName;

            public string SessionName;

            public string Version;

            public override string ToString() 
            {
                return this.Key;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs its steps in order (map, extension, workspace, sessions, definition folder, report
        /// list), and each failure shows a message and returns, leaving the remaining lists empty.
        /// </summary>
        public void RevReportingDialog_Load(object sender, EventArgs e)
        {
            #region Initialize the default controls

            m_dictSessions = new Dictionary<string, SessionRecord>();
            // Created before any early return, so later lookups in the OK handler always have a
            // dictionary to read.
            m_ReportNames = new Dictionary<string, string>();

            #region Initialize Map To Be Run
            IMxDocument pMxDocument = m_ipApplication.Document as IMxDocument;
            m_ipMap = pMxDocument.FocusMap;
            #endregion

            IExtensionManager pExtManager = m_ipApplication as IExtensionManager;
            // Without the Data Reviewer extension nothing else can be resolved, so the dialog
            // stays with empty lists.
            IExtension ipExtension = pExtManager.FindExtension("Data Reviewer");
            if (null == ipExtension)
            {
                MessageBox.Show(ReviewerDesktopDotNet.ReviewerExtensionNotFound,
                    ReviewerDesktopDotNet.ReviewerExtensionNotFoundCaption, MessageBoxButtons.OK);
                return;
            }

            IRevExtension revExt = ipExtension as IRevExtension;
            

            //
            // Initialize the reviewer workspace object
            //
            IRevSession ipCurrentSession = revExt.RevEngineExtension.ReviewerSession;
            IWorkspace pTableWorkspace = ipCurrentSession.ReviewerTableWorkspace;
            // The cast yields null for a non-versioned workspace, which selects the plain table
            // workspace below.
            IVersionedWorkspace pVersionedWorkspace = pTableWorkspace as IVersionedWorkspace;
            IVersion pVersion = null;
            if (null != pVersionedWorkspace)
            {
                pVersion = pVersionedWorkspace.FindVersion(ipCurrentSession.Version);
                if (null != pVersion)
                {
                    m_ipReviewerWorkspace = pVersion as IWorkspace;
                }
                else
                {
                    m_ipReviewerWorkspace = pTableWorkspace;
                }
            }
            else
            {
                m_ipReviewerWorkspace = pTableWorkspace;
            }

            //
            // Initialize the list boxes
            //
            IRevSessionManager pRevSessionManager;
            IRevSessionNameEnum pRevSessionNameEnum;
            SessionRecord sessionRec;

            try
            {
                pRevSessionManager = new RevSessionManagerClass();

                pRevSessionNameEnum = pRevSessionManager.GetRevSessionNames(m_ipReviewerWorkspace);

                // The session that is currently open starts out in the selected list and every
                // other session starts in the available list.
                int iCurrentSession = ipCurrentSession.SessionID;
                pRevSessionNameEnum.Reset();
                IRevSessionName pRevSessionName = pRevSessionNameEnum.Next();
                while (null != pRevSessionName)
                {
                    sessionRec = new SessionRecord(pRevSessionName.ID, pRevSessionName.UserName, pRevSessionName.Name, pRevSessionName.VersionName);

                    m_dictSessions.Add(sessionRec.Key, sessionRec);
                    
                    if (iCurrentSession == sessionRec.SessionID)
                    {
                        InsertSession(sessionRec, m_lstSelectedSessions);
                    }
                    else
                    {
                        InsertSession(sessionRec, m_lstAvailableSessions);
                    }

                    pRevSessionName = pRevSessionNameEnum.Next();
                }

            }
            catch (Exception exc)
            {
                // Any failure while enumerating or adding sessions stops Load before the report
                // definitions are read.
                MessageBox.Show(ReviewerDesktopDotNet.RevReportingLoadSessionError + "\r\n" + exc.Message,
                    ReviewerDesktopDotNet.RevReportingLoadSessionCaption, MessageBoxButtons.OK);

                return;
            }

            // Initialize report definition files
            string strDefFolder = "";
            // If the localized lookup finds no XML files, the user is told and asked to browse for
            // a folder; cancelling the browser ends Load with an empty report list.
            strDefFolder = GetReportDefinitationFolder();

            if (!Directory.Exists(strDefFolder) || Directory.GetFiles(strDefFolder, "*.xml").Length == 0)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevReportingNoReportDefFiles,
                    ReviewerDesktopDotNet.RevReportingReportDirectory,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);                    

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = ReviewerDesktopDotNet.RevReportingReportDirectory;
                fbd.ShowNewFolderButton = false;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    strDefFolder = fbd.SelectedPath;
                    if (!strDefFolder.EndsWith("\\"))
                    {
                        strDefFolder = strDefFolder + "\\";
                    }
                }
                else
                {
                    return;
                }
            }
            
            m_strReportPath = strDefFolder;
            // Checked again because the folder returned by the lookup may still be missing when
            // the user was not prompted.
            if (!Directory.Exists(m_strReportPath))
            {
                MessageBox.Show(String.Format(ReviewerDesktopDotNet.RevReportingInvalidPath, m_strReportPath),
                    ReviewerDesktopDotNet.RevReportingInvalidPathCaption, MessageBoxButtons.OK);
                return;
            }

            try
            {
                // Only the top level is searched; sorting the full paths orders the report list
                // alphabetically by file name within the folder.
                string[] strFiles = Directory.GetFiles(m_strReportPath, "*.xml", SearchOption.TopDirectoryOnly);
                Array.Sort(strFiles);
                foreach (string strFile in strFiles)
                {
                    // A root has at most one DisplayName attribute, so each file adds zero or one
                    // entry, mapping that display name to the file name without ".xml".
                    XDocument xmlDoc = XDocument.Load(strFile);
                    var nameItems =
                        from el in xmlDoc.Root.Attributes("DisplayName")
                        select el;
                    foreach (XAttribute xAtt in nameItems)
                    {                            
                        m_ReportNames.Add(xAtt.Value, Path.GetFileNameWithoutExtension(strFile));
                        m_lstReports.Items.Add(xAtt.Value);
                    }                                               
                }
            }
            catch (Exception exc)
            {
                // A malformed file or a display name already used by another file throws; both the
                // list and the map are cleared so they never disagree.
                m_lstReports.Items.Clear();
                m_ReportNames.Clear();

                MessageBox.Show(ReviewerDesktopDotNet.RevReportingGetReportsError + "\r\n" + exc.Message,
                    ReviewerDesktopDotNet.RevReportingGetReportsErrorCaption, MessageBoxButtons.OK);

                return;
            }

            #endregion
        }

        /// <summary>
        /// Path of the XLS file written by the last successful OK; empty after Cancel.
        /// </summary>
        public string ReportFile
        {
            get
            {
                return m_strReportFile;
            }
        }
        

        /// <summary>
        /// Completion flags come from RevBaseForm; Cancel leaves ReportFile unchanged.
        /// </summary>
        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            this.m_blnWasCanceled = true;
            this.m_blnWasOKed = false;
            this.Close();
        }

        /// <summary>
        /// Requires one selected report and at least one selected session; declining the save
        /// dialog leaves this form open with nothing run.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            //
            // Load the report file
            //
            if (0 == m_lstReports.SelectedItems.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevReportingSelectReport,
                    ReviewerDesktopDotNet.RevReportingSelectReportCaption, MessageBoxButtons.OK);
                return;
            }
            if (0 == m_lstSelectedSessions.Items.Count)
            {
                MessageBox.Show(ReviewerDesktopDotNet.ReportingNoSelectedSession,
                    ReviewerDesktopDotNet.ReportingNoSelectedSessionCaption,
                    MessageBoxButtons.OK);
                return;
            }
            SaveFileDialog pSaveFileDialog = new SaveFileDialog();
            pSaveFileDialog.DefaultExt = ".xls";
            pSaveFileDialog.Filter = String.Format(ReviewerDesktopDotNet.DialogFilterForXLSFiles, "*.xls");
            pSaveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            pSaveFileDialog.AddExtension = true;
            if (pSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string xlsOutputFile = pSaveFileDialog.FileName;
                string strReportName = "";
                // The list shows display names, so the definition file is found by mapping the
                // selected text back through m_ReportNames.
                m_ReportNames.TryGetValue(m_lstReports.SelectedItem.ToString(), out strReportName);
                string strReportDefFile = Path.Combine(m_strReportPath, strReportName + ".xml");
                
                //
                // Initialize the cancel tracker and progress dialog
                //
                ITrackCancel pTC = new CancelTrackerClass();
                pTC.CancelOnKeyPress = true;
                pTC.CancelOnClick = true;
                ESRI.ArcGIS.Framework.IProgressDialogFactory pPDF = new ProgressDialogFactoryClass();
                ESRI.ArcGIS.Framework.IProgressDialog2 pProgressDialog = pPDF.Create(pTC, m_ipApplication.hWnd) as ESRI.ArcGIS.Framework.IProgressDialog2;
                pProgressDialog.Animation = esriProgressAnimationTypes.esriProgressSpiral;
                pProgressDialog.Title = ReviewerDesktopDotNet.RevReportingProgressTitle;


                // This form is hidden before the progress dialog appears.
                this.Hide();
                pProgressDialog.ShowDialog();
                //
                // run the report
                //
                ReportFactory factory = new ReportFactory();
                IPLTSProcessingErrorCollection ipErrors = new PLTSProcessingErrorCollectionClass();
                List<Report> lstOfReports = null;

                try
                {
                    // One definition file can yield several reports; the session filter must be
                    // applied to them before any data is loaded.
                    lstOfReports = factory.ReportFromFile(strReportDefFile, m_ipReviewerWorkspace, m_ipMap, pTC, ipErrors);
                    AddSessionFilter(lstOfReports);
                }
                catch (Exception exc)
                {
                    ipErrors.AddError(exc.Message);
                }

                // Errors from building the reports stop the run here, before loading or exporting,
                // and ReportFile is not set.
                if (0 < ipErrors.ErrorCount)
                {
                    pProgressDialog.HideDialog();
                    RevProcErrorsDialog_Deprecated frmErrors = new RevProcErrorsDialog_Deprecated();
                    frmErrors.Initialize("Reporting", ipErrors);
                    frmErrors.DoModal(this.Handle.ToInt32());
                    return;
                }
               
                // load the resulting records into GDB table
                ReportGDBLoader loader = new ReportGDBLoader();
                // Loader errors are collected rather than thrown, so the export below still runs
                // after a failed load.
                try
                {
                    loader.LoadData(lstOfReports, pTC, ipErrors);
                }
                catch (Exception exc)
                {
                    ipErrors.AddError(exc.Message);
                }

                //
                // Export the results to XLS
                //
                ReportXLSExport export = new ReportXLSExport();
                try
                {
                    export.ExportToFile(xlsOutputFile, lstOfReports, pTC, ipErrors);
                }
                catch (Exception exc)
                {
                    ipErrors.AddError(exc.Message);
                }
                
                pProgressDialog.HideDialog();
                // Errors from loading or exporting are shown, but the dialog still closes as OK
                // with ReportFile set.
                if (0 < ipErrors.ErrorCount)
                {
                    RevProcErrorsDialog_Deprecated frmErrors = new RevProcErrorsDialog_Deprecated();
                    frmErrors.Initialize("Reporting", ipErrors);
                    frmErrors.DoModal(this.Handle.ToInt32());
                }
                m_strReportFile = xlsOutputFile;
                m_blnWasCanceled = false;
                m_blnWasOKed = true;
                this.Close();
            }
        }

        /// <summary>
        /// Acts only when exactly one item is selected; IndexFromPoint returns -1 for a click below
        /// the last item, which is ignored.
        /// </summary>
        private void m_lstAvailableSessions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
                if (1 == m_lstAvailableSessions.SelectedItems.Count)
                {
                    int iSelectedIndex = m_lstAvailableSessions.IndexFromPoint(e.X, e.Y);
                    if (-1 != iSelectedIndex)
                    {
                        SessionRecord sr = (SessionRecord)m_lstAvailableSessions.Items[iSelectedIndex];
                        InsertSession(sr, m_lstSelectedSessions);
                        m_lstAvailableSessions.Items.Remove(sr);
                    }
                }
        }

        /// <summary>
        /// Mirror of the available-list double-click, moving the session under the cursor back to
        /// the available list.
        /// </summary>
        private void m_lstSelectedSessions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (1 == m_lstSelectedSessions.SelectedItems.Count)
            {
                int iSelectedIndex = m_lstSelectedSessions.IndexFromPoint(e.X, e.Y);
                if (-1 != iSelectedIndex)
                {
                    SessionRecord sr = (SessionRecord)m_lstSelectedSessions.Items[iSelectedIndex];
                    InsertSession(sr, m_lstAvailableSessions);
                    m_lstSelectedSessions.Items.Remove(sr);
                }
            }
        }

        /// <summary>
        /// Always takes SelectedItems[0] because removing an item also drops it from the selection,
        /// so the loop ends once nothing remains selected.
        /// </summary>
        private void m_btnSelectSession_Click(object sender, EventArgs e)
        {
            while (0 < m_lstAvailableSessions.SelectedItems.Count)
            {
                SessionRecord sr = (SessionRecord)m_lstAvailableSessions.SelectedItems[0];
                InsertSession(sr, m_lstSelectedSessions);
                m_lstAvailableSessions.Items.Remove(sr);
            }
        }

        private void m_btnRemoveSession_Click(object sender, EventArgs e)
        {
            while (0 < m_lstSelectedSessions.SelectedItems.Count)
            {
                SessionRecord sr = (SessionRecord)m_lstSelectedSessions.SelectedItems[0];
                InsertSession(sr, m_lstAvailableSessions);
                m_lstSelectedSessions.Items.Remove(sr);
            }
        }

        /// <summary>
        /// Copies every item first and clears afterwards, since removing inside an indexed loop
        /// would shift the remaining indices.
        /// </summary>
        private void m_btnSelectAllSessions_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_lstAvailableSessions.Items.Count; i++)
            {
                SessionRecord sr = (SessionRecord)m_lstAvailableSessions.Items[i];
                InsertSession(sr, m_lstSelectedSessions);
            }
            
            m_lstAvailableSessions.Items.Clear();
        }

        private void m_btnRemoveAllSessions_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_lstSelectedSessions.Items.Count; i++)
            {
                SessionRecord sr = (SessionRecord)m_lstSelectedSessions.Items[i];
                InsertSession(sr, m_lstAvailableSessions);
            }

            m_lstSelectedSessions.Items.Clear();
        }

        /// <summary>
        /// Double-clicking a report name acts as pressing OK, going through the same validation.
        /// </summary>
        private void m_lstReports_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (1 == m_lstReports.SelectedItems.Count)
            {
                int iSelectedIndex = m_lstReports.IndexFromPoint(e.X, e.Y);
                if (-1 != iSelectedIndex)
                {
                    m_btnOk.PerformClick();
                }
            }
        }
        #endregion

        #region Helper Functions

        /// <summary>
        /// Keeps a list ordered by ascending SessionID: the new item goes before the first entry
        /// with a larger ID, or at the end. With IDs 1, 4, 7, inserting 5 gives pos 2 and the order
        /// 1, 4, 5, 7; an equal ID goes after the existing one.
        /// </summary>
        private void InsertSession(SessionRecord session, ListBox lstBox)
        {
            if (lstBox == null)
            {
                return;
            }

            int pos = -1;
            for (int i = 0; i < lstBox.Items.Count; i++)
            {
                if (((SessionRecord)lstBox.Items[i]).SessionID > session.SessionID)
                {
                    pos = i;
                    break;
                }
            }

            if (-1 < pos)
            {
                lstBox.Items.Insert(pos, session);
            }
            else
            {
                lstBox.Items.Add(session);
            }
        }

        /// <summary>
        /// Sets the SESSIONS property on every report to the comma-joined keys of the selected
        /// sessions, such as "Session 1 : A,Session 3 : B". It narrows each report's data-source
        /// filter only when some sessions remain in the available list.
        /// </summary>
        private void AddSessionFilter(List<Report> lstOfReports)
        {
            StringBuilder sbSessionFilter = new StringBuilder();
            // Create the standard session filter first
            foreach (object item in m_lstSelectedSessions.Items)
            {
                SessionRecord sr = (SessionRecord)item;
                if (0 == sbSessionFilter.Length)
                {
                    sbSessionFilter.Append(sr.ToString());
                }
                else
                {
                    sbSessionFilter.Append("," + sr.ToString());
                }
            }

            // With every session selected, a SESSIONID condition would exclude nothing, so only
            // the property is set and the filters are left as they are.
            if (0 == m_lstAvailableSessions.Items.Count)
            {
                // all sessions are selected, there is no need to add a filter
                foreach (Report aReport in lstOfReports)
                {
                    aReport.SetProperty("SESSIONS", sbSessionFilter.ToString());
                }
                return;
            }

            foreach (Report aReport in lstOfReports)
            {
                // Get the original filter
                string sOriginalFilter = GetSessionFilter(aReport);
                // Reports that do not touch the reviewer tables get an empty string back and keep
                // their filter unchanged.
                if (0 < sOriginalFilter.Length)
                {
                    // merge the original filter with the new filter
                    if (0 < aReport.DataSource.Filter.Length)
                    {
                        // An existing filter "SEVERITY = 1" with sessions 2 and 5 becomes
                        // "SEVERITY = 1 AND (REVTABLEMAIN.SESSIONID = 2 Or REVTABLEMAIN.SESSIONID
                        // = 5)".
                        aReport.DataSource.Filter = aReport.DataSource.Filter + " AND (" + sOriginalFilter.ToString().Trim() + ")";
                    }
                    else
                    {
                        aReport.DataSource.Filter = sOriginalFilter.ToString().Trim();
                    }                    
                }
                aReport.SetProperty("SESSIONS", sbSessionFilter.ToString());
            }
        }

        /// <summary>
        /// Builds an OR of SESSIONID equality terms, one per selected session, in list order, on
        /// either REVCHECKRUNTABLE or REVTABLEMAIN.
        /// </summary>
        private string GetSessionFilter(Report report)
        {
            // do not apply a filter if there is no report
            // or if the report does not have impacted tables    
            if (null == report)
            {
                return "";
            }

            StringBuilder sbFilter = new StringBuilder();

            //If the report does not reference reviewer tables directly then do not apply a session filter either.
            if (!report.DataSource.Tables.Contains("REVCHECKRUNTABLE") &&
                !report.DataSource.Tables.Contains("REVTABLEMAIN"))
            {
                return "";
            }
         
            // The check-run table is used when the main table is absent, or when a relation joins
            // REVCHECKRUNTABLE to REVTABLEMAIN with a left outer join; in every other case the
            // main table is used.
            bool bUseCheckRunTable = !report.DataSource.Tables.Contains("REVTABLEMAIN");
            foreach (ESRI.Production.Reviewer.Engine.Reporting.TableRelation tableRelation in report.DataSource.Relations)
            {
                // Relation table names are upper-cased before comparing, so mixed-case names still
                // match.
                if (tableRelation.LeftTable.ToUpper() == "REVCHECKRUNTABLE" &&
                    tableRelation.RightTable.ToUpper() == "REVTABLEMAIN" &&
                    tableRelation.JoinType == esriJoinType.esriLeftOuterJoin)
                {
                    bUseCheckRunTable = true;
                }
            }
           
            // Create the standard session filter first
            foreach (object item in m_lstSelectedSessions.Items)
            {
                SessionRecord sr = (SessionRecord)item;
                if (bUseCheckRunTable)
                {
                    if (0 < sbFilter.Length)
                    {
                        // Each term ends with a space, so appending "Or ..." keeps the terms
                        // separated; the caller trims the trailing space.
                        sbFilter.Append("Or REVCHECKRUNTABLE.SESSIONID = " + sr.SessionID.ToString() + " ");
                    }
                    else
                    {
                        sbFilter.Append("REVCHECKRUNTABLE.SESSIONID = " + sr.SessionID.ToString() + " ");
                    }
                }
                else
                {
                    if (0 < sbFilter.Length)
                    {
                        sbFilter.Append("Or REVTABLEMAIN.SESSIONID = " + sr.SessionID.ToString() + " ");
                    }
                    else
                    {
                        sbFilter.Append("REVTABLEMAIN.SESSIONID = " + sr.SessionID.ToString() + " ");
                    }
                }
            }
            
            return sbFilter.ToString();
        }


        /// <summary>
        /// Starts from the configuration directory's ReportDefinitions folder plus the UI culture,
        /// for example "fr-FR". If that folder is missing or has no XML files and the culture is
        /// longer than two characters, it tries the two-letter language folder ("fr"). Otherwise it
        /// falls back to the base folder.
        /// </summary>
        private string GetReportDefinitationFolder()
        {
            string strFolder = "";
            string strCulture = "";

            strCulture = ResourceUtilities.GetCurrentUICulture();
            strFolder = Path.Combine(ResourceUtilities.GetDirectoryPath(
                                                            productionDirectoryPath.productionDirectoryPathJavaLooksModelConfigurationFiles),
                                                            "ReportDefinitions");

            // An empty culture leaves the base folder; if that has no XML files, the length check
            // below sends it to the else branch, which returns the same base folder.
            if (0 < strCulture.Length)
            {
                strFolder = Path.Combine(strFolder, strCulture);
            }

            if (!Directory.Exists(strFolder) || Directory.GetFiles(strFolder, "*.xml").Length == 0)
            {
                if (2 < strCulture.Length)
                {
                    strCulture = strCulture.Substring(0, 2);
                    strFolder = "";
                    strFolder = Path.Combine(ResourceUtilities.GetDirectoryPath(
                                                                    productionDirectoryPath.productionDirectoryPathJavaLooksModelConfigurationFiles),
                                                                    "ReportDefinitions");

                    strFolder = Path.Combine(strFolder, strCulture);

                    if (!Directory.Exists(strFolder) || Directory.GetFiles(strFolder, "*.xml").Length == 0)
                    {
                        // the default template
                        strFolder = "";
                        strFolder = Path.Combine(ResourceUtilities.GetDirectoryPath(
                                                                        productionDirectoryPath.productionDirectoryPathJavaLooksModelConfigurationFiles),
                                                                        "ReportDefinitions");
                        // The base folder is returned even when it holds no XML files; Load
                        // detects that and asks the user for a folder.
                        return strFolder;
                    }
                    return strFolder;
                }
                else
                {
                    // the default template
                    strFolder = "";
                    strFolder = Path.Combine(ResourceUtilities.GetDirectoryPath(
                                                                    productionDirectoryPath.productionDirectoryPathJavaLooksModelConfigurationFiles),
                                                                    "ReportDefinitions");
                    return strFolder;
                }
            }
            return strFolder;
        }
        #endregion

        #region Code generated by the windows forms designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created components; the controls are disposed through
            // the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevReportingDialog));
            this.m_grpSession = new System.Windows.Forms.GroupBox();
            this.m_btnRemoveAllSessions = new System.Windows.Forms.Button();
            this.m_btnSelectAllSessions = new System.Windows.Forms.Button();
            this.m_btnRemoveSession = new System.Windows.Forms.Button();
            this.m_btnSelectSession = new System.Windows.Forms.Button();
            this.m_lstSelectedSessions = new System.Windows.Forms.ListBox();
            this.m_lblSelectSession = new System.Windows.Forms.Label();
            this.m_lstAvailableSessions = new System.Windows.Forms.ListBox();
            this.m_grpReportType = new System.Windows.Forms.GroupBox();
            this.m_lblSelectReport = new System.Windows.Forms.Label();
            this.m_lstReports = new System.Windows.Forms.ListBox();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_grpSession.SuspendLayout();
            this.m_grpReportType.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_grpSession
            // 
            resources.ApplyResources(this.m_grpSession, "m_grpSession");
            this.m_grpSession.Controls.Add(this.m_btnRemoveAllSessions);
            this.m_grpSession.Controls.Add(this.m_btnSelectAllSessions);
            this.m_grpSession.Controls.Add(this.m_btnRemoveSession);
            this.m_grpSession.Controls.Add(this.m_btnSelectSession);
            this.m_grpSession.Controls.Add(this.m_lstSelectedSessions);
            this.m_grpSession.Controls.Add(this.m_lblSelectSession);
            this.m_grpSession.Controls.Add(this.m_lstAvailableSessions);
            this.m_grpSession.Name = "m_grpSession";
            this.m_grpSession.TabStop = false;
            // 
            // m_btnRemoveAllSessions
            // 
            resources.ApplyResources(this.m_btnRemoveAllSessions, "m_btnRemoveAllSessions");
            this.m_btnRemoveAllSessions.Name = "m_btnRemoveAllSessions";
            this.m_btnRemoveAllSessions.UseVisualStyleBackColor = true;
            this.m_btnRemoveAllSessions.Click += new System.EventHandler(this.m_btnRemoveAllSessions_Click);
            // 
            // m_btnSelectAllSessions
            // 
            resources.ApplyResources(this.m_btnSelectAllSessions, "m_btnSelectAllSessions");
            this.m_btnSelectAllSessions.Name = "m_btnSelectAllSessions";
            this.m_btnSelectAllSessions.UseVisualStyleBackColor = true;
            this.m_btnSelectAllSessions.Click += new System.EventHandler(this.m_btnSelectAllSessions_Click);
            // 
            // m_btnRemoveSession
            // 
            resources.ApplyResources(this.m_btnRemoveSession, "m_btnRemoveSession");
            this.m_btnRemoveSession.Name = "m_btnRemoveSession";
            this.m_btnRemoveSession.UseVisualStyleBackColor = true;
            this.m_btnRemoveSession.Click += new System.EventHandler(this.m_btnRemoveSession_Click);
            // 
            // m_btnSelectSession
            // 
            resources.ApplyResources(this.m_btnSelectSession, "m_btnSelectSession");
            this.m_btnSelectSession.Name = "m_btnSelectSession";
            this.m_btnSelectSession.UseVisualStyleBackColor = true;
            this.m_btnSelectSession.Click += new System.EventHandler(this.m_btnSelectSession_Click);
            // 
            // m_lstSelectedSessions
            // 
            resources.ApplyResources(this.m_lstSelectedSessions, "m_lstSelectedSessions");
            this.m_lstSelectedSessions.FormattingEnabled = true;
            this.m_lstSelectedSessions.Name = "m_lstSelectedSessions";
            this.m_lstSelectedSessions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.m_lstSelectedSessions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_lstSelectedSessions_MouseDoubleClick);
            // 
            // m_lblSelectSession
            // 
            resources.ApplyResources(this.m_lblSelectSession, "m_lblSelectSession");
            this.m_lblSelectSession.Name = "m_lblSelectSession";
            // 
            // m_lstAvailableSessions
            // 
            resources.ApplyResources(this.m_lstAvailableSessions, "m_lstAvailableSessions");
            this.m_lstAvailableSessions.FormattingEnabled = true;
            this.m_lstAvailableSessions.Name = "m_lstAvailableSessions";
            this.m_lstAvailableSessions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.m_lstAvailableSessions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_lstAvailableSessions_MouseDoubleClick);
            // 
            // m_grpReportType
            // 
            this.m_grpReportType.Controls.Add(this.m_lblSelectReport);
            this.m_grpReportType.Controls.Add(this.m_lstReports);
            resources.ApplyResources(this.m_grpReportType, "m_grpReportType");
            this.m_grpReportType.Name = "m_grpReportType";
            this.m_grpReportType.TabStop = false;
            // 
            // m_lblSelectReport
            // 
            resources.ApplyResources(this.m_lblSelectReport, "m_lblSelectReport");
            this.m_lblSelectReport.Name = "m_lblSelectReport";
            // 
            // m_lstReports
            // 
            this.m_lstReports.FormattingEnabled = true;
            resources.ApplyResources(this.m_lstReports, "m_lstReports");
            this.m_lstReports.Name = "m_lstReports";
            this.m_lstReports.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_lstReports_MouseDoubleClick);
            // 
            // m_btnOk
            // 
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // RevReportingDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_grpReportType);
            this.Controls.Add(this.m_grpSession);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RevReportingDialog";
            this.Load += new System.EventHandler(this.RevReportingDialog_Load);
            this.m_grpSession.ResumeLayout(false);
            this.m_grpSession.PerformLayout();
            this.m_grpReportType.ResumeLayout(false);
            this.m_grpReportType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox m_grpSession;
        /// <summary>
        /// Holds SessionRecord values, not strings; extended multi-selection lets the move buttons
        /// transfer several sessions at once.
        /// </summary>
        private ListBox m_lstAvailableSessions;
        private Label m_lblSelectSession;
        /// <summary>
        /// Its contents at OK time decide both the SESSIONS property and the SESSIONID terms of the
        /// filter.
        /// </summary>
        private ListBox m_lstSelectedSessions;
        private Button m_btnRemoveSession;
        private Button m_btnSelectSession;
        private Button m_btnSelectAllSessions;
        private Button m_btnRemoveAllSessions;
        private GroupBox m_grpReportType;
        /// <summary>
        /// Items are DisplayName strings that serve as keys into m_ReportNames.
        /// </summary>
        private ListBox m_lstReports;
        private Label m_lblSelectReport;
        private Button m_btnOk;
        private Button m_btnCancel;
        private IContainer components;

        #endregion        

        #region Data members from XML

        /// <summary>
        /// Maps each report's DisplayName to its definition file name without extension; it is
        /// refilled only when the form loads.
        /// </summary>
        private Dictionary<string, string> m_ReportNames;

        #endregion        

    }
}
