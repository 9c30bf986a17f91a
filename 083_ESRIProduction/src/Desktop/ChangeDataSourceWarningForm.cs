/*
 * Shows a warning before data sources are changed and lets the user choose how far the change
 * reaches and whether to see the warning again. The caller passes the current repair option into
 * the constructor. On load the matching radio button is checked, and each radio button's
 * CheckedChanged handler writes its option back to m_UserOption. After the dialog closes the
 * caller reads m_UserOption and m_blnShowWarning, with the OK button returning DialogResult.OK and
 * the No button returning Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [ComVisibleAttribute(false)]
    public class ChangeDataSourceWarningForm : Form
    {
        IPropertyManager m_ipPropertyManager;
        /// <summary>
        /// Starts true and is changed only by the OK handler in this form, so closing with No
        /// leaves it true.
        /// </summary>
        public bool m_blnShowWarning = true;
        /// <summary>
        /// Public so the caller can read the choice, which changes as soon as a radio button is
        /// checked, before OK or No is pressed.
        /// </summary>
        public SetDataSourceDialog.sdsRepairOption m_UserOption;

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox DontShowDialogCheckBox;
        private System.Windows.Forms.Button NoButton;
        private System.Windows.Forms.RadioButton radioButtonAllMatchingPaths;
        private System.Windows.Forms.RadioButton radioButtonAllMatchingTypes;
        private System.Windows.Forms.RadioButton radioButtonSelectedItemOnly;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;

        public ChangeDataSourceWarningForm(SetDataSourceDialog.sdsRepairOption option)
        {
            m_ipPropertyManager = new PropertyManagerClass();
            m_UserOption = option;

            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Ticking the checkbox means the warning should not be shown again, so the stored
                // flag is the inverse: checked gives false.
                m_blnShowWarning = !DontShowDialogCheckBox.Checked;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Set Data Source Change Data Source Warning Form", ex);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {

        }

        private void ChangeDataSourceWarningForm_Load(object sender, EventArgs e)
        {

            // An option with no matching case leaves every radio button unchecked, and
            // m_UserOption keeps the value passed in.
            switch (m_UserOption)
            {
                case SetDataSourceDialog.sdsRepairOption.ChangeAllMatchingTypes:
                    // Checking the button raises its CheckedChanged handler, which stores the same
                    // option again.
                    radioButtonAllMatchingTypes.Checked = true;
                    break;
                case SetDataSourceDialog.sdsRepairOption.ChangeAllMatchingWorkspaces:
                    radioButtonAllMatchingPaths.Checked = true;
                    break;
                case SetDataSourceDialog.sdsRepairOption.ChangeOnlySelectedItem:
                    radioButtonSelectedItemOnly.Checked = true;
                    break;
            }
        }

        private void radioButtonAllMatchingPaths_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked, so testing Checked keeps
            // only the newly chosen button's option.
            if (radioButtonAllMatchingPaths.Checked)
            {
                m_UserOption = SetDataSourceDialog.sdsRepairOption.ChangeAllMatchingWorkspaces;
            }
        }

        private void radioButtonAllMatchingTypes_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAllMatchingTypes.Checked)
            {
                m_UserOption = SetDataSourceDialog.sdsRepairOption.ChangeAllMatchingTypes;
            }
        }

        private void radioButtonSelectedItemOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSelectedItemOnly.Checked)
            {
                m_UserOption = SetDataSourceDialog.sdsRepairOption.ChangeOnlySelectedItem;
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeDataSourceWarningForm));
            this.OKButton = new System.Windows.Forms.Button();
            this.DontShowDialogCheckBox = new System.Windows.Forms.CheckBox();
            this.NoButton = new System.Windows.Forms.Button();
            this.radioButtonAllMatchingPaths = new System.Windows.Forms.RadioButton();
            this.radioButtonAllMatchingTypes = new System.Windows.Forms.RadioButton();
            this.radioButtonSelectedItemOnly = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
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
            // NoButton
            // 
            resources.ApplyResources(this.NoButton, "NoButton");
            this.NoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.NoButton.Name = "NoButton";
            this.NoButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // radioButtonAllMatchingPaths
            // 
            resources.ApplyResources(this.radioButtonAllMatchingPaths, "radioButtonAllMatchingPaths");
            this.radioButtonAllMatchingPaths.Name = "radioButtonAllMatchingPaths";
            this.radioButtonAllMatchingPaths.TabStop = true;
            this.radioButtonAllMatchingPaths.UseVisualStyleBackColor = true;
            this.radioButtonAllMatchingPaths.CheckedChanged += new System.EventHandler(this.radioButtonAllMatchingPaths_CheckedChanged);
            // 
            // radioButtonAllMatchingTypes
            // 
            resources.ApplyResources(this.radioButtonAllMatchingTypes, "radioButtonAllMatchingTypes");
            this.radioButtonAllMatchingTypes.Name = "radioButtonAllMatchingTypes";
            this.radioButtonAllMatchingTypes.TabStop = true;
            this.radioButtonAllMatchingTypes.UseVisualStyleBackColor = true;
            this.radioButtonAllMatchingTypes.CheckedChanged += new System.EventHandler(this.radioButtonAllMatchingTypes_CheckedChanged);
            // 
            // radioButtonSelectedItemOnly
            // 
            resources.ApplyResources(this.radioButtonSelectedItemOnly, "radioButtonSelectedItemOnly");
            this.radioButtonSelectedItemOnly.Name = "radioButtonSelectedItemOnly";
            this.radioButtonSelectedItemOnly.TabStop = true;
            this.radioButtonSelectedItemOnly.UseVisualStyleBackColor = true;
            this.radioButtonSelectedItemOnly.CheckedChanged += new System.EventHandler(this.radioButtonSelectedItemOnly_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButtonAllMatchingPaths);
            this.groupBox1.Controls.Add(this.radioButtonSelectedItemOnly);
            this.groupBox1.Controls.Add(this.radioButtonAllMatchingTypes);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ChangeDataSourceWarningForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NoButton);
            this.Controls.Add(this.DontShowDialogCheckBox);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeDataSourceWarningForm";
            this.Load += new System.EventHandler(this.ChangeDataSourceWarningForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
