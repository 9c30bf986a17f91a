/*
 * Lists existing dataset names so the user can pick one, and reports the pick and whether the
 * dialog was canceled. The caller runs Init with a named set, shows the form, then reads
 * WasCanceled and SelectedObjectName. Every way out, including the close box, only hides the form,
 * so both values stay readable afterwards.
 */
#region Imports

using System;
using System.Windows.Forms;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;

#endregion

namespace CaseUI.SchemaGenerationWizard
{
    internal partial class SelExistingObjForm : Form
    {
        /// <summary>
        /// Set from the list selection; it stays null until an item is selected.
        /// </summary>
        private string msSelObj;

        public bool WasCanceled;

        public string SelectedObjectName
        {
            get
            {
                return msSelObj;
            }
        }

        public SelExistingObjForm()
        {
            InitializeComponent();
        }

        #region Window's event handling

        private void frmSelExistingObj_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
        {
            System.Windows.Forms.CloseReason UnloadMode = eventArgs.CloseReason;
            bool Cancel = eventArgs.Cancel;

            // A user close is cancelled and routed through the Cancel button, so WasCanceled
            // becomes true and the form is hidden, not closed.
            if (UnloadMode == System.Windows.Forms.CloseReason.UserClosing)
            {
                Cancel = true;
                cmdCancel.PerformClick();
            }
            eventArgs.Cancel = Cancel;
        }

        #endregion
        
        #region User-defined functions
        public void Init(ref INamedSet cExistingObjs)
        {
            IDatasetName iDSName = null;
            Form frmSelExistingObject = this;
            // Replaces numeric Tag values on the controls with resource strings before the title
            // is set.
            WizardUIUtils.LoadResStrings(ref frmSelExistingObject);
            this.Text = WizardUIUtils.GetString(4630);
            // Reset puts the set at its start, so repeated Init calls list every name again.
            cExistingObjs.Reset();
            iDSName = cExistingObjs.Next() as IDatasetName;
            while (iDSName != null)
            {
                // Items that are not IDatasetName end the loop, because the cast yields null.
                lstCompatObjs.Items.Add(iDSName.Name);
                iDSName = cExistingObjs.Next() as IDatasetName;
            }
        }


        #endregion

        #region Control's event handling

        private void cmdCancel_Click(object eventSender, EventArgs eventArgs)
        {
            WasCanceled = true;
            this.Hide();
        }

        private void cmdOK_Click(object eventSender, EventArgs eventArgs)
        {
            WasCanceled = false;
            this.Hide();
        }

        private void lstCompatObjs_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            msSelObj = lstCompatObjs.SelectedItem.ToString();
        }

        private void lstCompatObjs_DoubleClick(object eventSender, EventArgs eventArgs)
        {
            // A double click confirms only when an item has already been selected.
            if (!string.IsNullOrEmpty(msSelObj))
            {
                cmdOK_Click(cmdOK, new EventArgs());
            }
        }
        #endregion
    }
}
