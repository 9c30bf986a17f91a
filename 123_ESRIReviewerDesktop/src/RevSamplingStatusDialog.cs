/*
 * Windows Forms dialog that lets the user move the selected Reviewer sampling records to a new
 * lifecycle status and edit their verification notes. Initialize must run before the dialog is
 * shown. It finds the Reviewer extension through the application's extension manager and reads the
 * lifecycle status descriptions from the Reviewer workspace. It then summarizes the status and
 * notes of the current selection and fills the combo box with only the transitions that fit the
 * mix of statuses found. The combo's change handler keeps OK disabled while the placeholder item
 * is selected. After the dialog closes, the caller reads StatusCode, StatusString, ReviewStatus,
 * Notes and NotesModified, along with the canceled flag that OK clears and Cancel sets.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RevDesktopUtilities = ESRI.Reviewer.Desktop.RevDesktopUtilities.RevUtilities;
using System.Linq;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// RevSamplingStatusDialog is a form that contains a combo box that allow the user to select
    /// a new lifecycle status for the selected sampling records.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E76514E8-438D-4915-B247-41B001F27820")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RevSamplingStatusDialog : Engine.BaseDialog, IRevSamplingStatusDialog
    {
        #region member variables
        /// <summary>
        /// Frame holding the status combo, the verification notes box and the warning icon.
        /// </summary>
        private GroupBox m_gboxStatus;
        private ComboBox m_cmbStatus;
        private Button m_btnOk;
        private Button m_btnCancel;
        private Label m_lblStatus;
        private Label m_lblCurrentStatus;
        private Label m_lblUpdateStatus;
        /// <summary>
        /// Initialize seeds this box with the selection's notes; the Notes property returns its
        /// trimmed text.
        /// </summary>
        private TextBox m_txtVerificationNotes;
        private Label m_lblVerificationNotes;
        /// <summary>
        /// Stored as the placeholder item's object, so StatusString and the change handler can
        /// recognize that item and treat it as no choice.
        /// </summary>
        private const int STATUS_FIRSTOPTION = -1;                // a value indicating the first option which is intended for "Select a status"
        /// <summary>
        /// When the selection's statuses differ, Initialize stores this value, and the label then
        /// shows the mixed-values text instead of a status description.
        /// </summary>
        private const int DIFFERENTVALUE_STATUSCODE = -9;         // a value indicating the selected issues have different values for the LIFECYCLESTATUS field
        private const int UNRESOLVED_EXCEPTION = 5;               // a value for the Unresolved Exception status code
        private const int UNRESOLVED_ACCEPTABLE = 8;              // a value for the Unresolved Acceptable status code
        private ToolTip m_toolTip;                                // the status label's tool tip
        /// <summary>
        /// Stays unset when the selection yields no notes. When notes differ across records, it
        /// holds the mixed-values notice shown in the box. NotesModified compares against it.
        /// </summary>
        private string m_strExistingNotes;                        // the notes that are originaly in the select records
        /// <summary>
        /// Initialize makes this icon visible only when the selected records carry differing notes,
        /// and its tooltip explains why.
        /// </summary>
        private PictureBox m_pboxWarning;
        /// <summary>
        /// Initialize sets this from the selection: a defined status code, New when the selection
        /// has no value, or DIFFERENTVALUE_STATUSCODE when values differ.
        /// </summary>
        private int m_iExistingStatusCode = STATUS_FIRSTOPTION;   // a value indicating the existing status code (of all selected sampling records)
        /// <summary>
        /// Container that owns the tooltip and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RevSamplingStatusDialog()
        {
            // Builds the controls and wires the OK, Cancel and combo handlers; the combo stays
            // empty until Initialize fills it.
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSamplingStatusDialog));
            this.m_gboxStatus = new System.Windows.Forms.GroupBox();
            this.m_pboxWarning = new System.Windows.Forms.PictureBox();
            this.m_txtVerificationNotes = new System.Windows.Forms.TextBox();
            this.m_lblVerificationNotes = new System.Windows.Forms.Label();
            this.m_lblUpdateStatus = new System.Windows.Forms.Label();
            this.m_cmbStatus = new System.Windows.Forms.ComboBox();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_lblCurrentStatus = new System.Windows.Forms.Label();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_gboxStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gboxStatus
            // 
            this.m_gboxStatus.Controls.Add(this.m_pboxWarning);
            this.m_gboxStatus.Controls.Add(this.m_txtVerificationNotes);
            this.m_gboxStatus.Controls.Add(this.m_lblVerificationNotes);
            this.m_gboxStatus.Controls.Add(this.m_lblUpdateStatus);
            this.m_gboxStatus.Controls.Add(this.m_cmbStatus);
            resources.ApplyResources(this.m_gboxStatus, "m_gboxStatus");
            this.m_gboxStatus.Name = "m_gboxStatus";
            this.m_gboxStatus.TabStop = false;
            // 
            // m_pboxWarning
            // 
            resources.ApplyResources(this.m_pboxWarning, "m_pboxWarning");
            this.m_pboxWarning.Image = ReviewerDesktopDotNet.GenericWarning16;
            this.m_pboxWarning.Name = "m_pboxWarning";
            this.m_pboxWarning.TabStop = false;
            // 
            // m_txtVerificationNotes
            // 
            resources.ApplyResources(this.m_txtVerificationNotes, "m_txtVerificationNotes");
            this.m_txtVerificationNotes.Name = "m_txtVerificationNotes";
            // 
            // m_lblVerificationNotes
            // 
            resources.ApplyResources(this.m_lblVerificationNotes, "m_lblVerificationNotes");
            this.m_lblVerificationNotes.Name = "m_lblVerificationNotes";
            // 
            // m_lblUpdateStatus
            // 
            resources.ApplyResources(this.m_lblUpdateStatus, "m_lblUpdateStatus");
            this.m_lblUpdateStatus.Name = "m_lblUpdateStatus";
            // 
            // m_cmbStatus
            // 
            resources.ApplyResources(this.m_cmbStatus, "m_cmbStatus");
            this.m_cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbStatus.FormattingEnabled = true;
            this.m_cmbStatus.Name = "m_cmbStatus";
            this.m_cmbStatus.SelectedIndexChanged += new System.EventHandler(this.m_cmbStatus_SelectedIndexChanged);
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
            // m_lblStatus
            // 
            this.m_lblStatus.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblStatus, "m_lblStatus");
            this.m_lblStatus.Name = "m_lblStatus";
            // 
            // m_lblCurrentStatus
            // 
            resources.ApplyResources(this.m_lblCurrentStatus, "m_lblCurrentStatus");
            this.m_lblCurrentStatus.Name = "m_lblCurrentStatus";
            // 
            // RevSamplingStatusDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_lblStatus);
            this.Controls.Add(this.m_lblCurrentStatus);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_gboxStatus);
            this.DialogText = "Update Results";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RevSamplingStatusDialog";
            this.m_gboxStatus.ResumeLayout(false);
            this.m_gboxStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Overrides

         /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; the container holds the
            // tooltip created in InitializeComponent.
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

        #region public members

        /// <summary>
        /// The initialize method is intended to setup the state of the form at start up.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            // Any exception raised below is caught and discarded, including those thrown for a
            // missing extension manager, extension or session. The dialog then opens with whatever
            // state the completed steps left.
            try
            {
                // Starting as canceled means closing the form by any route other than OK reports a
                // cancel.
                m_blnWasCanceled = true;
                DialogText = ReviewerDesktopDotNet.RevSamplingStatusDialogTitle;

                // make sure that the application reference is of type IExtensionManager
                ESRI.ArcGIS.esriSystem.IExtensionManager esriExtensionManager = ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
                if (null == esriExtensionManager)
                    throw new Exception("Unable to get IExtensionManager");

                // find the Reviewer extension
                ESRI.ArcGIS.esriSystem.IExtension esriExtension = esriExtensionManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");

                // The extension is looked up by its class identifier string and must implement
                // IRevExtension for the method to continue.
                ESRI.Reviewer.Public.Desktop.IRevExtension revExtension = esriExtension as ESRI.Reviewer.Public.Desktop.IRevExtension;
                if (null == revExtension)
                    throw new Exception("Unable to find Reviewer extension");

                // check the revSession to make sure it's still valid
                ESRI.Production.Engine.IRevEngineExtension revEngineExtension = revExtension.RevEngineExtension;
                // The session supplies the workspace whose administration tables hold the
                // lifecycle status descriptions.
                ESRI.Production.Engine.IRevSession revSession = revEngineExtension.ReviewerSession;
                if (null == revSession)
                    throw new Exception("Unable to get Reviewer session");

                // Get the database workspace
                ESRI.ArcGIS.Geodatabase.IWorkspace esriTableWorkspace = revSession.ReviewerTableWorkspace;

                // IRevAdminTableManager object 
                ESRI.Production.Engine.IRevAdminTableManager revAdminTableManager = new ESRI.Production.Engine.RevAdminTableManagerClass();

                // Maps each lifecycle status code defined by the enum to its description from the
                // workspace. The status label and the combo item captions both read from it.
                var dicLifeCycleStatus = new Dictionary<ESRI.Production.Engine.reviewerLifeCycleStatus, string>();

                ESRI.ArcGIS.esriSystem.IPropertySet pCodesAndDescriptions = revAdminTableManager.GetDescriptionCodesAndStrings(esriTableWorkspace, ESRI.Production.Engine.reviewerDescriptionType.LifeCycleStatusDescriptionType);

                // get the codes
                object codes, descriptions;
                // The property set yields parallel arrays: the names are status codes as strings
                // and the values are their descriptions, matched by index.
                pCodesAndDescriptions.GetAllProperties(out codes, out descriptions);

                // how many entries?
                int iCount = pCodesAndDescriptions.Count;

                // put it in something that's useful
                string[] arrCodes = (string[])((Array)codes);
                // These casts expect the names as a string array and the values as an object
                // array; any other shape throws and ends Initialize through the catch.
                object[] arrDescriptions = (object[])((Array)descriptions);

                // The placeholder item carries STATUS_FIRSTOPTION as its object and always sits at
                // index 0.
                m_cmbStatus.Items.Add(new RevObjectComboBoxItem(ReviewerDesktopDotNet.SamplingStatusFirstItem, STATUS_FIRSTOPTION));
                // Selecting the placeholder fires SelectedIndexChanged, which disables OK until a
                // real status is chosen.
                m_cmbStatus.SelectedIndex = 0;

                for (int iIndex = 0; iIndex < iCount; ++iIndex)
                {
                    int iCode;

                    // Codes that are not integers, or are not defined in the enum, are skipped.
                    // Only the first description seen for a code is kept.
                    if (int.TryParse(arrCodes[iIndex], out iCode))
                    {
                        if (Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), iCode))
                        {
                            var esriLifeCycleStatus = (ESRI.Production.Engine.reviewerLifeCycleStatus)iCode;

                            if (!dicLifeCycleStatus.ContainsKey(esriLifeCycleStatus))
                                dicLifeCycleStatus.Add(esriLifeCycleStatus, arrDescriptions[iIndex].ToString());
                        }
                    }
                }

                // Missing table properties give a null selection, which is passed to
                // GetUniqueValues unchanged.
                var revTableProps = revExtension.RevTableGUIProperties;
                var revCurrentSelection = ((null != revTableProps) ? revTableProps.CurrentSelection : null); // get the current selection

                // get the lifecycle status of the selected records
                bool blnHasDuplicates;
                // Returns the distinct LIFECYCLESTATUS values of the selection, plus a flag that
                // the branches below use to tell a shared value from mixed ones.
                IList<ESRI.Production.Engine.reviewerLifeCycleStatus> listUniqueStatus = RevDesktopUtilities.RevUtilities.GetUniqueValues<ESRI.Production.Engine.reviewerLifeCycleStatus>(revCurrentSelection, "LIFECYCLESTATUS", out blnHasDuplicates);

                // There are three outcomes. One value with the flag clear means every record
                // shares it. More than one value, or one value with the flag set, counts as mixed.
                // An empty list falls to New. For example, {Pass} with the flag clear stores
                // Pass's code, while {Pass, Fail} stores -9.
                if (1 == listUniqueStatus.Count && !blnHasDuplicates)
                {
                    //all values are the same
                    m_iExistingStatusCode = (int)listUniqueStatus[0];
                    // A shared code that the enum does not define is treated as New.
                    if (!Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), m_iExistingStatusCode))
                        m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.New;
                }
                else if (1 < listUniqueStatus.Count || 1 == listUniqueStatus.Count && blnHasDuplicates )
                {
                    //some values are different
                    m_iExistingStatusCode = RevSamplingStatusDialog.DIFFERENTVALUE_STATUSCODE;
                }
                else
                {
                    //null value
                    m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.New;
                }

                #region Status Label

                //===== get the existing status string based on the code that was retrieved before =====
                string strExistingStatus = "";

                // The mixed case uses a fixed notice; every other case looks up a description for
                // the stored code.
                if (m_iExistingStatusCode == RevSamplingStatusDialog.DIFFERENTVALUE_STATUSCODE)
                {
                    // this signals that not all selected records have the same status
                    strExistingStatus = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;
                }
                else
                {
                    // Pass and Fail are labelled with the descriptions of Unresolved_Acceptable
                    // and Unresolved_Exception when the workspace provides them. Otherwise fixed
                    // passed and failed strings are used.
                    if (m_iExistingStatusCode == (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Fail)
                    {
                        if (dicLifeCycleStatus.ContainsKey(ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception))
                            strExistingStatus = dicLifeCycleStatus[ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception];
                        else strExistingStatus = ReviewerDesktopDotNet.RevSamplingStatusFailed;
                    }
                    else if (m_iExistingStatusCode == (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Pass)
                    {
                        if (dicLifeCycleStatus.ContainsKey(ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable))
                            strExistingStatus = dicLifeCycleStatus[ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable];
                        else strExistingStatus = ReviewerDesktopDotNet.RevSamplingStatusPassed;
                    }
                    else
                    {
                        // Any other status uses its own description, or a generic unknown text
                        // when the workspace has none.
                        if (dicLifeCycleStatus.ContainsKey((ESRI.Production.Engine.reviewerLifeCycleStatus)m_iExistingStatusCode))
                            strExistingStatus = dicLifeCycleStatus[(ESRI.Production.Engine.reviewerLifeCycleStatus)m_iExistingStatusCode];
                        else strExistingStatus = ReviewerDesktopDotNet.LifeCycleStatusUnknown;
                    }
                }

                // The label ellipsizes long text, so the tooltip set next carries the full
                // wording.
                m_lblStatus.Text = strExistingStatus;

                //===== tooltip =====
                if(m_iExistingStatusCode == RevSamplingStatusDialog.DIFFERENTVALUE_STATUSCODE)
                    m_toolTip.SetToolTip(m_lblStatus, ReviewerDesktopDotNet.StatusDiffValuesTooltip);
                else m_toolTip.SetToolTip(m_lblStatus, string.Format(ReviewerDesktopDotNet.StatusExistingValueTooltip, strExistingStatus));

                #endregion

                #region Populate Combo Box

                // The combination depends only on which statuses appear, not on how many records
                // hold each one.
                SamplingLifeCycleStatusCombination esriCombo = GetSamplingRecordCombination(listUniqueStatus);

                //===== define new and resolved life cycle status text ===== 
                string strResolvedStatus = ((dicLifeCycleStatus.ContainsKey(ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable)) ? dicLifeCycleStatus[ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable] : ReviewerDesktopDotNet.RevSamplingStatusPassed);
                // Both captions fall back to fixed strings when the workspace lacks descriptions.
                // The items store Unresolved_Acceptable or Unresolved_Exception as their codes.
                string strFailedStatus = ((dicLifeCycleStatus.ContainsKey(ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception)) ? dicLifeCycleStatus[ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception] : ReviewerDesktopDotNet.RevSamplingStatusFailed);

                // Only transitions away from the groups present are offered. All-new records may
                // go either way. A selection containing pass records gets only the exception
                // status, and one containing fail records gets only the acceptable status. With
                // pass and fail both present, only the placeholder remains, so OK stays disabled.
                if (SamplingLifeCycleStatusCombination.New == esriCombo)
                {
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(strResolvedStatus, (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable));
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(strFailedStatus, (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception));
                }
                else if (SamplingLifeCycleStatusCombination.Pass == esriCombo)
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(strFailedStatus, (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception));
                else if (SamplingLifeCycleStatusCombination.Fail == esriCombo)
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(strResolvedStatus, (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable));
                else if (SamplingLifeCycleStatusCombination.NewAndPass == esriCombo)
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(strFailedStatus, (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception));
                else if (SamplingLifeCycleStatusCombination.NewAndFail == esriCombo)
                    m_cmbStatus.Items.Add(new RevObjectComboBoxItem(strResolvedStatus, (int)ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable));
                else if (SamplingLifeCycleStatusCombination.PassAndFail == esriCombo ||
                            SamplingLifeCycleStatusCombination.NewAndPassAndFail == esriCombo)
                {
                    // do nothing
                }
                #endregion

                #region Notes
                // populate notes
                var listUniqueNotes = RevDesktopUtilities.RevUtilities.GetUniqueValues<string>(revCurrentSelection, "VERIFICATIONSTATUS", out blnHasDuplicates);

                // Notes follow the same three-way split as the status. A single shared note is
                // shown for editing, and mixed notes show a notice with the warning icon. An empty
                // result leaves m_strExistingNotes unset.
                if (1 == listUniqueNotes.Count && !blnHasDuplicates)
                {
                    //all notes are the same
                    m_strExistingNotes = listUniqueNotes[0];
                    m_txtVerificationNotes.Text = m_strExistingNotes;
                }
                else if (1 < listUniqueNotes.Count || 1 == listUniqueNotes.Count && blnHasDuplicates)
                {
                    /// notes are different
                    m_strExistingNotes = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;
                    
                    // The notice goes into the box and is also stored as the existing notes, so
                    // NotesModified reports a change only once the box's trimmed text no longer
                    // matches it.
                    m_txtVerificationNotes.Text = m_strExistingNotes;
                    m_pboxWarning.Visible = true;

                    //tooltip
                    m_toolTip.SetToolTip(this.m_pboxWarning, string.Format(ReviewerDesktopDotNet.VerifyNotesDiffValuesTooltip));
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the selected item's ToString text, or an empty string when nothing is selected;
        /// the placeholder counts as a selection here.
        /// </summary>
        public string ReviewStatus
        {
            get
            {
                object objValue = this.m_cmbStatus.SelectedItem;
                if (null == objValue)
                {
                    return "";
                }
                else
                    return objValue.ToString();
            }
        }

        /// <summary>
        /// Trimmed on every read, so input made only of whitespace reads as empty.
        /// </summary>
        public string Notes
        {
            get
            {
                // make sure leading and trailing spaces are trimmed
                return this.m_txtVerificationNotes.Text.Trim();
            }
        }

        /// <summary>
        /// With no existing notes, any non-empty trimmed text counts as a change. Otherwise the
        /// trimmed box text is compared culture-sensitively with the stored notes, so stored notes
        /// with outer spaces compare as changed even when untouched.
        /// </summary>
        public bool NotesModified
        {
            get
            {
                if (string.IsNullOrEmpty(m_strExistingNotes))
                    return !string.IsNullOrEmpty(this.Notes);
                else if (!string.IsNullOrEmpty(m_strExistingNotes))
                    return !string.Equals(m_strExistingNotes, this.Notes, StringComparison.CurrentCulture);
                else
                    return false;
            }
        }

        /// <summary>
        /// Enum value for the selected status option in the status combo box.
        /// </summary>
        public ESRI.Production.Engine.reviewerLifeCycleStatus StatusCode
        {
            get
            {
                // Falls back to New when nothing is selected, or when the item's object is not an
                // int defined in the enum.
                RevObjectComboBoxItem esriItem = this.m_cmbStatus.SelectedItem as RevObjectComboBoxItem;
                if (null == esriItem)
                    return ESRI.Production.Engine.reviewerLifeCycleStatus.New;
                
                else if ((esriItem.CustomObject is int) && (Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), esriItem.CustomObject)))
                    return (ESRI.Production.Engine.reviewerLifeCycleStatus)esriItem.CustomObject;
                else
                    return ESRI.Production.Engine.reviewerLifeCycleStatus.New;
            }
        }

        /// <summary>
        /// The text of the status that was selected in the combo box.
        /// </summary>
        public string StatusString
        {
            get
            {
                // The placeholder and an empty selection both give an empty string; any other item
                // returns its caption.
                RevObjectComboBoxItem esriItem = this.m_cmbStatus.SelectedItem as RevObjectComboBoxItem;
                if (null == esriItem || ((null != esriItem) && (int)esriItem.CustomObject == STATUS_FIRSTOPTION))
                    return "";
                else
                    return esriItem.Text;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// OK is already disabled while the placeholder is selected, so this check only catches a
        /// combo with no selection at all.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            // check that a value is selected from the combo box
            if (m_cmbStatus.SelectedIndex < 0)
            {
                MessageBox.Show(ReviewerDesktopDotNet.RevSamplingStatusRequired, ReviewerDesktopDotNet.RevSamplingStatusRequiredCaption, MessageBoxButtons.OK);
                return;
            }

            // This is the only path that clears the canceled flag before the form closes.
            this.m_blnWasCanceled = false;
            this.Close();
        }

        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            this.m_blnWasCanceled = true;
            this.Close();
        }

        /// <summary>
        /// OK is enabled only for items whose stored code differs from STATUS_FIRSTOPTION.
        /// </summary>
        private void m_cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            RevObjectComboBoxItem esriItem = this.m_cmbStatus.SelectedItem as RevObjectComboBoxItem;

            // disable OK button if the default options are currently selected, otherwise enable it
            if ((null == esriItem) || (null != esriItem && (int)esriItem.CustomObject == STATUS_FIRSTOPTION))
                this.m_btnOk.Enabled = false;
            else
                this.m_btnOk.Enabled = true; 
        }

        /// <summary>
        /// Get the combination number of existing life cycle of a sampling record
        /// </summary>
        /// <param name="listUniqueStatus">Unique life cycle status</param>
        /// <returns>Enum number of the combination of existing life cycle status</returns>
        private SamplingLifeCycleStatusCombination GetSamplingRecordCombination(IList<ESRI.Production.Engine.reviewerLifeCycleStatus> listUniqueStatus)
        {
            // A null list is treated like an all-new selection.
            if (null == listUniqueStatus)
                return SamplingLifeCycleStatusCombination.New;
            else
            {
                bool blnHasNew = false;
                bool blnHasPass = false;
                bool blnHasFail = false;
                // Statuses fold into three groups: Unresolved and New count as new, Pass and
                // Unresolved_Acceptable as pass, Unresolved_Exception and Fail as fail. Any other
                // code sets no flag.
                if (listUniqueStatus.Contains(ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved) || listUniqueStatus.Contains(ESRI.Production.Engine.reviewerLifeCycleStatus.New))
                    blnHasNew = true;
                if (listUniqueStatus.Contains(ESRI.Production.Engine.reviewerLifeCycleStatus.Pass) || listUniqueStatus.Contains(ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Acceptable))
                    blnHasPass = true;
                if (listUniqueStatus.Contains(ESRI.Production.Engine.reviewerLifeCycleStatus.Unresolved_Exception) || listUniqueStatus.Contains(ESRI.Production.Engine.reviewerLifeCycleStatus.Fail))
                    blnHasFail = true;

                // Each mix of flags maps to one combination. No flags at all, as with an empty
                // list or only ungrouped codes, falls back to New. Example: {New, Fail} sets the
                // new and fail flags and returns NewAndFail.
                if (blnHasNew && !blnHasPass && !blnHasFail)
                    return SamplingLifeCycleStatusCombination.New;
                else if (blnHasPass && !blnHasNew && !blnHasFail)
                    return SamplingLifeCycleStatusCombination.Pass;
                else if (blnHasFail && !blnHasNew && !blnHasPass)
                    return SamplingLifeCycleStatusCombination.Fail;
                else if (blnHasNew && blnHasPass && !blnHasFail)
                    return SamplingLifeCycleStatusCombination.NewAndPass;
                else if (blnHasNew && blnHasFail && !blnHasPass)
                    return SamplingLifeCycleStatusCombination.NewAndFail;
                else if (blnHasPass && blnHasFail && !blnHasNew)
                    return SamplingLifeCycleStatusCombination.PassAndFail;
                else if (blnHasNew && blnHasFail && blnHasPass)
                    return SamplingLifeCycleStatusCombination.NewAndPassAndFail;
                else
                    return SamplingLifeCycleStatusCombination.New;
            }
        }

        #endregion

        #region private enums
        /// <summary>
        /// Enum containning value of all combination of valid existing life cycle of a sampling record
        /// </summary>
        private enum SamplingLifeCycleStatusCombination
        {
            /// <summary>
            /// Each value names which of the three status groups are present; Initialize chooses
            /// the combo items from it.
            /// </summary>
            New,
            Pass,
            Fail,
            NewAndPass,
            NewAndFail,
            PassAndFail,
            NewAndPassAndFail
        }
        #endregion
    }
}
