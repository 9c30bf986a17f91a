/*
 * Shows a grid of the Reviewer sessions linked to one workflow job and returns the IDs of the rows
 * the user selects. Initialize stores the linker table and job ID and creates an empty ID array.
 * ShowDialog then triggers the Load handler, which fills the grid from the linker table. The OK
 * handler appends the selected IDs to that array, which callers read back through
 * ReviewerSessionIDs. Exceptions raised in Initialize, Load and OK are shown in a message box
 * instead of propagating.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.JTXUI;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
	/// <summary>
	/// Summary description for SelectSessionsForDeleteForm.
	/// </summary>
	/// 
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CCBDBA60-A35D-4DB0-B309-7CD6B2A79B5E")]
    public class SelectSessionsForDeleteForm : System.Windows.Forms.Form, ESRI.Reviewer.CustomSteps.Engine.ISelectSessionsForDelete
    {
        #region Class Constructors

        public SelectSessionsForDeleteForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Private Members
        private ESRI.ArcGIS.Geodatabase.ITable m_ipSessionLinkerTable = null;
        private long m_intJobID = -1;
        private bool m_bWasCanceled = false;
        private ESRI.ArcGIS.esriSystem.ILongArray m_lArrSelectedIDs = null;

        /// <summary>
        /// Linker table field names; Load checks that all of them exist on the first row before
        /// reading any values.
        /// </summary>
        private const string m_sXREFSessionID = "REV_SESSION_ID";
        private const string m_sXREFSessionName = "REV_SESSION_NAME";
        private const string m_sXREFInDataWS = "IN_JTX_DATA_WORKSPACE";
        private const string m_sXREFRevSessWS = "REV_SESSION_WORKSPACE";
        private const string m_sXREFRevSessVersion = "REV_SESSION_VERSION";
        #endregion

        #region Designer Members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dtgvStartRevSession;
        private System.Windows.Forms.GroupBox grpMessage;
        private System.Windows.Forms.Label sessionsMessge;
        private System.Windows.Forms.GroupBox grpRevSessions;
        private System.Windows.Forms.DataGridViewTextBoxColumn sissionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sessionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sessionWorkspace;
        private System.Windows.Forms.DataGridViewTextBoxColumn sessionVersion;
        #endregion

        #region ISelectSessionForDelete
        /// <summary>
        /// Must run before ShowDialog, because Load searches the stored table and OK adds to the
        /// array created here. Each call creates a new empty array, so IDs from an earlier showing
        /// do not carry over. A null table keeps the one stored before.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Geodatabase.ITable ipLinkerTable, int intJobID)
        {
            try
            {
                if (ipLinkerTable != null)
                    m_ipSessionLinkerTable = ipLinkerTable;
                m_lArrSelectedIDs = new ESRI.ArcGIS.esriSystem.LongArrayClass();
                m_intJobID = intJobID;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        public int ShowDialog()
        {
            return (int)base.ShowDialog();
        }

        public ILongArray ReviewerSessionIDs
        {
            get { return m_lArrSelectedIDs; }
        }
        #endregion
        
        #region Events
        /// <summary>
        /// Opens a recycling cursor, so the same row object may be reused; each row's values are
        /// copied into the grid before NextRow is called. A missing field stops the load with a
        /// message and an empty grid. A job with no rows skips the check and also leaves the grid
        /// empty.
        /// </summary>
        private void SelectSessionsForDeleteForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                using (ESRI.ArcGIS.ADF.ComReleaser comReleaser = new ESRI.ArcGIS.ADF.ComReleaser())
                {
                    IRow ipRow;
                    IQueryFilter ipQFilter = new QueryFilterClass();
                    ipQFilter.WhereClause = "JOB_ID = " + m_intJobID.ToString();
                    ICursor ipCursor = m_ipSessionLinkerTable.Search(ipQFilter, true);

                    ipRow = ipCursor.NextRow();
                    if (ipRow != null)
                    {
                        if (ipRow.Fields.FindField(m_sXREFSessionID) == -1 || ipRow.Fields.FindField(m_sXREFSessionName) == -1 || ipRow.Fields.FindField(m_sXREFInDataWS) == -1 || ipRow.Fields.FindField(m_sXREFRevSessWS) == -1 || ipRow.Fields.FindField(m_sXREFRevSessVersion) == -1)
                        {
                            System.Windows.Forms.MessageBox.Show("Required field not found in JTX REV_SESSION_XREF table.");
                            return;
                        }
                    }

                    while (ipRow != null)
                    {
                        // Cells whose field is null stay unset, so a row without a session ID is
                        // shown but ignored by btnOK_Click. The column order here is ID, name,
                        // workspace, version.
                        int intIndex = dtgvStartRevSession.Rows.Add();
                        if (ipRow.get_Value(ipRow.Fields.FindField(m_sXREFSessionID)) != System.DBNull.Value)
                            dtgvStartRevSession.Rows[intIndex].Cells[0].Value = ipRow.get_Value(ipRow.Fields.FindField(m_sXREFSessionID)).ToString();
                        if (ipRow.get_Value(ipRow.Fields.FindField(m_sXREFSessionName)) != System.DBNull.Value)
                            dtgvStartRevSession.Rows[intIndex].Cells[1].Value = ipRow.get_Value(ipRow.Fields.FindField(m_sXREFSessionName)).ToString();
                        // Any value other than "0", including a null that prints as empty, takes
                        // the trimming path. That path drops the last 39 characters of the
                        // workspace text and needs at least that many.
                        if (ipRow.get_Value(ipRow.Fields.FindField(m_sXREFInDataWS)).ToString() == "0")
                        {
                            if (ipRow.get_Value(ipRow.Fields.FindField(m_sXREFRevSessWS)) != System.DBNull.Value)
                                dtgvStartRevSession.Rows[intIndex].Cells[2].Value = ipRow.get_Value(ipRow.Fields.FindField(m_sXREFRevSessWS)).ToString();
                        }
                        else
                        {
                            if (ipRow.get_Value(ipRow.Fields.FindField(m_sXREFRevSessWS)) != System.DBNull.Value)
                            {
                                string strRevWorkspace = ipRow.get_Value(ipRow.Fields.FindField(m_sXREFRevSessWS)).ToString();
                                strRevWorkspace = strRevWorkspace.Substring(0, strRevWorkspace.Length - 39);
                                dtgvStartRevSession.Rows[intIndex].Cells[2].Value = strRevWorkspace;
                            }
                        }

                        if (ipRow.get_Value(ipRow.Fields.FindField(m_sXREFRevSessVersion)) != System.DBNull.Value)
                            dtgvStartRevSession.Rows[intIndex].Cells[3].Value = ipRow.get_Value(ipRow.Fields.FindField(m_sXREFRevSessVersion)).ToString();

                        ipRow = ipCursor.NextRow();
                    }
                }

            }
            catch (Exception exc)
            {
            	MessageBox.Show(exc.Message);
            }
        }
        #endregion

        /// <summary>
        /// Full-row selection lets several rows be selected, and each one with an ID is appended.
        /// Example: selecting rows with IDs 4 and 9 adds both, in SelectedRows order. If a
        /// conversion fails, the dialog stays open and any IDs added before the failure remain in
        /// the array.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dtgvStartRevSession.SelectedRows)
                {
                    if (row.Cells[0].Value != null)
                        m_lArrSelectedIDs.Add(System.Convert.ToInt32(row.Cells[0].Value.ToString()));
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Adds nothing to the ID array before closing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bWasCanceled = true;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSessionsForDeleteForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dtgvStartRevSession = new System.Windows.Forms.DataGridView();
            this.sissionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessionWorkspace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessionVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpMessage = new System.Windows.Forms.GroupBox();
            this.sessionsMessge = new System.Windows.Forms.Label();
            this.grpRevSessions = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).BeginInit();
            this.grpMessage.SuspendLayout();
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
            // dtgvStartRevSession
            // 
            this.dtgvStartRevSession.AllowUserToAddRows = false;
            this.dtgvStartRevSession.AllowUserToDeleteRows = false;
            this.dtgvStartRevSession.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvStartRevSession.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.sissionID,
                this.sessionName,
                this.sessionWorkspace,
                this.sessionVersion});
            resources.ApplyResources(this.dtgvStartRevSession, "dtgvStartRevSession");
            this.dtgvStartRevSession.Name = "dtgvStartRevSession";
            this.dtgvStartRevSession.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // sissionID
            // 
            this.sissionID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sissionID.FillWeight = 58.88325F;
            resources.ApplyResources(this.sissionID, "sissionID");
            this.sissionID.Name = "sissionID";
            this.sissionID.ReadOnly = true;
            // 
            // sessionName
            // 
            this.sessionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sessionName.FillWeight = 58.88325F;
            resources.ApplyResources(this.sessionName, "sessionName");
            this.sessionName.Name = "sessionName";
            // 
            // sessionWorkspace
            // 
            this.sessionWorkspace.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sessionWorkspace.FillWeight = 58.88325F;
            resources.ApplyResources(this.sessionWorkspace, "sessionWorkspace");
            this.sessionWorkspace.Name = "sessionWorkspace";
            this.sessionWorkspace.ReadOnly = true;
            // 
            // sessionVersion
            // 
            this.sessionVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sessionVersion.FillWeight = 223.3503F;
            resources.ApplyResources(this.sessionVersion, "sessionVersion");
            this.sessionVersion.Name = "sessionVersion";
            this.sessionVersion.ReadOnly = true;
            // 
            // grpMessage
            // 
            this.grpMessage.Controls.Add(this.sessionsMessge);
            resources.ApplyResources(this.grpMessage, "grpMessage");
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.TabStop = false;
            // 
            // sessionsMessge
            // 
            resources.ApplyResources(this.sessionsMessge, "sessionsMessge");
            this.sessionsMessge.Name = "sessionsMessge";
            // 
            // grpRevSessions
            // 
            resources.ApplyResources(this.grpRevSessions, "grpRevSessions");
            this.grpRevSessions.Name = "grpRevSessions";
            this.grpRevSessions.TabStop = false;
            // 
            // SelectSessionsForDeleteForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMessage);
            this.Controls.Add(this.dtgvStartRevSession);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpRevSessions);
            this.Name = "SelectSessionsForDeleteForm";
            this.Load += new System.EventHandler(this.SelectSessionsForDeleteForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).EndInit();
            this.grpMessage.ResumeLayout(false);
            this.grpMessage.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
