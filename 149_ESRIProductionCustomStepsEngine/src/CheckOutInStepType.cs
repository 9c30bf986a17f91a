/*
 * Lets a step designer set the check-out location arguments for the CheckOutProduct step.
 * ShowDialog reads the incoming argument array to preset the check boxes and text box, shows the
 * form modally, and then returns the arguments that btnOK_Click collected in m_Arguments. Argument
 * names come from the dictionary that CheckOutProduct passes in, so both classes use the same
 * keys. A fixed location is written only when "define on job" is cleared; otherwise no location
 * argument is produced.
 */
using ESRI.ArcGIS.JTX.CommonUtilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.JTX;
using ESRI.Production.CustomSteps.Engine;
namespace ESRI.Production.CustomSteps.Engine
{
    public class CheckOutInStepType : System.Windows.Forms.Form
    {
        private Label lblCheckOut;
        /// <summary>
        /// Maps each CheckOutProduct.Args value to its argument name. The indexer throws
        /// KeyNotFoundException if a key is missing, so the caller must supply both entries.
        /// </summary>
        private System.Collections.Generic.Dictionary<CheckOutProduct.Args, string> m_expectedArgs;
        /// <summary>
        /// Filled only by btnOK_Click and copied out by ShowDialog; it stays empty after Cancel.
        /// </summary>
        private List<object> m_Arguments = new List<object>();
        private IJTXDatabase2 m_ipDatabase;
        private System.ComponentModel.IContainer components;
        private CheckBox chkDefineOnJob;
        private Button btnSelect;
        private Button btnCancel;
        private Button btnOK;
        private TextBox txtOutputLocation;
        private CheckBox chkUpdateOnJob;
        #region Public Methods
        public CheckOutInStepType(IJTXDatabase database, System.Collections.Generic.Dictionary<CheckOutProduct.Args, string> expectedArgs)
        {
            InitializeComponent();
            this.m_ipDatabase = database as IJTXDatabase2;
            m_expectedArgs = expectedArgs;
        }
        public System.Windows.Forms.DialogResult ShowDialog(object[] argsIn, out object[] argsOut)
        {
            IJTXConfigurationManagerEx ipConfigManager = m_ipDatabase.ConfigurationManager;

            // CheckOutLocation argument
            string sOut = "";
            // A CheckOutLocation argument means the location was fixed in the step, so the
            // define-on-job box is cleared and the saved path is shown. Because the designer
            // default is checked, clearing the box also raises chkDefineOnJob_CheckedChanged.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CheckOutProduct.Args.CheckOutLocation], true, out sOut))
            {
                chkDefineOnJob.Checked = false;
                txtOutputLocation.Text = sOut;
                btnSelect.Enabled = true;
            }
            else
            {
                chkDefineOnJob.Checked = true;
            }

            // UpdateCheckOutLocation argument
            sOut = "";
            // The box state is the inverse of the argument's presence: an UpdateCheckOutLocation
            // argument clears it, and its absence checks it.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CheckOutProduct.Args.UpdateCheckOutLocation], true, out sOut))
            {
                chkUpdateOnJob.Checked = false;
            }
            else
            {
                chkUpdateOnJob.Checked = true;
            }

            // Blocks until OK or Cancel hides the form, so m_Arguments is complete when it is
            // copied out.
            this.ShowDialog();
            argsOut = m_Arguments.ToArray();
            return this.DialogResult;
        }
        #endregion
        #region Private Members
        #endregion
        
        #region Disposer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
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

        #region UI Events
        /// <summary>
        /// When the location is defined on the job, there is no path to browse for or update, so
        /// both controls are disabled.
        /// </summary>
        private void chkDefineOnJob_CheckedChanged(object sender, EventArgs e)
        {
            btnSelect.Enabled = !chkDefineOnJob.Checked;
            chkUpdateOnJob.Enabled = !chkDefineOnJob.Checked;
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtOutputLocation.Text = dialog.SelectedPath;
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Add the CheckOutLocation argument
            if (!chkDefineOnJob.Checked && txtOutputLocation.Text != "")
            {
                // An empty path is treated like no fixed location and produces no argument.
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[CheckOutProduct.Args.CheckOutLocation], txtOutputLocation.Text));
            }
            // Add the UpdateCheckOutLocation argument
            if (!chkUpdateOnJob.Checked)
            {
                // This line is reached only when the box is cleared, so the value written is
                // always "False". ShowDialog later maps the argument's presence back to a cleared
                // box.
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[CheckOutProduct.Args.UpdateCheckOutLocation], chkUpdateOnJob.Checked.ToString()));
            }

           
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckOutInStepType));
            this.lblCheckOut = new System.Windows.Forms.Label();
            this.chkDefineOnJob = new System.Windows.Forms.CheckBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtOutputLocation = new System.Windows.Forms.TextBox();
            this.chkUpdateOnJob = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblCheckOut
            // 
            resources.ApplyResources(this.lblCheckOut, "lblCheckOut");
            this.lblCheckOut.Name = "lblCheckOut";
            // 
            // chkDefineOnJob
            // 
            resources.ApplyResources(this.chkDefineOnJob, "chkDefineOnJob");
            this.chkDefineOnJob.Checked = true;
            this.chkDefineOnJob.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDefineOnJob.Name = "chkDefineOnJob";
            this.chkDefineOnJob.UseVisualStyleBackColor = true;
            this.chkDefineOnJob.CheckedChanged += new System.EventHandler(this.chkDefineOnJob_CheckedChanged);
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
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
            // txtOutputLocation
            // 
            resources.ApplyResources(this.txtOutputLocation, "txtOutputLocation");
            this.txtOutputLocation.Name = "txtOutputLocation";
            // 
            // chkUpdateOnJob
            // 
            resources.ApplyResources(this.chkUpdateOnJob, "chkUpdateOnJob");
            this.chkUpdateOnJob.Checked = true;
            this.chkUpdateOnJob.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateOnJob.Name = "chkUpdateOnJob";
            this.chkUpdateOnJob.UseVisualStyleBackColor = true;
            // 
            // CheckOutInStepType
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.chkUpdateOnJob);
            this.Controls.Add(this.txtOutputLocation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.chkDefineOnJob);
            this.Controls.Add(this.lblCheckOut);
            this.Name = "CheckOutInStepType";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
