/*
 * Lets the user pick one Reviewer session from a grid and returns its ID. Initialize must be
 * called before the form is shown, because the Load handler reads the workspace, session name,
 * linker table, job ID and version stored there. On load, a non-blank session name is looked up in
 * the linker table by job, name and optional version. If no matching row carries a session ID, the
 * handler falls back to the session names held in the Reviewer workspace. A blank name lists every
 * linker row for the job instead. OK or Cancel then set ReviewerSessionID and WasCanceled, which
 * the caller reads after the form closes.
 */
namespace ESRI.Production.CustomSteps.Engine
{
    public class SelectRevSessionForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reviewer workspace. When it is null, the Load handler returns at once and the grid stays
        /// empty.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.IWorkspace m_ipRevWorkspace;
        /// <summary>
        /// Linker table whose rows tie a job to a session. Both load paths query it.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.ITable m_ipSessionLinkerTable;

        private string m_strRevSessionName = "";
        /// <summary>
        /// Starts at -1. The job-only load path lists rows only when this is above zero.
        /// </summary>
        private int m_intJobID = -1;
        /// <summary>
        /// Stays -1 unless OK is clicked on a row whose first cell is non-empty. Cancel resets it
        /// to -1.
        /// </summary>
        private int m_intSessionID = -1;
        /// <summary>
        /// An empty value means the queries have no version filter and the fallback scan accepts
        /// any version.
        /// </summary>
        private string m_RevWSVersion = "";

        /// <summary>
        /// Only Cancel sets this. Closing through OK or any other way leaves it false.
        /// </summary>
        private bool m_bWasCanceled = false;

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

        public SelectRevSessionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown. A null linker table keeps any table stored by an
        /// earlier call. The version is overwritten on every call, so an empty version clears an
        /// earlier filter.
        /// </summary>
        public void Initialize(string strRevSessionName, ESRI.ArcGIS.Geodatabase.IWorkspace ipRevWorkspace, ESRI.ArcGIS.Geodatabase.ITable ipLinkerTable, int intJobID, string strRevWSVersion)
        {
            m_ipRevWorkspace = ipRevWorkspace;
            m_strRevSessionName = strRevSessionName;
            if (null != ipLinkerTable)
            {
                m_ipSessionLinkerTable = ipLinkerTable;
            }
            if (strRevWSVersion != "")
            {
                m_RevWSVersion = strRevWSVersion;
            }
            else
            {
                m_RevWSVersion = "";
            }
            m_intJobID = intJobID;
        }

        public int ReviewerSessionID
        {
            get { return m_intSessionID; }
        }

