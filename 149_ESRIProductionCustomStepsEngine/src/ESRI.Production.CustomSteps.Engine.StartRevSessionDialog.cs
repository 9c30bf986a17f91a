/*
 * Shows the current job's ID and name and lists the Reviewer sessions linked to that job, so the
 * user can pick one. Initialize must run first: it stores the job and linker table and presets
 * WasCanceled to true. The Load handler checks those inputs and the linker table's fields. For
 * each linker row it then resolves the session workspace through an IRevJobLink, finds the session
 * by ID in that workspace and adds a grid row. The StartRevSession wrapper calls Initialize, shows
 * this dialog, then reads WasCanceled and ReviewerSessionID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;
using ESRI.Production.Engine;

namespace ESRI.Production.CustomSteps.Engine
{
    [ComVisible(false)]
    public class StartRevSessionDialog : BaseDialog
    {
        /// <summary>
        /// Null when the job passed to Initialize does not implement IJTXJob2. The Load handler
        /// then shows an error and fills nothing.
        /// </summary>
        private IJTXJob2 m_ipJTXJob;
        private ITable m_ipLinkerTable;
        private bool m_blnWasCanceled;
        /// <summary>
        /// Stays -1 until OK or Cancel reads an ID from the grid.
        /// </summary>
        private int m_intSessionID = -1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpJobID;
        private System.Windows.Forms.TextBox txtJobID;
        private System.Windows.Forms.GroupBox grpJobName;
        private System.Windows.Forms.TextBox txtJobName;
        private System.Windows.Forms.GroupBox grpRevSession;
        private System.Windows.Forms.DataGridView dtgvStartRevSession;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkspace;

        public StartRevSessionDialog()
        {
            InitializeComponent();
        }

        ~StartRevSessionDialog()
        {

        }

        /// <summary>
        /// Initmate the object with the incoming setting.
        /// </summary>
        /// <param name="ipJTXJob"></param>
        /// <param name="ipJTXREVLinkerTable"></param>
        public void Initialize(IJTXJob ipJTXJob, ITable ipJTXREVLinkerTable)
        {
            m_blnWasCanceled = true; // we need to set this to default to true so if we close the dialog without clicking OK, this will be what it is
            m_ipJTXJob = ipJTXJob as IJTXJob2;
            m_ipLinkerTable = ipJTXREVLinkerTable;
        }

        public Boolean WasCanceled
        {
            get { return m_blnWasCanceled; }
        }

        public System.Int32 ReviewerSessionID
        {
            get { return m_intSessionID; }
        }
          
        /// <summary>
        /// loading the form, initiate fields and populate grid.
        /// </summary>
        private void StartRevSessionDialog_Load(object sender, System.EventArgs e)
        {
            // prerequisites so the form will work correcly.
            if (null == m_ipJTXJob)
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.ErrorCurrentJob);
                return;
            }
            if (null == m_ipLinkerTable)
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.MissingLinkerTable);
                return;
            }

            // make sure we've got a valid JTX REV SESSION LINKER TABLE
            IRevJobLink revJobLink = new RevJobLinkClass();
            // Initializing the job link with a null database and the job's ID must succeed before
            // anything is listed. Any exception is reported as a missing linker table, and the
            // grid stays empty.
            try
            {
                revJobLink.Initialize((IJTXDatabase)null, m_ipJTXJob.ID, false);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.MissingLinkerTable);
                return;
            }

            // The job boxes are filled only after the job, the table and the job link have passed
            // their checks.
            txtJobID.Text = m_ipJTXJob.ID.ToString();
            txtJobName.Text = m_ipJTXJob.Name.ToString();

            // grab session from linker table.
            ESRI.ArcGIS.Geodatabase.ICursor ipCursor = null;
            ESRI.ArcGIS.Geodatabase.IRow ipRow = null;
            ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
            // Selects every linker row for the job, whatever its version.
            ipQueryFilter.WhereClause = "JOB_ID = " + m_ipJTXJob.ID.ToString();

            string strRevSessionIDField = "REV_SESSION_ID";
            string strSessionWorkspacePath = "REV_SESSION_WORKSPACE";
            string strInDW = "IN_JTX_DATA_WORKSPACE";
            int intRevSessionIDIndex = -1;
            int intRevSessionWorkspacePathIndex = -1;
            int intRevSessionInDWIndex = -1;

            // Field positions are looked up once on the table and reused for each row. Each
            // missing field shows its own message and stops the load.
            intRevSessionIDIndex = m_ipLinkerTable.Fields.FindField(strRevSessionIDField);
            if (intRevSessionIDIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.MissingSessionIDField);
                return;
            }
            intRevSessionWorkspacePathIndex = m_ipLinkerTable.Fields.FindField(strSessionWorkspacePath);
            if (intRevSessionWorkspacePathIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.MissingSessionWorkspaceField);
                return;
            }
            intRevSessionInDWIndex = m_ipLinkerTable.Fields.FindField(strInDW);
            if (intRevSessionInDWIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.MissingInDWField);
                return;
            }

            ipCursor = m_ipLinkerTable.Search(ipQueryFilter, false);
            if (null != ipCursor)
            {
                ipRow = ipCursor.NextRow();
                while (ipRow != null)
                {
                    // Rows without a session ID are skipped.
                    if (System.DBNull.Value != ipRow.get_Value(intRevSessionIDIndex))
                    {
                        int intRevSessionInDW = Convert.ToInt32(ipRow.get_Value(intRevSessionInDWIndex));
                        int intRevSessionID = Convert.ToInt32(ipRow.get_Value(intRevSessionIDIndex));
                        string strRevSessionWorkspacePath = ipRow.get_Value(intRevSessionWorkspacePathIndex).ToString();
                        string strWorkspaceFolder = "";
                        bool blnInDW = false;
                        // A flag of 1 means the stored value holds both a path and a folder. The
                        // path keeps all but the last 39 characters and the folder is the last 38,
                        // so the one character between them is dropped. For a 100-character value,
                        // the path is characters 0 to 60 and the folder is characters 62 to 99.
                        if (intRevSessionInDW == 1)
                        {
                            blnInDW = true;
                            string strTempWs = strRevSessionWorkspacePath;
                            strRevSessionWorkspacePath = strTempWs.Substring(0, strTempWs.Length - 39);
                            strWorkspaceFolder = strTempWs.Substring(strTempWs.Length - 38);
                        }

                        IWorkspace ipRevSessionWorkspace;
                        // Flagged rows resolve the workspace from the folder part and other rows
                        // from the full stored value. The grid shows the possibly trimmed path in
                        // both cases.
                        if (blnInDW)
                        {
                            ipRevSessionWorkspace = revJobLink.GetSessionWorkspace(strWorkspaceFolder, blnInDW);
                        }
                        else
                        {
                            ipRevSessionWorkspace = revJobLink.GetSessionWorkspace(strRevSessionWorkspacePath, blnInDW);
                        }

                        IRevSessionName ipRevSessionName = GetSessionName(intRevSessionID, ipRevSessionWorkspace);
                        // A session ID not found in its workspace stops the load with a message.
                        // Rows already added stay in the grid, and later linker rows are not read.
                        if (null == ipRevSessionName)
                        {
                            System.Windows.Forms.MessageBox.Show(CustomStepsResource.UnableToGetSessionNameForSID + intRevSessionID);
                            return;
                        }

                        int intNewRow = dtgvStartRevSession.Rows.Add();
                        dtgvStartRevSession.Rows[intNewRow].Cells[0].Value = intRevSessionID.ToString();
                        dtgvStartRevSession.Rows[intNewRow].Cells[1].Value = (string)ipRevSessionName.Name;
                        dtgvStartRevSession.Rows[intNewRow].Cells[2].Value = (string)ipRevSessionName.VersionName;
                        dtgvStartRevSession.Rows[intNewRow].Cells[3].Value = strRevSessionWorkspacePath;
                    }
                    // Releases each row before fetching the next. The cursor is released after the
                    // loop.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                    ipRow = null;
                    ipRow = ipCursor.NextRow();
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
                ipCursor = null;
            }

            // Selects the first row when any were added.
            if (dtgvStartRevSession.Rows.Count > 0)
            {
                dtgvStartRevSession.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Reads the focused row's ID when the grid has rows, and clears WasCanceled in every case.
        /// OK on an empty grid therefore reports not canceled with an ID of -1.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (dtgvStartRevSession.Rows.Count > 0)
            {
                m_intSessionID = Convert.ToInt32(dtgvStartRevSession.CurrentRow.Cells[0].Value.ToString());
            }
            m_blnWasCanceled = false;
            Close();
        }

        /// <summary>
        /// Cancel records the first row's ID, not the focused row's, while marking the dialog
        /// canceled.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (dtgvStartRevSession.Rows.Count > 0)
            {
                m_intSessionID = Convert.ToInt32(dtgvStartRevSession.Rows[0].Cells[0].Value.ToString());
            }
            m_blnWasCanceled = true;
            Close();
        }

        /// <summary>
        /// Scans every session name in the workspace in order and returns the first whose ID equals
        /// the given one. Returns null when none matches or when the manager returns no enumerator.
        /// </summary>
        private ESRI.Production.Engine.IRevSessionName GetSessionName(Int32 intSessionID, IWorkspace ipRevWorkspace)
        {
            ESRI.Production.Engine.IRevSessionName ipRevSessionName = null;
            ESRI.Production.Engine.IRevSessionNameEnum ipRevSessionEnumName;
            ESRI.Production.Engine.IRevSessionName currentRevSessionName;
            ESRI.Production.Engine.IRevSessionManager ipRevSessionManager = new ESRI.Production.Engine.RevSessionManagerClass();

            ipRevSessionEnumName = ipRevSessionManager.GetRevSessionNames(ipRevWorkspace);
            if (ipRevSessionEnumName != null)
            {
                // Resets the enumerator so the scan starts at the first name.
                ipRevSessionEnumName.Reset();
                currentRevSessionName = ipRevSessionEnumName.Next();
                while (currentRevSessionName != null)
                {
                    if (currentRevSessionName.ID == intSessionID)
                    {
                        ipRevSessionName = currentRevSessionName;
                        break;
                    }
                    currentRevSessionName = ipRevSessionEnumName.Next();
                }
            }
            return ipRevSessionName;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartRevSessionDialog));
            this.grpJobID = new System.Windows.Forms.GroupBox();
            this.txtJobID = new System.Windows.Forms.TextBox();
            this.grpJobName = new System.Windows.Forms.GroupBox();
            this.txtJobName = new System.Windows.Forms.TextBox();
            this.grpRevSession = new System.Windows.Forms.GroupBox();
            this.dtgvStartRevSession = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkspace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpJobID.SuspendLayout();
            this.grpJobName.SuspendLayout();
            this.grpRevSession.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).BeginInit();
            this.SuspendLayout();
            // 
            // grpJobID
            // 
            resources.ApplyResources(this.grpJobID, "grpJobID");
            this.grpJobID.Controls.Add(this.txtJobID);
            this.grpJobID.Name = "grpJobID";
            this.grpJobID.TabStop = false;
            // 
            // txtJobID
            // 
            resources.ApplyResources(this.txtJobID, "txtJobID");
            this.txtJobID.Name = "txtJobID";
            this.txtJobID.ReadOnly = true;
            // 
            // grpJobName
            // 
            resources.ApplyResources(this.grpJobName, "grpJobName");
            this.grpJobName.Controls.Add(this.txtJobName);
            this.grpJobName.Name = "grpJobName";
            this.grpJobName.TabStop = false;
            // 
            // txtJobName
            // 
            resources.ApplyResources(this.txtJobName, "txtJobName");
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.ReadOnly = true;
            // 
            // grpRevSession
            // 
            resources.ApplyResources(this.grpRevSession, "grpRevSession");
            this.grpRevSession.Controls.Add(this.dtgvStartRevSession);
            this.grpRevSession.Name = "grpRevSession";
            this.grpRevSession.TabStop = false;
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
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StartRevSessionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpRevSession);
            this.Controls.Add(this.grpJobName);
            this.Controls.Add(this.grpJobID);
            this.DialogText = "Start Reviewer Session";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartRevSessionDialog";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.StartRevSessionDialog_Load);
            this.grpJobID.ResumeLayout(false);
            this.grpJobID.PerformLayout();
            this.grpJobName.ResumeLayout(false);
            this.grpJobName.PerformLayout();
            this.grpRevSession.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
