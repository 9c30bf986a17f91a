/*
 * Asks the user whether the errors a search found should be written to a table or browsed, and
 * reports the OK or Cancel choice through the m_blnWasCanceled flag. Initialize enables the
 * write-to-table option only when a Reviewer session is reachable through the application's
 * extensions, and otherwise forces the browse option. NumberOfErrors fills the count label. The OK
 * and Cancel handlers hide the form instead of closing it, so the caller can still read
 * IsWriteToTable afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using Button = System.Windows.Forms.Button;

namespace ESRI.Production.Reviewer.Desktop
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8FBA11C6-E776-4969-BCF9-AA978064E2C2")]
    public class ChooseWriteLocationDialog_Deprecated : ESRI.Production.Engine.BaseDialog,
                                                        ESRI.Production.Desktop.IChooseWriteLocationDialog
    {
        #region public interface implementation

        /// <summary>
        /// Starts with the flag set to canceled and the table option disabled. It enables the
        /// option only if the extension lookup, its engine extension and that engine's session are
        /// all non-null, so any missing link leaves writing to a table unavailable.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            m_blnWasCanceled = true;
            rdWriteTable.Enabled = false;
            ESRI.ArcGIS.esriSystem.IExtensionManager ipExtMgr =
                ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
            ESRI.ArcGIS.esriSystem.IExtension ipExt =
                ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            ESRI.Production.Desktop.IRevExtension ipRevExt = ipExt as ESRI.Production.Desktop.IRevExtension;
            if (ipRevExt != null)
            {
                ESRI.Production.Engine.IRevEngineExtension pIRevEng = ipRevExt.RevEngineExtension;

                if (pIRevEng != null)
                {
                    ESRI.Production.Engine.IRevSession revSession = pIRevEng.ReviewerSession;
                    if (revSession != null)
                    {
                        rdWriteTable.Enabled = true;
                    }
                }
            }
            // Forcing browse here keeps IsWriteToTable false whenever the table option cannot be
            // used, whatever the designer default was.
            if (!rdWriteTable.Enabled)
            {
                rdBrowseErrors.Checked = true;
                rdWriteTable.Checked = false;
            }
        }

        #endregion public interface implementation

        #region constructors

        public ChooseWriteLocationDialog_Deprecated()
        {
            InitializeComponent();
        }

        #endregion constructors

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRI.Production.Reviewer.Desktop.ChooseWriteLocationDialog_Deprecated));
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
            this.Load += new System.EventHandler(ChooseWriteLocationDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpErrorAction)).EndInit();
            this.grpErrorAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public bool IsWriteToTable
        {
            get
            {
                return rdWriteTable.Checked;
            }
        }

        /// <summary>
        /// For example, a value of 12 becomes "12" followed by
        /// ReviewerDesktopDotNet.RecordsFoundString.
        /// </summary>
        public Int32 NumberOfErrors
        {
            set
            {
                string aString = value.ToString();
                string errorString = aString + ReviewerDesktopDotNet.RecordsFoundString;
                lblNumberErrors.Text = errorString;
            }
        }

        /// <summary>
        /// Hide keeps the form and its radio-button state alive, so the caller can query
        /// IsWriteToTable after the dialog returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = false;
            this.Hide();
        }

        /// <summary>
        /// Resets to canceled on each load, so closing the window any way other than OK counts as a
        /// cancel.
        /// </summary>
        private void ChooseWriteLocationDialog_Load(object sender, EventArgs e)
        {
            m_blnWasCanceled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_blnWasCanceled = true;
            this.Hide();
        }

        private Button btnOK;
        private Infragistics.Win.Misc.UltraGroupBox grpErrorAction;
        private RadioButton rdBrowseErrors;
        private RadioButton rdWriteTable;
        private Button btnCancel;
        private Label lblNumberErrors;
        private System.ComponentModel.Container components;
    }
}
