/*
 * A design-time editor for the sync-product-files step's arguments. ShowDialog presets the
 * direction, file scope and update check box from the existing arguments, shows the form modally,
 * and returns what btnOK_Click built in m_Arguments. It writes the same argument names, from
 * CustomStepsConstants, that SyncProductFilesInJob reads at run time. Whether AllowUpdate is
 * present decides if that job-time dialog is shown to the user.
 */
using ESRI.ArcGIS.JTX.CommonUtilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.JTX;

namespace ESRI.Production.CustomSteps.Engine
{
    public class SyncProductFilesInStepType : System.Windows.Forms.Form
    {
        /// <summary>
        /// Built by btnOK_Click; it remains empty after Cancel, so the caller then receives an
        /// empty array.
        /// </summary>
        private List<object> m_Arguments = new List<object>();

        private IJTXDatabase2 m_ipDatabase;
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private CheckBox chkUpdateOnJob;
        private GroupBox m_oCopyFilesGroupBox;
        private RadioButton m_oFromJobToProductRadioButton;
        private RadioButton m_oFromProductToJobRadioButton;
        private GroupBox m_oFilesGroupBox;
        private RadioButton m_oNewFilesRadioButton;
        private RadioButton m_oAllFilesRadioButton;
        #region Public Methods

        public SyncProductFilesInStepType(IJTXDatabase database)
        {
            InitializeComponent();
            this.m_ipDatabase = database as IJTXDatabase2;
        }

