/*
 * A fixed-size modal warning dialog with OK and Cancel buttons, an image and a "don't show again"
 * check box. Each button's DialogResult is set in InitializeComponent, so either button closes the
 * dialog and the caller reads which one was pressed. Before the dialog closes, both click handlers
 * check the check box. If it is ticked, they write false to the "SHOW RESET TOOLBAR WARNING"
 * boolean under "DOCKING MANAGER\SETTINGS" through a new property manager. The image is fetched in
 * the constructor and made transparent in the Load handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.PLTS.Framework.Dialogs
{
    [ComVisible(false)]
	public class ResetToolbarSettingsWarningForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fetched in the constructor and drawn in the Load handler, so it must be non-null before
        /// the form is shown.
        /// </summary>
        private Bitmap m_pBitmap;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox DontShowDialogCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Button CancelButton1;

        /// <summary>
        /// The constructor
        /// </summary>
		public ResetToolbarSettingsWarningForm()
		{
            InitializeComponent();
            m_pBitmap = Production.Framework.FrameworkDesktop.DockingManagerWarning;
        }
        
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The setting is written the same way from both buttons, so the "don't show"
                // choice is kept whichever button closes the dialog.
                if (DontShowDialogCheckBox.Checked == true)
                {
                    IPropertyManager pPropertyManager = new PropertyManagerClass();
                    // This form only ever turns the warning off. Nothing here writes true back.
                    pPropertyManager.SetBooleanProperty("DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING", false);
                }
            }
            catch (Exception ex)
            {
                // The error is reported and not rethrown, so the dialog still closes with the
                // button's DialogResult.
                ExceptionHandler.HandleException("Reset Toolar Settings Warning Form", ex);
            }
        }

        /// <summary>
        /// Mirrors OKButton_Click. The two buttons differ only in the DialogResult they set on the
        /// form.
        /// </summary>
        private void CancelButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DontShowDialogCheckBox.Checked == true)
                {
                    IPropertyManager pPropertyManager = new PropertyManagerClass();
                    pPropertyManager.SetBooleanProperty("DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING", false);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Reset Toolar Settings Warning Form", ex);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void ResetToolbarSettingsWarningForm_Load(object sender, EventArgs e)
        {
            // The colour of pixel (1,1) counts as background, and every pixel of that colour
            // becomes transparent. The bitmap must be at least 2x2 pixels.
            m_pBitmap.MakeTransparent(m_pBitmap.GetPixel(1, 1));
            picBox.Image = m_pBitmap;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the explicit-dispose path, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResetToolbarSettingsWarningForm));
            this.OKButton = new System.Windows.Forms.Button();
            this.DontShowDialogCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.CancelButton1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Name = "OKButton";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // DontShowDialogCheckBox
            // 
            resources.ApplyResources(this.DontShowDialogCheckBox, "DontShowDialogCheckBox");
            this.DontShowDialogCheckBox.Name = "DontShowDialogCheckBox";
            this.DontShowDialogCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // picBox
            // 
            this.picBox.ErrorImage = null;
            resources.ApplyResources(this.picBox, "picBox");
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            this.picBox.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // CancelButton1
            // 
            resources.ApplyResources(this.CancelButton1, "CancelButton1");
            this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton1.Name = "CancelButton1";
            this.CancelButton1.Click += new System.EventHandler(this.CancelButton1_Click);
            // 
            // ResetToolbarSettingsWarningForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton1);
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DontShowDialogCheckBox);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResetToolbarSettingsWarningForm";
            this.Load += new System.EventHandler(this.ResetToolbarSettingsWarningForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion
	}
}
