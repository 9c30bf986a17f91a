/*
 * Shows a modal choice between three ways of resolving a conflict: update the map, update the
 * other side, or keep a mixed state. The constructor builds the controls and clears the three
 * result flags. Callers may disable either update option before showing the dialog. OK copies the
 * radio-button states into the flags and records that the dialog was not cancelled. Cancel records
 * a cancellation and leaves the flags as they were.
 */
using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Dialogs
{
    [System.Runtime.InteropServices.GuidAttribute("5FAD4453-7C33-4735-99A2-F07D2BCE540C")]
    public class MapSyncDialog : BaseDialog, ESRI.Production.Desktop.IMapSyncDialog, IDialog
    {
        /// <summary>
        /// These three flags are only written by the constructor and the OK handler, so they read
        /// false until OK is clicked.
        /// </summary>
        private bool m_bOverrideMxd;
        private bool m_bOverridePn;
        private bool m_bMixedState;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox m_oGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton m_oUpdateMapRadioButton;
        private System.Windows.Forms.RadioButton m_oUpdatePnRadioButton;
        private System.Windows.Forms.Button m_oOkButton;
        private System.Windows.Forms.Button m_oCancelButton;
        private System.Windows.Forms.RadioButton m_oMixedStateRadioButton;


        public MapSyncDialog()
            : base()
        {
            try
            {
                InitializeComponent();

                m_bOverridePn = false;
                m_bOverrideMxd = false;
                m_bMixedState = false;
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #region "Properties"

        public bool MixedState
        {
            get { return m_bMixedState; }
        }

        public bool OverrideMxd
        {
            get { return m_bOverrideMxd; }
        }

        public bool OverridePn
        {
            get { return m_bOverridePn; }
        }


        #endregion

        #region "Methods"

        /// <summary>
        /// Call this before the dialog is shown. The mixed-state option starts checked, so a
        /// disabled option is never selected by default.
        /// </summary>
        public void DisableOverrideMxd()
        {
            m_oUpdateMapRadioButton.Enabled = false;
        }

        public void DisableOverridePn()
        {
            m_oUpdatePnRadioButton.Enabled = false;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Performed when the Ok button is clicked
        /// Stores the user selection and closes
        /// the dialog box.
        /// </summary>
        private void m_oOkButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                m_blnWasCanceled = false;
                // All three radio buttons share one group box, so at most one of these flags ends
                // up true.
                m_bOverrideMxd = m_oUpdateMapRadioButton.Checked;
                m_bOverridePn = m_oUpdatePnRadioButton.Checked;
                m_bMixedState = m_oMixedStateRadioButton.Checked;

                Close();

            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Close the dialog box
        /// </summary>
        private void m_oCancelButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The flags are not touched here, so after Cancel they keep their previous values,
                // which are false unless OK was clicked earlier.
                m_blnWasCanceled = true;
                Close();
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped unless other
            // code sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, sizes and positions come from the form's resources. In code, the mixed-state
        /// button is set as the initial checked choice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapSyncDialog));
            this.m_oGroupBox = new System.Windows.Forms.GroupBox();
            this.m_oMixedStateRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oUpdatePnRadioButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.m_oUpdateMapRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oOkButton = new System.Windows.Forms.Button();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oGroupBox
            // 
            this.m_oGroupBox.Controls.Add(this.m_oMixedStateRadioButton);
            this.m_oGroupBox.Controls.Add(this.m_oUpdatePnRadioButton);
            this.m_oGroupBox.Controls.Add(this.label1);
            this.m_oGroupBox.Controls.Add(this.m_oUpdateMapRadioButton);
            resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
            this.m_oGroupBox.Name = "m_oGroupBox";
            this.m_oGroupBox.TabStop = false;
            // 
            // m_oMixedStateRadioButton
            // 
            resources.ApplyResources(this.m_oMixedStateRadioButton, "m_oMixedStateRadioButton");
            this.m_oMixedStateRadioButton.Checked = true;
            this.m_oMixedStateRadioButton.Name = "m_oMixedStateRadioButton";
            this.m_oMixedStateRadioButton.TabStop = true;
            this.m_oMixedStateRadioButton.UseVisualStyleBackColor = true;
            // 
            // m_oUpdatePnRadioButton
            // 
            resources.ApplyResources(this.m_oUpdatePnRadioButton, "m_oUpdatePnRadioButton");
            this.m_oUpdatePnRadioButton.Name = "m_oUpdatePnRadioButton";
            this.m_oUpdatePnRadioButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_oUpdateMapRadioButton
            // 
            resources.ApplyResources(this.m_oUpdateMapRadioButton, "m_oUpdateMapRadioButton");
            this.m_oUpdateMapRadioButton.Name = "m_oUpdateMapRadioButton";
            this.m_oUpdateMapRadioButton.UseVisualStyleBackColor = true;
            // 
            // m_oOkButton
            // 
            resources.ApplyResources(this.m_oOkButton, "m_oOkButton");
            this.m_oOkButton.Name = "m_oOkButton";
            this.m_oOkButton.UseVisualStyleBackColor = true;
            this.m_oOkButton.Click += new System.EventHandler(this.m_oOkButton_Click);
            // 
            // m_oCancelButton
            // 
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // MapSyncDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oCancelButton);
            this.Controls.Add(this.m_oOkButton);
            this.Controls.Add(this.m_oGroupBox);
            this.DialogText = "Resolve Conflicts";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapSyncDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.m_oGroupBox.ResumeLayout(false);
            this.m_oGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
