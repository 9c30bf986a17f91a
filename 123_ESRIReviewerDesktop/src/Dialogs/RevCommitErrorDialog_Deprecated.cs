/*
 * Shows a dialog that collects a description, a severity and notes when a reviewer record is
 * committed. Initialize fills the list with a custom entry and then the descriptions read from the
 * reviewer workspace. Picking an entry sets the commit string. The text box becomes editable for
 * the custom entry and for entries that contain the user-input token, and leaving the text box
 * copies its text back. OK checks the commit string and the severity and asks the user before
 * accepting gaps; Cancel marks the dialog cancelled. Callers read Cancelled, CommitString,
 * Severity and Notes after the dialog hides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.Dialogs
{
  [Guid("F6B942E5-AF29-4391-90CB-CF6A941E3716")]
  [ClassInterface(ClassInterfaceType.None)]
  public class RevCommitErrorDialog_Deprecated : BaseDialog, IRevCommitErrorDialog
  {
    private ESRI.ArcGIS.Framework.AppRef m_ipApp;
    /// <summary>
    /// Starts true, so any close other than an accepted OK reports a cancel.
    /// </summary>
    private bool  m_bWasCancelled      = true;
    /// <summary>
    /// Returned by CommitString when the user never selects or types anything.
    /// </summary>
    private string m_sCommitString     = "User Committed Record";
    /// <summary>
    /// Text of the custom list entry, kept so a selection can be compared against it.
    /// </summary>
    private string m_sCustom           = "";
    /// <summary>
    /// Entries that contain this token stay editable like the custom entry.
    /// </summary>
    private string m_sCustomizerToken  = "";

    #region Designer Variables
    private System.ComponentModel.IContainer components = null;
    private Button btnOk;
    private Button btnCancel;
    private ListBox lstDescriptions;
    private GroupBox groupBox1;
    private Label lblSelected;
    private TextBox txtSelected;
    private GroupBox groupBox2;
    private Label lblSeverityDesc2;
    private Label lblSeverityDesc1;
    private Label m_lblSeverity;
    private ComboBox m_cmbSeverity;
    private TextBox m_txtNotes;
    private Label m_lblNotes;
    #endregion Designer Variables

    #region Constructor
    public RevCommitErrorDialog_Deprecated()
    {
      InitializeComponent();
      // Preselects "5" only when the resource items include it; otherwise nothing is selected and
      // Severity returns -1 until the user picks one.
      if (-1 < m_cmbSeverity.Items.IndexOf("5"))
      {
        m_cmbSeverity.SelectedItem = m_cmbSeverity.Items[m_cmbSeverity.Items.IndexOf("5")];
      }
    }

    #endregion

    #region IRevCommitErrorDialog Implementation

    public void Initialize(AppRef ipApp)
    {
      // Reset on each Initialize so a reused dialog starts as cancelled again.
      m_bWasCancelled = true;
      m_ipApp = ipApp;

      // The custom entry is always the first item, ahead of any workspace descriptions.
      lstDescriptions.Items.Clear();
      m_sCustom = ReviewerDesktopDotNet.StringCustomItem;
      lstDescriptions.Items.Add(m_sCustom);

      m_sCustomizerToken = ReviewerDesktopDotNet.ReviewerDescStringTokenAddUserInput;

      #region Find Review Desc
      // Any failure in this chain, such as a missing extension, session or workspace, is swallowed
      // and leaves only the custom entry in the list.
      try
      {
        ESRI.ArcGIS.esriSystem.IExtensionManager iExtensionManager = ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
        ESRI.ArcGIS.esriSystem.IExtension ipExt = iExtensionManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
        IRevExtension       iRevExt   = ipExt as IRevExtension;
        IRevEngineExtension ipRevExtE = iRevExt.RevEngineExtension;
        IRevSession         iSession  = ipRevExtE.ReviewerSession;
        ESRI.ArcGIS.Geodatabase.IWorkspace iWorkspace = iSession.ReviewerTableWorkspace;
        
        IRevAdminTableManager mgr       = new RevAdminTableManagerClass();
        // Only descriptions of the feature-changed type are offered.
        ESRI.ArcGIS.esriSystem.IStringArray    DescArray = mgr.GetDescriptionStrings(iWorkspace, reviewerDescriptionType.reviewerFeatureChanged);
        for (int i = 0; i < DescArray.Count; i++)
        {
          lstDescriptions.Items.Add(DescArray.get_Element(i));
        }
      }
      catch (System.Exception)
      {
      }
      #endregion
    }

    public bool Cancelled
    {
      get
      {
        return m_bWasCancelled;
      }
    }
    public string CommitString
    {
      get
      {
        return m_sCommitString;
      }
    }

    private void lstDescriptions_SelectedIndexChanged(object sender, EventArgs e)
    {
      // SelectedIndex is -1 when the list is cleared or deselected; in that case the previous
      // commit string is kept.
      if (lstDescriptions.SelectedIndex == -1) return;
      
      m_sCommitString = lstDescriptions.SelectedItem.ToString();
      // The custom entry and token entries enable the text box so the user can rewrite the text;
      // any other entry is shown read-only.
      if (m_sCustom == m_sCommitString)
      {
        txtSelected.Text = m_sCommitString;
        txtSelected.Enabled = true;
        txtSelected.Focus();
      }
      else if (m_sCommitString.Contains(m_sCustomizerToken))
      {
        txtSelected.Text = m_sCommitString;
        txtSelected.Enabled = true;
        txtSelected.Focus();
      }
      else
      {
        txtSelected.Text = lstDescriptions.SelectedItem.ToString();
        txtSelected.Enabled = false;
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      m_bWasCancelled = true;
      DialogResult = DialogResult.Cancel;
      Hide();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      m_blnWasCanceled = false;

      m_blnWasCanceled = false;
      m_bWasCancelled = false;

      // An empty commit string or an unparsable severity (an empty combo gives -1) triggers a
      // prompt; only Yes accepts the incomplete record.
      if ((CommitString.Length == 0) || (Severity < 0))
      {
        DialogResult answer = MessageBox.Show(ReviewerDesktopDotNet.CommitErrorsDialogNotCompleteMsg,
          ReviewerDesktopDotNet.CommitErrorsDialogNotCompleteCaption, MessageBoxButtons.YesNoCancel,
          MessageBoxIcon.Question);
        if (answer != DialogResult.Yes)
        {
          m_blnWasCanceled = true;
          m_blnWasCanceled = true;
          m_bWasCancelled = true;
        }
      }
      // On No or Cancel from the prompt the dialog stays open for correction.
      if (!m_bWasCancelled)
      {
        DialogResult = DialogResult.OK;
        Hide();
      }
    }

    private void txtSelected_Leave(object sender, EventArgs e)
    {
      // Typed text reaches CommitString only through this Leave event, when focus moves off the
      // text box.
      m_sCommitString = txtSelected.Text;
    }

    public int Severity
    {
      get
      {
        int iSeverity;
        // The drop-down text is parsed, so the item "5" yields 5 and anything non-numeric yields
        // -1.
        bool bParse = int.TryParse(m_cmbSeverity.Text, out iSeverity);
        if (bParse)
        {
          return iSeverity;
        }

        return -1;
      }
    }
    public string Notes
    {
      get
      {
        return m_txtNotes.Text;
      }
    }
    #endregion IRevCommitErrorDialog Implementation

    #region Designer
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevCommitErrorDialog_Deprecated));
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.lstDescriptions = new System.Windows.Forms.ListBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lblSelected = new System.Windows.Forms.Label();
      this.txtSelected = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.lblSeverityDesc2 = new System.Windows.Forms.Label();
      this.lblSeverityDesc1 = new System.Windows.Forms.Label();
      this.m_lblSeverity = new System.Windows.Forms.Label();
      this.m_cmbSeverity = new System.Windows.Forms.ComboBox();
      this.m_txtNotes = new System.Windows.Forms.TextBox();
      this.m_lblNotes = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      resources.ApplyResources(this.btnOk, "btnOk");
      this.btnOk.Name = "btnOk";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // lstDescriptions
      // 
      resources.ApplyResources(this.lstDescriptions, "lstDescriptions");
      this.lstDescriptions.FormattingEnabled = true;
      this.lstDescriptions.Name = "lstDescriptions";
      this.lstDescriptions.SelectedIndexChanged += new System.EventHandler(this.lstDescriptions_SelectedIndexChanged);
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.lblSelected);
      this.groupBox1.Controls.Add(this.txtSelected);
      this.groupBox1.Controls.Add(this.lstDescriptions);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // lblSelected
      // 
      resources.ApplyResources(this.lblSelected, "lblSelected");
      this.lblSelected.Name = "lblSelected";
      // 
      // txtSelected
      // 
      resources.ApplyResources(this.txtSelected, "txtSelected");
      this.txtSelected.Name = "txtSelected";
      this.txtSelected.Leave += new System.EventHandler(this.txtSelected_Leave);
      // 
      // groupBox2
      // 
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Controls.Add(this.lblSeverityDesc2);
      this.groupBox2.Controls.Add(this.lblSeverityDesc1);
      this.groupBox2.Controls.Add(this.m_lblSeverity);
      this.groupBox2.Controls.Add(this.m_cmbSeverity);
      this.groupBox2.Controls.Add(this.m_txtNotes);
      this.groupBox2.Controls.Add(this.m_lblNotes);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // lblSeverityDesc2
      // 
      resources.ApplyResources(this.lblSeverityDesc2, "lblSeverityDesc2");
      this.lblSeverityDesc2.Name = "lblSeverityDesc2";
      // 
      // lblSeverityDesc1
      // 
      resources.ApplyResources(this.lblSeverityDesc1, "lblSeverityDesc1");
      this.lblSeverityDesc1.Name = "lblSeverityDesc1";
      // 
      // m_lblSeverity
      // 
      resources.ApplyResources(this.m_lblSeverity, "m_lblSeverity");
      this.m_lblSeverity.Name = "m_lblSeverity";
      // 
      // m_cmbSeverity
      // 
      resources.ApplyResources(this.m_cmbSeverity, "m_cmbSeverity");
      this.m_cmbSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_cmbSeverity.Items.AddRange(new object[] {
            resources.GetString("m_cmbSeverity.Items"),
            resources.GetString("m_cmbSeverity.Items1"),
            resources.GetString("m_cmbSeverity.Items2"),
            resources.GetString("m_cmbSeverity.Items3"),
            resources.GetString("m_cmbSeverity.Items4")});
      this.m_cmbSeverity.Name = "m_cmbSeverity";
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
      // RevCommitErrorDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.DialogText = this.Text;
      this.Name = "RevCommitErrorDialog";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion Designer

  }
}
