using ESRI.ArcGIS.ArcMapUI;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Production.Reviewer.Desktop.Properties;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATWizard
{
  /// <summary>
  /// The Wizard for the Production Area Analysis Tool.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class PAATWizardSheet : WizardSheet
  {
    #region Private Members
    private ArcmapHelper mpAmhelper;
    #endregion

    /// <summary>
    /// A new PAATWizardSheet.
    /// </summary>
    public PAATWizardSheet(ArcmapHelper helper)
    {
      InitializeComponent();
      mpAmhelper = helper;
    }

    /// <summary>
    /// When the user moves to the next page,
    /// did we just update our wizard step counter,
    /// and see if this page needs to get skipped?
    /// </summary>
    /// <param name="delta"></param>
    /// <returns></returns>
    protected override WizardPageEventArgs OnPreChangePage(int delta)
    {
      // The counter adds delta before clamping or skipping. It therefore moves even when the index
      // is clamped, and it counts a skip over the grid page as one step.
      mWizardStepCounter = mWizardStepCounter + delta;

      int index = ActiveIndex;

      int newIndex = index + delta;

      // An out-of-range target keeps the current page rather than failing.
      if (newIndex < 0 || newIndex >= mWizpages.Count)
      {
        newIndex = index;
      }

      // set a default forward nav
      WizardPage newPage = mWizpages[newIndex];

      bool shouldGoToNewPage = true;
      if (newPage is PAATDefineGridPage) 
      {// skip the Define Grid page for custom area
        shouldGoToNewPage = PAATSession.CurrentSession.GridApplies;
      }

      if (!shouldGoToNewPage)
      {
        if (delta < 0)
        {
          // Skipping moves one page further in the same direction as delta, so the Define Grid
          // page must never be first or last: this index is not range-checked.
          newIndex--;
        }
        else
        {
          newIndex++;
        }
        newPage = mWizpages[newIndex];
      }

      // Navigation is never vetoed here; only the target page changes.
      return new WizardPageEventArgs() { NewPage = newPage.Name, Cancel = false };
    }

    /// <summary>
    /// Ensures that a cancel is intended.
    /// </summary>
    protected override void OnCancelClick()
    {
      // The base cancel runs only on Yes; No leaves the wizard open.
      if (System.Windows.Forms.MessageBox.Show(this, Resources.PAATCancelMessage,
          Resources.PAATCancelCaption, System.Windows.Forms.MessageBoxButtons.YesNo,
          System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
      {
        base.OnCancelClick();
      }
    }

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

    #region Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PAATWizardSheet));
      this.buttonPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonPanel
      // 
      resources.ApplyResources(this.buttonPanel, "buttonPanel");
      // 
      // btnFinish
      // 
      resources.ApplyResources(this.btnFinish, "btnFinish");
      // 
      // etchedLine1
      // 
      resources.ApplyResources(this.etchedLine1, "etchedLine1");
      // 
      // pagePanel
      // 
      resources.ApplyResources(this.pagePanel, "pagePanel");

      //
      // btnNext
      // 
      this.AcceptButton = this.btnNext;
      // 
      // PAATWizardSheet
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "PAATWizardSheet";
      this.buttonPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
