/*
 * Collects the options for comparing a source version with another version from the same versioned
 * workspace. Initialize must be called before the dialog is shown. It fills the compare list with
 * every other version, preselects the parent version, resets the controls to their defaults and
 * marks the dialog as canceled until OK is pressed. The check-changed handlers keep Adds, Deletes
 * and All Layers enabled only for the combinations they allow. After the dialog closes, the
 * read-only properties turn the control states into the engine's enum values and the chosen
 * IVersion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class VersionDifferencesDialog : BaseDialog
  {
    /// <summary>
    /// Null when the source version is not an IVersionedWorkspace; the compare list then stays
    /// empty and CompareVersion returns null.
    /// </summary>
    private IVersionedWorkspace m_ipVersionedWorkspace;

    private System.Windows.Forms.GroupBox grpbxVersions;
    private System.Windows.Forms.TextBox txtSourceVersion;
    private System.Windows.Forms.Label lblSourceVersion;
    private ComboBox cboCompareVersion;
    private Label lblCompareVersion;
    private GroupBox grpbxReviewMethod;
    private RadioButton rbReviewerTable;
    private RadioButton rbSelection;
    private GroupBox grpbxDifferenceTypes;
    private Panel panelDifferenceTypes;
    private CheckBox chkModifies;
    private CheckBox chkDeletes;
    private CheckBox chkAdds;
    private CheckBox chkReturnNonConflicts;
    private RadioButton rbObjectLevel;
    private RadioButton rbAttributeLevel;
    private GroupBox grpbxReviewFeatures;
    private RadioButton rbVisibleLayers;
    private RadioButton rbAllLayers;
    private CheckBox chkUseExtent;
    private Button btnOK;
    private Button btnCancel;
    private GroupBox grpbxReturnNonConflicts;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public VersionDifferencesDialog()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      DialogText = ReviewerDesktopDotNet.RevVersionDifferenceDialogTitle;
    }

    /// <summary>
    /// Gets the selected compare version.
    /// </summary>
    public IVersion CompareVersion
    {
      get
      {
        IVersion ipVersion = null;

        int nItemsCount = cboCompareVersion.Items.Count;
        int nSelectedIndex = cboCompareVersion.SelectedIndex;

        // No selection, no workspace, or a FindVersion failure (which is swallowed) all give null.
        if (0 < nItemsCount && -1 < nSelectedIndex)
        {
          string strVersionName = cboCompareVersion.Items[nSelectedIndex].ToString();
          if (null != m_ipVersionedWorkspace)
          {
            try
            {
              ipVersion = m_ipVersionedWorkspace.FindVersion(strVersionName);
            }
            catch
            {
            }
          }
        }

        return ipVersion;
      }
    }

    /// <summary>
    /// Gets the conflict level for checking differences.
    /// </summary>
    public reviewerConflictLevel ConflictLevel
    {
      get
      {
        if (rbObjectLevel.Checked)
        {
          return reviewerConflictLevel.esriReviewerConflictLevelByObject;
        }
        else
        {
          return reviewerConflictLevel.esriReviewerConflictLevelByAttribute;
        }
      }
    }

    /// <summary>
    /// Gets whether or not to return conflicts only or all differences.
    /// </summary>
    public bool ConflictsOnly
    {
      get
      {
        // Checking "return non-conflicts" means all differences are returned, not just conflicts.
        return !chkReturnNonConflicts.Checked;
      }
    }

    /// <summary>
    /// Gets the difference types to check for.
    /// </summary>

    public reviewerDifferenceType DifferenceTypes
    {
      get
      {
        // Adds and Deletes count only while they are enabled, even if checked; Modify counts
        // whenever it is checked. Example: with the selection method and every box checked,
        // Deletes is disabled, so the result is Add | Modify. Unchecking non-conflicts also drops
        // Add. No boxes checked gives zero.
        reviewerDifferenceType differences = 0;

        if (chkAdds.Enabled && chkAdds.Checked)
        {
          differences |= reviewerDifferenceType.esriReviewerDifferenceTypeAdd;
        }

        if (chkDeletes.Enabled && chkDeletes.Checked)
        {
          differences |= reviewerDifferenceType.esriReviewerDifferenceTypeDelete;
        }

        if (chkModifies.Checked)
        {
          differences |= reviewerDifferenceType.esriReviewerDifferenceTypeModify;
        }

        return differences;
      }
    }

    /// <summary>
    /// Initializes the dialog.
    /// </summary>
    /// <param name="ipSourceVersion">Source version.</param>
    /// <param name="blnHasReviewerSession">Flag whether or not Reviewer Session is available.</param>
    public void Initialize(IVersion ipSourceVersion, bool blnHasReviewerSession)
    {
      // ipSourceVersion must not be null; it is dereferenced at once.
      string strSourceVersionName = ipSourceVersion.VersionName;

      //Set the compare version name
      m_ipVersionedWorkspace = ipSourceVersion as IVersionedWorkspace;
      if (null != m_ipVersionedWorkspace)
      {
        cboCompareVersion.Items.Clear();
        txtSourceVersion.Text = strSourceVersionName;

        IEnumVersionInfo ipEnumVersionInfo = m_ipVersionedWorkspace.Versions;
        ipEnumVersionInfo.Reset();
        IVersionInfo ipVersionInfo = ipEnumVersionInfo.Next();
        while (null != ipVersionInfo)
        {
          string strVersionName = ipVersionInfo.VersionName;
          // The source version is left out by a case-insensitive name match.
          if (!strVersionName.Equals(strSourceVersionName, StringComparison.OrdinalIgnoreCase))
          {
            cboCompareVersion.Items.Add(strVersionName);
          }

          ipVersionInfo = ipEnumVersionInfo.Next();
        }
      }

      // if we have data to select, by default, select the parent version
      if (0 < cboCompareVersion.Items.Count)
      {
        int nSelectedIndex = 0;
        if (ipSourceVersion.HasParent())
        {
          string strParentVersionName = ipSourceVersion.VersionInfo.Parent.VersionName;
          // IndexOf returns -1 when the parent name is not in the list, which leaves nothing
          // selected. Without a parent, the first item is selected.
          nSelectedIndex = cboCompareVersion.Items.IndexOf(strParentVersionName);
        }

        cboCompareVersion.SelectedIndex = nSelectedIndex;
      }

      // setup default state   
      rbSelection.Checked = true;
      // Setting Checked to a value it already holds raises no CheckedChanged, so the handler is
      // called directly to apply the enable rules.
      rbSelection_CheckedChanged(rbSelection, EventArgs.Empty);
      // The reviewer-table method is offered only when a Reviewer session is available.
      rbReviewerTable.Enabled = blnHasReviewerSession;

      chkAdds.Checked = true;
      chkDeletes.Checked = true;
      chkModifies.Checked = true;

      chkReturnNonConflicts.Checked = true;
      rbObjectLevel.Checked = true;

      rbVisibleLayers.Checked = true;
      chkUseExtent.Checked = false;

      // cancel until OK button clicked
      m_blnWasCanceled = true;
    }

    public reviewerReviewFeatures ReviewFeaturesType
    {
      get
      {
        if (rbVisibleLayers.Checked)
        {
          return reviewerReviewFeatures.esriReviewerReviewVisibleTables;
        }
        else
        {
          return reviewerReviewFeatures.esriReviewerReviewAllTables;
        }
      }
    }

    public reviewerReviewMethod ReviewMethod
    {
      get
      {
        if (rbSelection.Checked)
        {
          return reviewerReviewMethod.esriReviewerSource;
        }
        else
        {
          return reviewerReviewMethod.esriReviewerSourceTarget;
        }
      }
    }

    public bool UseExtent
    {
      get
      {
        return chkUseExtent.Checked;
      }
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      m_blnWasCanceled = false;

      Close();
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Disabling Adds leaves its check mark as it was but removes Add from DifferenceTypes.
    /// </summary>
    private void OnReturnNonConflictsCheckedChanged(object sender, System.EventArgs e)
    {
      chkAdds.Enabled = chkReturnNonConflicts.Checked;
    }

    /// <summary>
    /// Wired only to rbSelection, but the two method buttons flip together, so it runs on either
    /// change. With the selection method, Deletes and All Layers are disabled and the layer choice
    /// moves back to Visible Layers, so ReviewFeaturesType reports all tables only with the
    /// reviewer-table method.
    /// </summary>
    private void rbSelection_CheckedChanged(object sender, EventArgs e)
    {
      if (rbReviewerTable.Checked)
      {
        chkDeletes.Enabled = true;
        rbAllLayers.Enabled = true;
      }
      else
      {
        if (rbAllLayers.Checked)
        {
          rbVisibleLayers.Checked = true;
        }

        chkDeletes.Enabled = false;
        rbAllLayers.Enabled = false;
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionDifferencesDialog));
      this.grpbxVersions = new System.Windows.Forms.GroupBox();
      this.cboCompareVersion = new System.Windows.Forms.ComboBox();
      this.lblCompareVersion = new System.Windows.Forms.Label();
      this.txtSourceVersion = new System.Windows.Forms.TextBox();
      this.lblSourceVersion = new System.Windows.Forms.Label();
      this.grpbxReviewMethod = new System.Windows.Forms.GroupBox();
      this.rbReviewerTable = new System.Windows.Forms.RadioButton();
      this.rbSelection = new System.Windows.Forms.RadioButton();
      this.grpbxDifferenceTypes = new System.Windows.Forms.GroupBox();
      this.chkReturnNonConflicts = new System.Windows.Forms.CheckBox();
      this.panelDifferenceTypes = new System.Windows.Forms.Panel();
      this.chkModifies = new System.Windows.Forms.CheckBox();
      this.chkDeletes = new System.Windows.Forms.CheckBox();
      this.chkAdds = new System.Windows.Forms.CheckBox();
      this.rbAttributeLevel = new System.Windows.Forms.RadioButton();
      this.rbObjectLevel = new System.Windows.Forms.RadioButton();
      this.grpbxReviewFeatures = new System.Windows.Forms.GroupBox();
      this.chkUseExtent = new System.Windows.Forms.CheckBox();
      this.rbAllLayers = new System.Windows.Forms.RadioButton();
      this.rbVisibleLayers = new System.Windows.Forms.RadioButton();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.grpbxReturnNonConflicts = new System.Windows.Forms.GroupBox();
      this.grpbxVersions.SuspendLayout();
      this.grpbxReviewMethod.SuspendLayout();
      this.grpbxDifferenceTypes.SuspendLayout();
      this.panelDifferenceTypes.SuspendLayout();
      this.grpbxReviewFeatures.SuspendLayout();
      this.grpbxReturnNonConflicts.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpbxVersions
      // 
      resources.ApplyResources(this.grpbxVersions, "grpbxVersions");
      this.grpbxVersions.Controls.Add(this.cboCompareVersion);
      this.grpbxVersions.Controls.Add(this.lblCompareVersion);
      this.grpbxVersions.Controls.Add(this.txtSourceVersion);
      this.grpbxVersions.Controls.Add(this.lblSourceVersion);
      this.grpbxVersions.Name = "grpbxVersions";
      this.grpbxVersions.TabStop = false;
      // 
      // cboCompareVersion
      // 
      resources.ApplyResources(this.cboCompareVersion, "cboCompareVersion");
      this.cboCompareVersion.FormattingEnabled = true;
      this.cboCompareVersion.Name = "cboCompareVersion";
      // 
      // lblCompareVersion
      // 
      resources.ApplyResources(this.lblCompareVersion, "lblCompareVersion");
      this.lblCompareVersion.Name = "lblCompareVersion";
      // 
      // txtSourceVersion
      // 
      resources.ApplyResources(this.txtSourceVersion, "txtSourceVersion");
      this.txtSourceVersion.Name = "txtSourceVersion";
      this.txtSourceVersion.ReadOnly = true;
      this.txtSourceVersion.TabStop = false;
      // 
      // lblSourceVersion
      // 
      resources.ApplyResources(this.lblSourceVersion, "lblSourceVersion");
      this.lblSourceVersion.Name = "lblSourceVersion";
      // 
      // grpbxReviewMethod
      // 
      resources.ApplyResources(this.grpbxReviewMethod, "grpbxReviewMethod");
      this.grpbxReviewMethod.Controls.Add(this.rbReviewerTable);
      this.grpbxReviewMethod.Controls.Add(this.rbSelection);
      this.grpbxReviewMethod.Name = "grpbxReviewMethod";
      this.grpbxReviewMethod.TabStop = false;
      // 
      // rbReviewerTable
      // 
      resources.ApplyResources(this.rbReviewerTable, "rbReviewerTable");
      this.rbReviewerTable.Name = "rbReviewerTable";
      this.rbReviewerTable.UseVisualStyleBackColor = true;
      // 
      // rbSelection
      // 
      resources.ApplyResources(this.rbSelection, "rbSelection");
      this.rbSelection.Checked = true;
      this.rbSelection.Name = "rbSelection";
      this.rbSelection.TabStop = true;
      this.rbSelection.UseVisualStyleBackColor = true;
      this.rbSelection.CheckedChanged += new System.EventHandler(this.rbSelection_CheckedChanged);
      // 
      // grpbxDifferenceTypes
      // 
      resources.ApplyResources(this.grpbxDifferenceTypes, "grpbxDifferenceTypes");
      this.grpbxDifferenceTypes.Controls.Add(this.chkReturnNonConflicts);
      this.grpbxDifferenceTypes.Controls.Add(this.panelDifferenceTypes);
      this.grpbxDifferenceTypes.Name = "grpbxDifferenceTypes";
      this.grpbxDifferenceTypes.TabStop = false;
      // 
      // chkReturnNonConflicts
      // 
      resources.ApplyResources(this.chkReturnNonConflicts, "chkReturnNonConflicts");
      this.chkReturnNonConflicts.Checked = true;
      this.chkReturnNonConflicts.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkReturnNonConflicts.Name = "chkReturnNonConflicts";
      this.chkReturnNonConflicts.UseVisualStyleBackColor = true;
      this.chkReturnNonConflicts.CheckedChanged += new System.EventHandler(this.OnReturnNonConflictsCheckedChanged);
      // 
      // panelDifferenceTypes
      // 
      resources.ApplyResources(this.panelDifferenceTypes, "panelDifferenceTypes");
      this.panelDifferenceTypes.BackColor = System.Drawing.SystemColors.Window;
      this.panelDifferenceTypes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panelDifferenceTypes.Controls.Add(this.chkModifies);
      this.panelDifferenceTypes.Controls.Add(this.chkDeletes);
      this.panelDifferenceTypes.Controls.Add(this.chkAdds);
      this.panelDifferenceTypes.Name = "panelDifferenceTypes";
      // 
      // chkModifies
      // 
      resources.ApplyResources(this.chkModifies, "chkModifies");
      this.chkModifies.Checked = true;
      this.chkModifies.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkModifies.Name = "chkModifies";
      this.chkModifies.UseVisualStyleBackColor = true;
      // 
      // chkDeletes
      // 
      resources.ApplyResources(this.chkDeletes, "chkDeletes");
      this.chkDeletes.Checked = true;
      this.chkDeletes.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkDeletes.Name = "chkDeletes";
      this.chkDeletes.UseVisualStyleBackColor = true;
      // 
      // chkAdds
      // 
      resources.ApplyResources(this.chkAdds, "chkAdds");
      this.chkAdds.Checked = true;
      this.chkAdds.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAdds.Name = "chkAdds";
      this.chkAdds.UseVisualStyleBackColor = true;
      // 
      // rbAttributeLevel
      // 
      resources.ApplyResources(this.rbAttributeLevel, "rbAttributeLevel");
      this.rbAttributeLevel.Name = "rbAttributeLevel";
      this.rbAttributeLevel.TabStop = true;
      this.rbAttributeLevel.UseVisualStyleBackColor = true;
      // 
      // rbObjectLevel
      // 
      resources.ApplyResources(this.rbObjectLevel, "rbObjectLevel");
      this.rbObjectLevel.Checked = true;
      this.rbObjectLevel.Name = "rbObjectLevel";
      this.rbObjectLevel.TabStop = true;
      this.rbObjectLevel.UseVisualStyleBackColor = true;
      // 
      // grpbxReviewFeatures
      // 
      this.grpbxReviewFeatures.Controls.Add(this.chkUseExtent);
      this.grpbxReviewFeatures.Controls.Add(this.rbAllLayers);
      this.grpbxReviewFeatures.Controls.Add(this.rbVisibleLayers);
      resources.ApplyResources(this.grpbxReviewFeatures, "grpbxReviewFeatures");
      this.grpbxReviewFeatures.Name = "grpbxReviewFeatures";
      this.grpbxReviewFeatures.TabStop = false;
      // 
      // chkUseExtent
      // 
      resources.ApplyResources(this.chkUseExtent, "chkUseExtent");
      this.chkUseExtent.Name = "chkUseExtent";
      this.chkUseExtent.UseVisualStyleBackColor = true;
      // 
      // rbAllLayers
      // 
      resources.ApplyResources(this.rbAllLayers, "rbAllLayers");
      this.rbAllLayers.Name = "rbAllLayers";
      this.rbAllLayers.TabStop = true;
      this.rbAllLayers.UseVisualStyleBackColor = true;
      // 
      // rbVisibleLayers
      // 
      resources.ApplyResources(this.rbVisibleLayers, "rbVisibleLayers");
      this.rbVisibleLayers.Checked = true;
      this.rbVisibleLayers.Name = "rbVisibleLayers";
      this.rbVisibleLayers.TabStop = true;
      this.rbVisibleLayers.UseVisualStyleBackColor = true;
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
      // grpbxReturnNonConflicts
      // 
      resources.ApplyResources(this.grpbxReturnNonConflicts, "grpbxReturnNonConflicts");
      this.grpbxReturnNonConflicts.Controls.Add(this.rbObjectLevel);
      this.grpbxReturnNonConflicts.Controls.Add(this.rbAttributeLevel);
      this.grpbxReturnNonConflicts.Name = "grpbxReturnNonConflicts";
      this.grpbxReturnNonConflicts.TabStop = false;
      // 
      // VersionDifferencesDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grpbxReturnNonConflicts);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.grpbxReviewFeatures);
      this.Controls.Add(this.grpbxDifferenceTypes);
      this.Controls.Add(this.grpbxReviewMethod);
      this.Controls.Add(this.grpbxVersions);
      this.DialogText = "Version Differences";
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "VersionDifferencesDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.grpbxVersions.ResumeLayout(false);
      this.grpbxVersions.PerformLayout();
      this.grpbxReviewMethod.ResumeLayout(false);
      this.grpbxReviewMethod.PerformLayout();
      this.grpbxDifferenceTypes.ResumeLayout(false);
      this.grpbxDifferenceTypes.PerformLayout();
      this.panelDifferenceTypes.ResumeLayout(false);
      this.panelDifferenceTypes.PerformLayout();
      this.grpbxReviewFeatures.ResumeLayout(false);
      this.grpbxReviewFeatures.PerformLayout();
      this.grpbxReturnNonConflicts.ResumeLayout(false);
      this.grpbxReturnNonConflicts.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
