/*
 * Asks the user whether found records should just be browsed or written to a table, after showing
 * how many were found. Initialize enables the write-to-table option only when the application's
 * Reviewer extension reports an engine extension with a non-null session; otherwise browsing is
 * forced. The OK and Cancel handlers set the inherited cancel flag and hide the form rather than
 * closing it, so the caller can still read IsWriteToTable afterwards. Loading the form marks it
 * cancelled, so only OK clears the flag.
 */
using System;
using ESRI.Reviewer.Engine; 
using Infragistics.Win.Misc;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for ChooseWriteLocationDialog.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8FBA11C6-E776-4969-BCF9-AA978064E2C2")]
    public class ChooseWriteLocationDialog_Deprecated : ESRI.Reviewer.Engine.BaseDialog, IChooseWriteLocationDialog
    {
        private System.Windows.Forms.Button btnOK;
        private UltraGroupBox grpErrorAction;
        private System.Windows.Forms.RadioButton rdBrowseErrors;
        private System.Windows.Forms.RadioButton rdWriteTable;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblNumberErrors;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Initialize Method
        /// <summary>
        /// Setup the appropriate options for the form.
        /// </summary>
        /// <param name="ipApp">the application for the MXD</param>
        public void Initialize(AppRef ipApp)
        {
            // Treated as cancelled until OK is clicked.
            m_blnWasCanceled = true;

            // Disabled by default; it is re-enabled only when every object down to the session is
            // found.
            rdWriteTable.Enabled = false;

            // Assumes ipApp also exposes IExtensionManager; the extension is looked up by its
            // identifier string.
            ESRI.ArcGIS.esriSystem.IExtensionManager ipExtensionMgr = (ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager);

            ESRI.ArcGIS.esriSystem.IExtension ipExtension = ipExtensionMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");

            IRevExtension ipReviewerExtension = (ipExtension as IRevExtension);

            // Each link of extension → engine extension → session is null-checked, so a missing
            // one just leaves writing disabled.
            if (ipReviewerExtension != null)
            {
                ESRI.Production.Engine.IRevEngineExtension ipReviewerEngineExtension = ipReviewerExtension.RevEngineExtension;
                if (ipReviewerEngineExtension != null)
                {
                    ESRI.Production.Engine.IRevSession ipReviewerSession = ipReviewerEngineExtension.ReviewerSession;
                    if (ipReviewerSession != null)
                    {
                        rdWriteTable.Enabled = true;
                    }
                }
            }

            //Since no writing is turned on, default the write table option as off
            if (!rdWriteTable.Enabled)
            {
                // Moves the choice to browsing, so a disabled but checked write option can never
                // be reported.
                this.rdBrowseErrors.Checked = true;
                this.rdWriteTable.Checked = false;
            }
        }
        #endregion

        #region Constructors
        public ChooseWriteLocationDialog_Deprecated()
        {
            InitializeComponent();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseWriteLocationDialog_Deprecated));
            this.btnOK = new System.Windows.Forms.Button();
            this.grpErrorAction = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdBrowseErrors = new System.Windows.Forms.RadioButton();
            this.rdWriteTable = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblNumberErrors = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpErrorAction)).BeginInit();
            this.grpErrorAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpErrorAction
            // 
            this.grpErrorAction.Controls.Add(this.rdBrowseErrors);
            this.grpErrorAction.Controls.Add(this.rdWriteTable);
            resources.ApplyResources(this.grpErrorAction, "grpErrorAction");
            this.grpErrorAction.Name = "grpErrorAction";
            this.grpErrorAction.SupportThemes = false;
            // 
            // rdBrowseErrors
            // 
            this.rdBrowseErrors.Checked = true;
            resources.ApplyResources(this.rdBrowseErrors, "rdBrowseErrors");
            this.rdBrowseErrors.Name = "rdBrowseErrors";
            this.rdBrowseErrors.TabStop = true;
            // 
            // rdWriteTable
            // 
            resources.ApplyResources(this.rdWriteTable, "rdWriteTable");
            this.rdWriteTable.Name = "rdWriteTable";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblNumberErrors
            // 
            resources.ApplyResources(this.lblNumberErrors, "lblNumberErrors");
            this.lblNumberErrors.Name = "lblNumberErrors";
            // 
            // ChooseWriteLocationDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblNumberErrors);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpErrorAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ChooseWriteLocationDialog";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ChooseWriteLocationDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpErrorAction)).EndInit();
            this.grpErrorAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region IsWriteToTable Access
        /// <summary>
        /// Does the user want to write results to the table?
        /// </summary>
        /// <returns>Yes or No - true or false</returns>
        public bool IsWriteToTable
        {
            get
            {
                return this.rdWriteTable.Checked;
            }
        }
        #endregion

        #region NumberOfErrors Display
        /// <summary>
        /// Add in the # of errors information
        /// </summary>
        public int NumberOfErrors
        {
            set
            {
                String nInString = value.ToString();
                // Example: a value of 12 shows "12" followed by the shared RecordsFoundString
                // text.
                String sErrorColumn = nInString + ReviewerDesktopDotNet.RecordsFoundString;
                lblNumberErrors.Text = sErrorColumn;
            }
        }
        #endregion

        #region User Selected OK
        /// <summary>
        /// User clicked OK so return the results to the host.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Hide keeps the form and its radio buttons alive, so IsWriteToTable stays readable
            // after the dialog closes.
            this.m_blnWasCanceled = false;
            this.Hide(); 
        }
        #endregion

        private void ChooseWriteLocationDialog_Load(object sender, EventArgs e)
        {
            // Runs each time the form loads, so closing it from its frame without pressing OK
            // reports a cancel.
            this.m_blnWasCanceled = true;
        }

        #region User Canceled
        /// <summary>
        /// User clicked Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Same outcome as closing the window, and the chosen option is ignored by callers that
            // check the flag.
            this.m_blnWasCanceled = true;
            this.Hide(); 
        }
        #endregion
    }
}
