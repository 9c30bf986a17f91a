namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
  using System;
  using System.Resources;
  using System.Windows.Forms;
  using ESRI.ArcGIS.ReportWriter.Core;

  /// <summary>
  /// The Target Page of the ArcGIS Report Wizard.
  /// </summary>
  internal class TargetPageControl : UserControl
  {
    /// <summary>
    /// The required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The instance of the Report Wizard form.
    /// </summary>
    private ReportWizard reportWizard;

    /// <summary>Indicates if the source item changed.</summary>
    private bool sourceItemChanged = true;

    /// <summary>The target preview panel.</summary>
    private Panel pnlTargetPreview;

    /// <summary>The target picture graphic.</summary>
    private PictureBox picTarget;

    /// <summary>The target design radio button.</summary>
    private RadioButton rdoTargetDesign;
    
    /// <summary>The target preview radio button.</summary>
    private RadioButton rdoTargetPreview;
    
    /// <summary>The target instructions static text.</summary>
    private Label lblTargetInstructions2;

    /// <summary>The target instructions static text.</summary>
    private Label lblTargetInstructions;

    /// <summary>The report title static text.</summary>
    private Label lblTitle;

    /// <summary>The report title text box.</summary>
    private TextBox txtTitle;

    /// <summary>The title error provider.</summary>
    private ErrorProvider titleErrorProvider;

    /// <summary>
    /// Initializes a new instance of the <see cref="TargetPageControl"/> class.
    /// </summary>
    public TargetPageControl()
    {
      InitializeComponent();
      // This runs after InitializeComponent so that the child controls exist.
      RTLHelper.SetRightToLeftProperties(this, true);
    }

    /// <summary>
    /// Sets the instance of the Report Wizard form.
    /// </summary>
    /// <value>The report wizard instance.</value>
    public ReportWizard Wizard
    {
      set
      {
        // Loading only when the source item changed keeps the user's edits on this page when the
        // wizard is assigned again. The first assignment always loads, since the flag starts true.
        // While the flag is false, the new value is ignored and the earlier wizard is kept.
        if (!this.sourceItemChanged)
        {
          return;
        }

        this.reportWizard = value;

        this.LoadControls();

        // This is cleared after loading, so the page reloads only once SourceItemChanged is set
        // true again.
        this.sourceItemChanged = false;
      }
    }

    /// <summary>
    /// Gets or sets a boolean indicating if the source item changed.
    /// </summary>
    /// <value><c>true</c> if the source item changed; otherwise, <c>false</c>.</value>
    public bool SourceItemChanged
    {
      get
      {
        return this.sourceItemChanged;
      }

      set
      {
        this.sourceItemChanged = value;
      }
    }

    /// <summary>
    /// Writes the control settings to the wizard configuration class.
    /// </summary>
    public void SaveData()
    {
      // This does nothing until a wizard has been assigned.
      if (this.reportWizard == null)
      {
        return;
      }

      // Preview is not stored on its own. It is whatever is not design.
      this.reportWizard.ReportInfo.StartInEditMode = this.rdoTargetDesign.Checked;
      this.reportWizard.ReportInfo.ReportName = this.txtTitle.Text;
    }

    /// <summary>
    /// Loads the settings from the wizard configuration into the page controls.
    /// </summary>
    private void LoadControls()
    {
      if (this.reportWizard == null)
      {
        return;
      }

      // Assigning the text raises TextChanged, so this also runs the title check and the Finish
      // state update.
      this.txtTitle.Text = this.reportWizard.ReportInfo.ReportName;
      this.rdoTargetDesign.Checked = this.reportWizard.ReportInfo.StartInEditMode;
      // Both buttons are set from the one flag, so exactly one of them is checked.
      this.rdoTargetPreview.Checked = !this.reportWizard.ReportInfo.StartInEditMode;
    }

    /// <summary>
    /// Verifies that all required controls are properly filled.
    /// </summary>
    private void SetControlsState()
    {
      // TextChanged can fire while the page is hidden, such as during loading. Finish is set only
      // while this page is shown.
      if (!this.Visible)
      {
        return;
      }

      // Any non-empty text counts as a title, including only spaces. An empty title flags the box
      // and disables Finish.
      if (this.txtTitle.Text.Length > 0)
      {
        // Clear errors as the parameter will now be valid
        this.titleErrorProvider.SetError(this.txtTitle, string.Empty);
        this.reportWizard.WizardControl.FinishEnabled = true;
      }
      else
      {
        this.titleErrorProvider.SetError(this.txtTitle, Properties.Resources.errorReportName);
        this.reportWizard.WizardControl.FinishEnabled = false;
      }
    }

    #region Event Handler Methods
    /// <summary>
    /// Validates the input and sets the controls states.
    /// </summary>
    /// <param name="sender">Typically the object that fired the event.</param>
    /// <param name="e">An EventArgs that contains data related to this event.</param>
    private void txtTitle_TextChanged(object sender, EventArgs e)
    {
      this.SetControlsState();
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="TargetPageControl"/> class and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TargetPageControl));
      this.pnlTargetPreview = new System.Windows.Forms.Panel();
      this.picTarget = new System.Windows.Forms.PictureBox();
      this.rdoTargetDesign = new System.Windows.Forms.RadioButton();
      this.rdoTargetPreview = new System.Windows.Forms.RadioButton();
      this.lblTargetInstructions2 = new System.Windows.Forms.Label();
      this.lblTargetInstructions = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.txtTitle = new System.Windows.Forms.TextBox();
      this.titleErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.pnlTargetPreview.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picTarget)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.titleErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlTargetPreview
      // 
      this.pnlTargetPreview.BackColor = System.Drawing.SystemColors.Control;
      this.pnlTargetPreview.Controls.Add(this.picTarget);
      resources.ApplyResources(this.pnlTargetPreview, "pnlTargetPreview");
      this.pnlTargetPreview.Name = "pnlTargetPreview";
      // 
      // picTarget
      // 
      resources.ApplyResources(this.picTarget, "picTarget");
      this.picTarget.Image = global::ESRI.ArcGIS.ReportWriter.Properties.Resources.targetImg;
      this.picTarget.Name = "picTarget";
      this.picTarget.TabStop = false;
      // 
      // rdoTargetDesign
      // 
      resources.ApplyResources(this.rdoTargetDesign, "rdoTargetDesign");
      this.rdoTargetDesign.Name = "rdoTargetDesign";
      this.rdoTargetDesign.TabStop = true;
      this.rdoTargetDesign.UseVisualStyleBackColor = true;
      // 
      // rdoTargetPreview
      // 
      resources.ApplyResources(this.rdoTargetPreview, "rdoTargetPreview");
      this.rdoTargetPreview.Name = "rdoTargetPreview";
      this.rdoTargetPreview.TabStop = true;
      this.rdoTargetPreview.UseVisualStyleBackColor = true;
      // 
      // lblTargetInstructions2
      // 
      resources.ApplyResources(this.lblTargetInstructions2, "lblTargetInstructions2");
      this.lblTargetInstructions2.Name = "lblTargetInstructions2";
      // 
      // lblTargetInstructions
      // 
      resources.ApplyResources(this.lblTargetInstructions, "lblTargetInstructions");
      this.lblTargetInstructions.Name = "lblTargetInstructions";
      // 
      // lblTitle
      // 
      resources.ApplyResources(this.lblTitle, "lblTitle");
      this.lblTitle.Name = "lblTitle";
      // 
      // txtTitle
      // 
      resources.ApplyResources(this.txtTitle, "txtTitle");
      this.txtTitle.Name = "txtTitle";
      this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
      // 
      // titleErrorProvider
      // 
      this.titleErrorProvider.ContainerControl = this;
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.txtTitle);
      this.Controls.Add(this.lblTitle);
      this.Controls.Add(this.pnlTargetPreview);
      this.Controls.Add(this.rdoTargetDesign);
      this.Controls.Add(this.rdoTargetPreview);
      this.Controls.Add(this.lblTargetInstructions2);
      this.Controls.Add(this.lblTargetInstructions);
      this.Name = "TargetPageControl";
      this.pnlTargetPreview.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picTarget)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.titleErrorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
