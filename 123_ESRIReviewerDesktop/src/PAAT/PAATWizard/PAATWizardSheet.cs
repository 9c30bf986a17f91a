/*
 * Works out which page the PAAT wizard shows next before each page change. It steps past the grid
 * definition page whenever the current PAATSession says the grid does not apply. It also asks the
 * user to confirm before a cancel goes through.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Desktop.PAAT.PAATWizard
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class PAATWizardSheet : WizardSheet
    {
        private ArcmapHelper mpAmhelper = null;
        private System.ComponentModel.IContainer components = null;

        public PAATWizardSheet(ArcmapHelper helper)
        {
            InitializeComponent();
            mpAmhelper = helper;
        }

        protected override WizardPageEventArgs OnPreChangePage(int delta)
        {
            mWizardStepCounter += delta;
            int activeIndex = ActiveIndex;
            // The target is the active page moved by delta; if that falls outside the page list,
            // the sheet stays on the active page instead.
            int indexOfNewPage = activeIndex + delta;
            if ((indexOfNewPage < 0) || (indexOfNewPage >= mWizpages.Count))
                indexOfNewPage = activeIndex;
            WizardPage newPage = mWizpages[indexOfNewPage];
            if (newPage is PAATDefineGridPage)
            {
                bool applies = PAATSession.CurrentSession.GridApplies;
                if (!applies)
                {
                    // The skip keeps the direction of travel: with the grid page at index 2 and
                    // GridApplies false, Next from index 1 lands on 3 and Back from 3 lands on 1.
                    if (delta < 0)
                        indexOfNewPage--;
                    else
                        indexOfNewPage++;
                    newPage = mWizpages[indexOfNewPage];
                }
            }
            // The returned args carry only the chosen page's name and never request that the
            // change be cancelled.
            WizardPageEventArgs wizPageEventArgs = new WizardPageEventArgs();
            wizPageEventArgs.NewPage = newPage.Name;
            wizPageEventArgs.Cancel = false;
            return wizPageEventArgs;
        }

        protected override void OnCancelClick()
        {
            // Add a custom cancel warning message
            if (MessageBox.Show(this, ESRI.Reviewer.Desktop.Properties.Resources.PAATCancelMessage, ESRI.Reviewer.Desktop.Properties.Resources.PAATCancelCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only a Yes answer reaches the base cancel handling; answering No leaves the
                // wizard as it is.
                base.OnCancelClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
      // PAATWizardSheet
      // 
      this.AcceptButton = this.btnNext;
      resources.ApplyResources(this, "$this");
      this.Name = "PAATWizardSheet";
      this.buttonPanel.ResumeLayout(false);
      this.ResumeLayout(false);

        }

        #endregion

    }
}
