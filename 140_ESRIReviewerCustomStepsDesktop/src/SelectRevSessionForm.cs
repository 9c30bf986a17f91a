/*
 * Shows a modal grid of Reviewer sessions tied to a workflow job and returns the one the user
 * picks. A caller first passes the session name, Reviewer workspace, linker table, job ID and
 * version to Initialize, then calls ShowDialog. The Load handler reads those fields to fill the
 * grid, and afterwards ReviewerSessionID and WasCanceled report the outcome. With a session name,
 * rows come from the linker table filtered by job, name and optional version. If none of those
 * rows has an ID, the workspace's own session list is searched instead. Without a name, every
 * linked session of the job is listed.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.JTX;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
	/// <summary>
	/// Summary description for SelectRevSessionForm.
	/// </summary>
	/// 
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("371627CC-D412-4B92-B00A-DF2E2D3976A6")]
    public class SelectRevSessionForm : System.Windows.Forms.Form, ESRI.Reviewer.CustomSteps.Engine.ISelectRevSession
    {
        #region Class Constructors

        /// <summary>
        /// InitializeComponent wires the Load and button handlers, so the grid is filled only when
        /// the form is shown, not here.
        /// </summary>
        public SelectRevSessionForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Private Members
        private string m_strRevSessionName = "";
        private ESRI.ArcGIS.Geodatabase.IWorkspace m_ipRevWorkspace = null;
        private ESRI.ArcGIS.Geodatabase.ITable m_ipSessionLinkerTable = null;
        /// <summary>
        /// Stays -1 until Initialize sets it; the branch of Load that runs without a session name
        /// requires a value above 0.
        /// </summary>
        private int m_intJobID = -1;
        /// <summary>
        /// Stays -1 unless OK is pressed on a row that has an ID; Cancel resets it to -1.
        /// </summary>
        private int m_intSessionID = -1;
        /// <summary>
        /// Set only by the Cancel button, so closing the window any other way leaves it false.
        /// </summary>
        private bool m_bWasCanceled = false;
        /// <summary>
        /// An empty string means no version filter; Initialize never stores null here, so Load can
        /// call Trim on it.
        /// </summary>
        private string m_RevWSVersion = "";
        #endregion

        #region Designer Members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dtgvStartRevSession;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpRevSession;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox grpMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkspace;
        #endregion

        #region ISelectRevSession
        /// <summary>
        /// Must run before ShowDialog, because the Load handler reads every value stored here. A
        /// null linker table keeps whatever table was stored before, and a null or empty version is
        /// stored as an empty string.
        /// </summary>
        public void Initialize(string strRevSessionName, ESRI.ArcGIS.Geodatabase.IWorkspace ipRevWorkspace, ESRI.ArcGIS.Geodatabase.ITable ipLinkerTable, int intJobID, string strRevWSVersion)
        {
            m_ipRevWorkspace = ipRevWorkspace;
            m_strRevSessionName = strRevSessionName;
            if (ipLinkerTable != null)
                m_ipSessionLinkerTable = ipLinkerTable;
            if (!string.IsNullOrEmpty(strRevWSVersion))
                m_RevWSVersion = strRevWSVersion;
            else
                m_RevWSVersion = "";
            m_intJobID = intJobID;
        }

        /// <summary>
        /// Hides Form.ShowDialog so the interface gets the DialogResult as an int; OK and Cancel
        /// come from the button handlers setting DialogResult.
        /// </summary>
        public int ShowDialog()
        {
            return (int)base.ShowDialog();
        }

        public int ReviewerSessionID
        {
            get { return m_intSessionID; }
        }
    
        public bool WasCanceled
        {
            get { return m_bWasCanceled; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Reads the ID from column 0 of the current row, which is the single highlighted row
        /// because MultiSelect is off. A missing row or an empty ID leaves the dialog open.
        /// Example: a cell holding "12" sets ReviewerSessionID to 12.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (this.dtgvStartRevSession.CurrentRow == null || this.dtgvStartRevSession.CurrentRow.Cells[0].Value.ToString().Length == 0)
                return;
            m_intSessionID = System.Convert.ToInt32(this.dtgvStartRevSession.CurrentRow.Cells[0].Value.ToString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            m_bWasCanceled = true;
            m_intSessionID = -1;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Fills the grid in one of two ways. A non-blank session name queries the linker table
        /// and, if no matching row there carries a session ID, searches the workspace's own session
        /// list. A blank name with a linker table and a job ID above 0 lists every linked session
        /// of the job. In every other case the grid stays empty, and a null workspace ends the
        /// method before either branch.
        /// </summary>
        private void SelectRevSessionForm_Load(object sender, System.EventArgs e)
        {
            if (m_ipRevWorkspace == null)
                return;

            if (m_strRevSessionName.Trim().Length > 0)
            {
                ESRI.ArcGIS.Geodatabase.ICursor ipCursor;
                IRow ipRow;

                ESRI.ArcGIS.Geodatabase.IQueryFilter ipQFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                // Single quotes in the name and version are doubled so the values stay inside
                // their SQL string literals, e.g. Road's becomes 'Road''s'. The version term is
                // added only when a version was given.
                if (m_RevWSVersion.Trim().Length > 0)
                    ipQFilter.WhereClause = "JOB_ID = " + m_intJobID.ToString() + " AND REV_SESSION_NAME = '" + m_strRevSessionName.Replace("'", "''") + "' AND REV_SESSION_VERSION = '" + m_RevWSVersion.Replace("'", "''") + "'";
                else
                    ipQFilter.WhereClause = "JOB_ID = " + m_intJobID.ToString() + " AND REV_SESSION_NAME = '" + m_strRevSessionName.Replace("'", "''") + "'";

                // The captions are set before searching, so they show even when nothing is found.
                grpMessage.Text = CustomStepsResource.GrpMessageSelectRevSession;
                lblMessage.Text = CustomStepsResource.LblMessageMultipleSessionName;

                bool bFound = false;

                // With no linker table, both the cursor and the first row are null, so the loop is
                // skipped and the workspace fallback runs.
                ipCursor = m_ipSessionLinkerTable != null ? m_ipSessionLinkerTable.Search(ipQFilter, false) : null;
                ipRow = ipCursor != null ? ipCursor.NextRow() : null;
                while (ipRow != null)
                {
                    // Rows whose session ID is null are skipped and do not count as found.
                    if (System.DBNull.Value != ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")))
                    {
                        dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                        dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                        dtgvStartRevSession.Columns[2].Visible = true;

                        int nIndex = dtgvStartRevSession.Rows.Add();
                        dtgvStartRevSession.Rows[nIndex].Cells[0].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")).ToString();
                        dtgvStartRevSession.Rows[nIndex].Cells[1].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_NAME")).ToString();
                        dtgvStartRevSession.Rows[nIndex].Cells[2].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_VERSION")).ToString();
                        // When IN_JTX_DATA_WORKSPACE is not "0", the stored workspace text has its
                        // last 39 characters dropped before display. For example, a 50-character
                        // value shows its first 11. The value therefore needs at least 39
                        // characters.
                        if (ipRow.get_Value(ipRow.Fields.FindField("IN_JTX_DATA_WORKSPACE")).ToString() == "0")
                            dtgvStartRevSession.Rows[nIndex].Cells[3].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                        else
                        {
                            string strRevWorkspace = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                            strRevWorkspace = strRevWorkspace.Substring(0, strRevWorkspace.Length - 39);
                            dtgvStartRevSession.Rows[nIndex].Cells[3].Value = strRevWorkspace;
                        }
                        bFound = true;
                    }

                    // The cursor was opened non-recycling, so each row is a separate COM object;
                    // it is released before the next one is fetched.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                    ipRow = null;
                    ipRow = ipCursor.NextRow();
                }

                if (ipCursor != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
                ipCursor = null;

                // Reached only when no linker row with a session ID matched.
                if (!bFound)
                {
                    //if not found in linker table, look in workspace.
                    ESRI.Production.Engine.IRevSessionManager ipSessionMgr = new ESRI.Production.Engine.RevSessionManagerClass();
                    // Only a workspace that holds Reviewer tables is enumerated.
                    if (ipSessionMgr.WorkspaceContainsRevTables(m_ipRevWorkspace, true))
                    {
                        ESRI.Production.Engine.IRevSessionNameEnum ipNameEnum = ipSessionMgr.GetRevSessionNames(m_ipRevWorkspace);
                        if (ipNameEnum != null)
                        {
                            ipNameEnum.Reset();
                            ESRI.Production.Engine.IRevSessionName ipName = ipNameEnum.Next();
                            while (ipName != null)
                            {
                                // Names are compared case-insensitively by upper-casing both
                                // sides. With a version set, the version must match the same way;
                                // otherwise every session of that name is listed. The workspace
                                // path fills the last column.
                                if (ipName.Name.ToUpper() == m_strRevSessionName.ToUpper())
                                {
                                    if (!string.IsNullOrEmpty(m_RevWSVersion.Trim()))
                                    {
                                        if (ipName.VersionName.ToUpper() == m_RevWSVersion.ToUpper())
                                        {
                                            dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                                            dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                                            dtgvStartRevSession.Columns[2].Visible = true;

                                            int nIndex = dtgvStartRevSession.Rows.Add();
                                            dtgvStartRevSession.Rows[nIndex].Cells[0].Value = ipName.ID.ToString();
                                            dtgvStartRevSession.Rows[nIndex].Cells[1].Value = ipName.Name.ToString();
                                            dtgvStartRevSession.Rows[nIndex].Cells[2].Value = ipName.VersionName.ToString();
                                            dtgvStartRevSession.Rows[nIndex].Cells[3].Value = m_ipRevWorkspace.PathName.ToString();
                                        }
                                    }
                                    else
                                    {
                                        dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                                        dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                                        dtgvStartRevSession.Columns[2].Visible = true;

                                        int nIndex = dtgvStartRevSession.Rows.Add();
                                        dtgvStartRevSession.Rows[nIndex].Cells[0].Value = ipName.ID.ToString();
                                        dtgvStartRevSession.Rows[nIndex].Cells[1].Value = ipName.Name.ToString();
                                        dtgvStartRevSession.Rows[nIndex].Cells[2].Value = ipName.VersionName.ToString();
                                        dtgvStartRevSession.Rows[nIndex].Cells[3].Value = m_ipRevWorkspace.PathName.ToString();
                                    }
                                }
                                ipName = ipNameEnum.Next();
                            }
                        }
                    }
                }
            }
            else if (m_ipSessionLinkerTable != null && (m_intJobID > 0))
            {
                grpMessage.Text = CustomStepsResource.GrpMessageSelectSessionID;
                lblMessage.Text = CustomStepsResource.LblMessageMultipleSessionID;

                ESRI.ArcGIS.Geodatabase.ICursor ipCursor;
                IRow ipRow;

                ESRI.ArcGIS.Geodatabase.IQueryFilter ipQFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                // Filters by version only when one was given; otherwise every row of the job is
                // listed.
                if (!string.IsNullOrEmpty(m_RevWSVersion.Trim()))
                    ipQFilter.WhereClause = "JOB_ID = " + m_intJobID.ToString() + " AND REV_SESSION_VERSION = '" + m_RevWSVersion.Replace("'", "''") + "'";
                else
                    ipQFilter.WhereClause = "JOB_ID = " + m_intJobID.ToString();

                ipCursor = m_ipSessionLinkerTable.Search(ipQFilter, false);
                ipRow = ipCursor.NextRow();
                while (ipRow != null)
                {
                    // Unlike the named branch, this loop leaves the version column's visibility
                    // unchanged and adds rows even when their session ID is null.
                    dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                    dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                    int nIndex = dtgvStartRevSession.Rows.Add();
                    dtgvStartRevSession.Rows[nIndex].Cells[0].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")).ToString();
                    dtgvStartRevSession.Rows[nIndex].Cells[1].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_NAME")).ToString();
                    dtgvStartRevSession.Rows[nIndex].Cells[2].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_VERSION")).ToString();
                    if (ipRow.get_Value(ipRow.Fields.FindField("IN_JTX_DATA_WORKSPACE")).ToString() == "0")
                        dtgvStartRevSession.Rows[nIndex].Cells[3].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                    else
                    {
                        string strRevWorkspace = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                        strRevWorkspace = strRevWorkspace.Substring(0, strRevWorkspace.Length - 39);
                        dtgvStartRevSession.Rows[nIndex].Cells[3].Value = strRevWorkspace;
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                    ipRow = null;
                    ipRow = ipCursor.NextRow();
                }

                // The cursor is released after the last row has been read.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
                ipCursor = null;
            }
        }
		#endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid disallows user-added rows and multi-selection, so CurrentRow
        /// in btnOK_Click is either a row added by Load or null.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectRevSessionForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.dtgvStartRevSession = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkspace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpRevSession = new System.Windows.Forms.GroupBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.grpMessage = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).BeginInit();
            this.grpRevSession.SuspendLayout();
            this.grpMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtgvStartRevSession
            // 
            this.dtgvStartRevSession.AllowUserToAddRows = false;
            this.dtgvStartRevSession.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dtgvStartRevSession, "dtgvStartRevSession");
            this.dtgvStartRevSession.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvStartRevSession.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colID,
                this.colName,
                this.colVersionName,
                this.colWorkspace});
            this.dtgvStartRevSession.MultiSelect = false;
            this.dtgvStartRevSession.Name = "dtgvStartRevSession";
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colVersionName
            // 
            resources.ApplyResources(this.colVersionName, "colVersionName");
            this.colVersionName.Name = "colVersionName";
            this.colVersionName.ReadOnly = true;
            // 
            // colWorkspace
            // 
            resources.ApplyResources(this.colWorkspace, "colWorkspace");
            this.colWorkspace.Name = "colWorkspace";
            this.colWorkspace.ReadOnly = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpRevSession
            // 
            resources.ApplyResources(this.grpRevSession, "grpRevSession");
            this.grpRevSession.Controls.Add(this.dtgvStartRevSession);
            this.grpRevSession.Name = "grpRevSession";
            this.grpRevSession.TabStop = false;
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // grpMessage
            // 
            resources.ApplyResources(this.grpMessage, "grpMessage");
            this.grpMessage.Controls.Add(this.lblMessage);
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.TabStop = false;
            // 
            // SelectRevSessionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpRevSession);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectRevSessionForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.SelectRevSessionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).EndInit();
            this.grpRevSession.ResumeLayout(false);
            this.grpMessage.ResumeLayout(false);
            this.grpMessage.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
