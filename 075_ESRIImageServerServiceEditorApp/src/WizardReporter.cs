/*
 * Shows a progress window that runs one command file through an embedded ISCommandDisplay the
 * first time the form is activated, then closes itself when the display asks to unload. The caller
 * sets ISCommandSource before showing the form and reads myProcessSucceeded afterwards. That flag
 * is true only when the display has reported a successful run. Closing before the display reports
 * completion asks the user to confirm. A confirmed early close detaches the display and records
 * failure, and errors thrown while starting the run are appended to Status and reported as a
 * failed status.
 */
using System;
using ESRI.ImageServer.CommonControls;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable 1591

namespace ESRI.ImageServer.ServiceEditorApp
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    [CLSCompliant(false)]
    [Guid("A64ABD83-94F4-3918-8F3F-68E419DFA8BF")]
    public class WizardReporter : System.Windows.Forms.Form
    {

        /// <summary>
        /// Path of the command file. It is empty until the caller sets ISCommandSource and is read
        /// once, on first activation.
        /// </summary>
        private string myISCommandSource;
        /// <summary>
        /// Guards the first-activation run so later activations, such as switching back to this
        /// window, do not start the command again.
        /// </summary>
        private bool myFormActivated;
        public bool myProcessSucceeded;
        public Status Status;
        /// <summary>
        /// Set by CD_ExecutionDone. While it is false, closing the form prompts for confirmation.
        /// </summary>
        private bool myExecutionDone;

        public WizardReporter() : base()
        {
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(WizardReporter_FormClosing);
            Load += new System.EventHandler(WizardReporter_Load);
            Activated += new System.EventHandler(WizardReporter_Activated);
            CD = new ISCommandDisplay();
            this.myISCommandSource = "";
            this.myFormActivated = false;
            myProcessSucceeded = false;
            Status = new Status();
            myExecutionDone = false;
            InitializeComponent();
        }


        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CD = new ISCommandDisplay();
            this.SuspendLayout();
            //
            //CD
            //
            this.CD.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.CD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CD.HeaderInfo = null;
            this.CD.Location = new Point(0, 0);
            this.CD.Name = "CD";
            this.CD.Properties = null;
            this.CD.Size = new Size(707, 235);
            this.CD.StopOnFirstError = false;
            this.CD.TabIndex = 0;
            //
            //WizardReporter
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(707, 235);
            this.Controls.Add(this.CD);
            this.Name = "WizardReporter";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress...";
            this.ResumeLayout(false);
        }


        /// <summary>
        /// The setter moves the UnLoadCommandDisplay and ExecutionDone handlers from the old
        /// display to the new one. Assigning null, as FormClosing does, therefore stops both events
        /// from reaching this form.
        /// </summary>
        internal virtual ISCommandDisplay CD
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._CD;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CD != null)
                {
                    _CD.UnLoadCommandDisplay -= CD_UnLoadCommandDisplay;
                    _CD.ExecutionDone -= CD_ExecutionDone;
                }
                this._CD = value;
                if (_CD != null)
                {
                    _CD.UnLoadCommandDisplay += CD_UnLoadCommandDisplay;
                    _CD.ExecutionDone += CD_ExecutionDone;
                }
            }
        }
        private ISCommandDisplay _CD;

        private void WizardReporter_Activated(object sender, EventArgs e)
        {
            if (!myFormActivated)
            {
                // Processes pending window messages, such as the first paint, before the command
                // starts.
                Application.DoEvents();
                myFormActivated = true;

                ExecuteISCommand(myISCommandSource);
            }
        }

        public string ISCommandSource
        {
            get
            {
                return myISCommandSource;
            }
            set
            {
                myISCommandSource = value;
            }
        }

        private bool ExecuteISCommand(string ISCommandSource)
        {
            bool result;
            try
            {
                // Order matters here: the display is initialised with the shared reporter and set
                // to stop on the first error before the file is opened and executed.
                CD.HeaderInfo = "";
                CD.Init(General.Reporter);
                CD.StopOnFirstError = true;
                CD.OpenCommandFile(ISCommandSource);
                CD.ExecuteCommand();
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // The display's own status goes in first, then the exception message, so the
                // report shows both.
                Status.Append(CD.Status);
                Status.Append(ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.statusFailed, true, true);
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        private void CD_ExecutionDone(object sender, ExecutionStatus e)
        {
            try
            {
                // Once this is set, closing the form no longer prompts, and the success flag comes
                // straight from the display's result.
                myExecutionDone = true;
                myProcessSucceeded = e.isSuccessful;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void CD_UnLoadCommandDisplay(bool unloadStatus)
        {
            // Closing goes through WizardReporter_FormClosing, which prompts only if execution has
            // not finished.
            Close();
        }

        private void WizardReporter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!myExecutionDone)
            {
                var userChoice = Interaction.MsgBox(General.ResourceTable.GetValue("WizardReporter.CloseBeforeDone"), MsgBoxStyle.YesNo, General.ResourceTable.GetValue("ServiceEditorTitle"));
                if (userChoice != MsgBoxResult.Yes)
                {
                    // Any answer other than Yes keeps the form open.
                    e.Cancel = true;
                }
                else
                {
                    // Detaching the display means a later ExecutionDone cannot overwrite the false
                    // result set next.
                    CD = null;
                    myProcessSucceeded = false;
                }
            }
        }

        private void WizardReporter_Load(object sender, System.EventArgs e)
        {

        }
    }
#pragma warning restore 1591
}
