/*
 * Opening page of the PAAT wizard, showing its title label inside the controls panel and offering
 * just the Next button once it becomes active.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop.Properties;

namespace ESRI.Reviewer.Desktop.PAAT.PAATWizard
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class WelcomePage : WizardPage
    {
        private System.ComponentModel.IContainer components = null;

        public WelcomePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only Next is enabled, so from here the user can move forward but not back or finish; the
        /// cancel args are left untouched.
        /// </summary>
        public override void OnSetActive(CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Next);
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomePage));
      this.SuspendLayout();
      // 
      // panelControls
      // 
      this.panelControls.Controls.Add(this.lblTitle);
      // 
      // WelcomePage
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "WelcomePage";
      this.ResumeLayout(false);

        }

        #endregion

    }
}
