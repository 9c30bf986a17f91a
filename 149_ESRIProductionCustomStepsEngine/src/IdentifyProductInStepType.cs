// Written from its caller (IdentifyProduct.InvokeEditor), in the shape of CheckOutInStepType.
using ESRI.ArcGIS.JTX.CommonUtilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.JTX;

namespace ESRI.Production.CustomSteps.Engine
{
    /// <summary>
    /// Editor dialog for the IdentifyProduct step type arguments. The product itself is picked per job, so the
    /// step type only says whether the job's AOI is updated from the product's AOI: UpdateJobAOI is stored
    /// only when the box is cleared, because its absence means "update".
    /// </summary>
    public class IdentifyProductInStepType : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps each step argument to the name it is stored under. ShowDialog and btnOK_Click look
        /// up UpdateJobAOI here, so the dictionary must hold that key or they throw
        /// KeyNotFoundException.
        /// </summary>
        private System.Collections.Generic.Dictionary<IdentifyProduct.Args, string> m_expectedArgs;
        /// <summary>
        /// Collects the arguments written on OK, and ShowDialog returns them. It is not cleared
        /// between showings, so each OK on the same form appends to what earlier ones added.
        /// </summary>
        private List<object> m_Arguments = new List<object>();
        private IJTXDatabase2 m_ipDatabase;
        private CheckBox chkUpdateJobAOI;
        private Button btnOK;
        private Button btnCancel;

        #region Public Methods
        public IdentifyProductInStepType(IJTXDatabase database, System.Collections.Generic.Dictionary<IdentifyProduct.Args, string> expectedArgs)
        {
            InitializeComponent();
            // Null when the database passed in does not implement IJTXDatabase2, since it is taken
            // with an as cast.
            this.m_ipDatabase = database as IJTXDatabase2;
            m_expectedArgs = expectedArgs;
        }

        public System.Windows.Forms.DialogResult ShowDialog(object[] argsIn, out object[] argsOut)
        {
            // Receives the stored text of the argument; only whether GetArgument found it decides
            // the box.
            string sOut = "";
            // A stored UpdateJobAOI means the job's AOI is left alone.
            chkUpdateJobAOI.Checked = !StepUtilities.GetArgument(ref argsIn, m_expectedArgs[IdentifyProduct.Args.UpdateJobAOI], true, out sOut);

            this.ShowDialog();
            // Cancel adds nothing, so argsOut then holds only what an earlier OK on this form
            // added.
            argsOut = m_Arguments.ToArray();
            return this.DialogResult;
        }
        #endregion

        #region UI Events
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only a cleared box is stored, written as "False"; a checked box writes nothing, and
            // the missing argument means update.
            if (!chkUpdateJobAOI.Checked)
            {
                this.m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[IdentifyProduct.Args.UpdateJobAOI], chkUpdateJobAOI.Checked.ToString()));
            }
            this.DialogResult = DialogResult.OK;
            // Setting DialogResult ends the modal ShowDialog, and Hide leaves the form undisposed
            // for ShowDialog to return from.
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
        #endregion

        private void InitializeComponent()
        {
            this.chkUpdateJobAOI = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkUpdateJobAOI
            // 
            this.chkUpdateJobAOI.AutoSize = true;
            this.chkUpdateJobAOI.Checked = true;
            this.chkUpdateJobAOI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateJobAOI.Location = new System.Drawing.Point(12, 12);
            this.chkUpdateJobAOI.Name = "chkUpdateJobAOI";
            this.chkUpdateJobAOI.Text = "Update the job AOI from the product AOI";
            this.chkUpdateJobAOI.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(136, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(217, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // IdentifyProductInStepType
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 83);
            this.ControlBox = false;
            this.Controls.Add(this.chkUpdateJobAOI);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "IdentifyProductInStepType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Identify Product";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
