/*
 * Lets the user set a sampling pass or fail result and verification notes for the Reviewer records
 * currently selected, as a Windows Forms dialog. Initialize must run before the dialog is shown.
 * It finds the Reviewer extension through the application, reads life-cycle status codes and their
 * display strings from the Reviewer admin tables, and reads the selection's LIFECYCLESTATUS and
 * VERIFICATIONSTATUS values. From these it fills the current-status label, the status combo and
 * the notes box. The OK and Cancel handlers set m_blnWasCanceled and close, after which callers
 * read StatusCode, StatusString, Notes and NotesModified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using System.Linq;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using Button = System.Windows.Forms.Button;

namespace ESRI.Production.Reviewer.Desktop
{
  [Guid("E76514E8-438D-4915-B247-41B001F27820")]
  [ClassInterface(ClassInterfaceType.None)]
  public class RevSamplingStatusDialog : BaseDialog, IRevSamplingStatusDialog
  {
    /// <summary>
    /// Value carried by the placeholder item at index 0 of the status combo; while it is selected
    /// the OK button is disabled and StatusString returns an empty string.
    /// </summary>
    private const int STATUS_FIRSTOPTION = -1;
    /// <summary>
    /// Stored in m_iExistingStatusCode when the selected records hold more than one life-cycle
    /// status, so the label shows the different-values text instead of a status name.
    /// </summary>
    private const int DIFFERENTVALUE_STATUSCODE = -9;

    /// <summary>
    /// Set by Initialize to either a reviewerLifeCycleStatus value or DIFFERENTVALUE_STATUSCODE,
    /// and then used to pick the current-status label text and tooltip.
    /// </summary>
    private int m_iExistingStatusCode = STATUS_FIRSTOPTION;

    /// <summary>
    /// Records which of the three groups (new, pass, fail) occur among the selected records'
    /// statuses; GetSamplingRecordCombination produces it and Initialize uses it to decide which
    /// target statuses to offer.
    /// </summary>
    private enum SamplingLifeCycleStatusCombination
    {
      New = 0,
      Pass,
      Fail,
      NewAndPass,
      NewAndFail,
      PassAndFail,
      NewAndPassAndFail
    };

    const int UNRESOLVED_EXCEPTION = 5;
    const int UNRESOLVED_ACCEPTABLE = 8;

    #region Windows Form Designer generated code
    private GroupBox m_gboxStatus;
    private ComboBox m_cmbStatus;
    private Button m_btnOk;
    private Button m_btnCancel;
    private Label m_lblStatus;
    private Label m_lblCurrentStatus;
    private Label m_lblUpdateStatus;
    private TextBox m_txtVerificationNotes;
    private Label m_lblVerificationNotes;
    private System.Windows.Forms.ToolTip m_toolTip;

    /// <summary>
    /// Notes value at the time the dialog opened, or the different-values text, and the baseline
    /// NotesModified compares against; it stays null when the selection yields no notes value.
    /// </summary>
    private string m_strExistingNotes;
    /// <summary>
    /// Shown only when the selected records have differing verification notes, with a tooltip
    /// explaining that.
    /// </summary>
    private PictureBox m_pboxWarning;
    private System.ComponentModel.IContainer components;


    /// <summary>
    /// Constructor
    /// </summary>
    public RevSamplingStatusDialog()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();

      ComponentResourceManager resources = new ComponentResourceManager(typeof(RevSamplingStatusDialog));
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
      this.m_toolTip = new System.Windows.Forms.ToolTip(components);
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

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion
    public void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp)
    {
      try
      {
        // Starts as canceled so that closing the window other than through OK reads as a cancel;
        // only m_btnOk_Click clears it.
        this.m_blnWasCanceled = true;
        this.DialogText = ReviewerDesktopDotNet.RevSamplingStatusDialogTitle;

        IExtensionManager arcgisExtMgr = ipApp as IExtensionManager;
        if (arcgisExtMgr == null)
        {
          throw new Exception("Unable to get IExtensionManager");
        }

        // Looks up the Reviewer extension by its class ID; the as-cast yields null if it is not
        // loaded, which throws and is reported by the catch below.
        IExtension ieRevExt = arcgisExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
        IRevExtension revExt = ieRevExt as IRevExtension;
        if (revExt == null)
        {
          throw new Exception("Unable to find Reviewer extension");
        }

        IRevEngineExtension revEngExt = revExt.RevEngineExtension; //get the RevEngineExtension (to get RevEngine)
        IRevSession revSession = revEngExt.ReviewerSession;

        if (revSession == null)
        {
          throw new Exception("Unable to get Reviewer session");
        }

        IWorkspace revAdminTableWorkspace = revSession.ReviewerAdminTableWorkspace;
        IRevAdminTableManager revAdminTableManager = new RevAdminTableManagerClass();
        Dictionary<reviewerLifeCycleStatus, string> dicLifeCycleStatusToString = new Dictionary<reviewerLifeCycleStatus, string>();

        IPropertySet propertySet;
        // Gets a property set that maps status code strings to display strings; GetAllProperties
        // returns keys and values as parallel arrays, so index i of strKey pairs with index i of
        // strCV.
        propertySet = revAdminTableManager.GetDescriptionCodesAndStrings(revAdminTableWorkspace, reviewerDescriptionType.esriLifeCycleStatus);
        object keyArray;
        object cvArray;
        propertySet.GetAllProperties(out keyArray, out cvArray);
        int iCount = propertySet.Count;
        object[] strCV = (object[])cvArray;
        string[] strKey = (string[])keyArray;

        //Set Display Only/First option
        m_cmbStatus.Items.Add(new ObjectComboBoxItem(ReviewerDesktopDotNet.SamplingStatusFirstItem, STATUS_FIRSTOPTION));
        // Selecting the placeholder fires SelectedIndexChanged, which disables OK until a real
        // status is picked.
        m_cmbStatus.SelectedIndex = 0;

        int iRevStatus;
        for (int iGetCount = 0; iGetCount < iCount; iGetCount++)
        {
          // Keys that are not integers or not members of reviewerLifeCycleStatus are skipped, and
          // for a repeated code the first display string is kept.
          if (Int32.TryParse(strKey[iGetCount], out iRevStatus) && Enum.IsDefined(typeof(reviewerLifeCycleStatus), iRevStatus))
          {
            reviewerLifeCycleStatus revLCS = (reviewerLifeCycleStatus)iRevStatus;
            if (!dicLifeCycleStatusToString.ContainsKey(revLCS))
            {
              dicLifeCycleStatusToString.Add(revLCS, strCV[iGetCount].ToString());
            }
          }
        }

        //Initialize the current status
        bool blnHasDiffValues;
        IRevTableGUIProperties revTableGUIProperties = revExt.RevTableGUIProperties;
        IRevSelectionSet currentSelection = (revTableGUIProperties != null) ? revTableGUIProperties.CurrentSelection : null;

        IList<reviewerLifeCycleStatus> listExistingLifeCycleStatus = RevUtilities.GetUniqueValues<reviewerLifeCycleStatus>(currentSelection, "LIFECYCLESTATUS", out blnHasDiffValues);
        // Three cases: exactly one status and no differing-values flag gives that status, several
        // statuses give the sentinel, and an empty result falls back to New.
        if (listExistingLifeCycleStatus.Count == 1 && false == blnHasDiffValues)
        {
          m_iExistingStatusCode = (int)listExistingLifeCycleStatus[0];
          if (!Enum.IsDefined(typeof(reviewerLifeCycleStatus), m_iExistingStatusCode))
          {
            m_iExistingStatusCode = (int)reviewerLifeCycleStatus.esriLCSNew;
          }
        }
        else if (listExistingLifeCycleStatus.Count > 1 || (listExistingLifeCycleStatus.Count == 1 && blnHasDiffValues != false))
        {
          m_iExistingStatusCode = DIFFERENTVALUE_STATUSCODE;
        }
        else
        {
          m_iExistingStatusCode = (int)reviewerLifeCycleStatus.esriLCSNew;
        }

        string strTempStatus = "";
        if (m_iExistingStatusCode == DIFFERENTVALUE_STATUSCODE)
        {
          //Multiple Values.
          strTempStatus = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;
        }
        else if (m_iExistingStatusCode == (int)reviewerLifeCycleStatus.esriLCSInException)
        {
          if (dicLifeCycleStatusToString.ContainsKey(reviewerLifeCycleStatus.esriLCSMarkedForException)) //Need to check if we have a status for exception, if not use Failed by default.
          {
            strTempStatus = dicLifeCycleStatusToString[reviewerLifeCycleStatus.esriLCSMarkedForException];
          }
          else
          {
            strTempStatus = ReviewerDesktopDotNet.RevSamplingStatusFailed;
          }
        }
        else if (m_iExistingStatusCode == (int)reviewerLifeCycleStatus.esriLCSExceptionResolved)
        {
          if (dicLifeCycleStatusToString.ContainsKey(reviewerLifeCycleStatus.esriLCSOkAfterReview)) //Need to check if we have a status for acceptable, if not use Passed by default.
          {
            strTempStatus = dicLifeCycleStatusToString[reviewerLifeCycleStatus.esriLCSOkAfterReview];
          }
          else
          {
            strTempStatus = ReviewerDesktopDotNet.RevSamplingStatusPassed;
          }
        }
        else
        {
          if (dicLifeCycleStatusToString.ContainsKey((reviewerLifeCycleStatus)m_iExistingStatusCode))
          {
            strTempStatus = dicLifeCycleStatusToString[(reviewerLifeCycleStatus)m_iExistingStatusCode];
          }
          else
          {
            strTempStatus = ReviewerDesktopDotNet.LifeCycleStatusUnknown;
          }
        }
        m_lblStatus.Text = strTempStatus;
        if (m_iExistingStatusCode == DIFFERENTVALUE_STATUSCODE)
        {
          m_toolTip.SetToolTip(m_lblStatus, ReviewerDesktopDotNet.StatusDiffValuesTooltip);
        }
        else
        {
          m_toolTip.SetToolTip(m_lblStatus, string.Format(ReviewerDesktopDotNet.StatusExistingValueTooltip, strTempStatus));
        }
        // Only statuses that move records away from their current group are offered. For example,
        // a selection holding New and OkAfterReview gives NewAndPass, so only the fail option is
        // added. PassAndFail and NewAndPassAndFail add nothing, which leaves only the placeholder,
        // so OK stays disabled.
        SamplingLifeCycleStatusCombination samplingCombination = GetSamplingRecordCombination(listExistingLifeCycleStatus);
        // Each label falls back to a resource string when the admin tables have no display text
        // for that status.
        string strFailLabel = (dicLifeCycleStatusToString.ContainsKey(reviewerLifeCycleStatus.esriLCSMarkedForException) ? dicLifeCycleStatusToString[reviewerLifeCycleStatus.esriLCSMarkedForException] : ReviewerDesktopDotNet.RevSamplingStatusFailed);
        string strPassLabel = (dicLifeCycleStatusToString.ContainsKey(reviewerLifeCycleStatus.esriLCSOkAfterReview) ? dicLifeCycleStatusToString[reviewerLifeCycleStatus.esriLCSOkAfterReview] : ReviewerDesktopDotNet.RevSamplingStatusPassed);
        if (samplingCombination == SamplingLifeCycleStatusCombination.New)
        {
          m_cmbStatus.Items.Add(new ObjectComboBoxItem(strPassLabel, (int)reviewerLifeCycleStatus.esriLCSOkAfterReview));
          m_cmbStatus.Items.Add(new ObjectComboBoxItem(strFailLabel, (int)reviewerLifeCycleStatus.esriLCSMarkedForException));
        }
        else if (samplingCombination == SamplingLifeCycleStatusCombination.Pass)
        {
          m_cmbStatus.Items.Add(new ObjectComboBoxItem(strFailLabel, (int)reviewerLifeCycleStatus.esriLCSMarkedForException));
        }
        else if (samplingCombination == SamplingLifeCycleStatusCombination.Fail)
        {
          m_cmbStatus.Items.Add(new ObjectComboBoxItem(strPassLabel, (int)reviewerLifeCycleStatus.esriLCSOkAfterReview));
        }
        else if (samplingCombination == SamplingLifeCycleStatusCombination.NewAndPass)
        {
          m_cmbStatus.Items.Add(new ObjectComboBoxItem(strFailLabel, (int)reviewerLifeCycleStatus.esriLCSMarkedForException));
        }
        else if (samplingCombination == SamplingLifeCycleStatusCombination.NewAndFail)
        {
          m_cmbStatus.Items.Add(new ObjectComboBoxItem(strPassLabel, (int)reviewerLifeCycleStatus.esriLCSOkAfterReview));
        }
        else if (samplingCombination == SamplingLifeCycleStatusCombination.PassAndFail)
        {
          //DO NOTHING
        }

        //Initialize the Verification Notes        
        IList<string> listVerificationStatus = RevUtilities.GetUniqueValues<string>(currentSelection, "VERIFICATIONSTATUS", out blnHasDiffValues);
        // Same three-way split as the status. With an empty result the text box stays empty and
        // m_strExistingNotes stays null.
        if (listVerificationStatus.Count == 1 && false == blnHasDiffValues)
        {
          m_strExistingNotes = listVerificationStatus[0];
          m_txtVerificationNotes.Text = m_strExistingNotes;
        }
        else if (listVerificationStatus.Count > 1 || (listVerificationStatus.Count == 1 && blnHasDiffValues != false))
        {
          // The different-values text is placed in the text box and also kept as the baseline, so
          // NotesModified stays false unless the user edits it.
          m_strExistingNotes = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;
          m_txtVerificationNotes.Text = m_strExistingNotes;
          m_pboxWarning.Visible = true;
          m_toolTip.SetToolTip(m_pboxWarning, string.Format(ReviewerDesktopDotNet.VerifyNotesDiffValuesTooltip));
        }
      }
      catch (Exception eGeneral)
      {
        // Any failure is reported and swallowed; the dialog may be left partly filled while
        // m_blnWasCanceled is still true.
        ESRI.Production.Engine.ExceptionHandler.HandleException("Exception caused when initializing Update sampling Results dialog", eGeneral);
      }
    }

    /// <summary>
    /// Returns the display text of the selected item, which can be the placeholder text;
    /// StatusString returns an empty string in that case.
    /// </summary>
    public string ReviewStatus
    {
      get
      {
        object selectedItem = m_cmbStatus.SelectedItem;
        if (selectedItem == null)
          return "";
        else
          return (String)selectedItem.ToString();
      }

    }

    public string Notes
    {
      get
      {
        // Trimmed, so whitespace-only input counts as empty for NotesModified.
        return m_txtVerificationNotes.Text.Trim();
      }
    }

    /// <summary>
    /// With no baseline, any non-blank text counts as modified. Otherwise the trimmed Notes is
    /// compared with the untrimmed baseline using culture-sensitive comparison, so a stored value
    /// of "checked " left untouched compares unequal to "checked" and reads as modified.
    /// </summary>
    public bool NotesModified
    {
      get
      {
        if (string.IsNullOrEmpty(m_strExistingNotes))
        {
          return (false == string.IsNullOrEmpty(this.Notes));
        }
        else //Existing notes is not null
        {
          return (!string.IsNullOrEmpty(m_strExistingNotes) && !string.Equals(m_strExistingNotes, Notes, StringComparison.CurrentCulture));
        }
      }
    }

    /// <summary>
    /// Returns the status carried by the selected item, or 0 cast to the enum when nothing is
    /// selected or the carried value is not a defined member.
    /// </summary>
    public reviewerLifeCycleStatus StatusCode
    {
      get
      {
        ObjectComboBoxItem selectedItem = m_cmbStatus.SelectedItem as ObjectComboBoxItem;
        if (selectedItem == null)
        {
          return (reviewerLifeCycleStatus)0;
        }
        if (selectedItem.CustomObject is int && Enum.IsDefined(typeof(reviewerLifeCycleStatus), selectedItem.CustomObject))
        {
          return (reviewerLifeCycleStatus)selectedItem.CustomObject;
        }
        return (reviewerLifeCycleStatus)0;
      }
    }

    public string StatusString
    {
      get
      {
        ObjectComboBoxItem selectedItem = m_cmbStatus.SelectedItem as ObjectComboBoxItem;
        // The cast to int assumes every combo item carries an int, which holds for all items
        // Initialize adds.
        if (selectedItem == null || (selectedItem != null && (int)selectedItem.CustomObject == STATUS_FIRSTOPTION))
        {
          return "";
        }
        else
        {
          return (string)selectedItem.Text;
        }
      }
    }

    private void m_btnOk_Click(object sender, EventArgs e)
    {
      // A guard for when no item is selected; the OK button is normally disabled in that state by
      // m_cmbStatus_SelectedIndexChanged.
      if (m_cmbStatus.SelectedIndex < 0)
      {
        MessageBox.Show(ReviewerDesktopDotNet.RevSamplingStatusRequired, ReviewerDesktopDotNet.RevSamplingStatusRequiredCaption, System.Windows.Forms.MessageBoxButtons.OK);
        return;
      }
      m_blnWasCanceled = false;
      this.Close();
    }

    private void m_btnCancel_Click(object sender, EventArgs e)
    {
      m_blnWasCanceled = true;
      this.Close();
    }
    private void m_cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Keeps OK disabled while the placeholder or no item is selected, so a confirmed dialog
      // always carries a real status choice.
      ObjectComboBoxItem selectedItem = m_cmbStatus.SelectedItem as ObjectComboBoxItem;
      if (selectedItem == null || (selectedItem != null && (int)selectedItem.CustomObject == STATUS_FIRSTOPTION))
      {
        this.m_btnOk.Enabled = false;
      }
      else
      {
        this.m_btnOk.Enabled = true;
      }
    }

    #region Private Functions
    /// <summary>
    /// Maps MarkedForReview or New to the new group, OkAfterReview or ExceptionResolved to pass,
    /// and MarkedForException or InException to fail, then names the combination found. For
    /// example, [InException, New] gives NewAndFail. A null list, or one holding none of these
    /// statuses, falls through to New.
    /// </summary>
    private SamplingLifeCycleStatusCombination GetSamplingRecordCombination(IList<reviewerLifeCycleStatus> listUniqueStatus)
    {
      if (null == listUniqueStatus)
      {
        return SamplingLifeCycleStatusCombination.New; //if it is null then treat it as new
      }

      bool blnHasNew = false;
      bool blnHasPass = false;
      bool blnHasFail = false;
      if (listUniqueStatus.Contains(reviewerLifeCycleStatus.esriLCSMarkedForReview) || listUniqueStatus.Contains(reviewerLifeCycleStatus.esriLCSNew)) //new
      {
        blnHasNew = true;
      }
      if (listUniqueStatus.Contains(reviewerLifeCycleStatus.esriLCSOkAfterReview) || listUniqueStatus.Contains(reviewerLifeCycleStatus.esriLCSExceptionResolved)) //pass
      {
        blnHasPass = true;
      }
      if (listUniqueStatus.Contains(reviewerLifeCycleStatus.esriLCSMarkedForException) || listUniqueStatus.Contains(reviewerLifeCycleStatus.esriLCSInException)) //failed
      {
        blnHasFail = true;
      }

      if (blnHasNew && !blnHasPass && !blnHasFail)
      {
        return SamplingLifeCycleStatusCombination.New; //new
      }
      if (!blnHasNew && blnHasPass && !blnHasFail)
      {
        return SamplingLifeCycleStatusCombination.Pass; //pass
      }
      if (!blnHasNew && !blnHasPass && blnHasFail)
      {
        return SamplingLifeCycleStatusCombination.Fail; //fail
      }
      if (blnHasNew && blnHasPass && !blnHasFail)
      {
        return SamplingLifeCycleStatusCombination.NewAndPass; //new & pass
      }
      if (blnHasNew && !blnHasPass && blnHasFail)
      {
        return SamplingLifeCycleStatusCombination.NewAndFail; //new & failed
      }
      if (!blnHasNew && blnHasPass && blnHasFail)
      {
        return SamplingLifeCycleStatusCombination.PassAndFail; //pass & failed
      }
      if (blnHasNew && blnHasPass && blnHasFail)
      {
        return SamplingLifeCycleStatusCombination.NewAndPassAndFail; //All are there
      }
      else
      {
        return SamplingLifeCycleStatusCombination.New;
      }
    }
    #endregion
  }
}