        public bool WasCanceled
        {
            get { return m_bWasCanceled; }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. A null value yields an empty string.
        /// </summary>
        private static string EscapeSqlValue(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Takes the ID from the first cell of the focused row. With no current row, or an empty
        /// cell, the ID keeps its earlier value. WasCanceled is left as it was.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (dtgvStartRevSession.CurrentRow != null)
            {
                string strSessionID = dtgvStartRevSession.CurrentRow.Cells[0].Value.ToString();
                if (strSessionID.Length > 0)
                {
                    m_intSessionID = System.Convert.ToInt32(strSessionID);
                }
            }
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            m_bWasCanceled = true;
            // Clears any earlier ID so that ReviewerSessionID reads -1 after a cancel.
            m_intSessionID = -1;
            Close();
        }

        private void SelectRevSessionForm_Load(object sender, System.EventArgs e)
        {
            // Without a workspace neither load path runs.
            if (m_ipRevWorkspace == null) return;
            // A whitespace-only name counts as blank and takes the job-ID branch below.
            if (m_strRevSessionName.Trim().Length > 0)
            {
                ESRI.ArcGIS.Geodatabase.ICursor ipCursor = null;
                ESRI.ArcGIS.Geodatabase.IRow ipRow = null;
                ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                // A whitespace-only version is left out of this query, but the fallback scan below
                // still compares against it, because that scan tests only for the empty string.
                if (m_RevWSVersion.Trim().Length > 0)
                {
                    // Example: job 12, name a'b and version v1 give JOB_ID = 12 AND
                    // REV_SESSION_NAME = 'a''b' AND REV_SESSION_VERSION = 'v1'.
                    ipQueryFilter.WhereClause = "JOB_ID = " + m_intJobID + " AND REV_SESSION_NAME = '" + EscapeSqlValue(m_strRevSessionName) + "' AND REV_SESSION_VERSION = '" + EscapeSqlValue(m_RevWSVersion) + "'";
                }
                else
                {
                    ipQueryFilter.WhereClause = "JOB_ID = " + m_intJobID + " AND REV_SESSION_NAME = '" + EscapeSqlValue(m_strRevSessionName) + "'";
                }
                grpMessage.Text = CustomStepsResource.GrpMessageSelectRevSession;
                lblMessage.Text = CustomStepsResource.LblMessageMultipleSessionName;

                // Becomes true once any matching linker row has a non-null session ID. Only then
                // is the workspace fallback skipped.
                bool blnGetDataFromLinkerTable = false;

                // The cursor is non-recycling (false), so each NextRow returns a separate row
                // object that can be released on its own.
                ipCursor = m_ipSessionLinkerTable.Search(ipQueryFilter, false);
                ipRow = ipCursor.NextRow();
                while (ipRow != null)
                {
                    // Rows whose session ID is null add nothing to the grid and do not count
                    // toward skipping the fallback.
                    if (System.DBNull.Value != ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")))
                    {
                        dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                        dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                        dtgvStartRevSession.Columns[2].Visible = true;
                        int intNewRow = dtgvStartRevSession.Rows.Add();
                        dtgvStartRevSession.Rows[intNewRow].Cells[0].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")).ToString();
                        dtgvStartRevSession.Rows[intNewRow].Cells[1].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_NAME")).ToString();
                        dtgvStartRevSession.Rows[intNewRow].Cells[2].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_VERSION")).ToString();

                        // A flag of "0" shows the stored workspace value as is. Any other value
                        // drops its last 39 characters; for example, a 100-character value shows
                        // only its first 61.
                        if (ipRow.get_Value(ipRow.Fields.FindField("IN_JTX_DATA_WORKSPACE")).ToString() == "0")
                        {
                            dtgvStartRevSession.Rows[intNewRow].Cells[3].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                        }
                        else
                        {
                            string strWsPath = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                            strWsPath = strWsPath.Substring(0, strWsPath.Length - 39);
                            dtgvStartRevSession.Rows[intNewRow].Cells[3].Value = strWsPath;
                        }

                        blnGetDataFromLinkerTable = true;
                    }

                    // Releases each row's COM reference before fetching the next, so references do
                    // not pile up while the cursor is open.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                    ipRow = null;
                    ipRow = ipCursor.NextRow();
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
                ipCursor = null;

                if (!blnGetDataFromLinkerTable)
                {
                    ESRI.Production.Engine.IRevSessionManager ipRevSessionManager = new ESRI.Production.Engine.RevSessionManagerClass();
                    // The fallback runs only when the workspace holds the Reviewer tables;
                    // otherwise no rows are added.
                    if (ipRevSessionManager.WorkspaceContainsRevTables(m_ipRevWorkspace, true))
                    {
                        ESRI.Production.Engine.IRevSessionNameEnum ipRevSessionNameEnumerator = ipRevSessionManager.GetRevSessionNames(m_ipRevWorkspace);
                        if (ipRevSessionNameEnumerator != null)
                        {
                            ipRevSessionNameEnumerator.Reset();

                            ESRI.Production.Engine.IRevSessionName ipRevSessionName = ipRevSessionNameEnumerator.Next();
                            while (ipRevSessionName != null)
                            {
                                // Names match without regard to case. When a version is set it
                                // must also match without regard to case. Each match gets its own
                                // row, with the workspace's PathName in the last column.
                                if (ipRevSessionName.Name.ToUpper() == m_strRevSessionName.ToUpper())
                                {
                                    if (m_RevWSVersion != "")
                                    {
                                        if (ipRevSessionName.VersionName.ToUpper() == m_RevWSVersion.ToUpper())
                                        {
                                            dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                                            dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                                            dtgvStartRevSession.Columns[2].Visible = true;
                                            int intNewRow = dtgvStartRevSession.Rows.Add();
                                            dtgvStartRevSession.Rows[intNewRow].Cells[0].Value = ipRevSessionName.ID.ToString();
                                            dtgvStartRevSession.Rows[intNewRow].Cells[1].Value = ipRevSessionName.Name.ToString();
                                            dtgvStartRevSession.Rows[intNewRow].Cells[2].Value = ipRevSessionName.VersionName.ToString();
                                            dtgvStartRevSession.Rows[intNewRow].Cells[3].Value = m_ipRevWorkspace.PathName.ToString();
                                        }
                                    }
                                    else
                                    {
                                        dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                                        dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                                        dtgvStartRevSession.Columns[2].Visible = true;
                                        int intNewRow = dtgvStartRevSession.Rows.Add();
                                        dtgvStartRevSession.Rows[intNewRow].Cells[0].Value = ipRevSessionName.ID.ToString();
                                        dtgvStartRevSession.Rows[intNewRow].Cells[1].Value = ipRevSessionName.Name.ToString();
                                        dtgvStartRevSession.Rows[intNewRow].Cells[2].Value = ipRevSessionName.VersionName.ToString();
                                        dtgvStartRevSession.Rows[intNewRow].Cells[3].Value = m_ipRevWorkspace.PathName.ToString();
                                    }
                                }
                                ipRevSessionName = ipRevSessionNameEnumerator.Next();
                            }
                        }
                    }
                }
            }
            else if ((m_ipSessionLinkerTable != null) && (m_intJobID > 0))
            {
                // Reached only with a blank name, a linker table and a job ID above zero. It lists
                // each linker row for the job.
                grpMessage.Text = CustomStepsResource.GrpMessageSelectSessionID;
                lblMessage.Text = CustomStepsResource.LblMessageMultipleSessionID;

                ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
                if (m_RevWSVersion != "")
                {
                    // Unlike the name branch, this one adds a whitespace-only version to the
                    // filter, because the test here is against the empty string only.
                    ipQueryFilter.WhereClause = "JOB_ID = " + m_intJobID + " AND REV_SESSION_VERSION = '" + EscapeSqlValue(m_RevWSVersion) + "'";
                }
                else
                {
                    ipQueryFilter.WhereClause = "JOB_ID = " + m_intJobID;
                }

                ESRI.ArcGIS.Geodatabase.ICursor ipCursor = m_ipSessionLinkerTable.Search(ipQueryFilter, false);
                ESRI.ArcGIS.Geodatabase.IRow ipRow = ipCursor.NextRow();
                while (ipRow != null)
                {
                    // Rows here are not filtered on a null session ID, and the version column's
                    // visibility is left as the designer set it.
                    dtgvStartRevSession.Columns[0].HeaderText = CustomStepsResource.ColSessionID;
                    dtgvStartRevSession.Columns[1].HeaderText = CustomStepsResource.ColSessionName;
                    int intNewRow = dtgvStartRevSession.Rows.Add();
                    dtgvStartRevSession.Rows[intNewRow].Cells[0].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_ID")).ToString();
                    dtgvStartRevSession.Rows[intNewRow].Cells[1].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_NAME")).ToString();
                    dtgvStartRevSession.Rows[intNewRow].Cells[2].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_VERSION")).ToString();

                    if (ipRow.get_Value(ipRow.Fields.FindField("IN_JTX_DATA_WORKSPACE")).ToString() == "0")
                    {
                        dtgvStartRevSession.Rows[intNewRow].Cells[3].Value = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                    }
                    else
                    {
                        string strWsPath = ipRow.get_Value(ipRow.Fields.FindField("REV_SESSION_WORKSPACE")).ToString();
                        // Applies the same 39-character trim as the name branch to rows whose flag
                        // is not "0".
                        strWsPath = strWsPath.Substring(0, strWsPath.Length - 39);
                        dtgvStartRevSession.Rows[intNewRow].Cells[3].Value = strWsPath;
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                    ipRow = null;
                    ipRow = ipCursor.NextRow();
                }
                // The cursor is released only after every row has been read and released.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
                ipCursor = null;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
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
    }
}
