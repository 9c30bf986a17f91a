/*
 * Lets the user choose a new lifecycle status and edit verification notes for the records
 * currently selected in the Reviewer table. Initialize must run before each showing. It resets
 * state, reaches the Reviewer session through the application's extension manager and reads the
 * lifecycle code descriptions from the workspace. It then sums up the status and notes that the
 * selection shares, and fills the combo box with a placeholder plus the statuses allowed for that
 * selection. Choosing a status enables OK only when its code differs from the summed-up one. Once
 * the dialog hides, callers read Cancelled, StatusCode, StatusString, Notes and NotesModified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Dialog for updating the lifecycle status and notes of the selected records.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("7A36617A-70C5-4f61-A109-EF9A770D6286")]
    public class RevVerifyDialog : BaseDialog, IRevVerifyDialog
    {        
        private AppRef m_ipApp = null;

        /// <summary>
        /// Starts true and is cleared only by the OK button, so a dialog that is not closed with OK
        /// reads as cancelled.
        /// </summary>
        private bool m_bWasCancelled = true;
        /// <summary>
        /// Status code of the current selection as summed up by Initialize, or
        /// DIFFERENTVALUE_STATUSCODE when the records disagree; Status_SelectedIndexChanged
        /// compares it with the chosen item's code.
        /// </summary>
        private int m_iExistingStatusCode = RevVerifyDialog.STATUS_FIRSTOPTION;
        /// <summary>
        /// Notes text captured by Initialize; NotesModified compares the edited box against it.
        /// </summary>
        private string m_strExistingNotes;

        private System.Windows.Forms.GroupBox grpVerifyOptions;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.TextBox m_txtNotes;
        private System.Windows.Forms.Label m_lblNotes;
        private System.Windows.Forms.ComboBox m_cmbStatus;
        private System.Windows.Forms.Label m_lblUpdateStatus;
        private System.Windows.Forms.ToolTip m_toolTip;
        private System.Windows.Forms.Label m_lblCurrentStatus;
        private System.Windows.Forms.Label m_lblStatus;
        private System.Windows.Forms.PictureBox m_pboxWarning;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sentinel stored in m_iExistingStatusCode for a selection with differing statuses, kept
        /// apart from the placeholder's -1.
        /// </summary>
        private const int DIFFERENTVALUE_STATUSCODE = -9;
        /// <summary>
        /// Raw codes that Initialize folds into reviewerLifeCycleStatusException when the selection
        /// has one uniform status.
        /// </summary>
        private const int UNRESOLVED_EXCEPTION = 5;
        private const int UNRESOLVED_ACCEPTABLE = 8;
        /// <summary>
        /// Code carried by the placeholder first combo item; StatusString and the hover tooltip
        /// treat it as no choice.
        /// </summary>
        private const int STATUS_FIRSTOPTION = -1;

        public RevVerifyDialog()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();

            // The combo handlers are attached here after InitializeComponent has created the
            // controls; the OK and Cancel clicks are wired in the designer code instead.
            m_cmbStatus.SelectedIndexChanged += new System.EventHandler(Status_SelectedIndexChanged);
            m_cmbStatus.MouseHover += new System.EventHandler(Status_MouseHover);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Resets the cancel flag, status code, notes box and combo items, then fills them again
        /// from the Reviewer session. An exception at any step is caught and ignored, which leaves
        /// whatever was filled before it, at least the cleared controls.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            m_bWasCancelled = true;
            m_iExistingStatusCode = RevVerifyDialog.STATUS_FIRSTOPTION;
            m_ipApp = ipApp;
            m_txtNotes.Text = "";
            m_cmbStatus.Items.Clear();

            try
            {
                // The application object must expose IExtensionManager; the Reviewer extension is
                // then found by its identifier string, and each missing link throws into the catch
                // below.
                ESRI.ArcGIS.esriSystem.IExtensionManager pExtensionManager = ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
                if (pExtensionManager == null)
                    throw new Exception("Unable to get IExtensionManager");
                ESRI.ArcGIS.esriSystem.IExtension pRevExtensionUID = pExtensionManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                Public.Desktop.IRevExtension pRevExtension = pRevExtensionUID as Public.Desktop.IRevExtension;
                if (pRevExtension == null)
                    throw new Exception("Unable to find Reviewer extension");
                ESRI.Production.Engine.IRevEngineExtension revEngineExtension = pRevExtension.RevEngineExtension;
                ESRI.Production.Engine.IRevSession ipSession = revEngineExtension.ReviewerSession;
                if (ipSession == null)
                    throw new Exception("Unable to get Reviewer session");

                // The session's workspace holds the Reviewer tables from which the lifecycle
                // descriptions are read.
                ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace = ipSession.ReviewerTableWorkspace;

                ESRI.Production.Engine.IRevAdminTableManager ipAdmin = new ESRI.Production.Engine.RevAdminTableManagerClass();
                Dictionary<ESRI.Production.Engine.reviewerLifeCycleStatus, String> lifecycleDescriptions = new Dictionary<ESRI.Production.Engine.reviewerLifeCycleStatus, String>();

                object objCodes, objDescriptions;
                ESRI.ArcGIS.esriSystem.IPropertySet ipProp = ipAdmin.GetDescriptionCodesAndStrings(ipWorkspace, ESRI.Production.Engine.reviewerDescriptionType.reviewerDescriptionTypeLifeCycleStatus);
                // GetAllProperties returns two parallel arrays, code strings and their
                // descriptions, which the loop below walks in step by index.
                ipProp.GetAllProperties(out objCodes, out objDescriptions);
                int iProp = ipProp.Count;
                string[] strCodes = (string[])objCodes;
                object[] objArDesc = (object[])objDescriptions;

                //add the first option before all the other options.
                m_cmbStatus.Items.Add(new RevObjectComboBoxItem(ReviewerDesktopDotNet.VerificationStatusFirstItem, RevVerifyDialog.STATUS_FIRSTOPTION));
                // Selecting the placeholder fires Status_SelectedIndexChanged; its code -1 equals
                // the m_iExistingStatusCode just reset above, so OK is disabled at this point.
                m_cmbStatus.SelectedIndex = 0;
                
                // Codes that do not parse as integers or are not members of
                // reviewerLifeCycleStatus are skipped, and when two rows share a code only the
                // first description is kept.
                for (int i = 0; i < iProp; i++)
                {
                    int iVal;
                    if (Int32.TryParse(strCodes[i], out iVal))
                    {
                        if (Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), iVal))
                        {
                            ESRI.Production.Engine.reviewerLifeCycleStatus deVal = (ESRI.Production.Engine.reviewerLifeCycleStatus)iVal;
                            if (!lifecycleDescriptions.ContainsKey(deVal))
                                lifecycleDescriptions.Add(deVal, objArDesc[i].ToString());
                        }
                    }                    
                }

                Public.Desktop.IRevTableGUIProperties guiProps = pRevExtension.RevTableGUIProperties;
                // With no GUI properties the selection is null and passed on as such.
                ESRI.Production.Engine.IRevSelectionSet currentSelection = guiProps != null ? guiProps.CurrentSelection : null;

                //get the current status(s)
                bool multipleValues;
                IList<ESRI.Production.Engine.reviewerLifeCycleStatus> currentStatus = RevDesktopUtilities.RevUtilities.GetUniqueValues<ESRI.Production.Engine.reviewerLifeCycleStatus>(currentSelection, "LIFECYCLESTATUS", out multipleValues);

                // Set when any selected status is Exception, Unresolved, Unresolved-Acceptable or
                // Fixed; it later removes Fixed from the choices.
                bool unrebelveTroception = false;
                foreach (ESRI.Production.Engine.reviewerLifeCycleStatus status in currentStatus)
                {
                    if (status == ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusException
                        || status == ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolved
                        || status == ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolvedAcceptable
                        || status == ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusFixed)
                    {
                        unrebelveTroception = true;
                        break;
                    }

                }

                string statusDesc = "";
                // One uniform value is stored, with codes 5 and 8 folded into Exception and any
                // undefined code replaced by Blank; for example a selection whose records all hold
                // 8 stores Exception. Several values, or one value with multipleValues set, give
                // the differing sentinel, and an empty result gives Blank.
                if (1 == currentStatus.Count && !multipleValues)
                {
                    m_iExistingStatusCode = (int)currentStatus[0];

                    if (m_iExistingStatusCode == UNRESOLVED_EXCEPTION || m_iExistingStatusCode == UNRESOLVED_ACCEPTABLE)
                        m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusException;
                    if (!Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), m_iExistingStatusCode))
                        m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusBlank;
                }                    
                else if(1 < currentStatus.Count || (1 == currentStatus.Count && multipleValues))
                        m_iExistingStatusCode = DIFFERENTVALUE_STATUSCODE;        //this is required to perform comparison based on code                 
                else
                   m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusBlank;
                
                // show existing status
                if(m_iExistingStatusCode == DIFFERENTVALUE_STATUSCODE)
                    statusDesc = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;   //Entries differ, cannot display common life cycle status
                else
                {
                    // Unresolved and Unresolved-Acceptable are shown with the Exception text.
                    // Other codes use the description read from the table, or the unknown-status
                    // text when the code is undefined or the table has no description for it.
                    if(m_iExistingStatusCode == (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolvedAcceptable
                        || m_iExistingStatusCode == (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolved)
                        statusDesc = ReviewerDesktopDotNet.LifeCycleStatusException;    //to prevent display as "Unresolved" or "Unresolved-Acceptable" since now we do not support these values
                    else
                        statusDesc = ((Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), m_iExistingStatusCode)) && lifecycleDescriptions.ContainsKey((ESRI.Production.Engine.reviewerLifeCycleStatus)(m_iExistingStatusCode))) ?
                        lifecycleDescriptions[(ESRI.Production.Engine.reviewerLifeCycleStatus)(m_iExistingStatusCode)] : ReviewerDesktopDotNet.LifeCycleStatusUnknown;
                }

                // The tooltip gives either the differing-values text or the existing-value format
                // filled with statusDesc.
                m_lblStatus.Text = statusDesc;
                if(m_iExistingStatusCode == DIFFERENTVALUE_STATUSCODE)
                    m_toolTip.SetToolTip(m_lblStatus, ReviewerDesktopDotNet.StatusDiffValuesTooltip);
                else
                    m_toolTip.SetToolTip(m_lblStatus, string.Format(ReviewerDesktopDotNet.StatusExistingValueTooltip, statusDesc));

                //Add only "won't fix / field check" if one of the entries matched above, else also add "fixed"
                if(unrebelveTroception)
                   m_cmbStatus.Items.Add(new RevObjectComboBoxItem(lifecycleDescriptions[ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolvedWontFieldCheck], (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolvedWontFieldCheck));
                else
                {
                    // Fixed is offered only when no selected record is already Exception,
                    // Unresolved, Unresolved-Acceptable or Fixed. If the table lacked a needed
                    // description, the dictionary indexer throws and the catch ends filling with
                    // only the placeholder in the combo.
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(lifecycleDescriptions[ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusFixed], (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusFixed));
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(lifecycleDescriptions[ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolvedWontFieldCheck], (int)ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusUnresolvedWontFieldCheck));
                }

                //Next populate notes
                IList<string> strExistingNotes = RevDesktopUtilities.RevUtilities.GetUniqueValues<string>(currentSelection, "VERIFICATIONSTATUS", out multipleValues);
                // Notes follow the same rule as the status. One uniform value is shown for
                // editing, while mixed values put the differing-values message in the box and show
                // the warning icon. With no notes found, the box keeps the empty text set at the
                // start.
                if(1 == strExistingNotes.Count && !multipleValues)
                {
                    m_strExistingNotes = strExistingNotes[0];                    
                    m_txtNotes.Text = m_strExistingNotes;
                }
                else if(1 < strExistingNotes.Count || (1 == strExistingNotes.Count && multipleValues))
                {                    
                    m_strExistingNotes = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip; //Entries differ, cannot display common notes
                    m_txtNotes.Text = m_strExistingNotes;
                    m_pboxWarning.Visible = true;
                    m_toolTip.SetToolTip(m_pboxWarning, string.Format(ReviewerDesktopDotNet.VerifyNotesDiffValuesTooltip, Environment.NewLine));
                }             
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Trimmed, so leading or trailing spaces typed on their own never count as a change in
        /// NotesModified.
        /// </summary>
        public string Notes
        {
            get
            {
                return m_txtNotes.Text.Trim();
            }
        }

        public bool Cancelled
        {
            get
            {
                return m_bWasCancelled;
            }
        }

        /// <summary>
        /// Returns Blank when nothing is selected or the item's object is not an int defined in
        /// reviewerLifeCycleStatus; the placeholder's -1 gives Blank unless the enum defines -1.
        /// </summary>
        public ESRI.Production.Engine.reviewerLifeCycleStatus StatusCode
        {
            get 
            {
                RevObjectComboBoxItem item = m_cmbStatus.SelectedItem as RevObjectComboBoxItem;
                if (item == null)
                    return ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusBlank;
                else if (item.CustomObject is int && Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), item.CustomObject))
                    return (ESRI.Production.Engine.reviewerLifeCycleStatus)(item.CustomObject);
                else
                    return ESRI.Production.Engine.reviewerLifeCycleStatus.reviewerLifeCycleStatusBlank;
            }
        }

        /// <summary>
        /// Empty for no selection or the placeholder, otherwise the chosen item's display text.
        /// </summary>
        public string StatusString
        {
            get
            {
                RevObjectComboBoxItem item = m_cmbStatus.SelectedItem as RevObjectComboBoxItem;
                if (item == null || (item != null && RevVerifyDialog.STATUS_FIRSTOPTION == (int)item.CustomObject))
                    return string.Empty;
                else
                    return item.Text;
            }
        }

        /// <summary>
        /// With no captured notes, any non-empty edited text counts as modified; otherwise the
        /// trimmed box is compared with the captured text under current-culture rules. Example:
        /// captured "Checked " against an untouched box reads as modified, because Notes trims it
        /// to "Checked". With mixed notes the captured value is the differing-values message, so
        /// leaving that message untouched reads as unmodified.
        /// </summary>
        public bool NotesModified
        {
            get
            {
                if (string.IsNullOrEmpty(m_strExistingNotes))
                    return !string.IsNullOrEmpty(Notes);
                else if (!string.IsNullOrEmpty(m_strExistingNotes))
                    return !string.Equals(m_strExistingNotes, Notes, StringComparison.CurrentCulture);
                else
                    return false;
            }
        }

        /// <summary>
        /// OK needs an item with non-empty text whose code differs from the summed-up status. With
        /// a mixed selection the sentinel -9 matches no item, so every item with text enables OK,
        /// the placeholder included.
        /// </summary>
        private void Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            RevObjectComboBoxItem item = m_cmbStatus.SelectedItem as RevObjectComboBoxItem;
            if (item == null)
                return;

            string selectedItemText = item.Text;
            if(!String.IsNullOrEmpty(selectedItemText) &&
                (int)item.CustomObject != m_iExistingStatusCode)
            {
                m_btnOk.Enabled = true;
            }                
            else
            {
                m_btnOk.Enabled = false;
            }                
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            m_bWasCancelled = true;
            Hide();
        }

        /// <summary>
        /// Clears the cancel flag before hiding; Hide leaves the form and its controls alive, so
        /// the result properties can still be read.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            m_bWasCancelled = false;
            Hide();
        }

        /// <summary>
        /// Names the chosen status in the tooltip, and clears it for the placeholder or when
        /// nothing is selected.
        /// </summary>
        private void Status_MouseHover(object sender, EventArgs e)
        {
            RevObjectComboBoxItem item = m_cmbStatus.SelectedItem as RevObjectComboBoxItem;
            if (item != null && RevVerifyDialog.STATUS_FIRSTOPTION != (int)item.CustomObject)
                m_toolTip.SetToolTip(m_cmbStatus, string.Format(ReviewerDesktopDotNet.StatusTooltip, item.Text));
            else
                m_toolTip.SetToolTip(m_cmbStatus, "");
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevVerifyDialog));
            this.grpVerifyOptions = new System.Windows.Forms.GroupBox();
            this.m_pboxWarning = new System.Windows.Forms.PictureBox();
            this.m_cmbStatus = new System.Windows.Forms.ComboBox();
            this.m_lblUpdateStatus = new System.Windows.Forms.Label();
            this.m_txtNotes = new System.Windows.Forms.TextBox();
            this.m_lblNotes = new System.Windows.Forms.Label();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_lblCurrentStatus = new System.Windows.Forms.Label();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.grpVerifyOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // grpVerifyOptions
            // 
            resources.ApplyResources(this.grpVerifyOptions, "grpVerifyOptions");
            this.grpVerifyOptions.Controls.Add(this.m_pboxWarning);
            this.grpVerifyOptions.Controls.Add(this.m_cmbStatus);
            this.grpVerifyOptions.Controls.Add(this.m_lblUpdateStatus);
            this.grpVerifyOptions.Controls.Add(this.m_txtNotes);
            this.grpVerifyOptions.Controls.Add(this.m_lblNotes);
            this.grpVerifyOptions.Name = "grpVerifyOptions";
            this.grpVerifyOptions.TabStop = false;
            // 
            // m_pboxWarning
            // 
            resources.ApplyResources(this.m_pboxWarning, "m_pboxWarning");
            this.m_pboxWarning.Image = ((System.Drawing.Image)(ReviewerDesktopDotNet.GenericWarning16));
            this.m_pboxWarning.Name = "m_pboxWarning";
            this.m_pboxWarning.TabStop = false;
            // 
            // m_cmbStatus
            // 
            resources.ApplyResources(this.m_cmbStatus, "m_cmbStatus");
            this.m_cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbStatus.FormattingEnabled = true;
            this.m_cmbStatus.Name = "m_cmbStatus";
            // 
            // m_lblUpdateStatus
            // 
            resources.ApplyResources(this.m_lblUpdateStatus, "m_lblUpdateStatus");
            this.m_lblUpdateStatus.Name = "m_lblUpdateStatus";
            // 
            // m_txtNotes
            // 
            resources.ApplyResources(this.m_txtNotes, "m_txtNotes");
            this.m_txtNotes.Name = "m_txtNotes";
            // 
            // m_lblNotes
            // 
            resources.ApplyResources(this.m_lblNotes, "m_lblNotes");
            this.m_lblNotes.Name = "m_lblNotes";
            // 
            // m_btnOk
            // 
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // m_lblCurrentStatus
            // 
            resources.ApplyResources(this.m_lblCurrentStatus, "m_lblCurrentStatus");
            this.m_lblCurrentStatus.Name = "m_lblCurrentStatus";
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblStatus, "m_lblStatus");
            this.m_lblStatus.Name = "m_lblStatus";
            // 
            // RevVerifyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_lblStatus);
            this.Controls.Add(this.m_lblCurrentStatus);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.grpVerifyOptions);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevVerifyDialog";
            this.ShowIcon = false;
            this.grpVerifyOptions.ResumeLayout(false);
            this.grpVerifyOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
