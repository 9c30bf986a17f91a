namespace ESRI.Reviewer.Desktop
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ESRI.Reviewer.Engine.Reporting;
    using System.Linq;
    using System.IO;
    using System.Xml.Linq;
    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Public.Engine;
    using ESRI.Reviewer.Public.Desktop;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.esriSystem;
    using Button = System.Windows.Forms.Button;

    public class RevReportingDialog : RevBaseForm
    {
        private struct SessionRecord
        {
            public int SessionID;
            public String Key;
            public String UserName;
            public String SessionName;
            public String Version;

            public SessionRecord(int SessionID, String userName, String sessionName, String version)
            {
                this.SessionID = SessionID;
                this.UserName = userName;
                this.SessionName = sessionName;
                this.Version = version;
                this.Key = "Session " + SessionID.ToString() + " : " + this.SessionName.ToString();
            }

            public override String ToString()
            {
                return this.Key;
            }
        }

        private IApplication m_ipApplication = null;
        private IWorkspace m_ipReviewerWorkspace = null;
        private IMap m_ipMap = null;
        private Dictionary<String, SessionRecord> m_dictSessions = null;
        private Dictionary<String, String> m_ReportNames = null;
        private String m_strReportPath = "";
        private String m_strReportFile = "";
        private GroupBox m_grpSession;
        private ListBox m_lstAvailableSessions;
        private Label m_lblSelectSession;
        private ListBox m_lstSelectedSessions;
        private Button m_btnRemoveSession;
        private Button m_btnSelectSession;
        private Button m_btnSelectAllSessions;
        private Button m_btnRemoveAllSessions;
        private GroupBox m_grpReportType;
        private ListBox m_lstReports;
        private Label m_lblSelectReport;
        private Button m_btnOk;
        private Button m_btnCancel;
        private IContainer components = null;

        public RevReportingDialog(IApplication ipApplication)
        {
            // Parameter checking
            if (ipApplication == null)
            {
                throw new System.NullReferenceException(String.Format(ReviewerDesktopDotNet.ReviewerNullParameter, "ipApplication"));
            }

            m_ipApplication = ipApplication;

            this.InitializeComponent();
        }

        public void RevReportingDialog_Load(object sender, EventArgs e)
        {
            //Intialize Variables
            m_dictSessions = new Dictionary<String, SessionRecord>();
            m_ReportNames = new Dictionary<String, String>();

            IMxDocument ipMxDoc = (IMxDocument)m_ipApplication.Document;
            m_ipMap = ipMxDoc.FocusMap;

            // Look up the Data Reviewer extension.
            IExtensionManager ipExtManager = m_ipApplication as IExtensionManager;
            IExtension ipReviewerExtension = ipExtManager.FindExtension("Data Reviewer");
            if (ipReviewerExtension == null)
            {
                MessageBox.Show(ReviewerDesktopDotNet.ReviewerExtensionNotFound, ReviewerDesktopDotNet.ReviewerExtensionNotFoundCaption, MessageBoxButtons.OK);
                return;
            }

            // Get the session and workspace.
            IRevExtension ipRevExtension = ipReviewerExtension as IRevExtension;
            IRevSession ipRevSession = ipRevExtension.RevEngineExtension.ReviewerSession;
            IWorkspace ipTableWorkspace = ipRevSession.ReviewerTableWorkspace;

            IVersionedWorkspace ipVWS = ipTableWorkspace as IVersionedWorkspace;
            if (ipVWS != null)
            {
                // Versioned Reviewer Database
                IVersion ipVersion = ipVWS.FindVersion(ipRevSession.Version);
                if (ipVersion != null)
                {
                    // This is for handling the case where moment is prior to edit
                    m_ipReviewerWorkspace = ipVersion as IWorkspace;
                }
                else
                {
                    m_ipReviewerWorkspace = ipTableWorkspace;
                }
            }
            else
            {
                // Non Versioned
                m_ipReviewerWorkspace = ipTableWorkspace;
            }

            //Sessions 
            try
            {
                IRevSessionManager ipRevSessionManager = new RevSessionManager();

                IRevSessionNameEnum ipRevSessionNameEnum = ipRevSessionManager.GetRevSessionNames(m_ipReviewerWorkspace);
                int iSessionID = ipRevSession.SessionID;
                ipRevSessionNameEnum.Reset();

                IRevSessionName ipRevSessionName = ipRevSessionNameEnum.Next();
                SessionRecord sessionRecord;
                while (ipRevSessionName != null)
                {
                    sessionRecord = new SessionRecord(ipRevSessionName.ID, ipRevSessionName.UserName, ipRevSessionName.Name, ipRevSessionName.VersionName);
                    m_dictSessions.Add(sessionRecord.Key, sessionRecord);

                    if (iSessionID == sessionRecord.SessionID)
                        InsertSession(sessionRecord, m_lstSelectedSessions);
                    else
                        InsertSession(sessionRecord, m_lstAvailableSessions);

                    ipRevSessionName = ipRevSessionNameEnum.Next();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevReportingLoadSessionError + "\r\n" + ex.Message, ReviewerDesktopDotNet.RevReportingLoadSessionCaption, MessageBoxButtons.OK);
                return;
            }

            // Reports.
            String directoryPath = "";
            directoryPath = GetReportDefinitationFolder();

            if (!Directory.Exists(directoryPath) || Directory.GetFiles(directoryPath, "*.xml").Length == 0)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevReportingNoReportDefFiles, ReviewerDesktopDotNet.RevReportingReportDirectory, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                var dialog = new FolderBrowserDialog();
                dialog.Description = ReviewerDesktopDotNet.RevReportingReportDirectory;
                dialog.ShowNewFolderButton = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    directoryPath = dialog.SelectedPath;
                    if (!directoryPath.EndsWith("\\"))
                        directoryPath = directoryPath + "\\";
                }
                else
                {
                    return;
                }
            }

            m_strReportPath = directoryPath;

            if (!Directory.Exists(m_strReportPath))
                MessageBox.Show(String.Format(ReviewerDesktopDotNet.RevReportingInvalidPath, m_strReportPath), ReviewerDesktopDotNet.RevReportingInvalidPathCaption, MessageBoxButtons.OK);
            else
            {
                try
                {
                    String[] files = Directory.GetFiles(m_strReportPath, "*.xml", SearchOption.TopDirectoryOnly);
                    System.Array.Sort(files);

                    foreach (String file in files)
                    {
                        XDocument doc = XDocument.Load(file);

                        IEnumerable<XAttribute> reportTitles =
                            from el in doc.Root.Attributes("DisplayName")
                            select el;

                        foreach (XAttribute attr in reportTitles)
                        {
                            String title = attr.Value;
                            m_ReportNames.Add(attr.Value, Path.GetFileNameWithoutExtension(file));
                            m_lstReports.Items.Add(attr.Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_lstReports.Items.Clear();
                    m_ReportNames.Clear();
                    MessageBox.Show(ReviewerDesktopDotNet.RevReportingGetReportsError + "\r\n" + ex.Message, ReviewerDesktopDotNet.RevReportingGetReportsErrorCaption, MessageBoxButtons.OK);
                }
            }
        }

        public String ReportFile
        {
            get
            {
                return m_strReportFile;
            }
        }

        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = true;
            m_blnWasOKed = false;
            this.Close();
        }

        private void m_btnOk_Click(object sender, EventArgs e)
        {
            if (m_lstReports.SelectedItems.Count == 0)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevReportingSelectReport, ReviewerDesktopDotNet.RevReportingSelectReportCaption, MessageBoxButtons.OK);
                return;
            }

            if (m_lstSelectedSessions.Items.Count == 0)
            {
                MessageBox.Show(ReviewerDesktopDotNet.ReportingNoSelectedSession, ReviewerDesktopDotNet.ReportingNoSelectedSessionCaption, MessageBoxButtons.OK);
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ".xls";

            dlg.Filter = String.Format(ReviewerDesktopDotNet.DialogFilterForXLSFiles, "*.xls");
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.AddExtension = true;

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            String strFilePath = dlg.FileName;

            String strReportFileName = "";
            m_ReportNames.TryGetValue(m_lstReports.SelectedItem.ToString(), out strReportFileName);

            String strReportPath = Path.Combine(m_strReportPath, (String)strReportFileName + ".xml");

            ITrackCancel ipTrackCancel = new CancelTracker();
            ipTrackCancel.CancelOnKeyPress = true;
            ipTrackCancel.CancelOnClick = true;

            IProgressDialogFactory ipProgressDlgFactory = new ProgressDialogFactory();
            IProgressDialog2 ipProgress = (IProgressDialog2)ipProgressDlgFactory.Create(ipTrackCancel, m_ipApplication.hWnd);
            ipProgress.Animation = esriProgressAnimationTypes.esriProgressSpiral;
            ipProgress.Title = ReviewerDesktopDotNet.RevReportingProgressTitle;

            this.Hide();
            ipProgress.ShowDialog();

            ESRI.Reviewer.Engine.Reporting.ReportFactory reportFactory = new ESRI.Reviewer.Engine.Reporting.ReportFactory();
            IPLTSProcessingErrorCollection ipErrors = new PLTSProcessingErrorCollection();
            List<ESRI.Reviewer.Engine.Reporting.Report> lstReports = null;
            try
            {
                lstReports = reportFactory.ReportFromFile(strReportPath, m_ipReviewerWorkspace, m_ipMap, ipTrackCancel, ipErrors);
                AddSessionFilter(lstReports);
            }
            catch (Exception ex)
            {
                ipErrors.AddError(ex.Message);
            }

            if (ipErrors.ErrorCount > 0)
            {
                ipProgress.HideDialog();

                RevProcErrorsDialog_Deprecated ipErrorsDialog = new RevProcErrorsDialog_Deprecated();
                ipErrorsDialog.Initialize("Reporting", ipErrors);
                ipErrorsDialog.DoModal(this.Handle.ToInt32());

                return;
            }

            // Load Report Data
            ESRI.Reviewer.Engine.Reporting.ReportGDBLoader reportLoader = new ESRI.Reviewer.Engine.Reporting.ReportGDBLoader();
            try
            {
                reportLoader.LoadData(lstReports, ipTrackCancel, ipErrors);
            }
            catch (Exception ex)
            {
                ipErrors.AddError(ex.Message);
            }

            // Export reports 
            ESRI.Reviewer.Engine.Reporting.ReportXLSExport reportExcelExport = new ESRI.Reviewer.Engine.Reporting.ReportXLSExport();
            try
            {
                reportExcelExport.ExportToFile(strFilePath, lstReports, ipTrackCancel, ipErrors);
            }
            catch (Exception ex)
            {
                ipErrors.AddError(ex.Message);
            }

            ipProgress.HideDialog();

            if (ipErrors.ErrorCount > 0)
            {
                RevProcErrorsDialog_Deprecated ipErrorsDialog = new RevProcErrorsDialog_Deprecated();
                ipErrorsDialog.Initialize("Reporting", ipErrors);
                ipErrorsDialog.DoModal(this.Handle.ToInt32());
            }

            m_strReportFile = strFilePath;
            m_blnWasCanceled = false;
            m_blnWasOKed = true;

            this.Close();

        }

        private void m_lstAvailableSessions_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_lstAvailableSessions.SelectedItems.Count == 1)
            {
                Int32 index = m_lstAvailableSessions.IndexFromPoint(e.X, e.Y);
                if (index != ListBox.NoMatches)
                {
                    SessionRecord sessionRecord = (SessionRecord)m_lstAvailableSessions.Items[index];
                    InsertSession(sessionRecord, m_lstSelectedSessions);
                    m_lstAvailableSessions.Items.Remove(sessionRecord);
                }
            }
        }

        private void m_lstSelectedSessions_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_lstSelectedSessions.SelectedItems.Count == 1)
            {
                Int32 index = m_lstSelectedSessions.IndexFromPoint(e.X, e.Y);
                if (index != ListBox.NoMatches)
                {
                    SessionRecord sessionRecord = (SessionRecord)m_lstSelectedSessions.Items[index];
                    InsertSession(sessionRecord, m_lstAvailableSessions);
                    m_lstSelectedSessions.Items.Remove(sessionRecord);
                }
            }
        }

        private void m_btnSelectSession_Click(object sender, EventArgs e)
        {
            while (m_lstAvailableSessions.SelectedItems.Count > 0)
            {
                SessionRecord sessionRecord = (SessionRecord)m_lstAvailableSessions.SelectedItems[0];
                InsertSession(sessionRecord, m_lstSelectedSessions);
                m_lstAvailableSessions.Items.Remove(sessionRecord);
            }
        }

        private void m_btnRemoveSession_Click(object sender, EventArgs e)
        {
            while (m_lstSelectedSessions.SelectedItems.Count > 0)
            {
                SessionRecord sessionRecord = (SessionRecord)m_lstSelectedSessions.SelectedItems[0];
                InsertSession(sessionRecord, m_lstAvailableSessions);
                m_lstSelectedSessions.Items.Remove(sessionRecord);
            }
        }

        private void m_btnSelectAllSessions_Click(object sender, EventArgs e)
        {
            for (Int32 i = 0; i < m_lstAvailableSessions.Items.Count; i++)
            {
                SessionRecord sessionRecord = (SessionRecord)m_lstAvailableSessions.Items[i];
                InsertSession(sessionRecord, m_lstSelectedSessions);
            }

            m_lstAvailableSessions.Items.Clear();
        }

        private void m_btnRemoveAllSessions_Click(object sender, EventArgs e)
        {
            for (Int32 i = 0; i < m_lstSelectedSessions.Items.Count; i++)
            {
                SessionRecord sessionRecord = (SessionRecord)m_lstSelectedSessions.Items[i];
                InsertSession(sessionRecord, m_lstAvailableSessions);
            }

            m_lstSelectedSessions.Items.Clear();
        }

        private void m_lstReports_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_lstReports.SelectedItems.Count == 1)
            {
                Int32 index = m_lstReports.IndexFromPoint(e.X, e.Y);
                if (index != ListBox.NoMatches)
                {
                    m_btnOk.PerformClick();
                }
            }
        }

        private void InsertSession(SessionRecord session, ListBox lstBox)
        {
            if (lstBox == null)
                return;

            Int32 index = -1;

            for (Int32 i = 0; i < lstBox.Items.Count; i++)
            {
                if (((SessionRecord)lstBox.Items[i]).SessionID > session.SessionID)
                {
                    index = i;
                    break;
                }
            }

            if (index > -1)
                lstBox.Items.Insert(index, session);
            else
                lstBox.Items.Add(session);
        }

        private void AddSessionFilter(List<Report> lstOfReports)
        {
            StringBuilder sbSessions = new StringBuilder();

            foreach (SessionRecord sessionRecord in m_lstSelectedSessions.Items)
            {
                if (sbSessions.Length == 0)
                    sbSessions.Append(sessionRecord.ToString());
                else
                    sbSessions.Append("," + sessionRecord.ToString());
            }

            if (m_lstAvailableSessions.Items.Count == 0)
            {
                // Both available and selected sessions are shown in the selected listbox
                // This means that all sessions are included in the report
                foreach (Report report in lstOfReports)
                    report.SetProperty("SESSIONS", sbSessions.ToString());

                return;
            }

            foreach (Report report in lstOfReports)
            {
                String sessionFilter = GetSessionFilter(report);
                if (sessionFilter.Length > 0)
                {
                    if (report.DataSource.Filter.Length > 0)
                        report.DataSource.Filter = report.DataSource.Filter + " AND (" + sessionFilter.ToString().Trim() + ")";
                    else
                        report.DataSource.Filter = sessionFilter.ToString().Trim();
                }

                report.SetProperty("SESSIONS", sbSessions.ToString());
            }            
        }

        private String GetSessionFilter(Report report)
        {
            if (report == null)
                return "";

            StringBuilder sb = new StringBuilder();

            if (!report.DataSource.Tables.Contains("REVCHECKRUNTABLE") &&
                !report.DataSource.Tables.Contains("REVTABLEMAIN"))
                return ""; // No session information to filter on.

            // If the tables have been joined on SessionID then only add where for the main table.
            Boolean blnHasJoin = !report.DataSource.Tables.Contains("REVTABLEMAIN");
            foreach (TableRelation tableRelation in report.DataSource.Relations)
            {
                if (("REVCHECKRUNTABLE" == tableRelation.LeftTable.ToUpper()) &&
                        ("REVTABLEMAIN" == tableRelation.RightTable.ToUpper()) &&
                        (tableRelation.JoinType == esriJoinType.esriLeftInnerJoin))
                {
                    blnHasJoin = true;
                }
            }

            foreach (SessionRecord sessionRecord in m_lstSelectedSessions.Items)
            {
                if (blnHasJoin)
                {
                    if (sb.Length > 0)
                        sb.Append("Or REVCHECKRUNTABLE.SESSIONID = " + sessionRecord.SessionID.ToString() + " ");
                    else
                        sb.Append("REVCHECKRUNTABLE.SESSIONID = " + sessionRecord.SessionID.ToString() + " ");
                }
                else
                {
                    if (sb.Length > 0)
                        sb.Append("Or REVTABLEMAIN.SESSIONID = " + sessionRecord.SessionID.ToString() + " ");
                    else
                        sb.Append("REVTABLEMAIN.SESSIONID = " + sessionRecord.SessionID.ToString() + " ");
                }
            }

            return sb.ToString();
        }

        private String GetReportDefinitationFolder()
        {
            String strDirectoryPath = "";
            String strCultureFolderName = "";

            //Find all reports acording to the culture's parent name, e.g. given que-BO culture, there should be
            //a corresponding directory called que, so all directory names which are in the culture hierarchy
            //should be taken into account
            ISystemUtilities ipSysUtil = new SystemUtilities();
            strCultureFolderName = ipSysUtil.GetCurrentUICulture();

            strDirectoryPath = Path.Combine(ipSysUtil.GetDirectoryPath(reviewerDirectoryPath.reviewerConfigurationDirectory), "ReportDefinitions");
            if (strCultureFolderName.Length > 0)
                strDirectoryPath = Path.Combine(strDirectoryPath, strCultureFolderName);

            //If there are no results based on this culture, e.g. fr-CA, then adopt the parent culture fr
            if (!Directory.Exists(strDirectoryPath) || (Directory.GetFiles(strDirectoryPath, "*.xml").Length == 0))
            {
                if (strCultureFolderName.Length > 2)
                {
                    strCultureFolderName = strCultureFolderName.Substring(0, 2);
                    strDirectoryPath = "";
                    strDirectoryPath = Path.Combine(ipSysUtil.GetDirectoryPath(reviewerDirectoryPath.reviewerConfigurationDirectory), "ReportDefinitions");
                    strDirectoryPath = Path.Combine(strDirectoryPath, strCultureFolderName);

                    //There is no folder in this culture's parent name, so adopt the default en-US
                    if (!Directory.Exists(strDirectoryPath) || (Directory.GetFiles(strDirectoryPath, "*.xml").Length == 0))
                    {
                        strDirectoryPath = "";
                        strDirectoryPath = Path.Combine(ipSysUtil.GetDirectoryPath(reviewerDirectoryPath.reviewerConfigurationDirectory), "ReportDefinitions");
                        return strDirectoryPath;
                    }

                    return strDirectoryPath;
                }
                else
                {
                    strDirectoryPath = "";
                    strDirectoryPath = Path.Combine(ipSysUtil.GetDirectoryPath(reviewerDirectoryPath.reviewerConfigurationDirectory), "ReportDefinitions");
                    return strDirectoryPath;
                }

            }
            else
                return strDirectoryPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RevReportingDialog));
            this.m_grpSession = new GroupBox();
            this.m_btnRemoveAllSessions = new Button();
            this.m_btnSelectAllSessions = new Button();
            this.m_btnRemoveSession = new Button();
            this.m_btnSelectSession = new Button();
            this.m_lstSelectedSessions = new ListBox();
            this.m_lblSelectSession = new Label();
            this.m_lstAvailableSessions = new ListBox();
            this.m_grpReportType = new GroupBox();
            this.m_lblSelectReport = new Label();
            this.m_lstReports = new ListBox();
            this.m_btnOk = new Button();
            this.m_btnCancel = new Button();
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
            this.m_btnRemoveAllSessions.Click += new EventHandler(this.m_btnRemoveAllSessions_Click);
            // 
            // m_btnSelectAllSessions
            // 
            resources.ApplyResources(this.m_btnSelectAllSessions, "m_btnSelectAllSessions");
            this.m_btnSelectAllSessions.Name = "m_btnSelectAllSessions";
            this.m_btnSelectAllSessions.UseVisualStyleBackColor = true;
            this.m_btnSelectAllSessions.Click += new EventHandler(this.m_btnSelectAllSessions_Click);
            // 
            // m_btnRemoveSession
            // 
            resources.ApplyResources(this.m_btnRemoveSession, "m_btnRemoveSession");
            this.m_btnRemoveSession.Name = "m_btnRemoveSession";
            this.m_btnRemoveSession.UseVisualStyleBackColor = true;
            this.m_btnRemoveSession.Click += new EventHandler(this.m_btnRemoveSession_Click);
            // 
            // m_btnSelectSession
            // 
            resources.ApplyResources(this.m_btnSelectSession, "m_btnSelectSession");
            this.m_btnSelectSession.Name = "m_btnSelectSession";
            this.m_btnSelectSession.UseVisualStyleBackColor = true;
            this.m_btnSelectSession.Click += new EventHandler(this.m_btnSelectSession_Click);
            // 
            // m_lstSelectedSessions
            // 
            resources.ApplyResources(this.m_lstSelectedSessions, "m_lstSelectedSessions");
            this.m_lstSelectedSessions.FormattingEnabled = true;
            this.m_lstSelectedSessions.Name = "m_lstSelectedSessions";
            this.m_lstSelectedSessions.SelectionMode = SelectionMode.MultiExtended;
            this.m_lstSelectedSessions.MouseDoubleClick += new MouseEventHandler(this.m_lstSelectedSessions_MouseDoubleClick);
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
            this.m_lstAvailableSessions.SelectionMode = SelectionMode.MultiExtended;
            this.m_lstAvailableSessions.MouseDoubleClick += new MouseEventHandler(this.m_lstAvailableSessions_MouseDoubleClick);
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
            this.m_lstReports.MouseDoubleClick += new MouseEventHandler(this.m_lstReports_MouseDoubleClick);
            // 
            // m_btnOk
            // 
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new EventHandler(this.m_btnCancel_Click);
            // 
            // RevReportingDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_grpReportType);
            this.Controls.Add(this.m_grpSession);
            this.DialogText = this.Text;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "RevReportingDialog";
            this.Load += new EventHandler(RevReportingDialog_Load);
            this.m_grpSession.ResumeLayout(false);
            this.m_grpSession.PerformLayout();
            this.m_grpReportType.ResumeLayout(false);
            this.m_grpReportType.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