        public System.Windows.Forms.DialogResult ShowDialog(object[] argsIn, out object[] argsOut)
        {
            IJTXConfigurationManagerEx ipConfigManager = this.m_ipDatabase.ConfigurationManager;

            string sOut = "";
            // Enum.Parse throws ArgumentException on text that is not a member name. Parsed values
            // other than FromProductToJob select the job-to-product button.
            if (StepUtilities.GetArgument(ref argsIn, CustomStepsConstants.PROPS_SYNCDIRECTION, true, out sOut))
            {
                productionSyncDirection oSyncDirection = (productionSyncDirection)Enum.Parse(typeof(productionSyncDirection), sOut);
                if (oSyncDirection == productionSyncDirection.FromProductToJob)
                {
                    m_oFromProductToJobRadioButton.Checked = true;
                }
                else
                {
                    m_oFromJobToProductRadioButton.Checked = true;
                }
            }

            sOut = "";
            if (StepUtilities.GetArgument(ref argsIn, CustomStepsConstants.PROPS_SYNCOPTION, true, out sOut))
            {
                productionSyncOption oSyncOption = (productionSyncOption)Enum.Parse(typeof(productionSyncOption), sOut);
                if (oSyncOption == productionSyncOption.AllFiles)
                {
                    m_oAllFilesRadioButton.Checked = true;
                }
                else
                {
                    m_oNewFilesRadioButton.Checked = true;
                }
            }

            sOut = "";
            // Any AllowUpdate argument checks the box, whatever its value. A missing one clears
            // it, overriding the designer default of checked.
            if (StepUtilities.GetArgument(ref argsIn, CustomStepsConstants.PROPS_ALLOWUPDATE, true, out sOut))
            {
                chkUpdateOnJob.Checked = true;
            }
            else
            {
                chkUpdateOnJob.Checked = false;
            }

            // A modal call; it returns after btnOK_Click or btnCancel_Click hides the form.
            this.ShowDialog();
            argsOut = m_Arguments.ToArray();
            return this.DialogResult;
        }
        #endregion
        #region Private Members
        #endregion
        #region UI Events
        /// <summary>
        /// Direction and scope are always written, so after OK the output holds two or three
        /// arguments. For example, the defaults with the box checked yield SyncDirection
        /// FromProductToJob, SyncOption AllFiles and AllowUpdate True.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (m_oFromProductToJobRadioButton.Checked)
            {
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(CustomStepsConstants.PROPS_SYNCDIRECTION, productionSyncDirection.FromProductToJob.ToString()));
            }
            else
            {
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(CustomStepsConstants.PROPS_SYNCDIRECTION, productionSyncDirection.FromJobToProduct.ToString()));
            }

            if (m_oAllFilesRadioButton.Checked)
            {
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(CustomStepsConstants.PROPS_SYNCOPTION, productionSyncOption.AllFiles.ToString()));
            }
            else
            {
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(CustomStepsConstants.PROPS_SYNCOPTION, productionSyncOption.NewFilesOnly.ToString()));
            }

            // AllowUpdate is written only when the box is checked. The job-time dialog looks only
            // at its presence, so clearing the box means the user is not asked at run time.
            if (chkUpdateOnJob.Checked)
            {
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(CustomStepsConstants.PROPS_ALLOWUPDATE, chkUpdateOnJob.Checked.ToString()));
            }
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Leaves m_Arguments as it is and reports Cancel, so ShowDialog hands back whatever the
        /// list already holds.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
        #endregion
        #region Disposer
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
        #endregion
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncProductFilesInStepType));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkUpdateOnJob = new System.Windows.Forms.CheckBox();
            this.m_oCopyFilesGroupBox = new System.Windows.Forms.GroupBox();
            this.m_oFromJobToProductRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oFromProductToJobRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oFilesGroupBox = new System.Windows.Forms.GroupBox();
            this.m_oNewFilesRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oAllFilesRadioButton = new System.Windows.Forms.RadioButton();
            this.m_oCopyFilesGroupBox.SuspendLayout();
            this.m_oFilesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkUpdateOnJob
            // 
            resources.ApplyResources(this.chkUpdateOnJob, "chkUpdateOnJob");
            this.chkUpdateOnJob.Checked = true;
            this.chkUpdateOnJob.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateOnJob.Name = "chkUpdateOnJob";
            this.chkUpdateOnJob.UseVisualStyleBackColor = true;
            // 
            // m_oCopyFilesGroupBox
            // 
            this.m_oCopyFilesGroupBox.Controls.Add(this.m_oFromJobToProductRadioButton);
            this.m_oCopyFilesGroupBox.Controls.Add(this.m_oFromProductToJobRadioButton);
            resources.ApplyResources(this.m_oCopyFilesGroupBox, "m_oCopyFilesGroupBox");
            this.m_oCopyFilesGroupBox.Name = "m_oCopyFilesGroupBox";
            this.m_oCopyFilesGroupBox.TabStop = false;
            // 
            // m_oFromJobToProductRadioButton
            // 
            resources.ApplyResources(this.m_oFromJobToProductRadioButton, "m_oFromJobToProductRadioButton");
            this.m_oFromJobToProductRadioButton.Name = "m_oFromJobToProductRadioButton";
            this.m_oFromJobToProductRadioButton.UseVisualStyleBackColor = true;
            // 
            // m_oFromProductToJobRadioButton
            // 
            resources.ApplyResources(this.m_oFromProductToJobRadioButton, "m_oFromProductToJobRadioButton");
            this.m_oFromProductToJobRadioButton.Checked = true;
            this.m_oFromProductToJobRadioButton.Name = "m_oFromProductToJobRadioButton";
            this.m_oFromProductToJobRadioButton.TabStop = true;
            this.m_oFromProductToJobRadioButton.UseVisualStyleBackColor = true;
            // 
            // m_oFilesGroupBox
            // 
            this.m_oFilesGroupBox.Controls.Add(this.m_oNewFilesRadioButton);
            this.m_oFilesGroupBox.Controls.Add(this.m_oAllFilesRadioButton);
            resources.ApplyResources(this.m_oFilesGroupBox, "m_oFilesGroupBox");
            this.m_oFilesGroupBox.Name = "m_oFilesGroupBox";
            this.m_oFilesGroupBox.TabStop = false;
            // 
            // m_oNewFilesRadioButton
            // 
            resources.ApplyResources(this.m_oNewFilesRadioButton, "m_oNewFilesRadioButton");
            this.m_oNewFilesRadioButton.Name = "m_oNewFilesRadioButton";
            this.m_oNewFilesRadioButton.UseVisualStyleBackColor = true;
            // 
            // m_oAllFilesRadioButton
            // 
            resources.ApplyResources(this.m_oAllFilesRadioButton, "m_oAllFilesRadioButton");
            this.m_oAllFilesRadioButton.Checked = true;
            this.m_oAllFilesRadioButton.Name = "m_oAllFilesRadioButton";
            this.m_oAllFilesRadioButton.TabStop = true;
            this.m_oAllFilesRadioButton.UseVisualStyleBackColor = true;
            // 
            // SyncProductFilesInStepType
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.m_oFilesGroupBox);
            this.Controls.Add(this.m_oCopyFilesGroupBox);
            this.Controls.Add(this.chkUpdateOnJob);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "SyncProductFilesInStepType";
            this.m_oCopyFilesGroupBox.ResumeLayout(false);
            this.m_oCopyFilesGroupBox.PerformLayout();
            this.m_oFilesGroupBox.ResumeLayout(false);
            this.m_oFilesGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
