/*
 * A job-time dialog that chooses the direction and scope of a product file sync. ShowDialog
 * presets the radio buttons from the step's SyncDirection and SyncOption arguments. It shows the
 * form only when an AllowUpdate argument is present; otherwise it reports OK at once with the
 * presets. The caller then reads the choice through SyncDirection and SyncOption, which derive
 * their values from the radio buttons at the moment they are read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.JTX.CommonUtilities;

namespace ESRI.Production.CustomSteps.Engine
{
	public class SyncProductFilesInJob : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private GroupBox m_oCopyFilesGroupBox;
        private RadioButton m_oFromJobToProductRadioButton;
        private RadioButton m_oFromProductToJobRadioButton;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox m_oFilesGroupBox;
        private RadioButton m_oNewFilesRadioButton;
        private RadioButton m_oAllFilesRadioButton;
        
        #region Public Methods

        public SyncProductFilesInJob()
		{
			InitializeComponent();
		}

        public System.Windows.Forms.DialogResult ShowDialog(object[] argsIn)
		{
			string sOut = "";
			// Enum.Parse throws ArgumentException if the stored text is not a member name of
			// productionSyncDirection. Any parsed value other than FromProductToJob selects the
			// job-to-product button.
			if ( StepUtilities.GetArgument(ref argsIn, CustomStepsConstants.PROPS_SYNCDIRECTION, true, out sOut))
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
			// The same parsing rule applies here; any parsed option other than AllFiles selects
			// the new-files-only button.
			if (StepUtilities.GetArgument(ref argsIn,CustomStepsConstants.PROPS_SYNCOPTION, true, out sOut))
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
            bool showUpdate = true;
            // Only the presence of AllowUpdate matters; its value is never examined.
            if (StepUtilities.GetArgument(ref argsIn, CustomStepsConstants.PROPS_ALLOWUPDATE, true, out sOut))
            {
                showUpdate = true;
            }
            else
            {
                showUpdate = false;
            }

            if (showUpdate == false)
            {
                // Without AllowUpdate the user cannot change the presets, so the form is not
                // shown. For example, a step with SyncDirection FromJobToProduct and no
                // AllowUpdate returns OK with FromJobToProduct selected.
                DialogResult = DialogResult.OK;
            }
            else
            {
                this.ShowDialog();
            }

            return this.DialogResult;
		}
		#endregion

		#region Disposer
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Public Properties
        /// <summary>
        /// Derived from the radio buttons; with the designer defaults the value is
        /// FromProductToJob.
        /// </summary>
        public productionSyncDirection SyncDirection
        {
            get
            {
                productionSyncDirection enumSyncDirection = productionSyncDirection.FromProductToJob;

                if (m_oFromProductToJobRadioButton.Checked)
                {
                    enumSyncDirection = productionSyncDirection.FromProductToJob;
                }
                else
                {
                    enumSyncDirection = productionSyncDirection.FromJobToProduct;
                }
                return enumSyncDirection;
            }
        }

        /// <summary>
        /// The designer default is AllFiles; the other button yields NewFilesOnly.
        /// </summary>
        public productionSyncOption SyncOption
        {
            get
            {
                productionSyncOption enumSyncDirection = productionSyncOption.AllFiles;

                if (m_oAllFilesRadioButton.Checked)
                {
                    enumSyncDirection = productionSyncOption.AllFiles;
                }
                else
                {
                    enumSyncDirection = productionSyncOption.NewFilesOnly;
                }
                return enumSyncDirection;
            }
        }


        #endregion
        #region UI Events
        /// <summary>
        /// Setting DialogResult ends the modal ShowDialog call; the caller then reads the choice
        /// from the properties.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncProductFilesInJob));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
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
            // SyncProductFilesInJob
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ControlBox = false;
            this.Controls.Add(this.m_oFilesGroupBox);
            this.Controls.Add(this.m_oCopyFilesGroupBox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "SyncProductFilesInJob";
            this.m_oCopyFilesGroupBox.ResumeLayout(false);
            this.m_oCopyFilesGroupBox.PerformLayout();
            this.m_oFilesGroupBox.ResumeLayout(false);
            this.m_oFilesGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

    }
}
