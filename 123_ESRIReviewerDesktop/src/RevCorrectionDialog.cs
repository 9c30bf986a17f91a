/*
 * Lets the user set a new lifecycle status and correction notes for the currently selected
 * Reviewer results. Initialize must run before showing the form: it finds the Reviewer extension
 * through the application, loads status descriptions and predefined note strings from the Reviewer
 * workspace, and reads the selection's existing LIFECYCLESTATUS and CORRECTIONSTATUS values to
 * show the current state. The OK and Cancel handlers only record m_bCancelled and hide the form.
 * The choice is then read back through Cancelled, StatusCode, StatusString, Notes, NotesModified
 * and AutoVerify.
 */
namespace ESRI.Reviewer.Desktop
{
    [System.Runtime.InteropServices.Guid("974907B5-CCBD-4c8c-8557-662573F1A297")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RevCorrectionDialog : ESRI.Reviewer.Engine.BaseDialog, IRevCorrectionDialog
    {
        /// <summary>
        /// Starts true and is set back to true by Initialize and the Cancel button; only the OK
        /// button clears it, so closing the window any other way still reads as cancelled.
        /// </summary>
        private bool m_bCancelled = true;
        /// <summary>
        /// Set by Initialize to the single note shared by the selection, or to the different-values
        /// text when notes differ; NotesModified compares the text box against it.
        /// </summary>
        private string m_strExistingNotes;
        /// <summary>
        /// Holds the selection's common status code, DIFFERENTVALUE_STATUSCODE when statuses are
        /// mixed, or rlcsUnknown; Initialize uses it to pick the current-status label and tooltip.
        /// </summary>
        private int m_iExistingStatusCode = STATUS_FIRSTOPTION;
        /// <summary>
        /// Sentinel stored in m_iExistingStatusCode for mixed or partly null statuses; Initialize
        /// tests for it before any enum or dictionary lookup.
        /// </summary>
        private const int DIFFERENTVALUE_STATUSCODE = -9;
        /// <summary>
        /// When this is the selection's only status, Initialize replaces it with rlcsUnresolved
        /// before building the label.
        /// </summary>
        private const int UNRESOLVED_UNACCEPTABLE = 7; //unresolved but unacceptable, this status should not be used for settion value
        /// <summary>
        /// CustomObject of the placeholder first item in m_cmbStatus; StatusString, the OK-button
        /// enabling and the hover tooltip all treat it as "no status chosen".
        /// </summary>
        private const int STATUS_FIRSTOPTION = -1;
        /// <summary>
        /// Setting value captured by Initialize; btnOk_Click compares the checkbox against it so
        /// settings are saved only when the user changed it.
        /// </summary>
        private bool m_bAutoVerify = false;

        // Key for reviewer setting config.
        private const string m_cstrPropertyFolderPath = "Data Reviewer Settings";
        private const string m_cstrAutoVerifyProperty = "AutoVerifyReviewerResult";

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container, which owns the tooltip, before the base form releases
        /// its own resources.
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

        private System.Windows.Forms.GroupBox grpCorrection;
        private System.Windows.Forms.ComboBox m_cmbNotes;
        private System.Windows.Forms.Label m_lblCorrectionNotes;
        private System.Windows.Forms.ComboBox m_cmbStatus;
        private System.Windows.Forms.Label m_lblUpdateStatus;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.TextBox m_txtNotes;
        private System.Windows.Forms.ToolTip m_toolTip;
        private System.Windows.Forms.Label m_lblCurrentStatus;
        private System.Windows.Forms.Label m_lblStatus;
        private System.Windows.Forms.PictureBox m_pboxWarning;
        private System.Windows.Forms.CheckBox m_chkAutoVerify;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only the combo-box events are wired here; the OK and Cancel click handlers are wired in
        /// InitializeComponent.
        /// </summary>
        public RevCorrectionDialog()
        {
            InitializeComponent();

            // hook up events
            this.m_cmbNotes.SelectedIndexChanged += new System.EventHandler(this.CorrectionNotes_SelectedIndexChanged);
            this.m_cmbStatus.SelectedIndexChanged += new System.EventHandler(this.Status_SelectedIndexChanged);
            this.m_cmbStatus.MouseHover += new System.EventHandler(this.Status_MouseHover);
        }

        #region Public methods
        /// <summary>
        /// Clears and refills every control so one dialog instance can be reused for successive
        /// selections. Any exception inside the try is caught and discarded, so a failed lookup
        /// leaves the controls filled only up to the failing step.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            m_bCancelled = true;
            m_cmbStatus.Items.Clear();
            m_cmbNotes.Items.Clear();
            m_txtNotes.Text = "";

            // Read before the try so the checkbox and m_bAutoVerify are set even if the Reviewer
            // lookups fail.
            m_bAutoVerify = ESRI.Reviewer.Desktop.Properties.Settings.Default.AutoVerify;
            m_chkAutoVerify.Checked = m_bAutoVerify;
            ESRI.Production.Engine.IRevSession pSession = null;
            ESRI.ArcGIS.Geodatabase.IWorkspace pRevWkspc = null;
            ESRI.Production.Engine.IRevAdminTableManager pAdm = null;
                    
            try
            {
                ESRI.ArcGIS.esriSystem.IExtensionManager pExtMgr = ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
                if (pExtMgr == null)
                    throw new System.Exception("Unable to get IExtensionManager");

                // Looks the extension up by a fixed class identifier; if what comes back does not
                // implement IRevExtension, the method stops with an exception that the catch below
                // discards.
                ESRI.ArcGIS.esriSystem.IExtension pExt = pExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                ESRI.Reviewer.Public.Desktop.IRevExtension pRevExt = pExt as ESRI.Reviewer.Public.Desktop.IRevExtension;
                if (pRevExt == null)
                    throw new System.Exception("Unable to find Reviewer extension");

                ESRI.Production.Engine.IRevEngineExtension pRevEngineExt = pRevExt.RevEngineExtension;
                pSession = pRevEngineExt.ReviewerSession;
                if (pSession == null)
                    throw new System.Exception("Unable to get Reviewer session");

                // The workspace and admin manager are released in the finally block together with
                // the session.
                pRevWkspc = pSession.ReviewerTableWorkspace;
                pAdm = new ESRI.Production.Engine.RevAdminTableManagerClass();

                // Maps each status code defined in the enum to its description text; used only to
                // build the current-status label.
                System.Collections.Generic.Dictionary<ESRI.Production.Engine.reviewerLifeCycleStatus, string> LifeCycleStatusDescription = new System.Collections.Generic.Dictionary<ESRI.Production.Engine.reviewerLifeCycleStatus, string>();

                object oNames, oValues;
                // Each property name is parsed as an integer status code and the matching value
                // supplies its display text.
                ESRI.ArcGIS.esriSystem.IPropertySet pPropFields = pAdm.GetDescriptionCodesAndStrings(pRevWkspc, ESRI.Production.Engine.reviewerDescriptionType.rdtStatus);
                pPropFields.GetAllProperties(out oNames, out oValues);
                int iCount = pPropFields.Count;
                string[] pItemNames = (string[])oNames;
                var pItemValues = (object[])oValues;
                // Setting index 0 raises Status_SelectedIndexChanged, which sees
                // STATUS_FIRSTOPTION and disables OK until a real status is picked.
                m_cmbStatus.Items.Add(new System.Windows.Forms.RevObjectComboBoxItem(ReviewerDesktopDotNet.CorrectionStatusFirstItem, STATUS_FIRSTOPTION));
                m_cmbStatus.SelectedIndex = 0;
                
                // Names that do not parse as integers are skipped entirely.
                for (int i = 0; i < iCount; i++)
                {
                    int iStatus;
                    if (int.TryParse(pItemNames[i], out iStatus))
                    {
                        // Defaulting to rlcsUnknown means a code outside the enum is neither
                        // described nor offered as a choice.
                        ESRI.Production.Engine.reviewerLifeCycleStatus eStatus = ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsUnknown;
                        if (System.Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), iStatus))
                        {
                            eStatus = (ESRI.Production.Engine.reviewerLifeCycleStatus)iStatus;
                            // On duplicate codes the first description read is kept.
                            if(!LifeCycleStatusDescription.ContainsKey(eStatus))
                                LifeCycleStatusDescription.Add(eStatus, pItemValues[i].ToString());
                        }

                        // Only the two topology-resolved statuses become selectable; the rest only
                        // feed descriptions. Example: codes for rlcsUnresolved and
                        // rlcsTopologyMandatoryResolved yield the placeholder plus one item.
                        if (eStatus == ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsTopologyOptionalResolved || eStatus == ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsTopologyMandatoryResolved)
                        {
                            System.Windows.Forms.RevObjectComboBoxItem pNewItem = new System.Windows.Forms.RevObjectComboBoxItem(pItemValues[i].ToString(), iStatus);
                            m_cmbStatus.Items.Add(pNewItem);
                        }
                    }
                }
            
                ESRI.Reviewer.Public.Desktop.IRevTableGUIProperties pTblGUIProp = pRevExt.RevTableGUIProperties;
                // With no GUI properties the selection set is null and the value collections below
                // are built from it as is.
                ESRI.Production.Engine.IRevSelectionSet pSelSet = (pTblGUIProp != null) ? pTblGUIProp.CurrentSelection : null;

                //
                // Populate the status field from the selection set
                //
                bool bContainsNull = false;
                // The number of values returned and bContainsNull together choose one of the three
                // cases below.
                var pStatusFieldValueCollection = ESRI.Reviewer.Desktop.RevDesktopUtilities.RevUtilities.GetUniqueValues<ESRI.Production.Engine.reviewerLifeCycleStatus>(pSelSet, "LIFECYCLESTATUS", out bContainsNull);
                var sStatusDesc = "";

                // One value and no nulls gives that status; more than one value, or one value plus
                // nulls, gives the mixed sentinel; no values at all gives rlcsUnknown. Example: a
                // single stored 7 becomes rlcsUnresolved.
                if (pStatusFieldValueCollection.Count == 1 && !bContainsNull)
                {
                    m_iExistingStatusCode = (int)pStatusFieldValueCollection[0];
                    if (m_iExistingStatusCode == UNRESOLVED_UNACCEPTABLE)
                       m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsUnresolved;
                    
                    // A stored integer that is not an enum member falls back to rlcsUnknown.
                    if(!System.Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), m_iExistingStatusCode))
                        m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsUnknown;
                }
                else if (pStatusFieldValueCollection.Count > 1 || (pStatusFieldValueCollection.Count == 1 && bContainsNull))
                    m_iExistingStatusCode = DIFFERENTVALUE_STATUSCODE;
                else
                    m_iExistingStatusCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsUnknown;

                // Mixed selections show the different-values text; a known code with a loaded
                // description shows that description; anything else shows the unknown-status text.
                if (m_iExistingStatusCode == DIFFERENTVALUE_STATUSCODE)
                    sStatusDesc = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;
                else
                    sStatusDesc = (System.Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), m_iExistingStatusCode)&& LifeCycleStatusDescription.ContainsKey((ESRI.Production.Engine.reviewerLifeCycleStatus) m_iExistingStatusCode))? LifeCycleStatusDescription[(ESRI.Production.Engine.reviewerLifeCycleStatus) m_iExistingStatusCode] : ReviewerDesktopDotNet.LifeCycleStatusUnknown;
                m_lblStatus.Text = sStatusDesc;

                if(m_iExistingStatusCode == DIFFERENTVALUE_STATUSCODE)
                    m_toolTip.SetToolTip(m_lblStatus, string.Format(ReviewerDesktopDotNet.StatusDiffValuesTooltip,""));
                else
                    m_toolTip.SetToolTip(m_lblStatus, string.Format(ReviewerDesktopDotNet.StatusExistingValueTooltip, sStatusDesc));
                
                //
                // Correction notes
                //
                m_cmbNotes.Items.Add(ReviewerDesktopDotNet.CorrectionNotesFirstItem);
                // Index 0 is the notes placeholder; selecting it raises
                // CorrectionNotes_SelectedIndexChanged, which only clears the tooltip and leaves
                // the text box empty.
                m_cmbNotes.SelectedIndex = 0;

                // Predefined notes follow the placeholder, so their combo indices start at 1.
                ESRI.ArcGIS.esriSystem.IStringArray aStrings = pAdm.GetDescriptionStrings(pRevWkspc, ESRI.Production.Engine.reviewerDescriptionType.rdtCorrectionNotes);
                for (int i = 0; i < aStrings.Count; i++)
                    m_cmbNotes.Items.Add(aStrings.get_Element(i));

                //
                // Populate the notes from the selection set
                //                
                var pNoteFieldValueCollection = ESRI.Reviewer.Desktop.RevDesktopUtilities.RevUtilities.GetUniqueValues<string>(pSelSet, "CORRECTIONSTATUS", out bContainsNull);
                // Same three-way split as the status, but when no value is found
                // m_strExistingNotes and the text box are left as they are.
                if (pNoteFieldValueCollection.Count == 1 && !bContainsNull)
                {
                    m_strExistingNotes = pNoteFieldValueCollection[0];
                    m_txtNotes.Text = m_strExistingNotes;
                }
                else if (pNoteFieldValueCollection.Count > 1 || (pNoteFieldValueCollection.Count == 1 && bContainsNull))
                {
                    // Placing the different-values text in the box makes NotesModified false until
                    // the user edits it, and the warning icon signals the mix.
                    m_strExistingNotes = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;
                    m_txtNotes.Text = m_strExistingNotes;
                    m_pboxWarning.Visible = true;
                    m_toolTip.SetToolTip(m_pboxWarning, string.Format(ReviewerDesktopDotNet.CorrectionNotesDiffValuesTooltip, System.Environment.NewLine));
                }
            }
            catch (System.Exception)
            {}
            finally
            {
                // Runs on success and failure alike, releasing the session, workspace and admin
                // manager COM references acquired above.
                if (pSession != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pSession);
                if (pRevWkspc != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pRevWkspc);
                if (pAdm != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pAdm);

                pSession = null;
                pRevWkspc = null;
                pAdm = null;
            }
         }
        #endregion

        #region properties
        /// <summary>
        /// Returns an empty string when nothing or only the placeholder is selected, otherwise the
        /// chosen item's text.
        /// </summary>
        public string StatusString
        {
            get 
            {
                System.Windows.Forms.RevObjectComboBoxItem pSelectedStatus = m_cmbStatus.SelectedItem as System.Windows.Forms.RevObjectComboBoxItem;
                if ((pSelectedStatus == null) || (pSelectedStatus != null && STATUS_FIRSTOPTION == (int)pSelectedStatus.CustomObject))
                    return "";
                else
                    return pSelectedStatus.Text; 
            }
        }

        /// <summary>
        /// May still hold the different-values text if the user did not edit a mixed selection.
        /// </summary>
        public string Notes
        {
            get { return m_txtNotes.Text; }
        }

        public bool Cancelled
        {
            get { return m_bCancelled; }
        }

        /// <summary>
        /// Returns the selected item's code only when CustomObject is an int defined in the enum;
        /// every other case yields rlcsUnknown.
        /// </summary>
        public ESRI.Production.Engine.reviewerLifeCycleStatus StatusCode
        {
            get
            {
                System.Windows.Forms.RevObjectComboBoxItem pSelectedStatus = m_cmbStatus.SelectedItem as System.Windows.Forms.RevObjectComboBoxItem;

                if (pSelectedStatus == null)
                    return ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsUnknown;
                else if((pSelectedStatus.CustomObject is int) && System.Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), pSelectedStatus.CustomObject) )
                    return (ESRI.Production.Engine.reviewerLifeCycleStatus)pSelectedStatus.CustomObject;
                else
                    return ESRI.Production.Engine.reviewerLifeCycleStatus.rlcsUnknown;
            }
        }

        /// <summary>
        /// Reads the checkbox live, so it reflects the user's click even after Cancel, although the
        /// setting is saved only by OK.
        /// </summary>
        public bool AutoVerify
        {
            get { return m_chkAutoVerify.Checked; }
        }

        /// <summary>
        /// With no existing notes, any non-empty text counts as a change; otherwise the texts are
        /// compared exactly under the current culture. Example: existing "Fixed", box "Fixed "
        /// returns true.
        /// </summary>
        public bool NotesModified
        {
            get 
            {
                if (string.IsNullOrEmpty(m_strExistingNotes))
                    return !string.IsNullOrEmpty(Notes);
                if (!string.IsNullOrEmpty(m_strExistingNotes))
                    return !string.Equals(m_strExistingNotes, Notes,System.StringComparison.CurrentCulture);

                return false;
            }
        }
        #endregion

        #region GUI event handlers
        /// <summary>
        /// Hides rather than closes, so the instance and its controls stay available for reuse and
        /// for reading the properties.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            m_bCancelled = true;
            this.Hide();
        }

        /// <summary>
        /// OK is enabled only when a real status with non-empty text is selected; the placeholder
        /// disables it.
        /// </summary>
        private void Status_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RevObjectComboBoxItem pSelectedStatus = m_cmbStatus.SelectedItem as System.Windows.Forms.RevObjectComboBoxItem;

            if (pSelectedStatus == null) 
                return;

            string sStatus = pSelectedStatus.Text;
            if (!string.IsNullOrEmpty(sStatus)&& STATUS_FIRSTOPTION != (int)pSelectedStatus.CustomObject)
                m_btnOk.Enabled = true;
            else
                m_btnOk.Enabled = false;
        }

        /// <summary>
        /// Index 0 is the placeholder; picking a predefined note overwrites whatever is in the text
        /// box, while returning to the placeholder leaves the text untouched.
        /// </summary>
        private void CorrectionNotes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_cmbNotes.SelectedIndex > 0)
            {
                m_txtNotes.Text = m_cmbNotes.SelectedItem.ToString();
                m_toolTip.SetToolTip(m_cmbNotes, m_cmbNotes.SelectedItem.ToString());
            }
            else
                m_toolTip.SetToolTip(m_cmbNotes, "");
        }

        /// <summary>
        /// Clears m_bCancelled and persists the auto-verify setting only when the checkbox differs
        /// from the value read at Initialize, then hides the form.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            m_bCancelled = false;
            if (m_bAutoVerify != m_chkAutoVerify.Checked)
            {
                ESRI.Reviewer.Desktop.Properties.Settings.Default.AutoVerify = m_chkAutoVerify.Checked;
                ESRI.Reviewer.Desktop.Properties.Settings.Default.Save();
            }
            this.Hide();
        }

        /// <summary>
        /// Shows the selected status in the tooltip through the StatusTooltip format; for the
        /// placeholder the tooltip is cleared.
        /// </summary>
        private void Status_MouseHover(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RevObjectComboBoxItem pSelectedStatus = m_cmbStatus.SelectedItem as System.Windows.Forms.RevObjectComboBoxItem;
            if (pSelectedStatus != null && STATUS_FIRSTOPTION != (int)pSelectedStatus.CustomObject)            
                m_toolTip.SetToolTip(m_cmbStatus, string.Format(ReviewerDesktopDotNet.StatusTooltip, pSelectedStatus.Text));
            else
                m_toolTip.SetToolTip(m_cmbStatus, "");
        }
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevCorrectionDialog));
            this.grpCorrection = new System.Windows.Forms.GroupBox();
            this.m_pboxWarning = new System.Windows.Forms.PictureBox();
            this.m_txtNotes = new System.Windows.Forms.TextBox();
            this.m_cmbNotes = new System.Windows.Forms.ComboBox();
            this.m_lblCorrectionNotes = new System.Windows.Forms.Label();
            this.m_cmbStatus = new System.Windows.Forms.ComboBox();
            this.m_lblUpdateStatus = new System.Windows.Forms.Label();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_lblCurrentStatus = new System.Windows.Forms.Label();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_chkAutoVerify = new System.Windows.Forms.CheckBox();
            this.grpCorrection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCorrection
            // 
            resources.ApplyResources(this.grpCorrection, "grpCorrection");
            this.grpCorrection.Controls.Add(this.m_pboxWarning);
            this.grpCorrection.Controls.Add(this.m_txtNotes);
            this.grpCorrection.Controls.Add(this.m_cmbNotes);
            this.grpCorrection.Controls.Add(this.m_lblCorrectionNotes);
            this.grpCorrection.Controls.Add(this.m_cmbStatus);
            this.grpCorrection.Controls.Add(this.m_lblUpdateStatus);
            this.grpCorrection.Name = "grpCorrection";
            this.grpCorrection.TabStop = false;
            // 
            // m_pboxWarning
            // 
            resources.ApplyResources(this.m_pboxWarning, "m_pboxWarning");
            this.m_pboxWarning.Image = ReviewerDesktopDotNet.GenericWarning16;
            this.m_pboxWarning.Name = "m_pboxWarning";
            this.m_pboxWarning.TabStop = false;
            // 
            // m_txtNotes
            // 
            resources.ApplyResources(this.m_txtNotes, "m_txtNotes");
            this.m_txtNotes.Name = "m_txtNotes";
            // 
            // m_cmbNotes
            // 
            resources.ApplyResources(this.m_cmbNotes, "m_cmbNotes");
            this.m_cmbNotes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbNotes.FormattingEnabled = true;
            this.m_cmbNotes.Name = "m_cmbNotes";
            // 
            // m_lblCorrectionNotes
            // 
            resources.ApplyResources(this.m_lblCorrectionNotes, "m_lblCorrectionNotes");
            this.m_lblCorrectionNotes.Name = "m_lblCorrectionNotes";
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
            // m_chkAutoVerify
            // 
            resources.ApplyResources(this.m_chkAutoVerify, "m_chkAutoVerify");
            this.m_chkAutoVerify.Name = "m_chkAutoVerify";
            this.m_chkAutoVerify.UseVisualStyleBackColor = true;
            // 
            // RevCorrectionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_chkAutoVerify);
            this.Controls.Add(this.m_lblStatus);
            this.Controls.Add(this.m_lblCurrentStatus);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.grpCorrection);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevCorrectionDialog";
            this.ShowIcon = false;
            this.grpCorrection.ResumeLayout(false);
            this.grpCorrection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pboxWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
